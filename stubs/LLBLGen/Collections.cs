// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): entity collections, views and the unit of work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A collection that belongs to an entity (the 1:n side of a relation).</summary>
	internal interface IContainedCollection
	{
		string ContainingEntityMappedField { get; }
		void RemoveWithoutNotify(IEntity2 entity);
		void AddWithoutNotify(IEntity2 entity);
	}

	/// <summary>What the fast serialization reads and writes of a collection.</summary>
	internal interface IEntityCollectionInternals
	{
		IEntity2 ContainingEntity { get; }
		bool IsReadOnly { get; set; }
		void SetStateFromStream(IEntityFactory2 factory, string mappedField, bool doNotAddIfPresent, bool isReadOnly);
		void SetContainingEntityFromStream(IEntity2 containingEntity);
		void CallSerializeOwnedData(SerializationWriter writer);
		void CallDeserializeOwnedData(SerializationReader reader);
	}

	public interface IEntityCollection2 : IEnumerable
	{
		int Count { get; }
		IEntity2 this[int index] { get; }
		IEntityFactory2 EntityFactoryToUse { get; set; }
		int Add(IEntity2 entityToAdd);
		bool Remove(IEntity2 entityToRemove);
		bool Contains(IEntity2 entity);
		int IndexOf(IEntity2 entity);
		void RemoveAt(int index);
		void Clear();
		bool IsDirty { get; }
		bool DoNotPerformAddIfPresent { get; set; }
		IEntityCollection2 RemovedEntitiesTracker { get; set; }
		Context ActiveContext { get; set; }
		void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityMappedField);
		List<int> FindMatches(IPredicate filter);
		Type EntityType { get; }
	}

	/// <summary>A plain list of entities; the base of the entity collections.</summary>
	[Serializable]
	public abstract class CollectionCore<T> : IList<T>, IList, IDisposable where T : class
	{
		private List<T> _contents = new List<T>();

		protected List<T> Contents { get { return _contents; } }

		/// <summary>Indexes of the entities that match the filter, evaluated in memory.</summary>
		public List<int> FindMatches(IPredicate filter)
		{
			List<int> toReturn = new List<int>();
			for(int i = 0; i < Contents.Count; i++)
			{
				if(filter == null || filter.Interpret((IEntityCore)Contents[i])) { toReturn.Add(i); }
			}
			return toReturn;
		}
		public int Count { get { return _contents.Count; } }
		public bool IsReadOnly { get; set; }
		public bool IsFixedSize { get { return false; } }
		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return this; } }

		public T this[int index]
		{
			get { return _contents[index]; }
			set { _contents[index] = value; }
		}

		object IList.this[int index]
		{
			get { return _contents[index]; }
			set { this[index] = (T)value; }
		}

		public virtual int Add(T item)
		{
			_contents.Add(item);
			return _contents.Count - 1;
		}

		void ICollection<T>.Add(T item) { Add(item); }
		int IList.Add(object value) { return Add((T)value); }

		public virtual bool Remove(T item)
		{
			return _contents.Remove(item);
		}

		void IList.Remove(object value) { Remove(value as T); }

		public virtual void Insert(int index, T item) { _contents.Insert(index, item); }
		void IList.Insert(int index, object value) { Insert(index, (T)value); }

		public virtual void RemoveAt(int index)
		{
			Remove(_contents[index]);
		}

		public virtual void Clear()
		{
			foreach(T item in _contents.ToArray()) { Remove(item); }
		}

		public bool Contains(T item) { return _contents.Contains(item); }
		bool IList.Contains(object value) { return _contents.Contains(value as T); }
		public int IndexOf(T item) { return _contents.IndexOf(item); }
		int IList.IndexOf(object value) { return _contents.IndexOf(value as T); }
		public void CopyTo(T[] array, int arrayIndex) { _contents.CopyTo(array, arrayIndex); }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)_contents).CopyTo(array, index); }
		public IEnumerator<T> GetEnumerator() { return _contents.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return _contents.GetEnumerator(); }

		/// <summary>Releases the contents.</summary>
		public virtual void Dispose()
		{
			_contents.Clear();
		}

		public void AddRange(IEnumerable<T> items)
		{
			foreach(T item in items) { Add(item); }
		}
	}

	/// <summary>Generic entity collection of the adapter entities.</summary>
	[Serializable]
	public abstract class EntityCollectionBase2<TEntity> : CollectionCore<TEntity>, IEntityCollection2, IContainedCollection, IEntityCollectionInternals, ISerializable, IListSource
		where TEntity : EntityBase2, IEntity2
	{
		private IEntityFactory2 _entityFactoryToUse;
		private IEntity2 _containingEntity;
		private string _containingEntityMappedField;
		private IEntityCollection2 _removedEntitiesTracker;
		private bool _doNotPerformAddIfPresent = true;
		[NonSerialized] private bool _suppressNotify;
		[NonSerialized] private EntityView2<TEntity> _defaultView;
		private Context _activeContext;

		protected EntityCollectionBase2() : this((IEntityFactory2)null) { }

		protected EntityCollectionBase2(IEntityFactory2 entityFactoryToUse)
		{
			_entityFactoryToUse = entityFactoryToUse;
		}

		/// <summary>A collection holding the given entities (an IEnumerable of TEntity); typed object so that base(null) picks the factory constructor.</summary>
		protected EntityCollectionBase2(object initialContents) : this((IEntityFactory2)null)
		{
			IEnumerable<TEntity> contents = initialContents as IEnumerable<TEntity>;
			if(contents != null)
			{
				foreach(TEntity entity in contents) { Add(entity); }
			}
		}

		protected EntityCollectionBase2(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				SerializationReader reader = new SerializationReader((byte[])info.GetValue("_d", typeof(byte[])));
				reader.ReadCollectionInto(this);
				return;
			}
			_entityFactoryToUse = (IEntityFactory2)info.GetValue("_entityFactoryToUse", typeof(IEntityFactory2));
			_containingEntity = (IEntity2)info.GetValue("_containingEntity", typeof(IEntity2));
			_containingEntityMappedField = info.GetString("_containingEntityMappedField");
			_removedEntitiesTracker = (IEntityCollection2)info.GetValue("_removedEntitiesTracker", typeof(IEntityCollection2));
			_doNotPerformAddIfPresent = info.GetBoolean("_doNotPerformAddIfPresent");
			IsReadOnly = info.GetBoolean("_isReadOnly");
			TEntity[] items = (TEntity[])info.GetValue("_items", typeof(TEntity[]));
			foreach(TEntity item in items) { Contents.Add(item); }
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				SerializationWriter writer = new SerializationWriter();
				writer.WriteCollection(this);
				info.AddValue("_d", writer.ToArray());
				return;
			}
			info.AddValue("_entityFactoryToUse", _entityFactoryToUse, typeof(IEntityFactory2));
			info.AddValue("_containingEntity", _containingEntity, typeof(IEntity2));
			info.AddValue("_containingEntityMappedField", _containingEntityMappedField);
			info.AddValue("_removedEntitiesTracker", _removedEntitiesTracker, typeof(IEntityCollection2));
			info.AddValue("_doNotPerformAddIfPresent", _doNotPerformAddIfPresent);
			info.AddValue("_isReadOnly", IsReadOnly);
			info.AddValue("_items", Contents.ToArray(), typeof(TEntity[]));
		}

		/// <summary>Writes data of the derived collection after the base data, in fast serialization.</summary>
		protected virtual void SerializeOwnedData(SerializationWriter writer, object context) { }
		/// <summary>Reads what SerializeOwnedData wrote.</summary>
		protected virtual void DeserializeOwnedData(SerializationReader reader, object context) { }
		void IEntityCollectionInternals.CallSerializeOwnedData(SerializationWriter writer) { SerializeOwnedData(writer, null); }
		void IEntityCollectionInternals.CallDeserializeOwnedData(SerializationReader reader) { DeserializeOwnedData(reader, null); }
		public IEntity2 ContainingEntity { get { return _containingEntity; } }
		void IEntityCollectionInternals.SetStateFromStream(IEntityFactory2 factory, string mappedField, bool doNotAddIfPresent, bool isReadOnly)
		{
			_entityFactoryToUse = factory; _containingEntityMappedField = mappedField; _doNotPerformAddIfPresent = doNotAddIfPresent; IsReadOnly = isReadOnly;
		}
		void IEntityCollectionInternals.SetContainingEntityFromStream(IEntity2 containingEntity) { _containingEntity = containingEntity; }

		/// <summary>The factory given to the collection, or else the one of its concrete entity type.</summary>
		public IEntityFactory2 EntityFactoryToUse
		{
			get
			{
				if(_entityFactoryToUse == null && !typeof(TEntity).IsAbstract && typeof(TEntity).GetConstructor(Type.EmptyTypes) != null)
				{
					_entityFactoryToUse = ((IEntity2)Activator.CreateInstance(typeof(TEntity))).GetEntityFactory();
				}
				return _entityFactoryToUse;
			}
			set { _entityFactoryToUse = value; }
		}

		public Type EntityType { get { return typeof(TEntity); } }
		public string ContainingEntityMappedField { get { return _containingEntityMappedField; } }

		public bool DoNotPerformAddIfPresent
		{
			get { return _doNotPerformAddIfPresent; }
			set { _doNotPerformAddIfPresent = value; }
		}

		public IEntityCollection2 RemovedEntitiesTracker
		{
			get { return _removedEntitiesTracker; }
			set { _removedEntitiesTracker = value; }
		}

		public Context ActiveContext
		{
			get { return _activeContext; }
			set
			{
				_activeContext = value;
				if(value != null)
				{
					foreach(TEntity entity in Contents) { entity.ActiveContext = value; }
				}
			}
		}

		/// <summary>Whether an entity of the collection is new or changed.</summary>
		public bool ContainsDirtyContents { get { return IsDirty; } }

		public bool IsDirty
		{
			get
			{
				foreach(TEntity entity in Contents)
				{
					if(entity.IsDirty || entity.IsNew) { return true; }
				}
				return false;
			}
		}

		public void SetContainingEntityInfo(IEntity2 containingEntity, string containingEntityMappedField)
		{
			_containingEntity = containingEntity;
			_containingEntityMappedField = containingEntityMappedField;
		}

		/// <summary>Adds the entity; in a member collection the entity is also pointed at the owning entity.</summary>
		public override int Add(TEntity entityToAdd)
		{
			if(entityToAdd == null) { throw new ArgumentNullException("entityToAdd"); }
			if(IsReadOnly) { throw new InvalidOperationException("This collection is read-only."); }
			int index = Contents.IndexOf(entityToAdd);
			if(index >= 0 && _doNotPerformAddIfPresent) { return index; }
			Contents.Add(entityToAdd);
			if(_activeContext != null) { entityToAdd.ActiveContext = _activeContext; }
			if(_containingEntity != null && !_suppressNotify && !string.IsNullOrEmpty(_containingEntityMappedField))
			{
				_suppressNotify = true;
				try { entityToAdd.SetRelatedEntity(_containingEntity, _containingEntityMappedField); }
				finally { _suppressNotify = false; }
			}
			return Contents.Count - 1;
		}

		public override void Insert(int index, TEntity item)
		{
			Add(item);
			Contents.Remove(item);
			Contents.Insert(index, item);
		}

		/// <summary>Removes the entity; in a member collection the entity no longer points at the owner.</summary>
		public override bool Remove(TEntity entityToRemove)
		{
			if(entityToRemove == null || !Contents.Remove(entityToRemove)) { return false; }
			if(_removedEntitiesTracker != null) { _removedEntitiesTracker.Add(entityToRemove); }
			if(_containingEntity != null && !_suppressNotify && !string.IsNullOrEmpty(_containingEntityMappedField))
			{
				_suppressNotify = true;
				try { entityToRemove.UnsetRelatedEntity(_containingEntity, _containingEntityMappedField, false); }
				finally { _suppressNotify = false; }
			}
			return true;
		}

		void IContainedCollection.RemoveWithoutNotify(IEntity2 entity)
		{
			TEntity typed = entity as TEntity;
			if(typed != null && Contents.Remove(typed) && _removedEntitiesTracker != null) { _removedEntitiesTracker.Add(typed); }
		}

		void IContainedCollection.AddWithoutNotify(IEntity2 entity)
		{
			Contents.Add((TEntity)entity);
		}

		int IEntityCollection2.Add(IEntity2 entityToAdd) { return Add((TEntity)entityToAdd); }
		bool IEntityCollection2.Remove(IEntity2 entityToRemove) { return Remove(entityToRemove as TEntity); }
		bool IEntityCollection2.Contains(IEntity2 entity) { return Contains(entity as TEntity); }
		int IEntityCollection2.IndexOf(IEntity2 entity) { return IndexOf(entity as TEntity); }
		IEntity2 IEntityCollection2.this[int index] { get { return this[index]; } }


		/// <summary>The view on this collection (filter and sort without copying).</summary>
		public EntityView2<TEntity> DefaultView
		{
			get
			{
				if(_defaultView == null) { _defaultView = new EntityView2<TEntity>(this); }
				return _defaultView;
			}
		}

		bool IListSource.ContainsListCollection { get { return false; } }
		IList IListSource.GetList() { return DefaultView; }

		/// <summary>Sorts the contents on one entity field.</summary>
		public void Sort(int fieldIndex, ListSortDirection direction)
		{
			Contents.Sort(delegate(TEntity a, TEntity b)
			{
				int result = SortClause.CompareValues(a.Fields[fieldIndex].CurrentValue, b.Fields[fieldIndex].CurrentValue);
				return direction == ListSortDirection.Ascending ? result : -result;
			});
		}

		/// <summary>Sorts the contents on a property of the entities, with the comparer given or the values' own order.</summary>
		public void Sort(string propertyName, ListSortDirection direction, IComparer comparer)
		{
			PropertyDescriptor property = TypeDescriptor.GetProperties(typeof(TEntity))[propertyName];
			Contents.Sort(delegate(TEntity a, TEntity b)
			{
				object x = property.GetValue(a), y = property.GetValue(b);
				int result = comparer != null ? comparer.Compare(x, y) : SortClause.CompareValues(x, y);
				return direction == ListSortDirection.Ascending ? result : -result;
			});
		}

		/// <summary>Sorts the contents with a sort expression.</summary>
		public void Sort(ISortExpression sorter)
		{
			List<TEntity> sorted = new List<TEntity>(Contents);
			SortClause.StableSort(sorted, sorter);
			Contents.Clear();
			Contents.AddRange(sorted);
		}
	}

	/// <summary>Collection of any adapter entity.</summary>
	[Serializable]
	public class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
	{
		public EntityCollectionNonGeneric() : base((IEntityFactory2)null) { }
		public EntityCollectionNonGeneric(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }
		protected EntityCollectionNonGeneric(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	public interface IEntityView2 : IEnumerable
	{
		int Count { get; }
		IPredicate Filter { get; set; }
		ISortExpression Sorter { get; set; }
		IEntityCollection2 RelatedCollection { get; }
		IEntityCollection2 ToEntityCollection();
	}

	/// <summary>A filtered and sorted view on an entity collection.</summary>
	public class EntityView2<TEntity> : IEntityView2, IList, IEnumerable<TEntity>, IDisposable where TEntity : EntityBase2, IEntity2
	{
		private readonly EntityCollectionBase2<TEntity> _collection;
		private IPredicate _filter;
		private ISortExpression _sorter;

		public EntityView2(EntityCollectionBase2<TEntity> relatedCollection) : this(relatedCollection, null, null) { }
		public EntityView2(EntityCollectionBase2<TEntity> relatedCollection, IPredicate filter) : this(relatedCollection, filter, null) { }

		public EntityView2(EntityCollectionBase2<TEntity> relatedCollection, IPredicate filter, ISortExpression sorter)
		{
			_collection = relatedCollection;
			_filter = filter;
			_sorter = sorter;
		}

		public IPredicate Filter { get { return _filter; } set { _filter = value; } }
		public ISortExpression Sorter { get { return _sorter; } set { _sorter = value; } }
		public IEntityCollection2 RelatedCollection { get { return _collection; } }

		private List<TEntity> Current
		{
			get
			{
				List<TEntity> toReturn = new List<TEntity>();
				foreach(TEntity entity in _collection)
				{
					if(_filter == null || _filter.Interpret(entity)) { toReturn.Add(entity); }
				}
				if(_sorter != null && _sorter.Count > 0) { SortClause.StableSort(toReturn, _sorter); }
				return toReturn;
			}
		}

		public int Count { get { return Current.Count; } }
		public TEntity this[int index] { get { return Current[index]; } }
		public int IndexOf(TEntity entity) { return Current.IndexOf(entity); }

		/// <summary>A new collection of the same type as the related collection, holding the entities in the view.</summary>
		public IEntityCollection2 ToEntityCollection()
		{
			EntityCollectionBase2<TEntity> toReturn;
			try
			{
				toReturn = (EntityCollectionBase2<TEntity>)Activator.CreateInstance(_collection.GetType(), new object[] { _collection.EntityFactoryToUse });
			}
			catch(Exception ex) when (ex is MissingMethodException || ex is System.Reflection.AmbiguousMatchException)
			{
				toReturn = (EntityCollectionBase2<TEntity>)Activator.CreateInstance(_collection.GetType());
				toReturn.EntityFactoryToUse = _collection.EntityFactoryToUse;
			}
			foreach(TEntity entity in Current) { ((IContainedCollection)toReturn).AddWithoutNotify(entity); }
			return toReturn;
		}

		public IEnumerator<TEntity> GetEnumerator() { return Current.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return Current.GetEnumerator(); }
		public void Dispose() { }

		/// <summary>
		/// Through IList this view is read-only and raises no list change events, while the
		/// runtime's EntityView2 is a binding list (IBindingList) that data-bound controls can use
		/// and change.
		/// </summary>
		object IList.this[int index] { get { return this[index]; } set { throw new NotSupportedException(); } }
		bool IList.IsReadOnly { get { return true; } }
		bool IList.IsFixedSize { get { return false; } }
		int IList.Add(object value) { throw new NotSupportedException(); }
		void IList.Clear() { throw new NotSupportedException(); }
		bool IList.Contains(object value) { return Current.Contains(value as TEntity); }
		int IList.IndexOf(object value) { return Current.IndexOf(value as TEntity); }
		void IList.Insert(int index, object value) { throw new NotSupportedException(); }
		void IList.Remove(object value) { throw new NotSupportedException(); }
		void IList.RemoveAt(int index) { throw new NotSupportedException(); }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)Current).CopyTo(array, index); }
	}

	/// <summary>Entities and collections to save or delete in one transaction.</summary>
	[Serializable]
	public class UnitOfWork2
	{
		private readonly List<IEntity2> _entitiesToSave = new List<IEntity2>();
		private readonly List<bool> _recurse = new List<bool>();
		private readonly List<IEntity2> _entitiesToDelete = new List<IEntity2>();
		private readonly List<IEntityCollection2> _collectionsToSave = new List<IEntityCollection2>();
		private readonly List<IEntityCollection2> _collectionsToDelete = new List<IEntityCollection2>();

		public void AddForSave(IEntity2 entityToSave) { AddForSave(entityToSave, true); }
		public void AddForSave(IEntity2 entityToSave, bool recurse) { _entitiesToSave.Add(entityToSave); _recurse.Add(recurse); }
		public void AddForDelete(IEntity2 entityToDelete) { _entitiesToDelete.Add(entityToDelete); }
		public void AddCollectionForSave(IEntityCollection2 collectionToSave) { _collectionsToSave.Add(collectionToSave); }
		public void AddCollectionForDelete(IEntityCollection2 collectionToDelete) { _collectionsToDelete.Add(collectionToDelete); }
		public List<IEntity2> GetEntityElementsToInsert() { return _entitiesToSave.FindAll(delegate(IEntity2 e) { return e.IsNew; }); }
		public List<IEntity2> GetEntityElementsToUpdate() { return _entitiesToSave.FindAll(delegate(IEntity2 e) { return !e.IsNew; }); }
		public List<IEntity2> GetEntityElementsToDelete() { return new List<IEntity2>(_entitiesToDelete); }

		/// <summary>Runs the work on the adapter: saves, then deletes, in a transaction; commits when autoCommit is set.</summary>
		public int Commit(IDataAccessAdapter adapterToUse, bool autoCommit)
		{
			int count = 0;
			bool startedHere = !adapterToUse.IsTransactionInProgress;
			if(startedHere) { adapterToUse.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "UnitOfWork"); }
			try
			{
				for(int i = 0; i < _entitiesToSave.Count; i++)
				{
					if(adapterToUse.SaveEntity(_entitiesToSave[i], true, _recurse[i])) { count++; }
				}
				foreach(IEntityCollection2 collection in _collectionsToSave) { count += adapterToUse.SaveEntityCollection(collection, true, true); }
				foreach(IEntity2 entity in _entitiesToDelete) { if(adapterToUse.DeleteEntity(entity)) { count++; } }
				foreach(IEntityCollection2 collection in _collectionsToDelete) { count += adapterToUse.DeleteEntityCollection(collection); }
				if(startedHere && autoCommit) { adapterToUse.Commit(); }
			}
			catch
			{
				if(startedHere) { adapterToUse.Rollback(); }
				throw;
			}
			return count;
		}
	}

	/// <summary>Walks object graphs of entities.</summary>
	public class ObjectGraphUtils
	{
		/// <summary>All entities reachable from the root through related entities and member collections.</summary>
		public List<IEntity2> ProduceTopologyOrderedList(IEntity2 root)
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			Visit(root, new HashSet<IEntity2>(), toReturn);
			return toReturn;
		}

		/// <summary>The self-servicing variant: the same walk over entities that are IEntity2 as well.</summary>
		public List<IEntity> ProduceTopologyOrderedList(IEntity root)
		{
			List<IEntity> toReturn = new List<IEntity>();
			foreach(IEntity2 entity in ProduceTopologyOrderedList(root as IEntity2))
			{
				if(entity is IEntity) { toReturn.Add((IEntity)entity); }
			}
			return toReturn;
		}

		private static void Visit(IEntity2 entity, HashSet<IEntity2> seen, List<IEntity2> result)
		{
			if(entity == null || !seen.Add(entity)) { return; }
			foreach(IEntity2 dependent in entity.GetDependentRelatedEntities()) { Visit(dependent, seen, result); }
			result.Add(entity);
			foreach(IEntity2 depending in entity.GetDependingRelatedEntities()) { Visit(depending, seen, result); }
			foreach(IEntityCollection2 collection in entity.GetMemberEntityCollections())
			{
				if(collection == null) { continue; }
				foreach(IEntity2 member in collection) { Visit(member, seen, result); }
			}
		}
	}
}
