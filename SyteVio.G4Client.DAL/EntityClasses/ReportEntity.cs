using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	[Serializable]
	public partial class ReportEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// These stay null until first used or until they are filled by deserialization or a
		/// prefetch.
		/// </summary>
		private EntityCollection<ChartEntity> _chart;
		private EntityCollection<ReportFieldEntity> _reportField;
		private FilterEntity _filter;
		private FolderEntity _folder;

		/// <summary>
		/// This is shared by all instances and filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Initializes the <see cref="ReportEntity"/> class.</summary>
		static ReportEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="ReportEntity"/> class.</summary>
		public ReportEntity()
			 : base("ReportEntity")
		{
			// The fields come from the factory for this entity's name, so every mapped column is
			// present with its default.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ReportEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportEntity(IEntityFields2 fields)
			 : base("ReportEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ReportEntity</param>
		public ReportEntity(IValidator validator)
			 : base("ReportEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ReportEntity"/> class.</summary>
		/// <param name="iD">PK value for Report which data should be fetched into this Report object</param>
		public ReportEntity(System.Guid iD)
			 : base("ReportEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is assigned after initialization, so it lands in the fresh fields. The entity
			// remains marked new; this constructor fetches nothing.
			ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="ReportEntity"/> class.</summary>
		/// <param name="iD">PK value for Report which data should be fetched into this Report object</param>
		/// <param name="validator">The custom validator object for this ReportEntity</param>
		public ReportEntity(System.Guid iD, IValidator validator)
			 : base("ReportEntity")
		{
			InitClassEmpty(validator, CreateFields());
			ID = iD;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Both the values and the keys read here must match what GetObjectData writes. Under
			// Fast optimization neither side touches these four members; the base class restores
			// them through the member collections queue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_chart = (EntityCollection<ChartEntity>)info.GetValue("_chart", typeof(EntityCollection<ChartEntity>));
				_reportField = (EntityCollection<ReportFieldEntity>)info.GetValue("_reportField", typeof(EntityCollection<ReportFieldEntity>));
				_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				if(_filter!=null)
				{
					// The AfterSave subscription on a related entity does not travel with the
					// stream, so it is re-attached here for each many-to-one reference that came
					// back non-null.
					_filter.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_folder = (FolderEntity)info.GetValue("_folder", typeof(FolderEntity));
				if(_folder!=null)
				{
					_folder.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This runs only after all four members are restored, so the fixup sees the
				// complete related graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup of the FK fields which represent related entities.</summary>
		/// <param name="fieldIndex">The index of the FK field which represents the related entity to setup the sync logic for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ReportFieldIndex)fieldIndex)
			{
				case ReportFieldIndex.FilterID:
					// The FK field itself changed, so the link to the old filter is dropped
					// without resetting FilterID. Resetting it would wipe out the new value just
					// assigned. The old filter is still signalled, so it can drop this report on
					// its side.
					this.DesetupSyncFilter(true, false);
					break;
				case ReportFieldIndex.FolderID:
					// This is the same rule as for FilterID: keep the newly assigned FolderID and
					// detach the stale Folder reference.
					this.DesetupSyncFolder(true, false);
					break;
				default:
					// Any other field has no related entity tied to it, so it falls through to the
					// base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the mappings are setup according to the metadata in the Dataaccessadapter, the opposite relation
		/// in the related entity is updated as well.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Filter":
					// A many-to-one name goes through the public setter, so the full two-way sync
					// runs. A one-to-many name only adds the entity to the collection. An unknown
					// name is ignored.
					this.Filter = (FilterEntity)entity;
					break;
				case "Folder":
					this.Folder = (FolderEntity)entity;
					break;
				case "Chart":
					this.Chart.Add((ChartEntity)entity);
					break;
				case "ReportField":
					this.ReportField.Add((ReportFieldEntity)entity);
					break;
			}
		}

		/// <summary> Checks for the one way relations this entity has.</summary>
		/// <param name="propertyName">Name of the relation specified. If null, all relations are checked for the presence of a one-way relation.</param>
		/// <returns>true if there are one way relations and the one requested
		/// is specified by the property name, false if the relation specified doesn't have a one way relation,
		/// if propertyName is null (all one way relations are requested) and there aren't any one way relations
		/// </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes only from the base class.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the mappings are setup according to the metadata in the Dataaccessadapter, the opposite relation
		/// in the related entity is updated as well.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapping for which the related entity has to be specified.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Filter":
					// SetupSyncFilter casts to FilterEntity, so passing any other entity type
					// under this name throws InvalidCastException.
					SetupSyncFilter(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Folder":
					SetupSyncFolder(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Chart":
					this.Chart.Add((ChartEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReportField":
					this.ReportField.Add((ReportFieldEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// An unknown field name is ignored without notification.
				default:
					break;
			}
		}

		/// <summary>Unsets a related entity. Uses reflection to obtain the relation data</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field used to relate the entity.</param>
		/// <param name="signalRelatedEntityManyToOne">should be set to true if the currently set property has a m:1 relation and the related entity will not be deleted!</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					// Here the filter side started the unlink, so it is not signalled back, which
					// avoids a loop. FilterID is reset, because this report no longer refers to
					// that filter.
					DesetupSyncFilter(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Folder":
					DesetupSyncFolder(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Chart":
					// The base removal takes the signal flag from the caller. The flag tells
					// whether the removed chart keeps its own many-to-one side pointing back at
					// this report.
					base.PerformRelatedEntityRemoval(this.Chart, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReportField":
					base.PerformRelatedEntityRemoval(this.ReportField, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity has a dependency on. This method is recursive in that it will step through the dependent related entities as well.</summary>
		/// <returns>List with all dependent entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity has to be saved after this one through these members, so the list
			// is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity is depending on. This method is recursive in that it will step through the dependent related entities as well.</summary>
		/// <returns>List with all dependent entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This lists the many-to-one side entities, filter and folder, and only those
			// currently set. Either one may be null and is then left out.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._filter!=null)
			{
				toReturn.Add(this._filter);
			}
			if(this._folder!=null)
			{
				toReturn.Add(this._folder);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all the EntityCollections this Entity instance has instantiated as member variables</summary>
		/// <returns>List with the EntityCollections which are currently instantiated.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The Chart and ReportField properties are read here rather than the fields, so
			// calling this creates both collections if they do not exist. That in turn makes
			// HasPopulatedMemberEntityCollections return true.
			toReturn.Add(Chart);
			toReturn.Add(ReportField);

			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This must check the same optimization mode as the deserialization constructor.
			// Otherwise the reader would look for keys the writer never added, or skip keys it did
			// add.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or never-created collection is written as null, and so is any
				// collection when this entity is marked for deletion. After a round trip _chart
				// can therefore be null, and the Chart getter builds a fresh empty collection on
				// first access.
				info.AddValue("_chart", ((this._chart!=null) && (this._chart.Count>0) && !this.MarkedForDeletion)?this._chart:null);
				info.AddValue("_reportField", ((this._reportField!=null) && (this._reportField.Count>0) && !this.MarkedForDeletion)?this._reportField:null);
				// When this entity is marked for deletion, the many-to-one references are dropped
				// from the stream. A deleted report then carries neither its filter nor its folder
				// along.
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
				info.AddValue("_folder", (!this.MarkedForDeletion?_folder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Tests if the original value of the field is null. </summary>
		/// <returns>true if the original value is null, false otherwise</returns>
		/// <remarks>Required by the DataBinder so it doesn't break when binding a field which has a null value defined as original value</remarks>
		public bool TestOriginalFieldValueForNull(ReportFieldIndex fieldIndex)
		{
			// This reads the null flag of the field object for the given index, as the name says.
			// The cast exposes IEntityFieldCore.IsNull.
			return ((IEntityFieldCore)Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary> Tests if the current value of the field is null. </summary>
		/// <returns>true if the current value is null, false otherwise</returns>
		/// <remarks>Required by the DataBinder so it doesn't break when binding a field which has a null value defined as current value</remarks>
		public bool TestCurrentFieldValueForNull(ReportFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all relations that are part of this type's entity hierarchy, for all entities.</summary>
		/// <returns>A list of relations on the first level (so not transitive).</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ReportRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info specified. Used by DataAccessAdapter and some Linq2LLBLSQL internal logic</summary>
		/// <returns>IRelationPredicateBucket with the bucket object to obtain the expression to filter on related entities and the required relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters Chart rows on their ReportId against this report's ID. The property
			// names differ in case, ReportId here and ReportID on ReportField, so each must be
			// used exactly as its fields class defines it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartFields.ReportId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by DataAccessAdapter and some Linq2LLBLSQL internal logic</summary>
		/// <returns>IRelationPredicateBucket with the bucket object to obtain the expression to filter on related entities and the required relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFieldFields.ReportID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by DataAccessAdapter and some Linq2LLBLSQL internal logic</summary>
		/// <returns>IRelationPredicateBucket with the bucket object to obtain the expression to filter on related entities and the required relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches the filter by the FilterID stored on this report, so an unsaved change
			// to FilterID is reflected in the result.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			return bucket;
		}

		/// <summary>Gets the relation info specified. Used by DataAccessAdapter and some Linq2LLBLSQL internal logic</summary>
		/// <returns>IRelationPredicateBucket with the bucket object to obtain the expression to filter on related entities and the required relation.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// FolderID is nullable, so the compare value can be null when the report has no
			// folder.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FolderFields.ID, null, ComparisonOperator.Equal, this.FolderID));
			return bucket;
		}


		/// <summary>Creates the fields collection object. Is called in the constructor to fill the Fields property of this Entity.</summary>
		/// <returns>A new IEntityFields2 implementation inside an EntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary> Will provide the ITypeDefaultValue implementation the generated entity framework has to use when an Entity is instantiated. If not overriden,
		/// it will instantiate the TypeDefaultValue type.</summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates a new IEntityFactory2 implementation inside an EntityFactory2 object</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory));
		}
		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order here must match dequeue order in GetFromMemberEntityCollectionsQueue
			// and CreateMemberEntityCollectionsQueue. The base class goes first in all three.
			// Adding or reordering a collection means changing all three methods together.
			collectionsQueue.Enqueue(this._chart);
			collectionsQueue.Enqueue(this._reportField);
		}
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue follows the order used in AddToMemberEntityCollectionsQueue: base first,
			// then chart, then report field. A mismatch makes the cast fail or swaps the
			// collections.
			_chart = (EntityCollection<ChartEntity>)collectionsQueue.Dequeue();
			_reportField = (EntityCollection<ReportFieldEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether the entity has any non-empty member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if it has populated at least one member entity collection otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This returns true as soon as either collection has been instantiated. The count is
			// not checked, so merely reading Chart or ReportField makes it true.
			if(this._chart != null)
			{
				return true;
			}
			if(this._reportField != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue. Used for serialization</summary>
		/// <param name="collectionsQueue">The collections queue to add the entity collections to</param>
		/// <param name="requiredQueue">Indicates for each member entity collection (transitively) if it's required in the queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order as the other
			// queue methods. When a collection is not required, null is queued so the positions
			// stay aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ReportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory))) : null));
		}
		/// <summary>Gets all related data objects, related to this entity with a depth of 1</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present, even when its value is null because the member was
			// never loaded or created.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Filter", _filter);
			toReturn.Add("Folder", _folder);
			toReturn.Add("Chart", _chart);
			toReturn.Add("ReportField", _reportField);

			return toReturn;
		}
		/// <summary> Applies the current active context to all internal subcollections / entities in the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Members that are null are skipped, so a context set now does not reach a collection
			// that is created later.
			if(_chart != null)
			{
				this._chart.ActiveContext = this.ActiveContext;
			}
			if(_reportField != null)
			{
				this._reportField.ActiveContext = this.ActiveContext;
			}
			if(_filter != null)
			{
				_filter.ActiveContext = this.ActiveContext;
			}
			if(_folder != null)
			{
				_folder.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes all internal data structures. A call to this method will always result in a reset of the object to the state
		/// after the constructor was called, i.e. all data is lost (not saved!) and all subtypes will be removed. Internal use only.</summary>
		protected virtual void InitClassMembers()
		{
			// The collections are left null rather than created here. They are built lazily by the
			// Chart and ReportField getters, so an entity that never uses them carries none.
			this._chart = null;
			this._reportField = null;
			this._filter = null;
			this._folder = null;

			// Dependency injection runs after the members are reset, so anything injected is not
			// overwritten by the reset.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static constructor runs this exactly once per app domain. Each key must be a
			// distinct field name, since a repeated Add throws and would leave the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary, never a shared one, so adding a property
			// to one field does not affect the others.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FolderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowHeader", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowGridLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrandTotalPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlugInName", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _filter</summary>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_filter, new PropertyChangedEventHandler(OnFilterPropertyChanged), "Filter", ReportEntity.Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "Report", resetFKFields, new int[] { (int)ReportFieldIndex.FilterID } );
			// This is cleared only after the detach call, because that call needs the old
			// reference to unhook its handler.
			_filter = null;
		}

		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// The old filter is detached first, which unhooks its property-changed handler and
			// resets FilterID. Only then is the new one attached, so a replaced filter never keeps
			// a handler into this report.
			if(_filter == relatedEntity) { return; }
			DesetupSyncFilter(true, true);
			_filter = (FilterEntity)relatedEntity;
			// The empty array means no filter properties are mirrored into this entity. The
			// related entity is only tracked and synced through the relation.
			this.PerformSetupSyncRelatedEntity(_filter, new PropertyChangedEventHandler(OnFilterPropertyChanged), "Filter", ReportEntity.Relations.FilterEntityUsingFilterID, true, new string[] {  } );
		}


		/// <summary>Handles property change events of an aggregate. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the data of the event.</param>
		private void OnFilterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No filter property is handled yet. Every change falls to the default branch and has
			// no effect on this report.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _folder</summary>
		private void DesetupSyncFolder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_folder, new PropertyChangedEventHandler(OnFolderPropertyChanged), "Folder", ReportEntity.Relations.FolderEntityUsingFolderID, true, signalRelatedEntity, "Report", resetFKFields, new int[] { (int)ReportFieldIndex.FolderID } );
			// This is cleared after the detach call, which still uses the old _folder.
			_folder = null;
		}

		/// <summary> setups the sync logic for member _folder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFolder(IEntity2 relatedEntity)
		{
			// This follows the same order as SetupSyncFilter: detach and reset FolderID, then
			// attach the new folder.
			if(_folder == relatedEntity) { return; }
			DesetupSyncFolder(true, true);
			_folder = (FolderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_folder, new PropertyChangedEventHandler(OnFolderPropertyChanged), "Folder", ReportEntity.Relations.FolderEntityUsingFolderID, true, new string[] {  } );
		}


		/// <summary>Handles property change events of an aggregate. </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, containing the data of the event.</param>
		private void OnFolderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No folder property is handled. Changes on the folder leave this report untouched.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}






		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: fields are assigned and IsNew is set before InitClassMembers.
			// Injected members and the OnInitialized hook then see a complete, new entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Returns a new relations object for this entity type.</summary>
		public static ReportRelations Relations
		{
			// A new relations object is built on every call, so callers may keep or modify the
			// result without sharing state.
			get	{ return new ReportRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at run-time.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The same instance is returned to every caller. Changing it at run time changes it
			// for all ReportEntity instances.
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Chart' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathChart
		{
			// Each access builds a new element with its own empty collection. A prefetch path can
			// therefore add sub-paths or filters to it without affecting other queries.
			get { return new PrefetchPathElement2(new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))), (IEntityRelation)Relations.ChartEntityUsingReportId, (int)SyteVio.G4Client.DAL.EntityType.ReportEntity, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, 0, null, null, null, null, "Chart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportField' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathReportField
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory))), (IEntityRelation)Relations.ReportFieldEntityUsingReportID, (int)SyteVio.G4Client.DAL.EntityType.ReportEntity, (int)SyteVio.G4Client.DAL.EntityType.ReportFieldEntity, 0, null, null, null, null, "ReportField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Filter' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			// The many-to-one elements use the non-generic EntityCollection together with the
			// Filter factory. The relation type ManyToOne makes the fetched filter fill the single
			// Filter property.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), (IEntityRelation)Relations.FilterEntityUsingFilterID, (int)SyteVio.G4Client.DAL.EntityType.ReportEntity, (int)SyteVio.G4Client.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Folder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFolder
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))), (IEntityRelation)Relations.FolderEntityUsingFolderID, (int)SyteVio.G4Client.DAL.EntityType.ReportEntity, (int)SyteVio.G4Client.DAL.EntityType.FolderEntity, 0, null, null, null, null, "Folder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mark as browsable = no to make sure it isn't databound. </remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Instance access just forwards to the shared static dictionary; there is no copy per
			// entity.
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field</summary>
		public static Dictionary<string, Dictionary<string, string>>  FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field</summary>
		/// <remarks>Mark as browsable = no to make sure it isn't databound. </remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets / sets the value of the Column 'ID'</summary>
		/// <remarks>Mapped on table field: "Report"."ID"<br/><br/></remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.ID, true); }
			set	{ SetValue((int)ReportFieldIndex.ID, value);}
		}

		/// <summary>Gets / sets the value of the Column 'RecordName'</summary>
		/// <remarks>Mapped on table field: "Report"."RecordName"<br/>Characteristics: Mandatory; <br/>Table field characteristics: NVarChar, 100.<br/><br/></remarks>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RecordName, true); }
			// The column is NVarChar(100). A longer name is not truncated here.
			set	{ SetValue((int)ReportFieldIndex.RecordName, value);}
		}

		/// <summary>Gets / sets the value of the Column 'Type'</summary>
		/// <remarks>Mapped on table field: "Report"."Type"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Integer, 0.<br/><br/></remarks>
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)ReportFieldIndex.Type, true); }
			set	{ SetValue((int)ReportFieldIndex.Type, value);}
		}

		/// <summary>Gets / sets the value of the Column 'FilterID'</summary>
		/// <remarks>Mapped on table field: "Report"."FilterID"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Uniqueidentifier, 0.<br/><br/></remarks>
		public virtual System.Guid FilterID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.FilterID, true); }
			set	{ SetValue((int)ReportFieldIndex.FilterID, value);}
		}

		/// <summary>Gets / sets the value of the Column 'FolderID'</summary>
		/// <remarks>Mapped on table field: "Report"."FolderID"<br/>Table field characteristics: Uniqueidentifier, 0.<br/><br/></remarks>
		public virtual System.Nullable<System.Guid> FolderID
		{
			// The getter passes false here, as it does for every nullable column, while mandatory
			// columns pass true.
			get { return (System.Nullable<System.Guid>)GetValue((int)ReportFieldIndex.FolderID, false); }
			set	{ SetValue((int)ReportFieldIndex.FolderID, value);}
		}

		/// <summary>Gets / sets the value of the Column 'ShowDetails'</summary>
		/// <remarks>Mapped on table field: "Report"."ShowDetails"<br/>Table field characteristics: Bit, 0.<br/><br/></remarks>
		public virtual System.Nullable<System.Boolean> ShowDetails
		{
			// ShowDetails is the only nullable display flag. ShowHeader and ShowGridLines are
			// plain bools.
			get { return (System.Nullable<System.Boolean>)GetValue((int)ReportFieldIndex.ShowDetails, false); }
			set	{ SetValue((int)ReportFieldIndex.ShowDetails, value);}
		}

		/// <summary>Gets / sets the value of the Column 'ShowHeader'</summary>
		/// <remarks>Mapped on table field: "Report"."ShowHeader"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Bit, 0.<br/><br/></remarks>
		public virtual System.Boolean ShowHeader
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.ShowHeader, true); }
			set	{ SetValue((int)ReportFieldIndex.ShowHeader, value);}
		}

		/// <summary>Gets / sets the value of the Column 'ShowGridLines'</summary>
		/// <remarks>Mapped on table field: "Report"."ShowGridLines"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Bit, 0.<br/><br/></remarks>
		public virtual System.Boolean ShowGridLines
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.ShowGridLines, true); }
			set	{ SetValue((int)ReportFieldIndex.ShowGridLines, value);}
		}

		/// <summary>Gets / sets the value of the Column 'GrandTotalPosition'</summary>
		/// <remarks>Mapped on table field: "Report"."GrandTotalPosition"<br/>Characteristics: Mandatory; <br/>Table field characteristics: SmallInt, 0.<br/><br/></remarks>
		public virtual System.Int16 GrandTotalPosition
		{
			// The column is SmallInt, so the value must fit in Int16: -32768 to 32767.
			get { return (System.Int16)GetValue((int)ReportFieldIndex.GrandTotalPosition, true); }
			set	{ SetValue((int)ReportFieldIndex.GrandTotalPosition, value);}
		}

		/// <summary>Gets / sets the value of the Column 'Description'</summary>
		/// <remarks>Mapped on table field: "Report"."Description"<br/>Characteristics: Mandatory; <br/>Table field characteristics: NText, 0.<br/><br/></remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.Description, true); }
			set	{ SetValue((int)ReportFieldIndex.Description, value);}
		}

		/// <summary>Gets / sets the value of the Column 'CreatedDate'</summary>
		/// <remarks>Mapped on table field: "Report"."CreatedDate"<br/>Characteristics: Mandatory; <br/>Table field characteristics: DateTime, 0.<br/><br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ReportFieldIndex.CreatedDate, value);}
		}

		/// <summary>Gets / sets the value of the Column 'CreatedByUserID'</summary>
		/// <remarks>Mapped on table field: "Report"."CreatedByUserID"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Uniqueidentifier, 0.<br/><br/></remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ReportFieldIndex.CreatedByUserID, value);}
		}

		/// <summary>Gets / sets the value of the Column 'ModifiedDate'</summary>
		/// <remarks>Mapped on table field: "Report"."ModifiedDate"<br/>Characteristics: Mandatory; <br/>Table field characteristics: DateTime, 0.<br/><br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ReportFieldIndex.ModifiedDate, value);}
		}

		/// <summary>Gets / sets the value of the Column 'ModifiedByUserID'</summary>
		/// <remarks>Mapped on table field: "Report"."ModifiedByUserID"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Uniqueidentifier, 0.<br/><br/></remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ReportFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary>Gets the value of the Column 'RowVersion'</summary>
		/// <remarks>Mapped on table field: "Report"."RowVersion"<br/>Characteristics: Mandatory; <br/>Table field characteristics: Timestamp, 0.<br/><br/></remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so RowVersion can only be filled by fetching. It is a timestamp
			// column whose value comes from the database.
			get { return (System.Byte[])GetValue((int)ReportFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets the value of the Column 'PlugInName'</summary>
		/// <remarks>Mapped on table field: "Report"."PlugInName"<br/>Characteristics: Mandatory; <br/>Table field characteristics: NVarChar, 20.<br/><br/></remarks>
		public virtual System.String PlugInName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.PlugInName, true); }
			// The column is NVarChar(20). A longer name is not truncated here.
			set	{ SetValue((int)ReportFieldIndex.PlugInName, value);}
		}

		/// <summary>Retrieves the related entity collection 'Chart', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(ChartEntity))]
		public virtual EntityCollection<ChartEntity> Chart
		{
			get
			{
				if (_chart==null)
				{
					// The collection is created on first access and tagged with this report as its
					// container under the name "Report". Entities added to it are then linked back
					// to this report.
					_chart = new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory)));
					_chart.SetContainingEntityInfo(this, "Report");
				}
				return _chart;
			}
		}

		/// <summary>Retrieves the related entity collection 'ReportField', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(ReportFieldEntity))]
		public virtual EntityCollection<ReportFieldEntity> ReportField
		{
			get
			{
				if (_reportField==null)
				{
					// This is built the same way as Chart: created lazily and bound to this report
					// under "Report".
					_reportField = new EntityCollection<ReportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory)));
					_reportField.SetContainingEntityInfo(this, "Report");
				}
				return _reportField;
			}
		}

		/// <summary>Retrieves the related entity of type 'FilterEntity', using a relation of type 'm:1'.<br/><br/></summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get	{ return _filter; }
			// Outside deserialization the setter does not assign _filter directly. It asks the
			// filter to link or unlink this report, and that call comes back through
			// SetRelatedEntity or UnsetRelatedEntity to do the sync. Setting null when no filter
			// is set does nothing. During deserialization the sync is set up directly, because the
			// other side is not yet complete.
			set { if(this.IsDeserializing) { SetupSyncFilter(value); } else { if(value==null) { if(_filter != null) { _filter.UnsetRelatedEntity(this, "Report"); } } else { value.SetRelatedEntity(this, "Report"); } } }
		}

		/// <summary>Retrieves the related entity of type 'FolderEntity', using a relation of type 'm:1'.<br/><br/></summary>
		[Browsable(false)]
		public virtual FolderEntity Folder
		{
			get	{ return _folder; }
			// This works the same way as the Filter setter. Folder is optional, so null is a
			// normal value here, unlike for Filter, whose FK FilterID is mandatory.
			set { if(this.IsDeserializing) { SetupSyncFolder(value); } else { if(value==null) { if(_folder != null) { _folder.UnsetRelatedEntity(this, "Report"); } } else { value.SetRelatedEntity(this, "Report"); } } }
		}


		/// <summary>Returns the Hierarchy information of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Report takes part in no inheritance hierarchy, so it is never a subtype.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates if this entity is a subtype of another entity in a TargetPerEntityHierarchy inheritance structure.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the CLR Type Value for the type of entity this entity represents if the inheritance hierarchy is of the type TargetPerEntityHierarchy.
		/// Otherwise it returns a null reference in case of the top-most entity in a hierarchy or a non-hierarchy entity, or a non-null value in case of a sub type in the
		/// inheritance hierarchy.</summary>
		[XmlIgnore, Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			// The value identifies ReportEntity in the generated EntityType enumeration. The
			// prefetch paths above use the same enumeration.
			get { return (int)SyteVio.G4Client.DAL.EntityType.ReportEntity; }
		}






		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name Folder</summary>
			public static readonly string Folder = "Folder";
			/// <summary>Member name Chart</summary>
			public static readonly string Chart = "Chart";
			/// <summary>Member name ReportField</summary>
			public static readonly string ReportField = "ReportField";
		}
	}
}
