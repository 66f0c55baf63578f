/*
 * Carries the inputs and output of a typed-list fetch. The fields to select, the relation and
 * predicate bucket, an optional sort and a duplicate flag go in through the constructors or
 * setters, and the fetched DataTable is kept in Result. Disposing this object disposes that table,
 * so a caller still using the table must not dispose it.
 */
using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// This class is used as parameter for the FetchTypedList() methods on all TypedList classes.
	/// By default, it allows duplicates (AllowDuplicates is set to true).
	/// </summary>
	[Serializable()]
	public class FetchTypedList : FetchBase, IDisposable
	{
		#region Class Member Declarations
		private DataTable _dataTable;
		private IEntityFields2 _fieldsToFetch;
		private IRelationPredicateBucket _relationPredicate;
		private ISortExpression _sortExpression;
		/// <summary>
		/// Starts as true; only the four-argument constructor or the setter changes it.
		/// </summary>
		private bool _allowDuplicates = true;
		#endregion
		
		#region Class Property Declarations
		public bool AllowDuplicates
		{
			get { return _allowDuplicates; }
			set { _allowDuplicates = value; }
		}
		public IEntityFields2 FieldsToFetch
		{
			get { return _fieldsToFetch; }
			set { _fieldsToFetch = value;}
		}
		public IRelationPredicateBucket RelationPredicate
		{
			get { return _relationPredicate; }
			set { _relationPredicate = value;}
		}
		/// <summary>
		/// Dispose disposes whatever table is set here, including one assigned by a caller.
		/// </summary>
		public DataTable Result
		{
			get { return _dataTable; }
			set { _dataTable = value;}
		}
		public ISortExpression SortExpression
		{
			get { return _sortExpression; }
			set { _sortExpression = value;}
		}
		#endregion
		
		#region Class Constructors
		public FetchTypedList(IEntityFields2 fieldsToFetch, IRelationPredicateBucket relationPredicate)
		{
			_fieldsToFetch = fieldsToFetch;
			_relationPredicate = relationPredicate;
		}
		/// <summary>
		/// Chains to the two-argument constructor so fields and predicate are set before the sort.
		/// </summary>
		public FetchTypedList(IEntityFields2 fieldsToFetch, IRelationPredicateBucket relationPredicate, ISortExpression sortExpression)
			: this(fieldsToFetch, relationPredicate)
		{
			_sortExpression = sortExpression;
		}		
		public FetchTypedList(IEntityFields2 fieldsToFetch, IRelationPredicateBucket relationPredicate, ISortExpression sortExpression, bool allowDuplicates)
			: this(fieldsToFetch, relationPredicate, sortExpression)
		{
			_allowDuplicates = allowDuplicates;
		}
		#endregion

		#region IDisposable Members

		protected virtual void Dispose(bool disposing)
		{
			// A call with false leaves the table alone, and a null Result is skipped.
			if(disposing && _dataTable != null)
			{
				_dataTable.Dispose();
			}
		}

		/// <summary>
		/// Executes cleanup, will dispose the contained datatable.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Asks the runtime not to run a finalizer for this object once cleanup has been done.
			GC.SuppressFinalize(this);
		}

		#endregion
	}
}
