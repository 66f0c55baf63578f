/*
 * Holds the profile ID and the owned-by flag of one sharing rule profile, copying them from
 * SharingRuleProfileEntity and back again through ConvertToEntity.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// EasyClass Implementation of SharingRuleProfileEntity
    /// </summary>
    public class LightSharingRuleProfile : ISharingRuleProfile
    {
        #region Properties

        public Guid ProfileID { get; set; }
        public bool IsOwnedBy { get; set; }
        #endregion

        #region Constructors
        public LightSharingRuleProfile()
        { }

        public LightSharingRuleProfile(SharingRuleProfileEntity srp)
        {
            ProfileID = srp.ProfileID;
            IsOwnedBy = srp.IsOwnedBy;
        }
        #endregion

        #region Public Static
        public static SharingRuleProfileEntity ConvertToEntity(ISharingRuleProfile lightsrp)
        {
            // Made with the parameterless constructor, so no key is set here; only the two values
            // shown are copied onto it.
            SharingRuleProfileEntity e = new SharingRuleProfileEntity();
            e.ProfileID = lightsrp.ProfileID;
            e.IsOwnedBy = lightsrp.IsOwnedBy;

            return e;
        }
        #endregion
    }
}
