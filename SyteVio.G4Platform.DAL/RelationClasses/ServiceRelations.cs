using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Service. </summary>
	public partial class ServiceRelations
	{
		/// <summary>CTor</summary>
		public ServiceRelations()
		{
		}

		/// <summary>Gets all relations of the ServiceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PermissionEntityUsingServiceID);
			toReturn.Add(this.ServiceCategoryEntityUsingServiceId);
			toReturn.Add(this.FunctionEntityUsingServiceId);
			toReturn.Add(this.ObjectEntityUsingServiceId);
			toReturn.Add(this.DeploymentEntityUsingServiceId);
			toReturn.Add(this.OrganizationEntityUsingOrganizationId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ServiceEntity and PermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// Service.Id - Permission.ServiceID</summary>
		public virtual IEntityRelation PermissionEntityUsingServiceID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Permission", true);
				relation.AddEntityFieldPair(ServiceFields.Id, PermissionFields.ServiceID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ServiceEntity and ServiceCategoryEntity over the 1:n relation they have, using the relation between the fields:
		/// Service.Id - ServiceCategory.ServiceId</summary>
		public virtual IEntityRelation ServiceCategoryEntityUsingServiceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ServiceCategory", true);
				relation.AddEntityFieldPair(ServiceFields.Id, ServiceCategoryFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceCategoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ServiceEntity and FunctionEntity over the 1:n relation they have, using the relation between the fields:
		/// Service.Id - Function.ServiceId</summary>
		public virtual IEntityRelation FunctionEntityUsingServiceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Function", true);
				relation.AddEntityFieldPair(ServiceFields.Id, FunctionFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FunctionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ServiceEntity and ObjectEntity over the 1:n relation they have, using the relation between the fields:
		/// Service.Id - Object.ServiceId</summary>
		public virtual IEntityRelation ObjectEntityUsingServiceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Object", true);
				relation.AddEntityFieldPair(ServiceFields.Id, ObjectFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ServiceEntity and DeploymentEntity over the 1:n relation they have, using the relation between the fields:
		/// Service.Id - Deployment.ServiceId</summary>
		public virtual IEntityRelation DeploymentEntityUsingServiceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Deployment", true);
				relation.AddEntityFieldPair(ServiceFields.Id, DeploymentFields.ServiceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeploymentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ServiceEntity and OrganizationEntity over the m:1 relation they have, using the relation between the fields:
		/// Organization.ID - Service.OrganizationId</summary>
		public virtual IEntityRelation OrganizationEntityUsingOrganizationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Organization", false);
				relation.AddEntityFieldPair(OrganizationFields.ID, ServiceFields.OrganizationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code-generation needs.</summary>
	internal static class StaticServiceRelations
	{
		internal static readonly IEntityRelation PermissionEntityUsingServiceIDStatic = new ServiceRelations().PermissionEntityUsingServiceID;
		internal static readonly IEntityRelation ServiceCategoryEntityUsingServiceIdStatic = new ServiceRelations().ServiceCategoryEntityUsingServiceId;
		internal static readonly IEntityRelation FunctionEntityUsingServiceIdStatic = new ServiceRelations().FunctionEntityUsingServiceId;
		internal static readonly IEntityRelation ObjectEntityUsingServiceIdStatic = new ServiceRelations().ObjectEntityUsingServiceId;
		internal static readonly IEntityRelation DeploymentEntityUsingServiceIdStatic = new ServiceRelations().DeploymentEntityUsingServiceId;
		internal static readonly IEntityRelation OrganizationEntityUsingOrganizationIdStatic = new ServiceRelations().OrganizationEntityUsingOrganizationId;

		/// <summary>CTor</summary>
		static StaticServiceRelations()
		{
		}
	}
}
