using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the ViewUserDefaultEntity type</summary>
	[Serializable()]
	public class ViewUserDefaultEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewUserDefaultEntityFactory():
				base("ViewUserDefaultEntity", EntityType.ViewUserDefaultEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// A new instance is returned on every call, never a shared or cached one, so callers
			// can change it freely. The factory keeps no state, so one factory object may be
			// reused for many calls.
			IEntity2 toReturn = new ViewUserDefaultEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields object prefills the entity rather than default values. Supply
			// fields made for this entity type; what a null argument does is decided by the entity
			// constructor, not here.
			IEntity2 toReturn = new ViewUserDefaultEntity(fields);
			return toReturn;
		}
	}
}
