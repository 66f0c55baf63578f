using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the WorkflowErrorOccuranceEntity type</summary>
	[Serializable()]
	public class WorkflowErrorOccuranceEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public WorkflowErrorOccuranceEntityFactory():
				base("WorkflowErrorOccuranceEntity", EntityType.WorkflowErrorOccuranceEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Each call creates a fresh, independent instance with default field values, so edits
			// by one caller never reach another. The factory keeps no state between calls, so one
			// factory object can be reused freely.
			IEntity2 toReturn = new WorkflowErrorOccuranceEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity takes its values from the fields object passed in instead of defaults. It
			// should be built for this same entity type; null handling belongs to the entity
			// constructor, since this factory checks nothing before passing it on.
			IEntity2 toReturn = new WorkflowErrorOccuranceEntity(fields);
			return toReturn;
		}
	}
}
