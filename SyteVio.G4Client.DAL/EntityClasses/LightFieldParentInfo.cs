/*
 * Holds a serializable, detached copy of a field-parent record and turns it back into a
 * FieldParentInfoEntity. The copy constructor takes any IFieldParentInfo and wraps each of its
 * paths in a LightFieldParentPath. ConvertToEntity goes the other way, rebuilding the entity from
 * the ID, the step count and each path converted by LightFieldParentPath.ConvertToEntity.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Field LightFieldParentInfo
    /// </summary>
    /// 
    [Serializable]
    public class LightFieldParentInfo : IFieldParentInfo
    {
        #region Properties
        /// Property for ID
        public Guid ID { get; set; }
        /// Property for StepsToParent
        public short StepsToParent { get; set; }

        /// <summary>
        /// Mapping to properties in ClientFieldParentPath
        /// </summary>
        public IList<IFieldParentPath> MyFieldParentPaths { get; set; }
        #endregion


        #region Constructor
        public LightFieldParentInfo()
        {
        }

        public LightFieldParentInfo(IFieldParentInfo fpi)
        {
            ID = fpi.ID;
            StepsToParent = fpi.StepsToParent;
            // After this constructor MyFieldParentPaths is never null; when the source has no
            // paths it stays an empty list, so callers can iterate it without a check.
            this.MyFieldParentPaths = new List<IFieldParentPath>();
            if (fpi.MyFieldParentPaths != null)
            {
                foreach (IFieldParentPath fpepath in fpi.MyFieldParentPaths)
                {
                    MyFieldParentPaths.Add(new LightFieldParentPath(fpepath));
                }
            }
        }
        /// <summary>
        /// Convert to entity
        /// </summary>
        /// <param name="lightParent"></param>
        /// <returns></returns>
        public static FieldParentInfoEntity ConvertToEntity(IFieldParentInfo lightParent)
        {
            FieldParentInfoEntity fpi = new FieldParentInfoEntity(lightParent.ID);
            fpi.StepsToParent = lightParent.StepsToParent;

            // A null path list is skipped, which leaves the entity's FieldParentPath collection
            // empty.
            if (lightParent.MyFieldParentPaths != null)
            {
                foreach (IFieldParentPath path in lightParent.MyFieldParentPaths)
                {
                    fpi.FieldParentPath.Add(LightFieldParentPath.ConvertToEntity(path));
                }
            }
            // This runs last, once the ID, the step count and all the paths are in place.
            CommonEntityBase.SetEntityAsFetched(fpi);
            return fpi;
        }
        #endregion

    }
}
