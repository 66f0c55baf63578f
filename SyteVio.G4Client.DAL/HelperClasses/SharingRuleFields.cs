///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SharingRuleEntity</summary>
	public class SharingRuleFields
	{
		/// <summary>Creates a new SharingRuleEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// Each read calls the factory again rather than returning a cached object, so two
			// reads of the same property give two separate field instances. The cast raises
			// InvalidCastException if the factory returns a type other than EntityField2.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.ID);}
		}

		/// <summary>Creates a new SharingRuleEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// The property name and the SharingRuleFieldIndex member must stay paired. A mismatch
			// compiles fine but makes queries filter or sort on the wrong column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.Name);}
		}

		/// <summary>Creates a new SharingRuleEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.Description);}
		}

		/// <summary>Creates a new SharingRuleEntity.SharingPermission field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SharingPermission
		{
			// SharingPermission and ChangingOwnership are only exposed as query fields here. What
			// values they accept is decided by the entity and the database, not by this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.SharingPermission);}
		}

		/// <summary>Creates a new SharingRuleEntity.ChangingOwnership field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChangingOwnership
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.ChangingOwnership);}
		}

		/// <summary>Creates a new SharingRuleEntity.ObjectSharingID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ObjectSharingID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.ObjectSharingID);}
		}

		/// <summary>Creates a new SharingRuleEntity.LocationID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationID
		{
			// The audit fields that follow use "UserId" spelling. Other entities in this layer use
			// "UserID", so copy the exact name from each class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.LocationID);}
		}
		/// <summary>Creates a new SharingRuleEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new SharingRuleEntity.CreatedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new SharingRuleEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new SharingRuleEntity.ModifiedByUserId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new SharingRuleEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Like every accessor here, this only builds a field for predicates and sort clauses.
			// It does not read or write any value itself.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SharingRuleFieldIndex.RowVersion);}
		}
	}
}
