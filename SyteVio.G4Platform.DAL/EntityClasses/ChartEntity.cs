///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Chart'.<br/><br/></summary>
	[Serializable]
	public partial class ChartEntity : CommonEntityBase, ISerializable
	{
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity> _dashboardChart;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity> _sectionChart;
		private ReportEntity _report;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ChartEntity()
		{
			// The static constructor fills both custom-property dictionaries before any instance
			// exists, so CustomProperties and FieldsCustomProperties never return null once the
			// type is loaded.
			SetupCustomPropertyHashtables();
		}


	
		/// <summary> The static relations class for this entity. Is used by Linq to Sql to navigate relations in queries</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.ChartRelations Relations
		{
			// A new ChartRelations object is built on every read, so callers never share relation
			// state between queries.
			get { return new ChartRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Entity class and its related helper classes, not in the factory and collection class</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets the PrefetchPath for this entity type which represents the related entities which can be eagerly fetched by the FetchPath feature.</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboardChart { get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory))), ChartEntity.Relations.DashboardChartEntityUsingChartId, (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity, (int)SyteVio.G4Platform.DAL.EntityType.DashboardChartEntity, 0, null, null, null, null, "DashboardChart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } } 

		/// <summary> Gets the PrefetchPath for this entity type which represents the related entities which can be eagerly fetched by the FetchPath feature.</summary>
		public static IPrefetchPathElement2 PrefetchPathSectionChart { get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory))), ChartEntity.Relations.SectionChartEntityUsingChartId, (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionChartEntity, 0, null, null, null, null, "SectionChart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } } 

		/// <summary> Gets the PrefetchPath for this entity type which represents the related entities which can be eagerly fetched by the FetchPath feature.</summary>
		public static IPrefetchPathElement2 PrefetchPathReport { get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), ChartEntity.Relations.ReportEntityUsingReportId, (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } } 
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in the Entity class and its related helper classes, not in the factory and collection class</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ChartEntity.CustomProperties; } }

		/// <summary> Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) a Hashtable with the custom properties for that
		/// field. </summary>
		/// <remarks>Only available in the Entity class and its related helper classes, not in the factory and collection class</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		/// <remarks>Only available in the Entity class and its related helper classes, not in the factory and collection class</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ChartEntity.FieldsCustomProperties; } }

		/// <summary> The ID property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ID
		{
			// Passing true to GetValue marks ID as not nullable, so the result can be unboxed
			// straight into a Guid.
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ID, true); }
			set	{ SetValue((int)ChartFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ClientID, true); }
			set	{ SetValue((int)ChartFieldIndex.ClientID, value); }
		}

		/// <summary> The Title property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Title".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.Title, true); }
			set	{ SetValue((int)ChartFieldIndex.Title, value); }
		}

		/// <summary> The SummaryFieldId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SummaryFieldId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid SummaryFieldId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.SummaryFieldId, true); }
			set	{ SetValue((int)ChartFieldIndex.SummaryFieldId, value); }
		}

		/// <summary> The SummaryType property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SummaryType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> SummaryType
		{
			// Nullable columns call GetValue with false and cast to a nullable type, so a database
			// NULL reads back as null and not as a type default.
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.SummaryType, false); }
			set	{ SetValue((int)ChartFieldIndex.SummaryType, value); }
		}

		/// <summary> The Type property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Type".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)ChartFieldIndex.Type, true); }
			set	{ SetValue((int)ChartFieldIndex.Type, value); }
		}

		/// <summary> The GroupChartByField property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."GroupChartByField".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Guid> GroupChartByField
		{
			get { return (Nullable<System.Guid>)GetValue((int)ChartFieldIndex.GroupChartByField, false); }
			set	{ SetValue((int)ChartFieldIndex.GroupChartByField, value); }
		}

		/// <summary> The SubGroupChartByField property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SubGroupChartByField".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Guid> SubGroupChartByField
		{
			get { return (Nullable<System.Guid>)GetValue((int)ChartFieldIndex.SubGroupChartByField, false); }
			set	{ SetValue((int)ChartFieldIndex.SubGroupChartByField, value); }
		}

		/// <summary> The Header property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Header".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String Header
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.Header, true); }
			set	{ SetValue((int)ChartFieldIndex.Header, value); }
		}

		/// <summary> The Footer property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Footer".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 256.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String Footer
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.Footer, true); }
			set	{ SetValue((int)ChartFieldIndex.Footer, value); }
		}

		/// <summary> The ReportId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ReportId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ReportId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ReportId, true); }
			set	{ SetValue((int)ChartFieldIndex.ReportId, value); }
		}

		/// <summary> The ChartType property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ChartType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> ChartType
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.ChartType, false); }
			set	{ SetValue((int)ChartFieldIndex.ChartType, value); }
		}

		/// <summary> The SortBy property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SortBy".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> SortBy
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.SortBy, false); }
			set	{ SetValue((int)ChartFieldIndex.SortBy, value); }
		}

		/// <summary> The LegendPosition property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."LegendPosition".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Int32 LegendPosition
		{
			get { return (System.Int32)GetValue((int)ChartFieldIndex.LegendPosition, true); }
			set	{ SetValue((int)ChartFieldIndex.LegendPosition, value); }
		}

		/// <summary> The MaxDisplayValues property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MaxDisplayValues".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> MaxDisplayValues
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.MaxDisplayValues, false); }
			set	{ SetValue((int)ChartFieldIndex.MaxDisplayValues, value); }
		}

		/// <summary> The OtherGroupThreshold property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."OtherGroupThreshold".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Decimal> OtherGroupThreshold
		{
			// The column is Decimal(5,2): at most three digits before the point and two after, so
			// 999.99 fits but 1000 does not.
			get { return (Nullable<System.Decimal>)GetValue((int)ChartFieldIndex.OtherGroupThreshold, false); }
			set	{ SetValue((int)ChartFieldIndex.OtherGroupThreshold, value); }
		}

		/// <summary> The ShowBreakpointValues property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ShowBreakpointValues".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Boolean> ShowBreakpointValues
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ChartFieldIndex.ShowBreakpointValues, false); }
			set	{ SetValue((int)ChartFieldIndex.ShowBreakpointValues, value); }
		}

		/// <summary> The LowPoint property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."LowPoint".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> LowPoint
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.LowPoint, false); }
			set	{ SetValue((int)ChartFieldIndex.LowPoint, value); }
		}

		/// <summary> The HighPoint property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."HighPoint".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> HighPoint
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.HighPoint, false); }
			set	{ SetValue((int)ChartFieldIndex.HighPoint, value); }
		}

		/// <summary> The LowColor property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."LowColor".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String LowColor
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.LowColor, true); }
			set	{ SetValue((int)ChartFieldIndex.LowColor, value); }
		}

		/// <summary> The MidColor property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MidColor".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String MidColor
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.MidColor, true); }
			set	{ SetValue((int)ChartFieldIndex.MidColor, value); }
		}

		/// <summary> The HighColor property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."HighColor".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HighColor
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.HighColor, true); }
			set	{ SetValue((int)ChartFieldIndex.HighColor, value); }
		}

		/// <summary> The MinimumValue property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MinimumValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> MinimumValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.MinimumValue, false); }
			set	{ SetValue((int)ChartFieldIndex.MinimumValue, value); }
		}

		/// <summary> The MaximumValue property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MaximumValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not readonly.</remarks>
		public virtual Nullable<System.Int32> MaximumValue
		{
			get { return (Nullable<System.Int32>)GetValue((int)ChartFieldIndex.MaximumValue, false); }
			set	{ SetValue((int)ChartFieldIndex.MaximumValue, value); }
		}

		/// <summary> The CreatedDate property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ChartFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ChartFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ChartFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ChartFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ChartFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ChartFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 2147483647.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Readonly.</remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter because the column is read-only and the database sets the
			// timestamp itself.
			get { return (System.Byte[])GetValue((int)ChartFieldIndex.RowVersion, true); }
		}

		/// <summary> The IsChart3d property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."IsChart3d".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Boolean IsChart3d
		{
			get { return (System.Boolean)GetValue((int)ChartFieldIndex.IsChart3d, true); }
			set	{ SetValue((int)ChartFieldIndex.IsChart3d, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DashboardChartEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DashboardChartEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity> DashboardChart
		{
			get
			{
				// The collection is created lazily on first read and tied to this entity under the
				// name "Chart", so newly added items link back to this chart.
				if(_dashboardChart==null)
				{
					_dashboardChart = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory)));
					_dashboardChart.SetContainingEntityInfo(this, "Chart");
				}
				return _dashboardChart;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SectionChartEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SectionChartEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity> SectionChart
		{
			get
			{
				// Same lazy creation as DashboardChart: the getter never returns null, even for a
				// chart that was never fetched.
				if(_sectionChart==null)
				{
					_sectionChart = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory)));
					_sectionChart.SetContainingEntityInfo(this, "Chart");
				}
				return _sectionChart;
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ReportEntity Report
		{
			get { return _report; }
			set
			{
				// While deserializing, the link is rebuilt directly with SetupSyncReport, without
				// signalling the report, because both sides are being restored at once.
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					// Setting null detaches the current report through its UnsetRelatedEntity; if
					// no report was set, nothing happens.
					if(value==null)
					{
						if(_report!=null)
						{
							_report.UnsetRelatedEntity(this, "Chart");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Chart");
					}
				}
			}
		}
		
		/// <summary> Gets the inheritance hierarchy type of this entity type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>Gets a value indicating if this entity instance is a subtype in a type hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity; }
		}
				
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so FieldsCustomProperties has an entry
			// for each mapped field name. A duplicate name would make Add throw inside the static
			// constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SummaryFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SummaryType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupChartByField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubGroupChartByField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Header", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Footer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChartType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LegendPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxDisplayValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtherGroupThreshold", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowBreakpointValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowPoint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HighPoint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MidColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HighColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinimumValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaximumValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsChart3d", fieldHashtable);
		}
		#endregion
		
		/// <summary> Creates a new ChartEntity instance.</summary>
		public ChartEntity() : base("ChartEntity")
		{
			// A new instance starts with fresh fields and no validator and is marked as new, so
			// saving it inserts a row.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Creates a new ChartEntity instance.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChartEntity(IEntityFields2 fields):base("ChartEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Creates a new ChartEntity instance</summary>
		/// <param name="validator">The custom validator object for this ChartEntity</param>
		public ChartEntity(IValidator validator):base("ChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Creates a new ChartEntity instance with the PK value set.</summary>
		/// <param name="iD">PK Value of Chart which data should be fetched into this Chart object</param>
		public ChartEntity(System.Guid iD):base("ChartEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after the empty init, so the entity is still marked new and only carries
			// the key value for a later fetch.
			this.ID = iD;
		}

		/// <summary> Creates a new ChartEntity instance</summary>
		/// <param name="iD">PK Value of Chart which data should be fetched into this Chart object</param>
		/// <param name="validator">The custom validator object for this ChartEntity</param>
		public ChartEntity(System.Guid iD, IValidator validator):base("ChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ChartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields, the IsNew flag and the validator are all set before
			// InitClassMembers, so dependency injection runs on an entity that is already
			// complete.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Initializes all internal references to support the PerformDependencyInjection() call.</summary>
		/// <remarks>Any deriving class should override this method to initialize extra references, required by custom dependency injection code.</remarks>
		protected virtual void InitClassMembers()
		{
			// The related members are cleared before dependency injection so that injected code
			// sees no links left over.
			_dashboardChart = null;
			_sectionChart = null;
			_report = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Custom Deserialization code
		/// <summary>Deserializes this entity using the SerializationInfo passed.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartEntity(SerializationInfo info, StreamingContext context) 
			: base (info, context)
		{
			// In Fast optimization mode the related members are not read here, which matches
			// GetObjectData skipping them in that mode. Both sides must use the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_dashboardChart = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>)info.GetValue("_dashboardChart", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>));
				_sectionChart = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>)info.GetValue("_sectionChart", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SectionChartEntity>));
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					// The deserialized report's AfterSave event is hooked up again, because event
					// handlers are not restored by serialization.
					_report.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// The fixup runs last, after all related members have been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		#region Custom Serialization code
		/// <summary>Serializes this entity using the SerializationInfo passed.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections are written only when they are non-empty and the entity is not
				// marked for deletion. Otherwise null is written, and the reader then gets a null
				// field that the lazy getter replaces.
				info.AddValue("_dashboardChart", ((_dashboardChart!=null) && (_dashboardChart.Count>0) && !this.MarkedForDeletion)?_dashboardChart:null);
				info.AddValue("_sectionChart", ((_sectionChart!=null) && (_sectionChart.Count>0) && !this.MarkedForDeletion)?_sectionChart:null);
				// The report is dropped from the stream when this entity is marked for deletion.
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion


		/// <summary> Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ChartFieldIndex fieldIndexAsEnum = (ChartFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				// When ReportId changes, the cached report no longer matches. It is detached with
				// a signal to the report but without resetting the FK, so the new value is kept.
				case ChartFieldIndex.ReportId:
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{ 
			// Unknown property names are ignored without an error.
			switch(propertyName)
			{
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "DashboardChart":
					this.DashboardChart.Add((DashboardChartEntity)entity);
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)entity);
					break;
				default:
					break;
			}
		}


		/// <summary>Checks whether the relation with the specified property name is a one-way relation.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// Chart has no one-way relations of its own, so the count is always zero and the
				// answer comes from the base class.
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Performs the value setter for the related entity of the specified name.</summary>
		/// <remarks>Used by SetRelatedEntity in the instance setting scenario (so don't use the relatedEntity.SetRelatedEntity() stuff here)</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Report":
					// Used when the report side starts the link, so setup runs here without
					// calling back into the report again.
					SetupSyncReport(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DashboardChart":
					this.DashboardChart.Add((DashboardChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary> Removes an entity from the internal list combined with a remove from the DB. </summary>
		/// <remarks> Used by UnsetRelatedEntity in the instance UN-setting scenario.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Report":
					// The report already knows about the unlink, so it is not signalled again, but
					// ReportId is reset.
					DesetupSyncReport(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DashboardChart":
					base.PerformRelatedEntityRemoval(this.DashboardChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionChart":
					base.PerformRelatedEntityRemoval(this.SectionChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entity objects which depend on this entity and have to be persisted after it. The list is empty for this entity.</summary>
		/// <returns>A list with entity objects of type 'IEntity2'</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing has to be saved after a chart, because the collections point to the chart
			// through their own foreign keys.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entity objects this entity depends on and which have to be persisted before it.</summary>
		/// <returns>A list with entity objects of type 'IEntity2'</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The report must be saved before the chart so that ReportId can be filled in.
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all EntityCollections which are related to this entity.</summary>
		/// <returns>A list with EntityCollection objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The properties are used instead of the fields, so both collections are created if
			// they were still null.
			toReturn.Add(this.DashboardChart);
			toReturn.Add(this.SectionChart);
			return toReturn;
		}

		/// <summary> Gets a list of all SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instances of (active) relationships this ChartEntity is involved in. </summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new ChartRelations().GetAllRelations();
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Null members are skipped, so lazy collections are not created only to attach them to
			// the context.
			if(_dashboardChart!=null)
			{
				_dashboardChart.ActiveContext = this.ActiveContext;
			}
			if(_sectionChart!=null)
			{
				_sectionChart.ActiveContext = this.ActiveContext;
			}
			if(_report!=null)
			{
				_report.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Removes the sync logic for member _report</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// The true after the relation tells the base that this side holds the foreign key.
			// ReportId is the only FK field that can be reset.
			this.PerformDesetupSyncRelatedEntity(_report, new PropertyChangedEventHandler(OnReportPropertyChanged), "Report", ChartEntity.Relations.ReportEntityUsingReportId, true, signalRelatedEntity, "Chart", resetFKFields, new int[] { (int)ChartFieldIndex.ReportId });
			// The field is cleared even if the base call did nothing, so _report is null
			// afterwards.
			_report = null;
		}

		/// <summary> Sets up the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntity2 relatedEntity)
		{
			// Any earlier report is fully detached, with signal and FK reset, before the new one
			// is stored, so two reports never hold this chart at once.
			DesetupSyncReport(true, true);
			_report = (ReportEntity)relatedEntity;
			// The empty array means no report properties are copied into this entity when they
			// change.
			this.PerformSetupSyncRelatedEntity(_report, new PropertyChangedEventHandler(OnReportPropertyChanged), "Report", ChartEntity.Relations.ReportEntityUsingReportId, true, new string[] { });
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No report property change needs handling, so every case falls through to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
	}
}
