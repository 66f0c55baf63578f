/*
 * Holds a user's profile together with an optional location and region. The constructor looks up
 * the profile by ID in a caller-supplied list. When no entry matches, it wraps userProfile.Profile
 * in a LightProfile and appends it to that list, so later calls sharing the list reuse one
 * instance per ID. The list must therefore accept Add.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightUserProfile : IUserProfile 
    {
        #region IUserProfile Members

        public IProfile MyProfile
        {
            get;
            set;
        }

        public Guid ProfileID
        {
            // This throws when MyProfile is null, which is the case after the parameterless
            // constructor until MyProfile is set.
            get { return this.MyProfile.ID; }
        }

        public Guid? LocationID
        {
            get;
            set;
        }

        public Guid? RegionID
        {
            get;
            set;
        }

        #endregion

        public LightUserProfile()
        {
        }

        public LightUserProfile(UserProfileEntity userProfile, IList<IProfile> allProfiles)
        {
            this.LocationID = userProfile.LocationID;
            this.RegionID = userProfile.RegionID;

            IProfile profile = allProfiles.FirstOrDefault(p =>p.ID == userProfile.ProfileID);

            if (profile == null)
            {
                profile = new LightProfile(userProfile.Profile);
                allProfiles.Add(profile);
            }

            this.MyProfile = profile;
        }
    }
}
