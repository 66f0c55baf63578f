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
	/// <summary>Field Creation Class for entity ViewUserDefaultEntity</summary>
	public class ViewUserDefaultFields
	{
		/// <summary>Creates a new ViewUserDefaultEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A new field instance is returned on every access. Configure a local copy before
			// using it in more than one predicate.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			// UserID and Object_ID are separate fields, so a query for one user's default on one
			// object must filter on both.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.UserID);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.Object_ID field instance</summary>
		public static EntityField2 Object_ID
		{
			// Object_ID is used as named in ViewUserDefaultFieldIndex. The getter depends on that
			// enum member keeping this exact name.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.Object_ID);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.ViewID field instance</summary>
		public static EntityField2 ViewID
		{
			// ViewID here comes from ViewUserDefaultFieldIndex. It is a different field from
			// ViewFields.ID, even when both refer to the same view in a relation.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.ViewID);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ViewUserDefaultEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion is returned through the same factory call as the other fields.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewUserDefaultFieldIndex.RowVersion);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomViewUserDefaultEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
