/*
 * Reads and writes users, profiles, roles, locations, settings and credits, and most methods open
 * their own G4DataAdapter for the calls they make. Edits that span several tables run in one
 * adapter transaction that is rolled back on failure. Passwords come from UserPassword, are stored
 * through EncryptMessage and are mailed in plain text by MailPassword. New users also get
 * G4Platform rows through raw SQL: an organization link, a credit account and, on request, credits
 * granted once per credit setup. Role saves are guarded by a change time kept on
 * OrganizationData.Current.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL.CommonUtil;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Users, profiles, roles, locations and settings of the organization's database, and the user
    /// rows the G4Platform database keeps beside them.
    /// </summary>
    internal static class UserServiceDBService
    {
        #region Constants

        /// <summary>
        /// The key the client encrypts passwords with (Cryptography.EncryptMessage); finance data
        /// is kept encrypted the same way.
        /// </summary>
        private const string EncryptionKey = "<encryption-key>";

        // dbo.CreditSetup.Type values: 2 is the member log-on credit LogOnDBService adds.
        private const int SignupCreditType = 1;
        /// <summary>
        /// AddCredits matches this against CreditSetup.Type, and the same value serves both the
        /// referrer's reward in ApplySignupCredits and AssignReferralCredits.
        /// </summary>
        private const int ReferralCreditType = 3;

        #endregion

        #region Settings

        /// <summary>
        /// The value of a Framework.Setup row, or null when no row has that name.
        /// </summary>
        internal static string GetSetting(string setupName)
        {
            var setups = new EntityCollection<SetupEntity>();
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(setups, new RelationPredicateBucket(SetupFields.Setup_Name == setupName));
            }
            // Only the first row is used if several share the name, and no row gives null, which
            // MailPassword treats the same as an empty value.
            return setups.Count > 0 ? setups[0].Setup_Value : null;
        }

        internal static EntityCollection<SetupEntity> GetAllSettings()
        {
            var setups = new EntityCollection<SetupEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // A null bucket applies no filter, so every Setup row comes back.
                adapter.FetchEntityCollection(setups, null);
            }
            return setups;
        }

        internal static DateTime GetSQLServerDate()
        {
            using (var adapter = new G4DataAdapter())
            {
                // LockUser and RegeneratePassword stamp their times with this, so the time comes
                // from the database server's clock whichever machine runs the code.
                return (DateTime)adapter.ExecuteScalar("SELECT GETDATE()");
            }
        }

        internal static bool IsOrgSingleLocation()
        {
            var locations = new EntityCollection<LocationEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Fetches at most two rows, which is enough to tell zero or one location (true)
                // from more than one (false) without loading them all.
                adapter.FetchEntityCollection(locations, null, 2);
            }
            return locations.Count <= 1;
        }

        #endregion

        #region Encryption

        internal static string EncryptMessage(string message)
        {
            // EncryptionKey is the only key used, so IsEncryptedValue can read back what this
            // produces.
            return Cryptography.EncryptMessage(message, EncryptionKey);
        }

        /// <summary>
        /// Whether the value is one EncryptMessage made: Base64 text that decrypts with the key.
        /// </summary>
        internal static bool IsEncryptedValue(string value)
        {
            // Text that is not Base64 raises FormatException and a wrong key or padding raises
            // CryptographicException, and both give false. Any other exception reaches the caller.
            try
            {
                return Cryptography.DecryptMessage(value, EncryptionKey) != null;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (System.Security.Cryptography.CryptographicException)
            {
                return false;
            }
        }

        #endregion

        #region Users

        /// <summary>
        /// The user, with its profiles (and their profile), locations and members when withRelations.
        /// </summary>
        internal static UserEntity GetUserEntity(Guid userId, bool withRelations)
        {
            var user = new UserEntity(userId);
            using (var adapter = new G4DataAdapter())
            {
                // FetchEntity returns false when no row has the ID, and the empty entity is then
                // dropped in favor of null. With withRelations the related rows come through
                // UserPrefetch.
                if (!adapter.FetchEntity(user, withRelations ? UserPrefetch() : null))
                {
                    return null;
                }
            }
            return user;
        }

        internal static UserEntity GetUserEntityByName(string userName)
        {
            // Goes through FetchFirstUser, so the result carries the UserPrefetch relations and is
            // null when no user matches.
            return FetchFirstUser(UserFields.Username == userName);
        }

        internal static UserEntity GetUserEntityByFullName(string fullName)
        {
            return FetchFirstUser(UserFields.FullName == fullName);
        }

        internal static Guid GetSystemUserID()
        {
            // The system account is found by its fixed user name, and Guid.Empty stands for no
            // such user.
            UserEntity user = GetUserEntityByName("SystemUser");
            return user == null ? Guid.Empty : user.ID;
        }

        internal static UserEntity FetchUserAndUserProfiles(Guid userId)
        {
            return GetUserEntity(userId, true);
        }

        /// <summary>
        /// The user name and password of the user a third party knows by uid.
        /// </summary>
        internal static List<string> GetUserNameAndPassword(string uid)
        {
            // ThirdPartUid is matched exactly, and null comes back when no user has it.
            UserEntity user = FetchFirstUser(UserFields.ThirdPartUid == uid);
            if (user == null)
            {
                return null;
            }
            // Element 0 is the user name and element 1 the password as stored, which AddNewUser
            // and RegeneratePassword write in encrypted form.
            return new List<string> { user.Username, user.Password };
        }

        internal static string GetSecurityQuestionSettingBeforeLogin(string username)
        {
            UserEntity user = GetUserEntityByName(username);
            return user == null ? null : user.SecurityQuestion;
        }

        /// <summary>
        /// The time zone name of the user, else of the organization (the form SessionInfo.UserTimeZone keeps).
        /// </summary>
        internal static string GetUserTimeZone(UserEntity user)
        {
            // Falls back from the user's zone to CurrentOrganization's and then to the server's
            // local zone, so a missing setting still yields a name.
            return TimeZoneHelper.GetEffectiveUserTimeZone(OrganizationDBService.CurrentOrganization, user).StandardName;
        }

        /// <summary>
        /// Whether another user already has this value in the named user field (user name, e-mail...).
        /// </summary>
        internal static bool HasDuplicatedValue(string value, string fieldName)
        {
            // fieldName must name a field of UserEntity. The cast to EntityField2 lets one
            // predicate be built for whichever column was named.
            EntityField2 field = (EntityField2)new UserEntity().Fields[fieldName];
            var users = new EntityCollection<UserEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // At most one row is fetched because one match is enough. Every user row takes
                // part in the comparison, and none is excluded.
                adapter.FetchEntityCollection(users, new RelationPredicateBucket(new FieldCompareValuePredicate(field, null, ComparisonOperator.Equal, value)), 1);
            }
            return users.Count > 0;
        }

        /// <summary>
        /// Locks (with the lock time) or unlocks the user; false when no user has that name.
        /// </summary>
        internal static bool LockUser(string username, bool isLocked)
        {
            // UpdateEntitiesDirectly writes only the fields set on this unsaved entity. Every user
            // with that name therefore gets IsLocked and LockDateTime, and no other column
            // changes.
            var values = new UserEntity();
            values.IsLocked = isLocked;
            // Unlocking writes null, so no lock time is left on an unlocked user.
            values.LockDateTime = isLocked ? GetSQLServerDate() : (DateTime?)null;
            using (var adapter = new G4DataAdapter())
            {
                // The call returns the number of rows updated, so zero rows (no user with that
                // name) gives false.
                return adapter.UpdateEntitiesDirectly(values, new RelationPredicateBucket(UserFields.Username == username)) > 0;
            }
        }

        internal static Dictionary<Guid, DateTime> FetchUserLastLogOnTime(Collection<string> userIds)
        {
            // Each string must be valid Guid text, or new Guid throws FormatException before any
            // query runs.
            var ids = userIds.Select(id => new Guid(id)).ToList();
            var logs = new EntityCollection<AccessLogEntity>();
            // The range predicate matches the user ID against the whole list, and the next line
            // keeps only successful log-ons.
            var bucket = new RelationPredicateBucket(new FieldCompareRangePredicate(AccessLogFields.AccessLog_UserID, null, ids));
            bucket.PredicateExpression.AddWithAnd(AccessLogFields.AccessLog_LoginFailed == false);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(logs, bucket);
            }
            var result = new Dictionary<Guid, DateTime>();
            foreach (AccessLogEntity log in logs)
            {
                DateTime last;
                Guid userId = (Guid)log.AccessLog_UserID;
                // Keeps the newest time per user. Example: log-ons at 09:00 and 11:00 leave 11:00
                // whichever comes first. Users with no successful log-on are absent from the
                // dictionary.
                if (!result.TryGetValue(userId, out last) || log.AccessLog_Date > last)
                {
                    result[userId] = log.AccessLog_Date;
                }
            }
            return result;
        }

        internal static bool CanAddMoreUsers(Guid locationId, int numberOfUsersToAdd)
        {
            var location = new LocationEntity(locationId);
            var users = new EntityCollection<UserLocationEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // The location row and its UserLocation rows are read through one adapter.
                adapter.FetchEntity(location);
                adapter.FetchEntityCollection(users, new RelationPredicateBucket(UserLocationFields.LocationID == locationId));
            }
            // A license count of zero or below means no limit. Example: 5 licenses and 3 users
            // allow adding 2 (3 + 2 <= 5) but not 3.
            return location.UserLicenses <= 0 || users.Count + numberOfUsersToAdd <= location.UserLicenses;
        }

        /// <summary>
        /// Saves a new user with its profiles and locations, its password generated and sent when
        /// asked, and its credit account on the platform.
        /// </summary>
        internal static bool AddNewUser(UserEntity userEntity, bool generatePassword, Guid? referralUserID, bool addSignupCredits)
        {
            string password = null;
            if (generatePassword)
            {
                // The plain password stays in a local only so it can be mailed, while the entity
                // gets the encrypted form.
                password = UserPassword.GeneratePassword();
                userEntity.Password = EncryptMessage(password);
            }
            bool result;
            using (var adapter = new G4DataAdapter())
            {
                // Refetches the user and recurses into the related entities set on it, such as its
                // profiles and locations.
                result = adapter.SaveEntity(userEntity, true, true);
            }
            if (result)
            {
                // The platform rows are written only after the user row is saved, and they use the
                // current session's organization.
                SetupCreditAccount(userEntity.ID, SessionInfo.Current.OrganizationId, referralUserID, addSignupCredits);
                if (generatePassword)
                {
                    // Whether the mail goes out does not change the result: a saved user is
                    // reported as true.
                    MailPassword(userEntity, password, false);
                }
            }
            return result;
        }

        internal static bool UpdateUser(UserEntity userEntity, EntityCollection<UserProfileEntity> userProfilesToDelete,
                                        EntityCollection<UserMemberEntity> userMembersToDelete, bool sendPassword)
        {
            // The deletes and the save share one transaction, and any exception rolls all of it
            // back and is rethrown.
            using (var adapter = new G4DataAdapter(true))
            {
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "UpdateUser");
                try
                {
                    if (userProfilesToDelete != null && userProfilesToDelete.Count > 0)
                        adapter.DeleteEntityCollection(userProfilesToDelete);
                    if (userMembersToDelete != null && userMembersToDelete.Count > 0)
                        adapter.DeleteEntityCollection(userMembersToDelete);
                    adapter.SaveEntity(userEntity, true, true);
                    adapter.Commit();
                }
                catch
                {
                    adapter.Rollback();
                    throw;
                }
            }
            if (sendPassword)
            {
                // Runs after the commit, so the user stays saved even when the mail fails, and the
                // result is then SendPassword's. A new password is generated at this point.
                return SendPassword(userEntity.Username, Guid.Empty, false);
            }
            return true;
        }

        /// <summary>
        /// Writes the user's new (encrypted) password to the G4Platform user row that log-on reads.
        /// </summary>
        internal static void UpdateUserPasswordOnPlatform(string newPassword, string oldPassword, Guid userId)
        {
            // The WHERE clause requires the stored password to equal oldPassword; otherwise no row
            // changes and nothing reports it. The call also clears TemporaryPassword. Both values
            // are compared in the form the column holds.
            var command = new SqlCommand("UPDATE G4Platform.dbo.[User] SET [Password] = @newPassword, TemporaryPassword = NULL WHERE ID = @userId AND [Password] = @oldPassword");
            command.Parameters.AddWithValue("@newPassword", newPassword);
            command.Parameters.AddWithValue("@oldPassword", oldPassword);
            command.Parameters.AddWithValue("@userId", userId);
            using (var adapter = new G4DataAdapter())
            {
                adapter.ExecuteSqlNonQuery(command);
            }
        }

        /// <summary>
        /// Generates a new password (or temporary password) for the user, saves it and mails it to
        /// the user; false when no user has that name or the mail is refused.
        /// </summary>
        internal static bool SendPassword(string username, Guid senderId, bool isTemporary)
        {
            string password;
            // RegeneratePassword saves the new password before the mail is tried, so the saved
            // password changes even when MailPassword returns false.
            UserEntity user = RegeneratePassword(username, isTemporary, out password);
            return user != null && MailPassword(user, password, isTemporary);
        }

        internal static UserEntity RegeneratePasswordForGivenUserNameAndReturnEntity(string username)
        {
            string password;
            // The generated plain password is discarded, and only the saved entity, holding the
            // encrypted password, comes back.
            return RegeneratePassword(username, false, out password);
        }

        internal static AddEditUserData FetchUserData(Guid userId)
        {
            var data = new AddEditUserData();
            data.UserEntity = GetUserEntity(userId, true);
            data.AddressEntity = FetchUserAddress(userId);
            // CurrentPermissions and AvailablePermissions are filled in place on the data object.
            PermissionLoader.FetchUserAllEffectivePermissions(userId, data.CurrentPermissions);
            FetchAllPermissions(data.AvailablePermissions);
            // Counts distinct users that hold any profile whose type is Admin or above, across all
            // locations.
            data.AdminCount = CountProfileUsers(ProfileFields.ProfileTypeID >= (int)ProfileType.Admin);
            return data;
        }

        /// <summary>
        /// A new unsaved user for the location, with the settings, profiles and members of the
        /// given user.
        /// </summary>
        internal static AddEditUserData CloneUser(Guid userId, Guid locationId)
        {
            // userId must name an existing user, because source.UserEntity is read below without a
            // null check.
            AddEditUserData source = FetchUserData(userId);
            UserEntity original = source.UserEntity;
            // User name, password, e-mail and UserLocation rows are not copied onto the clone.
            var clone = new UserEntity();
            clone.ID = Guid.NewGuid();
            clone.LocationID = locationId;
            clone.RoleId = original.RoleId;
            clone.LanguageID = original.LanguageID;
            clone.CountryID = original.CountryID;
            clone.ThemeId = original.ThemeId;
            clone.DateFormat = original.DateFormat;
            clone.TimeFormat = original.TimeFormat;
            clone.TimeZone = original.TimeZone;
            clone.Active = true;
            clone.Company = original.Company;
            clone.Department = original.Department;
            clone.Division = original.Division;
            foreach (UserProfileEntity profile in original.UserProfile)
            {
                var newProfile = new UserProfileEntity();
                // Fresh IDs make the profile and member rows new, so a save inserts them for the
                // clone and leaves the original's rows untouched.
                newProfile.ID = Guid.NewGuid();
                newProfile.ProfileID = profile.ProfileID;
                newProfile.LocationID = profile.LocationID;
                newProfile.RegionID = profile.RegionID;
                newProfile.InheritBySubRegions = profile.InheritBySubRegions;
                clone.UserProfile.Add(newProfile);
            }
            foreach (UserMemberEntity member in original.UserMember)
            {
                var newMember = new UserMemberEntity();
                newMember.ID = Guid.NewGuid();
                newMember.Member = member.Member;
                newMember.Member_ObjectID = member.Member_ObjectID;
                clone.UserMember.Add(newMember);
            }
            // The permission lists and AdminCount stay as read for the source user, and the
            // address is cleared so the clone does not carry the source's.
            source.UserEntity = clone;
            source.AddressEntity = null;
            return source;
        }

        internal static ViewUserPageData FetchViewUserPageData(Guid userId)
        {
            var data = new ViewUserPageData();
            data.UserEntity = GetUserEntity(userId, true);
            data.AddressEntity = FetchUserAddress(userId);
            // Sorts newest first, so the loop below meets the latest entry before older ones.
            var sorter = new SortExpression(AccessLogFields.AccessLog_Date | SortOperator.Descending);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(data.LogOnHistory, new RelationPredicateBucket(AccessLogFields.AccessLog_UserID == userId), 0, sorter);
            }
            // The first entry that did not fail is the latest successful log-on. With none, or
            // only failed ones, LastLogOnDate keeps its default.
            foreach (AccessLogEntity log in data.LogOnHistory)
            {
                if (!log.AccessLog_LoginFailed)
                {
                    data.LastLogOnDate = log.AccessLog_Date;
                    break;
                }
            }
            PermissionLoader.FetchUserAllEffectivePermissions(userId, data.CurrentPermissions);
            FetchAllPermissions(data.AvailablePermissions);
            return data;
        }

        internal static AddressEntity FetchAddressById(Guid id)
        {
            var address = new AddressEntity(id);
            using (var adapter = new G4DataAdapter())
            {
                // null when no address has that ID.
                return adapter.FetchEntity(address) ? address : null;
            }
        }

        internal static EntityCollection<SMTPAccountEntity> GetSMTPAccountsforLogOnUser()
        {
            var accounts = new EntityCollection<SMTPAccountEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Only accounts whose SMTPUserID is the session's current user.
                adapter.FetchEntityCollection(accounts, new RelationPredicateBucket(SMTPAccountFields.SMTPUserID == SessionInfo.Current.UserId));
            }
            return accounts;
        }

        #endregion

        #region Locations and regions

        /// <summary>
        /// The locations where the user has a profile.
        /// </summary>
        internal static void FetchUserLocations(Guid userId, EntityCollection<LocationEntity> locations)
        {
            var bucket = new RelationPredicateBucket(UserProfileFields.UserID == userId);
            // The relation joins Location to UserProfile on LocationID, so the filter on
            // UserProfile.UserID selects locations.
            bucket.Relations.Add(LocationEntity.Relations.UserProfileEntityUsingLocationID);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(locations, bucket);
            }
        }

        internal static EntityCollection<RegionEntity> FetchUserRegions(Guid userId)
        {
            var regions = new EntityCollection<RegionEntity>();
            var bucket = new RelationPredicateBucket(UserProfileFields.UserID == userId);
            // Same join as FetchUserLocations but through RegionID, so only profiles given for a
            // region count.
            bucket.Relations.Add(RegionEntity.Relations.UserProfileEntityUsingRegionID);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(regions, bucket);
            }
            return regions;
        }

        /// <summary>
        /// The locations the user works in (User.UserLocation).
        /// </summary>
        internal static void FetchSelectedLocations(Guid userId, EntityCollection<UserLocationEntity> selectedLocations)
        {
            using (var adapter = new G4DataAdapter())
            {
                // Reads UserLocation rows, not the locations a profile was given for as
                // FetchUserLocations does.
                adapter.FetchEntityCollection(selectedLocations, new RelationPredicateBucket(UserLocationFields.UserID == userId));
            }
        }

        /// <summary>
        /// One row for the location: its name, user licenses and the number of its users.
        /// </summary>
        internal static DataTable FetchLocationSummary(Guid locationId)
        {
            var location = new LocationEntity(locationId);
            var users = new EntityCollection<UserLocationEntity>();
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(location);
                adapter.FetchEntityCollection(users, new RelationPredicateBucket(UserLocationFields.LocationID == locationId));
            }
            var table = new DataTable("LocationSummary");
            table.Columns.Add("ID", typeof(Guid));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("UserLicenses", typeof(int));
            table.Columns.Add("UserCount", typeof(int));
            // UserCount is the number of UserLocation rows for the location, the same count that
            // CanAddMoreUsers compares with the licenses.
            table.Rows.Add(location.ID, location.Name, location.UserLicenses, users.Count);
            return table;
        }

        #endregion

        #region Profiles

        internal static ProfileEntity GetProfileEntity(Guid profileId)
        {
            var profile = new ProfileEntity(profileId);
            // The access date, IP and time rules and the profile's forms load with it, and the
            // result is null when no profile has the ID.
            var prefetch = new PrefetchPath2((int)EntityType.ProfileEntity);
            prefetch.Add(ProfileEntity.PrefetchPathProfileAccessDate);
            prefetch.Add(ProfileEntity.PrefetchPathProfileAccessIP);
            prefetch.Add(ProfileEntity.PrefetchPathProfileAccessTime);
            prefetch.Add(ProfileEntity.PrefetchPathProfileForm);
            using (var adapter = new G4DataAdapter())
            {
                return adapter.FetchEntity(profile, prefetch) ? profile : null;
            }
        }

        internal static AddEditProfileData FetchProfileData(Guid profileId)
        {
            var data = new AddEditProfileData();
            data.ProfileEntity = GetProfileEntity(profileId);
            PermissionLoader.FetchProfilePermissions(profileId, data.CurrentPermissions);
            FetchAllPermissions(data.AvailablePermissions);
            using (var adapter = new G4DataAdapter())
            {
                // A null bucket loads every object, not only those tied to this profile.
                adapter.FetchEntityCollection(data.Objects, null);
            }
            return data;
        }

        internal static EntityCollection<ProfileEntity> FetchProfiles(Guid regionOrLocationId, bool isForLocation)
        {
            var profiles = new EntityCollection<ProfileEntity>();
            // isForLocation picks whether the ID is compared with OwnerLocationID or with
            // OwnerRegionID, so profiles owned by the other kind never match.
            IPredicate predicate = isForLocation ? ProfileFields.OwnerLocationID == regionOrLocationId : ProfileFields.OwnerRegionID == regionOrLocationId;
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(profiles, new RelationPredicateBucket(predicate));
            }
            return profiles;
        }

        internal static EntityCollection<UserProfileEntity> FetchUserProfiles(Guid profileId, Guid locationId)
        {
            var bucket = new RelationPredicateBucket(UserProfileFields.ProfileID == profileId);
            // Both the profile and the location must match.
            bucket.PredicateExpression.AddWithAnd(UserProfileFields.LocationID == locationId);
            return FetchUserProfiles(bucket);
        }

        internal static EntityCollection<UserProfileEntity> FetchAllUserProfiles()
        {
            // An empty bucket has no filter, so every UserProfile row loads with its Profile.
            return FetchUserProfiles(new RelationPredicateBucket());
        }

        internal static bool AddNewProfile(ProfileEntity profile)
        {
            using (var adapter = new G4DataAdapter())
            {
                // The save is recursive, so access rules and forms attached to the new profile are
                // inserted with it.
                return adapter.SaveEntity(profile, true, true);
            }
        }

        internal static bool UpdateProfile(ProfileEntity profile, EntityCollection<ProfileFormEntity> profileFormToBeDeleted,
                                           EntityCollection<ProfileAccessDateEntity> profileAccessDatesToBeDeleted,
                                           EntityCollection<ProfileAccessIPEntity> profileAccessIPsToBeDeleted, bool deleteProfileAccessTime)
        {
            // All deletes and the save share one transaction, and any exception rolls everything
            // back and is rethrown.
            using (var adapter = new G4DataAdapter(true))
            {
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "UpdateProfile");
                try
                {
                    if (profileFormToBeDeleted != null && profileFormToBeDeleted.Count > 0)
                        adapter.DeleteEntityCollection(profileFormToBeDeleted);
                    if (profileAccessDatesToBeDeleted != null && profileAccessDatesToBeDeleted.Count > 0)
                        adapter.DeleteEntityCollection(profileAccessDatesToBeDeleted);
                    if (profileAccessIPsToBeDeleted != null && profileAccessIPsToBeDeleted.Count > 0)
                        adapter.DeleteEntityCollection(profileAccessIPsToBeDeleted);
                    if (deleteProfileAccessTime)
                        adapter.DeleteEntitiesDirectly("ProfileAccessTimeEntity", new RelationPredicateBucket(ProfileAccessTimeFields.ProfileID == profile.ID));
                    bool result = adapter.SaveEntity(profile, true, true);
                    adapter.Commit();
                    return result;
                }
                catch
                {
                    adapter.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Moves the users of the profile (userProfileToSave), drops the others and deletes the
        /// profile, in one transaction.
        /// </summary>
        internal static bool DeleteProfile(ProfileEntity profileEntity, EntityCollection<UserProfileEntity> userProfileToSave,
                                           EntityCollection<UserProfileEntity> userProfileToDelete)
        {
            using (var adapter = new G4DataAdapter(true))
            {
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "DeleteProfile");
                try
                {
                    // The kept user profiles are saved and the dropped ones deleted before the
                    // profile row is removed. All of it runs inside the transaction, so a failure
                    // leaves the profile and its users as they were.
                    if (userProfileToSave != null && userProfileToSave.Count > 0)
                        adapter.SaveEntityCollection(userProfileToSave);
                    if (userProfileToDelete != null && userProfileToDelete.Count > 0)
                        adapter.DeleteEntityCollection(userProfileToDelete);
                    // result is DeleteEntity's outcome, and the transaction commits even when it
                    // is false.
                    bool result = adapter.DeleteEntity(profileEntity);
                    adapter.Commit();
                    return result;
                }
                catch
                {
                    adapter.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// The location's everyone profile: the one every user of the location has.
        /// </summary>
        internal static ProfileEntity FetchEveryoneProfile(Guid locationId)
        {
            // Fetches at most one match, and a location with no everyone profile gives null.
            var bucket = new RelationPredicateBucket(ProfileFields.ProfileTypeID == (int)ProfileType.Everyone);
            bucket.PredicateExpression.AddWithAnd(ProfileFields.OwnerLocationID == locationId);
            return FetchFirstProfile(bucket);
        }

        internal static Guid FindDefaultEveryoneProfileId(Guid locationId)
        {
            ProfileEntity profile = FetchEveryoneProfile(locationId);
            return profile == null ? Guid.Empty : profile.ID;
        }

        /// <summary>
        /// The machine profile of the organization's primary location.
        /// </summary>
        internal static Guid FindDefaultMachineProfileId()
        {
            var bucket = new RelationPredicateBucket(ProfileFields.ProfileTypeID == (int)ProfileType.Machine);
            // Uses LogOnDBService.PrimaryLocationId. Guid.Empty comes back when that location has
            // no machine profile.
            bucket.PredicateExpression.AddWithAnd(ProfileFields.OwnerLocationID == LogOnDBService.PrimaryLocationId);
            ProfileEntity profile = FetchFirstProfile(bucket);
            return profile == null ? Guid.Empty : profile.ID;
        }

        /// <summary>
        /// The everyone profile the user has at the location, else the location's own.
        /// </summary>
        internal static ProfileEntity FindEveryoneProfile(UserEntity user, Guid locationId)
        {
            // The user's own everyone profile at the location wins. The fallback reads the
            // location's profile even when the user has none there.
            return FindUserProfile(user, locationId, p => p.ProfileTypeID == (int)ProfileType.Everyone) ?? FetchEveryoneProfile(locationId);
        }

        /// <summary>
        /// The user's own (custom, user type) profile at the location.
        /// </summary>
        internal static ProfileEntity FindUserDefinedProfile(UserEntity user, Guid locationId)
        {
            return FindUserProfile(user, locationId, p => p.ProfileTypeID == (int)ProfileType.User);
        }

        internal static ProfileEntity FindMachineProfile(UserEntity user, Guid locationId)
        {
            return FindUserProfile(user, locationId, p => p.ProfileTypeID == (int)ProfileType.Machine);
        }

        /// <summary>
        /// The highest profile type the user has at the location; the owner type for a global admin.
        /// </summary>
        internal static int FindUserProfileType(UserEntity user, Guid locationId)
        {
            int profileType = (int)ProfileType.None;
            // Reads the user's profiles from the database on each call, not from user.UserProfile.
            // Example: profiles of types 2 and 5 at this location give 5. Types at other locations
            // are ignored unless one is Owner, which returns Owner at once.
            foreach (UserProfileEntity userProfile in FetchUserProfiles(user.ID))
            {
                if (userProfile.Profile.ProfileTypeID == (int)ProfileType.Owner)
                    return (int)ProfileType.Owner;
                if (userProfile.LocationID == locationId && userProfile.Profile.ProfileTypeID > profileType)
                    profileType = userProfile.Profile.ProfileTypeID;
            }
            return profileType;
        }

        /// <summary>
        /// A global admin holds an owner profile, which counts for every location.
        /// </summary>
        internal static bool IsGlobalAdmin(UserEntity user)
        {
            return GetGlobalAdminProfileForAUser(user) != null;
        }

        internal static ProfileEntity GetGlobalAdminProfileForAUser(UserEntity user)
        {
            // A null user is not a global admin.
            if (user == null)
                return null;
            // Any owner profile counts, whatever location it was given for, and the profiles are
            // read fresh from the database.
            UserProfileEntity owner = FetchUserProfiles(user.ID).FirstOrDefault(up => up.Profile.ProfileTypeID == (int)ProfileType.Owner);
            return owner == null ? null : owner.Profile;
        }

        internal static bool IsAdminOfLocation(UserEntity user, Guid locationId)
        {
            // Compares with the numeric value of ProfileType.Admin, so any type at or above it
            // counts.
            return FindUserProfileType(user, locationId) >= (int)ProfileType.Admin;
        }

        /// <summary>
        /// The owner profile for a global admin, else the location's admin profile.
        /// </summary>
        internal static Guid GetAdminProfileId(Guid locationId, bool isGlobalAdmin)
        {
            // For a global admin no location filter is added, so the first owner profile found
            // anywhere is returned.
            var bucket = new RelationPredicateBucket(ProfileFields.ProfileTypeID == (int)(isGlobalAdmin ? ProfileType.Owner : ProfileType.Admin));
            if (!isGlobalAdmin)
                bucket.PredicateExpression.AddWithAnd(ProfileFields.OwnerLocationID == locationId);
            ProfileEntity profile = FetchFirstProfile(bucket);
            return profile == null ? Guid.Empty : profile.ID;
        }

        /// <summary>
        /// The profiles the user administers: all for a global admin, else those owned by the
        /// locations where the user is an admin.
        /// </summary>
        internal static Collection<Guid> GetAccessableProfileIds(UserEntity user)
        {
            var ids = new Collection<Guid>();
            bool isGlobalAdmin = IsGlobalAdmin(user);
            // Collects the locations where the user holds a profile of type Admin or above, and
            // skips profiles given without a location.
            var adminLocations = FetchUserProfiles(user.ID)
                .Where(up => up.LocationID != null && up.Profile.ProfileTypeID >= (int)ProfileType.Admin)
                .Select(up => up.LocationID.Value).ToList();
            var profiles = new EntityCollection<ProfileEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Every profile is loaded here and filtered in memory below.
                adapter.FetchEntityCollection(profiles, null);
            }
            foreach (ProfileEntity profile in profiles)
            {
                // A global admin gets every profile. Others get only profiles whose owner location
                // they administer, so profiles with a null OwnerLocationID are left out.
                if (isGlobalAdmin || (profile.OwnerLocationID != null && adminLocations.Contains(profile.OwnerLocationID.Value)))
                    ids.Add(profile.ID);
            }
            return ids;
        }

        /// <summary>
        /// Makes the form the default of the object for the admin and owner profiles.
        /// </summary>
        internal static void AssignDefaultForm(Guid formId)
        {
            var profiles = new EntityCollection<ProfileEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Selects profiles of type Admin or above. formId is also passed as the
                // member-only form, so every one of them gets the same form.
                adapter.FetchEntityCollection(profiles, new RelationPredicateBucket(ProfileFields.ProfileTypeID >= (int)ProfileType.Admin));
                AssignDefaultForm(formId, formId, profiles, adapter);
            }
        }

        /// <summary>
        /// Makes the form the default of the object for each profile; member profiles get the
        /// member-only form.
        /// </summary>
        internal static void AssignDefaultForm(Guid formId, Guid defOnlyFormId, EntityCollection<ProfileEntity> profiles, G4DataAdapter adapter)
        {
            var profileForms = new EntityCollection<ProfileFormEntity>();
            foreach (ProfileEntity profile in profiles)
            {
                var profileForm = new ProfileFormEntity();
                // Each call adds new ProfileForm rows with fresh IDs, and existing rows of the
                // profiles are neither checked nor changed.
                profileForm.ID = Guid.NewGuid();
                profileForm.ProfileID = profile.ID;
                profileForm.FormID = profile.ProfileTypeID == (int)ProfileType.Member ? defOnlyFormId : formId;
                profileForms.Add(profileForm);
            }
            // Saved on the caller's adapter, so a caller with a transaction open on it gets these
            // inserts inside that transaction.
            adapter.SaveEntityCollection(profileForms);
        }

        #endregion

        #region Roles, permissions and lookups

        internal static EntityCollection<PermissionTypeEntity> FetchAllPermissionTypes()
        {
            var types = new EntityCollection<PermissionTypeEntity>();
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(types, null);
            }
            return types;
        }

        internal static EntityCollection<RoleEntity> FetchAllRoles()
        {
            var roles = new EntityCollection<RoleEntity>();
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(roles, null);
            }
            return roles;
        }

        /// <summary>
        /// Saves the role tree when nobody changed it since the client read it (roleChangedTime);
        /// otherwise nothing is saved and the current roles come back with UnknowErrors.
        /// </summary>
        internal static SaveDataResult SaveRoles(EntityCollection<RoleEntity> roles, EntityCollection<RoleEntity> rolesToDelete, DateTime roleChangedTime)
        {
            var result = new SaveDataResult();
            OrganizationData orgData = OrganizationData.Current;
            // Optimistic check against the change time the client read. Example: the client read
            // T1 and another save since set T2. T1 differs from T2, so nothing is saved and the
            // current roles go back to the client.
            if (orgData.roleChangedTime != roleChangedTime)
            {
                result.ErrorMessage = SaveDataResult.SaveDataErrors.UnknowErrors;
                result.roles = FetchAllRoles();
                return result;
            }
            using (var adapter = new G4DataAdapter(true))
            {
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "SaveRoles");
                try
                {
                    if (rolesToDelete != null && rolesToDelete.Count > 0)
                        adapter.DeleteEntityCollection(rolesToDelete);
                    // Refetches the saved roles without recursing into related entities.
                    result.result = adapter.SaveEntityCollection(roles, true, false);
                    adapter.Commit();
                }
                catch (Exception ex)
                {
                    adapter.Rollback();
                    // On failure the transaction is rolled back, the change time stays as it was,
                    // and roles is left unset in the result.
                    result.ErrorMessage = SaveDataResult.SaveDataErrors.UnknowErrors;
                    result.ActualErrorMessage = ex.Message;
                    return result;
                }
                // Runs only after a commit and reloads the organization's roles, which are
                // returned below.
                adapter.RefreshRoleData(orgData);
            }
            // The new change time makes any client still holding the old one fail the check above
            // on its next save. It is taken from the local clock, not from GetSQLServerDate.
            SetRoleChanedTime(DateTime.Now);
            result.roles = orgData.Roles;
            return result;
        }

        internal static DateTime GetRoleChanedTime()
        {
            return OrganizationData.Current.roleChangedTime;
        }

        internal static DateTime SetRoleChanedTime(DateTime dt)
        {
            // Stored on OrganizationData.Current, so every SaveRoles call for that organization
            // compares against the same value.
            OrganizationData.Current.roleChangedTime = dt;
            return dt;
        }

        internal static void FetchAllServices(EntityCollection<ServiceEntity> services)
        {
            FetchAll(services);
        }

        internal static void FetchAllSkins(EntityCollection<SkinEntity> skins)
        {
            FetchAll(skins);
        }

        internal static void FetchAllThemes(EntityCollection<ThemeEntity> themes)
        {
            FetchAll(themes);
        }

        /// <summary>
        /// Every object with its forms.
        /// </summary>
        internal static EntityCollection<ObjectEntity> GetAllObjectsWithForms()
        {
            var objects = new EntityCollection<ObjectEntity>();
            var prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            prefetch.Add(ObjectEntity.PrefetchPathForm);
            using (var adapter = new G4DataAdapter())
            {
                // The forms of each object arrive in the same fetch through the prefetch path.
                adapter.FetchEntityCollection(objects, null, prefetch);
            }
            return objects;
        }

        /// <summary>
        /// Logs, in the service data change table that DataChangeMonitor writes for service
        /// objects, a change of a record made outside the adapter, so the offline databases sync
        /// it. transactionType is a TransactionType (insert, update, delete).
        /// </summary>
        internal static void SaveDataChange_Service(Guid organizationId, Guid objectId, Guid recordId, int transactionType)
        {
            // The entity is created by name through the custom factory, so its columns are set by
            // name below.
            IEntity2 dataChange = CustomObjectEntityFactory.Create("DataChange_Service");
            dataChange.SetNewFieldValue("Object_ID", objectId);
            dataChange.SetNewFieldValue("RecordID", recordId);
            dataChange.SetNewFieldValue("OrganizationID", organizationId);
            // Example: a transactionType of 0 is stored as Status 1, and 2 as 3.
            dataChange.SetNewFieldValue("Status", transactionType + 1); // cObjectState: Created, Changed, Deleted
            using (var adapter = new G4DataAdapter())
            {
                // Saved on its own adapter, so it is not part of any transaction the caller has
                // open.
                adapter.SaveEntity(dataChange);
            }
        }

        #endregion

        #region Credits

        /// <summary>
        /// Links the user to the organization on the platform and opens the user's credit account
        /// there; then applies the sign-up credits when asked.
        /// </summary>
        internal static void SetupCreditAccount(Guid userID, Guid organizationID, Guid? referralUserID, bool addSignupCredits)
        {
            // Both inserts are guarded by IF NOT EXISTS, so calling again for the same user and
            // organization adds no rows. A new credit account starts at an amount of 0.
            var command = new SqlCommand(
@"IF NOT EXISTS (SELECT ID FROM G4Platform.dbo.UserOrganization WHERE UserID = @userId AND OrganizationID = @organizationId)
INSERT INTO G4Platform.dbo.UserOrganization (UserID, OrganizationID) VALUES (@userId, @organizationId)
IF NOT EXISTS (SELECT ID FROM G4Platform.dbo.Credit WHERE [UserID] = @userId AND OrganizationID = @organizationId)
INSERT INTO G4Platform.dbo.Credit (UserID, OrganizationID, Amount) VALUES (@userId, @organizationId, 0)");
            // The IDs travel as parameters instead of in the SQL text.
            command.Parameters.AddWithValue("@userId", userID);
            command.Parameters.AddWithValue("@organizationId", organizationID);
            using (var adapter = new G4DataAdapter())
            {
                adapter.ExecuteSqlNonQuery(command);
            }
            if (addSignupCredits)
            {
                // Runs after the Credit row exists, because AddCredits only updates the amount of
                // an existing row.
                ApplySignupCredits(userID, organizationID, referralUserID);
            }
        }

        /// <summary>
        /// The organization's sign-up credit for the user, and its referral credit for the user who
        /// referred them.
        /// </summary>
        internal static void ApplySignupCredits(Guid userID, Guid organizationID, Guid? referralUserID)
        {
            // The sign-up credit goes to the new user.
            AddCredits(userID, organizationID, SignupCreditType);
            if (referralUserID != null)
            {
                // The referral credit goes to the referring user's account, and nothing is given
                // when no referrer is passed.
                AddCredits(referralUserID.Value, organizationID, ReferralCreditType);
            }
        }

        /// <summary>
        /// The organization's referral credit for a user on first log-on.
        /// </summary>
        internal static void AssignReferralCredits(Guid userID, Guid organizationID)
        {
            // Subject to the same once-per-setup rule in AddCredits as the sign-up credit.
            AddCredits(userID, organizationID, ReferralCreditType);
        }

        /// <summary>
        /// Adds, once per user, the amount of the organization's credit setup of that type, as
        /// LogOnDBService does for the log-on credit.
        /// </summary>
        private static void AddCredits(Guid userID, Guid organizationID, int creditType)
        {
            // With no CreditSetup row of that type for the organization, @creditSetupID stays NULL
            // and nothing changes. Otherwise the amount is added and a CreditHistory row written,
            // which blocks later calls for the same setup. Example: a 10.00 setup raises 0 to
            // 10.00 once, and a second call leaves 10.00.
            var command = new SqlCommand(
@"DECLARE @amount decimal(9,2);
DECLARE @creditSetupID uniqueidentifier
SELECT @creditSetupID = ID, @amount = CreditAmount FROM G4Platform.dbo.CreditSetup WHERE OrganizationID = @organizationId AND Type = @type
IF (@creditSetupID IS NOT NULL AND NOT EXISTS (SELECT ID FROM G4Platform.dbo.CreditHistory WHERE [UserID] = @userId AND CreditSetupID = @creditSetupID))
BEGIN
	UPDATE G4Platform.dbo.Credit SET Amount = Amount + @amount WHERE [UserID] = @userId AND OrganizationID = @organizationId;
	INSERT INTO G4Platform.dbo.CreditHistory (UserID, OrganizationID, Amount, CreditSetupID) VALUES (@userId, @organizationId, @amount, @creditSetupID)
END");
            command.Parameters.AddWithValue("@userId", userID);
            command.Parameters.AddWithValue("@organizationId", organizationID);
            command.Parameters.AddWithValue("@type", creditType);
            using (var adapter = new G4DataAdapter())
            {
                adapter.ExecuteSqlNonQuery(command);
            }
        }

        #endregion

        #region Helpers

        private static IPrefetchPath2 UserPrefetch()
        {
            var prefetch = new PrefetchPath2((int)EntityType.UserEntity);
            // Each UserProfile comes with its Profile entity, so code reading userProfile.Profile
            // needs no extra fetch. Locations and members load alongside.
            prefetch.Add(UserEntity.PrefetchPathUserProfile).SubPath.Add(UserProfileEntity.PrefetchPathProfile);
            prefetch.Add(UserEntity.PrefetchPathUserLocation);
            prefetch.Add(UserEntity.PrefetchPathUserMember);
            return prefetch;
        }

        private static UserEntity FetchFirstUser(IPredicate predicate)
        {
            var users = new EntityCollection<UserEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Fetches at most one row, with the UserPrefetch relations. With no sort, which
                // user comes back when several match is not fixed.
                adapter.FetchEntityCollection(users, new RelationPredicateBucket(predicate), 1, null, UserPrefetch());
            }
            return users.Count > 0 ? users[0] : null;
        }

        private static ProfileEntity FetchFirstProfile(IRelationPredicateBucket bucket)
        {
            var profiles = new EntityCollection<ProfileEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Fetches at most one row, and the result is null when none matches.
                adapter.FetchEntityCollection(profiles, bucket, 1);
            }
            return profiles.Count > 0 ? profiles[0] : null;
        }

        private static EntityCollection<UserProfileEntity> FetchUserProfiles(IRelationPredicateBucket bucket)
        {
            var userProfiles = new EntityCollection<UserProfileEntity>();
            var prefetch = new PrefetchPath2((int)EntityType.UserProfileEntity);
            // Each UserProfile carries its Profile, which FindUserProfileType, IsGlobalAdmin and
            // GetAccessableProfileIds read.
            prefetch.Add(UserProfileEntity.PrefetchPathProfile);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(userProfiles, bucket, prefetch);
            }
            return userProfiles;
        }

        private static EntityCollection<UserProfileEntity> FetchUserProfiles(Guid userId)
        {
            return FetchUserProfiles(new RelationPredicateBucket(UserProfileFields.UserID == userId));
        }

        private static ProfileEntity FindUserProfile(UserEntity user, Guid locationId, Func<ProfileEntity, bool> match)
        {
            // LocationID is nullable, so profiles given for a region never equal locationId and
            // are skipped.
            UserProfileEntity found = FetchUserProfiles(user.ID).FirstOrDefault(up => up.LocationID == locationId && match(up.Profile));
            return found == null ? null : found.Profile;
        }

        private static int CountProfileUsers(IPredicate profilePredicate)
        {
            var bucket = new RelationPredicateBucket(profilePredicate);
            // The join to Profile lets the predicate filter on profile fields.
            bucket.Relations.Add(UserProfileEntity.Relations.ProfileEntityUsingProfileID);
            // Distinct user IDs, so a user with two qualifying profiles counts once. Example: user
            // A at two locations and user B at one give 2.
            return FetchUserProfiles(bucket).Select(up => up.UserID).Distinct().Count();
        }

        private static void FetchAllPermissions(EntityCollection<PermissionEntity> permissions)
        {
            FetchAll(permissions);
        }

        private static void FetchAll(IEntityCollection2 collection)
        {
            using (var adapter = new G4DataAdapter())
            {
                // A null bucket fetches every row of the entity's table.
                adapter.FetchEntityCollection(collection, null);
            }
        }

        private static AddressEntity FetchUserAddress(Guid userId)
        {
            var addresses = new EntityCollection<AddressEntity>();
            using (var adapter = new G4DataAdapter())
            {
                // Address rows point to their owner through ParentID, and only the first is used.
                adapter.FetchEntityCollection(addresses, new RelationPredicateBucket(AddressFields.ParentID == userId), 1);
            }
            return addresses.Count > 0 ? addresses[0] : null;
        }

        private static UserEntity RegeneratePassword(string username, bool isTemporary, out string password)
        {
            // password stays null when no user has the name, matching the null returned.
            password = null;
            UserEntity user = GetUserEntityByName(username);
            if (user == null)
            {
                return null;
            }
            password = UserPassword.GeneratePassword();
            // A temporary password leaves the regular Password as it is.
            if (isTemporary)
                user.TemporaryPassword = EncryptMessage(password);
            else
                user.Password = EncryptMessage(password);
            user.LastPasswordChangeDate = GetSQLServerDate();
            using (var adapter = new G4DataAdapter())
            {
                // The save refetches but does not recurse, so only the user row is written, not
                // the profiles and other relations prefetched with it.
                adapter.SaveEntity(user, true, false);
            }
            return user;
        }

        private static bool MailPassword(UserEntity user, string password, bool isTemporary)
        {
            // No e-mail address means no mail and false, so SendPassword reports false too.
            if (string.IsNullOrEmpty(user.Email))
            {
                return false;
            }
            var message = new G4MailMessage();
            message.To.Add(user.Email);
            message.Subject = isTemporary ? "Your temporary password" : "Your password";
            // The body carries the plain password handed in, while the entity holds only the
            // encrypted form.
            message.Body = "User name: " + user.Username + Environment.NewLine + "Password: " + password;
            string smtpServer = GetSetting("SMTPServer");
            // A non-empty SMTPServer setting picks that server. With none set, the utility's
            // overload without a server sends the message.
            return string.IsNullOrEmpty(smtpServer) ? EmailSMTPUtility.SMTPSendEMail(message) : EmailSMTPUtility.SMTPSendEMail(smtpServer, message);
        }

        #endregion
    }
}
