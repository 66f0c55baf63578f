namespace SyteVio.G4Client.DAL.HelperClasses
{
	///<summary>
	/// Field Creation Class for entity AddressEntity
	///</summary>
	public class AddressFields
	{
		/// <summary>Creates a new EntityField2 instance for the ID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.ID);}}
		/// <summary>Creates a new EntityField2 instance for the ParentID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.ParentID);}}
		/// <summary>Creates a new EntityField2 instance for the Object_ID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Object_ID);}}
		/// <summary>Creates a new EntityField2 instance for the AddressTypeID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AddressTypeID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.AddressTypeID);}}
		/// <summary>Creates a new EntityField2 instance for the Street field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Street);}}
		/// <summary>Creates a new EntityField2 instance for the City field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.City);}}
		/// <summary>Creates a new EntityField2 instance for the StateProvID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StateProvID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.StateProvID);}}
		/// <summary>Creates a new EntityField2 instance for the CountryID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.CountryID);}}
		/// <summary>Creates a new EntityField2 instance for the PostalCode field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.PostalCode);}}
		/// <summary>Creates a new EntityField2 instance for the SameAsAddressID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SameAsAddressID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.SameAsAddressID);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedDate field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.CreatedDate);}}
		/// <summary>Creates a new EntityField2 instance for the CreatedByUserID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.CreatedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedDate field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.ModifiedDate);}}
		/// <summary>Creates a new EntityField2 instance for the ModifiedByUserID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.ModifiedByUserID);}}
		/// <summary>Creates a new EntityField2 instance for the RowVersion field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.RowVersion);}}
		/// <summary>Creates a new EntityField2 instance for the Field_ID field of AddressEntity</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Field_ID { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(AddressFieldIndex.Field_ID);}}
	}
}
