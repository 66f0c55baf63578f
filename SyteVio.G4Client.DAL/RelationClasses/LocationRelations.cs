/*
 * Builds LLBLGen Pro relation objects that link LocationEntity to thirteen other entities, for use
 * wherever a query or prefetch needs to join Location with a related table. Each relation property
 * builds a new EntityRelation on every read. It pairs a primary-key field with a foreign-key field
 * and attaches inheritance info from InheritanceInfoProviderSingleton for both sides. In eleven
 * relations Location is the primary-key side of a one-to-one link; in two, Region and User, it is
 * the foreign-key side of a many-to-one link. GetAllRelations gathers every property into one
 * list, and the sub-type and super-type lookups always return null.
 */
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Location. </summary>
	public class LocationRelations
	{
		/// <summary>CTor</summary>
		public LocationRelations()
		{
		}

		/// <summary>Gets all relations of the LocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Each element is read through its property getter, so the list holds thirteen freshly
			// built relation objects, and two calls never share instances. The order follows this
			// initializer: the eleven one-to-one relations first, then Region and User. A new
			// relation property is not picked up here unless it is also appended to this list.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { AccountEntityUsingLocationId, BaseTableEntityUsingLocationId, CategoryEntityUsingLocationID, ContactEntityUsingLocationId, FolderEntityUsingOwnerLocationID, ProfileEntityUsingOwnerLocationID, RoleLocationEntityUsingLocationId, SharingRuleEntityUsingLocationID, UserLocationEntityUsingLocationID, UserPermissionEntityUsingLocationID, UserProfileEntityUsingLocationID, RegionEntityUsingRegionID, UserEntityUsingOwnerUserID};
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> AccountEntity.LocationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountEntityUsingLocationId
		{
			// There is no backing field, so every read runs the whole body again. Two reads of
			// this property return different objects, and changing one leaves the other as it was.
			get
			{
				// OneToOne with a final flag of true marks LocationEntity, the entity these
				// relations start from, as the primary-key side. The string names the field this
				// relation is mapped to.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Account", true);
				// The primary-key field comes first and the foreign-key field second, so
				// LocationFields.ID is joined to AccountFields.LocationId.
				// RegionEntityUsingRegionID and UserEntityUsingOwnerUserID keep the same order
				// with the roles reversed.
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.AccountFields.LocationId);
				// Inheritance info is looked up by the entity's name as text. Across all thirteen
				// relations the boolean is true exactly when the name is LocationEntity, whichever
				// side Location is on.
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				// AccountEntity is the foreign-key side because its LocationId field holds the
				// reference to LocationEntity.ID, so it gets false here.
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccountEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> BaseTableEntity.LocationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BaseTableEntityUsingLocationId
		{
			get
			{
				// Same shape as the Account relation: one-to-one, with Location as the primary-key
				// side and "BaseTable" as the mapped field name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "BaseTable", true);
				// A BaseTable row whose LocationId equals a Location's ID is the row this relation
				// reaches from that Location.
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.BaseTableFields.LocationId);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BaseTableEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> CategoryEntity.LocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CategoryEntityUsingLocationID
		{
			get
			{
				// Same shape as the relations above, but the foreign-key field on Category is
				// spelled LocationID, so the field pair below must name that exact member.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Category", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.CategoryFields.LocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CategoryEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> ContactEntity.LocationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ContactEntityUsingLocationId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Contact", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.ContactFields.LocationId);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContactEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> FolderEntity.OwnerLocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderEntityUsingOwnerLocationID
		{
			get
			{
				// Unlike most relations here, Folder's foreign key is OwnerLocationID rather than
				// a plain location id. The pair below therefore joins LocationFields.ID to
				// FolderFields.OwnerLocationID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Folder", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderFields.OwnerLocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> ProfileEntity.OwnerLocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProfileEntityUsingOwnerLocationID
		{
			get
			{
				// Profile also refers back through OwnerLocationID, mirroring the Folder relation
				// above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Profile", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.ProfileFields.OwnerLocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProfileEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> RoleLocationEntity.LocationId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleLocationEntityUsingLocationId
		{
			get
			{
				// RoleLocation uses LocationId, while UserLocation, UserPermission and UserProfile
				// below use LocationID; each pair must use the member spelled as on its own fields
				// class.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "RoleLocation", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.RoleLocationFields.LocationId);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLocationEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> SharingRuleEntity.LocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SharingRuleEntityUsingLocationID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "SharingRule", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.SharingRuleFields.LocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SharingRuleEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> UserLocationEntity.LocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserLocationEntityUsingLocationID
		{
			get
			{
				// The mapped field name "UserLocation" differs from the "User" of
				// UserEntityUsingOwnerUserID, so the two relations do not clash on this entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserLocation", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserLocationFields.LocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLocationEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> UserPermissionEntity.LocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserPermissionEntityUsingLocationID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserPermission", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.LocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on LocationEntity.ID -> UserProfileEntity.LocationID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserProfileEntityUsingLocationID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "UserProfile", true);
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserProfileFields.LocationID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", false);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on RegionEntity.ID -> LocationEntity.RegionID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RegionEntityUsingRegionID
		{
			get
			{
				// ManyToOne with the flag false reverses the roles. Region holds the primary key
				// and Location carries the RegionID foreign key, so many locations can point to
				// one region.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Region", false);
				// RegionFields.ID comes first because Region is the primary-key side here;
				// LocationFields.RegionID is the foreign-key column on this entity.
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RegionFields.ID, SyteVio.G4Client.DAL.HelperClasses.LocationFields.RegionID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RegionEntity", false);
				// LocationEntity is now on the foreign-key side, yet its inheritance lookup still
				// passes true, as in every relation in this class.
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the relation object based on UserEntity.ID -> LocationEntity.OwnerUserID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingOwnerUserID
		{
			get
			{
				// Built like the Region relation: LocationEntity.OwnerUserID refers to
				// UserEntity.ID, so User is the primary-key side and Location the foreign-key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				// For example, a Location whose OwnerUserID equals some User's ID is joined to
				// that User. Many locations can share one owner, hence ManyToOne rather than
				// OneToOne.
				toReturn.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.LocationFields.OwnerUserID);
				toReturn.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				toReturn.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", true);
				return toReturn;
			}
		}
		
		/// <summary>Returns the requested sub type relation if available, otherwise null</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which has the requested relation to this entity.</param>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the requested relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The argument is never examined, so any name, null included, gives null: no sub-type
			// relation is defined for LocationEntity here.
			return null;
		}

		/// <summary>Returns the relation to the super type if available, otherwise null</summary>
		/// <returns>Null if not found, otherwise an IEntityRelation which represents the super type relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Null is the only result, so callers asking for a super-type join from Location must
			// handle the missing relation themselves.
			return null;
		}
	}
}
