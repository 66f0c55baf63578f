using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the WorkFlowEntity type</summary>
	[Serializable()]
	public class WorkFlowEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public WorkFlowEntityFactory():
				base("WorkFlowEntity", EntityType.WorkFlowEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Every call builds a new, separate instance with default field values. Nothing is
			// held by the factory between calls, so one factory object can be reused and callers
			// never share an entity.
			IEntity2 toReturn = new WorkFlowEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Values of the entity come from the given fields object in place of defaults. That
			// object should describe this entity's fields; the factory adds no null or type check
			// before construction.
			IEntity2 toReturn = new WorkFlowEntity(fields);
			return toReturn;
		}
	}
}
