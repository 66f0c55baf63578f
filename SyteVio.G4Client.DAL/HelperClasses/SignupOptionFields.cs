///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SignupOptionEntity</summary>
	public class SignupOptionFields
	{
		/// <summary>Creates a new SignupOptionEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// All accessors in SignupOptionFields resolve through SignupOptionFieldIndex. Renaming
			// a member there without changing the matching property here breaks the build.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.ID);}
		}

		/// <summary>Creates a new SignupOptionEntity.RecordName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.RecordName);}
		}

		/// <summary>Creates a new SignupOptionEntity.LocationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId
		{
			// This entity spells it LocationId, while SharingRule spells it LocationID. Property
			// names follow each entity exactly and are not normalized across classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.LocationId);}
		}

		/// <summary>Creates a new SignupOptionEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new SignupOptionEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// This entity uses the "UserID" casing for its audit columns, unlike SharingRule and
			// SignupOptionValue, which use "UserId".
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new SignupOptionEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new SignupOptionEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new SignupOptionEntity.ContactMemberProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactMemberProfileID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.ContactMemberProfileID);}
		}

		/// <summary>Creates a new SignupOptionEntity.LeadMemberProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeadMemberProfileID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.LeadMemberProfileID);}
		}

		/// <summary>Creates a new SignupOptionEntity.FormID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FormID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.FormID);}
		}

		/// <summary>Creates a new SignupOptionEntity.PrimaryTableNames field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrimaryTableNames
		{
			// PrimaryTableNames and TableNameForNewUser are plain column fields. Any structure
			// within their stored text is not interpreted here.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.PrimaryTableNames);}
		}

		/// <summary>Creates a new SignupOptionEntity.TableNameForNewUser field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TableNameForNewUser
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.TableNameForNewUser);}
		}

		/// <summary>Creates a new SignupOptionEntity.IsMerge field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsMerge
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.IsMerge);}
		}

		/// <summary>Creates a new SignupOptionEntity.DuplicateFilter field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DuplicateFilter
		{
			// DuplicateFilter and IsMerge are only query handles. How they affect signup handling
			// is left to code that reads the entity values.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.DuplicateFilter);}
		}

		/// <summary>Creates a new SignupOptionEntity.ReturnURL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnURL
		{
			// ReturnURL and ErrorURL are stored columns. This accessor does no URL validation or
			// formatting.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.ReturnURL);}
		}

		/// <summary>Creates a new SignupOptionEntity.ErrorURL field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErrorURL
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.ErrorURL);}
		}

		/// <summary>Creates a new SignupOptionEntity.Title field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.Title);}
		}

		/// <summary>Creates a new SignupOptionEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.Description);}
		}

		/// <summary>Creates a new SignupOptionEntity.SubmitText field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SubmitText
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.SubmitText);}
		}

		/// <summary>Creates a new SignupOptionEntity.IsSystem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsSystem
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.IsSystem);}
		}

		/// <summary>Creates a new SignupOptionEntity.Object_ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Object_ID
		{
			// Object_ID keeps its underscore because it must match the SignupOptionFieldIndex
			// member exactly.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionFieldIndex.Object_ID);}
		}
	}
}
