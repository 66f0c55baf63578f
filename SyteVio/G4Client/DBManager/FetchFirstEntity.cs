namespace SyteVio.G4Client.DBManager
{
    #region Using Directives

    using System;
    using System.Xml.Serialization;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.DBManager.FilterAndView;
    using SyteVio.G4Client.G4Shared.SharedEnums;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using Ionic.Zlib;

    #endregion

    /// <summary>
    /// Strongly typed Wrapper for DAO methods at DBServerInterface
    /// </summary>
    [Serializable]
    public class FetchFirstEntity : FetchBase
    {
        #region	Fields

        private IEntityCollection2 _entityCollection;
        private IRelationPredicateBucket _relationPredicates;
        private ISortExpression _sortExpression;
        private IPrefetchPath2 _prefetchPath;
        private IEntity2 _firstEntity;
        #endregion

        #region Properties

        public IEntityCollection2 EntityCollection
        {
            get { return _entityCollection; }
            set { _entityCollection = value; }
        }

        #endregion


        #region Class Interface

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="collection">The collection to fetch.</param>
        /// <param name="filters">The filter.</param>
        public FetchFirstEntity(IEntityCollection2 collection, RelationPredicateBucket filters)
        {
            _entityCollection = collection;
            _relationPredicates = filters;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="collection">The collection to fetch.</param>
        /// <param name="filters">The filter.</param>
        /// <param name="sorter">The sorter</param>
        public FetchFirstEntity(IEntityCollection2 collection, RelationPredicateBucket filters, ISortExpression sorter)
            : this(collection, filters)
        {
            _sortExpression = sorter;
        }

        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="collection">The collection to fetch.</param>
        /// <param name="filters">The filter.</param>
        /// <param name="sorter">The sorter.</param>
        /// <param name="prefetchPath">The prefetch path.</param>
        public FetchFirstEntity(IEntityCollection2 collection, RelationPredicateBucket filters,
                                ISortExpression sorter,
                                IPrefetchPath2 prefetchPath)
            : this(collection, filters, sorter)
        {
            _prefetchPath = prefetchPath;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Gets or sets the relation predicate bucket.
        /// </summary>
        /// <value>The relation predicate bucket.</value>
        public IRelationPredicateBucket RelationPredicateBucket
        {
            get { return _relationPredicates; }
            set { _relationPredicates = value; }
        }

        /// <summary>
        /// Gets or sets the sort expression.
        /// </summary>
        /// <value>The sort expression.</value>
        public ISortExpression SortExpression
        {
            get { return _sortExpression; }
            set { _sortExpression = value; }
        }


        /// <summary>
        /// Gets or sets the prefetch path.
        /// </summary>
        /// <value>The prefetch path.</value>
        public IPrefetchPath2 PrefetchPath
        {
            get { return _prefetchPath; }
            set { _prefetchPath = value; }
        }

        public IEntity2 FirstEntity
        {
            get { return _firstEntity; }
            set { _firstEntity = value; }
        }

        #endregion Properties
    }
}
