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
	/// <summary>Field Creation Class for entity UserProfileEntity</summary>
	public class UserProfileFields
	{
		/// <summary>Creates a new UserProfileEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field instance is created per property read, so aliases or aggregates set on
			// it apply only to that instance.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.ID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.UserID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.ProfileID field instance</summary>
		public static EntityField2 ProfileID
		{
			// The ProfileID handle is built from UserProfileFieldIndex. It is not the same field
			// as ViewProfileFields.ProfileID, even though the names match.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.ProfileID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.LocationID field instance</summary>
		public static EntityField2 LocationID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.LocationID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.RegionID field instance</summary>
		public static EntityField2 RegionID
		{
			// This record holds both LocationID and RegionID, and each property maps to its own
			// index. Filtering on RegionID alone does not narrow by location.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.RegionID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.InheritBySubRegions field instance</summary>
		public static EntityField2 InheritBySubRegions
		{
			// InheritBySubRegions is returned as a plain field handle. Any walk over sub-regions
			// has to be built separately.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.InheritBySubRegions);}
		}
		
		/// <summary>Creates a new UserProfileEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new UserProfileEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new UserProfileEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new UserProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// The RowVersion handle is built like every other field, from its
			// UserProfileFieldIndex value.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserProfileFieldIndex.RowVersion);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomUserProfileEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
