namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ContactCategory</summary>
	public class ContactCategoryFields
	{
		/// <summary>Creates a new ContactCategory.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each read creates a new field from ContactCategoryFieldIndex, the same way as in the
			// other helper classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ContactCategory.ContactID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactID
		{
			// ContactID and CategoryID form the link between a contact and a category. Filter on
			// ContactID to list one contact's categories.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.ContactID);}
		}
		
		/// <summary>Creates a new ContactCategory.CategoryID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategoryID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.CategoryID);}
		}
		
		/// <summary>Creates a new ContactCategory.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ContactCategory.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new ContactCategory.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ContactCategory.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new ContactCategory.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// RowVersion is offered here as on every entity in these helpers, and it is built
			// through the factory like the other fields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactCategoryFieldIndex.RowVersion);}
		}
	}
}
