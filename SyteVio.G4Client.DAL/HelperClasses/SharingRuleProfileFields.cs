///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SharingRuleProfileEntity</summary>
	public class SharingRuleProfileFields
	{
		/// <summary>Creates a new SharingRuleProfileEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Every property in this class resolves through SharingRuleProfileFieldIndex. Using an
			// index from another entity here would point the field at another table's column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.ID);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.SharingRuleID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SharingRuleID
		{
			// SharingRuleID and ProfileID are separate accessors. A filter that needs both must
			// combine two predicates, one per field.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.SharingRuleID);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.ProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.ProfileID);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.IsOwnedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOwnedBy
		{
			// IsOwnedBy is exposed the same way as the key columns. Its type and meaning come from
			// the entity definition, not from this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.IsOwnedBy);}
		}
		/// <summary>Creates a new SharingRuleProfileEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new SharingRuleProfileEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// A new field instance is built on every access. Changes to one instance, such as
			// setting an alias, do not carry over to later reads.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleProfileFieldIndex.RowVersion);}
		}
	}
}
