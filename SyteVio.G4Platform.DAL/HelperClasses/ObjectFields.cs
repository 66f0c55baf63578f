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
	/// <summary>Field Creation Class for entity ObjectEntity</summary>
	public class ObjectFields
	{
		/// <summary>Creates a new ObjectEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each getter builds a new field object on every call, so predicates, sorts and
			// aliases set on one result stay on that instance and never leak to other queries
			// reading the same property.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ID);}
		}

		/// <summary>Creates a new ObjectEntity.ClientID field instance</summary>
		public static EntityField2 ClientID
		{
			// The cast to EntityField2 holds because these index enums belong to the adapter-style
			// factory; feeding an index from another entity's enum would yield that entity's
			// field, not this one.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ObjectEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			// Name and PluralName are separate columns, so a filter on one never matches text
			// stored only in the other.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Name);}
		}

		/// <summary>Creates a new ObjectEntity.PluralName field instance</summary>
		public static EntityField2 PluralName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.PluralName);}
		}

		/// <summary>Creates a new ObjectEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Description);}
		}

		/// <summary>Creates a new ObjectEntity.SchemaName field instance</summary>
		public static EntityField2 SchemaName
		{
			// SchemaName and TableName are read as plain values here; this class maps them to no
			// database object.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.SchemaName);}
		}

		/// <summary>Creates a new ObjectEntity.TableName field instance</summary>
		public static EntityField2 TableName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.TableName);}
		}

		/// <summary>Creates a new ObjectEntity.Number field instance</summary>
		public static EntityField2 Number
		{
			// Number and the AutoNum pair are independent columns, and a query on Number sees only
			// what is stored, whatever AutoNumFormat or AutoNumStart hold.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Number);}
		}

		/// <summary>Creates a new ObjectEntity.ServiceId field instance</summary>
		public static EntityField2 ServiceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ServiceId);}
		}

		/// <summary>Creates a new ObjectEntity.ObjectType field instance</summary>
		public static EntityField2 ObjectType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ObjectType);}
		}

		/// <summary>Creates a new ObjectEntity.AccessLevel field instance</summary>
		public static EntityField2 AccessLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AccessLevel);}
		}

		/// <summary>Creates a new ObjectEntity.IsDeployed field instance</summary>
		public static EntityField2 IsDeployed
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.IsDeployed);}
		}

		/// <summary>Creates a new ObjectEntity.AutoNumFormat field instance</summary>
		public static EntityField2 AutoNumFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AutoNumFormat);}
		}

		/// <summary>Creates a new ObjectEntity.AutoNumStart field instance</summary>
		public static EntityField2 AutoNumStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AutoNumStart);}
		}

		/// <summary>Creates a new ObjectEntity.EnableReports field instance</summary>
		public static EntityField2 EnableReports
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableReports);}
		}

		/// <summary>Creates a new ObjectEntity.EnableTrackAct field instance</summary>
		public static EntityField2 EnableTrackAct
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableTrackAct);}
		}

		/// <summary>Creates a new ObjectEntity.AllowCustomFields field instance</summary>
		public static EntityField2 AllowCustomFields
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AllowCustomFields);}
		}

		/// <summary>Creates a new ObjectEntity.Color field instance</summary>
		public static EntityField2 Color
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.Color);}
		}

		/// <summary>Creates a new ObjectEntity.ImgResName field instance</summary>
		public static EntityField2 ImgResName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ImgResName);}
		}

		/// <summary>Creates a new ObjectEntity.EnableTemplating field instance</summary>
		public static EntityField2 EnableTemplating
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableTemplating);}
		}

		/// <summary>Creates a new ObjectEntity.EnableCloning field instance</summary>
		public static EntityField2 EnableCloning
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableCloning);}
		}

		/// <summary>Creates a new ObjectEntity.ObjectSharingId field instance</summary>
		public static EntityField2 ObjectSharingId
		{
			// ObjectSharingId is the column to join or filter on when pairing an object with its
			// row in ObjectSharingFields, whose key is ObjectSharingFields.ID.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ObjectSharingId);}
		}

		/// <summary>Creates a new ObjectEntity.EnableImportExport field instance</summary>
		public static EntityField2 EnableImportExport
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableImportExport);}
		}
		
		/// <summary>Creates a new ObjectEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ObjectEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// The property is spelled CreatedByUserID here but CreatedByUserId in the sharing and
			// organization classes, so shared query helpers must use each class's own spelling.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new ObjectEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ObjectEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new ObjectEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion returns a field like any other; comparing it in an update predicate is
			// how a caller limits a write to the version it read.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ObjectEntity.AllowOnlyOneRecord field instance</summary>
		public static EntityField2 AllowOnlyOneRecord
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.AllowOnlyOneRecord);}
		}

		/// <summary>Creates a new ObjectEntity.ClientTableName field instance</summary>
		public static EntityField2 ClientTableName
		{
			// ClientTableName sits beside TableName as its own column, so filtering by one leaves
			// the other unconstrained.
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.ClientTableName);}
		}

		/// <summary>Creates a new ObjectEntity.EnableSocialSharing field instance</summary>
		public static EntityField2 EnableSocialSharing
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.EnableSocialSharing);}
		}

		/// <summary>Creates a new ObjectEntity.IsPage field instance</summary>
		public static EntityField2 IsPage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ObjectFieldIndex.IsPage);}
		}
	}
}
