/*
 * Extends the LLBLGen Pro adapter so that every save and delete also fills system fields, draws
 * auto numbers, writes audit rows, marks cached data dirty and raises workflow events. Building an
 * adapter loads the organisation's cached metadata (objects with fields, sharing rules, multi
 * lookups, field mappings, workflows and roles) into OrganizationData, and later lookups read the
 * `_objects` list taken from it. Saves pass through OnBeforeEntitySave, where field values are
 * stamped, and then OnSaveEntityComplete, where the cache, the data change monitor, the audit log
 * and SaveEntityCompleted are handled in that order. Deletes pass through DeleteEntity,
 * BeforeDelete and then OnDeleteEntityComplete. Raw SQL helpers open the adapter's connection,
 * switch it to the session's database and enlist each command in the adapter's physical
 * transaction. Under a System.Transactions scope, connections are shared through
 * DbConnectionScope, keyed by connection string.
 */
namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    #region Class Header

    #endregion Class Header

    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Security.Principal;
    using System.ServiceModel;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Transactions;
    using System.Xml;

    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.G4Shared;
    using SD.LLBLGen.Pro.DQE.SqlServer;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    #endregion Usings
    /// <summary>
    /// Data access adapter that adds caching, auditing, auto numbering and workflow events.
    /// </summary>
    public class G4DataAdapter : DataAccessAdapter
    {
        #region Class Member Declarations

        /// <summary>
        /// Database-side function call with no arguments. OnBeforeEntitySave assigns it as the
        /// ModifiedDate expression on updates, so the timestamp comes from the server's UTC clock
        /// and not from the client's clock.
        /// </summary>
        private static DbFunctionCall sqlServerDate = new DbFunctionCall("GetUTCDate", null);
        /// <summary>
        /// Reflection handle to the base adapter's private active connection field. Dispose uses it
        /// to clear that field when the connection belongs to a DbConnectionScope.
        /// </summary>
        private static System.Reflection.FieldInfo connectionField = typeof(DataAccessAdapterBase).GetField("_activeConnection", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField);

        /// <summary>
        /// Object metadata list for this adapter, taken from OrganizationData in InitCacheData.
        /// GetObjectEntity, FindObjectByTableName, GetLookupFieldValue and SetAutoNumberFieldValues
        /// search it by ID or by table name.
        /// </summary>
        private IEnumerable<IObjectEntity> _objects;
        /// <summary>
        /// One predicate factory shared by all adapters. OnBeforeEntitySave attaches it to entities
        /// that carry a RowVersion value, and OnSaveEntityComplete detaches it once the save is
        /// done.
        /// </summary>
        private static EntityConcurrencyPredicateFactory _concurrencyFilter =
            new EntityConcurrencyPredicateFactory();

        /// <summary>
        /// Change type passed to SaveAuditLogWorker for new entities. Updates pass "update" and
        /// deletes pass "delete".
        /// </summary>
        private const string INSERT = "insert";
        /// <summary>
        /// When set, SaveAuditLogWorker audits only ServiceEntity and returns early for every other
        /// entity.
        /// </summary>
        private bool _isForServiceInstallation;
        /// <summary>
        /// Character limit for a LongText value in the audit XML. If either the database value or
        /// the current value is longer, both are replaced through SetLongTextAreaValue.
        /// </summary>
        private static int _maxAllowAuditingLength = 2048;
        /// <summary>
        /// Names of tables that are never audited and whose lookups are never resolved. The set is
        /// static, so it is shared by all adapters, and it is loaded once, on the first audit that
        /// finds it null.
        /// </summary>
        private static HashSet<string> _auditExemptions;
        /// <summary>
        /// Guards the first publication of OrganizationData in RefreshCacheData, so two threads
        /// that both find no cached data cannot each store their own copy.
        /// </summary>
        private static object _locker = new object();
        #endregion

        /// <summary>
        /// Gets or sets the Objects.
        /// </summary>
        public IEnumerable<IObjectEntity> Objects
        {
            get { return _objects; }
            set { _objects = value; }
        }

        /// <summary>
        /// Gets or sets the ManualProcessWorkflow.
        /// </summary>
        public bool ManualProcessWorkflow { get; set; }

        /// <summary>
        /// Set while an audit row is being written, so that saving the audit and recycle bin
        /// entities does not produce audits of its own.
        /// </summary>
        private bool _ignoreAudit;
        /// <summary>
        /// When false, SaveEntityCompleted and TransactionCommitted are not raised.
        /// SaveAuditLogWorker turns it off for the duration of its own saves.
        /// </summary>
        private bool _runWorkflow = true;

        /// <summary>
        /// Gets or sets the IgnoreAudit.
        /// </summary>
        public bool IgnoreAudit
        {
            get { return _ignoreAudit; }
            set { _ignoreAudit = value; }
        }

        /// <summary>
        /// Gets or sets the RunWorkFlow.
        /// </summary>
        public bool RunWorkFlow
        {
            get { return _runWorkflow; }
            set { _runWorkflow = value; }
        }

        /// <summary>
        /// Occurs when [save entity completed].
        /// </summary>
        public event EventHandler<EventArgs> SaveEntityCompleted;
        /// <summary>
        /// Raised by BeforeDelete with the entity as sender and a Deleted TransactionEventArgs,
        /// before the delete query runs.
        /// </summary>
        public event EventHandler<EventArgs> BeforeDeleteEntity;
        /// <summary>
        /// Raised with the adapter as sender after a commit of the adapter's own transaction. It is
        /// skipped inside a system transaction, when RunWorkFlow is false and when
        /// ManualProcessWorkflow is true.
        /// </summary>
        public event EventHandler<EventArgs> TransactionCommitted;

        #region Class Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DataAccessAdapter"/> class using a new connection, which is closed by default.
        /// </summary>
        public G4DataAdapter()
        {
            // Inside an ambient System.Transactions transaction the connection is kept open, so
            // every command of this adapter reuses the connection that CreateNewPhysicalConnection
            // shares through DbConnectionScope.
            if (InSystemTransaction)
            {
                KeepConnectionOpen = true;
            }

            InitCacheData();
        }

        /// <summary>
        /// Gets or sets the IsForServiceInstallation.
        /// </summary>
        public bool IsForServiceInstallation
        {
            get { return _isForServiceInstallation; }
            set { _isForServiceInstallation = value; }
        }

        /// <summary>
        /// Points `_objects` at the organisation's cached object list, loading the cache first if
        /// it is missing. Nothing is loaded when there is no session, when the organisation id is
        /// empty, or when the session runs under a service name.
        /// </summary>
        private void InitCacheData()
        {
            if (SessionInfo.Current == null || SessionInfo.Current.OrganizationId == Guid.Empty)
            {
                return;
            }

            // Sessions with a service name are served by service-specific organisation data, which
            // ExecuteQuery reads. The main cache is not touched for them here.
            if (!string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                return;
            }

            OrganizationData orgData = OrganizationData.Current;

            // Cached data exists but was never filled, or does not exist yet. RefreshCacheData
            // fills or publishes it, and the instance is then read again because that call may
            // have stored a new one.
            if (orgData == null || orgData.Objects == null)
            {
                RefreshCacheData();
                orgData = OrganizationData.Current;
            }

            _objects = orgData.Objects;

            // In hosted mode the organisation's connection string already names the catalog (see
            // RefreshCacheData). GetOpenConnection therefore skips ChangeDatabase on this path.
            if (IsHostedByAzure)
            {
                this.ConnectionString = orgData.MainConnection;
            }
        }
        /// <summary>
        /// Refresh cache data
        /// </summary>
        public void RefreshCacheData()
        {
            // Rebuilds every cached piece of organisation metadata into a fresh OrganizationData,
            // then either publishes it or copies it into the instance already cached. Does nothing
            // without a session.
            var sessionData = SessionInfo.Current;
            if (sessionData == null)
            {
                return;
            }
            OrganizationData orgData = OrganizationData.Current;
            OrganizationData newOrgData = new OrganizationData();

            // In hosted mode the catalog is added to the base connection string as an "initial
            // catalog=" setting. Otherwise the connection stays as configured, and ChangeDatabase
            // switches catalogs per command.
            if (IsHostedByAzure)
            {
                newOrgData.MainConnection = ActualConnString + "initial catalog=" + sessionData.DBName;
            }
            else
            {
                newOrgData.MainConnection = ActualConnString;
            }

            // Each refresh step fills one part of newOrgData with its own queries. These steps do
            // not depend on one another.
            RefreshCacheData(newOrgData);
            RefreshFieldMappings(newOrgData);
            RefreshWorkflowCache(newOrgData);
            RefreshRoleData(newOrgData);

            // if the org data already in the cache, no needd to lock and we need to 
            // refresh it in case if the caller is querying this property.
            if (orgData == null)
            {
                // Double-checked lock: the cache is tested again under `_locker`, so a thread that
                // lost the race keeps the instance the winner stored and throws away its own
                // newOrgData.
                lock (_locker)
                {
                    // Stores the data for the organisation and also attaches it to the current WCF
                    // operation context, so OrganizationData.Current sees it during this call.
                    if (OrganizationData.Current == null)
                    {
                        OrganizationData.SetOrganizationData(sessionData.OrganizationId, newOrgData);
                        OrganizationData.AddToOperationContext(newOrgData);
                    }
                }
            }
            else
            {
                // The existing instance keeps its identity, which holders of a reference rely on.
                // Only these five members are copied over from the fresh data.
                orgData.MultiLookups = newOrgData.MultiLookups;
                orgData.Roles = newOrgData.Roles;
                orgData.WorkFlows = newOrgData.WorkFlows;
                orgData.Objects = newOrgData.Objects;
                orgData.FieldMappings = newOrgData.FieldMappings;
            }
        }

        /// <summary>
        /// Builds the custom-to-service field pairs. The two prefetch paths load the field at each
        /// end of a mapping, so each pair can also record the object that owns each field.
        /// </summary>
        public void RefreshFieldMappings(OrganizationData orgData)
        {
            EntityCollection<FieldMappingEntity> collection = new EntityCollection<FieldMappingEntity>();

            var prefetch = new PrefetchPath2((int)EntityType.FieldMappingEntity)
            {
                FieldMappingEntity.PrefetchPathField, FieldMappingEntity.PrefetchPathField_
            };

            base.FetchEntityCollection(collection, null, 0, null, prefetch);

            List<FieldMapData> fieldMaps = new List<FieldMapData>();

            foreach (FieldMappingEntity item in collection)
            {
                FieldMapData data = new FieldMapData();
                data.CustomFieldId = item.CustomFieldId;
                data.CustomObjectId = item.Field.Object_ID;
                data.ServiceFieldId = item.ServiceFieldId;
                data.ServiceObjectId = item.Field_.Object_ID;
                fieldMaps.Add(data);
            }
            orgData.FieldMappings = fieldMaps;
        }

        /// <summary>
        /// Loads all objects with their fields, planner object and sharing rules, plus all multi
        /// lookups and offline databases, and stores them in orgData as lightweight wrappers.
        /// </summary>
        private void RefreshCacheData(OrganizationData orgData)
        {
            EntityCollection<ObjectEntity> collection = new EntityCollection<ObjectEntity>();

            //Sort expression to sort by the column number
            SortExpression sorter = new SortExpression();
            // Prefetched fields come back ordered by ColumnNumber ascending, so each object's
            // field list follows column order.
            sorter.Add(FieldFields.ColumnNumber | SortOperator.Ascending);

            // Add the exclusion predicate to not retrieve the RowVersion column for performance reason.
            ExcludeIncludeFieldsList excludedFields = new ExcludeIncludeFieldsList(true);
            // The exclusion list leaves the RowVersion column of every prefetched field unread.
            excludedFields.Add(FieldFields.RowVersion);

            //Create a prefetch path element to retrieve fields and order them by ColumnNumber property
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);


            prefetch.Add(ObjectEntity.PrefetchPathField,
                    0,
                    null,
                    null,
                    sorter,
                    null,
                    excludedFields);
            // Each object also carries its related planner object.
            prefetch.Add(ObjectEntity.PrefetchPathPlannerObject);
            

            #region Add Object Sharing to prefetch
            EntityCollection<ObjectSharingEntity> objectSharingColl = new EntityCollection<ObjectSharingEntity>();

            IPrefetchPath2 objectSharingPath = new PrefetchPath2((int)EntityType.ObjectSharingEntity);
            // Builds a three-level chain: sharing rule, then the rule's profiles, then each
            // profile. This gives every sharing entry its full rule tree in one fetch.
            objectSharingPath.Add(ObjectSharingEntity.PrefetchPathSharingRule)
                    .SubPath.Add(SharingRuleEntity.PrefetchPathSharingRuleProfile)
                    .SubPath.Add(SharingRuleProfileEntity.PrefetchPathProfile);

            // Sharing entries are fetched as their own collection and matched to objects by ID
            // below. They are not part of the object prefetch.
            base.FetchEntityCollection(objectSharingColl, null, 0, null, objectSharingPath);

            #endregion

            // The object fetch runs the prefetch tree built above: fields (sorted, RowVersion
            // excluded) and the planner object.
            base.FetchEntityCollection(collection, null, prefetch);

            // Prefetch multi lookups
            EntityCollection<MultiLookupEntity> mlookups = new EntityCollection<MultiLookupEntity>();

            // Every multi lookup row is loaded without a filter and cached as is.
            base.FetchEntityCollection(mlookups, null);

            // Prefetch offline databases
            EntityCollection<OfflineDBEntity> offlineBuilderColl = new EntityCollection<OfflineDBEntity>();
            // Every offline database row is also loaded without a filter.
            base.FetchEntityCollection(offlineBuilderColl, null);

            // Remove all fields that required to be retrieved on demand
            FieldEntity field = null;
            foreach (ObjectEntity item in collection)
            {
                // Fields with no column number are dropped from the cached list. The loop runs
                // from the end so that RemoveAt does not shift the indexes still to be visited.
                // For example, with fields at 0..2 where field 1 has no column, removing index 1
                // leaves index 0 unchanged for the next step.
                for (int i = item.Field.Count - 1; i >= 0; i--)
                {
                    field = item.Field[i];
                    if (field.ColumnNumber == null)
                    {
                        item.Field.RemoveAt(i);
                    }
                }
                // After pruning, each field list is made read-only, so code that reads the shared
                // cache cannot add or remove fields.
                item.Field.IsReadOnly = true;
            }

            List<IObjectEntity> objList = new List<IObjectEntity>();
            foreach (var obj in collection)
            {
                LightObject light = new LightObject(obj);
                objList.Add(light);

                // An object with an ObjectSharingId gets the matching sharing entry wrapped as
                // LightObjectSharing. If no loaded entry has that ID, the object stays without
                // sharing.
                if (obj.ObjectSharingId != null)
                {
                    var tableEntity = obj;
                    var objSharing = objectSharingColl.FirstOrDefault(o => o.ID == tableEntity.ObjectSharingId.Value);

                    if (objSharing != null)
                    {
                        light.MyObjectSharing = new LightObjectSharing(objSharing);
                    }
                }

            }
            // The wrappers have been built by this point, so the source collection of sharing
            // entries is disposed before the list is published.
            objectSharingColl.Dispose();
            orgData.Objects = objList;
            orgData.MultiLookups = mlookups;
            orgData.OfflineDBs = offlineBuilderColl;
        }
        /// <summary>
        /// Caches every role and the ID of the user named "SystemUser". If no such user exists,
        /// SystemUserId keeps its previous value.
        /// </summary>
        public void RefreshRoleData(OrganizationData orgData)
        {
            //get all the roles
            EntityCollection<RoleEntity> roleColl = new EntityCollection<RoleEntity>();
            base.FetchEntityCollection(roleColl, null);
            orgData.Roles = roleColl;

            //find systemUser
            EntityCollection<UserEntity> systemUserColl = new EntityCollection<UserEntity>();
            // The system user ID later lets BeforeDelete skip delete notifications and lets
            // CheckUsername label audit entries.
            IPredicate pred = UserFields.Username == "SystemUser";
            RelationPredicateBucket filter = new RelationPredicateBucket(pred);
            base.FetchEntityCollection(systemUserColl, filter);
            // Only the first matching user is used when more than one exists.
            if (systemUserColl.Count > 0)
            {
                orgData.SystemUserId = systemUserColl[0].ID;
            }
        }

        /// <summary>
        /// Loads every workflow with its complete rule tree. No filter is applied, because the
        /// bucket passed to the fetch is empty.
        /// </summary>
        public void RefreshWorkflowCache(OrganizationData orgData)
        {
            RefreshWorkflowCache(orgData, false);
        }
        /// <summary>
        /// Builds one prefetch tree, so a single fetch call returns workflows, rules, filters,
        /// actions, parameters, functions, function values, action filters and templates.
        /// </summary>
        public void RefreshWorkflowCache(OrganizationData orgData, bool isRefresh)
        {
            EntityCollection<WorkFlowEntity> workflowColl = new EntityCollection<WorkFlowEntity>();

            IRelationPredicateBucket bucket = new RelationPredicateBucket(); ;

            #region Rules
            var prefetchWorkflow =
                        new PrefetchPath2((int)EntityType.WorkFlowEntity);


            // Rules
            var sorterRule = new SortExpression();
            // Rules are prefetched in SeqOrder ascending, so cached rules keep their sequence
            // order.
            sorterRule.Add(RuleFields.SeqOrder | SortOperator.Ascending);

            // Every later sub path hangs off this rule node, so the rule's filters and actions
            // load with it.
            var workflowRule = prefetchWorkflow.Add(WorkFlowEntity.PrefetchPathRule,
                0,
                null,
                null,
                sorterRule);

            // Rule - Filter
            var filterPrefetch = workflowRule.SubPath.Add(RuleEntity.PrefetchPathFilter);

            var filterSorter = new SortExpression();
            filterSorter.Add(FilterFieldFields.FilterOrder | SortOperator.Ascending);

            // Filter fields come back in FilterOrder, and each one prefetches its field
            // definition.
            var filterFieldPrefetch = filterPrefetch.SubPath.Add(FilterEntity.PrefetchPathFilterField,
                0,
                null,
                null,
                filterSorter);

            filterFieldPrefetch.SubPath.Add(FilterFieldEntity.PrefetchPathField);

            //Rule - Action
            var actionSorter = new SortExpression();
            // A rule's actions are ordered by ActionType ascending.
            actionSorter.Add(ActionFields.ActionType | SortOperator.Ascending);

            var actionPrefetch = workflowRule.SubPath.Add(RuleEntity.PrefetchPathAction,
                0,
                null,
                null,
                actionSorter);

            actionPrefetch.SubPath.Add(ActionEntity.PrefetchPathActionParameter);
            actionPrefetch.SubPath.Add(ActionEntity.PrefetchPathFunction);

            // Rule - Action - Function - Value
            var functionValueSorter = new SortExpression(ActionFunctionValueFields.ValueOrder | SortOperator.Ascending);
            // The action's function values are ordered by ValueOrder ascending.
            actionPrefetch.SubPath.Add(ActionEntity.PrefetchPathActionFunctionValue,
                0,
                null,
                null,
                functionValueSorter);

            // An action may have a filter of its own. It is loaded the same way as the rule
            // filter: ordered filter fields, each with its field.
            var prefechActionFilter = actionPrefetch.SubPath.Add(ActionEntity.PrefetchPathFilter);

            var actionfilterSorter = new SortExpression();
            actionfilterSorter.Add(FilterFieldFields.FilterOrder | SortOperator.Ascending);

            var actionfilterFieldPrefetch = prefechActionFilter.SubPath.Add(FilterEntity.PrefetchPathFilterField,
                0,
                null,
                null,
                actionfilterSorter);

            actionfilterFieldPrefetch.SubPath.Add(FilterFieldEntity.PrefetchPathField);

            // template
            var prefetchTemplate = actionPrefetch.SubPath.Add(ActionEntity.PrefetchPathTemplate);
            // The template of each action is loaded together with its template values.
            prefetchTemplate.SubPath.Add(TemplateEntity.PrefetchPathTemplateValue);
            #endregion

            // The whole tree is fetched in one call through the base adapter, and the collection
            // replaces orgData.WorkFlows.
            base.FetchEntityCollection(workflowColl, bucket, 0, null, prefetchWorkflow);
            orgData.WorkFlows = workflowColl;
        }

        /// <summary>
        /// Works like the default constructor, except the caller's keep-open choice is passed to
        /// the base adapter. Inside an ambient transaction that choice is forced to true.
        /// </summary>
        public G4DataAdapter(bool keepConnectionOpen)
            : base(keepConnectionOpen)
        {
            if (InSystemTransaction)
            {
                KeepConnectionOpen = true;
            }

            InitCacheData();
        }

        /// <summary>
        /// Runs the SQL text as is on the adapter's open connection, with a 60 second timeout, and
        /// returns the row count that SQL Server reports.
        /// </summary>
        public int ExecuteSqlNonQuery(string sql)
        {
            SqlConnection connection = GetOpenConnection();

            SqlCommand command = new SqlCommand(sql, connection);
            command.CommandTimeout = 60;
            // Without this assignment, SqlClient rejects a command on a connection that has a
            // pending local transaction. With it, the statement commits or rolls back together
            // with the adapter's other work.
            if (PhysicalTransaction != null)
            {
                command.Transaction = PhysicalTransaction as SqlTransaction;
            }

            int rowAffected = command.ExecuteNonQuery();

            command.Dispose();
            command = null;

            return rowAffected;
        }

        /// <summary>
        /// Runs a prepared command on the adapter's open connection and disposes it afterwards. The
        /// command's Transaction property is left as the caller set it.
        /// </summary>
        public void ExecuteSqlNonQuery(SqlCommand command)
        {
            SqlConnection connection = GetOpenConnection();
            command.Connection = connection;
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there are no rows. The command
        /// is bound to the adapter's physical transaction, which may be null.
        /// </summary>
        public object ExecuteSqlScalar(string sql)
        {
            SqlConnection con = GetOpenConnection();
            SqlCommand cmd = new SqlCommand(sql, con, (SqlTransaction)PhysicalTransaction);
            cmd.CommandType = CommandType.Text;
            cmd.CommandTimeout = 60;
            object obj = cmd.ExecuteScalar();
            cmd.Dispose();
            return obj;
        }

        /// <summary>
        /// Fills a DataTable instead of calling ExecuteScalar, and returns the first cell of the
        /// first row. It returns null when the query yields no rows, and DBNull when that cell is
        /// empty.
        /// </summary>
        public object ExecuteScalar(string sql)
        {
            DataTable dt = new DataTable();
            SqlCommand selectCommand = new SqlCommand(sql);
            SqlConnection con = GetOpenConnection();
            selectCommand.Connection = con;

            if (this.PhysicalTransaction != null)
            {
                selectCommand.Transaction = this.PhysicalTransaction as SqlTransaction;
            }

            using (SqlDataAdapter adapter = base.CreateNewPhysicalDataAdapter() as SqlDataAdapter)
            {
                adapter.SelectCommand = selectCommand;
                adapter.Fill(dt);
            }

            selectCommand.Dispose();

            // Only the first cell is returned. Additional rows and columns are ignored.
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0][0];
            }

            return null;
        }
        /// <summary>
        /// Get the filter SQL text from a relation predicate bucket
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetSqlQuery(IRelationPredicateBucket filter)
        {
            // The predicates must have persistence info before they can be turned into SQL text.
            InsertPersistenceInfoObjects(filter.PredicateExpression);

            SqlServerSpecificCreator specificCreator = new SqlServerSpecificCreator();
            specificCreator.PerCallCatalogNameOverwrites = CatalogNameOverwrites;
            filter.Relations.DatabaseSpecificCreator = specificCreator;
            filter.PredicateExpression.DatabaseSpecificCreator = specificCreator;

            // Starting counter for the generated parameter names. ToQueryText advances it for each
            // parameter it emits.
            int parameterCounter = 10000;

            string query = filter.PredicateExpression.ToQueryText(ref parameterCounter);

            // An empty predicate expression renders as nothing or as "()". Both cases mean there
            // is no filter, and null is returned.
            if (string.IsNullOrEmpty(query) || query == "()")
            {
                return null;
            }

            // Each parameter name in the text is replaced by its value as a quoted literal, with
            // quotes doubled. For example, a value O'Brien becomes 'O''Brien'. The result can be
            // pasted into SQL that has no parameters.
            foreach (var para in filter.PredicateExpression.Parameters)
            {
                query = query.Replace(para.ParameterName, "'" + EscapeSqlLiteral(para.Value.ToString()) + "'");
            }

            return query;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal. For example, it's
        /// becomes it''s.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Doubles closing brackets so the value can sit inside [...]. For example, a]b becomes
        /// a]]b, which GetValueFromTable then wraps as [a]]b].
        /// </summary>
        private static string EscapeSqlIdentifier(string value)
        {
            return value == null ? null : value.Replace("]", "]]");
        }

        private static SqlConnection GetCurrentConnection()
        {
            System.Data.Common.DbConnection connection = null;
            DbConnectionScope.Current.TryGetConnection(ActualConnString, out connection);
            return (SqlConnection)connection;
        }

        /// <summary>
        /// Runs a query on the adapter's open connection and returns the rows in a table named
        /// "ViewResult", with date columns given the serializer's date mode.
        /// </summary>
        public DataTable ExecuteSQL(string sql)
        {
            DataTable dt = new DataTable("ViewResult");
            SqlConnection connection = GetOpenConnection();

            // Date range placeholders in the SQL are expanded first.
            sql = DateTimeFilterHelper.ProcessDateTimeRangePlaceHolder(sql);
            // Doubled square brackets are collapsed, so "[[Name]]" becomes "[Name]". This also
            // changes any "]]" that escapes a bracket inside an identifier.
            sql = sql.Replace("[[", "[");
            sql = sql.Replace("]]", "]");

            SqlCommand command = new SqlCommand(sql, connection, PhysicalTransaction as SqlTransaction);
            command.CommandTimeout = 60;

            using (SqlDataAdapter dataAdapter = CreateNewPhysicalDataAdapter() as SqlDataAdapter)
            {
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dt);
            }

            command.Dispose();

            Serializer.SetDateColumnSerializationMode(dt);

            return dt;
        }

        /// <summary>
        /// Same as ExecuteQuery(sql, 0), which means no row limit.
        /// </summary>
        public DataTable ExecuteQuery(string sql)
        {
            return ExecuteQuery(sql, 0);
        }

        /// <summary>
        /// Runs a read query on the organisation's read-only connection, optionally capped at
        /// maxRecordCount rows, and returns a "ViewResult" table.
        /// </summary>
        public DataTable ExecuteQuery(string sql, int maxRecordCount)
        {
            // Service sessions take their connection data from the service's own organisation
            // data. Other sessions use the main cached data.
            OrganizationData orgData = OrganizationData.Current;
            if (SessionInfo.Current != null
                && !string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                orgData = OrganizationData.GetServiceOrganizationData(SessionInfo.Current.ServiceName);
            }

            DataTable dt = new DataTable("ViewResult");

            if (orgData != null)
            {
                // The connection string is switched before the connection is fetched, so the
                // active connection is built against the read-only database.
                this.ConnectionString = orgData.ReadOnlyConnection;
            }

            // The connection is opened and pointed at the session's catalog here, on the same path
            // that GetOpenConnection takes for non-hosted setups.
            SqlConnection connection = (SqlConnection)base.GetActiveConnection();
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            ChangeDatabase(connection);

            // SQL Server keeps SET ROWCOUNT for the session, so on this connection it also caps
            // the SELECT below. For example, 50 returns at most 50 rows, while 0 skips the
            // statement.
            if (maxRecordCount > 0)
            {
                ExecuteSqlNonQuery("SET ROWCOUNT " + maxRecordCount);
            }
           

            // Unlike ExecuteSQL, this method expands placeholders but leaves doubled brackets in
            // the SQL unchanged.
            sql = DateTimeFilterHelper.ProcessDateTimeRangePlaceHolder(sql);
            SqlCommand command = new SqlCommand(sql, connection, PhysicalTransaction as SqlTransaction);
            using (SqlDataAdapter dataAdapter = CreateNewPhysicalDataAdapter() as SqlDataAdapter)
            {
                dataAdapter.SelectCommand = command;
                dataAdapter.Fill(dt);
            }

            command.Dispose();           

            Serializer.SetDateColumnSerializationMode(dt);

            return dt;
        }

        /// <summary>
        /// Returns the base adapter's active connection, opened and switched to the right catalog.
        /// </summary>
        private SqlConnection GetOpenConnection()
        {
            SqlConnection connection = (SqlConnection)base.GetActiveConnection();
            // In hosted mode the base adapter opens the connection, and the catalog already comes
            // from the connection string, so no database switch is made.
            if (IsHostedByAzure)
            {
                OpenConnection();
                return connection;
            }

            // A connection that is already open, for example one shared in a transaction, is
            // reused as it is.
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }

            ChangeDatabase(connection);
            return connection;
        }

        /// <summary>
        /// Picks the target catalog. Without a session it uses CatalogNameToUse, if set. With a
        /// service session it uses the service name. Otherwise it uses CatalogNameToUse, if set, or
        /// else the session's DBName. It switches only when the connection is not already on that
        /// catalog.
        /// </summary>
        private void ChangeDatabase(SqlConnection connection)
        {
            try
            {
                // Without a session, an empty CatalogNameToUse leaves the connection on its
                // current database.
                if (SessionInfo.Current == null)
                {
                    if (!string.IsNullOrEmpty(this.CatalogNameToUse) && connection.Database != CatalogNameToUse)
                    {
                        connection.ChangeDatabase(this.CatalogNameToUse);
                    }
                    return;
                }

                if (!string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
                {
                    if (connection.Database != SessionInfo.Current.ServiceName)
                    {
                        connection.ChangeDatabase(SessionInfo.Current.ServiceName);
                    }
                }
                else if (connection.Database != SessionInfo.Current.DBName)
                {
                    // The catalog override wins over the session's DBName. For example, with
                    // DBName "A" and CatalogNameToUse "B", a connection on "C" moves to "B".
                    if (!string.IsNullOrEmpty(CatalogNameToUse))
                    {
                        if (connection.Database != CatalogNameToUse)
                        {
                            connection.ChangeDatabase(this.CatalogNameToUse);
                        }
                    }
                    else
                    {
                        connection.ChangeDatabase(SessionInfo.Current.DBName);
                    }
                }
            }
            catch (SqlException ex)
            {
                // SQL error number 10054 is turned into SQLConnectionException. Other SQL errors
                // are rethrown with their stack trace kept.
                if (ex.Number == 10054)
                {
                    throw new SQLConnectionException();
                }

                throw;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// override the CreateNewPhysicalConnection method in order to enable the connection sharing under TransactionScope scenario.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        protected override IDbConnection CreateNewPhysicalConnection(string connectionString)
        {
            // Inside an ambient transaction that has a connection scope, one physical connection
            // per connection string is shared. The first adapter creates and registers it, and
            // later adapters in the scope reuse it.
            if (InSystemTransaction && DbConnectionScope.Current != null)
            {
                IDbConnection cnn = null;
                // Reuse keeps all adapters in the scope on a single connection, so their commands
                // share one connection within the transaction.
                if (DbConnectionScope.Current.ContainsKey(connectionString))
                {
                    cnn = DbConnectionScope.Current.GetConnection(connectionString);
                }
                else
                {
                    cnn = base.CreateNewPhysicalConnection(connectionString);
                    DbConnectionScope.Current.AddConnection(connectionString, cnn as System.Data.Common.DbConnection);
                }

                return cnn;
            }
            else
            {
                return base.CreateNewPhysicalConnection(connectionString);
            }
        }

        /// <summary>
        /// Drops references held by this adapter before base disposal. `_objects` is cleared so the
        /// adapter no longer keeps the cached object list.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            // When the connection came from DbConnectionScope, the base adapter's private
            // connection field is cleared, so base disposal no longer sees that connection. It
            // stays with the scope that registered it.
            if (InSystemTransaction && DbConnectionScope.Current != null)
            {
                connectionField.SetValue(this, null);
            }
            _objects = null;
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Reads the database server's current UTC time through a one-row query on the active
        /// connection, within the adapter's transaction.
        /// </summary>
        internal DateTime GetDBServerTime()
        {
            DataTable dt = new DataTable();
            SqlCommand selectCommand = new SqlCommand("SELECT GetUTCDate()");
            selectCommand.Connection = (SqlConnection)GetActiveConnection();
            selectCommand.Transaction = PhysicalTransaction as SqlTransaction;

            // SqlDataAdapter.Fill opens a closed connection for the query and closes it again
            // afterwards, so the active connection does not need to be opened first.
            using (SqlDataAdapter adapter = base.CreateNewPhysicalDataAdapter() as SqlDataAdapter)
            {
                adapter.SelectCommand = selectCommand;
                adapter.Fill(dt);
            }

            selectCommand.Dispose();

            return (DateTime)dt.Rows[0][0];
        }

        /// <summary>
        /// Looks up persistence info from the entity's field collection by calling the base
        /// overload that takes fields.
        /// </summary>
        protected override IFieldPersistenceInfo[] GetFieldPersistenceInfos(IEntity2 entity)
        {
            IFieldPersistenceInfo[] persistenceInfo = base.GetFieldPersistenceInfos(entity.Fields);
            return persistenceInfo;
        }

        #endregion

        #region Class Property Declarations

        #endregion

        #region Class Method Declarations

        protected override void OnDeleteEntityCollectionComplete(IEntityCollection2 entityCollectionToDelete)
        {
            base.OnDeleteEntityCollectionComplete(entityCollectionToDelete);
        }
        protected override void OnSaveEntityCollectionComplete(IEntityCollection2 entityCollectionToSave)
        {
            base.OnSaveEntityCollectionComplete(entityCollectionToSave);
        }
       
        /// <summary>
        /// Saves the collection. A concurrency failure is turned into a WCF FaultException that a
        /// client can recognise by its reason and fault code.
        /// </summary>
        public override int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
        {
            try
            {
                var result = base.SaveEntityCollection(collectionToSave, refetchSavedEntitiesAfterSave, recurse);
                return result;
            }
            catch (ORMConcurrencyException ex)
            {
                // These defaults apply when the failing entity or its first field is not
                // available.
                string errType = "UnknownConcurrencyException";
                FaultCode faultCode = new FaultCode("Unknow");
                IEntity2 iEntity2 = (IEntity2)ex.EntityWhichFailed;
                if (iEntity2 != null)
                {
                    // The code uses the entity's first field value as the record ID. For example,
                    // a failure on a record with ID X of entity type value 12 gives the fault code
                    // "X|12".
                    IEntityField2 idField = iEntity2.Fields[0];
                    if (idField != null)
                    {
                        faultCode = new FaultCode(string.Format("{0}|{1}", idField.CurrentValue, ex.EntityWhichFailed.LLBLGenProEntityTypeValue));
                        errType = "ConcurrencyException";
                    }
                }
                // The fault detail is null. Clients tell the cases apart by the reason text
                // "ConcurrencyException" or "UnknownConcurrencyException".
                throw new System.ServiceModel.FaultException<object>(null, new FaultReason(errType), faultCode);
            }            
        }
        /// <summary>
        /// Persist a single Entity object.
        /// </summary>
        /// <param name="entityToSave">Entity to persist into the database.</param>
        /// <param name="recurse">Flag to specify whether to cascade through the entityToSave's member Entities and persist them too. Work is done depth first, meaning the
        /// objects on most far down the in-memory tree are persisted first.</param>
        /// <param name="updateRestriction">The update restriction to use. If an update query is generated to save this Entity it will use this specified predicate
        /// expression as the WHERE clause. You can use this to create advanced concurrency control.</param>
        /// <param name="refetchAfterSave">When true the Entity will be refetched from the database after the save has succeeded. Use this to get information
        /// inserted or changed by triggers or stored procedures upon insert/update.</param>
        /// <returns>A boolean value indicating if the action succeeded or not.</returns>
        /// <exception cref="ORMQueryConstructionException">Thrown when a save action is only partially defined and can therefore not be executed. If this
        /// exception is thrown it is likely that this Entity object is incomplete and not all required data to persist this Entity were available</exception>
        /// <remarks>Example: when a Customer entity object is saved which has a related Orders entity objects with NoOrders &gt; 0 but one of the Orders doesn't
        /// have its field CustomerId set (as the Order is a many-to-one related with Customer on this field) the query to persist this order will be incomplete as
        /// we don't know which CustomerId to use for this Order. In case of a many to many,
        /// one of the relations is recursed into while the other side is not.<br/><br/>
        /// When data needs to be fetched as a result of an insert or update, the query to perform the fetch is constructed on the basis of the primary key field(s)
        /// in the Entity. If they're defined as identity / auto-increment, they're read from the propert Context or DataContainer. If the fields are marked as readonly
        /// the value is always read from the database. This is for example important for timestamp/rowversion columns which are automatically filled by the database. 
        /// They're then automatically read from the database.<br/><br/>
        /// If the Entity isn't saved because it's not dirty or outofsync, no refetch is performed.</remarks>
        public override bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse)
        {
            // Saves through the base adapter and maps known database failures to WCF faults, so
            // service clients receive structured errors instead of ORM exceptions.
            try
            {
                var result = base.SaveEntity(entityToSave, refetchAfterSave, updateRestriction, recurse);
                return result;
            }
            catch (ORMConcurrencyException ex)
            {
                // Same mapping as SaveEntityCollection, except that the ID is taken from a field
                // named "ID" or "Id" and not from field position 0.
                string errType = "UnknownConcurrencyException";
                FaultCode faultCode = new FaultCode("Unknow");
                IEntity2 iEntity2 = (IEntity2)ex.EntityWhichFailed;
                if (iEntity2 != null)
                {
                    // The field is looked up by name, and a name the entity lacks yields null. The
                    // code relies on this to fall back from "ID" to "Id".
                    IEntityField2 idField = iEntity2.Fields["ID"];
                    if (idField == null)
                    {
                        idField = iEntity2.Fields["Id"];
                    }
                    if (idField != null)
                    {
                        faultCode = new FaultCode(string.Format("{0}|{1}", idField.CurrentValue, ex.EntityWhichFailed.LLBLGenProEntityTypeValue));
                        errType = "ConcurrencyException";
                    }
                }
                throw new System.ServiceModel.FaultException<object>(null, new FaultReason(errType), faultCode);
            }
            catch (ORMQueryExecutionException ex)
            {

                // Unique constraint violations and NULL-in-column errors are passed on as faults
                // that keep the full exception detail and the database message.
                if (ex.Message.Contains("UNIQUE KEY") || ex.Message.Contains("unique index"))
                {
                    throw new FaultException<ExceptionDetail>(new ExceptionDetail(ex), ex.Message);
                }

                if (ex.Message.Contains("Cannot insert the value NULL into column"))
                {
                    throw new FaultException<ExceptionDetail>(new ExceptionDetail(ex), ex.Message);
                }

                // The rethrow keeps the original exception. It is not caught again by the general
                // handler below, because a sibling catch does not see exceptions thrown from this
                // catch block.
                throw;
            }
            catch (Exception ex)
            {
                // Conversion and divide-by-zero errors from any other exception type become faults
                // whose reason is the matched text and whose code is the full message. Anything
                // else is rethrown unchanged.
                string errType = "UnknownQueryExecutionException";
                FaultCode faultCode = new FaultCode("Unknown");

                if (ex.Message.Contains("Error converting data type nvarchar to numeric"))
                {
                    errType = "Error converting data type nvarchar to numeric";
                    faultCode = new FaultCode(ex.Message);

                    throw new System.ServiceModel.FaultException<object>(null, new FaultReason(errType), faultCode);
                }

                if (ex.Message.Contains("Divide by zero error encountered"))
                {
                    errType = "Divide by zero error encountered";
                    faultCode = new FaultCode(ex.Message);

                    throw new System.ServiceModel.FaultException<object>(null, new FaultReason(errType), faultCode);
                }

                throw;
            }
        }

        /// <summary>
        /// Deletes the collection. A concurrency failure is reported as 0 affected rows instead of
        /// an exception.
        /// </summary>
        public override int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
        {
            int result = 0;

            try
            {
                result = base.DeleteEntityCollection(collectionToDelete);
                return result;
            }
            catch (ORMConcurrencyException)
            {
                // `result` is still 0 here, because the assignment above never completed.
                return result;
            }
        }
        /// <summary>
        /// Deletes without a restriction predicate. This goes through the override below, so the
        /// fetch step and the BeforeDeleteEntity event still apply.
        /// </summary>
        public bool DeleteEntity(IEntity2 entityToDelete)
        {
            return DeleteEntity(entityToDelete, null);
        }
        /// <summary>
        /// Deletes the Entity objet denoted by the specified Entity.
        /// </summary>
        /// <param name="entityToDelete">The Entity to delete.</param>
        /// <param name="deleteRestriction">The delete restriction to use. If a delete query is generated to delete this Entity it will use this specified predicate
        /// expression as the WHERE clause. You can use this to create advanced concurrency control.</param>
        /// <returns>True if succeeded, false otherwise.</returns>
        /// <exception cref="ORMQueryConstructionException">Thrown if there is a problem during the construction of an action query</exception>
        /// <exception cref="ORMQueryExecutionException">Thrown if there is a problem during the execution of an action query</exception>
        public override bool DeleteEntity(IEntity2 entityToDelete, IPredicateExpression deleteRestriction)
        {
            try
            {
                // An entity in state New holds little more than its key. Fetching it first fills
                // its fields, so BeforeDeleteEntity handlers, the data change monitor and the
                // delete audit XML see the stored values.
                if (entityToDelete.Fields.State == EntityState.New)
                {
                    this.FetchEntity(entityToDelete);
                }
                // Handlers run before the delete query, while the row still exists in the
                // database.
                BeforeDelete(entityToDelete);

                var result = base.DeleteEntity(entityToDelete, deleteRestriction);
                return result;
            }
            catch (ORMConcurrencyException)
            {
                // A concurrency failure on delete is reported as success, so the caller continues
                // as if the row had been removed.
                return true;
            }
        }

        /// <summary>
        /// Raises BeforeDeleteEntity, except for DataChangeEntity rows and for deletes made by the
        /// cached system user.
        /// </summary>
        private void BeforeDelete(IEntity2 entityToDelete)
        {
            // The check reads SessionInfo.Current and OrganizationData.Current, so a session and
            // cached organisation data are expected at this point.
            if (entityToDelete != null && entityToDelete.LLBLGenProEntityName != "DataChangeEntity"
                && SessionInfo.Current.UserId != OrganizationData.Current.SystemUserId)
            {
                EventHandler<EventArgs> handler = BeforeDeleteEntity;
                if (handler != null)
                {
                    TransactionEventArgs args = new TransactionEventArgs(TransactionType.Deleted);

                    handler(entityToDelete, args);
                }
            }
        }

        /// <summary>
        /// Stamps system fields before the base save: ID, modified or created user, timestamps and
        /// auto numbers. RowVersion decides whether the save runs under a concurrency predicate.
        /// </summary>
        protected override void OnBeforeEntitySave(IEntity2 entitySaved, bool insertAction)
        {
            #region Validation
            // While DataChangeMonitor is disabled, for example in the sync methods, only auto
            // numbers are filled for new entities. Dates, users and IDs are written exactly as
            // supplied.
            if (!DataChangeMonitor.IsEnabled)
            {
                if (entitySaved.IsNew)
                {
                    SetAutoNumberFieldValues(entitySaved);
                }

                base.OnBeforeEntitySave(entitySaved, insertAction);
                return;
            }
            #endregion

            #region Some hack
            // A null RowVersion is marked as unchanged, so the save does not try to write a null
            // value into that column.
            if (!object.Equals(entitySaved.Fields["RowVersion"], null) && (byte[])entitySaved.Fields["RowVersion"].CurrentValue == null)
            {
                entitySaved.Fields["RowVersion"].IsChanged = false;
            }

            // A loaded RowVersion turns on the shared concurrency predicate factory for this save.
            // OnSaveEntityComplete removes it again.
            if (!object.Equals(entitySaved.Fields["RowVersion"], null) && (byte[])entitySaved.Fields["RowVersion"].CurrentValue != null)
            {
                entitySaved.ConcurrencyPredicateFactoryToUse = _concurrencyFilter;
            }
            #endregion

            // Applies the ModifiedDate and CreatedDate rules described on
            // SetCreatedDateOrModifiedDate.
            SetCreatedDateOrModifiedDate(entitySaved);

            // The code treats the first field as the key. If it is a Guid and still null, it gets
            // a new Guid, so inserts need no key from the caller.
            IEntityField2 field = entitySaved.Fields[0];
            if (field != null && field.DataType == typeof(Guid) && field.CurrentValue == null)
            {
                entitySaved.SetNewFieldValue(field.FieldIndex, Guid.NewGuid());
            }

            // The field is looked up under both spellings. The name that is missing yields null.
            field = entitySaved.Fields["ModifiedByUserID"];
            if (field == null)
            {
                field = entitySaved.Fields["ModifiedByUserId"];
            }

            SessionInfo sessionData = SessionInfo.Current;
            if (sessionData != null && field != null)
            {
                // The modifying user is set to the session user whenever it differs, so a value
                // supplied by the caller is replaced on every save that has a session.
                if (field.CurrentValue == null || (Guid)field.CurrentValue != sessionData.UserId)
                    entitySaved.SetNewFieldValue(field.FieldIndex, SessionInfo.Current.UserId);
            }

            if (entitySaved.IsNew)
            {
                // The creator is set only on new entities, and only when the field is still empty
                // or Guid.Empty. A creator the caller has already set is kept.
                field = entitySaved.Fields["CreatedByUserID"];
                if (field == null)
                {
                    field = entitySaved.Fields["CreatedByUserId"];
                }
                if (field != null)
                {
                    if (field.CurrentValue == null || (Guid)field.CurrentValue == Guid.Empty)
                    {
                        if (sessionData != null)
                            entitySaved.SetNewFieldValue(field.FieldIndex, sessionData.UserId);
                    }
                }

                // Auto numbers are drawn last, after the ID and user fields have been stamped.
                SetAutoNumberFieldValues(entitySaved);
            }

            base.OnBeforeEntitySave(entitySaved, insertAction);
        }

        /// <summary>
        /// On updates, ModifiedDate gets the server-side UTC date expression. On inserts it is
        /// marked unchanged and is not written. CreatedDate is never written from this path.
        /// </summary>
        private static IEntityField2 SetCreatedDateOrModifiedDate(IEntity2 entitySaved)
        {
            var field = entitySaved.Fields["ModifiedDate"];
            if (field != null)
            {
                if (!entitySaved.IsNew)
                {
                    // The expression makes the update set ModifiedDate from the database clock,
                    // with no value taken from the client.
                    field.ExpressionToApply = sqlServerDate;
                }
                else
                {
                    // An insert leaves ModifiedDate out of the INSERT statement.
                    field.IsChanged = false;
                }
            }

            // CreatedDate set by the caller is marked unchanged, so inserts and updates do not
            // write it. SaveEntityForSync avoids this path by disabling DataChangeMonitor.
            field = entitySaved.Fields["CreatedDate"];
            if (field != null && field.IsChanged)
            {
                field.IsChanged = false;
            }
            return field;
        }
        /// <summary>
        /// Fills each auto number field of the entity's object with the next counter value from
        /// dbo.DbFieldAutoNumber, formatted by getFormatNumber.
        /// </summary>
        private void SetAutoNumberFieldValues(IEntity2 entitySaved)
        {
            // The table name is the entity name without "Entity". For example, "InvoiceEntity"
            // becomes "Invoice", which is matched against the object's TableName.
            string entityName = entitySaved.LLBLGenProEntityName.Replace("Entity", "");
            IEnumerable<IObjectEntity> objects;
            // Cached organisation data takes priority. The adapter's own list is used when no
            // cached data is available.
            if (OrganizationData.Current == null)
            {
                objects = _objects;
            }
            else
            {
                objects = OrganizationData.Current.Objects;
            }
            if (objects != null)
            {
                var objEntity = objects.FirstOrDefault(o => o.TableName == entityName);
                if (objEntity != null)
                {
                    // Only fields of type AutoNumber are filled. If the object has none, no
                    // procedure is run.
                    var autonumberFields = objEntity.MyFields.Where(f => f.FieldTypeID == (int)FieldTypes.AutoNumber).ToList();

                    if (autonumberFields.Count > 0)
                    {
                        // Inside an ADO or System.Transactions transaction, the counters are drawn
                        // on a separate connection with the ambient transaction suppressed. The
                        // counter update is therefore committed on its own and stays committed if
                        // the caller's transaction rolls back.
                        if (IsTransactionInProgress || System.Transactions.Transaction.Current != null)
                        {
                            // The Suppress scope together with a RequiresNew connection scope
                            // keeps the inner adapter off both the ambient transaction and the
                            // shared transaction connection.
                            using (TransactionScope transation = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                using (DbConnectionScope connection = new DbConnectionScope(DbConnectionScopeOption.RequiresNew))
                                {
                                    using (var dataAdapter = new G4DataAdapter())
                                    {
                                        // The inner adapter uses the same catalog as this adapter,
                                        // so the counters come from the same database.
                                        if (!string.IsNullOrEmpty(CatalogNameToUse))
                                        {
                                            dataAdapter.CatalogNameToUse = CatalogNameToUse;
                                            dataAdapter.CatalogNameUsageSetting = CatalogNameUsage.ForceClear;
                                        }

                                        foreach (var fieldEntity in autonumberFields)
                                        {
                                            IEntityField2 field = entitySaved.Fields[fieldEntity.CodeName];
                                            // The procedure's scalar result must be an int. The
                                            // cast throws if it returns null or another type.
                                            int afterNumber = (int)dataAdapter.ExecuteSqlScalar("Exec dbo.DbFieldAutoNumber '" + fieldEntity.ID + "'");
                                            entitySaved.SetNewFieldValue(field.FieldIndex, getFormatNumber(afterNumber, fieldEntity.AutoNumFormat, false));
                                        }
                                    }
                                }
                                transation.Complete();
                            }
                        }
                        else
                        {
                            // Without a transaction, this adapter's own connection runs the
                            // procedure directly.
                            foreach (var fieldEntity in autonumberFields)
                            {
                                IEntityField2 field = entitySaved.Fields[fieldEntity.CodeName];
                                
                                int afterNumber = (int)this.ExecuteSqlScalar("Exec dbo.DbFieldAutoNumber '" + fieldEntity.ID + "'");

                                entitySaved.SetNewFieldValue(field.FieldIndex, getFormatNumber(afterNumber, fieldEntity.AutoNumFormat, false));
                            }                            
                            
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Expands an auto number format. {yyyy}, {yy}, {MM} and {dd} become parts of the current
        /// local date. A run of zeros in braces becomes the padded number. Remaining braces are
        /// removed. With isForSQL, single quotes are doubled.
        /// </summary>
        public static string getFormatNumber(int idNumber, string format, bool isForSQL)
        {
            DateTime _dt = DateTime.Now;
            String yearExpression = String.Empty;
            String bk_Expression = format;
            // The four-digit year token takes priority. The two-digit token is replaced only when
            // no four-digit token is present, in either case.
            if (format.IndexOf("{yyyy}") > -1 || format.IndexOf("{YYYY}") > -1)
            {
                if (format.IndexOf("{yyyy}") > -1)
                {
                    yearExpression = "{yyyy}";
                }
                else
                {
                    yearExpression = "{YYYY}";
                }

                string y4 = yearExpression.ToLower();
                bk_Expression = format.Replace(yearExpression, _dt.ToString(y4, System.Globalization.DateTimeFormatInfo.InvariantInfo));
            }
            else if (format.IndexOf("{yy}") > -1 || format.IndexOf("{YY}") > -1)
            {
                if (format.IndexOf("{yy}") > -1)
                {
                    yearExpression = "{yy}";
                }
                else
                {
                    yearExpression = "{YY}";
                }

                string y2 = yearExpression.ToLower();
                bk_Expression = bk_Expression.Replace(yearExpression, _dt.ToString(y2, System.Globalization.DateTimeFormatInfo.InvariantInfo));
            }

            // Either spelling triggers this step, but only the "{MM}" token is replaced, with the
            // two-digit month.
            if (format.IndexOf("{MM}") > -1 || format.IndexOf("{mm}") > -1)
            {
                yearExpression = "{MM}";
                bk_Expression = bk_Expression.Replace(yearExpression, _dt.ToString(yearExpression, System.Globalization.DateTimeFormatInfo.InvariantInfo));
            }

            if (format.IndexOf("{dd}") > -1 || format.IndexOf("{DD}") > -1)
            {
                if (format.IndexOf("{dd}") > -1)
                {
                    yearExpression = "{dd}";
                }
                else
                {
                    yearExpression = "{DD}";
                }

                string dd = yearExpression.ToLower();
                bk_Expression = bk_Expression.Replace(yearExpression, _dt.ToString(dd, System.Globalization.DateTimeFormatInfo.InvariantInfo));
            }

            // The pattern matches braces that hold only zeros. Only the first such group in the
            // expanded text is used.
            string pattern = "{0*}";
            var match = System.Text.RegularExpressions.Regex.Match(bk_Expression, pattern);
            string zeros = match.Value.ToString();
            string num = idNumber.ToString(zeros);
            bk_Expression = bk_Expression.Replace(zeros, num);

            // Braces left over from the number and date tokens are removed. For example, with
            // format "INV-{00000}" and number 42, the number step gives "INV-{00042}", because
            // braces are literal in a custom numeric format, and this step gives "INV-00042".
            bk_Expression = bk_Expression.Replace("{", "");
            bk_Expression = bk_Expression.Replace("}", "");
            // The isForSQL flag doubles single quotes in the result, so it can be embedded in a
            // SQL literal.
            if (isForSQL)
            {
                bk_Expression = bk_Expression.Replace("'", "''");
            }
            return bk_Expression;
        }

        /// <summary>
        /// Loads the exemption names from AuditExemptionEntity into the static set. It replaces the
        /// set each time it runs.
        /// </summary>
        private void GetAuditExemptions()
        {
            _auditExemptions = new HashSet<string>();
            EntityCollection<AuditExemptionEntity> objColl = new EntityCollection<AuditExemptionEntity>();
            base.FetchEntityCollection(objColl, null);

            foreach (var item in objColl)
            {
                _auditExemptions.Add(item.Name);
            }
        }

        /// <summary>
        /// Writes one audit row for a saved or deleted entity. On a successful delete it also adds
        /// a recycle bin row. Any failure is logged to the event log and never reaches the save
        /// itself.
        /// </summary>
        private void SaveAuditLogWorker(IEntity2 entityToAudit, string changeType)
        {
            if (entityToAudit.LLBLGenProEntityName == "AuditEntity" ||
                entityToAudit.LLBLGenProEntityName == "RecycleBinEntity")
                return;

            // for service installation, only audit the service entity
            if (_isForServiceInstallation && entityToAudit.LLBLGenProEntityName != "ServiceEntity")
            {
                return;
            }

            SessionInfo sessionData = SessionInfo.Current;
            OrganizationData orgData = OrganizationData.Current;
            // No audit is written without a session, a session user, cached organisation data or
            // its object list.
            if (sessionData == null || sessionData.User == null || orgData == null || orgData.Objects == null)
            {
                return;
            }
            // The flags are saved first and restored in the finally block, so this method leaves
            // the adapter's audit and workflow settings as it found them.
            bool oldIgnoreAuditValue = _ignoreAudit;
            bool oldRunWorkflowValue = _runWorkflow;

            try
            {
                // Saving the audit and recycle bin rows triggers OnSaveEntityComplete again. The
                // AuditEntity check there and this IgnoreAudit flag stop those saves from auditing
                // themselves, and RunWorkFlow off stops them from raising SaveEntityCompleted.
                IgnoreAudit = true;
                RunWorkFlow = false;

                String tableName = entityToAudit.LLBLGenProEntityName;
                tableName = tableName.Replace("Entity", "");

                // The exemption set is loaded only once, by the first audit that finds it null,
                // and is shared by every adapter afterwards.
                if (_auditExemptions == null)
                {
                    GetAuditExemptions();
                }

                if (_auditExemptions.Contains(tableName))
                {
                    return;
                }

                AuditEntity audit = new AuditEntity();

                IEnumerable<IObjectEntity> objects = orgData.Objects;
                IObjectEntity objEntity = objects.FirstOrDefault(
                    o => o.TableName == tableName);

                // Entities without cached metadata are still audited, under an empty object ID and
                // the entity name without "Entity".
                if (objEntity == null)
                {
                    objEntity = new ObjectEntity(Guid.Empty);
                    objEntity.Name = entityToAudit.LLBLGenProEntityName.Replace("Entity", "");
                }

                audit.Object_Id = objEntity.ID;
                audit.ObjectName = objEntity.Name;
                audit.UserId = sessionData.UserId;
                IEntityField2 locationField = entityToAudit.Fields["LocationID"];
                if (locationField == null)
                {
                    locationField = entityToAudit.Fields["LocationId"];
                }
                // An entity with no location field, or with a null location, is audited under the
                // session user's primary location.
                if (locationField == null || locationField.CurrentValue == null)
                {
                    audit.LocationId = sessionData.PrimaryLocationId;
                }
                else
                {
                    audit.LocationId = (Guid)locationField.CurrentValue;
                }

                audit.AuditDate = DateTime.UtcNow;

                // RowId records the first primary key value when it is a Guid, and Guid.Empty for
                // any other key type.
                object primaryKey = entityToAudit.Fields.PrimaryKeyFields[0].CurrentValue;
                audit.RowId = primaryKey is Guid ? (Guid)primaryKey : Guid.Empty;

                // The record name comes from RecordName, then Name, then the second field if it
                // holds a string. Otherwise it is left unset.
                if (entityToAudit.Fields["RecordName"] != null)
                {
                    audit.RecordName = (string)entityToAudit.Fields["RecordName"].CurrentValue;
                }
                else if (entityToAudit.Fields["Name"] != null)
                {
                    audit.RecordName = (string)entityToAudit.Fields["Name"].CurrentValue;
                }
                else if (entityToAudit.Fields[1].CurrentValue is string)
                {
                    audit.RecordName = (string)entityToAudit.Fields[1].CurrentValue;
                }

                // If building the XML fails, a warning is written to the event log and the audit
                // row is still saved, with RecordValue left unset.
                try
                {
                    // this method could break (out of memory exception) if the object is rich with field and/or the user update a CLOB with huge data.
                    audit.RecordValue = CreateAuditXML(entityToAudit, objEntity.MyFields);
                }
                catch (Exception ex)
                {
                    try
                    {
                        EventLog.WriteEntry("EvneDor Client Service", ex.ToString(), EventLogEntryType.Warning);
                    }
                    catch
                    {
                    }
                }

                // The change type string is mapped to the audit action: "delete" becomes Delete,
                // INSERT becomes Create, and any other value becomes Modify.
                if (changeType == "delete")
                {
                    audit.ActionId = (int)AuditActions.Delete;
                }
                else if (changeType == INSERT)
                {
                    audit.ActionId = (int)AuditActions.Create;
                }
                else
                {
                    audit.ActionId = (int)AuditActions.Modify;
                }

                // For non-delete changes the ID is read before the save, and the variable is not
                // read again afterwards.
                Guid auditId = audit.ID;
                // The recycle bin row is created only when the delete audit saved successfully. It
                // reuses the audit ID as its own key.
                if (changeType != "delete")
                {
                    base.SaveEntity(audit, false, false);
                }
                else if (base.SaveEntity(audit, false, false))
                {
                    auditId = audit.ID;

                    // Only write object data to recycle bin if the supports the custom field function.
                    if (objEntity.AllowCustomFields || IsAddressObject(objEntity))
                    {
                        // The recycle bin row shares the audit row's ID, so the XML snapshot of
                        // the deleted record is reached through the audit row.
                        RecycleBinEntity recycleBin = new RecycleBinEntity(auditId);
                        base.SaveEntity(recycleBin, false, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under the configured ServiceName, or a default source name,
                // followed by the session's database name when a session exists.
                string serviceName = System.Configuration.ConfigurationManager.AppSettings["ServiceName"];
                if (string.IsNullOrEmpty(serviceName))
                {
                    serviceName = "EvneDor Client Service";
                }

                StringBuilder sb = new StringBuilder();
                sb.Append(serviceName);

                if (SessionInfo.Current != null)
                {
                    sb.AppendFormat(" - {0}", SessionInfo.Current.DBName);
                }

                string eventLogName = sb.ToString();

                try
                {
                    EventLog.WriteEntry(eventLogName, ex.ToString(), EventLogEntryType.Warning);
                }
                catch
                {
                }
            }
            finally
            {
                _ignoreAudit = oldIgnoreAuditValue;
                _runWorkflow = oldRunWorkflowValue;
            }
        }

        /// <summary>
        /// Compares the table name with "address" regardless of case, so "Address" and "ADDRESS"
        /// both count.
        /// </summary>
        private static bool IsAddressObject(IObjectEntity objectEntity)
        {
            if (string.Compare(objectEntity.TableName, "address", true) == 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Audits an insert or update unless auditing is switched off. The change type depends on
        /// whether the entity is still marked new at this point.
        /// </summary>
        private void SaveAuditLog(IEntity2 entity)
        {
            if (_ignoreAudit)
            {
                return;
            }

            SaveAuditLogWorker(entity, entity.IsNew ? INSERT : "update");
        }
        /// <summary>
        /// Post-save processing, in order: the concurrency predicate is cleared, the cache is
        /// marked dirty, the change is recorded, the audit is written, and then SaveEntityCompleted
        /// is raised. Audit rows and DataChange* rows skip everything after the first step.
        /// </summary>
        protected override void OnSaveEntityComplete(IActionQuery saveQuery, IEntity2 entityToSave)
        {
            // The shared concurrency factory set in OnBeforeEntitySave is removed, so it does not
            // apply to later saves of the same entity object.
            entityToSave.ConcurrencyPredicateFactoryToUse = null;

            // These entities are written as side effects of other saves. Skipping them keeps audit
            // and data change rows from producing more audit and change rows.
            if (entityToSave.LLBLGenProEntityName == "AuditEntity"
                || entityToSave.LLBLGenProEntityName.StartsWith("DataChange"))
            {
                return;
            }

            bool isNew = entityToSave.IsNew;

            // Cache invalidation and data change recording run for every session type. Only the
            // audit and the workflow event below depend on the session.
            CacheRefreshManager.SetEntityCacheDirtyInfo(entityToSave, this);

            DataChangeMonitor.ProcessSavedRecord(entityToSave, this);

            // No audit for service installation.
            if (SessionInfo.Current != null && string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                SaveAuditLog(entityToSave as IEntity2);
            }

            // Without a session, or in a service session, the workflow event is not raised.
            if (SessionInfo.Current == null || !string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                return;
            }

            // Handlers receive the saved entity as sender, with New or Updated taken from the
            // state read before the cache and audit steps ran.
            if (_runWorkflow && this.SaveEntityCompleted != null)
            {
                var handler = this.SaveEntityCompleted;
                TransactionEventArgs args = new TransactionEventArgs(isNew ? TransactionType.New : TransactionType.Updated);

                handler(entityToSave, args);
            }
        }

        public override void StartTransaction(System.Data.IsolationLevel isolationLevelToUse, string name)
        {
            base.StartTransaction(isolationLevelToUse, name);
        }

        /// <summary>
        /// Lets a caller raise the same commit notification explicitly, under the same conditions
        /// as OnAfterTransactionCommit.
        /// </summary>
        public void AfterTransactionCommit()
        {
            OnAfterTransactionCommit();
        }

        /// <summary>
        /// Raises TransactionCommitted after the adapter's own transaction commits. It does nothing
        /// inside an ambient System.Transactions transaction, when RunWorkFlow is off and when
        /// ManualProcessWorkflow is on.
        /// </summary>
        protected override void OnAfterTransactionCommit()
        {
            if (!this.InSystemTransaction)
            {
                var handler = this.TransactionCommitted;
                if (handler != null && _runWorkflow && !ManualProcessWorkflow)
                {
                    handler(this, new EventArgs());
                }
            }
        }

        private static string removeSperators(string input)
        {
            string result = Regex.Replace(input, "&#g4;&#4g;", ";");

            result = result.Trim(';');

            return result;
        }

        /// <summary>
        /// Writes the audit snapshot as XML: an Object element holding Fields, with one Field
        /// element per field that carries its DBValue and CurValue. Lookups get a second Field
        /// element with the display values resolved from the related table.
        /// </summary>
        private string CreateAuditXML(IEntity2 entity, IEnumerable<IFieldEntity> fields)
        {
            StringBuilder sb = new StringBuilder(1024);
            using (var stringWriter = new StringWriter(sb))
            using (var writer = XmlWriter.Create(stringWriter))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("Object");
                writer.WriteStartElement("Fields");

                foreach (var item in entity.Fields)
                {
                    SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ief2 = (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(object)item;

                    // Password and RowVersion columns, and fields whose metadata type is
                    // PasswordHash, are left out of the snapshot.
                    if (ief2.Name == "Password" || ief2.Name == "TemporaryPassword" || ief2.Name == "RowVersion")
                    {
                        continue;
                    }

                    // Field metadata is matched by CodeName against the entity field name. Fields
                    // with no metadata entry are written without a FieldType attribute.
                    IFieldEntity fieldEntity = fields.FirstOrDefault(f => f.CodeName == ief2.Name);
                    if (fieldEntity != null && fieldEntity.FieldTypeID == (int)FieldTypes.PasswordHash)
                    {
                        continue;
                    }

                    string value1 = string.Empty;
                    string value2 = string.Empty;

                    // The value text depends on the field's .NET type. Dates use the sortable "s"
                    // format, for example 2000-01-02T03:04:05. Strings follow the rules below, and
                    // other types use ToString.
                    switch (ief2.DataType.Name)
                    {
                        case "DateTime":
                            // DBValue and CurValue of null or DBNull are written as empty
                            // elements.
                            string formatString = "s";

                            if (ief2.DbValue != null && ief2.DbValue != DBNull.Value)
                            {
                                DateTime dt1 = (DateTime)ief2.DbValue;
                                value1 = dt1.ToString(formatString);
                            }

                            if (ief2.CurrentValue != null && ief2.CurrentValue != DBNull.Value)
                            {
                                value2 = ((DateTime)ief2.CurrentValue).ToString(formatString);
                            }
                            break;

                        case "String":
                            // Mask password for SMTP account
                            if (entity.LLBLGenProEntityName == "SMTPAccountEntity"
                                && ief2.Name == "LoginPassword"
                                )
                            {
                                // The SMTP login password is written as "****" in both values.
                                value2 = value1 = "****";
                            }
                            else if (fieldEntity != null)
                            {
                                if (fieldEntity.FieldTypeID == (int)FieldTypes.LongText)
                                {
                                    if (ief2.DbValue != null)
                                    {
                                        value1 = (string)ief2.DbValue;
                                    }
                                    if (ief2.CurrentValue != null)
                                    {
                                        value2 = (string)ief2.CurrentValue;
                                    }

                                    // Long text is kept in full only while both sides are at most
                                    // 2048 characters. Otherwise both values are replaced as
                                    // SetLongTextAreaValue describes.
                                    int value1Length = value1.Length;
                                    int value2Length = value2.Length;
                                    if (value2Length > _maxAllowAuditingLength
                                        || value1Length > _maxAllowAuditingLength)
                                    {
                                        value1 = SetLongTextAreaValue(value1, ref value2);
                                    }
                                }
                                else if (fieldEntity.FieldTypeID == (int)FieldTypes.Password
                                    || fieldEntity.FieldTypeID == (int)FieldTypes.Question)
                                {
                                    value2 = value1 = "****";
                                }
                                else
                                {
                                    value1 = ief2.DbValue != null ? ief2.DbValue.ToString() : "";
                                    value2 = ief2.CurrentValue != null ? ief2.CurrentValue.ToString() : "";

                                    // Other strings are cut to their first 1000 characters, so a
                                    // 1500-character value is stored as characters 0..999.
                                    if (value1.Length > 1000)
                                    {
                                        value1 = value1.Substring(0, 1000);
                                    }

                                    if (value2.Length > 1000)
                                    {
                                        value2 = value2.Substring(0, 1000);
                                    }
                                }
                            }
                            else
                            {
                                value1 = ief2.DbValue != null ? ief2.DbValue.ToString() : "";
                                value2 = ief2.CurrentValue != null ? ief2.CurrentValue.ToString() : "";

                                if (value1.Length > 1000)
                                {
                                    value1 = value1.Substring(0, 1000);
                                }

                                if (value2.Length > 1000)
                                {
                                    value2 = value2.Substring(0, 1000);
                                }
                            }

                            break;

                        default:
                            // For byte arrays only sizes or headers are recorded. CurValue holds
                            // the length of the current array, and DBValue holds the first four
                            // stored bytes read as an Int32, but only when the field changed.
                            if (fieldEntity != null && fieldEntity.FieldTypeID == (int)FieldTypes.ByteArray)
                            {
                                if (ief2.IsChanged)
                                {
                                    if (ief2.DbValue is byte[])
                                    {
                                        // BitConverter reads four bytes from index 0 in machine
                                        // byte order.
                                        value1 = BitConverter.ToInt32((byte[])ief2.DbValue, 0).ToString();
                                    }
                                    else
                                    {
                                        value1 = "";
                                    }
                                }

                                // CurValue stays empty when the current byte array is null.
                                byte[] currentBytes = (byte[])ief2.CurrentValue;
                                if (currentBytes != null)
                                {
                                    value2 = currentBytes.Length.ToString();
                                }
                            }
                            else
                            {
                                value1 = ief2.DbValue != null ? ief2.DbValue.ToString() : "";
                                value2 = ief2.CurrentValue != null ? ief2.CurrentValue.ToString() : "";
                            }

                            break;
                    }

                    // This element is written for every field that passed the filters above,
                    // including those whose values are both empty.
                    writer.WriteStartElement("Field");
                    writer.WriteAttributeString("FieldName", ief2.Name);

                    if (fieldEntity != null)
                    {
                        writer.WriteAttributeString("FieldType", fieldEntity.FieldTypeID.ToString());
                    }

                    writer.WriteElementString("DBValue", value1);
                    writer.WriteElementString("CurValue", value2);

                    writer.WriteEndElement();

                    // For lookups, a second Field element with the same name holds the display
                    // text of the referenced record instead of its ID.
                    if (fieldEntity != null)
                    {
                        if (fieldEntity.FieldTypeID == (int)FieldTypes.Lookup
                           || fieldEntity.FieldTypeID == (int)FieldTypes.MultiLookup)
                        {
                            writer.WriteStartElement("Field");
                            writer.WriteAttributeString("FieldName", ief2.Name);
                            writer.WriteAttributeString("FieldType", fieldEntity.FieldTypeID.ToString());

                            // DBValue is resolved only when a stored ID exists. An empty stored
                            // value stays empty.
                            string value = value1;
                            if (!string.IsNullOrEmpty(value1))
                            {
                                value = GetLookupFieldValue(fieldEntity, (Guid)ief2.DbValue);
                            }
                            writer.WriteElementString("DBValue", value);

                            // CurValue is resolved again only when the raw value changed.
                            // Otherwise it repeats the resolved stored value. A current value that
                            // was cleared is written as empty.
                            if (value1 != value2)
                            {
                                if (String.IsNullOrEmpty(value2))
                                {
                                    value = value2;
                                }
                                else
                                {
                                    value = GetLookupFieldValue(fieldEntity, (Guid)ief2.CurrentValue);
                                }
                            }
                            writer.WriteElementString("CurValue", value);

                            writer.WriteEndElement();
                        }
                    }
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
            }

            return sb.ToString();
        }

        /// <summary>
        /// For long text: differing values give an empty DB value and the value from
        /// Audit.GetStringFieldValueShanged as the current value. Equal values make both empty. The
        /// new current value goes back through `cur`.
        /// </summary>
        private static string SetLongTextAreaValue(string db, ref string cur)
        {
            if (db != cur)
            {
                db = "";
                cur = Audit.GetStringFieldValueShanged();
            }
            else
            {
                db = cur = "";
            }

            return db;
        }

        private string CheckUsername(string value, G4DataAdapter adapter)
        {
            if (!string.IsNullOrEmpty(value))
            {
                Guid id = new Guid(value);
                if (id != OrganizationData.Current.SystemUserId)
                {
                    var filter = new ExcludeIncludeFieldsList(false);
                    filter.Add(UserFields.ID);
                    filter.Add(UserFields.Username);
                    UserEntity user = new UserEntity(id);
                    adapter.FetchEntity(user, null, null, filter);

                    if (user.Fields.State == EntityState.Fetched)
                    {
                        return "User: " + user.Username;
                    }

                    return "User: Unknown";
                }
                else
                {
                    return "User: System user";
                }
            }

            return "";
        }
        /// <summary>
        /// Returns the display text of the record that a lookup points to. It gives null for
        /// unknown or exempt target tables, and "Unknown" when the query fails.
        /// </summary>
        private string GetLookupFieldValue(IFieldEntity field, Guid recordID)
        {
            Guid relatedObjectId = field.RelationObjectID.GetValueOrDefault(Guid.Empty);
            var objEntity = _objects.FirstOrDefault(obj => obj.ID == relatedObjectId);
            // Both `_objects` and `_auditExemptions` must be filled. In the audit path this holds,
            // because SaveAuditLogWorker loads the exemptions before it builds the XML.
            if (objEntity == null || _auditExemptions.Contains(objEntity.TableName))
            {
                return null;
            }

            // The RecordName column is used unless the lookup names a display field that exists on
            // the target object.
            string valueColumn = "RecordName";

            if (field.LookupDisplayId != null)
            {
                var valueColumnField = objEntity.MyFields.FirstOrDefault(
                    f => f.ID == field.LookupDisplayId.Value);

                if (valueColumnField != null)
                {
                    valueColumn = valueColumnField.CodeName;
                }
            }

            string value = "Unknown";
            // Query errors are swallowed here, so a failed lookup yields "Unknown" and does not
            // stop the audit XML from being written.
            try
            {
                value = GetValueFromTable(valueColumn,
                        objEntity.SchemaName,
                        objEntity.TableName,
                        recordID);
            }
            catch
            {
            }

            return value;
        }

        /// <summary>
        /// Reads one column of the row whose ID matches, with NOLOCK so the read takes no shared
        /// locks. For example, column "RecordName" in dbo.Contact becomes SELECT [RecordName] FROM
        /// [dbo].[Contact] WITH (NOLOCK) WHERE ID = '&lt;guid&gt;'.
        /// </summary>
        private string GetValueFromTable(string columnName, string schemaName, string tableName, Guid recordId)
        {
            string sql = string.Format(CultureInfo.InvariantCulture, "SELECT [{0}] FROM [{1}].[{2}] WITH (NOLOCK) WHERE ID = '{3}'",
                EscapeSqlIdentifier(columnName), EscapeSqlIdentifier(schemaName), EscapeSqlIdentifier(tableName), recordId);

            string value = this.ExecuteScalar(sql) as string;
            return value;
        }
        /// <summary>
        /// Finds the first column of a named constraint on a given schema and table through
        /// INFORMATION_SCHEMA. It returns null when no row matches.
        /// </summary>
        public string GetFieldNameFromUniqueConstraint(string uniqueKeyName, string schemaName, string tableName)
        {
            string sql = string.Format(CultureInfo.InvariantCulture, "select c.Column_Name from INFORMATION_SCHEMA.TABLE_CONSTRAINTS uk ,INFORMATION_SCHEMA.KEY_COLUMN_USAGE c where uk.TABLE_NAME = '{2}' and	c.TABLE_NAME = uk.TABLE_NAME and	c.CONSTRAINT_NAME = uk.CONSTRAINT_NAME and c.Constraint_Name = '{0}' and c.Constraint_Schema= '{1}'", EscapeSqlLiteral(uniqueKeyName), EscapeSqlLiteral(schemaName), EscapeSqlLiteral(tableName));

            string fieldName = null;

            // The query runs on a new adapter with its own connection, so it is outside this
            // adapter's transaction.
            using (var adapter = new G4DataAdapter())
            {
                DataTable result = adapter.ExecuteSQL(sql);

                if (result == null || result.Rows.Count == 0)
                {
                    return null;
                }

                // Only the first column is returned, so a constraint over several columns gives
                // one of them.
                DataRow row = result.Rows[0];
                fieldName = row.ItemArray[0].ToString();
            }

            return fieldName;
        }

        /// <summary>
        /// After a delete: service sessions only record the data change. Other sessions also mark
        /// the cache, record the change and write the delete audit, in that order.
        /// </summary>
        protected override void OnDeleteEntityComplete(IActionQuery deleteQuery, IEntity2 entityToDelete)
        {
            // This check reads SessionInfo.Current.ServiceName, so a session is expected whenever
            // a delete completes.
            if (entityToDelete != null && !string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
            {
                DataChangeMonitor.ProcessDeletedRecord(entityToDelete, this);
                return;
            }

            CacheRefreshManager.SetDeletedEntityInfo(entityToDelete, this);

            DataChangeMonitor.ProcessDeletedRecord(entityToDelete, this);

            SaveAuditLogAfterDeleteRecord(entityToDelete);
        }

        /// <summary>
        /// Writes the delete audit and recycle bin row unless auditing is switched off for this
        /// adapter.
        /// </summary>
        private void SaveAuditLogAfterDeleteRecord(IEntity2 entityToDelete)
        {
            if (_ignoreAudit)
            {
                return;
            }

            SaveAuditLogWorker(entityToDelete, "delete");
        }
        #endregion

        /// <summary>
        /// Searches the adapter's object list by ID and returns null when nothing matches. The list
        /// must already be loaded.
        /// </summary>
        public IObjectEntity GetObjectEntity(Guid objectId)
        {
            return _objects.FirstOrDefault(o => o.ID == objectId);
        }

        /// <summary>
        /// Returns an empty string when the ID does not match a cached object.
        /// </summary>
        public string GetTableName(Guid objectId)
        {
            var obj = GetObjectEntity(objectId);

            if (obj == null)
            {
                return string.Empty;
            }

            return obj.TableName;
        }

        /// <summary>
        /// Searches the object by table name in the list stored inside the adapter.
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        internal IObjectEntity FindObjectByTableName(string tableName)
        {
            // Returns null for an empty name or a list that was never loaded, and otherwise the
            // first object with an exactly matching table name.
            if (string.IsNullOrEmpty(tableName) || _objects == null)
            {
                return null;
            }

            return _objects.FirstOrDefault(o => o.TableName == tableName);
        }

        internal IObjectEntity FindObject(Guid id)
        {
            return GetObjectEntity(id);
        }

        /// <summary>
        /// Deletes with change monitoring switched off. OnDeleteEntityComplete still calls
        /// DataChangeMonitor.ProcessDeletedRecord, with the monitor in its disabled state.
        /// </summary>
        internal bool DeleteEntityForSync(CommonEntityBase record)
        {
            DataChangeMonitor.IsEnabled = false;

            try
            {
                return DeleteEntity(record);
            }
            finally
            {
                // Monitoring is set back to true afterwards, not to the value it had before the
                // call.
                DataChangeMonitor.IsEnabled = true;
            }
        }

        /// <summary>
        /// Saves a synced record with monitoring off, so OnBeforeEntitySave keeps the record's own
        /// dates, users and ID and only fills auto numbers for new records.
        /// </summary>
        [Obsolete("This method has been moved into DataChangeDbService.cs.")]
        internal void SaveEntityForSync(CommonEntityBase record, bool refetchAfterSave)
        {
            DataChangeMonitor.IsEnabled = false;

            try
            {
                var createdDateField = record.Fields["CreatedDate"];
                var modifiedDateField = record.Fields["ModifiedDate"];

                // Dates that have values are marked changed, so the synced timestamps are written
                // exactly as supplied. Dates without values get the current UTC time.
                if (record.IsNew)
                {
                    if (createdDateField != null && createdDateField.CurrentValue != null)
                    {
                        createdDateField.IsChanged = true;
                    }
                    else
                    {
                        createdDateField.CurrentValue = DateTime.Now.ToUniversalTime();
                    }

                    if (modifiedDateField != null && modifiedDateField.CurrentValue != null)
                    {
                        modifiedDateField.IsChanged = true;
                    }
                    else
                    {
                        modifiedDateField.CurrentValue = DateTime.Now.ToUniversalTime();
                    }
                }
                else
                {
                    if (modifiedDateField != null && modifiedDateField.CurrentValue != null)
                    {
                        modifiedDateField.IsChanged = true;
                    }
                    else
                    {
                        modifiedDateField.CurrentValue = DateTime.Now.ToUniversalTime();
                    }
                }
                base.SaveEntity(record, refetchAfterSave);
            }
            finally
            {
                DataChangeMonitor.IsEnabled = true;
            }
        }

        /// <summary>
        /// Creates a new WCF operation context on the channel and attaches the session and
        /// organisation data to it. The session read back from that context is returned. A null
        /// session is rejected before anything is changed.
        /// </summary>
        public static SessionInfo CopyOperationContext(IContextChannel channel, SessionInfo session, OrganizationData orgData)
        {
            if (session == null)
            {
                throw new ArgumentNullException("session");
            }

            // Replacing OperationContext.Current makes SessionInfo.Current and
            // OrganizationData.Current, used throughout this adapter, resolve against the copied
            // data on this thread.
            OperationContext.Current = new OperationContext(channel);

            SessionInfo.AddToOperationContext(session);
            OrganizationData.AddToOperationContext(orgData);
            return SessionInfo.Current;
        }
    }

    #region Class Helper Classes

    #endregion Class Helper Classes
}
