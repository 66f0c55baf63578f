namespace SyteVio.G4Client.DBManager
{
	#region Namespace
	using System;
	using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;

    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.HelperClasses;

    using Microsoft.SqlServer.Management.Smo;
    using Microsoft.SqlServer.Management.Common;
    using SyteVio.G4Client.DAL.DatabaseSpecific;

	#endregion

	/// <summary>
	/// This class will be used to implement Microsoft's SQL 2005 full text search 
    /// functionality.
	/// </summary>
	public class FullTextSearch
	{
        /// <summary>
        /// This method will create a full text index on a Db object.
        /// </summary>
        /// <param name="obj">This is the dmc_object we're adding the
        /// full text index for.</param>
        /// <returns>Status</returns>
        public static bool CreateFullTextIndex(ObjectEntity obj)
        {
            // Full-text management is skipped when hosted on Azure and reported as false, the same
            // value as a failure.
            if (DBService.IsHostedByAzure) return false;

            // Only tables in the Custom schema are indexed here.
            if (obj.SchemaName != "Custom")
                return false;

            string FullName = obj.TableName;

            return FullTextSearch.CreateFullTextIndex(FullName);
        }

        /// <summary>
        /// This method will create a full text index on a Db object.
        /// </summary>
        /// <param name="tableName">This is the name of the of the table we're creating
        /// the full text index for.</param>
        /// <returns>Status</returns>
        public static bool CreateFullTextIndex(string tableName)
        {
            if (DBService.IsHostedByAzure) return false;

            bool status = true;

            try
            {
                using (SqlConnection MyConnection = new SqlConnection(DataAccessAdapter.ActualConnString))
                {
                    Server smoSrv = new Server(new ServerConnection(MyConnection));
                    // The connection is opened after the SMO server is built on it, then switched
                    // to the session database so the database lookup below targets it.
                    MyConnection.Open();
                    MyConnection.ChangeDatabase(SessionInfo.Current.DBName);

                    Database database = smoSrv.Databases[MyConnection.Database];

                    // if the table isn't available in our db there's
                    // no index to create
                    if (!database.Tables.Contains(tableName, "Custom"))
                        return false;

                    Table table = database.Tables[tableName, "Custom"];

                    // make sure our table contains the RecordName field, if it
                    // doesn't just return and chances are good that we'll be
                    // able to add the full text index with a record name at a
                    // later point in time
                    if (!table.Columns.Contains("RecordName"))
                        return true;

                    FullTextIndex fullTextIndex = new FullTextIndex(table);
                    FullTextIndexColumn column = new FullTextIndexColumn(fullTextIndex, "RecordName");

                    fullTextIndex.IndexedColumns.Add(column);
                    fullTextIndex.ChangeTracking = ChangeTracking.Auto;
                    // The index is keyed on the primary key named "PK_" plus the table name, e.g.
                    // "PK_Orders" for table Orders; a table whose key is named differently fails
                    // with an SQL error reported as false.
                    fullTextIndex.UniqueIndexName = "PK_" + tableName;
                    fullTextIndex.CatalogName = "FtcClient";
                    fullTextIndex.Create();
                }
            }
            catch (Microsoft.SqlServer.Management.Smo.FailedOperationException)
            {
                status = false;
            }
            catch (SqlException)
            {
                status = false;
            }

            return status;
        }

		/// <summary>
		/// This method adds a column to the table's full text index.
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="columnName"></param>
		/// <returns></returns>
		public static bool AddFullTextIndex(string tableName, string columnName)
		{
            if (DBService.IsHostedByAzure) return false;

            bool status = true;

            try
            {
                using (SqlConnection MyConnection = new SqlConnection(DataAccessAdapter.ActualConnString))
                {
                    Server smoSrv = new Server(new ServerConnection(MyConnection));
                    MyConnection.Open();
                    MyConnection.ChangeDatabase(SessionInfo.Current.DBName);

                    Database database = smoSrv.Databases[MyConnection.Database];

                    // if the table isn't available in our db there's
                    // no index to add the column to
                    if (!database.Tables.Contains(tableName, "Custom"))
                        return false;

                    Table table = database.Tables[tableName, "Custom"];

                    // make sure there is already a full text index
                    FullTextIndex fullTextIndex = table.FullTextIndex;
                    if (fullTextIndex != null)
                    {

                        FullTextIndexColumn column = new FullTextIndexColumn(fullTextIndex, columnName);

                        fullTextIndex.IndexedColumns.Add(column);
                        // ChangeTracking is set after Alter, so that assignment is not part of the
                        // altered definition.
                        fullTextIndex.Alter();
                        fullTextIndex.ChangeTracking = ChangeTracking.Auto;
                    }
                }
            }
            catch (SqlException)
            {
                status = false;
            }

            return status;
		}

         /// <summary>
        /// This method will create a full text index on a Db object.
        /// </summary>
        /// <param name="objectEntity">This is the dmc_object we're adding the
        /// full text index for.</param>
        /// <returns>Status</returns>
        public static bool CreateAllIndexes(ObjectEntity objectEntity)
        {
            if (DBService.IsHostedByAzure) return false;

            bool status = true;

            try
            {
                using (SqlConnection MyConnection = new SqlConnection(DataAccessAdapter.ActualConnString))
                {
                    Server smoSrv = new Server(new ServerConnection(MyConnection));
                    MyConnection.Open();
                    MyConnection.ChangeDatabase(SessionInfo.Current.DBName);

                    Database database = smoSrv.Databases[MyConnection.Database];
                    // Unlike the other methods this uses the entity's own schema, not only Custom,
                    // and a missing table counts as success.
                    Table table = database.Tables[objectEntity.TableName, objectEntity.SchemaName];

                    if (table == null)
                        return true;

                    FullTextIndex fullTextIndex = table.FullTextIndex;

                    if (fullTextIndex == null )
                    {
                         fullTextIndex = new FullTextIndex(table);
                         fullTextIndex.ChangeTracking = ChangeTracking.Auto;
                         fullTextIndex.UniqueIndexName = "PK_" + objectEntity.TableName;
                         fullTextIndex.CatalogName = "FtcClient";     
                    }

                    //Create index in indexed columns
                    foreach (FieldEntity field in objectEntity.Field)
                    {
                        // Field type ids are 1-based while the fieldTypes table is 0-based, so id
                        // 1 maps to entry 0.
                        int id = field.FieldTypeID-1;
                        string type = CustomObjectDBService.fieldTypes[id].ActualType;
                        // Only string-typed columns not already indexed are added; type id 47 is
                        // left out even when it is a string.
                        if (type.Equals("System.String") && !fullTextIndex.IndexedColumns.Contains(field.CodeName) 
                            && field.FieldTypeID != 47)
                        {
                            FullTextIndexColumn column = new FullTextIndexColumn(fullTextIndex, field.CodeName);
                            fullTextIndex.IndexedColumns.Add(column);
                        }
                    }

                    // If the index is being created
                    if (fullTextIndex.State == SqlSmoState.Creating)
                    {
                        fullTextIndex.Create();
                    }
                    else
                    {
                        fullTextIndex.Alter();
                    }
                }
            }
            catch (Microsoft.SqlServer.Management.Smo.FailedOperationException)
            {
                status = false;
            }
            catch (SqlException)
            {
                status = false;
            }

            return status;
        }

		/// <summary>
		/// This method deletes the full-text index from Db.
		/// </summary>
		/// <param name="tableName">The name of the table.</param>
		/// <param name="columnName">The name of the column.</param>
		/// <returns></returns>
		public static bool DeleteFullTextIndex(string tableName, string columnName)
		{
            if (DBService.IsHostedByAzure) return false;

            bool status = true;

			try
			{
                // An open connection from the ambient connection scope is reused so the drop runs
                // within that scope; otherwise a private connection is opened and disposed.
                SqlConnection MyConnection = GetCurrentConnection();

                if (MyConnection == null)
                {
                    using (MyConnection = new SqlConnection(DataAccessAdapter.ActualConnString))
                    {
                        DeleteFullTextIndex(tableName, columnName, MyConnection);
                    }
                }
                else
                {
                    DeleteFullTextIndex(tableName, columnName, MyConnection);
                }

			}
			catch (SqlException)
			{
				status = false;
			}

			return status;
		}

        /// <summary>
        /// Deletes the full text index.
        /// </summary>
        /// <param name="tableName">Name of the table.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="MyConnection">SqlConnection</param>
        /// <returns></returns>
        private static bool DeleteFullTextIndex(string tableName, string columnName, SqlConnection MyConnection)
        {
            Server smoSrv = new Server(new ServerConnection(MyConnection));

            // A reused connection may already be open, and opening it again would throw.
            if (MyConnection.State == System.Data.ConnectionState.Closed)
            {
                MyConnection.Open();
            }

            MyConnection.ChangeDatabase(SessionInfo.Current.DBName);

            Database database = smoSrv.Databases[MyConnection.Database];

            // There's no fulltext index if the table doesn't exist
            if (!database.Tables.Contains(tableName, "Custom"))
                return false;

            Table table = database.Tables[tableName, "Custom"];
            FullTextIndex fulltextIndex = table.FullTextIndex;

            if (fulltextIndex != null)
            {
                if (fulltextIndex.IndexedColumns.Contains(columnName))
                {
                    fulltextIndex.IndexedColumns[columnName].Drop();
                }

                // Alter is issued even when the column was absent, so a missing column is not an
                // error.
                fulltextIndex.Alter();
            }

            return true;
        }

		/// <summary>
		/// This method drops the full text index for a given table.
		/// </summary>
		/// <param name="tableName">Name of the table, the full index should be dropped on.</param>
		/// <param name="adapter">The adapter the statement is executed on; if called within the context of a transaction, the transaction's adapter should be passed in here.</param>
		internal static bool DropFullTextIndex(string tableName, G4DataAdapter adapter)
		{
            if (DBService.IsHostedByAzure) return false;

            bool status = true;

			try
			{
                // Doubling "]" keeps the name inside the bracketed identifier; null becomes an
                // empty name.
                string safeTableName = tableName == null ? string.Empty : tableName.Replace("]", "]]");
                string sql = string.Format("DROP FULLTEXT INDEX ON Custom.[{0}]", safeTableName);

                adapter.ExecuteSqlNonQuery(sql);
				
			}
			catch (Exception)
			{
				status = false;
			}

			return status;
		}

        private static SqlConnection GetCurrentConnection()
        {
            DbConnection conn = null;

            if (DbConnectionScope.Current != null)
            {
                // if connection exit use that
                DbConnectionScope.Current.TryGetConnection(DataAccessAdapter.ActualConnString, out conn);
            }

            // Returns null when no scope or no matching connection exists; the caller relies on
            // that to open its own.
            return (SqlConnection)conn;
        }
    }
}
