using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Data.SqlClient;
using System.Data.Common;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Deployment. 
	/// </summary>
	public class DeploymentRelations
	{
		/// <summary>CTor</summary>
		public DeploymentRelations()
		{
		}

		/// <summary>Gets all relations of the DeploymentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of fresh relation objects, so callers may modify the
			// result without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			// The six 1:n relations come first, with the single m:1 relation to Service last;
			// callers that index into this list depend on that order.
			toReturn.Add(this.AddInEntityUsingDeploymentId);
			toReturn.Add(this.DeplObjectSyncEntityUsingDeploymentId);
			toReturn.Add(this.DeploymentRequirementEntityUsingDeploymentId);
			toReturn.Add(this.DeplPermissionEntityUsingDeploymentId);
			toReturn.Add(this.PluginEntityUsingDeploymentId);
			toReturn.Add(this.SubscriberEntityUsingDeploymentId);
			toReturn.Add(this.ServiceEntityUsingServiceId);
			return toReturn;
		}

#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and AddInEntity over the 1:n relation they have, using the relation between the fields:
		/// Deployment.Id - AddIn.DeploymentId
		/// </summary>
		public virtual IEntityRelation AddInEntityUsingDeploymentId
		{
			get
			{
				// The true flag marks Deployment as the primary key side; the name "AddIn" is the
				// field name the relation is exposed under on the Deployment side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "AddIn", true);
				// The primary key field goes first and the foreign key field second; swapping them
				// would invert the join.
				relation.AddEntityFieldPair(DeploymentFields.ID, AddInFields.DeploymentId);
				// The inheritance info lookups use the entity names as literal strings, so
				// renaming an entity requires updating these strings too.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddInEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and DeplObjectSyncEntity over the 1:n relation they have, using the relation between the fields:
		/// Deployment.Id - DeplObjectSync.DeploymentId
		/// </summary>
		public virtual IEntityRelation DeplObjectSyncEntityUsingDeploymentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DeplObjectSync", true);
				relation.AddEntityFieldPair(DeploymentFields.ID, DeplObjectSyncFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeplObjectSyncEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and DeploymentRequirementEntity over the 1:n relation they have, using the relation between the fields:
		/// Deployment.Id - DeploymentRequirement.DeploymentId
		/// </summary>
		public virtual IEntityRelation DeploymentRequirementEntityUsingDeploymentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DeploymentRequirement", true);
				relation.AddEntityFieldPair(DeploymentFields.ID, DeploymentRequirementFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentRequirementEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and DeplPermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// Deployment.Id - DeplPermission.DeploymentId
		/// </summary>
		public virtual IEntityRelation DeplPermissionEntityUsingDeploymentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DeplPermission", true);
				relation.AddEntityFieldPair(DeploymentFields.ID, DeplPermissionFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeplPermissionEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and PluginEntity over the 1:n relation they have, using the relation between the fields:
		/// Deployment.Id - Plugin.DeploymentId
		/// </summary>
		public virtual IEntityRelation PluginEntityUsingDeploymentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Plugin", true);
				relation.AddEntityFieldPair(DeploymentFields.ID, PluginFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PluginEntity", false); 

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and SubscriberEntity over the 1:n relation they have, using the relation between the fields:
		/// Deployment.Id - Subscriber.DeploymentId
		/// </summary>
		public virtual IEntityRelation SubscriberEntityUsingDeploymentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Subscriber", true);
				relation.AddEntityFieldPair(DeploymentFields.ID, SubscriberFields.DeploymentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SubscriberEntity", false); 

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DeploymentEntity and ServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// Deployment.ServiceId - Service.Id
		/// </summary>
		public virtual IEntityRelation ServiceEntityUsingServiceId
		{
			// Every property read creates a new relation object, so repeated reads never share
			// state between queries.
			get
			{
				// In the m:1 direction the flag is false because Deployment holds the foreign key,
				// not the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Service", false);
				// The primary key side is still passed first, here Service.Id, even though the
				// relation is viewed from Deployment.
				relation.AddEntityFieldPair(ServiceFields.Id, DeploymentFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				// In the m:1 direction the boolean arguments swap: Deployment is now the foreign
				// key side and is flagged true.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);

				return relation;
			}
		}

		/// <summary>This entity has no subtypes; always returns null.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Callers must handle a null result, since no subtype relation exists for any name
			// passed in.
			return null;
		}

		/// <summary>This entity has no supertype; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
			
		#region Included Code

		#endregion
	}
}
