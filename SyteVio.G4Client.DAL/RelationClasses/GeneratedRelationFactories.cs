namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relationships for the entity type 'UserPermission'.</summary>
	public class UserPermissionRelations
	{
		/// <summary>Returns all relation objects of type 'UserPermissionEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers may add to it or remove from it
			// freely. The order follows the property names, not any join order, so nothing here
			// depends on the order of entries. A relation property added to the class is not
			// picked up here unless it is also listed.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ LocationEntityUsingLocationID, PermissionEntityUsingPermissionID, RegionEntityUsingRegionID, UserEntityUsingUserID};
		}

		/// <summary>Returns a new IEntityRelation object, between UserPermissionEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// UserPermission.LocationID - Location.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingLocationID
		{
			get
			{
				// Each get builds a brand new EntityRelation, so a caller may add aliases or join
				// hints to the returned object without affecting any other caller. The cost is one
				// allocation and two inheritance lookups per access, so cache the result in a
				// local if a tight loop reads it repeatedly.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Location", false);
				// The Location primary key comes first and the UserPermission foreign key second.
				// The same field order is used for every many-to-one relation in this file.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.LocationID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				// The flag is true for UserPermissionEntity, the entity this class describes, and
				// false for the related LocationEntity. Every relation in UserPermissionRelations
				// follows the same pattern.
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserPermissionEntity and PermissionEntity over the m:1 relation they have, using the relation between the fields:
		/// UserPermission.PermissionID - Permission.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PermissionEntityUsingPermissionID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Permission", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.PermissionFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.PermissionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserPermissionEntity and RegionEntity over the m:1 relation they have, using the relation between the fields:
		/// UserPermission.RegionID - Region.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RegionEntityUsingRegionID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Region", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.RegionID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserPermissionEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// UserPermission.UserID - User.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.UserID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      // This always returns null whatever name is passed, so no subtype join is ever produced for
      // UserPermission. Callers must treat null as "no relation" rather than dereference the
      // result.
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      // This always returns null, so UserPermission is joined to no supertype entity. Code that
      // builds a join from this result must check for null first.
      return null;
		}
	}
	
	/// <summary>Implements the relationships for the entity type 'ProfileForm'.</summary>
	public class ProfileFormRelations
	{
		/// <summary>Returns all relation objects of type 'ProfileFormEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the two many-to-one relations. This lets ProfileForm act as the link
			// between Profile and Form: Form reaches it back through ProfileFormEntityUsingFormID
			// in FormRelations.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ FormEntityUsingFormID, ProfileEntityUsingProfileID};
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileFormEntity and FormEntity over the m:1 relation they have, using the relation between the fields:
		/// ProfileForm.FormID - Form.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormEntityUsingFormID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Form", false);
				// This pairs with FormRelations.ProfileFormEntityUsingFormID, which joins the same
				// two fields from the Form side with the relation type and the flags reversed. If
				// the fields here change, change them there too.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.ProfileFormFields.FormID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileFormEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// ProfileForm.ProfileID - Profile.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Client.DAL.HelperClasses.ProfileFormFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}
	
	/// <summary>Implements the relationships for the entity type 'ProfileAccessTime'.</summary>
	public class ProfileAccessTimeRelations
	{
		/// <summary>Returns all relation objects of type 'ProfileAccessTimeEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// ProfileAccessTime has a single relation, so this list always holds exactly one
			// entry.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ ProfileEntityUsingProfileID};
		}

		/// <summary>Returns a new IEntityRelation object, between ProfileAccessTimeEntity and ProfileEntity over the 1:1 relation they have, using the relation between the fields:
		/// ProfileAccessTime.ProfileID - Profile.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// This is the only OneToOne relation in this file. The flag is still false because
				// ProfileAccessTime holds the foreign key ProfileID and Profile holds the key it
				// points at. Changing the type to ManyToOne would let a profile own several access
				// time rows in joins.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Profile", false);
				// AddEntityFieldPair always takes the primary key side field first and the foreign
				// key side field second, in every relation here. For a 1:1 relation swapping them
				// would flip which entity is treated as the owner.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Client.DAL.HelperClasses.ProfileAccessTimeFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileAccessTimeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}
	
	/// <summary>Implements the relationships for the entity type 'PlannerReminder'.</summary>
	public class PlannerReminderRelations
	{
		/// <summary>Returns all relation objects of type 'PlannerReminderEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The foreign key field is named Object_Id here but Object_ID in FormRelations, and
			// the spelling must match each entity's fields helper exactly.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ ObjectEntityUsingObject_Id};
		}

		/// <summary>Returns a new IEntityRelation object, between PlannerReminderEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// PlannerReminder.Object_Id - Object.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_Id
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// PlannerReminderFields.Object_Id is paired with ObjectFields.ID, not with a field
				// named Id, whatever the summary above says.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.PlannerReminderFields.Object_Id);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PlannerReminderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}
	
	/// <summary>Implements the relationships for the entity type 'PasswordHistory'.</summary>
	public class PasswordHistoryRelations
	{
		/// <summary>Returns all relation objects of type 'PasswordHistoryEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Password history links to User through UserId, spelled with a lowercase d, while
			// UserPermission uses UserID. The names follow each entity's own fields helper and
			// cannot be unified here alone.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ UserEntityUsingUserId};
		}

		/// <summary>Returns a new IEntityRelation object, between PasswordHistoryEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// PasswordHistory.UserId - User.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.PasswordHistoryFields.UserId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PasswordHistoryEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}
	
	/// <summary>Implements the relationships for the entity type 'Form'.</summary>
	public class FormRelations
	{
		/// <summary>Returns all relation objects of type 'FormEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This lists both FormObjectTab relations, so a caller walking the list to find "the"
			// FormObjectTab relation must choose between two entries. It also lists the single
			// many-to-one to Object, the last entry.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ FormButtonEntityUsingFormId, FormObjectTabEntityUsingRelatedFormId, FormObjectTabEntityUsingFormID, ProfileFormEntityUsingFormID, SectionEntityUsingFormID, ObjectEntityUsingObject_ID};
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormButtonEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - FormButton.FormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormButtonEntityUsingFormId
		{
			get
			{
				// The third argument is true in every OneToMany relation here and false in every
				// ManyToOne and OneToOne relation. It marks whether the entity of the enclosing
				// class, here Form, is the side holding the primary key. It must stay in step with
				// the relation type and with the order of fields in AddEntityFieldPair.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormButton", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.FormButtonFields.FormId);
				// In this class the flag passed to GetInheritanceInfo is true for the enclosing
				// class's own entity, FormEntity, and false for the related entity. This holds
				// whichever side owns the key: in the 1:n relations the own entity is on the
				// primary key side, and in ObjectEntityUsingObject_ID it is on the foreign key
				// side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormButtonEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormObjectTabEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - FormObjectTab.RelatedFormId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormObjectTabEntityUsingRelatedFormId
		{
			get
			{
				// The mapped field name "FormObjectTab_" carries a trailing underscore because
				// Form has two 1:n relations to FormObjectTab, one over RelatedFormId and one over
				// FormID, and each needs its own name. Keep this name distinct from
				// "FormObjectTab" used below, or the two navigators collide.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormObjectTab_", true);
				// Form.ID is paired with FormObjectTab.RelatedFormId here, not with
				// FormObjectTab.FormID. A FormObjectTab row can point at one form through FormID
				// and at another through RelatedFormId.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.FormObjectTabFields.RelatedFormId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and FormObjectTabEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - FormObjectTab.FormID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FormObjectTabEntityUsingFormID
		{
			get
			{
				// This relation and FormObjectTabEntityUsingRelatedFormId join the same pair of
				// entities over different foreign key fields, so a join built from one returns
				// different rows than the other. Pick the property by the FormObjectTab field you
				// mean to match.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FormObjectTab", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.FormObjectTabFields.FormID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormObjectTabEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and ProfileFormEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - ProfileForm.FormID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileFormEntityUsingFormID
		{
			get
			{
				// This is the reverse of ProfileFormRelations.FormEntityUsingFormID. Both use the
				// same field pair, so the two must change together.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProfileForm", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.ProfileFormFields.FormID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileFormEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and SectionEntity over the 1:n relation they have, using the relation between the fields:
		/// Form.ID - Section.FormID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SectionEntityUsingFormID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Section", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FormFields.ID, SyteVio.G4Client.DAL.HelperClasses.SectionFields.FormID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SectionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FormEntity and ObjectEntity over the m:1 relation they have, using the relation between the fields:
		/// Form.Object_ID - Object.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ObjectEntityUsingObject_ID
		{
			get
			{
				// This is the only relation in FormRelations where Form holds the foreign key.
				// That is why the flag is false, and why FormEntity gets true as the foreign key
				// side in the lines below.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Object", false);
				// Form.Object_ID is paired with Object.ID, so one Object can be referenced by many
				// forms.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, SyteVio.G4Client.DAL.HelperClasses.FormFields.Object_ID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ObjectEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FormEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}
	
	/// <summary>Implements the relationships for the entity type 'Folder'.</summary>
	public class FolderRelations
	{
		/// <summary>Returns all relation objects of type 'FolderEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Folder holds three 1:n relations, where Folder holds the key, and two m:1 owner
			// relations, where Folder holds the foreign key. The flags in each getter differ
			// accordingly.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ DashboardEntityUsingFolderId, FolderProfilePermissionEntityUsingFolderID, ReportEntityUsingFolderID, LocationEntityUsingOwnerLocationID, UserEntityUsingOwnerUserID};
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and DashboardEntity over the 1:n relation they have, using the relation between the fields:
		/// Folder.ID - Dashboard.FolderId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DashboardEntityUsingFolderId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Dashboard", true);
				// Dashboard.FolderId is spelled with a lowercase d, while Report and
				// FolderProfilePermission use FolderID. Each must match its own fields helper.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Client.DAL.HelperClasses.DashboardFields.FolderId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DashboardEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and FolderProfilePermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// Folder.ID - FolderProfilePermission.FolderID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderProfilePermissionEntityUsingFolderID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FolderProfilePermission", true);
				// This joins the folder to its profile permission rows. Each permission row holds
				// one FolderID, so the join yields one row per permission.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderProfilePermissionFields.FolderID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and ReportEntity over the 1:n relation they have, using the relation between the fields:
		/// Folder.ID - Report.FolderID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingFolderID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Report", true);
				// Many reports can sit in one folder. Joining through this relation multiplies
				// folder rows by their report count.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Client.DAL.HelperClasses.ReportFields.FolderID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// Folder.OwnerLocationID - Location.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingOwnerLocationID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Location", false);
				// A folder carries separate owner fields for Location and User. Either join can be
				// used alone, and a folder row with no match on one side drops out of an inner
				// join built on that relation.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderFields.OwnerLocationID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// Folder.OwnerUserID - User.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingOwnerUserID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				// This is the second owner relation. It pairs Folder.OwnerUserID with User.ID, not
				// with OwnerLocationID.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderFields.OwnerUserID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}

	/// <summary>Implements the relationships for the entity type 'FilterField'.</summary>
	public class FilterFieldRelations
	{
		/// <summary>Returns all relation objects of type 'FilterFieldEntity'</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// FilterField joins three parents: Field, FieldParentInfo and Filter. All three are
			// many-to-one, with FilterField on the foreign key side each time.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()
					{ FieldEntityUsingFieldID, FieldParentInfoEntityUsingFieldParentInfoId, FilterEntityUsingFilterID};
		}

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FieldEntity over the m:1 relation they have, using the relation between the fields:
		/// FilterField.FieldID - Field.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldEntityUsingFieldID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Field", false);
				// FilterField.FieldID is paired with Field.ID, so the same Field can appear in
				// many filter fields.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, SyteVio.G4Client.DAL.HelperClasses.FilterFieldFields.FieldID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FieldParentInfoEntity over the m:1 relation they have, using the relation between the fields:
		/// FilterField.FieldParentInfoId - FieldParentInfo.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FieldParentInfoEntityUsingFieldParentInfoId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FieldParentInfo", false);
				// FieldParentInfoId is spelled with a lowercase d, while FieldID and FilterID are
				// not. Use the exact names from FilterFieldFields when adding more relations.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Client.DAL.HelperClasses.FilterFieldFields.FieldParentInfoId);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FieldParentInfoEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FilterFieldEntity and FilterEntity over the m:1 relation they have, using the relation between the fields:
		/// FilterField.FilterID - Filter.Id
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FilterEntityUsingFilterID
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Filter", false);
				// FilterField.FilterID is paired with Filter.ID, so a filter can own many filter
				// fields, each pointing at one Field.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, SyteVio.G4Client.DAL.HelperClasses.FilterFieldFields.FilterID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FilterFieldEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and the source entity. The relationship is used to perform a join the target entity is the pk side of the relation and is related to the current entity, so should be joined in the target entity when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
      return null;
		}
		
		/// <summary>Returns a new IEntityRelation object representing the relationship between the entity it's called from and it's super type. The relationship is used to perform a join to the super type entity of the entity it's called from, when supporting subtype joins</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
      return null;
		}
	}
}
