/*
 * Gives one static getter per column of the profile-permission entity. Each getter passes a
 * ProfilePermissionFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. No state is kept, so each property read is a fresh factory call. The fields let
 * query code name these columns without spelling out the factory call and index.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProfilePermissionEntity</summary>
	public class ProfilePermissionFields
	{
		/// <summary>Creates a new ProfilePermissionEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The cast throws InvalidCastException at run time if the factory returns anything
			// other than an EntityField2. Every getter here behaves the same way.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.ID);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.ClientID);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.ProfileID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProfileID
		{
			// Both this class and ProfileFormFields expose a property with this name, but each
			// passes its own index enum. The returned fields name columns of two different
			// entities.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.ProfileID);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.PermissionID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PermissionID
		{
			// PermissionFields and this class both name a permission key, through
			// PermissionFields.ID and this property. They still come from separate enums and
			// separate field classes.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.PermissionID);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.BitMask field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BitMask
		{
			// The column comes from the ProfilePermissionFieldIndex member alone. Keep the
			// property name and the enum member in step when either one is renamed.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.BitMask);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new ProfilePermissionEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			// Reading the property twice means two factory calls. A query that uses this field in
			// several clauses can keep the first result in a local variable.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.ProfilePermissionFieldIndex.RowVersion);}
		}
	}
}
