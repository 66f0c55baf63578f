///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated based on the template: LLBLGen 2.6 Adapter
// Code is generated at: 5/13/2011 5:52:26 PM
// Code was generated for: Typed Views
//////////////////////////////////////////////////////////////

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces

// __LLBLGENPRO_USER_CODE_REGION_END
namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity UserPermissionEntity</summary>
	public class UserPermissionFields
	{
		/// <summary>Creates a new UserPermissionEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Every getter builds a new EntityField2 from the factory, so changes to one handle
			// never leak into another query.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.ID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.UserID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.LocationID field instance</summary>
		public static EntityField2 LocationID
		{
			// LocationID and RegionID are separate fields on the same record. A filter on one does
			// not constrain the other.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.LocationID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.RegionID field instance</summary>
		public static EntityField2 RegionID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.RegionID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.PermissionID field instance</summary>
		public static EntityField2 PermissionID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.PermissionID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.AllowBitMask field instance</summary>
		public static EntityField2 AllowBitMask
		{
			// AllowBitMask and DenyBitMask are separate fields. A predicate on one leaves the
			// other unconstrained, so a query that should weigh both must reference both handles.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.AllowBitMask);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.DenyBitMask field instance</summary>
		public static EntityField2 DenyBitMask
		{
			// The cast to EntityField2 relies on the factory returning the adapter field type for
			// each UserPermissionFieldIndex value. Any other type would throw InvalidCastException
			// here.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.DenyBitMask);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new UserPermissionEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion can be used in a predicate to compare against a value read earlier.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserPermissionFieldIndex.RowVersion);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomUserPermissionEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
