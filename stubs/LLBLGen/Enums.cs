// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): the enums the project uses.
using System;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Kind of relation between two entities.</summary>
	public enum RelationType { OneToOne, OneToMany, ManyToOne, ManyToMany }

	/// <summary>Comparison used by a FieldCompareValuePredicate.</summary>
	public enum ComparisonOperator { Equal, GreaterEqual, GreaterThan, LessEqual, LesserThan, NotEqual }

	/// <summary>Sort direction.</summary>
	public enum SortOperator { Ascending, Descending }

	/// <summary>Join kind of a relation in a query.</summary>
	public enum JoinHint { None, Inner, Left, Right, Cross }

	/// <summary>Kind of inheritance hierarchy an entity is in.</summary>
	public enum InheritanceHierarchyType { None, TargetPerEntity, TargetPerEntityHierarchy }

	/// <summary>State of an entity's data relative to the database.</summary>
	public enum EntityState { New, Fetched, OutOfSync, Deleted }

	/// <summary>Serialization mode of entities and collections.</summary>
	public enum SerializationOptimization { None, Fast }

	/// <summary>How catalog names are handled in generated queries.</summary>
	public enum CatalogNameUsage { Default, ForceName, Clear, ForceClear, ForceExplicit, ForceSpecific }

	/// <summary>For which action a concurrency predicate is asked.</summary>
	public enum ConcurrencyPredicateType { Save, Delete }

	/// <summary>Type of a predicate, as returned by IPredicate.InstanceType.</summary>
	public enum PredicateType
	{
		Undefined, PredicateExpression, FieldBetweenPredicate, FieldCompareExpressionPredicate, FieldCompareNullPredicate,
		FieldCompareRangePredicate, FieldCompareSetPredicate, FieldCompareValuePredicate, FieldFullTextSearchPredicate,
		FieldLikePredicate, AggregateSetPredicate
	}

	/// <summary>Kind of element in a predicate expression.</summary>
	public enum PredicateExpressionElementType { Predicate, Operator }

	/// <summary>Operator between two predicates of an expression.</summary>
	public enum PredicateExpressionOperator { And, Or }

	/// <summary>Operator of a FieldCompareSetPredicate.</summary>
	public enum SetOperator { In, NotIn, Exist, NotExist, Equal, EqualAny, EqualAll, LessEqual, LessEqualAny, LessEqualAll, LesserThan, LesserThanAny, LesserThanAll, GreaterEqual, GreaterEqualAny, GreaterEqualAll, GreaterThan, GreaterThanAny, GreaterThanAll, NotEqual, NotEqualAny, NotEqualAll }

	/// <summary>Operator of a full text search predicate.</summary>
	public enum FullTextSearchOperator { Contains, Freetext }

	/// <summary>Operator of a member predicate used by FindMatches.</summary>
	public enum MemberOperator { Any, All, Equal, NotEqual, GreaterThan, LesserThan, GreaterEqual, LessEqual }

	/// <summary>Aggregate applied to a field.</summary>
	public enum AggregateFunction { None, Count, CountDistinct, CountRow, Sum, SumDistinct, Avg, AvgDistinct, Max, Min }

	/// <summary>Aspects of XML output.</summary>
	[Flags]
	public enum XmlFormatAspect { None = 0, Compact = 1, DatesInXmlDataType = 2, MLTextInCDataBlocks = 4, Compact25 = 8 }
}

namespace SD.LLBLGen.Pro.DQE.SqlServer
{
	/// <summary>SQL Server version the generated SQL targets.</summary>
	public enum SqlServerCompatibilityLevel { SqlServer7, SqlServer2000, SqlServer2005, SqlServerCE3x, SqlServerCE35, SqlServer2008, SqlServer2012 }
}
