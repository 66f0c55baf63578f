namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DashboardChart</summary>
	public class DashboardChartFields
	{
		/// <summary>Creates a new DashboardChart.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each DashboardChart getter creates a new field from DashboardChartFieldIndex on
			// every read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.ID);}
		}
		
		/// <summary>Creates a new DashboardChart.ChartId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChartId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.ChartId);}
		}
		
		/// <summary>Creates a new DashboardChart.DashboardId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DashboardId
		{
			// DashboardId links a chart entry to a Dashboard. Filters join it with
			// DashboardFields.ID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.DashboardId);}
		}
		
		/// <summary>Creates a new DashboardChart.ColumnNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnNumber
		{
			// ColumnNumber and RowNumber place a chart on a dashboard's grid. These helpers only
			// build field objects and do no bounds checking against the dashboard's sizes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.ColumnNumber);}
		}
		
		/// <summary>Creates a new DashboardChart.RowNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.RowNumber);}
		}
		
		/// <summary>Creates a new DashboardChart.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new DashboardChart.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new DashboardChart.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new DashboardChart.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new DashboardChart.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is exposed the same way as on the other entities, through the factory and
			// a cast to EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardChartFieldIndex.RowVersion);}
		}
	}
}
