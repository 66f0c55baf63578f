using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the WorkFlowHistoryEntity type</summary>
	[Serializable()]
	public class WorkFlowHistoryEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public WorkFlowHistoryEntityFactory():
				base("WorkFlowHistoryEntity", EntityType.WorkFlowHistoryEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Returns a new instance on each call, never a shared one, with default field values.
			// No state is kept on the factory, so repeated calls on one factory object are fine.
			IEntity2 toReturn = new WorkFlowHistoryEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object given prefills the entity in place of defaults. Pass fields made
			// for this entity type; the factory does no null or type check and leaves that to the
			// constructor.
			IEntity2 toReturn = new WorkFlowHistoryEntity(fields);
			return toReturn;
		}
	}
}
