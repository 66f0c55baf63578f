/*
 * Pages the results of a view query held in a SqlSelect by building SQL text and running it
 * through G4DataAdapter. CountTotalRows wraps the select and from clauses in a COUNT(*) subquery.
 * FetchData wraps SelectStatementWithRowNumber in a TEMPRESULT common table expression and keeps
 * only the ROWNUMBER range of the current page. SetSortingColumn and SetIndex rewrite the
 * OrderByClause and WhereClause of that same SqlSelect, so they change what the next count and
 * fetch return. Grouping fields given at construction are put at the front of the ordering
 * whenever a page is fetched.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

using SyteVio.G4Client.DAL.DatabaseSpecific;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Class to fetch paging data for View Results
    /// </summary>
    public class ViewResultPagingFetcher : PagingFetcherBase
    {
        /// <summary>
        /// Cached so that SQL text and row bounds are formatted the same way whatever the current
        /// thread culture is.
        /// </summary>
        private static readonly CultureInfo InvariantCulture = CultureInfo.InvariantCulture;

        /// <summary>
        /// The leading space matters: the code strips a grouping name only when it ends in " DESC",
        /// and it uses this five-character length to cut it off.
        /// </summary>
        private const string constDescString = " DESC";

        /// <summary>
        /// Shared query description; the count, fetch, sort and index methods all read its clauses,
        /// and the last three also overwrite them.
        /// </summary>
        private SqlSelect _sqlSelect;
        /// <summary>
        /// SqlSelect
        /// </summary>
        public SqlSelect SqlSelect
        {
            get { return _sqlSelect; }
            set { _sqlSelect = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sqlSelect">SqlSelect</param>
        public ViewResultPagingFetcher(SqlSelect sqlSelect)
            : base(true)
        {
            _sqlSelect = sqlSelect;

            // Groupings go to the base class only when there are any; the methods below read them
            // back through GroupingFieldNames and split that text on commas.
            if (_sqlSelect.GroupingFieldNames.Count > 0)
            {
                SetGroupingColumns(_sqlSelect.GroupingFieldNames);
            }
        }

        /// <summary>
        /// Gets the total number of records.
        /// </summary>
        /// <returns>The total number of records.</returns>
        public int GetNumberOfRecords()
        {
            // Runs a fresh count query on each call; nothing is cached here.
            return CountTotalRows();
        }

        /// <summary>
        /// Counts the total rows.
        /// </summary>
        /// <returns>Total number of rows</returns>
        protected override int CountTotalRows()
		{
            if (_sqlSelect == null)
            {
                return 0;
            }

            // For example, this gives "SELECT COUNT(*) FROM (SELECT ... FROM ..." with no ORDER
            // BY, which a row count does not need.
            string cmdText = String.Format(InvariantCulture, "SELECT COUNT(*) FROM ({0} {1}", _sqlSelect.SelectClause, _sqlSelect.FromClause);

            // For a plain query the WHERE clause goes inside the derived table. For a union query
            // it is appended after the TEMPTABLE alias below, so it filters the combined rows.
            if (!String.IsNullOrEmpty(_sqlSelect.WhereClause) && !_sqlSelect.IsUnionQuery)
            {
                cmdText += String.Format(InvariantCulture, " {0}", _sqlSelect.WhereClause);
            }
            cmdText += ") TEMPTABLE";

            if (!String.IsNullOrEmpty(_sqlSelect.WhereClause) && _sqlSelect.IsUnionQuery)
            {
                cmdText += String.Format(InvariantCulture, " {0}", _sqlSelect.WhereClause);
            }

            DataTable data = ExecuteSQL(cmdText);

            if (data == null || data.Rows.Count == 0)
            {
                return 0;
            }

            // COUNT(*) yields an int, so the first cell is unboxed directly.
            return (int)data.Rows[0][0];
        }

        /// <summary>
        /// Fetches the data.
        /// </summary>
        /// <returns>The data fetched</returns>
        public override object FetchData()
		{
            // Make sure that we have a select statement.
            if (_sqlSelect == null)
            {
                return null;
            }

            // Guards the page arithmetic below against division by zero.
            if (RowsPerPage <= 0)
            {
                return null;
            }

            if (!String.IsNullOrEmpty(GroupingFieldNames))
            {
                // With no ORDER BY, the groupings become the whole ordering. Otherwise only
                // grouping fields not yet in the clause are added, so repeated fetches do not
                // duplicate them.
                _sqlSelect.OrderByClause = String.IsNullOrEmpty(_sqlSelect.OrderByClause) ? String.Format("ORDER BY {0}", GroupingFieldNames) : GetOrderByWithGroupingFieldNames(_sqlSelect.OrderByClause);
            }

            // Refresh the total rows.
            RefreshTotalRows();

            // A page past the end, for example after a filter shrank the result, falls back to the
            // first page.
            if (CurrentPageNo > TotalPages)
            {
                CurrentPageNo = 1;
            }

            // Get to the right page if the current page no = zero but we have current record ID
            // because we know that we should be pointing to a certain page with this record ID.
            if (CurrentPageNo == 0 && CurrentRecordId != Guid.Empty)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("WITH TEMPRESULT AS (");
                sb.Append(_sqlSelect.SelectStatementWithRowNumber);
                sb.Append(") ");
                sb.Append("SELECT ROWNUMBER FROM TEMPRESULT ");
                sb.Append(String.Format("WHERE [ID] = '{0}'", CurrentRecordId));
                string rowNumberCmdText = sb.ToString();

                DataTable resultTable = ExecuteSQL(rowNumberCmdText);

                if (resultTable != null && resultTable.Rows.Count > 0)
                {
                    object columnData = resultTable.Rows[0][0];

                    int rowNumber;
                    if (int.TryParse(columnData.ToString(), out rowNumber))
                    {
                        // This computes the page holding the row, the same as ceiling(rowNumber /
                        // RowsPerPage). With 20 rows per page, row 40 gives balance 20 and page
                        // (40-20)/20+1 = 2. Row 41 gives balance 1 and page 40/20+1 = 3.
                        int balance = (rowNumber % RowsPerPage == 0) ? RowsPerPage : (rowNumber % RowsPerPage);
                        CurrentPageNo = ((rowNumber - balance) / RowsPerPage) + 1;
                    }
                }

                // If the record is missing or its row number does not parse, the first page is
                // used.
                if (CurrentPageNo == 0)
                {
                    CurrentPageNo = 1;
                }
            }

            // Bounds are inclusive and one-based. For example, page 3 at 20 rows per page selects
            // ROWNUMBER 41 through 60.
            int startRow = ((CurrentPageNo - 1) * RowsPerPage) + 1;
            int endRow = startRow + RowsPerPage - 1;

			StringBuilder commandText = new StringBuilder();

            commandText.Append("WITH TEMPRESULT AS (");
            commandText.Append(_sqlSelect.SelectStatementWithRowNumber);
            commandText.Append(") ");
            commandText.Append("SELECT * FROM TEMPRESULT WHERE ROWNUMBER >= ");
            commandText.Append(startRow.ToString(InvariantCulture));
            commandText.Append(" AND ROWNUMBER <= ");
            commandText.Append(endRow.ToString(InvariantCulture));

            string cmdText = commandText.ToString();

            // The DataTable is returned typed as object, so callers must cast it.
            DataTable dataTable = ExecuteSQL(cmdText);

            return dataTable;
        }

        /// <summary>
        /// Gets grouping fields within the Order By clause.
        /// </summary>
        /// <param name="orderBy">The string that follows ORDER BY clause.</param>
        /// <returns>The grouping fields within the order by statement.</returns>
        private string GetOrderByWithGroupingFieldNames(string orderBy)
        {
            // Each entry may end in " DESC". The bare name is used for the presence test, while
            // the entry with its direction is what gets inserted.
            string[] groupingFields = GroupingFieldNames.Split(new char[] { ',' });

            StringBuilder sb = new StringBuilder();
            foreach (string fieldName in groupingFields)
            {
                string trimmed = fieldName.Trim();
                string groupField = trimmed;

                if (trimmed.EndsWith(constDescString, StringComparison.OrdinalIgnoreCase))
                {
                    groupField = trimmed.Substring(0, trimmed.Length - constDescString.Length);
                }

                // This is a plain, case-sensitive substring test on the whole clause text.
                if (!orderBy.Contains(groupField))
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(",");
                    }

                    sb.Append(trimmed);
                }
            }

            if (sb.Length > 0)
            {
                // Index 9 is the length of "ORDER BY ", so the missing fields land right after the
                // keyword, ahead of the existing keys. This relies on orderBy starting with
                // exactly that prefix. For example, "ORDER BY Name" with "Region DESC" missing
                // becomes "ORDER BY Region DESC, Name".
                orderBy = orderBy.Insert(9, String.Format("{0}, ", sb)); // Query = "ORDER BY " Insert Grouping Fields ..."
            }

            return orderBy;
        }

        /// <summary>
        /// Each call opens its own adapter and disposes it once the query returns.
        /// </summary>
        private static DataTable ExecuteSQL(string sql)
        {
            DataTable resultTable;
            using (G4DataAdapter g4DataAdapter = new G4DataAdapter()) 
            {
                resultTable = g4DataAdapter.ExecuteSQL(sql);
            }
            return resultTable;
        }

        /// <summary>
        /// Sorts by the specified field name and in the specified sort order.
        /// </summary>
        /// <param name="fieldName">The name of field to sort by.</param>
        /// <param name="listSortDirection">The order in which to sort.</param>
        public override void  SetSortingColumn(string fieldName, ListSortDirection listSortDirection)
		{
            string foundColumn = null;
            // An entry is either "expression AS [Alias]" or a bare column. The alias, or the lone
            // part, is compared without brackets to fieldName, and the expression part is kept for
            // sorting. For example, "t.Name AS [CustomerName]" matched by "CustomerName" yields
            // "t.Name".
            foreach (string columnName in _sqlSelect.SelectedFields)
            {
                // The split is on " AS " with exact case and surrounding spaces, so a lowercase
                // alias keyword is not split.
                string[] parts = columnName.Split(new string[] { " AS " }, StringSplitOptions.RemoveEmptyEntries);
                string field = parts.Length > 1 ? parts[1] : parts[0];

                //strip square brackets
                if (field.StartsWith("[") && field.EndsWith("]"))
                {
                    field = field.Substring(1, field.Length - 2);
                }

                if (field == fieldName)
                {
                    foundColumn = parts[0].Trim();
                    break;
                }
            }

            // If no column matched, or the column is a NULL placeholder, the ordering is left
            // unchanged. The base method is still called with the match, which may be null.
            if (!String.IsNullOrEmpty(foundColumn) && (foundColumn.ToUpper() != "NULL"))
            {
                // When there are groupings, they stay as the leading sort keys, with the chosen
                // column's direction applied if it is one of them.
                string sortingClause = GetSortingFieldsFromGroupings(foundColumn, listSortDirection);

                if (String.IsNullOrEmpty(sortingClause))
                {
                    _sqlSelect.OrderByClause = String.Format(InvariantCulture, "ORDER BY {0}", foundColumn);

                    if (listSortDirection == ListSortDirection.Descending)
                    {
                        _sqlSelect.OrderByClause += constDescString;
                    }
                }
                else
                {
                    _sqlSelect.OrderByClause = String.Format(InvariantCulture, "ORDER BY {0}", sortingClause);

                    // A column that is not a grouping field becomes a secondary key after the
                    // groupings. Like the presence test above, this check works on substrings.
                    if (!sortingClause.Contains(foundColumn))
                    {
                        _sqlSelect.OrderByClause += "," + foundColumn;

                        if (listSortDirection == ListSortDirection.Descending)
                        {
                            _sqlSelect.OrderByClause += constDescString;
                        }
                    }
                }

                // Finally, determine if this field is a string field.
                SortingFieldIsString = _sqlSelect.StringTypeFieldNames.Any(f => f == foundColumn);
            }

            // The base receives the SQL expression that was found, not the display name passed in.
            base.SetSortingColumn(foundColumn, listSortDirection);
        }

        /// <summary>
        /// Gets order by field clause.
        /// </summary>
        /// <param name="fieldName">The columnName to sort by.</param>
        /// <param name="listSortDirection">The sort direction.</param>
        /// <returns>The sorting field clause expression.</returns>
        private string GetSortingFieldsFromGroupings(string fieldName, ListSortDirection listSortDirection)
        {
            // Returns the null or empty value unchanged, which the caller treats as having no
            // groupings.
            if (String.IsNullOrEmpty(GroupingFieldNames))
            {
                return GroupingFieldNames;
            }

            string[] groupingFields = GroupingFieldNames.Split(new char[] { ',' });

            StringBuilder sb = new StringBuilder();
            foreach (string field in groupingFields)
            {
                string column = field.Trim();
                string columnName = column;
                string direction = "";

                if (column.EndsWith(constDescString, StringComparison.OrdinalIgnoreCase))
                {
                    columnName = column.Substring(0, column.Length - constDescString.Length);
                    direction = constDescString;
                }
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }

                sb.Append(columnName);

                // The sorted column takes the requested direction instead of its grouping
                // direction, while other grouping columns keep theirs. For example, with groupings
                // "Region,Year", sorting Year descending gives "Region,Year DESC", and sorting
                // Region ascending gives "Region,Year".
                if (columnName == fieldName)
                {
                    if (listSortDirection == ListSortDirection.Descending)
                    {
                        sb.AppendFormat("{0}", constDescString);
                    }
                }
                else if (!String.IsNullOrEmpty(direction))
                {
                    sb.AppendFormat(" {0}", direction);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Sets the index.
        /// </summary>
        /// <param name="indexName">Name of the index.</param>
        public override void SetIndex(string indexName)
		{
            // "All" removes any filter, whether or not a sort column is set.
            if (indexName == "All")
            {
                _sqlSelect.WhereClause = null;
            }
            else if (CurrentSortingFieldName != null)
            {
                string whereClause;

                if (indexName == "Other")
                {
                    // charindex returns 0 when the first character is not one of the listed
                    // letters, so this keeps rows that start with anything else.
                    whereClause = String.Format(CultureInfo.InvariantCulture, "WHERE charindex(substring({0},1,1),'ABCDEFGHIJKLMNOPQRSTUVWXYZ')=0", CurrentSortingFieldName);
                }
                else
                {
                    // Doubling single quotes keeps the index text inside the SQL literal. For
                    // example, "A" gives "WHERE col LIKE 'A%'".
                    string escapedIndexName = indexName == null ? null : indexName.Replace("'", "''");
                    whereClause = String.Format(CultureInfo.InvariantCulture, "WHERE {0} LIKE '{1}%'", CurrentSortingFieldName, escapedIndexName);
                }

                // This replaces any earlier WHERE clause outright rather than combining with it.
                _sqlSelect.WhereClause = whereClause;
            }

            base.SetIndex(indexName);
        }
    }
}
