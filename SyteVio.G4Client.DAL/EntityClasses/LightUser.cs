/*
 * Builds a serializable IUser from a UserEntity: the scalar user fields are copied, and each of
 * the entity's user profiles is wrapped in a LightUserProfile that is also given the shared
 * allProfiles list. The parameterless constructor leaves every property at its default, to be
 * filled through the setters.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightUser : IUser
    {
        #region Simple Properties

        public Guid ID { get; set; }
        public string Username { get; set; }
        public string FullName { get; set; }
        public string NickName { get; set; }
        public bool Active { get; set; }
        public string ThirdPartUid { get; set; }
        public Guid LocationID { get; set; }
        public IList<IUserProfile> MyUserProfiles { get; set; }

        #endregion

        #region Constructors

        public LightUser() { }

        public LightUser(UserEntity user, IList<IProfile> allProfiles)
        {
            ID = user.ID;
            Username = user.Username;
            FullName = user.FullName;
            NickName = user.NickName;
            Active = user.Active;
            LocationID = user.LocationID;
            ThirdPartUid = user.ThirdPartUid;
            // Sized to the entity's profile count, and filled in the order the entity's
            // UserProfile collection enumerates.
            var profiles = new List<IUserProfile>(user.UserProfile.Count);
            foreach (var userProfile in user.UserProfile)
                profiles.Add(new LightUserProfile(userProfile, allProfiles));
            MyUserProfiles = profiles;
        }
        #endregion

    }
}
