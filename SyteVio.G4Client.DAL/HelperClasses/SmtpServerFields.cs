///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SmtpServerEntity</summary>
	public class SmtpServerFields
	{
		/// <summary>Creates a new SmtpServerEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// All SmtpServerFields accessors resolve through SmtpServerFieldIndex. This class is
			// distinct from SMTPAccountFields even though some column names are shared.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.ID);}
		}

		/// <summary>Creates a new SmtpServerEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.Name);}
		}

		/// <summary>Creates a new SmtpServerEntity.SMTPServer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SMTPServer
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.SMTPServer);}
		}

		/// <summary>Creates a new SmtpServerEntity.PortNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortNumber
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.PortNumber);}
		}

		/// <summary>Creates a new SmtpServerEntity.EnableSSL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EnableSSL
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.EnableSSL);}
		}

		/// <summary>Creates a new SmtpServerEntity.UseSPA field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UseSPA
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.UseSPA);}
		}

		/// <summary>Creates a new SmtpServerEntity.Type field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
		{
			// Type, Message and Link are only exposed as query fields. What values they may hold
			// is not defined in this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.Type);}
		}

		/// <summary>Creates a new SmtpServerEntity.Message field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Message
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.Message);}
		}

		/// <summary>Creates a new SmtpServerEntity.Link field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Link
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.Link);}
		}

		/// <summary>Creates a new SmtpServerEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new SmtpServerEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// This entity uses "UserID" casing for its audit columns, the same as SignupOption.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new SmtpServerEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new SmtpServerEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new SmtpServerEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Each access creates a fresh instance, as with every other accessor in this file.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SmtpServerFieldIndex.RowVersion);}
		}
	}
}
