///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SMTPAccountEntity</summary>
	public class SMTPAccountFields
	{
		/// <summary>Creates a new SMTPAccountEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every SMTPAccountFields property resolves through SMTPAccountFieldIndex. The
			// property and enum member names must stay identical.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.ID);}
		}

		/// <summary>Creates a new SMTPAccountEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.Name);}
		}

		/// <summary>Creates a new SMTPAccountEntity.SMTPServer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SMTPServer
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.SMTPServer);}
		}

		/// <summary>Creates a new SMTPAccountEntity.SMTPPort field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SMTPPort
		{
			// SMTPPort here corresponds to PortNumber in SmtpServerFields. The two entities name
			// their similar columns differently, so these fields are not interchangeable.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.SMTPPort);}
		}

		/// <summary>Creates a new SMTPAccountEntity.LoginUsername field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoginUsername
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.LoginUsername);}
		}

		/// <summary>Creates a new SMTPAccountEntity.LoginPassword field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LoginPassword
		{
			// Filtering or sorting on this field compares the stored column value as-is. This
			// class applies no transformation to it.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.LoginPassword);}
		}

		/// <summary>Creates a new SMTPAccountEntity.FromAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromAddress
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.FromAddress);}
		}

		/// <summary>Creates a new SMTPAccountEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new SMTPAccountEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new SMTPAccountEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new SMTPAccountEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new SMTPAccountEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.RowVersion);}
		}
		/// <summary>Creates a new SMTPAccountEntity.EnableSSL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnableSSL
		{
			// EnableSSL, UseSPA and SMTPUserID come after RowVersion. Property order here has no
			// effect on queries, because each field is located by its index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.EnableSSL);}
		}

		/// <summary>Creates a new SMTPAccountEntity.UseSPA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseSPA
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.UseSPA);}
		}

		/// <summary>Creates a new SMTPAccountEntity.SMTPUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SMTPUserID
		{
			// SMTPUserID is a separate column from CreatedByUserId and ModifiedByUserId. Do not
			// substitute one for another in filters.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SMTPAccountFieldIndex.SMTPUserID);}
		}
	}
}
