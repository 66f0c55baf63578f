using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PlannerEmail. </summary>
	public class PlannerEmailRelations
	{
		/// <summary>CTor</summary>
		public PlannerEmailRelations()
		{
		}

		/// <summary>Gets all relations of the PlannerEmailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// PlannerEmail has no relations, so this always returns a new empty list rather than
			// null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			return toReturn;
		}

		
		/// <summary>Returns the IEntityRelation object for a subtype of this entity, based on the relation having the passed in name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This method returns null for every name.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super-type of this entity.
		/// This method always returns null, as PlannerEmailEntity doesn't have a super-type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
