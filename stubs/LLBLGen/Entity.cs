// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): the entity base class, its contracts and factories.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	public interface IEntityCore
	{
		string LLBLGenProEntityName { get; }
		int LLBLGenProEntityTypeValue { get; }
		bool IsNew { get; set; }
		bool IsDirty { get; set; }
		bool MarkedForDeletion { get; set; }
		bool IsDeserializing { get; set; }
		Guid ObjectID { get; set; }
		IValidator Validator { get; set; }
		IConcurrencyPredicateFactory ConcurrencyPredicateFactoryToUse { get; set; }
		bool SetNewFieldValue(int fieldIndex, object value);
		bool SetNewFieldValue(string fieldName, object value);
		object GetCurrentFieldValue(int fieldIndex);
	}

	/// <summary>The self-servicing entity contract (no entity of this project implements it).</summary>
	public interface IEntity : IEntityCore
	{
		IEntityFields2 Fields { get; }
	}

	public interface IEntity2 : IEntityCore
	{
		IEntityFields2 Fields { get; set; }
		List<IEntityField2> PrimaryKeyFields { get; }
		IEntityFactory2 GetEntityFactory();
		Context ActiveContext { get; set; }
		void SetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName);
		void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne);
		void SetRelatedEntityProperty(string propertyName, IEntity2 entity);
		List<IEntity2> GetDependingRelatedEntities();
		List<IEntity2> GetDependentRelatedEntities();
		List<IEntityCollection2> GetMemberEntityCollections();
		Dictionary<string, object> GetRelatedData();
		List<IEntityRelation> GetAllRelations();
		void SyncFKFields();
		void AcceptChanges();
		void MarkAsFetched();
		event EventHandler AfterSave;
		void FlagAsSaved();
	}

	/// <summary>Validates field values and entities; the entity calls it before a value is set.</summary>
	public interface IValidator
	{
		bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value);
		void ValidateEntity(IEntityCore involvedEntity);
		void ValidateEntityBeforeSave(IEntityCore involvedEntity);
		void ValidateEntityBeforeDelete(IEntityCore involvedEntity);
	}

	/// <summary>Gives the value returned for a null field of a non-nullable type.</summary>
	public interface ITypeDefaultValue
	{
		object DefaultValue(Type defaultValueType);
	}

	public interface IConcurrencyPredicateFactory
	{
		IPredicateExpression CreatePredicate(ConcurrencyPredicateType predicateTypeToCreate, object containingEntity);
	}

	/// <summary>Marks a collection property with the entity type it holds.</summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Class, AllowMultiple = false)]
	public sealed class TypeContainedAttribute : Attribute
	{
		public TypeContainedAttribute(Type typeContainedInCollection) { TypeContainedInCollection = typeContainedInCollection; }
		public Type TypeContainedInCollection { get; private set; }
	}

	/// <summary>Uniquing context: one entity instance per primary key.</summary>
	[Serializable]
	public class Context
	{
		private readonly Dictionary<string, IEntity2> _entities = new Dictionary<string, IEntity2>();

		public IEntity2 Get(IEntityFactory2 factory, object primaryKeyValue)
		{
			IEntity2 toReturn;
			_entities.TryGetValue(factory.ForEntityName + "|" + primaryKeyValue, out toReturn);
			return toReturn;
		}

		public void Add(IEntity2 entity)
		{
			List<IEntityField2> pk = entity.PrimaryKeyFields;
			// This stub keeps only entities with a one-field primary key that already has a value
			// for lookup by Get; any other entity is only given the context. The runtime's Context
			// also does uniquing for entities with compound primary keys.
			if(pk.Count == 1 && pk[0].CurrentValue != null)
			{
				_entities[entity.LLBLGenProEntityName + "|" + pk[0].CurrentValue] = entity;
			}
			entity.ActiveContext = this;
		}

		public void Clear() { _entities.Clear(); }
	}

	public interface IEntityFactoryCore
	{
		string ForEntityName { get; }
	}

	public interface IEntityFactory2 : IEntityFactoryCore
	{
		IEntity2 Create();
		IEntity2 Create(IEntityFields2 fields);
		IEntityFields2 CreateFields();
		IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue);
		IRelationCollection CreateHierarchyRelations();
		IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity);
		IPredicateExpression GetEntityTypeFilter(bool negate);
		IEntityFields2 CreateHierarchyFields();
	}

	[Serializable]
	public abstract class EntityFactoryCore2 : IEntityFactory2
	{
		/// <summary>A new entity with fresh fields.</summary>
		public virtual IEntity2 Create() { return Create(CreateFields()); }
		/// <summary>A new entity holding the given fields; the factory of each entity type gives it.</summary>
		public virtual IEntity2 Create(IEntityFields2 fields)
		{
			throw new NotSupportedException("The factory for " + ForEntityName + " creates no entities itself.");
		}
		public abstract IEntityFields2 CreateFields();
		public abstract string ForEntityName { get; }
		public virtual IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue) { return Create(); }
		public virtual IRelationCollection CreateHierarchyRelations() { return new RelationCollection(); }
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity) { return this; }
		public virtual IPredicateExpression GetEntityTypeFilter(bool negate) { return null; }
		public virtual IEntityFields2 CreateHierarchyFields() { return CreateFields(); }
	}

	/// <summary>One factory instance per factory type.</summary>
	public static class EntityFactoryCache2
	{
		private static readonly Dictionary<Type, IEntityFactory2> _factories = new Dictionary<Type, IEntityFactory2>();

		public static IEntityFactory2 GetEntityFactory(Type factoryType)
		{
			lock(_factories)
			{
				IEntityFactory2 toReturn;
				if(!_factories.TryGetValue(factoryType, out toReturn))
				{
					toReturn = (IEntityFactory2)Activator.CreateInstance(factoryType);
					_factories.Add(factoryType, toReturn);
				}
				return toReturn;
			}
		}
	}

	/// <summary>Sync information for one related entity: who it is, over which relation, and which side holds the FK.</summary>
	internal class RelatedEntitySyncInfo
	{
		internal IEntity2 Entity;
		internal IEntityRelation Relation;
		internal bool ThisIsFkSide;
		internal PropertyChangedEventHandler Handler;
	}

	/// <summary>Base class of the generated (adapter) entities: field values, state, change tracking, related entity sync and serialization.</summary>
	[Serializable]
	public abstract class EntityBase2 : IEntity2, ISerializable, INotifyPropertyChanged
	{
		private IEntityFields2 _fields;
		private bool _isNew;
		private bool _markedForDeletion;
		[NonSerialized] private bool _isDeserializing;
		[NonSerialized] private bool _isSyncing;
		private IValidator _validator;
		private IConcurrencyPredicateFactory _concurrencyPredicateFactory;
		private IEntityFactory2 _entityFactory;
		private ITypeDefaultValue _typeDefaultValueProvider;
		private Context _activeContext;
		private Guid _objectID = Guid.NewGuid();
		private string _name;
		[NonSerialized] private Dictionary<string, RelatedEntitySyncInfo> _syncInfosStore;

		[field: NonSerialized] public event EventHandler AfterSave;
		[field: NonSerialized] public event PropertyChangedEventHandler PropertyChanged;
		[field: NonSerialized] public event EventHandler Initializing;
		[field: NonSerialized] public event EventHandler Initialized;

		protected EntityBase2() : this(string.Empty) { }

		protected EntityBase2(string name)
		{
			_name = name;
		}

		/// <summary>Deserialization constructor (ISerializable, also used by NetDataContractSerializer).</summary>
		protected EntityBase2(SerializationInfo info, StreamingContext context)
		{
			_isDeserializing = true;
			try
			{
				if(SerializationHelper.Optimization == SerializationOptimization.Fast)
				{
					SerializationReader reader = new SerializationReader((byte[])info.GetValue("_d", typeof(byte[])));
					reader.ReadEntityInto(this);
				}
				else
				{
					_name = info.GetString("_name");
					_objectID = (Guid)info.GetValue("_objectID", typeof(Guid));
					_isNew = info.GetBoolean("_isNew");
					_markedForDeletion = info.GetBoolean("_markedForDeletion");
					_validator = (IValidator)info.GetValue("_validator", typeof(IValidator));
					_concurrencyPredicateFactory = (IConcurrencyPredicateFactory)info.GetValue("_concurrencyPredicateFactory", typeof(IConcurrencyPredicateFactory));
					_fields = CreateEntityFactory().CreateFields();
					bool[] changed = (bool[])info.GetValue("_fieldChanged", typeof(bool[]));
					bool[] nulls = (bool[])info.GetValue("_fieldNull", typeof(bool[]));
					object[] values = new object[changed.Length];
					object[] dbValues = new object[changed.Length];
					for(int i = 0; i < changed.Length; i++)
					{
						values[i] = info.GetValue("_v" + i, typeof(object));
						dbValues[i] = info.GetValue("_d" + i, typeof(object));
					}
					RestoreFieldValues(values, dbValues, changed, nulls, info.GetBoolean("_isDirty"), (EntityState)info.GetInt32("_state"));
				}
			}
			finally
			{
				_isDeserializing = false;
			}
		}

		#region ISerializable
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				SerializationWriter writer = new SerializationWriter();
				writer.WriteEntity(this);
				info.AddValue("_d", writer.ToArray());
				return;
			}
			info.AddValue("_name", _name);
			info.AddValue("_objectID", _objectID);
			info.AddValue("_isNew", _isNew);
			info.AddValue("_markedForDeletion", _markedForDeletion);
			info.AddValue("_validator", _validator, typeof(IValidator));
			info.AddValue("_concurrencyPredicateFactory", _concurrencyPredicateFactory, typeof(IConcurrencyPredicateFactory));
			object[] values; object[] dbValues; bool[] changed; bool[] nulls;
			GetFieldValues(out values, out dbValues, out changed, out nulls);
			for(int i = 0; i < values.Length; i++)
			{
				// one entry a value: the serializers keep each value's type
				info.AddValue("_v" + i, values[i], typeof(object));
				info.AddValue("_d" + i, dbValues[i], typeof(object));
			}
			info.AddValue("_fieldChanged", changed);
			info.AddValue("_fieldNull", nulls);
			info.AddValue("_isDirty", IsDirty);
			info.AddValue("_state", (int)_fields.State);
		}

		internal void GetFieldValues(out object[] values, out object[] dbValues, out bool[] changed, out bool[] nulls)
		{
			int count = _fields.Count;
			values = new object[count]; dbValues = new object[count]; changed = new bool[count]; nulls = new bool[count];
			for(int i = 0; i < count; i++)
			{
				IEntityField2 field = _fields[i];
				if(field == null) { continue; }
				values[i] = field.CurrentValue;
				dbValues[i] = field.DbValue;
				changed[i] = field.IsChanged;
				nulls[i] = field.IsNull;
			}
		}

		internal void RestoreFieldValues(object[] values, object[] dbValues, bool[] changed, bool[] nulls, bool isDirty, EntityState state)
		{
			// a type that serves several entities (a custom object) may hold the fields of another one
			if(_fields == null || _fields.Count != values.Length || (_fields.Count > 0 && _fields[0] != null && _fields[0].ContainingObjectName != LLBLGenProEntityName))
			{
				_fields = CreateEntityFactory().CreateFields();
			}
			for(int i = 0; i < values.Length && i < _fields.Count; i++)
			{
				EntityField2 field = _fields[i] as EntityField2;
				if((object)field != null) { field.SetState(values[i], dbValues[i], changed[i], nulls[i]); }
			}
			_fields.IsDirty = isDirty;
			_fields.State = state;
		}

		internal void SetCoreState(string name, Guid objectID, bool isNew, bool markedForDeletion, IValidator validator, IConcurrencyPredicateFactory concurrencyPredicateFactory)
		{
			_name = name; _objectID = objectID; _isNew = isNew; _markedForDeletion = markedForDeletion;
			_validator = validator; _concurrencyPredicateFactory = concurrencyPredicateFactory;
		}

		internal string EntityNameInternal { get { return _name; } }
		internal void SetDeserializing(bool value) { _isDeserializing = value; }

		/// <summary>Writes data of the derived class after the base data, in fast serialization.</summary>
		protected virtual void SerializeOwnedData(SerializationWriter writer, object context) { }
		/// <summary>Reads what SerializeOwnedData wrote, in the same order.</summary>
		protected virtual void DeserializeOwnedData(SerializationReader reader, object context) { }
		internal void CallSerializeOwnedData(SerializationWriter writer) { SerializeOwnedData(writer, null); }
		internal void CallDeserializeOwnedData(SerializationReader reader) { DeserializeOwnedData(reader, null); }
		internal void CallAddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> queue) { AddToMemberEntityCollectionsQueue(queue); }
		internal void CallGetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> queue) { GetFromMemberEntityCollectionsQueue(queue); }

		/// <summary>Called by the generated deserialization constructors (non-fast mode) once the related members are read.</summary>
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProviderToUse)
		{
			Dictionary<string, object> related = GetRelatedData();
			foreach(KeyValuePair<string, object> pair in related)
			{
				IEntity2 entity = pair.Value as IEntity2;
				if(entity != null)
				{
					_isDeserializing = true;
					try { SetRelatedEntityProperty(pair.Key, entity); }
					finally { _isDeserializing = false; }
				}
			}
			OnDeserialized();
		}

		protected virtual void OnDeserialized() { }
		#endregion

		#region core properties
		public IEntityFields2 Fields
		{
			get { return _fields; }
			set { _fields = value; }
		}

		public virtual string LLBLGenProEntityName
		{
			get { return string.IsNullOrEmpty(_name) ? GetType().Name : _name; }
		}

		public abstract int LLBLGenProEntityTypeValue { get; }
		protected abstract InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get; }
		protected abstract bool LLBLGenProIsSubType { get; }

		public virtual bool IsNew
		{
			get { return _isNew; }
			set
			{
				_isNew = value;
				if(_fields != null && value) { _fields.State = EntityState.New; }
			}
		}

		public bool IsDirty
		{
			get { return _fields != null && _fields.IsDirty; }
			set { if(_fields != null) { _fields.IsDirty = value; } }
		}

		public bool MarkedForDeletion
		{
			get { return _markedForDeletion; }
			set { _markedForDeletion = value; }
		}

		public bool IsDeserializing { get { return _isDeserializing; } set { _isDeserializing = value; } }
		public Guid ObjectID { get { return _objectID; } set { _objectID = value; } }

		public IValidator Validator
		{
			get { return _validator; }
			set { _validator = value; }
		}

		public IConcurrencyPredicateFactory ConcurrencyPredicateFactoryToUse
		{
			get { return _concurrencyPredicateFactory; }
			set { _concurrencyPredicateFactory = value; }
		}

		public Context ActiveContext
		{
			get { return _activeContext; }
			set
			{
				if(_activeContext == value) { return; }
				_activeContext = value;
				AddInternalsToContext();
			}
		}

		public IEntityFactory2 EntityFactoryToUse
		{
			get
			{
				if(_entityFactory == null) { _entityFactory = CreateEntityFactory(); }
				return _entityFactory;
			}
			set { _entityFactory = value; }
		}

		public IEntityFactory2 GetEntityFactory() { return EntityFactoryToUse; }

		public List<IEntityField2> PrimaryKeyFields { get { return _fields.PrimaryKeyFields; } }

		public virtual Dictionary<string, string> CustomPropertiesOfType { get { return new Dictionary<string, string>(); } }
		public virtual Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return new Dictionary<string, Dictionary<string, string>>(); } }
		#endregion

		#region generated-code hooks
		protected abstract IEntityFactory2 CreateEntityFactory();
		protected virtual ITypeDefaultValue CreateTypeDefaultValueProvider() { return null; }
		protected virtual void OnInitializing() { if(Initializing != null) { Initializing(this, EventArgs.Empty); } }
		protected virtual void OnInitialized() { if(Initialized != null) { Initialized(this, EventArgs.Empty); } }
		protected virtual void OnInitClassMembersComplete() { }
		protected virtual void PerformDependencyInjection() { }
		protected virtual void AddInternalsToContext() { }
		protected virtual void PerformDesyncSetupFKFieldChange(int fieldIndex) { }
		protected virtual bool CheckOneWayRelations(string propertyName) { return false; }
		public virtual void SetRelatedEntityProperty(string propertyName, IEntity2 entity) { }
		public virtual void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) { }
		public virtual void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }
		public void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName) { UnsetRelatedEntity(relatedEntity, fieldName, true); }
		public virtual List<IEntity2> GetDependingRelatedEntities() { return new List<IEntity2>(); }
		public virtual List<IEntity2> GetDependentRelatedEntities() { return new List<IEntity2>(); }
		public virtual List<IEntityCollection2> GetMemberEntityCollections() { return new List<IEntityCollection2>(); }
		public virtual Dictionary<string, object> GetRelatedData() { return new Dictionary<string, object>(); }
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>(); }
		protected virtual void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) { }
		protected virtual bool HasPopulatedMemberEntityCollections() { return false; }
		protected virtual void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) { }
		protected virtual void OnRelatedEntitySet(IEntity2 relatedEntity, string fieldName) { }
		protected virtual void OnRelatedEntityUnset(IEntity2 relatedEntity, string fieldName) { }
		protected virtual void OnFieldValueChanged(object originalValue, IEntityField2 field) { }
		/// <summary>Hooks of the XML serialization for properties it cannot write itself; the stand-in has no XML serialization that calls them.</summary>
		protected virtual void PerformCustomXmlSerialization(PropertyDescriptor descriptor, object propertyValue, System.Xml.XmlWriter writer, XmlFormatAspect aspects) { }
		protected virtual void PerformCustomXmlDeserialization(PropertyDescriptor descriptor, System.Xml.XmlReader reader) { }
		#endregion

		#region field values
		/// <summary>Reads a field; a null value of a non-nullable type gives the type's default when returnDefaultIfNull is set.</summary>
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			IEntityField2 field = _fields[fieldIndex];
			object value = field.CurrentValue;
			if(value == null && returnDefaultIfNull)
			{
				Type type = field.DataType;
				if(type.IsValueType && Nullable.GetUnderlyingType(type) == null)
				{
					if(_typeDefaultValueProvider == null) { _typeDefaultValueProvider = CreateTypeDefaultValueProvider(); }
					value = _typeDefaultValueProvider != null ? _typeDefaultValueProvider.DefaultValue(type) : Activator.CreateInstance(type);
				}
			}
			return value;
		}

		protected bool SetValue(int fieldIndex, object value)
		{
			return SetNewFieldValue(fieldIndex, value);
		}

		protected bool SetValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			return SetNewFieldValue(fieldIndex, value, performDesyncForFKFields);
		}

		public object GetCurrentFieldValue(int fieldIndex)
		{
			return _fields[fieldIndex].CurrentValue;
		}

		protected bool CheckIfCurrentFieldValueIsNull(int fieldIndex)
		{
			return _fields[fieldIndex].CurrentValue == null;
		}

		public bool SetNewFieldValue(string fieldName, object value)
		{
			int index = _fields.GetFieldIndex(fieldName);
			if(index < 0)
			{
				throw new ArgumentException("The entity " + LLBLGenProEntityName + " has no field " + fieldName, "fieldName");
			}
			return SetNewFieldValue(index, value);
		}

		public bool SetNewFieldValue(int fieldIndex, object value)
		{
			return SetNewFieldValue(fieldIndex, value, true);
		}

		/// <summary>Sets a field after the type, length and validator checks; marks it and the entity changed and desyncs a related entity when an FK changes.</summary>
		protected bool SetNewFieldValue(int fieldIndex, object value, bool performDesyncForFKFields)
		{
			IEntityField2 field = _fields[fieldIndex];
			if(value == DBNull.Value) { value = null; }
			if(value != null)
			{
				Type fieldType = Nullable.GetUnderlyingType(field.DataType) ?? field.DataType;
				Type valueType = value.GetType();
				if(fieldType != typeof(object) && !fieldType.IsAssignableFrom(valueType))
				{
					if(fieldType.IsEnum && Enum.GetUnderlyingType(fieldType) == valueType)
					{
						value = Enum.ToObject(fieldType, value);
					}
					else
					{
						throw new ValueTypeMismatchException(string.Format("The value {0} is of type '{1}' while the field '{2}' is of type '{3}'",
							value, valueType.FullName, field.Name, fieldType.FullName));
					}
				}
				string stringValue = value as string;
				if(stringValue != null && field.MaxLength > 0 && stringValue.Length > field.MaxLength)
				{
					throw new ArgumentOutOfRangeException(field.Name, string.Format("The value is {0} characters long, the field {1} allows {2}.",
						stringValue.Length, field.Name, field.MaxLength));
				}
			}
			if(_validator != null && !_validator.ValidateFieldValue(this, fieldIndex, value))
			{
				return false;
			}
			object originalValue = field.CurrentValue;
			if(ValuesAreEqual(originalValue, value))
			{
				return true;
			}
			field.CurrentValue = value;
			if(performDesyncForFKFields && field.IsForeignKey && !_isSyncing && !_isDeserializing)
			{
				PerformDesyncSetupFKFieldChange(fieldIndex);
			}
			OnFieldValueChanged(originalValue, field);
			PostFieldValueSetAction(true, field.Name);
			return true;
		}

		internal static bool ValuesAreEqual(object a, object b)
		{
			if(a == null || b == null) { return a == null && b == null; }
			byte[] ba = a as byte[];
			byte[] bb = b as byte[];
			if(ba != null && bb != null)
			{
				if(ba.Length != bb.Length) { return false; }
				for(int i = 0; i < ba.Length; i++) { if(ba[i] != bb[i]) { return false; } }
				return true;
			}
			return a.Equals(b);
		}

		/// <summary>After a value changed: the entity is dirty and PropertyChanged is raised for the name.</summary>
		protected void PostFieldValueSetAction(bool fieldValueChanged, string fieldName)
		{
			if(!fieldValueChanged) { return; }
			_fields.IsDirty = true;
			OnPropertyChanged(fieldName);
		}

		/// <summary>Sets the entity name (LLBLGenProEntityName) of an entity whose type serves several entities.</summary>
		protected void SetName(string name)
		{
			_name = name;
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if(PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
		}
		#endregion

		#region state after persistence
		/// <summary>After a save: fields take their current values as database values.</summary>
		public void AcceptChanges()
		{
			_fields.AcceptChanges();
			_isNew = false;
		}

		/// <summary>After a fetch: the entity holds database data.</summary>
		public void MarkAsFetched()
		{
			_fields.AcceptChanges();
			_isNew = false;
			_fields.State = EntityState.Fetched;
		}

		/// <summary>After a save without refetch: values are in the database but may differ (defaults, triggers).</summary>
		public void FlagAsSaved()
		{
			_fields.AcceptChanges();
			_isNew = false;
			_fields.State = EntityState.OutOfSync;
			if(AfterSave != null) { AfterSave(this, EventArgs.Empty); }
		}
		#endregion

		#region related entity sync
		private Dictionary<string, RelatedEntitySyncInfo> _syncInfos
		{
			get { return _syncInfosStore ?? (_syncInfosStore = new Dictionary<string, RelatedEntitySyncInfo>()); }
		}

		/// <summary>Sets up the sync with a related entity: FK fields follow the PK of the entity on the PK side.</summary>
		protected void PerformSetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName,
			IEntityRelation relation, bool thisIsFkSide, string[] forwardedFKFields)
		{
			if(relatedEntity == null) { return; }
			RelatedEntitySyncInfo info = new RelatedEntitySyncInfo();
			info.Entity = relatedEntity;
			info.Relation = relation;
			info.ThisIsFkSide = thisIsFkSide;
			info.Handler = handler;
			_syncInfos[fieldName] = info;
			INotifyPropertyChanged notifier = relatedEntity as INotifyPropertyChanged;
			if(notifier != null && handler != null) { notifier.PropertyChanged += handler; }
			if(thisIsFkSide)
			{
				relatedEntity.AfterSave += OnEntityAfterSave;
				SyncFKFieldsFrom(info);
			}
			else if(!_isDeserializing)
			{
				relatedEntity.SyncFKFields();
			}
		}

		protected void PerformSetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName,
			IEntityRelation relation, bool thisIsFkSide)
		{
			PerformSetupSyncRelatedEntity(relatedEntity, handler, fieldName, relation, thisIsFkSide, null);
		}

		/// <summary>Removes the sync with a related entity, optionally telling it and resetting this entity's FK fields.</summary>
		protected void PerformDesetupSyncRelatedEntity(IEntity2 relatedEntity, PropertyChangedEventHandler handler, string fieldName,
			IEntityRelation relation, bool thisIsFkSide, bool signalRelatedEntity, string relatedEntityFieldName, bool resetFKFields, params int[] fkFieldIndexes)
		{
			_syncInfos.Remove(fieldName);
			if(relatedEntity == null) { return; }
			INotifyPropertyChanged notifier = relatedEntity as INotifyPropertyChanged;
			if(notifier != null && handler != null) { notifier.PropertyChanged -= handler; }
			if(thisIsFkSide) { relatedEntity.AfterSave -= OnEntityAfterSave; }
			// an entity being deserialized restores its own references (a 1:1 PK side sets itself on its related entity)
			if(signalRelatedEntity && !_isDeserializing && !relatedEntity.IsDeserializing)
			{
				relatedEntity.UnsetRelatedEntity(this, relatedEntityFieldName, false);
			}
			if(resetFKFields && thisIsFkSide && fkFieldIndexes != null && !_isDeserializing)
			{
				bool wasSyncing = _isSyncing;
				_isSyncing = true;
				try
				{
					foreach(int index in fkFieldIndexes) { SetNewFieldValue(index, null); }
				}
				finally { _isSyncing = wasSyncing; }
			}
		}

		/// <summary>Removes an entity from a member collection; when signalled, tells it the relation is gone.</summary>
		protected void PerformRelatedEntityRemoval(IEntityCollection2 collectionToRemoveFrom, IEntity2 entityToRemove, bool signalRelatedEntityManyToOne)
		{
			if(collectionToRemoveFrom == null || entityToRemove == null) { return; }
			IContainedCollection core = collectionToRemoveFrom as IContainedCollection;
			if(core != null)
			{
				core.RemoveWithoutNotify(entityToRemove);
				if(signalRelatedEntityManyToOne && core.ContainingEntityMappedField != null)
				{
					entityToRemove.UnsetRelatedEntity(this, core.ContainingEntityMappedField, false);
				}
			}
			else
			{
				collectionToRemoveFrom.Remove(entityToRemove);
			}
		}

		/// <summary>A related entity on the PK side was saved: take its PK values.</summary>
		protected void OnEntityAfterSave(object sender, EventArgs e)
		{
			foreach(RelatedEntitySyncInfo info in _syncInfos.Values)
			{
				if(info.ThisIsFkSide && ReferenceEquals(info.Entity, sender)) { SyncFKFieldsFrom(info); }
			}
		}

		/// <summary>Copies the PK values of every related entity on the PK side into this entity's FK fields.</summary>
		public void SyncFKFields()
		{
			foreach(RelatedEntitySyncInfo info in new List<RelatedEntitySyncInfo>(_syncInfos.Values))
			{
				if(info.ThisIsFkSide) { SyncFKFieldsFrom(info); }
			}
		}

		private void SyncFKFieldsFrom(RelatedEntitySyncInfo info)
		{
			if(info.Relation == null || _isDeserializing) { return; }
			bool wasSyncing = _isSyncing;
			_isSyncing = true;
			try
			{
				for(int i = 0; i < info.Relation.AmountFields; i++)
				{
					IEntityFieldCore pkField = info.Relation.GetPKEntityFieldCore(i);
					IEntityFieldCore fkField = info.Relation.GetFKEntityFieldCore(i);
					object pkValue = info.Entity.Fields[pkField.Name].CurrentValue;
					if(pkValue == null) { continue; }
					int fkIndex = _fields.GetFieldIndex(fkField.Name);
					if(fkIndex >= 0 && !ValuesAreEqual(_fields[fkIndex].CurrentValue, pkValue))
					{
						SetNewFieldValue(fkIndex, pkValue);
					}
				}
			}
			finally { _isSyncing = wasSyncing; }
		}
		#endregion

		public override string ToString()
		{
			return LLBLGenProEntityName;
		}
	}
}
