using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Subscriber. </summary>
	public class SubscriberRelations
	{
		/// <summary>CTor</summary>
		public SubscriberRelations()
		{
		}

		/// <summary>Gets all relations of the SubscriberEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the getters below, so callers may
			// change the returned list or its relations without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DeploymentEntityUsingDeploymentId);
			toReturn.Add(this.OrganizationEntityUsingOrganizationId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between SubscriberEntity and DeploymentEntity over the m:1 relation they have, using the relation between the fields: Subscriber.DeploymentId - Deployment.ID</summary>
		public virtual IEntityRelation DeploymentEntityUsingDeploymentId
		{
			get
			{
				// The string names the navigator on the Subscriber side; the false flag is passed
				// unchanged to the EntityRelation constructor.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Deployment", false);
				// The PK field comes first and the FK field second; swapping them would reverse
				// which side is treated as the parent.
				relation.AddEntityFieldPair(DeploymentFields.ID, SubscriberFields.DeploymentId);

				// Deployment is the PK side here; the boolean passed to the inheritance lookup
				// differs between the PK side (false) and the FK side (true), and the pattern
				// holds across every relation in these classes.
				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SubscriberEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between SubscriberEntity and OrganizationEntity over the m:1 relation they have, using the relation between the fields: Subscriber.OrganizationId - Organization.ID</summary>
		public virtual IEntityRelation OrganizationEntityUsingOrganizationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Organization", false);
				// Subscriber.OrganizationId is matched against Organization.ID, with the same
				// PK-first order as the deployment relation.
				relation.AddEntityFieldPair(OrganizationFields.ID, SubscriberFields.OrganizationId);

				relation.InheritanceInfoPkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				relation.InheritanceInfoFkSideEntity= InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SubscriberEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the given subtype entity.</summary>
		/// <remarks>This entity has no subtypes, so null is returned. </remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case labels exist, so every name, including null, falls to the default and yields
			// null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		/// <summary>Gets the relation to the super type entity.</summary>
		/// <remarks>This entity has no super type, so null is returned. </remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
