/*
 * Registers field metadata for a set of entities with the LLBLGen Pro FieldInfoProviderBase, one
 * private Init method per entity and one AddElementFieldInfo call per field. Each call passes the
 * entity name, the field name and its .NET type. It then passes four flags (primary key, foreign
 * key, read-only, nullable), the field's index within the entity, a maximum length, a scale and a
 * precision. In each method the indices start at 0 and rise by one in call order, so the index is
 * the field's position in that entity's field list. The methods keep no state of their own; what
 * they record is held by the base class.
 */
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>General class for providing lookup information for (generated) entity properties.</summary>
	public partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes all internal data needed.</summary>
		private void InitBusinessProcessEntityInfos()
		{
			// ID is the only field of each entity here with the primary-key flag set, and it
			// always sits at index 0. A Guid carries no length, scale or precision, so the last
			// three values stay 0.
			base.AddElementFieldInfo("BusinessProcessEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// GoalFilterId is both a foreign key and nullable, and its type is Nullable<Guid> to
			// match the nullable flag. The other fields of this entity pass false for nullable and
			// use plain value types.
			base.AddElementFieldInfo("BusinessProcessEntity", "GoalFilterId", typeof(System.Nullable<System.Guid>), false, true, false, true,  1, 0, 0, 0);
			// The audit fields CreatedDate through ModifiedByUserId are non-nullable DateTime and
			// Guid values with no key flags. They appear in this order in most of the entities
			// below.
			base.AddElementFieldInfo("BusinessProcessEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("BusinessProcessEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("BusinessProcessEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("BusinessProcessEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			// RowVersion is the only field of this entity with the read-only flag set, so the base
			// class records it as not writable through the entity. Every entity below except
			// BusinessProcessHistoryEntity registers a RowVersion byte array with the same flags.
			base.AddElementFieldInfo("BusinessProcessEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  6, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
        private void InitBusinessProcessHistoryEntityInfos()
		{
			// This entity has seven entries, indices 0 to 6, with no RowVersion and no modified-by
			// fields, and it ends with CompletedDate.
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Object_Id is registered under its name exactly as written, underscore included. It
			// is a non-nullable foreign key, so its four flags read false, true, false, false.
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "Object_Id", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "RecordId", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			// WorkflowId, like Object_Id, is a non-nullable foreign key, while RecordId just
			// above, though also a Guid, passes false for the foreign-key flag.
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "WorkflowId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			// RuleId is the one nullable foreign key here. CompletedDate after it is nullable
			// without being a key, so both use Nullable<> types.
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "RuleId", typeof(System.Nullable<System.Guid>), false, true, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("BusinessProcessHistoryEntity", "CompletedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
        private void InitButtonEntityInfos()
		{
			base.AddElementFieldInfo("ButtonEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// For strings the max-length slot carries the limit. Name allows 50 characters and is
			// required, while Description at index 3 allows 500 and is nullable.
			base.AddElementFieldInfo("ButtonEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "Object_Id", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "Description", typeof(System.String), false, false, false, true,  3, 500, 0, 0);
			// Booleans carry no length or precision, so these three flag fields pass zeros in the
			// last three slots.
			base.AddElementFieldInfo("ButtonEntity", "IsTriggerFunction", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "AllowRightClick", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "AllowMultiSelect", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ButtonEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
			// Type follows RowVersion at index 12. As an Int32 it gets precision 10, the digit
			// count of Int32.MaxValue (2147483647), with scale 0.
			base.AddElementFieldInfo("ButtonEntity", "Type", typeof(System.Int32), false, false, false, false,  12, 0, 0, 10);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitButtonFunctionEntityInfos()
		{
			// Two foreign keys follow the ID: CustomButtonId and FunctionId, both non-nullable
			// Guids at indices 1 and 2.
			base.AddElementFieldInfo("ButtonFunctionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "CustomButtonId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "FunctionId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// RunOrder is a plain, non-nullable Int32 with precision 10. No ordering rule or range
			// is recorded here beyond type and precision.
			base.AddElementFieldInfo("ButtonFunctionEntity", "RunOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("ButtonFunctionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			// The entity ends at RowVersion, index 8, giving nine fields in all.
			base.AddElementFieldInfo("ButtonFunctionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitButtonFunctionValueEntityInfos()
		{
			// This entity has only five fields, indices 0 to 4, with no created or modified audit
			// fields.
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ButtonFunctionId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// Value's max length 2147483647 equals Int32.MaxValue, the largest length the int
			// parameter can hold. ContactEntity uses the same value for Picture and Description.
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "Value", typeof(System.String), false, false, false, false,  2, 2147483647, 0, 0);
			// ValueOrder is a non-nullable Int32 with precision 10, placed after Value at index 3.
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "ValueOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("ButtonFunctionValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  4, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitCategoryEntityInfos()
		{
			// Category spells its user audit fields CreatedByUserID and ModifiedByUserID. The name
			// string is registered as written, so it differs in casing from the CreatedByUserId
			// used by ButtonEntity and ChartEntity.
			base.AddElementFieldInfo("CategoryEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			// LocationID is the only foreign key of this entity and is not nullable.
			base.AddElementFieldInfo("CategoryEntity", "LocationID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("CategoryEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
        private void InitChartEntityInfos()
		{
			// ChartEntity registers 29 fields, indices 0 to 28, so a field added after IsChart3d
			// would take index 29.
			base.AddElementFieldInfo("ChartEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "Title", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// SummaryFieldId and ReportId (index 9) are non-nullable foreign keys.
			// GroupChartByField and SubGroupChartByField also hold Guids, but they pass false for
			// the foreign-key flag and are nullable.
			base.AddElementFieldInfo("ChartEntity", "SummaryFieldId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Nullable Int32 fields keep precision 10, just like plain Int32 ones. The nullable
			// flag and the Nullable<int> type change together.
			base.AddElementFieldInfo("ChartEntity", "SummaryType", typeof(System.Nullable<System.Int32>), false, false, false, true,  3, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "Type", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "GroupChartByField", typeof(System.Nullable<System.Guid>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "SubGroupChartByField", typeof(System.Nullable<System.Guid>), false, false, false, true,  6, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "Header", typeof(System.String), false, false, false, true,  7, 1000, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "Footer", typeof(System.String), false, false, false, true,  8, 1000, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ReportId", typeof(System.Guid), false, true, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ChartType", typeof(System.Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "SortBy", typeof(System.Nullable<System.Int32>), false, false, false, true,  11, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "LegendPosition", typeof(System.Int32), false, false, false, false,  12, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "MaxDisplayValues", typeof(System.Nullable<System.Int32>), false, false, false, true,  13, 0, 0, 10);
			// OtherGroupThreshold is the only decimal here. It passes precision 18 and scale 0, so
			// no digits after the decimal point are recorded.
			base.AddElementFieldInfo("ChartEntity", "OtherGroupThreshold", typeof(System.Nullable<System.Decimal>), false, false, false, true,  14, 0, 0, 18);
			base.AddElementFieldInfo("ChartEntity", "ShowBreakpointValues", typeof(System.Nullable<System.Boolean>), false, false, false, true,  15, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "LowPoint", typeof(System.Nullable<System.Int32>), false, false, false, true,  16, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "HighPoint", typeof(System.Nullable<System.Int32>), false, false, false, true,  17, 0, 0, 10);
			// The three color fields allow 9 characters each and are nullable. DashboardEntity's
			// TitleColor and TextColor use the same length.
			base.AddElementFieldInfo("ChartEntity", "LowColor", typeof(System.String), false, false, false, true,  18, 9, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "MidColor", typeof(System.String), false, false, false, true,  19, 9, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "HighColor", typeof(System.String), false, false, false, true,  20, 9, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "MinimumValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  21, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "MaximumValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  22, 0, 0, 10);
			base.AddElementFieldInfo("ChartEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  23, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  24, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  25, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  26, 0, 0, 0);
			// RowVersion is not the last field here, because IsChart3d follows at index 28. Field
			// order is set by the index argument, not by the kind of field.
			base.AddElementFieldInfo("ChartEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  27, 0, 0, 0);
			base.AddElementFieldInfo("ChartEntity", "IsChart3d", typeof(System.Boolean), false, false, false, false,  28, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
        private void InitComponentEntityInfos()
		{
			// Component uses the same ID-cased audit names as CategoryEntity. Its Description
			// allows 100 characters, where ButtonEntity's allows 500.
			base.AddElementFieldInfo("ComponentEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "Description", typeof(System.String), false, false, false, true,  2, 100, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "IsSystem", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ComponentEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitComponentParameterEntityInfos()
		{
			// DataType is registered as a string of up to 50 characters. DefaultValue and Options
			// are nullable strings capped at 100, and Label is a required 50-character string.
			base.AddElementFieldInfo("ComponentParameterEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "ComponentId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "Label", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "DataType", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "IsRequired", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "DefaultValue", typeof(System.String), false, false, false, true,  5, 100, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "Options", typeof(System.String), false, false, false, true,  6, 100, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ComponentParameterEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitComponentProfileEntityInfos()
		{
			// ComponentProfile links ComponentId and ProfileId, both non-nullable foreign keys,
			// and carries the non-nullable boolean IsAvailable.
			base.AddElementFieldInfo("ComponentProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "ComponentId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "ProfileId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "IsAvailable", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("ComponentProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitContactEntityInfos()
		{
			// ContactEntity has 30 fields, indices 0 to 29. Its audit fields and RowVersion come
			// early, at indices 3 to 7, and the descriptive fields follow from index 8.
			base.AddElementFieldInfo("ContactEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "RecordName", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "LocationId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
			// AccountId and LeadId (index 28) are nullable Guids without the foreign-key flag.
			// LocationId at index 2 is the only field flagged as a foreign key in this entity.
			base.AddElementFieldInfo("ContactEntity", "AccountId", typeof(System.Nullable<System.Guid>), false, false, false, true,  8, 0, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Salutation", typeof(System.String), false, false, false, true,  9, 255, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "FirstName", typeof(System.String), false, false, false, true,  10, 40, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "MiddleName", typeof(System.String), false, false, false, true,  11, 40, 0, 0);
			// LastName is the one name part that is not nullable and allows 80 characters.
			// FirstName and MiddleName are nullable with 40.
			base.AddElementFieldInfo("ContactEntity", "LastName", typeof(System.String), false, false, false, false,  12, 80, 0, 0);
			// FullName is the only entry here that is both read-only and nullable. With the
			// read-only flag set, like RowVersion, it is recorded as not assignable through the
			// entity.
			base.AddElementFieldInfo("ContactEntity", "FullName", typeof(System.String), false, false, true, true,  13, 121, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Gender", typeof(System.String), false, false, false, true,  14, 255, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "JobTitle", typeof(System.String), false, false, false, true,  15, 100, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Company", typeof(System.String), false, false, false, true,  16, 100, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Department", typeof(System.String), false, false, false, true,  17, 80, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Division", typeof(System.String), false, false, false, true,  18, 100, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "HomePhone", typeof(System.String), false, false, false, true,  19, 30, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "WorkPhone", typeof(System.String), false, false, false, true,  20, 30, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "MobilePhone", typeof(System.String), false, false, false, true,  21, 30, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "FaxNumber", typeof(System.String), false, false, false, true,  22, 30, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Email", typeof(System.String), false, false, false, true,  23, 100, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Website", typeof(System.String), false, false, false, true,  24, 200, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Birthdate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  25, 0, 0, 0);
			// Picture is a nullable byte array with max length Int32.MaxValue. RowVersion is also
			// a byte array, but it passes length 0 and is read-only.
			base.AddElementFieldInfo("ContactEntity", "Picture", typeof(System.Byte[]), false, false, false, true,  26, 2147483647, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "Description", typeof(System.String), false, false, false, true,  27, 2147483647, 0, 0);
			base.AddElementFieldInfo("ContactEntity", "LeadId", typeof(System.Nullable<System.Guid>), false, false, false, true,  28, 0, 0, 0);
			// HomePhone_NoSpace allows 50 characters where HomePhone allows 30, and its registered
			// name keeps the underscore.
			base.AddElementFieldInfo("ContactEntity", "HomePhone_NoSpace", typeof(System.String), false, false, false, true,  29, 50, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
		private void InitContactCategoryEntityInfos()
		{
			// ContactCategory joins a contact to a category through two non-nullable foreign keys,
			// ContactID and CategoryID.
			base.AddElementFieldInfo("ContactCategoryEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "ContactID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "CategoryID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ContactCategoryEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
        private void InitDashboardEntityInfos()
		{
			// FolderId is the only foreign key. Columns and Rows are non-nullable Int32 values
			// with precision 10.
			base.AddElementFieldInfo("DashboardEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "Title", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "FolderId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "Columns", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("DashboardEntity", "Rows", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("DashboardEntity", "Description", typeof(System.String), false, false, false, true,  5, 1000, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "TitleColor", typeof(System.String), false, false, false, true,  6, 9, 0, 0);
			// TitleSize is a nullable Int32, while DisplayHeader at index 9 is a non-nullable
			// boolean.
			base.AddElementFieldInfo("DashboardEntity", "TitleSize", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			base.AddElementFieldInfo("DashboardEntity", "TextColor", typeof(System.String), false, false, false, true,  8, 9, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "DisplayHeader", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("DashboardEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  14, 0, 0, 0);
		}
		/// <summary>Initializes all internal data needed.</summary>
        private void InitDashboardChartEntityInfos()
		{
			// DashboardChart links ChartId and DashboardId, both non-nullable foreign keys, and
			// places the chart using ColumnNumber and RowNumber.
			base.AddElementFieldInfo("DashboardChartEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ChartId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "DashboardId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// Only type and precision 10 are given for ColumnNumber and RowNumber. No bound
			// against DashboardEntity's Columns and Rows is expressed in these entries.
			base.AddElementFieldInfo("DashboardChartEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("DashboardChartEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("DashboardChartEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("DashboardChartEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			// RowVersion closes the list at index 9, giving this entity ten fields.
			base.AddElementFieldInfo("DashboardChartEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
    }
}
