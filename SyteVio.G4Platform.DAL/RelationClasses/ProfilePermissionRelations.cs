namespace SyteVio.G4Platform.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProfilePermission. </summary>
	public class ProfilePermissionRelations
	{
		/// <summary>CTor</summary>
		public ProfilePermissionRelations()
		{
		}

		/// <summary>Gets all relations of the ProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// A new list is built on every call. The two m:1 relations make ProfilePermission a
			// link row between a Permission and a Profile.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PermissionEntityUsingPermissionID);
			toReturn.Add(this.ProfileEntityUsingProfileID);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ProfilePermissionEntity and PermissionEntity over the m:1 relation they have, using the relation between the fields: ProfilePermission.PermissionID - Permission.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PermissionEntityUsingPermissionID
		{
			get
			{
				// ManyToOne with false: ProfilePermission is the start entity and the foreign-key
				// side. "Permission" is the member on ProfilePermission that holds the referenced
				// Permission.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Permission", false);
				// The primary-key field still comes first, even though the relation starts from
				// the foreign-key side.
				result.AddEntityFieldPair(HelperClasses.PermissionFields.ID, HelperClasses.ProfilePermissionFields.PermissionID);
				// False goes to the related primary-key entity and true to the start entity,
				// matching the false passed to the constructor.
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", true);
				return result;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProfilePermissionEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields: ProfilePermission.ProfileID - Profile.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// This is the inverse of ProfileRelations.ProfilePermissionEntityUsingProfileID.
				// Keep the field pair identical to that relation so both directions join on the
				// same columns.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation result = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				result.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.ProfilePermissionFields.ProfileID);
				result.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				result.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", true);
				return result;
			}
		}
		
		/// <summary>Gets the inheritance relation object between the super type entity (if present) and this entity</summary>
		/// <returns>Null if this entity is the topmost entity in an inheritance hierarchy or a relationobject if a super type is present</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// ProfilePermission has no supertype.
			return null;
		}

		/// <summary>Gets the inheritance relation object with the sub type specified</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>A fully functional IEntityRelation object if subTypeEntityName lives in the same hierarchy as this entity, otherwise NULL</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Any subtype name, including null, yields null.
			return null;
		}

	}

}
