using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Theme. </summary>
	public class ThemeRelations
	{
		/// <summary>CTor</summary>
		public ThemeRelations()
		{
		}

		/// <summary>Gets all relations of the ThemeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Theme has only one relation, the m:1 link to Skin.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { SkinEntityUsingSkinId};
		}

		/// <summary>Returns a new IEntityRelation object, between ThemeEntity and SkinEntity over the m:1 relation they have, using the relation between the fields:
		/// Skin.ID - Theme.SkinId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SkinEntityUsingSkinId
		{
			get
			{
				// Theme holds the foreign key SkinId, so the relation is ManyToOne with the
				// start-side flag false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Skin", false);
				// The pair order is primary key first: Skin.ID, then Theme.SkinId.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.SkinFields.ID, SyteVio.G4Client.DAL.HelperClasses.ThemeFields.SkinId);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SkinEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a subtype of this entity, based on the relation having the passed in name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super-type of this entity.
		/// This method always returns null, as ThemeEntity doesn't have a super-type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
