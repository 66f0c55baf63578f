// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): relations, joins, filter buckets, sorting, prefetch paths and field lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityRelation
	{
		RelationType TypeOfRelation { get; set; }
		RelationType ReferenceType { get; }
		string MappedFieldName { get; set; }
		bool StartEntityIsPkSide { get; set; }
		int AmountFields { get; }
		JoinHint HintForJoins { get; set; }
		IPredicateExpression CustomFilter { get; set; }
		IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField);
		void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityFieldCore;
		string AliasStartEntity { get; }
		string AliasEndEntity { get; }
		void SetAliases(string aliasStartEntity, string aliasEndEntity);
		IEntityFieldCore GetPKEntityFieldCore(int index);
		IEntityFieldCore GetFKEntityFieldCore(int index);
		List<IEntityFieldCore> GetAllPKEntityFieldCoreObjects();
		List<IEntityFieldCore> GetAllFKEntityFieldCoreObjects();
		IFieldPersistenceInfo GetPKFieldPersistenceInfo(int index);
		IFieldPersistenceInfo GetFKFieldPersistenceInfo(int index);
		void SetPKFieldPersistenceInfo(int index, IFieldPersistenceInfo persistenceInfo);
		void SetFKFieldPersistenceInfo(int index, IFieldPersistenceInfo persistenceInfo);
	}

	/// <summary>A relation between two entities over one or more PK/FK field pairs.</summary>
	[Serializable]
	public class EntityRelation : IEntityRelation
	{
		private readonly List<IEntityFieldCore> _pkFields = new List<IEntityFieldCore>();
		private readonly List<IEntityFieldCore> _fkFields = new List<IEntityFieldCore>();
		private readonly List<IFieldPersistenceInfo> _pkInfos = new List<IFieldPersistenceInfo>();
		private readonly List<IFieldPersistenceInfo> _fkInfos = new List<IFieldPersistenceInfo>();

		public EntityRelation() { }

		public EntityRelation(RelationType typeOfRelation) : this(typeOfRelation, string.Empty, typeOfRelation != RelationType.ManyToOne) { }

		public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
		{
			TypeOfRelation = typeOfRelation;
			MappedFieldName = mappedFieldName;
			StartEntityIsPkSide = startEntityIsPkSide;
		}

		/// <summary>A relation that starts from the entity of its first field, whatever the relation type.</summary>
		public EntityRelation(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField, RelationType typeOfRelation)
			: this(typeOfRelation, string.Empty, true)
		{
			AddEntityFieldPair(primaryKeyField, foreignKeyField);
		}

		public RelationType TypeOfRelation { get; set; }
		/// <summary>The kind of relation seen from the start entity (same as TypeOfRelation).</summary>
		public RelationType ReferenceType { get { return TypeOfRelation; } }
		public string MappedFieldName { get; set; }
		public bool StartEntityIsPkSide { get; set; }
		public JoinHint HintForJoins { get; set; }
		public IPredicateExpression CustomFilter { get; set; }
		public IInheritanceInfo InheritanceInfoPkSideEntity { get; set; }
		public IInheritanceInfo InheritanceInfoFkSideEntity { get; set; }
		public int AmountFields { get { return _pkFields.Count; } }

		public void AddEntityFieldPair(IEntityFieldCore primaryKeyField, IEntityFieldCore foreignKeyField)
		{
			_pkFields.Add(primaryKeyField);
			_fkFields.Add(foreignKeyField);
			_pkInfos.Add(null);
			_fkInfos.Add(null);
		}

		public void AddEntityFieldPair<TField>(TField primaryKeyField, TField foreignKeyField) where TField : IEntityFieldCore
		{
			AddEntityFieldPair((IEntityFieldCore)primaryKeyField, (IEntityFieldCore)foreignKeyField);
		}

		/// <summary>Aliases used for the two sides when the relation is added to a relation collection without aliases.</summary>
		public string AliasStartEntity { get; private set; }
		public string AliasEndEntity { get; private set; }

		public void SetAliases(string aliasStartEntity, string aliasEndEntity)
		{
			AliasStartEntity = aliasStartEntity;
			AliasEndEntity = aliasEndEntity;
		}

		public IEntityFieldCore GetPKEntityFieldCore(int index) { return _pkFields[index]; }
		public IEntityFieldCore GetFKEntityFieldCore(int index) { return _fkFields[index]; }
		public List<IEntityFieldCore> GetAllPKEntityFieldCoreObjects() { return new List<IEntityFieldCore>(_pkFields); }
		public List<IEntityFieldCore> GetAllFKEntityFieldCoreObjects() { return new List<IEntityFieldCore>(_fkFields); }
		public IFieldPersistenceInfo GetPKFieldPersistenceInfo(int index) { return _pkInfos[index]; }
		public IFieldPersistenceInfo GetFKFieldPersistenceInfo(int index) { return _fkInfos[index]; }
		public void SetPKFieldPersistenceInfo(int index, IFieldPersistenceInfo persistenceInfo) { _pkInfos[index] = persistenceInfo; }
		public void SetFKFieldPersistenceInfo(int index, IFieldPersistenceInfo persistenceInfo) { _fkInfos[index] = persistenceInfo; }

		/// <summary>The fields on the start entity's side.</summary>
		internal List<IEntityFieldCore> StartFields { get { return StartEntityIsPkSide ? _pkFields : _fkFields; } }
		internal List<IEntityFieldCore> EndFields { get { return StartEntityIsPkSide ? _fkFields : _pkFields; } }
		internal List<IFieldPersistenceInfo> StartInfos { get { return StartEntityIsPkSide ? _pkInfos : _fkInfos; } }
		internal List<IFieldPersistenceInfo> EndInfos { get { return StartEntityIsPkSide ? _fkInfos : _pkInfos; } }
	}

	public interface IRelationCollection : IQueryFragment, IEnumerable
	{
		int Count { get; }
		IEntityRelation this[int index] { get; }
		int Add(IEntityRelation relationToAdd);
		int Add(IEntityRelation relationToAdd, JoinHint hint);
		int Add(IEntityRelation relationToAdd, string aliasRelationEndEntity);
		int Add(IEntityRelation relationToAdd, string aliasRelationEndEntity, JoinHint hint);
		int Add(IEntityRelation relationToAdd, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint);
		void Remove(IEntityRelation relationToRemove);
		string GetStartAlias(int index);
		string GetEndAlias(int index);
		void Clear();
	}

	/// <summary>The relations of a query: turned into the FROM clause with its joins.</summary>
	[Serializable]
	public class RelationCollection : IRelationCollection
	{
		private readonly List<IEntityRelation> _relations = new List<IEntityRelation>();
		private readonly List<string> _startAliases = new List<string>();
		private readonly List<string> _endAliases = new List<string>();
		private readonly List<JoinHint> _hints = new List<JoinHint>();
		[NonSerialized] private List<IDataParameter> _parameters = new List<IDataParameter>();
		[NonSerialized] private IDbSpecificCreator _creator;

		public RelationCollection() { }

		public RelationCollection(IEntityRelation relation) { Add(relation); }

		public int Count { get { return _relations.Count; } }
		public IEntityRelation this[int index] { get { return _relations[index]; } }
		public List<IDataParameter> Parameters { get { return _parameters ?? (_parameters = new List<IDataParameter>()); } }
		public IDbSpecificCreator DatabaseSpecificCreator { get { return _creator; } set { _creator = value; } }
		public string GetStartAlias(int index) { return _startAliases[index]; }
		public string GetEndAlias(int index) { return _endAliases[index]; }

		public int Add(IEntityRelation relationToAdd) { return Add(relationToAdd, relationToAdd.AliasStartEntity, relationToAdd.AliasEndEntity, relationToAdd.HintForJoins); }
		public int Add(IEntityRelation relationToAdd, JoinHint hint) { return Add(relationToAdd, relationToAdd.AliasStartEntity, relationToAdd.AliasEndEntity, hint); }
		public int Add(IEntityRelation relationToAdd, string aliasRelationEndEntity) { return Add(relationToAdd, null, aliasRelationEndEntity, relationToAdd.HintForJoins); }
		public int Add(IEntityRelation relationToAdd, string aliasRelationEndEntity, JoinHint hint) { return Add(relationToAdd, null, aliasRelationEndEntity, hint); }

		public int Add(IEntityRelation relationToAdd, string aliasRelationStartEntity, string aliasRelationEndEntity, JoinHint hint)
		{
			_relations.Add(relationToAdd);
			_startAliases.Add(aliasRelationStartEntity);
			_endAliases.Add(aliasRelationEndEntity);
			_hints.Add(hint);
			return _relations.Count - 1;
		}

		public void Clear()
		{
			_relations.Clear(); _startAliases.Clear(); _endAliases.Clear(); _hints.Clear();
		}

		/// <summary>Removes the relation and the aliases and hint it was added with.</summary>
		public void Remove(IEntityRelation relationToRemove)
		{
			int index = _relations.IndexOf(relationToRemove);
			if(index < 0) { return; }
			_relations.RemoveAt(index); _startAliases.RemoveAt(index); _endAliases.RemoveAt(index); _hints.RemoveAt(index);
		}

		public IEnumerator GetEnumerator() { return _relations.GetEnumerator(); }

		private string TableReference(IFieldPersistenceInfo info, string alias)
		{
			string name = _creator.CreateObjectName(info);
			return string.IsNullOrEmpty(alias) ? name : name + " " + _creator.CreateValidAlias(alias);
		}

		private string Key(IFieldPersistenceInfo info, string alias)
		{
			return string.IsNullOrEmpty(alias) ? _creator.CreateObjectName(info) : alias;
		}

		/// <summary>The FROM list: the first relation's start entity joined with every relation's other side.</summary>
		public string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			StringBuilder text = new StringBuilder();
			HashSet<string> present = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			for(int i = 0; i < _relations.Count; i++)
			{
				EntityRelation relation = (EntityRelation)_relations[i];
				string startAlias = _startAliases[i];
				string endAlias = _endAliases[i];
				IFieldPersistenceInfo startInfo = relation.StartInfos[0];
				IFieldPersistenceInfo endInfo = relation.EndInfos[0];
				if(startInfo == null || endInfo == null)
				{
					throw new ORMQueryConstructionException("The relation " + relation.MappedFieldName + " has no persistence info.");
				}
				string startKey = Key(startInfo, startAlias);
				string endKey = Key(endInfo, endAlias);
				JoinHint hint = _hints[i];
				string joinTable;
				if(i == 0)
				{
					text.Append(TableReference(startInfo, startAlias));
					present.Add(startKey);
					joinTable = TableReference(endInfo, endAlias);
					present.Add(endKey);
				}
				else if(present.Contains(startKey) || !present.Contains(endKey))
				{
					joinTable = TableReference(endInfo, endAlias);
					present.Add(endKey);
				}
				else
				{
					// the end side is in the query already: join the start side, the outer side turns around
					joinTable = TableReference(startInfo, startAlias);
					present.Add(startKey);
					hint = hint == JoinHint.Left ? JoinHint.Right : (hint == JoinHint.Right ? JoinHint.Left : hint);
				}
				string joinText;
				switch(hint)
				{
					case JoinHint.Left: joinText = " LEFT JOIN "; break;
					case JoinHint.Right: joinText = " RIGHT JOIN "; break;
					case JoinHint.Cross: joinText = " CROSS JOIN "; break;
					default: joinText = " INNER JOIN "; break;
				}
				text.Append(joinText).Append(joinTable);
				if(hint == JoinHint.Cross) { continue; }
				List<string> conditions = new List<string>();
				for(int f = 0; f < relation.AmountFields; f++)
				{
					conditions.Add(string.Format("{0}={1}",
						_creator.CreateFieldName(relation.StartFields[f], relation.StartInfos[f], startAlias),
						_creator.CreateFieldName(relation.EndFields[f], relation.EndInfos[f], endAlias)));
				}
				text.Append(" ON ").Append(string.Join(" AND ", conditions.ToArray()));
				if(relation.CustomFilter != null && relation.CustomFilter.Count > 0)
				{
					relation.CustomFilter.DatabaseSpecificCreator = _creator;
					text.Append(" AND ").Append(relation.CustomFilter.ToQueryText(ref uniqueMarker));
					Parameters.AddRange(relation.CustomFilter.Parameters);
				}
			}
			return text.ToString();
		}
	}

	public interface IRelationPredicateBucket
	{
		IPredicateExpression PredicateExpression { get; }
		IRelationCollection Relations { get; }
	}

	/// <summary>A filter with the relations it needs.</summary>
	[Serializable]
	public class RelationPredicateBucket : IRelationPredicateBucket
	{
		private readonly IPredicateExpression _predicateExpression = new PredicateExpression();
		private readonly IRelationCollection _relations = new RelationCollection();

		public RelationPredicateBucket() { }

		public RelationPredicateBucket(IPredicate filter)
		{
			_predicateExpression.Add(filter);
		}

		public IPredicateExpression PredicateExpression { get { return _predicateExpression; } }
		public IRelationCollection Relations { get { return _relations; } }
	}

	public interface ISortClause
	{
		IEntityFieldCore FieldToSortCore { get; }
		IFieldPersistenceInfo PersistenceInfo { get; set; }
		SortOperator SortOperatorToUse { get; set; }
		string ObjectAlias { get; set; }
		bool EmitAliasOnly { get; set; }
	}

	/// <summary>One ORDER BY element.</summary>
	[Serializable]
	public class SortClause : ISortClause
	{
		public SortClause(IEntityField2 fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse)
			: this(fieldToSort, persistenceInfo, operatorToUse, null) { }

		public SortClause(IEntityField2 fieldToSort, IFieldPersistenceInfo persistenceInfo, SortOperator operatorToUse, string objectAlias)
		{
			FieldToSortCore = fieldToSort; PersistenceInfo = persistenceInfo; SortOperatorToUse = operatorToUse;
			ObjectAlias = objectAlias ?? (fieldToSort == null ? null : fieldToSort.ObjectAlias);
		}

		public IEntityFieldCore FieldToSortCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public SortOperator SortOperatorToUse { get; set; }
		public string ObjectAlias { get; set; }
		public bool EmitAliasOnly { get; set; }

		/// <summary>Orders values as the database would: null first, then by value.</summary>
		public static int CompareValues(object a, object b)
		{
			if(a == null) { return b == null ? 0 : -1; }
			if(b == null) { return 1; }
			if(a is string && b is string) { return string.Compare((string)a, (string)b, StringComparison.CurrentCultureIgnoreCase); }
			if(a.GetType() != b.GetType() && a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
			{
				try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
				catch(Exception) { }
			}
			IComparable comparable = a as IComparable;
			if(comparable != null) { return comparable.CompareTo(b); }
			return string.CompareOrdinal(a.ToString(), b.ToString());
		}

		/// <summary>Sorts entities in memory on the clauses of a sort expression, keeping the order of equal elements.</summary>
		public static void StableSort<T>(List<T> entities, ISortExpression sorter) where T : IEntity2
		{
			if(sorter == null || sorter.Count == 0) { return; }
			List<KeyValuePair<int, T>> indexed = new List<KeyValuePair<int, T>>();
			for(int i = 0; i < entities.Count; i++) { indexed.Add(new KeyValuePair<int, T>(i, entities[i])); }
			indexed.Sort(delegate(KeyValuePair<int, T> x, KeyValuePair<int, T> y)
			{
				for(int c = 0; c < sorter.Count; c++)
				{
					ISortClause clause = sorter[c];
					int result = CompareValues(Predicate.ValueOf(x.Value, clause.FieldToSortCore), Predicate.ValueOf(y.Value, clause.FieldToSortCore));
					if(result != 0) { return clause.SortOperatorToUse == SortOperator.Ascending ? result : -result; }
				}
				return x.Key.CompareTo(y.Key);
			});
			entities.Clear();
			foreach(KeyValuePair<int, T> pair in indexed) { entities.Add(pair.Value); }
		}
	}

	public interface ISortExpression : IEnumerable
	{
		int Count { get; }
		ISortClause this[int index] { get; }
		int Add(ISortClause clause);
		IDbSpecificCreator DatabaseSpecificCreator { get; set; }
		string ToQueryText(ref int uniqueMarker);
	}

	/// <summary>The ORDER BY clauses of a query.</summary>
	[Serializable]
	public class SortExpression : ISortExpression
	{
		private readonly List<ISortClause> _clauses = new List<ISortClause>();
		[NonSerialized] private IDbSpecificCreator _creator;

		public SortExpression() { }
		public SortExpression(ISortClause clause) { Add(clause); }

		public int Count { get { return _clauses.Count; } }
		public ISortClause this[int index] { get { return _clauses[index]; } }
		public IDbSpecificCreator DatabaseSpecificCreator { get { return _creator; } set { _creator = value; } }

		public int Add(ISortClause clause)
		{
			_clauses.Add(clause);
			return _clauses.Count - 1;
		}

		public IEnumerator GetEnumerator() { return _clauses.GetEnumerator(); }

		public string ToQueryText(ref int uniqueMarker)
		{
			List<string> parts = new List<string>();
			foreach(ISortClause clause in _clauses)
			{
				string name = clause.EmitAliasOnly ? _creator.CreateValidAlias(((IEntityFieldCore)clause.FieldToSortCore).Alias)
					: _creator.CreateFieldName(clause.FieldToSortCore, clause.PersistenceInfo, clause.ObjectAlias);
				parts.Add(name + (clause.SortOperatorToUse == SortOperator.Ascending ? " ASC" : " DESC"));
			}
			return string.Join(", ", parts.ToArray());
		}

		public static SortExpression operator &(SortExpression expression, ISortClause clause)
		{
			expression.Add(clause);
			return expression;
		}
	}

	/// <summary>Fields to leave out of (or to only take into) a fetch.</summary>
	[Serializable]
	public class ExcludeIncludeFieldsList : List<IEntityFieldCore>
	{
		public ExcludeIncludeFieldsList() { ExcludeContainedFields = true; }
		public ExcludeIncludeFieldsList(bool excludeContainedFields) { ExcludeContainedFields = excludeContainedFields; }
		public bool ExcludeContainedFields { get; set; }

		/// <summary>Whether the field with this name is fetched.</summary>
		public bool IsFetched(string fieldName)
		{
			bool contained = Exists(delegate(IEntityFieldCore f) { return f.Name == fieldName; });
			return ExcludeContainedFields ? !contained : contained;
		}
	}

	public interface IPrefetchPathElement2
	{
		IEntityCollection2 RetrievalCollection { get; set; }
		IEntityRelation Relation { get; }
		int ParentEntityType { get; }
		int DestinationEntityType { get; }
		int MaxAmountOfItemsToReturn { get; set; }
		ISortExpression Sorter { get; set; }
		IPredicateExpression Filter { get; set; }
		IRelationCollection FilterRelations { get; set; }
		IEntityFactory2 EntityFactoryToUse { get; set; }
		string PropertyName { get; }
		RelationType TypeOfRelation { get; }
		IPrefetchPath2 SubPath { get; }
		ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }
	}

	/// <summary>One step of a prefetch path: which related entities to fetch and where to put them.</summary>
	[Serializable]
	public class PrefetchPathElement2 : IPrefetchPathElement2
	{
		private IPrefetchPath2 _subPath;

		public PrefetchPathElement2(IEntityCollection2 retrievalCollection, IEntityRelation relation, int parentEntityType, int destinationEntityType,
			int maxAmountOfItemsToReturn, ISortExpression sorter, IPredicateExpression filter, IRelationCollection filterRelations,
			IEntityFactory2 entityFactoryToUse, string propertyName, RelationType typeOfRelation)
		{
			RetrievalCollection = retrievalCollection; Relation = relation; ParentEntityType = parentEntityType; DestinationEntityType = destinationEntityType;
			MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn; Sorter = sorter; Filter = filter; FilterRelations = filterRelations;
			EntityFactoryToUse = entityFactoryToUse ?? (retrievalCollection == null ? null : retrievalCollection.EntityFactoryToUse);
			PropertyName = propertyName; TypeOfRelation = typeOfRelation;
		}

		public IEntityCollection2 RetrievalCollection { get; set; }
		public IEntityRelation Relation { get; private set; }
		public int ParentEntityType { get; private set; }
		public int DestinationEntityType { get; private set; }
		public int MaxAmountOfItemsToReturn { get; set; }
		public ISortExpression Sorter { get; set; }
		public IPredicateExpression Filter { get; set; }
		public IRelationCollection FilterRelations { get; set; }
		public IEntityFactory2 EntityFactoryToUse { get; set; }
		public string PropertyName { get; private set; }
		public RelationType TypeOfRelation { get; private set; }
		public ExcludeIncludeFieldsList ExcludedIncludedFields { get; set; }

		public IPrefetchPath2 SubPath
		{
			get
			{
				if(_subPath == null) { _subPath = new PrefetchPath2(DestinationEntityType); }
				return _subPath;
			}
		}
	}

	public interface IPrefetchPath2 : IEnumerable
	{
		int Count { get; }
		IPrefetchPathElement2 this[int index] { get; }
		int RootEntityType { get; }
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter, IEntityFactory2 entityFactoryToUse);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter, IEntityFactory2 entityFactoryToUse, ExcludeIncludeFieldsList excludedIncludedFields);
		IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, ExcludeIncludeFieldsList excludedIncludedFields);
	}

	/// <summary>The related entities to fetch together with a root fetch.</summary>
	[Serializable]
	public class PrefetchPath2 : IPrefetchPath2
	{
		private readonly List<IPrefetchPathElement2> _elements = new List<IPrefetchPathElement2>();

		public PrefetchPath2(int entityType) { RootEntityType = entityType; }

		public int Count { get { return _elements.Count; } }
		public IPrefetchPathElement2 this[int index] { get { return _elements[index]; } }
		public int RootEntityType { get; private set; }
		public IEnumerator GetEnumerator() { return _elements.GetEnumerator(); }

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd)
		{
			if(elementToAdd.ParentEntityType != RootEntityType)
			{
				throw new ORMGeneralOperationException("The prefetch path element " + elementToAdd.PropertyName + " is not for this path's entity type.");
			}
			_elements.Add(elementToAdd);
			return elementToAdd;
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, null, null, null, null, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, null, null, null, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, additionalFilterRelations, null, null, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter, IRelationCollection additionalFilterRelations, ISortExpression additionalSorter)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, additionalFilterRelations, additionalSorter, null, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			return Add(elementToAdd, 0, null, null, null, null, excludedIncludedFields);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter,
			IRelationCollection additionalFilterRelations, ISortExpression additionalSorter, IEntityFactory2 entityFactoryToUse)
		{
			return Add(elementToAdd, maxAmountOfItemsToReturn, additionalFilter, additionalFilterRelations, additionalSorter, entityFactoryToUse, null);
		}

		public IPrefetchPathElement2 Add(IPrefetchPathElement2 elementToAdd, int maxAmountOfItemsToReturn, IPredicateExpression additionalFilter,
			IRelationCollection additionalFilterRelations, ISortExpression additionalSorter, IEntityFactory2 entityFactoryToUse, ExcludeIncludeFieldsList excludedIncludedFields)
		{
			if(entityFactoryToUse != null) { elementToAdd.EntityFactoryToUse = entityFactoryToUse; }
			elementToAdd.MaxAmountOfItemsToReturn = maxAmountOfItemsToReturn;
			if(additionalFilter != null) { elementToAdd.Filter = additionalFilter; }
			if(additionalFilterRelations != null) { elementToAdd.FilterRelations = additionalFilterRelations; }
			if(additionalSorter != null) { elementToAdd.Sorter = additionalSorter; }
			if(excludedIncludedFields != null) { elementToAdd.ExcludedIncludedFields = excludedIncludedFields; }
			return Add(elementToAdd);
		}
	}
}
