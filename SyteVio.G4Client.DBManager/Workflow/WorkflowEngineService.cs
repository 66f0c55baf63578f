/*
 * Runs configured workflows on records saved or deleted through a G4DataAdapter. Adapter events
 * turn matching saves and deletes into WorkItems on per-instance pending lists. On commit,
 * synchronous items run at once, scheduled engines run theirs inline, and the rest go to a static
 * queue that ProcessBackgroundQueue drains on its own thread. A run picks the matching workflows,
 * evaluates each rule's filter as SQL, and runs the first matching rule's actions, building
 * entities from template values in the shared _custObjectData. Saves made by actions raise the
 * same events through the thread-static _adapter, so workflows chain up to level four and each run
 * is written to history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ServiceModel;
using System.Configuration;
using System.Threading;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.ReadOnlyEntity;
using System.Diagnostics;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.AddInFramework;
using System.Drawing.Imaging;
namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// The instance fields here are read and written without locking, so one engine's handlers and
    /// Process methods are meant to run on one thread at a time; only _queue and the thread-static
    /// _adapter reach beyond a single instance.
    /// </summary>
    public class WorkflowEngineService : IDisposable
    {
        /// <summary>
        /// Milliseconds the background loop sleeps after emptying the queue, so an idle queue is
        /// polled about twice a second.
        /// </summary>
        private const int MaxDelayForProcessing = 500;
        /// <summary>
        /// Static queue shared by every instance in the process: TransactionCommitted enqueues
        /// non-scheduled asynchronous items here and ProcessBackgroundQueue dequeues them one at a
        /// time.
        /// </summary>
        private static TQueue<WorkItem> _queue = new TQueue<WorkItem>();
        /// <summary>
        /// System user ID stamped into CreatedByUserID and ModifiedByUserID of the records that
        /// workflow actions insert, update or delete.
        /// </summary>
        private static Guid _sysUserId = new Guid("10ca0a51-ca67-4b44-a44c-4efc3eb694f4");
        /// <summary>
        /// Each thread has its own adapter slot. SetupWorkflowAdapter fills it and
        /// ClearWorkflowAdapter empties it. While it is set, ProcessWorkFlowData reuses it instead
        /// of opening a new adapter, which is how nested runs share the outer run's adapter.
        /// </summary>
        [ThreadStaticAttribute]
        static G4DataAdapter _adapter;
        /// <summary>
        /// Asynchronous work items collected from adapter events until the next committed
        /// transaction hands them on; at most one item per entity and transaction type is kept
        /// here.
        /// </summary>
        List<WorkItem> _pendingQueue = new List<WorkItem>();
        /// <summary>
        /// Synchronous work items; created on first use by AddSynchronousWorkflow, so it stays null
        /// until the first synchronous trigger arrives.
        /// </summary>
        List<WorkItem> _pendingSyncQueue;
        /// <summary>
        /// Entity that the current insert or update action is building or editing. The
        /// field-processing methods write into it, SaveData saves it, and RunWorkflowSynchronous
        /// returns it, so it holds whatever the last action left.
        /// </summary>
        CommonEntityBase _custObjectData;

        /// <summary>
        /// Exposes the calling thread's workflow adapter; GetAppObjectID uses it to refetch a
        /// trigger record. It is null when no workflow run is active on the thread.
        /// </summary>
        internal static G4DataAdapter Adapter { get { return _adapter; } }

        /// <summary>
        /// Chooses between per-record and scheduled behaviour. When true, RunWorkFlows runs rule
        /// filters over all records of the object in batches, and TransactionCommitted runs pending
        /// items inline instead of queuing them.
        /// </summary>
        public bool IsScheduledWorkflow { get; set; }

        /// <summary>
        /// Nesting depth of the work item now running, or 0 outside a run; a save made during a run
        /// becomes a work item one level deeper.
        /// </summary>
        internal int CurrentLevel
        {
            get
            {
                if (_currentWorkItem != null)
                    return _currentWorkItem.Level;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Transaction ID shared by a chain of nested runs. Outside a run each call returns a new
        /// Guid, so every top-level trigger starts a fresh chain.
        /// </summary>
        internal Guid CurrentTransactionID
        {
            get
            {
                if(_currentWorkItem != null)
                    return _currentWorkItem.TransactionID;
                else
                    return Guid.NewGuid();
            }
        }

        /// <summary>
        /// Work items whose Level exceeds 4 are refused by ProcessWorkFlowData and capped in
        /// SaveEntityCompleted, so a chain of workflows triggering one another stops after four
        /// levels.
        /// </summary>
        private const int _MaxNestLevel = 4;
        /// <summary>
        /// Set when SaveEntityCompleted first meets an item over the nesting limit, so that only
        /// one such item is queued to log the limit. It is reset when ProcessWorkFlowData finishes
        /// with its own adapter.
        /// </summary>
        private bool _isNestLevelReached = false;
        /// <summary>
        /// Work item whose actions are running. CurrentLevel and CurrentTransactionID read it to
        /// tag the work items raised by saves made during the run.
        /// </summary>
        private WorkItem _currentWorkItem;

        /// <summary>
        /// Creates a non-scheduled engine, the kind the background loop uses.
        /// </summary>
        public WorkflowEngineService()
        {

        }

        /// <summary>
        /// isScheduled sets IsScheduledWorkflow; RunScheduledWorkflows relies on it being true to
        /// take the batch path in RunWorkFlows.
        /// </summary>
        public WorkflowEngineService(bool isScheduled)
        {
            this.IsScheduledWorkflow = isScheduled;
        }

        /// <summary>
        /// Derives the table name from the entity name by removing every occurrence of "Entity", so
        /// "ContactEntity" gives "Contact".
        /// </summary>
        private string GetTableName(CommonEntityBase customObject)
        {
            string tableName = customObject.LLBLGenProEntityName;
            return tableName.Replace("Entity", "");
        }
        /// <summary>
        /// Returns the asynchronous workflows (IsSynchronous false) for the table and transaction
        /// type.
        /// </summary>
        private List<int> GetWorkflowRelatedSetupList(string tableName, TransactionType transactionType, EntityCollection<WorkFlowEntity> allWorkflows)
        {
            return GetWorkflowRelatedSetupList(tableName, transactionType, allWorkflows, false);
        }
        /// <summary>
        /// Returns positions in allWorkflows, not entities, of the active workflows whose trigger
        /// flag matches the transaction type and whose IsSynchronous equals the flag. For example,
        /// Update with the flag false selects workflows where OnUpdate and Active are true and
        /// IsSynchronous is false. A null or empty collection gives an empty list without any
        /// lookup.
        /// </summary>
        private List<int> GetWorkflowRelatedSetupList(string tableName, TransactionType transactionType, EntityCollection<WorkFlowEntity> allWorkflows, bool isSynchronousWorkFlow)
        {
            if (allWorkflows == null || allWorkflows.Count == 0)
                return new List<int>();

            // A null table name, or one with no matching object, leaves out the object condition,
            // so workflows of every object match; RunScheduledWorkflows passes a null name to use
            // this.
            IObjectEntity objectEntity = null;
            if (!string.IsNullOrEmpty(tableName))
                objectEntity = WorkFlowDBService.GetObjectEntityByTableName(tableName);
            bool isCustomButton = transactionType == TransactionType.CustomButton;
            bool isInsert = transactionType == TransactionType.Insert;
            bool isUpdate = transactionType == TransactionType.Update;
            bool isDelete = transactionType == TransactionType.Delete;
            bool isOnTime = transactionType == TransactionType.WorkFlowProcessor;
            // All turns on every trigger flag, so the OR group below matches a workflow set to any
            // of the five triggers.
            if (transactionType == TransactionType.All)
            {
                isCustomButton = true;
                isInsert = true;
                isUpdate = true;
                isDelete = true;
                isOnTime = true;
            }
            // Any other transaction type sets no flag and yields no workflows.
            if (!isInsert && !isUpdate && !isDelete && !isCustomButton && !isOnTime)
                return new List<int>();
            // The trigger flags are ORed into one group and then ANDed with the active, object and
            // synchronous conditions. FindMatches evaluates the whole predicate in memory against
            // the cached collection.
            IPredicateExpression predTransactionType = new PredicateExpression();
            if (isCustomButton)
                predTransactionType.AddWithOr(WorkFlowFields.OnCustomButtonClick == true);
            if (isInsert)
                predTransactionType.AddWithOr(WorkFlowFields.OnInsert == true);
            if (isUpdate)
                predTransactionType.AddWithOr(WorkFlowFields.OnUpdate == true);
            if (isDelete)
                predTransactionType.AddWithOr(WorkFlowFields.OnDelete == true);
            if (isOnTime)
                predTransactionType.AddWithOr(WorkFlowFields.OnTime == true);
            IPredicateExpression predActive = new PredicateExpression(WorkFlowFields.Active == true );
            IPredicateExpression predFull = new PredicateExpression();
            if (tableName != null && objectEntity != null)
            {
                IPredicateExpression predCustomObject = new PredicateExpression(WorkFlowFields.Object_Id == objectEntity.ID); 
                predFull.Add(predCustomObject);
            }
            predFull.AddWithAnd(predActive);
            predFull.AddWithAnd(predTransactionType);
            // Synchronous and asynchronous workflows are kept in separate lists because this
            // condition must equal the IsSynchronous flag.
            predFull.AddWithAnd(WorkFlowFields.IsSynchronous == isSynchronousWorkFlow);
            return allWorkflows.FindMatches(predFull);
        }

        //This function will Calculate validate Record Id(s) for the Scheduled Workflows(OnTime = yes)
        private List<Guid> GetTheValidScheduledWorkflowsRecordIds(WorkFlowEntity workflow, List<Guid> AllRecordIds)
        {
            // Removes from AllRecordIds, in place, the IDs that history shows were already
            // processed for this OnTime workflow, then returns a copy of what remains. Frequency2
            // 1 queries history with false and 2 with true. Any other value leaves the history
            // empty, so every ID stays. Workflows that are not OnTime get all IDs back unchanged.
            List<Guid> tmpVar = new List<Guid>();
            try
            {
                if (workflow.OnTime == true)
                {
                    EntityCollection<WorkFlowHistoryEntity> workFlowsHistory = new EntityCollection<WorkFlowHistoryEntity>();
                    switch (workflow.Frequency2)
                    {
                        //once
                        case 1:
                            workFlowsHistory = WorkFlowDBService.GetAllRunnedRecordIds(workflow.ID, AllRecordIds, TransactionType.WorkFlowProcessor, false);
                            break;
                        //once per record
                        case 2:
                            workFlowsHistory = WorkFlowDBService.GetAllRunnedRecordIds(workflow.ID, AllRecordIds, TransactionType.WorkFlowProcessor, true);
                            break;
                    }

                    RemoveRunRecordIds(AllRecordIds, workFlowsHistory);
                }

                // The copy is made last, so an exception anywhere above leaves the returned list
                // empty and the batch adds no IDs.
                tmpVar.AddRange(AllRecordIds);
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.AddException(ex, "An error happened while finding valid workflows (checking frequency too).");
            }
            return tmpVar;
        }

        /// <summary>
        /// Removes one matching ID per history row and ignores history rows whose ID is not in the
        /// list. Each IndexOf scans the list, so the cost grows with batch size times history rows.
        /// </summary>
        private static void RemoveRunRecordIds(List<Guid> AllRecordIds, EntityCollection<WorkFlowHistoryEntity> workFlowsHistory)
        {
            int index;

            foreach (WorkFlowHistoryEntity workFlowEntity in workFlowsHistory)
            {
                index = AllRecordIds.IndexOf(workFlowEntity.RecordId);
                if (index > -1)
                    AllRecordIds.RemoveAt(index);
            }
        }

        /// <summary>
        /// Writes one WorkFlowHistory row per processed record. All the rows share the workflow,
        /// the transaction type and the transaction ID of the run.
        /// </summary>
        private void LogWorkflowHistory(WorkFlowEntity workflow, HashSet<Guid> processedRecords, int transactionType, Guid transactionID, G4DataAdapter adapter)
        {
            WorkFlowHistoryEntity workFlowHistoryEntity;
            // The caller's setting is saved and restored, and RunWorkFlow stays off while the
            // history rows are saved, so these saves are not handled as workflow triggers the way
            // SaveData's saves are.
            bool runWorkedFlow = adapter.RunWorkFlow;
            adapter.RunWorkFlow = false;

            foreach (Guid RecordId in processedRecords)
            {
                workFlowHistoryEntity = new WorkFlowHistoryEntity(Guid.NewGuid());
                workFlowHistoryEntity.WorkFlowId = workflow.ID;
                workFlowHistoryEntity.RecordId = RecordId;
                workFlowHistoryEntity.TransactionType = transactionType;
                workFlowHistoryEntity.TransactionID = transactionID;
                adapter.SaveEntity(workFlowHistoryEntity, false, false);
            }

            adapter.RunWorkFlow = runWorkedFlow;
        }

        /// <summary>
        /// Saves the entity an action built and reports whether the adapter saved it. It returns
        /// false for null, for an entity with no changes, and after logging any exception. The
        /// action ID goes on the error record so a failure can be tied to its action.
        /// </summary>
        private bool SaveData(CommonEntityBase customObject, Guid actionID)
        {
            if (customObject == null)
                return false;
            bool isSuccessful = false;
            try
            {
                // Clone the object to workaround an LLBLGen bug
                var customObjectToSave = (CommonEntityBase)DataClone.CloneEntityShallow(customObject);
                // The clone's IsNew is copied from the source so the adapter inserts new records
                // and updates fetched ones.
                customObjectToSave.IsNew = customObject.IsNew;

                // If the table includes the LocationId field and the database is not Multi-Location
                // or no location is set, we use the primary location ID
                if (customObjectToSave.Fields["LocationId"] != null)
                {
                    // In a single-location database every record gets the primary location, even
                    // one whose template set another location. In a multi-location database only a
                    // null or empty LocationId is replaced.
                    if (!FranchisingDBService.IsMultiLocationDatabase || 
                        customObjectToSave.Fields["LocationId"].CurrentValue == null || (Guid)customObjectToSave.Fields["LocationId"].CurrentValue == Guid.Empty)
                    {
                        customObjectToSave.Fields["LocationId"].CurrentValue = FranchisingDBService.GetPrimaryLocationID();
                    }
                }

                // This check comes after the LocationId default, so a record whose only change is
                // that default is still saved.
                if (!customObjectToSave.IsDirty)
                    return false;

                _adapter.RunWorkFlow = true;    // to permit the processing of nested workflows
                // The trailing arguments ask the adapter to refetch the saved entity and not to
                // recurse into related entities. The save raises SaveEntityCompleted, which queues
                // nested workflows at the next level.
                isSuccessful = _adapter.SaveEntity(customObjectToSave, true, false);
            }
            catch (SqlException ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.WorkflowErrorOccurance.ActionId = actionID;
                if (customObject != null)
                {
                    Guid id = (Guid)customObject.Fields.PrimaryKeyFields[0].CurrentValue;
                    string customObjectName = customObject.LLBLGenProEntityName;
                    workflowErrorData.AddException(ex, string.Format("An error happened while saving record: ID = '{0}' Object = '{1}' Exception = '{2}'", id, customObjectName, ex.Message));
                }
                else
                    workflowErrorData.AddException(ex, "An error happened while saving record: Record is null");
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                Guid id = (Guid)customObject.Fields.PrimaryKeyFields[0].CurrentValue;
                workflowErrorData.WorkflowErrorOccurance.ActionId = actionID;
                workflowErrorData.AddException(ex, "An error happened while saving " + customObject.LLBLGenProEntityName + " with ID: " + id);
            }
            // The flag is reset on every path, including after a caught exception, so later saves
            // on this adapter start workflows only when a method turns the flag on again.
            _adapter.RunWorkFlow = false;
            return isSuccessful;
        }

        /// <summary>
        /// Sends a single-recipient message through the account's SMTP server, using port 25 when
        /// the account has none. The server response is discarded and only the send result is
        /// returned.
        /// </summary>
        private static bool SendEmail(string recipient, EMail email, SMTPAccountEntity smtpAccount)
        {
            G4MailMessage message = new G4MailMessage();
            message.From = smtpAccount.FromAddress;
            message.To.Add(recipient);
            message.Body = email.Body;
            message.Subject = email.Subject;
            int port = smtpAccount.SMTPPort ?? 25;
            string serverResponse;
            return EmailSMTPUtility.SMTPSendEMail(smtpAccount.SMTPServer, port, smtpAccount.LoginUsername, smtpAccount.LoginPassword, message, out serverResponse, smtpAccount.UseSPA, smtpAccount.EnableSSL);
        }

        /// <summary>
        /// Deletes through the shared adapter with workflows enabled, so BeforeDeleteEntity can
        /// queue Delete workflows for the removed record. Errors are logged with the record's ID
        /// and RecordName and give false.
        /// </summary>
        private bool DeleteData(CommonEntityBase entity)
        {
            bool isSuccessful = false;
            try
            {
                _adapter.RunWorkFlow = true;    // to permit the processing of nested workflows
                isSuccessful = _adapter.DeleteEntity(entity);
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                Guid id = (Guid)entity.Fields.PrimaryKeyFields[0].CurrentValue;
                string name = (string)entity.Fields["RecordName"].CurrentValue;
                workflowErrorData.AddException(ex, string.Format("An error happened while deleting record: ID = '{0}' RecordName = '{1}' Exception = '{2}'",id, name, ex.Message));
            }
            _adapter.RunWorkFlow = false;
            return isSuccessful;
        }
        
        /// <summary>
        /// Fills the lookup fields of _custObjectData from template values and returns the IDs they
        /// resolved. The IDs are keyed by related object ID, or by the field's own ID when it has
        /// no related object, for ProcessNonLookupFields to use when it parses merge fields. Type
        /// 18 stores a nullable value and clears the field when nothing resolves; the other types
        /// store Guid.Empty instead.
        /// </summary>
        private Dictionary<Guid, Guid> ProcessLookupFields(IEnumerable<IFieldEntity> objectFields, EntityCollection<TemplateValueEntity> templateValues, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            Dictionary<Guid, Guid> mergeValues = new Dictionary<Guid, Guid>();
            try
            {
                List<IFieldEntity> lookups = objectFields
                    .Where(field =>
                        field.FieldTypeID == 18 ||
                        field.FieldTypeID == 19 ||
                        field.FieldTypeID == 39 ||
                        field.FieldTypeID == 40)
                    .ToList();
                foreach (IFieldEntity field in lookups)
                {
                    // Only the template values for this field are used; a lookup field with none
                    // keeps its current value.
                    List<int> matchedValuesIndexes = templateValues.FindMatches(TemplateValueFields.FieldId == field.ID);
                    if (matchedValuesIndexes.Count == 0)
                        continue;
                    foreach (int valueIndex in matchedValuesIndexes)
                    {
                        TemplateValueEntity templateValueEntity = templateValues[valueIndex];
                        if (field.FieldTypeID == 18)
                        {
                            // Single Field Lookup
                            object lookupValue = BinarySerializer.Deserialize(templateValueEntity.Value);
                            if (lookupValue != null)
                            {
                                Guid? idParsedValue = null;
                                if (lookupValue is Guid)
                                {
                                    idParsedValue = (Guid?)lookupValue;
                                }
                                else if (lookupValue is string)
                                {
                                    string strValue = lookupValue.ToString();
                                    if (strValue.IndexOf('{') >= 0 && strValue.IndexOf('}') >= 0)
                                    {
                                        idParsedValue = (Guid?)TemplateValueProcess.ParseMergeField(strValue, triggerObjectId, triggerObjectData, null, true);
                                    }
                                }

                                if (idParsedValue.HasValue)
                                {
                                    _custObjectData[field.CodeName] = idParsedValue.Value;
                                    // add to merge values
                                    mergeValues.Add(field.RelationObjectID.Value, idParsedValue.Value);
                                }
                                else
                                {
                                    _custObjectData.SetNewFieldValue(field.CodeName, null);
                                }
                            }
                        }
                        else if (field.FieldTypeID == 19 || field.FieldTypeID == 39 || field.FieldTypeID == 40)
                        {
                            // Hierarchy and Related Table lookups
                            object lookupValue = BinarySerializer.Deserialize(templateValueEntity.Value);
                            if (lookupValue != null)
                            {
                                // An unresolved value stays Guid.Empty, and Guid.Empty rather than
                                // null is written to the field below.
                                Guid idParsedValue = Guid.Empty;
                                if (lookupValue is Guid)
                                {
                                    idParsedValue = (Guid)lookupValue;
                                }
                                else if (lookupValue is string)
                                {
                                    string strValue = lookupValue.ToString();
                                    if (strValue.IndexOf('{') >= 0 && strValue.IndexOf('}') >= 0)
                                    {
                                        // Hierarchy lookups also return the parent record's ID. It
                                        // is written to the companion "<CodeName>_ObjectID" field
                                        // and, when that field is defined for the object, added to
                                        // the merge values.
                                        if (field.FieldTypeID == 39)
                                        {
                                            // hierarchy
                                            Guid parentGuid;
                                            idParsedValue = (Guid?)TemplateValueProcess.ParseMergeField(strValue, triggerObjectId, triggerObjectData, null, true, out parentGuid) ?? Guid.Empty;
                                            if (parentGuid != Guid.Empty)
                                            {
                                                _custObjectData.SetNewFieldValue(field.CodeName + "_ObjectID", parentGuid);
                                                var parentField = objectFields.FirstOrDefault(f => f.CodeName == field.CodeName + "_ObjectID");
                                                if (parentField != null)
                                                {
                                                    if (!parentField.RelationObjectID.HasValue && !mergeValues.ContainsKey(parentField.ID))
                                                    {
                                                        mergeValues.Add(parentField.ID, parentGuid);
                                                    }
                                                    else if (!mergeValues.ContainsKey(parentField.RelationObjectID.Value))
                                                    {
                                                        mergeValues.Add(parentField.RelationObjectID.Value, parentGuid);
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // related table
                                            idParsedValue = (Guid?)TemplateValueProcess.ParseMergeField(strValue, triggerObjectId, triggerObjectData, null, true) ?? Guid.Empty;
                                        }

                                    }
                                }

                                // The field's own ID is used as the key only when the field has no
                                // related object and the ID is not yet present. Otherwise the
                                // related object ID is used. An existing key is never overwritten.
                                _custObjectData.SetNewFieldValue(field.CodeName, idParsedValue);
                                if (!field.RelationObjectID.HasValue && !mergeValues.ContainsKey(field.ID))
                                {
                                    mergeValues.Add(field.ID, idParsedValue);
                                }
                                else if (field.RelationObjectID.HasValue)
                                {
                                    if (!mergeValues.ContainsKey(field.RelationObjectID.Value))
                                    {
                                        mergeValues.Add(field.RelationObjectID.Value, idParsedValue);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the values gathered so far are returned, so the
                // non-lookup pass still runs.
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.AddException(ex, "An error happened while processing lookup fields." + ex.Message);
            }
            return mergeValues;
        }

        /// <summary>
        /// Evaluates a tag function such as "now()" against the field's current value in
        /// _custObjectData. ValidateTag sets the static TemplateValueProcess.Tag and ParamValue,
        /// which ParseTags then reads, so the two calls must stay in this order. Returns the input
        /// unchanged when the entity has no such field, and an empty string after a logged failure.
        /// </summary>
        private string GetTagFunctionResult(string value, IFieldEntity field, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
        {
            string res = "";
            try
            {

                TemplateValueProcess.ValidateTag(value, templateTagEntityCollection);
                if (_custObjectData.Fields[field.CodeName] == null)
                    return value;
                // InputParam is also static state on TemplateValueProcess, set from the record's
                // current field value immediately before ParseTags reads it.
                TemplateValueProcess.InputParam = _custObjectData.Fields[field.CodeName].CurrentValue;
                res = TemplateValueProcess.ParseTags(TemplateValueProcess.Tag, TemplateValueProcess.ParamValue, templateTagEntityCollection, (CustFieldType)field.FieldTypeID);
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.AddException(ex, string.Format("An error happened while calculating the function.Value = '{0}' Field Name = '{1}' Object ID = '{2}'", value, field.DisplayName, field.Object_ID));
            }
            return res;
        }

        /// <summary>
        /// Returns the template value as an object; Address entities come back as entities rather
        /// than as text.
        /// </summary>
        private object GetFieldValue(byte[] value, Guid triggerObjectId, CommonEntityBase triggerObjectData, IFieldEntity field, Dictionary<Guid, Guid> mergeValues, EntityCollection<TemplateTagEntity> templateTagEntityCollection)
        {
            return GetFieldValue(value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection, false);
        }

        /// <summary>
        /// Deserializes a template value and resolves it. Non-string values come back as they are,
        /// except the triggered-location marker Guid, which is replaced by its string form. Strings
        /// are split by TemplateHelper into pieces: "{...}" pieces are merge fields, pieces with
        /// parentheses are tag functions, and anything else is literal text. The results are joined
        /// with single spaces; for example, the pieces "Total" and "{Trigger.Amount}" resolving to
        /// "12" give "Total 12".
        /// </summary>
        private object GetFieldValue(byte[] value, Guid triggerObjectId, CommonEntityBase triggerObjectData, IFieldEntity field, Dictionary<Guid, Guid> mergeValues, EntityCollection<TemplateTagEntity> templateTagEntityCollection, bool toString)
        {
            object val = BinarySerializer.Deserialize(value);
            if (val == null)
                return null;
            if (val is Guid && (Guid)val == G4Constants.TriggeredLocationId)
            {
                val = G4Constants.TriggeredLocationIdStr;
            }
            if (val is string)
            {
                string strVal = (string)val;
                if (!string.IsNullOrEmpty(strVal))
                {
                    TemplateHelper templateHelper = new TemplateHelper(strVal);
                    // Resetting val to an empty string makes the result a string from here on,
                    // even if no piece resolves.
                    val = string.Empty;
                    foreach (string tempValue in templateHelper.Values)
                    {
                        object fieldValue = null;
                        if (tempValue.StartsWith("{") && tempValue.EndsWith("}"))
                        {
                            fieldValue = TemplateValueProcess.ParseMergeField(tempValue, triggerObjectId, triggerObjectData, mergeValues, false);
                        }
                        else if (tempValue.Contains("(") && tempValue.Contains(")"))
                        {
                            fieldValue = this.GetTagFunctionResult(tempValue, field, templateTagEntityCollection);
                            // A null function result keeps the literal text of the piece, except
                            // for "Delete()", which adds nothing.
                            if (fieldValue == null)
                            {
                                if (tempValue != "Delete()")
                                    fieldValue = tempValue;
                            }
                            else
                            {
                                DateTime parseValue;
                                // "now()" results that parse as dates are shifted into the current
                                // user's time zone before they are appended.
                                if (tempValue.ToLower() == "now()" && IsDatetime(fieldValue.ToString(), out parseValue))
                                    fieldValue = parseValue.ConvertToTimeZoneDate(SessionInfo.Current.UserTimeZone);
                            }
                        }
                        else
                        {
                            fieldValue = tempValue;
                        }

                        if (fieldValue != null)
                        {
                            // With toString true an Address is rendered as text and appended.
                            // Otherwise the Address entity itself is returned at once, dropping
                            // any text gathered so far.
                            if (fieldValue is SyteVio.G4Client.DAL.EntityClasses.AddressEntity && toString != false)
                                fieldValue = AddressToString(fieldValue as AddressEntity);
                            else if (fieldValue is SyteVio.G4Client.DAL.EntityClasses.AddressEntity)
                                return fieldValue;
                            // A space is added between pieces unless the result is empty or
                            // already ends in a space. A piece that is a single space is not
                            // appended after a trailing space, so runs of spaces collapse to one.
                            string space = " ";
                            if (!string.IsNullOrEmpty(val.ToString()) && !val.ToString().EndsWith(space))
                                val = val + " ";
                            if (!val.ToString().EndsWith(space) || !(fieldValue.ToString() == space))
                                val = val + fieldValue.ToString();
                        }
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Formats an address as "Street, City, State, Country PostalCode". State and country names
        /// are looked up from their IDs, and a missing city, state or country is left out together
        /// with its separator.
        /// </summary>
        private static string AddressToString(AddressEntity addr)
        {
            string ret = string.Empty;

            ret = addr.Street + ", " + (string.IsNullOrEmpty(addr.City) ? "" : addr.City + ", ") + (!addr.StateProvID.HasValue ? "" : ReadOnlyEntityHelper.GetStateProvNameByID(addr.StateProvID.Value) + ", ") + (!addr.CountryID.HasValue ? "" : ReadOnlyEntityHelper.GetCountryNameByID(addr.CountryID.Value) + " ") + addr.PostalCode;

            return ret;
        }

        /// <summary>
        /// Parses with DateTime.Parse under the current culture. On failure it returns false and
        /// sets ret to the current local time.
        /// </summary>
        private bool IsDatetime(string para, out DateTime ret)
        {
            try
            {
                ret = DateTime.Parse(para);
                return true;
            }
            catch
            {
                ret = DateTime.Now;
                return false;
            }
        }
        /// <summary>
        /// Writes every non-lookup field that has template values into _custObjectData, choosing
        /// the conversion from the field type's ActualType and Name. Lookup and MasterDetail fields
        /// are skipped and formulas are left alone. Each field and value pair has its own try
        /// block, so one bad value is logged without stopping the rest. newRecord decides whether
        /// Address values are copied before they are saved.
        /// </summary>
        private void ProcessNonLookupFields(IEnumerable<IFieldEntity> objectFields, EntityCollection<TemplateValueEntity> templateValues, Dictionary<Guid, Guid> mergeValues, Guid triggerObjectId, CommonEntityBase triggerObjectData, bool newRecord)
        {
            try
            {
                SessionInfo session = SessionInfo.Current;
                // The object is taken from the first field, so all the fields are expected to
                // belong to one object. An empty field list throws here and is logged by the outer
                // catch.
                IObjectEntity custom = OrganizationData.FindObjectEntity(objectFields.First().Object_ID);
                EntityCollection<TemplateTagEntity> templateTagEntityCollection = null;
                foreach (IFieldEntity field in objectFields)
                {
                    // Field type 1 is never written from templates.
                    if (field.FieldTypeID == 1) continue;
                    // Tag definitions are fetched once per field, by field type, before all
                    // template values are scanned for that field.
                    templateTagEntityCollection = TemplateValueProcess.FetchTemplateTagCollection(field.FieldTypeID);
                    foreach (TemplateValueEntity templateValue in templateValues)
                    {
                        if (field.ID != templateValue.FieldId) continue;
                        try
                        {
                            if (string.Compare(field.FieldType.ActualType, "System.Guid", true) == 0 && string.Compare(field.FieldType.Name, "LookUp", true) == 0) //Lookup
                                continue;
                            else if (string.Compare(field.FieldType.ActualType, "System.Guid", true) == 0 && string.Compare(field.FieldType.Name, "MasterDetail", true) == 0)     //MasterDetail
                                continue;
                            else if (string.Compare(field.FieldType.ActualType, "System.String", true) == 0)
                            {
                                // Type 47 string fields take image bytes. The bytes are converted,
                                // and a thumbnail and a card-size copy are made. All three go to
                                // Azure blob storage under the organization and object number, and
                                // only the generated file name is stored in the field. An empty
                                // value leaves the field unchanged.
                                if (field.FieldTypeID == 47)
                                {
                                    if (templateValue.Value != null && templateValue.Value.Length > 0)
                                    {
                                        System.Drawing.Imaging.ImageFormat format = null;
                                        byte[] original = ImageUtil.ConvertImage(templateValue.Value, ref format);
                                        byte[] thumb = ImageUtil.CreateThumbnail(original);
                                        byte[] card = ImageUtil.CreateCardImage(original);
                                        string filename = ImageUtil.GetImageFilename(format);
                                        string originalPath = ImageUtil.GetImageSavePath(session.OrganizationId, custom.Number, filename);
                                        string thumbPath = ImageUtil.GetThumbnailSavePath(session.OrganizationId, custom.Number, filename);
                                        string cardPath = ImageUtil.GetCardSavePath(session.OrganizationId, custom.Number, filename);
                                        string mimeType = ImageUtil.GetMimeType(format);
                                        SyteVio.G4Client.DBManager.Azure.AzureStorage.PutBlob(originalPath, original, mimeType);
                                        SyteVio.G4Client.DBManager.Azure.AzureStorage.PutBlob(thumbPath, thumb, mimeType);
                                        SyteVio.G4Client.DBManager.Azure.AzureStorage.PutBlob(cardPath, card, mimeType);
                                        _custObjectData.SetNewFieldValue(field.CodeName, filename);
                                    }
                                    continue;
                                }

                                // Other string fields are resolved by GetFieldValue, and a null
                                // result clears the field.
                                object fieldValue = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection);
                                if (fieldValue != null)
                                {
                                    _custObjectData.SetNewFieldValue(field.CodeName, fieldValue.ToString());
                                }
                                else
                                    _custObjectData.SetNewFieldValue(field.CodeName, null);
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.DateTime", true) == 0)
                            {
                                // For date fields, the template value is turned into a string, its
                                // tag is validated and parsed, and a result that is still a
                                // "{...}" merge field is resolved by GetFieldValue. Dates from
                                // "{Trigger." tags are converted from the user's time zone to UTC;
                                // other dates are stored as parsed. An empty result clears the
                                // field only when the field is nullable.
                                string fieldValue = null;
                                if (templateValue.Value != null)
                                {
                                    fieldValue = BinarySerializer.Deserialize(templateValue.Value).ToString();
                                }

                                TemplateValueProcess.ValidateTag(fieldValue, templateTagEntityCollection);
                                int TagDay = 0;
                                if (templateValue.TemplateValueTag.Count > 0)
                                    int.TryParse(templateValue.TemplateValueTag[0].TemplateValueTagParameter[0].Value, out TagDay);
                                bool TagTriggerDate = TemplateValueProcess.Tag.StartsWith("{Trigger.");
                                string fieldStrValue = TemplateValueProcess.ParseTags(TemplateValueProcess.Tag, TemplateValueProcess.ParamValue, templateTagEntityCollection, (CustFieldType)field.FieldType.ID);
                                if (fieldStrValue != null && fieldStrValue.Length > 0 && fieldStrValue.Substring(0, 1) == "{" && fieldStrValue.Substring(fieldStrValue.Length - 1, 1) == "}")
                                {
                                    object retValue = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection);
                                    fieldStrValue = (string)retValue;
                                }
                                if (!string.IsNullOrEmpty(fieldStrValue))
                                {
                                    if (TagTriggerDate == true)
                                        _custObjectData.SetNewFieldValue(field.CodeName, Convert.ToDateTime(fieldStrValue).ConvertToUTC(session.UserTimeZone));
                                    else
                                        _custObjectData.SetNewFieldValue(field.CodeName, Convert.ToDateTime(fieldStrValue));
                                }
                                else if (field.IsNullable)
                                {
                                    _custObjectData.SetNewFieldValue(field.CodeName, null);
                                }
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Boolean", true) == 0)
                            {
                                // For boolean fields, "-- No Change --" keeps the record's value,
                                // and anything that does not parse as true or false becomes false.
                                // A null template value leaves the field as it is.
                                if (templateValue.Value != null)
                                {
                                    object fieldValue = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection);
                                    //When -- No Change --, dont set its value, and keep its original value.
                                    if (fieldValue != null && fieldValue.ToString() == "-- No Change --")
                                        continue;
                                    bool retValue = false;
                                    if (fieldValue != null)
                                        bool.TryParse(fieldValue.ToString(), out retValue);
                                    _custObjectData.SetNewFieldValue(field.CodeName, retValue);
                                }
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Decimal", true) == 0)
                            {
                                // For decimal fields, percent and dollar signs are stripped before
                                // parsing, so "$12.50" becomes 12.50 and "15%" becomes 15; text
                                // that does not parse stores 0. With no template value, a nullable
                                // field is cleared and a non-nullable field gets its parsed
                                // DefaultValue, or 0.
                                if (templateValue.Value != null)
                                {
                                    object fieldValue = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection);
                                    if (fieldValue != null && fieldValue.ToString().Contains("%"))
                                        fieldValue = fieldValue.ToString().Replace("%", "");
                                    if (fieldValue != null && fieldValue.ToString().Contains("$"))
                                        fieldValue = fieldValue.ToString().Replace("$", "");
                                    decimal retValue = 0;
                                    decimal.TryParse((string)fieldValue, out retValue);
                                    _custObjectData.SetNewFieldValue(field.CodeName, retValue);
                                }
                                else if (field.IsNullable)
                                {
                                    _custObjectData.SetNewFieldValue(field.CodeName, null);
                                }
                                else
                                {
                                    decimal retValue = 0;
                                    decimal.TryParse(field.DefaultValue, out retValue);
                                    _custObjectData.SetNewFieldValue(field.CodeName, retValue);
                                }
                            }


                            else if (string.Compare(field.FieldType.ActualType, "System.Guid", true) == 0 && string.Compare(field.FieldType.Name, "GUID", true) == 0)
                            {
                                // GUID fields accept only a deserialized Guid; any other value
                                // leaves the field unchanged.
                                object val = BinarySerializer.Deserialize(templateValue.Value);
                                if (val is Guid)
                                {
                                    _custObjectData.SetNewFieldValue(field.CodeName, (Guid)BinarySerializer.Deserialize(templateValue.Value));
                                }
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Guid", true) == 0 && string.Compare(field.FieldType.Name, "Location", true) == 0)
                            {
                                // Location fields read the resolved value's text as a Guid. Text
                                // that is not a Guid throws, and the exception is logged for this
                                // field only.
                                object fieldValue = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection);
                                if (fieldValue != null)
                                {
                                    Guid tmpGuid = new Guid(fieldValue.ToString());
                                    _custObjectData.SetNewFieldValue(field.CodeName, tmpGuid);
                                }
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Guid", true) == 0 && string.Compare(field.FieldType.Name, "Address", true) == 0)
                            {
                                // Address fields accept an Address entity stored in the template
                                // or one produced by a merge field. The address row is saved
                                // first, and only its ID is written into the field.
                                if (templateValue.Value != null)
                                {
                                    AddressEntity newAddress = null;
                                    object val = BinarySerializer.Deserialize(templateValue.Value);
                                    if(val is AddressEntity)
                                        newAddress = val as AddressEntity;
                                    else
                                    {
                                        object fieldValue = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection);
                                        if (fieldValue is AddressEntity)
                                            newAddress = fieldValue as AddressEntity;
                                    }
                                    if (newAddress != null)
                                    {
                                        // make copy if new record to prevent re-save of original address on future inserts of the same address
                                        if (newRecord)
                                        {
                                            newAddress = (AddressEntity)DataClone.CloneEntity(newAddress);
                                            // IsNew forces an insert, and the fresh ID given below
                                            // keeps the copy from replacing the original row.
                                            newAddress.IsNew = true;
                                            foreach (IEntityField2 fld in newAddress.Fields)
                                            {
                                                if (fld.Name != "CreatedDate" || fld.Name != "CreatedByUserID" || fld.Name != "ModifiedDate" || fld.Name != "ModifiedByUserID" || fld.Name != "RowVersion")
                                                    fld.IsChanged = true;
                                            }
                                        }
                                        // An address with an empty ID, or any new address
                                        // including the copy made above, gets a new Guid before it
                                        // is saved.
                                        if (newAddress.ID == Guid.Empty || newAddress.IsNew)
                                            newAddress.ID = Guid.NewGuid();
                                        
                                        // If the country or stateProv ID is zero, set it to null
                                        // because no FK allows values of 0, and no users are entering zero for data
                                        if (newAddress.CountryID != null && newAddress.CountryID == 0)
                                        {
                                            newAddress.CountryID = null;
                                        }
                                        if (newAddress.StateProvID != null && newAddress.StateProvID == 0)
                                        {
                                            newAddress.StateProvID = null;
                                        }

                                        // Save the address in the workarea instance of the adapter
                                        if (_adapter != null)
                                        {
                                            // RunWorkFlow is switched off around this save, so
                                            // storing the address does not itself start workflows,
                                            // and the previous value is restored afterwards.
                                            bool enabled = _adapter.RunWorkFlow;
                                            _adapter.RunWorkFlow = false;
                                            _adapter.SaveEntity(newAddress, true, false);
                                            _adapter.RunWorkFlow = enabled;
                                        }
                                        else
                                        {
                                            // When this thread has no workflow adapter, a
                                            // short-lived adapter saves the address on its own.
                                            using (G4DataAdapter adapter = new G4DataAdapter())
                                            {
                                                adapter.SaveEntity(newAddress, true, false);
                                            }
                                        }
                                       
                                        // Assign the address to the field
                                        _custObjectData.SetNewFieldValue(field.CodeName, newAddress.ID);
                                    }
                                }
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Byte[]", true) == 0 && string.Compare(field.FieldType.Name, "Binary", true) == 0)
                            {
                                // Binary fields store the deserialized value, while the Image and
                                // Attachment fields below store the raw template bytes unchanged.
                                _custObjectData.SetNewFieldValue(field.CodeName, BinarySerializer.Deserialize(templateValue.Value));
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Byte[]", true) == 0 && string.Compare(field.FieldType.Name, "Image", true) == 0)
                            {
                                _custObjectData.SetNewFieldValue(field.CodeName, templateValue.Value);
                            }
                            else if (string.Compare(field.FieldType.ActualType, "System.Byte[]", true) == 0 && string.Compare(field.FieldType.Name, "Attachment", true) == 0)
                            {
                                _custObjectData.SetNewFieldValue(field.CodeName, templateValue.Value);
                            }
                            else if (string.Compare(field.FieldType.Name, "Formula", true) != 0) // leave formulas to CustomObjectEntity
                            {
                                // Of the remaining non-formula types, only 35 and 36 (drop down
                                // and value list) are written. A braced string is resolved as a
                                // merge field against the trigger, other values are stored as
                                // deserialized, and a null value is skipped. Other field types are
                                // left unchanged.
                                if(field.FieldTypeID == 35 || field.FieldTypeID == 36)
                                {
                                    //Drop Down, Value List
                                    object val = BinarySerializer.Deserialize(templateValue.Value);
                                    if (val == null)
                                        continue;
                                    if(val is string)
                                    {
                                        string strValue = val.ToString();
                                        if (strValue.IndexOf('{') >= 0 && strValue.IndexOf('}') >= 0)
                                        {
                                            val = TemplateValueProcess.ParseMergeField(strValue, triggerObjectId, triggerObjectData, null, true);
                                        }
                                    }
                                    _custObjectData.SetNewFieldValue(field.CodeName, val);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                            workflowErrorData.AddException(ex, "An error happened while processing " + field.CodeName + " in object id " + field.Object_ID + ". " + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.AddException(ex, "An error happened while processing fields except lookups and master-details." + ex.Message);
            }
        }

        /// <summary>
        /// Builds the e-mail subject and body from the template values whose field code names are
        /// TemplateSubject and TemplateBody. It passes toString true so that Address merge fields
        /// become text. A null result for either throws on ToString; the catch logs it and the
        /// partly filled e-mail is still returned.
        /// </summary>
        private EMail GetEMailByProcessingTemplate(EntityCollection<TemplateValueEntity> templateValues, Dictionary<Guid, Guid> mergeValues, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            EMail emailSetup = new EMail();
            try
            {
                foreach (TemplateValueEntity templateValue in templateValues)
                {
                    FieldEntity field = templateValue.Field;
                    EntityCollection<TemplateTagEntity> templateTagEntityCollection = TemplateValueProcess.FetchTemplateTagCollection(field.FieldTypeID);
                    if (field.CodeName == "TemplateSubject")
                        emailSetup.Subject = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection,true).ToString();
                    else if (field.CodeName == "TemplateBody")
                        emailSetup.Body = GetFieldValue(templateValue.Value, triggerObjectId, triggerObjectData, field, mergeValues, templateTagEntityCollection,true).ToString();
                }
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.AddException(ex, "An error happened while processing email template." + ex.Message);
            }
            return emailSetup;
        }

        /// <summary>
        /// Fills the new entity that InsertAction already placed in _custObjectData. Lookups run
        /// first because their resolved IDs are the merge values the other fields use. Creator and
        /// modifier are then set to the system user, and the entity is marked new and dirty so
        /// SaveData inserts it.
        /// </summary>
        private void CreateTheCustomObject(EntityCollection<TemplateValueEntity> templateValues, Guid templateObjectId, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            IEnumerable<IFieldEntity> objectFields = WorkFlowDBService.GetObjectFields(templateObjectId);
            Dictionary<Guid, Guid> mergeValues = ProcessLookupFields(objectFields, templateValues, triggerObjectId, triggerObjectData);
            ProcessNonLookupFields(objectFields, templateValues, mergeValues, triggerObjectId, triggerObjectData, true);
            //set data to the system base fields
            _custObjectData.Fields["CreatedByUserID"].CurrentValue = _sysUserId;
            _custObjectData.Fields["ModifiedByUserID"].CurrentValue = _sysUserId;
            _custObjectData.IsNew = true;
            _custObjectData.IsDirty = true;
        }
        /// <summary>
        /// E-mail templates are processed without any lookup merge values.
        /// </summary>
        private EMail CreateAndFetchTheEMailObject(EntityCollection<TemplateValueEntity> templateValues, Guid triggerObjectId, CommonEntityBase triggerObjectData)
        {
            return GetEMailByProcessingTemplate(templateValues, null/* no merge values*/, triggerObjectId, triggerObjectData);

        }
        /// <summary>
        /// Finds the record an action targets. A template value for the field coded "ID" wins.
        /// Otherwise a RecordName value of the form "{Trigger.X}" is read from field X of the
        /// trigger record; for example, "{Trigger.OwnerId}" reads field "OwnerId" once the
        /// nine-character prefix and the closing brace are cut off. Anything else logs an error and
        /// returns Guid.Empty, and so does a missing trigger.
        /// </summary>
        private Guid GetAppObjectID(IEnumerable<IFieldEntity> fields, EntityCollection<TemplateValueEntity> templateValues, CommonEntityBase triggerEntity)
        {
            Guid? ret = Guid.Empty;
            //get Recort ID Value
            Guid recordIdFieldId = Guid.Empty;
            // The ID field is matched ignoring case; the RecordName field below is matched
            // exactly.
            IFieldEntity field = fields.FirstOrDefault(f => string.Equals(f.CodeName, "ID", StringComparison.OrdinalIgnoreCase));
            if (field != null)
                recordIdFieldId = field.ID;
            List<int> valueMatches = templateValues.FindMatches(TemplateValueFields.FieldId == recordIdFieldId);
            if (valueMatches.Count > 0)
            {
                ret = (Guid?)BinarySerializer.Deserialize(templateValues[valueMatches[0]].Value);
            }
            else
            {
                //get Recort Name Value
                Guid recordNameFieldId = Guid.Empty;
                field = fields.FirstOrDefault(f => f.CodeName == "RecordName");
                if (field != null)
                    recordNameFieldId = field.ID;
                valueMatches = templateValues.FindMatches(TemplateValueFields.FieldId == recordNameFieldId);
                string recordVal;
                if (valueMatches.Count > 0 && templateValues[valueMatches[0]].Value != null)
                {
                    recordVal = (string)BinarySerializer.Deserialize(templateValues[valueMatches[0]].Value);
                    if (recordVal.StartsWith("{Trigger."))
                    {

                        // The trigger record is refetched when not in the fetched state; if it is
                        // still not fetched, its row is gone. Without a trigger record the result
                        // is Guid.Empty.
                        if (triggerEntity != null && triggerEntity.Fields.State != EntityState.Fetched)
                        {
                            WorkflowEngineService.Adapter.FetchEntity(triggerEntity);
                            if (triggerEntity.Fields.State != EntityState.Fetched)
                                throw new ArgumentException("The entity was deleted or the entity must be re-fetched before processing workflows.");
                        }
                        string fieldName = recordVal.Substring(9, recordVal.Length - 10);
                        if (triggerEntity != null)
                            ret = (Guid?)triggerEntity[fieldName];
                        return ret.GetValueOrDefault();
                    }
                }

                // The exception is created only to carry the message into the error log; nothing
                // is thrown.
                Exception ex = new Exception();
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                workflowErrorData.AddException(ex, "An error occured while finding the Record ID to run the Workflow Action on (maybe template values are empty).");
            }
            return ret.GetValueOrDefault();
        }
        /// <summary>
        /// Loads the record an update action targets into _custObjectData, replacing whatever the
        /// caller put there, and applies the template to it. The record ID is the one given;
        /// otherwise the trigger's own key when the template's object is the trigger's object;
        /// otherwise the ID found by GetAppObjectID. Returns false, with nothing applied, when no
        /// ID is found or the record cannot be fetched.
        /// </summary>
        private bool UpdateTheCustomObject(EntityCollection<TemplateValueEntity> templateValues, IObjectEntity templateObject, Guid triggerObjectId, CommonEntityBase triggerObjectData, Guid updateRecordId)
        {
            IEnumerable<IFieldEntity> fields = WorkFlowDBService.GetObjectFields(templateObject.ID);
            if (updateRecordId == Guid.Empty)
            {
                if (triggerObjectId == templateObject.ID)
                {
                    updateRecordId = (Guid)triggerObjectData.Fields.PrimaryKeyFields[0].CurrentValue;
                }
                else
                {
                    updateRecordId = GetAppObjectID(fields, templateValues, triggerObjectData);
                }
                if (updateRecordId == Guid.Empty)
                {
                    return false;
                }
            }
            _custObjectData = (CommonEntityBase)WorkFlowDBService.GetAppObject(templateObject.TableName, updateRecordId);
            if (_custObjectData.Fields.State != EntityState.Fetched)
            {
                return false;
            }
            Dictionary<Guid, Guid> mergeValues = ProcessLookupFields(fields, templateValues, triggerObjectId, triggerObjectData);
            ProcessNonLookupFields(fields, templateValues, mergeValues, triggerObjectId, triggerObjectData, false);
            //set data to the system base fields
            _custObjectData.Fields["ModifiedByUserID"].CurrentValue = _sysUserId;
            _custObjectData.IsNew = false;
            return true;
        }

        // WorkFlow Deleted Data
        private void ProcessDeletedCriteria(string entityName, CommonEntityBase entityToDelete)
        {
            // Runs from BeforeDeleteEntity while the row still exists, so each rule's filter can
            // be evaluated against it. The first rule whose filter contains the record, or that
            // has no filter, queues a single Delete work item that remembers that rule. The
            // pending-item check below stops further items for the same entity.
            EntityCollection<WorkFlowEntity> workflows = OrganizationData.Current.WorkFlows;
            List<int> indexes = GetWorkflowRelatedSetupList(entityName, TransactionType.Delete, workflows);
            foreach (int workflowIndex in indexes)
            {
                WorkFlowEntity workflow = workflows[workflowIndex];
                foreach (RuleEntity rule in workflow.Rule)
                {
                    DataTable filterData = null;
                    if (rule.Filter != null)    
                    {
                        var workflowView = new SqlViewTextGenerator(workflow.Object_Id);
                        string filterSql = workflowView.GenerateSQLViewText(rule.Filter);
                        workflowView.Dispose();
                        // the entity to delete still exists at this stage
                        // appending object condition to where clause
                        if (filterSql.ToUpper().IndexOf("WHERE") > 0)
                        {
                            // The existing conditions are wrapped in parentheses before the ID
                            // condition is ANDed on. For example, "SELECT * FROM Contact WHERE A =
                            // 1" becomes "SELECT ID FROM Contact WHERE( A = 1) AND Contact.ID =
                            // '<key>'".
                            filterSql = filterSql.Replace("WHERE", "WHERE(");
                            filterSql += ") AND ";
                        }
                        else
                        {
                            filterSql += " WHERE ";
                        }
                        filterSql += entityName + ".ID = ";
                        filterSql += string.Format("'{0}'", entityToDelete.Fields.PrimaryKeyFields[0].CurrentValue);

                        // The first "*", expected to be the select list, is replaced with ID. The
                        // result is a single ID column that serves as the table's primary key for
                        // the Contains check.
                        int indexOf = filterSql.IndexOf("*");
                        filterSql = filterSql.Remove(indexOf, 1);
                        filterSql = filterSql.Insert(indexOf, "ID");
                        filterData = WorkFlowDBService.ExecuteSQLStatement(filterSql);
                        DataColumn[] keys = new DataColumn[1];
                        keys[0] = filterData.Columns[0];
                        filterData.PrimaryKey = keys;
                    }
                    if (filterData == null || filterData.Rows.Contains(entityToDelete.Fields.PrimaryKeyFields[0].CurrentValue))
                    {
                        // Pending items are matched by entity reference and transaction type.
                        WorkItem workItem = _pendingQueue.FirstOrDefault(w => w.Entity == entityToDelete && w.TransactionType == TransactionType.Delete);
                        if (workItem == null)
                        {
                            WorkItem newWorkItem = new WorkItem();
                            newWorkItem.Entity = entityToDelete;
                            newWorkItem.TransactionType = TransactionType.Delete;
                            newWorkItem.DeletedRule = rule;
                            newWorkItem.TransactionID = CurrentTransactionID;
                            _pendingQueue.Add(newWorkItem);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Runs the actions of a queued Delete item after the row is gone. A one-row table holding
        /// the deleted ID is passed as the filter result, so the action methods' filter check
        /// passes for that ID. If any action succeeds, the workflow's trigger date is updated and
        /// one history row is written.
        /// </summary>
        private bool ProcessWorkFlowDeletedData(WorkItem workItem)
        {
            bool isSuccessful = false;
            bool hasActionJustDone = false;
            WorkFlowEntity workflow = workItem.DeletedRule.WorkFlow;
            // _currentWorkItem is set while the actions run, so saves they make are queued one
            // level deeper under the same transaction ID.
            _currentWorkItem = workItem;
            DataTable filterData = new DataTable();
            filterData.Columns.Add("ID", typeof(Guid));
            DataColumn[] keys = new DataColumn[1];
            keys[0] = filterData.Columns[0];
            filterData.PrimaryKey = keys;
            Guid id = (Guid)workItem.Entity.Fields.PrimaryKeyFields[0].CurrentValue;
            filterData.Rows.Add(new object[] { id });
            foreach (ActionEntity action in workItem.DeletedRule.Action)
            {
                IObjectEntity templateObject = null;
                if(action.Template != null)
                    templateObject = WorkFlowDBService.GetObjectEntity(action.Template.ObjectId);
                if (RunAction(action, workflow, templateObject, workItem, filterData))
                    hasActionJustDone = true;
            }
            _currentWorkItem = null;
            if (hasActionJustDone)
            {
                isSuccessful = true;
                UpdateWorkflowTriggerDate(workflow);
                HashSet<Guid> processedRecords = new HashSet<Guid>() ;
                processedRecords.Add(id);
                LogWorkflowHistory(workflow, processedRecords, (int)TransactionType.Delete, workItem.TransactionID, _adapter);
            }
            return isSuccessful;
        }

        /// <summary>
        /// Inserts one new record of the template's object when there is no rule filter or the
        /// filter result contains the trigger's key. The new entity gets a fresh Guid key and takes
        /// its values from the template.
        /// </summary>
        private bool InsertAction(ActionEntity action, WorkFlowEntity workflow, IObjectEntity templateObject, CommonEntityBase triggerEntity, DataTable filterData)
        {
            bool isSuccessful = false;
            if (filterData == null || filterData.Rows.Contains(triggerEntity.Fields.PrimaryKeyFields[0].CurrentValue))
            {
                CommonEntityBase newObject = (CommonEntityBase)CustomObjectEntityFactory.Create(templateObject.TableName, Guid.NewGuid());
                _custObjectData = newObject;
                CreateTheCustomObject(action.Template.TemplateValue, templateObject.ID, workflow.Object_Id, triggerEntity);
                isSuccessful = SaveData(_custObjectData, action.ID);
            }
            return isSuccessful;
        }

        /// <summary>
        /// Runs the action's function and discards any client result.
        /// </summary>
        private bool VirtualFunctionAction(ActionEntity action, WorkFlowEntity workflow, CommonEntityBase triggerEntity, DataTable filterData)
        {
            object val = new object();
            return VirtualFunctionAction(action, workflow, triggerEntity, filterData, out val);
        }

        /// <summary>
        /// Runs the action's function under the same filter rule as the other actions and returns
        /// its client result through clientInfo. clientInfo holds an empty object when the filter
        /// excludes the trigger.
        /// </summary>
        private bool VirtualFunctionAction(ActionEntity action, WorkFlowEntity workflow, CommonEntityBase triggerEntity, DataTable filterData, out object clientInfo)
        {
            object functionResult = new object();
            bool isSuccessful = false;
            if (filterData == null || filterData.Rows.Contains(triggerEntity.Fields.PrimaryKeyFields[0].CurrentValue))
            {
                isSuccessful = RunVirtualFunction(workflow.Object_Id, triggerEntity, action.Function, action.ActionFunctionValue, out functionResult);
            }
            clientInfo = functionResult;
            return isSuccessful;
        }

        /// <summary>
        /// Runs the function and discards the client result.
        /// </summary>
        private bool RunVirtualFunction(Guid objectId, CommonEntityBase triggerObjectData, FunctionEntity function, EntityCollection<ActionFunctionValueEntity> paramValues)
        {
            object val = new object();
            return RunVirtualFunction(objectId, triggerObjectData, function, paramValues, out val);
        }

        /// <summary>
        /// Dispatches on the function number to a built-in function. Unknown numbers run the add-in
        /// named by AddInID and CodeName, or return false when there is none. clientInfo carries an
        /// AttendMeMaResult for the attendance functions, and for AttendMe only when attendance was
        /// recorded; otherwise it stays null unless the function sets it.
        /// </summary>
        private bool RunVirtualFunction(Guid objectId, CommonEntityBase triggerObjectData, FunctionEntity function, EntityCollection<ActionFunctionValueEntity> paramValues, out object clientInfo)
        {
            clientInfo = null;
            switch ((FunctionNumber)function.Number)
            {
                case FunctionNumber.AddDeleteChildRecords:
                    return AddDeleteChildRecords.Run(objectId, triggerObjectData, paramValues);
                case FunctionNumber.AttendMe:
                    {
                        bool isAttended = AttendMe.Run(objectId, triggerObjectData, paramValues);
                        if (isAttended)
                        {
                            AttendMeMaResult attendResult = new AttendMeMaResult();
                            attendResult.IsAttended = true;
                            clientInfo = attendResult;
                        }
                        return isAttended;
                    }
                case FunctionNumber.AttendMeMA:
                    {
                        AttendMeMaResult attendResult = AttendMeMA.Run(objectId, triggerObjectData, paramValues);
                        clientInfo = attendResult;
                        return attendResult.IsAttended;
                    }
                case FunctionNumber.AttendMeMAWithoutCheck:
                    {
                        AttendMeMaResult attendResult = AttendMeMA.Run(objectId, triggerObjectData, paramValues, false);
                        clientInfo = attendResult;
                        return attendResult.IsAttended;
                    }
                case FunctionNumber.AttendMeWithoutBooking:
                    return AttendMeWithoutBooking.Run(objectId, triggerObjectData, paramValues, out clientInfo);
                case FunctionNumber.RecordDropInAttendanceViaStudent:
                    {
                        AttendMeMaResult attendResult = RecordDropInAttendanceViaStudent.Run(objectId, triggerObjectData, paramValues);
                        clientInfo = attendResult;
                        return attendResult.IsAttended;
                    }
                case FunctionNumber.CancelDropInAttendance:
                    {
                        AttendMeMaResult attendResult = CancelDropInAttendance.Run(objectId, triggerObjectData, paramValues);
                        clientInfo = attendResult;
                        return attendResult.IsAttended;
                    }
                default:
                    if (function.AddInID.HasValue)
                        return AddInManager.RunFunction(function.AddInID.Value, function.CodeName, triggerObjectData);
                    return false;
            }
        }

        /// <summary>
        /// With an action filter, every record returned by the filter query, built with the trigger
        /// record as context, is updated and saved, and success means at least one save succeeded.
        /// Without an action filter, a single record chosen by UpdateTheCustomObject is updated.
        /// Both paths require either no rule filter or a rule filter result containing the trigger.
        /// </summary>
        private bool UpdateAction(ActionEntity action, WorkFlowEntity workflow, IObjectEntity templateObject, CommonEntityBase triggerEntity, DataTable filterData)
        {
            bool isSuccessful = false;
            if (filterData == null || filterData.Rows.Contains(triggerEntity.Fields.PrimaryKeyFields[0].CurrentValue))
            {
                if (action.Filter != null && action.Filter.FilterField.Count > 0)
                {
                    var actionView = new SqlViewTextGenerator(templateObject);
                    string filterSql = actionView.GenerateSQLViewText(action.Filter, workflow.Object_Id, triggerEntity);
                    actionView.Dispose();
                    DataTable recordsToUpdate = WorkFlowDBService.ExecuteSQLStatement(filterSql);
                    bool hasUpdated = false;
                    foreach (DataRow row in recordsToUpdate.Rows)
                    {
                        _custObjectData = CustomObjectEntityFactory.Create(templateObject.Name) as CommonEntityBase;
                        // SaveData runs only when the template was applied, because && stops at a
                        // false first result.
                        if (UpdateTheCustomObject(action.Template.TemplateValue, templateObject, workflow.Object_Id, triggerEntity, (Guid)row["ID"]) && SaveData(_custObjectData, action.ID))
                            hasUpdated = true;
                    }
                    if (hasUpdated)
                        isSuccessful = true;
                }
                else
                {
                    _custObjectData = CustomObjectEntityFactory.Create(templateObject.Name) as CommonEntityBase;
                    if (!UpdateTheCustomObject(action.Template.TemplateValue, templateObject, workflow.Object_Id, triggerEntity, Guid.Empty))
                        return false;
                    isSuccessful = SaveData(_custObjectData, action.ID);
                }
            }
            return isSuccessful;
        }

        /// <summary>
        /// Deletes the records the action's filter returns, or a single record found from the
        /// template. The single-record path first tries to resolve the ID without the trigger
        /// record and only then with it, so a literal ID in the template takes precedence over a
        /// "{Trigger." reference.
        /// </summary>
        private bool DeleteAction(ActionEntity action, ObjectEntity templateObject, CommonEntityBase triggerEntity)
        {
            bool isSuccessful = false;
            if (action.Filter != null && action.Filter.FilterField.Count > 0)
            {
                var actionView = new SqlViewTextGenerator(templateObject);
                string filterSql = actionView.GenerateSQLViewText(action.Filter);
                actionView.Dispose();
                DataTable recordsToDelete = WorkFlowDBService.ExecuteSQLStatement(filterSql);
                // With no rows the result stays false; otherwise it is the result of the last
                // delete attempted, since the loop stops at the first failure.
                foreach (DataRow row in recordsToDelete.Rows)
                {
                    isSuccessful = RunDeleteAction(templateObject.TableName, (Guid)row["ID"]);
                    if (!isSuccessful)
                        break;
                }
            }
            else
            {
                IEnumerable<IFieldEntity> fields = WorkFlowDBService.GetObjectFields(templateObject.ID);
                Guid recordId = GetAppObjectID(fields, action.Template.TemplateValue, null);
                if (recordId != Guid.Empty)
                {
                    isSuccessful = RunDeleteAction(templateObject.TableName, recordId);
                    return isSuccessful;
                }
                recordId = GetAppObjectID(fields, action.Template.TemplateValue, triggerEntity);
                if (recordId != Guid.Empty)
                    isSuccessful = RunDeleteAction(templateObject.TableName, recordId);
            }
            return isSuccessful;
        }

        /// <summary>
        /// Loads the record, stamps the system user as modifier, and deletes it through DeleteData.
        /// </summary>
        private bool RunDeleteAction(string tableName, Guid recordId)
        {
            CommonEntityBase entityToDelete = (CommonEntityBase)WorkFlowDBService.GetAppObject(tableName, recordId);
            entityToDelete.Fields["ModifiedByUserID"].CurrentValue = _sysUserId;
            return DeleteData(entityToDelete);
        }

        /// <summary>
        /// Sends the template's e-mail to each ";"-separated recipient. An entry that is exactly
        /// "{Trigger.OwnerId}" resolves to the owner's user e-mail. Other braced entries are merge
        /// fields, plain entries are used as written after trimming, and empty results are skipped.
        /// A send failure or exception makes the result false, but the remaining recipients are
        /// still tried. With no SMTP account, nothing is sent and false is returned.
        /// </summary>
        private bool EmailAction(ActionEntity action, WorkFlowEntity workflow, IObjectEntity templateObject, CommonEntityBase triggerEntity, DataTable filterData)
        {
            bool isSuccessful = true;
            TemplateEntity workflowTemplate = TemplateValueProcess.FetchTemplate(action.Template.ID);
            TemplateEntity emailTemplate = TemplateValueProcess.GetEmailTemplateByWorkflowEMailTemplateId(workflowTemplate.TemplateValue);
            string recipients = TemplateValueProcess.GetRecipientByWorkflowEMailTemplateId(workflowTemplate.TemplateValue);
            SMTPAccountEntity smtpAccount = TemplateValueProcess.GetSMTPAccountsByWorkflowEMailTemplateId(workflowTemplate.TemplateValue);
            if (smtpAccount == null)
                return false;

            string[] recipientList = recipients.Split(';');
            foreach (string recipientEntry in recipientList)
            {
                string recipient = recipientEntry;
                bool isOwnerRecipient = false;
                // The owner check uses the untrimmed entry, so " {Trigger.OwnerId}" with a leading
                // space is parsed as an ordinary merge field.
                if (recipient == "{Trigger.OwnerId}")
                    isOwnerRecipient = true;
                try
                {
                    if (filterData == null || filterData.Rows.Contains(triggerEntity.Fields.PrimaryKeyFields[0].CurrentValue))
                    {
                        // The message is rebuilt from the template for every recipient.
                        EMail email = CreateAndFetchTheEMailObject(emailTemplate.TemplateValue, workflow.Object_Id, triggerEntity);
                        recipient = recipientEntry;
                        recipient = recipient.Trim();
                        if (!isOwnerRecipient)
                        {
                            if (recipient.Contains("{") && recipient.Contains("}"))
                                recipient = (string)TemplateValueProcess.ParseMergeField(recipient, workflow.Object_Id, triggerEntity, null, false);
                        }
                        else if (recipient.Contains("{") && recipient.Contains("}"))
                        {
                            Guid ownerId = TemplateValueProcess.ParseOwnerMergeFieldForEmailAction(recipient, workflow.Object_Id, triggerEntity);
                            recipient = GetEmailAddressByOwnerId(ownerId);
                        }
                        if (recipient != string.Empty)
                        {
                            if (!SendEmail(recipient, email, smtpAccount))
                                isSuccessful = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                    workflowErrorData.AddException(ex, workflow.ID, action.RuleId, action.ID, emailTemplate.ID, "Error in EmailAction");
                    isSuccessful = false;
                }
            }
            return isSuccessful;
        }

        /// <summary>
        /// Fetches the user by ID and returns its Email, using the thread's workflow adapter when
        /// one is set.
        /// </summary>
        private string GetEmailAddressByOwnerId(Guid ownerId)
        {
            UserEntity owner = new UserEntity(ownerId);
            if (_adapter != null)
            {
                _adapter.FetchEntity(owner);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntity(owner);
                }
            }
            return owner.Email;
        }

        /// <summary>
        /// Runs the action and discards the client result.
        /// </summary>
        private bool RunAction(ActionEntity action, WorkFlowEntity workflow, IObjectEntity templateObject, WorkItem workItem, DataTable filterData)
        {
            object val = new object();
            return RunAction(action, workflow, templateObject, workItem, filterData, out val);
        }
        /// <summary>
        /// Dispatches on the action type. Only VirtualFunction actions run for WorkflowSynchronous
        /// items return a client result. Action types with no case here return false, and
        /// exceptions are logged with the workflow, rule, action and template and also give false.
        /// </summary>
        private bool RunAction(ActionEntity action, WorkFlowEntity workflow, IObjectEntity templateObject, WorkItem workItem, DataTable filterData, out object clientInfo)
        {
            bool isSuccessful = false;
            clientInfo = null;
            try
            {
                switch ((ActionType)action.ActionType)
                {
                    case ActionType.InsertRecord:
                        isSuccessful = InsertAction(action, workflow, templateObject, workItem.Entity, filterData);
                        break;
                    case ActionType.UpdateRecord:
                        isSuccessful = UpdateAction(action, workflow, templateObject, workItem.Entity, filterData);
                        break;
                    case ActionType.EmailAction:
                        isSuccessful = EmailAction(action, workflow, templateObject, workItem.Entity, filterData);
                        break;
                    case ActionType.VirtualFunction:
                        if (workItem.TransactionType == TransactionType.WorkflowSynchronous)
                        {
                            isSuccessful = VirtualFunctionAction(action, workflow, workItem.Entity, filterData, out clientInfo);
                        }
                        else
                        {
                            isSuccessful = VirtualFunctionAction(action, workflow, workItem.Entity, filterData);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                string tmplObjName = templateObject == null ? "(templateObject is null)" : templateObject.Name;
                workflowErrorData.AddException(ex, workflow.ID, action.RuleId, action.ID, action.TemplateId ?? Guid.Empty, string.Format("An error happened while running the action.Workflow = '{0}' Rule ID = '{1}' Action= '{2} {3}' Exception= '{4}' ", workflow.Name, action.RuleId, (ActionType)action.ActionType, tmplObjName, ex.Message));
            }
            return isSuccessful;
        }

        /// <summary>
        /// Processes the item as asynchronous and drops the client result; the background loop and
        /// RunWorkflow use this overload.
        /// </summary>
        private bool ProcessWorkFlowData(WorkItem workItem)
        {
            object val = new object();
            return ProcessWorkFlowData(workItem, out val, false);
        }
        private bool ProcessWorkFlowData(WorkItem workItem, out object clientInfo)
        {
            return ProcessWorkFlowData(workItem, out clientInfo, false);
        }

        /// <summary>
        /// Runs one work item. Items past the nesting limit are logged and refused; for example,
        /// Level 5 is refused with the limit at 4. If this thread already has a workflow adapter,
        /// the run joins it. Otherwise a new adapter is hooked up, the item runs, and on success
        /// the follow-up items raised by its saves are flushed through TransactionCommitted; the
        /// adapter is then unhooked and the nesting state cleared.
        /// </summary>
        private bool ProcessWorkFlowData(WorkItem workItem, out object clientInfo, bool isSynchronousWorkflow)
        {
            if (workItem.Level > _MaxNestLevel)
            {
                WorkflowErrorData error = new WorkflowErrorData();
                error.LogError("System.Exception", "WorkflowEngineService", "Limit reached for nested workflow. See WorkflowHistory TransactionID: " + workItem.TransactionID.ToString());
                clientInfo = null;
                return false;
            }
            object retClientInfo = null;
            bool isSuccessful = false;
            string entityName = workItem.Entity.LLBLGenProEntityName;
            // Only a trailing "Entity" is removed here, so "ContactEntity" becomes "Contact".
            if(entityName.EndsWith("Entity"))
            {
                entityName = entityName.Substring(0, entityName.Length - 6);
            }
            TransactionType transactionType = workItem.TransactionType;
            EntityCollection<WorkFlowEntity> workflows = OrganizationData.Current.WorkFlows;
            // Delete items do not use this list; ProcessWorkFlowDeletedData uses the rule stored
            // on the item.
            List<int> indexes = GetWorkflowRelatedSetupList(entityName, transactionType, workflows, isSynchronousWorkflow);
            // A set _adapter means this call is nested inside a run on this thread. It runs on
            // that adapter and neither flushes queued work nor resets the shared state.
            if (_adapter != null)
            {
                try
                {
                    if (workItem.TransactionType == TransactionType.Delete)
                        isSuccessful = ProcessWorkFlowDeletedData(workItem);
                    else
                        isSuccessful = RunWorkFlows(entityName, workItem, ref retClientInfo, workflows, indexes, _adapter);
                }
                catch (Exception ex)
                {
                    isSuccessful = false;
                    WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                    workflowErrorData.AddException(ex, string.Format("An error happened while processing workflow data. TableName = '{0}'", entityName));
                }
                clientInfo = retClientInfo;
                return isSuccessful;
            }

            // Cleared so that RunWorkflowSynchronous returns null unless an action of this run
            // builds an entity.
            _custObjectData = null;
            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                // This adapter becomes the thread's workflow adapter for the length of the run, so
                // saves made by actions raise work items on this engine.
                SetupWorkflowAdapter(adapter);

                try
                {
                    if (workItem.TransactionType == TransactionType.Delete)
                        isSuccessful = ProcessWorkFlowDeletedData(workItem);
                    else
                        isSuccessful = RunWorkFlows(entityName, workItem, ref retClientInfo, workflows, indexes, adapter);
                }
                catch (Exception ex)
                {
                    isSuccessful = false;
                    WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                    workflowErrorData.AddException(ex, string.Format("An error happened while processing workflow data. TableName = '{0}'", entityName));
                }

                // Passing the adapter lets the handler check that no transaction is still open
                // before it runs synchronous items.
                if (isSuccessful)
                    G4DataAdapter_TransactionCommitted(adapter, null);

                // Cleanup comes after the flush, so items raised by the flushed runs reuse this
                // adapter.
                this.ClearWorkflowAdapter(adapter);
                _currentWorkItem = null;
                _isNestLevelReached = false;
            }
            
            clientInfo = retClientInfo;
            return isSuccessful;
        }


        /// <summary>
        /// Runs the selected workflows for one work item on the given adapter. For each workflow,
        /// rules are tried in order; the records acted on are written to history, and the trigger
        /// date is updated. Returns true if any workflow processed at least one record.
        /// retClientInfo holds the last action's client result.
        /// </summary>
        private bool RunWorkFlows(string entityName, WorkItem workItem, ref object retClientInfo, EntityCollection<WorkFlowEntity> allWorkflows, List<int> indexes, G4DataAdapter adapter)
        {
            _currentWorkItem = workItem;
            bool isSuccessful = false;
            HashSet<Guid> processedRecords = new HashSet<Guid>();
            foreach (int index in indexes)
            {
                processedRecords.Clear();
                WorkFlowEntity workflow = allWorkflows[index];

                // RunWorkflow items name one workflow, and every other workflow in the list is
                // skipped.
                if (workItem.WorkflowToRun != null && workflow.ID != workItem.WorkflowToRun.ID)
                {
                    continue;
                }

                Guid recordID = Guid.Empty;
                if (workItem.Entity != null)
                    recordID = (Guid)workItem.Entity.Fields.PrimaryKeyFields[0].CurrentValue;

                // An update-triggered workflow with Frequency2 1 runs once per record: if history
                // already shows an update run for this record, the workflow is skipped.
                if (workItem.TransactionType == TransactionType.Update && workflow.OnUpdate && workflow.Frequency2 == 1)
                {
                    if (WorkFlowDBService.IsWorkflowAlreadyRunOneTime(workflow.ID, recordID, TransactionType.Update, adapter) )
                        continue;
                
                }

                // A rule with no filter, outside scheduled runs, runs its actions with filterData
                // null, which the action methods treat as a match.
                foreach (RuleEntity rule in workflow.Rule)
                {
                    DataTable filterData = null;
                    EntityCollection<CommonEntityBase> scheduleTriggerEntities = null;

                    // For a scheduled workflow,the rule filter might be null,
                    if (rule.Filter != null || this.IsScheduledWorkflow)
                    {

                        // Scheduled runs give a filter-less rule an empty filter, stored on the
                        // cached rule itself, so a query over all records of the object is built.
                        if (rule.Filter == null && this.IsScheduledWorkflow)
                        {
                            rule.Filter = new FilterEntity();
                        }


                        var workflowView = new SqlViewTextGenerator(workflow.Object_Id, false, true);
                        string filterSql = workflowView.GenerateSQLViewText(rule.Filter);
                        workflowView.Dispose();

                        // For a trigger run, the query is narrowed to the trigger's key, so
                        // "SELECT * FROM X WHERE A = 1" becomes "SELECT DISTINCT ID FROM X WHERE (
                        // A = 1) AND [X].[ID] = '<key>'". A scheduled run removes the dangling
                        // joiner instead, leaving "... WHERE ( A = 1) " or, when there are no
                        // conditions, the bare query.
                        string primaryKeyWhere = "";
                        // do the trancation type checking since onscheduled will run linked workflow
                        if (workItem.TransactionType != TransactionType.Delete ||
                            this.IsScheduledWorkflow)
                        {
                            // workflow view can return 'WHERE', have to be worked around
                            string strUpper = filterSql.ToUpper().TrimEnd();
                            string[] strArray = strUpper.Split(' ');
                            if (strUpper.IndexOf("WHERE") > 0)
                            {


                                if (strArray[strArray.Length - 1] != "WHERE")
                                {
                                    filterSql = filterSql.Replace("WHERE", "WHERE (");
                                    filterSql += ") AND ";
                                }
                            }
                            else
                            {
                                filterSql += " WHERE ";
                            }

                            if (!this.IsScheduledWorkflow)
                            {
                                primaryKeyWhere = string.Format("[{0}].[ID] = '{1}'", entityName, recordID.ToString());
                            }
                            else
                            {
                                if (filterSql.EndsWith("WHERE "))
                                {
                                    filterSql = filterSql.Substring(0, filterSql.Length - 6);

                                }
                                else
                                {
                                    filterSql = filterSql.Substring(0, filterSql.Length - 4);

                                }
                            }
                        }

                        filterSql += primaryKeyWhere;
                        // The first "*" becomes ID and DISTINCT is inserted after SELECT, so each
                        // matching record appears once in the key column of filterData.
                        int indexOf = filterSql.IndexOf("*");
                        filterSql = filterSql.Remove(indexOf, 1);
                        filterSql = filterSql.Insert(indexOf, "ID");
                        int selectIndex = filterSql.IndexOf("SELECT");
                        filterSql = filterSql.Insert(selectIndex + 6, " DISTINCT");

                        filterData = WorkFlowDBService.ExecuteSQLStatement(filterSql);
                        DataColumn[] keys = new DataColumn[1];
                        keys[0] = filterData.Columns[0];
                        filterData.PrimaryKey = keys;
                        // With no matching rows this rule does not apply, and the next rule is
                        // tried.
                        if (filterData.Rows.Count == 0)
                        {
                            continue;
                        }

                        //Here is to process the OnTime==Yes Workflows only.
                        if (this.IsScheduledWorkflow == true)
                        {

                            #region Calculate the Validate Record Id(s) to Process

                            //All Record Ids which can be processed will be put in it
                            var RecordsIds = new List<Guid>();

                            // TempVar holds task Id, when task id >1000
                            var RecordsIdsTmp = new List<Guid>();

                            // IDs are checked against history in batches. A batch is flushed when
                            // the counter passes 1000, that is every 1001 rows, and the remainder
                            // is checked after the loop.
                            int cacheCounter = 1000;

                            // count the number of Tasks
                            int iGuidCounter = 0;

                            foreach (DataRow dR in filterData.Rows)
                            {
                                //Here we need to check if records already be processed by workflows,if so, need to remove them from the list
                                var iGuid = new Guid(dR[0].ToString());

                                RecordsIdsTmp.Add(iGuid);

                                iGuidCounter++;

                                if (iGuidCounter > cacheCounter)
                                {
                                    CaculateValidateRecordId(workflow, RecordsIds, RecordsIdsTmp);
                                    iGuidCounter = 0;

                                    //clean up the list, to cache the next group of task Ids
                                    RecordsIdsTmp.Clear();
                                }
                            }

                            //This is to process the remaining Record Ids
                            CaculateValidateRecordId(workflow, RecordsIds, RecordsIdsTmp);

                            //Here we only process a limited number of records at one time
                            if (RecordsIds.Count > cacheCounter)
                            {
                                // At most cacheCounter - 1, that is 999, IDs are kept for this
                                // run; the others get no history rows from it.
                                var remaindItems = new List<Guid>();
                                remaindItems.AddRange((RecordsIds.GetRange(0, cacheCounter - 1)));
                                RecordsIds.Clear();
                                RecordsIds.AddRange(remaindItems);
                            }

                            //fetch the all related custom objects, based on the Calculat Validate Record Id(s).
                            if (RecordsIds.Count > 0)
                            {
                                string objName = entityName;
                                // The kept IDs are fetched as full entities through the run's
                                // adapter, using an IN-list predicate on the entity's first field.
                                scheduleTriggerEntities = new EntityCollection<CommonEntityBase>(CustomObjectEntityFactory.GetEntityFactory(objName));

                                IEntity2 entity = CustomObjectEntityFactory.GetEntityFactory(objName).Create();
                                var mainFieldImpl = entity.Fields[0] as EntityField2;
                                var vbRPBucket = new RelationPredicateBucket();
                                vbRPBucket.PredicateExpression.Add(mainFieldImpl == RecordsIds);
                                 
                                adapter.FetchEntityCollection(scheduleTriggerEntities, vbRPBucket);

                            }
                            // A scheduled rule whose matching records all have history rows runs
                            // no actions either, and the next rule is tried.
                            else
                            {
                                continue;
                            }
                            #endregion
                        }
                        
                    }

                    // Top-level items get a new transaction ID for each rule that runs, so the
                    // history rows of one run share it. Nested items keep the ID of their chain.
                    if (workItem.Level == 0)
                    {
                        workItem.TransactionID = Guid.NewGuid();
                    }

                    // Process each action
                    foreach (ActionEntity action in rule.Action)
                    {
                        IObjectEntity templateObject;
                        Guid templateObjectId;
                        // Virtual function actions have no template, so no template object is
                        // looked up for them.
                        if (action.ActionType == (int)ActionType.VirtualFunction)
                        {
                            templateObjectId = Guid.Empty;
                        }
                        else
                        {
                            templateObjectId = action.Template.ObjectId;
                        }
                        templateObject = null;
                        if (templateObjectId != Guid.Empty)
                        {
                            templateObject = WorkFlowDBService.GetObjectEntity(templateObjectId);
                        }

                        if (scheduleTriggerEntities == null)
                        {
                            // This is for the normal workflow; because only the Scheduled workflow will have multiple triggered objects
                            // here, I override the workitem.Entity; to reset its workItem Entity with its full Record Entity; because in ScheduleWorkflowProcesser in Server project, the workitem.entity was set with empty or from triggered object
                            if (workItem.Entity != null)
                                adapter.FetchEntity(workItem.Entity);

                            // The trigger's key is recorded as processed only when the action
                            // succeeds; a null entity records Guid.Empty.
                            if (RunAction(action, workflow, templateObject, workItem, filterData, out retClientInfo))
                            {
                                processedRecords.Add(recordID);
                            }


                        }
                        else
                        {

                            // Scheduled runs call each action once per fetched record and replace
                            // workItem.Entity each time, so the item is left pointing at the last
                            // record.
                            foreach (CommonEntityBase entity in scheduleTriggerEntities)
                            {
                                // This is for the Scheduled workflow only
                                //set the new trigger entity for the WorkItem
                                workItem.Entity = entity;
                                //Run the Action
                                if (RunAction(action, workflow, templateObject, workItem, filterData, out retClientInfo))
                                {
                                    Guid workFlowRecordidFrom1OfQueryResult = (Guid)entity.Fields.PrimaryKeyFields[0].CurrentValue;

                                    processedRecords.Add(workFlowRecordidFrom1OfQueryResult);
                                }

                            }

                        }

                    }
                    // Only the first rule whose filter yields rows runs its actions. Rules whose
                    // filter matches nothing, or, in scheduled runs, only records with history
                    // rows, were skipped by the continues above, and a rule without a filter in a
                    // trigger-driven run always matches.
                    break;
                }
                // History and the trigger date are written only when some action succeeded. A
                // workflow with no successful action leaves no trace and does not count toward the
                // result.
                if (processedRecords.Count > 0)
                {
                    LogWorkflowHistory(workflow, processedRecords, (int)workItem.TransactionType, workItem.TransactionID, adapter);
                    UpdateWorkflowTriggerDate(workflow);
                    isSuccessful = true;
                }
            }
            return isSuccessful;
        }

        /// <summary>
        /// Stamps LastTriggered in UTC and saves only the workflow row through the thread's
        /// adapter, with concurrency checking and auditing turned off for that save. It requires
        /// _adapter to be set, as it is inside ProcessWorkFlowData and RunScheduledWorkflows.
        /// </summary>
        private void UpdateWorkflowTriggerDate(WorkFlowEntity workflow)
        {
            workflow.LastTriggered = DateTime.UtcNow;
            // set dirty since the datetime is within the range of a concurrency error, if the workflow calls update workflow triggers
            workflow.IsDirty = true;
            workflow.ConcurrencyPredicateFactoryToUse = null;   // remove the previously set concurrency error setting, no need to process concurrency on this one
            _adapter.IgnoreAudit = true;
            _adapter.SaveEntity(workflow, false, false);
            workflow.Fields.State = EntityState.Fetched;    // we want DateModified not to change, avoid concurrency errors, and after this point, it will be set to Dirty again
            _adapter.IgnoreAudit = false;
        }


        /// <summary>
        /// Adds to the running list the IDs of one batch that pass the history check; the batch
        /// list itself is trimmed in place along the way.
        /// </summary>
        private void CaculateValidateRecordId(WorkFlowEntity workflow, List<Guid> RecordsIds, List<Guid> RecordsIdsTmp)
        {
            var recordIdsToBeProcessed = (GetTheValidScheduledWorkflowsRecordIds(workflow, RecordsIdsTmp));
            if (recordIdsToBeProcessed.Count > 0)
            {
                RecordsIds.AddRange(recordIdsToBeProcessed);
            }
        }

        /// <summary>
        /// Runs every pending item of one list. The list is copied and cleared first because
        /// running items raises new items into the same lists, which would otherwise change the
        /// list during enumeration. Items added meanwhile wait for a later TransactionCommitted
        /// call. Each item's failure is logged without stopping the others.
        /// </summary>
        private void StartProcessWorkFlows(bool isSynchronous)
        {
            List<WorkItem> list = null;
            List<WorkItem> pendingQueue = null;
            if (isSynchronous)
                pendingQueue = _pendingSyncQueue;
            else
                pendingQueue = _pendingQueue;
            
            list = new List<WorkItem>(pendingQueue);
            pendingQueue.Clear();
            foreach (WorkItem workItem in list)
            {
                try
                {
                    object retClientInfo = new object();
                    ProcessWorkFlowData(workItem, out retClientInfo, isSynchronous);
                }
                catch (Exception ex)
                {
                    WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                    workflowErrorData.AddException(ex, "An error occured while processing workflow data");
                }
            }
        }

        /// <summary>
        /// Background worker loop that never returns. It opens a WCF channel from the
        /// "EndpointToUse" setting so that OperationContext.Current exists on this thread. For each
        /// dequeued item it attaches the item's OrganizationData and SessionInfo as context
        /// extensions, so the item runs with the organization and session captured when it was
        /// queued, then clears them. After emptying the queue it sleeps 500 ms.
        /// </summary>
        internal static void ProcessBackgroundQueue(object args)
        {
            string epToUse = ConfigurationManager.AppSettings["EndpointToUse"];
            ChannelFactory<IDBService> channelFactory = new ChannelFactory<IDBService>(epToUse);
            OperationContext.Current = new OperationContext((IContextChannel)channelFactory.CreateChannel());
            WorkflowEngineService service = new WorkflowEngineService();
            while (true)
            {
                while (_queue.Count > 0)
                {
                    try
                    {
                        WorkItem workItem = _queue.Dequeue();
                        OperationContext.Current.Extensions.Add(workItem.OrganizationData);
                        OperationContext.Current.Extensions.Add(workItem.SessionInfo);
                        service.ProcessWorkFlowData(workItem);
                    }
                    catch (Exception e)
                    {
                        // If logging fails as well, both exceptions go to the Windows event log. A
                        // failure there is ignored so the loop keeps going.
                        try
                        {
                            WorkflowErrorData workflowErrorData = new WorkflowErrorData();
                            workflowErrorData.AddException(e, "An error occured while processing workflow data");
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                EventLog.WriteEntry("DBManager Workflow", e.ToString() + Environment.NewLine + ex.ToString(), EventLogEntryType.Error);
                            }
                            catch { }
                        }
                    }
                    OperationContext.Current.Extensions.Clear();
                }
                Thread.Sleep(MaxDelayForProcessing);
            }
        }

        /// <summary>
        /// Saves the workflow and the removed child rows through WorkFlowDBService; any exception
        /// is swallowed and reported only as false.
        /// </summary>
        private bool UpdateCurrentWorkFlow(WorkFlowEntity workFlowEntity, EntityCollection<RuleEntity> ruleCollectionToBeDeleted, EntityCollection<FilterFieldEntity> filterFieldCollectionToBeDeleted, EntityCollection<ActionEntity> actionCollectionToBeDelete, EntityCollection<FilterFieldEntity> advancedFilterFieldCollectionToBeDeleted)
        {
            bool isSuccessful = false;
            try
            {
                WorkFlowDBService.SaveWorkFlow(workFlowEntity, ruleCollectionToBeDeleted, filterFieldCollectionToBeDeleted, actionCollectionToBeDelete, advancedFilterFieldCollectionToBeDeleted);
                isSuccessful = true;
            }
            catch
            { }
            return isSuccessful;
        }

        #region G4DataAdapter event handlers
        /// <summary>
        /// Queues Delete work items before a row is deleted. It first checks that some Delete
        /// workflow exists for the table, so the rule filters are evaluated only when one does.
        /// </summary>
        public void G4DataAdapter_BeforeDeleteEntity(object sender, EventArgs e)
        {
            CommonEntityBase customObject = sender as CommonEntityBase;
            string entityName = GetTableName(customObject);
            List<int> indexes = GetWorkflowRelatedSetupList(entityName, TransactionType.Delete, OrganizationData.Current.WorkFlows);
            if (indexes.Count > 0)
                this.ProcessDeletedCriteria(entityName, customObject);
        }

        /// <summary>
        /// Hands off the work raised during a transaction once it commits. Synchronous items run
        /// here, but only when no transaction is still open on the adapter or no adapter was given;
        /// otherwise they stay pending. Scheduled engines then run their asynchronous items inline.
        /// Other engines attach the current session and organization to each item and move all of
        /// them to the static background queue.
        /// </summary>
        public void G4DataAdapter_TransactionCommitted(object sender, EventArgs e)
        {
            G4DataAdapter adapter = sender as G4DataAdapter;
            if (_pendingSyncQueue != null && _pendingSyncQueue.Count > 0)
            {
                // Make sure no transaction is still in progress before processing sync workflows
                if (adapter == null || (!adapter.IsTransactionInProgress && !adapter.InSystemTransaction))
                {
                    this.StartProcessWorkFlows(true);
                }
            }
            if (this.IsScheduledWorkflow)
            {
                if (_pendingQueue.Count > 0)
                    this.StartProcessWorkFlows(false);
                return;
            }
            if (_pendingQueue.Count > 0)
            {
                foreach (WorkItem item in _pendingQueue)
                {
                    // Store Organizationdata and sessioninfo so the background thread has the right context to use properly
                    item.SessionInfo = SessionInfo.Current;
                    item.OrganizationData = OrganizationData.Current;
                }
                _queue.EnqueueAll(_pendingQueue);
                _pendingQueue.Clear();
            }
        }

        /// <summary>
        /// Turns a completed save into work items. Matching synchronous workflows add an item to
        /// the synchronous list on every call. Matching asynchronous workflows add at most one
        /// pending item per entity and transaction type, one level deeper than the running item and
        /// under its transaction ID. For example, a user's save outside any run gives Level 1, and
        /// a save by an action of a Level 4 item gives Level 5.
        /// </summary>
        public void G4DataAdapter_SaveEntityCompleted(object sender, EventArgs e)
        {
            CommonEntityBase triggerCustomObject = sender as CommonEntityBase;
            TransactionEventArgs args = e as TransactionEventArgs;
            if (triggerCustomObject == null || args == null) return;
            TransactionType transactionType = args.TransactionType;
            EntityCollection<WorkFlowEntity> workflows = OrganizationData.Current.WorkFlows;
            string entityName = GetTableName(triggerCustomObject);
            List<int> indexes = GetWorkflowRelatedSetupList(entityName, transactionType, workflows);
            // Check for synchronous workflows
            List<int> syncIndexes = GetWorkflowRelatedSetupList(entityName, transactionType, workflows, true);
            if (syncIndexes.Count > 0)
            {
                this.AddSynchronousWorkflow(triggerCustomObject, transactionType);
            }
            if (indexes.Count > 0)
            {
                WorkItem workItem = _pendingQueue.FirstOrDefault(w => w.Entity == triggerCustomObject && w.TransactionType == transactionType);
                if (workItem == null)
                {
                    WorkItem newWorkItem = new WorkItem();
                    newWorkItem.TransactionType = transactionType;
                    newWorkItem.Level = CurrentLevel + 1;
                    newWorkItem.TransactionID = CurrentTransactionID;

                    // Limit the number of directly-nested levels
                    if (newWorkItem.Level > _MaxNestLevel)
                    {
                        // if we haven't already self-logged an error for reaching nested level, do so
                        if (!_isNestLevelReached)
                        {
                            // Over the limit, the first such item on this engine is still queued
                            // so that ProcessWorkFlowData logs the limit once. It is not queued if
                            // an item with the same transaction ID is already in the background
                            // queue. Later items over the limit are dropped until the flag is
                            // reset.
                            _isNestLevelReached = true;
                            // Check if the limit error has already been traced to the queue for this transaction ID,
                            // if so, avoid tracing repeatedly
                            bool hasWorkspaceError = false;
                            foreach (WorkItem item in _queue)
                            {
                                if (item.TransactionID == newWorkItem.TransactionID && newWorkItem.Level > _MaxNestLevel)
                                {
                                    hasWorkspaceError = true;
                                    break;
                                }
                            }

                            if (!hasWorkspaceError)
                            {
                                newWorkItem.Entity = triggerCustomObject;
                                _pendingQueue.Add(newWorkItem);
                            }
                        }
                    }
                    else 
                    {
                        newWorkItem.Entity = triggerCustomObject;
                        _pendingQueue.Add(newWorkItem);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Each call adds an item one level deeper under the current transaction ID; the nesting
        /// limit is applied when ProcessWorkFlowData runs the item.
        /// </summary>
        private void AddSynchronousWorkflow(CommonEntityBase entity, TransactionType transactionType)
        {
            if (_pendingSyncQueue == null)
                _pendingSyncQueue = new List<WorkItem>();

            WorkItem newWorkItem = new WorkItem();
            newWorkItem.Entity = entity;
            newWorkItem.TransactionType = transactionType;
            newWorkItem.Level = CurrentLevel + 1;
            newWorkItem.TransactionID = CurrentTransactionID;

            _pendingSyncQueue.Add(newWorkItem);
        }

        private bool IsAdded(List<CommonEntityBase> list, CommonEntityBase entity)
        {
            foreach (CommonEntityBase item in list)
            {
                if (item.Fields[0].CurrentValue == entity.Fields[0].CurrentValue)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Runs every active, asynchronous OnTime workflow, grouped by table. All such workflows
        /// across objects are collected and grouped by their object's table name. Each group goes
        /// through RunWorkFlows with one shared item on one adapter. After a group succeeds, its
        /// follow-up items are flushed; after a failure, they are discarded. The result is that of
        /// the last group, and errors are written to the event log.
        /// </summary>
        public bool RunScheduledWorkflows()
        {
            EntityCollection<WorkFlowEntity> workflows = new EntityCollection<WorkFlowEntity>();
            workflows = OrganizationData.Current.WorkFlows;
            IObjectEntity objectEntity;
            object retClientInfo = new object();
            bool isSuccessful = false;
            try
            {

                TransactionType transactionType = TransactionType.WorkFlowProcessor;
                // first list all the setups that are on time.
                Dictionary<string, List<int>> objectEntities = new Dictionary<string, List<int>>();
                List<int> currentList = GetWorkflowRelatedSetupList(null, transactionType, workflows);

                foreach(int workflowIndex in currentList)
                {
                    var setup = workflows[workflowIndex];
                    objectEntity = WorkFlowDBService.GetObjectEntity(setup.Object_Id);
                    string tableName = objectEntity.TableName;
                    List<int> setups = null;
                    if(objectEntities.TryGetValue(tableName, out setups))
                    {
                        setups.Add(workflowIndex);
                    }
                    else
                    {
                        setups = new List<int>();
                        setups.Add(workflowIndex);
                        objectEntities.Add(tableName, setups);
                    }
                }


                WorkItem item = new WorkItem();
                // An item at level 0, so every rule that runs gets a fresh transaction ID. Its history
                // rows carry WorkFlowProcessor, the type the frequency check reads.
                item.TransactionType = TransactionType.WorkFlowProcessor;
                using (var adapter = new G4DataAdapter(true))
                {
                    SetupWorkflowAdapter(adapter);
                    foreach (var key in objectEntities)
                    {
                        try
                        {
                            // The table name is passed as the entity name. The shared item has no
                            // entity, so RunWorkFlows relies on IsScheduledWorkflow to query all
                            // records of that table instead of a trigger record.
                            isSuccessful = RunWorkFlows(key.Key, item, ref retClientInfo, workflows, key.Value, adapter);
                            if (isSuccessful)
                            {
                                G4DataAdapter_TransactionCommitted(adapter, null);
                            }
                            else
                            {
                                _pendingQueue.Clear();
                                if (_pendingSyncQueue != null)
                                    _pendingSyncQueue.Clear();
                            }

                        }
                        catch (Exception ex)
                        {
                            EventLog.WriteEntry("DBManager WorkFlowManager", ex.ToString());
                        }
                    }
                    ClearWorkflowAdapter(adapter);
                }
            }
            catch (Exception ex)
            {
                EventLog.WriteEntry("DBManager WorkFlowManager", ex.ToString());

            }
            return isSuccessful;
        }

        /// <summary>
        /// Points the thread's _adapter at this adapter and subscribes the save and delete
        /// handlers, so saves made by actions raise work items on this engine. It must be paired
        /// with ClearWorkflowAdapter.
        /// </summary>
        private void SetupWorkflowAdapter(G4DataAdapter adapter)
        {
            _adapter = adapter;
            adapter.SaveEntityCompleted += new EventHandler<EventArgs>(G4DataAdapter_SaveEntityCompleted);
            adapter.BeforeDeleteEntity += new EventHandler<EventArgs>(G4DataAdapter_BeforeDeleteEntity);
        }

        /// <summary>
        /// Unsubscribing with new delegates works because delegates for the same instance and
        /// method compare equal. _adapter is cleared so that later runs on this thread open their
        /// own adapter.
        /// </summary>
        private void ClearWorkflowAdapter(G4DataAdapter adapter)
        {
            adapter.SaveEntityCompleted -= new EventHandler<EventArgs>(G4DataAdapter_SaveEntityCompleted);
            adapter.BeforeDeleteEntity -= new EventHandler<EventArgs>(G4DataAdapter_BeforeDeleteEntity);
            _adapter = null;
        }

        /// <summary>
        /// Runs one named workflow for an entity as a Routine item with a fresh transaction ID;
        /// returns false when the workflow is not in the organization's list.
        /// </summary>
        public bool RunWorkflow(Guid workflowId, CommonEntityBase entity)
        {
            var workflows = OrganizationData.Current.WorkFlows;
            var workflow = workflows.FirstOrDefault(w => w.ID == workflowId);
            if (workflow != null)
            {
                WorkItem item = new WorkItem();
                item.Entity = entity;
                item.TransactionType = TransactionType.Routine;
                item.WorkflowToRun = workflow;
                item.TransactionID = Guid.NewGuid();

                return this.ProcessWorkFlowData(item);
            }
            return false;

        }

        /// <summary>
        /// Run the specified Synchronous Workflow and return the entity
        /// </summary>
        /// <remarks>
        /// If there are multiple actions then the entity can be an object beyond the main object and can be any type
        /// </remarks>
        /// <param name="workflowId">The ID of the Workflow to run</param>
        /// <param name="entity">The entity to pass to the workflow as the trigger</param>
        /// <returns>Null if an error occurs, otherwise an entity</returns>
        public IEntity2 RunWorkflowSynchronous(Guid workflowId, CommonEntityBase entity)
        {
            var workflows = OrganizationData.Current.WorkFlows;
            var workflow = workflows.FirstOrDefault(w => w.ID == workflowId);
            if (workflow != null)
            {
                WorkItem item = new WorkItem();
                item.Entity = entity;
                item.TransactionType = TransactionType.WorkflowSynchronous;
                item.WorkflowToRun = workflow;
                item.TransactionID = Guid.NewGuid();

                object retClientInfo = null;

                // Only synchronous workflows are selected. On success, the entity built or updated
                // by the last insert or update action is returned, or null if no such action ran.
                if (this.ProcessWorkFlowData(item, out retClientInfo, true))
                {
                    return _custObjectData;
                }
                else
                {
                    return null;
                }
            }
            return null;
        }


        /// <summary>
        /// Run the specified Synchronous Workflow and return the last result along with the entity
        /// </summary>
        /// <para>
        /// If virtual function was last item run, then the last result is the value of this function
        /// </para>
        /// <para>
        /// If multiple actions run, the entity can be an object beyond the main object and can be any type
        /// </para>
        /// <para>
        /// If multiple actions run, the result will be from the last virtual function action.
        /// </para>
        /// <param name="workflowId">The ID of the Workflow to run</param>
        /// <param name="entity">The entity to pass to the workflow as the trigger</param>
        /// <returns>Null if an error occurs, otherwise result from last virtual function or entity</returns>
        public List<object> RunWorkflowSynchronousWithClientInfo(Guid workflowId, CommonEntityBase entity)
        {
            List<object> ret = new List<object>();
            var organizationData = OrganizationData.Current;

            // Missing organization data is reported to the caller as an expired session.
            if (organizationData == null || organizationData.Objects == null || organizationData.WorkFlows == null)
                throw new CommunicationException("Session Expired");

            var workflows = organizationData.WorkFlows;
            object retClientInfo = null;
            var workflow = workflows.FirstOrDefault(w => w.ID == workflowId);
            if (workflow != null)
            {
                WorkItem item = new WorkItem();
                item.Entity = entity;
                item.TransactionType = TransactionType.WorkflowSynchronous;
                item.WorkflowToRun = workflow;
                item.TransactionID = Guid.NewGuid();

                // Unlike RunWorkflowSynchronous this passes false, so the workflow is selected
                // only if it is not marked synchronous.
                if (this.ProcessWorkFlowData(item, out retClientInfo, false))
                {
                    ret.Add(retClientInfo);
                    if (retClientInfo != null)
                        ret.Add(_custObjectData);
                }
            }

            // On success with a client result the list is [clientInfo, entity]. Otherwise it holds
            // one element: whatever client result there was, or null when the workflow was not
            // found.
            if (ret.Count == 0)
                ret.Add(retClientInfo);

            return ret;

        }

        /// <summary>
        /// No resources are held; Dispose(bool) is an empty hook that subclasses can override.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
