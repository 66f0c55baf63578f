using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the ViewEntity type</summary>
	[Serializable()]
	public class ViewEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewEntityFactory():
				base("ViewEntity", EntityType.ViewEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// A new instance each time, never shared, so changes made by one caller cannot reach
			// another. Nothing is stored on the factory, which lets one factory object serve
			// repeated calls.
			IEntity2 toReturn = new ViewEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The passed fields object prefills the entity in place of default values. It is
			// expected to match this entity type; the factory adds no null or type check of its
			// own.
			IEntity2 toReturn = new ViewEntity(fields);
			return toReturn;
		}
	}
}
