using System;
using System.Runtime.Serialization;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Dashboard'.<br /><br /></summary>
	[Serializable]
	public class DashboardEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<DashboardChartEntity> _dashboardChart;
		private EntityCollection<ChartEntity> _chartCollectionViaDashboardChart;
		private FolderEntity _folder;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of properties of an entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Folder</summary>
			public static readonly string Folder = "Folder";
			/// <summary>Member name DashboardChart</summary>
			public static readonly string DashboardChart = "DashboardChart";
			/// <summary>Member name ChartCollectionViaDashboardChart</summary>
			public static readonly string ChartCollectionViaDashboardChart = "ChartCollectionViaDashboardChart";
		}

		/// <summary>
		/// The static tables are built once, before any instance or static property can read them.
		/// </summary>
		static DashboardEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="DashboardEntity"/> class.</summary>
		public DashboardEntity() : base("DashboardEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="DashboardEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the Fields property</param>
		public DashboardEntity(IEntityFields2 fields) : base("DashboardEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="DashboardEntity"/> class</summary>
		/// <param name="validator">The validator object for this DashboardEntity</param>
		public DashboardEntity(IValidator validator) : base("DashboardEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>Initializes a new instance of the <see cref="DashboardEntity"/> class.</summary>
		/// <param name="iD">PK value for Dashboard which data should be fetched into this Dashboard object</param>
		public DashboardEntity(System.Guid iD) : base("DashboardEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the ID does not fetch anything. The entity stays marked as new, with only
			// its key set.
			this.ID = iD;
		}
		
		/// <summary>Initializes a new instance of the <see cref="DashboardEntity"/> class</summary>
		/// <param name="iD">PK value for Dashboard which data should be fetched into this Dashboard object</param>
		/// <param name="validator">The custom validator object for this DashboardEntity</param>
		public DashboardEntity(System.Guid iD, IValidator validator) : base("DashboardEntity")
		{
			// The validator is attached before the ID is set, so any checks on the ID assignment
			// already see it.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_dashboardChart = null;
			_chartCollectionViaDashboardChart = null;
			_folder = null;
			
			// Dependency injection runs after the related members are cleared, so injected values
			// are not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Removes the sync logic for member _folder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFolder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _folder, new PropertyChangedEventHandler( OnFolderPropertyChanged ), "Folder", DashboardEntity.Relations.FolderEntityUsingFolderId, true, signalRelatedEntity, "Dashboard", resetFKFields, new int[] { (int)DashboardFieldIndex.FolderId } );
			_folder = null;
		}
		
		/// <summary>setups the sync logic for member _folder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFolder(IEntity2 relatedEntity)
		{
			// The old folder is released first. That removes its property-changed handler, signals
			// the old folder and resets the FK before the new one is wired, so no handler stays
			// attached to a folder that is no longer linked.
			if(_folder!=relatedEntity)
			{
				DesetupSyncFolder(true, true);
				_folder = (FolderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _folder, new PropertyChangedEventHandler( OnFolderPropertyChanged ), "Folder", DashboardEntity.Relations.FolderEntityUsingFolderId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFolderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No folder property currently triggers anything in this dashboard. Every change falls
			// through to the default case.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		
		/// <summary>Called when the entity is deserialized. Acts as the serialization constructor.</summary>
		/// <param name="info">serialization info to use</param>
		/// <param name="context">serialization context to use</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DashboardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This must mirror GetObjectData. In Fast mode neither side touches these members and
			// the base class alone handles the data, so the two checks must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_dashboardChart = (EntityCollection<DashboardChartEntity>)info.GetValue("_dashboardChart", typeof(EntityCollection<DashboardChartEntity>));
				_chartCollectionViaDashboardChart = (EntityCollection<ChartEntity>)info.GetValue("_chartCollectionViaDashboardChart", typeof(EntityCollection<ChartEntity>));
				_folder = (FolderEntity)info.GetValue("_folder", typeof(FolderEntity));
				if(_folder!=null)
				{
					// Event subscriptions do not survive serialization. The AfterSave handler on
					// the folder is attached again here so saving the folder still reaches this
					// dashboard.
					_folder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after all members are restored, because the fix-up works on the
				// rebuilt references.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity, if any, is dereferenced. If there is no new related entity, and fields were pointing to
		/// that old related entity, they will be reset.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DashboardFieldIndex)fieldIndex)
			{
				case DashboardFieldIndex.FolderId:
					// FolderId was just changed by the caller, so the FK is not reset here.
					// Resetting it would wipe the new value. Only the stale folder reference is
					// dropped and signalled.
					DesetupSyncFolder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property to the 'related entity' passed in, no matter what multiplicity the relation has.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of property.</param>
		/// <param name="entity">Entity to set, can be null</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Folder":
					this.Folder = (FolderEntity)entity;
					break;
				case "DashboardChart":
					// Prefetched charts go in through the collection getter, which creates the
					// collection on first use and ties it back to this dashboard.
					this.DashboardChart.Add((DashboardChartEntity)entity);
					break;
				case "ChartCollectionViaDashboardChart":
					// The many-to-many chart collection is read-only to callers. Prefetching lifts
					// the flag only for this one add and sets it back straight after, so callers
					// never see it writable.
					this.ChartCollectionViaDashboardChart.IsReadOnly=false;
					this.ChartCollectionViaDashboardChart.Add((ChartEntity)entity);
					this.ChartCollectionViaDashboardChart.IsReadOnly=true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for the specified field, the original value is null.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>True if the field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DashboardFieldIndex fieldIndex)
		{
			// This reads the field's null flag from the Fields collection.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks if for the specified field, the current value is null.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>True if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DashboardFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Checks if the one-way relation of the property with the passed in name is available within this
		/// entity. If property name passed in is empty, it will check for all
		/// one woway relations mapped onto a property which relation is available in the entity.</summary>
		/// <param name="propertyName">Name of the property which related entity we have to check for. If empty, function
		/// will check if any one-way relation is available within this entity.</param>
		/// <returns>true if the property with the specified name has a one-way relation with an entity which is available
		/// inside this entity, or propertyName is empty and an arbitrary one-way relation is available, false otherwise</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity maps no one-way relations, so the count stays zero and the answer comes
			// only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Performs the insert action of a related entity which is mapped onto a property, to this entity. </summary>
		/// <param name="relatedEntity">Entity to insert as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used for adding the entity. In the form of 'SetXXX', e.g.: SetCustomer</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Folder":
					// The sync setup replaces any earlier folder before the set event is raised.
					SetupSyncFolder(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DashboardChart":
					this.DashboardChart.Add((DashboardChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Performs the remove action of a related entity which is mapped onto a property, from this entity.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be used for removing the entity. In the form of 'SetXXX(null)', e.g.: SetCustomer(null)</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Folder":
					// The folder started this unset itself, so it is not signalled back. That
					// avoids a call loop. The FK is still cleared.
					DesetupSyncFolder(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DashboardChart":
					// Removal goes through the shared helper so the many-to-one side is notified
					// only when the flag asks for it.
					this.PerformRelatedEntityRemoval(this.DashboardChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a List of all entity references (not as an EntityCollection but as a simple list) which are the target of the relations defined on this entity as a list. </summary>
		/// <returns>Filled list with entity objects.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This dashboard holds no FK-side relations whose targets depend on it, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a List of all entity references (not as an EntityCollection but as a simple list) which are related to this entity and which depend on this entity because of the fact that this entity has a PK and FK relation to them.</summary>
		/// <returns>Filled list with entity objects.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The folder sits on the PK side of the FolderId relation, so it is listed as
			// something this dashboard depends on. A null folder adds nothing.
			if(_folder != null)
			{
				toReturn.Add(_folder);
			}

			return toReturn;

		}


		/// <summary>Gets a list with all member entity collections. </summary>
		/// <returns>Filled list of all entity collection objects</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the 1:n collection is listed. The m:n chart collection is read-only and filled
			// by prefetch, so it is not handed out as a member collection.
			return new List<IEntityCollection2>(1) { this.DashboardChart };
		}


		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">serialization info to fill</param>
		/// <param name="context">serialization context to use</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null, and a dashboard marked for deletion
				// writes no related data at all. This keeps the payload small and stops deleted
				// graphs from travelling. The deserialization constructor must read these same
				// keys.
				info.AddValue("_dashboardChart", ((_dashboardChart!=null) && (_dashboardChart.Count > 0) && !this.MarkedForDeletion) ? _dashboardChart : null);
				info.AddValue("_chartCollectionViaDashboardChart", ((_chartCollectionViaDashboardChart!=null) && (_chartCollectionViaDashboardChart.Count > 0) && !this.MarkedForDeletion) ? _chartCollectionViaDashboardChart : null);
				info.AddValue("_folder", (!this.MarkedForDeletion?_folder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue for recursive fetch action.</summary>
		/// <param name="collectionsQueue">Queue to enqueue to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. The base
			// class goes first in all three.
			collectionsQueue.Enqueue(_dashboardChart);
			collectionsQueue.Enqueue(_chartCollectionViaDashboardChart);
		}
		
		/// <summary> Gets from the queue the member collections for recursive fetch action and will set them as a member
		/// of this entity.</summary>
		/// <param name="collectionsQueue">queue to populate the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order the collections were enqueued: base first, then
			// DashboardChart, then ChartCollectionViaDashboardChart.
			_dashboardChart = (EntityCollection<DashboardChartEntity>)collectionsQueue.Dequeue();
			_chartCollectionViaDashboardChart = (EntityCollection<ChartEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if there are populated member collections in this entity object, or one of the underlying entity
		/// objects, which are/is populated with entities which have to be inserted. This is used by the recursive save mechanism.</summary>
		/// <returns>true if there are populated member collections in this entity object which have to be saved to persistent storage, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts as populated, even when it is empty.
			// Only a collection that was never touched lets the check fall through to the base
			// class.
			if(_dashboardChart !=null)
			{
				return true;
			}
			if(_chartCollectionViaDashboardChart !=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates collections queue with all member collections set correct as required or optional for this entity type.
		/// This array is the same length as the required array which is filled with boolean values per member collection
		/// to indicate whether the collection is required or not.</summary>
		/// <param name="collectionsQueue">Queue to enqueue to.</param>
		/// <param name="requiredQueue">Queue to enqueue required flag per collection to.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// There is one required flag per collection, taken in the same order as the other
			// queue methods. A collection that is not required is enqueued as null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))) : null);
		}
		
		/// <summary>Returns the relations of this entity which are set in internal properties. These can be one of the follow: FK fields which point to other entities, or
		/// in memory related entities which are related through a relation.</summary>
		/// <returns>A dictionary with the relations as the keys and the related entities as values.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Folder", _folder);
			toReturn.Add("DashboardChart", _dashboardChart);
			toReturn.Add("ChartCollectionViaDashboardChart", _chartCollectionViaDashboardChart);
			return toReturn;
		}
		
		/// <summary>Adds the internal lists of entities to the current context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_dashboardChart!=null)
			{
				_dashboardChart.ActiveContext = this.ActiveContext; 
			}
			if(_chartCollectionViaDashboardChart!=null)
			{
				_chartCollectionViaDashboardChart.ActiveContext = this.ActiveContext; 
			}
			if(_folder!=null)
			{
				_folder.ActiveContext = this.ActiveContext; 
			}
		}
		
		/// <summary>Gets the list of all relations available for this entity.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DashboardRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDashboardChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// This matches charts on their DashboardId FK against this entity's current ID. For a
			// new entity, that is whatever ID has been set on it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardChartFields.DashboardId, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}
		
		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChartCollectionViaDashboardChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The aliases here must match the one in the predicate below. The filter is applied to
			// the aliased dashboard table, and Chart is left unaliased so the fetched rows map to
			// it.
			bucket.Relations.Add(DashboardEntity.Relations.DashboardChartEntityUsingDashboardId, "DashboardEntity__", "DashboardChart_", JoinHint.None);
			bucket.Relations.Add(DashboardChartEntity.Relations.ChartEntityUsingChartId, "DashboardChart_", string.Empty, JoinHint.None);
			// This filters on this dashboard's ID through the "DashboardEntity__" alias used in
			// the join above.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardFields.ID, null, ComparisonOperator.Equal, this.ID, "DashboardEntity__"));
			
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicate expression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// The folder is matched by this entity's FolderId FK value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FolderFields.ID, null, ComparisonOperator.Equal, this.FolderId));

			return bucket;
		}

		/// <summary>Creates the fields for this entity.</summary>
		/// <returns>Fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new instance of TypeDefaultValue</summary>
		/// <returns>TypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Each field gets its own empty dictionary. The keys must match the field names, because
		/// lookups go by field name.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FolderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Columns", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rows", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TitleColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TitleSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TextColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayHeader", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
			
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DashboardEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before IsNew and the validator. Members are reset last so the
			// hooks see a fully prepared entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DashboardRelations Relations
		{
			// A new relations object is built on every access. Callers can therefore change
			// aliases on the returned relations without affecting one another.
			get	{ return new DashboardRelations(); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entities of this entity which are mapped as a 1:n/m:1 relationship directly
		/// on one of the properties of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboardChart
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory))), DashboardEntity.Relations.DashboardChartEntityUsingDashboardId, (int)SyteVio.G4Client.DAL.EntityType.DashboardEntity, (int)SyteVio.G4Client.DAL.EntityType.DashboardChartEntity, 0, null, null, null, null, "DashboardChart", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path which will prefetch the related entities of this entity which are mapped on other types than the property itself</summary>
		public static IPrefetchPathElement2 PrefetchPathChartCollectionViaDashboardChart
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation dashboardChartRelation = DashboardEntity.Relations.DashboardChartEntityUsingDashboardId;
				// Relations returns a new instance on each access, so setting aliases on this copy
				// does not affect the relation objects used in the intermediate joins below.
				dashboardChartRelation.SetAliases(string.Empty, "DashboardChart_");
				// The join goes dashboard, then DashboardChart, then Chart, with aliases matching
				// GetRelationInfoChartCollectionViaDashboardChart.
				intermediateRelations.Add(DashboardEntity.Relations.DashboardChartEntityUsingDashboardId, "DashboardEntity__", "DashboardChart_", JoinHint.None);
				intermediateRelations.Add(DashboardChartEntity.Relations.ChartEntityUsingChartId, "DashboardChart_", string.Empty, JoinHint.None);
				// Prefetching starts with an empty chart collection, and the library fills it
				// through the intermediate DashboardChart rows.
				return new PrefetchPathElement2(new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))), dashboardChartRelation, (int)SyteVio.G4Client.DAL.EntityType.DashboardEntity, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, 0, null, null, intermediateRelations, null, "ChartCollectionViaDashboardChart", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns prefetch path which will prefetch the related entities of this entity which are mapped as a 1:1-relationship directly on one of the properties of this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathFolder
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))), DashboardEntity.Relations.FolderEntityUsingFolderId, (int)SyteVio.G4Client.DAL.EntityType.DashboardEntity, (int)SyteVio.G4Client.DAL.EntityType.FolderEntity, 0, null, null, null, null, "Folder", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.ID, true); }
			set	{ SetValue((int)DashboardFieldIndex.ID, value); }
		}

		/// <summary>The Title property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)DashboardFieldIndex.Title, true); }
			set	{ SetValue((int)DashboardFieldIndex.Title, value); }
		}

		/// <summary>The FolderId property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid FolderId
		{
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.FolderId, true); }
			set	{ SetValue((int)DashboardFieldIndex.FolderId, value); }
		}

		/// <summary>The Columns property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Int32 Columns
		{
			get { return (System.Int32)GetValue((int)DashboardFieldIndex.Columns, true); }
			set	{ SetValue((int)DashboardFieldIndex.Columns, value); }
		}

		/// <summary>The Rows property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Int32 Rows
		{
			get { return (System.Int32)GetValue((int)DashboardFieldIndex.Rows, true); }
			set	{ SetValue((int)DashboardFieldIndex.Rows, value); }
		}

		/// <summary>The Description property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)DashboardFieldIndex.Description, true); }
			set	{ SetValue((int)DashboardFieldIndex.Description, value); }
		}

		/// <summary>The TitleColor property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String TitleColor
		{
			get { return (System.String)GetValue((int)DashboardFieldIndex.TitleColor, true); }
			set	{ SetValue((int)DashboardFieldIndex.TitleColor, value); }
		}

		/// <summary>The TitleSize property of the Entity Dashboard<br/><br/></summary>
		public virtual Nullable<System.Int32> TitleSize
		{
			get { return (Nullable<System.Int32>)GetValue((int)DashboardFieldIndex.TitleSize, false); }
			set	{ SetValue((int)DashboardFieldIndex.TitleSize, value); }
		}

		/// <summary>The TextColor property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String TextColor
		{
			get { return (System.String)GetValue((int)DashboardFieldIndex.TextColor, true); }
			set	{ SetValue((int)DashboardFieldIndex.TextColor, value); }
		}

		/// <summary>The DisplayHeader property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Boolean DisplayHeader
		{
			get { return (System.Boolean)GetValue((int)DashboardFieldIndex.DisplayHeader, true); }
			set	{ SetValue((int)DashboardFieldIndex.DisplayHeader, value); }
		}

		/// <summary>The CreatedDate property of the Entity Dashboard<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)DashboardFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DashboardFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)DashboardFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Dashboard<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DashboardFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DashboardFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)DashboardFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter. It is only read back from storage.
			get { return (System.Byte[])GetValue((int)DashboardFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DashboardChartEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DashboardChartEntity))]
		public virtual EntityCollection<DashboardChartEntity> DashboardChart
		{
			get
			{
				if(_dashboardChart==null)
				{
					_dashboardChart = new EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory)));
					// Charts added to this collection are linked back to this dashboard through
					// their "Dashboard" member.
					_dashboardChart.SetContainingEntityInfo(this, "Dashboard");
				}
				return _dashboardChart;
			}
		}

		/// <summary>Gets the read-only EntityCollection with the related entities of type 'ChartEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ChartEntity))]
		public virtual EntityCollection<ChartEntity> ChartCollectionViaDashboardChart
		{
			get
			{
				if(_chartCollectionViaDashboardChart==null)
				{
					_chartCollectionViaDashboardChart = new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory)));
					// The m:n collection is read-only as soon as it is created. Only prefetch
					// lifts the flag, and only briefly.
					_chartCollectionViaDashboardChart.IsReadOnly=true;
				}
				return _chartCollectionViaDashboardChart;
			}
		}

		/// <summary>Gets / sets related entity of type 'FolderEntity'.</summary>
		[Browsable(false)]
		public virtual FolderEntity Folder
		{
			get { return _folder; }
			set
			{
				// During deserialization the folder is wired directly. The folder is not asked to
				// set the link, because the graph on both sides is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncFolder(value);
				}
				else
				{
					// Outside deserialization the change always goes through the folder, so both
					// sides of the relation stay in sync. Setting null when no folder is linked
					// does nothing.
					if(value==null)
					{
						if(_folder != null)
						{
							_folder.UnsetRelatedEntity(this, "Dashboard");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Dashboard");
					}
				}
			}
		}

		/// <summary>Gets the inheritance information that was defined for this type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of this entity instance, could be used for switching.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.DashboardEntity; } }
	}
}
