// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): field infos, entity fields and their values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Static description of an entity field.</summary>
	public interface IFieldInfo
	{
		string Name { get; }
		string ContainingObjectName { get; }
		string ActualContainingObjectName { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
	}

	[Serializable]
	internal class EntityFieldInfo : IFieldInfo
	{
		public EntityFieldInfo(string name, string containingObjectName, Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly,
			bool isNullable, int fieldIndex, int maxLength, byte scale, byte precision)
		{
			Name = name; ContainingObjectName = containingObjectName; ActualContainingObjectName = containingObjectName; DataType = dataType;
			IsPrimaryKey = isPrimaryKey; IsForeignKey = isForeignKey; IsReadOnly = isReadOnly; IsNullable = isNullable;
			FieldIndex = fieldIndex; MaxLength = maxLength; Scale = scale; Precision = precision;
		}
		public string Name { get; private set; }
		public string ContainingObjectName { get; private set; }
		public string ActualContainingObjectName { get; set; }
		public Type DataType { get; private set; }
		public bool IsPrimaryKey { get; private set; }
		public bool IsForeignKey { get; private set; }
		public bool IsReadOnly { get; private set; }
		public bool IsNullable { get; private set; }
		public int FieldIndex { get; internal set; }
		public int MaxLength { get; private set; }
		public byte Scale { get; private set; }
		public byte Precision { get; private set; }
	}

	/// <summary>How a field maps onto a column.</summary>
	public interface IFieldPersistenceInfo
	{
		string SourceCatalogName { get; }
		string SourceSchemaName { get; }
		string SourceObjectName { get; }
		string SourceColumnName { get; }
		bool SourceColumnIsNullable { get; }
		int SourceColumnDbType { get; }
		int SourceColumnMaxLength { get; }
		byte SourceColumnScale { get; }
		byte SourceColumnPrecision { get; }
		bool IsIdentity { get; }
		string IdentityValueSequenceName { get; }
		TypeConverter TypeConverterToUse { get; }
		Type ActualDotNetType { get; }
	}

	[Serializable]
	public class FieldPersistenceInfo : IFieldPersistenceInfo
	{
		public FieldPersistenceInfo(string catalog, string schema, string objectName, string column, bool isNullable, int dbType, int maxLength,
			byte scale, byte precision, bool isIdentity, string identitySequence, TypeConverter converter, Type dotNetType)
		{
			SourceCatalogName = catalog; SourceSchemaName = schema; SourceObjectName = objectName; SourceColumnName = column;
			SourceColumnIsNullable = isNullable; SourceColumnDbType = dbType; SourceColumnMaxLength = maxLength; SourceColumnScale = scale;
			SourceColumnPrecision = precision; IsIdentity = isIdentity; IdentityValueSequenceName = identitySequence;
			TypeConverterToUse = converter; ActualDotNetType = dotNetType;
		}
		public string SourceCatalogName { get; private set; }
		public string SourceSchemaName { get; private set; }
		public string SourceObjectName { get; private set; }
		public string SourceColumnName { get; private set; }
		public bool SourceColumnIsNullable { get; private set; }
		public int SourceColumnDbType { get; private set; }
		public int SourceColumnMaxLength { get; private set; }
		public byte SourceColumnScale { get; private set; }
		public byte SourceColumnPrecision { get; private set; }
		public bool IsIdentity { get; private set; }
		public string IdentityValueSequenceName { get; private set; }
		public TypeConverter TypeConverterToUse { get; private set; }
		public Type ActualDotNetType { get; private set; }
	}

	/// <summary>A field with its value and state.</summary>
	public interface IEntityFieldCore
	{
		string Name { get; }
		string ContainingObjectName { get; }
		string ActualContainingObjectName { get; }
		Type DataType { get; }
		bool IsPrimaryKey { get; }
		bool IsForeignKey { get; }
		bool IsReadOnly { get; }
		bool IsNullable { get; }
		int FieldIndex { get; }
		int MaxLength { get; }
		byte Scale { get; }
		byte Precision { get; }
		object CurrentValue { get; set; }
		object DbValue { get; }
		bool IsChanged { get; set; }
		bool IsNull { get; set; }
		string Alias { get; set; }
		string ObjectAlias { get; set; }
		AggregateFunction AggregateFunctionToApply { get; set; }
		IExpression ExpressionToApply { get; set; }
		IFieldInfo FieldInfo { get; }
		void ForcedCurrentValueWrite(object value);
		void ForcedCurrentValueWrite(object value, object dbValue);
		void AcceptChange();
		void RejectChange();
	}

	public interface IEntityField2 : IEntityFieldCore
	{
		IEntityField2 SetObjectAlias(string objectAlias);
		IEntityField2 Clone();
	}

	/// <summary>An entity field: its static info plus the current and database value, used in entities and in queries.</summary>
	[Serializable]
	public class EntityField2 : IEntityField2
	{
		private readonly IFieldInfo _info;
		private object _currentValue;
		private object _dbValue;
		private object _originalValue;
		private bool _isChanged;
		private bool _isNull = true;
		private string _alias;

		public EntityField2(IFieldInfo fieldInfo)
		{
			_info = fieldInfo;
		}

		/// <summary>A field that is only a name with a type, as used in typed lists and expressions.</summary>
		public EntityField2(string name, IExpression expression)
			: this(new EntityFieldInfo(name, string.Empty, typeof(object), false, false, true, true, 0, 0, 0, 0))
		{
			ExpressionToApply = expression;
		}

		public EntityField2(string name, IExpression expression, AggregateFunction aggregate) : this(name, expression)
		{
			AggregateFunctionToApply = aggregate;
		}

		public IFieldInfo FieldInfo { get { return _info; } }
		public string Name { get { return _info.Name; } }
		public string ContainingObjectName { get { return _info.ContainingObjectName; } }
		public string ActualContainingObjectName { get { return _info.ActualContainingObjectName; } }
		public Type DataType { get { return _info.DataType; } }
		public bool IsPrimaryKey { get { return _info.IsPrimaryKey; } }
		public bool IsForeignKey { get { return _info.IsForeignKey; } }
		public bool IsReadOnly { get { return _info.IsReadOnly; } }
		public bool IsNullable { get { return _info.IsNullable; } }
		public int FieldIndex { get { return _info.FieldIndex; } }
		public int MaxLength { get { return _info.MaxLength; } }
		public byte Scale { get { return _info.Scale; } }
		public byte Precision { get { return _info.Precision; } }
		public string Alias { get { return string.IsNullOrEmpty(_alias) ? Name : _alias; } set { _alias = value; } }
		public string ObjectAlias { get; set; }
		public AggregateFunction AggregateFunctionToApply { get; set; }
		public IExpression ExpressionToApply { get; set; }

		/// <summary>The value; setting it marks the field changed (entities go through SetNewFieldValue instead).</summary>
		public object CurrentValue
		{
			get { return _currentValue; }
			set
			{
				if(!_isChanged) { _originalValue = _currentValue; }
				_currentValue = value;
				_isChanged = true;
				_isNull = (value == null);
			}
		}

		/// <summary>The value last read from or written to the database; null when never fetched.</summary>
		public object DbValue { get { return _dbValue; } }
		public bool IsChanged { get { return _isChanged; } set { _isChanged = value; } }
		/// <summary>True when the value read from the database was NULL (or nothing was read).</summary>
		public bool IsNull { get { return _isNull; } set { _isNull = value; } }

		/// <summary>Writes the value without changing the IsChanged flag.</summary>
		public void ForcedCurrentValueWrite(object value)
		{
			_currentValue = value;
		}

		/// <summary>Writes the value and the database value, as a fetch does.</summary>
		public void ForcedCurrentValueWrite(object value, object dbValue)
		{
			_currentValue = value;
			_dbValue = dbValue;
			_isNull = (dbValue == null);
		}

		/// <summary>After a successful save: the current value is what the database holds.</summary>
		public void AcceptChange()
		{
			_dbValue = _currentValue;
			_isNull = (_currentValue == null);
			_isChanged = false;
			_originalValue = null;
		}

		public void RejectChange()
		{
			if(_isChanged)
			{
				_currentValue = _originalValue;
				_isChanged = false;
			}
		}

		public EntityField2 SetObjectAlias(string objectAlias)
		{
			ObjectAlias = objectAlias;
			return this;
		}

		IEntityField2 IEntityField2.SetObjectAlias(string objectAlias) { return SetObjectAlias(objectAlias); }

		/// <summary>field.In(values): IN predicate on this field.</summary>
		public Predicate In<T>(IEnumerable<T> values)
		{
			ArrayList list = new ArrayList();
			foreach(T value in values) { list.Add(value); }
			return new FieldCompareRangePredicate(this, null, false, list.ToArray());
		}

		public IEntityField2 Clone()
		{
			return (EntityField2)MemberwiseClone();
		}

		/// <summary>Restores value and state, as deserialization does.</summary>
		internal void SetState(object currentValue, object dbValue, bool isChanged, bool isNull)
		{
			_currentValue = currentValue; _dbValue = dbValue; _isChanged = isChanged; _isNull = isNull;
		}

		public override string ToString() { return Name; }

		#region query operators
		public static Predicate operator ==(EntityField2 field, object value)
		{
			return CreateComparison(field, value, false);
		}

		public static Predicate operator !=(EntityField2 field, object value)
		{
			return CreateComparison(field, value, true);
		}

		public static FieldCompareValuePredicate operator >(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.GreaterThan, value);
		}

		public static FieldCompareValuePredicate operator >=(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.GreaterEqual, value);
		}

		public static FieldCompareValuePredicate operator <(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.LesserThan, value);
		}

		public static FieldCompareValuePredicate operator <=(EntityField2 field, object value)
		{
			return new FieldCompareValuePredicate(field, null, ComparisonOperator.LessEqual, value);
		}

		/// <summary>field % pattern: LIKE.</summary>
		public static FieldLikePredicate operator %(EntityField2 field, object pattern)
		{
			return new FieldLikePredicate(field, null, (string)pattern);
		}

		public static SortClause operator |(EntityField2 field, SortOperator sortOperator)
		{
			return new SortClause(field, null, sortOperator);
		}

		private static Predicate CreateComparison(EntityField2 field, object value, bool negate)
		{
			if(value == null || value == DBNull.Value)
			{
				return new FieldCompareNullPredicate(field, null, null, negate);
			}
			if(value is IEntityField2)
			{
				return new FieldCompareExpressionPredicate(field, null, negate ? ComparisonOperator.NotEqual : ComparisonOperator.Equal,
					new Expression((IEntityField2)value));
			}
			if(value is IExpression)
			{
				return new FieldCompareExpressionPredicate(field, null, negate ? ComparisonOperator.NotEqual : ComparisonOperator.Equal, (IExpression)value);
			}
			if(!(value is string) && !(value is byte[]) && value is IEnumerable)
			{
				return new FieldCompareRangePredicate(field, null, negate, (IEnumerable)value);
			}
			return new FieldCompareValuePredicate(field, null, negate ? ComparisonOperator.NotEqual : ComparisonOperator.Equal, value);
		}

		public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
		public override int GetHashCode() { return base.GetHashCode(); }
		#endregion
	}

	/// <summary>The fields of one entity (or of a typed list / resultset).</summary>
	public interface IEntityFields2 : IEnumerable<IEntityField2>
	{
		IEntityField2 this[int index] { get; set; }
		IEntityField2 this[string name] { get; }
		int Count { get; }
		List<IEntityField2> PrimaryKeyFields { get; }
		bool IsDirty { get; set; }
		EntityState State { get; set; }
		IEntityFields2 Clone();
		void Expand(int numberOfNewFields);
		int GetFieldIndex(string name);
		void AcceptChanges();
		void DefineField(IEntityField2 fieldToDefine, int indexToAdd);
		void DefineField(IEntityField2 fieldToDefine, int indexToAdd, string alias);
		void DefineField(IEntityField2 fieldToDefine, int indexToAdd, string alias, AggregateFunction aggregateFunctionToApply);
		void DefineField(IEntityField2 fieldToDefine, int indexToAdd, string alias, string entityAlias);
	}

	[Serializable]
	public class EntityFields2 : IEntityFields2
	{
		private IEntityField2[] _fields;
		private Dictionary<string, int> _fieldNameToIndex;

		public EntityFields2(int amountFields) : this(amountFields, null, null) { }

		/// <summary>
		/// The inheritanceInfoProvider argument is ignored in this stub, unlike LLBLGen Pro, whose
		/// EntityFields2 keeps it for lookups across an inheritance hierarchy.
		/// </summary>
		public EntityFields2(int amountFields, IInheritanceInfoProvider inheritanceInfoProvider, Dictionary<string, int> fieldNameToIndex)
		{
			_fields = new IEntityField2[amountFields];
			_fieldNameToIndex = fieldNameToIndex;
			State = EntityState.New;
		}

		public IEntityField2 this[int index]
		{
			get { return _fields[index]; }
			set { _fields[index] = value; _fieldNameToIndex = null; }
		}

		public IEntityField2 this[string name]
		{
			get
			{
				int index = GetFieldIndex(name);
				return index < 0 ? null : _fields[index];
			}
		}

		public int Count { get { return _fields.Length; } }
		private bool _isDirty;

		/// <summary>Set when a value changes through the entity; a field whose value was written directly (IsChanged) counts too.</summary>
		public bool IsDirty
		{
			get
			{
				if(_isDirty) { return true; }
				foreach(IEntityField2 field in _fields)
				{
					if(field != null && field.IsChanged) { return true; }
				}
				return false;
			}
			set { _isDirty = value; }
		}
		public EntityState State { get; set; }

		public List<IEntityField2> PrimaryKeyFields
		{
			get
			{
				List<IEntityField2> toReturn = new List<IEntityField2>();
				foreach(IEntityField2 field in _fields)
				{
					if(field != null && field.IsPrimaryKey) { toReturn.Add(field); }
				}
				return toReturn;
			}
		}

		public int GetFieldIndex(string name)
		{
			if(_fieldNameToIndex == null)
			{
				Dictionary<string, int> map = new Dictionary<string, int>();
				for(int i = 0; i < _fields.Length; i++)
				{
					if(_fields[i] != null) { map[_fields[i].Alias] = i; map[_fields[i].Name] = i; }
				}
				_fieldNameToIndex = map;
			}
			int index;
			return _fieldNameToIndex.TryGetValue(name, out index) ? index : -1;
		}

		public IEntityFields2 Clone()
		{
			EntityFields2 toReturn = (EntityFields2)MemberwiseClone();
			toReturn._fields = new IEntityField2[_fields.Length];
			for(int i = 0; i < _fields.Length; i++)
			{
				toReturn._fields[i] = _fields[i] == null ? null : _fields[i].Clone();
			}
			return toReturn;
		}

		public void AcceptChanges()
		{
			foreach(IEntityField2 field in _fields)
			{
				if(field != null) { field.AcceptChange(); }
			}
			IsDirty = false;
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToAdd)
		{
			DefineField(fieldToDefine, indexToAdd, fieldToDefine.Name, (string)null);
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToAdd, string alias)
		{
			DefineField(fieldToDefine, indexToAdd, alias, (string)null);
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToAdd, string alias, AggregateFunction aggregateFunctionToApply)
		{
			DefineField(fieldToDefine, indexToAdd, alias, (string)null);
			_fields[indexToAdd].AggregateFunctionToApply = aggregateFunctionToApply;
		}

		public void DefineField(IEntityField2 fieldToDefine, int indexToAdd, string alias, string entityAlias)
		{
			IEntityField2 field = fieldToDefine.Clone();
			field.Alias = alias;
			if(entityAlias != null) { field.ObjectAlias = entityAlias; }
			this[indexToAdd] = field;
		}

		/// <summary>Adds empty slots at the end (for fields defined later).</summary>
		public void Expand(int numberOfNewFields)
		{
			if(numberOfNewFields <= 0) { return; }
			Array.Resize(ref _fields, _fields.Length + numberOfNewFields);
			_fieldNameToIndex = null;
		}

		public IEnumerator<IEntityField2> GetEnumerator() { return ((IEnumerable<IEntityField2>)_fields).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _fields.GetEnumerator(); }
	}
}
