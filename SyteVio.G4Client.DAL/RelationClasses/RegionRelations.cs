using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Region. 
	/// </summary>
	public class RegionRelations
	{
		/// <summary>Returns all IEntityRelation objects for this RelationFactory</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Five one-to-many relations where Region is the parent; each is built new on every
			// call, so the list never shares instances with earlier calls.
			return new List<IEntityRelation>()	{LocationEntityUsingRegionID, ProfileEntityUsingOwnerRegionID, RoleLocationEntityUsingRegionId, UserPermissionEntityUsingRegionID, UserProfileEntityUsingRegionID};
		}

		/// <summary>1:n Region.ID - Location.RegionID</summary>
		public virtual IEntityRelation LocationEntityUsingRegionID
		{
			get
			{
				// One-to-many from Region; true marks Region as the side that holds the primary
				// key, the reverse of the many-to-one relations in this layer.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Location", true);
				// Region.ID is the primary key and Location.RegionID the foreign key; putting the
				// primary key first matches the true flag on the Region inheritance info.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.LocationFields.RegionID);

				// Region gets true and the child gets false here, the opposite of the flags used
				// on the many-to-one side of the same link.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>1:n Region.ID - Profile.OwnerRegionID</summary>
		public virtual IEntityRelation ProfileEntityUsingOwnerRegionID
		{
			get
			{
				// The foreign key column is OwnerRegionID, not RegionID, so a Profile links to its
				// owning region through this relation only.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Profile", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.ProfileFields.OwnerRegionID);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				return relation;
			}
		}
		
		/// <summary>1:n Region.ID - RoleLocation.RegionId</summary>
		public virtual IEntityRelation RoleLocationEntityUsingRegionId
		{
			get
			{
				// The foreign key field is RegionId with lower-case d; it must match the name on
				// RoleLocationFields exactly.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RoleLocation", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.RoleLocationFields.RegionId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLocationEntity", false);
				return relation;
			}
		}
		
		/// <summary>1:n Region.ID - UserPermission.RegionID</summary>
		public virtual IEntityRelation UserPermissionEntityUsingRegionID
		{
			get
			{
				// UserPermission rows point at a region through RegionID; the flags follow the
				// same one-to-many pattern as Location.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserPermission", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.RegionID);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", false);
				return relation;
			}
		}
		
		/// <summary>1:n Region.ID - UserProfile.RegionID</summary>
		public virtual IEntityRelation UserProfileEntityUsingRegionID
		{
			get
			{
				// UserProfile rows point at a region through RegionID; the flags follow the same
				// one-to-many pattern as Location.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserProfile", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserProfileFields.RegionID);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between RegionEntity and the related entity represented by the subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has RegionEntity as its supertype.</param>
		/// <returns>IEntityRelation instance which represents the requested relation, or null if not available</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because Region has no subtypes.
			return null;
		}


		/// <summary>Returns a new IEntityRelation object, between RegionEntity and its supertype entity. </summary>
		/// <returns>an IEntityRelation instance which represents the relation, or null if RegionEntity has no supertype entity.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because Region has no supertype.
			return null;
		}

	}
}
