///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MultiLookupEntity</summary>
	public partial class MultiLookupFields
	{
		/// <summary>Creates a new MultiLookupEntity.ID field instance</summary>
		public static EntityField2 ID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ID); }}
		/// <summary>Creates a new MultiLookupEntity.ClientID field instance</summary>
		public static EntityField2 ClientID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ClientID); }}
		/// <summary>Creates a new MultiLookupEntity.BaseObjectID field instance</summary>
		public static EntityField2 BaseObjectID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.BaseObjectID); }}
		/// <summary>Creates a new MultiLookupEntity.LookupObjectID field instance</summary>
		public static EntityField2 LookupObjectID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.LookupObjectID); }}
		/// <summary>Creates a new MultiLookupEntity.JoinObjectID field instance</summary>
		public static EntityField2 JoinObjectID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.JoinObjectID); }}
		/// <summary>Creates a new MultiLookupEntity.JoinBaseFieldID field instance</summary>
		public static EntityField2 JoinBaseFieldID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.JoinBaseFieldID); }}
		/// <summary>Creates a new MultiLookupEntity.JoinLookupFieldID field instance</summary>
		public static EntityField2 JoinLookupFieldID { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.JoinLookupFieldID); }}
		/// <summary>Creates a new MultiLookupEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.CreatedDate); }}
		/// <summary>Creates a new MultiLookupEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.CreatedByUserId); }}
		/// <summary>Creates a new MultiLookupEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ModifiedDate); }}
		/// <summary>Creates a new MultiLookupEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ModifiedByUserId); }}
		/// <summary>Creates a new MultiLookupEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion { get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.RowVersion); }}
	}
}
