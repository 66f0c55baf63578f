using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;


namespace SyteVio.G4Client.DAL.RelationClasses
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
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list with fresh relation objects from the properties below.
			return new List<IEntityRelation>()
			{
				this.PermissionEntityUsingPermissionID,
				this.ProfileEntityUsingProfileID
			};
		}

		/// <summary>Returns the relation object representing the N:1 relation 'Permission_.Permission - ProfilePermission_.PermissionID'.</summary>
		/// <returns>the IEntityRelation object representing the relation</returns>
		public virtual IEntityRelation PermissionEntityUsingPermissionID
		{
			// Builds a new relation object on every read, so callers can change it without
			// touching other users.
			get	
			{
				// ProfilePermission is the many side: each row points to one permission, reached
				// by the "Permission" relation name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Permission", false);
				// Pairs the primary key Permission.ID with the foreign key
				// ProfilePermission.PermissionID.
				relation.AddEntityFieldPair(HelperClasses.PermissionFields.ID, HelperClasses.ProfilePermissionFields.PermissionID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", false);
				relation.InheritanceInfoFkSideEntity= HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object representing the N:1 relation 'Profile_.Profile - ProfilePermission_.ProfileID'.</summary>
		/// <returns>the IEntityRelation object representing the relation</returns>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get	
			{
				// Each profile permission belongs to one profile, reached by the "Profile"
				// relation name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Profile", false);
				// Pairs the primary key Profile.ID with the foreign key
				// ProfilePermission.ProfileID.
				relation.AddEntityFieldPair(HelperClasses.ProfileFields.ID, HelperClasses.ProfilePermissionFields.ProfileID);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				relation.InheritanceInfoFkSideEntity= HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns the relation between this entity and the given subtype entity; this entity has none.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>the IEntityRelation object</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null because ProfilePermission takes part in no inheritance hierarchy.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype; this entity has none.</summary>
		/// <returns>the IEntityRelation object</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
