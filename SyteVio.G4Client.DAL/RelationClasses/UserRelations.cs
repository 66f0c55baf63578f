using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: User. </summary>
	public class UserRelations
	{
		/// <summary>CTor</summary>
		public UserRelations()
		{
		}

		/// <summary>Gets all relations of the UserEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call from the relation properties, so callers may
			// change it without affecting the next call. The twelve 1:n relations come first and
			// the single m:1 relation to Role comes last.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { AccessLogEntityUsingAccessLog_UserID, FolderEntityUsingOwnerUserID, HomePageEntityUsingUserId, LocationEntityUsingOwnerUserID, OpenTabEntityUsingUserID, PasswordHistoryEntityUsingUserId, UserChartDockEntityUsingUserId, UserLocationEntityUsingUserID, UserMemberEntityUsingUserID, UserPermissionEntityUsingUserID, UserProfileEntityUsingUserID, ViewUserDefaultEntityUsingUserID, RoleEntityUsingRoleId};
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and AccessLogEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - AccessLog.AccessLog_UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccessLogEntityUsingAccessLog_UserID
		{
			get
			{
				// A new relation object is built on every get, so a caller can change one instance
				// without affecting others. The third argument, true, marks User as the start side
				// of this 1:n relation, and "AccessLog" is the name of the field the related
				// entities are mapped on.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "AccessLog", true);
				// The pairs are ordered primary key first, then foreign key. Here User.ID is the
				// primary key and AccessLog.AccessLog_UserID holds the reference to it.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.AccessLogFields.AccessLog_UserID);

				// The inheritance info is looked up by entity name. The bool follows the start
				// side of the relation, so it is true for User here and false for AccessLog.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AccessLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and FolderEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - Folder.OwnerUserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FolderEntityUsingOwnerUserID
		{
			get
			{
				// This relation has the same shape as AccessLog: User is the start side, and
				// "Folder" names the mapped field. The owner column, rather than a column named
				// UserID, links the folder to the user.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Folder", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.FolderFields.OwnerUserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FolderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and HomePageEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - HomePage.UserId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HomePageEntityUsingUserId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HomePage", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.HomePageFields.UserId);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HomePageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and LocationEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - Location.OwnerUserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LocationEntityUsingOwnerUserID
		{
			get
			{
				// Location is also tied to the user through its owner column. This is a different
				// link from UserLocation, which relates users and locations through
				// UserLocation.UserID.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Location", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.LocationFields.OwnerUserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and OpenTabEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - OpenTab.UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OpenTabEntityUsingUserID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OpenTab", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.OpenTabFields.UserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OpenTabEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and PasswordHistoryEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - PasswordHistory.UserId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PasswordHistoryEntityUsingUserId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PasswordHistory", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.PasswordHistoryFields.UserId);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PasswordHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserChartDockEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - UserChartDock.UserId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserChartDockEntityUsingUserId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserChartDock", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserChartDockFields.UserId);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserChartDockEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - UserLocation.UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserLocationEntityUsingUserID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserLocation", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserLocationFields.UserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLocationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserMemberEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - UserMember.UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserMemberEntityUsingUserID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserMember", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserMemberFields.UserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserMemberEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserPermissionEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - UserPermission.UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserPermissionEntityUsingUserID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserPermission", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserPermissionFields.UserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserPermissionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and UserProfileEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - UserProfile.UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserProfileEntityUsingUserID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserProfile", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserProfileFields.UserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserProfileEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and ViewUserDefaultEntity over the 1:n relation they have, using the relation between the fields:
		/// User.ID - ViewUserDefault.UserID
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ViewUserDefaultEntityUsingUserID
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ViewUserDefault", true);
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, SyteVio.G4Client.DAL.HelperClasses.ViewUserDefaultFields.UserID);

				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ViewUserDefaultEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserEntity and RoleEntity over the m:1 relation they have, using the relation between the fields:
		/// Role.ID - User.RoleId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleId
		{
			get
			{
				// This is the only m:1 relation in the class, so the direction is reversed. The
				// start-side flag is false because Role is the primary-key side and User holds the
				// foreign key RoleId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Role", false);
				// Role.ID is given first because the pair order is always primary key first, even
				// though User is the entity this factory serves.
				relation.AddEntityFieldPair(SyteVio.G4Client.DAL.HelperClasses.RoleFields.ID, SyteVio.G4Client.DAL.HelperClasses.UserFields.RoleId);

				// The flags are swapped compared with the 1:n relations above: false goes with
				// Role on the primary-key side and true with User on the foreign-key side.
				relation.InheritanceInfoPkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleEntity", false);
				relation.InheritanceInfoFkSideEntity = SyteVio.G4Client.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object for a subtype of this entity, based on the relation having the passed in name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This method returns null for every name, so callers must handle null.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a super-type of this entity.
		/// This method always returns null, as UserEntity doesn't have a super-type.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
