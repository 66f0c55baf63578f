/*
 * Flattens the grouped summary tables of a report DataSet into one matrix DataTable. Row groups
 * run down the side and column groups across the top, with subtotal and grand-total cells. The
 * constructor gathers the report's summary, list and group-by fields and fetches the row and
 * column summary tables for up to two grouping levels. Reading MatrixDataTable builds the columns,
 * then walks the row groups in order. For each group, AddSummaryRows emits one row per record
 * count or enabled summary function, and AddStatValues fills that row's cells from the matching
 * MatrixSummary tables through FillColumn. Id-valued group labels are turned into user, location
 * or object names through the data expert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL.Properties;

namespace SyteVio.G4Client.G4SharedBL
{
    /// <summary>
    /// Owns several entity collections, which Dispose releases. The callbacks and data expert live
    /// in static fields, so each construction replaces them for every instance.
    /// </summary>
    public class MatrixReportDataTableGeneratorBL : IDisposable
    {
        /// <summary>
        /// Source tables are read from here by name, including the per-group matrix tables named
        /// MatrixSummary{rowLevel}{colLevel}_{n}.
        /// </summary>
        private readonly DataSet _reportDataSet;

        // Grouping information
        private EntityCollection<ReportFieldEntity> _groupByRowFields;
        /// <summary>
        /// Index 0 and 1 give the fields of the first and second column grouping levels. They
        /// supply the SummaryDescription caption and the field used to convert column captions into
        /// names.
        /// </summary>
        private readonly EntityCollection<ReportFieldEntity> _groupByColFields;

        // Summary Information     
        private readonly EntityCollection<ReportFieldEntity> _summaryFields;

        // summary Fields data
        private readonly DataTable _dtByColumnSummaryLevel1;
        /// <summary>
        /// In both level-2 tables, column 0 holds the parent level-1 value and column 1 holds the
        /// level-2 value. Every pairing loop relies on this by comparing [0] with the level-1 row's
        /// [0].
        /// </summary>
        private readonly DataTable _dtByColumnSummaryLevel2;
        /// <summary>
        /// Rows of the row level-1 table are indexed by rowIndex1 in AddSummaryRows and
        /// AddStatValues.
        /// </summary>
        private readonly DataTable _dtByRowSummaryLevel1;
        /// <summary>
        /// When null, there is only one row grouping level: no SubTotal rows are produced, and
        /// detail rows use rowIndex1 with rowIndex2 set to -1.
        /// </summary>
        private readonly DataTable _dtByRowSummaryLevel2;

        /// <summary>
        /// Static, so each new instance's constructor replaces the collection seen by all instances
        /// and later disposed by any of them.
        /// </summary>
        public static EntityCollection<ReportFieldEntity> _clonedReportFields;
        private EntityCollection<ReportFieldEntity> _listFields;

        /// <summary>
        /// Selects how AddStatValues finds its source rows and which label AddSummaryRows writes.
        /// Detail is one row group, SubTotal follows each level-1 group when two row levels exist,
        /// and GrandTotal is one final block.
        /// </summary>
        private enum RowType
        {
            GrandTotal = 0,
            SubTotal = 1,
            Detail = 2
        }

        // Callback methods for resolving object type + object field objects
        private static GetObjectEntityCallBack _getObjectEntityCallBack;
        /// <summary>
        /// Assigned in the constructor next to _getObjectEntityCallBack. Because both are static,
        /// the most recent construction decides which callbacks every instance uses.
        /// </summary>
        private static GetObjectFieldCallBack _getObjectFieldCallBack;
        private static LocationIdToNameCallBack _locationIdToNameCallBack;
        
        /// <summary>
        /// Supplies the AllLocations, AllUsers and AllObjects lookups that the Convert methods use
        /// to turn id values into display names.
        /// </summary>
        private static MatrixReportDataExpert _matrixDataExpert;

        /// <summary>
        /// Clones the report's fields and splits them into list and summary fields. Each summary
        /// field receives a cloned FieldParentInfo from the first list field with the same FieldID,
        /// when one exists and has parent info.
        /// </summary>
        public MatrixReportDataTableGeneratorBL(ReportEntity reportEntity, DataSet reportDataSet, GetObjectEntityCallBack getObjectEntityCallBack, GetObjectFieldCallBack getObjectFieldCallBack, MatrixReportDataExpert matrixDataExpert)
        {
            _getObjectEntityCallBack = getObjectEntityCallBack;
            _getObjectFieldCallBack = getObjectFieldCallBack;
            _matrixDataExpert = matrixDataExpert;
            // The instance itself is not kept. It is created before any of the static
            // ReportSharedBL calls below.
            new ReportSharedBL(_getObjectEntityCallBack, _getObjectFieldCallBack);
            _clonedReportFields = ReportSharedBL.GetClonedViewFields(reportEntity.ReportField);
            _listFields = ReportSharedBL.GetReportFields(_clonedReportFields, ReportFieldUsage.List);
            _summaryFields = ReportSharedBL.GetReportFields(_clonedReportFields, ReportFieldUsage.Summary);
            foreach (ReportFieldEntity summaryField in _summaryFields)
            {
                // FindMatches returns the indexes of list fields whose FieldID equals this summary
                // field's. Only the first match is used.
                List<int> sectionFieldList = _listFields.FindMatches(ReportFieldFields.FieldID == summaryField.FieldID);
                if (sectionFieldList.Count > 0)
                {
                    FieldParentInfoEntity fieldParentInfo = _listFields[sectionFieldList[0]].FieldParentInfo;
                    if (fieldParentInfo != null)
                    {
                        summaryField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(fieldParentInfo);
                    }

                }
            }
            
            
            _reportDataSet = reportDataSet;
            _groupByColFields = ReportSharedBL.GetGroupByFields(reportEntity, ReportGroupType.ByColumnGroup);
            GroupByRowFields = ReportSharedBL.GetGroupByFields(reportEntity, ReportGroupType.ByRowGroup);

            // Levels 0 and 1 of the column grouping. Every later branch tests the level-2 table
            // for null to choose between the one-level and two-level column layouts.
            _dtByColumnSummaryLevel1 = ReportSharedBL.GetColumnGroupSummaryTable(0, _reportDataSet);
            _dtByColumnSummaryLevel2 = ReportSharedBL.GetColumnGroupSummaryTable(1, _reportDataSet);

            // Get RowGroup Datatables
            _dtByRowSummaryLevel1 = ReportSharedBL.GetGroupSummaryTable(0, _reportDataSet);
            // A null result here means only one row grouping level exists.
            _dtByRowSummaryLevel2 = ReportSharedBL.GetGroupSummaryTable(1, _reportDataSet);
        }


        public DataTable MatrixDataTable
        {
            get
            {
                // A new table is built on every read of this property, so callers should keep the
                // result rather than read it repeatedly.
                var dataTable = new DataTable("MatrixReportDataTable");

                CreateDataColumns(dataTable);

                if (_dtByColumnSummaryLevel1 != null)
                {
                    // Each level-1 row group yields its detail blocks, then, with two row levels,
                    // a SubTotal block. A level-2 row belongs to the group when its column 0
                    // equals the level-1 value. Example: level 1 [A, B] and level 2
                    // [(A,x),(A,y),(B,z)] give Detail(0,0), Detail(0,1), SubTotal(0), Detail(1,2),
                    // SubTotal(1), then GrandTotal. k stays the global level-2 index.
                    for (int i = 0; i < _dtByRowSummaryLevel1.Rows.Count; i++)
                    {
                        if (_dtByRowSummaryLevel2 != null)
                        {
                            for (int k = 0; k < _dtByRowSummaryLevel2.Rows.Count; k++)
                            {
                                if (_dtByRowSummaryLevel2.Rows[k][0].Equals(_dtByRowSummaryLevel1.Rows[i][0]))
                                {
                                    AddSummaryRows(dataTable, i, k, RowType.Detail);
                                }
                            }
                            AddSummaryRows(dataTable, i, -1, RowType.SubTotal);
                        }
                        else
                        {
                            AddSummaryRows(dataTable, i, -1, RowType.Detail);
                        }
                    }
                }
                // The grand-total block is appended last in every case, even when no column
                // summary table exists.
                AddSummaryRows(dataTable, -1, -1, RowType.GrandTotal);
                return dataTable;
            }
        }

        /// <summary>
        /// Null when there is only one column grouping level. Every branch in AddStatValues and
        /// CreateDataColumns tests it for that reason.
        /// </summary>
        public DataTable DtByColumnSummaryLevel2
        {
            get { return _dtByColumnSummaryLevel2; }
        }

        /// <summary>
        /// List of report fields used for grouping the report data
        /// </summary>
        public EntityCollection<ReportFieldEntity> GroupByRowFields
        {
            // Entry 0 and entry 1 supply the fields used to convert the RowGroupLevel1 and
            // RowGroupLevel2 labels, and the count decides how many RowGroupLevel columns exist.
            get { return _groupByRowFields; }
            set { _groupByRowFields = value; }
        }


        /// <summary>
        /// Fills the numeric cells of one output row for a single summary field and function; a
        /// summaryType of -1 means record count. rowIndex1 indexes the row level-1 table and
        /// rowIndex2 the level-2 table, or is -1. Cell names must match those made by
        /// CreateDataColumns. A source row not found in a matrix table leaves that cell DBNull.
        /// </summary>
        private void AddStatValues(
            DataRow targetDataRow,
            int rowIndex1,
            int rowIndex2,                        
            int summaryType,
            ReportFieldEntity summaryField,
            // used to get correct DataRow for populating new row values
            RowType rowType
        )
        {
            string columnName;
            DataRow sourceRow;
            if (rowType == RowType.GrandTotal)
            {
                // Only the first row of the overall report summary table is read; it feeds the
                // GrandTotal cell. The column summary tables themselves supply the per-column
                // totals below.
                DataTable summaryTable = ReportSharedBL.GetReportSummaryTable(_reportDataSet);
                sourceRow = summaryTable.Rows[0];

                columnName = "GrandTotal";
                FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);


                for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                {
                    if (DtByColumnSummaryLevel2 != null)
                    {
                        for (int k = 0; k < DtByColumnSummaryLevel2.Rows.Count; k++)
                        {
                            // Level-2 column k belongs to level-1 column i when its column 0
                            // equals the level-1 value. k is the global index, so the name matches
                            // CreateDataColumns.
                            if (DtByColumnSummaryLevel2.Rows[k][0].Equals(_dtByColumnSummaryLevel1.Rows[i][0]))
                            {
                                sourceRow = DtByColumnSummaryLevel2.Rows[k];
                                columnName = string.Format("Level1Row{0}Level2Row{1}", i, k);
                                FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                            }
                        }
                    }
                    else
                    {
                        // cross first row(full of columns) and first line
                        columnName = string.Format("Level1Row{0}", i);
                        sourceRow = _dtByColumnSummaryLevel1.Rows[i];

                        FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                    }
                }

                // With two column levels, each level-1 column row also fills its SubTotal{i} cell.
                if (DtByColumnSummaryLevel2 != null)
                {
                    for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                    {
                        sourceRow = _dtByColumnSummaryLevel1.Rows[i];
                        columnName = string.Format("SubTotal{0}", i);
                        FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                    }
                }
            }
            else if (rowType == RowType.SubTotal)
            {
                DataTable dataTable;

                if (DtByColumnSummaryLevel2 != null)
                {
                    // For this row group, the row-level-0 / column-level-0 matrix table holds one
                    // row per level-1 column value. Matching its column 0 fills SubTotal{j}.
                    dataTable = GetMatrixDataTable(0, 0, rowIndex1);
                    if (dataTable != null)
                    {
                        for (int i = 0; i < dataTable.Rows.Count; i++)
                        {
                            for (var j = 0; j < _dtByColumnSummaryLevel1.Rows.Count; j++)
                            {
                                if (dataTable.Rows[i][0].Equals(_dtByColumnSummaryLevel1.Rows[j][0]))
                                {
                                    columnName = string.Format("SubTotal{0}", j);
                                    sourceRow = dataTable.Rows[i];
                                    FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                                }
                            }
                    
                        }
                    }
                }

                if (DtByColumnSummaryLevel2 != null)
                {
                    // The column-level-1 matrix table is keyed by the pair of level-1 and level-2
                    // column values. The two-key FindRecord returns null for a null table, so
                    // missing data just leaves cells empty.
                    dataTable = GetMatrixDataTable(0, 1, rowIndex1);


                    for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                    {
                        for (int j = 0; j < DtByColumnSummaryLevel2.Rows.Count; j++)
                        {
                            if (DtByColumnSummaryLevel2.Rows[j][0].Equals(_dtByColumnSummaryLevel1.Rows[i][0]))
                            {
                               
                                columnName = string.Format("Level1Row{0}Level2Row{1}", i, j);

                                sourceRow = FindRecord(dataTable, _dtByColumnSummaryLevel1.Rows[i][0], DtByColumnSummaryLevel2.Rows[j][1]);
                                if (sourceRow != null)
                                {
                                    FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // With a single column level, rows are keyed by the level-1 column value
                    // alone.
                    dataTable = GetMatrixDataTable(0, 0, rowIndex1);

                    for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                    {
                        columnName = string.Format("Level1Row{0}", i);
                        sourceRow = FindRecord(dataTable, _dtByColumnSummaryLevel1.Rows[i][0]);

                        if (sourceRow != null)
                        {
                            FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                        }
                    }
                }
                // Grand Total is found at in Summary Position.
                columnName = "GrandTotal";
                // A subtotal's GrandTotal cell comes directly from the row level-1 summary row of
                // this group.
                sourceRow = _dtByRowSummaryLevel1.Rows[rowIndex1];
                FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);

            }
            else
            {
                //RowType.Detail

                DataTable dataTable;

                if (DtByColumnSummaryLevel2 != null)
                {
                    // Detail rows read from the deepest row level available: level 1 indexed by
                    // rowIndex2 when two row levels exist, otherwise level 0 indexed by rowIndex1.
                    if (_dtByRowSummaryLevel2 != null)
                    {
                        dataTable = GetMatrixDataTable(1, 1, rowIndex2);
                    }
                    else
                    {
                        dataTable = GetMatrixDataTable(0, 1, rowIndex1);
                    }

                    if (dataTable != null)
                    {
                        for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                        {
                            for (int j = 0; j < DtByColumnSummaryLevel2.Rows.Count; j++)
                            {
                                if (DtByColumnSummaryLevel2.Rows[j][0].Equals(_dtByColumnSummaryLevel1.Rows[i][0]))
                                {
                                    columnName = string.Format("Level1Row{0}Level2Row{1}", i, j);

                                    sourceRow =
                                        FindRecord(dataTable, _dtByColumnSummaryLevel1.Rows[i][0],
                                                   DtByColumnSummaryLevel2.Rows[j][1]);
                                    if (sourceRow != null)
                                    {
                                        FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                                    }
                                }
                            }
                        }
                    }

                    // The same row level paired with column level 0 gives the per-level-1-column
                    // subtotals for this detail row.
                    if (_dtByRowSummaryLevel2 != null)
                    {
                        dataTable = GetMatrixDataTable(1, 0, rowIndex2);
                    }
                    else
                    {
                        dataTable = GetMatrixDataTable(0, 0, rowIndex1);
                    }

                    if (dataTable != null)
                    {
                        for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                        {
                            columnName = string.Format("SubTotal{0}", i);
                            sourceRow = FindRecord(dataTable, _dtByColumnSummaryLevel1.Rows[i][0]);
                            if (sourceRow != null)
                            {
                                FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                            }
                        }
                    }
                }
                else
                {
                    if (_dtByRowSummaryLevel2 != null)
                    {
                        dataTable = GetMatrixDataTable(1, 0, rowIndex2);
                    }
                    else
                    {
                        dataTable = GetMatrixDataTable(0, 0, rowIndex1);
                    }


                    if (dataTable != null)
                    {
                        for (var i = 0; i < _dtByColumnSummaryLevel1.Rows.Count; i++)
                        {
                            columnName = string.Format("Level1Row{0}", i);
                            sourceRow = FindRecord(dataTable, _dtByColumnSummaryLevel1.Rows[i][0]);
                            if (sourceRow != null)
                            {
                                FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
                            }
                        }
                    }
                }

                // Grand Total is found at in Summary Position.
                if (_dtByRowSummaryLevel2 != null)
                {
                    // rowIndex2 indexes the level-2 row summary table directly. It is not mapped
                    // through GetIndexInReportDataSet.
                    sourceRow = _dtByRowSummaryLevel2.Rows[rowIndex2];
                }
                else
                {
                    sourceRow = _dtByRowSummaryLevel1.Rows[rowIndex1];
                }

                columnName = "GrandTotal";
                FillColumn(summaryField, summaryType, targetDataRow, columnName, sourceRow);
            }
        }

        /// <summary>
        /// Copies one aggregate from sourceDataRow into targetColumnName. A negative summaryType
        /// reads _RecordCount_. Otherwise the source column is the function prefix, an underscore
        /// and the field alias; for example, Total on alias Orders_Amount reads Sum_Orders_Amount.
        /// If the source column is absent, the DataRow indexer throws ArgumentException.
        /// </summary>
        private static void FillColumn(ReportFieldEntity summaryField, int summaryType, DataRow targetDataRow, string targetColumnName, DataRow sourceDataRow)
        {
            string columnName;
            if (summaryType < 0)
            {
                columnName = "_RecordCount_";
                targetDataRow[targetColumnName] = sourceDataRow[columnName];
            }
            else
            {
                string summaryFunction = GetSummaryFunctionPrefix((ReportSummaryType)summaryType);
                string fieldAlias = ReportSharedBL.GetFieldAlias(summaryField);

                columnName = summaryFunction + "_" + fieldAlias;
                targetDataRow[targetColumnName] = sourceDataRow[columnName];
            }
        }

        /// <summary>
        /// Finds a record in a Datatable for a given value. The first field of the datatable is searched.
        /// </summary>
        /// <param name="dt">Datatable to search in</param>
        /// <param name="value">Value to look for.</param>
        /// <returns>The record found or null when not found.</returns>
        private static DataRow FindRecord(DataTable dt, object value)
        {
            // Comparison uses Equals on the boxed cell, so value must have the cell's runtime
            // type; a Guid cell does not match the Guid's string form.
            if (dt == null || value == null) return null;

            foreach (DataRow dr in dt.Rows)
            {
                if (dr[0].Equals(value)) return dr;
            }

            return null;
        }

        /// <summary>
        /// Finds a record in a Datatable for a given value. The first and second field of the datatable are searched.
        /// </summary>
        /// <param name="dt">Datatable to search in</param>
        /// <param name="value1">Value to look for in first field of the Datatable.</param>
        /// <param name="value2">Value to look for in second field of the Datatable.</param>
        /// <returns>The record found or null when not found.</returns>
        private static DataRow FindRecord(DataTable dt, object value1, object value2)
        {
            // No null check on the values. A null value1 or value2 never matches, because empty
            // cells hold DBNull rather than null.
            if (dt == null)
                return null;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[0].Equals(value1) && dr[1].Equals(value2)) return dr;
            }

            return null;
        }

        /// <summary>
        /// Resolves the field's object through the static callback and joins its table name and the
        /// field's code name with an underscore.
        /// </summary>
        private static string GetFieldAlias(ReportFieldEntity reportField)
        {
            IObjectEntity objectEntity = _getObjectEntityCallBack(reportField.Field.Object_ID);
            var tableName = objectEntity.TableName;
            return tableName + "_" + reportField.Field.CodeName;
        }

        /// <summary>
        /// Any summary type without a case yields an empty prefix.
        /// </summary>
        private static string GetSummaryFunctionPrefix(ReportSummaryType reportSummaryType)
        {
            switch (reportSummaryType)
            {
                case ReportSummaryType.Total:
                    return "Sum";
                case ReportSummaryType.Average:
                    return "Avg";
                case ReportSummaryType.Maximum:
                    return "Max";
                case ReportSummaryType.Minimum:
                    return "Min";
            }
            return string.Empty;
        }

        /// <summary>
        /// Names follow MatrixSummary{rowLevel}{colLevel}_{n}; for example, row level 1, column
        /// level 0 and n = 4 give MatrixSummary10_4. The DataTableCollection indexer returns null
        /// when no such table exists, which callers check.
        /// </summary>
        private DataTable GetMatrixDataTable(int rowGroupLevel, int colGroupLevel, int rowIndex)
        {
            var index = GetIndexInReportDataSet(rowGroupLevel, colGroupLevel, rowIndex);
            var tableName = string.Format("MatrixSummary{0}{1}_{2}", rowGroupLevel, colGroupLevel, index);
            return _reportDataSet.Tables[tableName];
        }

        /// <summary>
        /// Maps a row group position to a table suffix by counting only non-empty tables in suffix
        /// order. Example: _0 with 3 rows, _1 with 0 rows, _2 with 2 rows; rowIndex 1 returns 2
        /// because _1 is skipped. If there are too few non-empty tables, rowIndex itself is
        /// returned.
        /// </summary>
        private int GetIndexInReportDataSet(int rowGroupLevel, int colGroupLevel, int rowIndex)
        {
            var index = -1;
            var wantedIndex = rowIndex;
            string tableName;
            var tablesInSet = 0;
            // The loop below assumes the matching tables are numbered from 0 up to one less than
            // this count.
            var tableNameStartsWith = string.Format("MatrixSummary{0}{1}_", rowGroupLevel, colGroupLevel);
            foreach (DataTable dataTable in _reportDataSet.Tables)
            {
                if (dataTable.TableName.StartsWith(tableNameStartsWith))
                {
                    tablesInSet++;
                }
            }
            for (var i = 0; i < tablesInSet; i++)
            {
                tableName = string.Format("MatrixSummary{0}{1}_{2}", rowGroupLevel, colGroupLevel, i);
                if (_reportDataSet.Tables.Contains(tableName) && _reportDataSet.Tables[tableName].Rows.Count != 0)
                {
                    index++;
                    if (index == rowIndex)
                    {
                        wantedIndex = i;
                        break;
                    }
                }
            }
            return wantedIndex;
        }

        /// <summary>
        /// Appends the block of output rows for one row-group position. Record-count fields add one
        /// row each; other summary fields add one row per enabled function. firstRowBoolean and
        /// isRow1FieldSet span all summary fields in the call, so group labels appear only on the
        /// block's first row.
        /// </summary>
        private void AddSummaryRows(DataTable dataTable, int rowIndex1, int rowIndex2, RowType rowType)
        {
            bool firstRowBoolean = true;
            bool isRow1FieldSet = false;
            DataRow row;
            int i = 0;

            for (var j = 0; j < _summaryFields.Count; j++)
            {

                if (ReportSharedBL.IsRecordCountReportField(_summaryFields[j]))
                // This field is a Record Count field 
                {
                    row = dataTable.NewRow();
                    dataTable.Rows.Add(row);
                    // The level-1 label is written only on detail rows whose level-2 row is the
                    // first child of its parent, or when rowIndex2 is -1. This prints each level-1
                    // value once per group.
                    if (rowType != RowType.GrandTotal && rowType != RowType.SubTotal && IsFirtRecordInParentGroup(
                                                                   rowIndex2,
                                                                   _dtByRowSummaryLevel2,
                                                                   _dtByRowSummaryLevel1.Rows[rowIndex1][0]
                                                               ) && !isRow1FieldSet)
                    {
                        isRow1FieldSet = true;
                        row["RowGroupLevel1"] = _dtByRowSummaryLevel1.Rows[rowIndex1][0];

                        // The converted name replaces the raw value only when the lookup returns
                        // something non-empty; unknown ids keep the raw value.
                        var convertResult = TryGetConvertedValue(row["RowGroupLevel1"], GroupByRowFields[0].Field);

                        if (!string.IsNullOrEmpty(convertResult))
                        {
                            row["RowGroupLevel1"] = convertResult;
                        }
                    }
                    if (rowType == RowType.GrandTotal && firstRowBoolean != false)
                    {
                        firstRowBoolean = false;
                        row["RowGroupLevel1"] = Resources.LabelGrandTotal1;
                    }
                    else if (rowType == RowType.SubTotal && firstRowBoolean != false)
                    {
                        firstRowBoolean = false;
                        row["RowGroupLevel2"] = Resources.LabelSubTotal;
                    }
                    else if (_dtByRowSummaryLevel2 != null && rowType != RowType.SubTotal && rowType != RowType.GrandTotal)
                    {
                        if (firstRowBoolean)
                        {
                            firstRowBoolean = false;
                            row["RowGroupLevel2"] = _dtByRowSummaryLevel2.Rows[rowIndex2][1];

                            var convertResult = TryGetConvertedValue(row["RowGroupLevel2"], GroupByRowFields[1].Field);

                            if (!string.IsNullOrEmpty(convertResult))
                            {
                                row["RowGroupLevel2"] = convertResult;
                            }
                        }
                    }

                    row["SummaryDescription"] = Resources.LabelRecordCount;
                    AddStatValues(row, rowIndex1, rowIndex2, -1, _summaryFields[j], rowType);
                }
                else
                {
                    // Walks the powers of two 1, 2, 4 and so on up to the value of
                    // ReportSummaryType.Maximum, and emits a row for each bit set in
                    // SummaryBitMask. For example, a mask of 5 yields rows for i = 1 and i = 4. i
                    // is then cast to ReportSummaryType for both the label and the source column.
                    for (i = 1; i <= (int)ReportSummaryType.Maximum; i *= 2)
                    {
                        if ((_summaryFields[j].SummaryBitMask & i) > 0)
                        {
                            // This summaryType for this field is set - one is to be inserted
                            row = dataTable.NewRow();
                            dataTable.Rows.Add(row);

                            if (rowType != RowType.GrandTotal && rowType != RowType.SubTotal && IsFirtRecordInParentGroup(
                                                                   rowIndex2,
                                                                   _dtByRowSummaryLevel2,
                                                                   _dtByRowSummaryLevel1.Rows[rowIndex1][0]
                                                               ) && !isRow1FieldSet)
                            {
                                isRow1FieldSet = true;
                                // Group1 Value
                                row["RowGroupLevel1"] = TryGetValueGroupedByDay(_dtByRowSummaryLevel1.Rows[rowIndex1][0]);

                                var convertResult = TryGetConvertedValue(_dtByRowSummaryLevel1.Rows[rowIndex1][0],
                                                     GroupByRowFields[0].Field);

                                if (!string.IsNullOrEmpty(convertResult))
                                {
                                    row["RowGroupLevel1"] = convertResult;
                                }
                            }

                            if (rowType == RowType.GrandTotal && firstRowBoolean != false)
                            {
                                firstRowBoolean = false;
                                row["RowGroupLevel1"] = Resources.LabelGrandTotal1;
                            }
                            else if (rowType == RowType.SubTotal && firstRowBoolean != false)
                            {
                                firstRowBoolean = false;
                                row["RowGroupLevel2"] = Resources.LabelSubTotal;
                            }
                            else if (_dtByRowSummaryLevel2 != null && rowType != RowType.SubTotal && rowType != RowType.GrandTotal)
                            {
                                if (firstRowBoolean)
                                {
                                    firstRowBoolean = false;
                                    row["RowGroupLevel2"] = _dtByRowSummaryLevel2.Rows[rowIndex2][1];

                                    var convertResult = TryGetConvertedValue(row["RowGroupLevel2"], GroupByRowFields[1].Field);

                                    if (!string.IsNullOrEmpty(convertResult))
                                    {
                                        row["RowGroupLevel2"] = convertResult;
                                    }
                                }
                            }

                            var fieldDescription = _summaryFields[j].Field.DisplayName;
                            // A summary type with no case leaves SummaryDescription empty, though
                            // AddStatValues still fills its cells.
                            switch ((ReportSummaryType)i)
                            {
                                case ReportSummaryType.Total:
                                    row["SummaryDescription"] = Resources.LabelSumOf + " " + fieldDescription;
                                    break;
                                case ReportSummaryType.Average:
                                    row["SummaryDescription"] = Resources.LabelAverage + " " + fieldDescription;
                                    break;
                                case ReportSummaryType.Maximum:
                                    row["SummaryDescription"] = Resources.LabelLargest + " " + fieldDescription;
                                    break;
                                case ReportSummaryType.Minimum:
                                    row["SummaryDescription"] = Resources.LabelSmallest + " " + fieldDescription;
                                    break;
                            }
                            AddStatValues(row, rowIndex1, rowIndex2, i, _summaryFields[j], rowType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when rowIndex is -1, or when rowIndex is the first row of dt2 whose column
        /// 0 equals parentGroupValue. Example: dt2 parents [A, A, B, B] with parent B give true for
        /// 2 and false for 3.
        /// </summary>
        private static bool IsFirtRecordInParentGroup(int rowIndex, DataTable dt2, object parentGroupValue)
        {
            if (rowIndex < 0)
                return true;

            int index = -1;
            for (int k = 0; k < dt2.Rows.Count; k++)
            {
                if (dt2.Rows[k][0].Equals(parentGroupValue))
                {
                    index = k;
                    break;
                }
            }
            return rowIndex == index;
        }

        /// <summary>
        /// This function generates the columns on the DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        private void CreateDataColumns(DataTable dataTable)
        {
            DataColumn dataColumn;
            string columnName;
            ReportFieldEntity reportField;
            // Adds one string column per row grouping field, named RowGroupLevel1, RowGroupLevel2
            // and so on. AddSummaryRows writes these names.
            for (int i = 1; i <= GroupByRowFields.Count; i++)
            {
                reportField = GroupByRowFields[i - 1];
                columnName = "RowGroupLevel" + i;
                dataColumn = new DataColumn(columnName)
                {
                    AllowDBNull = true,
                    Caption = reportField.Field.DisplayName,
                    DataType = typeof(String)
                };
                dataTable.Columns.Add(dataColumn);
            }

            // Takes the caption from the first column group field, so at least one column grouping
            // field is assumed.
            dataColumn = new DataColumn("SummaryDescription") { Caption = _groupByColFields[0].Field.DisplayName, DataType = typeof(String) };
            dataTable.Columns.Add(dataColumn);

            if (_dtByColumnSummaryLevel1 != null)
            {
                // Example: level-1 columns [X, Y] and level-2 rows [(X,a),(X,b),(Y,c)] give
                // Level1Row0Level2Row0, Level1Row0Level2Row1, SubTotal0, Level1Row1Level2Row2,
                // SubTotal1 and then GrandTotal. With one level, the columns are Level1Row0,
                // Level1Row1 and GrandTotal.
                for (int k = 0; k < _dtByColumnSummaryLevel1.Rows.Count; k++)
                {
                    if (DtByColumnSummaryLevel2 != null)
                    {
                        for (int j = 0; j < DtByColumnSummaryLevel2.Rows.Count; j++)
                        {
                            if (DtByColumnSummaryLevel2.Rows[j][0].Equals(_dtByColumnSummaryLevel1.Rows[k][0]))
                            {
                                columnName = string.Format("Level1Row{0}Level2Row{1}", k, j);

                                dataColumn = new DataColumn(columnName);
                                dataColumn.DataType = typeof(Double);
                                // The caption starts as the raw level-2 value and is replaced by a
                                // user, location or object name when the conversion finds one.
                                dataColumn.Caption = DtByColumnSummaryLevel2.Rows[j][1].ToString();

                                var convertResult = TryGetConvertedValue(DtByColumnSummaryLevel2.Rows[j][1], _groupByColFields[1].Field);

                                if (!string.IsNullOrEmpty(convertResult))
                                {
                                    dataColumn.Caption = convertResult;
                                }

                                dataTable.Columns.Add(dataColumn);
                            }
                        }

                        columnName = string.Format("SubTotal{0}", k);
                        dataColumn = new DataColumn(columnName) { DataType = typeof(Double) };
                        dataTable.Columns.Add(dataColumn);
                    }
                    else
                    {
                        columnName = "Level1Row" + k;
                        dataColumn = new DataColumn(columnName);
                        dataColumn.DataType = typeof(Double);
                        dataColumn.Caption = _dtByColumnSummaryLevel1.Rows[k][0].ToString();

                        var convertResult = TryGetConvertedValue(_dtByColumnSummaryLevel1.Rows[k][0], _groupByColFields[0].Field);

                        if (!string.IsNullOrEmpty(convertResult))
                        {
                            dataColumn.Caption = convertResult;
                        }

                        dataTable.Columns.Add(dataColumn);
                    }
                }
            }

            // Always the last column, after all the column-group cells.
            dataColumn = new DataColumn("GrandTotal") { DataType = typeof(Double) };
            dataTable.Columns.Add(dataColumn);
        }

        /// <summary>
        /// Returns a display name for id-valued fields and null for everything else. Callers treat
        /// null and empty alike and keep the raw value.
        /// </summary>
        private string TryGetConvertedValue(object value, IFieldEntity field)
        {
            if (value == null || value == DBNull.Value)
                return null;

            bool isGuid = value is Guid;

            // Routing goes by code name or field type: the two audit code names and type 35 go to
            // the user lookup, type 21 to locations, and type 40 to objects.
            bool isCreatedByUserEntity = field.CodeName == "CreatedByUserID";
            bool isModifiedByUserEntity = field.CodeName == "ModifiedByUserID";
            bool isLocationEntity = field.FieldTypeID == 21;
            bool isRefernceEntity = field.FieldTypeID == 40;
            bool isUserEntity = field.FieldTypeID == 35;

            if (isCreatedByUserEntity || isModifiedByUserEntity || isUserEntity)
            {

                if (isGuid)
                {
                    return ConvertUserIdToName((Guid)value);
                }
                else
                {
                    // A non-Guid value is parsed from its string form; new Guid throws
                    // FormatException when that string is not a GUID.
                    var guidValue = new Guid(value.ToString());
                    return ConvertUserIdToName(guidValue);
                }

            }

            if (isLocationEntity)
            {
                if (isGuid)
                {
                    return ConvertLocationIdToName((Guid)value);
                }
                else
                {
                    var guidValue = new Guid(value.ToString());
                    return ConvertLocationIdToName(guidValue);
                }
            }

            if (isRefernceEntity)
            {
                if (isGuid)
                {
                    return ConvertObjectIdToName((Guid)value);
                }
                else
                {
                    var guidValue = new Guid(value.ToString());
                    return ConvertObjectIdToName(guidValue);
                }
            }

            return null;
        }

        /// <summary>
        /// DateTime values become the current culture's short date; other values use ToString.
        /// </summary>
        private string TryGetValueGroupedByDay(object value)
        {
            if (value == null)
                return null;

            bool isDatetime = value is DateTime;

            if (isDatetime)
            {
                return ((DateTime)value).ToShortDateString();
            }

            return value.ToString();
        }


        /// <summary>
        /// Returns an empty string when no location has the id, so the caller keeps the raw value.
        /// </summary>
        private string ConvertLocationIdToName(Guid id)
        {
            var location = _matrixDataExpert.AllLocations.FirstOrDefault(Location => Location.ID == id);

            if (location == null)
                return string.Empty;

            return location.Name;
        }

        private string ConvertUserIdToName(Guid id)
        {
            var foundUser = _matrixDataExpert.AllUsers.FirstOrDefault(user => user.ID == id);

            if (foundUser == null)
                return string.Empty;

            return foundUser.FullName;
        }

        private string ConvertObjectIdToName(Guid id)
        {

            string objTypeName = string.Empty;
            // TryGetValue overwrites objTypeName with its out argument, found or not.
            _matrixDataExpert.AllObjects.TryGetValue(id, out objTypeName);

            return objTypeName;

        }

        /// <summary>
        /// Standard dispose pattern; the finalizer call is suppressed after the collections are
        /// released.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        } 

        /// <summary>
        /// Only the disposing path does any work. The static _clonedReportFields is included, so
        /// this releases whichever collection the most recent construction stored there.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                _summaryFields.Dispose();
                _groupByColFields.Dispose();
                GroupByRowFields.Dispose();
                _clonedReportFields.Dispose();
                _listFields.Dispose();
            }
        }
    }
}
