///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SkinEntity</summary>
	public class SkinFields
	{
		/// <summary>Creates a new SkinEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// SkinFields exposes only ID, DisplayName and Folder. It has no audit or RowVersion
			// columns, so queries cannot filter skins by those.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SkinFieldIndex.ID);}
		}

		/// <summary>Creates a new SkinEntity.DisplayName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SkinFieldIndex.DisplayName);}
		}

		/// <summary>Creates a new SkinEntity.Folder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Folder
		{
			// Folder is a stored text column. This accessor does not resolve or check any path.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SkinFieldIndex.Folder);}
		}
	}
}
