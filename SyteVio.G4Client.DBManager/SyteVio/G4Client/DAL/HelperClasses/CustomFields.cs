/*
 * Tracks, per organization id, whether custom field metadata has been loaded, and builds that
 * metadata from the current organization's object list. Initialize marks the current organization
 * in a shared set under locker while holding the organization's InitFieldsLock. It then rebuilds
 * the field mappings for each object that allows custom fields and merges every object into
 * FieldEntityHelper. For organizations other than PMService.OrgID it first appends PM objects
 * fetched through GetObjectsByDBName. A failure removes the mark again so a later call retries,
 * and RemoveOrg lets callers clear it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Configuration;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    public class CustomFields
    {
        /// <summary>
        /// Organization ids already marked as initialized; every read and write of this set goes
        /// through locker.
        /// </summary>
        private static HashSet<Guid> _customFieldInitializedOrganizations = new HashSet<Guid>();
        private static object locker = new Object();

        #region initialize methods
        public static bool IsInitialized(Guid orgID)
        {
            var res = false;
            lock (locker)
                res = _customFieldInitializedOrganizations.Contains(orgID);
            return res;
        }

        public static void Initialize()
        {
            Initialize(false);
        }

        public static void Initialize(bool forceRefresh)
        {
            var organizationData = OrganizationData.Current;
            var sessionInfo = SessionInfo.Current;
            var dbName = sessionInfo.DBName;
            // The organization's InitFieldsLock is held for the whole load, while locker is held
            // only for the set check, so IsInitialized and RemoveOrg are not blocked during
            // loading.
            using (TimedLock.Lock(organizationData.InitFieldsLock))
            {
                lock (locker)
                {
                    // An organization already marked returns at once unless forceRefresh is set.
                    // Otherwise it is marked before loading, and the catch below removes the mark
                    // if loading throws.
                    if (_customFieldInitializedOrganizations.Contains(sessionInfo.OrganizationId))
                    {
                        if (!forceRefresh)
                            return;
                    }
                    else
                        _customFieldInitializedOrganizations.Add(sessionInfo.OrganizationId);
                }

                try
                {
                    var typeResult = CustomObjectDBService.fieldTypes;
                    IEnumerable<IObjectEntity> objects = organizationData.Objects;
                    if ((objects.Count() == 0) || (forceRefresh))
                    {
                        organizationData.Objects = null;
                        using (var dataAdapter = new G4DataAdapter())
                        {
                        }
                    }
                    // for correct system fields
                    if (sessionInfo.OrganizationId != PMService.OrgID)
                    {
                        // The cast needs the organization's Objects to be a List<IObjectEntity>.
                        // The PM objects are added to that same list, so the loop below visits
                        // them too.
                        var listObjs = (List<IObjectEntity>)objects;
                        var objIds = new List<Guid>(PMService.ObjectForms.Keys);

                        EntityCollection<ObjectEntity> objectsPm = null;

                        string connStr = DataAccessAdapter.ActualConnString;
                        // On Azure the connection string is built from the
                        // G4Internal.ConnectionString setting, formatted with the SyteVioCRMDBName
                        // setting.
                        if (DBService.IsHostedByAzure)
                        {
                            connStr = string.Format(ConfigurationManager.AppSettings["G4Internal.ConnectionString"], ConfigurationManager.AppSettings["SyteVioCRMDBName"]);
                        }

                        objectsPm = GetObjectsByDBName(objIds, PMService.DBName, connStr);

                        foreach (var item in objectsPm)
                            listObjs.Add(new LightObject(item));
                    }

                    foreach (var obj in objects)
                    {
                        if (obj.AllowCustomFields)
                        {
                            var objName = obj.TableName + "Entity";
                            // reload will be required by external application
                            if (ObjectFieldMapper.Contains(objName))
                            {
                                CustomFieldsHelper.RemoveFieldMapping(objName);
                                ObjectFieldMapper.RemoveObject(objName);
                            }

                            CustomFieldsHelper.TranslateToFieldInfo(objName, obj.MyFields);
                            ObjectFieldMapper.AddObject(obj, dbName);
                        }

                        // Every object is merged, including those that do not allow custom fields.
                        FieldEntityHelper.MergeObject(obj);
                    }
                }
                catch (Exception)
                {
                    RemoveOrg(sessionInfo.OrganizationId);
                    throw;
                }
            }
        }

        public static void RemoveOrg(Guid orgID)
        {
            lock (locker)
            {
                _customFieldInitializedOrganizations.Remove(orgID);
            }
        }

        #endregion

        /// <summary>
        /// Fetches the objects whose ids are in objectIds, with their fields ordered by
        /// ColumnNumber ascending and with their planner objects.
        /// </summary>
        private static EntityCollection<ObjectEntity> GetObjectsByDBName(List<Guid> objectIds, string dbName, string connectionString)
        {
            EntityCollection<ObjectEntity> objects = new EntityCollection<ObjectEntity>();
            
            SortExpression sortFieldsByDisplayOrder = new SortExpression();
            sortFieldsByDisplayOrder.Add(FieldFields.ColumnNumber | SortOperator.Ascending);

            // the objects do not have a rowversion column, so it is excluded
            var excludeFieldList = new ExcludeIncludeFieldsList(true);
            excludeFieldList.Add(FieldFields.RowVersion);

            var prefetchPath = new PrefetchPath2((int)EntityType.ObjectEntity);
            // prefetch all required fields        
            prefetchPath.Add(ObjectEntity.PrefetchPathField, 0, null, null, sortFieldsByDisplayOrder, null, excludeFieldList);

            // fetching required planner objects
            prefetchPath.Add(ObjectEntity.PrefetchPathPlannerObject);

            // Comparing the field with a list builds an IN predicate over all the ids.
            RelationPredicateBucket objectListPredicate = new RelationPredicateBucket(ObjectFields.ID == objectIds);

            try
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // Only a non-empty dbName redirects the adapter: the catalog name is forced to
                    // dbName and the given connection string replaces the default. Otherwise both
                    // are left unchanged.
                    if (!string.IsNullOrEmpty(dbName))
                    {
                        dataAdapter.CatalogNameToUse = dbName;
                        dataAdapter.CatalogNameUsageSetting = CatalogNameUsage.ForceName;
                        dataAdapter.ConnectionString = connectionString;
                    }
                    dataAdapter.FetchEntityCollection(objects, objectListPredicate, prefetchPath);
                }
            }
            catch (Exception PMGetObjdEx)
            {
                ErrorDBService.LogError(PMGetObjdEx);
            }

            // because SYTEVIO and PM share same customer database, therefore any custom field is in pm db, it is not displayable. And this caused innumerate adding/deletion of fields 09282012. 
            if (!string.IsNullOrEmpty(dbName))
            {
                // Every field of each fetched object is marked as a system field whenever a
                // catalog name was given.
                foreach (var objectEntity in objects)
                {
                    foreach (var item in objectEntity.Field)
                    {
                        item.IsSystemField = true;
                    }
                }
            }

            return objects;
        }
    }
}
