/*
 * Builds one report's SQL and runs it, returning DataSets of records, group and matrix summaries
 * and chart data. The constructor clones the report's fields, loads group, summary and sort
 * fields, picks the base row set (primary table or filter sub-query) and builds the statements its
 * executor type needs. The FROM text, with LEFT JOINs from field parent paths, and the location,
 * ownership and prompt WHERE text are each built once and cached. Building FROM also fills
 * _selectedFields, which later expression lookups read. At run time ApplyParameters and
 * ApplyWhereClause fill each statement's placeholders before G4DataAdapter executes it, and
 * statement texts go into a per-report cache entry.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4SharedBL.View;
using SD.LLBLGen.Pro.ORMSupportClasses;

#endregion

namespace SyteVio.G4Client.DBManager.Report
{
    /// <summary>
    /// Class that gives us an accesspoint for executing reports
    /// </summary>
    internal class ReportQueryExecutor : IDisposable
    {
        #region Class Properties

        /// <summary>
        /// Alias given to the parenthesised base row set. Join chains use it as their first child
        /// alias, and GenerateJoinClauseAndSelectedField uses it as the table alias of
        /// primary-object fields that have no parent path. Changing it changes every generated
        /// statement.
        /// </summary>
        private const string _FilterSqlAlias = "_FilterResult_";
        /// <summary>
        /// Fixed pattern for chart date labels: two-digit day, month without a leading zero,
        /// four-digit year. So 5 March 2021 prints as 05/3/2021 when the date separator is '/'.
        /// ToString is called without a provider, so each '/' is replaced by the current culture's
        /// date separator.
        /// </summary>
        private const string _nonUserFormat = "dd/M/yyyy";
        private const string _filterAlias = "_FilterResult_";

        /// <summary>
        /// Objects this executor may read fields from. The primary object comes first, then its
        /// parent objects with location, its child objects, and the Address, StateProv and Country
        /// objects, each added once. PromptObject and GetRelatedObjects search only this list.
        /// </summary>
        private readonly List<IObjectEntity> _objects = new List<IObjectEntity>();
        /// <summary>
        /// Filter criteria SQL, one entry per filter field, in the order the generator reports
        /// them. ApplyParameters passes them to string.Format, so entry n fills the {n} slot of the
        /// generated base row set text.
        /// </summary>
        private readonly List<string> _criterias = new List<string>();
        /// <summary>
        /// One group-summary statement per cumulative level of the row group fields. It is set only
        /// for matrix reports whose executor type includes records, and Execute adds one
        /// GroupSummary{i} table per entry.
        /// </summary>
        private readonly SqlSelect[] _groupSummarySqlStatements;
        private readonly IObjectEntity _primaryObjectEntity;
        /// <summary>
        /// WHERE text computed by GenerateWhereClause the first time any statement is built.
        /// Statements store only a placeholder and receive this text through ApplyWhereClause, so
        /// every statement shares one location and prompt condition.
        /// </summary>
        private string _whereClause = string.Empty;
        /// <summary>
        /// FROM text including all joins. The first statement generator that needs it builds it,
        /// and the others copy it, so joins and _selectedFields are produced once per executor.
        /// </summary>
        private string _fromClause = string.Empty;
        /// <summary>
        /// Accumulates formatted LEFT JOIN text. AddToJoinClause appends to it only for a join
        /// chain that is not equal to one already registered.
        /// </summary>
        private readonly StringBuilder _joinClauseStringBuilder = new StringBuilder();
        /// <summary>
        /// Record chosen for the report prompt. Guid.Empty means no prompt condition is added and
        /// prompt fields are left out of GetRelatedObjects.
        /// </summary>
        private readonly Guid _promptRecordId;
        private List<IObjectEntity> _relatedObjs;
        private ReportEntity _reportEntity;
        /// <summary>
        /// Overall Count(*) and aggregate statement; null when the report has no summary fields.
        /// </summary>
        private SqlSelect _reportSummarySqlStatement;
        /// <summary>
        /// Record statement. It is null when the executor type excludes records or when there are
        /// neither column nor group fields; in both cases GetReportDataSet returns an empty
        /// DataSet.
        /// </summary>
        private readonly SqlSelect _sqlStatement;
        /// <summary>
        /// Base row set written after FROM: either the bracketed [schema].[table] of the primary
        /// object or '(generated sub-query) _FilterResult_'. Several methods test whether it starts
        /// with '[' to tell a bracketed name from a bare one.
        /// </summary>
        private readonly string _sqlViewName;
        private readonly bool _useLocationFilter;
        private EntityCollection<ReportFieldEntity> _groupFields;
        private EntityCollection<ReportFieldEntity> _summaryFields;
        private EntityCollection<ReportFieldEntity> _sortingFields;
        /// <summary>
        /// Key field of the primary object, as found by SqlViewTextGenerator. The record statement
        /// selects it as its first column.
        /// </summary>
        private readonly IFieldEntity _primaryKeyField;
        private readonly ReportQueryExecutorType _executorType;
        /// <summary>
        /// Maps a report field ID to 'alias|expression', for example
        /// _FilterResult__Name|[_FilterResult_].[Name]. It is filled during FROM generation, and
        /// the first entry per ID is kept. AddToJoinClause rewrites an entry when it renames the
        /// table alias the expression starts with, and GetActualField splits entries on '|'.
        /// </summary>
        private readonly Dictionary<Guid, string> _selectedFields = new Dictionary<Guid, string>();
        /// <summary>
        /// Maps a report field ID to the join chain it used after alias renaming. AddToJoinClause
        /// compares new chains against these, so identical paths reuse one set of joins and
        /// aliases.
        /// </summary>
        private readonly Dictionary<Guid, Collection<JoinClauseElement>> _joinClauseElements = new Dictionary<Guid, Collection<JoinClauseElement>>();
        /// <summary>
        /// Every table alias emitted in a join. GetUniqueAlias compares against these
        /// case-insensitively, so each new join gets a distinct alias.
        /// </summary>
        private readonly List<string> _usedTableAliases = new List<string>();
        /// <summary>
        /// Synthetic per-target fields generated for each dynamic lookup report field, cached by
        /// field ID. Repeated generation therefore reuses the same synthetic field IDs.
        /// </summary>
        private readonly Dictionary<Guid, Collection<ReportFieldEntity>> _dynamicLookupViewFields = new Dictionary<Guid, Collection<ReportFieldEntity>>();
        /// <summary>
        /// Cache entry for this report, taken from ReportQueries when present and otherwise created
        /// here. Statement texts are written into it only while the matching Has...SqlStatements
        /// flag is false.
        /// </summary>
        private ReportSqlCacheInfo _sqlCacheInfo;

        /// <summary>
        /// Parameter details from the sub-query generator; its FilterFields produce _criterias.
        /// </summary>
        private ReportParameterInfo _sqlParameterInfo;

        /// <summary>
        /// Created only in sub-query mode. Its presence, together with UseSubQuery, decides whether
        /// ApplyParameters runs, and Dispose disposes it.
        /// </summary>
        private SqlViewTextGenerator _sqlViewTextGenerator;

        /// <summary>
        /// True once this report's cache entry is in ReportQueries, so MergeSafe is called at most
        /// once per executor.
        /// </summary>
        private bool _hasCacheEntry;

        /// <summary>
        /// Organization data captured at construction and used for object and field lookups;
        /// Dispose sets it to null.
        /// </summary>
        private OrganizationData _orgData;

        /// <summary>
        /// Returns the object of the report's single prompt field. It is null when there are zero
        /// or several prompt fields, or when that field's object is not in _objects. The prompt
        /// fields are fetched again on every read, and the fetched collection is disposed on every
        /// path.
        /// </summary>
        private IObjectEntity PromptObject
        {
            get
            {
                var promptFields = ReportDBService.GetReportFields(_reportEntity, ReportFieldUsage.Prompt);
                if (promptFields.Count != 1)
                {
                    promptFields.Dispose();
                    return null;
                }

                var customObject = _objects.FirstOrDefault(o => o.ID == promptFields[0].Field.Object_ID);
                promptFields.Dispose();
                if (customObject == null)
                {
                    return null;
                }

                return customObject;
            }
        }

        /// <summary>
        /// Clones of the report's fields that this executor rewrites (RelatedFieldId, parent paths,
        /// Field and FieldID). Rewriting them leaves the field entities held by the report as they
        /// are.
        /// </summary>
        private EntityCollection<ReportFieldEntity> _clonedReportFields;

        /// <summary>
        /// Returns true if we can use sub-query, false otherwise
        /// </summary>
        private bool UseSubQuery
        {
            // True unless the filter's code name begins with '_NoCriteria_' (case-sensitive,
            // invariant culture); in that case the constructor reads the primary table directly.
            // The code name is resolved again on each read.
            get
            {
                var viewName = FilterDBService.GetCodeNameFromName(_reportEntity.Filter.Name);
                if (viewName.StartsWith("_NoCriteria_", false, CultureInfo.InvariantCulture))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Fills the {n} composite-format slots of a statement with _criterias, in order.
        /// string.Format parses the whole text, so any literal brace in the statement must be
        /// doubled or a FormatException is thrown. Callers run this before ApplyWhereClause, so the
        /// WHERE text and user name inserted afterwards are never parsed as format items.
        /// </summary>
        private string ApplyParameters(string sqlStatement, SqlViewTextGenerator sqlViewTextGenerator)
        {
            return string.Format(sqlStatement, _criterias.ToArray());
        }

        private string ApplyWhereClause(string sqlStatement)
        {
            // Matrix cell statements append their own conditions as ' _WHERECLAUSE_ ' + ' AND …',
            // which leaves two spaces before AND. With no cached condition the pair becomes WHERE,
            // so ' _WHERECLAUSE_  AND [x]=1' turns into ' WHERE [x]=1' instead of a dangling AND.
            if (sqlStatement.Contains("_WHERECLAUSE_  AND") && string.IsNullOrEmpty(_whereClause))
            {
                sqlStatement = sqlStatement.Replace("_WHERECLAUSE_  AND", "WHERE");
            }
            else
            {
                // Otherwise the placeholder is swapped for the cached condition. That condition
                // may be empty, which leaves no WHERE at all.
                sqlStatement = sqlStatement.Replace("_WHERECLAUSE_", _whereClause);
            }

            // A null user name becomes empty. Single quotes are doubled so the name stays one SQL
            // string literal; for example, a'b becomes a''b.
            var userName = SessionInfo.Current.User.Username ?? string.Empty;
            sqlStatement = sqlStatement.Replace("!<<<CurrentUserName>>>!", userName.Replace("'", "''"));

            return sqlStatement;
        }

        #endregion

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="report">The ReportEntity.</param>
        /// <param name="type">The type of the executor.</param>
        /// <param name="promptRecordId">The prompt record Id.</param>
        public ReportQueryExecutor(ReportEntity report, Guid promptRecordId, ReportQueryExecutorType type)
        {
            // The constructor does all SQL generation in an order later steps depend on: clone
            // fields, find the cache entry, resolve the primary object and key, load fields and
            // objects, correct relationship IDs, pick the base row set, add special parent paths,
            // then build the summary and record statements. A null report throws
            // ArgumentNullException. A null filter, an unknown primary object or a missing key
            // field throws DBServiceException.
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }

            if (report.Filter == null)
            {
                throw new DBServiceException("The filter must not be null.");
            }

            _orgData = OrganizationData.Current;
            // Fields are cloned before anything else, so all later rewrites touch only the clones.
            _clonedReportFields = GetClonedViewFields(report.ReportField);

            _reportEntity = report;
            _promptRecordId = promptRecordId;
            _executorType = type;


            // Reuses the organization-wide entry for this report ID when one exists. Otherwise a
            // new entry is filled during execution and merged afterwards.
            if (_orgData.ReportQueries.TryGetValue(report.ID, out _sqlCacheInfo))
            {
                _hasCacheEntry = true;
            }
            else
            {
                _sqlCacheInfo = new ReportSqlCacheInfo();
            }

            _useLocationFilter = _reportEntity.Filter.UseLocationFilter;
            // The primary object is the object the report filter is defined on.
            _primaryObjectEntity = _orgData.Objects.FirstOrDefault(o => o.ID == _reportEntity.Filter.Object_ID);
            if (_primaryObjectEntity == null)
            {
                throw new DBServiceException("Cannot find the object.");
            }

            // Find the primary object's primary key field entity.
            _primaryKeyField = SqlViewTextGenerator.FindPrimaryKeyFieldEntity(_primaryObjectEntity);
            // The record statement selects this key as its first column, so construction stops
            // without it.
            if (_primaryKeyField == null)
            {
                throw new DBServiceException("Cannot find the primary key field.");
            }

            // Loads the group, summary and sort fields and the _objects list. Exceptions inside it
            // are handed to ServiceErrorHandler together with the report ID, rather than being
            // thrown from here.
            PrepareDataWorker();

            // Correct RelationshipFieldId
            foreach (var viewField in _clonedReportFields)
            {
                // A field on another object with no relationship field gets, from
                // SetRelationshipFieldId, the first primary-object field that points to that
                // object. Later expression building can then find a relationship field for it.
                var relationshipField = RelationshipField(viewField.RelatedFieldId);
                var newFkId = SetRelationshipFieldId(viewField.Field, relationshipField);
                if (newFkId != Guid.Empty)
                {
                    viewField.RelatedFieldId = newFkId;
                }

                // For a prompt field, the foreign key from the primary object to the prompt's
                // object takes precedence over the ID set above, when such a key exists.
                if (viewField.FieldUsage == (int)ReportFieldUsage.Prompt)
                {
                    // For prompt field only,
                    // find the first foreign key field and remember it.
                    IObjectEntity objectEntity = FindObjectByID(_orgData.Objects, viewField.Field.Object_ID);
                    IFieldEntity fieldEntity = SqlViewTextGenerator.FindForeignKeyFieldEntity(_primaryObjectEntity, objectEntity.ID);
                    if (fieldEntity != null)
                    {
                        viewField.RelatedFieldId = fieldEntity.ID;
                    }
                }
            }

            //Snap Shot View
            if (!UseSubQuery)
            {
                // UseSubQuery is false exactly when this same code name has the '_NoCriteria_'
                // prefix. So here the base row set becomes the bracketed primary table name, of
                // the form [Schema].[Table].
                _sqlViewName = FilterDBService.GetCodeNameFromName(_reportEntity.Filter.Name);
                if (_sqlViewName.StartsWith("_NoCriteria_", false, CultureInfo.InvariantCulture))
                {
                    _sqlViewName = string.Format("[{0}].[{1}]", _primaryObjectEntity.SchemaName, _primaryObjectEntity.TableName);
                }
            }
            //Sub Query
            else
            {
                // Sub-query mode: the SQL generated from the filter becomes the base row set.
                _sqlViewTextGenerator = new SqlViewTextGenerator(_primaryObjectEntity, true);

                // The _sqlViewName should be (SELECT [ID] FROM [Contact].[CustomEquipment] WHERE [CustomEquipment].[Name] LIKE 'Toyota%') _FilterResult_
                var viewGeneratingSql = _sqlViewTextGenerator.GenerateSQLViewText(report.Filter);
                // Each filter field becomes one criteria fragment. Their order decides which {n}
                // slot of the generated text each fragment fills.
                _sqlParameterInfo = _sqlViewTextGenerator.SqlParameterInfo;

                if (_sqlParameterInfo != null)
                {
                    foreach (var filterField in _sqlParameterInfo.FilterFields)
                    {
                        _criterias.Add(_sqlViewTextGenerator.GenerateSQLforFilterField(_sqlParameterInfo.TimeZone, filterField, Guid.Empty, null));
                    }
                }

                // Add support for Having Clause - Since Aggregate functions in having clause are not supported in Azure
                bool haveHavingClause = false;
                // Criteria that contain 'Count(*)' (exact case) are aggregate conditions and need
                // the rewrite below.
                var countHaving = 0;
                foreach (var criteria in _criterias)
                {
                    if (criteria.Contains("Count(*)"))
                    {
                        countHaving++;
                    }
                }
                haveHavingClause = countHaving > 0;

                if (haveHavingClause)
                {
                    // Form new SQl for View
                    string selClause = viewGeneratingSql.Substring(0, viewGeneratingSql.IndexOf("FROM"));
                    // Selects distinct IDs from the filter text as a derived table, then joins
                    // that table back to the primary table by ID. For filter text 'SELECT * FROM T
                    // WHERE c', the select part is 'SELECT * ' and the result is 'SELECT *  FROM
                    // [s].[t],(SELECT DISTINCT( [Id]) FROM T where c) _subTable_ WHERE
                    // [s].[t].[Id] = _subTable_.[Id]'. Only the outer WHERE stays upper case.
                    string oldSelClause = selClause;
                    var viewName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", _primaryObjectEntity.SchemaName, _primaryObjectEntity.TableName);
                    selClause = selClause.Replace("SELECT", "(SELECT DISTINCT(");
                    selClause = selClause.Replace("*", "[Id])");
                    viewGeneratingSql = viewGeneratingSql.Replace(oldSelClause, selClause);
                    viewGeneratingSql += ") _subTable_ ";
                    viewGeneratingSql = viewGeneratingSql.Replace("WHERE", "where");
                    viewGeneratingSql = oldSelClause + " FROM " + viewName + "," + viewGeneratingSql + "WHERE " + viewName + ".[Id] = _subTable_.[Id]";
                }

                // Wraps the text as a derived table named _FilterResult_, the alias every
                // primary-object expression uses in sub-query mode.
                _sqlViewName = string.Format("({0}) {1}", viewGeneratingSql, _FilterSqlAlias);
            }

            // Must run before any statement is built. It adds parent paths and swaps lookup fields
            // for their display fields, which decides the joins and expressions produced when FROM
            // is generated.
            AddSpecialFieldParentPathes();

            // When summary fields exist, this is the first generator to run. It therefore builds
            // the cached FROM text and fills _selectedFields, which the group and matrix
            // statements below rely on.
            GenerateSummarySqlWorker();

            if ((_executorType == ReportQueryExecutorType.ExecuteRecords || _executorType == ReportQueryExecutorType.Both))
            {
                // Generate the main SQL statement.
                _sqlStatement = GenerateSQLStatement();

                // Only the Matrix case below uses these fields. A matrix report is not a Summary
                // report, so for it the Row group fields are selected.
                EntityCollection<ReportFieldEntity> groupByFields;
                if (_reportEntity.Type == ReportType.Summary)
                {
                    groupByFields = GetGroupByFields(_groupFields, ReportGroupType.Main);
                }
                else
                {
                    groupByFields = GetGroupByFields(_groupFields, ReportGroupType.Row);
                }
                if (report.Type == ReportType.Matrix)
                {
                    // One statement per cumulative row-group level. The result is null when there
                    // are no summary fields or no row group fields.
                    _groupSummarySqlStatements = GenerateGroupSummarySqlStatements(groupByFields);
                }
                groupByFields.Dispose();
            }

        }


        /// <summary>
        /// Returns a new collection holding one GetClonedViewField clone per field, in the same
        /// order.
        /// </summary>
        public EntityCollection<ReportFieldEntity> GetClonedViewFields(EntityCollection<ReportFieldEntity> viewFields)
        {
            EntityCollection<ReportFieldEntity> result = new EntityCollection<ReportFieldEntity>();
            foreach (var vField in viewFields)
            {
                var clonedField = GetClonedViewField(vField);
                result.Add(clonedField);
            }
            return result;
        }

        /// <summary>
        /// Shallow-clones a report field but keeps the same Field reference. Its parent path is
        /// replaced by the clone from ObjectRelationPathBL.CloneFieldParentInfo. Path steps without
        /// a Field are filled from organization data, and FindField throws when a step's object or
        /// field is unknown.
        /// </summary>
        public ReportFieldEntity GetClonedViewField(ReportFieldEntity vField)
        {
            var viewField = (ReportFieldEntity)DataClone.CloneEntityShallow(vField);
            viewField.Field = vField.Field;
            if (vField.FieldParentInfo != null)
            {
                viewField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(vField.FieldParentInfo);
                foreach (var fpp in viewField.FieldParentInfo.FieldParentPath)
                {
                    if (fpp.Field == null)
                    {
                        var field = LightField.ConvertToEntity(FindField(fpp.Object_ID, fpp.FieldID));
                        fpp.Field = field;
                    }
                }
            }
            return viewField;
        }

        private void PrepareDataWorker()
        {
            // Synchronous call. Passing null skips the OperationContext handling used when the
            // worker runs with a state array.
            this.PrepareDataWorker(null);
        }

        /// <summary>
        /// Worker form of the loader. args is either null or an object[] of {device type string,
        /// OperationContext}. When args is given, that context is made current for the duration and
        /// cleared in finally.
        /// </summary>
        private void PrepareDataWorker(object args)
        {
            try
            {
                if (args != null)
                {
                    var state = (object[])args;
                    var deviceType = (string)state[0];
                    OperationContext.Current = (OperationContext)state[1];
                }

                // Each usage is fetched as its own collection; Dispose disposes all three.
                _groupFields = ReportDBService.GetReportFields(_reportEntity, ReportFieldUsage.Group);
                _summaryFields = ReportDBService.GetReportFields(_reportEntity, ReportFieldUsage.Summary);
                _sortingFields = ReportDBService.GetReportFields(_reportEntity, ReportFieldUsage.Sorting);

                _objects.Add(_primaryObjectEntity);

                var parentObjectsWithLocation = SqlViewTextGenerator.FetchParentObjectsWithLocation(_primaryObjectEntity.ID);
                _objects.AddRange(parentObjectsWithLocation);
                parentObjectsWithLocation.Clear();

                var childObjects = SqlViewTextGenerator.FetchChildObjects(_primaryObjectEntity.ID);
                _objects.AddRange(childObjects);
                childObjects.Clear();

                // Load objects for special fields.
                var customObjects = _orgData.Objects;
                // Adds the Address, StateProv and Country objects so that special fields on them
                // resolve, skipping any object already present.
                var specialFieldObjects = customObjects.Where(o => o.TableName == "Address" || o.TableName == "StateProv" || o.TableName == "Country").ToList();
                if (specialFieldObjects.Count > 0)
                {
                    // First add special fields.
                    foreach (var specialFieldObject in specialFieldObjects)
                    {
                        if (!_objects.Contains(specialFieldObject))
                        {
                            _objects.Add(specialFieldObject);
                        }
                    }
                }

                // Distinct non-primary objects referenced by the report's fields.
                _relatedObjs = GetRelatedObjects(_reportEntity);
            }
            catch (Exception e)
            {
                // The exception is wrapped with the report ID as its message and passed to
                // ServiceErrorHandler; it is not rethrown here.
                var resultEx = e;
                if (_reportEntity != null)
                {
                    string reportInfo = "ReportID: " + _reportEntity.ID.ToString();
                    resultEx = new Exception(reportInfo, e);
                }
                var handler = new ServiceErrorHandler();
                handler.HandleError(resultEx);
            }
            finally
            {
                if (args != null)
                {
                    OperationContext.Current = null;
                }
            }
        }
        private void GenerateSummarySqlWorker()
        {
            this.GenerateSummarySqlWorker(null);
        }


        /// <summary>
        /// Builds _reportSummarySqlStatement. Its args and error handling follow the same pattern
        /// as PrepareDataWorker.
        /// </summary>
        private void GenerateSummarySqlWorker(object args)
        {
            try
            {
                if (args != null)
                {
                    var state = (object[])args;
                    var deviceType = (string)state[0];
                    OperationContext.Current = (OperationContext)state[1];
                }

                _reportSummarySqlStatement = GenerateReportSummarySqlStatement();
            }
            catch (Exception e)
            {
                var resultEx = e;
                if (_reportEntity != null)
                {
                    string reportInfo = "ReportID: " + _reportEntity.ID.ToString();
                    resultEx = new Exception(reportInfo, e);
                }
                var handler = new ServiceErrorHandler();
                handler.HandleError(resultEx);
            }
            finally
            {
                if (args != null)
                {
                    OperationContext.Current = null;
                }
            }
        }

        /// <summary>
        /// Gets the report DataTable.
        /// </summary>
        public DataSet GetReportDataSet()
        {
            // Always returns a DataSet named ReportResult. It holds a Records table only when a
            // record statement exists.
            var reportDs = new DataSet("ReportResult");

            if (_sqlStatement != null)
            {
                // The text without parameters applied is cached only on the first run.
                if (!_sqlCacheInfo.HasReportSqlStatements)
                {
                    _sqlCacheInfo.ReportSqlStatement = _sqlStatement.SelectStatement;
                }

                string sqlStatmentWithReportParameters;
                // Parameters are applied only in sub-query mode, and always before the WHERE
                // substitution. Text inserted by ApplyWhereClause is therefore never parsed by
                // string.Format.
                if (UseSubQuery && _sqlViewTextGenerator != null)
                {
                    sqlStatmentWithReportParameters = ApplyParameters(_sqlStatement.SelectStatement, _sqlViewTextGenerator);
                }
                else
                {
                    sqlStatmentWithReportParameters = _sqlStatement.SelectStatement;
                }
                sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                var reportDataTable = ExecuteSql(sqlStatmentWithReportParameters);
                reportDataTable.TableName = "Records";
                reportDs.Tables.Add(reportDataTable);
            }

            return reportDs;
        }

        /// <summary>
        /// Turns a week number into the Sunday that starts it: 1 January, minus its weekday's
        /// offset from Sunday (Monday 1 … Saturday 6), plus 7*(week-1) days. In 2021, 1 January is
        /// a Friday (offset 5), so week 3 lands 14-5 = 9 days later on Sunday 10 January, printed
        /// 10/1/2021; week 1 gives 27 December 2020. The weekday comes from the current culture's
        /// calendar.
        /// </summary>
        private string GetDescriptionForWeek(int week, int year)
        {
            var resultDate = string.Empty;
            var cultureInfo = Thread.CurrentThread.CurrentCulture;
            var FirstDayOfWeek = cultureInfo.DateTimeFormat.FirstDayOfWeek;
            var jan = new DateTime(year, 1, 1);
            var startDayOfWeek = cultureInfo.Calendar.GetDayOfWeek(jan);
            var resultWeekDay = jan;
            switch (startDayOfWeek)
            {
                case DayOfWeek.Sunday:
                    resultWeekDay = jan.AddDays(7 * (week - 1));
                    break;

                case DayOfWeek.Monday:
                    resultWeekDay = jan.AddDays((7 * (week - 1)) - 1);
                    break;

                case DayOfWeek.Tuesday:
                    resultWeekDay = jan.AddDays((7 * (week - 1)) - 2);
                    break;

                case DayOfWeek.Wednesday:
                    resultWeekDay = jan.AddDays((7 * (week - 1)) - 3);
                    break;

                case DayOfWeek.Thursday:
                    resultWeekDay = jan.AddDays((7 * (week - 1)) - 4);
                    break;

                case DayOfWeek.Friday:
                    resultWeekDay = jan.AddDays((7 * (week - 1)) - 5);
                    break;

                case DayOfWeek.Saturday:
                    resultWeekDay = jan.AddDays((7 * (week - 1)) - 6);
                    break;
            }
            resultDate += resultWeekDay.ToString(_nonUserFormat);
            return resultDate;
        }

        /// <summary>
        /// Month number to the first of that month in year 1000; for example, '3' gives 01/3/1000.
        /// Non-numeric text makes int.Parse throw, and a number outside 1–12 makes the DateTime
        /// constructor throw.
        /// </summary>
        private string GetDescriptionForMonthAll(string month)
        {
            var result = string.Empty;

            var imonth = int.Parse(month);
            result = new DateTime(1000, imonth, 1).ToString(_nonUserFormat);

            return result;
        }

        /// <summary>
        /// Day number to that day of January in year 1000; for example, '17' gives 17/1/1000.
        /// Values outside 1–31 throw.
        /// </summary>
        private string GetDescriptionForDayAll(string day)
        {
            var result = string.Empty;

            var iday = int.Parse(day);
            result = result = new DateTime(1000, 1, iday).ToString(_nonUserFormat); 
            return result;
        }

        /// <summary>
        /// Parses 'yyyyMM' text; '202103' gives 01/3/2021. If parsing fails, the date stays
        /// DateTime.MinValue and the label is 01/1/0001.
        /// </summary>
        private string GetDescriptionForMonth(string monthAndYear)
        {
            var result = string.Empty;

            DateTime date;
            DateTime.TryParseExact(monthAndYear, "yyyyMM", CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
            result = date.ToShortTimeString();
            result = date.ToString(_nonUserFormat);
            return result;
        }

        /// <summary>
        /// Parses the quarter value with the pattern 'yyyyM', so '20213' gives 01/3/2021. The Year
        /// argument takes no part, and failed parsing yields 01/1/0001.
        /// </summary>
        private string GetDescriptionForQuarter(string Quarter, string Year)
        {
            var result = string.Empty;

            DateTime date;
            DateTime.TryParseExact(Quarter, "yyyyM", CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
            result = date.ToString(_nonUserFormat);
            return result;
        }

        /// <summary>
        /// Year text such as '2021' becomes 01/1/2021; non-numeric text throws.
        /// </summary>
        private string GetDescriptionForYear(string Year)
        {
            var result = string.Empty;

            var iYear = int.Parse(Year);
            result = result = new DateTime(iYear, 1, 1).ToString(_nonUserFormat); 

            return result;
        }


        /// <summary>
        /// Looks up a field through the organization-wide object list; the local name hides the
        /// _objects field. First throws InvalidOperationException when the object or the field does
        /// not exist.
        /// </summary>
        public IFieldEntity FindField(Guid objectId, Guid fieldId)
        {
            #region Find Object
            var _objects = _orgData.Objects;
            var hostObj = _objects.First(o => o.ID == objectId);
            #endregion

            #region Find Field
            var result = hostObj.MyFields.First(f => f.ID == fieldId);
            #endregion
            return result;
        }

        /// <summary>
        /// Returns the fields of an organization object; throws when the object is unknown.
        /// </summary>
        public IEnumerable<IFieldEntity> GetObjectFields(Guid objectId)
        {
            var _objects = _orgData.Objects;
            var obj = _objects.First(o => o.ID == objectId);
            return obj.MyFields;
        }

        /// <summary>
        /// Like FindField, but returns null when the field is absent. The object must still exist.
        /// </summary>
        public IFieldEntity GetObjectField(Guid objectId, Guid fieldId)
        {
            var _objects = _orgData.Objects;
            var obj = _objects.First(o => o.ID == objectId);
            return obj.MyFields.FirstOrDefault(f => f.ID == fieldId);
        }

        /// <summary>
        /// Executes the report chart query.
        /// </summary>
        /// <returns>The Report Chart DataSet.</returns>
        public DataSet ExecuteChart()
        {
            // Runs the chart query and reshapes its rows into a ChartData table of strings plus
            // the summary column, then adds a ReportSummary table when summary fields exist. A
            // user who is not a global admin and whose profile lacks access to the report's folder
            // gets only an empty table named NoPermission.
            var chartDs = new DataSet();
            var logonUserInfo = (LogOnUserInfo)SessionInfo.Current.LogOnUserInfo;
            if (!logonUserInfo.IsGlobalAdmin)
            {
                if (_reportEntity.FolderID != null && !ReportDBService.ProfileHasAccessToFolder(_reportEntity.FolderID.Value, logonUserInfo.ProfileId))
                {
                    var chartDataTable = new DataTable("NoPermission");
                    chartDs.Tables.Add(chartDataTable);
                    return chartDs;
                }
            }

            // Generate the chart SQL Statment
            string functionName1;
            // The two date-group function names and the number of resolved groups come back from
            // generation, so they can be used for labels and cached with the statement.
            string functionName2;
            int groupCount;
            var sqlStatement = GenerateChartSQLStatement(out functionName1, out functionName2, out groupCount);
            string nullFieldValue = "Null";

            if (sqlStatement != null)
            {
                // Chart texts are recorded only until HasChartSqlStatements is set below.
                if (!_sqlCacheInfo.HasChartSqlStatements)
                {
                    _sqlCacheInfo.ChartSqlStatement = sqlStatement.SelectStatement;
                }

                string sqlStatmentWithReportParameters;
                if (UseSubQuery && _sqlViewTextGenerator != null)
                {
                    sqlStatmentWithReportParameters = ApplyParameters(sqlStatement.SelectStatement, _sqlViewTextGenerator);
                }
                else
                {
                    sqlStatmentWithReportParameters = sqlStatement.SelectStatement;
                }
                sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                var currentDataTable = ExecuteSql(sqlStatmentWithReportParameters);
                var newDataTable = new DataTable("ChartData");
                var iyear1 = -1;
                var iyearValue1 = -1;
                var iyear2 = -1;
                var iyearValue2 = -1;
                var columnIndex = 0;
                // The chart SELECT ends with the summary column, and each date-grouped column is
                // followed by its Max(year) column, named MaxYear_1_ or MaxYear_2_. This loop
                // copies every other column except the last as a string column. For each MaxYear
                // column it records the new-table index of the column before it (iyear) and the
                // MaxYear column's own source index (iyearValue). Source columns [G, MaxYear_1_,
                // H, Sum_X] give new columns [G, H, Sum_X], with iyear1 = 0 and iyearValue1 = 1.
                for (var i = 0; i < currentDataTable.Columns.Count - 1; i++)
                {
                    var columnTemp = currentDataTable.Columns[i];
                    if (!columnTemp.ColumnName.Contains("MaxYear_1_") && !columnTemp.ColumnName.Contains("MaxYear_2_"))
                    {
                        var fakeColumn = new DataColumn(columnTemp.ColumnName, typeof(string));
                        newDataTable.Columns.Add(fakeColumn);
                        columnIndex++;
                    }
                    else
                    {
                        if (columnTemp.ColumnName.Contains("MaxYear_1_"))
                        {
                            iyear1 = columnIndex - 1;
                            iyearValue1 = i;
                        }
                        else
                        {
                            iyear2 = columnIndex - 1;
                            iyearValue2 = i;
                        }
                    }
                }

                // The summary column keeps its source data type; the other new columns are
                // strings.
                var summaryColumn = new DataColumn(currentDataTable.Columns[currentDataTable.Columns.Count - 1].ColumnName,
                                                   currentDataTable.Columns[currentDataTable.Columns.Count - 1].DataType);
                newDataTable.Columns.Add(summaryColumn);
                var objects = OrganizationData.Current.Objects;

                foreach (DataRow dr in currentDataTable.Rows)
                {
                    // nextIndex walks the source columns while i walks the new ones. A date group
                    // consumes two source columns (value and year), and every other column
                    // consumes one. In the example above, new column 0 reads dr[0] and dr[1],
                    // column 1 reads dr[2], and the last column always reads the last source
                    // column.
                    var newRow = newDataTable.NewRow();
                    var nextIndex = 0;
                    for (var i = 0; i < newDataTable.Columns.Count; i++)
                    {
                        if (i == newDataTable.Columns.Count - 1)
                        {
                            newRow[i] = dr[currentDataTable.Columns.Count - 1];
                            continue;
                        }
                        if (i == iyear1)
                        {
                            var groupDateByField = GetChartGroupByDateDescription(functionName1, dr[iyearValue1 - 1], dr[iyearValue1]);
                            newRow[i] = groupDateByField;
                            nextIndex += 2;
                            continue;
                        }

                        if (i == iyear2)
                        {
                            var groupDateByField = GetChartGroupByDateDescription(functionName2, dr[iyearValue2 - 1], dr[iyearValue2]);
                            newRow[i] = groupDateByField;
                            nextIndex += 2;
                            continue;
                        }
                        // Database nulls become the text Null.
                        if (dr[nextIndex] == DBNull.Value)
                        {
                            newRow[i] = nullFieldValue;
                            nextIndex++;
                            continue;
                        }

                        // Columns whose name contains '_ObjectID' hold object GUIDs, so the
                        // matching object's name is shown instead. First throws when no object has
                        // that ID.
                        if (isDynamicLookupObject(newDataTable.Columns[i].ColumnName))
                        {
                            newRow[i] = objects.First(o => o.ID == new Guid(dr[nextIndex].ToString())).Name;
                        }
                        else
                        {
                            newRow[i] = dr[nextIndex].ToString();
                        }

                        nextIndex++;
                    }
                    newDataTable.Rows.Add(newRow);
                }

                Serializer.SetDateColumnSerializationMode(newDataTable);
                chartDs.Tables.Add(newDataTable);

                // The function names and group count are cached alongside the chart text, but only
                // on the first run.
                if (!_sqlCacheInfo.HasChartSqlStatements)
                {
                    _sqlCacheInfo.ChartFunctionNameOne = functionName1;
                    _sqlCacheInfo.ChartFunctionNameTwo = functionName2;
                    _sqlCacheInfo.ChartGroupCount = groupCount;
                }
            }

            if (_reportSummarySqlStatement != null)
            {
                if (!_sqlCacheInfo.HasChartSqlStatements)
                {
                    _sqlCacheInfo.ChartSummarySqlStatement = _reportSummarySqlStatement.SelectStatement;
                }

                string sqlStatmentWithReportParameters;
                if (UseSubQuery && _sqlViewTextGenerator != null)
                {
                    sqlStatmentWithReportParameters = ApplyParameters(_reportSummarySqlStatement.SelectStatement, _sqlViewTextGenerator);
                }
                else
                {
                    sqlStatmentWithReportParameters = _reportSummarySqlStatement.SelectStatement;
                }
                sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                var dataTable = ExecuteSql(sqlStatmentWithReportParameters);
                dataTable.TableName = "ReportSummary";
                chartDs.Tables.Add(dataTable);
            }

            // The chart flag is set once either chart text has been recorded, which stops the
            // recording above on later runs.
            if (!string.IsNullOrEmpty(_sqlCacheInfo.ChartSqlStatement)
                || !string.IsNullOrEmpty(_sqlCacheInfo.ChartSummarySqlStatement))
            {
                _sqlCacheInfo.HasChartSqlStatements = true;
            }

            // The first execution stores this cache entry under the report ID. _hasCacheEntry
            // prevents a second merge.
            if (!_hasCacheEntry)
            {
                _orgData.ReportQueries.MergeSafe(_reportEntity.ID, _sqlCacheInfo);
                _hasCacheEntry = true;
            }

            return chartDs;

        }

        /// <summary>
        /// Case-sensitive test for the '_ObjectID' substring that marks dynamic lookup columns
        /// holding object IDs.
        /// </summary>
        private bool isDynamicLookupObject(string columnName)
        {
            if (columnName.Contains("_ObjectID"))
            {
                return true;
            }

           return false;
        }

        /// <summary>
        /// Formats one date-group value for the chart according to the SQL function that produced
        /// it. If the value or its Max(year) companion is null, the label is Null. Names not listed
        /// here, such as NotImplemented or an empty name, give an empty string.
        /// </summary>
        private string GetChartGroupByDateDescription(string functionName, object functionValue, object maxYear)
        {
            var nullFieldValue = "Null";
            var newFunctionValue = string.Empty;
            switch (functionName)
            {
                case "dbo.DateOnly":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        // dbo.DateOnly values must arrive as DateTime; the time part is dropped
                        // before formatting.
                        DateTime dateTime = (DateTime)functionValue;
                        newFunctionValue = dateTime.Date.ToString(_nonUserFormat);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;

                case "Day":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        var day = functionValue.ToString();
                        newFunctionValue = GetDescriptionForDayAll(day);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;
                case "dbo.Week":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        // Week values are unboxed directly, so both columns must hold int. The
                        // year comes from the Max(year) column.
                        var week = (int)functionValue;
                        var year = (int)maxYear;
                        newFunctionValue = GetDescriptionForWeek(week, year);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;
                case "dbo.YearAndMonth":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        var monthAndYear = functionValue.ToString();
                        newFunctionValue = GetDescriptionForMonth(monthAndYear);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;
                case "Month":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        var month = functionValue.ToString();
                        newFunctionValue = GetDescriptionForMonthAll(month);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;
                case "dbo.Quarter":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        var monthAndYear = functionValue.ToString();
                        var year = maxYear.ToString();
                        newFunctionValue = GetDescriptionForQuarter(monthAndYear, year);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;
                case "Year":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        // The label uses the Max(year) companion column, formatted as 1 January of
                        // that year.
                        var year = functionValue.ToString();
                        var maxYearString = maxYear.ToString();
                        newFunctionValue = GetDescriptionForYear(maxYearString);
                        break;
                    }
                    newFunctionValue = nullFieldValue;
                    break;
            }

            return newFunctionValue;
        }

        /// <summary>
        /// Executes the report query and report chart query.
        /// </summary>
        /// <returns></returns>
        public DataSet[] ExecuteReportAndChart()
        {
            // Runs Execute and, when the report has at least one chart, ExecuteChart after it.
            // Returns one or two DataSets in that order, both run on the calling thread.
            var execResults = new List<DataSet>();

            if (_reportEntity.Chart.Count > 0)
            {
                execResults.Add(Execute());
                execResults.Add(ExecuteChart());
            }
            else
            {
                execResults.Add(Execute());
            }
            return execResults.ToArray();
        }


        /// <summary>
        /// Worker form of ExecuteChart. state is {List&lt;DataSet&gt; to append to, device type
        /// string, OperationContext}. The context is current only while the chart runs and is
        /// always cleared afterwards. Failures go to ServiceErrorHandler with the report ID instead
        /// of being thrown.
        /// </summary>
        private void ExecuteChartWorker(object args)
        {
            try
            {
                var state = (object[])args;
                var execResults = (List<DataSet>)state[0];
                var deviceType = (string)state[1];
                OperationContext.Current = (OperationContext)state[2];
                execResults.Add(ExecuteChart());
            }
            catch (Exception e)
            {
                var resultEx = e;
                if (_reportEntity != null)
                {
                    string reportInfo = "ReportID: " + _reportEntity.ID.ToString();
                    resultEx = new Exception(reportInfo, e);
                }
                var handler = new ServiceErrorHandler();
                handler.HandleError(resultEx);
            }
            finally
            {
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Executes the report query.
        /// </summary>
        public DataSet Execute()
        {
            // Builds the report DataSet, then adds further tables: for matrix reports, one
            // GroupSummary{i} table per row-group level; a ReportSummary table when summary fields
            // exist; and the matrix column and cell tables. Throws DBServiceException when no
            // table at all was produced.
            var reportDs = GetReportDataSet();

            //Execute Matrix group summaries
            if (_reportEntity.Type == ReportType.Matrix && _groupSummarySqlStatements != null)
            {
                // Row-level texts are appended only during the first run, while
                // HasReportSqlStatements is still false.
                if (_sqlCacheInfo.GroupSummaryByRowSqlStatements == null)
                {
                    _sqlCacheInfo.GroupSummaryByRowSqlStatements = new List<string>();
                }

                for (var i = 0; i < _groupSummarySqlStatements.Length; i++)
                {
                    if (!_sqlCacheInfo.HasReportSqlStatements)
                    {
                        _sqlCacheInfo.GroupSummaryByRowSqlStatements.Add(_groupSummarySqlStatements[i].SelectStatement);
                    }

                    string sqlStatmentWithReportParameters;
                    if (UseSubQuery && _sqlViewTextGenerator != null)
                    {
                        sqlStatmentWithReportParameters = ApplyParameters(_groupSummarySqlStatements[i].SelectStatement, _sqlViewTextGenerator);
                    }
                    else
                    {
                        sqlStatmentWithReportParameters = _groupSummarySqlStatements[i].SelectStatement;
                    }
                    sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                    var dataTable = ExecuteSql(sqlStatmentWithReportParameters);
                    // AddMatrixReportTables reads GroupSummary{i} back and pairs table i with the
                    // first i+1 row group fields.
                    dataTable.TableName = string.Format(CultureInfo.InvariantCulture, "GroupSummary{0}", i);
                    reportDs.Tables.Add(dataTable);
                }
            }

            //Execute Standard Summary
            if (_reportSummarySqlStatement != null)
            {
                if (!_sqlCacheInfo.HasReportSqlStatements)
                {
                    _sqlCacheInfo.ReportSummarySqlStatement = _reportSummarySqlStatement.SelectStatement;
                }

                string sqlStatmentWithReportParameters;
                if (UseSubQuery && _sqlViewTextGenerator != null)
                {
                    sqlStatmentWithReportParameters = ApplyParameters(_reportSummarySqlStatement.SelectStatement, _sqlViewTextGenerator);
                }
                else
                {
                    sqlStatmentWithReportParameters = _reportSummarySqlStatement.SelectStatement;
                }
                sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                var dataTable = ExecuteSql(sqlStatmentWithReportParameters);
                dataTable.TableName = "ReportSummary";
                reportDs.Tables.Add(dataTable);
            }

            //Execute Matrix Summary DataTable
            if (_reportEntity.Type == ReportType.Matrix && _groupSummarySqlStatements != null)
            {
                // Must come after the GroupSummary tables above, because the matrix cells are
                // filtered by the values in their rows.
                AddMatrixReportTables(reportDs);
            }

            if (reportDs.Tables.Count == 0)
            {
                throw new DBServiceException("Cannot generate SQL Select statement.");
            }

            // Set after the first full run, so later runs stop appending texts to the cached
            // lists.
            _sqlCacheInfo.HasReportSqlStatements = true;

            if (!_hasCacheEntry)
            {
                _orgData.ReportQueries.MergeSafe(_reportEntity.ID, _sqlCacheInfo);
                _hasCacheEntry = true;
            }

            return reportDs;
        }


        /// <summary>
        /// Treats a report field as the record count when it has no field or when its field's code
        /// name is exactly 'ID'.
        /// </summary>
        public static bool IsRecordCountReportField(ReportFieldEntity reportField)
        {
            if (reportField.Field == null)
            {
                return true;
            }
            if (reportField.Field.CodeName == "ID")
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Adds tables required for matrix reports (group summary by column, matrix summary).
        /// </summary>
        /// <param name="ds">The existing report dataset.</param>
        private void AddMatrixReportTables(DataSet ds)
        {
            // Populate the report result data table.
            EntityCollection<ReportFieldEntity> rowGroupFields = GetGroupByFields(_groupFields, ReportGroupType.Row);
            // Main group fields are the matrix columns and Row group fields are the rows. First
            // adds ColumnGroupSummary{i} for each column-group level. Then adds one MatrixSummary
            // table for each combination of row level i, column level j and row k of
            // GroupSummary{i}. The number of cell queries is therefore the sum, over row levels,
            // of column levels times GroupSummary rows.
            EntityCollection<ReportFieldEntity> columnGroupFields = GetGroupByFields(_groupFields, ReportGroupType.Main);
            // A null result (no summary fields or no column group fields) is treated as no
            // statements.
            var sqlStatements = GenerateGroupSummarySqlStatements(columnGroupFields) ?? new SqlSelect[0];

            // group summary by column
            if (sqlStatements.Length > 0 && _sqlCacheInfo.GroupSummaryByColumnSqlStatements == null)
            {
                // Column-level texts are cached only while HasReportSqlStatements is false.
                _sqlCacheInfo.GroupSummaryByColumnSqlStatements = new List<string>();
            }

            for (var i = 0; i < sqlStatements.Length; i++)
            {
                if (!_sqlCacheInfo.HasReportSqlStatements)
                {
                    _sqlCacheInfo.GroupSummaryByColumnSqlStatements.Add(sqlStatements[i].SelectStatement);
                }

                string sqlStatmentWithReportParameters;
                if (UseSubQuery && _sqlViewTextGenerator != null)
                {
                    sqlStatmentWithReportParameters = ApplyParameters(sqlStatements[i].SelectStatement, _sqlViewTextGenerator);
                }
                else
                {
                    sqlStatmentWithReportParameters = sqlStatements[i].SelectStatement;
                }
                sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                var dataTable = ExecuteSql(sqlStatmentWithReportParameters);
                dataTable.TableName = "ColumnGroupSummary" + i;
                ds.Tables.Add(dataTable);
            }

            // matrix summary
            if (_sqlCacheInfo.MatrixSummarySqlStatements == null)
            {
                _sqlCacheInfo.MatrixSummarySqlStatements = new List<MatrixSummarySqlInfo>();
            }

            // Row levels whose GroupSummary table was not produced are skipped.
            for (var i = 0; i < rowGroupFields.Count; i++)
            {
                var groupSummaryTableName = string.Format(CultureInfo.InvariantCulture, "GroupSummary{0}", i);
                if (!ds.Tables.Contains(groupSummaryTableName))
                {
                    continue;
                }
                var groupSummaryTable = ds.Tables[groupSummaryTableName];

                for (var j = 0; j < columnGroupFields.Count; j++)
                {
                    for (var k = 0; k < groupSummaryTable.Rows.Count; k++)
                    {
                        // Column fields 0..j form the GROUP BY of this cell query.
                        var matrixGroupFieldCollection = new EntityCollection<ReportFieldEntity>();

                        for (var n = 0; n <= j; n++)
                        {
                            matrixGroupFieldCollection.Add(columnGroupFields[n]);
                        }

                        string groupFieldWithAliasList;
                        var groupFieldAliases = new Dictionary<Guid, string>();
                        // groupFieldAliases maps each column field ID to its plain expression,
                        // which the ORDER BY below uses.
                        var groupByClause = GenerateGroupByClause(matrixGroupFieldCollection, out groupFieldWithAliasList, groupFieldAliases);

                        var sqlStatement = GenerateGroupSummarySqlStatement(groupFieldWithAliasList);
                        sqlStatement.GroupByClause = groupByClause;

                        var orderByClauseBuilder = new StringBuilder();
                        foreach (ReportFieldEntity groupField in matrixGroupFieldCollection)
                        {
                            var fieldName = groupFieldAliases[groupField.ID];

                            if (orderByClauseBuilder.Length > 0)
                            {
                                orderByClauseBuilder.Append(",");
                            }

                            if (groupField.SortDirection == "D")
                            {
                                fieldName += " DESC";
                            }

                            orderByClauseBuilder.Append(fieldName);
                        }
                        sqlStatement.OrderByClause = string.Format(CultureInfo.InvariantCulture, "ORDER BY {0}", orderByClauseBuilder);


                        var whereClauseBuilder = new StringBuilder();
                        // Conditions for row fields 0..i take their values from row k of
                        // GroupSummary{i}, so each cell query covers one row-group combination.
                        for (var n = 0; n <= i; n++)
                        {
                            if (n > 0)
                            {
                                whereClauseBuilder.Append(" AND ");
                            }

                            // Pre-check for relatedFields
                            var relationshipField = RelationshipField(rowGroupFields[n].RelatedFieldId);

                            // Date row fields are matched on the same date-function expression
                            // they were grouped by, so the condition compares like with like.
                            bool isFound;
                            string fieldName, attFieldNameWithAlias, ftsKeyName, ftsFieldName;
                            if ((rowGroupFields[n].Field.FieldTypeID == (byte)G4DataType.Date
                                  || rowGroupFields[n].Field.FieldTypeID == (byte)G4DataType.Smalldatetime)
                                && rowGroupFields[n].GroupDatesBy.HasValue)
                            {
                                GetActualFieldForDateGroupField(rowGroupFields[n], out isFound, out fieldName,
                                                                out attFieldNameWithAlias, out ftsKeyName,
                                                                out ftsFieldName);
                            }
                            else
                            {
                                GetActualField(rowGroupFields[n], out isFound, out fieldName, out attFieldNameWithAlias,
                                               out ftsKeyName, out ftsFieldName);
                            }
                            string fieldNameWithAlias = fieldName;

                            // The GroupSummary column is read by the field's alias, such as
                            // _FilterResult__Status, because the group summary select named the
                            // column that way.
                            string fieldName1 = ftsKeyName;
                            whereClauseBuilder.Append(fieldNameWithAlias);

                            string matrixValue = GetSqlExpressionValue(groupSummaryTable.Rows[k][fieldName1], rowGroupFields[n].Field);
                            // A NULL group value needs 'is NULL', since '= NULL' matches nothing.
                            // Quoted values get an N prefix as Unicode literals, for example
                            // [_FilterResult_].[Status]=N'Open', while numbers are compared bare.
                            if (string.Compare(matrixValue, "NULL", true) == 0)
                            {
                                whereClauseBuilder.Append(" is NULL ");
                            }
                            else
                            {
                                whereClauseBuilder.Append(matrixValue.StartsWith("'") ? "=N" : "=");
                                whereClauseBuilder.Append(matrixValue);
                            }
                        }

                        if (whereClauseBuilder.Length > 0)
                        {
                            // GenerateGroupSummarySqlStatement always leaves ' _WHERECLAUSE_ '
                            // here, so the else branch runs. It produces ' _WHERECLAUSE_  AND …',
                            // the two-space form that ApplyWhereClause turns into WHERE when there
                            // is no cached condition.
                            if (string.IsNullOrEmpty(sqlStatement.WhereClause))
                            {
                                sqlStatement.WhereClause = "Where " + whereClauseBuilder;
                            }
                            else
                            {
                                sqlStatement.WhereClause = sqlStatement.WhereClause + " AND " + whereClauseBuilder;
                            }

                        }

                        // Names a cell table by row level, column level and row index; for
                        // example, i=1, j=0, k=4 gives MatrixSummary10_4.
                        var tableName = string.Format(CultureInfo.InvariantCulture, "MatrixSummary{0}{1}_{2}", i, j, k);

                        if (!_sqlCacheInfo.HasReportSqlStatements)
                        {
                            _sqlCacheInfo.MatrixSummarySqlStatements.Add(new MatrixSummarySqlInfo(i, j, k, sqlStatement.SelectStatement));
                        }

                        string sqlStatmentWithReportParameters;
                        if (UseSubQuery && _sqlViewTextGenerator != null)
                        {
                            sqlStatmentWithReportParameters = ApplyParameters(sqlStatement.SelectStatement, _sqlViewTextGenerator);
                        }
                        else
                        {
                            sqlStatmentWithReportParameters = sqlStatement.SelectStatement;
                        }
                        sqlStatmentWithReportParameters = ApplyWhereClause(sqlStatmentWithReportParameters);

                        var dt = ExecuteSql(sqlStatmentWithReportParameters);
                        dt.TableName = tableName;
                        ds.Tables.Add(dt);

                        matrixGroupFieldCollection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Turns a value read from a group-summary row into SQL literal text for the matrix cell
        /// conditions. Database nulls give Null, and decimal and integer types give bare text.
        /// DateTime gives a quoted 'MM/dd/yyyy HH:mm:ss' string. Anything else is quoted with
        /// single quotes doubled, so it's becomes 'it''s'. The type comes from
        /// CustomObjectDBService.fieldTypes at index FieldTypeID - 1.
        /// </summary>
        private string GetSqlExpressionValue(object dbValue, FieldEntity field)
        {
            if (dbValue == DBNull.Value)
            {
                return "Null";
            }
            var fieldType = CustomObjectDBService.fieldTypes[field.FieldTypeID - 1];
            if (fieldType.ActualType.Equals("System.Decimal", StringComparison.OrdinalIgnoreCase) ||
                fieldType.ActualType.Equals("System.Integer"))
            {   // decimal or integer
                return dbValue.ToString();
            }
            else if (fieldType.ActualType.Equals("System.DateTime", StringComparison.OrdinalIgnoreCase) && dbValue is DateTime)
            {
                var dateTimeStr = ((DateTime)dbValue).ToString(@"MM/dd/yyyy HH:mm:ss");
                return "'" + dateTimeStr + "'";
            }

            var expressionValue = dbValue.ToString();
            expressionValue = expressionValue.Replace("'", "''");
            return "'" + expressionValue + "'";
        }


        /// <summary>
        /// Keeps, in order, the group fields whose GroupOrder equals the requested group type
        /// value. The entities themselves are shared with the source collection.
        /// </summary>
        private static EntityCollection<ReportFieldEntity> GetGroupByFields(IEnumerable<ReportFieldEntity> groupFields, ReportGroupType reportGroupType)
        {
            var result = new EntityCollection<ReportFieldEntity>();

            foreach (var groupField in groupFields)
            {
                if (groupField.GroupOrder == (int)reportGroupType && groupField.GroupOrder != null)
                {
                    result.Add(groupField);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a new parent info from shallow clones of the given info and of its path steps.
        /// Each cloned step gets the source step's Field and a shallow clone of its Object.
        /// </summary>
        public FieldParentInfoEntity CloneFieldParentInfo(FieldParentInfoEntity fieldParentInfo)
        {
            var newFieldParentInfo = (FieldParentInfoEntity)DataClone.CloneEntityShallow(fieldParentInfo);
            var fppCollection = (IEntityCollection2)DataClone.CloneEntityCollectionShallow(fieldParentInfo.FieldParentPath);
            foreach (FieldParentPathEntity fppe in fppCollection)
            {
                var fpp = fieldParentInfo.FieldParentPath.First(f => f.ID == fppe.ID);
                fppe.Field = fpp.Field;
                if (fpp.Object != null)
                {
                    fppe.Object = (ObjectEntity)DataClone.CloneEntityShallow(fpp.Object);
                }

                newFieldParentInfo.FieldParentPath.Add(fppe);
            }

            return newFieldParentInfo;
        }

        #region Summary
        /// <summary>
        /// Appends one aggregate per function in the field's summary mask, comma-separated after
        /// whatever sb already holds, as Func(expr) AS [Func_alias]. Currency fields are wrapped in
        /// Convert(money, …). A Sum on a currency field selected as [_FilterResult_].[Amount] with
        /// alias _FilterResult__Amount yields Sum(Convert(money,[_FilterResult_].[Amount])) AS
        /// [Sum__FilterResult__Amount]. A null mask adds nothing.
        /// </summary>
        private void AppendSummaryFields(ReportFieldEntity reportField, StringBuilder sb)
        {
            var summaryFunctionNames = GetAggregationFunctionNames(reportField);
            if (summaryFunctionNames == null)
            {
                return;
            }

            var fieldEntity = reportField.Field;
            var summaryFieldExpressions = new List<string>();
            for (var j = 0; j < summaryFunctionNames.Length; j++)
            {
                string fieldExpressionWithAlias;
                var functionName = summaryFunctionNames[j];
                var prefix = string.Empty;
                var suffix = string.Empty;
                if (fieldEntity.FieldTypeID == (int)G4DataType.Currency)
                {
                    prefix = "Convert(money,";
                    suffix = ")";
                }

                string fieldNameWithAlias = null;
                string fieldName = null;
                var relationshipField = RelationshipField(reportField.RelatedFieldId);
                string fieldAlias;
                string ftsFieldName;
                fieldExpressionWithAlias = GetFieldName(fieldEntity, relationshipField, out ftsFieldName, out fieldAlias);

                bool isFound;
                string keyName;
                string fieldAlias2;
                // The expression and alias actually used come from _selectedFields through
                // GetActualField, so FROM generation must already have run.
                GetActualField(reportField, out isFound, out fieldExpressionWithAlias, out fieldAlias, out keyName, out fieldAlias2);


                // always add alias for aggregate functions.
                ftsFieldName = keyName;
                fieldExpressionWithAlias = string.Format("{0}({1}{2}{3}) AS [{0}_{4}]", functionName, prefix, fieldExpressionWithAlias, suffix, ftsFieldName);
                summaryFieldExpressions.Add(fieldExpressionWithAlias);
            }

            foreach (var summaryFieldExpression in summaryFieldExpressions)
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(summaryFieldExpression);
            }
        }
        #endregion Summary

        #region Execute SQL

        /// <summary>
        /// Runs the statement's SelectStatement on a new adapter, which is disposed after the call.
        /// </summary>
        private static DataTable ExecuteSql(SqlSelect sqlStatement)
        {
            using (var adapter = new G4DataAdapter())
            {
                return adapter.ExecuteSQL(sqlStatement.SelectStatement);
            }
        }

        /// <summary>
        /// Execute the Report SQL statement.
        /// </summary>
        /// <param name="sqlStatement">The report SQL statement.</param>
        /// <returns>The report result table.</returns>
        private static DataTable ExecuteSql(string sqlStatement)
        {
            // Runs finished SQL text, with parameters and WHERE already substituted, on a fresh
            // adapter that is disposed when done.
            using (var adapter = new G4DataAdapter())
            {
                return adapter.ExecuteSQL(sqlStatement);
            }
        }

        #endregion Execute SQL

        /// <summary>
        /// Returns null rather than throwing when the ID is not in the list.
        /// </summary>
        private static IObjectEntity FindObjectByID(IEnumerable<IObjectEntity> objects, Guid objectId)
        {
            return objects.FirstOrDefault(o => o.ID == objectId);
        }

        /// <summary>
        /// Builds ' FROM &lt;base row set&gt; &lt;joins&gt;'. Generating the joins also records
        /// every report field's alias and expression in _selectedFields. Callers cache the result
        /// in _fromClause, so this normally runs once.
        /// </summary>
        private void GenerateFromClause(IFieldEntity primaryKeyField, SqlSelect sqlSelect)
        {
            var fromClauseBuilder = new StringBuilder();
            fromClauseBuilder.Append(string.Format(CultureInfo.InvariantCulture, " FROM {0}", _sqlViewName));

            // Add Join Clause.
            var joinClause = GetJoinClauseAndSelectedFields();
            fromClauseBuilder.Append(" " + joinClause);
            sqlSelect.FromClause = fromClauseBuilder.ToString();
        }

        /// <summary>
        /// Builds 'Group By e1,e2' from the fields' expressions, and through the out list the
        /// matching 'expr AS alias' select items. Date fields with a GroupDatesBy setting are
        /// wrapped in their date function. Returns null only for a null field list. Throws for a
        /// null alias map, and Dictionary.Add throws when one field ID appears twice. The map
        /// receives each field's expression, not its alias.
        /// </summary>
        private string GenerateGroupByClause(IEnumerable<ReportFieldEntity> groupFields, out string groupFieldWithAliasList, IDictionary<Guid, string> groupFieldAliases)
        {
            groupFieldWithAliasList = null;
            if (groupFields == null)
            {
                return null;
            }

            if (groupFieldAliases == null)
            {
                throw new ArgumentNullException("groupFieldAliases");
            }


            var groupField = new StringBuilder();
            var groupFieldWithAlias = new StringBuilder();

            foreach (var groupFieldEntity in groupFields)
            {
                var fieldEntity = groupFieldEntity.Field;
                var objectEntity = FindObjectByID(_orgData.Objects, fieldEntity.Object_ID);

                string fieldNameWithAlias;
                string fieldName;
                string ftsFieldName;
                string ftsFieldNameWithAlias;
                bool isFound;

                if ((fieldEntity.FieldTypeID == (short)G4DataType.Date || fieldEntity.FieldTypeID == (short)G4DataType.Smalldatetime) && groupFieldEntity.GroupDatesBy != null)
                {
                    GetActualFieldForDateGroupField(groupFieldEntity, out isFound, out fieldName, out fieldNameWithAlias, out ftsFieldName, out ftsFieldNameWithAlias);
                }
                else
                {
                    GetActualField(groupFieldEntity, out isFound, out fieldName, out fieldNameWithAlias, out ftsFieldName, out ftsFieldNameWithAlias);
                }
                var fieldAlias = fieldName;

                // Fields whose names could not be resolved are left out of both lists.
                if (fieldName != null && fieldNameWithAlias != null)
                {
                    groupFieldAliases.Add(groupFieldEntity.ID, fieldAlias);

                    if (groupField.Length > 0)
                    {
                        groupField.Append(",");
                    }
                    groupField.Append(fieldName);

                    if (groupFieldWithAlias.Length > 0)
                    {
                        groupFieldWithAlias.Append(",");
                    }
                    groupFieldWithAlias.Append(fieldNameWithAlias);
                }
            }

            groupFieldWithAliasList = groupFieldWithAlias.ToString();
            return string.Format(CultureInfo.InvariantCulture, "Group By {0}", groupField);
        }

        /// <summary>
        /// Produces the chart select item for a date-grouped field: 'Func(DateAdd(hour, h, expr))
        /// AS alias,Max(year(DateAdd(hour, h, expr))) as [MaxYear_n_]'. The shifted expression
        /// comes back through updatedFieldName for GROUP BY and ORDER BY. ExecuteChart relies on
        /// the MaxYear column coming right after the function column when it reshapes rows.
        /// </summary>
        private string GetFieldNameForChartFunctionWithFunction(IFieldEntity fieldEntity, IFieldEntity relationshipField, string fieldAlias, string fieldName, string functionName, int functionNumber, out string updatedFieldName)
        {

            var fieldNameWithAlias = string.Empty;
            var _objects = _orgData.Objects;
            var objectEntity = FindObjectByID(_objects, fieldEntity.Object_ID);

            if (objectEntity.ID != _primaryObjectEntity.ID)
            {
                if (relationshipField == null)
                {
                    fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
                }
            }
            else if (UseSubQuery)
            {
                // In sub-query mode, primary-object fields are read from the _FilterResult_
                // derived table.
                fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _FilterSqlAlias, fieldEntity.CodeName);
            }

            var timeZone = SessionInfo.Current;

            var userTimeZone = timeZone.UserTimeZone;
            // The user's time zone ID must be known to TimeZoneInfo, or FindSystemTimeZoneById
            // throws.
            var tz = TimeZoneInfo.FindSystemTimeZoneById(userTimeZone);

            // The hours component of the UTC offset in effect when the SQL is built shifts every
            // row; for example, -05:00 gives DateAdd(hour, -5, x).
            var offset = tz.GetUtcOffset(DateTime.UtcNow);
            updatedFieldName = string.Format(CultureInfo.InvariantCulture, "DateAdd(hour, {0}, {1})", offset.Hours.ToString(), fieldName);
            fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0}({1}) AS {2},Max(year({3})) as [MaxYear_{4}_]", functionName, updatedFieldName, fieldAlias, updatedFieldName, functionNumber);
            return fieldNameWithAlias;
        }

        /// <summary>
        /// Variant that resolves the field expression itself: a three-part name, a relationship
        /// alias, _FilterResult_ or the base row set name. It returns the DateAdd-shifted
        /// expression and puts the 'Func(…) AS alias,Max(year(…)) as [MaxYear_n_]' item in
        /// fieldNameWithAlias.
        /// </summary>
        private string GetFieldNameForChartFunction(FieldEntity field, FieldEntity relationshipField, out string fieldAlias, out string fieldNameWithAlias, string functionName, int functionNumber)
        {
            var timeZone = SessionInfo.Current;

            var userTimeZone = timeZone.UserTimeZone;
            var tz = TimeZoneInfo.FindSystemTimeZoneById(userTimeZone);

            var offset = tz.GetUtcOffset(DateTime.UtcNow);

            var objectEntity = FindObjectByID(_orgData.Objects, field.Object_ID);

            string fieldName;
            if (objectEntity.ID != _primaryObjectEntity.ID)
            {
                if (relationshipField == null)
                {
                    fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}].[{2}]", objectEntity.SchemaName, objectEntity.TableName, field.CodeName);
                    fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", objectEntity.TableName, field.CodeName);
                    fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
                }
                else
                {
                    if (relationshipField.FieldTypeID == (int)G4DataType.DynamicLookup)
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", objectEntity.TableName, field.CodeName);
                        fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", objectEntity.TableName, field.CodeName);
                    }
                    else
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", relationshipField.CodeName, field.CodeName);
                        fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", relationshipField.CodeName, field.CodeName);
                    }
                }
            }
            else
            {
                // For Sub-Query
                if (UseSubQuery)
                {
                    fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _FilterSqlAlias, field.CodeName);
                }
                // For SnapShot View
                else
                {
                    if (_sqlViewName.StartsWith("[", false, CultureInfo.InvariantCulture))
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _sqlViewName, field.CodeName);
                    }
                    else
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", _sqlViewName, field.CodeName);
                    }
                }
                fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", _primaryObjectEntity.TableName, field.CodeName);
            }

            fieldName = string.Format(CultureInfo.InvariantCulture, "DateAdd(hour, {0}, {1})", offset.Hours.ToString(), fieldName);
            fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0}({1}) AS {2},Max(year({3})) as [MaxYear_{4}_]", functionName, fieldName, fieldAlias, fieldName, functionNumber);
            return fieldName;
        }


        /// <summary>
        /// For a field on another object with no relationship field, returns the first
        /// primary-object field whose RelationObjectID is that object. Returns Guid.Empty when the
        /// field is on the primary object, already has a relationship field, or no primary field
        /// points there.
        /// </summary>
        private Guid SetRelationshipFieldId(IFieldEntity fieldEntity, IFieldEntity relationshipField)
        {
            var objectEntity = FindObjectByID(_orgData.Objects, fieldEntity.Object_ID);

            if (objectEntity.ID != _primaryObjectEntity.ID && relationshipField == null)
            {
                foreach (var tempField in _primaryObjectEntity.MyFields)
                {
                    if (tempField.RelationObjectID == objectEntity.ID)
                    {
                        return tempField.ID;
                    }
                }
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Resolves a field to a column expression. Through the outs it also gives an alias of the
        /// form [Table_Code] and 'expr AS alias'. Fields on other objects use the related field's
        /// code name or the three-part name when reached without a relationship field, and the
        /// relationship code name or the object's table name when reached through one.
        /// Primary-object fields use _FilterResult_ or the base row set name.
        /// </summary>
        private string GetFieldName(IFieldEntity fieldEntity, IFieldEntity relationshipField, out string fieldAlias, out string fieldNameWithAlias)
        {

            var _objects = _orgData.Objects;

            var objectEntity = FindObjectByID(_objects, fieldEntity.Object_ID);

            string fieldName;
            if (objectEntity.ID != _primaryObjectEntity.ID)
            {
                if (relationshipField == null)
                {
                    // APP-4257: To handle scenario when report has added field 'DBsource'
                    if (objectEntity.RelatedField != null)
                    {                        
                        // When the other object has its own RelatedField, that field's code name
                        // serves as the table alias.
                        fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", objectEntity.RelatedField.CodeName, fieldEntity.CodeName);
                    }
                    else
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}].[{2}]", objectEntity.SchemaName, objectEntity.TableName, fieldEntity.CodeName);
                    }

                    fieldAlias = string.Format("[{0}_{1}]", objectEntity.TableName, fieldEntity.CodeName);
                    fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
                }
                else
                {
                    fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", relationshipField.CodeName, fieldEntity.CodeName);

                    if (fieldEntity.LookupDisplayId != null)
                    {
                        // A lookup field reads its display field through an alias built from the
                        // relationship and lookup code names, giving Rel_Lookup.[Display].
                        var dfield = FindField(fieldEntity.RelationObjectID.Value, fieldEntity.LookupDisplayId.Value);
                        fieldName = string.Format(CultureInfo.InvariantCulture, "{0}_{1}.[{2}]", relationshipField.CodeName,
                            fieldEntity.CodeName, dfield.CodeName);
                        fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
                    }
                    else if (relationshipField.FieldTypeID == (int)G4DataType.DynamicLookup)
                    {
                        fieldAlias = string.Format("[{0}_{1}]", objectEntity.TableName, fieldEntity.CodeName);
                        fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", objectEntity.TableName, fieldEntity.CodeName);
                        fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
                    }
                    else
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", relationshipField.CodeName, fieldEntity.CodeName);
                        fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
                    }

                }
            }
            else
            {
                if (UseSubQuery)
                {
                    if (fieldEntity.FieldTypeID == (int)G4DataType.DynamicLookup)
                    {
                        // Dynamic lookup and parent record fields on the primary object become a
                        // concatenation of their targets' columns, or null when no target is
                        // mapped.
                        fieldName = GetDynamicLookupParent(fieldEntity);
                    }
                    else if (fieldEntity.FieldTypeID == (int)G4DataType.ParentRecord)
                    {
                        fieldName = GetParentRecordFieldName(fieldEntity);
                    }
                    else
                    {
                        fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _FilterSqlAlias, fieldEntity.CodeName);
                    }
                }
                else if (_sqlViewName.StartsWith("[", false, CultureInfo.InvariantCulture))
                {
                    // A name already in brackets, such as [Schema].[Table], is used as is; a bare
                    // view name is bracketed here.
                    fieldName = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _sqlViewName, fieldEntity.CodeName);
                }
                else //SnapShot View
                {
                    fieldName = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", _sqlViewName, fieldEntity.CodeName);
                }

                fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", _primaryObjectEntity.TableName, fieldEntity.CodeName);
                fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldName, fieldAlias);
            }

            return fieldName;
        }

        /// <summary>
        /// Concatenates the mapped target columns as IsNull([T].[c], '') + …, so a missing target
        /// contributes an empty string instead of making the whole value null. Cutting two
        /// characters removes the final '+ '. Two mappings therefore give IsNull([A].[x], '') +
        /// IsNull([B].[y], '') followed by one space. Returns null when the field has no mappings.
        /// </summary>
        private string GetDynamicLookupParent(IFieldEntity fieldEntity)
        {
            var objectEntity = _orgData.Objects.First(o => o.ID == fieldEntity.Object_ID);
            var field = objectEntity.MyFields.First(f => f.ID == fieldEntity.ID);
            var stringBuilder = new StringBuilder();
            var mappedFields = _orgData.GetMappedFields(field.ID);

            foreach (var fieldMap in mappedFields)
            {
                var obj = _orgData.Objects.First(o => o.ID == fieldMap.CustomObjectId);
                var fieldEntities = obj.MyFields;
                var newFieldEntity = fieldEntities.First(f => f.ID == fieldMap.CustomFieldId);
                stringBuilder.Append(string.Format("IsNull([{0}].[{1}], '') + ", obj.TableName, newFieldEntity.CodeName));
            }
            if (stringBuilder.Length > 0)
            {
                stringBuilder.Length = stringBuilder.Length - 2;
            }
            else
            {
                return null;
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the same IsNull concatenation over the display fields of the parent-record lookup
        /// fields on the field's object. Lookups whose display field is not found are skipped, and
        /// the result is null when none remain.
        /// </summary>
        private string GetParentRecordFieldName(IFieldEntity fieldEntity)
        {
            var lookupFields = GetLookupFieldsForParentRecordField(fieldEntity.Object_ID);

            var stringBuilder = new StringBuilder();
            foreach (var tempField in lookupFields)
            {
                var relationObjId = tempField.RelationObjectID.Value;
                var displayFieldId = tempField.LookupDisplayId.Value;

                var obj = OrganizationData.FindObjectEntity(relationObjId);
                var field = obj.MyFields.FirstOrDefault(f => f.ID == displayFieldId);

                if (field != null)
                {
                    stringBuilder.Append(string.Format("IsNull([{0}].[{1}], '') + ", obj.TableName, field.CodeName));
                }
            }
            lookupFields.Clear();

            if (stringBuilder.Length > 0)
            {
                stringBuilder.Length = stringBuilder.Length - 2;
            }
            else
            {
                return null;
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Returns the object's fields with type ID 18 or 19 whose related object is also the
        /// related object of some field on the FinanceInfo object. Returns an empty list when
        /// FinanceInfo does not exist.
        /// </summary>
        private static List<IFieldEntity> GetLookupFieldsForParentRecordField(Guid objId)
        {
            var objectEntity = OrganizationData.FindObjectEntity(objId);

            var existingFields = new List<IFieldEntity>();
            var financeInfoObj = OrganizationData.FindObjectEntity("FinanceInfo");
            if (financeInfoObj != null)
            {
                using (var fieldIter = objectEntity.MyFields.GetEnumerator())
                {
                    while (fieldIter.MoveNext())
                    {
                        var field = fieldIter.Current;
                        if (field.FieldTypeID != 18 && field.FieldTypeID != 19) continue;
                        //only add if we have all the pieces
                        var fieldEntity = financeInfoObj.MyFields.FirstOrDefault(f => f.RelationObjectID == field.RelationObjectID.Value);
                        if (fieldEntity != null)
                            existingFields.Add(field);
                    }
                }
            }
            return existingFields;
        }

        /// <summary>
        /// Builds 'SELECT &lt;group items&gt;,Count(*) AS _RecordCount_,&lt;aggregates&gt;' by
        /// inserting at the front in reverse order. Group item 'a AS x' with one Sum gives 'SELECT
        /// a AS x,Count(*) AS _RecordCount_,Sum(…) AS [Sum_…]'. GROUP BY and ORDER BY are left to
        /// the caller.
        /// </summary>
        private SqlSelect GenerateGroupSummarySqlStatement(string groupFieldWithAliasList)
        {
            var sqlSelect = new SqlSelect();

            // Generate the SelectClause
            var summaryFieldListBuilder = new StringBuilder();

            // AppendSummaryFields reads _selectedFields, which the constructor has already filled
            // while building the report summary. This method is only reached when summary fields
            // exist.
            foreach (ReportFieldEntity summaryField in _summaryFields)
            {
                AppendSummaryFields(summaryField, summaryFieldListBuilder);
            }

            if (summaryFieldListBuilder.Length == 0)
            {
                summaryFieldListBuilder.Insert(0, "Count(*) AS _RecordCount_");
            }
            else
            {
                summaryFieldListBuilder.Insert(0, "Count(*) AS _RecordCount_,");
            }

            summaryFieldListBuilder.Insert(0, string.Format(CultureInfo.InvariantCulture, "SELECT {0},", groupFieldWithAliasList));
            sqlSelect.SelectClause = summaryFieldListBuilder.ToString();

            // Generate FROM Clause
            if (string.IsNullOrEmpty(_fromClause))
            {
                GenerateFromClause(_primaryKeyField, sqlSelect);
                _fromClause = sqlSelect.FromClause;
            }
            else
            {
                sqlSelect.FromClause = _fromClause;
            }

            // Generate WHERE Clause
            if (string.IsNullOrEmpty(_whereClause))
            {
                // The computed condition is cached, and the statement keeps only the '
                // _WHERECLAUSE_ ' placeholder, which ApplyWhereClause replaces at run time.
                GenerateWhereClause(sqlSelect);
                _whereClause = sqlSelect.WhereClause;
            }
            // Make it dynamical by "_WHERECLAUSE_" placeHolder
            sqlSelect.WhereClause = " _WHERECLAUSE_ ";

            return sqlSelect;
        }

        /// <summary>
        /// Returns one statement per group level, where level i groups by fields 0..i, or null when
        /// there are no summary fields or no group fields. With group fields [Region, City],
        /// statement 0 groups by Region and statement 1 by Region and City. Each is ordered by its
        /// group expressions, with DESC where SortDirection is 'D'.
        /// </summary>
        private SqlSelect[] GenerateGroupSummarySqlStatements(IList<ReportFieldEntity> groupByFields)
        {
            var result = new List<SqlSelect>();
            if (_summaryFields.Count == 0)
            {
                return null;
            }
            if (groupByFields.Count == 0)
            {
                return null;
            }


            for (var i = 0; i < groupByFields.Count; i++)
            {
                var tempGroupFieldCollection = new EntityCollection<ReportFieldEntity>();
                for (var j = 0; j <= i; j++)
                {
                    tempGroupFieldCollection.Add(groupByFields[j]);
                }

                string groupFieldWithAliasList;
                var groupFieldAliases = new Dictionary<Guid, string>();
                var groupByClause = GenerateGroupByClause(tempGroupFieldCollection, out groupFieldWithAliasList, groupFieldAliases);

                // A null clause comes only from a null field list; such a level is skipped.
                if (groupByClause == null)
                {
                    tempGroupFieldCollection.Dispose();
                    continue;
                }

                var sqlStatement = GenerateGroupSummarySqlStatement(groupFieldWithAliasList);
                sqlStatement.GroupByClause = groupByClause;

                var orderByClauseBuilder = new StringBuilder();
                foreach (ReportFieldEntity groupField in tempGroupFieldCollection)
                {
                    var fieldName = groupFieldAliases[groupField.ID];
                    if (orderByClauseBuilder.Length > 0)
                    {
                        orderByClauseBuilder.Append(",");
                    }
                    if (groupField.SortDirection == "D")
                    {
                        fieldName += " DESC";
                    }
                    orderByClauseBuilder.Append(fieldName);
                }

                sqlStatement.OrderByClause = string.Format(CultureInfo.InvariantCulture, "ORDER BY {0}", orderByClauseBuilder);
                result.Add(sqlStatement);
                tempGroupFieldCollection.Dispose();
            }
            return result.ToArray();
        }


        /// <summary>
        /// ViewFieldEntity overload of the clone. It fills missing path fields through
        /// GetObjectField, which returns null for an unknown field instead of throwing.
        /// </summary>
        public ViewFieldEntity GetClonedViewField(ViewFieldEntity vField)
        {
            var viewField = (ViewFieldEntity)DataClone.CloneEntityShallow(vField);
            viewField.Field = vField.Field;
            if (vField.FieldParentInfo != null)
            {
                viewField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(vField.FieldParentInfo);
                foreach (var fpp in viewField.FieldParentInfo.FieldParentPath)
                {
                    if (fpp.Field == null)
                    {
                        var field = LightField.ConvertToEntity(GetObjectField(fpp.Object_ID, fpp.FieldID));
                        fpp.Field = field;
                    }
                }
            }
            return viewField;
        }

        /// <summary>
        /// Expands a dynamic lookup field into one synthetic report field per mapped target. Each
        /// is a clone with a new ID, a parent path step from the lookup field to the target object,
        /// the target field as Field, and FieldOrder 0, 1, 2…. A target that is itself a lookup
        /// gets a second step and is replaced by its display field, so its join reaches the
        /// displayed column.
        /// </summary>
        private Collection<ReportFieldEntity> GetTempViewFieldsForDynamicLookup(ReportFieldEntity viewField, FieldEntity baseField)
        {
            var _orgData = OrganizationData.Current;
            var result = new Collection<ReportFieldEntity>();
            short i = 0;
            foreach (var fieldMap in _orgData.GetMappedFields(baseField.ID))
            {
                var newViewField = GetClonedViewField(viewField);
                newViewField.ID = Guid.NewGuid();
                if (newViewField.FieldParentInfo == null)
                {
                    newViewField.FieldParentInfo = new FieldParentInfoEntity();
                }

                AddParentPath(newViewField.FieldParentInfo, baseField, fieldMap.CustomObjectId);
                newViewField.FieldID = fieldMap.CustomFieldId;
                newViewField.Field = LightField.ConvertToEntity(GetObjectField(fieldMap.CustomObjectId, fieldMap.CustomFieldId));
                newViewField.FieldOrder = i++;
                if (newViewField.Field.FieldTypeID == 18
                    || newViewField.Field.FieldTypeID == 19
                    || (newViewField.Field.RelationObjectID != null
                        && newViewField.Field.LookupDisplayId != null))
                {
                    AddParentPath(newViewField.FieldParentInfo, newViewField.Field, newViewField.Field.RelationObjectID.Value);
                    var newFieldEntity = LightField.ConvertToEntity(GetObjectField(newViewField.Field.RelationObjectID.Value, newViewField.Field.LookupDisplayId.Value));
                    newViewField.Field = newFieldEntity;
                    newViewField.FieldID = newFieldEntity.ID;
                }
                result.Add(newViewField);
            }
            return result;
        }

        /// <summary>
        /// Expands a parent record field into one synthetic field per parent-record lookup of its
        /// object. Each has a path from the lookup field to its related object and points at that
        /// object's display field. New IDs are generated on every call.
        /// </summary>
        private Collection<ReportFieldEntity> GetTempViewFieldsForParentRecord(ReportFieldEntity viewField, Guid baseObjId)
        {
            var result = new Collection<ReportFieldEntity>();
            var lookupFields = GetLookupFieldsForParentRecordField(baseObjId);
            short i = 0;
            foreach (var lookupField in lookupFields)
            {
                var newViewField = GetClonedViewField(viewField);
                newViewField.ID = Guid.NewGuid();
                if (newViewField.FieldParentInfo == null)
                {
                    newViewField.FieldParentInfo = new FieldParentInfoEntity();
                }
                AddParentPath(newViewField.FieldParentInfo, LightField.ConvertToEntity(lookupField), lookupField.RelationObjectID.Value);
                newViewField.FieldID = lookupField.LookupDisplayId.Value;
                newViewField.Field = LightField.ConvertToEntity(GetObjectField(lookupField.RelationObjectID.Value, lookupField.LookupDisplayId.Value));
                newViewField.FieldOrder = i++;
                result.Add(newViewField);
            }
            lookupFields.Clear();
            return result;
        }

        /// <summary>
        /// Records a report field's alias and expression in _selectedFields, together with the
        /// joins it needs. Dynamic lookup and parent record fields select a concatenation over
        /// their synthetic target fields. Every other field selects [tableAlias].[Code], joining
        /// along its parent path when it is on another object or has a path.
        /// </summary>
        private void GenerateJoinClauseAndSelectedField(ReportFieldEntity vField)
        {
            var field = vField.Field;
            if (field.FieldTypeID == (byte)G4DataType.DynamicLookup)
            {
                var baseField = LightField.ConvertToEntity(GetObjectField(field.Object_ID, field.ID));
                if (!_dynamicLookupViewFields.ContainsKey(vField.ID))
                {
                    var tempViewFields = GetTempViewFieldsForDynamicLookup(vField, baseField);
                    _dynamicLookupViewFields.Add(vField.ID, tempViewFields);
                }
                // Cached synthetic fields keep the same IDs across calls, so _joinClauseElements
                // keeps one entry per target instead of gaining new ones.
                var newViewFields = _dynamicLookupViewFields[vField.ID];
                var sb = new StringBuilder();
                foreach (var viewField in newViewFields)
                {
                    var obj = FindObjectByID(_orgData.Objects, viewField.Field.Object_ID);
                    var tableAlias = obj.TableName;
                    // The last join of each chain is aliased by the target table name.
                    // AddToJoinClause may rename that alias, so the expression reads it from the
                    // chain after the call.
                    var joins = GetJoinFromParentInfo(viewField.FieldParentInfo, tableAlias);
                    AddToJoinClause(viewField.ID, joins);
                    var j = joins[joins.Count - 1];
                    sb.Append(string.Format("IsNull([{0}].[{1}], '') + ", j.FkAlias, viewField.Field.CodeName));
                }
                // Trims the final '+ '. With no targets the expression stays empty, and
                // GetActualField later substitutes Null.
                if (sb.Length > 2)
                {
                    sb.Length = sb.Length - 2;
                }
                var fieldAlias = GetFieldAlias(vField);
                if (!_selectedFields.ContainsKey(vField.ID))
                {
                    _selectedFields.Add(vField.ID, string.Format("{0}|{1}", fieldAlias, sb.ToString()));
                }
            }
            else if (field.FieldTypeID == (byte)G4DataType.ParentRecord)
            {
                var tempViewFields = GetTempViewFieldsForParentRecord(vField, field.Object_ID);
                var sb = new StringBuilder();
                foreach (var viewField in tempViewFields)
                {
                    var obj = FindObjectByID(_orgData.Objects, viewField.Field.Object_ID);
                    var tableAlias = obj.TableName;
                    var joins = GetJoinFromParentInfo(viewField.FieldParentInfo, tableAlias);
                    AddToJoinClause(viewField.ID, joins);
                    var j = joins[joins.Count - 1];
                    sb.Append(string.Format("IsNull([{0}].[{1}], '') + ", j.FkAlias, viewField.Field.CodeName));
                }
                if (sb.Length > 2)
                {
                    sb.Length = sb.Length - 2;
                }
                var fieldAlias = GetFieldAlias(vField);
                if (!_selectedFields.ContainsKey(vField.ID))
                {
                    _selectedFields.Add(vField.ID, string.Format("{0}|{1}", fieldAlias, sb.ToString()));
                }
            }
            else
            {
                var tableAlias = GetTableAlias(vField);
                var fieldAlias = GetFieldAlias(vField);
                if (!_selectedFields.ContainsKey(vField.ID))
                {
                    // Stored before the joins are added, so AddToJoinClause can rewrite the
                    // leading alias if it renames that table, for example [T] to [T2].
                    _selectedFields.Add(vField.ID, string.Format("{0}|{1}", fieldAlias, string.Format("[{0}].[{1}]", tableAlias, vField.Field.CodeName)));
                }
                // Primary-object fields without a path come straight from the base row set and
                // need no join.
                if (!IsPrimaryObject(vField.Field.Object_ID) || vField.FieldParentInfo != null)
                {
                    var joins = GetJoinFromParentInfo(vField.FieldParentInfo, tableAlias);
                    AddToJoinClause(vField.ID, joins);
                }
            }

        }

        /// <summary>
        /// Public access to the base row set alias, which every join chain also uses as its first
        /// child alias.
        /// </summary>
        public static string FilterAlias
        {
            get { return _FilterSqlAlias; }
        }

        /// <summary>
        /// Registers a field's join chain. If a chain with the same placeholders already exists,
        /// the new chain takes that chain's aliases and no join text is added, so fields over the
        /// same path share one join. Otherwise every alias except _FilterResult_ is made unique,
        /// the formatted joins are appended, and their aliases are marked as used. Either way, the
        /// field's selected expression is rewritten when it begins with a renamed alias.
        /// </summary>
        private void AddToJoinClause(Guid viewFieldId, Collection<JoinClauseElement> joins)
        {
            var joined = false;
            foreach (var item in _joinClauseElements)
            {
                if (JoinElementsAreEqual(item.Value, joins))
                {
                    for (var i = 0; i < joins.Count; i++)
                    {
                        var join = joins[i];
                        // Copies the existing aliases step by step. Only a leading FK alias in the
                        // selected expression is rewritten here, because a field's expression
                        // starts with the alias of the joined table.
                        join.PkAlias = item.Value[i].PkAlias;
                        if (_selectedFields.ContainsKey(viewFieldId))
                        {
                            var aliasAndName = _selectedFields[viewFieldId];
                            var split = aliasAndName.Split('|');
                            if (split[1].StartsWith("[" + join.FkAlias + "]."))
                            {
                                split[1] = split[1].Replace("[" + join.FkAlias + "]", "[" + item.Value[i].FkAlias + "]");
                                _selectedFields[viewFieldId] = string.Format("{0}|{1}", split[0], split[1]);
                            }
                        }
                        join.FkAlias = item.Value[i].FkAlias;
                    }
                    joined = true;
                    break;
                }
            }
            if (!joined)
            {
                foreach (var join in joins)
                {
                    if (join.PkAlias != FilterAlias)
                    {
                        var oldpkalias = join.PkAlias;
                        // GetUniqueAlias appends 2, 3, … until the alias is unused, so a second
                        // chain through table T is aliased T2.
                        join.PkAlias = GetUniqueAlias(join.PkAlias);
                        if (join.PkAlias != oldpkalias)
                        {
                            if (_selectedFields.ContainsKey(viewFieldId))
                            {
                                var aliasAndName = _selectedFields[viewFieldId];
                                var split = aliasAndName.Split('|');
                                if (split[1].StartsWith("[" + oldpkalias + "]."))
                                {
                                    split[1] = split[1].Replace("[" + oldpkalias + "]", "[" + join.PkAlias + "]");
                                    _selectedFields[viewFieldId] = string.Format("{0}|{1}", split[0], split[1]);
                                }
                            }
                        }
                    }
                    if (join.FkAlias != FilterAlias)
                    {
                        var oldfkalias = join.FkAlias;
                        join.FkAlias = GetUniqueAlias(join.FkAlias);
                        if (join.FkAlias != oldfkalias)
                        {
                            if (_selectedFields.ContainsKey(viewFieldId))
                            {
                                var aliasAndName = _selectedFields[viewFieldId];
                                var split = aliasAndName.Split('|');
                                if (split[1].StartsWith("[" + oldfkalias + "]."))
                                {
                                    split[1] = split[1].Replace("[" + oldfkalias + "]", "[" + join.FkAlias + "]");
                                    _selectedFields[viewFieldId] = string.Format("{0}|{1}", split[0], split[1]);
                                }
                            }
                        }
                    }
                    // PlaceHolder has {0} for the joined table's alias (FkAlias) and {1} for the
                    // table holding the key field (PkAlias). That gives, for example, 'Left Join
                    // [s].[P] As [P2] On [P2].[ID]=[_FilterResult_].[F]'.
                    var joinElement = string.Format(join.PlaceHolder, join.FkAlias, join.PkAlias);
                    _joinClauseStringBuilder.AppendFormat("{0} ", joinElement);
                }

                foreach (var join in joins)
                {
                    // Aliases are marked as used only after the whole chain has been appended.
                    _usedTableAliases.Add(join.PkAlias);
                    _usedTableAliases.Add(join.FkAlias);
                }
            }
            // The last chain registered for a field ID replaces any earlier one.
            _joinClauseElements[viewFieldId] = joins;
        }

        /// <summary>
        /// Example: with T and t2 already used, T becomes T3, because the comparison ignores case.
        /// </summary>
        private string GetUniqueAlias(string tableName)
        {
            var alias = tableName;
            var i = 2;
            while (_usedTableAliases.Any(t => string.Equals(alias, t, StringComparison.OrdinalIgnoreCase)))
            {
                alias = tableName + i++;
            }
            return alias;
        }

        /// <summary>
        /// Chains are equal when they have the same length and the same placeholder text at each
        /// step, ignoring case. Aliases take no part, since the placeholders hold them as {0} and
        /// {1}.
        /// </summary>
        private bool JoinElementsAreEqual(Collection<JoinClauseElement> joins1, Collection<JoinClauseElement> joins2)
        {
            if (joins1.Count != joins2.Count)
                return false;

            for (var i = 0; i < joins1.Count; i++)
            {
                if (!joins1[i].PlaceHolder.Equals(joins2[i].PlaceHolder, StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The primary key is the field whose code name is ID, in any case; an object without one
        /// throws.
        /// </summary>
        private IFieldEntity GetPrimaryKeyFieldEntity(IObjectEntity objectEntity)
        {
            var primaryKeyField = objectEntity.MyFields.FirstOrDefault(f => string.Equals(f.CodeName, "ID", StringComparison.OrdinalIgnoreCase));
            if (primaryKeyField != null)
            {
                return primaryKeyField;
            }
            throw new Exception("Cannot get the primary key.");
        }

        /// <summary>
        /// Turns a parent path into one join element per step. Step 0 joins from _FilterResult_,
        /// and each later step joins from the previous step's alias. Intermediate steps are aliased
        /// by their parent table name, and the last step by lastStepTableAlias. A path F1 → P1, F2
        /// → P2 with last alias X gives 'Left Join [s].[P1] As [P1] On
        /// [P1].[ID]=[_FilterResult_].[F1]' and 'Left Join [s].[P2] As [X] On [X].[ID]=[P1].[F2]'.
        /// A null path gives an empty collection.
        /// </summary>
        private Collection<JoinClauseElement> GetJoinFromParentInfo(FieldParentInfoEntity parentInfo, string lastStepTableAlias)
        {
            var retValue = new Collection<JoinClauseElement>();
            if (parentInfo == null || parentInfo.FieldParentPath == null)
            {
                return retValue;
            }

            string tempTableAlias = null;
            for (var i = 0; i < parentInfo.FieldParentPath.Count; i++)
            {
                var joinClauseBuilder = new StringBuilder();
                var parentObject = FindObjectByID(_orgData.Objects, parentInfo.FieldParentPath[i].ParentObjectID);
                var field = FindField(parentInfo.FieldParentPath[i].Object_ID, parentInfo.FieldParentPath[i].FieldID);
                var parentPrimaryKeyField = GetPrimaryKeyFieldEntity(parentObject);
                var joinClause = new JoinClauseElement();
                string tableAlias;
                if (i == parentInfo.FieldParentPath.Count - 1)
                {
                    tableAlias = lastStepTableAlias;
                }
                else
                {
                    tableAlias = parentObject.TableName;
                }
                joinClause.FkAlias = tableAlias;

                joinClauseBuilder.AppendFormat("Left Join [{0}].[{1}] ", parentObject.SchemaName, parentObject.TableName);
                // The alias slots stay as {0} and {1} so that JoinElementsAreEqual compares paths
                // regardless of aliases; AddToJoinClause fills them.
                joinClauseBuilder.Append("As [{0}]");

                string parentAlias;
                if (i == 0)
                {
                    parentAlias = FilterAlias;
                }
                else
                {
                    parentAlias = tempTableAlias;
                }

                joinClauseBuilder.Append(" On [{0}].");
                joinClauseBuilder.AppendFormat("[{0}]=", parentPrimaryKeyField.CodeName);
                joinClauseBuilder.Append("[{1}].");
                joinClauseBuilder.AppendFormat("[{0}]", field.CodeName);

                joinClause.PkAlias = parentAlias;

                joinClause.PlaceHolder = joinClauseBuilder.ToString();
                retValue.Add(joinClause);
                tempTableAlias = tableAlias;
            }
            return retValue;
        }

        private bool IsPrimaryObject(Guid objectId)
        {
            return objectId == _primaryObjectEntity.ID;
        }

        /// <summary>
        /// The alias is the table alias, an underscore, then the code name. For a primary field
        /// with no path this gives _FilterResult__Name, with two underscores.
        /// </summary>
        private string GetFieldAlias(ReportFieldEntity viewField)
        {
            var tableAlias = GetTableAlias(viewField);

            var fieldAlias = string.Format("{0}_{1}", tableAlias, viewField.Field.CodeName);
            return fieldAlias;
        }

        /// <summary>
        /// Derives a table alias from the field's path. Without a path it is _FilterResult_.
        /// Otherwise the path fields' code names are joined as Code1_Table_Code2, where Table is
        /// the table of the object holding the next path field. When the alias already ends with
        /// that table name, only a single underscore is added. Dynamic lookup steps contribute
        /// Code_ParentTable. Steps F1 then F2 on object T yield F1_T_F2.
        /// </summary>
        private string GetTableAlias(ReportFieldEntity viewField)
        {
            if (viewField.FieldParentInfo == null)
            {
                return FilterAlias;
            }
            var stringBuilder = new StringBuilder();
            foreach (var fpp in viewField.FieldParentInfo.FieldParentPath)
            {
                if (stringBuilder.Length > 0)
                {
                    IObjectEntity parentObject = fpp.Field.Object;
                    if (parentObject == null)
                    {
                        parentObject = FindObjectByID(_orgData.Objects, fpp.Object_ID);
                    }
                    if (!stringBuilder.ToString().EndsWith(parentObject.TableName))
                    {
                        stringBuilder.Append("_");
                        stringBuilder.Append(parentObject.TableName);
                        stringBuilder.Append("_");
                    }
                    else
                    {
                        stringBuilder.Append("_");
                    }
                }

                if (fpp.Field.FieldTypeID == (int)G4DataType.DynamicLookup)
                {
                    var currentObject = FindObjectByID(_orgData.Objects, fpp.ParentObjectID);
                    stringBuilder.AppendFormat("{0}_{1}", fpp.Field.CodeName, currentObject.TableName);
                }
                else
                {
                    stringBuilder.Append(fpp.Field.CodeName);
                }
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Registers every cloned report field and returns the accumulated join text. A summary
        /// field whose FieldID also appears as a column field first takes a clone of that column's
        /// parent path. Its chain then equals the column's, so AddToJoinClause makes both use one
        /// join and alias.
        /// </summary>
        private string GetJoinClauseAndSelectedFields()
        {
            foreach (var vField in _clonedReportFields)
            {
                if (vField.FieldUsage == (int)ReportFieldUsage.Summary)
                {
                    var reportFields = ReportDBService.GetReportFields(_clonedReportFields, ReportFieldUsage.Column);
                    var groupRptField = reportFields.FirstOrDefault(f => f.FieldID == vField.FieldID);
                    if (groupRptField != null)
                    {
                        var fieldParentInfo = groupRptField.FieldParentInfo;
                        if (fieldParentInfo != null)
                        {
                            vField.FieldParentInfo = CloneFieldParentInfo(fieldParentInfo);
                        }
                    }
                }

                GenerateJoinClauseAndSelectedField(vField);
            }

            return _joinClauseStringBuilder.ToString();
        }

        /// <summary>
        /// List-based variant that appends _1, _2 … cumulatively and records the result; with T and
        /// T_1 taken, T becomes T_1_2.
        /// </summary>
        private string GetUniqueAlias(string alias, List<string> joinedTableNames)
        {
            var i = 1;
            while (joinedTableNames.Any(t => string.Equals(alias, t, StringComparison.OrdinalIgnoreCase)))
            {
                alias += "_" + i++;
            }
            joinedTableNames.Add(alias);
            return alias;
        }

        /// <summary>
        /// Looks the ID up only among the primary object's fields. Returns null when no ID is given
        /// or the ID names no primary field.
        /// </summary>
        private IFieldEntity RelationshipField(Guid? fieldId)
        {
            IFieldEntity result = null;
            if (fieldId.HasValue)
            {
                result = _primaryObjectEntity.MyFields.FirstOrDefault(f => f.ID == fieldId);
            }
            return result;
        }

        /// <summary>
        /// Builds ORDER BY from the sort fields, keeping only the first sort field per FieldID.
        /// Each expression is taken from _selectedFields, so it matches the select list and joins.
        /// DESC is added for SortDirection 'D'. With no sort fields, OrderByClause is left
        /// untouched. A sort field ID missing from _selectedFields throws KeyNotFoundException.
        /// </summary>
        private void GenerateOrderByClause(ICollection<ReportFieldEntity> sortFields, SqlSelect sqlSelect)
        {
            if (sortFields.Count == 0)
            {
                return;
            }

            var filteredFields = new EntityCollection<ReportFieldEntity>();
            var fieldIdList = new List<Guid>();
            foreach (var field in sortFields)
            {
                if (!fieldIdList.Contains(field.FieldID))
                {
                    fieldIdList.Add(field.FieldID);
                    filteredFields.Add(field);
                }
            }

            var orderByClauseBuilder = new StringBuilder();
            foreach (var sortField in filteredFields)
            {
                var field = sortField.Field;
                string fieldAlias;
                string fieldNameWithAlias;

                var relationshipField = RelationshipField(sortField.RelatedFieldId);
                var fieldName = GetFieldName(field, relationshipField, out fieldNameWithAlias, out fieldAlias);

                var selectFieldAlias = _selectedFields[sortField.ID].Split('|');
                fieldName = selectFieldAlias[1];
                

                if (orderByClauseBuilder.Length > 0)
                {
                    orderByClauseBuilder.Append(",");
                }

                if (sortField.SortDirection == "D")
                {
                    fieldName = fieldName + " DESC";
                }

                orderByClauseBuilder.Append(fieldName);
            }

            sqlSelect.OrderByClause = string.Format(CultureInfo.InvariantCulture, "ORDER BY {0}", orderByClauseBuilder);
        }

        /// <summary>
        /// Builds 'SELECT Count(*) AS _RecordCount_,&lt;aggregates&gt;' over the shared FROM, with
        /// the WHERE placeholder. Returns null when the report has no summary fields.
        /// </summary>
        private SqlSelect GenerateReportSummarySqlStatement()
        {
            if (_summaryFields.Count == 0)
            {
                return null;
            }

            var sqlSelect = new SqlSelect();
            var summaryFieldListBuilder = new StringBuilder();

            // Generate FROM Clause
            if (string.IsNullOrEmpty(_fromClause))
            {
                // FROM is produced before the aggregates, so _selectedFields is already filled
                // when AppendSummaryFields reads it.
                GenerateFromClause(_primaryKeyField, sqlSelect);
                _fromClause = sqlSelect.FromClause;
            }
            else
            {
                sqlSelect.FromClause = _fromClause;
            }

            foreach (ReportFieldEntity summaryField in _summaryFields)
            {
                AppendSummaryFields(summaryField, summaryFieldListBuilder);
            }

            if (summaryFieldListBuilder.Length == 0)
            {
                summaryFieldListBuilder.Insert(0, "SELECT Count(*) AS _RecordCount_");
            }
            else
            {
                summaryFieldListBuilder.Insert(0, "SELECT Count(*) AS _RecordCount_,");
            }

            sqlSelect.SelectClause = summaryFieldListBuilder.ToString();

            // Generate FROM Clause
            if (string.IsNullOrEmpty(_fromClause))
            {
                // _fromClause is set by this point, so this branch only copies the cached text.
                GenerateFromClause(_primaryKeyField, sqlSelect);
                _fromClause = sqlSelect.FromClause;
            }
            else
            {
                sqlSelect.FromClause = _fromClause;
            }

            // Generate WHERE Clause
            if (string.IsNullOrEmpty(_whereClause))
            {
                // Only the first generator computes the WHERE condition; the statement carries the
                // placeholder instead.
                GenerateWhereClause(sqlSelect);
                _whereClause = sqlSelect.WhereClause;
            }
            // Make it dynamical by "_WHERECLAUSE_" placeHolder
            sqlSelect.WhereClause = " _WHERECLAUSE_ ";

            return sqlSelect;
        }

        /// <summary>
        /// Finds the report field of the given usage whose FieldID matches, or returns null.
        /// </summary>
        public static ReportFieldEntity GetRPTFieldEntity(ReportEntity repport, Guid fieldId, ReportFieldUsage fieldUsage)
        {
            var reportFields = ReportDBService.GetReportFields(repport, fieldUsage);
            var rptField = reportFields.FirstOrDefault(f => f.FieldID == fieldId);
            reportFields.Dispose();
            return rptField;
        }

        /// <summary>
        /// Table name of an object in _objects, or null when the object is not there.
        /// </summary>
        private string GetFieldTableName(Guid objectId)
        {
            var customObject = _objects.FirstOrDefault(o => o.ID == objectId);
            if (customObject != null)
            {
                return customObject.TableName;
            }
            return null;
        }

        /// <summary>
        /// Builds the chart query from the first chart. Group 1 is the SubGroupChartByField group
        /// and group 2 the GroupChartByField group, followed by a count or one aggregate of the
        /// summary field. Returns null when the report has no chart, when either chart group
        /// setting is unset, or when the chart's summary field is not among the summary fields. The
        /// function names and the number of resolved groups are passed back for labelling and
        /// caching.
        /// </summary>
        private SqlSelect GenerateChartSQLStatement(out string functionName1, out string functionName2, out int groupCount)
        {
            functionName1 = string.Empty;
            functionName2 = string.Empty;
            groupCount = 0;
            var fieldName = string.Empty;
            var fieldAlias = string.Empty;
            var fieldNameWithAlias = string.Empty;
            var groupSelectFieldName = string.Empty;
            bool isFound;
            string keyName;
            string ftsFieldName;

            var sqlSelect = new SqlSelect();
            var groupExpressionBuilder = new StringBuilder();
            var orderByExpressionBuilder = new StringBuilder();
            var withoutFunctionBuilder = new StringBuilder();

            ChartEntity chartEntity = null;
            if (_reportEntity.Chart.Count > 0)
            {
                chartEntity = _reportEntity.Chart[0];
            }
            else
            {
                return null;
            }

            //Get Group 1
            if (chartEntity.SubGroupChartByField != null)
            {
                ReportFieldEntity rptFieldEntity1 = GetRPTFieldEntity(_reportEntity, chartEntity.SubGroupChartByField.Value, ReportFieldUsage.Group);
                if (rptFieldEntity1 != null)
                {
                    groupCount++;

                    // Fields with type ID 2, 31 or 15 and a GroupDatesBy setting get a SQL date
                    // function name such as Month. Other fields leave the name empty and are
                    // grouped on their plain expression.
                    if (rptFieldEntity1.GroupDatesBy != null && (rptFieldEntity1.Field.FieldTypeID == 2 || rptFieldEntity1.Field.FieldTypeID == 31 || rptFieldEntity1.Field.FieldTypeID == 15))
                    {
                        switch ((GroupDatesByType)rptFieldEntity1.GroupDatesBy.Value)
                        {
                            case GroupDatesByType.dbo_DateOnly:
                            case GroupDatesByType.DateOnly:
                                if (rptFieldEntity1.Field.FieldTypeID == 2 || rptFieldEntity1.Field.FieldTypeID == 31 || rptFieldEntity1.Field.FieldTypeID == 15)
                                {
                                    functionName1 = "dbo.DateOnly";
                                }
                                else
                                {
                                    functionName1 = string.Empty;
                                }
                                break;

                            case GroupDatesByType.Day:
                                functionName1 = "Day";
                                break;

                            case GroupDatesByType.dbo_YearAndMonth:
                                functionName1 = "dbo.YearAndMonth";
                                break;

                            case GroupDatesByType.Month:
                                functionName1 = "Month";
                                break;

                            case GroupDatesByType.dbo_Quarter:
                                functionName1 = "dbo.Quarter";
                                break;

                            case GroupDatesByType.dbo_Week:
                                functionName1 = "dbo.Week";
                                break;

                            case GroupDatesByType.Year:
                                functionName1 = "Year";
                                break;

                            case GroupDatesByType.Interval:
                                // Interval and MonthAndDay map to the text NotImplemented.
                                // GetChartGroupByDateDescription does not recognise that name, so
                                // those labels come out empty.
                                functionName1 = "NotImplemented";
                                break;

                            case GroupDatesByType.MonthAndDay:
                                functionName1 = "NotImplemented";
                                break;
                        }
                    }
                    var reportField1Relationship = RelationshipField(rptFieldEntity1.RelatedFieldId);
                    if (functionName1 != string.Empty)
                    {
                        GetActualField(rptFieldEntity1, out isFound, out fieldName, out fieldNameWithAlias, out keyName, out ftsFieldName);
                        string updatedFieldName = string.Empty;
                        // With a function, GetFieldNameForChartFunctionWithFunction builds the
                        // select item, and fieldName becomes the time-zone shifted expression used
                        // for grouping and ordering.
                        groupSelectFieldName = GetFieldNameForChartFunctionWithFunction(rptFieldEntity1.Field, reportField1Relationship, keyName, fieldName, functionName1, 1, out updatedFieldName);
                        fieldName = updatedFieldName;

                    }
                    else
                    {
                        fieldName = GetFieldName(rptFieldEntity1.Field, reportField1Relationship, out fieldAlias, out fieldNameWithAlias);
                        GetActualField(rptFieldEntity1, out isFound, out fieldName, out fieldNameWithAlias, out keyName, out ftsFieldName);
                    }

                    if (!string.IsNullOrEmpty(groupSelectFieldName))
                    {
                        groupExpressionBuilder.Append(groupSelectFieldName);
                    }
                    else
                    {
                        groupExpressionBuilder.Append(fieldNameWithAlias);
                    }

                    // orderByExpressionBuilder feeds GROUP BY and withoutFunctionBuilder feeds
                    // ORDER BY. Both separate expressions with ' # ' and are later split on '#' to
                    // pair each expression with its function name.
                    orderByExpressionBuilder.Append(fieldName);
                    withoutFunctionBuilder.Append(fieldName);
                }

                //Get Group 2
                if (chartEntity.GroupChartByField != null)
                {
                    ReportFieldEntity rptFieldEntity2 = GetRPTFieldEntity(_reportEntity, chartEntity.GroupChartByField.Value, ReportFieldUsage.Group);
                    if (rptFieldEntity2 != null)
                    {
                        groupCount++;
                        if (rptFieldEntity2.GroupDatesBy != null && (rptFieldEntity2.Field.FieldTypeID == 2 || rptFieldEntity2.Field.FieldTypeID == 31 || rptFieldEntity2.Field.FieldTypeID == 15))
                        {
                            switch ((GroupDatesByType)rptFieldEntity2.GroupDatesBy.Value)
                            {
                                case GroupDatesByType.dbo_DateOnly:
                                case GroupDatesByType.DateOnly:
                                    if (rptFieldEntity2.Field.FieldTypeID == 2 || rptFieldEntity2.Field.FieldTypeID == 31 || rptFieldEntity2.Field.FieldTypeID == 15)
                                    {
                                        functionName2 = "dbo.DateOnly";
                                    }
                                    else
                                    {
                                        functionName2 = string.Empty;
                                    }
                                    break;

                                case GroupDatesByType.Day:
                                    functionName2 = "Day";
                                    break;

                                case GroupDatesByType.dbo_YearAndMonth:
                                    functionName2 = "dbo.YearAndMonth";
                                    break;

                                case GroupDatesByType.Month:
                                    functionName2 = "Month";
                                    break;

                                case GroupDatesByType.dbo_Quarter:
                                    functionName2 = "dbo.Quarter";
                                    break;

                                case GroupDatesByType.dbo_Week:
                                    functionName2 = "dbo.Week";
                                    break;

                                case GroupDatesByType.Year:
                                    functionName2 = "Year";
                                    break;

                                case GroupDatesByType.Interval:
                                    functionName2 = "NotImplemented";
                                    break;

                                case GroupDatesByType.MonthAndDay:
                                    functionName2 = "NotImplemented";
                                    break;
                            }
                        }

                        var reportField2Relationship = RelationshipField(rptFieldEntity2.RelatedFieldId);
                        groupSelectFieldName = string.Empty;
                        if (functionName2 != string.Empty)
                        {
                            GetActualField(rptFieldEntity2, out isFound, out fieldName, out fieldNameWithAlias, out keyName, out ftsFieldName);
                            string updatedFieldName = string.Empty;
                            groupSelectFieldName = GetFieldNameForChartFunctionWithFunction(rptFieldEntity2.Field, reportField2Relationship, keyName, fieldName, functionName2, 2, out updatedFieldName);
                            fieldName = updatedFieldName;
                        }
                        else
                        {
                            fieldName = GetFieldName(rptFieldEntity2.Field, reportField2Relationship, out fieldAlias, out fieldNameWithAlias);
                            GetActualField(rptFieldEntity2, out isFound, out fieldName, out fieldNameWithAlias, out keyName, out ftsFieldName);
                        }

                        if (groupExpressionBuilder.Length > 0 && !string.IsNullOrEmpty(fieldNameWithAlias))
                        {
                            groupExpressionBuilder.Append(" , ");
                        }

                        if (!string.IsNullOrEmpty(groupSelectFieldName))
                        {
                            groupExpressionBuilder.Append(groupSelectFieldName);
                        }
                        else
                        {
                            groupExpressionBuilder.Append(fieldNameWithAlias);
                        }

                        if (orderByExpressionBuilder.Length > 0 && !string.IsNullOrEmpty(fieldName))
                        {
                            orderByExpressionBuilder.Append(" # ");
                        }
                        orderByExpressionBuilder.Append(fieldName);

                        // The ORDER BY list skips the second expression if its text is already
                        // there, so grouping twice on one field orders once; the GROUP BY list
                        // keeps both.
                        if (withoutFunctionBuilder.ToString().IndexOf(fieldName) < 0)
                        {
                            if (withoutFunctionBuilder.Length > 0 && !string.IsNullOrEmpty(fieldName))
                            {
                                withoutFunctionBuilder.Append(" # ");
                            }
                            withoutFunctionBuilder.Append(fieldName);
                        }
                    }

                    if (orderByExpressionBuilder.Length > 0)
                    {
                        var functionName = orderByExpressionBuilder.ToString();
                        var orderByClauseField = functionName.Split('#');
                        if (orderByClauseField.Length == 1)
                        {
                            // One expression gives ' Group by func1(expr) '; two give
                            // func1(e1),func2(e2). With empty function names the expressions are
                            // only parenthesised, for example ' Group by ([T].[a] ),( [T].[b]) '.
                            var aggregationExpression = string.Format(CultureInfo.InvariantCulture, "{0}({1})", functionName1, orderByExpressionBuilder);
                            sqlSelect.GroupByClause = string.Format(CultureInfo.InvariantCulture, " Group by {0} ", aggregationExpression.ToString());
                        }
                        else
                        {
                            var aggregationExpression = string.Format(CultureInfo.InvariantCulture, "{0}({1}),{2}({3})", functionName1, orderByClauseField[0], functionName2, orderByClauseField[1]);
                            sqlSelect.GroupByClause = string.Format(CultureInfo.InvariantCulture, " Group by {0} ", aggregationExpression.ToString());
                        }
                    }

                    if (withoutFunctionBuilder.Length > 0)
                    {
                        var functionName = withoutFunctionBuilder.ToString();
                        var orderByClauseField = functionName.Split('#');
                        if (orderByClauseField.Length == 1)
                        {
                            var aggregationExpression = string.Format(CultureInfo.InvariantCulture, "{0}({1})", functionName1, withoutFunctionBuilder);
                            sqlSelect.OrderByClause = string.Format(CultureInfo.InvariantCulture, " Order by {0} ", aggregationExpression.ToString());
                        }
                        else
                        {
                            var aggregationExpression = string.Format(CultureInfo.InvariantCulture, "{0}({1}),{2}({3})", functionName1, orderByClauseField[0], functionName2, orderByClauseField[1]);
                            sqlSelect.OrderByClause = string.Format(CultureInfo.InvariantCulture, " Order by {0} ", aggregationExpression.ToString());
                        }
                    }

                    // The chart's summary field must also be one of the report's summary fields.
                    var reportFieldEntity = GetRPTFieldEntity(_reportEntity, chartEntity.SummaryFieldId, ReportFieldUsage.Summary);
                    if (reportFieldEntity == null)
                    {
                        return null;
                    }

                    // The chart's summary type overrides the mask on the fetched entity, so
                    // AppendSummaryFields emits just that aggregate.
                    switch (chartEntity.SummaryType.Value)
                    {
                        case (int)SummaryType.Maximum:
                            reportFieldEntity.SummaryBitMask = (int)ReportFieldAggregateFunction.Max;
                            break;

                        case (int)SummaryType.Minimum:
                            reportFieldEntity.SummaryBitMask = (int)ReportFieldAggregateFunction.Min;
                            break;

                        case (int)SummaryType.Average:
                            reportFieldEntity.SummaryBitMask = (int)ReportFieldAggregateFunction.Avg;
                            break;

                        case (int)SummaryType.Sum:
                            reportFieldEntity.SummaryBitMask = (int)ReportFieldAggregateFunction.Sum;
                            break;

                        case (int)SummaryType.Counts:
                            reportFieldEntity.SummaryBitMask = (int)ReportFieldAggregateFunction.Count;
                            break;
                    }

                    // Summary type 0 selects Count(*) as _RecordCount_, added only once. The count
                    // or aggregate always comes last in the select, which is the column
                    // ExecuteChart treats as the summary.
                    if (chartEntity.SummaryType.Value == 0)
                    {
                    	if (groupExpressionBuilder.Length == 0)
                        {
                            groupExpressionBuilder.Append("Count(*) as _RecordCount_");
                        }
                        else
                        {
                            if (!groupExpressionBuilder.ToString().Contains("_RecordCount_"))
                                groupExpressionBuilder.Append(",Count(*) as _RecordCount_");
                        }
                    }
                    else
                    {
                        AppendSummaryFields(reportFieldEntity, groupExpressionBuilder);
                    }

                    sqlSelect.SelectClause = string.Format(CultureInfo.InvariantCulture, "Select {0} ", groupExpressionBuilder.ToString());

                    // Generate FROM Clause
                    if (string.IsNullOrEmpty(_fromClause))
                    {
                        GenerateFromClause(_primaryKeyField, sqlSelect);
                        _fromClause = sqlSelect.FromClause;
                    }
                    else
                    {
                        sqlSelect.FromClause = _fromClause;
                    }

                    // Generate WHERE Clause
                    if (string.IsNullOrEmpty(_whereClause))
                    {
                        // The WHERE condition is computed only if no generator has done so; the
                        // statement keeps the placeholder.
                        GenerateWhereClause(sqlSelect);
                        _whereClause = sqlSelect.WhereClause;
                    }
                    // Make it dynamical by "_WHERECLAUSE_" placeHolder
                    sqlSelect.WhereClause = " _WHERECLAUSE_ ";
                    return sqlSelect;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads a field's expression and alias from _selectedFields. The outs receive the
        /// expression, 'expr AS alias', the alias, and the expression again. Before FROM generation
        /// has filled the map, everything is empty and null is returned. Afterwards, a field ID not
        /// in the map throws KeyNotFoundException. An empty expression becomes the literal Null,
        /// and isFound is always false here.
        /// </summary>
        private FieldEntity GetActualField(ReportFieldEntity viewField, out bool isFound, out string fieldName, out string fieldNameWithAlias, out string ftsKeyName, out string ftsFieldName)
        {
            var field = viewField.Field;
            isFound = false;

            var fieldKey = new ServiceFieldKey(field.CodeName, field.Object_ID);
            if (_selectedFields.Count == 0)
            {
                fieldName = "";
                fieldNameWithAlias = "";
                ftsKeyName = "";
                ftsFieldName = "";

                return null;
            }

            // Entries have the form 'alias|expression', for example
            // _FilterResult__Name|[_FilterResult_].[Name].
            var names = _selectedFields[viewField.ID].Split('|');
            fieldName = names[1];
            var keyName = names[0];

            if (string.IsNullOrEmpty(fieldName))
            {
                fieldName = "Null";
            }

            fieldNameWithAlias = string.Format("{0} AS {1}", fieldName, keyName);

            ftsKeyName = keyName;
            ftsFieldName = fieldName;

            return field;
        }

        /// <summary>
        /// Same as GetActualField, but wraps the expression in the field's date-group function,
        /// giving Month([_FilterResult_].[Created]) AS _FilterResult__Created. The wrap happens
        /// before the empty check, so an empty expression becomes Month() rather than Null.
        /// </summary>
        private FieldEntity GetActualFieldForDateGroupField(ReportFieldEntity viewField, out bool isFound, out string fieldName, out string fieldNameWithAlias, out string ftsKeyName, out string ftsFieldName)
        {
            var field = viewField.Field;
            isFound = false;

            var fieldKey = new ServiceFieldKey(field.CodeName, field.Object_ID);
            if (_selectedFields.Count == 0)
            {
                fieldName = "";
                fieldNameWithAlias = "";
                ftsKeyName = "";
                ftsFieldName = "";

                return null;
            }

            var names = _selectedFields[viewField.ID].Split('|');
            fieldName = names[1];
            fieldName = AddGroupDatesByFunctionName(viewField, fieldName);
            var keyName = names[0];

            if (string.IsNullOrEmpty(fieldName))
            {
                fieldName = "Null";
            }

            fieldNameWithAlias = string.Format("{0} AS {1}", fieldName, keyName);

            ftsKeyName = keyName;
            ftsFieldName = fieldName;

            return field;
        }


        /// <summary>
        /// Adds the parent info for special fields when needed.
        /// </summary>
        private void AddSpecialFieldParentPathes()
        {
            // Adds the parent paths that FROM generation turns into joins. A field with a
            // relationship field but no path gets one step from that primary-object field to the
            // field's own object. A lookup field (type ID 18 or 19, or one with both
            // RelationObjectID and LookupDisplayId) gets a step from itself to its related object.
            // Its Field and FieldID are then replaced by that object's display field, so the
            // report shows the display value rather than the key.
            foreach (var fieldEntity in _clonedReportFields)
            {
                var reportField = fieldEntity.Field;

                if (fieldEntity.RelatedFieldId != null && (fieldEntity.FieldParentInfo == null))
                {
                    fieldEntity.FieldParentInfo = new FieldParentInfoEntity();
                    var relatedField = LightField.ConvertToEntity(GetObjectField(_primaryObjectEntity.ID, fieldEntity.RelatedFieldId.Value));
                    if (relatedField != null)
                    {
                        AddParentPath(fieldEntity.FieldParentInfo, relatedField, reportField.Object_ID);
                    }
                }

                if (reportField.FieldTypeID != 18 && reportField.FieldTypeID != 19
                    && (reportField.RelationObjectID == null || reportField.LookupDisplayId == null))
                {
                    continue;
                }

                if (fieldEntity.FieldParentInfo == null)
                {
                    fieldEntity.FieldParentInfo = new FieldParentInfoEntity();
                }
                // This step is appended after any relationship step, so a related lookup field
                // ends up with two steps.
                AddParentPath(fieldEntity.FieldParentInfo, reportField, reportField.RelationObjectID.Value);
                var newFieldEntity = LightField.ConvertToEntity(GetObjectField(reportField.RelationObjectID.Value, reportField.LookupDisplayId.Value));
                fieldEntity.Field = newFieldEntity;
                fieldEntity.FieldID = newFieldEntity.ID;
            }
        }

        /// <summary>
        /// Appends one step with a new ID. StepNumber is the step count before adding, so steps are
        /// numbered 0, 1, 2….
        /// </summary>
        public static void AddParentPath(FieldParentInfoEntity fieldParentInfo, FieldEntity field, Guid parentObjectId)
        {
            var fpp = new FieldParentPathEntity
            {
                ID = Guid.NewGuid(),
                FieldID = field.ID,
                Field = field,
                Object_ID = field.Object_ID,
                ParentObjectID = parentObjectId,
                StepNumber = (short)fieldParentInfo.FieldParentPath.Count
            };
            fieldParentInfo.FieldParentPath.Add(fpp);
        }

        #region Generate SQL

        /// <summary>
        /// Builds the record statement: the primary key first, then every column field, then every
        /// group field not already a column (by FieldID). Each comes from _selectedFields as 'expr
        /// AS alias'. The statement is ordered by the sort fields and carries the WHERE
        /// placeholder. Returns null when there are no such fields.
        /// </summary>
        private SqlSelect GenerateSQLStatement()
        {
            var sqlSelect = new SqlSelect();
            var selectClauseBuilder = new StringBuilder();

            var reportFields = ReportDBService.GetReportFields(_clonedReportFields, ReportFieldUsage.Column);

            foreach (var viewField in _groupFields)
            {
                var vField = FindReportFieldByFieldId(reportFields, viewField.FieldID);
                if (vField == null)
                {
                    reportFields.Add(viewField);
                }
            }

            if (reportFields.Count == 0)
            {
                return null;
            }

            // The primary object itself only has one field.
            string fieldNameWithAlias;
            // The key expression takes the same form as the primary-object field expressions for
            // the current base row set.
            if (UseSubQuery)
            {
                fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _FilterSqlAlias, _primaryKeyField.CodeName);
            }
            else if (_sqlViewName.StartsWith("[", false, CultureInfo.InvariantCulture))
            {
                fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "{0}.[{1}]", _sqlViewName, _primaryKeyField.CodeName);
            }
            else
            {
                fieldNameWithAlias = string.Format(CultureInfo.InvariantCulture, "[{0}].[{1}]", _sqlViewName, _primaryKeyField.CodeName);
            }

            AddSpecialFieldParentPathes();

            // Process the From Clause
            if (string.IsNullOrEmpty(_fromClause))
            {
                GenerateFromClause(_primaryKeyField, sqlSelect);
                _fromClause = sqlSelect.FromClause;
            }
            else
            {
                sqlSelect.FromClause = _fromClause;
            }

            foreach (var viewField in reportFields)
            {
                bool isFound;
                string fieldName;
                string fieldNameWithAli;
                string keyName;
                string fieldAlias;
                var field = GetActualField(viewField, out isFound, out fieldName, out fieldNameWithAli, out keyName, out fieldAlias);
                // Field types are looked up at index FieldTypeID - 1 of the shared field type
                // table.
                var fieldtype = CustomObjectDBService.fieldTypes[field.FieldTypeID - 1].ActualType;

                // String and decimal columns are listed in StringTypeFieldNames. isFound is always
                // false, so every string column qualifies.
                if (fieldtype == "System.String" && !isFound)
                {
                    sqlSelect.StringTypeFieldNames.Add(fieldName);
                }
                
                if (fieldtype == "System.Decimal")
                {
                    sqlSelect.StringTypeFieldNames.Add(fieldName); 
                }

                // An item whose text already appears in the select text is not added again, so a
                // group field that resolves to a column's item appears once. The first item added
                // is kept as FirstField.
                if (fieldNameWithAli != null && !selectClauseBuilder.ToString().Contains(fieldNameWithAli))
                {
                    if (selectClauseBuilder.Length > 0)
                    {
                        selectClauseBuilder.Append(",");
                    }
                    else
                    {
                        sqlSelect.FirstField = fieldNameWithAli;
                    }

                    selectClauseBuilder.Append(fieldNameWithAli);
                    sqlSelect.SelectedFields.Add(fieldNameWithAli);
                }
            }

            reportFields.Dispose();
            // The resulting shape is 'SELECT <key>, <item1>,<item2>…'.
            selectClauseBuilder.Insert(0, string.Format(CultureInfo.InvariantCulture, "SELECT {0}, ", fieldNameWithAlias));
            sqlSelect.SelectClause = selectClauseBuilder.ToString();

            GenerateOrderByClause(_sortingFields, sqlSelect);

            // Process the Where Clause
            if (string.IsNullOrEmpty(_whereClause))
            {
                GenerateWhereClause(sqlSelect);
                _whereClause = sqlSelect.WhereClause;
            }
            // Make it dynamical by "_WHERECLAUSE_" placeHolder
            sqlSelect.WhereClause = " _WHERECLAUSE_ ";

            return sqlSelect;
        }

        /// <summary>
        /// Matches by FieldID, not by the report field's own ID.
        /// </summary>
        private static ReportFieldEntity FindReportFieldByFieldId(SD.LLBLGen.Pro.ORMSupportClasses.CollectionCore<ReportFieldEntity> reportFields, Guid fieldId)
        {
            return reportFields.FirstOrDefault(f => f.FieldID == fieldId);
        }

        /// <summary>
        /// An object takes part in location filtering only when it has a LocationId field, in any
        /// case.
        /// </summary>
        private bool HasLocationField(IObjectEntity objectEntity)
        {
            return objectEntity.MyFields.Any(f => string.Equals(f.CodeName, "LocationId", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Builds the row restriction for the current user into sqlSelect.WhereClause, then always
        /// applies the prompt condition. Owners without the location filter get only the prompt
        /// condition. Single-location organizations limit members to their member IDs, or limit
        /// private-ownership objects to allowed owners. Otherwise, objects with a LocationId field
        /// sort the user's locations into admin, view-permitted and owner locations, combined with
        /// OR. No usable location gives WHERE 1 &lt; 0, which returns no rows.
        /// </summary>
        private void GenerateWhereClause(SqlSelect sqlSelect)
        {
            var sessionInfo = SessionInfo.Current;
            if (sessionInfo.IsOwner && !_useLocationFilter)
            {
                ProcessPromptFilter(sqlSelect);
                return;
            }

            string tableAlias = null;
            if (UseSubQuery)
            {
                // The base row set alias in brackets: [_FilterResult_] in sub-query mode,
                // otherwise the table name.
                tableAlias = string.Format("[{0}]", _FilterSqlAlias);
            }
            else if (_sqlViewName.StartsWith("["))
            {
                tableAlias = _sqlViewName;
            }
            else
            {
                tableAlias = string.Format("[{0}]", _sqlViewName);
            }

            var roles = _orgData.Roles;
            var roleMatches = roles.FindMatches(RoleFields.ID == sessionInfo.User.RoleId);
            // The role is used only when exactly one role matches the user's RoleId; otherwise it
            // is null.
            var role = roleMatches.Count == 1 ? roles[roleMatches[0]] : null;

            List<Guid> memberIds = null;

            if (sessionInfo.IsOrgSingleLocation)
            {
                // Members of the primary location see only their member record IDs when
                // GetUserMemberIDs returns a list. Otherwise they get no restriction beyond the
                // prompt.
                if (UserProfileBL.IsMember(sessionInfo.User, sessionInfo.PrimaryLocationId))
                {
                    memberIds = UserProfileBL.GetUserMemberIDs(sessionInfo.User, _primaryObjectEntity.ID);
                    if (memberIds != null)
                    {
                        sqlSelect.WhereClause = string.Format("WHERE ({0}.[ID] IN ({1}))", tableAlias, GetFormattedLocationIds(memberIds));
                    }
                    ProcessPromptFilter(sqlSelect);
                    return;
                }

                // Under private ownership, users who are neither owner nor admin see only rows
                // owned by allowed owners, a list that sharing rules can extend.
                if (ObjectHasPrivateOwnership() && PermissionBL.CheckUserRole(role) && !DBService.CurrentPermissionsBL.IsOwnerOrAdmin())
                {
                    var allowedOwners = Ownership.GetAllowedOwnerIds(role);

                    if (_primaryObjectEntity.MyObjectSharing.SharingRules.Count > 0)
                    {
                        var currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(sessionInfo.User, sessionInfo.PrimaryLocationId);
                        foreach (var rule in _primaryObjectEntity.MyObjectSharing.SharingRules)
                        {
                            // A rule with positive permission that lists the user's profile as a
                            // non-owner grants access to rows owned by every user who holds one of
                            // the rule's owned-by profiles at the primary location.
                            if (rule.SharingPermission > 0)
                            {
                                if (rule.SharingRuleProfiles.Any(f => f.ProfileID == currentUserProfile.ID && !f.IsOwnedBy))
                                {
                                    var profiles = rule.SharingRuleProfiles.Where(f => f.IsOwnedBy);
                                    foreach (var otherProfile in profiles)
                                    {
                                        foreach (var up in UserProfileBL.FetchUserProfiles(otherProfile.ProfileID, sessionInfo.PrimaryLocationId))
                                        {
                                            allowedOwners.Add(up.UserID);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    sqlSelect.WhereClause = string.Format("WHERE ({0}.[OwnerId] IN ({1}))", tableAlias, GetFormattedOwnerIds(allowedOwners));
                }
                ProcessPromptFilter(sqlSelect);
                return;
            }

            var adminLocations = new List<Guid>();
            var userLocations = new List<Guid>();
            var ownerLocations = new List<Guid>();
            var whereClauseForLocation = new StringBuilder();

            // Objects without a LocationId field get no location condition, only the prompt
            // filter.
            if (HasLocationField(_primaryObjectEntity))
            {
                // With the location filter, only the session's selected locations count. Without
                // it, every profile of type UserLocation or higher that names a location counts.
                if (_useLocationFilter)
                {
                    if (sessionInfo.SelectedLocations != null)
                    {
                        foreach (var sessionLocationId in sessionInfo.SelectedLocations)
                        {
                            var profileType = UserProfileBL.FindProfileTypeForUser(sessionInfo.User, sessionLocationId);
                            CheckLocation(sessionLocationId, profileType, adminLocations, userLocations);
                            // UserLocation profiles also mark owner locations, where users may be
                            // limited to their member records.
                            if (profileType == UserProfileType.UserLocation)
                            {
                                ownerLocations.Add(sessionLocationId);
                            }
                        }
                    }
                }
                else
                {
                    foreach (var tempLocation in sessionInfo.User.UserProfile)
                    {
                        if (tempLocation.Profile.ProfileTypeID >= UserProfileType.UserLocation && tempLocation.LocationID != null)
                        {
                            CheckLocation(tempLocation.LocationID.Value, tempLocation.Profile.ProfileTypeID, adminLocations, userLocations);
                            if (tempLocation.Profile.ProfileTypeID == UserProfileType.UserLocation)
                            {
                                ownerLocations.Add(tempLocation.LocationID.Value);
                            }
                        }
                    }
                }

                if (ownerLocations.Count > 0)
                {
                    memberIds = UserProfileBL.GetUserMemberIDs(sessionInfo.User, _primaryObjectEntity.ID);
                }

                string allUserLocationIds = null;
                if (memberIds != null)
                    allUserLocationIds = GetFormattedLocationIds(memberIds);

                if (adminLocations.Count > 0 || userLocations.Count > 0)
                {
                    // Templates for the conditions: all rows of the listed locations, one location
                    // limited to owners, and one location limited to record IDs.
                    var wherePlaceHolder = "WHERE (" + tableAlias + ".[LocationId] IN ({0}))";
                    var wherePlaceHolderWithOwner = "(" + tableAlias + ".[LocationId] = '{0}' AND " + tableAlias + ".[OwnerId] IN ({1}))";
                    var placeholderWithUserId = "(" + tableAlias + ".[LocationId] = '{0}' AND " + tableAlias + ".[ID] IN ({1}))";

                    // Under private ownership, admin locations are unrestricted. Each
                    // view-permitted location is ORed in and limited either to member IDs (at
                    // owner locations, or for the public user) or to the owners allowed by the
                    // role and that location's sharing rules.
                    if (ObjectHasPrivateOwnership() && PermissionBL.CheckUserRole(role))
                    {
                        if (adminLocations.Count > 0)
                        {
                            whereClauseForLocation.Append(string.Format(wherePlaceHolder, GetFormattedLocationIds(adminLocations)));
                        }

                        if (userLocations.Count > 0)
                        {
                            foreach (var locationId in userLocations)
                            {
                                if (whereClauseForLocation.Length == 0)
                                {
                                    // The first condition starts the WHERE; later conditions are
                                    // joined with OR.
                                    whereClauseForLocation.Append("WHERE ");
                                }
                                else
                                {
                                    whereClauseForLocation.Append(" OR ");
                                }

                                var allUserWithOwner = Ownership.GetAllowedOwnerIds(role);
                                var sql = new StringBuilder();
                                // A location where the user is an owner, or any location for the
                                // public user, keeps its rows, limited to member IDs when they are
                                // known.
                                if (ownerLocations.Contains(locationId) || sessionInfo.UserId == SharedBLConstants.PublicUserId)
                                {
                                    if (memberIds != null)
                                    {
                                        sql.Append(string.Format(placeholderWithUserId, locationId, allUserLocationIds));
                                    }
                                    else
                                    {
                                        sql.Append(string.Format("(" + tableAlias + ".[LocationId] = '{0}')", locationId));
                                    }
                                }
                                else
                                {
                                    var rules = _primaryObjectEntity.MyObjectSharing.SharingRules.Where(f => f.LocationID == locationId);
                                    foreach (var rule in rules)
                                    {
                                        if (rule.SharingPermission > 0)
                                        {
                                            var currentUserProfile = UserProfileBL.FindUserDefinedProfileForUser(sessionInfo.User, locationId);
                                            if (rule.SharingRuleProfiles.Any(f => f.ProfileID == currentUserProfile.ID && !f.IsOwnedBy))
                                            {
                                                var profiles = rule.SharingRuleProfiles.Where(f => f.IsOwnedBy);
                                                foreach (var otherProfile in profiles)
                                                {
                                                    foreach (var up in UserProfileBL.FetchUserProfiles(otherProfile.ProfileID, locationId))
                                                    {
                                                        allUserWithOwner.Add(up.UserID);
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    sql.Append(string.Format(wherePlaceHolderWithOwner, locationId, GetFormattedOwnerIds(allUserWithOwner)));
                                }

                                whereClauseForLocation.Append(sql);
                            }
                        }
                    }
                    else if (ownerLocations.Count == 0 || allUserLocationIds == null)
                    {
                        // When the private-ownership branch does not apply and there are no owner
                        // locations or no member IDs, all locations share one IN list: WHERE
                        // ([_FilterResult_].[LocationId] IN ('<id1>','<id2>')).
                        adminLocations.AddRange(userLocations);
                        whereClauseForLocation.Append(string.Format(wherePlaceHolder, GetFormattedLocationIds(adminLocations)));
                    }
                    else
                    {
                        // Otherwise non-owner locations join the admin list, owner locations are
                        // limited to the member IDs, and the two parts are joined with OR.
                        foreach (var locationId in userLocations)
                        {
                            if (!ownerLocations.Contains(locationId))
                            {
                                adminLocations.Add(locationId);
                            }
                        }
                        var placeHolderForBoth = "(" + tableAlias + ".[LocationId] IN ({0}) AND " + tableAlias + ".[ID] IN ({1}))";
                        var addionalWhereClause = string.Format(placeHolderForBoth, GetFormattedLocationIds(ownerLocations), allUserLocationIds);
                        if (adminLocations.Count == 0)
                        {
                            whereClauseForLocation.Append(" WHERE " + addionalWhereClause);
                        }
                        else
                        {
                            whereClauseForLocation.Append(string.Format(wherePlaceHolder, GetFormattedLocationIds(adminLocations)));
                            whereClauseForLocation.Append(" OR " + addionalWhereClause);
                        }
                    }
                }
                else
                {
                    // No admin or view-permitted location means the user may see nothing, so the
                    // condition is always false.
                    whereClauseForLocation.Append("WHERE 1 < 0");
                }
            }

            // Kept only when longer than 6 characters, the length of 'WHERE ', so a bare keyword
            // never reaches the statement.
            if (whereClauseForLocation.Length > 6)
            {
                sqlSelect.WhereClause = whereClauseForLocation.ToString();
            }
            ProcessPromptFilter(sqlSelect);
        }

        /// <summary>
        /// Private when the object's sharing permission equals the Private ownership rule. An
        /// object without sharing settings is not private.
        /// </summary>
        private bool ObjectHasPrivateOwnership()
        {
            return _primaryObjectEntity.MyObjectSharing != null && _primaryObjectEntity.MyObjectSharing.SharingPermission == (int)RecordOwnershipRules.Private;
        }

        /// <summary>
        /// Formats IDs as a quoted comma list, 'id1','id2', for SQL IN; returns null for an empty
        /// list.
        /// </summary>
        private string GetFormattedLocationIds(List<Guid> locationIds)
        {
            if (locationIds.Count == 0)
            {
                return null;
            }
            var builder = new StringBuilder();
            foreach (var id in locationIds)
            {
                builder.Append("'" + id.ToString() + "',");
            }
            builder.Length -= 1;
            return builder.ToString();
        }

        /// <summary>
        /// Quoted comma list of the owners the role allows, in the same format.
        /// </summary>
        private string GetFormattedOwnerIds(RoleEntity role)
        {
            var allOwners = Ownership.GetAllowedOwnerIds(role);
            var builder = new StringBuilder();
            foreach (var id in allOwners)
            {
                builder.AppendFormat("'{0}',", id);
            }
            builder.Length -= 1;
            return builder.ToString();
        }

        /// <summary>
        /// Same quoted comma list format for a given list of owner IDs.
        /// </summary>
        private string GetFormattedOwnerIds(List<Guid> allOwners)
        {
            var builder = new StringBuilder();
            foreach (var id in allOwners)
            {
                builder.AppendFormat("'{0}',", id);
            }
            builder.Length -= 1;
            return builder.ToString();
        }

        /// <summary>
        /// A profile of SuperUser or higher makes the location an admin location. A lower profile
        /// makes it a user location only with View permission on the primary table; for the
        /// CartItem, CartItemTax and SentEmailRecipient tables, the matching special view
        /// permission also counts. Otherwise the location is ignored.
        /// </summary>
        private void CheckLocation(Guid locationId, int profileType, List<Guid> adminLocations, List<Guid> userLocations)
        {
            if (profileType >= UserProfileType.SuperUser)
            {
                adminLocations.Add(locationId);
                return;
            }
            if (DBService.CurrentPermissionsBL.CheckPermission(_primaryObjectEntity.TableName,
                PermissionBits.View, locationId)
                || (_primaryObjectEntity.TableName == "CartItem"
                    && DBService.CurrentPermissionsBL.CheckPermission("ViewCartItem", PermissionBits.VIEWCARTITEM, locationId))
                || (_primaryObjectEntity.TableName == "CartItemTax"
                    && DBService.CurrentPermissionsBL.CheckPermission("ViewCartItem", PermissionBits.VIEWCARTITEM, locationId))
                || (_primaryObjectEntity.TableName == "SentEmailRecipient"
                    && DBService.CurrentPermissionsBL.CheckPermission("ViewSentEmailRecipient", PermissionBits.VIEWSENTEMAILRECIPIENT, locationId))
                  )
            {
                userLocations.Add(locationId);
            }
        }

        /// <summary>
        /// Adds the prompt condition when the report has a single prompt field whose object is in
        /// _objects. The prompt object ID is recorded in the cache even when no prompt record is
        /// chosen.
        /// </summary>
        private void ProcessPromptFilter(SqlSelect sqlSelect)
        {
            var promptObjContainer = PromptObject;
            if (promptObjContainer == null)
            {
                return;
            }

            _sqlCacheInfo.PromptObjectID = PromptObject.ID;

            if (_promptRecordId != Guid.Empty)
            {
                // The condition targets the alias of the prompt field's table, for example
                // [_FilterResult_].[ID] = '<guid>' for a prompt without a path. That alias is
                // cached too.
                var promptField = _clonedReportFields.First(f => f.FieldUsage == (int)ReportFieldUsage.Prompt);
                var tableAlias = GetTableAlias(promptField);
                _sqlCacheInfo.PromptTableAliasName = tableAlias;
                SqlViewTextGenerator.FindForeignKeyFieldEntity(_primaryObjectEntity, promptObjContainer.ID);
                var promptCriteria = string.Format("[{0}].[ID] = '{1}'", tableAlias, _promptRecordId);
                // A missing clause, or one that is only 'WHERE', starts a new WHERE; otherwise the
                // prompt is ANDed on.
                if (string.IsNullOrEmpty(sqlSelect.WhereClause) || string.Compare(sqlSelect.WhereClause.Trim(), "WHERE") == 0)
                {
                    sqlSelect.WhereClause = string.Format("WHERE {0}", promptCriteria);
                }
                else
                {
                    sqlSelect.WhereClause += string.Format(" AND {0}", promptCriteria);
                }
            }
        }

        /// <summary>
        /// Gets the aggregation function list from AggregateFunction.
        /// </summary>
        /// <param name="reportField">The ReportField object.</param>
        /// <returns>
        /// <para>An aggregation function name list.</para>
        /// <para>Null, if no aggregation should be applied.</para>
        /// </returns>
        private static string[] GetAggregationFunctionNames(ReportFieldEntity reportField)
        {
            // Maps the summary bit mask to SQL aggregate names in the fixed order Min, Max, Avg,
            // Sum; a mask with Min and Sum gives [Min, Sum]. Only those four bits yield names, so
            // a mask with none of them returns an empty array, while a null mask returns null.
            var functions = new List<string>();
            int aggregateFunction;

            if (reportField.SummaryBitMask == null)
            {
                return null;
            }

            aggregateFunction = (int)reportField.SummaryBitMask.Value;

            if ((aggregateFunction & (int)ReportFieldAggregateFunction.Min) > 0)
            {
                functions.Add("Min");
            }
            if ((aggregateFunction & (int)ReportFieldAggregateFunction.Max) > 0)
            {
                functions.Add("Max");
            }
            if ((aggregateFunction & (int)ReportFieldAggregateFunction.Avg) > 0)
            {
                functions.Add("Avg");
            }
            if ((aggregateFunction & (int)ReportFieldAggregateFunction.Sum) > 0)
            {
                functions.Add("Sum");
            }
            return functions.ToArray();
        }

        /// <summary>
        /// Builds Func(column) with the column named by schema and table or by the base row set
        /// name, together with the alias [Table_Code] and 'expr AS alias'.
        /// </summary>
        private string GetGroupDatesByFieldExpression(ObjectEntity obj, ReportFieldEntity groupField, out string fieldExpressionWithAlias, out string fieldAlias)
        {
            var fieldExpression = string.Empty;

            string functionName = null;
            switch ((GroupDatesByType)groupField.GroupDatesBy.Value)
            {
                case GroupDatesByType.dbo_DateOnly:
                    functionName = "dbo.DateOnly";
                    break;

                case GroupDatesByType.Day:
                    functionName = "Day";
                    break;

                case GroupDatesByType.dbo_YearAndMonth:
                    functionName = "dbo.YearAndMonth";
                    break;
                case GroupDatesByType.Month:
                    functionName = "Month";
                    break;

                case GroupDatesByType.dbo_Quarter:
                    functionName = "dbo.Quarter";
                    break;

                case GroupDatesByType.dbo_Week:
                    functionName = "dbo.Week";
                    break;

                case GroupDatesByType.Year:
                    functionName = "Year";
                    break;

                case GroupDatesByType.Interval:
                    functionName = "NotImplemented";
                    break;

                case GroupDatesByType.MonthAndDay:
                    functionName = "NotImplemented";
                    break;
            }

            var field = groupField.Field;

            if (obj.ID != _primaryObjectEntity.ID)
            {
                fieldExpression = string.Format(CultureInfo.InvariantCulture, "{0}([{1}].[{2}].[{3}])", functionName, obj.SchemaName, obj.TableName, field.CodeName);
                fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", obj.TableName, field.CodeName);
                fieldExpressionWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldExpression, fieldAlias);
            }
            else
            {
                if (UseSubQuery)
                {
                    fieldExpression = string.Format(CultureInfo.InvariantCulture, "{0}({1}.[{2}])", functionName, _FilterSqlAlias, field.CodeName);
                }
                else if (_sqlViewName.StartsWith("[", false, CultureInfo.InvariantCulture))
                {
                    fieldExpression = string.Format(CultureInfo.InvariantCulture, "{0}({1}.[{2}])", functionName, _sqlViewName, field.CodeName);
                }
                else
                {
                    fieldExpression = string.Format(CultureInfo.InvariantCulture, "{0}([{1}].[{2}])", functionName, _sqlViewName, field.CodeName);
                }

                fieldAlias = string.Format(CultureInfo.InvariantCulture, "[{0}_{1}]", _primaryObjectEntity.TableName, field.CodeName);
                fieldExpressionWithAlias = string.Format(CultureInfo.InvariantCulture, "{0} AS {1}", fieldExpression, fieldAlias);
            }

            return fieldExpression;
        }

        /// <summary>
        /// Wraps an expression in the SQL function for the field's GroupDatesBy value; Month with
        /// [_FilterResult_].[Created] gives Month([_FilterResult_].[Created]). Both DateOnly values
        /// map to dbo.DateOnly. GroupDatesBy must have a value.
        /// </summary>
        private string AddGroupDatesByFunctionName(ReportFieldEntity groupField, string fieldName)
        {
            var functionName = string.Empty;

            switch ((GroupDatesByType)groupField.GroupDatesBy.Value)
            {
                case GroupDatesByType.dbo_DateOnly:
                case GroupDatesByType.DateOnly:
                    functionName = "dbo.DateOnly";
                    break;

                case GroupDatesByType.Day:
                    functionName = "Day";
                    break;

                case GroupDatesByType.dbo_YearAndMonth:
                    functionName = "dbo.YearAndMonth";
                    break;

                case GroupDatesByType.Month:
                    functionName = "Month";
                    break;

                case GroupDatesByType.dbo_Quarter:
                    functionName = "dbo.Quarter";
                    break;

                case GroupDatesByType.dbo_Week:
                    functionName = "dbo.Week";
                    break;

                case GroupDatesByType.Year:
                    functionName = "Year";
                    break;

                case GroupDatesByType.Interval:
                    functionName = "NotImplemented";
                    break;

                case GroupDatesByType.MonthAndDay:
                    functionName = "NotImplemented";
                    break;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0}({1})", functionName, fieldName);
        }

        /// <summary>
        /// Collects, once each, the objects of report fields that are not on the primary object,
        /// searching only _objects. Prompt fields count only when a prompt record is chosen, and
        /// fields without a Field entity are skipped.
        /// </summary>
        private List<IObjectEntity> GetRelatedObjects(ReportEntity reportEntity)
        {
            var results = new List<IObjectEntity>();


            // getting all objects from the report
            foreach (var reportField in reportEntity.ReportField)
            {
                var field = reportField.Field;

                if (reportField.FieldUsage == (int)ReportFieldUsage.Prompt && _promptRecordId == Guid.Empty)
                {
                    continue;
                }

                if (field == null || field.Object_ID == _primaryObjectEntity.ID)
                {
                    continue;
                }

                var customObject = FindObjectByID(_objects, field.Object_ID);
                if (!results.Contains(customObject))
                {
                    results.Add(customObject);
                }
            }

            return results;
        }

        #endregion Generate SQL

        #region IDisposable Members

        /// <summary>
        /// Releases collections and detaches entities. The executor cannot run afterwards, because
        /// _reportEntity is null.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Members

        #region IDisposable Members

        /// <summary>
        /// Also changes the report passed to the constructor. Its filter and report field entities
        /// lose their Field and Object references, their collections are disposed, and Folder and
        /// Filter are set to null, so the caller cannot reuse that report entity for another
        /// executor.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _objects.Clear();

                _groupFields.Dispose();
                _summaryFields.Dispose();
                _sortingFields.Dispose();

                _relatedObjs.Clear();

                if (_sqlViewTextGenerator != null)
                {
                    _sqlViewTextGenerator.Dispose();
                }
                foreach (FilterFieldEntity ff in _reportEntity.Filter.FilterField)
                {
                    ff.Field.Object = null;
                    ff.Field = null;
                    ff.RelatedFieldId = null;
                }
                _reportEntity.Filter.FilterField.Dispose();

                _reportEntity.Folder = null;
                _reportEntity.Filter = null;
                foreach (ReportFieldEntity f in _reportEntity.ReportField)
                {
                    f.Field.Object = null;
                    f.Field = null;
                }
                _reportEntity.ReportField.Dispose();
                _reportEntity = null;
                _orgData = null;
            }
        }
        #endregion IDisposable Members
    }
}
