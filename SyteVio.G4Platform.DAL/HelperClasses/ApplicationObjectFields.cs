///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;




namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ApplicationObjectEntity</summary>
	public partial class ApplicationObjectFields
	{
		/// <summary>Creates a new ApplicationObjectEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.ID); }}
		/// <summary>Creates a new ApplicationObjectEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.ClientID); }}
		/// <summary>Creates a new ApplicationObjectEntity.ApplicationID field instance</summary>
		public static EntityField2 ApplicationID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.ApplicationID); }}
		/// <summary>Creates a new ApplicationObjectEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.Object_ID); }}
		/// <summary>Creates a new ApplicationObjectEntity.Order field instance</summary>
		public static EntityField2 Order { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.Order); }}
		/// <summary>Creates a new ApplicationObjectEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.CreatedDate); }}
		/// <summary>Creates a new ApplicationObjectEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.CreatedByUserID); }}
		/// <summary>Creates a new ApplicationObjectEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new ApplicationObjectEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.ModifiedByUserID); }}
		/// <summary>Creates a new ApplicationObjectEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(ApplicationObjectFieldIndex.RowVersion); }}
	}
}
