/*
 * Manages the SQL Server schema behind user-defined objects through SMO, running on the connection
 * taken from the ambient DbConnectionScope. It creates tables with a fixed set of record columns
 * and applies FieldEntity definitions as columns. It also renames tables together with their
 * indexes, checks, defaults and foreign keys, and drops tables and columns after removing the
 * constraints that depend on them. ModifyTable drives most work: new fields go through
 * ConvertFieldToColumn, which calls TrySetDefaultValue and then SetColumnLengthAndScale, while
 * changed fields go through UpdateColumn. Keys are added by SetNewTableDefaults for new tables,
 * and foreign keys by SetColumnAsFK afterwards. No state is kept between calls, because every
 * public method builds a fresh Server and Database from the current connection with
 * GetCurrentDatabase, so objects from one call are never reused in another.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Data.Common;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Data.SqlClient;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.G4SharedBL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Stateless helpers only; every member is static and loads schema objects anew on each call.
    /// </summary>
    internal class G4ClientDBSMO
    {
        #region Common

        /// <summary>
        /// Create table
        /// </summary>
        /// <param name="schemaName">Schema name</param>
        /// <param name="tableName">Table name</param>
        /// <returns>
        /// true: create successfully;
        /// false: create unsuccessfully
        /// </returns>
        public static bool CreateTable(string schemaName, string tableName)
        {
            //Get current database
            Database database = GetCurrentDatabase();

            // Create a new table
            Table tableNew = new Table(database, tableName, schemaName);

            // Add the "ID" Guid column as identifier
            Column idColumn = new Column(tableNew, "ID");
            idColumn.DataType = DataType.UniqueIdentifier;
            // DefaultConstraint stays null until AddDefaultConstraint creates it, so it must be
            // added before its Text is set; NewID() gives each inserted row a fresh GUID when no
            // ID is supplied.
            idColumn.AddDefaultConstraint();
            idColumn.DefaultConstraint.Text = string.Format(CultureInfo.InvariantCulture, "NewID()");
            idColumn.Nullable = false;

            // RecordName
            Column recordNameColumn = new Column(tableNew, "RecordName");
            // RecordName is required and capped at 200 characters; SetNewTableDefaults later gives
            // it a unique key because the column is present.
            recordNameColumn.DataType = DataType.NVarChar(200);
            recordNameColumn.Nullable = false;

            // LocationID
            Column locationIdColumn = new Column(tableNew, "LocationId");
            // Non-nullable because SetNewTableDefaults adds a foreign key from this column to
            // Custom.Location.ID.
            locationIdColumn.DataType = DataType.UniqueIdentifier;
            locationIdColumn.Nullable = false;

            // CreatedDate
            Column createdDateColumn = new Column(tableNew, "CreatedDate");
            createdDateColumn.DataType = DataType.DateTime;
            createdDateColumn.Nullable = false;
            createdDateColumn.AddDefaultConstraint();
            // GetUTCDate() stamps the server's UTC time at insert when the caller gives no
            // creation date.
            createdDateColumn.DefaultConstraint.Text = string.Format(CultureInfo.InvariantCulture, "GetUTCDate()");

            // CreatedByUserID
            Column createdByUserIdColumn = new Column(tableNew, "CreatedByUserID");
            createdByUserIdColumn.DataType = DataType.UniqueIdentifier;
            createdByUserIdColumn.Nullable = false;

            // ModifiedDate
            Column modifiedDateColumn = new Column(tableNew, "ModifiedDate");
            modifiedDateColumn.DataType = DataType.DateTime;
            modifiedDateColumn.Nullable = false; ;
            modifiedDateColumn.AddDefaultConstraint();
            modifiedDateColumn.DefaultConstraint.Text = string.Format(CultureInfo.InvariantCulture, "GetUTCDate()");

            // ModifiedByUserID
            Column modifiedByUserIdColumn = new Column(tableNew, "ModifiedByUserID");
            modifiedByUserIdColumn.DataType = DataType.UniqueIdentifier;
            modifiedByUserIdColumn.Nullable = false;

            // RowVersion
            Column rowVersionColumn = new Column(tableNew, "RowVersion");
            // A Timestamp (rowversion) column is filled and changed by SQL Server itself on every
            // row insert and update.
            rowVersionColumn.DataType = DataType.Timestamp;
            rowVersionColumn.Nullable = false;

            // Add all the columns to the table
            tableNew.Columns.Add(idColumn);
            tableNew.Columns.Add(recordNameColumn);
            tableNew.Columns.Add(locationIdColumn);
            tableNew.Columns.Add(createdDateColumn);
            tableNew.Columns.Add(createdByUserIdColumn);
            tableNew.Columns.Add(modifiedDateColumn);
            tableNew.Columns.Add(modifiedByUserIdColumn);
            tableNew.Columns.Add(rowVersionColumn);

            // Set default table
            SetNewTableDefaults(tableNew);
            // Create the table on the instance of SQL Server
            tableNew.Create();

            // Always true; a failure shows up as an exception from Create rather than as false.
            return true;
        }

        /// <summary>
        /// Modify table (add new fields)
        /// </summary>
        /// <param name="obj">Table to modify</param>
        /// <param name="isForServiceInstallation">Whether called for service installation</param>
        /// <returns></returns>
        public static bool ModifyTable(ObjectEntity obj, bool isForServiceInstallation)
        {
            // Never reassigned, so the method returns true whenever no exception escapes.
            bool result = true;
            //Get current database
            Database database = GetCurrentDatabase();

            // Create a new table
            Table table = null;

            // The default schema is written back into obj, so the caller's entity carries "Custom"
            // afterwards.
            if (string.IsNullOrEmpty(obj.SchemaName))
            {
                obj.SchemaName = "Custom";
            }

            // A new object gets an in-memory Table that is created at the end; an existing one is
            // loaded from the server so columns can be added to it one at a time.
            if (obj.IsNew)
            {
                table = new Table(database, obj.TableName, obj.SchemaName);
            }
            else
            {
                table = database.Tables[obj.TableName, obj.SchemaName];
            }

            foreach (FieldEntity field in obj.Field)
            {
                // New fields become columns; changed existing fields go to UpdateColumn, keyed by
                // the database value of CodeName, which is the column's name before this edit and
                // lets UpdateColumn detect a rename.
                if (field.IsNew) // new column
                {
                    Column column = ConvertFieldToColumn(table,field, isForServiceInstallation);

                    // Matched case-insensitively; an ID column is forced to NOT NULL and given a
                    // NewID() default unless ConvertFieldToColumn already gave it one.
                    if (string.Compare("ID", column.Name, true) == 0)
                    {
                        column.Nullable = false;
                        if (column.DefaultConstraint == null)
                        {
                            column.AddDefaultConstraint();
                            column.DefaultConstraint.Text = string.Format(CultureInfo.InvariantCulture, "NewID()");
                        }
                    }

                    // For a new table the columns are collected and created with the table; for an
                    // existing table each column is issued to the server immediately.
                    if (obj.IsNew)
                    {
                        table.Columns.Add(column);
                    }
                    else
                    {
                        column.Create();
                    }
                }
                else if (field.IsDirty) // modified old column
                {
                    UpdateColumn(obj.SchemaName, obj.TableName, (string)field.Fields["CodeName"].DbValue, field, isForServiceInstallation);
                }
            }

            // Keys, the RecordName unique key and the Location foreign key are only set up for new
            // tables; existing tables keep what they have.
            if (obj.IsNew)
            {
                // Set default table
                SetNewTableDefaults(table);
                try
                {
                    table.Create();
                }
                catch (Exception ex)
                {
                    string message = ex.Message;
                    Exception inner = ex.InnerException;
                    for (int i = 0; inner != null && i < 3; i++)
                    {
                        message = ex.Message;
                        inner = ex.InnerException;
                    }
                    throw new ArgumentNullException(message, inner);
                }
            }

            // create FK for the column of "Customer", "User"
            foreach (FieldEntity field in obj.Field)
            {
                // Runs after the table exists on the server, because SetColumnAsFK reloads the
                // database and returns false for a table it cannot find; new fields of type 34 get
                // a foreign key to Custom.Address.ID.
                if (field.IsNew && field.FieldTypeID == 34)//Customer
                {
                    SetColumnAsFK(obj.SchemaName, obj.TableName, field.CodeName, "Custom", "Address", "ID");
                }
            }

            return result;
        }

        /// <summary>
        /// Set default for new table
        /// </summary>
        /// <param name="table"></param>
        private static void SetNewTableDefaults(Table table)
        {
            //Primary key
            Index indexAz = new Index(table, "PK_" + table.Name);
            // The primary key is always named PK_<table> and placed on the ID column, so the table
            // must have a column named ID.
            indexAz.IndexKeyType = IndexKeyType.DriPrimaryKey;
            indexAz.IndexedColumns.Add(new IndexedColumn(indexAz, "ID"));

            Index indexRecordName = null;
            // The unique key on RecordName is built only when that column exists, e.g.
            // UC_Invoice_RecordName for table Invoice.
            if (table.Columns.Contains("RecordName"))
            {
                indexRecordName = new Index(table, "UC_" + table.Name + "_RecordName");
                indexRecordName.IndexKeyType = IndexKeyType.DriUniqueKey;
                indexRecordName.IndexedColumns.Add(new IndexedColumn(indexRecordName, "RecordName"));
            }

            // A LocationId column gets a foreign key named <table>_Location_ID to
            // Custom.Location.ID.
            if (table.Columns["LocationId"] != null)
            {
                ForeignKey fk = new ForeignKey(table, table.Name + "_Location_ID");
                fk.ReferencedTable = "Location";
                fk.ReferencedTableSchema = "Custom";
                ForeignKeyColumn fkc = new ForeignKeyColumn(fk, "LocationId", "ID");
                fk.Columns.Add(fkc);
                table.ForeignKeys.Add(fk);
            }

            //Apply changes on the table
            table.Indexes.Add(indexAz);
            if (indexRecordName != null && !table.Indexes.Contains(indexRecordName.Name))
            {
                table.Indexes.Add(indexRecordName);
            }

            // Looks up "ID" first and then "Id"; ROWGUIDCOL is only set when the column is a
            // uniqueidentifier.
            Column idCol = table.Columns["ID"];
            if (idCol == null)
                idCol = table.Columns["Id"];

            if (idCol != null && idCol.DataType.SqlDataType == SqlDataType.UniqueIdentifier)
                idCol.RowGuidCol = true;
        }
        public static bool RenameTable(string schemaName, string newTableName,string oldName)
        {
            //Get current database
            Database database = GetCurrentDatabase();
            // An unknown table gives false and nothing is renamed.
            Table table = database.Tables[oldName,schemaName];
            if (table == null)
                return false;
            //rename relevant objects
            List<Index> checkingIndexes = new List<Index>();
            // Indexes are copied to a list first, so the renames below do not act on the
            // collection being enumerated.
            foreach (Index ix in table.Indexes)
            {
                checkingIndexes.Add(ix);
            }
            foreach (Index ix in checkingIndexes)
            {
                //UC_#CO_ID#_RecordName , rename to UC_#CO_ID2#_RecordName
                //UC_U_CO_ID_RecordName
                string ixName = null;
                if (ix.IndexKeyType == IndexKeyType.DriUniqueKey)
                {
                    // Keeps the part after the old prefix: renaming CO_ID to CO_ID2 turns
                    // UC_CO_ID_RecordName into "_RecordName" and then into UC_CO_ID2_RecordName.
                    ixName = "UC_" + newTableName + ix.Name.Replace("UC_" + oldName, "");
                }
                else if (ix.IndexKeyType == IndexKeyType.DriPrimaryKey)
                {
                    // The primary key name is rebuilt outright as PK_<new table name>.
                    ixName = "PK_" + newTableName ;
                }
                else
                {
                    //IX_#U_CO_ID_...
                    //IX_#CO_ID_...
                    ixName = ix.Name.Replace(oldName, newTableName);
                }

                ix.Rename(ixName);
            }
            //rename relevant objects
            //~FK_#U_CO_ID#_            
            //~FK_#CO_ID#_
            for (int i = 0; i < table.Checks.Count; i++)
            {
                Check chk = table.Checks[i];
                // Only checks whose name starts with CK_<old>_ get the new prefix; others are
                // renamed to their current name.
                string ckName = chk.Name.Replace("CK_" + oldName + "_", "CK_" + newTableName + "_");
                chk.Rename(ckName);
            }

            //rename the relavant objects
            for (int i = 0; i < table.Columns.Count; i++)
            {
                Column column = table.Columns[i];
                //DF_#U_CO_ID_LocationId
                if (column.DefaultConstraint != null)
                {
                    //DF constraint will remain the same name after rename the table, so drop it and recreate it
                    string df = column.DefaultConstraint.Name.Replace("DF_" + oldName + "_", "DF_" + newTableName + "_");
                    string text = column.DefaultConstraint.Text;
                    column.DefaultConstraint.Drop();
                    // Refresh makes the column forget the dropped constraint, so
                    // AddDefaultConstraint can attach a new one.
                    column.Refresh();
                    column.AddDefaultConstraint(df);
                    column.DefaultConstraint.Text = text;
                    column.Alter();
                }
            }

            //rename the table at last, after those rename, the table will refresh the name,but the 
            //references will not.
            table.Rename(newTableName);

            // Walks backwards because each foreign key is dropped; only foreign keys owned by this
            // table are handled, not those in other tables that point at it.
            for (int i = table.ForeignKeys.Count - 1; i >= 0; i--)
            {
                ForeignKey fk = table.ForeignKeys[i];

                string refColName = null;
                string colName = fk.Columns[0].Name;
                string referenceSchema = fk.ReferencedTableSchema;
                string referenceTableName = fk.ReferencedTable;
                // Only the first column pair of each foreign key is kept when it is recreated.
                refColName = fk.Columns[0].ReferencedColumn;
                fk.Drop();

                // SetColumnAsFK reloads the database, so it sees the renamed table; the new key is
                // named <new table>_<referenced table>_<referenced column> and an IX_ index is
                // added if missing.
                SetColumnAsFK(table.Schema, table.Name, colName, referenceSchema, referenceTableName, refColName);

            }

            return true;
        }

        /// <summary>
        /// DeleteTable on database
        /// </summary>
        /// <param name="Name">Table name</param>
        /// <returns>
        /// true: create successfully;
        /// false: create unsuccessfully
        /// </returns>
        public static bool DeleteTable(string schemaName, string Name)
        {
            // The raw connection is used next to SMO so that sys.foreign_keys can be queried with
            // a parameter.
            SqlConnection conn = GetCurrentConnection();
            //Get current database
            Database database = GetCurrentDatabase();
            if (database.Tables.Contains(Name,schemaName))
            {
                // remove all the FK related with IT, if has
                String sql = "select name as FKName, OBJECT_NAME(parent_object_id) as TableName, SCHEMA_NAME(schema_id) as SchemaName from sys.foreign_keys where [referenced_object_id] = object_id(@objectName)";
                SqlCommand comm = new SqlCommand(sql, conn);
                comm.Parameters.AddWithValue("@objectName", String.Format("[{0}].[{1}]", schemaName, Name));
                SqlDataReader myReader;
                myReader = comm.ExecuteReader();
                // Statements are collected first and the reader is closed before any runs, since a
                // connection without MARS cannot run a command while a reader is open.
                List<string> sqlList = new List<string>();
                while (myReader.Read())
                {
                    // Placeholders map as {0} referencing table, {1} constraint name, {2}
                    // referencing schema, e.g. ALTER TABLE [Custom].[Order] DROP CONSTRAINT
                    // [Order_Invoice_ID].
                    string s = string.Format("ALTER TABLE [{2}].[{0}] DROP CONSTRAINT [{1}]", (string)myReader[1], myReader[0], (string)myReader[2]);
                    sqlList.Add(s);
                }
                myReader.Close();
                comm.Dispose();
                foreach (var s in sqlList)
                {
                    SqlCommand c = new SqlCommand(s, conn);
                    c.ExecuteNonQuery();
                    c.Dispose();
                }
                //End Drop Table's related FK

                database.Tables[Name, schemaName].Drop();
                return true;
            }
            // A missing table also returns true, so deleting twice does not fail.
            return true;
        }

        /// <summary>
        /// Add column
        /// </summary>
        /// <param name="schemaName"></param>
        /// <param name="tableName"></param>
        /// <param name="field"></param>
        /// <returns>
        /// true: create successfully;
        /// false: create unsuccessfully
        /// </returns>
        public static bool AddColumn(string schemaName, string tableName, FieldEntity field)
        {
            //Get current database
            Database database = GetCurrentDatabase();

            Table tbl = database.Tables[tableName, schemaName];
            // Uses the overload without service-installation handling; exceptions raised while
            // converting the field are not caught.
            Column column = ConvertFieldToColumn(tbl,field);
            //Add the column to the Columns collection
            tbl.Columns.Add(column);
            // Create the column on the instance of SQL Server
            try
            {
                // Only a failure of the server-side CREATE is turned into false.
                column.Create();
            }
            catch (System.Exception)
            {
                return false;
            }

            return true;
        }
        private static bool TableHasRows(Table tbl)
        {
            int rowCount = 0;
            SqlConnection conn = GetCurrentConnection();
            // Schema and name are bracketed; COUNT(*) returns an int, which the cast below relies
            // on.
            string sqlCount = string.Format("SELECT COUNT(*) FROM [{0}].[{1}]", tbl.Schema, tbl.Name);
            using (SqlCommand comm = new SqlCommand(sqlCount, conn))
            {
                rowCount = (int)comm.ExecuteScalar();
            }
            return rowCount > 0;

        }
        private static Column ConvertFieldToColumn(Table tbl, FieldEntity field)
        {
            // Same conversion with isForServiceInstallation set to false.
            return ConvertFieldToColumn(tbl, field, false);
        }
        private static Column ConvertFieldToColumn(Table tbl, FieldEntity field, bool isForServiceInstallation)
        {
            // The column is named after the field's CodeName.
            Column column = new Column(tbl, field.CodeName);

            // A calculated field stores its formula in DefaultValue; the column becomes a
            // non-persisted computed column, with no data type, default or length set here.
            if (field.FieldTypeID == (int)FieldTypes.Calculated)
            {
                //set as calculated column                 
                string strfrm = "";
                strfrm = field.DefaultValue;

                column.ComputedText = strfrm;
                column.Computed = true;
                column.IsPersisted = false;
                column.Nullable = true;
            }
            else
            {
                // The owner default comes from the object's sharing settings, else from the
                // current session user; the value is written into field.DefaultValue and stays on
                // the entity.
                if (field.FieldTypeID == (int)FieldTypes.Owner)
                {
                    //Set Default Owner to User , need more information, maybe save UserID in Object
                    if (field.Object.ObjectSharing != null)
                        field.DefaultValue = field.Object.ObjectSharing.DefaultOwnerId.ToString();

                    if (string.IsNullOrEmpty(field.DefaultValue))
                        field.DefaultValue = SessionInfo.Current.UserId.ToString();
                }

                // File fields are forced to NOT NULL, overwriting the entity's own setting.
                if (field.FieldTypeID == (int)FieldTypes.File)
                {
                    field.IsNullable = false;
                }

                // empty table allows all columns, regardless the IsNullable
                // so in order to do not mess the schema on catalogue, we have to set column nullable for table could not accept
                if (tbl.State == SqlSmoState.Existing && field.DefaultValue == null && TableHasRows(tbl))
                {
                    column.Nullable = true;
                }
                else
                {
                    column.Nullable = field.IsNullable;
                }

                //the database unsupported data types converts to supported data type
                string strDataType = field.FieldTypeDBName;
                // With no DB type name, the field type id is a 1-based index into the fieldTypes
                // table, e.g. id 5 reads entry 4.
                if (string.IsNullOrEmpty(strDataType))
                {
                    int index = field.FieldTypeID - 1;
                    strDataType = CustomObjectDBService.fieldTypes[index].DatabaseType;
                }

                // Case-insensitive parse into SqlDataType; a name that matches no member makes
                // Enum.Parse throw ArgumentException.
                column.DataType = new DataType((SqlDataType)Enum.Parse(typeof(SqlDataType), strDataType, true));
                if (field.FieldTypeID == (int)FieldTypes.RichText)
                {
                    column.DataType = Microsoft.SqlServer.Management.Smo.DataType.NVarCharMax;
                }

                // Image and attachment fields are always stored as FILESTREAM varbinary(max),
                // whatever type name the field carries.
                if (field.FieldTypeID == (int)FieldTypes.Image || field.FieldTypeID == (int)FieldTypes.FileAttachment || field.FieldTypeID == (int)FieldTypes.ObjectAttachment)
                {
                    column.IsFileStream = true;
                    column.DataType = Microsoft.SqlServer.Management.Smo.DataType.VarBinaryMax;
                }

                // The default is set after the data type because TrySetDefaultValue picks its
                // quoting by SqlDataType; length and scale come last and may still switch the type
                // to a max type.
                TrySetDefaultValue(field, column, isForServiceInstallation);

                SetColumnLengthAndScale(column, field);
            }

            return column;
        }

        private static void SetColumnLengthAndScale(Column column, FieldEntity field)
        {
            // For decimals MaxLength counts the digits before the point, so MaxLength 16 with 4
            // places gives decimal(20,4).
            if (field.DecimalPlaces != null)
            {
                column.DataType.NumericPrecision = field.MaxLength.Value + field.DecimalPlaces.Value;
                column.DataType.NumericScale = field.DecimalPlaces.Value;
            }
            else if (field.MaxLength != null && field.FieldTypeID != (int)FieldTypes.Image && field.FieldTypeID != (int)FieldTypes.FileAttachment && field.FieldTypeID != (int)FieldTypes.ObjectAttachment)
            {
                // Lengths from 4000 up switch to a max type: 4000 gives nvarchar(max)
                // (varbinary(max) for Encrypted), while 3999 stays nvarchar(3999).
                if (field.MaxLength >= 4000 && field.MaxLength != null)
                {
                    if (field.FieldTypeID == (int)FieldTypes.Encrypted)
                    {
                        column.DataType = Microsoft.SqlServer.Management.Smo.DataType.VarBinaryMax;
                    }
                    else
                    {
                        column.DataType = Microsoft.SqlServer.Management.Smo.DataType.NVarCharMax;
                    }

                }
                else
                {
                    // Only assigned when different, leaving an unchanged length untouched.
                    if (column.DataType.MaximumLength != field.MaxLength.Value)
                        column.DataType.MaximumLength = field.MaxLength.Value;
                }
            }

            //Microsoft.SqlServer.Management.Smo.DataType does not do column.DataType.MaximumLength=-1; -1 is invalid for general data type,so try set new value
            //for varbinary(max) and nvarchar(max) data types which can be set to -1 as max
            if (column.DataType.SqlDataType == SqlDataType.VarBinaryMax || column.DataType.SqlDataType == SqlDataType.NVarCharMax)
            {
                // SMO represents max with MaximumLength -1, so both max types are set to it.
                if (column.DataType.MaximumLength != -1)
                {
                    column.DataType.MaximumLength = -1;
                }
            }
        }
        private static bool CreateUniqueIndex(Table table, string columnName)
        {
            // The name UC_<table>_<column> is assumed to belong to the same index; if it already
            // exists, true is returned without checking its columns.
            string indexName = "UC_" + table.Name + "_" + columnName;
            if (!table.Indexes.Contains(indexName))
            {
                Index index;
                index = new Index(table, indexName);
                index.IndexKeyType = IndexKeyType.DriUniqueKey;
                index.IndexedColumns.Add(new IndexedColumn(index, columnName));
                // A table still being created takes the index into its collection so it is
                // scripted with the table; an existing table gets it immediately, and any failure,
                // such as duplicate values, gives false.
                if (table.State == SqlSmoState.Creating)
                    table.Indexes.Add(index);
                else
                {
                    try
                    {
                        index.Create();
                    }
                    catch (System.Exception)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private static void TrySetDefaultValue(FieldEntity field, Column column, bool isForServiceInstallaction)
        {
            // Add default value
            if (!string.IsNullOrEmpty(field.DefaultValue))
            {
                if (column.DefaultConstraint == null)
                    column.AddDefaultConstraint();
                switch (column.DataType.SqlDataType)
                {
                    case SqlDataType.NVarChar:
                    case SqlDataType.NVarCharMax:
                    case SqlDataType.VarChar:
                        {
                            // Text types get a quoted literal with quotes doubled, e.g. O'Neil
                            // becomes 'O''Neil'.
                            column.DefaultConstraint.Text = "'" + field.DefaultValue.Replace("'", "''") + "'";
                            break;
                        }
                    case SqlDataType.UniqueIdentifier:
                    case SqlDataType.DateTime:
                    case SqlDataType.SmallDateTime:
                        {
                            string defaultValue = field.DefaultValue;
                            if (!string.IsNullOrEmpty(defaultValue))
                            {
                                // For GUID and date columns, a value that is a valid template tag
                                // for this field type is replaced by what ParseTags produces.
                                var templateTagList = TemplateValueProcess.FetchTemplateTagCollection(field.FieldTypeID);
                                var isTagValid = TemplatingSharedBL.ValidateTag(field.DefaultValue, templateTagList);
                                if (isTagValid)
                                {
                                    defaultValue = string.Format("{0}", TemplatingSharedBL.ParseTags(TemplatingSharedBL.Tag, TemplatingSharedBL.ParamValue, templateTagList, field.FieldTypeID, true));
                                }
                            }

                            // Text ending in ")" is used as a raw SQL expression such as
                            // GetUTCDate() or NewID(); anything else becomes a quoted literal.
                            if (defaultValue.EndsWith(")"))//the default value shouldn't has parentheses,unless only a string 
                            {
                                column.DefaultConstraint.Text = defaultValue;
                            }
                            else
                            {
                                column.DefaultConstraint.Text = "'" + defaultValue.Replace("'", "''") + "'";
                            }

                            break;
                        }
                    case SqlDataType.Int:
                    case SqlDataType.Bit:
                    case SqlDataType.Money:
                    case SqlDataType.Numeric:
                    case SqlDataType.Decimal:
                        {
                            // Numeric and bit defaults go in verbatim, e.g. 0 or 12.5.
                            column.DefaultConstraint.Text = field.DefaultValue;
                            break;
                        }
                }
            }
            else
            {
                //Drop default constraint
                if (column.DefaultConstraint != null)
                {
                    column.DefaultConstraint.Drop();
                    // Refresh reloads the column so its DefaultConstraint reflects the dropped
                    // state.
                    column.Refresh();
                }
            }
        }
        #region Check SQL Schema
        private static Column GetColumnDataType(string schemaName, string TableName, string ColumnName)
        {
            SqlConnection conn = GetCurrentConnection();

            Server srv = new Server(new ServerConnection(conn));
            Database database = GetCurrentDatabase();
            //Check whether table exist
            if (!database.Tables.Contains(TableName, schemaName))
            {
                // Null means the table or column is not on the server; callers must handle it.
                return null;
            }

            Table tbl = database.Tables[TableName, schemaName];
            //Check whether Columns exist? and Get Data Type
            if (!tbl.Columns.Contains(ColumnName))
            {
                return null;
            }
            else
            {
                return tbl.Columns[ColumnName];
            }
        }
        #endregion

        #region Formula
        /// <summary>
        /// Maps a SQL type to a .NET type name by matching the lowercased text of the type; a null
        /// or unmatched type gives an empty string.
        /// </summary>
        public static string ConvertDataType(DataType dbtype)
        {
            string formulaDataType = string.Empty;
            if (dbtype != null)
            {
                switch (dbtype.ToString().ToLowerInvariant())
                {
                    case "varchar":
                    case "nvarchar":
                        formulaDataType = "System.String";
                        break;
                    case "bit":
                        formulaDataType = "System.Boolean";
                        break;
                    case "datetime":
                        formulaDataType = "System.DateTime";
                        break;
                    case "decimal":
                    case "numeric":
                        formulaDataType = "System.Decimal";
                        break;
                    case "uniqueidentifier":
                        formulaDataType = "System.Guid";
                        break;
                    case "timestamp":
                    // Both rowversion and varbinary(max) surface as byte arrays.
                    case "varbinary(max)":
                        formulaDataType = "System.Byte[]";
                        break;
                    case "int":
                        formulaDataType = "System.Int32";
                        break;
                    case "float":
                        formulaDataType = "System.Double";
                        break;
                    default:
                        break;
                }
            }

            return formulaDataType;
        }

        public static string GetFormulaDataType(FieldEntity field)
        {
            // Reads the live column, so the field's column must already exist on the server.
            Column cols = GetColumnDataType(field.Object.SchemaName, field.Object.TableName, field.CodeName);
            field.FormulaDataType = ConvertDataType(cols.DataType);
            return field.FormulaDataType;
        }

        public static void SetFormulaDataType(FieldEntity field)
        {
            Column cols = GetColumnDataType(field.Object.SchemaName, field.Object.TableName, field.CodeName);
            // Copies the server's nullability to the field as well as the .NET type name.
            field.FormulaDataType = ConvertDataType(cols.DataType);
            field.IsNullable = cols.Nullable;
            if (field.FormulaDataType == "System.Decimal")
            {
                // Computed decimals are recorded as 20 digits with 4 decimal places;
                // SetColumnLengthAndScale would turn these into decimal(24,4).
                field.MaxLength = 20;
                field.DecimalPlaces = 4;
            }
            else if (field.FormulaDataType == "System.String")
            {
                // Clearing DecimalPlaces makes SetColumnLengthAndScale use the length branch for
                // strings.
                field.DecimalPlaces = null;
            }
        }
        #endregion

        #region FK
        public static bool SetColumnAsFK(string schemaName, string TableName, string ColumnName, string RefSchemaName, string RefTableName, string RefColumnName)
        {
            // References to UserView point to the User.User table, and Class_Hidden to Class in
            // the given schema.
            if (RefTableName == "UserView")
            {
                RefTableName = "User";
                RefSchemaName = "User";
            }
            if (RefTableName == "Class_Hidden") RefTableName = "Class";
            //Get current database
            Database database = GetCurrentDatabase();
            //Check whether table exist
            if (!database.Tables.Contains(TableName, schemaName))
            {
                // False when the referencing table or column does not exist on the server.
                return false;
            }
            Table tbl = database.Tables[TableName, schemaName];
            //Check whether Columns exist?
            if (!tbl.Columns.Contains(ColumnName))
            {
                return false;
            }
            ForeignKey fk;
            // rename the FK name, for avoiding to same with other tables , adding the suffix number, if it's existed
            string fkName = tbl.Name + "_" + RefTableName + "_" + RefColumnName;
            int suffix = 1;
            while (tbl.ForeignKeys.Contains(fkName))
            {
                fk = tbl.ForeignKeys[fkName];
                if (fk.Columns.Contains(ColumnName)) return true;
                fkName = tbl.Name + "_" + RefTableName + "_" + RefColumnName + (suffix++);
            }
            //add FK constraint
            fk = new ForeignKey(tbl, fkName);
            fk.ReferencedTable = RefTableName;
            fk.ReferencedTableSchema = RefSchemaName;
            ForeignKeyColumn fkc = new ForeignKeyColumn(fk, ColumnName, RefColumnName);
            fk.Columns.Add(fkc);
            tbl.ForeignKeys.Add(fk);
            // Created on the server right away, so both tables must already exist.
            fk.Create();

            //add index for FK column
            string indexName = "IX_" + TableName + "_" + ColumnName;
            if (!tbl.Indexes.Contains(indexName))
            {
                Index index = new Index(tbl, indexName);
                index.IndexKeyType = Microsoft.SqlServer.Management.Smo.IndexKeyType.None;
                index.IndexedColumns.Add(new IndexedColumn(index, ColumnName));
                index.Create();
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Rename column of exist table
        /// </summary>
        /// <param name="schemaName"></param>
        /// <param name="TableName"></param>
        /// <param name="OrgColName"></param>
        /// <param name="NewColName"></param>
        /// <returns></returns>
        public static bool RenameColumnName(string schemaName, string TableName, string OrgColName, string NewColName)
        {
            // Same names need no work and return true.
            if (OrgColName == NewColName) return true;
            //Get current database
            Database database = GetCurrentDatabase();

            // Get the table object
            Table table = database.Tables[TableName, schemaName];

            // Select the column
            Column column = table.Columns[OrgColName];

            // Define the new column format
            column.Rename(NewColName);
            // Rename and Alter are both issued against the server here.
            column.Alter();
            return true;
        }

        /// <summary>
        /// Modify column of exist table
        /// </summary>
        /// <param name="schemaName">Schema name</param>
        /// <param name="TableName">Table name</param>
        /// <param name="OrgColName">Column name</param>
        /// <param name="field">Field definition</param>
        /// <returns>
        /// true: create successfully;
        /// false: create unsuccessfully
        /// </returns>
        public static bool UpdateColumn(string schemaName, string TableName, string OrgColName, FieldEntity field)
        {
            // Same update with isForServiceInstallation set to false.
            return UpdateColumn(schemaName, TableName, OrgColName, field, false);
        }
        public static bool UpdateColumn(string schemaName, string TableName, string OrgColName, FieldEntity field, bool isForServiceInstallation)
        {
            // The ID column, matched case-insensitively, is never altered.
            if (OrgColName.ToUpper() == "ID")
            {
                return true;
            }

            // Nothing is done unless one of the schema-relevant properties differs from its stored
            // value.
            if (CanSkipUpdate(field))
            {
                return true;
            }

            //Get current database
            Database database = GetCurrentDatabase();

            // Get the table object
            Table table = database.Tables[TableName, schemaName];



            // Select the column
            Column column = table.Columns[OrgColName];
            // isCreateUniqe makes the existing unique index be dropped before the alter;
            // isDropUniqe makes a new unique index be created after it.
            bool isCreateUniqe = false;
            bool isDropUniqe = false;
            // Stays "NotFound" when no unique index starts with this column, so the Contains
            // checks below fail.
            string indexName = "NotFound";
            string codeIndexName = "UC_" + TableName + "_" + field.CodeName;
            // Columns of field type 20 are not altered in place but dropped and added again from
            // the field definition.
            if (field.FieldTypeID == 20)
            {
                if (DeleteColumn(schemaName, TableName, OrgColName))
                    return AddColumn(schemaName, TableName, field);
                else
                    return false;
            }
            // Get the index
            foreach (Index ix in table.Indexes)
            {
                // Only the first indexed column is compared; if several unique indexes match, the
                // last one found is used.
                if (ix.IndexedColumns[0].Name == OrgColName && ix.IsUnique)
                {
                    indexName = ix.Name;
                }
            }
            // Rename, nullability and type changes are held in memory until column.Alter() below.
            if (column.Name != field.CodeName)
            {
                column.Rename(field.CodeName);
            }
            if (column.Nullable != field.IsNullable)
            {
                column.Nullable = field.IsNullable;
                // A change of nullability forces the unique index to be rebuilt around the alter.
                isCreateUniqe = true;
            }
            // An existing unique index is kept (renamed to UC_<table>_<new code name> when the
            // column is renamed) or dropped when the field is no longer unique.
            if (table.Indexes.Contains(indexName))
            {
                if (field.IsUnique == true)
                {
                    // Change the Unique Flag
                    // replace if Orgcolumn name changed
                    if (OrgColName != field.CodeName)
                    {

                        table.Indexes[indexName].Rename(codeIndexName);

                    }
                }
                else
                {
                    table.Indexes[indexName].IndexKeyType = IndexKeyType.None;
                    table.Indexes[indexName].Drop();
                }
            }
            else
            {
                // Without an existing index, a unique, non-calculated field gets one after the
                // alter.
                if (field.IsUnique == true && field.FieldTypeID != (int)FieldTypes.Calculated)
                {
                    isDropUniqe = true;
                }
            }
            if (field.FieldTypeID != (int)FieldTypes.Calculated)
            {
                // The type is changed only when a DB type name is given and does not contain
                // "binary"; the length is applied only when positive.
                if (!string.IsNullOrEmpty(field.FieldTypeDBName) && (!field.FieldTypeDBName.Contains("binary")))
                {
                    SqlDataType SqlDT = (SqlDataType)Enum.Parse(typeof(SqlDataType), field.FieldTypeDBName, true);
                    if (column.DataType.SqlDataType != SqlDT)
                    {
                        column.DataType = new DataType(SqlDT);
                        if (field.MaxLength != null && field.MaxLength >0)
                        {
                            column.DataType.MaximumLength = field.MaxLength.Value;
                        }
                    }
                }
            }

            // Runs for every field, so a decimal or long-text change adjusts the type even without
            // a new type name.
            SetColumnLengthAndScale(column, field);

            // Define the new column format
            string strDefault = string.Empty;
            // The old default must be dropped before the column can be altered; Refresh discards
            // pending in-memory changes, so nullability and data type are saved and put back.
            if (column.DefaultConstraint != null)
            {
                strDefault = column.DefaultConstraint.Text;
                column.DefaultConstraint.Drop();

                bool bNullable = column.Nullable;
                DataType dt = column.DataType;
                column.Refresh();
                column.Nullable = bNullable;
                column.DataType = dt;
            }

            // Applies the field's default; when the field has none, the old default text is put
            // back further down.
            TrySetDefaultValue(field, column, isForServiceInstallation);

            // SQL Server will not alter a column that an index depends on, so the unique index is
            // dropped first and marked for re-creation when the field is still unique.
            if (field.CodeName == "RecordName" || isCreateUniqe)
            {
                //discard unique contraint, if it's not unique anymore
                if (table.Indexes.Contains(indexName))
                {
                    table.Indexes[indexName].IndexKeyType = IndexKeyType.None;
                    table.Indexes[indexName].Drop();
                    if(field.IsUnique.GetValueOrDefault())
                    {
                        isDropUniqe = true;
                    }
                }
            }

            // Re-adds the previous default when TrySetDefaultValue set none.
            if (strDefault != string.Empty && column.DefaultConstraint == null)
            {
                column.AddDefaultConstraint();
                column.DefaultConstraint.Text = strDefault;
            }
            // One ALTER applies the rename, nullability, type, length and default together.
            column.Alter();

            // Add necessary constraints if required
            if (field.CodeName == "RecordName" || isDropUniqe)
            {
                if (!table.Indexes.Contains(codeIndexName))
                {
                    SqlConnection conn = GetCurrentConnection();

                    // Raw SQL is used so that nullable columns get a filtered index, e.g. CREATE
                    // UNIQUE NONCLUSTERED INDEX UC_T_Code ON [Custom].[T]([Code]) WHERE [Code] IS
                    // NOT NULL, which allows any number of NULLs.
                    string s = string.Format("CREATE UNIQUE NONCLUSTERED INDEX {2} ON [{0}].[{1}]([{3}])", table.Schema, table.Name, codeIndexName, field.CodeName);
                    if (field.IsNullable)
                        s += string.Format(" WHERE [{0}] IS NOT NULL", field.CodeName);

                    using (SqlCommand c = new SqlCommand(s, conn))
                    {
                        c.ExecuteNonQuery();
                    }
                }
            }
            // True unless an exception escapes; only the type-20 path can return false.
            return true;
        }

        /// <summary>
        /// Can skip update for some conditions.
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private static bool CanSkipUpdate(FieldEntity field)
        {
            // Skips unless one of seven properties (type, code name, length, decimals, default,
            // nullability, uniqueness) differs from its database value.
            bool blNeedSkip = true;
            if (IsFieldChanged(field.Fields["FieldTypeID"])
                || IsFieldChanged(field.Fields["CodeName"])
                || IsFieldChanged(field.Fields["MaxLength"])
                || IsFieldChanged(field.Fields["DecimalPlaces"])
                || IsFieldChanged(field.Fields["DefaultValue"])
                || IsFieldChanged(field.Fields["IsNullable"])
                || IsFieldChanged(field.Fields["IsUnique"]))
            {
                blNeedSkip = false;
            }
            return blNeedSkip;
        }
        private static bool IsFieldChanged(IEntityField2 field)
        {
            // object.Equals treats two nulls as equal and handles boxed values, so null to null
            // counts as unchanged.
            return !object.Equals(field.DbValue, field.CurrentValue);
        }
        public static bool SetColumnNullable(string schemaName, string TableName, string OrgColName)
        {
            //Get current database
            Database database = GetCurrentDatabase();

            // Get the table object
            Table table = database.Tables[TableName, schemaName];

            // Select the column
            Column column = table.Columns[OrgColName];

            // Alters only when the column is currently NOT NULL; an already nullable column is
            // left alone.
            if (column.Nullable == false)
            {
                column.Nullable = true;
                column.Alter();
            }
            return true;
        }


        public static bool DeleteColumn(string schemaName, string TableName, string ColName)
        {
            // Empty table or column names, or a column that does not exist, give false without
            // touching the server.
            if (String.IsNullOrEmpty(TableName))
                return false;
            if (String.IsNullOrEmpty(ColName))
                return false;

            //Get current database
            Database database = GetCurrentDatabase();

            // Get the table object
            Table table = database.Tables[TableName, schemaName];
            if (!table.Columns.Contains(ColName))
                return false;

            // remove index for the column, if exist
            for (int i = table.Indexes.Count - 1; i >= 0; i--)
            {
                Index index = table.Indexes[i];
                if (index.IndexedColumns.Contains(ColName))
                {
                    index.IndexKeyType = IndexKeyType.None;
                    index.Drop();
                }
            }

            // remove FK constraint
            foreach (ForeignKey fk in table.ForeignKeys)
            {
                // Only the first foreign key whose first column is this column is dropped.
                if (fk.Columns[0].Name == ColName)
                {
                    fk.Drop();
                    break;
                }
            }

            // Select the column
            table.Columns[ColName].Drop();
            return true;
        }



        /// <summary>
        /// Get Current G4 SqlConnection
        /// </summary>
        /// <returns></returns>
        private static SqlConnection GetCurrentConnection()
        {
            DbConnection conn = null;
            // Takes the connection registered for the organization's main connection in the
            // current scope; if none is found or it is not a SqlConnection, null is returned.
            DbConnectionScope.Current.TryGetConnection(OrganizationData.Current.MainConnection, out conn);
            return conn as SqlConnection;
        }

        /// <summary>
        /// Get current database
        /// </summary>
        /// <returns></returns>
        private static Database GetCurrentDatabase()
        {
            SqlConnection conn = GetCurrentConnection();
            var connect = new ServerConnection(conn);
            Server server;
            // Off Azure, a plain Server over the connection is enough, and the database is picked
            // by the connection's database name.
            if (!DBService.IsHostedByAzure) {
                server = new Server(connect);

                return server.Databases[conn.Database];
            }
            // On Azure the connection is opened explicitly and kept open, and the database is
            // forced to compatibility level Version100.
            connect.AutoDisconnectMode = AutoDisconnectMode.NoAutoDisconnect;
            connect.Connect();
            var version = connect.ServerVersion;

            server = new Server(connect);

            // The server's non-public execution manager is fetched by reflection and assigned to
            // the database's private m_dbExecutionManager field, so database operations run
            // through the server's execution manager.
            MethodInfo executionManagerGetter = typeof(Server).GetMethod("GetExecutionManager", BindingFlags.Instance | BindingFlags.NonPublic);
            var executionManager = executionManagerGetter.Invoke(server, null);

            var dbs = server.Databases;
            var count = dbs.Count;

            var database = dbs[conn.Database];
            database.CompatibilityLevel = CompatibilityLevel.Version100;

            FieldInfo executionManagerField = typeof(Database).GetField("m_dbExecutionManager", BindingFlags.Instance | BindingFlags.NonPublic);
            executionManagerField.SetValue(database, executionManager);
            return database;
        }

        #region Existence

        /// <summary>
        /// Check the existence of database table
        /// </summary>
        /// <param name="tableName">the name of database table</param>
        /// <returns>true if the table exist, or false;</returns>
        public static bool IsTableExisted(string tableName)
        {
            using (G4DataAdapter da = new G4DataAdapter())
            {
                // Counts tables by name in any schema; quotes are doubled, and a null name is
                // treated as an empty string.
                int result = (int)da.ExecuteSqlScalar(string.Format("SELECT Count(*) FROM sys.Tables WHERE Name = '{0}'", (tableName ?? string.Empty).Replace("'", "''")));
                if (result == 0)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        public static string CheckSQLSyntax(string sql)
        {
            Database database = GetCurrentDatabase();

            try
            {
                // The statement is actually executed, not just parsed; success returns an empty
                // string.
                database.ExecuteNonQuery(sql);
                return String.Empty;
            }
            catch (FailedOperationException obj)
            {
                string message = string.Empty;
                // Returns the innermost message, going at most two InnerException levels down;
                // exceptions of other types propagate.
                if (obj.InnerException != null)
                {
                    if (obj.InnerException.InnerException != null)
                    {
                        message = obj.InnerException.InnerException.Message;
                    }
                    else
                    {
                        message = obj.InnerException.Message;
                    }
                }
                else
                {
                    message = obj.Message;
                }

                return message;
            }
        }

        /// <summary>
        /// Select no cascade related table and field names
        /// </summary>
        /// <param name="schemaName">Schema name</param>
        /// <param name="tableName">Table name</param>
        /// <param name="targetSchemaNames">Schema name list</param>
        /// <returns>Related table and field names. Table name is key.</returns>
        internal static Dictionary<string, string> GetNoneCascadeRelatedTableAndFieldNames(string schemaName, string tableName, List<string> targetSchemaNames)
        {
            // An empty name or an unknown table gives an empty dictionary.
            if (string.IsNullOrEmpty(tableName)) return new Dictionary<string, string>();

            //Get current database
            Database db = GetCurrentDatabase();
            if (!db.Tables.Contains(tableName, schemaName))
            {
                return new Dictionary<string, string>();
            }
            Dictionary<string, string> relatedTableAndFields = new Dictionary<string, string>();
            foreach (Table tbl in db.Tables)
            {
                // Only tables in the given schemas are scanned.
                if (!targetSchemaNames.Contains(tbl.Schema)) continue;
              
                foreach (ForeignKey fk in tbl.ForeignKeys)
                {
                    // DeleteAction == ForeignKeyAction.NoAction == "NO_ACTION" == None
                    if (fk.ReferencedTable == tableName && fk.ReferencedTableSchema == schemaName && fk.DeleteAction == ForeignKeyAction.NoAction)
                    {
                        // Keyed by referencing table name without schema, so only the first
                        // matching key of each table name is kept, with its first column as the
                        // value.
                        if (!relatedTableAndFields.ContainsKey(fk.Parent.Name))
                        {
                            relatedTableAndFields.Add(fk.Parent.Name, fk.Columns[0].Name);
                        }
                    }
                }                 
            }

            return relatedTableAndFields;
        }

        #endregion
    }
}
