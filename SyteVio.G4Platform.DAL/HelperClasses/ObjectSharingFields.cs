///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ObjectSharingEntity</summary>
	public class ObjectSharingFields
	{
		/// <summary>Creates a new ObjectSharingEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// As with every property in this class, each read creates a fresh field instance, so
			// expressions built on one call never alter another.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ID);}
		}

		/// <summary>Creates a new ObjectSharingEntity.SharingPermission field instance</summary>
		public static EntityField2 SharingPermission
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.SharingPermission);}
		}

		/// <summary>Creates a new ObjectSharingEntity.CrossLocationSharing field instance</summary>
		public static EntityField2 CrossLocationSharing
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.CrossLocationSharing);}
		}

		/// <summary>Creates a new ObjectSharingEntity.DefaultOwnerId field instance</summary>
		public static EntityField2 DefaultOwnerId
		{
			// DefaultOwnerId and DefaultOwnerType are separate columns; a filter that sets only
			// the id can match owners of more than one type.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.DefaultOwnerId);}
		}

		/// <summary>Creates a new ObjectSharingEntity.DefaultOwnerType field instance</summary>
		public static EntityField2 DefaultOwnerType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.DefaultOwnerType);}
		}

		/// <summary>Creates a new ObjectSharingEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ObjectSharingEntity.CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new ObjectSharingEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ObjectSharingEntity.ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new ObjectSharingEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is exposed for use in concurrency predicates on updates to sharing rows.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ObjectSharingEntity.ClientID field instance</summary>
		public static EntityField2 ClientID
		{
			// ClientID is the tenant column; queries that leave it unfiltered span every tenant's
			// sharing rows.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ObjectSharingEntity.ChangingOwnership field instance</summary>
		public static EntityField2 ChangingOwnership
		{
			// ChangingOwnership is the last property here, but its position in the class says
			// nothing about its index, which comes only from ObjectSharingFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectSharingFieldIndex.ChangingOwnership);}
		}
	}
}
