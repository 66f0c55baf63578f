///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TemplateTag. </summary>
	public class TemplateTagRelations
	{
		/// <summary>CTor</summary>
		public TemplateTagRelations()
		{
		}

		/// <summary>Gets all relations of the TemplateTagEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Each property builds a new relation object, so this list never shares instances with
			// other callers.
			return new List<IEntityRelation>()	{ TemplateTagFieldTypeEntityUsingTemplateTagId, TemplateTagParamEntityUsingTemplateTagId, TemplateValueTagEntityUsingTemplateTagId };
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateTagEntity and TemplateTagFieldTypeEntity over the 1:n relation they have, using the relation between the fields:
		/// TemplateTag.ID - TemplateTagFieldType.TemplateTagId
		/// </summary>
		public virtual IEntityRelation TemplateTagFieldTypeEntityUsingTemplateTagId
		{
			get
			{
				// The true flag marks the TemplateTag side as the primary key side that the tag
				// fields point to.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "TemplateTagFieldType" , true);
				// Pair order is primary key field first, then foreign key field; swapping them
				// flips the join direction.
				toReturn.AddEntityFieldPair(TemplateTagFields.ID, TemplateTagFieldTypeFields.TemplateTagId);
				// True for the PK side and false for the FK side, the reverse of the flag order in
				// the many-to-one relations below.
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagFieldTypeEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateTagEntity and TemplateTagParamEntity over the 1:n relation they have, using the relation between the fields:
		/// TemplateTag.ID - TemplateTagParam.TemplateTagId
		/// </summary>
		public virtual IEntityRelation TemplateTagParamEntityUsingTemplateTagId
		{
			get
			{
				// One tag has many params; a new relation is built on each get, so changes to it
				// affect only that caller.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "TemplateTagParam" , true);
				toReturn.AddEntityFieldPair(TemplateTagFields.ID, TemplateTagParamFields.TemplateTagId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagParamEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TemplateTagEntity and TemplateValueTagEntity over the 1:n relation they have, using the relation between the fields:
		/// TemplateTag.ID - TemplateValueTag.TemplateTagId
		/// </summary>
		public virtual IEntityRelation TemplateValueTagEntityUsingTemplateTagId
		{
			get
			{
				// Values link to tags through TemplateTagId; the tag's ID is the side that owns
				// the link.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "TemplateValueTag" , true);
				toReturn.AddEntityFieldPair(TemplateTagFields.ID, TemplateValueTagFields.TemplateTagId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateTagEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateValueTagEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object based on the passed in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist in this hierarchy, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the recursive relationship in this hierarchy (or an inheritance path to there), for the candidate supertype with the name passed in. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}
}

	/// <summary>Implements the relations factory for the entity: RoleLocation. </summary>
	public class RoleLocationRelations
	{
		/// <summary>CTor</summary>
		public RoleLocationRelations()
		{
		}

		/// <summary>Gets all relations of the RoleLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// All three are many-to-one: a role location points to one location, one region and
			// one role.
			return new List<IEntityRelation>()	{ LocationEntityUsingLocationId, RegionEntityUsingRegionId, RoleEntityUsingRoleId };
		}
		
		/// <summary>Returns a new IEntityRelation object, between RoleLocationEntity and LocationEntity over the m:1 relation they have, using the relation between the fields:
		/// RoleLocation.LocationId - Location.ID
		/// </summary>
		public virtual IEntityRelation LocationEntityUsingLocationId
		{
			get
			{
				// False because RoleLocation holds the foreign key; the related Location is the
				// primary key side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Location" , false );
				// The primary key field still comes first even though this entity is the foreign
				// key side.
				toReturn.AddEntityFieldPair(LocationFields.ID, RoleLocationFields.LocationId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLocationEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RoleLocationEntity and RegionEntity over the m:1 relation they have, using the relation between the fields:
		/// RoleLocation.RegionId - Region.ID
		/// </summary>
		public virtual IEntityRelation RegionEntityUsingRegionId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Region" , false );
				// Region is linked through its own key field, separate from the location link
				// above.
				toReturn.AddEntityFieldPair(RegionFields.ID, RoleLocationFields.RegionId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLocationEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between RoleLocationEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// RoleLocation.RoleId - Role.ID
		/// </summary>
		public virtual IEntityRelation RoleEntityUsingRoleId
		{
			get
			{
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Role" , false );
				// RoleId on RoleLocation points at Role.ID.
				toReturn.AddEntityFieldPair(RoleFields.ID, RoleLocationFields.RoleId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLocationEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object based on the passed in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the recursive relationship in this hierarchy (or an inheritance path to there), for the candidate supertype with the name passed in. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, always null.
			return null;
		}
}

	/// <summary>Implements the relations factory for the entity: ProfileAccessIP. </summary>
	public class ProfileAccessIPRelations
	{
		/// <summary>CTor</summary>
		public ProfileAccessIPRelations()
		{
		}

		/// <summary>Gets all relations of the ProfileAccessIPEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// The only relation: each access address row belongs to one profile.
			return new List<IEntityRelation>()	{ ProfileEntityUsingProfileID };
		}
		
		/// <summary>Returns a new IEntityRelation object, between ProfileAccessIPEntity and ProfileEntity over the m:1 relation they have, using the relation between the fields:
		/// ProfileAccessIP.ProfileID - Profile.ID
		/// </summary>
		public virtual IEntityRelation ProfileEntityUsingProfileID
		{
			get
			{
				// False because ProfileAccessIP holds ProfileID, the foreign key.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Profile" , false );
				toReturn.AddEntityFieldPair(ProfileFields.ID, ProfileAccessIPFields.ProfileID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileAccessIPEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object based on the passed in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the recursive relationship in this hierarchy (or an inheritance path to there), for the candidate supertype with the name passed in. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, always null.
			return null;
		}
}

	/// <summary>Implements the relations factory for the entity: Permission. </summary>
	public class PermissionRelations
	{
		/// <summary>CTor</summary>
		public PermissionRelations()
		{
		}

		/// <summary>Gets all relations of the PermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Mixes both directions: two one-to-many links where Permission owns the key, and two
			// many-to-one links where it holds the key.
			return new List<IEntityRelation>()	{ ProfilePermissionEntityUsingPermissionID, UserPermissionEntityUsingPermissionID, PermissionTypeEntityUsingPermissionTypeID, ServiceEntityUsingServiceID };
		}
		
		/// <summary>Returns a new IEntityRelation object, between PermissionEntity and ProfilePermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// Permission.ID - ProfilePermission.PermissionID
		/// </summary>
		public virtual IEntityRelation ProfilePermissionEntityUsingPermissionID
		{
			get
			{
				// True because Permission.ID is the key that profile permissions point to.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "ProfilePermission" , true);
				toReturn.AddEntityFieldPair(PermissionFields.ID, ProfilePermissionFields.PermissionID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfilePermissionEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PermissionEntity and UserPermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// Permission.ID - UserPermission.PermissionID
		/// </summary>
		public virtual IEntityRelation UserPermissionEntityUsingPermissionID
		{
			get
			{
				// Same shape as the profile link, for user permissions.
				IEntityRelation toReturn = new EntityRelation(RelationType.OneToMany, "UserPermission" , true);
				toReturn.AddEntityFieldPair(PermissionFields.ID, UserPermissionFields.PermissionID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PermissionEntity and PermissionTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// Permission.PermissionTypeID - PermissionType.ID
		/// </summary>
		public virtual IEntityRelation PermissionTypeEntityUsingPermissionTypeID
		{
			get
			{
				// False because Permission holds PermissionTypeID; PermissionType is the primary
				// key side.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "PermissionType" , false );
				toReturn.AddEntityFieldPair(PermissionTypeFields.ID, PermissionFields.PermissionTypeID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionTypeEntity", false);
				// Flag is true here since Permission is the foreign key side in this relation.
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PermissionEntity and ServiceEntity over the m:1 relation they have, using the relation between the fields:
		/// Permission.ServiceID - Service.ID
		/// </summary>
		public virtual IEntityRelation ServiceEntityUsingServiceID
		{
			get
			{
				// Permission holds ServiceID, pointing at Service.ID.
				IEntityRelation toReturn = new EntityRelation(RelationType.ManyToOne, "Service" , false );
				toReturn.AddEntityFieldPair(ServiceFields.ID, PermissionFields.ServiceID);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ServiceEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PermissionEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object based on the passed in subTypeEntityName
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the recursive relationship in this hierarchy (or an inheritance path to there), for the candidate supertype with the name passed in. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, always null.
			return null;
		}
}
}
