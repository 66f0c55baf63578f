/*
 * Fetches one page of an entity collection, using a filter, sort, prefetch path, field list and
 * row cap that the constructors store. FetchData calls RefreshTotalRows from the base class, then
 * fills the caller's collection with the page given by CurrentPageNo and RowsPerPage.
 * CountTotalRows counts the rows that match the same filter.
 */
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Transactions;

namespace SyteVio.G4Client.DBManager
{
    public class EntityCollectionPagingFetcher : PagingFetcherBase
    {
        IEntityCollection2 _collection;
        IRelationPredicateBucket _filter;
        int _maxNumberToReturn;
        ISortExpression _sorter;
        IPrefetchPath2 _prefetchPath;
        ExcludeIncludeFieldsList _fieldList;

        public EntityCollectionPagingFetcher(IEntityCollection2 collection, IRelationPredicateBucket filter)
            : base(true)
        {
            _collection = collection;
            _filter = filter;
        }

        /// <summary>
        /// With the two-argument constructor, the sorter, prefetch path and field list stay null
        /// and the row cap stays 0.
        /// </summary>
        public EntityCollectionPagingFetcher(IEntityCollection2 collection, IRelationPredicateBucket filter, ISortExpression sorter, 
            IPrefetchPath2 prefetch, int maxNumberToReturn, ExcludeIncludeFieldsList excludeIncludeFields)
            : this(collection, filter)
        {
            _sorter = sorter;
            _maxNumberToReturn = maxNumberToReturn;
            _prefetchPath = prefetch;
            _fieldList = excludeIncludeFields;
        }

        protected override int CountTotalRows()
        {
            TransactionOptions transactionsOption = new TransactionOptions();
            // The count runs under read-uncommitted, so it can include rows from transactions that
            // have not been committed.
            transactionsOption.IsolationLevel = IsolationLevel.ReadUncommitted;
            int totalRows = 0;
            using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, transactionsOption))
            {
                using (G4DataAdapter IsolationLevelSet = new G4DataAdapter(true))
                {
                    IsolationLevelSet.CommandTimeOut = 60;
                    EntityFields2 fields = new EntityFields2(1);
                    // Only the first primary key field is defined, so the count query reads a
                    // single column per row.
                    fields.DefineField(_collection.EntityFactoryToUse.CreateFields().PrimaryKeyFields[0], 0);
                    try
                    {
                        totalRows = IsolationLevelSet.GetDbCount(fields, _filter);
                    }
                    finally
                    {
                        // Runs in finally so the connection goes back to read committed even when
                        // GetDbCount throws.
                        IsolationLevelSet.ExecuteSqlNonQuery("SET TRANSACTION ISOLATION LEVEL READ COMMITTED");
                    }

                    scope.Complete();
                }
            }
            return totalRows;
        }



        public override object FetchData()
        {
            RefreshTotalRows();
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.CommandTimeOut = 60;
                // Fills the collection passed to the constructor and returns that same instance.
                adapter.FetchEntityCollection(_collection, _filter, _maxNumberToReturn, _sorter, _prefetchPath,
                    _fieldList, CurrentPageNo, RowsPerPage);
                return _collection;
            }
            
        }




    }
}
