///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ThemeSkinEntity</summary>
	public class ThemeSkinFields
	{
		/// <summary>Creates a new ThemeSkinEntity.Id field instance</summary>
		public static EntityField2 Id
		{
			// The key is spelled Id here, not ID as in the other field classes, and callers must
			// use this spelling.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldIndex.Id);}
		}
		
		/// <summary>Creates a new ThemeSkinEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldIndex.Name);}
		}
		
		/// <summary>Creates a new ThemeSkinEntity.TemplateId field instance</summary>
		public static EntityField2 TemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldIndex.TemplateId);}
		}
		
		/// <summary>Creates a new ThemeSkinEntity.Active field instance</summary>
		public static EntityField2 Active
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldIndex.Active);}
		}
		
		/// <summary>Creates a new ThemeSkinEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new ThemeSkinEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// CreatedByUserID ends in capital ID, unlike ModifiedByUserId above, and the enum
			// member uses the same spelling.
			get { return (EntityField2)EntityFieldFactory.Create(ThemeSkinFieldIndex.CreatedByUserID);}
		}
		
	}
}
