/*
 * Provides static data access for workflows and the records they act on, with each call opening
 * its own G4DataAdapter or borrowing the shared WorkflowEngineService.Adapter when that is set.
 * SaveWorkFlow and DeleteWorkFlowEntity walk the in-memory graph of workflow, rules, filters,
 * filter fields, actions and action sub-collections inside one MyTransactionScope, deleting or
 * saving children in a fixed order. Afterwards they update the organization cache and
 * ScheduledWorkflowQue. FetchWorkFlowEntity builds the prefetch path that loads that graph,
 * sorted. The history queries read the WorkFlowHistory rows the engine writes through
 * AddNewWorkFlowHistory to decide whether a workflow already ran for a record.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.DQE.SqlServer;
using System.Data;
using SyteVio.G4Client.DBManager.Workflow;

namespace SyteVio.G4Client.DBManager
{
    public class WorkFlowDBService
    {
      
        /// <summary>
        /// Sets the RunWorkFlow flag on a fresh adapter, which is disposed as soon as the using
        /// block ends; nothing else is done with that adapter.
        /// </summary>
        public static void RunWorkFlow(bool run)
        {
            using (var adapter = new G4DataAdapter())
            {
                adapter.RunWorkFlow = run;
            }
        }

        /// <summary>
        /// Saves a workflow and its rules, filters and actions in one transaction, after first
        /// deleting the entities the caller queued for removal. Returns false as soon as any single
        /// SaveEntity call fails. The transaction is completed, the organization workflow cache
        /// refreshed and the scheduled queue updated only when everything succeeds. Null or empty
        /// delete collections are skipped.
        /// </summary>
        public static bool SaveWorkFlow(WorkFlowEntity workFlowEntity,
            EntityCollection<RuleEntity> ruleCollectionToBeDeleted,
            EntityCollection<FilterFieldEntity> filterFieldCollectionToBeDeleted,
            EntityCollection<ActionEntity> actionCollectionToBeDelete,EntityCollection<FilterFieldEntity> advancedFilterFieldCollectionToBeDeleted)
        {
            bool isNew = workFlowEntity.IsNew;
            bool saved;
            using (var scope = new MyTransactionScope())
            {
                using (var adapter = new G4DataAdapter())
                {
                    // One connection is opened up front so that every delete and save below runs
                    // on it inside the transaction scope.
                    adapter.OpenConnection();

                    //Delete all advanced filter field collection to be deleted 
                    if (advancedFilterFieldCollectionToBeDeleted != null && advancedFilterFieldCollectionToBeDeleted.Count > 0)
                    {
                        adapter.DeleteEntityCollection(advancedFilterFieldCollectionToBeDeleted);
                    }

                    //Delete all action collection to be deleted 
                    if (actionCollectionToBeDelete != null && actionCollectionToBeDelete.Count > 0)
                    {
                        adapter.DeleteEntityCollection(actionCollectionToBeDelete);
                    }
                    //Delete all filter field collection to be deleted
                    if (filterFieldCollectionToBeDeleted != null && filterFieldCollectionToBeDeleted.Count > 0)
                    {
                        adapter.DeleteEntityCollection(filterFieldCollectionToBeDeleted);
                    }

                    //Delete all rule collection to be deleted including its actions
                    if (ruleCollectionToBeDeleted != null && ruleCollectionToBeDeleted.Count > 0)
                    {
                        // A rule's actions are deleted before the rule itself so that no action
                        // row is left pointing at a deleted rule. Only the actions already loaded
                        // into each rule's Action collection are removed.
                        foreach (RuleEntity ruleEntity in ruleCollectionToBeDeleted)
                        {
                            adapter.DeleteEntityCollection(ruleEntity.Action);
                        }
                        adapter.DeleteEntityCollection(ruleCollectionToBeDeleted);
                    }
                   

                    //Save workflow entity 
                    saved = adapter.SaveEntity(workFlowEntity, true, false);

                    //Save new rules 
                    if (saved)
                    {
                        // Per rule the order is filter, filter fields, rule, then for each action:
                        // filter, filter fields, action, function values, parameters. A failed
                        // save breaks out of the inner and outer loops with saved false.
                        foreach (RuleEntity ruleEntity in workFlowEntity.Rule)
                        {
                            if (ruleEntity.Filter != null)
                            {
                                // An existing filter is always saved, even if it now has no
                                // fields. A new filter is saved only if it holds at least one
                                // field. For example, a rule whose new Filter has zero FilterField
                                // entries skips the filter save and gets FilterId cleared instead.
                                if (ruleEntity.Filter.IsNew == false || ruleEntity.Filter.FilterField.Count > 0)
                                {
                                    saved = adapter.SaveEntity(ruleEntity.Filter,
                                     true,
                                    false);
                                    if (!saved)
                                        break;
                        
                                    // The return value of this collection save is not assigned to
                                    // saved, so it does not stop the loop.
                                    adapter.SaveEntityCollection(ruleEntity.Filter.FilterField, true, false);
                                }
                                else
                                {
                                    // saved stays true here, because the loop only continues while
                                    // earlier saves succeeded, so the rule itself is still saved
                                    // next.
                                    ruleEntity.FilterId = null;
                                }
                                
                            
                            }
                            else
                            {
                                // A rule with no filter has nothing to save before it, so it goes
                                // straight on to its own save.
                                saved = true;
                            }
                            if (saved)
                            {
                                saved = adapter.SaveEntity(ruleEntity,
                                                          true,
                                                          false);
                                // The break at the loop top stops action processing when the rule
                                // save, or an earlier action save, returned false.
                                foreach (ActionEntity action in ruleEntity.Action)
                                {
                                    if (!saved)
                                        break;
                                    if (action.Filter != null)
                                    {
                                        // The same rule as for rule filters applies: a new action
                                        // filter with no fields is not stored, and the action's
                                        // FilterId is cleared.
                                        if (action.Filter.IsNew == false || action.Filter.FilterField.Count > 0)
                                        {
                                            saved = adapter.SaveEntity(action.Filter,
                                             true,
                                            false);
                                            if (!saved)
                                                break;
                                            adapter.SaveEntityCollection(action.Filter.FilterField, true, false);
                                        }
                                        else
                                        
                                            action.FilterId = null;
                                        
                                    }
                                    else
                                    {
                                        saved = true;
                                    }
                                    if (saved)
                                    {
                                        saved = adapter.SaveEntity(action,
                                                              true,
                                                              false);
                                        // Function values are saved only for actions whose
                                        // ActionType equals ActionType.ExecuteCalculation. For
                                        // other action types any entries in ActionFunctionValue
                                        // are left unsaved.
                                        if (saved && action.ActionType == (int)ActionType.ExecuteCalculation && action.ActionFunctionValue.Count > 0)
                                            adapter.SaveEntityCollection(action.ActionFunctionValue,true,false);

                                        if (saved && action.ActionParameter.Count > 0)
                                            adapter.SaveEntityCollection(action.ActionParameter,true,false);


                                    }
                                }
                                // A failed rule or action save ends the rule loop, so later rules
                                // are not attempted.
                                if (!saved)
                                    break;
                            }
                        }
                       
                    }

                    if (saved)
                    {
                        // The cache refresh runs before Complete, still inside the scope, and only
                        // on success.
                        adapter.RefreshWorkflowCache(OrganizationData.Current, true);
                        scope.Complete();
                    }
                }
            }
            //Update new
            if (saved)
                ScheduledWorkflowQue.Update(SessionInfo.Current.OrganizationId);

            // ScheduledWorkflowQue.Update runs after the scope is disposed, and only when the save
            // succeeded.
            return saved;
        }


        /// <summary>
        /// Loads one workflow by id with its rules sorted by SeqOrder and each rule's filter and
        /// actions, sorted by ActionType, plus each action's parameters, function, function values
        /// sorted by ValueOrder, and filter. When isForProcess is true it also loads filter fields
        /// sorted by FilterOrder, with their Field, for both rule and action filters, and each
        /// action's template with its values. Otherwise filters come back without their fields.
        /// </summary>
        public static WorkFlowEntity FetchWorkFlowEntity(Guid workFlowID, bool isForProcess)
        {
            WorkFlowEntity entity = new WorkFlowEntity(workFlowID);
            SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPath2 path = new PrefetchPath2(134);

            SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression ruleSortExpression = new SortExpression();
            ruleSortExpression.Add(RuleFields.SeqOrder | SortOperator.Ascending);

            // The 0 and nulls mean no row limit, no extra filter and no extra relations; only the
            // sort expression is supplied.
            SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchRule = path.Add(WorkFlowEntity.PrefetchPathRule,0,null,null,ruleSortExpression);
            SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchFilterRule = prefetchRule.SubPath.Add(RuleEntity.PrefetchPathFilter);

            SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression actionSortExpression = new SortExpression();
            actionSortExpression.Add(ActionFields.ActionType | SortOperator.Ascending);

            SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchAction = prefetchRule.SubPath.Add(RuleEntity.PrefetchPathAction,0,null,null,actionSortExpression);
            prefetchAction.SubPath.Add(ActionEntity.PrefetchPathActionParameter);
            prefetchAction.SubPath.Add(ActionEntity.PrefetchPathFunction);

           
            ISortExpression actionFunctionSortExpression = new SortExpression(ActionFunctionValueFields.ValueOrder | SortOperator.Ascending);
            prefetchAction.SubPath.Add(ActionEntity.PrefetchPathActionFunctionValue, 0, null, null, actionFunctionSortExpression);

            SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchActionFilter = prefetchAction.SubPath.Add(ActionEntity.PrefetchPathFilter);
            if (isForProcess)
            {
                SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression filterFieldSortExpression = new SortExpression();
                filterFieldSortExpression.Add(FilterFieldFields.FilterOrder | SortOperator.Ascending);

                prefetchFilterRule.SubPath.Add(FilterEntity.PrefetchPathFilterField, 0, null, null, filterFieldSortExpression).SubPath.Add(FilterFieldEntity.PrefetchPathField);

                SD.LLBLGen.Pro.ORMSupportClasses.ISortExpression actionfilterFieldSortExpression = new SortExpression();
                actionfilterFieldSortExpression.Add(FilterFieldFields.FilterOrder | SortOperator.Ascending);

                prefetchActionFilter.SubPath.Add(FilterEntity.PrefetchPathFilterField, 0, null, null, actionfilterFieldSortExpression).SubPath.Add(FilterFieldEntity.PrefetchPathField);

                SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 prefetchTemplate = prefetchAction.SubPath.Add(ActionEntity.PrefetchPathTemplate);
                prefetchTemplate.SubPath.Add(TemplateEntity.PrefetchPathTemplateValue);
                   
            }

            using (var adapter = new G4DataAdapter())
            {
                // The entity is filled in place and returned whether or not a row with that id
                // exists.
                adapter.FetchEntity(entity, path);
            }

            return entity;
        }

        /// <summary>
        /// Reports whether any ButtonFunctionValue row stores this workflow's id as its Value. The
        /// Guid is compared as the string that Guid.ToString() produces, in the 36-character
        /// hyphenated form. Matching rows are fully fetched and then only counted.
        /// </summary>
        public static bool IsWorkFlowUsedByCustomButton(Guid workFlowID)
        {

            EntityCollection<ButtonFunctionValueEntity> buttonFunctionValue = new EntityCollection<ButtonFunctionValueEntity>();
            IRelationPredicateBucket objectWorkflowBucket = new RelationPredicateBucket();
            string wfID = workFlowID.ToString();
            objectWorkflowBucket.PredicateExpression.Add(ButtonFunctionValueFields.Value == wfID);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(buttonFunctionValue, objectWorkflowBucket);
            }
            if (buttonFunctionValue.Count>0)
                return true;


            return false;
        }

        /// <summary>
        /// Deletes a workflow, its loaded rules, actions and action parameters, and all its history
        /// rows, in one transaction. On success it also removes the workflow from the current
        /// organization's cached WorkFlows and updates the scheduled queue. Only child entities
        /// present in the in-memory collections are deleted, so the graph should be loaded first,
        /// for example with FetchWorkFlowEntity.
        /// </summary>
        public static bool DeleteWorkFlowEntity(WorkFlowEntity workFlowEntity)
        {
            bool deleted;
            using (var scope = new MyTransactionScope())
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    //Delete rules with its sub entity 
                    foreach (RuleEntity ruleEntity in workFlowEntity.Rule)
                    {
                        foreach (ActionEntity action in ruleEntity.Action)
                        {
                            // The order is parameters, then actions, then rules, so that each
                            // child is removed before the row it references.
                            adapter.DeleteEntityCollection(action.ActionParameter);
                        }
                        adapter.DeleteEntityCollection(ruleEntity.Action);
                    }
                    adapter.DeleteEntityCollection(workFlowEntity.Rule);

                    //Removing the workflow history
                    RelationPredicateBucket workflowBucket = new RelationPredicateBucket(WorkFlowHistoryFields.WorkFlowId == workFlowEntity.ID);
                    // History is removed with a single direct delete by WorkFlowId, without
                    // loading the rows, before the workflow row itself is deleted.
                    adapter.DeleteEntitiesDirectly(typeof(WorkFlowHistoryEntity), workflowBucket);

                    deleted = adapter.DeleteEntity(workFlowEntity);

                    if (deleted)
                    {
                        
                        //Remove workflow from the organization cache
                        workFlowEntity.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;
                        // The cache lookup matches on ID and removes only the first match. If no
                        // organization data is current, the cache step is skipped but the
                        // transaction still completes.
                        OrganizationData orgData = OrganizationData.Current;
                        if (orgData != null)
                        {
                            EntityCollection<WorkFlowEntity> orgWorkflows = orgData.WorkFlows;
                            var workFlowIndex = orgWorkflows.FindMatches(WorkFlowFields.ID == workFlowEntity.ID);
                            if (workFlowIndex.Count > 0)
                                orgWorkflows.RemoveAt(workFlowIndex[0]);
                        }
                        scope.Complete();
                    }
                }
            }
            //Update new
            if (deleted)
                ScheduledWorkflowQue.Update(SessionInfo.Current.OrganizationId);

            return deleted;

        }

        /// <summary>
        /// Runs raw SQL and returns the result table. When the engine has set the shared
        /// WorkflowEngineService.Adapter, that adapter is used and left open. Otherwise a temporary
        /// adapter is created and disposed. The same choice appears in the fetch helpers below.
        /// </summary>
        public static DataTable ExecuteSQLStatement(string sqlCommand)
        {
            if (WorkflowEngineService.Adapter != null)
            {
                return WorkflowEngineService.Adapter.ExecuteSQL(sqlCommand);
            }

            using (var adapter = new G4DataAdapter())
            {
                return adapter.ExecuteSQL(sqlCommand);
            }
        }

        /// <summary>
        /// The empty predicate bucket applies no filter, so every workflow row is returned.
        /// </summary>
        public static EntityCollection<WorkFlowEntity> GetAllWorkFlows()
        {
            EntityCollection<WorkFlowEntity> result = new EntityCollection<WorkFlowEntity>();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(result, filter);
            }
            return result;
        }

        /// <summary>
        /// Returns workflows attached to the given object that are flagged to run on a custom
        /// button click; both conditions must hold.
        /// </summary>
        public static EntityCollection<WorkFlowEntity> GetObjectCustomButtonWorkflows(Guid objectId)
        {
            EntityCollection<WorkFlowEntity> result = new EntityCollection<WorkFlowEntity>();
            IPredicate weroIsNotNew = ((WorkFlowFields.Object_Id == objectId) & (WorkFlowFields.OnCustomButtonClick == true));
            IRelationPredicateBucket filter = new RelationPredicateBucket(weroIsNotNew);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(result, filter);
            }
            return result;
        }

        /// <summary>
        /// Inserts one history row without refetching it, non-recursively, and returns the
        /// adapter's success flag.
        /// </summary>
        public static bool AddNewWorkFlowHistory(IEntity2 workFlowHistoryEntity)
        {
            bool result;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                result = adapter.SaveEntity(workFlowHistoryEntity, false, false);
            }
            return result;
        }

        /// <summary>
        /// Checks, on the caller's adapter, whether any history row exists for this workflow,
        /// record and transaction type. The adapter is owned by the caller and is not disposed
        /// here.
        /// </summary>
        internal static bool IsWorkflowAlreadyRunOneTime(Guid workflowID, Guid recordId, TransactionType transactionType, G4DataAdapter adapter)
        {
            IPredicate runoncePredicate = (WorkFlowHistoryFields.WorkFlowId == workflowID)
                & (WorkFlowHistoryFields.RecordId == recordId)
                & (WorkFlowHistoryFields.TransactionType == transactionType);
            RelationPredicateBucket runonceBucket = new RelationPredicateBucket(runoncePredicate);
            var count = adapter.GetDbCount(new WorkFlowHistoryEntityFactory().CreateFields(), runonceBucket);
            return count > 0?true : false;
        }

        /// <summary>
        /// Gets the collection of RecondIds based on the given parameters to determine if these records were runned or not
        /// </summary>
        /// <param name="workflowID">workflow Id</param>
        /// <param name="RecordIds">collection of recordId to be runned</param>
        /// <param name="transactionType">transaction type</param>
        /// <param name="OnceAday">only consider runs within the last day</param>
        /// <returns>collection of runned recordIds</returns>
        public static EntityCollection<WorkFlowHistoryEntity> GetAllRunnedRecordIds(Guid workflowID, List<Guid> RecordIds, TransactionType transactionType, bool OnceAday)
        {
            // Comparing RecordId with a list makes the ORM build an IN predicate, so a single
            // query covers all record ids.
            IPredicate runoncePredicate = (WorkFlowHistoryFields.WorkFlowId == workflowID)
                & (WorkFlowHistoryFields.RecordId == RecordIds)
                & (WorkFlowHistoryFields.TransactionType == transactionType);
            RelationPredicateBucket runonceBucket = new RelationPredicateBucket(runoncePredicate);

            if (OnceAday)
            {
                // The cut-off is exactly 24 hours before the current UTC time. For example, a call
                // at 10:00 UTC keeps only rows whose CreatedDate is later than 10:00 UTC the
                // previous day.
                var xDaysBack = DateTime.UtcNow.AddDays(-1);
                runonceBucket.PredicateExpression.Add(WorkFlowHistoryFields.CreatedDate > xDaysBack);
            }
           
            EntityCollection<WorkFlowHistoryEntity> historyEntities = new EntityCollection<WorkFlowHistoryEntity>();
            //Host cases
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(historyEntities, runonceBucket);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntityCollection(historyEntities, runonceBucket);
            }
            return historyEntities;
        }

        /// <summary>
        /// Returns the object definition from the organization's cached Objects. On a cache miss it
        /// fetches the object from the database with its fields prefetched. The fetch result is not
        /// checked, so an unknown id still returns an ObjectEntity carrying that id.
        /// </summary>
        public static IObjectEntity GetObjectEntity(Guid objectId)
        {
            IObjectEntity objectEntity = null;

            var objects = OrganizationData.Current.Objects;
            objectEntity = objects.FirstOrDefault(o => o.ID == objectId);

            if (objectEntity == null)
            {
                ObjectEntity obj = new ObjectEntity(objectId);

                var prefetchPath = new PrefetchPath2(70);
                prefetchPath.Add(ObjectEntity.PrefetchPathField);

                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntity(obj, prefetchPath);

                objectEntity = obj;
            }

            return objectEntity;
        }

        /// <summary>
        /// Looks the table name up in the cached Objects when that list exists. If it is not there,
        /// it loads every object and searches them in memory. When neither has a match it returns a
        /// new, empty ObjectEntity rather than null.
        /// </summary>
        public static IObjectEntity GetObjectEntityByTableName(string tableName)
        {
            var objects = OrganizationData.Current.Objects;
            if(objects != null)
            {
                var objectEntity = objects.FirstOrDefault(o => o.TableName == tableName);
                if (objectEntity != null)
                    return objectEntity;
            }

            var allObjectEntities = GetAllObjects();
            var predicate = ObjectFields.TableName == tableName;
            // FindMatches returns indexes into the collection; only the first match is used.
            var index = allObjectEntities.FindMatches(predicate);
            if (index.Count > 0)
                return allObjectEntities[index[0]];
            
            return new ObjectEntity();
        }

        /// <summary>
        /// Get all Object entities
        /// </summary>
        /// <returns>Collection of Object Entities</returns>
        public static EntityCollection<ObjectEntity> GetAllObjects()
        {
            EntityCollection<ObjectEntity> collection = new EntityCollection<ObjectEntity>();
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(collection,filter);
            }
            else 
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntityCollection(collection, filter);
            }
            return collection;
        }

        public static IEnumerable<IFieldEntity> GetObjectFields(Guid objectId)
        {
            // Goes through GetObjectEntity, so the cache is tried first and the database second.
            return GetObjectEntity(objectId).MyFields;
        }

        /// <summary>
        /// Builds an entity for an arbitrary table through CustomObjectEntityFactory, keyed by
        /// recordID, and fills it from the shared engine adapter when set or from a temporary one
        /// otherwise.
        /// </summary>
        public static IEntity2 GetAppObject(string tableName, Guid recordID)
        {
            CustomObjectEntityFactory factory = new CustomObjectEntityFactory(tableName);
            IEntity2 entity = factory.Create(recordID);

            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntity(entity);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntity(entity);
            }

            return entity;
        }

        /// <summary>
        /// Fills the given entity in place along the prefetch path and returns the same instance.
        /// </summary>
        public static IEntity2 FetchEntity(IEntity2 entity, IPrefetchPath2 path)
        {
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntity(entity,path);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntity(entity, path);
            }

            return entity;
        }

        /// <summary>
        /// The method receives prefetch before filters, but the adapter call takes filters before
        /// prefetch. The same collection instance is filled and returned on both branches.
        /// </summary>
        public static IEntityCollection2 FetchEntityCollection(IEntityCollection2 collection, IPrefetchPath2 prefetch, IRelationPredicateBucket filters)
        {
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(collection, filters, prefetch);
                return collection;
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(collection, filters, prefetch);
                    return collection;
                }
            }

        }
        /// <summary>
        /// Finds the user whose Username is "SystemUser" and returns the first match's ID, or
        /// Guid.Empty when there is none.
        /// </summary>
        public static Guid GetSystemUserId()
        {
            EntityCollection<UserEntity> retVal = new EntityCollection<UserEntity>();
            IPredicate predicateExpression = UserFields.Username == "SystemUser";
            RelationPredicateBucket relationBucket = new RelationPredicateBucket(predicateExpression);
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.FetchEntityCollection(retVal, relationBucket);
            }
            if (retVal.Count > 0)
            {
                return retVal[0].ID;
            }
            return Guid.Empty;
        }

    }
}
