namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Dashboard</summary>
	public class DashboardFields
	{
		/// <summary>Creates a new Dashboard.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each Dashboard getter builds a new EntityField2 from DashboardFieldIndex on every
			// access. The cast throws if the factory returns a different field type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.ID);}
		}
		
		/// <summary>Creates a new Dashboard.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.Title);}
		}
		
		/// <summary>Creates a new Dashboard.FolderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.FolderId);}
		}
		
		/// <summary>Creates a new Dashboard.Columns field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Columns
		{
			// Columns and Rows are plain fields of Dashboard. Field objects built for them carry
			// no check that DashboardChart positions fall inside them.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.Columns);}
		}
		
		/// <summary>Creates a new Dashboard.Rows field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rows
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.Rows);}
		}
		
		/// <summary>Creates a new Dashboard.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.Description);}
		}
		
		/// <summary>Creates a new Dashboard.TitleColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TitleColor
		{
			// TitleColor, TitleSize and TextColor are ordinary columns here. These helpers build
			// fields for them without any check on the values.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.TitleColor);}
		}
		
		/// <summary>Creates a new Dashboard.TitleSize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TitleSize
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.TitleSize);}
		}
		
		/// <summary>Creates a new Dashboard.TextColor field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TextColor
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.TextColor);}
		}
		
		/// <summary>Creates a new Dashboard.DisplayHeader field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisplayHeader
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.DisplayHeader);}
		}
		
		/// <summary>Creates a new Dashboard.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new Dashboard.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			// Dashboard uses the Id suffix (CreatedByUserId) like ComponentParameterFields, unlike
			// Contact, which uses CreatedByUserID.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new Dashboard.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new Dashboard.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new Dashboard.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.DashboardFieldIndex.RowVersion);}
		}
	}
}
