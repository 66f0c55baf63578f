/*
 * Gives one static getter per column of the permission entity. Each getter passes one
 * PermissionFieldIndex member to EntityFieldFactory.Create and casts the result to the LLBLGen Pro
 * EntityField2 type. The class stores nothing, so every read of a property goes back to the
 * factory. The fields it returns are used to name permission columns when building LLBLGen Pro
 * filters, sort clauses or projections.
 */
namespace SyteVio.G4Platform.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PermissionEntity</summary>
	public class PermissionFields
	{
		/// <summary>Creates a new PermissionEntity.ID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
		{
			// The explicit cast succeeds only if the factory returns an EntityField2 for this
			// index. Any other object makes it throw InvalidCastException at run time. The same
			// holds for every getter in this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.ID);}
		}

		/// <summary>Creates a new PermissionEntity.ClientID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ClientID
		{
			// The PermissionFieldIndex member passed to the factory decides which column comes
			// back, not the property name. Renaming a column means keeping the property and the
			// enum member in step.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.ClientID);}
		}

		/// <summary>Creates a new PermissionEntity.PermissionTypeID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PermissionTypeID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.PermissionTypeID);}
		}

		/// <summary>Creates a new PermissionEntity.ServiceID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceID
		{
			// Reading this property twice calls the factory twice. Keep the returned object in a
			// local variable when the same field is needed in several parts of one query.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.ServiceID);}
		}

		/// <summary>Creates a new PermissionEntity.CodeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CodeName
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.CodeName);}
		}

		/// <summary>Creates a new PermissionEntity.Description field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.Description);}
		}

		/// <summary>Creates a new PermissionEntity.CreatedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new PermissionEntity.CreatedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
		{
			// The casing matters here. The permission, profile and profile-permission indexes
			// spell this member CreatedByUserID. The plugin field class spells it CreatedByUserId,
			// and C# treats the two as different identifiers.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.CreatedByUserID);}
		}

		/// <summary>Creates a new PermissionEntity.ModifiedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new PermissionEntity.ModifiedByUserID field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.ModifiedByUserID);}
		}

		/// <summary>Creates a new PermissionEntity.RowVersion field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.RowVersion);}
		}

		/// <summary>Creates a new PermissionEntity.ApplyToOwnerOrAdmin field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplyToOwnerOrAdmin
		{
			// A new column added to this class needs a PermissionFieldIndex member of the same
			// name and a getter written exactly like this one. Without both, the column cannot be
			// referenced through this class.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Platform.DAL.PermissionFieldIndex.ApplyToOwnerOrAdmin);}
		}
	}
}
