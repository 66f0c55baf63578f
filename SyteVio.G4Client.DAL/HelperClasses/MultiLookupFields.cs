///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MultiLookupEntity</summary>
	public class MultiLookupFields
	{
		/// <summary>Creates a new MultiLookupEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read returns a new field object from the factory, so callers may change it
			// without affecting other queries.
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ID); }
		}

		/// <summary>Creates a new MultiLookupEntity.BaseObjectID field instance</summary>
		public static EntityField2 BaseObjectID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.BaseObjectID); }
		}

		/// <summary>Creates a new MultiLookupEntity.LookupObjectID field instance</summary>
		public static EntityField2 LookupObjectID
		{
			// This field and BaseObjectID point at records of the same kind; a query joining both
			// needs an alias on at least one field object.
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.LookupObjectID); }
		}

		/// <summary>Creates a new MultiLookupEntity.JoinObjectID field instance</summary>
		public static EntityField2 JoinObjectID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.JoinObjectID); }
		}

		/// <summary>Creates a new MultiLookupEntity.JoinBaseFieldID field instance</summary>
		public static EntityField2 JoinBaseFieldID
		{
			// JoinBaseFieldID and JoinLookupFieldID are separate columns; a filter on one does not
			// restrict the other.
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.JoinBaseFieldID); }
		}

		/// <summary>Creates a new MultiLookupEntity.JoinLookupFieldID field instance</summary>
		public static EntityField2 JoinLookupFieldID
		{
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.JoinLookupFieldID); }
		}

		/// <summary>Creates a new MultiLookupEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new MultiLookupEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			// The casing here, Id rather than ID as on MenuFields, follows the
			// MultiLookupFieldIndex member name and must stay matched to it.
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.CreatedByUserId); }
		}

		/// <summary>Creates a new MultiLookupEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new MultiLookupEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.ModifiedByUserId); }
		}

		/// <summary>Creates a new MultiLookupEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The cast to EntityField2 fails at run time, not at compile time, if the factory
			// returns another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(MultiLookupFieldIndex.RowVersion); }
		}
	}
}
