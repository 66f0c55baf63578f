using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: SharingRule. </summary>
	public class SharingRuleRelations
	{
		/// <summary>CTor</summary>
		public SharingRuleRelations()
		{
		}

		/// <summary>Gets all relations of the SharingRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LocationEntityUsingLocationID);
			toReturn.Add(this.ObjectSharingEntityUsingObjectSharingID);
			toReturn.Add(this.SharingRuleProfileEntityUsingSharingRuleID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SharingRuleEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// Location.ID - SharingRule.LocationID
		/// </summary>
		public virtual IEntityRelation LocationEntityUsingLocationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Location", false);
				relation.AddEntityFieldPair(LocationFields.ID, SharingRuleFields.LocationID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SharingRuleEntity and ObjectSharingEntity over the m:1 relation they have, using the relation between the fields:
		/// ObjectSharing.ID - SharingRule.ObjectSharingID
		/// </summary>
		public virtual IEntityRelation ObjectSharingEntityUsingObjectSharingID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "ObjectSharing", false);
				relation.AddEntityFieldPair(ObjectSharingFields.ID, SharingRuleFields.ObjectSharingID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectSharingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SharingRuleEntity and SharingRuleProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// SharingRule.ID - SharingRuleProfile.SharingRuleID
		/// </summary>
		public virtual IEntityRelation SharingRuleProfileEntityUsingSharingRuleID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "SharingRuleProfile", true);
				relation.AddEntityFieldPair(SharingRuleFields.ID, SharingRuleProfileFields.SharingRuleID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleProfileEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
