///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApplicationEntity</summary>
	public partial class ApplicationFields
	{
		/// <summary>Creates a new ApplicationEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.ID); }}
		/// <summary>Creates a new ApplicationEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.ClientID); }}
		/// <summary>Creates a new ApplicationEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.Name); }}
		/// <summary>Creates a new ApplicationEntity.Description field instance</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.Description); }}
		/// <summary>Creates a new ApplicationEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ApplicationEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new ApplicationEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ApplicationEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new ApplicationEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.RowVersion); }}
		/// <summary>Creates a new ApplicationEntity.ApplicationType field instance</summary>
		public static EntityField2 ApplicationType { get { return (EntityField2)EntityFieldFactory.Create(ApplicationFieldIndex.ApplicationType); }}
	}
}
