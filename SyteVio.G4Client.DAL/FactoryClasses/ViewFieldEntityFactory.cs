using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the ViewFieldEntity type</summary>
	[Serializable()]
	public class ViewFieldEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewFieldEntityFactory():
				base("ViewFieldEntity", EntityType.ViewFieldEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Returns a new, independent instance on every call, with default field values. No
			// state lives in the factory, so repeated calls on the same factory object are fine.
			IEntity2 toReturn = new ViewFieldEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity is built from the fields object given, so its values match that object
			// rather than defaults. Fields should belong to this entity type; null handling rests
			// with the entity constructor.
			IEntity2 toReturn = new ViewFieldEntity(fields);
			return toReturn;
		}
	}
}
