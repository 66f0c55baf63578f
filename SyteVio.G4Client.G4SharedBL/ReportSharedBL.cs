/*
 * Static helpers used while building reports. They turn a date grouping into a sub-report key and
 * clone report fields together with their parent paths. They pick and order fields by usage, find
 * summary tables in a report DataSet by naming convention, and build column aliases from a field's
 * parent path. The two callbacks are stored in static fields by the constructor and shared by
 * every caller. GetClonedViewField and GetTableAlias (through GetFieldAlias) invoke them. An
 * instance must therefore be constructed before those static methods run, or the delegate call
 * fails with a NullReferenceException.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared;
using Types = SyteVio.G4Client.G4Shared.CustFieldType;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.G4SharedBL
{
    public class ReportSharedBL
    {
        #region Class Data
        /// <summary>
        /// The alias of the filter table.
        /// </summary>
        private const String FilterAlias = "_FilterResult_";
        /// <summary>
        /// Static, so each new ReportSharedBL replaces the callbacks for all callers, including
        /// code that was using an earlier instance.
        /// </summary>
        private static GetObjectEntityCallBack _getObjectEntityCallBack;
        private static GetObjectFieldCallBack _getObjectFieldCallBack;
        
        #endregion Class Data

        /// <summary>
        /// Maps the field's date grouping to a function or date-part name and packs it into a
        /// pipe-delimited key with the group value. For example, Month grouping with value 3 gives
        /// "MatrixSubReportByDate|Month|3", and QuarterAndYear gives
        /// "MatrixSubReportByDate|dbo.Quarter|3". A null groupValue throws when ToString is called.
        /// </summary>
        public static string GetDateRangeForSubReport(ReportFieldEntity groupField, object groupValue)
        {
            string val = string.Empty;
            string dateRangeFilter = string.Empty;
            switch((GroupDatesByType)groupField.GroupDatesBy)
            {
                case GroupDatesByType.None:
                // SpecificDate and None share the same date-only function, so both produce the
                // same key.
                case GroupDatesByType.SpecificDate:
                    dateRangeFilter = "dbo.DateOnly";
                    break;

                case GroupDatesByType.DayAndYear:
                    dateRangeFilter = "Day";
                    break;

                case GroupDatesByType.YearAndMonth:
                    dateRangeFilter = "dbo.YearAndMonth";
                    break;

                case GroupDatesByType.Month:
                    dateRangeFilter = "Month";
                    break;

                case GroupDatesByType.QuarterAndYear:
                    dateRangeFilter = "dbo.Quarter";
                    break;

                case GroupDatesByType.WeekAndYear:
                    dateRangeFilter = "dbo.Week";
                    break;

                case GroupDatesByType.Year:
                    dateRangeFilter = "Year";
                    break;

                // Any other enum value, or an unnamed integer cast to the enum, still yields a
                // key, with "NotImplemented" in the middle segment.
                default: // MonthAndDayOnly, DayOfWeek
                    dateRangeFilter = "NotImplemented";
                    break;

            }

            val = string.Format("MatrixSubReportByDate|{0}|{1}", dateRangeFilter, groupValue.ToString());
            return val;
        }

        public ReportSharedBL(GetObjectEntityCallBack getObjectEntityCallBack, GetObjectFieldCallBack getObjectFieldCallBack)
        {
            _getObjectEntityCallBack = getObjectEntityCallBack;
            _getObjectFieldCallBack = getObjectFieldCallBack;

        }
        /// <summary>
        /// Counts as a record-count field when no field is attached, or when the field's code name
        /// is "ID" in any casing, such as "id" or "Id".
        /// </summary>
        public static bool IsRecordCountReportField(ReportFieldEntity reportField)
        {
            if (reportField.Field == null)
            {
                return true;
            }
            else if (reportField.Field.CodeName.Equals("ID",StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }

        #region ReportEntityHelper
        /// <summary>
        /// Builds a new collection in the same order as the source, so adding or removing clones
        /// does not alter the source collection.
        /// </summary>
        public static EntityCollection<ReportFieldEntity> GetClonedViewFields(EntityCollection<ReportFieldEntity> viewFields)
        {
            EntityCollection<ReportFieldEntity> clonedReportFields = new EntityCollection<ReportFieldEntity>();

            foreach (ReportFieldEntity reportField in viewFields)
            {
                ReportFieldEntity clonedReportField = GetClonedViewField(reportField);
                clonedReportFields.Add(clonedReportField);
            }

            return clonedReportFields;
        }

        public static ReportFieldEntity GetClonedViewField(ReportFieldEntity vField)
        {
            // The shallow clone then gets its Field pointed at the source's field object, so clone
            // and source share that field rather than a copy.
            ReportFieldEntity clonedReportField = (ReportFieldEntity)DataClone.CloneEntityShallow(vField);
            clonedReportField.Field = vField.Field;

            if (vField.FieldParentInfo != null)
            {
                clonedReportField.FieldParentInfo = ObjectRelationPathBL.CloneFieldParentInfo(vField.FieldParentInfo);
                // Path steps with no loaded Field are filled through the field callback, using the
                // step's object and field ids with false as the third argument. GetTableAlias
                // later reads Field on every step, so these must be present.
                foreach (FieldParentPathEntity fieldParentPath in clonedReportField.FieldParentInfo.FieldParentPath)
                {
                    if (fieldParentPath.Field == null)
                    {
                        IFieldEntity field = _getObjectFieldCallBack(fieldParentPath.Object_ID, fieldParentPath.FieldID, false);
                        fieldParentPath.Field = LightField.ConvertToEntity(field);
                    }
                }
            }

            return clonedReportField;
        }

        /// <summary>
        /// Keeps only fields whose FieldUsage equals the given usage and orders them by FieldOrder
        /// ascending. For example, matching fields with orders 2, 0, 1 come back as 0, 1, 2. The
        /// view is disposed once the result is materialized into its own collection.
        /// </summary>
        public static EntityCollection<ReportFieldEntity> GetReportFields(EntityCollection<ReportFieldEntity> ClonedReportFields, ReportFieldUsage reportFieldUsage)
        {
            EntityView2<ReportFieldEntity> viewFields = new EntityView2<ReportFieldEntity>(ClonedReportFields);
            SortExpression sorter = new SortExpression(ReportFieldFields.FieldOrder | SortOperator.Ascending);

            viewFields.Filter = ReportFieldFields.FieldUsage == (int)reportFieldUsage;
            viewFields.Sorter = sorter;

            EntityCollection<ReportFieldEntity> collecFields = (EntityCollection<ReportFieldEntity>)viewFields.ToEntityCollection();
            viewFields.Dispose();

            return collecFields;
        }

        /// <summary>
        /// Starts from the report's group-level fields, already sorted by FieldOrder, and keeps
        /// those whose GroupOrder equals the numeric value of reportGroupType.
        /// </summary>
        public static EntityCollection<ReportFieldEntity> GetGroupByFields(ReportEntity report, ReportGroupType reportGroupType)
        {
            EntityCollection<ReportFieldEntity> ReportFields = GetReportFields(report, ReportFieldUsage.GroupLevel);
            EntityCollection<ReportFieldEntity> viewFields = new EntityCollection<ReportFieldEntity>();

            foreach (ReportFieldEntity reportField in ReportFields)
            {
                // Remove any non-Group By fields.
                if ((reportField.GroupOrder == (int)reportGroupType) && (reportField.GroupOrder != null))
                {
                    viewFields.Add(reportField);
                }
            }

            return viewFields;
        }

        /// <summary>
        /// Same filter and sort as the collection overload, but applied to the report's own
        /// ReportField collection.
        /// </summary>
        public static EntityCollection<ReportFieldEntity> GetReportFields(ReportEntity reportEntity, ReportFieldUsage reportFieldUsage)
        {
            EntityView2<ReportFieldEntity> viewFields = new EntityView2<ReportFieldEntity>(reportEntity.ReportField);
            SortExpression sorter = new SortExpression(ReportFieldFields.FieldOrder | SortOperator.Ascending);

            viewFields.Filter = ReportFieldFields.FieldUsage == (int)reportFieldUsage;
            viewFields.Sorter = sorter;

            EntityCollection<ReportFieldEntity> collecFields = (EntityCollection<ReportFieldEntity>)viewFields.ToEntityCollection();
            viewFields.Dispose();

            return collecFields;
        }
        #endregion ReportEntityHelper

        #region ReportDataTableHelper
        /// <summary>
        /// Returns a specific data table from the dataset.
        /// </summary>
        /// <param name="rowGroupLevel">The row group level from which the summary row was generated.</param>
        /// <param name="columnGroupLevel">The column group level from which the summary row was generated.</param>
        /// <param name="rowGroupRecordNumber">The group record number in the row group.</param>
        /// <param name="reportDataSet">The report dataset.</param>
        /// <returns>Null if the data table was not found.</returns>
        public static DataTable GetColumnGroupSummaryTable(int rowGroupLevel, int columnGroupLevel, int rowGroupRecordNumber, DataSet reportDataSet)
        {
            if (rowGroupLevel < 0)
            {
                throw new ArgumentOutOfRangeException("rowGroupLevel", "Must be greater than or equal to 0.");
            }

            if (columnGroupLevel < 0)
            {
                throw new ArgumentOutOfRangeException("columnGroupLevel",
                    "Must be greater than or equal to 0.");
            }

            if (rowGroupRecordNumber < 0)
            {
                throw new ArgumentOutOfRangeException("rowGroupRecordNumber",
                    "Must be greater than or equal to 0.");
            }

            if (reportDataSet == null)
            {
                throw new ArgumentNullException("reportDataSet");
            }

            DataTable dataTable = null;

            // Matches the exact case-sensitive name "ColumnSummary{row}{column}_{record}", built
            // with invariant culture. Row and column levels are written with no separator between
            // them; for example, 1, 2 and 5 give "ColumnSummary12_5". The first match is returned,
            // and null if none exists.
            foreach (DataTable dtTable in reportDataSet.Tables)
            {
                if (dtTable.TableName == string.Format(CultureInfo.InvariantCulture,
                    "ColumnSummary{0}{1}_{2}",
                    rowGroupLevel, columnGroupLevel, rowGroupRecordNumber))
                {
                    dataTable = dtTable;
                    break;
                }
            }

            return dataTable;
        }

        /// <summary>
        /// Returns a specific data table from the dataset.
        /// </summary>
        /// <param name="groupFieldLevel">The group field level from which the summary row was generated.</param>
        /// <param name="reportDataSet">The report dataset.</param>
        /// <returns>Null if the data table was not found.</returns>
        public static DataTable GetGroupSummaryTable(int groupFieldLevel, DataSet reportDataSet)
        {
            if (groupFieldLevel < 0)
            {
                throw new ArgumentOutOfRangeException("groupFieldLevel",
                    "Must be greater than or equal to 0.");
            }

            if (reportDataSet == null)
            {
                throw new ArgumentNullException("reportDataSet");
            }

            // Looks up "GroupSummary" plus the level, for example "GroupSummary2" for level 2. The
            // DataTableCollection indexer returns null when no table has that name.
            return reportDataSet.Tables["GroupSummary" + groupFieldLevel];
        }

        /// <summary>
        /// Single-level variant that looks up "ColumnGroupSummary" plus the level, a different
        /// naming scheme from the three-argument "ColumnSummary" tables.
        /// </summary>
        public static DataTable GetColumnGroupSummaryTable(int groupFieldLevel, DataSet reportDataSet)
        {
            if (groupFieldLevel < 0)
            {
                throw new ArgumentOutOfRangeException("groupFieldLevel",
                    "Must be greater than or equal to 0.");
            }

            if (reportDataSet == null)
            {
                throw new ArgumentNullException("reportDataSet");
            }

            return reportDataSet.Tables["ColumnGroupSummary" + groupFieldLevel];
        }

        /// <summary>
        /// Alias is the table alias, an underscore and the field's code name. For example, a field
        /// "Name" with no parent info gives "_FilterResult__Name", with a double underscore from
        /// FilterAlias's trailing one.
        /// </summary>
        public static string GetFieldAlias(ReportFieldEntity viewField)
        {
            String fieldAlias;
            String tableAlias;

            tableAlias = GetTableAlias(viewField);
            fieldAlias = String.Format("{0}_{1}", tableAlias, viewField.Field.CodeName);

            return fieldAlias;
        }

        /// <summary>
        /// Fields with no parent info belong to the filter result table. Otherwise the alias is
        /// built step by step from the parent path, so it depends on the path's order.
        /// </summary>
        private static string GetTableAlias(ReportFieldEntity viewField)
        {
            FieldParentPathEntity parentPath;

            if (viewField.FieldParentInfo == null)
            {
                return FilterAlias;
            }

            // A non-null parent info with an empty path leaves this empty, so GetFieldAlias would
            // return just "_Name".
            StringBuilder tableAliasBuilder = new StringBuilder();

            foreach (FieldParentPathEntity item in viewField.FieldParentInfo.FieldParentPath)
            {
                parentPath = item;
                
                // Every step after the first adds a separator: "_Table_" normally, or only "_"
                // when the alias already ends with that step's table name, so the table is not
                // repeated. Field.Object is used when loaded, otherwise the object callback is
                // given the step's Object_ID.
                if (tableAliasBuilder.Length > 0)
                {
                    IObjectEntity objectEntity = parentPath.Field.Object;
                    if (objectEntity == null)
                    {
                        objectEntity = _getObjectEntityCallBack(parentPath.Object_ID);
                    }

                    if(!tableAliasBuilder.ToString().EndsWith(objectEntity.TableName))
                    {
                        tableAliasBuilder.Append("_");
                        tableAliasBuilder.Append(objectEntity.TableName);
                        tableAliasBuilder.Append("_");
                    }
                    else
                    {
                        tableAliasBuilder.Append("_");
                    }
                }

                // Relation steps append the code name and the parent object's table name. Tracing
                // a relation "Cust" whose parent table is "Customers", then field "Address" on
                // "Customers": "Cust_Customers", then "_" because it already ends with
                // "Customers", giving "Cust_Customers_Address".
                if (parentPath.Field.FieldTypeID == (int)Types.Relation)
                {
                    IObjectEntity objectEntity = _getObjectEntityCallBack(parentPath.ParentObjectID);
                    tableAliasBuilder.AppendFormat("{0}_{1}", parentPath.Field.CodeName, objectEntity.TableName);
                }
                else
                {
                    tableAliasBuilder.Append(parentPath.Field.CodeName);
                }
            }

            return tableAliasBuilder.ToString();
        }


        /// <summary>
        /// Unlike the other table lookups, a null DataSet returns null instead of throwing. The
        /// name must match "ReportSummary" exactly, and the first matching table wins.
        /// </summary>
        public static DataTable GetReportSummaryTable(DataSet reportDataSet)
        {
            if (reportDataSet == null)
            {
                return null;
            }

            DataTable dataTable = null;

            foreach (DataTable dtTable in reportDataSet.Tables)
            {
                if (dtTable.TableName == "ReportSummary")
                {
                    dataTable = dtTable;
                    break;
                }
            }

            return dataTable;

        }
        #endregion ReportDataTableHelper

    }
}
