namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FolderProfilePermission. </summary>
	public class FolderProfilePermissionRelations
	{
		/// <summary>CTor</summary>
		public FolderProfilePermissionRelations()
		{
		}

		/// <summary>Gets all relations of the FolderProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// Order follows the properties below: the Folder link first, then the Profile link.
			// Code reading the list by index depends on that order.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.FolderEntityUsingFolderID);
			relations.Add(this.ProfileEntityUsingProfileID);
			return relations;
		}
		

		/// <summary>Returns a new IEntityRelation object, between FolderProfilePermissionEntity and FolderEntity over the m:1 relation they have, using the relation between the fields:
		/// FolderProfilePermission.FolderID - Folder.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderEntityUsingFolderID
		{
			get	
			{
				// FolderProfilePermission is the foreign key side of this m:1 link, so the flag is
				// false, unlike the 1:n relations where the owning entity holds the primary key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Folder", false);

				// Folder.ID comes first as the primary key field and
				// FolderProfilePermission.FolderID second as the foreign key; the pair order must
				// match the PK and FK roles.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.FolderFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FolderProfilePermissionFields.FolderID);
				// Inheritance flags mirror the roles: false for FolderEntity on the PK side, true
				// for this entity on the FK side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FolderProfilePermissionEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// FolderProfilePermission.ProfileID - Profile.ID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get	
			{
				// Same m:1 shape as the Folder link: this entity holds ProfileID, so it is the
				// foreign key side and the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);

				// Profile.ID is the primary key field and FolderProfilePermission.ProfileID the
				// foreign key; one record names exactly one profile.
				relation.AddEntityFieldPair(SyteVio.G4Platform.DAL.HelperClasses.ProfileFields.ID, SyteVio.G4Platform.DAL.HelperClasses.FolderProfilePermissionFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Platform.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderProfilePermissionEntity", true);
				return relation;
			}
		}

		#region Included code
		
		/// <summary>Gets the hierarchy relation with the entity of type subTypeEntityName specified, if the entity of this
		/// type participates in a subtype hierarchy. If it doesn't participate in a subtype hierarchy, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>If a subtype hierarchy is defined, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing the sub type hierarchy. otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No hierarchy, so null is returned whatever name is passed.
			return null;
		}

		/// <summary>Gets the hierarchy relations with the supertype, if the entity of this type is a subtype in a type hierarchy and
		/// fetching of the supertype data is required. If there is no supertype in the hierarchy, null is returned</summary>
		/// <returns>If a supertype to this type exists and must be joined to this type, a new SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation instance containing all relations to the supertype in the hierarchy, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null means no supertype join is added when this entity is fetched.
			return null;
		}

		#endregion
	}
}
