using System;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of the UserPermissionEntity type</summary>
	[Serializable()]
	public class UserPermissionEntityFactory : EntityFactoryBase2
	{
		/// <summary>CTor</summary>
		public UserPermissionEntityFactory():
				base("UserPermissionEntity", EntityType.UserPermissionEntity)
		{
		}

		/// <summary>Factory method which produces a new, empty EntityBase descendent instance</summary>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create()
		{
			// A fresh instance on every call, never a cached or shared one, so edits made to it
			// stay with this caller. The factory itself holds no state between calls.
			IEntity2 toReturn = new UserPermissionEntity();
			return toReturn;
		}

		/// <summary>Factory method which produces a new entity instance with the entityfields object passed in as the fields to use
		/// to prefill the entity. 
		/// </summary>
		/// <param name="fields">Entityfields object to use to prefill the entity with.</param>
		/// <returns>IEntity2 instance</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The given fields object prefills the new entity instead of defaults. It should
			// describe this entity's own fields; what happens on null depends on the entity
			// constructor, which this factory does not check.
			IEntity2 toReturn = new UserPermissionEntity(fields);
			return toReturn;
		}
	}
}
