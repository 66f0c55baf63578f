///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DataChange_ServiceEntity</summary>
	public partial class DataChange_ServiceFields
	{
		/// <summary>Creates a new DataChange_ServiceEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.ID); }}
		/// <summary>Creates a new DataChange_ServiceEntity.OrganizationID field instance</summary>
		public static EntityField2 OrganizationID { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.OrganizationID); }}
		/// <summary>Creates a new DataChange_ServiceEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.Object_ID); }}
		/// <summary>Creates a new DataChange_ServiceEntity.RecordID field instance</summary>
		public static EntityField2 RecordID { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.RecordID); }}
		/// <summary>Creates a new DataChange_ServiceEntity.TransactionID field instance</summary>
		public static EntityField2 TransactionID { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.TransactionID); }}
		/// <summary>Creates a new DataChange_ServiceEntity.Status field instance</summary>
		public static EntityField2 Status { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.Status); }}
		/// <summary>Creates a new DataChange_ServiceEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(DataChange_ServiceFieldIndex.ModifiedDate); }}
	}
}
