using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the ViewProfileEntity type</summary>
	[Serializable()]
	public class ViewProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public ViewProfileEntityFactory():
				base("ViewProfileEntity", EntityType.ViewProfileEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Each call gives a separate new instance with default field values, so edits stay
			// with the caller that made it. The factory holds no state between calls.
			IEntity2 toReturn = new ViewProfileEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Field values come from the fields object passed in instead of defaults. It should be
			// built for this entity type; the factory itself checks neither null nor type before
			// the constructor runs.
			IEntity2 toReturn = new ViewProfileEntity(fields);
			return toReturn;
		}
	}
}
