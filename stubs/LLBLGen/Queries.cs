// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): query objects and the database-neutral query engine base.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IQuery : IDisposable
	{
		IDbCommand Command { get; }
		IDbConnection Connection { get; set; }
		List<IDataParameter> Parameters { get; }
	}

	public interface IRetrievalQuery : IQuery
	{
		/// <summary>Rows to skip client-side (paging the database could not do).</summary>
		int RowsToSkip { get; set; }
		/// <summary>Rows to take client-side (0: all).</summary>
		int RowsToTake { get; set; }
	}

	public interface IActionQuery : IQuery
	{
		int Execute();
	}

	/// <summary>A command with its parameters.</summary>
	public abstract class QueryBase : IQuery
	{
		private readonly IDbCommand _command;
		private readonly List<IDataParameter> _parameters = new List<IDataParameter>();

		protected QueryBase(IDbCommand command, string text, IEnumerable<IDataParameter> parameters)
		{
			_command = command;
			_command.CommandText = text;
			foreach(IDataParameter parameter in parameters)
			{
				_parameters.Add(parameter);
				_command.Parameters.Add(parameter);
			}
		}

		public IDbCommand Command { get { return _command; } }
		public List<IDataParameter> Parameters { get { return _parameters; } }

		public IDbConnection Connection
		{
			get { return _command.Connection; }
			set { _command.Connection = value; }
		}

		public void Dispose()
		{
			_command.Parameters.Clear();
			_command.Dispose();
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder(_command.CommandText);
			foreach(IDataParameter parameter in _parameters)
			{
				text.AppendFormat("\n\t{0}={1}", parameter.ParameterName, parameter.Value);
			}
			return text.ToString();
		}

		/// <summary>Turns a database error into an ORMQueryExecutionException carrying the database's message.</summary>
		internal ORMQueryExecutionException CreateExecutionException(Exception ex)
		{
			return new ORMQueryExecutionException("An exception was caught during the execution of a query: " + ex.Message + ". Check InnerException, QueryExecuted and Parameters of this exception to examine the cause of this exception.",
				_command.CommandText, _command.Parameters, ex);
		}
	}

	public class RetrievalQuery : QueryBase, IRetrievalQuery
	{
		public RetrievalQuery(IDbCommand command, string text, IEnumerable<IDataParameter> parameters) : base(command, text, parameters) { }
		public int RowsToSkip { get; set; }
		public int RowsToTake { get; set; }
	}

	public class ActionQuery : QueryBase, IActionQuery
	{
		public ActionQuery(IDbCommand command, string text, IEnumerable<IDataParameter> parameters) : base(command, text, parameters) { }

		/// <summary>Name of the field whose new value (an identity) the query returns, or null.</summary>
		public IEntityField2 IdentityField { get; set; }

		public int Execute()
		{
			try
			{
				if(IdentityField != null)
				{
					object newValue = Command.ExecuteScalar();
					if(newValue != null && newValue != DBNull.Value)
					{
						IdentityField.ForcedCurrentValueWrite(DataAccessAdapterBase.ConvertValue(newValue, IdentityField.DataType, null));
					}
					return 1;
				}
				return Command.ExecuteNonQuery();
			}
			catch(Exception ex)
			{
				if(ex is ORMException) { throw; }
				throw CreateExecutionException(ex);
			}
		}
	}

	/// <summary>Builds SELECT, INSERT, UPDATE and DELETE statements from fields, persistence infos and predicates.</summary>
	public abstract class DynamicQueryEngineBase
	{
		public CatalogNameOverwriteHashtable PerCallCatalogNameOverwrites { get; set; }
		public SchemaNameOverwriteHashtable PerCallSchemaNameOverwrites { get; set; }

		/// <summary>The names and parameters of this database.</summary>
		public abstract IDbSpecificCreator CreateDbSpecificCreator();
		protected abstract IDbCommand CreateCommand(IDbConnection connection);

		/// <summary>The SELECT of the given fields, with joins, filter, grouping, sort, a row limit and paging.</summary>
		public abstract IRetrievalQuery CreateSelectDQ(IEntityFields2 fieldsToFetch, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression filter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relationsToWalk,
			bool allowDuplicates, IGroupByCollection groupByClause, int pageNumber, int pageSize);

		public abstract IRetrievalQuery CreateRowCountDQ(IEntityFields2 fieldsToFetch, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression filter, IRelationCollection relationsToWalk, bool allowDuplicates, IGroupByCollection groupByClause);

		public abstract IActionQuery CreateInsertDQ(IEntityFields2 fieldsToInsert, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse);

		public abstract IActionQuery CreateUpdateDQ(IEntityFields2 fieldsToUpdate, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression updateFilter, IRelationCollection relationsToWalk);

		public abstract IActionQuery CreateDeleteDQ(IEntityFields2 fieldsOfEntity, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression deleteFilter, IRelationCollection relationsToWalk);
	}
}
