///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SignupOptionValueEntity</summary>
	public class SignupOptionValueFields
	{
		/// <summary>Creates a new SignupOptionValueEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each accessor maps a SignupOptionValueFieldIndex member to a new EntityField2 for
			// building queries.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.ID);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.SignupOptionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignupOptionID
		{
			// SignupOptionID is the column that links a value row to its signup option. Filtering
			// on it selects the values of one option.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.SignupOptionID);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.FieldID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FieldID
		{
			// Together with SignupOptionID, FieldID identifies which form field a value belongs
			// to. Queries that need a single value filter on both.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.FieldID);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.Value field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.Value);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new SignupOptionValueEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// A new instance is returned per access, like the other accessors in this file.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SignupOptionValueFieldIndex.RowVersion);}
		}
	}
}
