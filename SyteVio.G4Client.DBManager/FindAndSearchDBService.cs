/*
 * Runs full-text searches over every database table that has an active full-text index and
 * returns, for each matching table, the matching records' IDs re-queried with display columns.
 * ExecuteSearch turns user text into a CONTAINS expression, gets the indexed tables from
 * GetIndexedTables, skips objects by type, deployment and permission, and calls SearchObject for
 * each remaining table. All of these calls share one adapter, so the SET ROWCOUNT cap and the
 * #TmpAddressSearch temp table made by SearchAddress apply to them. Results are then either paged
 * across tables or reduced by FilterTable, and GetAllViewTable builds the display rows. ExecuteSQL
 * also fills the organization's read-only connection string the first time it is needed.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DBManager.FilterAndView;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.UserServiceAndFranchising;
using System.Text.RegularExpressions;

#endregion

namespace SyteVio.G4Client.DBManager
{
    public class FindAndSearchDBService
    {
        /// <summary>
        /// Format for one full-text prefix term, wrapping the word in double quotes with a trailing
        /// asterisk, e.g. smi becomes "smi*".
        /// </summary>
        private const string NEAR_ELEM = "\"{0}*\"";
        /// <summary>
        /// Stops the table loop once more rows than this have been counted across tables.
        /// </summary>
        private const int MAX_RECORDS = 10000;
        /// <summary>
        /// Per-statement row cap set through SET ROWCOUNT on the search session, so each table adds
        /// at most this many IDs.
        /// </summary>
        private const int MAX_RECORDS_PER_TABLE = 500;
        /// <summary>
        /// Longer input makes the single-string ExecuteSearch return null before any database work.
        /// </summary>
        private const int MAX_INPUT_LENGTH = 100;

        /// <summary>
        /// Executes the SQL.
        /// </summary>
        /// <param name="sql">The SQL.</param>
        /// <returns></returns>
        public static DataTable ExecuteSQL(string sql)
        {
            return ExecuteSQL(sql, 0);
        }

        /// <summary>
        /// Executes the SQL.
        /// </summary>
        /// <param name="sql">The SQL.</param>
        /// <returns></returns>
        public static DataTable ExecuteSQL(string sql, int maxRecordCount)
        {
            // The read-only connection string is built once and cached on
            // OrganizationData.Current; later calls skip this block because the string is no
            // longer empty, and nothing here runs when there is no current organization.
            if (OrganizationData.Current != null &&
                String.IsNullOrEmpty(OrganizationData.Current.ReadOnlyConnection))
            {
                // The setup row keyed ReadOnlyPwd supplies the second argument of the configured
                // Query.ConnectionString template; the session's database name is the first.
                SetupEntity setupEntity = new SetupEntity("ReadOnlyPwd");
                using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                    if (adapter.FetchEntity(setupEntity))
                    {
                        string queryConnString = 
                            System.Configuration.ConfigurationManager.AppSettings["Query.ConnectionString"];
                        OrganizationData.Current.ReadOnlyConnection = string.Format(queryConnString, 
                            SessionInfo.Current.DBName, setupEntity.Setup_Value);
                    }
                    else
                    {
                        // With no setup row, the string is derived from the adapter's current
                        // connection string by replacing the login name text in it.
                        OrganizationData.Current.ReadOnlyConnection =
                            DataAccessAdapter.ActualConnString.Replace("G4ClientAdmin", "G4ClientQuery");
                    }
                }
            }

            // The adapter is disposed once the DataTable has been returned.
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                return adapter.ExecuteQuery(sql, maxRecordCount);
            }
        }

        /// <summary>
        /// Executes the SQL non-query.
        /// </summary>
        /// <param name="sql">The SQL.</param>
        public static void ExecuteSQLNonQuery(string sql)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.ExecuteSqlNonQuery(sql);
            }
        }

        /// <summary>
        /// Executes the seach.
        /// </summary>
        /// <param name="filterCriteria">The filter criteria.</param>
        /// <returns></returns>
	public static DataSet ExecuteSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage)
        {
            // An empty object list means every indexed table is searched, and the phone flag in
            // the full overload ends up false.
            return ExecuteSearch(enablePaging, filterCriteria, maxNumObj, maxNumRecordPerObj, pageNum, recordCountPerPage, new List<string>());
        }



        public static DataSet ExecuteMultiCriteriaSearch(bool enablePaging, List<string> filterCriterias, int maxNumObj, int maxNumRecordPerObj,
         int pageNum, int recordCountPerPage, List<string> objects)
        {
            StringBuilder sbCriteria = new StringBuilder();
            for (int i = 0; i < filterCriterias.Count; i++)
            {
                if (i > 0)
                {
                    sbCriteria.Append(" ");
                }
                sbCriteria.Append(filterCriterias[i]);
            }
            // Hands the list to the list overload, which builds one NEAR expression per criterion
            // and joins them with OR.
            return ExecuteSearch(enablePaging, filterCriterias, maxNumObj, maxNumRecordPerObj, pageNum, recordCountPerPage, objects);
        }

        public static DataSet ExecuteSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj,
         int pageNum, int recordCountPerPage, List<string> objects)
        {
            // With isMultipleCriteria false, hyphens split words and the words are joined with
            // NEAR.
            return ExecuteSearch(enablePaging, filterCriteria, maxNumObj, maxNumRecordPerObj, pageNum, recordCountPerPage, objects, false);
        }



        public static DataSet ExecuteSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj,
                                            int pageNum, int recordCountPerPage, List<string> objects, bool isMultipleCriteria)
        {
            // True when the caller limits the tables; SearchObject receives this value in its
            // ignorePermission parameter.
            bool searchPhone  = objects.Count > 0;
            int totalRecordFound = 0;
            // The page covers global row positions startNum through endNum - 1 across the tables
            // in visiting order; page 3 at 20 per page gives 40 and 60, i.e. rows 40 to 59.
            int startNum = (pageNum - 1) * recordCountPerPage;
            int endNum = pageNum * recordCountPerPage;

            // The length limit is checked on the untrimmed text, so surrounding spaces count
            // toward the 100 characters.
            if (filterCriteria == null || filterCriteria.Trim().Length == 0 || filterCriteria.Length > MAX_INPUT_LENGTH)
            {
                return null;
            }

            DataSet searchResultAll = new DataSet("SearchResult");
            filterCriteria = filterCriteria.Trim();
            // Doubling single quotes lets the text sit inside SQL string literals, e.g. O'Brien
            // becomes O''Brien; this runs before character stripping, so the doubled quotes
            // survive it.
            filterCriteria = filterCriteria.Replace("'", "''");
            string cleanCriteria = Regex.Replace(filterCriteria, "[\"\\[\\]!#$%^&*<>?/+=()\\\\]", "");
            // Phone form of the input with hyphens removed, e.g. 555-1234 becomes 5551234; it is
            // kept only if it later parses as a long.
            string phoneCriteria = cleanCriteria.Replace("-", "");

            char[] separators = new char[] {' '};
            string[] ftsFilters;
            if (isMultipleCriteria)
            {
                //in case of multiple criteria, do not replace '-' with space character
                ftsFilters = cleanCriteria.Split(separators);
            }
            else
            {
                // Hyphens become word breaks, e.g. north-west store splits into north, west and
                // store.
                cleanCriteria = cleanCriteria.Replace("-", " ");
                ftsFilters = cleanCriteria.Split(separators);
            }
            // The first piece is used as is and only later pieces are filtered; john smith yields
            // "john*" NEAR "smith*".
            string ftsCriteria = String.Format(NEAR_ELEM, ftsFilters[0]);
            for (int i = 1; i < ftsFilters.Length; ++i)
            {
                string filterItem = ftsFilters[i].Trim();
                // Empty pieces from repeated spaces and the words of and do in any case are left
                // out.
                if (!string.IsNullOrEmpty(filterItem) &&
                    !filterItem.Equals("of", StringComparison.OrdinalIgnoreCase) &&
                    !filterItem.Equals("do", StringComparison.OrdinalIgnoreCase))
                {
                    if (isMultipleCriteria)
                    {
                        // In multi mode the split keeps hyphens and each later term loses them
                        // here, so a-b c-d gives "a-b*" OR "cd*".
                        ftsCriteria = ftsCriteria + " OR " + String.Format(NEAR_ELEM, filterItem.Replace("-", ""));
                    }
                    else
                    {
                        ftsCriteria = ftsCriteria + " NEAR " + String.Format(NEAR_ELEM, filterItem);
                    }
                }
            }
            long phoneNumber;
            // Any character other than digits and outer whitespace makes the parse fail, e.g. 555
            // 1234 with an inner space; phoneCriteria then becomes null and SearchObject adds no
            // phone match.
            if (!long.TryParse(phoneCriteria, out phoneNumber))
            {
                phoneCriteria = null;
            }

            // Tables come back sorted by name, and that order sets each row's global position for
            // paging.
            DataTable tables = GetIndexedTables(objects);

            var permissions = DBService.CurrentPermissionsBL;
            var allObjects = OrganizationData.Current.Objects;
            bool isDefaultAdmin = SessionInfo.Current.IsOwner;

            using (var adapter = new G4DataAdapter(true))
            {
                // Runs on this adapter before the table loop so #TmpAddressSearch exists for
                // SearchObject's address union; it gets the quote-doubled text before character
                // stripping and runs before the row cap below is set.
                bool searchAddress = SearchAddress(adapter, filterCriteria);

                // Add this line to shorten the times this method freezes.
                adapter.ExecuteSqlNonQuery("SET ROWCOUNT " + MAX_RECORDS_PER_TABLE.ToString());


                foreach (DataRow dr in tables.Rows)
                {
                    string schemaName = (string)dr["SchemaName"];
                    string tableName = (string)dr["TableName"];

                    // Objects are matched on table name alone; the schema is not compared.
                    IObjectEntity primaryObject = allObjects
                        .FirstOrDefault(f => f.TableName == tableName);

                    // Skips tables with no matching object, the KB schema, and objects of type 3
                    // or 4.
                    if (primaryObject == null || schemaName == "KB" || primaryObject.ObjectType == 3 || primaryObject.ObjectType == 4)
                    {
                        //1. only admin or owner can search over not deployed tables
                        //2. no need to search KB table as KB is refactored. Conincidently, KB is the only object without locationID
                        continue;
                    }

                    // Undeployed objects are searched only for the owner.
                    if (primaryObject.IsDeployed || isDefaultAdmin)
                    {
                        // there will be few pending tables in some database, so the results with those pending tables should be ignored
                        int permissionLevel = permissions.GetHighestPermission(tableName);
                        // The lowest bit of the user's highest permission on the table must be set
                        // for it to be searched.
                        if ((permissionLevel & 1) != 0)
                        {
                            var allResultRows = SearchObject(dr, filterCriteria, phoneCriteria, ftsCriteria, primaryObject, adapter, searchAddress, searchPhone);

                            if (allResultRows != null && allResultRows.Rows.Count > 0)
                            {
                                int tableRecordFound = allResultRows.Rows.Count;
                                // totalRecordFound is the global position of this table's first
                                // row; the four branches below cover how the table's rows overlap
                                // the page, and a table wholly before or after the page is not
                                // added but is still counted.
                                if (enablePaging)
                                {
                                    // The table spans the whole page: drop leading rows, then
                                    // trailing ones; with total 30, 50 rows and page 40 to 60, 10
                                    // go from the front and 40 - 20 = 20 from the end, leaving 20.
                                    if (totalRecordFound <= startNum && totalRecordFound + allResultRows.Rows.Count >= endNum)
                                    {
                                        int spaceToRemove = startNum - totalRecordFound;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(0);
                                        }
                                        spaceToRemove = allResultRows.Rows.Count - endNum + startNum;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(allResultRows.Rows.Count - 1);
                                        }
                                        allResultRows.TableName = tableName;
                                        searchResultAll.Tables.Add(allResultRows);
                                    }
                                    else if (totalRecordFound <= startNum && totalRecordFound + allResultRows.Rows.Count  >  startNum  &&  totalRecordFound + allResultRows.Rows.Count  < endNum)
                                    {
                                        int spaceToRemove = startNum - totalRecordFound;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(0);
                                        }
                                        allResultRows.TableName = tableName;
                                        searchResultAll.Tables.Add(allResultRows);
                                    }
                                     else if (totalRecordFound >  startNum  &&  totalRecordFound < endNum &&  totalRecordFound + allResultRows.Rows.Count  <  endNum)
                                     {
                                            allResultRows.TableName = tableName;
                                            searchResultAll.Tables.Add(allResultRows);
                                    }
                                    else if (totalRecordFound >  startNum  &&  totalRecordFound < endNum &&  totalRecordFound + allResultRows.Rows.Count  >=  endNum)
                                    {
                                        int spaceToRemove = allResultRows.Rows.Count - endNum + totalRecordFound;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(allResultRows.Rows.Count - 1);
                                        }
                                        allResultRows.TableName = tableName;
                                        searchResultAll.Tables.Add(allResultRows);
                                    }
                                    
                                }
                                else
                                {
                                    allResultRows.TableName = tableName;
                                    searchResultAll.Tables.Add(allResultRows);
                                }
                                // Adds the count from before trimming, so later tables keep
                                // correct positions and the reported total is the full match
                                // count.
                                totalRecordFound += tableRecordFound;
                            }

                            // With paging, Tables.Count counts only tables placed on the page; a
                            // maxNumObj of 0 or less sets no table limit here.
                            if (totalRecordFound > MAX_RECORDS ||
                                (maxNumObj > 0 && searchResultAll.Tables.Count == maxNumObj))
                            {
                                break;
                            }
                        }
                    }
                }
            }

            DataSet result;
            if (enablePaging)
            {
               result = searchResultAll;
            }
            else
            {
               // Without paging, FilterTable picks the tables and trims rows per table.
               result = FilterTable(searchResultAll, maxNumObj, maxNumRecordPerObj);
            }
            
            // The total count travels on as the name of the returned DataSet.
            return GetAllViewTable(result, totalRecordFound);
        }


        /// <summary>
        /// Executes the seach.
        /// </summary>
        /// <param name="filterCriterias">The filter criterias to search.</param>
        /// <returns></returns>
        public static DataSet ExecuteSearch(bool enablePaging, List<string> filterCriterias, int maxNumObj, int maxNumRecordPerObj,
         int pageNum, int recordCountPerPage, List<string> objects)
        {
           // True when the caller limits the tables; it is passed to SearchObject in the
           // ignorePermission slot.
           bool isPOTSearch = objects.Count > 0;
           int totalRecordFound = 0;
            int startNum = (pageNum - 1) * recordCountPerPage;
             int endNum = pageNum * recordCountPerPage;

            // No length limit applies in this overload.
            if (filterCriterias == null || filterCriterias.Count == 0)
            {
	              return null;
            }

            DataSet searchResultAll = new DataSet("SearchResult");
            string filterCriteria;
            StringBuilder completeCriteria = new StringBuilder();
            // Each criterion becomes its own NEAR expression and the expressions are joined with
            // OR; john smith and acme give "john*" NEAR "smith*" OR "acme*".
            for (int index = 0; index < filterCriterias.Count; ++index)
            {
                filterCriteria = filterCriterias[index].Trim();
                filterCriteria = filterCriteria.Replace("'", "''");
                string cleanCriteria = Regex.Replace(filterCriteria, "[\"\\[\\]!#$%^&*<>?/+=()\\\\]", "");
                char[] separators = new char[] {' '};

                // Hyphens always act as word breaks here.
                cleanCriteria = cleanCriteria.Replace("-", " ");

                string[] ftsFilters = cleanCriteria.Split(separators);
                string ftsCriteria = String.Format(NEAR_ELEM, ftsFilters[0]);
                for (int i = 1; i < ftsFilters.Length; ++i)
                {
                    string filterItem = ftsFilters[i].Trim();
                    if (!string.IsNullOrEmpty(filterItem) &&
                        !filterItem.Equals("of", StringComparison.OrdinalIgnoreCase) &&
                        !filterItem.Equals("do", StringComparison.OrdinalIgnoreCase))
                    {
                        ftsCriteria = ftsCriteria + " NEAR " + String.Format(NEAR_ELEM, filterItem);
                    }
                }
                if (index == 0)
                {
                    completeCriteria.Append(ftsCriteria);
                }
                else
                {
                    completeCriteria.Append(" OR " + ftsCriteria);
                }
            }

            // A null phone form means SearchObject adds no phone match.
            string phoneCriteria = null;
            
            DataTable tables = GetIndexedTables(objects);

            var permissions = DBService.CurrentPermissionsBL;
            var allObjects = OrganizationData.Current.Objects;
            bool isDefaultAdmin = SessionInfo.Current.IsOwner;

            using (var adapter = new G4DataAdapter(true))
            {
                // SearchAddress is not called, so no temp table exists and the address union is
                // not built.
                bool searchAddress = false;

                // Add this line to shorten the times this method freezes.
                adapter.ExecuteSqlNonQuery("SET ROWCOUNT " + MAX_RECORDS_PER_TABLE.ToString());

                foreach (DataRow dr in tables.Rows)
                {
                    string schemaName = (string)dr["SchemaName"];
                    string tableName = (string)dr["TableName"];

                    IObjectEntity primaryObject = allObjects
                        .FirstOrDefault(f => f.TableName == tableName);

                    if (primaryObject == null || schemaName == "KB" || primaryObject.ObjectType == 3 || primaryObject.ObjectType == 4)
                    {
                        //1. only admin or owner can search over not deployed tables
                        //2. no need to search KB table as KB is refactored. Conincidently, KB is the only object without locationID
                        continue;
                    }

                    if (primaryObject.IsDeployed || isDefaultAdmin)
                    {
                        int permissionLevel = permissions.GetHighestPermission(tableName);
                        if ((permissionLevel & 1) != 0)
                        {
                            // The combined OR expression is searched in one CONTAINS per table;
                            // SearchObject builds its SQL from ftsCriteria and ignores the filter
                            // text argument.
                            var allResultRows = SearchObject(dr, string.Empty, phoneCriteria, completeCriteria.ToString(), primaryObject, adapter, searchAddress, isPOTSearch);

                            if (allResultRows != null && allResultRows.Rows.Count > 0)
                            {
                                int tableRecordFound = allResultRows.Rows.Count;
                                // Same four-way page overlap as the single-string overload;
                                // totalRecordFound is this table's first global row position.
                                if (enablePaging)
                                {
                                    if (totalRecordFound <= startNum && totalRecordFound + allResultRows.Rows.Count >= endNum)
                                    {
                                        int spaceToRemove = startNum - totalRecordFound;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(0);
                                        }
                                        spaceToRemove = allResultRows.Rows.Count - endNum + startNum;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(allResultRows.Rows.Count - 1);
                                        }
                                        allResultRows.TableName = tableName;
                                        searchResultAll.Tables.Add(allResultRows);
                                    }
                                    else if (totalRecordFound <= startNum && totalRecordFound + allResultRows.Rows.Count  >  startNum  &&  totalRecordFound + allResultRows.Rows.Count  <  endNum)
                                    {
                                        int spaceToRemove = startNum - totalRecordFound;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(0);
                                        }
                                        allResultRows.TableName = tableName;
                                        searchResultAll.Tables.Add(allResultRows);
                                    }
                                    else if (totalRecordFound >  startNum  &&  totalRecordFound < endNum &&  totalRecordFound + allResultRows.Rows.Count  <  endNum)
                                     {
                                            allResultRows.TableName = tableName;
                                            searchResultAll.Tables.Add(allResultRows);
                                    }
                                    else if (totalRecordFound >  startNum  &&  totalRecordFound < endNum &&  totalRecordFound + allResultRows.Rows.Count  >=  endNum)
                                    {
                                        int spaceToRemove = allResultRows.Rows.Count - endNum +  totalRecordFound;
                                        for (int index = 0; index < spaceToRemove; ++index)
                                        {
                                            allResultRows.Rows.RemoveAt(allResultRows.Rows.Count - 1);
                                        }
                                        allResultRows.TableName = tableName;
                                        searchResultAll.Tables.Add(allResultRows);
                                    }
                                }
                                else
                                {
                                    allResultRows.TableName = tableName;
                                    searchResultAll.Tables.Add(allResultRows);
                                }
                                // Counted before trimming so later tables keep correct positions.
                                totalRecordFound += tableRecordFound;
                            }

                            if (totalRecordFound > MAX_RECORDS ||
                                (maxNumObj > 0 && searchResultAll.Tables.Count == maxNumObj))
                            {
                                break;
                            }
                        }
                    }
                }
            }

            DataSet result;
            if (enablePaging)
            {
               result = searchResultAll;
            }
            else
            {
               result = FilterTable(searchResultAll, maxNumObj, maxNumRecordPerObj);
            }
            
            return GetAllViewTable(result, totalRecordFound);
        }
        
      


        /// <summary>
        /// Searches the address.
        /// </summary>
        /// <param name="adapter">The adapter.</param>
        /// <param name="filterCriteria">The filter criteria.</param>
        /// <returns></returns>
        private static bool SearchAddress(G4DataAdapter adapter, string filterCriteria)
        {
            // Creates a session temp table holding IDs of addresses whose street, city, postal
            // code, state or country name contains the text as a substring; the NOLOCK reads and
            // LEFT JOINs keep addresses with no state or country.
            string completeSearchSql = string.Format(@"CREATE TABLE #TmpAddressSearch (ID uniqueidentifier PRIMARY KEY)
                                        INSERT INTO #TmpAddressSearch SELECT [Address].ID FROM Custom.[Address] WITH (NOLOCK)
                                        LEFT JOIN Custom.StateProv ON StateProvID = StateProv.ID
                                        LEFT JOIN Custom.[Country] ON CountryID = Country.ID
                                        WHERE Street LIKE '%{0}%'
                                        OR City LIKE '%{0}%' 
                                        OR PostalCode LIKE '%{0}%' 
                                        OR StateProv.Name LIKE '%{0}%'
                                        OR Country.Name LIKE '%{0}%'", filterCriteria);
            // The row count the adapter reports for the batch decides whether address matching is
            // used.
            int count = adapter.ExecuteSqlNonQuery(completeSearchSql);
            if (count <= 0)
            {
                // With no matches the temp table is dropped at once and false tells SearchObject
                // not to join it; otherwise it stays for the rest of this adapter's searches.
                adapter.ExecuteSqlNonQuery("DROP TABLE #TmpAddressSearch");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Chooses up to maxNumObj tables in ascending row-count order, trims each to
        /// maxNumRecordPerObj rows and copies it into a new DataSet.
        /// </summary>
        public static DataSet FilterTable(DataSet ds, int maxNumObj, int maxNumRecordPerObj)
        {
            // A negative or too-large limit means every table; zero leaves the loop below unrun,
            // so the result is empty.
            if (maxNumObj >= ds.Tables.Count || maxNumObj < 0)
            {
                maxNumObj = ds.Tables.Count;
            }

            DataSet result = new DataSet("SearchResult");
            DataTable tableToAdd = null;
            for (int i = 0; i < maxNumObj; ++i)
            {
                // Each pass scans every table and keeps the smallest one not yet taken by name;
                // the strict less-than keeps the earlier table on ties, so counts A=5, B=2, C=5
                // with a limit of 2 give B then A.
                int minimumCount = -1;
                foreach (DataTable tb in ds.Tables)
                {
                    if (tb.Rows.Count < minimumCount || minimumCount < 0)
                    {
                        if (!result.Tables.Contains(tb.TableName))
                        {
                            minimumCount = tb.Rows.Count;
                            tableToAdd = tb;
                        }
                    }
                }

                // Rows are removed from the front, so the last rows remain; a limit of 0 or less
                // trims nothing, and the source table itself is changed.
                while (tableToAdd.Rows.Count > maxNumRecordPerObj && maxNumRecordPerObj > 0)
                {
                    tableToAdd.Rows.RemoveAt(0);
                }

                // An ADO.NET DataTable can belong to only one DataSet, so a copy is added instead
                // of the source table.
                DataTable copy = tableToAdd.Copy();
                result.Tables.Add(copy);
            }

            return result;
        }

        public static DataSet GetAllViewTable(DataSet filteredSet, int totalRecordFound)
        {
            // The total match count is carried as the DataSet name.
            DataSet dataSet = new DataSet(totalRecordFound.ToString());

            // All views are fetched once and shared by every result table.
            EntityCollection<ViewEntity> views = ViewDBService.GetAllViews(); ;
            var allObjects = OrganizationData.Current.Objects;
            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                foreach (DataTable dataTable in filteredSet.Tables)
                {
                    var table = allObjects.FirstOrDefault(f => f.TableName == dataTable.TableName);

                    if (table != null)
                    {
                        EntityView2<ViewFieldEntity> viewFields = null;
                        for (int i = 0; i < views.Count; i++)
                        {
                            // The first view whose filter targets this object is used; its field
                            // list is narrowed to Type o and sorted by FieldOrder.
                            if (views[i].Filter.Object_ID == table.ID)
                            {
                                views[i].ViewField.DefaultView.Filter = ViewFieldFields.Type == "o";
                                views[i].ViewField.DefaultView.Sorter = new SortExpression(ViewFieldFields.FieldOrder | SortOperator.Ascending);
                                viewFields = views[i].ViewField.DefaultView;
                                break;
                            }
                        }

                        string schemaName = table.SchemaName;
                        string tableName = table.TableName;
                        string dataTableName = string.Format("[{0}].[{1}]", schemaName, tableName);

                        bool parentInserted = false;
                        // Without a view only ID and RECORDNAME are read.
                        if (viewFields == null)
                        {
                            string fullSQL = string.Format("SELECT [ID], [RECORDNAME] FROM {0} WITH (NOLOCK)", dataTableName);
                            // The IN list holds every result ID and reads row 0 first, so the
                            // table must have at least one row; the search methods only pass on
                            // tables with rows.
                            StringBuilder recordString = new StringBuilder(string.Format(" WHERE {0}.[ID] IN ('{1}'", dataTableName, dataTable.Rows[0]["ID"]));
                            for (int index = 1; index < dataTable.Rows.Count; ++index)
                            {
                                recordString.Append(string.Format(", '{0}'", dataTable.Rows[index]["ID"]));
                            }
                            recordString.Append(")");
                            fullSQL += recordString.ToString();

                            DataTable displayInfo = adapter.ExecuteQuery(fullSQL);
                            // Empty query results are not added, so the output can hold fewer
                            // tables than the input.
                            if (displayInfo.Rows.Count > 0)
                            {
                                displayInfo.TableName = tableName;
                                dataSet.Tables.Add(displayInfo);
                            }
                        }
                        else
                        {
                            StringBuilder sqlBuilder = new StringBuilder(string.Format("SELECT {0}.[ID]", dataTableName));
                            int viewIndex = 0;
                            Dictionary<Guid, string> joins = new Dictionary<Guid, string>();
                            // Currently, if you add more than 1 relation tables in your view, system will not work as expected.
                            while (viewIndex < viewFields.Count && viewIndex < 3)
                            {

                                // Fields of type 22 or 47 get no column.
                                if (viewFields[viewIndex].Field.FieldTypeID == 22 ||
                                    viewFields[viewIndex].Field.FieldTypeID == 47)
                                {
                                    viewIndex++;
                                    continue;
                                }

                                string fieldName = viewFields[viewIndex].Field.CodeName;
                                Guid fieldObjectID = viewFields[viewIndex].Field.Object_ID;
                                Guid fieldId = viewFields[viewIndex].Field.ID;
                                string fieldSchemaName = dataTableName;

                                // if this view is a relation view
                                if (viewFields[viewIndex].Field.Object_ID != table.ID)
                                {
                                    IObjectEntity relationEntity = allObjects
                                        .FirstOrDefault(o => o.ID == viewFields[viewIndex].Field.Object_ID);

                                    if (relationEntity == null)
                                    {
                                        viewIndex++;
                                        continue;
                                    }

                                    if (!viewFields[viewIndex].RelatedFieldId.HasValue)
                                    {
                                        viewIndex++;
                                        continue;
                                    }

                                    FieldEntity relationEntityRelatedField = new FieldEntity(viewFields[viewIndex].RelatedFieldId.Value);

                                    using (G4DataAdapter adapter2 = new G4DataAdapter())
                                    {
                                        adapter2.FetchEntity(relationEntityRelatedField);
                                    }
                                    
                                    // The linking field must belong to the primary table, or the
                                    // field is skipped.
                                    if (relationEntityRelatedField == null || relationEntityRelatedField.Object_ID != table.ID)
                                    {
                                        viewIndex++;
                                        continue;
                                    }

                                    // Join aliases are schema and table joined with no separator,
                                    // e.g. Custom and Account give CustomAccount, matching the
                                    // alias in the LEFT JOIN.
                                    fieldSchemaName = relationEntity.SchemaName + relationEntity.TableName;

                                    var primaryKeyField = SqlViewTextGenerator.FindPrimaryKeyFieldEntity(relationEntity);
                                    // Joins are keyed by object ID, so several view fields from
                                    // the same related object share one join.
                                    if (!joins.ContainsKey(relationEntity.ID))
                                    {
                                        joins.Add(relationEntity.ID, string.Format(" LEFT JOIN [{0}].[{1}] {2} ON {3}.[{4}]={2}.[{5}]",
                                            relationEntity.SchemaName,
                                            relationEntity.TableName,
                                            relationEntity.SchemaName + relationEntity.TableName,
                                            dataTableName, 
                                            relationEntityRelatedField.CodeName,
                                            primaryKeyField.CodeName));
                                    }

                                    // "acct": relationID exists; 
                                    // "lead.contact":relationID is null; parent name is " ", has no navigation to detail;
                                    // Dont display such column in UI to decrease the confusion
                                    if (viewFields[viewIndex].Field.RelationObjectID != null)
                                    {
                                        // Second hop: when the related field is itself a lookup,
                                        // the looked-up object is joined from the first-hop alias
                                        // and its LookupDisplayId field is shown instead.
                                        var relationObject = allObjects
                                            .FirstOrDefault(o => o.ID == viewFields[viewIndex].Field.RelationObjectID);
                                        if (relationObject == null)
                                        {
                                            viewIndex++;
                                            continue;
                                        }
                                        if (!viewFields[viewIndex].Field.LookupDisplayId.HasValue)
                                        {
                                            viewIndex++;
                                            continue;
                                        }
                                        FieldEntity relationObjectField = new FieldEntity(viewFields[viewIndex].Field.LookupDisplayId.Value);

                                        using (G4DataAdapter adapter2 = new G4DataAdapter())
                                        {
                                            adapter2.FetchEntity(relationObjectField);
                                        }
                                        if (relationObjectField == null)
                                        {
                                            viewIndex++;
                                            continue;
                                        }

                                        fieldSchemaName = relationObject.SchemaName + relationObject.TableName;

                                        var relationObjectEntityField = SqlViewTextGenerator.FindPrimaryKeyFieldEntity(relationObject);

                                        // Joins from the first-hop alias on the lookup column to
                                        // the looked-up object's primary key.
                                        if (!joins.ContainsKey(relationObject.ID))
                                        {
                                            joins.Add(relationObject.ID, string.Format(" LEFT JOIN [{0}].[{1}] {2} ON {3}.[{4}]={2}.[{5}]",
                                                relationObject.SchemaName,
                                                relationObject.TableName,
                                                relationObject.SchemaName + relationObject.TableName,
                                                relationEntity.SchemaName + relationEntity.TableName,
                                                viewFields[viewIndex].Field.CodeName,
                                                relationObjectEntityField.CodeName));
                                           
                                        }
                                        // Value, object ID and field ID now describe the displayed
                                        // lookup field, not the view field.
                                        fieldName = relationObjectField.CodeName;
                                        fieldObjectID = relationObjectField.Object_ID;
                                        fieldId = relationObjectField.ID;
                                    }

                                    // For field type 27 on Transaction or FinanceInfo, the value
                                    // comes from a Contact and Lead name union joined on either
                                    // the Lead or Contact column.
                                    if (viewFields[viewIndex].Field.FieldTypeID == 27) //= FieldType.Name = "Lead" or "Contact"
                                    {
                                        // View = Select from Tables = all from Transactions, Contact
                                        IObjectEntity relation = allObjects.First(o => o.ID == viewFields[viewIndex].Field.Object_ID);
                                        if (string.Equals(relation.TableName, "Transaction", StringComparison.OrdinalIgnoreCase) || string.Equals(relation.TableName, "FinanceInfo", StringComparison.OrdinalIgnoreCase) )
                                        {
                                            // The WITH clause and its join are added only once per
                                            // query, even when several fields need them.
                                            if (!parentInserted)
                                            {
                                                parentInserted = true;
                                                // Inserting at position 0 puts the WITH clause
                                                // before SELECT; the join refers to the first-hop
                                                // alias built above.
                                                sqlBuilder.Insert(0, string.Format("WITH ParentName(ID, FullName) AS (SELECT ID, FullName FROM [{0}].Contact UNION SELECT ID, FullName FROM [{0}].Lead) ",
                        relation.SchemaName));
                                                joins.Add(Guid.NewGuid(), string.Format(" LEFT JOIN ParentName ON ParentName.ID = [{0}{1}].[Lead] OR ParentName.ID = [{0}{1}].[Contact]",
                                                relation.SchemaName,
                                                relation.TableName));
                                             }
                                            fieldSchemaName = "ParentName";
                                            fieldName = "FullName";
                                        }
                                    }
                                }

                                // Each field adds three columns: the value, plus its object ID and
                                // field ID as literals, so each value can be traced back to its
                                // field.
                                sqlBuilder.Append(string.Format(", {0}.[{1}] AS ROW{2}", fieldSchemaName, fieldName, viewIndex));
                                sqlBuilder.Append(string.Format(", '{0}' AS ROW{1}_OBJECTID", fieldObjectID, viewIndex));
                                sqlBuilder.Append(string.Format(", '{0}' AS ROW{1}_FIELDID", fieldId, viewIndex));
                                viewIndex++;
                            }

                            // FROM uses the bracketed full name without an alias, which is why the
                            // select list and WHERE refer to dataTableName.
                            string fromString = string.Format(" FROM [{0}].[{1}] WITH (NOLOCK)", schemaName, tableName);

                            foreach (string str in joins.Values)
                            {
                                fromString +=  str;
                            }

                            // Same IN list of result IDs as the no-view case, again needing at
                            // least one row.
                            StringBuilder whereString = new StringBuilder(string.Format(" WHERE {0}.[ID] IN ('{1}'", dataTableName, dataTable.Rows[0]["ID"]));
                            for (int index = 1; index < dataTable.Rows.Count; ++index)
                            {
                                whereString.Append(string.Format(", '{0}'", dataTable.Rows[index]["ID"]));
                            }
                            whereString.Append(")");

                            sqlBuilder.Append(fromString);
                            sqlBuilder.Append(whereString.ToString());
                            DataTable displayInfo = adapter.ExecuteQuery(sqlBuilder.ToString());
                            if (displayInfo.Rows.Count > 0)
                            {
                                displayInfo.TableName = tableName;
                                dataSet.Tables.Add(displayInfo);
                            }
                        }
                    }
                }
            }

            views.Dispose();
            return dataSet;
        }
        /// <summary>
        /// With no names every table that has an active full-text index with at least one indexed
        /// item is returned.
        /// </summary>
        public static DataTable GetIndexedTables()
        {
            return GetIndexedTables(new List<string>());
        }

        /// <summary>
        /// Builds an extra WHERE condition for table names, e.g. Account and Lead give AND
        /// (t.[Name] = 'Account' OR t.[Name] = 'Lead') with quotes doubled and null names treated
        /// as empty.
        /// </summary>
        private static string CreateFilterSelectString(List<string> objects)
        {
            string res = string.Empty;
            if (objects.Count > 0)
            {
                res = String.Format("AND (t.[Name] = '{0}' ", (objects[0] ?? string.Empty).Replace("'", "''"));
                // Reassigns only the local variable; the caller's list is not changed.
                objects = objects.Skip(1).ToList();
                foreach (var name in objects)
                   res += String.Format("OR t.[Name] = '{0}'", (name ?? string.Empty).Replace("'", "''"));
                res += ") ";
            }
            return res;
        }

        public static DataTable GetIndexedTables(List<string> objects)
        {
            string filterSelect = CreateFilterSelectString(objects);
            // Names are sorted, which fixes the table order the search and its paging use; the
            // query goes through ExecuteSQL, so it may first set up the read-only connection
            // string.
            string queryString = "SELECT schema_Name(schema_id) as SchemaName, t.[Name] as TableName FROM sys.tables t " +
                "WHERE ObjectPropertyEx(t.[object_id], 'TableHasActiveFulltextIndex')  = 1 " +
                "AND ObjectPropertyEx(t.[object_id], 'TableFulltextItemCount') > 0 " + filterSelect +
                "ORDER BY t.[Name]";
            DataTable indexedTables = ExecuteSQL(queryString);
            return indexedTables;
        }

        private static DataTable SearchObject(DataRow row, string filterCriteria, string phoneCriteria, string ftsCriteria, 
           IObjectEntity primaryObject, G4DataAdapter adapter, bool searchAddress)
        {
            // Passes ignorePermission false, so the location and owner filter is always added to
            // the full-text part.
            return SearchObject(row, filterCriteria, phoneCriteria, ftsCriteria, primaryObject, adapter, searchAddress, false);
        }
        /// <summary>
        /// Searches the object.
        /// </summary>
        /// <param name="row">The row holding the schema and table name.</param>
        /// <param name="filterCriteria">The filter criteria.</param>
        /// <returns></returns>
        private static DataTable SearchObject(DataRow row, string filterCriteria, string phoneCriteria, string ftsCriteria, 
            IObjectEntity primaryObject, G4DataAdapter adapter, bool searchAddress, bool ignorePermission)
        {
            // Builds one SQL batch: a CONTAINS match over all full-text columns, plus UNIONs for
            // phone and address matches each carrying the location and owner filter; UNION drops
            // IDs found by more than one part.
            string schemaName = (string)row["SchemaName"];
            string tableName = (string)row["TableName"];
            
            string searchSQLHeader = string.Format("SELECT ID FROM [{0}].[{1}] WITH (NOLOCK) ", schemaName, tableName);
            
            // The full-text expression goes inside a single-quoted literal while its terms keep
            // their own double quotes.
            StringBuilder searchWhereClause = new StringBuilder("WHERE " + string.Format("CONTAINS(*, '{0}", ftsCriteria));
            searchWhereClause.Append("')");

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            var tableEntityFactory = CustomObjectEntityFactory.GetEntityFactory(tableName);

            // The table name is bracketed after the header was built, for the permission helper
            // and the later union queries.
            if (!tableName.StartsWith("["))
                tableName = string.Format("[{0}]", tableName);

            string permissionFilter = LocationAndOwnerFilterHelper.GetLocationAndOwnerFilter(tableName, primaryObject, true);
            // Remove the leading {WHERE}.
            permissionFilter = permissionFilter.Replace("WHERE", "");
            if (!string.IsNullOrEmpty(permissionFilter))
            {
                // The filter is left out of the full-text part only when ignorePermission is true
                // and the filter contains 1 < 0.
                if (!ignorePermission || !permissionFilter.Contains("1 < 0"))
                {
                    searchWhereClause.Append(" AND " + permissionFilter);
                }
            }

            string unionString = string.Empty;
            // Fields of type 17 are searched with LIKE on the digits-only phone text.
            var phoneFields = primaryObject.MyFields.Where(f => f.FieldTypeID == 17).ToList();
            if (phoneFields.Count > 0 && phoneCriteria != null)
            {
                int count = 0;
                // Only the Custom schema is counted; elsewhere count stays 0, so phone matching
                // always runs, while Custom tables of 100000 rows or more skip it.
                if (string.Equals(schemaName, "Custom"))
                {
                    string countQuery =
                        string.Format("select count(*) from [{0}].{1} WITH (NOLOCK)", schemaName, tableName);
                    count = (int)adapter.ExecuteSqlScalar(countQuery);
                }
                if (count < 100000)
                {
                    bool firstLoop = true;

                    foreach (IFieldEntity field in phoneFields)
                    {
                        if (firstLoop)
                        {
                            // Uses the bare header before the WHERE is appended below; two phone
                            // fields give UNION SELECT ID ... WHERE ( [Phone] LIKE '%5551234%' OR
                            // [Mobile] LIKE '%5551234%' ) then the filter.
                            unionString = String.Format(" UNION {0} WHERE (", searchSQLHeader);
                            unionString += string.Format(" [{0}] LIKE '%{1}%'", field.CodeName, phoneCriteria);
                            firstLoop = false;
                        }
                        else
                        {
                            unionString += string.Format(" OR [{0}] LIKE '%{1}%'", field.CodeName, phoneCriteria);
                        }
                    }

                    unionString += " ) ";

                    unionString = AddPermissionFilter(permissionFilter, unionString);

                }
            }

            // The full-text WHERE is appended only now, after the phone union has taken the bare
            // header.
            searchSQLHeader += searchWhereClause;

            if (!string.IsNullOrEmpty(unionString))
            {
                searchSQLHeader += unionString;
            }

            // True only when SearchAddress found rows, so the temp table exists on this session.
            if (searchAddress)
            {
                var addressFields = primaryObject.MyFields.Where(f => f.FieldTypeID == 34).ToList();
                if (addressFields.Count > 0)
                {
                    {
                        string selectHeader = string.Format("SELECT {1}.ID FROM [{0}].{1} WITH (NOLOCK) ", schemaName, tableName);
                        StringBuilder sb = new StringBuilder();
                        sb.AppendFormat(" UNION {0}", selectHeader);
                        // Each address field gets its own LEFT JOIN alias, Address0, Address1 and
                        // so on; a record matches when any join finds an ID, e.g. WHERE (
                        // [Address0].ID IS NOT NULL OR [Address1].ID IS NOT NULL ).
                        string joinAddressFormat = "LEFT JOIN #TmpAddressSearch as {0} ON {1}.[{2}] = {0}.ID ";
                        StringBuilder whereString = new StringBuilder();
                        whereString.Append("WHERE ( ");
                        for (int i = 0; i < addressFields.Count; i++)
                        {
                            IFieldEntity fieldEntity = addressFields[i];
                            string alias = "Address" + i.ToString();
                            sb.AppendFormat(joinAddressFormat, alias, tableName, fieldEntity.CodeName); 
                            if (i > 0)
                            {
                                whereString.Append(" OR ");
                            }
                            whereString.AppendFormat("[{0}].ID IS NOT NULL", alias);
                        }
                        whereString.Append(" )");
                        addressFields.Clear();
                        sb.Append(AddPermissionFilter(permissionFilter, whereString.ToString()));
                        searchSQLHeader += sb.ToString();
                    }
                }
            }

            // Runs under the session's SET ROWCOUNT cap and returns a single ID column.
            DataTable displayInfo = adapter.ExecuteSQL(searchSQLHeader);

            return displayInfo;
        }

        private static string AddPermissionFilter(string permissionFilter, string unionSelect)
        {
            // Add the permission filter to the Union part of the search and ignore the 1 < 0 filter in case of Read only permission.
            if (!string.IsNullOrEmpty(unionSelect) && !string.IsNullOrEmpty(permissionFilter))
                unionSelect = unionSelect + " AND " + permissionFilter;
            // Appends AND plus the filter only when both parts are non-empty; unlike the full-text
            // part, a filter containing 1 < 0 is still appended here.
            return unionSelect;
        }
    }
}
