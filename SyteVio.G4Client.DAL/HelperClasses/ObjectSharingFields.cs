///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ObjectSharingEntity</summary>
	public class ObjectSharingFields
	{
		/// <summary>Creates a new ObjectSharingEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read returns a new field object from the factory, so callers may set an alias
			// on it without affecting other queries.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ID); }
		}

		/// <summary>Creates a new ObjectSharingEntity.SharingPermission field instance</summary>
		public static EntityField2 SharingPermission
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.SharingPermission); }
		}

		/// <summary>Creates a new ObjectSharingEntity.CrossLocationSharing field instance</summary>
		public static EntityField2 CrossLocationSharing
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.CrossLocationSharing); }
		}

		/// <summary>Creates a new ObjectSharingEntity.DefaultOwnerId field instance</summary>
		public static EntityField2 DefaultOwnerId
		{
			// DefaultOwnerId and DefaultOwnerType are separate columns; a filter on the owner id
			// alone does not restrict the owner type.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.DefaultOwnerId); }
		}

		/// <summary>Creates a new ObjectSharingEntity.DefaultOwnerType field instance</summary>
		public static EntityField2 DefaultOwnerType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.DefaultOwnerType); }
		}

		/// <summary>Creates a new ObjectSharingEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new ObjectSharingEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			// The casing, Id rather than ID, follows the ObjectSharingFieldIndex member name and
			// must stay matched to it.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.CreatedByUserId); }
		}

		/// <summary>Creates a new ObjectSharingEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new ObjectSharingEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ModifiedByUserId); }
		}

		/// <summary>Creates a new ObjectSharingEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The cast to EntityField2 fails at run time, not at compile time, if the factory
			// returns another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new ObjectSharingEntity.ChangingOwnership field instance</summary>
		public static EntityField2 ChangingOwnership
		{
			// This property reads the same way as the others; the factory builds a new field
			// object on each call.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ChangingOwnership); }
		}
	}
}
