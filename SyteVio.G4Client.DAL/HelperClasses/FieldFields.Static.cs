using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;


using SyteVio.G4Client.DAL.FactoryClasses;

using SyteVio.G4Client.DAL.HelperClasses;
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity FieldEntity
	/// </summary>
	public class FieldFields
	{
		/// <summary>
		/// Creates a new FieldEntity.ID field instance
		/// </summary>
		public static EntityField2 ID
		{
			// The largest field set in this layer; every accessor follows the same pattern, so
			// adding a column means adding a FieldFieldIndex member and a matching property with
			// the same name.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ID);}
		}

		/// <summary>
		/// Creates a new FieldEntity.FieldTypeID field instance
		/// </summary>
		public static EntityField2 FieldTypeID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.FieldTypeID);}
		}

		/// <summary>
		/// Creates a new FieldEntity.Object_ID field instance
		/// </summary>
		public static EntityField2 Object_ID
		{
			// Object_ID names the owning object; RelationObjectID and RelationName describe a
			// lookup target and are separate columns, not a second owner.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.Object_ID);}
		}

		/// <summary>
		/// Creates a new FieldEntity.RelationObjectID field instance
		/// </summary>
		public static EntityField2 RelationObjectID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.RelationObjectID);}
		}

		/// <summary>
		/// Creates a new FieldEntity.RelationName field instance
		/// </summary>
		public static EntityField2 RelationName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.RelationName);}
		}

		/// <summary>
		/// Creates a new FieldEntity.DisplayName field instance
		/// </summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DisplayName);}
		}

		/// <summary>
		/// Creates a new FieldEntity.CodeName field instance
		/// </summary>
		public static EntityField2 CodeName
		{
			// CodeName and DisplayName are separate columns; a filter meant for the name code uses
			// must target CodeName.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CodeName);}
		}

		/// <summary>
		/// Creates a new FieldEntity.MaxLength field instance
		/// </summary>
		public static EntityField2 MaxLength
		{
			// MaxLength and DecimalPlaces are separate columns; reading one never gives the other.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.MaxLength);}
		}

		/// <summary>
		/// Creates a new FieldEntity.DecimalPlaces field instance
		/// </summary>
		public static EntityField2 DecimalPlaces
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DecimalPlaces);}
		}

		/// <summary>
		/// Creates a new FieldEntity.Description field instance
		/// </summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.Description);}
		}

		/// <summary>
		/// Creates a new FieldEntity.DefaultValue field instance
		/// </summary>
		public static EntityField2 DefaultValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DefaultValue);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsSystemField field instance
		/// </summary>
		public static EntityField2 IsSystemField
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsSystemField);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsReadOnly field instance
		/// </summary>
		public static EntityField2 IsReadOnly
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsReadOnly);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsNullable field instance
		/// </summary>
		public static EntityField2 IsNullable
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsNullable);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsActive field instance
		/// </summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsActive);}
		}

		/// <summary>
		/// Creates a new FieldEntity.CanSearch field instance
		/// </summary>
		public static EntityField2 CanSearch
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CanSearch);}
		}

		/// <summary>
		/// Creates a new FieldEntity.ColumnNumber field instance
		/// </summary>
		public static EntityField2 ColumnNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ColumnNumber);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsUnique field instance
		/// </summary>
		public static EntityField2 IsUnique
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsUnique);}
		}

		/// <summary>
		/// Creates a new FieldEntity.SortPickList field instance
		/// </summary>
		public static EntityField2 SortPickList
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.SortPickList);}
		}

		/// <summary>
		/// Creates a new FieldEntity.VisibleLines field instance
		/// </summary>
		public static EntityField2 VisibleLines
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.VisibleLines);}
		}

		/// <summary>
		/// Creates a new FieldEntity.AutoNumFormat field instance
		/// </summary>
		public static EntityField2 AutoNumFormat
		{
			// AutoNumFormat and AutoNumStart describe the field definition, while the running
			// counter is kept in FieldAutoNumberFields.NextSequenceNumber.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.AutoNumFormat);}
		}

		/// <summary>
		/// Creates a new FieldEntity.AutoNumStart field instance
		/// </summary>
		public static EntityField2 AutoNumStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.AutoNumStart);}
		}

		/// <summary>
		/// Creates a new FieldEntity.FormulaDataType field instance
		/// </summary>
		public static EntityField2 FormulaDataType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.FormulaDataType);}
		}

		/// <summary>
		/// Creates a new FieldEntity.DisplayFormat field instance
		/// </summary>
		public static EntityField2 DisplayFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DisplayFormat);}
		}

		/// <summary>
		/// Creates a new FieldEntity.CreatedDate field instance
		/// </summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CreatedDate);}
		}

		/// <summary>
		/// Creates a new FieldEntity.CreatedByUserID field instance
		/// </summary>
		public static EntityField2 CreatedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CreatedByUserID);}
		}

		/// <summary>
		/// Creates a new FieldEntity.ModifiedDate field instance
		/// </summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ModifiedDate);}
		}

		/// <summary>
		/// Creates a new FieldEntity.ModifiedByUserID field instance
		/// </summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ModifiedByUserID);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsPlugin field instance
		/// </summary>
		public static EntityField2 IsPlugin
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsPlugin);}
		}

		/// <summary>
		/// Creates a new FieldEntity.LookupDisplayId field instance
		/// </summary>
		public static EntityField2 LookupDisplayId
		{
			// The suffix is Id here but ID on CreatedByUserID and the like; keep each spelling as
			// written, since it must match the index member.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.LookupDisplayId);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsFieldMap field instance
		/// </summary>
		public static EntityField2 IsFieldMap
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsFieldMap);}
		}

		/// <summary>
		/// Creates a new FieldEntity.AddressHideCountry field instance
		/// </summary>
		public static EntityField2 AddressHideCountry
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.AddressHideCountry);}
		}

		/// <summary>
		/// Creates a new FieldEntity.RowVersion field instance
		/// </summary>
		public static EntityField2 RowVersion
		{
			// RowVersion works as an optimistic concurrency token; a predicate with a stale value
			// matches no row, so the update affects zero rows.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.RowVersion);}
		}

		/// <summary>
		/// Creates a new FieldEntity.PicklistType field instance
		/// </summary>
		public static EntityField2 PicklistType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.PicklistType);}
		}

		/// <summary>
		/// Creates a new FieldEntity.IsRequiredForPageLayout field instance
		/// </summary>
		public static EntityField2 IsRequiredForPageLayout
		{
			// The newest columns come last; the order of properties has no effect, since each
			// resolves through its enum member, not its position.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsRequiredForPageLayout);}
		}

	}
}
