using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Category. </summary>
	public class CategoryRelations
	{
		/// <summary>CTor</summary>
		public CategoryRelations()
		{
		}

		/// <summary>Gets all relations of the CategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LocationEntityUsingLocationID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CategoryEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// Location.ID - Category.LocationID
		/// </summary>
		public virtual IEntityRelation LocationEntityUsingLocationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Location", false);
				relation.AddEntityFieldPair(LocationFields.ID, CategoryFields.LocationID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CategoryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
