///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class for the creation of new entity objects of type FormButtonEntity
	/// </summary>
	[System.Serializable]
	public  class FormButtonEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormButtonEntityFactory():base("FormButtonEntity", EntityType.FormButtonEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FormButtonEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FormButtonEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type FormObjectTabEntity
	/// </summary>
	[System.Serializable]
	public  class FormObjectTabEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormObjectTabEntityFactory():base("FormObjectTabEntity", EntityType.FormObjectTabEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type FormTabFieldEntity
	/// </summary>
	[System.Serializable]
	public  class FormTabFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FormTabFieldEntityFactory():base("FormTabFieldEntity", EntityType.FormTabFieldEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FormTabFieldEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FormTabFieldEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type FunctionEntity
	/// </summary>
	[System.Serializable]
	public  class FunctionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FunctionEntityFactory():base("FunctionEntity", EntityType.FunctionEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FunctionEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FunctionEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type FunctionObjectEntity
	/// </summary>
	[System.Serializable]
	public  class FunctionObjectEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FunctionObjectEntityFactory():base("FunctionObjectEntity", EntityType.FunctionObjectEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FunctionObjectEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FunctionObjectEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type FunctionParameterEntity
	/// </summary>
	[System.Serializable]
	public  class FunctionParameterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public FunctionParameterEntityFactory():base("FunctionParameterEntity", EntityType.FunctionParameterEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FunctionParameterEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.FunctionParameterEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type HomePageEntity
	/// </summary>
	[System.Serializable]
	public  class HomePageEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public HomePageEntityFactory():base("HomePageEntity", EntityType.HomePageEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.HomePageEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.HomePageEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type HomePageComponentEntity
	/// </summary>
	[System.Serializable]
	public  class HomePageComponentEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public HomePageComponentEntityFactory():base("HomePageComponentEntity", EntityType.HomePageComponentEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type HomePageComponentValueEntity
	/// </summary>
	[System.Serializable]
	public  class HomePageComponentValueEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public HomePageComponentValueEntityFactory():base("HomePageComponentValueEntity", EntityType.HomePageComponentValueEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.HomePageComponentValueEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.HomePageComponentValueEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ImportFieldEntity
	/// </summary>
	[System.Serializable]
	public  class ImportFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ImportFieldEntityFactory():base("ImportFieldEntity", EntityType.ImportFieldEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportFieldEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportFieldEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ImportFilterEntity
	/// </summary>
	[System.Serializable]
	public  class ImportFilterEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ImportFilterEntityFactory():base("ImportFilterEntity", EntityType.ImportFilterEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportFilterEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportFilterEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ImportMapEntity
	/// </summary>
	[System.Serializable]
	public  class ImportMapEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ImportMapEntityFactory():base("ImportMapEntity", EntityType.ImportMapEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportMapEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportMapEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ImportTranslationEntity
	/// </summary>
	[System.Serializable]
	public  class ImportTranslationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ImportTranslationEntityFactory():base("ImportTranslationEntity", EntityType.ImportTranslationEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportTranslationEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ImportTranslationEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type LocationEntity
	/// </summary>
	[System.Serializable]
	public  class LocationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public LocationEntityFactory():base("LocationEntity", EntityType.LocationEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.LocationEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.LocationEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type MenuEntity
	/// </summary>
	[System.Serializable]
	public  class MenuEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MenuEntityFactory():base("MenuEntity", EntityType.MenuEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.MenuEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.MenuEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type MenuActionEntity
	/// </summary>
	[System.Serializable]
	public  class MenuActionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MenuActionEntityFactory():base("MenuActionEntity", EntityType.MenuActionEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.MenuActionEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.MenuActionEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type MultiLookupEntity
	/// </summary>
	[System.Serializable]
	public  class MultiLookupEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public MultiLookupEntityFactory():base("MultiLookupEntity", EntityType.MultiLookupEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.MultiLookupEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.MultiLookupEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ObjectEntity
	/// </summary>
	[System.Serializable]
	public  class ObjectEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ObjectEntityFactory():base("ObjectEntity", EntityType.ObjectEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ObjectEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ObjectEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ObjectSharingEntity
	/// </summary>
	[System.Serializable]
	public  class ObjectSharingEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ObjectSharingEntityFactory():base("ObjectSharingEntity", EntityType.ObjectSharingEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ObjectSharingEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ObjectSharingEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type OfflineDBEntity
	/// </summary>
	[System.Serializable]
	public  class OfflineDBEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public OfflineDBEntityFactory():base("OfflineDBEntity", EntityType.OfflineDBEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OfflineDBEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OfflineDBEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type OpenTabEntity
	/// </summary>
	[System.Serializable]
	public  class OpenTabEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public OpenTabEntityFactory():base("OpenTabEntity", EntityType.OpenTabEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OpenTabEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OpenTabEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type OpportunityEntity
	/// </summary>
	[System.Serializable]
	public  class OpportunityEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public OpportunityEntityFactory():base("OpportunityEntity", EntityType.OpportunityEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OpportunityEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OpportunityEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type OrganizationEntity
	/// </summary>
	[System.Serializable]
	public  class OrganizationEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public OrganizationEntityFactory():base("OrganizationEntity", EntityType.OrganizationEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OrganizationEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.OrganizationEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type PasswordHistoryEntity
	/// </summary>
	[System.Serializable]
	public  class PasswordHistoryEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PasswordHistoryEntityFactory():base("PasswordHistoryEntity", EntityType.PasswordHistoryEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PasswordHistoryEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PasswordHistoryEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type PermissionEntity
	/// </summary>
	[System.Serializable]
	public  class PermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PermissionEntityFactory():base("PermissionEntity", EntityType.PermissionEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PermissionEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PermissionEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type PermissionTypeEntity
	/// </summary>
	[System.Serializable]
	public  class PermissionTypeEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PermissionTypeEntityFactory():base("PermissionTypeEntity", EntityType.PermissionTypeEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PermissionTypeEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PermissionTypeEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type PlannerEmailEntity
	/// </summary>
	[System.Serializable]
	public  class PlannerEmailEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PlannerEmailEntityFactory():base("PlannerEmailEntity", EntityType.PlannerEmailEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PlannerEmailEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PlannerEmailEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type PlannerObjectEntity
	/// </summary>
	[System.Serializable]
	public  class PlannerObjectEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PlannerObjectEntityFactory():base("PlannerObjectEntity", EntityType.PlannerObjectEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PlannerObjectEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PlannerObjectEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type PlannerReminderEntity
	/// </summary>
	[System.Serializable]
	public  class PlannerReminderEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public PlannerReminderEntityFactory():base("PlannerReminderEntity", EntityType.PlannerReminderEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PlannerReminderEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.PlannerReminderEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ProfileEntity
	/// </summary>
	[System.Serializable]
	public  class ProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileEntityFactory():base("ProfileEntity", EntityType.ProfileEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ProfileAccessDateEntity
	/// </summary>
	[System.Serializable]
	public  class ProfileAccessDateEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileAccessDateEntityFactory():base("ProfileAccessDateEntity", EntityType.ProfileAccessDateEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileAccessDateEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileAccessDateEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ProfileAccessIPEntity
	/// </summary>
	[System.Serializable]
	public  class ProfileAccessIPEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileAccessIPEntityFactory():base("ProfileAccessIPEntity", EntityType.ProfileAccessIPEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileAccessIPEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileAccessIPEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ProfileAccessTimeEntity
	/// </summary>
	[System.Serializable]
	public  class ProfileAccessTimeEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileAccessTimeEntityFactory():base("ProfileAccessTimeEntity", EntityType.ProfileAccessTimeEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileAccessTimeEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileAccessTimeEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ProfileFormEntity
	/// </summary>
	[System.Serializable]
	public  class ProfileFormEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfileFormEntityFactory():base("ProfileFormEntity", EntityType.ProfileFormEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileFormEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfileFormEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type ProfilePermissionEntity
	/// </summary>
	[System.Serializable]
	public  class ProfilePermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ProfilePermissionEntityFactory():base("ProfilePermissionEntity", EntityType.ProfilePermissionEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfilePermissionEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.ProfilePermissionEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type RecurrenceEntity
	/// </summary>
	[System.Serializable]
	public  class RecurrenceEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public RecurrenceEntityFactory():base("RecurrenceEntity", EntityType.RecurrenceEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.RecurrenceEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.RecurrenceEntity(fields)); }
	}

	/// <summary>
	/// Factory class for the creation of new entity objects of type RecycleBinEntity
	/// </summary>
	[System.Serializable]
	public  class RecycleBinEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public RecycleBinEntityFactory():base("RecycleBinEntity", EntityType.RecycleBinEntity) { }
		
		/// <summary>Creates a new, empty entity</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create() { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.RecycleBinEntity()); }
		
		/// <summary>Creates a new entity using the datacontainer specified</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) { return (SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)(new SyteVio.G4Client.DAL.EntityClasses.RecycleBinEntity(fields)); }
	}

}
