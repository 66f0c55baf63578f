using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Opportunity. </summary>
	public class OpportunityRelations
	{
		/// <summary>CTor</summary>
		public OpportunityRelations()
		{
		}

		/// <summary>Gets all relations of the OpportunityEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// An opportunity points at both an account and a contact; both relations are listed so
			// prefetch and joins can reach either parent.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { AccountEntityUsingAccountId, ContactEntityUsingContactId};
		}
		
		/// <summary>Returns the relation object based on AccountEntity.ID -> OpportunityEntity.AccountId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountEntityUsingAccountId
		{
			get
			{
				// Many opportunities can share one account; OpportunityEntity.AccountId is the
				// foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Account", false);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.AccountFields.ID, SyteVio.G4Client.DAL.HelperClasses.OpportunityFields.AccountId);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OpportunityEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on ContactEntity.ID -> OpportunityEntity.ContactId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ContactEntityUsingContactId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Contact", false);
				// ContactEntity.ID is the primary-key side and OpportunityEntity.ContactId the
				// foreign-key side of this join.
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ContactFields.ID, SyteVio.G4Client.DAL.HelperClasses.OpportunityFields.ContactId);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContactEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OpportunityEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the requested sub type relation if available, otherwise null</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has the requested relation to this entity.</param>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the requested relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Opportunity declares no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns the relation to the super type if available, otherwise null</summary>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the super type relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, since Opportunity has no supertype relation.
			return null;
		}
	}
}
