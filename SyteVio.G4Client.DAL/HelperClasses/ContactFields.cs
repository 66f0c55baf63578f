namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity Contact</summary>
	public class ContactFields
	{
		/// <summary>Creates a new Contact.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Contact has the longest list of fields. Each getter maps one-to-one to a
			// ContactFieldIndex member of the same name, so adding a column needs both the enum
			// member and a getter here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.ID);}
		}
		
		/// <summary>Creates a new Contact.RecordName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.RecordName);}
		}
		
		/// <summary>Creates a new Contact.LocationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.LocationId);}
		}
		
		/// <summary>Creates a new Contact.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new Contact.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new Contact.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new Contact.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new Contact.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new Contact.AccountId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
		{
			// AccountId, LocationId and LeadId are the columns that hold other records' ids. They
			// are the fields to use when filtering contacts by a related record.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.AccountId);}
		}
		
		/// <summary>Creates a new Contact.Salutation field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Salutation
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Salutation);}
		}
		
		/// <summary>Creates a new Contact.FirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.FirstName);}
		}
		
		/// <summary>Creates a new Contact.MiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.MiddleName);}
		}
		
		/// <summary>Creates a new Contact.LastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.LastName);}
		}
		
		/// <summary>Creates a new Contact.FullName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullName
		{
			// FullName is a column of its own, separate from FirstName, MiddleName and LastName.
			// Filtering on it matches only what is stored in that column, not a join of the parts.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.FullName);}
		}
		
		/// <summary>Creates a new Contact.Gender field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Gender
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Gender);}
		}
		
		/// <summary>Creates a new Contact.JobTitle field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTitle
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.JobTitle);}
		}
		
		/// <summary>Creates a new Contact.Company field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Company
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Company);}
		}
		
		/// <summary>Creates a new Contact.Department field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Department);}
		}
		
		/// <summary>Creates a new Contact.Division field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Division
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Division);}
		}
		
		/// <summary>Creates a new Contact.HomePhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HomePhone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.HomePhone);}
		}
		
		/// <summary>Creates a new Contact.WorkPhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkPhone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.WorkPhone);}
		}
		
		/// <summary>Creates a new Contact.MobilePhone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilePhone
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.MobilePhone);}
		}
		
		/// <summary>Creates a new Contact.FaxNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaxNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.FaxNumber);}
		}
		
		/// <summary>Creates a new Contact.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Email);}
		}
		
		/// <summary>Creates a new Contact.Website field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Website
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Website);}
		}
		
		/// <summary>Creates a new Contact.Birthdate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Birthdate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Birthdate);}
		}
		
		/// <summary>Creates a new Contact.Picture field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Picture
		{
			// Picture gets a field object like any other column. Whether it can be used in a
			// comparison depends on the column's database type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Picture);}
		}
		
		/// <summary>Creates a new Contact.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.Description);}
		}
		
		/// <summary>Creates a new Contact.LeadId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeadId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.LeadId);}
		}
		
		/// <summary>Creates a new Contact.HomePhone_NoSpace field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HomePhone_NoSpace
		{
			// HomePhone_NoSpace keeps the underscore in both the property name and the
			// ContactFieldIndex member. Renaming one without the other breaks the build.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.ContactFieldIndex.HomePhone_NoSpace);}
		}
	}
}
