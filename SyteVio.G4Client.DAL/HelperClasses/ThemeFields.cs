///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ThemeEntity</summary>
	public class ThemeFields
	{
		/// <summary>Creates a new ThemeEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// This entity exposes no audit or RowVersion fields, unlike the Template ones.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ThemeEntity.SkinId field instance</summary>
		public static EntityField2 SkinId
		{
			// Joins to skins compare this field with ThemeSkinFields.Id, which is spelled Id
			// there, not ID.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeFieldIndex.SkinId);}
		}
		
		/// <summary>Creates a new ThemeEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeFieldIndex.DisplayName);}
		}
		
		/// <summary>Creates a new ThemeEntity.Folder field instance</summary>
		public static EntityField2 Folder
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeFieldIndex.Folder);}
		}
		
	}
}
