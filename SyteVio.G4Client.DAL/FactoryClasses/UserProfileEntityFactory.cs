using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the UserProfileEntity type</summary>
	[Serializable()]
	public class UserProfileEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public UserProfileEntityFactory():
				base("UserProfileEntity", EntityType.UserProfileEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Every call yields a new instance with default field values, independent of any
			// instance built before. The factory keeps nothing between calls, so reusing one
			// factory object is fine.
			IEntity2 toReturn = new UserProfileEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Values of the new entity come from the fields object passed in, not from defaults.
			// Supply fields built for this entity type; null handling is left entirely to the
			// entity constructor.
			IEntity2 toReturn = new UserProfileEntity(fields);
			return toReturn;
		}
	}
}
