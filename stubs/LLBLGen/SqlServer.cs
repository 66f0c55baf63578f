// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.DQE.SqlServer): the SQL Server query engine that writes T-SQL, every value a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SD.LLBLGen.Pro.DQE.SqlServer
{
	/// <summary>T-SQL names and SqlParameters, with catalog and schema overwrites.</summary>
	public class SqlServerSpecificCreator : IDbSpecificCreator
	{
		public CatalogNameOverwriteHashtable PerCallCatalogNameOverwrites { get; set; }
		public SchemaNameOverwriteHashtable PerCallSchemaNameOverwrites { get; set; }

		private static string Quote(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}

		private string CatalogToUse(string catalog)
		{
			CatalogNameOverwriteHashtable overwrites = PerCallCatalogNameOverwrites ?? DynamicQueryEngine.CatalogNameOverwrites;
			if(overwrites == null) { return catalog; }
			string toUse;
			switch(overwrites.CatalogNameUsageSetting)
			{
				case CatalogNameUsage.Clear:
				case CatalogNameUsage.ForceClear:
					return string.Empty;
				case CatalogNameUsage.ForceName:
					return overwrites.TryGetValue("*", out toUse) ? toUse : catalog;
				default:
					if(catalog != null && overwrites.TryGetValue(catalog, out toUse)) { return toUse; }
					return overwrites.TryGetValue("*", out toUse) ? toUse : catalog;
			}
		}

		private string SchemaToUse(string schema)
		{
			SchemaNameOverwriteHashtable overwrites = PerCallSchemaNameOverwrites ?? DynamicQueryEngine.SchemaNameOverwrites;
			string toUse;
			if(overwrites != null && ((schema != null && overwrites.TryGetValue(schema, out toUse)) || overwrites.TryGetValue("*", out toUse)))
			{
				return toUse;
			}
			return schema;
		}

		public string CreateObjectName(IFieldPersistenceInfo persistenceInfo)
		{
			string catalog = CatalogToUse(persistenceInfo.SourceCatalogName);
			string schema = SchemaToUse(persistenceInfo.SourceSchemaName);
			StringBuilder name = new StringBuilder();
			if(!string.IsNullOrEmpty(catalog)) { name.Append(Quote(catalog)).Append("."); }
			if(!string.IsNullOrEmpty(schema)) { name.Append(Quote(schema)).Append("."); }
			else if(name.Length > 0) { name.Append("."); }
			return name.Append(Quote(persistenceInfo.SourceObjectName)).ToString();
		}

		public string CreateFieldName(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias)
		{
			if(persistenceInfo == null)
			{
				return Quote(field.Alias);
			}
			string qualifier = string.IsNullOrEmpty(objectAlias) ? Quote(persistenceInfo.SourceObjectName) : CreateValidAlias(objectAlias);
			return qualifier + "." + Quote(persistenceInfo.SourceColumnName);
		}

		public string CreateValidAlias(string alias)
		{
			return Quote(alias);
		}

		public IDataParameter CreateParameter(IFieldPersistenceInfo persistenceInfo, object value, ref int uniqueMarker)
		{
			SqlParameter parameter = new SqlParameter("@p" + uniqueMarker++, ToDbValue(persistenceInfo, value));
			if(persistenceInfo != null && persistenceInfo.SourceColumnDbType >= 0)
			{
				parameter.SqlDbType = (SqlDbType)persistenceInfo.SourceColumnDbType;
				if(persistenceInfo.SourceColumnMaxLength > 0) { parameter.Size = persistenceInfo.SourceColumnMaxLength; }
				if(persistenceInfo.SourceColumnPrecision > 0 && parameter.SqlDbType == SqlDbType.Decimal)
				{
					parameter.Precision = persistenceInfo.SourceColumnPrecision;
					parameter.Scale = persistenceInfo.SourceColumnScale;
				}
			}
			return parameter;
		}

		public IDataParameter CreateLikeParameter(IFieldPersistenceInfo persistenceInfo, string pattern, ref int uniqueMarker)
		{
			SqlParameter parameter = new SqlParameter("@p" + uniqueMarker++, (object)pattern ?? DBNull.Value);
			bool unicode = persistenceInfo == null || (SqlDbType)persistenceInfo.SourceColumnDbType != SqlDbType.VarChar;
			parameter.SqlDbType = unicode ? SqlDbType.NVarChar : SqlDbType.VarChar;
			return parameter;
		}

		/// <summary>The value as the column takes it: type converter, enums as numbers, null as DBNull.</summary>
		internal static object ToDbValue(IFieldPersistenceInfo persistenceInfo, object value)
		{
			if(value == null) { return DBNull.Value; }
			if(persistenceInfo != null && persistenceInfo.TypeConverterToUse != null)
			{
				return persistenceInfo.TypeConverterToUse.ConvertTo(value, persistenceInfo.ActualDotNetType) ?? DBNull.Value;
			}
			if(value.GetType().IsEnum) { return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType())); }
			return value;
		}
	}

	/// <summary>The SQL Server dynamic query engine.</summary>
	public class DynamicQueryEngine : DynamicQueryEngineBase
	{
		public static bool ArithAbortOn { get; set; }
		/// <summary>
		/// This stub reads CompatibilityLevel nowhere, so any request past the first page gets
		/// ROW_NUMBER paging and no SQL depends on the level. The library's SQL Server engine reads
		/// this setting to choose how it writes paging SQL, for example temp-table paging at the
		/// SQL Server 2000 level.
		/// </summary>
		public static SqlServerCompatibilityLevel CompatibilityLevel { get; set; }
		/// <summary>Process-wide overwrites (the per-call ones win).</summary>
		public static CatalogNameOverwriteHashtable CatalogNameOverwrites { get; set; }
		public static SchemaNameOverwriteHashtable SchemaNameOverwrites { get; set; }

		static DynamicQueryEngine()
		{
			CompatibilityLevel = SqlServerCompatibilityLevel.SqlServer2005;
		}

		public override IDbSpecificCreator CreateDbSpecificCreator()
		{
			SqlServerSpecificCreator creator = new SqlServerSpecificCreator();
			creator.PerCallCatalogNameOverwrites = PerCallCatalogNameOverwrites;
			creator.PerCallSchemaNameOverwrites = PerCallSchemaNameOverwrites;
			return creator;
		}

		protected override IDbCommand CreateCommand(IDbConnection connection)
		{
			SqlCommand command = new SqlCommand();
			command.Connection = (SqlConnection)connection;
			return command;
		}

		/// <summary>A stored procedure name after the per-call catalog and schema overwrites.</summary>
		public string GetNewPerCallStoredProcedureName(string currentName)
		{
			return RenameProcedure(currentName, PerCallCatalogNameOverwrites, PerCallSchemaNameOverwrites);
		}

		/// <summary>A stored procedure name after the process-wide catalog and schema overwrites.</summary>
		public static string GetNewStoredProcedureName(string currentName)
		{
			return RenameProcedure(currentName, CatalogNameOverwrites, SchemaNameOverwrites);
		}

		/// <summary>[catalog].[schema].[name] or [schema].[name] with the overwritten catalog and schema.</summary>
		private static string RenameProcedure(string name, CatalogNameOverwriteHashtable catalogs, SchemaNameOverwriteHashtable schemas)
		{
			if(string.IsNullOrEmpty(name) || (catalogs == null && schemas == null)) { return name; }
			string[] parts = name.Split('.');
			if(parts.Length < 2) { return name; }
			string toUse;
			int schemaIndex = parts.Length - 2;
			if(schemas != null && schemas.TryGetValue(parts[schemaIndex].Trim('[', ']'), out toUse)) { parts[schemaIndex] = "[" + toUse + "]"; }
			if(parts.Length > 2 && catalogs != null && catalogs.TryGetValue(parts[0].Trim('[', ']'), out toUse))
			{
				parts[0] = string.IsNullOrEmpty(toUse) ? string.Empty : "[" + toUse + "]";
				if(parts[0].Length == 0) { return string.Join(".", parts, 1, parts.Length - 1); }
			}
			return string.Join(".", parts);
		}

		private static bool IsBlob(IFieldPersistenceInfo info)
		{
			if(info == null) { return false; }
			SqlDbType type = (SqlDbType)info.SourceColumnDbType;
			return type == SqlDbType.NText || type == SqlDbType.Text || type == SqlDbType.Image || type == SqlDbType.Xml;
		}

		/// <summary>The text of one selected column: expression, aggregate, alias.</summary>
		private static string SelectElement(IDbSpecificCreator creator, IEntityFieldCore field, IFieldPersistenceInfo info, List<IDataParameter> parameters, ref int uniqueMarker)
		{
			string text;
			if(field.ExpressionToApply != null)
			{
				field.ExpressionToApply.DatabaseSpecificCreator = creator;
				text = field.ExpressionToApply.ToQueryText(ref uniqueMarker);
				parameters.AddRange(field.ExpressionToApply.Parameters);
			}
			else
			{
				text = info == null ? "NULL" : creator.CreateFieldName(field, info, field.ObjectAlias);
			}
			switch(field.AggregateFunctionToApply)
			{
				case AggregateFunction.Count: text = "COUNT(" + text + ")"; break;
				case AggregateFunction.CountDistinct: text = "COUNT(DISTINCT " + text + ")"; break;
				case AggregateFunction.CountRow: text = "COUNT(*)"; break;
				case AggregateFunction.Sum: text = "SUM(" + text + ")"; break;
				case AggregateFunction.SumDistinct: text = "SUM(DISTINCT " + text + ")"; break;
				case AggregateFunction.Avg: text = "AVG(" + text + ")"; break;
				case AggregateFunction.AvgDistinct: text = "AVG(DISTINCT " + text + ")"; break;
				case AggregateFunction.Max: text = "MAX(" + text + ")"; break;
				case AggregateFunction.Min: text = "MIN(" + text + ")"; break;
			}
			return text + " AS " + creator.CreateValidAlias(field.Alias);
		}

		/// <summary>FROM ... WHERE ... GROUP BY ... HAVING ...; the FROM is the joins, or the table of the first mapped field.</summary>
		private static string FromWhereGroup(IDbSpecificCreator creator, IFieldPersistenceInfo[] infos, IEntityFields2 fields, IPredicateExpression filter,
			IRelationCollection relations, IGroupByCollection groupBy, List<IDataParameter> parameters, ref int uniqueMarker)
		{
			StringBuilder text = new StringBuilder(" FROM ");
			if(relations != null && relations.Count > 0)
			{
				relations.DatabaseSpecificCreator = creator;
				text.Append(relations.ToQueryText(ref uniqueMarker));
				parameters.AddRange(relations.Parameters);
			}
			else
			{
				int first = Array.FindIndex(infos, delegate(IFieldPersistenceInfo i) { return i != null; });
				if(first < 0) { throw new ORMQueryConstructionException("The query has no mapped field to select from."); }
				text.Append(creator.CreateObjectName(infos[first]));
				string alias = fields[first].ObjectAlias;
				if(!string.IsNullOrEmpty(alias)) { text.Append(" ").Append(creator.CreateValidAlias(alias)); }
			}
			if(filter != null && filter.Count > 0)
			{
				filter.DatabaseSpecificCreator = creator;
				string where = filter.ToQueryText(ref uniqueMarker);
				if(where.Length > 0)
				{
					text.Append(" WHERE ").Append(where);
					parameters.AddRange(filter.Parameters);
				}
			}
			if(groupBy != null && groupBy.Count > 0)
			{
				List<string> names = new List<string>();
				foreach(IEntityFieldCore field in groupBy)
				{
					int index = fields.GetFieldIndex(field.Alias);
					IFieldPersistenceInfo info = index >= 0 ? infos[index] : null;
					names.Add(creator.CreateFieldName(field, info, field.ObjectAlias));
				}
				text.Append(" GROUP BY ").Append(string.Join(", ", names.ToArray()));
				if(groupBy.HavingClause != null && groupBy.HavingClause.Count > 0)
				{
					groupBy.HavingClause.DatabaseSpecificCreator = creator;
					text.Append(" HAVING ").Append(groupBy.HavingClause.ToQueryText(ref uniqueMarker));
					parameters.AddRange(groupBy.HavingClause.Parameters);
				}
			}
			return text.ToString();
		}

		public override IRetrievalQuery CreateSelectDQ(IEntityFields2 fieldsToFetch, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression filter, long maxNumberOfItemsToReturn, ISortExpression sortClauses, IRelationCollection relationsToWalk,
			bool allowDuplicates, IGroupByCollection groupByClause, int pageNumber, int pageSize)
		{
			IDbSpecificCreator creator = CreateDbSpecificCreator();
			List<IDataParameter> parameters = new List<IDataParameter>();
			int uniqueMarker = 0;
			List<string> columns = new List<string>();
			bool distinctAllowed = !allowDuplicates;
			for(int i = 0; i < fieldsToFetch.Count; i++)
			{
				IEntityField2 field = fieldsToFetch[i];
				if(field == null) { continue; }
				columns.Add(SelectElement(creator, field, persistenceInfos[i], parameters, ref uniqueMarker));
				if(IsBlob(persistenceInfos[i])) { distinctAllowed = false; }
			}
			string orderBy = null;
			if(sortClauses != null && sortClauses.Count > 0)
			{
				sortClauses.DatabaseSpecificCreator = creator;
				orderBy = sortClauses.ToQueryText(ref uniqueMarker);
				// DISTINCT needs every sort field in the select list
				for(int i = 0; i < sortClauses.Count; i++)
				{
					IEntityFieldCore sortField = sortClauses[i].FieldToSortCore;
					if(fieldsToFetch.GetFieldIndex(sortField.Name) < 0 || sortField.ContainingObjectName != fieldsToFetch[fieldsToFetch.GetFieldIndex(sortField.Name)].ContainingObjectName)
					{
						distinctAllowed = false;
					}
				}
			}
			string fromWhere = FromWhereGroup(creator, persistenceInfos, fieldsToFetch, filter, relationsToWalk, groupByClause, parameters, ref uniqueMarker);
			string distinct = distinctAllowed ? "DISTINCT " : string.Empty;
			StringBuilder sql = new StringBuilder();
			bool paging = pageNumber > 0 && pageSize > 0;
			if(paging && pageNumber > 1)
			{
				// ROW_NUMBER paging over the (distinct) rows; the first page is a plain TOP
				List<string> aliases = new List<string>();
				for(int i = 0; i < fieldsToFetch.Count; i++)
				{
					if(fieldsToFetch[i] != null) { aliases.Add(creator.CreateValidAlias(fieldsToFetch[i].Alias)); }
				}
				List<string> innerColumns = new List<string>(columns);
				List<string> rowOrder = new List<string>();
				if(sortClauses != null)
				{
					for(int i = 0; i < sortClauses.Count; i++)
					{
						ISortClause clause = sortClauses[i];
						int index = fieldsToFetch.GetFieldIndex(clause.FieldToSortCore.Name);
						string alias;
						if(index >= 0 && fieldsToFetch[index].ContainingObjectName == clause.FieldToSortCore.ContainingObjectName)
						{
							alias = creator.CreateValidAlias(fieldsToFetch[index].Alias);
						}
						else
						{
							alias = creator.CreateValidAlias("__s" + i);
							innerColumns.Add(creator.CreateFieldName(clause.FieldToSortCore, clause.PersistenceInfo, clause.ObjectAlias) + " AS " + alias);
						}
						rowOrder.Add(alias + (clause.SortOperatorToUse == SortOperator.Ascending ? " ASC" : " DESC"));
					}
				}
				if(rowOrder.Count == 0) { rowOrder.Add(aliases[0]); }
				sql.AppendFormat("SELECT {0} FROM (SELECT [__i].*, ROW_NUMBER() OVER (ORDER BY {1}) AS [__rowcnt] FROM (SELECT {2}{3}{4}) AS [__i]) AS [__p]",
					string.Join(", ", aliases.ToArray()), string.Join(", ", rowOrder.ToArray()), distinct, string.Join(", ", innerColumns.ToArray()), fromWhere);
				IDataParameter first = creator.CreateParameter(null, (pageNumber - 1) * pageSize, ref uniqueMarker);
				IDataParameter last = creator.CreateParameter(null, pageNumber * pageSize, ref uniqueMarker);
				parameters.Add(first);
				parameters.Add(last);
				sql.AppendFormat(" WHERE [__rowcnt] > {0} AND [__rowcnt] <= {1} ORDER BY [__rowcnt] ASC", first.ParameterName, last.ParameterName);
			}
			else
			{
				long top = paging ? pageSize : maxNumberOfItemsToReturn;
				if(paging && maxNumberOfItemsToReturn > 0) { top = Math.Min(top, maxNumberOfItemsToReturn); }
				sql.Append("SELECT ").Append(distinct);
				if(top > 0)
				{
					IDataParameter topParameter = creator.CreateParameter(null, top, ref uniqueMarker);
					parameters.Insert(0, topParameter);
					sql.AppendFormat("TOP({0}) ", topParameter.ParameterName);
				}
				sql.Append(string.Join(", ", columns.ToArray())).Append(fromWhere);
				if(orderBy != null) { sql.Append(" ORDER BY ").Append(orderBy); }
			}
			string text = ArithAbortOn ? "SET ARITHABORT ON;" + sql + ";SET ARITHABORT OFF;" : sql.ToString();
			return new RetrievalQuery(CreateCommand(connectionToUse), text, parameters);
		}

		public override IRetrievalQuery CreateRowCountDQ(IEntityFields2 fieldsToFetch, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression filter, IRelationCollection relationsToWalk, bool allowDuplicates, IGroupByCollection groupByClause)
		{
			IDbSpecificCreator creator = CreateDbSpecificCreator();
			List<IDataParameter> parameters = new List<IDataParameter>();
			int uniqueMarker = 0;
			List<string> columns = new List<string>();
			bool distinct = !allowDuplicates;
			for(int i = 0; i < fieldsToFetch.Count; i++)
			{
				if(fieldsToFetch[i] == null) { continue; }
				columns.Add(SelectElement(creator, fieldsToFetch[i], persistenceInfos[i], parameters, ref uniqueMarker));
				if(IsBlob(persistenceInfos[i])) { distinct = false; }
			}
			string fromWhere = FromWhereGroup(creator, persistenceInfos, fieldsToFetch, filter, relationsToWalk, groupByClause, parameters, ref uniqueMarker);
			string sql = string.Format("SELECT COUNT(*) AS [NumberOfRows] FROM (SELECT {0}{1}{2}) AS [__c]",
				distinct ? "DISTINCT " : string.Empty, string.Join(", ", columns.ToArray()), fromWhere);
			return new RetrievalQuery(CreateCommand(connectionToUse), sql, parameters);
		}

		/// <summary>Whether the field goes into an INSERT or UPDATE: changed (or set by an expression), not an identity, timestamp or read-only column.</summary>
		private static bool IsWritable(IEntityField2 field, IFieldPersistenceInfo info)
		{
			if(field == null || info == null || info.IsIdentity || (SqlDbType)info.SourceColumnDbType == SqlDbType.Timestamp) { return false; }
			return field.IsChanged || field.ExpressionToApply != null;
		}

		private static string ValueText(IDbSpecificCreator creator, IEntityField2 field, IFieldPersistenceInfo info, List<IDataParameter> parameters, ref int uniqueMarker)
		{
			if(field.ExpressionToApply != null)
			{
				field.ExpressionToApply.DatabaseSpecificCreator = creator;
				string text = field.ExpressionToApply.ToQueryText(ref uniqueMarker);
				parameters.AddRange(field.ExpressionToApply.Parameters);
				return text;
			}
			IDataParameter parameter = creator.CreateParameter(info, field.CurrentValue, ref uniqueMarker);
			parameters.Add(parameter);
			return parameter.ParameterName;
		}

		public override IActionQuery CreateInsertDQ(IEntityFields2 fieldsToInsert, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse)
		{
			IDbSpecificCreator creator = CreateDbSpecificCreator();
			List<IDataParameter> parameters = new List<IDataParameter>();
			int uniqueMarker = 0;
			List<string> columns = new List<string>();
			List<string> values = new List<string>();
			IEntityField2 identityField = null;
			IFieldPersistenceInfo identityInfo = null;
			IFieldPersistenceInfo tableInfo = null;
			for(int i = 0; i < fieldsToInsert.Count; i++)
			{
				IFieldPersistenceInfo info = persistenceInfos[i];
				if(info == null) { continue; }
				tableInfo = tableInfo ?? info;
				if(info.IsIdentity) { identityField = fieldsToInsert[i]; identityInfo = info; continue; }
				if(!IsWritable(fieldsToInsert[i], info)) { continue; }
				columns.Add("[" + info.SourceColumnName.Replace("]", "]]") + "]");
				values.Add(ValueText(creator, fieldsToInsert[i], info, parameters, ref uniqueMarker));
			}
			StringBuilder sql = new StringBuilder("INSERT INTO ").Append(creator.CreateObjectName(tableInfo));
			if(columns.Count == 0)
			{
				sql.Append(" DEFAULT VALUES");
			}
			else
			{
				sql.AppendFormat(" ({0}) VALUES ({1})", string.Join(", ", columns.ToArray()), string.Join(", ", values.ToArray()));
			}
			if(identityField != null)
			{
				string retrieval = string.IsNullOrEmpty(identityInfo.IdentityValueSequenceName) ? "SCOPE_IDENTITY()" : identityInfo.IdentityValueSequenceName;
				sql.Append(";SELECT ").Append(retrieval).Append(" AS [NewID]");
			}
			ActionQuery query = new ActionQuery(CreateCommand(connectionToUse), sql.ToString(), parameters);
			query.IdentityField = identityField;
			return query;
		}

		/// <summary>WHERE for an update/delete: the filter, or with relations the primary key IN the joined selection.</summary>
		private static string ActionWhere(IDbSpecificCreator creator, IEntityFields2 fields, IFieldPersistenceInfo[] infos, IPredicateExpression filter,
			IRelationCollection relations, List<IDataParameter> parameters, ref int uniqueMarker)
		{
			if(relations != null && relations.Count > 0)
			{
				int pkIndex = -1;
				for(int i = 0; i < fields.Count; i++)
				{
					if(fields[i] != null && fields[i].IsPrimaryKey && infos[i] != null) { pkIndex = i; break; }
				}
				if(pkIndex < 0) { throw new ORMQueryConstructionException("An update or delete with relations needs a primary key field."); }
				string pkName = creator.CreateFieldName(fields[pkIndex], infos[pkIndex], null);
				StringBuilder sub = new StringBuilder("SELECT ").Append(pkName);
				IFieldPersistenceInfo[] only = new IFieldPersistenceInfo[fields.Count];
				only[pkIndex] = infos[pkIndex];
				sub.Append(FromWhereGroup(creator, only, fields, filter, relations, null, parameters, ref uniqueMarker));
				return " WHERE " + pkName + " IN (" + sub + ")";
			}
			if(filter != null && filter.Count > 0)
			{
				filter.DatabaseSpecificCreator = creator;
				string where = filter.ToQueryText(ref uniqueMarker);
				parameters.AddRange(filter.Parameters);
				return where.Length > 0 ? " WHERE " + where : string.Empty;
			}
			return string.Empty;
		}

		public override IActionQuery CreateUpdateDQ(IEntityFields2 fieldsToUpdate, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression updateFilter, IRelationCollection relationsToWalk)
		{
			IDbSpecificCreator creator = CreateDbSpecificCreator();
			List<IDataParameter> parameters = new List<IDataParameter>();
			int uniqueMarker = 0;
			List<string> assignments = new List<string>();
			IFieldPersistenceInfo tableInfo = null;
			for(int i = 0; i < fieldsToUpdate.Count; i++)
			{
				IFieldPersistenceInfo info = persistenceInfos[i];
				if(info == null) { continue; }
				tableInfo = tableInfo ?? info;
				if(!IsWritable(fieldsToUpdate[i], info)) { continue; }
				assignments.Add("[" + info.SourceColumnName.Replace("]", "]]") + "]=" + ValueText(creator, fieldsToUpdate[i], info, parameters, ref uniqueMarker));
			}
			if(assignments.Count == 0) { return null; }
			StringBuilder sql = new StringBuilder("UPDATE ").Append(creator.CreateObjectName(tableInfo)).Append(" SET ").Append(string.Join(", ", assignments.ToArray()));
			sql.Append(ActionWhere(creator, fieldsToUpdate, persistenceInfos, updateFilter, relationsToWalk, parameters, ref uniqueMarker));
			return new ActionQuery(CreateCommand(connectionToUse), sql.ToString(), parameters);
		}

		public override IActionQuery CreateDeleteDQ(IEntityFields2 fieldsOfEntity, IFieldPersistenceInfo[] persistenceInfos, IDbConnection connectionToUse,
			IPredicateExpression deleteFilter, IRelationCollection relationsToWalk)
		{
			IDbSpecificCreator creator = CreateDbSpecificCreator();
			List<IDataParameter> parameters = new List<IDataParameter>();
			int uniqueMarker = 0;
			IFieldPersistenceInfo tableInfo = Array.Find(persistenceInfos, delegate(IFieldPersistenceInfo i) { return i != null; });
			StringBuilder sql = new StringBuilder("DELETE FROM ").Append(creator.CreateObjectName(tableInfo));
			sql.Append(ActionWhere(creator, fieldsOfEntity, persistenceInfos, deleteFilter, relationsToWalk, parameters, ref uniqueMarker));
			return new ActionQuery(CreateCommand(connectionToUse), sql.ToString(), parameters);
		}
	}
}
