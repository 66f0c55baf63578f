namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Profile. </summary>
	public class ProfileRelations
	{
		/// <summary>CTor</summary>
		public ProfileRelations()
		{
		}

		/// <summary>Gets all relations of the ProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on every call, so callers may add to or remove from it without
			// affecting later calls. The entries run in the order of the relation properties
			// below; add any new relation here as well, or code that walks all relations will not
			// see it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Every entry here is 1:n with Profile on the primary-key side. Each one joins
			// Profile.ID to a ProfileId or ProfileID column on the child entity.
			toReturn.Add(this.ApplicationProfileEntityUsingProfileId);
			toReturn.Add(this.FieldProfilePermissionEntityUsingProfileID);
			toReturn.Add(this.FilterProfileEntityUsingProfileID);
			toReturn.Add(this.FolderProfilePermissionEntityUsingProfileID);
			toReturn.Add(this.ProfileFormEntityUsingProfileID);
			toReturn.Add(this.ProfilePermissionEntityUsingProfileID);
			toReturn.Add(this.TemplateProfileEntityUsingProfileId);
			toReturn.Add(this.ViewProfileEntityUsingProfileID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and ApplicationProfileEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - ApplicationProfile.ProfileId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApplicationProfileEntityUsingProfileId
		{
			get
			{
				// A new relation object is created on each access and none is cached, so changes
				// made to one returned instance never reach another caller. "ApplicationProfile"
				// is the name of the Profile member this relation fills. The final true marks
				// Profile, the start entity, as the primary-key side, as required for OneToMany.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApplicationProfile", true);
				// The primary-key field always comes first and the foreign-key field second. The
				// child column is spelled ProfileId here, but ProfileID in some of the other
				// relations, and each must match the field name declared on its own entity.
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.ApplicationProfileFields.ProfileId);
				// The true flag goes with the start entity and false with the related entity. This
				// matches the true passed to the constructor, and the two must stay in step if the
				// direction is ever reversed.
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApplicationProfileEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and FieldProfilePermissionEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - FieldProfilePermission.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldProfilePermissionEntityUsingProfileID
		{
			get
			{
				// Same layout as the relation above: OneToMany, Profile is the start and
				// primary-key side, and the field pair runs from Profile.ID to
				// FieldProfilePermission.ProfileID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FieldProfilePermission", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.FieldProfilePermissionFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldProfilePermissionEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and FilterProfileEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - FilterProfile.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterProfileEntityUsingProfileID
		{
			get
			{
				// Filters link to a profile through FilterProfile.ProfileID. The name
				// "FilterProfile" must be the name of the member on Profile that this relation
				// fills.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FilterProfile", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.FilterProfileFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterProfileEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and FolderProfilePermissionEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - FolderProfilePermission.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderProfilePermissionEntityUsingProfileID
		{
			get
			{
				// Folder permissions follow the same 1:n pattern. Only the mapped name and the
				// foreign-key field differ from the relations above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FolderProfilePermission", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.FolderProfilePermissionFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and ProfileFormEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - ProfileForm.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileFormEntityUsingProfileID
		{
			get
			{
				// Forms link to a profile through ProfileForm.ProfileID. This is the only entry
				// whose foreign-key entity name starts with Profile rather than ending with it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProfileForm", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.ProfileFormFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and ProfilePermissionEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - ProfilePermission.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfilePermissionEntityUsingProfileID
		{
			get
			{
				// This is the inverse of ProfilePermissionRelations.ProfileEntityUsingProfileID:
				// the field pair is the same, but the type, start side and inheritance flags are
				// swapped.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProfilePermission", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.ProfilePermissionFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and TemplateProfileEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - TemplateProfile.ProfileId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateProfileEntityUsingProfileId
		{
			get
			{
				// Templates use the ProfileId spelling, like ApplicationProfile, and unlike the
				// other child entities.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TemplateProfile", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.TemplateProfileFields.ProfileId);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateProfileEntity", false);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileEntity and ViewProfileEntity over the 1:n relation they have, using the relation between the fields: Profile.ID - ViewProfile.ProfileID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewProfileEntityUsingProfileID
		{
			get
			{
				// Views link to a profile through ViewProfile.ProfileID. This is the last entry
				// added in GetAllRelations.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ViewProfile", true);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.ViewProfileFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", true);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewProfileEntity", false);
				return result;
			}
		}
		
		/// <summary>Gets the inheritance relation object between the super type entity (if present) and this entity</summary>
		/// <returns>Null if this entity is the topmost entity in an inheritance hierarchy or a relationobject if a super type is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Profile is not part of an inheritance hierarchy, so there is no supertype relation
			// to return.
			return null;
		}

		/// <summary>Gets the inheritance relation object with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A fully functional IEntityRelation object if subTypeEntityName lives in the same hierarchy as this entity, otherwise NULL</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// With no hierarchy, every subtype name, including null, yields null.
			return null;
		}

	}

}
