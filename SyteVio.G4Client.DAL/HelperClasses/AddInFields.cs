namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity AddInEntity
	///</summary>
	public class AddInFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the Name field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.Name);}}
		/// <summary>Creates a new EntityField2 instance for the Version field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Version { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.Version);}}
		/// <summary>Creates a new EntityField2 instance for the Author field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Author { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.Author);}}
		/// <summary>Creates a new EntityField2 instance for the Filename field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Filename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.Filename);}}
		/// <summary>Creates a new EntityField2 instance for the Status field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Status { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.Status);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedDate field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.CreatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedByUserId field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.CreatedByUserId);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedDate field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.ModifiedDate);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedByUserId field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.ModifiedByUserId);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.RowVersion);}}
		/// <summary>Creates a new EntityField2 instance for the IsolateAppDomain field of AddInEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsolateAppDomain { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddInFieldIndex.IsolateAppDomain);}}
	}
}
