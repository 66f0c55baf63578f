///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ObjectEntity</summary>
	public class ObjectFields
	{
		/// <summary>Creates a new ObjectEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each property read calls the factory and returns a new field object, so a field
			// changed for one predicate does not leak into another.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ID); }
		}

		/// <summary>Creates a new ObjectEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Name); }
		}

		/// <summary>Creates a new ObjectEntity.PluralName field instance</summary>
		public static EntityField2 PluralName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.PluralName); }
		}

		/// <summary>Creates a new ObjectEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Description); }
		}

		/// <summary>Creates a new ObjectEntity.SchemaName field instance</summary>
		public static EntityField2 SchemaName
		{
			// SchemaName and TableName are separate columns; a match on a full table name needs a
			// filter on both.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.SchemaName); }
		}

		/// <summary>Creates a new ObjectEntity.TableName field instance</summary>
		public static EntityField2 TableName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.TableName); }
		}

		/// <summary>Creates a new ObjectEntity.Number field instance</summary>
		public static EntityField2 Number
		{
			// Sorting on this field orders only by the stored values; rows with equal values come
			// back in no fixed order unless a second sort field is added.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Number); }
		}

		/// <summary>Creates a new ObjectEntity.ServiceId field instance</summary>
		public static EntityField2 ServiceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ServiceId); }
		}

		/// <summary>Creates a new ObjectEntity.ObjectType field instance</summary>
		public static EntityField2 ObjectType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ObjectType); }
		}

		/// <summary>Creates a new ObjectEntity.AccessLevel field instance</summary>
		public static EntityField2 AccessLevel
		{
			// The cast to EntityField2 holds only while the factory builds adapter-style fields
			// for this index; any other kind fails at run time, not at compile time.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AccessLevel); }
		}

		/// <summary>Creates a new ObjectEntity.IsDeployed field instance</summary>
		public static EntityField2 IsDeployed
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.IsDeployed); }
		}

		/// <summary>Creates a new ObjectEntity.AutoNumFormat field instance</summary>
		public static EntityField2 AutoNumFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AutoNumFormat); }
		}

		/// <summary>Creates a new ObjectEntity.AutoNumStart field instance</summary>
		public static EntityField2 AutoNumStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AutoNumStart); }
		}

		/// <summary>Creates a new ObjectEntity.EnableReports field instance</summary>
		public static EntityField2 EnableReports
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableReports); }
		}

		/// <summary>Creates a new ObjectEntity.EnableTrackAct field instance</summary>
		public static EntityField2 EnableTrackAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableTrackAct); }
		}

		/// <summary>Creates a new ObjectEntity.AllowCustomFields field instance</summary>
		public static EntityField2 AllowCustomFields
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AllowCustomFields); }
		}

		/// <summary>Creates a new ObjectEntity.Color field instance</summary>
		public static EntityField2 Color
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Color); }
		}

		/// <summary>Creates a new ObjectEntity.ImgResName field instance</summary>
		public static EntityField2 ImgResName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ImgResName); }
		}

		/// <summary>Creates a new ObjectEntity.EnableTemplating field instance</summary>
		public static EntityField2 EnableTemplating
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableTemplating); }
		}

		/// <summary>Creates a new ObjectEntity.EnableCloning field instance</summary>
		public static EntityField2 EnableCloning
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableCloning); }
		}

		/// <summary>Creates a new ObjectEntity.ObjectSharingId field instance</summary>
		public static EntityField2 ObjectSharingId
		{
			// Filters that join the sharing table compare this field with ObjectSharingFields.ID;
			// each side gets its own field object.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ObjectSharingId); }
		}

		/// <summary>Creates a new ObjectEntity.EnableImportExport field instance</summary>
		public static EntityField2 EnableImportExport
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableImportExport); }
		}

		/// <summary>Creates a new ObjectEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new ObjectEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// The casing, UserID rather than UserId as on MultiLookupFields, follows the
			// ObjectFieldIndex member name and must stay matched to it.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.CreatedByUserID); }
		}

		/// <summary>Creates a new ObjectEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new ObjectEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ModifiedByUserID); }
		}

		/// <summary>Creates a new ObjectEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Use a fresh field from this property in each predicate rather than sharing one
			// changed object between filters.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new ObjectEntity.AllowOnlyOneRecord field instance</summary>
		public static EntityField2 AllowOnlyOneRecord
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AllowOnlyOneRecord); }
		}

		/// <summary>Creates a new ObjectEntity.ClientTableName field instance</summary>
		public static EntityField2 ClientTableName
		{
			// ClientTableName is a column apart from TableName; a filter on one does not restrict
			// the other.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ClientTableName); }
		}

		/// <summary>Creates a new ObjectEntity.EnableSocialSharing field instance</summary>
		public static EntityField2 EnableSocialSharing
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableSocialSharing); }
		}

		/// <summary>Creates a new ObjectEntity.IsPage field instance</summary>
		public static EntityField2 IsPage
		{
			// Each ObjectFieldIndex member named here must exist with the same name, or this class
			// no longer compiles.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.IsPage); }
		}
	}
}
