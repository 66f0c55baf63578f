/*
 * Serializable flat record of one field's visibility and read-only permission for one profile,
 * filled either through the setters or by copying the four values from a
 * FieldProfilePermissionEntity.
 */
using System;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    [Serializable]
    public class LightFieldProfilePermission
    {
        #region Simple Properties

        public Guid FieldID { get; set; }
        public Guid ProfileID { get; set; }
        public bool Visible { get; set; }
        public bool ReadOnly { get; set; }

        #endregion

        #region Constructors

        public LightFieldProfilePermission() { }

        /// <summary>
        /// Copies the values once, so later changes to the entity do not reach this object.
        /// </summary>
        public LightFieldProfilePermission(FieldProfilePermissionEntity permission)
        {
            FieldID = permission.FieldID;
            ProfileID = permission.ProfileID;
            Visible = permission.Visible;
            ReadOnly = permission.ReadOnly;
        }

        #endregion
    }
}
