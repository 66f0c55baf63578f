namespace SyteVio.G4Client.DAL.HelperClasses
{

	/// <summary>Field Creation Class for entity RoleLocationEntity</summary>
	public class RoleLocationFields
	{
		/// <summary>Creates a new RoleLocationEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each read calls the factory again instead of returning a stored object, so one
			// caller setting an alias, aggregate or expression on the returned field does not
			// carry over to the next read. Keep it a getter rather than a cached static field, or
			// those settings would leak between queries.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.ID); }
		}

		/// <summary>Creates a new RoleLocationEntity.RoleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleId
		{
			// The enum member passed in decides which entity and column the field describes.
			// Pointing a getter at another entity's FieldIndex enum still compiles but builds
			// filters against the wrong table.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.RoleId); }
		}

		/// <summary>Creates a new RoleLocationEntity.LocationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId
		{
			// This property must keep the same name as its RoleLocationFieldIndex member. Callers
			// that build filters by matching these names to the index enum would stop resolving if
			// only one of the two were renamed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.LocationId); }
		}

		/// <summary>Creates a new RoleLocationEntity.RegionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RegionId
		{
			// RegionId is a separate column from LocationId, so a filter on one does not restrict
			// the other. Queries that must cover both need a predicate on each field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.RegionId); }
		}

		/// <summary>Creates a new RoleLocationEntity.IncludeSubRegions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IncludeSubRegions
		{
			// This returns the field descriptor only. Whatever IncludeSubRegions means for access
			// is applied by the code that reads the stored value, not by building this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.IncludeSubRegions); }
		}

		/// <summary>Creates a new RoleLocationEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new RoleLocationEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.CreatedByUserId); }
		}

		/// <summary>Creates a new RoleLocationEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new RoleLocationEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.ModifiedByUserId); }
		}

		/// <summary>Creates a new RoleLocationEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is exposed like any other column here. A filter or sort on it is built
			// the same way as on the other fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RoleLocationFieldIndex.RowVersion); }
		}

	}

	/// <summary>Field Creation Class for entity RuleEntity</summary>
	public class RuleFields
	{
		/// <summary>Creates a new RuleEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// RuleFields follows the same pattern as RoleLocationFields. Each getter returns a
			// field bound to RuleFieldIndex, and values from different index enums must not be
			// mixed in one getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.ID); }
		}

		/// <summary>Creates a new RuleEntity.WorkFlowID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkFlowID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.WorkFlowID); }
		}

		/// <summary>Creates a new RuleEntity.FilterId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.FilterId); }
		}

		/// <summary>Creates a new RuleEntity.SeqOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SeqOrder
		{
			// SeqOrder is just a column to sort or filter on. A query gets its order only when a
			// sort clause on this field is added explicitly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.SeqOrder); }
		}

		/// <summary>Creates a new RuleEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.Name); }
		}

		/// <summary>Creates a new RuleEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new RuleEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.CreatedByUserId); }
		}

		/// <summary>Creates a new RuleEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new RuleEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			// This member is spelled ModifiedByUserID, while RoleLocationFields uses
			// ModifiedByUserId. Code shared across entity types has to use each class's exact
			// spelling, because C# member names are case-sensitive.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.ModifiedByUserID); }
		}

		/// <summary>Creates a new RuleEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.RuleFieldIndex.RowVersion); }
		}

	}

	/// <summary>Field Creation Class for entity SectionEntity</summary>
	public class SectionFields
	{
		/// <summary>Creates a new SectionEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// SectionFields takes its indexes from SectionFieldIndex, and SectionFieldFields below
			// takes them from SectionFieldFieldIndex. The two names differ only by the repeated
			// "Field", so check which enum a getter uses before copying it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.ID); }
		}

		/// <summary>Creates a new SectionEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.Name); }
		}

		/// <summary>Creates a new SectionEntity.FormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.FormID); }
		}

		/// <summary>Creates a new SectionEntity.NumColumns field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumColumns
		{
			// NumColumns and NumRows are plain stored columns. Nothing in this getter checks them
			// against the RowNumber and ColumnNumber values held by section charts, fields or
			// lookups.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.NumColumns); }
		}

		/// <summary>Creates a new SectionEntity.NumRows field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumRows
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.NumRows); }
		}

		/// <summary>Creates a new SectionEntity.SplitOffset field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SplitOffset
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.SplitOffset); }
		}

		/// <summary>Creates a new SectionEntity.DisplayNameOnDetail field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayNameOnDetail
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.DisplayNameOnDetail); }
		}

		/// <summary>Creates a new SectionEntity.DisplayNameOnEdit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayNameOnEdit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.DisplayNameOnEdit); }
		}

		/// <summary>Creates a new SectionEntity.DisplayOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayOrder
		{
			// Ordering sections by DisplayOrder needs an explicit sort on this field. Building the
			// field alone does not order anything.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.DisplayOrder); }
		}

		/// <summary>Creates a new SectionEntity.Expandable field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Expandable
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.Expandable); }
		}

		/// <summary>Creates a new SectionEntity.SectionType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.SectionType); }
		}

		/// <summary>Creates a new SectionEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new SectionEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// CreatedByUserID here is spelled with a capital "ID", while RoleLocationFields and
			// SectionChartFields use "Id". Generic code has to match each entity's own spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.CreatedByUserID); }
		}

		/// <summary>Creates a new SectionEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new SectionEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.ModifiedByUserID); }
		}

		/// <summary>Creates a new SectionEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new SectionEntity.ExpandedByDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpandedByDefault
		{
			// ExpandedByDefault comes after RowVersion in this class, unlike the audit-last order
			// elsewhere. The order of properties does not matter, because each one is tied to its
			// index by name, not by position.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldIndex.ExpandedByDefault); }
		}

	}

	/// <summary>Field Creation Class for entity SectionChartEntity</summary>
	public class SectionChartFields
	{
		/// <summary>Creates a new SectionChartEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// SectionChartFields maps the link rows between a section and a chart. The ID here is
			// the link row's own key, separate from SectionId and ChartId.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.ID); }
		}

		/// <summary>Creates a new SectionChartEntity.SectionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionId
		{
			// To get the charts of one section, filter on this field. Any number of rows may
			// match, including none.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.SectionId); }
		}

		/// <summary>Creates a new SectionChartEntity.ChartId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChartId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.ChartId); }
		}

		/// <summary>Creates a new SectionChartEntity.RowNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowNumber
		{
			// RowNumber and ColumnNumber place a chart in its section's grid. Only the stored
			// values are exposed here, and no range is enforced.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.RowNumber); }
		}

		/// <summary>Creates a new SectionChartEntity.ColumnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.ColumnNumber); }
		}

		/// <summary>Creates a new SectionChartEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new SectionChartEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.CreatedByUserId); }
		}

		/// <summary>Creates a new SectionChartEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new SectionChartEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.ModifiedByUserId); }
		}

		/// <summary>Creates a new SectionChartEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionChartFieldIndex.RowVersion); }
		}

	}

	/// <summary>Field Creation Class for entity SectionFieldEntity</summary>
	public class SectionFieldFields
	{
		/// <summary>Creates a new SectionFieldEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// SectionFieldFields binds to SectionFieldFieldIndex, one enum per entity. Its ID is
			// the placement row's key, not the FieldID of the field being placed.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.ID); }
		}

		/// <summary>Creates a new SectionFieldEntity.SectionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionID
		{
			// This member is spelled SectionID, while SectionChartFields spells it SectionId. A
			// join written for one entity cannot reuse the other's member name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.SectionID); }
		}

		/// <summary>Creates a new SectionFieldEntity.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.FieldID); }
		}

		/// <summary>Creates a new SectionFieldEntity.ColumnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.ColumnNumber); }
		}

		/// <summary>Creates a new SectionFieldEntity.RowNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.RowNumber); }
		}

		/// <summary>Creates a new SectionFieldEntity.IsRequired field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRequired
		{
			// IsRequired, IsReadOnly and IsInSummary are separate columns. A filter on one leaves
			// the others unconstrained.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.IsRequired); }
		}

		/// <summary>Creates a new SectionFieldEntity.IsReadOnly field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReadOnly
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.IsReadOnly); }
		}

		/// <summary>Creates a new SectionFieldEntity.IsInSummary field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsInSummary
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.IsInSummary); }
		}

		/// <summary>Creates a new SectionFieldEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new SectionFieldEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.CreatedByUserID); }
		}

		/// <summary>Creates a new SectionFieldEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new SectionFieldEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.ModifiedByUserID); }
		}

		/// <summary>Creates a new SectionFieldEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.RowVersion); }
		}

		/// <summary>Creates a new SectionFieldEntity.RelatedFieldId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelatedFieldId
		{
			// RelatedFieldId is added after RowVersion and uses "Id", while FieldID uses "ID".
			// Both refer to columns of the same entity, so keep each spelling as it is.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionFieldFieldIndex.RelatedFieldId); }
		}

	}

	/// <summary>Field Creation Class for entity SectionLookupEntity</summary>
	public class SectionLookupFields
	{
		/// <summary>Creates a new SectionLookupEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// SectionLookupFields binds to SectionLookupFieldIndex. The ID is the lookup placement
			// row, distinct from MultiLookupID and JoinViewID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.ID); }
		}

		/// <summary>Creates a new SectionLookupEntity.SectionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.SectionID); }
		}

		/// <summary>Creates a new SectionLookupEntity.MultiLookupID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MultiLookupID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.MultiLookupID); }
		}

		/// <summary>Creates a new SectionLookupEntity.JoinViewID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JoinViewID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.JoinViewID); }
		}

		/// <summary>Creates a new SectionLookupEntity.RowNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.RowNumber); }
		}

		/// <summary>Creates a new SectionLookupEntity.ColumnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.ColumnNumber); }
		}

		/// <summary>Creates a new SectionLookupEntity.MaxSelectedItems field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MaxSelectedItems
		{
			// MaxSelectedItems is only stored and exposed here. Any limit it implies is applied
			// wherever the value is read, not when the field is built.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.MaxSelectedItems); }
		}

		/// <summary>Creates a new SectionLookupEntity.DisplayColumns field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayColumns
		{
			// DisplayColumns is treated as a single column. Any structure inside its value is not
			// visible at this layer.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.DisplayColumns); }
		}

		/// <summary>Creates a new SectionLookupEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.CreatedDate); }
		}

		/// <summary>Creates a new SectionLookupEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.CreatedByUserId); }
		}

		/// <summary>Creates a new SectionLookupEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.ModifiedDate); }
		}

		/// <summary>Creates a new SectionLookupEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.ModifiedByUserId); }
		}

		/// <summary>Creates a new SectionLookupEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SectionLookupFieldIndex.RowVersion); }
		}

	}

	/// <summary>Field Creation Class for entity ServiceEntity</summary>
	public class ServiceFields
	{
		/// <summary>Creates a new ServiceEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// ServiceFields has no audit or RowVersion members, unlike the entities above. Code
			// that expects CreatedDate or RowVersion on every entity fails here at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.ID); }
		}

		/// <summary>Creates a new ServiceEntity.CodeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CodeName
		{
			// CodeName and Name are separate columns. Filtering on one does not match values
			// stored in the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.CodeName); }
		}

		/// <summary>Creates a new ServiceEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.Name); }
		}

		/// <summary>Creates a new ServiceEntity.DeploymentID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeploymentID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.DeploymentID); }
		}

		/// <summary>Creates a new ServiceEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.Description); }
		}

		/// <summary>Creates a new ServiceEntity.HelpID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HelpID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.HelpID); }
		}

		/// <summary>Creates a new ServiceEntity.URL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 URL
		{
			// URL is exposed as a plain column. Nothing here checks or formats its value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ServiceFieldIndex.URL); }
		}

	}

	/// <summary>Field Creation Class for entity SetupEntity</summary>
	public class SetupFields
	{
		/// <summary>Creates a new SetupEntity.Setup_Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Setup_Name
		{
			// SetupFields has no ID member, so the lookup key for setup values has to be one of
			// these three columns. The underscore names are the member names as generated and must
			// be used exactly.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SetupFieldIndex.Setup_Name); }
		}

		/// <summary>Creates a new SetupEntity.Setup_Value field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Setup_Value
		{
			// Setup_Value is read and filtered as one column. Any typing or parsing of the value
			// happens outside this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SetupFieldIndex.Setup_Value); }
		}

		/// <summary>Creates a new SetupEntity.Setup_Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Setup_Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.SetupFieldIndex.Setup_Description); }
		}

	}
}
