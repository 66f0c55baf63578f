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
	/// <summary>Field Creation Class for entity ViewEntity</summary>
	public class ViewFields
	{
		/// <summary>Creates a new ViewEntity.ID field instance</summary>
		public static EntityField2 ID
		{
			// Each read returns a new EntityField2 from EntityFieldFactory. Cache it locally if
			// the same handle must be set up once and reused across clauses.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ID);}
		}
		
		/// <summary>Creates a new ViewEntity.Name field instance</summary>
		public static EntityField2 Name
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.Name);}
		}
		
		/// <summary>Creates a new ViewEntity.FilterID field instance</summary>
		public static EntityField2 FilterID
		{
			// FilterID is created from ViewFieldIndex like every other column here, so it is a
			// plain field handle.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.FilterID);}
		}
		
		/// <summary>Creates a new ViewEntity.IsShared field instance</summary>
		public static EntityField2 IsShared
		{
			// IsShared is a separate field. A query for shared views must filter on it explicitly.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.IsShared);}
		}
		
		/// <summary>Creates a new ViewEntity.CreatedByUserID field instance</summary>
		public static EntityField2 CreatedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.CreatedByUserID);}
		}
		
		/// <summary>Creates a new ViewEntity.CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new ViewEntity.ModifiedByUserID field instance</summary>
		public static EntityField2 ModifiedByUserID
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ModifiedByUserID);}
		}
		
		/// <summary>Creates a new ViewEntity.ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ViewEntity.RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// RowVersion can be used in a predicate to compare against a value read earlier.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.RowVersion);}
		}
		
		/// <summary>Creates a new ViewEntity.ViewType field instance</summary>
		public static EntityField2 ViewType
		{
			// ViewType comes after RowVersion in this class. Properties are independent, so their
			// order here does not affect queries.
			get	{ return (EntityField2)EntityFieldFactory.Create(ViewFieldIndex.ViewType);}
		}
		

		
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomViewEntityFields
		// __LLBLGENPRO_USER_CODE_REGION_END	
	}
}
