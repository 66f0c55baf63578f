using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Used to get the Static IRelation objects to build prefetch paths and projections.</summary>
	public class PermissionRelations
	{
		/// <summary>CTor</summary>
		public PermissionRelations() 
		{ 
		}
		/// <summary>Routine to get all relations for this entity type.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two relations are returned in this order: the 1:1 one to ProfilePermission, then the
			// m:1 one to Service.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();

			toReturn.Add(ProfilePermissionEntityUsingPermissionID);

            // This adds the m:1 relation to Service, in which Permission holds the foreign key.
            toReturn.Add(ServiceEntityUsingServiceID);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between PermissionEntity and ProfilePermissionEntity over the 1:1 relation they have, using the relation between the fields: Permission.ID - ProfilePermission.PermissionID.</summary>
		public virtual IEntityRelation ProfilePermissionEntityUsingPermissionID
		{
			get 
			{
				// The value true says Permission is the primary key side, so Permission.ID is the
				// value that ProfilePermission points to.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "ProfilePermission", true);
				// The primary key field comes first, matching the start side given in the
				// constructor.
				relation.AddEntityFieldPair(PermissionFields.ID, ProfilePermissionFields.PermissionID);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", false);
				return relation;
			}
		}
        /// <summary>Returns a new IEntityRelation object, between PermissionEntity and ServiceEntity over the m:1 relation they have, using the relation between the fields: Permission.ServiceID - Service.ID</summary>
        public virtual IEntityRelation ServiceEntityUsingServiceID
        {
            get
            {
                // The value false means the start entity is not the primary key side. The foreign
                // key ServiceID lives on Permission.
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Service", false);
                // Service.Id comes first because the primary key side always comes first in the
                // pair, even though this relation is read from Permission towards Service.
                relation.AddEntityFieldPair(ServiceFields.Id, PermissionFields.ServiceID);
                // The flags here are the reverse of those in the 1:1 relation above, because
                // Service is the primary key side in this relation.
                relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
                relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
                return relation;
            }
        }

		/// <summary>Gets the IEntityRelation object which represents the sub type relation with the subTypeEntityName specified. If there's no sub type relation defined for the specified name, null is returned. Used by prefetch path generation logic.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A valid IEntityRelation object if a sub type relation was found with for the sub type specified, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			IEntityRelation toReturn = null;
			return toReturn;
		}
		/// <summary>Returns an IEntityRelation object which represents the relation with the entity acting as supertype for this hierarchy. This method will return null if this entity itself is the supertype of an inheritance hierarchy. </summary>
		/// <returns>IEntityRelation instance or null in case this entity is the supertype in an inheritance hierarchy.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
}
