using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BusinessProcessEntity</summary>
	public class BusinessProcessFields
	{
		/// <summary>Creates a new EntityField2 object which represents the ID field.</summary>
		public static EntityField2 ID
		{
			// A new instance comes back on every get, so comparing two reads by reference never
			// shows them as equal, even for the same column.
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.ID);}
		}

		/// <summary>Creates a new EntityField2 object which represents the GoalFilterId field.</summary>
		public static EntityField2 GoalFilterId
		{
			// The cast to EntityField2 assumes the factory yields the adapter-style field type; a
			// factory built for another field type would make this get throw.
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.GoalFilterId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedDate field.</summary>
		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.CreatedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the CreatedByUserId field.</summary>
		public static EntityField2 CreatedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.CreatedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedDate field.</summary>
		public static EntityField2 ModifiedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.ModifiedDate);}
		}

		/// <summary>Creates a new EntityField2 object which represents the ModifiedByUserId field.</summary>
		public static EntityField2 ModifiedByUserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.ModifiedByUserId);}
		}

		/// <summary>Creates a new EntityField2 object which represents the RowVersion field.</summary>
		public static EntityField2 RowVersion
		{
			// Uses the same pattern as the other getters, so filters on this column are built by
			// the shared factory rather than cached here.
			get { return (EntityField2)EntityFieldFactory.Create(BusinessProcessFieldIndex.RowVersion);}
		}
	}
}
