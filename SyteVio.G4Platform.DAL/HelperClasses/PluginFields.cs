namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PluginEntity</summary>
	public class PluginFields
	{
		/// <summary>Creates a new PluginEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Like every accessor in this class, this one asks the factory for a fresh field on
			// each read. Cache the result when the same field instance has to appear in more than
			// one part of a query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.ID);}
		}

		/// <summary>Creates a new PluginEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.Name);}
		}

		/// <summary>Creates a new PluginEntity.DeploymentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeploymentId
		{
			// This class spells the suffix as "Id" (DeploymentId, CreatedByUserId,
			// ModifiedByUserId), while the other entities use "ID". Callers must use the exact
			// casing, because C# member names are case-sensitive.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.DeploymentId);}
		}

		/// <summary>Creates a new PluginEntity.LatestVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LatestVersion
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.LatestVersion);}
		}

		/// <summary>Creates a new PluginEntity.Author field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Author
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.Author);}
		}

		/// <summary>Creates a new PluginEntity.Filename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filename
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.Filename);}
		}

		/// <summary>Creates a new PluginEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new PluginEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			// The name must match the PluginFieldIndex member exactly. CreatedByUserID would not
			// compile against this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new PluginEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new PluginEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new PluginEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// The cast assumes the factory yields an EntityField2 for PluginFieldIndex.RowVersion.
			// Any other field type fails here at run time rather than at compile time.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PluginFieldIndex.RowVersion);}
		}
	}
}
