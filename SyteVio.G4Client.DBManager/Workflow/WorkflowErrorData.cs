/*
 * Records workflow errors as two entities. An "Error" entity is keyed by a Guid built from an MD5
 * hash of its type, description and module name, so repeats of one error get the same key. A
 * WorkflowErrorOccurance row is saved for each occurrence and points at that key through ErrorID.
 * AddException and LogError fill both entities, and SubmitCase saves them in a new transaction,
 * inserting the Error only when no row with that key is fetched. Exceptions thrown while saving
 * are written to the Windows event log, and any failure of that write is swallowed.
 */
using System;
using System.Diagnostics;
using System.Transactions;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.PlatformService;


namespace SyteVio.G4Client.DBManager.Workflow
{
    public class WorkflowErrorData
    {
        /// <summary>
        /// Read by field name and by index 0, where index 0 holds the Guid key used by SubmitCase.
        /// </summary>
        private CommonEntityBase _error;
        private WorkflowErrorOccuranceEntity _workflowErrorOccurance;

        public CommonEntityBase Error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }

        public WorkflowErrorOccuranceEntity WorkflowErrorOccurance
        {
            get
            {
                return _workflowErrorOccurance;
            }
            set
            {
                _workflowErrorOccurance = value;
            }
        }

        /// <summary>
        /// Starts with an empty "Error" custom-object entity and an empty occurrence.
        /// </summary>
        public WorkflowErrorData()
        {
            _error = new CustomObjectEntity("Error");
            _workflowErrorOccurance = new WorkflowErrorOccuranceEntity();
        }

        public WorkflowErrorData(CustomObjectEntity error, WorkflowErrorOccuranceEntity workflowerroroccurance)
        {
            _error = error;
            _workflowErrorOccurance = workflowerroroccurance;
        }

        /// <summary>
        /// RequiresNew keeps these writes out of any ambient transaction of the caller, so a
        /// rollback there does not discard the log. The Error entity is saved only when fetching by
        /// its key does not reach the Fetched state; the occurrence is always saved.
        /// </summary>
        private void SubmitCase()
        {
            using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew))
            {
                using (var adapter = new G4DataAdapter(true))
                {
                    var c = new CustomObjectEntity("Error", (Guid)_error[0]);
                    adapter.FetchEntity(c);
                    if (c.Fields.State != SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched)
                    {
                        adapter.SaveEntity(_error, false, false);
                    }
                    adapter.SaveEntity(_workflowErrorOccurance, false, false);

                    scope.Complete();
                }
            }
        }

        private void TryLogWorkflowErrorOccurance(Exception ex)
        {
            try
            {
                // Only the occurrence is filled and saved here; this method does not assign its
                // ErrorID.
                _workflowErrorOccurance.Description = ex.GetType().Name + " " + ex.Message;
                _workflowErrorOccurance.CreatedDate = DateTime.Now;
                _workflowErrorOccurance.StackTrace = ex.StackTrace;
                using (var scope = new TransactionScope(TransactionScopeOption.RequiresNew))
                {
                    using (var adapter = new G4DataAdapter(true))
                    {
                        adapter.SaveEntity(_workflowErrorOccurance);
                    }
                    scope.Complete();
                }
            }
            catch (Exception ex2)
            {
                try
                {
                    // The event log entry holds both the original exception and the one from
                    // saving.
                    EventLog.WriteEntry("DBManager Workflow", ex + Environment.NewLine + ex2);
                }
                catch
                {
                }
            }
        }

        //correlated with Error also needs workflowID, templateID, RuleID, ActionID
        public void AddException(Exception ex, string description)
        {
            if (ex == null)
            {
                // A null exception is replaced by an ObjectDisposedException so that the type,
                // message and stack trace reads below have an object to work on.
                ex = new ObjectDisposedException("ex");
            }
            // When the Error entity has no Description field, only the occurrence is logged, and
            // the description argument is not recorded.
            if (_error.Fields["Description"] == null)
            {
                TryLogWorkflowErrorOccurance(ex);
                return;
            }

            string errorType = ex.GetType().ToString();
            _error["ErrorType"] = errorType;
            // The message is cut to the field's MaxLength; for example, a 300-character message
            // with a limit of 255 keeps its first 255 characters.
            _error["Description"] = ex.Message.Substring(0, Math.Min(ex.Message.Length, (_error.Fields["Description"] == null ? 0 : _error.Fields["Description"].MaxLength)));
            if (ex.TargetSite != null)
            {
                // empty stacktrace can cause the exceptiondata.TargetSite or DeclaringType to be null
                _error["ModuleName"] = ex.TargetSite.DeclaringType.Name.Substring(0, Math.Min(ex.TargetSite.DeclaringType.Name.Length, (_error.Fields["ModuleName"] == null ? 0 : _error.Fields["ModuleName"].MaxLength)));
            }
            else
            {
                _error["ModuleName"] = string.Empty;
            }
            _error["CreatedDate"] = DateTime.Now;

            // The hash uses the stored, truncated values, so two messages that differ only past
            // the limit get the same key.
            Guid hash = new Guid(ClientToPlatformBL.GetMd5Hashcode(errorType + _error["Description"] + _error["ModuleName"]));
            _error[0] = hash;
            //correlate
            _workflowErrorOccurance.ErrorID = hash;
            //end correlate

            _workflowErrorOccurance.Description = description;

            // A null stack trace leaves the occurrence's StackTrace as it was.
            string stackTrace = ex.StackTrace;
            if (stackTrace != null)
            {
                _workflowErrorOccurance.StackTrace = stackTrace.Substring(0, Math.Min(stackTrace.Length,
                        WorkflowErrorOccuranceFields.StackTrace.MaxLength));
            }
            _workflowErrorOccurance.CreatedDate = DateTime.Now;
            try
            {
                SubmitCase();
            }
            catch (Exception ex2)
            {
                try
                {
                    EventLog.WriteEntry("DBManager Workflow", description + ex + Environment.NewLine + ex2);
                }
                catch
                {
                }
            }
        }

        public void LogError(string errorType, string moduleName, string description)
        {
            // Hashes type, description and module in the same order as AddException but without
            // truncation, so the values are stored at their full length.
            Guid hash = new Guid(ClientToPlatformBL.GetMd5Hashcode(errorType + description + moduleName));
            _error[0] = hash;
            _error["ErrorType"] = errorType;
            _error["Description"] = description;
            _error["ModuleName"] = moduleName;
            _error["CreatedDate"] = DateTime.Now;

            _workflowErrorOccurance.ErrorID = hash;
            _workflowErrorOccurance.Description = description;
            _workflowErrorOccurance.CreatedDate = DateTime.Now;
            try
            {
                SubmitCase();
            }
            catch (Exception ex2)
            {
                try
                {
                    EventLog.WriteEntry("DBManager",
                        errorType + " " + moduleName + " " + description + Environment.NewLine + ex2);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The correlation IDs are set before delegating, so they are kept on both the full path
        /// and the occurrence-only path.
        /// </summary>
        public void AddException(Exception ex, Guid workflowId, Guid ruleId, Guid actionId, Guid templateId, string description)
        {
            _workflowErrorOccurance.WorkflowId = workflowId;
            _workflowErrorOccurance.RuleId = ruleId;
            _workflowErrorOccurance.ActionId = actionId;
            _workflowErrorOccurance.TemplateId = templateId;
            AddException(ex, description);
        }
    }
}
