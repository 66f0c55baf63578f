using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ChartEntity</summary>
	public class ChartFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// Every property asks the factory for a new field from ChartFieldIndex, so the enum
			// must have a member for each property here or the file will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Title field.</summary>
		public static EntityField2 Title
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Title);}
		}

		/// <summary>Creates a new EntityField2 object which represents the SummaryFieldId field.</summary>
		public static EntityField2 SummaryFieldId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SummaryFieldId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the SummaryType field.</summary>
		public static EntityField2 SummaryType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SummaryType);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Type field.</summary>
		public static EntityField2 Type
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Type);}
		}

		/// <summary>Creates a new EntityField2 object which represents the GroupChartByField field.</summary>
		public static EntityField2 GroupChartByField
		{
			// The field is exposed only as a column descriptor; the class checks no link between
			// the grouping and sub-grouping columns.
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.GroupChartByField);}
		}

		/// <summary>Creates a new EntityField2 object which represents the SubGroupChartByField field.</summary>
		public static EntityField2 SubGroupChartByField
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SubGroupChartByField);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Header field.</summary>
		public static EntityField2 Header
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Header);}
		}

		/// <summary>Creates a new EntityField2 object which represents the Footer field.</summary>
		public static EntityField2 Footer
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.Footer);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ReportId field.</summary>
		public static EntityField2 ReportId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ReportId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ChartType field.</summary>
		public static EntityField2 ChartType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ChartType);}
		}

		/// <summary>Creates a new EntityField2 object which represents the SortBy field.</summary>
		public static EntityField2 SortBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.SortBy);}
		}

		/// <summary>Creates a new EntityField2 object which represents the LegendPosition field.</summary>
		public static EntityField2 LegendPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.LegendPosition);}
		}

		/// <summary>Creates a new EntityField2 object which represents the MaxDisplayValues field.</summary>
		public static EntityField2 MaxDisplayValues
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MaxDisplayValues);}
		}

		/// <summary>Creates a new EntityField2 object which represents the OtherGroupThreshold field.</summary>
		public static EntityField2 OtherGroupThreshold
		{
			// Only a descriptor is returned; no threshold or range rule is applied in this class.
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.OtherGroupThreshold);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ShowBreakpointValues field.</summary>
		public static EntityField2 ShowBreakpointValues
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ShowBreakpointValues);}
		}

		/// <summary>Creates a new EntityField2 object which represents the LowPoint field.</summary>
		public static EntityField2 LowPoint
		{
			// This class does not keep LowPoint below HighPoint; any such rule has to be enforced
			// where the values are written.
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.LowPoint);}
		}

		/// <summary>Creates a new EntityField2 object which represents the HighPoint field.</summary>
		public static EntityField2 HighPoint
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.HighPoint);}
		}

		/// <summary>Creates a new EntityField2 object which represents the LowColor field.</summary>
		public static EntityField2 LowColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.LowColor);}
		}

		/// <summary>Creates a new EntityField2 object which represents the MidColor field.</summary>
		public static EntityField2 MidColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MidColor);}
		}

		/// <summary>Creates a new EntityField2 object which represents the HighColor field.</summary>
		public static EntityField2 HighColor
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.HighColor);}
		}

		/// <summary>Creates a new EntityField2 object which represents the MinimumValue field.</summary>
		public static EntityField2 MinimumValue
		{
			// Like LowPoint and HighPoint, no ordering between the minimum and maximum is checked
			// here.
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MinimumValue);}
		}

		/// <summary>Creates a new EntityField2 object which represents the MaximumValue field.</summary>
		public static EntityField2 MaximumValue
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.MaximumValue);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedByUserId field.</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedDate field.</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedByUserId field.</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new EntityField2 object which represents the IsChart3d field.</summary>
		public static EntityField2 IsChart3d
		{
			// IsChart3d comes after RowVersion, so property order in this class is not a guide to
			// column order or index values.
			get { return (EntityField2)EntityFieldFactory.Create(ChartFieldIndex.IsChart3d);}
		}
	}
}
