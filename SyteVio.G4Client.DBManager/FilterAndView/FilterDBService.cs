/*
 * Loads, saves and deletes search filters with their filter fields and profiles, runs paged
 * queries over filter views, and counts the rows that a filter matches. FetchData either loads a
 * stored filter or builds a new one, and SaveData then routes it to insert or update by its IsNew
 * flag. Each write runs on one opened adapter inside a MyTransactionScope and calls Complete only
 * after the filter row itself saved. Updates to the same filter ID are serialized through the
 * shared OrganizationData.Current.UpdatingFilters set. The GetViewPage overloads all configure a
 * ViewResultPagingFetcher and then copy its page data and totals into a PagingFetcherResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using System.Threading;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using EntityType = SyteVio.G4Client.DAL.EntityType;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4SharedBL.View;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    public static class FilterDBService
    {
        // Begin: Code for handling no criteria filters
        public static readonly string _NoCriteriaFilterNamePrefix = "_(NoCriteria)_";
        public static readonly string _NoNameFilterNamePrefix = "_(NoName)_";
        // End: Code for handling no criteria filters

        internal static AddEditFilterData FetchData(Guid filterID, Guid objectID)
        {
            // An empty object ID is rejected because every filter, new or loaded, must belong to
            // an object.
            if (objectID == Guid.Empty)
                throw new ArgumentNullException("objectID");

            AddEditFilterData returnData = new AddEditFilterData();
            // An empty filter ID means a new filter. It gets a fresh Guid and its owning object
            // ID, so callers can attach fields and profiles before the first save.
            if (filterID != Guid.Empty)
                returnData.FilterEntity = FetchFilterEntity(filterID);
            else
            {
                returnData.FilterEntity = new FilterEntity();
                returnData.FilterEntity.ID = Guid.NewGuid();
                returnData.FilterEntity.Object_ID = objectID;
            }

            return returnData;
        }

        internal static bool SaveData(FilterEntity filterEntity, EntityCollection<FilterFieldEntity> filterFieldsToBeDeleted,
            EntityCollection<FilterProfileEntity> filterProfilesToBeDelete, string viewText)
        {
            // SaveData is the single entry point for writes. New entities are inserted and
            // existing ones are updated, with the pending deletions applied only on the update
            // path.
            if (filterEntity.IsNew == true)
                return AddNewFilter(filterEntity, viewText);
            else
                return UpdateFilter(filterEntity, filterFieldsToBeDeleted, filterProfilesToBeDelete, viewText);
        }

        internal static FilterEntity FetchFilterEntity(Guid filterID)
        {
            FilterEntity filter = new FilterEntity(filterID);
            // The prefetch loads the filter's fields, sorted by FilterOrder ascending, each with
            // its related Field entity, plus its profiles, so one fetch returns the whole filter
            // graph.
            IPrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FilterEntity);
            ISortExpression sortExpression = new SortExpression(FilterFieldFields.FilterOrder | SortOperator.Ascending);
            prefetch.Add(FilterEntity.PrefetchPathFilterField, 0, null, null, sortExpression).SubPath.Add(FilterFieldEntity.PrefetchPathField);

            prefetch.Add(FilterEntity.PrefetchPathFilterProfile);

            
            using (var dataAdapter = new G4DataAdapter())
            {
                dataAdapter.FetchEntity(filter, prefetch);
            }

            return filter;
        }

        private static bool AddNewFilter(FilterEntity filterEntity, string viewText)
        {
            bool result;
            // SaveEntity is called with recursion off, so only the filter row is written there.
            // The field and profile collections are saved explicitly afterwards on the same
            // connection and transaction.
            using (MyTransactionScope transaction = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    dataAdapter.OpenConnection();
                    result = dataAdapter.SaveEntity(filterEntity, true, false);
                    // If the filter row did not save, Complete is not called and neither child
                    // collection is written.
                    if (result)
                    {
                        dataAdapter.SaveEntityCollection(filterEntity.FilterField, true, false);
                        dataAdapter.SaveEntityCollection(filterEntity.FilterProfile, true, false);

                        // According to MSDN, it should use Call Complete first then Dispose only.
                        transaction.Complete();
                    }
                }
            }
            return result;
        }

        private static bool UpdateFilter(FilterEntity filterEntity, EntityCollectionBase2<FilterFieldEntity> filterFieldsToBeDeleted,
            EntityCollectionBase2<FilterProfileEntity> filterProfilesToBeDelete, string viewText)
        {
            // Waits while another update on the same filter ID holds the mark, pausing 500 ms per
            // pass. After the second pause the counter reaches 3 and the method returns false
            // without saving.
            if (filterEntity.Fields["ID"].CurrentValue != null)
            {
                int i = 1;
                while (OrganizationData.Current.UpdatingFilters.Contains((Guid)filterEntity.Fields["ID"].CurrentValue) && i < 3)
                {
                    System.Threading.Thread.Sleep(500);
                    i++;
                }
                if (i == 3)
                    return false;
            }

            GetCodeNameFromName(filterEntity.Fields[FilterFields.Name.Name].DbValue as string);

            GetCodeNameFromName(filterEntity.Fields[FilterFields.Name.Name].CurrentValue as string);

            // Marks this filter as being updated so concurrent UpdateFilter calls wait above. The
            // mark is removed after the transaction scope is disposed, also when an exception
            // escapes.
            OrganizationData.Current.UpdatingFilters.Add((Guid)filterEntity.Fields["ID"].CurrentValue);

            bool result;
            try
            {
            using (MyTransactionScope transaction = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    dataAdapter.OpenConnection();
                    // Removed fields and profiles are deleted before the remaining ones are saved,
                    // all within one transaction. An empty collection skips its delete call.
                    if (filterFieldsToBeDeleted.Count > 0)
                        dataAdapter.DeleteEntityCollection(filterFieldsToBeDeleted);
                    if (filterProfilesToBeDelete.Count > 0)
                        dataAdapter.DeleteEntityCollection(filterProfilesToBeDelete);

                    // Same order as AddNewFilter: the filter row first, then the child
                    // collections. Complete is called only when the filter row saved.
                    result = dataAdapter.SaveEntity(filterEntity, true, false);
                    if (result)
                    {
                        dataAdapter.SaveEntityCollection(filterEntity.FilterField, true, false);
                        dataAdapter.SaveEntityCollection(filterEntity.FilterProfile, true, false);

                        // According to MSDN, it should use Call Complete first then Dispose only.
                        transaction.Complete();
                    }
                }
            }

            }
            finally
            {
                OrganizationData.Current.UpdatingFilters.Remove((Guid)filterEntity.Fields["ID"].CurrentValue);
            }
            return result;
        }

        #region View related methods

        /// <summary>
        /// Fetches the page with the given number. CurrentPage is read back from the fetcher after
        /// FetchData, so it holds the page number as the fetcher ends up with it.
        /// </summary>
        internal static PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, int pageNumber)
        {
            PagingFetcherResult pagingFetcherResult = new PagingFetcherResult();
            PagingFetcherBase pagingFetcher = new ViewResultPagingFetcher(sqlSelect);
            pagingFetcher.RowsPerPage = rowsPerPage;
            pagingFetcher.CurrentPageNo = pageNumber;

            DataTable dataTable = pagingFetcher.FetchData() as DataTable;
            pagingFetcherResult.CurrentPage = pagingFetcher.CurrentPageNo;
            pagingFetcherResult.PageData = dataTable;
            pagingFetcherResult.TotalPages = pagingFetcher.TotalPages;
            pagingFetcherResult.TotalRecords = pagingFetcher.TotalRows;

            return pagingFetcherResult;
        }

        /// <summary>
        /// Selects the page by record rather than by page number. CurrentPageNo starts at 0 with
        /// CurrentRecordId set, and the resulting page number is read back from the fetcher after
        /// FetchData.
        /// </summary>
        internal static PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, Guid recordId)
        {
            PagingFetcherResult pagingFetcherResult = new PagingFetcherResult();
            PagingFetcherBase pagingFetcher = new ViewResultPagingFetcher(sqlSelect);
            pagingFetcher.RowsPerPage = rowsPerPage;
            pagingFetcher.CurrentPageNo = 0;
            pagingFetcher.CurrentRecordId = recordId;

            DataTable dataTable = pagingFetcher.FetchData() as DataTable;
            pagingFetcherResult.CurrentPage = pagingFetcher.CurrentPageNo;
            pagingFetcherResult.PageData = dataTable;
            pagingFetcherResult.TotalPages = pagingFetcher.TotalPages;
            pagingFetcherResult.TotalRecords = pagingFetcher.TotalRows;

            return pagingFetcherResult;
        }

        /// <summary>
        /// Same as the page-number overload, but SetSortingColumn is called before FetchData so the
        /// sort applies to the fetched page.
        /// </summary>
        internal static PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, int pageNumber,
            string fieldName, ListSortDirection direction)
        {
            PagingFetcherResult pagingFetcherResult = new PagingFetcherResult();
            PagingFetcherBase pagingFetcher = new ViewResultPagingFetcher(sqlSelect);
            pagingFetcher.RowsPerPage = rowsPerPage;
            pagingFetcher.CurrentPageNo = pageNumber;
            pagingFetcher.SetSortingColumn(fieldName, direction);

            DataTable dataTable = pagingFetcher.FetchData() as DataTable;
            pagingFetcherResult.CurrentPage = pagingFetcher.CurrentPageNo;
            pagingFetcherResult.PageData = dataTable;
            pagingFetcherResult.TotalPages = pagingFetcher.TotalPages;
            pagingFetcherResult.TotalRecords = pagingFetcher.TotalRows;

            return pagingFetcherResult;
        }

        /// <summary>
        /// Combines the record-based page lookup with a sort column, and both are set before
        /// FetchData runs.
        /// </summary>
        internal static PagingFetcherResult GetViewPage(SqlSelect sqlSelect, int rowsPerPage, Guid recordId, 
            string fieldName, ListSortDirection direction)
        {
            PagingFetcherResult pagingFetcherResult = new PagingFetcherResult();
            PagingFetcherBase pagingFetcher = new ViewResultPagingFetcher(sqlSelect);
            pagingFetcher.RowsPerPage = rowsPerPage;
            pagingFetcher.CurrentPageNo = 0;
            pagingFetcher.CurrentRecordId = recordId;
            pagingFetcher.SetSortingColumn(fieldName, direction);

            DataTable dataTable = pagingFetcher.FetchData() as DataTable;
            pagingFetcherResult.CurrentPage = pagingFetcher.CurrentPageNo;
            pagingFetcherResult.PageData = dataTable;
            pagingFetcherResult.TotalPages = pagingFetcher.TotalPages;
            pagingFetcherResult.TotalRecords = pagingFetcher.TotalRows;

            return pagingFetcherResult;
        }

        #endregion View related methods

        #region Delete from the search filter list

        /// <summary>
        /// Deletes the listed views, saves the views that must be kept in changed form, and then
        /// deletes the filter, all in one transaction. A null or empty view collection is skipped.
        /// The transaction completes only if the filter delete reports success.
        /// </summary>
        internal static bool DeleteFilterEntity(FilterEntity filterEntity, EntityCollection<ViewEntity> viewsToBeDeleted, EntityCollection<ViewEntity> viewsToBeSaved)
        {
            bool result;
            using (MyTransactionScope transaction = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // Throws ArgumentNullException when the filter has no name, which happens
                    // before the connection is opened or anything is deleted.
                    GetCodeNameFromName(filterEntity.Name);

                    dataAdapter.OpenConnection();
                    if (viewsToBeDeleted != null && viewsToBeDeleted.Count > 0)
                        dataAdapter.DeleteEntityCollection(viewsToBeDeleted);

                    if (viewsToBeSaved != null && viewsToBeSaved.Count > 0)
                        dataAdapter.SaveEntityCollection(viewsToBeSaved);

                    result = dataAdapter.DeleteEntity(filterEntity);
                    if (result)
                        transaction.Complete();
                }
            }

            return result;
        }

        #endregion Delete from the search filter list

        #region Util methods

        /// <summary>
        /// Keeps only letters, digits and underscores, in their original order. For example, "My
        /// Filter-2" becomes "MyFilter2" and "_(NoName)_" becomes "_NoName_". A null name throws.
        /// </summary>
        public static string GetCodeNameFromName(string name)
        {
            if (name == null)
                throw new ArgumentNullException("name");

            System.Text.StringBuilder codeName = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (Char.IsLetterOrDigit(name[i]) == true || name[i] == '_')
                    codeName.Append(name[i]);
            }

            // An input with no kept characters, such as "" or "--", yields null rather than an
            // empty string.
            if (codeName.Length == 0)
                return null;

            return codeName.ToString();
        }


        #endregion Util method


        /// <summary>
        /// Reads every object together with its filters in a single prefetched query and returns
        /// them keyed by object ID. An object with no filters still gets an entry holding its empty
        /// filter collection.
        /// </summary>
        internal static Dictionary<Guid, EntityCollection<FilterEntity>> FetchAllFilters()
        {
            Dictionary<Guid, EntityCollection<FilterEntity>> filtersDictionary = new Dictionary<Guid, EntityCollection<FilterEntity>>();

            EntityCollection<ObjectEntity> objectCollection = new EntityCollection<ObjectEntity>();
            IPrefetchPath2 objectPrefetch = new PrefetchPath2((int)EntityType.ObjectEntity);

            objectPrefetch.Add(ObjectEntity.PrefetchPathFilter);
            using (var dataAdapter = new G4DataAdapter())
            {
                // The fetch has no predicate, so all object rows are loaded.
                dataAdapter.FetchEntityCollection(objectCollection, null, objectPrefetch);
            }
            {
                foreach (ObjectEntity objectEntity in objectCollection)
                {
                    filtersDictionary.Add(objectEntity.ID, objectEntity.Filter);
                }
                objectCollection.Dispose();

                return filtersDictionary;
            }
        }

        /// <summary>
        /// The filter name is the no-criteria prefix followed by the table name, and the filter is
        /// flagged as a system filter. It is saved on its own, outside any transaction scope.
        /// </summary>
        internal static bool CreateTheNoCriteriaFilter(Guid objectId, string tableName)
        {
            FilterEntity filterEntity = new FilterEntity();
            filterEntity.Name = FilterDBService._NoCriteriaFilterNamePrefix + tableName;
            filterEntity.Object_ID = objectId;
            filterEntity.IsSystemFilter = true;

            bool result;
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                result = dataAdapter.SaveEntity(filterEntity);
            }

            return result;
        }

        /// <summary>
        /// Finds the object's filter whose name starts with the no-criteria prefix, using a LIKE
        /// predicate with a trailing %. The first match is returned, or null when none is found.
        /// </summary>
        internal static FilterEntity GetNoCriteriaFilter(Guid objectId)
        {
            EntityCollection<FilterEntity> filters = new EntityCollection<FilterEntity>();
            RelationPredicateBucket filterBucket = new RelationPredicateBucket(FilterFields.Object_ID == objectId);
            filterBucket.PredicateExpression.AddWithAnd(FilterFields.Name % (FilterDBService._NoCriteriaFilterNamePrefix + "%"));
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.FetchEntityCollection(filters, filterBucket);
            }
            if (filters.Count > 0)
                return filters[0];

            return null;
        }

        // Start: User Story - 28481 -> Defect TF 23250 -> 26245
        internal static int GetNumberOfMatches(Guid filterId)
        {
            int count = 0;
            // Loads the full filter graph and turns it into view SQL for the filter's object
            // before the count query is built.
            FilterEntity filterEntity = FetchFilterEntity(filterId);
            SqlViewTextGenerator viewTextGenerator = new SqlViewTextGenerator(filterEntity.Object_ID);
            string viewText = viewTextGenerator.GenerateSQLViewText(filterEntity);

            // Start: TF_23250_Bug_28481
            string distinctQuery = "SELECT DISTINCT ";
            // The leading "SELECT " is exactly 7 characters, so Substring(7) keeps the rest of the
            // statement. For example, "SELECT a, b FROM T" becomes "SELECT DISTINCT a, b FROM T".
            // Text that already starts with "SELECT DISTINCT " is left as it is.
            if (viewText.StartsWith("SELECT ") && viewText.StartsWith(distinctQuery) == false)
                viewText = distinctQuery + viewText.Substring(7);

            // Now create an subquery, as there could be select statements in aliasField conditions & we need count of distinct
            string subQueryName = "Sub_Query";
            // The view is wrapped as a derived table aliased Sub_Query. The location and sharing
            // filter appended next is generated against that same alias, so the two names must
            // match.
            string query1 = string.Format("select count(*) from ({0}) {1}", viewText, subQueryName);

            string locationAndSharingFilter = ViewExecuter.GenerateLocationAndOwnerSharingFilter(true, false, false, null, 
                viewTextGenerator.ObjectEntity, subQueryName, ViewHelper.ViewDataProvider);
            query1 = query1 + " " + locationAndSharingFilter;

            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                // Date-range placeholders are resolved first. The current-user placeholder is then
                // replaced with the username, with each single quote doubled so "a'b" becomes
                // "a''b"; a null username becomes an empty string.
                query1 = DateTimeFilterHelper.ProcessDateTimeRangePlaceHolder(query1);
                query1 = query1.Replace("!<<<CurrentUserName>>>!", (SessionInfo.Current.User.Username ?? string.Empty).Replace("'", "''"));
                // The scalar result is cast directly to int.
                count = (int)dataAdapter.ExecuteSqlScalar(query1);
            }
            // End: TF_23250_Bug_28481
            return count;
        }

        /// <summary>
        /// Returns the record count for the select through
        /// ViewResultPagingFetcher.GetNumberOfRecords, without setting a page size, page number or
        /// sort.
        /// </summary>
        internal static int GetNumberOfRecords(SqlSelect sqlSelect)
        {
            ViewResultPagingFetcher viewResultPagingFetcher = new ViewResultPagingFetcher(sqlSelect);
            return viewResultPagingFetcher.GetNumberOfRecords();
        }
    }
}
