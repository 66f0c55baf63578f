/*
 * Stores client exceptions in the Error and ErrorOccurance custom tables, and counts votes for
 * solutions. LogError builds an Error row keyed by a Guid made from an MD5 hash of the exception
 * type, message and declaring type. Repeats of the same error therefore share one Error row, while
 * each call adds its own ErrorOccurance row pointing to it. FetchSolutions saves error and
 * occurrence entities built by the caller in the same way. Logging failures are written to the
 * Windows event log instead of being rethrown.
 */
using System;
using System.Linq;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DBManager.PlatformService;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Error Database Service
    /// </summary>
    internal class ErrorDBService
    {
        #region Members

        // tables
        private const string _errorTableName = "Error";
        /// <summary>
        /// These table names are passed to CustomObjectEntity and CustomObjectEntityFactory to
        /// address the custom tables.
        /// </summary>
        private const string _errorOccuranceTableName = "ErrorOccurance";
        private const string _errorSolutionTableName = "ErrorSolution";
        private const string _solutionTableName = "Solution";
        private const string _solutionLocaleTableName = "SolutionLocale";

        #endregion

        #region Public

        /// <summary>
        /// Fetches the solutions.
        /// </summary>
        /// <param name="error">The error.</param>
        /// <returns>null</returns>
        public static EntityCollection<CommonEntityBase> FetchSolutions(CommonEntityBase errorOccurance, CommonEntityBase error)
        {
            // verify fields
            if ((error.Fields.Count == 0) || (errorOccurance.Fields.Count == 0))
            {
                // Either entity arrived without fields, so nothing can be saved. The event-log
                // source includes the database name only when a session exists.
                if (SessionInfo.Current == null)
                {
                    System.Diagnostics.EventLog.WriteEntry("DBManager", "Unable to save error details - missing Session.", System.Diagnostics.EventLogEntryType.Warning);
                }
                else
                {
                    System.Diagnostics.EventLog.WriteEntry("DBManager - " + SessionInfo.Current.DBName, "Unable to save error details - missing Error Fields.", System.Diagnostics.EventLogEntryType.Warning);
                }

                return null;
            }

            using (var adapter = new G4DataAdapter())
            {
                // try to save the error information in the Error table 
                CustomObjectEntityFactory factory = new CustomObjectEntityFactory(_errorTableName);
                EntityCollection<CommonEntityBase> collection = new EntityCollection<CommonEntityBase>(factory);
                // The code treats the first primary-key field as the error ID and expects it to
                // hold a Guid.
                EntityField2 field = (EntityField2)error.Fields.PrimaryKeyFields[0];
                Guid errorId = (Guid)((IEntityFieldCore)(error.Fields[field.FieldIndex])).CurrentValue;
                IRelationPredicateBucket predicate = new RelationPredicateBucket();
                predicate.PredicateExpression.Add(field == errorId);

                // Counts existing Error rows with this ID. The error is inserted only when the
                // count is zero, so a known error is not stored twice.
                int cnt = adapter.GetDbCount(collection, predicate);

                // save error entity
                if (cnt == 0)
                {
                    adapter.SaveEntity(error, false);
                }

                // save error occurance
                errorOccurance[_errorTableName] = errorId;
                // The occurrence is linked through its "Error" column and is saved on every call
                // that gets this far.
                adapter.SaveEntity(errorOccurance, false);
            }

            // The method returns null on every path.
            return null;
        }

        /// <summary>
        /// Log error on the client
        /// </summary>
        public static void LogError(Exception ex)
        {
            // A null exception is ignored.
            if (ex == null)
            {
                return;
            }

            var session = SessionInfo.Current;

            // With no session there is no database to write to, so the exception goes only to the
            // event log. Any failure while writing the event log is swallowed.
            if (session == null)
            {
                try
                {
                    System.Diagnostics.EventLog.WriteEntry("DBManager Client", ex.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                }
                catch
                { }
                
                return;
            }

            try
            {
                CommonEntityBase entity = new CustomObjectEntity(_errorTableName);
                // The Error entity needs at least 11 fields. Fewer means the custom field
                // definitions are incomplete. In that case the exception goes to the event log,
                // the organization's cached Objects are cleared, CustomFields is reinitialized,
                // and nothing is saved on this call.
                if (entity.Fields.Count < 11)
                {
                    try
                    {
                        System.Diagnostics.EventLog.WriteEntry("DBManager Log Client Error", ex.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                        OrganizationData info = OrganizationData.Current;
                        if (info != null)
                        {
                            info.Objects = null;
                        }
                        using (var adapter = new G4DataAdapter())
                        {
                            CustomFields.Initialize(true);
                        }
                    }
                    catch (Exception)
                    { 
                        System.Diagnostics.EventLog.WriteEntry("DBManager Error Refresh", ex.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                    }
                    return; // something is missing in CustomField
                }

                string errorType = ex.GetType().ToString();
                // Each text is cut to its column's MaxLength. For example, a 300-character message
                // in a 255-character column keeps its first 255 characters.
                entity["ErrorType"] = errorType.Substring(0, Math.Min((int)entity.Fields["ErrorType"].MaxLength, errorType.Length));
                entity["Description"] = ex.Message.Substring(0, Math.Min((int)entity.Fields["Description"].MaxLength, ex.Message.Length));

                string stackname;

                if (ex.TargetSite != null)
                {
                    // The module name is the declaring type of the method that threw. It is empty
                    // when TargetSite is null.
                    stackname  = ex.TargetSite.DeclaringType.Name.Substring(0, Math.Min((int)entity.Fields["ModuleName"].MaxLength, ex.TargetSite.DeclaringType.Name.Length));
                }
                else
                {
                    stackname = String.Empty;
                }

                entity["ModuleName"] = stackname;

                // The same type, description and module always hash to the same ID, so repeated
                // errors map to one Error row. The value returned by GetMd5Hashcode must be in a
                // form the Guid constructor accepts.
                Guid errorId = new Guid(ClientToPlatformBL.GetMd5Hashcode(errorType + entity["Description"] + stackname));
                entity["ID"] = errorId;
                // The error number is the first five digits, or fewer, of the absolute hash code.
                // For example, a hash code of 123456789 gives "12345", which becomes 12345.
                string str = Math.Abs(errorId.GetHashCode()).ToString();
                int number = Math.Min(5, str.Length);
                entity["Number"] = Convert.ToInt32(str.Substring(0, number));

                CommonEntityBase errorOccurance = new CustomObjectEntity(_errorOccuranceTableName);
                errorOccurance[_errorTableName] = errorId;
                errorOccurance["ID"] = Guid.NewGuid();
                errorOccurance["Stacktrace"] = ex.StackTrace.Substring(0, Math.Min((int)errorOccurance.Fields["Stacktrace"].MaxLength, ex.StackTrace.Length));
                // SystemState reads "database - username". It uses "Unknown" when there is no
                // user, and "Unknown DB" when the session has no database name.
                string dbname = "Unknown DB";
                if (!String.IsNullOrEmpty(session.DBName))
                {
                    dbname = session.DBName + " - " + (session.User == null ? "Unknown" : session.User.Username);
                }
                errorOccurance["SystemState"] = dbname;

                // insitaite db connection
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    CommonEntityBase foundError = new CustomObjectEntity(_errorTableName, errorId);
                    ExcludeIncludeFieldsList excludes = new ExcludeIncludeFieldsList(false);
                    excludes.Add((EntityField2)foundError.Fields.PrimaryKeyFields[0]);
                    // This fetch only checks whether the Error row already exists. The fields list
                    // limits the fetch to the key column.
                    bool result = adapter.FetchEntity(foundError, null, null, excludes);

                    // The Error row is inserted only when it was not found. The occurrence is
                    // saved either way.
                    if (!result)
                    {
                        adapter.SaveEntity(entity, false, false);
                    }

                    adapter.SaveEntity(errorOccurance, false, false);
                }
            }
            catch (Exception ex2)
            {
                // If logging fails, both the logging exception and the original exception go to
                // the event log. Any failure while doing that is ignored.
                try
                {
                    System.Diagnostics.EventLog.WriteEntry("DBManager", ex2.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                    System.Diagnostics.EventLog.WriteEntry("DBManager Client", ex.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                }
                catch{}
            }
        }

        /// <summary>
        /// Submits the vote.
        /// </summary>
        /// <param name="solutionId">The solution id.</param>
        public static bool SubmitVote(Guid solutionId)
        {
            // Loads the solution whose first field equals solutionId and, if it is found, adds 1
            // to its decimal Votes value. The save runs whether or not the fetch found the row,
            // and the method returns the save's result.
            bool result;
            using (var adapter = new G4DataAdapter())
            {
                CustomObjectEntityFactory factory = new CustomObjectEntityFactory(_solutionTableName);
                EntityCollection<CommonEntityBase> collection = new EntityCollection<CommonEntityBase>(factory);
                CommonEntityBase solution = (CommonEntityBase)factory.Create();
                solution[0] = solutionId;
                result = adapter.FetchEntity(solution);

                if (result)
                {
                    solution["Votes"] = (decimal)solution["Votes"] + 1;
                }

                result = adapter.SaveEntity(solution);
            }

            return result;
        }

        #endregion
    }
}
