namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ReportEntity</summary>
	public class ReportFields
	{
		/// <summary>Creates a new ReportEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every accessor calls EntityFieldFactory.Create on each read, so repeated reads never
			// share state. Hold one instance when a field must be reused.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ID);}
		}

		/// <summary>Creates a new ReportEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ReportEntity.RecordName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.RecordName);}
		}

		/// <summary>Creates a new ReportEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			// The property is named Type, which inside this class hides System.Type for code
			// written here. Outside the class it is always reached as ReportFields.Type.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.Type);}
		}

		/// <summary>Creates a new ReportEntity.FilterID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FilterID
		{
			// FilterID and FolderID are built from ReportFieldIndex members like every other
			// field. Joining them to other entities requires the other entity's own field class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.FilterID);}
		}

		/// <summary>Creates a new ReportEntity.FolderID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FolderID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.FolderID);}
		}

		/// <summary>Creates a new ReportEntity.ShowDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowDetails
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ShowDetails);}
		}

		/// <summary>Creates a new ReportEntity.ShowHeader field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowHeader
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ShowHeader);}
		}

		/// <summary>Creates a new ReportEntity.ShowGridLines field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ShowGridLines
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ShowGridLines);}
		}

		/// <summary>Creates a new ReportEntity.GrandTotalPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GrandTotalPosition
		{
			// GrandTotalPosition is exposed as a plain field. Which values it may hold is not set
			// by this accessor.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.GrandTotalPosition);}
		}

		/// <summary>Creates a new ReportEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.Description);}
		}

		/// <summary>Creates a new ReportEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ReportEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new ReportEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ReportEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new ReportEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ReportEntity.PlugInName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlugInName
		{
			// PlugInName uses an inner capital I, unlike the PluginEntity and PluginFields
			// classes. The name must match the ReportFieldIndex member exactly.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ReportFieldIndex.PlugInName);}
		}
	}
}
