///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity HomePageComponentValueEntity</summary>
	public class HomePageComponentValueFields
	{
		/// <summary>Creates a new ID field instance</summary>
		public static EntityField2 ID
		{
			// Each getter here builds a new field on every read, so a field changed for one query
			// stays out of the next.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.ID);}
		}
		
		/// <summary>Creates a new HomePageComponentId field instance</summary>
		public static EntityField2 HomePageComponentId
		{
			// Together with ComponentParameterId this picks the one setting of one component on
			// the page; Value holds what is stored for it.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.HomePageComponentId);}
		}
		
		/// <summary>Creates a new ComponentParameterId field instance</summary>
		public static EntityField2 ComponentParameterId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.ComponentParameterId);}
		}
		
		/// <summary>Creates a new Value field instance</summary>
		public static EntityField2 Value
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.Value);}
		}
		
		/// <summary>Creates a new CreatedDate field instance</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.CreatedDate);}
		}
		
		/// <summary>Creates a new CreatedByUserId field instance</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.CreatedByUserId);}
		}
		
		/// <summary>Creates a new ModifiedDate field instance</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.ModifiedDate);}
		}
		
		/// <summary>Creates a new ModifiedByUserId field instance</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.ModifiedByUserId);}
		}
		
		/// <summary>Creates a new RowVersion field instance</summary>
		public static EntityField2 RowVersion
		{
			// Include RowVersion in the update filter when two edits of the same setting must not
			// overwrite each other unseen.
			get { return (EntityField2)EntityFieldFactory.Create(HomePageComponentValueFieldIndex.RowVersion);}
		}
	}
}
