/*
 * Holds just the ID and ProfileID of a view profile, set directly or copied from another
 * IViewProfile.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Summary description for LightViewProfile
    /// </summary>
    [Serializable]
    public class LightViewProfile : IViewProfile
    {
        public Guid ID { get; set; }
        public Guid ProfileID { get; set; }

        public LightViewProfile() { }

        /// <summary>
        /// A null argument throws NullReferenceException on the first read.
        /// </summary>
        public LightViewProfile(IViewProfile viewProfile)
        {
            ID = viewProfile.ID;
            ProfileID = viewProfile.ProfileID;
        }
    }
}
