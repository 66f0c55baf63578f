/*
 * Gives one static getter per column of the profile entity. Each getter passes a ProfileFieldIndex
 * member to EntityFieldFactory.Create and casts the result to EntityField2. The class holds no
 * fields or caches, so every property read is a separate factory call. ProfileFormFields and
 * ProfilePermissionFields have names that start the same way, but they pass their own index enums.
 * A field taken from one of those classes names a column of a different entity.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProfileEntity</summary>
	public class ProfileFields
	{
		/// <summary>Creates a new ProfileEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The cast throws InvalidCastException if the factory returns anything other than an
			// EntityField2. That exception comes from the language, not from a check in this
			// class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.ID);}
		}

		/// <summary>Creates a new ProfileEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ProfileEntity.Name field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
		{
			// The ProfileFieldIndex member, not the property name, decides the column. A property
			// whose name matches one in another field class does not make the two fields
			// interchangeable in a query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.Name);}
		}

		/// <summary>Creates a new ProfileEntity.ParentProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentProfileID
		{
			// This getter and ID return fields of the same entity. Either one can appear in a
			// predicate alongside fields from this class without joining another entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.ParentProfileID);}
		}

		/// <summary>Creates a new ProfileEntity.ProfileTypeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileTypeID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.ProfileTypeID);}
		}

		/// <summary>Creates a new ProfileEntity.InheritPermissions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InheritPermissions
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.InheritPermissions);}
		}

		/// <summary>Creates a new ProfileEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ProfileEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// Like the other getters, this one depends on the factory knowing the
			// ProfileFieldIndex value. An enum member with no entry in the factory fails there,
			// when the property is read.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new ProfileEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ProfileEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new ProfileEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Each read hands out whatever the factory returns for this index, so the class gives
			// callers no shared copy. Callers that need one object across several clauses should
			// keep it themselves.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new ProfileEntity.OwnerRegionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerRegionID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.OwnerRegionID);}
		}

		/// <summary>Creates a new ProfileEntity.OwnerLocationID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerLocationID
		{
			// A column added to the profile entity needs a matching ProfileFieldIndex member and a
			// getter written in this same way. Until both exist, the column cannot be referenced
			// through this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfileFieldIndex.OwnerLocationID);}
		}
	}
}
