/*
 * Registers column metadata for a series of entities with the LLBLGen Pro field-info provider,
 * using one private method per entity. Each method makes a run of AddElementFieldInfo calls on the
 * base class. Every call gives the entity name, the field name and the CLR type, then four flags
 * and four numbers. The four flags are primary key, foreign key, read-only and nullable, and the
 * four numbers are field index, maximum length, scale and precision. Within each method the field
 * index starts at 0 and rises by one per call with no gaps, so the order of the calls follows the
 * index order.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;



namespace SyteVio.G4Client.DAL.HelperClasses
{
	public partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FilterFieldEntity'
		/// </summary>
		private void InitFilterFieldEntityInfos()
		{
			// The ID field sits at index 0 with only the first flag set, which marks it as the
			// primary key. The same holds in every method here. A Guid needs no length, scale or
			// precision, so the last three numbers stay 0.
			this.AddElementFieldInfo("FilterFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Only the second flag is set here, so FilterID is a foreign key. Its last flag is
			// false and its type is a plain Guid, so a value is required.
			this.AddElementFieldInfo("FilterFieldEntity", "FilterID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FilterFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// The trailing 10 is the precision. Every non-nullable Int32 field in this file passes
			// 10 there, while Guid, DateTime, Boolean and byte[] fields pass 0.
			this.AddElementFieldInfo("FilterFieldEntity", "OperatorID", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// For strings the maximum length goes in the slot after the index; here that is 1024
			// characters at index 4. Precision stays 0.
			this.AddElementFieldInfo("FilterFieldEntity", "FilterValue", typeof(System.String), false, false, false, false,  4, 1024, 0, 0);
			this.AddElementFieldInfo("FilterFieldEntity", "FilterOrder", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// The nullable flag agrees with the Nullable<Boolean> type. If a column's nullability
			// changes, both the type and this flag have to change together to stay consistent with
			// each other.
			this.AddElementFieldInfo("FilterFieldEntity", "Adjustable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			this.AddElementFieldInfo("FilterFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// CreatedByUserID is a plain Guid with neither key flag set, so it is described as an
			// ordinary value field and not as a relation.
			this.AddElementFieldInfo("FilterFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("FilterFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			this.AddElementFieldInfo("FilterFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			// RowVersion is a byte[] whose third flag is set, which marks it read-only. Most
			// entities in this file declare it this way, though not always as their last field.
			this.AddElementFieldInfo("FilterFieldEntity", "RowVersion", typeof(byte[]), false, false, true, false,  11, 0, 0, 0);
			// Here RelatedFieldId is nullable but its foreign-key flag is off. FormObjectTabEntity
			// registers a field with the same name with that flag on.
			this.AddElementFieldInfo("FilterFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, false, false, true,  12, 0, 0, 0);
			// A string can already hold null, so only the last flag carries its nullability. Its
			// length limit is 100.
			this.AddElementFieldInfo("FilterFieldEntity", "RelationName", typeof(System.String), false, false, false, true,  13, 100, 0, 0);
			// This field is both a foreign key and nullable, so the relation is optional. Index 14
			// is the last one, which gives this entity 15 fields numbered 0 to 14.
			this.AddElementFieldInfo("FilterFieldEntity", "FieldParentInfoId", typeof(System.Nullable<System.Guid>), false, true, false, true,  14, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FilterProfileEntity'
		/// </summary>
		private void InitFilterProfileEntityInfos()
		{
			// FilterProfileEntity has five fields. Apart from the key, it holds two required
			// foreign keys, FilterID and ProfileID, then a creation date and a row version.
			this.AddElementFieldInfo("FilterProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FilterProfileEntity", "FilterID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FilterProfileEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("FilterProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			// RowVersion closes the list at index 4. This entity has no ModifiedDate or user
			// columns.
			this.AddElementFieldInfo("FilterProfileEntity", "RowVersion", typeof(byte[]), false, false, true, false,  4, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FolderEntity'
		/// </summary>
		private void InitFolderEntityInfos()
		{
			// FolderEntity numbers its ten fields 0 to 9, with RecordName capped at 100
			// characters.
			this.AddElementFieldInfo("FolderEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "RecordName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// ParentFolderID is an optional Guid, but neither of its key flags is set. By
			// contrast, the two owner fields below are flagged as foreign keys.
			this.AddElementFieldInfo("FolderEntity", "ParentFolderID", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			// OwnerUserID and OwnerLocationID are both nullable foreign keys, so a folder may have
			// either one, both or neither set.
			this.AddElementFieldInfo("FolderEntity", "OwnerUserID", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "OwnerLocationID", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("FolderEntity", "RowVersion", typeof(byte[]), false, false, true, false,  9, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FolderProfilePermissionEntity'
		/// </summary>
		private void InitFolderProfilePermissionEntityInfos()
		{
			// FolderProfilePermissionEntity pairs two required foreign keys, FolderID and
			// ProfileID, with two Boolean permission columns.
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "FolderID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Visible and FullAccess are non-nullable Booleans, so each row must give both values.
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "Visible", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "FullAccess", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			// The field names are passed as literal strings spelled exactly as written. This
			// entity uses "CreatedByUserId", while FolderEntity uses "CreatedByUserID".
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("FolderProfilePermissionEntity", "RowVersion", typeof(byte[]), false, false, true, false,  9, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FormEntity'
		/// </summary>
		private void InitFormEntityInfos()
		{
			// FormEntity lists nine fields, indexed 0 to 8.
			this.AddElementFieldInfo("FormEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// Object_ID is a required Guid foreign key, and its name is kept with the underscore.
			this.AddElementFieldInfo("FormEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("FormEntity", "RowVersion", typeof(byte[]), false, false, true, false,  7, 0, 0, 0);
			// ShowTabsInline comes after RowVersion at index 8. New fields take the next free
			// index, not a slot before the row version.
			this.AddElementFieldInfo("FormEntity", "ShowTabsInline", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FormButtonEntity'
		/// </summary>
		private void InitFormButtonEntityInfos()
		{
			// FormButtonEntity links a form and a button through two required foreign keys, at
			// indexes 1 and 2.
			this.AddElementFieldInfo("FormButtonEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FormButtonEntity", "FormId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FormButtonEntity", "ButtonId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// ColumnNumber is a required Int32 and carries precision 10, like the other integer
			// fields.
			this.AddElementFieldInfo("FormButtonEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("FormButtonEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("FormButtonEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("FormButtonEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("FormButtonEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FormButtonEntity", "RowVersion", typeof(byte[]), false, false, true, false,  8, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FormObjectTabEntity'
		/// </summary>
		private void InitFormObjectTabEntityInfos()
		{
			// FormObjectTabEntity has four foreign keys: FormID, RelatedObject_ID, RelatedFormId
			// and RelatedFieldId. Only the last two are nullable.
			this.AddElementFieldInfo("FormObjectTabEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FormObjectTabEntity", "FormID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FormObjectTabEntity", "RelatedObject_ID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// RelatedFormId is an optional foreign key, so both its second and last flags are set.
			this.AddElementFieldInfo("FormObjectTabEntity", "RelatedFormId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			this.AddElementFieldInfo("FormObjectTabEntity", "SortOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("FormObjectTabEntity", "IncludeInSummary", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("FormObjectTabEntity", "CanCollapsed", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			this.AddElementFieldInfo("FormObjectTabEntity", "RowVersion", typeof(byte[]), false, false, true, false,  7, 0, 0, 0);
			// This RelatedFieldId comes after RowVersion at index 8 and is flagged as a nullable
			// foreign key.
			this.AddElementFieldInfo("FormObjectTabEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, true, false, true,  8, 0, 0, 0);
			// SaveNavigateType takes the last index, 9, and carries integer precision 10.
			this.AddElementFieldInfo("FormObjectTabEntity", "SaveNavigateType", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FormTabFieldEntity'
		/// </summary>
		private void InitFormTabFieldEntityInfos()
		{
			// FormTabFieldEntity links a tab to a field and adds ordering and sorting settings.
			this.AddElementFieldInfo("FormTabFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FormTabFieldEntity", "FormObjectTabID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FormTabFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("FormTabFieldEntity", "FieldOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("FormTabFieldEntity", "IsSortField", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			// SortOrder is a nullable Int32. It still passes precision 10, just like the required
			// integer fields.
			this.AddElementFieldInfo("FormTabFieldEntity", "SortOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			// SortDirection is an optional string with a maximum length of 1, so it holds at most
			// one character.
			this.AddElementFieldInfo("FormTabFieldEntity", "SortDirection", typeof(System.String), false, false, false, true,  6, 1, 0, 0);
			this.AddElementFieldInfo("FormTabFieldEntity", "IncludeInSummary", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FormTabFieldEntity", "RowVersion", typeof(byte[]), false, false, true, false,  8, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FunctionEntity'
		/// </summary>
		private void InitFunctionEntityInfos()
		{
			// FunctionEntity has 13 fields, indexed 0 to 12, and no RowVersion entry.
			this.AddElementFieldInfo("FunctionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// ServiceId is a nullable foreign key, so a function does not need a service.
			this.AddElementFieldInfo("FunctionEntity", "ServiceId", typeof(System.Nullable<System.Guid>), false, true, false, true,  1, 0, 0, 0);
			this.AddElementFieldInfo("FunctionEntity", "Name", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			// Number is a required Int32 with precision 10. It is not flagged as a key.
			this.AddElementFieldInfo("FunctionEntity", "Number", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("FunctionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("FunctionEntity", "RunTiming", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			this.AddElementFieldInfo("FunctionEntity", "FunctionType", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			this.AddElementFieldInfo("FunctionEntity", "IsButton", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("FunctionEntity", "IsMultiSelect", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("FunctionEntity", "IsWorkflow", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			this.AddElementFieldInfo("FunctionEntity", "IsGlobalMenu", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("FunctionEntity", "AddInID", typeof(System.Nullable<System.Guid>), false, true, false, true,  11, 0, 0, 0);
			// CodeName is the last field, at index 12. It is an optional string of up to 100
			// characters.
			this.AddElementFieldInfo("FunctionEntity", "CodeName", typeof(System.String), false, false, false, true,  12, 100, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FunctionObjectEntity'
		/// </summary>
		private void InitFunctionObjectEntityInfos()
		{
			// FunctionObjectEntity is a five-field link between FunctionID and Object_ID, both of
			// them required foreign keys.
			this.AddElementFieldInfo("FunctionObjectEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FunctionObjectEntity", "FunctionID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("FunctionObjectEntity", "Object_ID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("FunctionObjectEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("FunctionObjectEntity", "RowVersion", typeof(byte[]), false, false, true, false,  4, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'FunctionParameterEntity'
		/// </summary>
		private void InitFunctionParameterEntityInfos()
		{
			// FunctionParameterEntity ends at CreatedDate, index 4, and has no RowVersion entry.
			this.AddElementFieldInfo("FunctionParameterEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("FunctionParameterEntity", "FunctionId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// FieldTypeId is an Int32 foreign key, unlike the Guid foreign keys elsewhere, so it
			// also carries precision 10.
			this.AddElementFieldInfo("FunctionParameterEntity", "FieldTypeId", typeof(System.Int32), false, true, false, false,  2, 0, 0, 10);
			this.AddElementFieldInfo("FunctionParameterEntity", "DisplayOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("FunctionParameterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'HomePageEntity'
		/// </summary>
		private void InitHomePageEntityInfos()
		{
			// HomePageEntity holds one required foreign key, UserId, plus the creation and
			// modification fields and a row version.
			this.AddElementFieldInfo("HomePageEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("HomePageEntity", "UserId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("HomePageEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("HomePageEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("HomePageEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("HomePageEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("HomePageEntity", "RowVersion", typeof(byte[]), false, false, true, false,  6, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'HomePageComponentEntity'
		/// </summary>
		private void InitHomePageComponentEntityInfos()
		{
			// HomePageComponentEntity places a component on a home page, using two foreign keys
			// and four integer layout fields.
			this.AddElementFieldInfo("HomePageComponentEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "HomePageId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "ComponentId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Top, Left, Height and Width are required Int32 fields at indexes 3 to 6, each with
			// precision 10.
			this.AddElementFieldInfo("HomePageComponentEntity", "Top", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("HomePageComponentEntity", "Left", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("HomePageComponentEntity", "Height", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			this.AddElementFieldInfo("HomePageComponentEntity", "Width", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			// Color is a required string of up to 10 characters.
			this.AddElementFieldInfo("HomePageComponentEntity", "Color", typeof(System.String), false, false, false, false,  7, 10, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentEntity", "RowVersion", typeof(byte[]), false, false, true, false,  12, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'HomePageComponentValueEntity'
		/// </summary>
		private void InitHomePageComponentValueEntityInfos()
		{
			// HomePageComponentValueEntity holds one value for each pair of a home-page component
			// and a component parameter.
			this.AddElementFieldInfo("HomePageComponentValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "HomePageComponentId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "ComponentParameterId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Value passes System.Int32.MaxValue as its length instead of a fixed limit like 100
			// or 1024. It is still not nullable.
			this.AddElementFieldInfo("HomePageComponentValueEntity", "Value", typeof(System.String), false, false, false, false,  3, System.Int32.MaxValue, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("HomePageComponentValueEntity", "RowVersion", typeof(byte[]), false, false, true, false,  8, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'ImportFieldEntity'
		/// </summary>
		private void InitImportFieldEntityInfos()
		{
			// ImportFieldEntity ties an import map to a target field and records the name of the
			// input column.
			this.AddElementFieldInfo("ImportFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("ImportFieldEntity", "ImportMapId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("ImportFieldEntity", "FieldId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// InputFieldName is required and holds up to 100 characters.
			this.AddElementFieldInfo("ImportFieldEntity", "InputFieldName", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			this.AddElementFieldInfo("ImportFieldEntity", "RowVersion", typeof(byte[]), false, false, true, false,  4, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'ImportFilterEntity'
		/// </summary>
		private void InitImportFilterEntityInfos()
		{
			// ImportFilterEntity has ten fields, indexed 0 to 9.
			this.AddElementFieldInfo("ImportFilterEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// ImportMapFieldId is the only foreign key here and is required.
			this.AddElementFieldInfo("ImportFilterEntity", "ImportMapFieldId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// OperatorId, FilterValue and FilterOrder have the same types and limits as in
			// FilterFieldEntity. Each index is one lower, and OperatorId is spelled with "Id".
			this.AddElementFieldInfo("ImportFilterEntity", "OperatorId", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			this.AddElementFieldInfo("ImportFilterEntity", "FilterValue", typeof(System.String), false, false, false, false,  3, 1024, 0, 0);
			this.AddElementFieldInfo("ImportFilterEntity", "FilterOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			this.AddElementFieldInfo("ImportFilterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("ImportFilterEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("ImportFilterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			this.AddElementFieldInfo("ImportFilterEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			this.AddElementFieldInfo("ImportFilterEntity", "RowVersion", typeof(byte[]), false, false, true, false,  9, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'ImportMapEntity'
		/// </summary>
		private void InitImportMapEntityInfos()
		{
			// ImportMapEntity has 14 fields, indexed 0 to 13, and none of them is flagged as a
			// foreign key.
			this.AddElementFieldInfo("ImportMapEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Name is capped at 50 characters here, while names in FormEntity and FunctionEntity
			// allow 100.
			this.AddElementFieldInfo("ImportMapEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			// PrimaryObjectId is an optional Guid with neither key flag set.
			this.AddElementFieldInfo("ImportMapEntity", "PrimaryObjectId", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "SourceType", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			this.AddElementFieldInfo("ImportMapEntity", "Action", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			// Delimiter is an optional string of up to 10 characters.
			this.AddElementFieldInfo("ImportMapEntity", "Delimiter", typeof(System.String), false, false, false, true,  5, 10, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "IsFirstRowHeader", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "DateFormat", typeof(System.String), false, false, false, true,  7, 50, 0, 0);
			// CustomDateFormat is nullable and, like HomePageComponentValueEntity.Value, passes
			// System.Int32.MaxValue as its length.
			this.AddElementFieldInfo("ImportMapEntity", "CustomDateFormat", typeof(System.String), false, false, false, true,  8, System.Int32.MaxValue, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			this.AddElementFieldInfo("ImportMapEntity", "RowVersion", typeof(byte[]), false, false, true, false,  13, 0, 0, 0);
		}

		/// <summary>
		/// Creates all PropertyDescriptor objects for the fields of the entity 'ImportTranslationEntity'
		/// </summary>
		private void InitImportTranslationEntityInfos()
		{
			// ImportTranslationEntity maps an old value to a new value for a single import map
			// field.
			this.AddElementFieldInfo("ImportTranslationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			this.AddElementFieldInfo("ImportTranslationEntity", "ImportMapFieldId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// OldValue is required, while NewValue on the next line is nullable. Both are limited
			// to 100 characters.
			this.AddElementFieldInfo("ImportTranslationEntity", "OldValue", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			this.AddElementFieldInfo("ImportTranslationEntity", "NewValue", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			// RowVersion is the last field at index 4, which gives this entity five fields.
			this.AddElementFieldInfo("ImportTranslationEntity", "RowVersion", typeof(byte[]), false, false, true, false,  4, 0, 0, 0);
		}
	}
}
