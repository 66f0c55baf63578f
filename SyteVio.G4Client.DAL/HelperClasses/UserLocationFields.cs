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
	/// <summary>Field Creation Class for entity UserLocationEntity</summary>
	public class UserLocationFields
	{
		/// <summary>Creates a new UserLocationEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read calls EntityFieldFactory.Create, so every access returns a new
			// EntityField2 instance. Aliases or expressions set on one handle do not carry over to
			// the next read.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.ID);}
		}
		
		/// <summary>Creates a new UserLocationEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			// The cast to EntityField2 assumes the factory builds adapter-style fields for every
			// UserLocationFieldIndex value.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.UserID);}
		}
		
		/// <summary>Creates a new UserLocationEntity.LocationID field instance</summary>
		public static EntityField2 LocationID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.LocationID);}
		}
		
		/// <summary>Creates a new UserLocationEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			// The field is picked by its UserLocationFieldIndex value, so this handle follows
			// whatever column that index maps to in the factory.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new UserLocationEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new UserLocationEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new UserLocationEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new UserLocationEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is exposed like any other field. A predicate on it can compare against a
			// value read earlier.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserLocationFieldIndex.RowVersion);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomUserLocationEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
