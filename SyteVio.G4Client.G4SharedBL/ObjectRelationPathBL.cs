/*
 * Compares and copies the ordered FieldParentPath chains attached to FieldParentInfo entities. The
 * comparison methods match paths position by position on FieldID alone, so paths built from
 * different entity instances over the same field sequence count as equal. CloneFieldParentInfo
 * builds a copy whose info and path steps all get fresh IDs.
 */
using System;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.G4SharedBL
{
    public static class ObjectRelationPathBL
    {
        #region >>>>>>>>>>>>>>>>>>>>>>>>>FieldParentInfo<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<

        /// <summary>
        /// Null means "no path": two nulls are not different, but one null against a non-null is.
        /// Otherwise the paths differ when their lengths differ or any index holds another FieldID,
        /// so [A,B] against [B,A] counts as different.
        /// </summary>
        public static bool IsRelationPathDifferent(FieldParentInfoEntity newParentInfo, FieldParentInfoEntity originalParentInfo)
        {
            if (newParentInfo == null && originalParentInfo == null)
                return false;

            if (newParentInfo == null || originalParentInfo == null)
                return true;

            var newPath = newParentInfo.FieldParentPath;
            var oldPath = originalParentInfo.FieldParentPath;

            if (newPath.Count != oldPath.Count)
                return true;

            for (var i = 0; i < newPath.Count; i++)
            {
                if (newPath[i].FieldID != oldPath[i].FieldID)
                    return true;
            }

            return false;
        }
        
        #endregion

        /// <summary>
        /// Two null collections count as the same. Order matters, because FieldIDs are compared
        /// index by index.
        /// </summary>
        public static bool IsRelationPathSame(EntityCollection<FieldParentPathEntity> path1, EntityCollection<FieldParentPathEntity> path2)
        {
            if (path1 == null && path2 == null)
                return true;

            if (path1 == null || path2 == null)
                return false;

            if (path1.Count != path2.Count)
                return false;

            for (var i = 0; i < path1.Count; i++)
            {
                if (path1[i].FieldID != path2[i].FieldID)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// True when path2 is a leading prefix of path1. For example, path1 [A,B,C] with path2
        /// [A,B] passes, [A,C] fails at index 1, and an empty path2 matches any non-null path1. The
        /// length check keeps path1[i] in range for the loop.
        /// </summary>
        public static bool IsSubPath(EntityCollection<FieldParentPathEntity> path1, EntityCollection<FieldParentPathEntity> path2)
        {
            if (path1 == null && path2 == null)
                return true;

            if (path1 == null || path2 == null)
                return false;

            if (path1.Count < path2.Count)
                return false;

            for (var i = 0; i < path2.Count; i++)
            {
                if (path1[i].FieldID != path2[i].FieldID)
                    return false;
            }

            return true;
        }

        #region >>>>>>>>>>>>>>>>>>>Clone<<<<<<<<<<<<<<<<<<

        public static FieldParentInfoEntity CloneFieldParentInfo(FieldParentInfoEntity fieldParentInfo)
        {
            var result = (FieldParentInfoEntity)DataClone.CloneEntityShallow(fieldParentInfo);
            var clonedPath = DataClone.CloneEntityCollectionShallow(fieldParentInfo.FieldParentPath);

            result.ID = Guid.NewGuid();

            // Each cloned step is matched back to its original by ID, which relies on the shallow
            // copy still carrying the original's ID. That is why the fresh ID is assigned only
            // after the lookup.
            foreach (FieldParentPathEntity clonedPathEntity in clonedPath)
            {
                var indexes =
                    fieldParentInfo.FieldParentPath.FindMatches(FieldParentPathFields.ID == clonedPathEntity.ID);
                var originalPathEntity = fieldParentInfo.FieldParentPath[indexes[0]];
                // Field is shared by reference with the original step, while Object gets its own
                // shallow copy when present.
                clonedPathEntity.Field = originalPathEntity.Field;
                if (originalPathEntity.Object != null)
                    clonedPathEntity.Object = (ObjectEntity)DataClone.CloneEntityShallow(originalPathEntity.Object);

                clonedPathEntity.ID = Guid.NewGuid();

                result.FieldParentPath.Add(clonedPathEntity);
            }

            return result;
        }
        #endregion
    }
}
