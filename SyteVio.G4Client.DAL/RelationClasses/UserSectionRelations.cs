using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses {
	/// <summary>Implements the relations factory for the entity: UserSection. </summary>
	public class UserSectionRelations	{
		/// <summary>CTor</summary>
		public UserSectionRelations()
		{
		}

		/// <summary>Gets all relations of the UserSectionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// UserSection has no mapped relations, so the list is always empty.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}
		/// <summary>Gets the related entity type (Entity object) for the relation named SubType will return it</summary>
		/// <param name="subTypeEntityName">Name of the subType entity.</param>
		/// <returns>IEntityRelation for the entity class which models the target. Will return null if the entity name is not recognized or no targetEntity is found.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Not part of an inheritance hierarchy, so no subtype relation exists for any name.
			return null;
		}
		/// <summary>Gets the related entity type (Entity object) for the relation named SuperType will return it</summary>
		/// <returns>IEntityRelation for the entity class which models the target. Will return null if the entityname is not recognized or no targetEntity is found.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
