/*
 * Registers, with the LLBLGen Pro field info provider base class, the per-field metadata for
 * fifteen entities, one private method per entity, each made only of repeated AddElementFieldInfo
 * calls. Each call passes the entity name, the field name and the .NET type. It then passes four
 * flags in this order: primary key, foreign key, read-only and nullable. These are followed by the
 * field index, maximum length, scale and precision. The methods hold no state of their own;
 * everything they register goes into storage kept by the base class under the entity and field
 * name strings. Within each method the calls follow the field index, which runs from 0 upward with
 * no gaps, so a new field takes the next free index.
 */
namespace SyteVio.G4Client.DAL.HelperClasses {
	/// <summary>implementation of the FieldInfoProviderCore class. This class is used to fill the fieldinfo of fields during runtime</summary>
	public partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Class Member Methods
		#region InitReportEntityInfos
		/// <summary>Inits ReportEntity's FieldInfo objects</summary>
		private void InitReportEntityInfos()
		{
			// ID is the only field of this entity with the primary-key flag (first boolean) set;
			// Guid fields get length, scale and precision 0 because none of these applies to a
			// fixed-size value.
			base.AddElementFieldInfo("ReportEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// Because String is a reference type, the fourth flag is the only place that records
			// whether the field may be null; here it is false, and the ninth argument caps
			// RecordName at 100 characters.
			base.AddElementFieldInfo("ReportEntity", "RecordName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// Int32 fields carry precision 10, the digit count of Int32.MaxValue (2147483647), and
			// scale 0 since they hold no fractional part.
			base.AddElementFieldInfo("ReportEntity", "Type", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// FilterID has the foreign-key flag set with a plain Guid type and the nullable flag
			// off, so every report must point at a filter; FolderID on the next line is optional
			// through both its Nullable<Guid> type and its fourth flag.
			base.AddElementFieldInfo("ReportEntity", "FilterID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "FolderID", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			// ShowDetails is registered as Nullable<Boolean> with the nullable flag set; across
			// this file the Nullable wrapper and the fourth flag agree for every value-type field.
			base.AddElementFieldInfo("ReportEntity", "ShowDetails", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ShowHeader", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ShowGridLines", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			// GrandTotalPosition is an Int16, so its precision is 5, the digit count of
			// Int16.MaxValue (32767), against 10 for the Int32 fields.
			base.AddElementFieldInfo("ReportEntity", "GrandTotalPosition", typeof(System.Int16), false, false, false, false,  8, 0, 0, 5);
			base.AddElementFieldInfo("ReportEntity", "Description", typeof(System.String), false, false, false, true,  9, 200, 0, 0);
			// The audit fields are all non-nullable: the dates as DateTime and the user fields as
			// Guid, each with length, scale and precision 0.
			base.AddElementFieldInfo("ReportEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("ReportEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  13, 0, 0, 0);
			// In every entity here that has one, RowVersion is the only field with the read-only
			// flag (third boolean) set; as a byte array it is registered with length 0.
			base.AddElementFieldInfo("ReportEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  14, 0, 0, 0);
			// PlugInName sits at index 15, after RowVersion, so the index order does not keep the
			// audit fields last; a new field here would take index 16.
			base.AddElementFieldInfo("ReportEntity", "PlugInName", typeof(System.String), false, false, false, true,  15, 200, 0, 0);
		}
		#endregion
		
		#region InitReportFieldEntityInfos
		/// <summary>Inits ReportFieldEntity's FieldInfo objects</summary>
		private void InitReportFieldEntityInfos()
		{
			// ReportFieldEntity keeps the Guid primary key at index 0; both foreign keys that
			// follow are non-nullable, so each row must name a report and a field.
			base.AddElementFieldInfo("ReportFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ReportID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "FieldUsage", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// These four nullable Int32 fields still carry precision 10, because precision follows
			// the underlying Int32 and not the Nullable wrapper.
			base.AddElementFieldInfo("ReportFieldEntity", "FieldOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  4, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "GroupOrder", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "GroupDatesBy", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			base.AddElementFieldInfo("ReportFieldEntity", "SummaryBitMask", typeof(System.Nullable<System.Int32>), false, false, false, true,  7, 0, 0, 10);
			// SortDirection has a maximum length of 1, so it holds at most one character, and it
			// may be null.
			base.AddElementFieldInfo("ReportFieldEntity", "SortDirection", typeof(System.String), false, false, false, true,  8, 1, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  13, 0, 0, 0);
			// RelatedFieldId is a nullable Guid with the foreign-key flag off, while
			// FieldParentInfoId on the next line has it on; only the second flag decides that, not
			// the Guid type or the name.
			base.AddElementFieldInfo("ReportFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, false, false, true,  14, 0, 0, 0);
			base.AddElementFieldInfo("ReportFieldEntity", "FieldParentInfoId", typeof(System.Nullable<System.Guid>), false, true, false, true,  15, 0, 0, 0);
		}
		#endregion
		
		#region InitRoleEntityInfos
		/// <summary>Inits RoleEntity's FieldInfo objects</summary>
		private void InitRoleEntityInfos()
		{
			// RoleEntity spells its audit user fields CreatedByUserId and ModifiedByUserId, unlike
			// ReportEntity's CreatedByUserID; each name string is registered as written, so new
			// lines should copy this entity's own spelling.
			base.AddElementFieldInfo("RoleEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("RoleEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// ParentRoleId is a nullable foreign key, so a role may have no parent role.
			base.AddElementFieldInfo("RoleEntity", "ParentRoleId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("RoleEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("RoleEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("RoleEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("RoleEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("RoleEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  7, 0, 0, 0);
		}
		#endregion
		
		#region InitRoleLocationEntityInfos
		/// <summary>Inits RoleLocationEntity's FieldInfo objects</summary>
		private void InitRoleLocationEntityInfos()
		{
			// RoleLocationEntity has two nullable foreign keys, LocationId and RegionId; nothing
			// in this metadata requires either one, so a row may carry neither, one or both.
			base.AddElementFieldInfo("RoleLocationEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "RoleId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "LocationId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "RegionId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			// IncludeSubRegions is a non-nullable Boolean, so every row must hold true or false.
			base.AddElementFieldInfo("RoleLocationEntity", "IncludeSubRegions", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("RoleLocationEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		#endregion
		
		#region InitRuleEntityInfos
		/// <summary>Inits RuleEntity's FieldInfo objects</summary>
		private void InitRuleEntityInfos()
		{
			// RuleEntity requires a WorkFlowID, a non-nullable foreign key, but not a FilterId,
			// whose Nullable<Guid> type and nullable flag both allow null.
			base.AddElementFieldInfo("RuleEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "WorkFlowID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "FilterId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			// SeqOrder is a required Int32 with precision 10 and scale 0; the metadata sets no
			// range, so any Int32 value fits it.
			base.AddElementFieldInfo("RuleEntity", "SeqOrder", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("RuleEntity", "Name", typeof(System.String), false, false, false, false,  4, 100, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// ModifiedByUserID ends in upper-case ID while CreatedByUserId above ends in Id; each
			// string is registered exactly as written.
			base.AddElementFieldInfo("RuleEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("RuleEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		#endregion
		
		#region InitSectionEntityInfos
		/// <summary>Inits SectionEntity's FieldInfo objects</summary>
		private void InitSectionEntityInfos()
		{
			// SectionEntity registers 17 fields at indexes 0 through 16; ExpandedByDefault at 16
			// follows RowVersion at 15.
			base.AddElementFieldInfo("SectionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "FormID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "NumColumns", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// NumRows and SplitOffset may be null while NumColumns above is required, matching
			// their Nullable<Int32> types and nullable flags.
			base.AddElementFieldInfo("SectionEntity", "NumRows", typeof(System.Nullable<System.Int32>), false, false, false, true,  4, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "SplitOffset", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "DisplayNameOnDetail", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "DisplayNameOnEdit", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "DisplayOrder", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "Expandable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  9, 0, 0, 0);
			// SectionType is a required Int32 with precision 10; the metadata records only the
			// type, not which numbers are meaningful.
			base.AddElementFieldInfo("SectionEntity", "SectionType", typeof(System.Int32), false, false, false, false,  10, 0, 0, 10);
			base.AddElementFieldInfo("SectionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  13, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  15, 0, 0, 0);
			base.AddElementFieldInfo("SectionEntity", "ExpandedByDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  16, 0, 0, 0);
		}
		#endregion
		
		#region InitSectionChartEntityInfos
		/// <summary>Inits SectionChartEntity's FieldInfo objects</summary>
		private void InitSectionChartEntityInfos()
		{
			// SectionChartEntity links a section to a chart through two required foreign keys and
			// places the chart by RowNumber and ColumnNumber, both required Int32 values.
			base.AddElementFieldInfo("SectionChartEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "SectionId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ChartId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("SectionChartEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SectionChartEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SectionChartEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  9, 0, 0, 0);
		}
		#endregion
		
		#region InitSectionFieldEntityInfos
		/// <summary>Inits SectionFieldEntity's FieldInfo objects</summary>
		private void InitSectionFieldEntityInfos()
		{
			// SectionFieldEntity lists ColumnNumber at index 3 and RowNumber at index 4, the
			// reverse of SectionChartEntity, so indexes must be taken from each method rather than
			// copied across.
			base.AddElementFieldInfo("SectionFieldEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "SectionID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "FieldID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("SectionFieldEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			// IsRequired, IsReadOnly and IsInSummary are ordinary Boolean data columns; the
			// read-only flag passed to the base (third boolean) stays false for IsReadOnly, as for
			// every field but RowVersion.
			base.AddElementFieldInfo("SectionFieldEntity", "IsRequired", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "IsReadOnly", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "IsInSummary", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("SectionFieldEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  12, 0, 0, 0);
			// RelatedFieldId is nullable and registered without the foreign-key flag, as in
			// ReportFieldEntity.
			base.AddElementFieldInfo("SectionFieldEntity", "RelatedFieldId", typeof(System.Nullable<System.Guid>), false, false, false, true,  13, 0, 0, 0);
		}
		#endregion
		
		#region InitSectionLookupEntityInfos
		/// <summary>Inits SectionLookupEntity's FieldInfo objects</summary>
		private void InitSectionLookupEntityInfos()
		{
			// SectionLookupEntity carries three required foreign keys, SectionID, MultiLookupID
			// and JoinViewID, at indexes 1 to 3.
			base.AddElementFieldInfo("SectionLookupEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "SectionID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "MultiLookupID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "JoinViewID", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "RowNumber", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "ColumnNumber", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			// MaxSelectedItems and DisplayColumns are required Int32 values; the metadata gives no
			// minimum, so 0 or a negative number is not rejected by these registrations.
			base.AddElementFieldInfo("SectionLookupEntity", "MaxSelectedItems", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "DisplayColumns", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			base.AddElementFieldInfo("SectionLookupEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			base.AddElementFieldInfo("SectionLookupEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  12, 0, 0, 0);
		}
		#endregion
		
		#region InitServiceEntityInfos
		/// <summary>Inits ServiceEntity's FieldInfo objects</summary>
		private void InitServiceEntityInfos()
		{
			// ServiceEntity has no audit fields and no RowVersion, so none of its seven fields,
			// indexes 0 to 6, is read-only.
			base.AddElementFieldInfo("ServiceEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "CodeName", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "Name", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			// DeploymentID is a nullable Guid registered without the foreign-key flag.
			base.AddElementFieldInfo("ServiceEntity", "DeploymentID", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
			// String limits differ per field: CodeName and Name allow 50 characters, Description
			// 1000 and URL 300.
			base.AddElementFieldInfo("ServiceEntity", "Description", typeof(System.String), false, false, false, true,  4, 1000, 0, 0);
			base.AddElementFieldInfo("ServiceEntity", "HelpID", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			base.AddElementFieldInfo("ServiceEntity", "URL", typeof(System.String), false, false, false, true,  6, 300, 0, 0);
		}
		#endregion
		
		#region InitSetupEntityInfos
		/// <summary>Inits SetupEntity's FieldInfo objects</summary>
		private void InitSetupEntityInfos()
		{
			// SetupEntity is keyed by the string Setup_Name instead of a Guid: its primary-key
			// flag is set with a 50-character limit, and the entity has only three fields.
			base.AddElementFieldInfo("SetupEntity", "Setup_Name", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
			// The maximum length 2147483647 equals Int32.MaxValue, the largest value the int
			// parameter can take, so the metadata puts no practical limit on Setup_Value.
			base.AddElementFieldInfo("SetupEntity", "Setup_Value", typeof(System.String), false, false, false, true,  1, 2147483647, 0, 0);
			base.AddElementFieldInfo("SetupEntity", "Setup_Description", typeof(System.String), false, false, false, true,  2, 250, 0, 0);
		}
		#endregion
		
		#region InitSharingRuleEntityInfos
		/// <summary>Inits SharingRuleEntity's FieldInfo objects</summary>
		private void InitSharingRuleEntityInfos()
		{
			// SharingRuleEntity ties each rule to an object sharing record and a location through
			// two required foreign keys at indexes 5 and 6.
			base.AddElementFieldInfo("SharingRuleEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "Description", typeof(System.String), false, false, false, true,  2, 200, 0, 0);
			// SharingPermission and ChangingOwnership are required Int32 values with precision 10;
			// which numbers they accept is not part of this metadata.
			base.AddElementFieldInfo("SharingRuleEntity", "SharingPermission", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			base.AddElementFieldInfo("SharingRuleEntity", "ChangingOwnership", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			base.AddElementFieldInfo("SharingRuleEntity", "ObjectSharingID", typeof(System.Guid), false, true, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "LocationID", typeof(System.Guid), false, true, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  11, 0, 0, 0);
		}
		#endregion
		
		#region InitSharingRuleProfileEntityInfos
		/// <summary>Inits SharingRuleProfileEntity's FieldInfo objects</summary>
		private void InitSharingRuleProfileEntityInfos()
		{
			// SharingRuleProfileEntity joins a sharing rule to a profile through two required
			// foreign keys, with IsOwnedBy as its only other data field besides the audit fields.
			base.AddElementFieldInfo("SharingRuleProfileEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "SharingRuleID", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "ProfileID", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "IsOwnedBy", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
			base.AddElementFieldInfo("SharingRuleProfileEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		#endregion
		
		#region InitSignupOptionEntityInfos
		/// <summary>Inits SignupOptionEntity's FieldInfo objects</summary>
		private void InitSignupOptionEntityInfos()
		{
			// SignupOptionEntity is the widest entity here, with 21 fields at indexes 0 through
			// 20; no Guid field other than ID carries a key flag.
			base.AddElementFieldInfo("SignupOptionEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "RecordName", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			// LocationId is a required Guid, non-nullable yet registered without the foreign-key
			// flag, as is FormID further down.
			base.AddElementFieldInfo("SignupOptionEntity", "LocationId", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "CreatedByUserID", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "ModifiedByUserID", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			// ContactMemberProfileID and LeadMemberProfileID are nullable Guids, so a signup
			// option may leave either unset.
			base.AddElementFieldInfo("SignupOptionEntity", "ContactMemberProfileID", typeof(System.Nullable<System.Guid>), false, false, false, true,  7, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "LeadMemberProfileID", typeof(System.Nullable<System.Guid>), false, false, false, true,  8, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "FormID", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "PrimaryTableNames", typeof(System.String), false, false, false, true,  10, 100, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "TableNameForNewUser", typeof(System.String), false, false, false, true,  11, 100, 0, 0);
			// IsMerge is a nullable string of at most 5 characters rather than a Boolean, so any
			// text up to that length fits the metadata.
			base.AddElementFieldInfo("SignupOptionEntity", "IsMerge", typeof(System.String), false, false, false, true,  12, 5, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "DuplicateFilter", typeof(System.String), false, false, false, true,  13, 200, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "ReturnURL", typeof(System.String), false, false, false, true,  14, 250, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "ErrorURL", typeof(System.String), false, false, false, true,  15, 250, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "Title", typeof(System.String), false, false, false, true,  16, 100, 0, 0);
			base.AddElementFieldInfo("SignupOptionEntity", "Description", typeof(System.String), false, false, false, true,  17, 500, 0, 0);
			// SubmitText and RecordName are the only non-nullable strings of this entity;
			// SubmitText allows up to 50 characters.
			base.AddElementFieldInfo("SignupOptionEntity", "SubmitText", typeof(System.String), false, false, false, false,  18, 50, 0, 0);
			// IsSystem is a required Boolean, so every row must hold true or false.
			base.AddElementFieldInfo("SignupOptionEntity", "IsSystem", typeof(System.Boolean), false, false, false, false,  19, 0, 0, 0);
			// Object_ID at index 20 is a required Guid, and its name string keeps the underscore
			// as written.
			base.AddElementFieldInfo("SignupOptionEntity", "Object_ID", typeof(System.Guid), false, false, false, false,  20, 0, 0, 0);
		}
		#endregion
		
		#region InitSignupOptionValueEntityInfos
		/// <summary>Inits SignupOptionValueEntity's FieldInfo objects</summary>
		private void InitSignupOptionValueEntityInfos()
		{
			// SignupOptionValueEntity registers nine fields and, unlike the other entities here,
			// puts each audit user field before its date, so CreatedByUserId is 4, CreatedDate 5,
			// ModifiedByUserId 6 and ModifiedDate 7.
			base.AddElementFieldInfo("SignupOptionValueEntity", "ID", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// SignupOptionID and FieldID are required Guids registered with the foreign-key flag
			// off, like the Guid links in SignupOptionEntity.
			base.AddElementFieldInfo("SignupOptionValueEntity", "SignupOptionID", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionValueEntity", "FieldID", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			// Value is the only optional field of this entity, a string of up to 500 characters.
			base.AddElementFieldInfo("SignupOptionValueEntity", "Value", typeof(System.String), false, false, false, true,  3, 500, 0, 0);
			base.AddElementFieldInfo("SignupOptionValueEntity", "CreatedByUserId", typeof(System.Guid), false, false, false, false,  4, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionValueEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionValueEntity", "ModifiedByUserId", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
			base.AddElementFieldInfo("SignupOptionValueEntity", "ModifiedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// RowVersion closes the entity at index 8 and, as in the other entities that have one,
			// is registered read-only with length 0.
			base.AddElementFieldInfo("SignupOptionValueEntity", "RowVersion", typeof(System.Byte[]), false, false, true, false,  8, 0, 0, 0);
		}
		#endregion
		
		#endregion
	}
}
