// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): the data access adapter that fetches, saves and deletes entities over the connection its subclass creates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IDataAccessAdapter : IDisposable
	{
		bool IsTransactionInProgress { get; }
		string TransactionName { get; }
		bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter);
		void StartTransaction(IsolationLevel isolationLevelToUse, string name);
		void Commit();
		void Rollback();
		void OpenConnection();
		void CloseConnection();
		bool FetchEntity(IEntity2 entityToFetch);
		void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket);
		bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse);
		int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse);
		bool DeleteEntity(IEntity2 entityToDelete);
		int DeleteEntityCollection(IEntityCollection2 collectionToDelete);
	}

	/// <summary>The host of an adapter inside a COM+ transaction: it gives the connection.</summary>
	public interface IComPlusAdapterContext
	{
		IDbConnection GetConnection(string connectionString);
	}

	public abstract class ComPlusAdapterContextBase : IComPlusAdapterContext
	{
		private IDbConnection _connection;

		protected ComPlusAdapterContextBase() { }

		protected void SetAdapter(IDataAccessAdapter adapter) { Adapter = adapter; }
		public IDataAccessAdapter Adapter { get; private set; }
		protected abstract IDbConnection CreateDatabaseConnection(string connectionString);

		public IDbConnection GetConnection(string connectionString)
		{
			if(_connection == null) { _connection = CreateDatabaseConnection(connectionString); }
			return _connection;
		}
	}

	/// <summary>
	/// The open connections that adapters disposed inside one System.Transactions transaction left to it, by connection
	/// string. Mono's SqlClient fails to commit a transaction whose enlisted connection was closed before the commit,
	/// and promotes it to a distributed one when another connection opens in it; the connection stays open in the
	/// transaction instead, for the next adapter in it, and is disposed once the transaction has ended.
	/// </summary>
	internal sealed class TransactionConnections
	{
		private static readonly Dictionary<string, TransactionConnections> _byTransaction = new Dictionary<string, TransactionConnections>();
		private readonly string _transactionId;
		private readonly List<KeyValuePair<string, IDbConnection>> _connections = new List<KeyValuePair<string, IDbConnection>>();

		private TransactionConnections(string transactionId)
		{
			_transactionId = transactionId;
		}

		public bool HasEnded { get; private set; }

		/// <summary>The connections of the running ambient transaction; null when there is none, or its scope is completed.</summary>
		public static TransactionConnections OfCurrent()
		{
			System.Transactions.Transaction transaction;
			try { transaction = System.Transactions.Transaction.Current; }
			catch(InvalidOperationException) { return null; }
			if(transaction == null || transaction.TransactionInformation.Status != System.Transactions.TransactionStatus.Active) { return null; }
			string id = transaction.TransactionInformation.LocalIdentifier;
			lock(_byTransaction)
			{
				TransactionConnections toReturn;
				if(!_byTransaction.TryGetValue(id, out toReturn))
				{
					toReturn = new TransactionConnections(id);
					_byTransaction.Add(id, toReturn);
					transaction.TransactionCompleted += toReturn.OnTransactionCompleted;
				}
				return toReturn;
			}
		}

		/// <summary>An open connection left on the connection string, taken out of the transaction's keeping; or null.</summary>
		public IDbConnection Take(string connectionString)
		{
			lock(_byTransaction)
			{
				int index = _connections.FindIndex(c => c.Key == connectionString);
				if(index < 0) { return null; }
				IDbConnection toReturn = _connections[index].Value;
				_connections.RemoveAt(index);
				return toReturn;
			}
		}

		/// <summary>Keeps the connection for the transaction when it is open and the transaction runs; false otherwise.</summary>
		public bool Keep(string connectionString, IDbConnection connection)
		{
			lock(_byTransaction)
			{
				if(HasEnded || connection.State != ConnectionState.Open) { return false; }
				_connections.Add(new KeyValuePair<string, IDbConnection>(connectionString, connection));
				return true;
			}
		}

		private void OnTransactionCompleted(object sender, System.Transactions.TransactionEventArgs e)
		{
			List<KeyValuePair<string, IDbConnection>> connections;
			lock(_byTransaction)
			{
				HasEnded = true;
				_byTransaction.Remove(_transactionId);
				connections = new List<KeyValuePair<string, IDbConnection>>(_connections);
				_connections.Clear();
			}
			foreach(KeyValuePair<string, IDbConnection> connection in connections) { Dispose(connection.Value); }
		}

		/// <summary>
		/// Disposes the connection outside the ambient transaction: Mono's SqlConnection reads its enlisted transaction when
		/// it is disposed, which throws while the ambient scope is completed.
		/// </summary>
		public static void Dispose(IDbConnection connection)
		{
			using(new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
			{
				connection.Dispose();
			}
		}
	}

	/// <summary>Fetches, saves and deletes entities; the database specific subclass gives connection, transaction and query engine.</summary>
	public abstract class DataAccessAdapterBase : IDataAccessAdapter
	{
		private IDbConnection _activeConnection;
		private string _activeConnectionString;
		private TransactionConnections _systemTransaction;
		private IDbConnection _takenConnection;
		private IDbTransaction _physicalTransaction;
		private readonly IPersistenceInfoProvider _persistenceInfoProvider;
		private readonly IComPlusAdapterContext _comPlusContext;
		private bool _isDisposed;

		protected DataAccessAdapterBase(IPersistenceInfoProvider persistenceInfoProvider)
		{
			_persistenceInfoProvider = persistenceInfoProvider;
			CommandTimeOut = 30;
			TransactionIsolationLevel = IsolationLevel.ReadCommitted;
		}

		protected DataAccessAdapterBase(IComPlusAdapterContext comPlusContextHost, IPersistenceInfoProvider persistenceInfoProvider)
			: this(persistenceInfoProvider)
		{
			_comPlusContext = comPlusContextHost;
		}

		#region settings
		public string ConnectionString { get; set; }
		public bool KeepConnectionOpen { get; set; }
		public int CommandTimeOut { get; set; }
		public IsolationLevel TransactionIsolationLevel { get; set; }
		public string TransactionName { get; set; }
		public bool IsTransactionInProgress { get; private set; }
		public IDbTransaction PhysicalTransaction { get { return _physicalTransaction; } }

		/// <summary>Whether a System.Transactions transaction is running (also once its scope is completed, before it is disposed).</summary>
		public bool InSystemTransaction
		{
			get { try { return System.Transactions.Transaction.Current != null; } catch(InvalidOperationException) { return true; } }
		}

		/// <summary>Fills the catalog overwrites from the config section sqlServerCatalogNameOverwrites (original name = name to use).</summary>
		protected void ReadHandleCatalogNameSettingFromConfig(CatalogNameOverwriteHashtable catalogNameOverwrites)
		{
			object section = ConfigurationManager.GetSection("sqlServerCatalogNameOverwrites");
			NameValueCollection pairs = section as NameValueCollection;
			if(pairs != null)
			{
				foreach(string key in pairs.AllKeys) { catalogNameOverwrites[key] = pairs[key]; }
				return;
			}
			IDictionary dictionary = section as IDictionary;
			if(dictionary != null)
			{
				foreach(DictionaryEntry entry in dictionary) { catalogNameOverwrites[(string)entry.Key] = (string)entry.Value; }
			}
		}
		#endregion

		#region database specific parts
		protected abstract IDbConnection CreateNewPhysicalConnection(string connectionString);
		protected abstract IDbTransaction CreateNewPhysicalTransaction();
		protected abstract DbDataAdapter CreateNewPhysicalDataAdapter();
		protected abstract DynamicQueryEngineBase CreateDynamicQueryEngine();
		#endregion

		#region connection and transaction
		/// <summary>
		/// The connection of this adapter, created (not opened) when there is none. Inside a running System.Transactions
		/// transaction it is the connection that an adapter disposed earlier in that transaction left, on the same
		/// connection string, if there is one: as SQL Server's pool hands back the connection enlisted in the transaction,
		/// so that the transaction stays local.
		/// </summary>
		public IDbConnection GetActiveConnection()
		{
			if(_activeConnection == null)
			{
				_systemTransaction = TransactionConnections.OfCurrent();
				_activeConnectionString = ConnectionString;
				_activeConnection = _takenConnection = _systemTransaction != null ? _systemTransaction.Take(ConnectionString) : null;
				if(_activeConnection == null)
				{
					_activeConnection = _comPlusContext != null ? _comPlusContext.GetConnection(ConnectionString) : CreateNewPhysicalConnection(ConnectionString);
				}
			}
			return _activeConnection;
		}

		public virtual void OpenConnection()
		{
			IDbConnection connection = GetActiveConnection();
			if(connection.State != ConnectionState.Open)
			{
				if(connection.State != ConnectionState.Closed) { connection.Close(); }
				connection.Open();
			}
		}

		/// <summary>Closes the connection, unless a transaction runs on it (its own, or the System.Transactions one it is enlisted in).</summary>
		public virtual void CloseConnection()
		{
			if(_activeConnection != null && !IsTransactionInProgress && _activeConnection.State != ConnectionState.Closed
				&& (_systemTransaction == null || _systemTransaction.HasEnded))
			{
				_activeConnection.Close();
			}
		}

		/// <summary>After an action: the connection closes unless it is kept open or a transaction runs.</summary>
		private void CloseConnectionIfPossible()
		{
			if(!KeepConnectionOpen && !IsTransactionInProgress) { CloseConnection(); }
		}

		public virtual void StartTransaction(IsolationLevel isolationLevelToUse, string name)
		{
			if(IsTransactionInProgress)
			{
				throw new InvalidOperationException("A transaction is already in progress.");
			}
			TransactionIsolationLevel = isolationLevelToUse;
			TransactionName = name;
			OpenConnection();
			_physicalTransaction = CreateNewPhysicalTransaction();
			IsTransactionInProgress = true;
		}

		public virtual void Commit()
		{
			if(!IsTransactionInProgress) { throw new InvalidOperationException("No transaction in progress."); }
			try
			{
				_physicalTransaction.Commit();
			}
			finally
			{
				EndTransaction();
			}
			OnAfterTransactionCommit();
		}

		public virtual void Rollback()
		{
			if(!IsTransactionInProgress) { throw new InvalidOperationException("No transaction in progress."); }
			try
			{
				_physicalTransaction.Rollback();
			}
			finally
			{
				EndTransaction();
			}
			OnAfterTransactionRollback();
		}

		private void EndTransaction()
		{
			_physicalTransaction.Dispose();
			_physicalTransaction = null;
			IsTransactionInProgress = false;
			CloseConnectionIfPossible();
		}

		protected virtual void OnAfterTransactionCommit() { }
		protected virtual void OnAfterTransactionRollback() { }

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool isDisposing)
		{
			if(_isDisposed || !isDisposing) { return; }
			if(IsTransactionInProgress)
			{
				try { Rollback(); }
				catch(Exception) { }
			}
			// a connection taken from the transaction goes back to it, also when a subclass that shares its own
			// connections in a scope has let go of it
			_activeConnection = _activeConnection ?? _takenConnection;
			if(_activeConnection != null)
			{
				if(_systemTransaction == null || !_systemTransaction.Keep(_activeConnectionString, _activeConnection))
				{
					TransactionConnections.Dispose(_activeConnection);
				}
				_activeConnection = null;
			}
			_isDisposed = true;
		}
		#endregion

		#region persistence infos
		public IFieldPersistenceInfo GetFieldPersistenceInfo(IEntityField2 field)
		{
			if(field == null || string.IsNullOrEmpty(field.ContainingObjectName)) { return null; }
			return _persistenceInfoProvider.GetFieldPersistenceInfo(field.ContainingObjectName, field.Name);
		}

		/// <summary>The persistence infos of the fields, by index; null for a field that is not mapped (it is neither read nor written).</summary>
		public IFieldPersistenceInfo[] GetFieldPersistenceInfos(IEntityFields2 fields)
		{
			IFieldPersistenceInfo[] toReturn = new IFieldPersistenceInfo[fields.Count];
			for(int i = 0; i < fields.Count; i++)
			{
				IEntityField2 field = fields[i];
				if(field == null || string.IsNullOrEmpty(field.ContainingObjectName)) { continue; }
				toReturn[i] = _persistenceInfoProvider.TryGetFieldPersistenceInfo(field.ContainingObjectName, field.Name);
			}
			return toReturn;
		}

		protected virtual IFieldPersistenceInfo[] GetFieldPersistenceInfos(IEntity2 entity)
		{
			return GetFieldPersistenceInfos(entity.Fields);
		}

		/// <summary>Gives every predicate in the expression the persistence info of its fields.</summary>
		protected virtual void InsertPersistenceInfoObjects(IPredicateExpression expression)
		{
			if(expression == null) { return; }
			for(int i = 0; i < expression.Count; i++)
			{
				if(expression[i].Type != PredicateExpressionElementType.Predicate) { continue; }
				IPredicate predicate = (IPredicate)expression[i].Contents;
				switch((PredicateType)predicate.InstanceType)
				{
					case PredicateType.PredicateExpression:
						InsertPersistenceInfoObjects((IPredicateExpression)predicate);
						break;
					case PredicateType.FieldCompareValuePredicate:
					{
						FieldCompareValuePredicate p = (FieldCompareValuePredicate)predicate;
						if(p.PersistenceInfo == null) { p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						break;
					}
					case PredicateType.FieldCompareNullPredicate:
					{
						FieldCompareNullPredicate p = (FieldCompareNullPredicate)predicate;
						if(p.PersistenceInfo == null) { p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						break;
					}
					case PredicateType.FieldCompareRangePredicate:
					{
						FieldCompareRangePredicate p = (FieldCompareRangePredicate)predicate;
						if(p.PersistenceInfo == null) { p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						break;
					}
					case PredicateType.FieldLikePredicate:
					{
						FieldLikePredicate p = (FieldLikePredicate)predicate;
						if(p.PersistenceInfo == null) { p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						break;
					}
					case PredicateType.FieldBetweenPredicate:
					{
						FieldBetweenPredicate p = (FieldBetweenPredicate)predicate;
						if(p.PersistenceInfo == null) { p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						if(p.BeginIsField && p.PersistenceInfoBegin == null) { p.PersistenceInfoBegin = GetFieldPersistenceInfo((IEntityField2)p.FieldBeginCore); }
						if(p.EndIsField && p.PersistenceInfoEnd == null) { p.PersistenceInfoEnd = GetFieldPersistenceInfo((IEntityField2)p.FieldEndCore); }
						break;
					}
					case PredicateType.FieldCompareExpressionPredicate:
					{
						FieldCompareExpressionPredicate p = (FieldCompareExpressionPredicate)predicate;
						if(p.PersistenceInfo == null) { p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						InsertPersistenceInfoObjects(p.ExpressionToCompareWith);
						break;
					}
					case PredicateType.FieldFullTextSearchPredicate:
					{
						FieldFullTextSearchPredicate p = (FieldFullTextSearchPredicate)predicate;
						if(p.TargetIsFieldList)
						{
							ArrayList infos = new ArrayList();
							foreach(IEntityField2 field in p.FieldsList) { infos.Add(GetFieldPersistenceInfo(field)); }
							p.PersistenceInfosFieldsList = infos;
						}
						else if(p.PersistenceInfo == null)
						{
							p.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)p.FieldCore);
						}
						break;
					}
					case PredicateType.FieldCompareSetPredicate:
					{
						FieldCompareSetPredicate p = (FieldCompareSetPredicate)predicate;
						if(p.PersistenceInfoField == null && p.FieldCore != null) { p.PersistenceInfoField = GetFieldPersistenceInfo((IEntityField2)p.FieldCore); }
						if(p.PersistenceInfoSetField == null) { p.PersistenceInfoSetField = GetFieldPersistenceInfo((IEntityField2)p.SetFieldCore); }
						InsertPersistenceInfoObjects(p.SetFilterAsPredicateExpression);
						InsertPersistenceInfoObjects(p.SetRelations);
						InsertPersistenceInfoObjects(p.SetSorter);
						InsertPersistenceInfoObjects(p.GroupByClause);
						break;
					}
					default:
						OnInsertPersistenceObjects(predicate);
						break;
				}
			}
		}

		/// <summary>For predicate types the adapter does not know: a subclass fills their persistence infos.</summary>
		protected virtual void OnInsertPersistenceObjects(IPredicate currentPredicate) { }

		protected void InsertPersistenceInfoObjects(IExpression expression)
		{
			if(expression == null) { return; }
			foreach(IEntityFieldCore field in expression.GetFields())
			{
				expression.SetPersistenceInfo(field, GetFieldPersistenceInfo((IEntityField2)field));
			}
		}

		protected void InsertPersistenceInfoObjects(IRelationCollection relations)
		{
			if(relations == null) { return; }
			for(int i = 0; i < relations.Count; i++)
			{
				IEntityRelation relation = relations[i];
				for(int f = 0; f < relation.AmountFields; f++)
				{
					relation.SetPKFieldPersistenceInfo(f, GetFieldPersistenceInfo((IEntityField2)relation.GetPKEntityFieldCore(f)));
					relation.SetFKFieldPersistenceInfo(f, GetFieldPersistenceInfo((IEntityField2)relation.GetFKEntityFieldCore(f)));
				}
				InsertPersistenceInfoObjects(relation.CustomFilter);
			}
		}

		protected void InsertPersistenceInfoObjects(ISortExpression sortExpression)
		{
			if(sortExpression == null) { return; }
			for(int i = 0; i < sortExpression.Count; i++)
			{
				ISortClause clause = sortExpression[i];
				if(clause.PersistenceInfo == null && !clause.EmitAliasOnly) { clause.PersistenceInfo = GetFieldPersistenceInfo((IEntityField2)clause.FieldToSortCore); }
			}
		}

		protected void InsertPersistenceInfoObjects(IGroupByCollection groupByClause)
		{
			if(groupByClause == null) { return; }
			InsertPersistenceInfoObjects(groupByClause.HavingClause);
		}

		private void PrepareBucket(IRelationPredicateBucket bucket, ISortExpression sort)
		{
			if(bucket != null)
			{
				InsertPersistenceInfoObjects(bucket.PredicateExpression);
				InsertPersistenceInfoObjects(bucket.Relations);
			}
			InsertPersistenceInfoObjects(sort);
		}
		#endregion

		#region executing
		private T Run<T>(IQuery query, Func<T> action)
		{
			OpenConnection();
			query.Connection = GetActiveConnection();
			query.Command.Transaction = _physicalTransaction;
			query.Command.CommandTimeout = CommandTimeOut;
			try
			{
				return action();
			}
			catch(Exception ex)
			{
				if(ex is ORMException) { throw; }
				throw ((QueryBase)query).CreateExecutionException(ex);
			}
			finally
			{
				CloseConnectionIfPossible();
			}
		}

		/// <summary>Runs an action query in the adapter's connection and transaction.</summary>
		protected virtual int ExecuteActionQuery(IActionQuery queryToExecute)
		{
			return Run(queryToExecute, queryToExecute.Execute);
		}

		/// <summary>Opens a data reader on the query; the caller closes it.</summary>
		public virtual IDataReader FetchDataReader(IRetrievalQuery queryToExecute, CommandBehavior readerBehavior)
		{
			OpenConnection();
			queryToExecute.Connection = GetActiveConnection();
			queryToExecute.Command.Transaction = _physicalTransaction;
			queryToExecute.Command.CommandTimeout = CommandTimeOut;
			try
			{
				return queryToExecute.Command.ExecuteReader(readerBehavior);
			}
			catch(Exception ex)
			{
				throw ((QueryBase)queryToExecute).CreateExecutionException(ex);
			}
		}

		/// <summary>Opens a data reader on the fields (a typed list) selected with the filter.</summary>
		public IDataReader FetchDataReader(IEntityFields2 fieldsToFetch, IRelationPredicateBucket filter, CommandBehavior readerBehavior, int maxNumberOfItemsToReturn, bool allowDuplicates)
		{
			PrepareBucket(filter, null);
			IRetrievalQuery query = CreateDynamicQueryEngine().CreateSelectDQ(fieldsToFetch, GetFieldPersistenceInfos(fieldsToFetch), GetActiveConnection(),
				filter == null ? null : filter.PredicateExpression, maxNumberOfItemsToReturn, null, filter == null ? null : filter.Relations, allowDuplicates, null, 0, 0);
			return FetchDataReader(query, readerBehavior);
		}

		/// <summary>Converts a value read from the database to the field's .NET type.</summary>
		public static object ConvertValue(object value, Type fieldType, IFieldPersistenceInfo persistenceInfo)
		{
			if(value == null || value == DBNull.Value) { return null; }
			if(persistenceInfo != null && persistenceInfo.TypeConverterToUse != null) { return persistenceInfo.TypeConverterToUse.ConvertFrom(value); }
			Type target = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
			if(target == typeof(object) || target.IsInstanceOfType(value)) { return value; }
			if(target == typeof(Guid))
			{
				if(value is string) { return new Guid((string)value); }
				if(value is byte[]) { return new Guid((byte[])value); }
			}
			if(target.IsEnum) { return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target))); }
			if(value is IConvertible) { return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture); }
			return value;
		}

		/// <summary>Reads the rows of the query into new entities made by the factory.</summary>
		private List<IEntity2> ReadEntities(IRetrievalQuery query, IEntityFactory2 factory, IFieldPersistenceInfo[] infos, bool[] skip, Context context)
		{
			return Run(query, delegate
			{
				List<IEntity2> toReturn = new List<IEntity2>();
				HashSet<string> seen = new HashSet<string>();
				using(IDataReader reader = query.Command.ExecuteReader(CommandBehavior.Default))
				{
					while(reader.Read())
					{
						IEntityFields2 fields = factory.CreateFields();
						int column = 0;
						for(int i = 0; i < fields.Count; i++)
						{
							if(fields[i] == null || infos[i] == null || (skip != null && skip[i])) { continue; }
							object value = ConvertValue(reader.GetValue(column), fields[i].DataType, infos[i]);
							fields[i].ForcedCurrentValueWrite(value, value);
							column++;
						}
						string key = PrimaryKeyText(fields);
						if(key != null && !seen.Add(key)) { continue; }
						IEntity2 entity = null;
						if(context != null && fields.PrimaryKeyFields.Count == 1)
						{
							entity = context.Get(factory, fields.PrimaryKeyFields[0].CurrentValue);
						}
						if(entity == null)
						{
							entity = factory.Create(fields);
							entity.MarkAsFetched();
							if(context != null) { context.Add(entity); }
						}
						toReturn.Add(entity);
					}
				}
				return toReturn;
			});
		}

		private static string PrimaryKeyText(IEntityFields2 fields)
		{
			List<IEntityField2> pk = fields.PrimaryKeyFields;
			if(pk.Count == 0) { return null; }
			string[] parts = new string[pk.Count];
			for(int i = 0; i < pk.Count; i++) { parts[i] = Convert.ToString(pk[i].CurrentValue, System.Globalization.CultureInfo.InvariantCulture); }
			return string.Join("|", parts);
		}
		#endregion

		#region fetch
		public bool FetchEntity(IEntity2 entityToFetch) { return FetchEntity(entityToFetch, null, null, null); }
		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath) { return FetchEntity(entityToFetch, prefetchPath, null, null); }
		public bool FetchEntity(IEntity2 entityToFetch, Context contextToUse) { return FetchEntity(entityToFetch, null, contextToUse, null); }
		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath, Context contextToUse) { return FetchEntity(entityToFetch, prefetchPath, contextToUse, null); }

		/// <summary>Fetches the entity by its primary key values.</summary>
		public bool FetchEntity(IEntity2 entityToFetch, IPrefetchPath2 prefetchPath, Context contextToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			IPredicateExpression filter = new PredicateExpression();
			foreach(IEntityField2 pkField in entityToFetch.PrimaryKeyFields)
			{
				filter.Add(new FieldCompareValuePredicate(pkField, null, ComparisonOperator.Equal, pkField.CurrentValue));
			}
			return FetchEntityUsingFilter(entityToFetch, filter, prefetchPath, contextToUse, excludedIncludedFields);
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter)
		{
			return FetchEntityUsingFilter(entityToFetch, uniqueConstraintFilter, null, null, null);
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter, IPrefetchPath2 prefetchPath)
		{
			return FetchEntityUsingFilter(entityToFetch, uniqueConstraintFilter, prefetchPath, null, null);
		}

		public bool FetchEntityUsingUniqueConstraint(IEntity2 entityToFetch, IPredicateExpression uniqueConstraintFilter, IPrefetchPath2 prefetchPath, Context contextToUse)
		{
			return FetchEntityUsingFilter(entityToFetch, uniqueConstraintFilter, prefetchPath, contextToUse, null);
		}

		/// <summary>Reads the single row matching the filter into the given entity instance.</summary>
		private bool FetchEntityUsingFilter(IEntity2 entityToFetch, IPredicateExpression filter, IPrefetchPath2 prefetchPath, Context contextToUse,
			ExcludeIncludeFieldsList excludedIncludedFields)
		{
			InsertPersistenceInfoObjects(filter);
			IEntityFields2 fields = entityToFetch.Fields;
			IFieldPersistenceInfo[] infos = GetFieldPersistenceInfos(entityToFetch);
			bool[] skip = SkipList(fields, infos, excludedIncludedFields);
			IEntityFields2 selection = Selection(fields, skip);
			IRetrievalQuery query = CreateDynamicQueryEngine().CreateSelectDQ(selection, Selected(infos, skip), GetActiveConnection(), filter, 1, null, null, true, null, 0, 0);
			bool found = Run(query, delegate
			{
				using(IDataReader reader = query.Command.ExecuteReader(CommandBehavior.SingleRow))
				{
					if(!reader.Read()) { return false; }
					int column = 0;
					for(int i = 0; i < fields.Count; i++)
					{
						if(fields[i] == null || infos[i] == null || skip[i]) { continue; }
						object value = ConvertValue(reader.GetValue(column), fields[i].DataType, infos[i]);
						fields[i].ForcedCurrentValueWrite(value, value);
						fields[i].IsChanged = false;
						column++;
					}
					return true;
				}
			});
			query.Dispose();
			if(!found)
			{
				return false;
			}
			entityToFetch.MarkAsFetched();
			if(entityToFetch.Validator != null) { entityToFetch.Validator.ValidateEntity(entityToFetch); }
			if(contextToUse != null) { contextToUse.Add(entityToFetch); }
			if(prefetchPath != null && prefetchPath.Count > 0)
			{
				FetchPrefetchPath(new List<IEntity2> { entityToFetch }, prefetchPath, contextToUse);
			}
			return true;
		}

		/// <summary>Which fields to leave out: unmapped ones and the excluded (or not included) ones; primary and foreign keys are always read, so prefetch paths can merge.</summary>
		private static bool[] SkipList(IEntityFields2 fields, IFieldPersistenceInfo[] infos, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			bool[] skip = new bool[fields.Count];
			for(int i = 0; i < fields.Count; i++)
			{
				skip[i] = fields[i] == null || infos[i] == null ||
					(excludedIncludedFields != null && excludedIncludedFields.Count > 0 && !fields[i].IsPrimaryKey && !fields[i].IsForeignKey && !excludedIncludedFields.IsFetched(fields[i].Name));
			}
			return skip;
		}

		private static IEntityFields2 Selection(IEntityFields2 fields, bool[] skip)
		{
			int count = 0;
			foreach(bool s in skip) { if(!s) { count++; } }
			EntityFields2 selection = new EntityFields2(count, null, null);
			int index = 0;
			for(int i = 0; i < fields.Count; i++)
			{
				if(skip[i]) { continue; }
				// an entity fetch reads the columns; expressions set for saving do not apply
				IEntityField2 column = fields[i].Clone();
				column.ExpressionToApply = null;
				column.AggregateFunctionToApply = AggregateFunction.None;
				selection[index++] = column;
			}
			return selection;
		}

		private static IFieldPersistenceInfo[] Selected(IFieldPersistenceInfo[] infos, bool[] skip)
		{
			List<IFieldPersistenceInfo> toReturn = new List<IFieldPersistenceInfo>();
			for(int i = 0; i < infos.Length; i++)
			{
				if(!skip[i]) { toReturn.Add(infos[i]); }
			}
			return toReturn.ToArray();
		}

		/// <summary>Fetches a new entity of the factory's type matching the filter.</summary>
		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket)
		{
			return FetchNewEntity(entityFactoryToUse, filterBucket, null);
		}

		public IEntity2 FetchNewEntity(IEntityFactory2 entityFactoryToUse, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
		{
			IEntityCollection2 collection = new EntityCollectionNonGeneric(entityFactoryToUse);
			FetchEntityCollection(collection, filterBucket, 1, null, prefetchPath, null, 0, 0);
			return collection.Count > 0 ? collection[0] : entityFactoryToUse.Create();
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket)
		{
			FetchEntityCollection(collectionToFill, filterBucket, 0, null, null, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, ExcludeIncludeFieldsList excludedIncludedFields, IRelationPredicateBucket filterBucket)
		{
			FetchEntityCollection(collectionToFill, filterBucket, 0, null, null, excludedIncludedFields, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, IPrefetchPath2 prefetchPath)
		{
			FetchEntityCollection(collectionToFill, filterBucket, 0, null, prefetchPath, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, null, null, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses, IPrefetchPath2 prefetchPath)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, null, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses,
			IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, excludedIncludedFields, 0, 0);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses,
			int pageNumber, int pageSize)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, null, null, pageNumber, pageSize);
		}

		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses,
			IPrefetchPath2 prefetchPath, int pageNumber, int pageSize)
		{
			FetchEntityCollection(collectionToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, prefetchPath, null, pageNumber, pageSize);
		}

		/// <summary>Fills the collection with the entities matching the bucket, sorted, limited or paged, then fetches the prefetch path.</summary>
		public void FetchEntityCollection(IEntityCollection2 collectionToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn, ISortExpression sortClauses,
			IPrefetchPath2 prefetchPath, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize)
		{
			IEntityFactory2 factory = collectionToFill.EntityFactoryToUse;
			if(factory == null)
			{
				throw new ORMGeneralOperationException("The collection to fill has no entity factory set.");
			}
			List<IEntity2> fetched = FetchEntities(factory, filterBucket == null ? null : filterBucket.PredicateExpression, filterBucket == null ? null : filterBucket.Relations,
				maxNumberOfItemsToReturn, sortClauses, excludedIncludedFields, pageNumber, pageSize, collectionToFill.ActiveContext);
			foreach(IEntity2 entity in fetched)
			{
				collectionToFill.Add(entity);
			}
			if(prefetchPath != null && prefetchPath.Count > 0 && fetched.Count > 0)
			{
				FetchPrefetchPath(fetched, prefetchPath, collectionToFill.ActiveContext);
			}
		}

		private List<IEntity2> FetchEntities(IEntityFactory2 factory, IPredicateExpression filter, IRelationCollection relations, long maxNumberOfItemsToReturn,
			ISortExpression sortClauses, ExcludeIncludeFieldsList excludedIncludedFields, int pageNumber, int pageSize, Context context)
		{
			InsertPersistenceInfoObjects(filter);
			InsertPersistenceInfoObjects(relations);
			InsertPersistenceInfoObjects(sortClauses);
			IEntityFields2 fields = factory.CreateFields();
			IFieldPersistenceInfo[] infos = GetFieldPersistenceInfos(fields);
			bool[] skip = SkipList(fields, infos, excludedIncludedFields);
			IPredicateExpression typeFilter = factory.GetEntityTypeFilter(false);
			if(typeFilter != null && typeFilter.Count > 0)
			{
				InsertPersistenceInfoObjects(typeFilter);
				PredicateExpression combined = new PredicateExpression(typeFilter);
				if(filter != null && filter.Count > 0) { combined.AddWithAnd(filter); }
				filter = combined;
			}
			bool hasRelations = relations != null && relations.Count > 0;
			IRetrievalQuery query = CreateDynamicQueryEngine().CreateSelectDQ(Selection(fields, skip), Selected(infos, skip), GetActiveConnection(), filter,
				maxNumberOfItemsToReturn, sortClauses, relations, !hasRelations, null, pageNumber, pageSize);
			try
			{
				return ReadEntities(query, factory, infos, skip, context);
			}
			finally
			{
				query.Dispose();
			}
		}

		/// <summary>Fetches each prefetch path element for the parents and puts the entities in the parents' properties; then the sub paths.</summary>
		private void FetchPrefetchPath(List<IEntity2> parents, IPrefetchPath2 prefetchPath, Context context)
		{
			foreach(IPrefetchPathElement2 element in prefetchPath)
			{
				EntityRelation relation = (EntityRelation)element.Relation;
				List<IEntityFieldCore> parentFields = relation.StartFields;
				List<IEntityFieldCore> childFields = relation.EndFields;
				if(element.TypeOfRelation == RelationType.ManyToMany)
				{
					FetchManyToManyElement(parents, element, context);
					continue;
				}
				// the filter: child fields matching the values of the parents
				PredicateExpression filter = new PredicateExpression();
				if(parentFields.Count == 1)
				{
					HashSet<object> values = new HashSet<object>();
					foreach(IEntity2 parent in parents)
					{
						object value = parent.Fields[parentFields[0].Name].CurrentValue;
						if(value != null) { values.Add(value); }
					}
					if(values.Count == 0) { continue; }
					object[] valueArray = new object[values.Count];
					values.CopyTo(valueArray);
					// Builds the prefetch filter as an IN list of every distinct parent value,
					// however many parents there are. LLBLGen instead switches to a subquery on
					// the parent query once the parent count passes its
					// ParameterisedPrefetchPathThreshold setting; this stub has no such setting.
					filter.Add(new FieldCompareRangePredicate((IEntityField2)childFields[0], null, valueArray));
				}
				else
				{
					foreach(IEntity2 parent in parents)
					{
						PredicateExpression pair = new PredicateExpression();
						for(int f = 0; f < parentFields.Count; f++)
						{
							pair.Add(new FieldCompareValuePredicate((IEntityField2)childFields[f], null, ComparisonOperator.Equal, parent.Fields[parentFields[f].Name].CurrentValue));
						}
						filter.AddWithOr(pair);
					}
				}
				PredicateExpression fullFilter = new PredicateExpression(filter);
				if(element.Filter != null && element.Filter.Count > 0) { fullFilter.AddWithAnd(element.Filter); }
				IEntityFactory2 factory = element.EntityFactoryToUse ?? element.RetrievalCollection.EntityFactoryToUse;
				long max = parents.Count == 1 ? element.MaxAmountOfItemsToReturn : 0;
				List<IEntity2> children = FetchEntities(factory, fullFilter, element.FilterRelations, max, element.Sorter, element.ExcludedIncludedFields, 0, 0, context);
				// hand the children to their parents
				foreach(IEntity2 child in children)
				{
					foreach(IEntity2 parent in parents)
					{
						bool match = true;
						for(int f = 0; f < parentFields.Count && match; f++)
						{
							match = EntityBase2.ValuesAreEqual(parent.Fields[parentFields[f].Name].CurrentValue, child.Fields[childFields[f].Name].CurrentValue);
						}
						if(match) { parent.SetRelatedEntityProperty(element.PropertyName, child); }
					}
				}
				if(element.SubPath.Count > 0 && children.Count > 0)
				{
					FetchPrefetchPath(children, element.SubPath, context);
				}
			}
		}

		/// <summary>m:n: per parent, the destination entities joined over the element's filter relations, where the
		/// intermediate entity (the end of the element's relation, under its end alias) points at the parent.</summary>
		private void FetchManyToManyElement(List<IEntity2> parents, IPrefetchPathElement2 element, Context context)
		{
			EntityRelation intermediate = (EntityRelation)element.Relation;
			IEntityFactory2 factory = element.EntityFactoryToUse ?? element.RetrievalCollection.EntityFactoryToUse;
			List<IEntity2> allChildren = new List<IEntity2>();
			// Runs one child query per parent for an m:n element, so n parents give n round trips.
			// LLBLGen fetches the related entities for all parents at once and merges them
			// afterwards.
			foreach(IEntity2 parent in parents)
			{
				PredicateExpression filter = new PredicateExpression();
				for(int f = 0; f < intermediate.AmountFields; f++)
				{
					IEntityField2 linkField = ((IEntityField2)intermediate.EndFields[f]).Clone();
					linkField.ObjectAlias = intermediate.AliasEndEntity;
					filter.Add(new FieldCompareValuePredicate(linkField, null, ComparisonOperator.Equal, parent.Fields[intermediate.StartFields[f].Name].CurrentValue));
				}
				if(element.Filter != null && element.Filter.Count > 0) { filter.AddWithAnd(element.Filter); }
				List<IEntity2> children = FetchEntities(factory, filter, element.FilterRelations, element.MaxAmountOfItemsToReturn, element.Sorter,
					element.ExcludedIncludedFields, 0, 0, context);
				foreach(IEntity2 child in children)
				{
					parent.SetRelatedEntityProperty(element.PropertyName, child);
					allChildren.Add(child);
				}
			}
			if(element.SubPath.Count > 0 && allChildren.Count > 0)
			{
				FetchPrefetchPath(allChildren, element.SubPath, context);
			}
		}

		/// <summary>Fills the data table with the rows of the fields (typed list or dynamic list).</summary>
		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket)
		{
			FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, 0, null, true, null, 0, 0);
		}

		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn,
			ISortExpression sortClauses, bool allowDuplicates)
		{
			FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, null, 0, 0);
		}

		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn,
			ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause)
		{
			FetchTypedList(fieldCollectionToFetch, dataTableToFill, filterBucket, maxNumberOfItemsToReturn, sortClauses, allowDuplicates, groupByClause, 0, 0);
		}

		public void FetchTypedList(IEntityFields2 fieldCollectionToFetch, DataTable dataTableToFill, IRelationPredicateBucket filterBucket, int maxNumberOfItemsToReturn,
			ISortExpression sortClauses, bool allowDuplicates, IGroupByCollection groupByClause, int pageNumber, int pageSize)
		{
			PrepareBucket(filterBucket, sortClauses);
			InsertPersistenceInfoObjects(groupByClause);
			IFieldPersistenceInfo[] infos = GetFieldPersistenceInfos(fieldCollectionToFetch);
			for(int i = 0; i < fieldCollectionToFetch.Count; i++)
			{
				if(fieldCollectionToFetch[i] != null) { InsertPersistenceInfoObjects(fieldCollectionToFetch[i].ExpressionToApply); }
			}
			IRetrievalQuery query = CreateDynamicQueryEngine().CreateSelectDQ(fieldCollectionToFetch, infos, GetActiveConnection(),
				filterBucket == null ? null : filterBucket.PredicateExpression, maxNumberOfItemsToReturn, sortClauses,
				filterBucket == null ? null : filterBucket.Relations, allowDuplicates, groupByClause, pageNumber, pageSize);
			try
			{
				Run(query, delegate
				{
					using(IDataReader reader = query.Command.ExecuteReader())
					{
						if(dataTableToFill.Columns.Count == 0)
						{
							for(int i = 0; i < reader.FieldCount; i++)
							{
								IEntityField2 field = i < fieldCollectionToFetch.Count ? fieldCollectionToFetch[i] : null;
								Type type = field != null && field.AggregateFunctionToApply == AggregateFunction.None && field.ExpressionToApply == null && field.DataType != typeof(object)
									? (Nullable.GetUnderlyingType(field.DataType) ?? field.DataType) : reader.GetFieldType(i);
								dataTableToFill.Columns.Add(reader.GetName(i), type);
							}
						}
						dataTableToFill.BeginLoadData();
						object[] values = new object[reader.FieldCount];
						while(reader.Read())
						{
							reader.GetValues(values);
							for(int i = 0; i < values.Length && i < dataTableToFill.Columns.Count; i++)
							{
								if(values[i] != DBNull.Value) { values[i] = ConvertValue(values[i], dataTableToFill.Columns[i].DataType, null); }
							}
							dataTableToFill.LoadDataRow(values, true);
						}
						dataTableToFill.EndLoadData();
					}
					return 0;
				});
			}
			finally
			{
				query.Dispose();
			}
		}

		/// <summary>The number of entities of the collection's type matching the filter.</summary>
		public int GetDbCount(IEntityCollection2 collection, IRelationPredicateBucket filter)
		{
			IEntityFields2 fields = collection.EntityFactoryToUse.CreateFields();
			EntityFields2 pk = new EntityFields2(fields.PrimaryKeyFields.Count, null, null);
			for(int i = 0; i < pk.Count; i++) { pk[i] = fields.PrimaryKeyFields[i]; }
			return GetDbCount(pk.Count > 0 ? pk : fields, filter, null, false);
		}

		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter)
		{
			return GetDbCount(fields, filter, null, false);
		}

		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter, IGroupByCollection groupByClause)
		{
			return GetDbCount(fields, filter, groupByClause, false);
		}

		public int GetDbCount(IEntityFields2 fields, IRelationPredicateBucket filter, IGroupByCollection groupByClause, bool allowDuplicates)
		{
			PrepareBucket(filter, null);
			InsertPersistenceInfoObjects(groupByClause);
			IRetrievalQuery query = CreateDynamicQueryEngine().CreateRowCountDQ(fields, GetFieldPersistenceInfos(fields), GetActiveConnection(),
				filter == null ? null : filter.PredicateExpression, filter == null ? null : filter.Relations, allowDuplicates, groupByClause);
			try
			{
				return Run(query, delegate { return Convert.ToInt32(query.Command.ExecuteScalar()); });
			}
			finally
			{
				query.Dispose();
			}
		}
		#endregion

		#region save
		public bool SaveEntity(IEntity2 entityToSave) { return SaveEntity(entityToSave, false, null, true); }
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave) { return SaveEntity(entityToSave, refetchAfterSave, null, true); }
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, bool recurse) { return SaveEntity(entityToSave, refetchAfterSave, null, recurse); }
		public bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction) { return SaveEntity(entityToSave, refetchAfterSave, updateRestriction, true); }

		/// <summary>Saves the entity (insert when new, update of the changed fields otherwise); with recurse, the related entities around it too, in one transaction.</summary>
		public virtual bool SaveEntity(IEntity2 entityToSave, bool refetchAfterSave, IPredicateExpression updateRestriction, bool recurse)
		{
			if(!recurse)
			{
				return SaveSingleEntity(entityToSave, refetchAfterSave, updateRestriction);
			}
			bool ownTransaction = !IsTransactionInProgress && !InSystemTransaction;
			if(ownTransaction) { StartTransaction(IsolationLevel.ReadCommitted, "RecursiveSave"); }
			try
			{
				bool result = SaveRecursively(entityToSave, refetchAfterSave, updateRestriction, new HashSet<IEntity2>(), entityToSave);
				if(ownTransaction) { Commit(); }
				return result;
			}
			catch
			{
				if(ownTransaction && IsTransactionInProgress) { Rollback(); }
				throw;
			}
		}

		/// <summary>Entities this one refers to first (their keys go into its FK fields), then this one, then the entities referring to it.</summary>
		private bool SaveRecursively(IEntity2 entity, bool refetch, IPredicateExpression updateRestriction, HashSet<IEntity2> visited, IEntity2 root)
		{
			// Walks the graph depth first from the given entity and saves each entity as it is
			// reached. LLBLGen instead first sorts the whole graph into an insert queue and an
			// update queue, then runs all the inserts before the updates.
			if(entity == null || !visited.Add(entity)) { return true; }
			foreach(IEntity2 dependent in entity.GetDependentRelatedEntities())
			{
				SaveRecursively(dependent, refetch, null, visited, root);
			}
			entity.SyncFKFields();
			bool result = true;
			if(entity.IsNew || entity.IsDirty)
			{
				result = SaveSingleEntity(entity, refetch, ReferenceEquals(entity, root) ? updateRestriction : null);
			}
			foreach(IEntity2 depending in entity.GetDependingRelatedEntities())
			{
				SaveRecursively(depending, refetch, null, visited, root);
			}
			foreach(IEntityCollection2 collection in entity.GetMemberEntityCollections())
			{
				if(collection == null) { continue; }
				foreach(IEntity2 member in new List<IEntity2>(Enumerate(collection)))
				{
					SaveRecursively(member, refetch, null, visited, root);
				}
			}
			return result;
		}

		private static IEnumerable<IEntity2> Enumerate(IEntityCollection2 collection)
		{
			foreach(IEntity2 entity in collection) { yield return entity; }
		}

		/// <summary>Inserts or updates one entity and runs the hooks around it.</summary>
		private bool SaveSingleEntity(IEntity2 entity, bool refetch, IPredicateExpression updateRestriction)
		{
			if(!entity.IsNew && !entity.IsDirty) { return true; }
			entity.SyncFKFields();
			if(entity.Validator != null) { entity.Validator.ValidateEntityBeforeSave(entity); }
			bool insert = entity.IsNew;
			OnBeforeEntitySave(entity, insert);
			IFieldPersistenceInfo[] infos = GetFieldPersistenceInfos(entity);
			DynamicQueryEngineBase engine = CreateDynamicQueryEngine();
			IActionQuery query;
			bool checkRows = false;
			if(insert)
			{
				query = engine.CreateInsertDQ(entity.Fields, infos, GetActiveConnection());
			}
			else
			{
				PredicateExpression filter = PrimaryKeyFilter(entity);
				if(updateRestriction != null && updateRestriction.Count > 0)
				{
					InsertPersistenceInfoObjects(updateRestriction);
					filter.AddWithAnd(updateRestriction);
					checkRows = true;
				}
				if(entity.ConcurrencyPredicateFactoryToUse != null)
				{
					IPredicateExpression concurrency = entity.ConcurrencyPredicateFactoryToUse.CreatePredicate(ConcurrencyPredicateType.Save, entity);
					if(concurrency != null && concurrency.Count > 0)
					{
						InsertPersistenceInfoObjects(concurrency);
						filter.AddWithAnd(concurrency);
						checkRows = true;
					}
				}
				query = engine.CreateUpdateDQ(entity.Fields, infos, GetActiveConnection(), filter, null);
			}
			if(query == null)
			{
				// nothing to write
				OnSaveEntityComplete(null, entity);
				entity.FlagAsSaved();
				return true;
			}
			try
			{
				OnSaveEntity(query, entity);
				int affected = ExecuteActionQuery(query);
				if(affected == 0)
				{
					if(checkRows)
					{
						throw new ORMConcurrencyException("During a save action an entity's update action failed. The entity which failed is enclosed.", entity);
					}
					// no row written (the row is gone): not saved
					return false;
				}
				OnSaveEntityComplete(query, entity);
			}
			finally
			{
				query.Dispose();
			}
			entity.FlagAsSaved();
			if(refetch)
			{
				FetchEntity(entity);
			}
			return true;
		}

		private PredicateExpression PrimaryKeyFilter(IEntity2 entity)
		{
			PredicateExpression filter = new PredicateExpression();
			foreach(IEntityField2 pkField in entity.PrimaryKeyFields)
			{
				object value = pkField.DbValue ?? pkField.CurrentValue;
				filter.Add(new FieldCompareValuePredicate(pkField, GetFieldPersistenceInfo(pkField), ComparisonOperator.Equal, value));
			}
			return filter;
		}

		/// <summary>Saves the new and changed entities of the collection; returns how many were saved.</summary>
		public int SaveEntityCollection(IEntityCollection2 collectionToSave) { return SaveEntityCollection(collectionToSave, false, true); }
		public int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave) { return SaveEntityCollection(collectionToSave, refetchSavedEntitiesAfterSave, true); }

		public virtual int SaveEntityCollection(IEntityCollection2 collectionToSave, bool refetchSavedEntitiesAfterSave, bool recurse)
		{
			bool ownTransaction = !IsTransactionInProgress && !InSystemTransaction;
			if(ownTransaction) { StartTransaction(IsolationLevel.ReadCommitted, "SaveEntityCollection"); }
			int count = 0;
			try
			{
				HashSet<IEntity2> visited = new HashSet<IEntity2>();
				foreach(IEntity2 entity in new List<IEntity2>(Enumerate(collectionToSave)))
				{
					bool dirty = entity.IsNew || entity.IsDirty;
					if(recurse)
					{
						SaveRecursively(entity, refetchSavedEntitiesAfterSave, null, visited, entity);
					}
					else if(dirty)
					{
						SaveSingleEntity(entity, refetchSavedEntitiesAfterSave, null);
					}
					if(dirty) { count++; }
				}
				OnSaveEntityCollectionComplete(collectionToSave);
				if(ownTransaction) { Commit(); }
			}
			catch
			{
				if(ownTransaction && IsTransactionInProgress) { Rollback(); }
				throw;
			}
			return count;
		}

		protected virtual void OnBeforeEntitySave(IEntity2 entitySaved, bool insertAction) { }
		protected virtual void OnSaveEntity(IActionQuery saveQuery, IEntity2 entityToSave) { }
		protected virtual void OnSaveEntityComplete(IActionQuery saveQuery, IEntity2 entityToSave) { }
		protected virtual void OnSaveEntityCollectionComplete(IEntityCollection2 entityCollectionToSave) { }
		#endregion

		#region delete
		public virtual bool DeleteEntity(IEntity2 entityToDelete) { return DeleteEntity(entityToDelete, null); }

		/// <summary>Deletes the entity by its primary key, with the restriction and the concurrency predicate; no row deleted with either is a concurrency error.</summary>
		public virtual bool DeleteEntity(IEntity2 entityToDelete, IPredicateExpression deleteRestriction)
		{
			if(entityToDelete.Validator != null) { entityToDelete.Validator.ValidateEntityBeforeDelete(entityToDelete); }
			OnBeforeEntityDelete(entityToDelete);
			PredicateExpression filter = PrimaryKeyFilter(entityToDelete);
			bool checkRows = false;
			if(deleteRestriction != null && deleteRestriction.Count > 0)
			{
				InsertPersistenceInfoObjects(deleteRestriction);
				filter.AddWithAnd(deleteRestriction);
				checkRows = true;
			}
			if(entityToDelete.ConcurrencyPredicateFactoryToUse != null)
			{
				IPredicateExpression concurrency = entityToDelete.ConcurrencyPredicateFactoryToUse.CreatePredicate(ConcurrencyPredicateType.Delete, entityToDelete);
				if(concurrency != null && concurrency.Count > 0)
				{
					InsertPersistenceInfoObjects(concurrency);
					filter.AddWithAnd(concurrency);
					checkRows = true;
				}
			}
			IActionQuery query = CreateDynamicQueryEngine().CreateDeleteDQ(entityToDelete.Fields, GetFieldPersistenceInfos(entityToDelete), GetActiveConnection(), filter, null);
			try
			{
				OnDeleteEntity(query, entityToDelete);
				int affected = ExecuteActionQuery(query);
				if(affected == 0 && checkRows)
				{
					throw new ORMConcurrencyException("During a delete action an entity's delete action failed. The entity which failed is enclosed.", entityToDelete);
				}
				OnDeleteEntityComplete(query, entityToDelete);
			}
			finally
			{
				query.Dispose();
			}
			entityToDelete.Fields.State = EntityState.Deleted;
			return true;
		}

		/// <summary>Deletes every entity of the collection; returns how many.</summary>
		public virtual int DeleteEntityCollection(IEntityCollection2 collectionToDelete)
		{
			bool ownTransaction = !IsTransactionInProgress && !InSystemTransaction;
			if(ownTransaction) { StartTransaction(IsolationLevel.ReadCommitted, "DeleteEntityCollection"); }
			int count = 0;
			try
			{
				foreach(IEntity2 entity in new List<IEntity2>(Enumerate(collectionToDelete)))
				{
					if(DeleteEntity(entity)) { count++; }
				}
				OnDeleteEntityCollectionComplete(collectionToDelete);
				if(ownTransaction) { Commit(); }
			}
			catch
			{
				if(ownTransaction && IsTransactionInProgress) { Rollback(); }
				throw;
			}
			return count;
		}

		/// <summary>Deletes in the database the entities of the named type matching the filter, without fetching them.</summary>
		public int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filterBucket)
		{
			PrepareBucket(filterBucket, null);
			IEntityFields2 fields = FieldsFor(entityName);
			IFieldPersistenceInfo[] infos = GetFieldPersistenceInfos(fields);
			IActionQuery query = CreateDynamicQueryEngine().CreateDeleteDQ(fields, infos, GetActiveConnection(),
				filterBucket == null ? null : filterBucket.PredicateExpression, filterBucket == null ? null : filterBucket.Relations);
			try
			{
				return ExecuteActionQuery(query);
			}
			finally
			{
				query.Dispose();
			}
		}

		public int DeleteEntitiesDirectly(Type typeOfEntity, IRelationPredicateBucket filterBucket)
		{
			return DeleteEntitiesDirectly(((IEntity2)Activator.CreateInstance(typeOfEntity)).LLBLGenProEntityName, filterBucket);
		}

		/// <summary>The fields of the named entity, from its field infos.</summary>
		private static IEntityFields2 FieldsFor(string entityName)
		{
			IFieldInfo[] infos = FieldInfoProviderBase.FindFieldInfos(entityName);
			if(infos == null) { throw new ORMGeneralOperationException("The entity " + entityName + " has no field infos."); }
			int size = 0;
			foreach(IFieldInfo info in infos) { size = Math.Max(size, info.FieldIndex + 1); }
			EntityFields2 fields = new EntityFields2(size);
			foreach(IFieldInfo info in infos) { fields[info.FieldIndex] = new EntityField2(info); }
			return fields;
		}

		/// <summary>Updates in the database, with the changed fields of the given entity, every row matching the filter.</summary>
		public int UpdateEntitiesDirectly(IEntity2 entityWithNewValues, IRelationPredicateBucket filterBucket)
		{
			PrepareBucket(filterBucket, null);
			IActionQuery query = CreateDynamicQueryEngine().CreateUpdateDQ(entityWithNewValues.Fields, GetFieldPersistenceInfos(entityWithNewValues), GetActiveConnection(),
				filterBucket == null ? null : filterBucket.PredicateExpression, filterBucket == null ? null : filterBucket.Relations);
			if(query == null) { return 0; }
			try
			{
				return ExecuteActionQuery(query);
			}
			finally
			{
				query.Dispose();
			}
		}

		protected virtual void OnBeforeEntityDelete(IEntity2 entityToDelete) { }
		protected virtual void OnDeleteEntity(IActionQuery deleteQuery, IEntity2 entityToDelete) { }
		protected virtual void OnDeleteEntityComplete(IActionQuery deleteQuery, IEntity2 entityToDelete) { }
		protected virtual void OnDeleteEntityCollectionComplete(IEntityCollection2 entityCollectionToDelete) { }
		#endregion
	}
}
