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
	/// <summary>Field Creation Class for entity UserMemberEntity</summary>
	public class UserMemberFields
	{
		/// <summary>Creates a new UserMemberEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// A fresh field instance is built on every access. Store the result in a local when
			// one handle must be set up and reused within a query.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.ID);}
		}
		
		/// <summary>Creates a new UserMemberEntity.UserID field instance</summary>
		public static EntityField2 UserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.UserID);}
		}
		
		/// <summary>Creates a new UserMemberEntity.Member field instance</summary>
		public static EntityField2 Member
		{
			// Member and Member_ObjectID are separate indexes, so each property yields its own
			// field. Filters that need both must use both handles.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.Member);}
		}
		
		/// <summary>Creates a new UserMemberEntity.Member_ObjectID field instance</summary>
		public static EntityField2 Member_ObjectID
		{
			// The name is used as it stands in UserMemberFieldIndex. Renaming the enum member
			// breaks this getter at compile time.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.Member_ObjectID);}
		}
		
		/// <summary>Creates a new UserMemberEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new UserMemberEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new UserMemberEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// This class has no ModifiedDate or ModifiedByUserID properties. Queries on
			// user-member records can only filter on the creation columns.
			get	{ return (EntityField2)EntityFieldFactory.Create(UserMemberFieldIndex.RowVersion);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomUserMemberEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
