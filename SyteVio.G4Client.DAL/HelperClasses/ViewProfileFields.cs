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
	/// <summary>Field Creation Class for entity ViewProfileEntity</summary>
	public class ViewProfileFields
	{
		/// <summary>Creates a new ViewProfileEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read creates a new EntityField2 through the factory, so the handles can be
			// changed without touching other queries.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ViewProfileEntity.ViewID field instance</summary>
		public static EntityField2 ViewID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ViewID);}
		}
		
		/// <summary>Creates a new ViewProfileEntity.ProfileID field instance</summary>
		public static EntityField2 ProfileID
		{
			// This ProfileID handle belongs to ViewProfileEntity and is built from
			// ViewProfileFieldIndex.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.ProfileID);}
		}
		
		/// <summary>Creates a new ViewProfileEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ViewProfileEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// This class has no CreatedByUserID or Modified fields. Only CreatedDate and
			// RowVersion can track changes to view-profile links.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewProfileFieldIndex.RowVersion);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomViewProfileEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
