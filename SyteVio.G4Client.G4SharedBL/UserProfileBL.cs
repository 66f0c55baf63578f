using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.G4SharedBL
{
    /// <summary>
    /// Answers what a user is at a location, from the user's profiles (UserProfile, with their
    /// Profile) and member links (UserMember) loaded with the user at log-on.
    /// </summary>
    public static class UserProfileBL
    {
        /// <summary>
        /// The profile type of the user's profile at the location (the highest one when there are
        /// several), or 0 (ProfileType.None) when the user has no profile there.
        /// </summary>
        public static int FindProfileTypeForUser(UserEntity user, Guid locationId)
        {
            return user.UserProfile
                .Where(userProfile => userProfile.LocationID == locationId)
                .Select(userProfile => userProfile.Profile.ProfileTypeID)
                .DefaultIfEmpty((int)ProfileType.None)
                .Max();
        }

        /// <summary>Whether the user holds a member profile at the location.</summary>
        public static bool IsMember(UserEntity user, Guid locationId)
        {
            return FindProfileTypeForUser(user, locationId) == (int)ProfileType.Member;
        }

        /// <summary>
        /// The ids of the records of the object that the user is a member of, or null when the user
        /// has no member link to that object (the object is then not limited by membership).
        /// </summary>
        public static List<Guid> GetUserMemberIDs(UserEntity user, Guid objectId)
        {
            List<Guid> memberIds = user.UserMember
                .Where(userMember => userMember.Member_ObjectID == objectId)
                .Select(userMember => userMember.Member)
                .ToList();
            return memberIds.Count > 0 ? memberIds : null;
        }

        /// <summary>
        /// The profile the user holds at the location (the one sharing rules name), or null when the
        /// user has none there.
        /// </summary>
        public static ProfileEntity FindUserDefinedProfileForUser(UserEntity user, Guid locationId)
        {
            return user.UserProfile
                .Where(userProfile => userProfile.LocationID == locationId)
                .Select(userProfile => userProfile.Profile)
                .FirstOrDefault();
        }

        /// <summary>Fetches every user's UserProfile row for the profile at the location.</summary>
        public static EntityCollection<UserProfileEntity> FetchUserProfiles(Guid profileId, Guid locationId)
        {
            var userProfiles = new EntityCollection<UserProfileEntity>();
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(userProfiles,
                    new RelationPredicateBucket(UserProfileFields.ProfileID == profileId & UserProfileFields.LocationID == locationId));
            }
            return userProfiles;
        }
    }
}
