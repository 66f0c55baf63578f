///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated on: 10/23/2013 6:00:34 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using SyteVio.G4Platform.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FieldEntity</summary>
	public class FieldFields
	{
		/// <summary>Creates a new FieldEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each property casts the factory result to EntityField2, which the adapter query
			// classes take; a field set built with a different field type would make this cast
			// throw.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ID);}
		}
		
		/// <summary>Creates a new FieldEntity.ClientID field instance</summary>
		public static EntityField2 ClientID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ClientID);}
		}
		
		/// <summary>Creates a new FieldEntity.FieldTypeID field instance</summary>
		public static EntityField2 FieldTypeID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.FieldTypeID);}
		}
		
		/// <summary>Creates a new FieldEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID
		{
			// Object_ID keeps its underscore as the generated name; renaming the property alone
			// breaks code that uses it, while the FieldFieldIndex member it reads stays the same.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.Object_ID);}
		}
		
		/// <summary>Creates a new FieldEntity.RelationObjectID field instance</summary>
		public static EntityField2 RelationObjectID
		{
			// RelationObjectID and RelationName are separate fields, and a query on a relation has
			// to test whichever one it needs.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.RelationObjectID);}
		}
		
		/// <summary>Creates a new FieldEntity.RelationName field instance</summary>
		public static EntityField2 RelationName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.RelationName);}
		}
		
		/// <summary>Creates a new FieldEntity.DisplayName field instance</summary>
		public static EntityField2 DisplayName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DisplayName);}
		}
		
		/// <summary>Creates a new FieldEntity.CodeName field instance</summary>
		public static EntityField2 CodeName
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CodeName);}
		}
		
		/// <summary>Creates a new FieldEntity.MaxLength field instance</summary>
		public static EntityField2 MaxLength
		{
			// MaxLength and DecimalPlaces are plain fields here; no range is checked by this
			// class, so any limits come from the table or the code that saves them.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.MaxLength);}
		}
		
		/// <summary>Creates a new FieldEntity.DecimalPlaces field instance</summary>
		public static EntityField2 DecimalPlaces
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DecimalPlaces);}
		}
		
		/// <summary>Creates a new FieldEntity.Description field instance</summary>
		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.Description);}
		}
		
		/// <summary>Creates a new FieldEntity.DefaultValue field instance</summary>
		public static EntityField2 DefaultValue
		{
			// DefaultValue is exposed only as a field for queries; this class neither reads nor
			// applies its value.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DefaultValue);}
		}
		
		/// <summary>Creates a new FieldEntity.IsSystemField field instance</summary>
		public static EntityField2 IsSystemField
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsSystemField);}
		}
		
		/// <summary>Creates a new FieldEntity.IsReadOnly field instance</summary>
		public static EntityField2 IsReadOnly
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsReadOnly);}
		}
		
		/// <summary>Creates a new FieldEntity.IsNullable field instance</summary>
		public static EntityField2 IsNullable
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsNullable);}
		}
		
		/// <summary>Creates a new FieldEntity.IsActive field instance</summary>
		public static EntityField2 IsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsActive);}
		}
		
		/// <summary>Creates a new FieldEntity.CanSearch field instance</summary>
		public static EntityField2 CanSearch
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CanSearch);}
		}
		
		/// <summary>Creates a new FieldEntity.ColumnNumber field instance</summary>
		public static EntityField2 ColumnNumber
		{
			// ColumnNumber is a field to sort or filter on; nothing here keeps its values
			// distinct.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ColumnNumber);}
		}
		
		/// <summary>Creates a new FieldEntity.IsUnique field instance</summary>
		public static EntityField2 IsUnique
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsUnique);}
		}
		
		/// <summary>Creates a new FieldEntity.SortPickList field instance</summary>
		public static EntityField2 SortPickList
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.SortPickList);}
		}
		
		/// <summary>Creates a new FieldEntity.VisibleLines field instance</summary>
		public static EntityField2 VisibleLines
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.VisibleLines);}
		}
		
		/// <summary>Creates a new FieldEntity.AutoNumFormat field instance</summary>
		public static EntityField2 AutoNumFormat
		{
			// AutoNumFormat and AutoNumStart sit on the field definition, and
			// FieldAutoNumberFields.FieldId links the stored counter to a definition through ID.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.AutoNumFormat);}
		}
		
		/// <summary>Creates a new FieldEntity.AutoNumStart field instance</summary>
		public static EntityField2 AutoNumStart
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.AutoNumStart);}
		}
		
		/// <summary>Creates a new FieldEntity.FormulaDataType field instance</summary>
		public static EntityField2 FormulaDataType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.FormulaDataType);}
		}
		
		/// <summary>Creates a new FieldEntity.DisplayFormat field instance</summary>
		public static EntityField2 DisplayFormat
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.DisplayFormat);}
		}
		
		/// <summary>Creates a new FieldEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new FieldEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			// This class spells CreatedByUserID and ModifiedByUserID with an upper-case ID, unlike
			// the deployment classes, so the names cannot be shared between them.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new FieldEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new FieldEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new FieldEntity.IsPlugin field instance</summary>
		public static EntityField2 IsPlugin
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsPlugin);}
		}
		
		/// <summary>Creates a new FieldEntity.LookupDisplayId field instance</summary>
		public static EntityField2 LookupDisplayId
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.LookupDisplayId);}
		}
		
		/// <summary>Creates a new FieldEntity.IsFieldMap field instance</summary>
		public static EntityField2 IsFieldMap
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsFieldMap);}
		}
		
		/// <summary>Creates a new FieldEntity.AddressHideCountry field instance</summary>
		public static EntityField2 AddressHideCountry
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.AddressHideCountry);}
		}
		
		/// <summary>Creates a new FieldEntity.SyncType field instance</summary>
		public static EntityField2 SyncType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.SyncType);}
		}
		
		/// <summary>Creates a new FieldEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is the field for an update that has to fail if the row changed after it
			// was read.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new FieldEntity.PicklistType field instance</summary>
		public static EntityField2 PicklistType
		{
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.PicklistType);}
		}
		
		/// <summary>Creates a new FieldEntity.IsRequiredForPageLayout field instance</summary>
		public static EntityField2 IsRequiredForPageLayout
		{
			// Properties follow the order of FieldFieldIndex; a new member there needs a matching
			// property here before it can be used in queries.
			get { return (EntityField2)EntityFieldFactory.Create(FieldFieldIndex.IsRequiredForPageLayout);}
		}
	}
}
