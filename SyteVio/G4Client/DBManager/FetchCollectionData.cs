/*
 * Serializable description of a collection fetch: the target collection, filters, sort, prefetch
 * path, row limit and field include or exclude list. The longer constructors form a chain: each
 * calls the one with one fewer argument and then sets its extra field, so every argument ends up
 * in its field. All values stay settable afterwards through the properties.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
	[Serializable()]
	public class FetchCollectionData : FetchBase
	{
		private IEntityCollection2 _entityCollection;
		private IRelationPredicateBucket _relationPredicates;
		private ISortExpression _sortExpression;
		private IPrefetchPath2 _prefetchPath;
		/// <summary>
		/// Stays 0 unless the five- or six-argument constructor or the setter assigns it.
		/// </summary>
		private int _maxNumberOfItemsToReturn;
		private ExcludeIncludeFieldsList _excludIncludeFieldsList;

		public IEntityCollection2 EntityCollection
		{
			get { return _entityCollection; }
			set { _entityCollection = value; }
		}

		/// <summary>
		/// The constructors take the concrete RelationPredicateBucket, while this setter accepts
		/// any IRelationPredicateBucket.
		/// </summary>
		public IRelationPredicateBucket RelationPredicateBucket
		{
			get { return _relationPredicates; }
			set { _relationPredicates = value; }
		}

		public ISortExpression SortExpression
		{
			get { return _sortExpression; }
			set { _sortExpression = value; }
		}

		public IPrefetchPath2 PrefetchPath
		{
			get { return _prefetchPath; }
			set { _prefetchPath = value; }
		}

		public int MaxNumberOfItemsToReturn
		{
			get { return _maxNumberOfItemsToReturn; }
			set { _maxNumberOfItemsToReturn = value; }
		}

		public ExcludeIncludeFieldsList ExcludIncludeFieldsList
		{
			get { return _excludIncludeFieldsList; }
			set { _excludIncludeFieldsList = value; }
		}

		/// <summary>
		/// Leaves sort, prefetch path and field list null and the item limit 0.
		/// </summary>
		public FetchCollectionData(IEntityCollection2 collection,
			RelationPredicateBucket filters)
		{
			_entityCollection = collection;
			_relationPredicates = filters;
		}

		/// <summary>
		/// Sets its three fields itself instead of chaining to the two-argument constructor, so a
		/// change to that constructor does not reach this one.
		/// </summary>
		public FetchCollectionData(IEntityCollection2 collection,
			RelationPredicateBucket filters,
			ISortExpression sorter)
		{
			_entityCollection = collection;
			_relationPredicates = filters;
			_sortExpression = sorter;
		}

		public FetchCollectionData(IEntityCollection2 collection,
			RelationPredicateBucket filters,
			ISortExpression sorter,
			IPrefetchPath2 prefetchPath)
			: this(collection, filters, sorter)
		{
			_prefetchPath = prefetchPath;
		}

		public FetchCollectionData(IEntityCollection2 collection,
			RelationPredicateBucket filters,
			ISortExpression sorter,
			IPrefetchPath2 prefetchPath,
			int maxNumberOfItemsToReturn)
			: this(collection, filters, sorter, prefetchPath)
		{
			_maxNumberOfItemsToReturn = maxNumberOfItemsToReturn;
		}

		/// <summary>
		/// Example: (coll, bucket, sorter, path, 50, fields) runs the three-argument constructor
		/// first, then sets the path, then 50, then the field list, unwinding through each shorter
		/// constructor in turn.
		/// </summary>
		public FetchCollectionData(IEntityCollection2 collection,
			RelationPredicateBucket filters,
			ISortExpression sorter,
			IPrefetchPath2 prefetchPath,
			int maxNumberOfItemsToReturn,
			ExcludeIncludeFieldsList excludIncludeField)
			: this(collection, filters, sorter, prefetchPath, maxNumberOfItemsToReturn)
		{
			_excludIncludeFieldsList = excludIncludeField;
		}
	}
}
