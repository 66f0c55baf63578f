using System.Collections.Generic;
using System.Data.SqlTypes;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Profile. </summary>
	public class ProfileRelations
	{
		/// <summary>Returns all defined relations for this entity, using the relations factory</summary>
		/// <returns>A list with all relations this entity has, or an empty list if there are no relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Fourteen child relations come first, then the two owner relations (Location, Region)
			// where the profile holds the foreign key. Code that reads this list by position
			// depends on that order.
			return new List<IEntityRelation> { this.ApplicationProfileEntityUsingProfileId, this.ComponentProfileEntityUsingProfileId, this.FieldProfilePermissionEntityUsingProfileID, this.FilterProfileEntityUsingProfileID, this.FolderProfilePermissionEntityUsingProfileID, this.ProfileAccessDateEntityUsingProfileID, this.ProfileAccessIPEntityUsingProfileID, this.ProfileFormEntityUsingProfileID, this.ProfilePermissionEntityUsingProfileID, this.SharingRuleProfileEntityUsingProfileID, this.TemplateProfileEntityUsingProfileId, this.UserProfileEntityUsingProfileID, this.ViewProfileEntityUsingProfileID, this.ProfileAccessTimeEntityUsingProfileID, this.LocationEntityUsingOwnerLocationID, this.RegionEntityUsingOwnerRegionID };
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ApplicationProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ApplicationProfileEntityUsingProfileId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ApplicationProfile", true);
				// Some of the related Fields classes name this column ProfileId and others
				// ProfileID; the spelling follows each generated class and must stay as it is.
				toReturn.AddEntityFieldPair(ProfileFields.ID, ApplicationProfileFields.ProfileId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ComponentProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ComponentProfileEntityUsingProfileId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ComponentProfile", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ComponentProfileFields.ProfileId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComponentProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'FieldProfilePermissionEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation FieldProfilePermissionEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "FieldProfilePermission", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, FieldProfilePermissionFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'FilterProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation FilterProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "FilterProfile", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, FilterProfileFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'FolderProfilePermissionEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation FolderProfilePermissionEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "FolderProfilePermission", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, FolderProfilePermissionFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ProfileAccessDateEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ProfileAccessDateEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ProfileAccessDate", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ProfileAccessDateFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileAccessDateEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ProfileAccessIPEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ProfileAccessIPEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ProfileAccessIP", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ProfileAccessIPFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileAccessIPEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ProfileFormEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ProfileFormEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ProfileForm", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ProfileFormFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ProfilePermissionEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ProfilePermissionEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ProfilePermission", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ProfilePermissionFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'SharingRuleProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation SharingRuleProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "SharingRuleProfile", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, SharingRuleProfileFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'TemplateProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation TemplateProfileEntityUsingProfileId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "TemplateProfile", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, TemplateProfileFields.ProfileId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'UserProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation UserProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "UserProfile", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, UserProfileFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ViewProfileEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ViewProfileEntityUsingProfileID
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ViewProfile", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ViewProfileFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'ProfileAccessTimeEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation ProfileAccessTimeEntityUsingProfileID
		{
			get
			{
				// Unlike the other child relations, this one is OneToOne: a profile has at most
				// one ProfileAccessTime row, matched through its ProfileID.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToOne, "ProfileAccessTime", true);
				toReturn.AddEntityFieldPair(ProfileFields.ID, ProfileAccessTimeFields.ProfileID);
				// The profile is still the primary key side here, so the flags are the same as in
				// the OneToMany relations.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileAccessTimeEntity", false);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'LocationEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation LocationEntityUsingOwnerLocationID
		{
			get
			{
				// Each profile points to one owning location through OwnerLocationID; false marks
				// the profile as the foreign key side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Location", false);
				// Location's ID comes first as the primary key side, and the profile's
				// OwnerLocationID second.
				toReturn.AddEntityFieldPair(LocationFields.ID, ProfileFields.OwnerLocationID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				// True on the profile and false on Location is the reverse of the child relations
				// above, because the profile holds the foreign key.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				return toReturn;
			}
		}

		/// <summary>Gets the relation between the entity and the related entities of the type 'RegionEntity'</summary>
		/// <returns>A new IEntityRelation instance</returns>
		public virtual IEntityRelation RegionEntityUsingOwnerRegionID
		{
			get
			{
				// Each profile points to one owning region through OwnerRegionID, in the same way
				// as the location owner.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Region", false);
				toReturn.AddEntityFieldPair(RegionFields.ID, ProfileFields.OwnerRegionID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and an entity of a subtype of this type</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so every name gives null.
			switch(subTypeEntityName)
			{
				default: 
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation object for a relation between an entity of this type and it's super type</summary>
		/// <returns>IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Profile has no super type.
			return null;
		}
	}
}
