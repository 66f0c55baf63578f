using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Account. </summary>
	public class AccountRelations
	{
		/// <summary>CTor</summary>
		public AccountRelations()
		{
		}

		/// <summary>Gets all relations of the AccountEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LocationEntityUsingLocationId);
			toReturn.Add(this.OpportunityEntityUsingAccountId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between AccountEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// Location.ID - Account.LocationId
		/// </summary>
		public virtual IEntityRelation LocationEntityUsingLocationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Location", false);
				relation.AddEntityFieldPair(LocationFields.ID, AccountFields.LocationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between AccountEntity and OpportunityEntity over the 1:n relation they have, using the relation between the fields:
		/// Account.ID - Opportunity.AccountId
		/// </summary>
		public virtual IEntityRelation OpportunityEntityUsingAccountId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Opportunity", true);
				relation.AddEntityFieldPair(AccountFields.ID, OpportunityFields.AccountId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OpportunityEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
}
