/*
 * Keeps all the SQL text built for one report template option so it can be reused. The chart and
 * the statistics report each have a main statement and a summary-row statement. There are also
 * lists of per-group summary statements by row and by column, and a list of matrix summary
 * statements. HasReportSqlStatements and HasChartSqlStatements record whether each set has been
 * cached; callers must set them, because only their own setters change them. MatrixSummarySqlInfo
 * is a read-only record tying one matrix sub-table statement to its row group, its column group
 * and a row of the row-group table.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses
{
    /// <summary>
    /// 保存同一个模板选项相关的所有Sql语句
    /// </summary>
    public class ReportSqlCacheInfo
    {
        private string _chartSqlStatement;
        /// <summary>
        /// 统计图 sql
        /// </summary>
        public string ChartSqlStatement
        {
            get { return _chartSqlStatement; }
            set { _chartSqlStatement = value; }
        }

        private string _chartSummarySqlStatement;
        /// <summary>
        /// 统计图统计行的Sql语句
        /// </summary>
        public string ChartSummarySqlStatement
        {
            get { return _chartSummarySqlStatement; }
            set { _chartSummarySqlStatement = value; }
        }

        /// <summary>
        /// 统计图统计函数1
        /// </summary>
        private string _chartFunctionNameOne;
        public string ChartFunctionNameOne
        {
            get { return _chartFunctionNameOne; }
            set { _chartFunctionNameOne = value; }
        }

        /// <summary>
        /// 统计图统计函数2
        /// </summary>
        private string _chartFunctionNameTwo;
        public string ChartFunctionNameTwo
        {
            get { return _chartFunctionNameTwo; }
            set { _chartFunctionNameTwo = value; }
        }

        /// <summary>
        /// 统计图group的个数
        /// </summary>
        private int _chartGroupCount;
        /// <summary>
        /// Number of groups in the chart query, stored as given with no range check; it defaults to
        /// 0 and is independent of the chart statement strings.
        /// </summary>
        public int ChartGroupCount
        {
            get { return _chartGroupCount; }
            set { _chartGroupCount = value; }
        }

        private string _reportSqlStatement;
        /// <summary>
        /// 统计报表sql
        /// </summary>
        public string ReportSqlStatement
        {
            get { return _reportSqlStatement; }
            set { _reportSqlStatement = value; }
        }

        private string _reportSummarySqlStatement;
        /// <summary>
        /// 统计报表统计行的Sql语句
        /// </summary>
        public string ReportSummarySqlStatement
        {
            get { return _reportSummarySqlStatement; }
            set { _reportSummarySqlStatement = value; }
        }

        /// <summary>
        /// Starts null (see constructor), not empty, so a caller must assign a list before adding
        /// statements and check for null before reading it.
        /// </summary>
        private List<string> _groupSummaryByRowSqlStatements;
        /// <summary>
        /// 统计报表GroupBy且显示统计行的总结子表的Sql语句们
        /// </summary>
        public List<string> GroupSummaryByRowSqlStatements
        {
            get { return _groupSummaryByRowSqlStatements; }
            set { _groupSummaryByRowSqlStatements = value; }
        }

        /// <summary>
        /// Starts null like the row list; the two lists are set and read separately, and nothing
        /// here keeps their lengths in step.
        /// </summary>
        private List<string> _groupSummaryByColumnSqlStatements;
        /// <summary>
        /// 统计报表GroupBy且显示统计行的总子表的Sql语句们
        /// </summary>
        public List<string> GroupSummaryByColumnSqlStatements
        {
            get { return _groupSummaryByColumnSqlStatements; }
            set { _groupSummaryByColumnSqlStatements = value; }
        }

        /// <summary>
        /// Null until assigned; each element pairs one matrix sub-table statement with the group
        /// indexes and table row it belongs to.
        /// </summary>
        private List<MatrixSummarySqlInfo> _matrixSummarySqlStatements;
        /// <summary>
        /// 统计报表包含矩阵统计的Sql语句们
        /// </summary>
        public List<MatrixSummarySqlInfo> MatrixSummarySqlStatements
        {
            get { return _matrixSummarySqlStatements; }
            set { _matrixSummarySqlStatements = value; }
        }

        //统计用的模板来自的PromptObjectId
        private Guid _promptObjectID = Guid.Empty;
        public Guid PromptObjectID
        {
            get { return _promptObjectID; }
            set { _promptObjectID = value; }
        }

        //统计用的模板来自的PromptObjectName
        public string PromptTableAliasName{ get; set; }

        /// <summary>
        /// Backs HasReportSqlStatements; the flag changes only through that setter, so assigning
        /// ReportSqlStatement alone leaves it false.
        /// </summary>
        private bool _isReportStatementsCached;
        /// <summary>
        /// 相应的报表Sql语句是否已经被缓存
        /// </summary>
        public bool HasReportSqlStatements
        {
            get { return _isReportStatementsCached; }
            set { _isReportStatementsCached = value; }
        }

        /// <summary>
        /// Backs HasChartSqlStatements and, like the report flag, does not depend on whether
        /// ChartSqlStatement holds text.
        /// </summary>
        private bool _isChartStatementCached;
        /// <summary>
        /// 相应的图表Sql语句是否已经被缓存
        /// </summary>
        public bool HasChartSqlStatements
        {
            get { return _isChartStatementCached; }
            set { _isChartStatementCached = value; }
        }


        /// <summary>
        /// Sets the three lists to null and both flags to false, so a new instance claims no cached
        /// statements; the string fields and ChartGroupCount keep their defaults of null and 0, and
        /// PromptObjectID keeps its initializer.
        /// </summary>
        public ReportSqlCacheInfo()
        {
            _groupSummaryByRowSqlStatements = null;
            _groupSummaryByColumnSqlStatements = null;
            _matrixSummarySqlStatements = null;
            _isReportStatementsCached = false;
            _isChartStatementCached = false;
        }
    }//end of ReportSqlCacheInfo


    /// <summary>
    /// 矩阵统计子表的Sql语句对象
    /// </summary>
    public class MatrixSummarySqlInfo
    {
        private int _rowGroupIndex; //与子表的Sql语句对应的行Group序号
        private int _columnGroupIndex; //与子表的Sql语句对应的列Group序号
        private int _rowIndexOfRowGroupTable;//与子表的Sql语句所查出的情况所对应的行位置，注意从0开始算起。举例：
        //若主表有3个行，彼此对应好几条统计信息， 第一、二行统计信息对应子表的Sql语句1，而第三行统计信息对应子表的Sql语句2，并且这2个子表的Sql语句分别对应主表的行1和行2，
        //则：子表Sql语句1的_rowIndexOfRowGroupTable应当为0， 而子表Sql语句2的_rowIndexOfRowGroupTable应当为2
        private string _sqlStatement;

        /// <summary>
        /// Stores the four values as given with no checks; the properties below have only getters,
        /// so an instance cannot change after construction.
        /// </summary>
        public MatrixSummarySqlInfo(int rowGroupIndex, int columnGroupIndex, int rowIndexOfRowGroupTable, string sqlStatement)
        {
            _rowGroupIndex = rowGroupIndex;
            _columnGroupIndex = columnGroupIndex;
            _rowIndexOfRowGroupTable = rowIndexOfRowGroupTable;
            _sqlStatement = sqlStatement;
        }

        public int RowGroupIndex
        {
            get { return _rowGroupIndex; }
        }

        public int ColumnGroupIndex
        {
            get { return _columnGroupIndex; }
        }

        public int RowIndexOfRowGroupTable
        {
            get { return _rowIndexOfRowGroupTable; }
        }

        public string SqlStatement
        {
            get { return _sqlStatement; }
        }
    }//end of MatrixSummarySqlInfo
}
