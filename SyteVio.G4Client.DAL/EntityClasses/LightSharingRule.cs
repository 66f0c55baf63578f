/*
 * Converts a sharing rule in both directions between SharingRuleEntity and a plain ISharingRule
 * object. The entity constructor copies the scalar values and wraps each related profile row in a
 * LightSharingRuleProfile. ConvertToEntity rebuilds an entity with the same ID and adds one
 * converted profile entity per profile.
 */
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// EasyClass Implementation of SharingRuleEntity
    /// </summary>
    public class LightSharingRule : ISharingRule
    {

        #region properties
        /// <summary>
        /// Primary Key
        /// </summary>
        public System.Guid ID { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// SharingPermission
        /// </summary>
        public int SharingPermission { get; set; }

        /// <summary>
        /// ChangingOwnership
        /// </summary>
        public int ChangingOwnership { get; set; }

        /// <summary>
        /// LocationID : FK to Location
        /// </summary>
        public System.Guid LocationID { get; set; }

        /// <summary>
        /// SharingRuleProfile
        /// </summary>
        public System.Collections.Generic.IList<ISharingRuleProfile> SharingRuleProfiles { get; set; }
        #endregion

        #region Constructors

        public LightSharingRule()
        { }

        public LightSharingRule(SharingRuleEntity sharingRule)
        {
            ID = sharingRule.ID;
            Name = sharingRule.Name;
            SharingPermission = sharingRule.SharingPermission;
            ChangingOwnership = sharingRule.ChangingOwnership;
            LocationID = sharingRule.LocationID;
            // The list is always created, so a rule with no profile rows ends up with an empty
            // list rather than null.
            SharingRuleProfiles = new List<ISharingRuleProfile>();

            foreach (var item in sharingRule.SharingRuleProfile)
            {
                SharingRuleProfiles.Add(new LightSharingRuleProfile(item));
            }

        }
        #endregion

        #region Static

        public static SharingRuleEntity ConvertToEntity(ISharingRule lightSharingRule)
        {
            // The entity is created with the existing ID rather than a new one, so it keeps the
            // identity of the rule it was built from.
            SharingRuleEntity e = new SharingRuleEntity(lightSharingRule.ID);
            e.Name = lightSharingRule.Name;
            e.SharingPermission = lightSharingRule.SharingPermission;
            e.ChangingOwnership = lightSharingRule.ChangingOwnership;
            e.LocationID = lightSharingRule.LocationID;

            // SharingRuleProfiles must be non-null or the loop throws; an empty list yields an
            // entity with no profile children.
            foreach (var item in lightSharingRule.SharingRuleProfiles)
            {
                e.SharingRuleProfile.Add(LightSharingRuleProfile.ConvertToEntity(item));
            }

            return e;
        }

        #endregion
    }
}
