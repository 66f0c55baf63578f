// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): predicates, expressions and their SQL text and in-memory evaluation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>What the query engine of a database gives the predicates: names and parameters.</summary>
	public interface IDbSpecificCreator
	{
		/// <summary>The column reference, qualified by the object alias or the table name.</summary>
		string CreateFieldName(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias);
		/// <summary>The full (catalog, schema) name of the table a field is mapped on.</summary>
		string CreateObjectName(IFieldPersistenceInfo persistenceInfo);
		/// <summary>A new input parameter for a value compared with (or written to) the field.</summary>
		IDataParameter CreateParameter(IFieldPersistenceInfo persistenceInfo, object value, ref int uniqueMarker);
		/// <summary>A new input parameter for a LIKE pattern.</summary>
		IDataParameter CreateLikeParameter(IFieldPersistenceInfo persistenceInfo, string pattern, ref int uniqueMarker);
		string CreateValidAlias(string alias);
	}

	public interface IQueryFragment
	{
		List<IDataParameter> Parameters { get; }
		IDbSpecificCreator DatabaseSpecificCreator { get; set; }
		string ToQueryText(ref int uniqueMarker);
	}

	public interface IPredicate : IQueryFragment
	{
		bool Negate { get; set; }
		int InstanceType { get; }
		string ObjectAlias { get; set; }
		bool Interpret(IEntityCore entity);
	}

	/// <summary>Base of all predicates: negation, parameters and the and/or/not operators.</summary>
	[Serializable]
	public abstract class Predicate : IPredicate
	{
		[NonSerialized] private List<IDataParameter> _parameters = new List<IDataParameter>();
		[NonSerialized] private IDbSpecificCreator _creator;

		public bool Negate { get; set; }
		public string ObjectAlias { get; set; }
		public abstract int InstanceType { get; }

		public List<IDataParameter> Parameters
		{
			get
			{
				if(_parameters == null) { _parameters = new List<IDataParameter>(); }
				return _parameters;
			}
		}

		public IDbSpecificCreator DatabaseSpecificCreator
		{
			get { return _creator; }
			set { _creator = value; }
		}

		public abstract string ToQueryText(ref int uniqueMarker);
		public abstract bool Interpret(IEntityCore entity);

		protected string NotText { get { return Negate ? "NOT " : string.Empty; } }

		protected IDbSpecificCreator Creator
		{
			get
			{
				if(_creator == null) { throw new ORMQueryConstructionException("No DatabaseSpecificCreator set on the predicate."); }
				return _creator;
			}
		}

		/// <summary>The current value of the entity's field with the name of the predicate's field.</summary>
		internal static object ValueOf(IEntityCore entity, IEntityFieldCore field)
		{
			IEntity2 entity2 = entity as IEntity2;
			if(entity2 == null || entity2.Fields == null) { return null; }
			IEntityField2 entityField = entity2.Fields[field.Name];
			if(entityField == null)
			{
				throw new ORMGeneralOperationException("The entity " + entity.LLBLGenProEntityName + " has no field " + field.Name);
			}
			return entityField.CurrentValue;
		}

		public static Predicate operator &(Predicate left, IPredicate right)
		{
			PredicateExpression toReturn = new PredicateExpression(left);
			toReturn.AddWithAnd(right);
			return toReturn;
		}

		public static Predicate operator |(Predicate left, IPredicate right)
		{
			PredicateExpression toReturn = new PredicateExpression(left);
			toReturn.AddWithOr(right);
			return toReturn;
		}

		public static Predicate operator !(Predicate predicate)
		{
			predicate.Negate = !predicate.Negate;
			return predicate;
		}
	}

	/// <summary>field op value.</summary>
	[Serializable]
	public class FieldCompareValuePredicate : Predicate
	{
		/// <summary>Compares the field with its own current value.</summary>
		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator)
			: this(field, persistenceInfo, comparisonOperator, field.CurrentValue, null, false) { }

		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value)
			: this(field, persistenceInfo, comparisonOperator, value, null, false) { }

		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias)
			: this(field, persistenceInfo, comparisonOperator, value, objectAlias, false) { }

		public FieldCompareValuePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, object value, string objectAlias, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; Operator = comparisonOperator; Value = value;
			ObjectAlias = objectAlias ?? (field == null ? null : field.ObjectAlias); Negate = negate;
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public ComparisonOperator Operator { get; set; }
		public object Value { get; set; }
		public override int InstanceType { get { return (int)PredicateType.FieldCompareValuePredicate; } }

		internal static string OperatorText(ComparisonOperator op)
		{
			switch(op)
			{
				case ComparisonOperator.Equal: return "=";
				case ComparisonOperator.GreaterEqual: return ">=";
				case ComparisonOperator.GreaterThan: return ">";
				case ComparisonOperator.LessEqual: return "<=";
				case ComparisonOperator.LesserThan: return "<";
				default: return "<>";
			}
		}

		internal static bool Compare(object left, ComparisonOperator op, object right)
		{
			if(op == ComparisonOperator.Equal) { return EntityBase2.ValuesAreEqual(left, right); }
			if(op == ComparisonOperator.NotEqual) { return !EntityBase2.ValuesAreEqual(left, right); }
			if(left == null || right == null) { return false; }
			int result = SortClause.CompareValues(left, right);
			switch(op)
			{
				case ComparisonOperator.GreaterEqual: return result >= 0;
				case ComparisonOperator.GreaterThan: return result > 0;
				case ComparisonOperator.LessEqual: return result <= 0;
				default: return result < 0;
			}
		}

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			string fieldName = Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias);
			if(Value == null)
			{
				// comparing with NULL: only (not) equal make sense
				return string.Format("{0}{1} IS {2}NULL", NotText, fieldName, Operator == ComparisonOperator.NotEqual ? "NOT " : string.Empty);
			}
			IDataParameter parameter = Creator.CreateParameter(PersistenceInfo, Value, ref uniqueMarker);
			Parameters.Add(parameter);
			return string.Format("{0}( {1} {2} {3})", NotText, fieldName, OperatorText(Operator), parameter.ParameterName);
		}

		public override bool Interpret(IEntityCore entity)
		{
			bool result = Compare(ValueOf(entity, FieldCore), Operator, Value);
			return Negate ? !result : result;
		}
	}

	/// <summary>field IS NULL.</summary>
	[Serializable]
	public class FieldCompareNullPredicate : Predicate
	{
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo) : this(field, persistenceInfo, null, false) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate) : this(field, persistenceInfo, null, negate) { }
		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias) : this(field, persistenceInfo, objectAlias, false) { }

		public FieldCompareNullPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; ObjectAlias = objectAlias ?? (field == null ? null : field.ObjectAlias); Negate = negate;
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public override int InstanceType { get { return (int)PredicateType.FieldCompareNullPredicate; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			return string.Format("{0} IS {1}NULL", Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias), NotText);
		}

		public override bool Interpret(IEntityCore entity)
		{
			bool result = ValueOf(entity, FieldCore) == null;
			return Negate ? !result : result;
		}
	}

	/// <summary>field IN (values).</summary>
	[Serializable]
	public class FieldCompareRangePredicate : Predicate
	{
		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, params object[] values) : this(field, persistenceInfo, false, values) { }

		public FieldCompareRangePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, bool negate, params object[] values)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; Negate = negate; ObjectAlias = field == null ? null : field.ObjectAlias;
			Values = new ArrayList();
			foreach(object value in values ?? new object[0])
			{
				IEnumerable list = value as IEnumerable;
				if(list != null && !(value is string) && !(value is byte[]))
				{
					foreach(object element in list) { Values.Add(element); }
				}
				else
				{
					Values.Add(value);
				}
			}
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public ArrayList Values { get; private set; }
		public override int InstanceType { get { return (int)PredicateType.FieldCompareRangePredicate; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			if(Values.Count == 0)
			{
				// an empty set matches nothing (or everything when negated)
				return Negate ? "1=1" : "1=0";
			}
			StringBuilder text = new StringBuilder();
			text.AppendFormat("{0} {1}IN (", Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias), NotText);
			for(int i = 0; i < Values.Count; i++)
			{
				IDataParameter parameter = Creator.CreateParameter(PersistenceInfo, Values[i], ref uniqueMarker);
				Parameters.Add(parameter);
				text.Append(i == 0 ? string.Empty : ", ").Append(parameter.ParameterName);
			}
			return text.Append(")").ToString();
		}

		public override bool Interpret(IEntityCore entity)
		{
			object value = ValueOf(entity, FieldCore);
			bool result = false;
			foreach(object candidate in Values)
			{
				if(EntityBase2.ValuesAreEqual(value, candidate)) { result = true; break; }
			}
			return Negate ? !result : result;
		}
	}

	/// <summary>field LIKE pattern.</summary>
	[Serializable]
	public class FieldLikePredicate : Predicate
	{
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern) : this(field, persistenceInfo, null, pattern, false) { }
		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string pattern, bool negate) : this(field, persistenceInfo, null, pattern, negate) { }

		public FieldLikePredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, string objectAlias, string pattern, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; Pattern = pattern; Negate = negate;
			ObjectAlias = objectAlias ?? (field == null ? null : field.ObjectAlias);
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public string Pattern { get; set; }
		public override int InstanceType { get { return (int)PredicateType.FieldLikePredicate; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			IDataParameter parameter = Creator.CreateLikeParameter(PersistenceInfo, Pattern, ref uniqueMarker);
			Parameters.Add(parameter);
			return string.Format("{0} {1}LIKE {2}", Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias), NotText, parameter.ParameterName);
		}

		public override bool Interpret(IEntityCore entity)
		{
			object value = ValueOf(entity, FieldCore);
			bool result = false;
			if(value != null && Pattern != null)
			{
				string regex = "^" + Regex.Escape(Pattern).Replace("%", ".*").Replace("_", ".") + "$";
				result = Regex.IsMatch(value.ToString(), regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
			}
			return Negate ? !result : result;
		}
	}

	/// <summary>field BETWEEN begin AND end (either can be a field).</summary>
	[Serializable]
	public class FieldBetweenPredicate : Predicate
	{
		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd) : this(field, persistenceInfo, valueBegin, valueEnd, false) { }

		public FieldBetweenPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, object valueBegin, object valueEnd, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; ValueBegin = valueBegin; ValueEnd = valueEnd; Negate = negate;
			ObjectAlias = field == null ? null : field.ObjectAlias;
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public IFieldPersistenceInfo PersistenceInfoBegin { get; set; }
		public IFieldPersistenceInfo PersistenceInfoEnd { get; set; }
		public object ValueBegin { get; set; }
		public object ValueEnd { get; set; }
		public bool BeginIsField { get { return ValueBegin is IEntityFieldCore; } }
		public bool EndIsField { get { return ValueEnd is IEntityFieldCore; } }
		public IEntityFieldCore FieldBeginCore { get { return ValueBegin as IEntityFieldCore; } }
		public IEntityFieldCore FieldEndCore { get { return ValueEnd as IEntityFieldCore; } }
		public override int InstanceType { get { return (int)PredicateType.FieldBetweenPredicate; } }

		private string Operand(object value, IFieldPersistenceInfo fieldInfo, ref int uniqueMarker)
		{
			IEntityFieldCore field = value as IEntityFieldCore;
			if(field != null) { return Creator.CreateFieldName(field, fieldInfo, field.ObjectAlias); }
			IDataParameter parameter = Creator.CreateParameter(PersistenceInfo, value, ref uniqueMarker);
			Parameters.Add(parameter);
			return parameter.ParameterName;
		}

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			string fieldName = Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias);
			string begin = Operand(ValueBegin, PersistenceInfoBegin, ref uniqueMarker);
			string end = Operand(ValueEnd, PersistenceInfoEnd, ref uniqueMarker);
			return string.Format("{0}{1} BETWEEN {2} AND {3}", NotText, fieldName, begin, end);
		}

		public override bool Interpret(IEntityCore entity)
		{
			object value = ValueOf(entity, FieldCore);
			object begin = BeginIsField ? ValueOf(entity, FieldBeginCore) : ValueBegin;
			object end = EndIsField ? ValueOf(entity, FieldEndCore) : ValueEnd;
			bool result = value != null && begin != null && end != null && SortClause.CompareValues(value, begin) >= 0 && SortClause.CompareValues(value, end) <= 0;
			return Negate ? !result : result;
		}
	}

	/// <summary>field op expression (an expression can be another field).</summary>
	[Serializable]
	public class FieldCompareExpressionPredicate : Predicate
	{
		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith)
			: this(field, persistenceInfo, comparisonOperator, expressionToCompareWith, null, false) { }

		public FieldCompareExpressionPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, ComparisonOperator comparisonOperator, IExpression expressionToCompareWith, string objectAlias, bool negate)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; Operator = comparisonOperator; ExpressionToCompareWith = expressionToCompareWith;
			ObjectAlias = objectAlias ?? (field == null ? null : field.ObjectAlias); Negate = negate;
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public ComparisonOperator Operator { get; set; }
		public IExpression ExpressionToCompareWith { get; set; }
		public override int InstanceType { get { return (int)PredicateType.FieldCompareExpressionPredicate; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			ExpressionToCompareWith.DatabaseSpecificCreator = Creator;
			string expressionText = ExpressionToCompareWith.ToQueryText(ref uniqueMarker);
			Parameters.AddRange(ExpressionToCompareWith.Parameters);
			return string.Format("{0}( {1} {2} {3})", NotText, Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias),
				FieldCompareValuePredicate.OperatorText(Operator), expressionText);
		}

		public override bool Interpret(IEntityCore entity)
		{
			bool result = FieldCompareValuePredicate.Compare(ValueOf(entity, FieldCore), Operator, ExpressionToCompareWith.Evaluate(entity));
			return Negate ? !result : result;
		}
	}

	/// <summary>CONTAINS / FREETEXT on a field or a list of fields.</summary>
	[Serializable]
	public class FieldFullTextSearchPredicate : Predicate
	{
		public FieldFullTextSearchPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo, FullTextSearchOperator searchOperator, string pattern)
		{
			FieldCore = field; PersistenceInfo = persistenceInfo; SearchOperator = searchOperator; Pattern = pattern;
			ObjectAlias = field == null ? null : field.ObjectAlias;
		}

		public FieldFullTextSearchPredicate(ArrayList fieldsList, FullTextSearchOperator searchOperator, string pattern)
		{
			FieldsList = fieldsList; SearchOperator = searchOperator; Pattern = pattern;
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfo { get; set; }
		public ArrayList FieldsList { get; private set; }
		public ArrayList PersistenceInfosFieldsList { get; set; }
		public bool TargetIsFieldList { get { return FieldsList != null; } }
		public FullTextSearchOperator SearchOperator { get; set; }
		public string Pattern { get; set; }
		public override int InstanceType { get { return (int)PredicateType.FieldFullTextSearchPredicate; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			string target;
			if(TargetIsFieldList)
			{
				List<string> names = new List<string>();
				for(int i = 0; i < FieldsList.Count; i++)
				{
					IEntityFieldCore field = (IEntityFieldCore)FieldsList[i];
					names.Add(Creator.CreateFieldName(field, (IFieldPersistenceInfo)PersistenceInfosFieldsList[i], field.ObjectAlias));
				}
				target = "(" + string.Join(", ", names.ToArray()) + ")";
			}
			else
			{
				target = Creator.CreateFieldName(FieldCore, PersistenceInfo, ObjectAlias);
			}
			IDataParameter parameter = Creator.CreateLikeParameter(TargetIsFieldList ? (IFieldPersistenceInfo)PersistenceInfosFieldsList[0] : PersistenceInfo, Pattern, ref uniqueMarker);
			Parameters.Add(parameter);
			return string.Format("{0}{1}({2}, {3})", NotText, SearchOperator == FullTextSearchOperator.Contains ? "CONTAINS" : "FREETEXT", target, parameter.ParameterName);
		}

		public override bool Interpret(IEntityCore entity)
		{
			throw new NotSupportedException("A full text search can only run in the database.");
		}
	}

	/// <summary>field IN / = ANY ... (SELECT setField FROM ... WHERE filter).</summary>
	[Serializable]
	public class FieldCompareSetPredicate : Predicate
	{
		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField,
			SetOperator operatorToUse, IPredicate filter)
			: this(field, persistenceInfoField, setField, persistenceInfoSetField, operatorToUse, filter, null, false) { }

		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField,
			SetOperator operatorToUse, IPredicate filter, bool negate)
			: this(field, persistenceInfoField, setField, persistenceInfoSetField, operatorToUse, filter, null, negate) { }

		public FieldCompareSetPredicate(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfoField, IEntityFieldCore setField, IFieldPersistenceInfo persistenceInfoSetField,
			SetOperator operatorToUse, IPredicate filter, IRelationCollection relations, bool negate)
		{
			FieldCore = field; PersistenceInfoField = persistenceInfoField; SetFieldCore = setField; PersistenceInfoSetField = persistenceInfoSetField;
			OperatorToUse = operatorToUse; Negate = negate; SetRelations = relations;
			ObjectAlias = field == null ? null : field.ObjectAlias;
			if(filter != null)
			{
				SetFilterAsPredicateExpression = filter as IPredicateExpression ?? new PredicateExpression(filter);
			}
		}

		public IEntityFieldCore FieldCore { get; private set; }
		public IEntityFieldCore SetFieldCore { get; private set; }
		public IFieldPersistenceInfo PersistenceInfoField { get; set; }
		public IFieldPersistenceInfo PersistenceInfoSetField { get; set; }
		public SetOperator OperatorToUse { get; set; }
		public IPredicateExpression SetFilterAsPredicateExpression { get; private set; }
		public IRelationCollection SetRelations { get; set; }
		public ISortExpression SetSorter { get; set; }
		public IGroupByCollection GroupByClause { get; set; }
		public override int InstanceType { get { return (int)PredicateType.FieldCompareSetPredicate; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			// SetSorter and GroupByClause are stored but never written into this subquery; the
			// runtime adds them to the subquery it builds.
			StringBuilder sub = new StringBuilder();
			sub.AppendFormat("SELECT {0} FROM ", Creator.CreateFieldName(SetFieldCore, PersistenceInfoSetField, SetFieldCore.ObjectAlias));
			if(SetRelations != null && SetRelations.Count > 0)
			{
				SetRelations.DatabaseSpecificCreator = Creator;
				sub.Append(SetRelations.ToQueryText(ref uniqueMarker));
				Parameters.AddRange(SetRelations.Parameters);
			}
			else
			{
				sub.Append(Creator.CreateObjectName(PersistenceInfoSetField));
				if(!string.IsNullOrEmpty(SetFieldCore.ObjectAlias)) { sub.Append(" ").Append(Creator.CreateValidAlias(SetFieldCore.ObjectAlias)); }
			}
			if(SetFilterAsPredicateExpression != null && SetFilterAsPredicateExpression.Count > 0)
			{
				SetFilterAsPredicateExpression.DatabaseSpecificCreator = Creator;
				sub.Append(" WHERE ").Append(SetFilterAsPredicateExpression.ToQueryText(ref uniqueMarker));
				Parameters.AddRange(SetFilterAsPredicateExpression.Parameters);
			}
			string subQuery = sub.ToString();
			switch(OperatorToUse)
			{
				case SetOperator.Exist: return string.Format("{0}EXISTS ({1})", NotText, subQuery);
				case SetOperator.NotExist: return string.Format("{0}NOT EXISTS ({1})", NotText, subQuery);
			}
			string fieldName = Creator.CreateFieldName(FieldCore, PersistenceInfoField, ObjectAlias);
			string op;
			switch(OperatorToUse)
			{
				case SetOperator.In: op = "IN"; break;
				case SetOperator.NotIn: op = "NOT IN"; break;
				default:
					string name = OperatorToUse.ToString();
					string quantifier = name.EndsWith("Any") ? " ANY" : (name.EndsWith("All") ? " ALL" : string.Empty);
					string baseName = name.Replace("Any", string.Empty).Replace("All", string.Empty);
					op = FieldCompareValuePredicate.OperatorText((ComparisonOperator)Enum.Parse(typeof(ComparisonOperator), baseName)) + quantifier;
					break;
			}
			return string.Format("{0}{1} {2} ({3})", NotText, fieldName, op, subQuery);
		}

		public override bool Interpret(IEntityCore entity)
		{
			throw new NotSupportedException("A set predicate can only run in the database.");
		}
	}

	/// <summary>In-memory predicate on a related member (entity or collection) of an entity, used with FindMatches and views.</summary>
	[Serializable]
	public class MemberPredicate : Predicate
	{
		public MemberPredicate(string memberName, MemberOperator memberOperator, IPredicate filter)
		{
			MemberName = memberName; MemberOperator = memberOperator; Filter = filter;
		}

		public MemberPredicate(string memberName, MemberOperator memberOperator, IEntityCore entity)
		{
			MemberName = memberName; MemberOperator = memberOperator; Entity = entity;
		}

		public string MemberName { get; private set; }
		public MemberOperator MemberOperator { get; private set; }
		public IPredicate Filter { get; private set; }
		public IEntityCore Entity { get; private set; }
		public override int InstanceType { get { return (int)PredicateType.Undefined; } }

		public override string ToQueryText(ref int uniqueMarker)
		{
			throw new NotSupportedException("A member predicate is evaluated in memory only.");
		}

		public override bool Interpret(IEntityCore entity)
		{
			object member;
			((IEntity2)entity).GetRelatedData().TryGetValue(MemberName, out member);
			IEnumerable collection = member as IEnumerable;
			List<IEntityCore> members = new List<IEntityCore>();
			if(collection != null)
			{
				foreach(IEntityCore element in collection) { members.Add(element); }
			}
			else if(member != null)
			{
				members.Add((IEntityCore)member);
			}
			bool result;
			switch(MemberOperator)
			{
				case MemberOperator.All:
					result = members.TrueForAll(delegate(IEntityCore m) { return Filter == null || Filter.Interpret(m); });
					break;
				case MemberOperator.Equal:
					result = members.Count == 1 && ReferenceEquals(members[0], Entity);
					break;
				case MemberOperator.NotEqual:
					result = !(members.Count == 1 && ReferenceEquals(members[0], Entity));
					break;
				default:
					result = members.Exists(delegate(IEntityCore m) { return Filter == null || Filter.Interpret(m); });
					break;
			}
			return Negate ? !result : result;
		}
	}

	public interface IPredicateExpressionElement
	{
		PredicateExpressionElementType Type { get; }
		object Contents { get; }
	}

	[Serializable]
	public class PredicateExpressionElement : IPredicateExpressionElement
	{
		public PredicateExpressionElement(PredicateExpressionElementType type, object contents) { Type = type; Contents = contents; }
		public PredicateExpressionElementType Type { get; private set; }
		public object Contents { get; private set; }
	}

	public interface IPredicateExpression : IPredicate
	{
		int Count { get; }
		IPredicateExpressionElement this[int index] { get; }
		IPredicateExpression Add(IPredicate predicateToAdd);
		IPredicateExpression AddWithAnd(IPredicate predicateToAdd);
		IPredicateExpression AddWithOr(IPredicate predicateToAdd);
		void Clear();
	}

	/// <summary>Predicates joined with AND / OR, in the order added.</summary>
	[Serializable]
	public class PredicateExpression : Predicate, IPredicateExpression, IEnumerable
	{
		private readonly List<IPredicateExpressionElement> _elements = new List<IPredicateExpressionElement>();

		public PredicateExpression() { }

		public PredicateExpression(IPredicate predicate)
		{
			Add(predicate);
		}

		public int Count { get { return _elements.Count; } }
		public IPredicateExpressionElement this[int index] { get { return _elements[index]; } }
		public override int InstanceType { get { return (int)PredicateType.PredicateExpression; } }

		public IPredicateExpression Add(IPredicate predicateToAdd)
		{
			return AddWithAnd(predicateToAdd);
		}

		public IPredicateExpression AddWithAnd(IPredicate predicateToAdd)
		{
			return AddElement(PredicateExpressionOperator.And, predicateToAdd);
		}

		public IPredicateExpression AddWithOr(IPredicate predicateToAdd)
		{
			return AddElement(PredicateExpressionOperator.Or, predicateToAdd);
		}

		private IPredicateExpression AddElement(PredicateExpressionOperator op, IPredicate predicate)
		{
			if(predicate == null) { return this; }
			if(_elements.Count > 0) { _elements.Add(new PredicateExpressionElement(PredicateExpressionElementType.Operator, op)); }
			_elements.Add(new PredicateExpressionElement(PredicateExpressionElementType.Predicate, predicate));
			return this;
		}

		public void Clear() { _elements.Clear(); }
		public IEnumerator GetEnumerator() { return _elements.GetEnumerator(); }

		public override string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			StringBuilder text = new StringBuilder();
			foreach(IPredicateExpressionElement element in _elements)
			{
				if(element.Type == PredicateExpressionElementType.Operator)
				{
					text.Append((PredicateExpressionOperator)element.Contents == PredicateExpressionOperator.And ? " AND " : " OR ");
					continue;
				}
				IPredicate predicate = (IPredicate)element.Contents;
				IPredicateExpression nested = predicate as IPredicateExpression;
				if(nested != null && nested.Count == 0)
				{
					text.Append(nested.Negate ? "1=0" : "1=1");
					continue;
				}
				predicate.DatabaseSpecificCreator = DatabaseSpecificCreator;
				text.Append(predicate.ToQueryText(ref uniqueMarker));
				Parameters.AddRange(predicate.Parameters);
			}
			if(text.Length == 0) { return string.Empty; }
			return string.Format("{0}({1})", NotText, text);
		}

		public override bool Interpret(IEntityCore entity)
		{
			bool result = true;
			bool first = true;
			PredicateExpressionOperator op = PredicateExpressionOperator.And;
			foreach(IPredicateExpressionElement element in _elements)
			{
				if(element.Type == PredicateExpressionElementType.Operator)
				{
					op = (PredicateExpressionOperator)element.Contents;
					continue;
				}
				bool value = ((IPredicate)element.Contents).Interpret(entity);
				if(first) { result = value; first = false; }
				else if(op == PredicateExpressionOperator.And) { result = result && value; }
				else { result = result || value; }
			}
			return Negate ? !result : result;
		}
	}

	/// <summary>A value expression: a field, a value, a function call, or two expressions with an operator.</summary>
	public interface IExpression : IQueryFragment
	{
		object Evaluate(IEntityCore entity);
		List<IEntityFieldCore> GetFields();
		void SetPersistenceInfo(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo);
	}

	[Serializable]
	public class Expression : IExpression
	{
		[NonSerialized] private List<IDataParameter> _parameters = new List<IDataParameter>();
		[NonSerialized] private IDbSpecificCreator _creator;
		private readonly IEntityFieldCore _field;
		private IFieldPersistenceInfo _persistenceInfo;
		private readonly object _value;

		/// <summary>
		/// This stub takes only a lone field or a lone value, while the runtime's Expression also
		/// combines two operands with an ExOp operator.
		/// </summary>
		public Expression(IEntityField2 field) { _field = field; }
		public Expression(object value) { _value = value; }

		public List<IDataParameter> Parameters { get { return _parameters ?? (_parameters = new List<IDataParameter>()); } }
		public IDbSpecificCreator DatabaseSpecificCreator { get { return _creator; } set { _creator = value; } }

		public virtual string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			if(_field != null) { return _creator.CreateFieldName(_field, _persistenceInfo, _field.ObjectAlias); }
			IDataParameter parameter = _creator.CreateParameter(null, _value, ref uniqueMarker);
			Parameters.Add(parameter);
			return parameter.ParameterName;
		}

		public virtual object Evaluate(IEntityCore entity)
		{
			return _field != null ? Predicate.ValueOf(entity, _field) : _value;
		}

		public virtual List<IEntityFieldCore> GetFields()
		{
			List<IEntityFieldCore> toReturn = new List<IEntityFieldCore>();
			if(_field != null) { toReturn.Add(_field); }
			return toReturn;
		}

		public virtual void SetPersistenceInfo(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo)
		{
			if(ReferenceEquals(field, _field)) { _persistenceInfo = persistenceInfo; }
		}
	}

	/// <summary>A database function call, e.g. GetUTCDate(); parameters are values or fields.</summary>
	[Serializable]
	public class DbFunctionCall : IExpression
	{
		[NonSerialized] private List<IDataParameter> _parameters = new List<IDataParameter>();
		[NonSerialized] private IDbSpecificCreator _creator;
		private readonly Dictionary<int, IFieldPersistenceInfo> _persistenceInfos = new Dictionary<int, IFieldPersistenceInfo>();

		public DbFunctionCall(string functionName, object[] parameters)
		{
			FunctionName = functionName;
			FunctionParameters = parameters ?? new object[0];
		}

		public string FunctionName { get; private set; }
		public object[] FunctionParameters { get; private set; }
		public List<IDataParameter> Parameters { get { return _parameters ?? (_parameters = new List<IDataParameter>()); } }
		public IDbSpecificCreator DatabaseSpecificCreator { get { return _creator; } set { _creator = value; } }

		public string ToQueryText(ref int uniqueMarker)
		{
			Parameters.Clear();
			List<string> arguments = new List<string>();
			for(int i = 0; i < FunctionParameters.Length; i++)
			{
				object argument = FunctionParameters[i];
				IEntityFieldCore field = argument as IEntityFieldCore;
				IExpression expression = argument as IExpression;
				if(field != null)
				{
					IFieldPersistenceInfo info;
					_persistenceInfos.TryGetValue(i, out info);
					arguments.Add(_creator.CreateFieldName(field, info, field.ObjectAlias));
				}
				else if(expression != null)
				{
					expression.DatabaseSpecificCreator = _creator;
					arguments.Add(expression.ToQueryText(ref uniqueMarker));
					Parameters.AddRange(expression.Parameters);
				}
				else
				{
					IDataParameter parameter = _creator.CreateParameter(null, argument, ref uniqueMarker);
					Parameters.Add(parameter);
					arguments.Add(parameter.ParameterName);
				}
			}
			return FunctionName + "(" + string.Join(", ", arguments.ToArray()) + ")";
		}

		public object Evaluate(IEntityCore entity)
		{
			throw new NotSupportedException("A database function call can only run in the database.");
		}

		public List<IEntityFieldCore> GetFields()
		{
			List<IEntityFieldCore> toReturn = new List<IEntityFieldCore>();
			foreach(object argument in FunctionParameters)
			{
				if(argument is IEntityFieldCore) { toReturn.Add((IEntityFieldCore)argument); }
			}
			return toReturn;
		}

		public void SetPersistenceInfo(IEntityFieldCore field, IFieldPersistenceInfo persistenceInfo)
		{
			for(int i = 0; i < FunctionParameters.Length; i++)
			{
				if(ReferenceEquals(FunctionParameters[i], field)) { _persistenceInfos[i] = persistenceInfo; }
			}
		}
	}

	public interface IGroupByCollection : IEnumerable
	{
		int Count { get; }
		IEntityFieldCore this[int index] { get; }
		IPredicateExpression HavingClause { get; set; }
	}

	[Serializable]
	public class GroupByCollection : IGroupByCollection
	{
		private readonly List<IEntityFieldCore> _fields = new List<IEntityFieldCore>();
		public GroupByCollection() { }
		public GroupByCollection(IEntityFieldCore field) { _fields.Add(field); }
		public void Add(IEntityFieldCore field) { _fields.Add(field); }
		public int Count { get { return _fields.Count; } }
		public IEntityFieldCore this[int index] { get { return _fields[index]; } }
		public IPredicateExpression HavingClause { get; set; }
		public IEnumerator GetEnumerator() { return _fields.GetEnumerator(); }
	}
}
