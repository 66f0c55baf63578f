/*
 * Provides data access for the client: it fetches entity collections, pages results, saves and
 * deletes entities, checks portal subdomains, saves organizations and test-compiles formula
 * columns. Most calls open their own G4DataAdapter in a using block, so each connection lives for
 * one call. Fetches run either on that local adapter or through PlatformManager.Instance. Save and
 * delete paths call SetWorkflowEvents on the adapter before acting, which attaches handlers of the
 * shared workflowService field so workflow logic sees the changes. Raw SQL goes to PlatformManager
 * or to the local adapter depending on UsePlatformService.
 */
using System.ServiceModel;
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Collections.ObjectModel;
using SyteVio.G4Client.DBManager.DataDefinition;
using System.Data;
using SyteVio.G4Client.G4SharedBL.CommonUtil;
using System.Globalization;
using System.Linq;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Client.DBManager.Workflow;

namespace SyteVio.G4Client.DBManager
{   
    public partial class DBService : IDBService, IDisposable
    {
        #region IDBService Implementation

        /// <summary>
        /// Groups the fields of every section of the given forms by form ID, leaving out fields
        /// whose FieldTypeID is in the fixed list below. A form that has no sections gets no key at
        /// all. A form whose section fields are all excluded maps to an empty collection.
        /// </summary>
        public Dictionary<Guid, EntityCollection<FieldEntity>> FetchSectionFieldIds(ICollection<Guid> formIds)
        {
            var sections = new EntityCollection<SectionEntity>();
            var filter = new RelationPredicateBucket();
            // The range predicate matches sections whose FormID is any value in formIds, so all
            // forms are loaded in one query.
            filter.PredicateExpression.Add(new FieldCompareRangePredicate(SectionFields.FormID, null, formIds));

            // The prefetch path loads each section's SectionField rows and, below them, each
            // Field, so the loop can read sectionField.Field without further queries.
            IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.SectionEntity);
            var sectionSub = prefetchPath.Add(SectionEntity.PrefetchPathSectionField);
            sectionSub.SubPath.Add(SectionFieldEntity.PrefetchPathField);

            // Fills sections through this service's overload that takes a filter, sorter and
            // prefetch path; no sort order is applied.
            this.FetchEntityCollection(sections, filter, null, prefetchPath);

            var returnCollection = new Dictionary<Guid, EntityCollection<FieldEntity>>();
            foreach (var section in sections)
            {
                // The key is added the first time a form's section is seen, so later sections of
                // the same form append to the same collection.
                if (!returnCollection.ContainsKey(section.FormID))
                {
                    returnCollection.Add(section.FormID, new EntityCollection<FieldEntity>());
                }

                foreach (var sectionField in section.SectionField)
                {
                    // Inside the foreach, continue in this switch moves on to the next section
                    // field, so the listed type IDs are skipped; every other type falls through to
                    // the Add below.
                    switch (sectionField.Field.FieldTypeID)
                    {
                        case 6:
                        case 18:
                        case 19:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 29:
                        case 34:
                        case 38:
                        case 39:
                        case 40:
                        case 42:
                        case 43:
                        case 44:
                            continue;
                    }
                    returnCollection[section.FormID].Add(sectionField.Field);
                }
            }
            return returnCollection;
        }
        
        /// <summary>
        /// Opens a new adapter only for this fetch and disposes it afterwards. The collection
        /// passed in is filled and returned as the same instance. Note that the library call takes
        /// the row limit before the sorter.
        /// </summary>
        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn)
        {
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(collection, filters, maxNumbertoReturn, sorter, prefetch);
            }

            return collection;
        }
        
        /// <summary>
        /// Same as the overload above, but passes includeExcludeFields on so that only the chosen
        /// columns are loaded.
        /// </summary>
        public IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn, ExcludeIncludeFieldsList includeExcludeFields)
        {
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(collection, filters, maxNumbertoReturn, sorter, prefetch, includeExcludeFields);
            }

            return collection;
        }

        public PagingFetcherResult FetchEntityCollectionPage(IEntityCollection2 collection, IRelationPredicateBucket filter, int rowsPerPage, int pageNumber)
        {
            // Convenience form with no sorter, prefetch path or field list, and 0 as the row
            // limit.
            return FetchEntityCollectionPage(collection, filter, null, null, 0, null, rowsPerPage, pageNumber);
        }

        /// <summary>
        /// Builds a paging fetcher and sets the page size and page number before FetchData, because
        /// the fetch uses them to pick the page. The current page and the totals are read back from
        /// the fetcher after the fetch, rather than copied from the arguments.
        /// </summary>
        public PagingFetcherResult FetchEntityCollectionPage(IEntityCollection2 collection, IRelationPredicateBucket filter, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn, ExcludeIncludeFieldsList includeExcludeFields, int rowsPerPage, int pageNumber)
        {
            var result = new PagingFetcherResult();
            EntityCollectionPagingFetcher fetcher = new EntityCollectionPagingFetcher(collection, filter, sorter, prefetch, maxNumbertoReturn, includeExcludeFields);
            fetcher.RowsPerPage = rowsPerPage;
            fetcher.CurrentPageNo = pageNumber;
            result.PageData = fetcher.FetchData();
            result.CurrentPage = fetcher.CurrentPageNo;
            result.TotalPages = fetcher.TotalPages;
            result.TotalRecords = fetcher.TotalRows;
            return result;
        }
        
        public IEntityCollection2 FetchEntityCollectionPlatForm(IEntityCollection2 collection, IRelationPredicateBucket filters)
        {
            // Delegates to the six-argument overload with no sorter, prefetch, field list and a
            // row limit of 0.
            return FetchEntityCollectionPlatForm(collection, filters, null, null, 0, null);
        }
        
        public IEntityCollection2 FetchEntityCollectionPlatForm(IEntityCollection2 collection, IRelationPredicateBucket filters, ExcludeIncludeFieldsList fieldList)
        {
            // Same as above but keeps the caller's field list.
            return FetchEntityCollectionPlatForm(collection, filters, null, null, 0, fieldList);
        }
        
        /// <summary>
        /// Every PlatForm overload ends here; the fetch runs through the PlatformManager singleton
        /// instead of a local G4DataAdapter.
        /// </summary>
        public IEntityCollection2 FetchEntityCollectionPlatForm(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn, ExcludeIncludeFieldsList fieldList)
        {
            return PlatformManager.Instance.FetchEntityCollection(collection, filters, sorter, prefetch, maxNumbertoReturn, fieldList);
        }
        
        public IEntityCollection2 FetchEntityCollectionPlatForm(IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch, int maxNumbertoReturn)
        {
            // Delegates with a null field list, so all columns are fetched.
            return FetchEntityCollectionPlatForm(collection, filters, sorter, prefetch, maxNumbertoReturn, null);
        }
        
        public bool StartProcessWorkFlows()
        {
            // Pass-through to the static ScheduledWorkFlowManager; the result is its return value.
            return ScheduledWorkFlowManager.ProcessWorkflows();
        }

        public bool isScheduledWorkflowRunning()
        {
            return ScheduledWorkFlowManager.IsScheduledWorkflowRunning;
        }
        
        public void StopProcessWorkFlows()
        {
            ScheduledWorkFlowManager.StopProcessWorkflows();
        }

        /// <summary>
        /// Creates workflowService on first use and reuses it for every later adapter of this
        /// instance. It then subscribes three of its handlers to the adapter's save, delete and
        /// commit events. Each call adds the handlers again, so call it once per adapter or they
        /// run more than once. It always returns true.
        /// </summary>
        internal bool SetWorkflowEvents(G4DataAdapter adapter)
        {
            if (workflowService == null)
                workflowService = new WorkflowEngineService();
            
            adapter.SaveEntityCompleted += new EventHandler<EventArgs>(workflowService.G4DataAdapter_SaveEntityCompleted);
            adapter.BeforeDeleteEntity += new EventHandler<EventArgs>(workflowService.G4DataAdapter_BeforeDeleteEntity);
            adapter.TransactionCommitted += new EventHandler<EventArgs>(workflowService.G4DataAdapter_TransactionCommitted);

            return true;
        }

        internal void ClearWorkflowEvents(G4DataAdapter adapter)
        {
            // If workflowService was never created, nothing could have been subscribed through it,
            // so there is nothing to remove.
            if (workflowService == null)
                return;

            // Removal works with new delegate instances because delegates compare equal when they
            // have the same target and method.
            adapter.SaveEntityCompleted -= new EventHandler<EventArgs>(workflowService.G4DataAdapter_SaveEntityCompleted);
            adapter.BeforeDeleteEntity -= new EventHandler<EventArgs>(workflowService.G4DataAdapter_BeforeDeleteEntity);
            adapter.TransactionCommitted -= new EventHandler<EventArgs>(workflowService.G4DataAdapter_TransactionCommitted);
        }

        public IEntity2 SaveEntity(IEntity2 entity)
        {
            // When WorkflowEngineService.Adapter is set, the save goes through that existing
            // adapter. No events are attached here and the adapter is not disposed, so the save
            // joins whatever that adapter is doing. The second argument asks for a refetch after
            // the save.
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.SaveEntity(entity, true);
                return entity;
            }
            // Otherwise a fresh adapter is opened with the workflow events attached, and the
            // entity is saved and refetched. Both paths return the same instance that was passed
            // in.
            using (var adapter = new G4DataAdapter())
            {
                SetWorkflowEvents(adapter);
                adapter.SaveEntity(entity, true);
            }
            return entity;
        }
                
        /// <summary>
        /// Returns false when the lowercased name is a reserved name, belongs to an organization,
        /// or is held by an unconfirmed signup. It returns true otherwise, including for a null or
        /// empty name, which skips every check. Example: "WWW" becomes "www" and is rejected before
        /// any query runs.
        /// </summary>
        public bool IsSubDomainAvailable(string newPortalDomain, Guid? checkAgainst)
        {
            using (var adapter = new G4DataAdapter())
            {
                if (!String.IsNullOrEmpty(newPortalDomain))
                {
                    newPortalDomain = newPortalDomain.ToLower();

                    if (newPortalDomain == "live" || newPortalDomain == "www" || newPortalDomain == "internal" || newPortalDomain == "beta"
                        || newPortalDomain == "livetest" || newPortalDomain == "beta-apps" || newPortalDomain == "apps")
                    {
                        return false;
                    }

                    string queryStr;
                    // With checkAgainst set, that organization's own row is excluded. An
                    // organization re-checking its current subdomain therefore still gets true.
                    if (checkAgainst.HasValue)
                    {
                        // Single quotes are doubled before the value is placed in the SQL literal,
                        // for example o'neil becomes o''neil.
                        queryStr = String.Format("SELECT ID FROM G4Platform.dbo.Organization WHERE PortalSubdomain = '{0}' AND ID <> '{1}'", newPortalDomain.Replace("'", "''"), checkAgainst.Value.ToString());
                    }
                    else
                    {
                        queryStr = String.Format("SELECT ID FROM G4Platform.dbo.Organization WHERE PortalSubdomain = '{0}'", newPortalDomain.Replace("'", "''"));
                    }

                    DataTable result = null;
                    // The same query text runs either through PlatformManager or directly on the
                    // adapter, chosen by UsePlatformService.
                    if (UsePlatformService)
                    {
                        result = PlatformManager.Instance.ExecuteQuery(queryStr);
                    }
                    else
                    {
                        result = adapter.ExecuteSQL(queryStr);
                    }

                    // A null result counts as no match, so only a returned row blocks the name.
                    if (result != null &&
                        result.Rows.Count > 0)
                    {
                        return false;
                    }

                    // We need to reserve the subdomain used while registering new ORG until the process is completed.
                    queryStr = String.Format("SELECT ID FROM G4Platform.dbo.Signup WHERE PortalSubdomain = '{0}' AND ConfirmedDate IS NULL", newPortalDomain.Replace("'", "''"));
                    // The signup check runs only after the organization check has found no
                    // conflict, using the same routing as above.
                    if (UsePlatformService)
                    {
                        result = PlatformManager.Instance.ExecuteQuery(queryStr);
                    }
                    else
                    {
                        result = adapter.ExecuteSQL(queryStr);
                    }

                    if (result != null &&
                        result.Rows.Count > 0)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null, with nothing written, when a changed subdomain is rejected. Otherwise the
        /// scalar columns are written by a raw UPDATE, a data change is recorded, and the address
        /// and organization entity are saved in one transaction. After that the session time zone
        /// is refreshed if needed and dataChange is handed on.
        /// </summary>
        public OrganizationEntity SaveOrganization(OrganizationEntity organization,
            Collection<DataToSave> dataChange)
        {
            // Computed before any save, because the save below refetches the entity and its change
            // flags no longer reflect this edit. It is true only when the current user has no time
            // zone of their own and the organization's TimeZone field was edited.
            bool timeZoneChanged = (!SessionInfo.Current.User.TimeZone.HasValue && organization.Fields["TimeZone"].IsChanged);

            using (var adapter = new G4DataAdapter()) 
            {
                #region Saving Org
                string subDomainUpd = String.Empty;
                var subDomainField = organization.Fields[OrganizationFields.PortalSubdomain.Name];

                // The comparison ignores case, so "Acme" to "acme" is not treated as a change. In
                // that case subDomainUpd stays empty and the UPDATE leaves the column alone. A
                // null or empty new value also leaves it empty.
                if (!String.Equals((string)subDomainField.CurrentValue,
                    (string)subDomainField.DbValue,
                    StringComparison.OrdinalIgnoreCase))
                {
                    var newSubDomain = organization.PortalSubdomain;
                    if (!String.IsNullOrEmpty(newSubDomain))
                    {
                        newSubDomain = newSubDomain.ToLower();
                        // The reserved names checked here are live, www, internal, beta and
                        // livetest.
                        if (newSubDomain == "live" || newSubDomain == "www" || newSubDomain == "internal" || newSubDomain == "beta"
                            || newSubDomain == "livetest")
                        {
                            return null;
                        }

                        var queryStr = String.Format("SELECT ID FROM G4Platform.dbo.Organization WHERE PortalSubdomain = '{0}'", newSubDomain.Replace("'", "''"));
                        DataTable result = null;
                        // Same organization and unconfirmed-signup lookups as
                        // IsSubDomainAvailable, each routed by UsePlatformService, and either
                        // match returns null.
                        if (UsePlatformService)
                        {
                            result = PlatformManager.Instance.ExecuteQuery(queryStr);
                        }
                        else
                        {
                            result = adapter.ExecuteSQL(queryStr);
                        }

                        if (result != null &&
                            result.Rows.Count > 0)
                        {
                            return null;
                        }

                        // Check if the domain is not being used in signup.
                        queryStr = String.Format("SELECT ID FROM G4Platform.dbo.Signup WHERE PortalSubdomain = '{0}' AND ConfirmedDate IS NULL", newSubDomain.Replace("'", "''"));
                        if (UsePlatformService)
                        {
                            result = PlatformManager.Instance.ExecuteQuery(queryStr);
                        }
                        else
                        {
                            result = adapter.ExecuteSQL(queryStr);
                        }

                        if (result != null &&
                            result.Rows.Count > 0)
                        {
                            return null;
                        }
                        // The fragment starts with a comma so that it can be appended to the SET
                        // list of the UPDATE.
                        subDomainUpd = String.Format(", PortalSubDomain = '{0}' ", newSubDomain.ToLower().Replace("'", "''"));

                    }
                }

                //Bug:9675 - (Moved UPDATE block out of transaction scope)
                // Escaping the single quotes in the string fields before updating them
                string buildUpdateSQL = 
                   @"UPDATE G4Platform.dbo.Organization SET Name = " + ((organization.Fields["Name"].CurrentValue == null)
                       ? ("NULL") : ("'" + organization.Fields["Name"].CurrentValue.ToString().Replace("'", "''") + "'"))
                   + ",  LanguageId = " + organization.LanguageId
                   + ",  Phone = " + ((organization.Fields["Phone"].CurrentValue == null)
                       ? ("NULL") : ("'" + organization.Fields["Phone"].CurrentValue.ToString().Replace("'", "''") + "'"))
                   + ",  Fax = " + ((organization.Fields["Fax"].CurrentValue == null)
                       ? ("NULL") : ("'" + organization.Fields["Fax"].CurrentValue.ToString().Replace("'", "''") + "'"))
                   + ",  Email = " + ((organization.Fields["Email"].CurrentValue == null)
                       ? ("NULL") : ("'" + organization.Fields["Email"].CurrentValue.ToString().Replace("'", "''") + "'"))
                   + ",  Website = " + ((organization.Fields["Website"].CurrentValue == null)
                       ? ("NULL") : ("'" + organization.Fields["Website"].CurrentValue.ToString().Replace("'", "''") + "'"))
                   + ",  BlockExternalAccess = " + ((organization.Fields["BlockExternalAccess"].CurrentValue == null || (bool)organization.Fields["BlockExternalAccess"].CurrentValue == false) ? 0 : 1)
                   + ",  [Description] = " + ((organization.Fields["Description"].CurrentValue == null)
                       ? ("NULL") : ("'" + organization.Fields["Description"].CurrentValue.ToString().Replace("'", "''") + "'"))
                   + ",  EnableSocialSite = " + (organization.EnableSocialSite ? "1" : "0")
                   + " " + subDomainUpd
                   + "WHERE ID = '" + organization.ID + "'";

                // The UPDATE sets Name, LanguageId, Phone, Fax, Email, Website,
                // BlockExternalAccess, Description, EnableSocialSite and, when changed,
                // PortalSubDomain. Null text fields become SQL NULL. BlockExternalAccess becomes 0
                // when null or false and 1 otherwise. It runs before the transaction below starts
                // and is not part of it.
                if (UsePlatformService)
                {
                    PlatformManager.Instance.ExecuteSqlNonQuery(buildUpdateSQL);
                }
                else
                {
                    adapter.ExecuteSqlNonQuery(buildUpdateSQL);
                }
                // Records an update data change for this organization through
                // UserServiceDBService.
                UserServiceDBService.SaveDataChange_Service(organization.ID, new Guid("C327EBD3-7BFC-4953-99EB-F43AC858C8C6"), organization.ID, (int)TransactionType.U);
                #endregion

                // The transaction covers only the address and organization entity saves, which are
                // committed together at the end.
                adapter.StartTransaction(IsolationLevel.ReadCommitted, "SaveOrganization");

                // Saving the Address - we don't do this in its own logic because its saved in the same transaction.
                if (organization.Address != null && organization.Address.IsDirty)
                {
                    // Changing the StateProvID to Null if its 0 due to edit error for organization.
                    if (organization.Address.StateProvID == 0 && organization.Address.StateProvID != null)
                        organization.Address.StateProvID = null;

                    // The address is saved first, with refetch, so its CountryID can be copied
                    // onto the organization before that row is saved.
                    adapter.SaveEntity(organization.Address, true);

                    // Setting the ID.
                    if (organization.Address.CountryID.HasValue)
                    {
                        organization.CountryId = organization.Address.CountryID.Value;
                    }
                }

                // No workflow events are attached to this adapter, so these saves do not reach
                // workflowService handlers.
                adapter.SaveEntity(organization, true);
                adapter.Commit();                
            }
            // After commit, the effective organization time zone is worked out and its
            // StandardName is stored in the session for the current user.
            if (timeZoneChanged)
            {
                var tz = TimeZoneHelper.GetEffectiveOrganizationTimeZone(organization);
                
                SessionInfo.Current.UserTimeZone = tz.StandardName;

            }
            // dataChange is optional; when null, no Azure changes are saved.
            if(dataChange != null)
            {
                AppObjectDBService.SaveAzureChanges(dataChange);
            }
            return organization;
        }

        /// <summary>
        /// This method is for saving EntitiyCollection and do re-fetch when it is done so all the auto-assigned Id as well as fields with default won't be null
        /// </summary>
        /// <param name="entityCollection"></param>
        /// <returns></returns>
        public IEntityCollection2 SaveEntityCollectionWithRefetch(IEntityCollection2 entityCollection)
        {
            using (var adapter = new G4DataAdapter())
            {
                this.SetWorkflowEvents(adapter);
                // The arguments ask the adapter to refetch the saved entities and not to recurse
                // into related entities.
                adapter.SaveEntityCollection(entityCollection, true, false);
            }
            return entityCollection;
        }

        public IEntityCollection2 SaveEntityCollection(IEntityCollection2 entityCollection)
        {
            using (var adapter = new G4DataAdapter())
            {
                this.SetWorkflowEvents(adapter);
                // Uses the adapter's default collection save, with workflow events attached.
                adapter.SaveEntityCollection(entityCollection);
            }
            return entityCollection;
        }

        public IEntityCollection2 SaveEntityCollectionRecursive(IEntityCollection2 entityCollection)
        {
            using (var adapter = new G4DataAdapter())
            {
                this.SetWorkflowEvents(adapter);
                // No refetch, but recursive, so related entities reachable from the collection are
                // saved too.
                adapter.SaveEntityCollection(entityCollection, false, true);
            }
            return entityCollection;
        }

        /// <summary>
        /// Deletes the specified entity from the database. Only the PK fields have to be filled in in the Entity.
        /// </summary>
        /// <param name="entity">The entity to delete from the persistant storage.</param>
        /// <returns>true if succeeded, false otherwise.</returns>
        public bool DeleteEntity(IEntity2 entity)
        {
            bool retVal;
            // The delete runs inside a MyTransactionScope with an adapter built with the true
            // flag. Complete is called only after DeleteEntity returns, so an exception skips it.
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (var adapter = new G4DataAdapter(true))
                {
                    this.SetWorkflowEvents(adapter);
                    retVal = adapter.DeleteEntity(entity);
                    scope.Complete();
                }
            }
            return retVal;
        }

        /// <summary>
        /// Deletes all entities specified by filter 'filters' of entity type 'entityName' directly. 
        /// This method doesn't do the fetch of the Entities to delete. This method deletes without 
        /// objects being fetched and without any consideration for referential integrity in the 
        /// persistent storage.
        /// </summary>
        /// <param name="entityName">Name of the entity to delete.</param>
        /// <param name="filters">Filters.</param>
        /// <returns>the amount of entities deleted</returns>
        public int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filters)
        {
            // Unlike the other delete methods, no workflow events are attached here, so workflow
            // handlers do not see these deletes.
            using (var adapter = new G4DataAdapter())
            {
                return adapter.DeleteEntitiesDirectly(entityName, filters);
            }
        }

        /// <summary>
        /// Deletes every Entity contained in the collection generically using DeleteEntity() (which takes a non-typed parameter) on each entity contained.
        /// </summary>
        /// <param name="entityCollection">The entity collection object holding the entities to delete in the persistent storage.</param>
        /// <returns>The amount of entities deleted</returns>
        public int DeleteEntityCollection(IEntityCollection2 entityCollection)
        {
            using (var adapter = new G4DataAdapter())
            {
                // Workflow events are attached before the collection delete; the count comes
                // straight from the adapter.
                this.SetWorkflowEvents(adapter);
                int retVal = adapter.DeleteEntityCollection(entityCollection);
                return retVal;
            }
        }
        
        /// <summary>
        /// Check Formula Validity
        /// </summary>
        /// <param name="field"></param>
        public string CheckFormula(string tableName, FieldEntity field)
        {
            // Returns an empty string when the table name, field, CodeName or DefaultValue is
            // null. Otherwise it tries to add DefaultValue as a computed column and returns either
            // "Success-FieldType" plus the column's data type, or an error message.
            if (tableName == null)
            {
                return "";
            }

            if (field == null)
            {
                return "";
            }

            if (field.CodeName == null)
            {
                return "";
            }

            Guid myID = Guid.NewGuid();
            // The hyphen-free GUID (32 hex characters) makes the trial column name unique. This
            // changes the caller's field.CodeName, even when the method then returns early for a
            // null DefaultValue.
            field.CodeName = field.CodeName + myID.ToString().Replace("-", "");

            if (field.DefaultValue == null)
            {
                return "";
            }

            string retValue = String.Empty;
            try
            {
                // Complete is never called on this scope, unlike in DeleteEntity.
                using (MyTransactionScope transaction = new MyTransactionScope())
                {
                    using (var adapter = new G4DataAdapter(true))
                    {
                        adapter.OpenConnection();
                        // Schema, table and column names go through QuoteIdentifier. DefaultValue
                        // is placed unquoted as the column expression, so its SQL text is what
                        // gets compiled.
                        string sqlStatement = string.Format(CultureInfo.InvariantCulture,
                            "ALTER TABLE {0}.{1} ADD {2} AS {3} ",
                            QuoteIdentifier(field.Object.SchemaName), QuoteIdentifier(tableName), QuoteIdentifier(field.CodeName), field.DefaultValue);

                        adapter.ExecuteSqlNonQuery(sqlStatement);

                        // The data type is read from G4ClientDBSMO for the field, after the column
                        // was added, and is appended to the success prefix.
                        string dataType = G4ClientDBSMO.GetFormulaDataType(field);
                        retValue = "Success-FieldType" + dataType;

                        // This is done to get the datatype of the computed field.  We cannot set the datatype of existing columns
                        sqlStatement = string.Format("SELECT TOP 1 {0} FROM {1}.{2}", QuoteIdentifier(field.CodeName),
                            QuoteIdentifier(field.Object.SchemaName), QuoteIdentifier(tableName));
                        // Selecting the column evaluates the expression against a row, so a
                        // formula that compiles but fails when evaluated throws here, and its
                        // message is returned.
                        adapter.ExecuteSqlNonQuery(sqlStatement);
                    }
                }
            }
            catch (Exception ex)
            {
                // Get some reasonably useful compile error.
                if (ex.InnerException != null)
                {
                    // The message comes from at most two levels down, preferring the innermost.
                    // Example: a wrapper around a wrapper around a SQL error returns the SQL error
                    // text.
                    if (ex.InnerException.InnerException != null)
                    {
                        retValue = ex.InnerException.InnerException.Message;
                    }
                    else
                    {
                        retValue = ex.InnerException.Message;
                    }
                }
                else
                {
                    retValue = ex.Message;
                }
            }

            return retValue;
        }

        public DateTime GetSQLServerDate()
        {
            // Delegates to UserServiceDBService for the server's current date.
            return UserServiceDBService.GetSQLServerDate();
        }

        public byte[] GetSQLServerTimeStamp()
        {
            byte[] retVal;
            using (var adapter = new G4DataAdapter())
            {
                // SELECT @@DBTS returns the database's last used rowversion value, cast here to a
                // byte array.
                retVal = (byte[])adapter.ExecuteScalar("SELECT @@DBTS");
            }
            return retVal;
        }

        public Collection<CacheChangeInfo> GetRefreshCacheInfo()
        {
            // Clears the stored info as it reads it, so a later call returns only changes recorded
            // after this one.
            var retVal = CacheRefreshManager.GetCurrentCacheInfoAndClear();
            return retVal;
        }
        
        #endregion
    }

}
