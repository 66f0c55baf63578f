using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the UserMemberEntity type</summary>
	[Serializable()]
	public class UserMemberEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public UserMemberEntityFactory():
				base("UserMemberEntity", EntityType.UserMemberEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// Each call returns a new, separate instance, so callers may change and save it
			// without touching entities made earlier. No state is kept in the factory, which is
			// why one instance can serve any number of calls.
			IEntity2 toReturn = new UserMemberEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The entity is built around the fields object handed in, so its values come from that
			// object rather than from defaults. Pass fields made for this entity type; what a null
			// argument does is left to the entity constructor.
			IEntity2 toReturn = new UserMemberEntity(fields);
			return toReturn;
		}
	}
}
