using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Organization. </summary>
	public partial class OrganizationRelations
	{
		/// <summary>CTor</summary>
		public OrganizationRelations()
		{
		}

		/// <summary>Gets all relations of the OrganizationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LocationEntityUsingOrganizationID);
			toReturn.Add(this.UserEntityUsingOrganizationId);
			toReturn.Add(this.AddressEntityUsingAddressID);
			toReturn.Add(this.SubscriberEntityUsingOrganizationId);
			toReturn.Add(this.ServiceEntityUsingOrganizationId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between OrganizationEntity and LocationEntity over the 1:n relation they have, using the relation between the fields:
		/// Organization.ID - Location.OrganizationID</summary>
		public virtual IEntityRelation LocationEntityUsingOrganizationID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Location", true);
				relation.AddEntityFieldPair(OrganizationFields.ID, LocationFields.OrganizationID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrganizationEntity and UserEntity over the 1:n relation they have, using the relation between the fields:
		/// Organization.ID - User.OrganizationId</summary>
		public virtual IEntityRelation UserEntityUsingOrganizationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "User", true);
				relation.AddEntityFieldPair(OrganizationFields.ID, UserFields.OrganizationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrganizationEntity and AddressEntity over the m:1 relation they have, using the relation between the fields:
		/// Address.ID - Organization.AddressID</summary>
		public virtual IEntityRelation AddressEntityUsingAddressID
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Address", false);
				relation.AddEntityFieldPair(AddressFields.ID, OrganizationFields.AddressID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AddressEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrganizationEntity and SubscriberEntity over the 1:n relation they have, using the relation between the fields:
		/// Organization.ID - Subscriber.OrganizationId</summary>
		public virtual IEntityRelation SubscriberEntityUsingOrganizationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Subscriber", true);
				relation.AddEntityFieldPair(OrganizationFields.ID, SubscriberFields.OrganizationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrganizationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SubscriberEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between OrganizationEntity and ServiceEntity over the 1:n relation they have, using the relation between the fields:
		/// Organization.ID - Service.OrganizationId</summary>
		public virtual IEntityRelation ServiceEntityUsingOrganizationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Service", true);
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
	internal static class StaticOrganizationRelations
	{
		internal static readonly IEntityRelation LocationEntityUsingOrganizationIDStatic = new OrganizationRelations().LocationEntityUsingOrganizationID;
		internal static readonly IEntityRelation UserEntityUsingOrganizationIdStatic = new OrganizationRelations().UserEntityUsingOrganizationId;
		internal static readonly IEntityRelation AddressEntityUsingAddressIDStatic = new OrganizationRelations().AddressEntityUsingAddressID;
		internal static readonly IEntityRelation SubscriberEntityUsingOrganizationIdStatic = new OrganizationRelations().SubscriberEntityUsingOrganizationId;
		internal static readonly IEntityRelation ServiceEntityUsingOrganizationIdStatic = new OrganizationRelations().ServiceEntityUsingOrganizationId;

		/// <summary>CTor</summary>
		static StaticOrganizationRelations()
		{
		}
	}
}
