using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.G4SharedBL.View
{

    /// <summary>
    /// Base class for accessing data for the view-related objects
    /// </summary>
    public abstract class ViewDataProvider
    {
        #region All Interface Methods

        /// <summary>
        /// Gets the object view.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <param name="viewId">The view id.</param>
        /// <returns>object view entity</returns>
        public abstract ViewEntity GetObjectView(Guid objectId, Guid viewId); 

        /// <summary>
        /// Gets the fields from Table.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>FieldEntity list</returns>
        public abstract EntityCollection<FieldEntity> GetObjectFields(Guid objectId);

        /// <summary>
        /// Gets the reference fields from other tables
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>FieldEntity list</returns>
        public abstract EntityCollection<FieldEntity> GetRefFields(Guid objectId);

        /// <summary>
        /// Gets the parents the fields
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>FieldEntity list</returns>
        public abstract EntityCollection<FieldEntity> GetParentFields(Guid objectId);

        /// <summary>
        /// Gets the object ID with the specified table name.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <returns>object id</returns>
        public abstract Guid GetObjectIDByName(string tableName);

        /// <summary>
        /// Gets the type of the field.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>Field type</returns>
        public abstract FieldTypeEntity GetFieldType(IFieldEntity field);

        /// <summary>
        /// Gets the log on user info.
        /// </summary>
        /// <returns>Log on user info</returns>
        public abstract LogOnUserInfo GetLogOnUserInfo();

        /// <summary>
        /// Gets the setup entity.
        /// </summary>
        /// <param name="setupName">Name of the setup.</param>
        /// <returns>Get setup entity object</returns>
        public abstract SetupEntity GetSetupEntity(string setupName);

        /// <summary>
        /// Gets the object field entity.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <param name="fieldId">The field id.</param>
        /// <returns>field entity</returns>
        public abstract FieldEntity GetObjectField(Guid objectId, Guid fieldId);

        /// <summary>
        /// Gets the object entity.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>Object entity</returns>
        public abstract ObjectEntity GetObjectEntity(Guid objectId);

        /// <summary>
        /// Gets the user ID by user name.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <returns>User ID</returns>
        public abstract Guid GetUserIDByUserName(string userName);

        /// <summary>
        /// Provides the user ID lookup used when a filter is being built.
        /// </summary>
        public abstract Guid GetUserIDByUserNameForFilter(string userName);

        /// <summary>
        /// Finds the object entity by ID.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        /// <returns>object entity</returns>
        public abstract ObjectEntity FindObjectByID(Guid objectId);


        /// <summary>
        /// Gets the location ids in the region.
        /// </summary>
        /// <param name="regionId">The region id.</param>
        /// <returns>location id list</returns>
        public abstract Collection<Guid> GetRegionLocationIds(Guid regionId);

        /// <summary>
        /// Determines whether [is single location org].
        /// </summary>
        /// <returns>
        /// <c>true</c> if [is single location org] otherwise, <c>false</c>.
        /// </returns>
        public abstract bool IsSingleLocationOrg();

        /// <summary>
        /// Gets the object entities.
        /// </summary>
        /// <param name="objIds">The obj ids.</param>
        /// <returns>the object data list</returns>
        public abstract Collection<ObjectData> GetObjectEntities(Collection<Guid> objIds);

        /// <summary>
        /// Gets the multi lookup.
        /// </summary>
        /// <param name="joinObjectId">The join object id.</param>
        /// <returns>multilookup entity</returns>
        public abstract MultiLookupEntity GetMultiLookup(Guid joinObjectId);

        /// <summary>
        /// Gets the field mappings.
        /// </summary>
        /// <param name="serviceField">The service field.</param>
        /// <returns>Field map data list</returns>
        public abstract List<FieldMapData> GetFieldMappings(FieldEntity serviceField);

        /// <summary>
        /// Check Permission
        /// </summary>
        /// <param name="permissionCodeName">Permission code Name</param>
        /// <param name="bits">Permission bits</param>
        /// <param name="regionOrLocationId">Region ID or location ID</param>
        /// <returns>return true means has the permission</returns>
        public abstract bool CheckPermission(string permissionCodeName, PermissionBits bits, Guid regionOrLocationId);


        /// <summary>
        /// Gets all roles.
        /// </summary>
        public abstract EntityCollection<RoleEntity> GetAllRoles();

        /// <summary>
        /// Gets the selected location ids.
        /// </summary>
        public abstract System.Collections.Generic.List<Guid> GetSelectedLocationIds();

        #endregion

        #region Concrete methods

        /// <summary>
        /// Determines whether [is owner or admin] [the specified domain id].
        /// </summary>
        /// <param name="locationId">The location id.</param>
        /// <returns>true means the current user is owner or admin for the location</returns>
        public bool IsOwnerOrAdmin(Guid locationId)
        {
            // Global admins pass for every location, without their profiles being checked.
            LogOnUserInfo userInfo = GetLogOnUserInfo();
            if (userInfo.IsGlobalAdmin)
            {
                return true;
            }

            foreach (UserProfileEntity userProfile in userInfo.User.UserProfile)
            {
                // Profile type IDs of 50 and above count as owner or admin, but only for a profile
                // attached to this exact location. Profiles for other locations or regions are not
                // counted.
                if (userProfile.LocationID == locationId &&
                    userProfile.Profile.ProfileTypeID >= 50)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
