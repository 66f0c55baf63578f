using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Skin. </summary>
	public class SkinRelations
	{
		/// <summary>CTor</summary>
		public SkinRelations()
		{
		}

		/// <summary>Gets all relations of the SkinEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ThemeEntityUsingSkinId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SkinEntity and ThemeEntity over the 1:n relation they have, using the relation between the fields:
		/// Skin.ID - Theme.SkinId
		/// </summary>
		public virtual IEntityRelation ThemeEntityUsingSkinId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Theme", true);
				relation.AddEntityFieldPair(SkinFields.ID, ThemeFields.SkinId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SkinEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ThemeEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
