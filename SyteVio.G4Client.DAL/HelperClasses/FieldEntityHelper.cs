/*
 * Keeps one process-wide cache of system field entities keyed by ID, so objects and workflow
 * filters that refer to the same system field end up sharing one instance. MergeObject hands an
 * object's fields to FieldDictionary.MergeDictionary, which adds unseen system fields to the cache
 * under a write lock and gives back the already cached instances for IDs it has seen before.
 * InitOrgWorkflows then walks rule and action filters and swaps their system fields for cached
 * ones. It can only swap fields that an earlier MergeObject call has already cached.
 */
namespace SyteVio.G4Client.DAL.HelperClasses
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;

    /// <summary>
    /// Helper class for Field related task.
    /// </summary>
    public static class FieldEntityHelper
    {
        /// <summary>
        /// Static, so it is shared by every caller in the process and is never cleared here.
        /// </summary>
        private static FieldDictionary<Guid, EntityClasses.IFieldEntity> _allFields =
            new FieldDictionary<Guid, EntityClasses.IFieldEntity>();

        #region Public Method
        /// <summary>
        /// Merge system fields.
        /// </summary>
        public static void MergeObject(EntityClasses.IObjectEntity obj)
        {
            // ToDictionary throws if two fields share an ID. The dictionary is modified by the
            // merge, so MyFields is rebuilt from its values rather than kept.
            var objFields = obj.MyFields.ToDictionary(f => f.ID);
            _allFields.MergeDictionary(objFields);
            obj.MyFields = objFields.Values.ToList();
        }

        /// <summary>
        /// Get system field.
        /// </summary>
        private static EntityClasses.IFieldEntity GetSystemField(Guid fieldID)
        {
            EntityClasses.IFieldEntity field = null;
            // A missing ID leaves field null, which the caller treats as no replacement.
            _allFields.TryGetValue(fieldID, out field);
            return field;
        }

        /// <summary>
        /// Inits the org workflows.
        /// </summary>
        /// <param name="workflows">The workflows.</param>
        public static void InitOrgWorkflows(EntityCollection<EntityClasses.WorkFlowEntity> workflows)
        {
            foreach (EntityClasses.WorkFlowEntity wf in workflows)
            {
                foreach (EntityClasses.RuleEntity r in wf.Rule)
                {
                    // Each rule's own filter is processed, then each of its actions' filters, and
                    // a null filter is skipped.
                    ProcessFilterFields(r.Filter);
                    foreach (EntityClasses.ActionEntity a1 in r.Action)
                    {
                        ProcessFilterFields(a1.Filter);
                    }
                }
            }
        }

        /// <summary>
        /// Processes the filter fields.
        /// </summary>
        /// <param name="filter">The filter.</param>
        private static void ProcessFilterFields(EntityClasses.FilterEntity filter)
        {
            if (filter == null)
            {
                return;
            }
            foreach (EntityClasses.FilterFieldEntity ff in filter.FilterField)
            {
                if (ff.Field.IsSystemField)
                {
                    // The as-cast means a cached value that is not a FieldEntity is ignored, so
                    // the filter keeps its original field.
                    EntityClasses.FieldEntity cached = GetSystemField(ff.FieldID) as EntityClasses.FieldEntity;
                    if (cached != null)
                    {
                        ff.Field = cached;
                    }
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Dictionary for system fields.
    /// </summary>
    internal class FieldDictionary<TKey, TValue> : ThreadSafeDictionary<TKey, TValue>
        where TValue : EntityClasses.IFieldEntity
    {
        private const int FileFieldTypeID = 1;
        private const int WorkflowFieldTypeID = 41;

        #region Public Methods
        /// <summary>
        /// Merge the fields to current dictionary.
        /// </summary>
        public virtual void MergeDictionary(Dictionary<TKey, TValue> fields)
        {
            Dictionary<TKey, TValue> addBackFields = new Dictionary<TKey, TValue>();
            using (WriteLock wl = new WriteLock(dictionaryLock))
            {
                foreach (KeyValuePair<TKey, TValue> kv in fields)
                {
                    // Only system fields are cached, and fields with type ID FileFieldTypeID or
                    // WorkflowFieldTypeID are never added or replaced.
                    if (kv.Value.IsSystemField && kv.Value.FieldTypeID != FileFieldTypeID &&
                        kv.Value.FieldTypeID != WorkflowFieldTypeID)
                    {
                        TValue oldField;
                        // The first instance seen for an ID wins. A later object passing its own
                        // copy gets the cached one back instead.
                        if (dict.TryGetValue(kv.Key, out oldField))
                        {
                            addBackFields.Add(kv.Key, oldField);
                        }
                        else
                        {
                            ((ICollection<KeyValuePair<TKey, TValue>>)dict).Add(kv);
                        }
                    }
                }
            }
            // Replacements are collected first and written back after the loop and outside the
            // lock, so the loop never changes the dictionary it is enumerating.
            foreach (KeyValuePair<TKey, TValue> kv in addBackFields)
            {
                fields[kv.Key] = kv.Value;
            }
        }
        #endregion
    }
}
