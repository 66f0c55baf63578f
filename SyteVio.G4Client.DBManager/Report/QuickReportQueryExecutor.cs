/*
 * Runs prepared report and chart SQL statements and returns the results as DataSets. The
 * constructor finds the primary object in the organization object cache. It then builds a WHERE
 * clause from the location, owner and prompt rules, plus one SQL condition per filter field.
 * PrepareSqlStatement splices these, and the current user name, into each statement template, and
 * ExecuteSql runs the result through a fresh adapter. Execute assembles the report, summary and
 * matrix tables, and ExecuteChart turns chart rows into text-labelled ChartData rows.
 * ExecuteReportAndChart runs the chart on a pool thread while the report runs on the calling
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseGeneric;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.UserServiceAndFranchising;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.Report
{
    /// <summary>
    /// The QuickReportQueryExecutor executes the quick report query with filter. 
    /// </summary>
    internal class QuickReportQueryExecutor : IDisposable
    {
        /// <summary>
        /// Fixed day/month/year pattern used for every chart date label, whatever the user's
        /// culture; for example 5 March 2021 becomes "05/3/2021".
        /// </summary>
        private static readonly string _nonUserFormat = "dd/M/yyyy";

        /// <summary>
        /// Alias of the filter subquery; when UseSubQuery is true, the location and owner filter
        /// refers to "[_FilterResult_]" instead of the base table.
        /// </summary>
        const string _FilterSqlAlias = "_FilterResult_";

        /// <summary>
        /// Report type value that marks a matrix report. Execute adds group-by-row, column and
        /// matrix summary tables only for this type.
        /// </summary>
        private const int _matrixReportType = 2;

        private int _reportType;
        private Guid _primaryObjectId;
        private IObjectEntity _primaryObjectEntity;
        private Guid _reportId;
        private ReportSqlCacheInfo _sqlInfo;
        private ReportParameterInfo _parameterInfo;
        private bool _useLocationFilter;
        private string _filterName;
        private Guid _promptRecordId;

        /// <summary>
        /// Built once in PrepareData and substituted for the _WHERECLAUSE_ token in every
        /// statement. It is empty when an owner runs the report without a location filter and
        /// without a prompt record.
        /// </summary>
        private string _whereClause;
        /// <summary>
        /// One SQL condition per filter field, in filter field order; element n fills placeholder
        /// {n} in the statement templates through string.Format.
        /// </summary>
        private List<string> _criterias;
        /// <summary>
        /// Snapshot of the organization's object definitions, used to find the primary object; set
        /// to null by Dispose.
        /// </summary>
        private IEnumerable<IObjectEntity> _objectCache;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickReportQueryExecutor"/> class.
        /// </summary>
        /// <param name="reportType">Type of the report.</param>
        /// <param name="primaryObjectId">The primary object id.</param>
        /// <param name="reportId">The report id.</param>
        /// <param name="sqlInfo">The prepared SQL info.</param>
        /// <param name="parameterInfo">The parameter info.</param>
        /// <param name="filterName">Name of the filter.</param>
        /// <param name="useLocationFilter">if set to <c>true</c> [use location filter].</param>
        /// <param name="promptRecordId">The prompt record Id.</param>
        public QuickReportQueryExecutor(int reportType, Guid primaryObjectId, Guid reportId, ReportSqlCacheInfo sqlInfo, ReportParameterInfo parameterInfo, string filterName, bool useLocationFilter, Guid promptRecordId)
        {
            _reportType = reportType;
            _primaryObjectId = primaryObjectId;
            _reportId = reportId;
            _sqlInfo = sqlInfo;
            _parameterInfo = parameterInfo;
            _filterName = filterName;
            _useLocationFilter = useLocationFilter;
            _promptRecordId = promptRecordId;

            // PrepareData runs here so the where clause and criteria exist before any Execute
            // method is called; it throws DBServiceException when the primary object id is not in
            // the cache.
            PrepareData();
        }

        /// <summary>
        /// Gets the report data set.
        /// </summary>
        /// <returns></returns>
        private DataSet GetReportDataSet()
        {
            DataSet newReportDataSet = new DataSet("ReportResult");          

            //
            // Table 1: Report
            //
            if (_sqlInfo.ReportSqlStatement != null)
            {
                // The report statement is optional; when it is null this set starts empty, and
                // Execute throws only if the summary and matrix statements add no tables either.
                DataTable dtReport = ExecuteSql(PrepareSqlStatement(_sqlInfo.ReportSqlStatement));
                dtReport.TableName = "Records"; //Important, do not change, or the client will fail to merge two datasets
                newReportDataSet.Tables.Add(dtReport);
            }

            return newReportDataSet;
        }

        /// <summary>
        /// Prepares the data.
        /// </summary>
        private void PrepareData()
        {
            // Reads the current organization's objects each time an executor is built, so later
            // changes to that cache are not seen by this instance.
            _objectCache = OrganizationData.Current.Objects;
            // get primary object
            _primaryObjectEntity = _objectCache.FirstOrDefault(o => o.ID == _primaryObjectId);
            // Both the where clause and the filter SQL depend on the primary object, so
            // construction stops here when it is missing.
            if (_primaryObjectEntity == null)
            {
                throw new DBServiceException("Cannot find the object.");
            }

            // Generate location and owner based where clause             
            _whereClause = GenerateWhereClause();

            // Generate filter
            _criterias = new List<string>();
            // With no filter fields, _criterias stays empty and PrepareSqlStatement skips
            // string.Format, so braces in a statement are left untouched.
            if (_parameterInfo.FilterFields.Count > 0)
            {
                SqlViewTextGenerator generator = new SqlViewTextGenerator(_primaryObjectEntity, true);
                string criteria;
                foreach (FilterFieldEntity filterField in _parameterInfo.FilterFields)
                {
                    // Produces the SQL condition for one filter field, converting date values with
                    // the report's time zone.
                    criteria = generator.GenerateSQLforFilterField(_parameterInfo.TimeZone, filterField, Guid.Empty, null);
                    if (string.IsNullOrEmpty(criteria))
                    {
                        // An empty condition would leave a gap in the SQL where its placeholder
                        // sits. "1>0" is always true, so the field adds no restriction while
                        // placeholder numbering stays aligned with the filter field order.
                        criteria = "1>0";
                    }
                    _criterias.Add(criteria);
                }
                generator.Dispose();
            }
        }

        /// <summary>
        /// Gets the description for week.
        /// </summary>
        /// <param name="week">The week.</param>
        /// <param name="year">The year.</param>
        /// <returns></returns>
        private string GetDescriptionForWeek(int week, int year)
        {
            // Returns the Sunday that starts the given week, where week 1 is the week that
            // contains January 1. For example, 1 January 2021 is a Friday, so week 3 gives 1
            // January + 14 − 5 days = 10 January 2021, shown as "10/1/2021".
            string dateDescription = string.Empty;         

            CultureInfo userCul = Thread.CurrentThread.CurrentCulture;
            DayOfWeek userFirstDayOfWeek = userCul.DateTimeFormat.FirstDayOfWeek;

            DateTime firstDayOfYear = new DateTime(year, 1, 1);           
            // The weekday comes from the current culture's calendar, so the week arithmetic below
            // depends on that calendar.
            DayOfWeek dayOfWeekFirstDayOfYear = userCul.Calendar.GetDayOfWeek(firstDayOfYear);

            DateTime weekStartDay = firstDayOfYear;

            // Each case steps back the number of days from the preceding Sunday to January 1. Week
            // 1 can therefore start in the previous year: a year starting on Monday gives 31
            // December as the start of week 1.
            switch (dayOfWeekFirstDayOfYear)
            {
                case DayOfWeek.Sunday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1));
                    break;
                case DayOfWeek.Monday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1) - 1);
                    break;
                case DayOfWeek.Tuesday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1) - 2);
                    break;
                case DayOfWeek.Wednesday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1) - 3);
                    break;
                case DayOfWeek.Thursday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1) - 4);
                    break;
                case DayOfWeek.Friday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1) - 5);
                    break;
                case DayOfWeek.Saturday:
                    weekStartDay = firstDayOfYear.AddDays(7 * (week - 1) - 6);
                    break;
            }

            dateDescription = weekStartDay.ToString(_nonUserFormat);
            return dateDescription;
        }

        /// <summary>
        /// Gets the description for month all.
        /// </summary>
        /// <param name="month">The month.</param>
        /// <returns></returns>
        private string GetDescriptionForMonthAll(string month)
        {
            string monthDescriptionForChart = string.Empty;

            // int.Parse throws on non-numeric text, and DateTime throws for a month outside 1–12.
            // With the year fixed at 1000 and day 1, "7" yields "01/7/1000".
            int monthValue = int.Parse(month);
            monthDescriptionForChart = new DateTime(1000,monthValue, 1).ToString(_nonUserFormat);

            return monthDescriptionForChart;
        }

        /// <summary>
        /// Gets the description for day all.
        /// </summary>
        /// <param name="day">The day.</param>
        /// <returns></returns>
        private string GetDescriptionForDayAll(string day)
        {
            string dayDescriptionForChart = string.Empty;

            // The day goes into January of year 1000, so "15" yields "15/1/1000"; a value above 31
            // throws ArgumentOutOfRangeException.
            int dayInt = int.Parse(day);
            dayDescriptionForChart = dayDescriptionForChart = new DateTime(1000,1, dayInt).ToString(_nonUserFormat);

            return dayDescriptionForChart;
        }

        /// <summary>
        /// Gets the description for month.
        /// </summary>
        /// <param name="monthAndYear">The month and year.</param>
        /// <returns></returns>
        private string GetDescriptionForMonth(string monthAndYear)
        {
            string monthDescriptionForChart = string.Empty;

            DateTime formattedDateTime;
            // Expects a six-digit year-month value, for example "202103", which yields
            // "01/3/2021". The parse result is not checked, so on failure formattedDateTime is
            // DateTime.MinValue and the label becomes "01/1/0001".
            DateTime.TryParseExact(monthAndYear, "yyyyMM", CultureInfo.CurrentCulture, DateTimeStyles.None, out formattedDateTime);

            monthDescriptionForChart = formattedDateTime.ToShortTimeString();
            monthDescriptionForChart = formattedDateTime.ToString(_nonUserFormat);

            return monthDescriptionForChart;
        }


        /// <summary>
        /// Gets the description for quarter.
        /// </summary>
        /// <param name="Quarter">The month and year.</param>
        /// <returns></returns>
        private string GetDescriptionForQuarter(string Quarter, string Year)
        {
            string monthDescriptionForChart = string.Empty;

            DateTime formattedDateTime;
            // Parses the combined value with pattern "yyyyM", so the trailing digit is read as a
            // month: "20213" becomes 1 March 2021, labelled "01/3/2021". A failed parse leaves
            // DateTime.MinValue, labelled "01/1/0001".
            DateTime.TryParseExact(Quarter, "yyyyM", CultureInfo.CurrentCulture, DateTimeStyles.None, out formattedDateTime);

            monthDescriptionForChart = formattedDateTime.ToString(_nonUserFormat);

            return monthDescriptionForChart;
        }

        private string GetDescriptionForYear(string Year)
        {
            string yearDescriptionForChart = string.Empty;

            // Builds the label from the year alone as 1 January of that year, for example "2021"
            // gives "01/1/2021"; non-numeric text throws.
            int yearInt = int.Parse(Year);
            yearDescriptionForChart = yearDescriptionForChart = new DateTime(yearInt, 1, 1).ToString(_nonUserFormat);

            return yearDescriptionForChart;
        }

        /// <summary>
        /// Gets the chart group by date description.
        /// </summary>
        /// <param name="functionName">Name of the function.</param>
        /// <param name="functionValue">The function value.</param>
        /// <param name="maxYear">The max year.</param>
        /// <returns></returns>
        private string GetChartGroupByDateDescription(string functionName, object functionValue, object maxYear)
        {
            // Turns a SQL date-grouping function name plus its value into a date label. The
            // grouped value and its companion MaxYear value must both be non-null, or the label is
            // "Null". A function name not listed below returns an empty string.
            string descriptionNull = "Null";
            string chartGroupDescription = string.Empty;

            switch (functionName)
            { 
                // The grouped value must be a DateTime here; any other type makes the cast throw.
                case "dbo.DateOnly":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        DateTime dateTimeFormat = (DateTime)functionValue;
                        chartGroupDescription = dateTimeFormat.Date.ToString("dd/M/yyyy");
                    }
                    else chartGroupDescription = descriptionNull;
                    break;
                case "Day":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        string day = functionValue.ToString();
                        chartGroupDescription = GetDescriptionForDayAll(day);
                    }
                    else chartGroupDescription = descriptionNull;
                    break;
                case "dbo.Week":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        // Both casts need values boxed as int; a column of another numeric type
                        // throws InvalidCastException.
                        int week = (int)functionValue;
                        int year = (int)maxYear;

                        chartGroupDescription = GetDescriptionForWeek(week, year);
                    }
                    else chartGroupDescription = descriptionNull;
                    break;
                case "dbo.YearAndMonth":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        string monthAndYear = functionValue.ToString();
                        chartGroupDescription = GetDescriptionForMonth(monthAndYear);
                    }
                    else chartGroupDescription = descriptionNull;
                    break;

                case "Month":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        string month = functionValue.ToString();
                        chartGroupDescription = GetDescriptionForMonthAll(month);
                    }
                    else chartGroupDescription = descriptionNull;
                    break;
                case "dbo.Quarter":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        string Quarter = functionValue.ToString();
                        string Year = maxYear.ToString();

                        chartGroupDescription = GetDescriptionForQuarter(Quarter, Year);
                    }
                    else chartGroupDescription = descriptionNull;
                    break;
                // For Year grouping the label is built from the MaxYear value, not from the
                // grouped value.
                case "Year":
                    if (functionValue != DBNull.Value && maxYear != DBNull.Value)
                    {
                        string yearRef = functionValue.ToString();
                        string Year = maxYear.ToString();
                        chartGroupDescription = GetDescriptionForYear(Year);
                    }
                    else chartGroupDescription = descriptionNull;
                    break;
            }

            return chartGroupDescription;
        }

        /// <summary>
        /// Executes the chart.
        /// </summary>
        /// <returns></returns>
        public DataSet ExecuteChart()
        {
            // Fresh snapshot of object definitions, used below to turn object ids in lookup
            // columns into object names.
            IEnumerable<IObjectEntity> tempObjectCache = OrganizationData.Current.Objects;


            DataSet chartDataSet = new DataSet();
            // Create table 1 for Chart Data
            if (_sqlInfo.ChartSqlStatement != null)
            {     
                // Runs the chart query with the same where clause and filter substitution as the
                // report statements.
                DataTable dtBeforeConvert = ExecuteSql(PrepareSqlStatement(_sqlInfo.ChartSqlStatement));

                int chartGroupCount = _sqlInfo.ChartGroupCount;
                string chartFunctionNameOne = _sqlInfo.ChartFunctionNameOne;
                string chartFunctionNameTwo = _sqlInfo.ChartFunctionNameTwo;

                string descriptionNull = "Null";
                DataTable chartDataTable = new DataTable("ChartData");

                // −1 marks that a date grouping is absent. The column loop below never reaches −1,
                // so those branches are then skipped.
                int chartFunctionColumnIndexOne = -1;
                int chartFunctionColumnIndexTwo = -1;
                int chartValueColumnIndexOne = -1;
                int chartValueColumnIndexTwo = -1;

                int newColumnIndexCount = 0;

                // Visits every column except the last, which holds the measured value. Each
                // MaxYear_1_ or MaxYear_2_ column is left out of ChartData. Its source index is
                // remembered, and the column added just before it becomes the slot for the date
                // label. Example: [Created, MaxYear_1_x, Owner, Total] gives ChartData [Created,
                // Owner, Total], with function index one = 0 and value index one = 1.
                for (int i = 0; i < dtBeforeConvert.Columns.Count - 1; i++)
                {
                    DataColumn dtColumn = dtBeforeConvert.Columns[i];

                    if (!dtColumn.ColumnName.Contains("MaxYear_1_") && !dtColumn.ColumnName.Contains("MaxYear_2_"))
                    {
                        // Group columns are typed as string because they will hold labels, object
                        // names or "Null".
                        DataColumn newColumn = new DataColumn(dtColumn.ColumnName, typeof(string));
                        chartDataTable.Columns.Add(newColumn);

                        newColumnIndexCount++;
                    }
                    else
                    {
                        if (dtColumn.ColumnName.Contains("MaxYear_1_"))
                        {
                            chartFunctionColumnIndexOne = newColumnIndexCount - 1;
                            chartValueColumnIndexOne = i;
                        }
                        else
                        {
                            chartFunctionColumnIndexTwo = newColumnIndexCount - 1;
                            chartValueColumnIndexTwo = i;
                        }
                    }
                }

                // The value column keeps its original data type, so the measure stays numeric in
                // ChartData.
                DataColumn lastColumn = new DataColumn(dtBeforeConvert.Columns[dtBeforeConvert.Columns.Count - 1].ColumnName, dtBeforeConvert.Columns[dtBeforeConvert.Columns.Count - 1].DataType);
                chartDataTable.Columns.Add(lastColumn);

                foreach (DataRow dr in dtBeforeConvert.Rows)
                {
                    Func<IObjectEntity, bool> whereExpression;

                    // nextIndex is the read position in the source row. It runs ahead of i because
                    // each date grouping uses two source columns: the grouped value and its
                    // MaxYear.
                    int nextIndex = 0;
                    DataRow newDataRow = chartDataTable.NewRow();
                    for (int i = 0; i < chartDataTable.Columns.Count; i++)
                    {
                        if (i == chartDataTable.Columns.Count - 1)
                        {
                            // The last ChartData column always takes the last source column,
                            // whatever nextIndex is.
                            newDataRow[i] = dr[dtBeforeConvert.Columns.Count - 1];
                        }
                        else if (i == chartFunctionColumnIndexOne)
                        {
                            // The grouped value sits directly before its MaxYear column, hence the
                            // −1. Tracing the example row [2021-03-05, 2021, id, 10]: i=0 gives
                            // "05/3/2021" and nextIndex becomes 2; i=1 reads dr[2]; i=2 copies 10.
                            newDataRow[i] = GetChartGroupByDateDescription(chartFunctionNameOne, dr[chartValueColumnIndexOne - 1], dr[chartValueColumnIndexOne]);
                            nextIndex = nextIndex + 2;
                        }
                        else if (i == chartFunctionColumnIndexTwo)
                        {
                            newDataRow[i] = GetChartGroupByDateDescription(chartFunctionNameTwo, dr[chartValueColumnIndexTwo - 1], dr[chartValueColumnIndexTwo]);
                            nextIndex = nextIndex + 2;
                        }
                        else
                        {
                            if (dr[nextIndex] == DBNull.Value)
                            {
                                // A null group value becomes the text "Null", matching the date
                                // label for nulls.
                                newDataRow[i] = descriptionNull;
                            }
                            else
                            {
                                //if Group by Entity/LookUpID/ObjectID                             
                                if (isDynamicLookupObject(chartDataTable.Columns[i].ColumnName))
                                {                                   
                                        // Columns whose name contains "_ObjectID" hold an object
                                        // GUID that is shown as the object's Name. new Guid throws
                                        // on non-GUID text, and First throws when no cached object
                                        // has that ID.
                                        whereExpression = o => o.ID == new Guid(dr[nextIndex].ToString());

                                        newDataRow[i] = tempObjectCache.First(whereExpression).Name;                                    
                                }
                                else
                                {

                                    newDataRow[i] = dr[nextIndex].ToString();
                                }
                            }                            
                            nextIndex++;
                        }                        
                    }
                    chartDataTable.Rows.Add(newDataRow);
                }
                // Make the exported date from DateTimeOffset to DateTime to be serialized in DateTime format.
                Serializer.SetDateColumnSerializationMode(chartDataTable);
                chartDataSet.Tables.Add(chartDataTable);
            }

            if (_sqlInfo.ChartSummarySqlStatement != null)
            {
                // The chart summary runs even when there is no chart statement; it is added to the
                // same DataSet.
                DataTable dtSummary = ExecuteSql(PrepareSqlStatement(_sqlInfo.ChartSummarySqlStatement));               
                dtSummary.TableName = "ReportSummary"; //Important, do not change, or the client will fail to merge two datasets
                chartDataSet.Tables.Add(dtSummary);
            }
            return chartDataSet;
        }

        /// <summary>
        /// Check if the column name from the from dataTable is a lookup which need to parse to get the ID then convert to name
        /// </summary>
        /// <param name="columnName">Name of the column.</param>
        /// <returns>bool</returns>
        private bool isDynamicLookupObject(string columnName)
        {
            // Uses an ordinal, case-sensitive substring match on the column name.
            if (columnName.Contains("_ObjectID"))
                return true;
            else
                return false;  
        }

        /// <summary>
        /// Pool-thread entry point for ExecuteChart. args must be an object[] holding the shared
        /// result list, the session id string and the caller's OperationContext, in that order, as
        /// queued by ExecuteReportAndChart.
        /// </summary>
        private void ExecuteChartWorker(object args)
        {
            try
            {
                // Set the correct session info, otherwise it will not work 
                var arguments = (object[])args;
                List<DataSet> chartList = (List<DataSet>)arguments[0];
                string sessionKey = (string)arguments[1];
                // PrepareSqlStatement reads SessionInfo.Current, so this thread takes on the
                // caller's OperationContext before any chart SQL is prepared.
                OperationContext.Current = (OperationContext)arguments[2];
                DataSet chartDataSet = ExecuteChart();
                // The calling thread reads this list after its wait, so both sides lock it.
                lock (chartList)
                {
                    chartList.Add(chartDataSet);
                }
            }
            catch (Exception error)
            {
                // Errors are tagged with the report id and handled here, not rethrown. The list
                // then stays empty, and the caller substitutes an empty chart DataSet.
                error.Source = "ReportID: " + _reportId.ToString();
                ServiceErrorHandler errorHandler = new ServiceErrorHandler();
                errorHandler.HandleError(error);
            }
            finally
            {
                // Cleared so the reused pool thread does not carry this request's context into
                // later work.
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Executes quick report query with filter.
        /// </summary>
        /// <returns>
        /// The returned <see cref="DataSet"/> contains several tables, one for report data, and several
        ///  for summary. 
        /// </returns>
        public DataSet Execute()
        {
            // Table order is Records, then GroupSummaryN, then ReportSummary, then the matrix
            // tables; each is named so the client can merge the sets.
            DataSet newReportDataSet = GetReportDataSet(); 

            // Fill the report summary into newReportDataSet
            if (_reportType == _matrixReportType && _sqlInfo.GroupSummaryByRowSqlStatements != null)
            {
                int count = 0;
                foreach (string groupSummarySqlStatement in _sqlInfo.GroupSummaryByRowSqlStatements)
                {
                    DataTable dtGroupSummary = ExecuteSql(PrepareSqlStatement(groupSummarySqlStatement));
                    dtGroupSummary.TableName = string.Format(CultureInfo.InvariantCulture, "GroupSummary{0}", count);
                    newReportDataSet.Tables.Add(dtGroupSummary);
                    count++;
                }
            }

            if (_sqlInfo.ReportSummarySqlStatement != null)
            {
                DataTable dtSummary = ExecuteSql(PrepareSqlStatement(_sqlInfo.ReportSummarySqlStatement));
                dtSummary.TableName = "ReportSummary"; //Important, do not change, or the client will fail to merge two datasets
                newReportDataSet.Tables.Add(dtSummary);
            }

            // The same matrix condition gates the row summaries above, so column and matrix tables
            // are added only alongside them.
            if (_reportType == _matrixReportType && _sqlInfo.GroupSummaryByRowSqlStatements != null)
            { 
                // If it is summary report, add summary tables to the dataset.                
                AddMatrixReportTables(newReportDataSet);
            }

            // no report title and no report sections... bad condition
            if (newReportDataSet.Tables.Count == 0)
            {
                throw new DBServiceException("Cannot generate SQL Select statement.");
            }

            return newReportDataSet;
        }

        /// <summary>
        /// Adds the matrix table.
        /// </summary>
        /// <param name="ds">The ds.</param>
        private void AddMatrixReportTables(DataSet ds)
        {
            // Column group summaries are named ColumnGroupSummary0, ColumnGroupSummary1 and so on,
            // in statement order.
            int count = 0;
            foreach (string columnSummarySqlStatement in _sqlInfo.GroupSummaryByColumnSqlStatements)
            {
                DataTable dtColumnSummary = ExecuteSql(PrepareSqlStatement(columnSummarySqlStatement));
                dtColumnSummary.TableName = "ColumnGroupSummary" + count;
                ds.Tables.Add(dtColumnSummary);
                count++;
            }

            string tableName;
            DataTable dtMatrixSummary;
            foreach (MatrixSummarySqlInfo matrixSummary in _sqlInfo.MatrixSummarySqlStatements)
            {
                // The name joins the row group index and column group index with no separator,
                // then the row index after an underscore; row group 1, column group 0 and row 3
                // give "MatrixSummary10_3".
                tableName = string.Format(
                    CultureInfo.InvariantCulture, "MatrixSummary{0}{1}_{2}",
                    matrixSummary.RowGroupIndex,
                    matrixSummary.ColumnGroupIndex,
                    matrixSummary.RowIndexOfRowGroupTable);

                dtMatrixSummary = ExecuteSql(PrepareSqlStatement(matrixSummary.SqlStatement));
                dtMatrixSummary.TableName = tableName;
                ds.Tables.Add(dtMatrixSummary);
            }
        }

        /// <summary>
        /// Executes the SQL.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement.</param>
        /// <returns></returns>
        private DataTable ExecuteSql(string sqlStatement)
        {
            // Each statement gets its own adapter, which is disposed on return; the returned
            // DataTable remains usable after that.
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                DataTable reportDataTable = adapter.ExecuteSQL(sqlStatement);
                return reportDataTable;
            }
        }

        /// <summary>
        /// Prepares the SQL statement.
        /// </summary>
        /// <param name="sqlStatement">The SQL statement.</param>
        /// <returns></returns>
        private string PrepareSqlStatement(string sqlStatement)
        {
            // A null or empty statement yields an empty string, not null.
            string templateSqlStatement = string.Empty;
            if (!string.IsNullOrEmpty(sqlStatement))
            {
                // Templates use "_WHERECLAUSE_  AND" (two spaces) when more conditions follow.
                // With an empty where clause, the token and its AND become a bare WHERE, so "FROM
                // T _WHERECLAUSE_  AND x=1" turns into "FROM T WHERE x=1". Otherwise the token is
                // replaced by the where clause text.
                if (sqlStatement.Contains("_WHERECLAUSE_  AND") && string.IsNullOrEmpty(_whereClause))
                {
                    templateSqlStatement = sqlStatement.Replace("_WHERECLAUSE_  AND", "WHERE");
                }
                else
                {
                    templateSqlStatement = sqlStatement.Replace("_WHERECLAUSE_", _whereClause);
                }

                if (_criterias.Count > 0)
                {
                    try
                    {
                        // Fills {0}, {1} and so on with the filter conditions in order. If the
                        // text has braces that are not valid placeholders, the FormatException is
                        // swallowed and the statement keeps its where-clause substitution with the
                        // placeholders unfilled.
                        templateSqlStatement = string.Format(templateSqlStatement, _criterias.ToArray());
                    }
                    catch (FormatException) {
                        // The user may use '{' or '}' in filter name follow the standard used in the old version, so there will need processing those patterns work well.
                    }
                    
                }

                string userName = SessionInfo.Current.User.Username;
                // The user name goes in after formatting with single quotes doubled, so O'Neil
                // becomes O''Neil inside a SQL string literal; a null user name replaces the token
                // with nothing.
                templateSqlStatement = templateSqlStatement.Replace("!<<<CurrentUserName>>>!", userName == null ? null : userName.Replace("'", "''"));
            }

            return templateSqlStatement;
        }

        /// <summary>
        /// True unless the filter's code name starts with "_NoCriteria_", compared case-sensitively
        /// with invariant culture.
        /// </summary>
        private bool UseSubQuery
        {
            get
            {
                string templateName = FilterDBService.GetCodeNameFromName(_filterName);
                if (templateName.StartsWith("_NoCriteria_", false, CultureInfo.InvariantCulture))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Generates the top and where clause based on the queried report and user role.
        /// </summary>
        private string GenerateWhereClause()
        {
            // Owner has the access right of all records of primary object.
            if (SessionInfo.Current.IsOwner && !_useLocationFilter)
            {
                // An owner without a location filter gets no location or owner restriction; only a
                // prompt record can add a condition.
                return ProcessPromptFilter(string.Empty);
            }


            string tableName = null;
            string locationAndOwnerWhereClause = string.Empty;

            if (UseSubQuery)
            {
                tableName = string.Format(CultureInfo.InstalledUICulture, "[{0}]", _FilterSqlAlias);
            }
            else
            {
                // This branch runs only when UseSubQuery is false, so the code name starts with
                // "_NoCriteria_". The primary object's bracketed schema and table, such as
                // "[Sales].[Orders]", become the table reference.
                string templateName = FilterDBService.GetCodeNameFromName(_filterName);
                if (templateName.StartsWith("_NoCriteria_", false, CultureInfo.InvariantCulture))
                {
                    templateName = "[" + _primaryObjectEntity.SchemaName + "].[" + _primaryObjectEntity.TableName + "]";
                }

                if (templateName.StartsWith("["))
                {
                    tableName = templateName;
                }
                else
                {
                    tableName = string.Format(CultureInfo.InstalledUICulture, "[{0}]", templateName);
                }
            }

            // tableName tells the helper which table or alias its location and owner conditions
            // refer to.
            locationAndOwnerWhereClause = LocationAndOwnerFilterHelper.GetLocationAndOwnerFilter(tableName, _primaryObjectEntity, _useLocationFilter);

            return ProcessPromptFilter(locationAndOwnerWhereClause);
        }

        /// <summary>
        /// Processes the prompt filter. If it is a prompt report, add the prompt filter.
        /// </summary>
        /// <param name="whereClause">The where clause.</param>
        /// <returns></returns>
        private string ProcessPromptFilter(string whereClause)
        {
            string prompt = string.Empty;

            // Guid.Empty means the report has no prompt record, so the clause is returned
            // unchanged.
            if (_promptRecordId != Guid.Empty)
            {
                string tableAliasName = _sqlInfo.PromptTableAliasName;
                // Limits the rows to the chosen record through the prompt table alias; alias "P"
                // gives "[P].[ID] = '<record guid>'" with the GUID in its default hyphenated form.
                string promptFilter = string.Format(CultureInfo.InvariantCulture, "[{0}].[ID] = '{1}'", tableAliasName, _promptRecordId);
                // An empty clause, or one that is only "WHERE" (case-sensitive compare), gets a
                // fresh "WHERE" so the result never reads "WHERE AND".
                if (string.IsNullOrEmpty(whereClause) || string.Compare(whereClause.Trim(), "WHERE") == 0)
                {
                    prompt = string.Format(CultureInfo.InvariantCulture, "WHERE {0}", promptFilter);
                }
                else
                {
                    whereClause += string.Format(CultureInfo.InvariantCulture, " AND {0}",  promptFilter);
                    prompt = whereClause;
                }                

                return prompt;
            }

            return whereClause;
        }

        /// <summary>
        /// Execute Report and Chart
        /// </summary>
        /// <returns>
        /// The returned <see cref="DataSet[]"/> contains a report DataSet and a chartDataSet 
        ///  for one. 
        /// </returns>
        public DataSet[] ExecuteReportAndChart()
        {
            // Prepare the chart and report dataset
            List<DataSet> dataSetList = new List<DataSet>();

            // The chart runs only when a chart or chart summary statement exists; otherwise the
            // result holds just the report DataSet.
            if (!string.IsNullOrEmpty(_sqlInfo.ChartSqlStatement) || !string.IsNullOrEmpty(_sqlInfo.ChartSummarySqlStatement))
            {
                List<DataSet> chartList = new List<DataSet>();

                using (ThreadPoolWait threadPool = new ThreadPoolWait())
                {
                    // The chart is queued before the report starts, so the two queries overlap.
                    // The caller's OperationContext is handed over for the worker to restore.
                    threadPool.QueueUserWorkItem(ExecuteChartWorker, new object[] { chartList, SessionInfo.Current.SessionId, OperationContext.Current });
                    dataSetList.Add(Execute());
                    // Waits at most 60000 ms (one minute) for the chart worker after the report is
                    // done.
                    threadPool.WaitOne(60000, false);
                }

                lock (chartList)
                {
                    // If the chart failed or did not finish in time, an empty DataSet fills the
                    // slot. On this path the array therefore always has the report at index 0 and
                    // the chart at index 1.
                    dataSetList.Add(chartList.Count > 0 ? chartList[0] : new DataSet());
                }
            }
            else
            {
                dataSetList.Add(Execute());
            }

            return dataSetList.ToArray();
        }

      
        #region IDisposable Members

        /// <summary>
        /// Dispose QuickReportQueryExecutor.
        /// </summary>
        public void Dispose()
        {
            // SuppressFinalize has no finalizer to skip here, but it keeps the standard pattern
            // for subclasses.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose QuickReportQueryExecutor.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // _parameterInfo is changed in place: every filter field loses its Field and the list
            // is emptied, so any other holder of the same ReportParameterInfo also sees no filter
            // fields.
            if (disposing)
            {
                // only dispose the object, but not cached statement for XML cache.
                foreach (FilterFieldEntity t in _parameterInfo.FilterFields)
                {
                    t.Field = null;
                }
                _parameterInfo.FilterFields.Clear();

                _objectCache = null;
                _primaryObjectEntity = null;
            }
        }

        #endregion
    }
}
