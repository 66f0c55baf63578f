using System;
using System.Data;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Rule'.<br/><br/>
	/// </summary>
	[Serializable]
	public class RuleEntity : CommonEntityBase
		, ISerializable
	{
		private EntityCollection<ActionEntity>	_action;
		private EntityCollection<BusinessProcessHistoryEntity>	_businessProcessHistory;
		private FilterEntity _filter;
		private WorkFlowEntity _workFlow;

		private static Dictionary<string, string> _customProperties;
		private static  Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		/// <summary>
		/// All names of properties which hold related entities.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name WorkFlow</summary>
			public static readonly string WorkFlow = "WorkFlow";
			/// <summary>Member name Action</summary>
			public static readonly string Action = "Action";
			/// <summary>Member name BusinessProcessHistory</summary>
			public static readonly string BusinessProcessHistory = "BusinessProcessHistory";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static RuleEntity()
		{
			// Runs once per type, so all instances share the same custom property tables.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public RuleEntity():base("RuleEntity")
		{
			// New entity built with a fresh full set of fields and no validator; it is marked as
			// new.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RuleEntity(IEntityFields2 fields):base("RuleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RuleEntity</param>
		public RuleEntity(IValidator validator):base("RuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for Rule which data should be fetched into this Rule object</param>
		public RuleEntity(System.Guid iD):base("RuleEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the key after initialization so the field change is tracked on a new entity; it
			// does not fetch data by itself.
			ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for Rule which data should be fetched into this Rule object</param>
		/// <param name="validator">The custom validator object for this RuleEntity</param>
		public RuleEntity(System.Guid iD, IValidator validator):base("RuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
			ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Collections and related entities are read back only when the serializer is not
				// in Fast mode, mirroring GetObjectData; the keys must match the names written
				// there or the values come back missing.
				_action = (EntityCollection<ActionEntity>)info.GetValue("_action", typeof(EntityCollection<ActionEntity>));
				_businessProcessHistory = (EntityCollection<BusinessProcessHistoryEntity>)info.GetValue("_businessProcessHistory", typeof(EntityCollection<BusinessProcessHistoryEntity>));
				_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				if(_filter!=null)
				{
					// Hooks the deserialized related entity's AfterSave event again, since event
					// subscriptions are not carried across serialization.
					_filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workFlow = (WorkFlowEntity)info.GetValue("_workFlow", typeof(WorkFlowEntity));
				if(_workFlow!=null)
				{
					_workFlow.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after every member is restored, so the base class can rebuild its field
				// state from the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				

		/// <summary>Performs the desync setup when a member of the referential constraint(s) is changed. This method desyncs 
		/// relations which will become invalid when the referential constraint field is changed. This method can
		/// be used to create a new point of invalidation not covered by the other methods.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RuleFieldIndex)fieldIndex)
			{
				// Changing the WorkFlowID foreign key makes the cached WorkFlow reference stale,
				// so it is detached and the workflow is told, while the new key value is left
				// alone.
				case RuleFieldIndex.WorkFlowID:
					DesetupSyncWorkFlow(true, false);
					break;
				// Same rule for FilterId: the cached Filter no longer matches the key and is
				// detached without resetting the field that was just changed.
				case RuleFieldIndex.FilterId:
					DesetupSyncFilter(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a single related entity property to a certain entity, without setting the relation on both entities.</summary>
		/// <param name="propertyName">Name of the property which entity to set.</param>
		/// <param name="entity">Entity to set to the property pointed to by PropertyName</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Filter":
					// Goes through the Filter property, so the two-way link logic there still
					// applies.
					this.Filter = (FilterEntity)entity;
					break;
				case "WorkFlow":
					this.WorkFlow = (WorkFlowEntity)entity;
					break;
				case "Action":
					// Collection members are appended, never replaced, so setting the same entity
					// twice can add it twice.
					this.Action.Add((ActionEntity)entity);
					break;
				case "BusinessProcessHistory":
					this.BusinessProcessHistory.Add((BusinessProcessHistoryEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if a single related entity is connected to this entity through a relation where this entity is on the one-side.</summary>
		/// <param name="propertyName">Name of the property which related entity should be checked.</param>
		/// <returns>True if the entity related is on the one side, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity has no one-way relations of its own, so the result comes from the base
			// class only.
			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary> Sets the related entity property to the entity specified. For example, if related entities can be in 1:n relation,
		/// the related entity is a 'n' side and will be set in this method. If the relation is 1:1, the property is a
		/// single entity property and will be set.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Filter":
					// SetupSyncFilter first detaches any previous filter, so only one Filter is
					// linked at a time.
					SetupSyncFilter(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);				
					break;
				case "WorkFlow":
					SetupSyncWorkFlow(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);				
					break;
				case "Action":
					this.Action.Add((ActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BusinessProcessHistory":
					this.BusinessProcessHistory.Add((BusinessProcessHistoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity reference pointed to by 'fieldName'. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If one side of a many-to-one/one-to-one relationship is being unset (setting it to null or another value) the many side(s) which are related to that entity via their foreign keys have to be updated too. If true, any entity set set to related to 'this' will be updated. Otherwise the entities will go out-of-sync.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					// The related entity started the unset, so it is not signalled back, which
					// would recurse; the FilterId field is reset because the link is gone.
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkFlow":
					// Same as Filter: no signal back to the caller, and WorkFlowID is reset to
					// match the removed link.
					DesetupSyncWorkFlow(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Action":
					// Removal from a many-side collection; the flag decides whether the removed
					// entity's own foreign key is updated too.
					base.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BusinessProcessHistory":
					base.PerformRelatedEntityRemoval(this.BusinessProcessHistory, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities, both direct and indirect (2-level) related to this entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No two-level related entities are defined for a rule, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities directly related to this entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only many-to-one parents are returned, and only when loaded.
			if(_filter!=null)
			{
				toReturn.Add(_filter);
			}
			if(_workFlow!=null)
			{
				toReturn.Add(_workFlow);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading through the properties creates empty collections, so both are always in the
			// list.
			toReturn.Add(Action);
			toReturn.Add(BusinessProcessHistory);

			return toReturn;
		}
		

		/// <summary>ISerializable member. Adds the member entities and collections to the serialization info.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds items and this entity is not marked
				// for deletion; otherwise null is stored, which keeps the payload small and stops
				// a deleted rule from carrying its children along.
				info.AddValue("_action", ((_action!=null) && (_action.Count > 0) && !this.MarkedForDeletion)?_action:null);
				info.AddValue("_businessProcessHistory", ((_businessProcessHistory!=null) && (_businessProcessHistory.Count > 0) && !this.MarkedForDeletion)?_businessProcessHistory:null);
				// Related single entities are dropped from the payload when this entity is marked
				// for deletion, so the receiver does not reconnect them.
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
				info.AddValue("_workFlow", (!this.MarkedForDeletion?_workFlow:null));
			}
			// The base data is added after the member values in every mode, so Fast mode still
			// carries the fields.
			base.GetObjectData(info, context);
		}


		/// <summary>Determines whether the specified field contain a NULL value or not.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is NULL</param>
		/// <returns>true if the field is not NULL, false otherwise</returns>
		/// <remarks>Will return false for fields in error</remarks>
		public bool TestOriginalFieldValueForNull(RuleFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the field in newFields is going to be set to null. If no entry is found in newFields for the field, false is returned. Currently used by the framework. </summary>
		/// <param name="fieldIndex">Index of the field to test if that field will be set to NULL</param>
		/// <returns>true if newFields contains a new value for field at fieldIndex and this value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RuleFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary> Gets a list with all the default relations of this entity</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RuleRelations().GetAllRelations();
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAction()
		{
			IRelationPredicateBucket toReturn  = new RelationPredicateBucket();
			// Matches actions whose RuleId equals this rule's ID; on a new entity that is the ID
			// it was given, or the default Guid.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ActionFields.RuleId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}


		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBusinessProcessHistory()
		{
			IRelationPredicateBucket toReturn  = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.BusinessProcessHistoryFields.RuleId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket toReturn  = new RelationPredicateBucket();
			// When FilterId is null the predicate compares with null, so no filter matches.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.FilterFields.ID, null, ComparisonOperator.Equal, this.FilterId));
			return toReturn;
		}

		/// <summary> Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlow()
		{
			IRelationPredicateBucket toReturn  = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.WorkFlowFields.ID, null, ComparisonOperator.Equal, this.WorkFlowID));
			// WorkFlowID is required, so this predicate always has a key to compare.
			return toReturn;
		}
	
		/// <summary> Creates the Relations object for this entity</summary>
		/// <returns></returns>
		public static RuleRelations Relations
		{
			// Each read builds a new relations object; keep one in a local when it is used more
			// than once.
			get { return new RuleRelations(); }
		}

		/// <summary> Creates a new IEntityFields2 object which works together with this entity with all fields created.</summary>
		/// <returns>A new IEntityFields2 object with all fields of TypedEntityBase added.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance with the default type default value provider</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}


		/// <summary> Creates a new IEntityFactory object for this entity</summary>
		/// <returns>A new IEntityFactory object for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory));
		}

		/// <summary> Adds the member collections which arent fetched to the collection queue specified.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue: Action first, then BusinessProcessHistory,
			// after the base members.
			collectionsQueue.Enqueue(_action);
			collectionsQueue.Enqueue(_businessProcessHistory);
		}
		/// <summary> Gets the member collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were added; swapping them would give a
			// cast failure.
			_action = (EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
			_businessProcessHistory = (EntityCollection<BusinessProcessHistoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated at least one member entity collection</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts as populated even when it is empty.
			if(_action!=null)
			{
				return true;
			}
			if(_businessProcessHistory!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates for each member collection which will not be fetched but which has meta-data associated, a new collection, bypassing the pool.</summary>
		/// <param name="collectionsQueue">The queue of member entity collections.</param>
		/// <param name="requiredQueue">The required state information.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Reads one required flag per collection in the same Action, BusinessProcessHistory
			// order; a collection that is not required is queued as null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BusinessProcessHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BusinessProcessHistoryEntityFactory))) : null);
		}

		/// <summary>Gets the related data, from PK->FK direction, though only related data which is set (see remarks)</summary>
		/// <remarks>There can be related data which isn't returned by this method, because it is marked to be serialized as it is needed for the dataaccessadapter to successfully persist the data in the db, but at the same time it doesn't make sense to have that data in a fetch result</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys match the member names; entries can be null when the related data is not
			// loaded.
			toReturn.Add("Filter", _filter);
			toReturn.Add("WorkFlow", _workFlow);
			toReturn.Add("Action", _action);
			toReturn.Add("BusinessProcessHistory", _businessProcessHistory);

			return toReturn;
		}
		

		/// <summary>Adds any available active context to the internal collections. This is a workaround for a problem in the entity graph, 
		/// it doesn't add the active context to it's internal collection and passes an empty context ref to subsequent internal collections when they
		/// pass down the context chain. This causes the framework to neglect the active transaction when fetching additional info from the db. This method
		/// will add any context found in the active context chain which is compatible with this context (inheritance related) permitting successful
		/// CRUD, instead of causing inconsistent feedback when fetching data from the db (ORM-443)</summary>
		protected override void AddInternalsToContext()
		{
			// Passes the active context to each loaded member so that later fetches through them
			// use the same transaction; members that are null are skipped.
			if(_action!=null)
			{
				_action.ActiveContext = base.ActiveContext;
			}
			if(_businessProcessHistory!=null)
			{
				_businessProcessHistory.ActiveContext = base.ActiveContext;
			}
			if(_filter!=null)
			{
				_filter.ActiveContext = base.ActiveContext;
			}
			if(_workFlow!=null)
			{
				_workFlow.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_action = null;
			_businessProcessHistory = null;
			_filter = null;
			_workFlow = null;
		
		
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the hashtables for the container with custom property values. This method is called by static CTor of this class and all deriving classes, so it can be overriden to supply
		/// custom property hashtable initialization values.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty table, so lookups by any field name succeed and
			// return an empty set.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WorkFlowID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SeqOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
	
		#region Custom RuleEntity code

		private void OnFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}
		private void OnWorkFlowPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
		}

		#endregion
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers so that dependency injection sees a
			// complete entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			base.Validator = validator;
			// Clears all related members and then runs dependency injection.
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler and, when asked, clears FilterId; _filter is cleared
			// afterwards so the base call still sees the old instance.
			base.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterId, true, signalRelatedEntity, "Rule", resetFKFields, new int[] { (int)RuleFieldIndex.FilterId } );		
			_filter = null;
		}


		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// Detaches the current filter and resets FilterId before the new one is attached, so a
			// switch never leaves two filters linked.
			DesetupSyncFilter(true, true);
			_filter = (FilterEntity)relatedEntity;
			// The base call wires property-change events and copies the filter's key into
			// FilterId.
			base.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterId, true, new string[] {  } );
		}

		/// <summary> Removes the sync logic for member _workFlow</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkFlow(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same order as the filter: the base call must see the old workflow before the field
			// is cleared.
			base.PerformDesetupSyncRelatedEntity( _workFlow, new PropertyChangedEventHandler( OnWorkFlowPropertyChanged ), "WorkFlow", Relations.WorkFlowEntityUsingWorkFlowID, true, signalRelatedEntity, "Rule", resetFKFields, new int[] { (int)RuleFieldIndex.WorkFlowID } );		
			_workFlow = null;
		}


		/// <summary> setups the sync logic for member _workFlow</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncWorkFlow(IEntity2 relatedEntity)
		{
			// Removes the previous workflow link and resets WorkFlowID before the new workflow is
			// attached.
			DesetupSyncWorkFlow(true, true);
			_workFlow = (WorkFlowEntity)relatedEntity;
			// Wires change events and copies the workflow's key into WorkFlowID.
			base.PerformSetupSyncRelatedEntity( _workFlow, new PropertyChangedEventHandler( OnWorkFlowPropertyChanged ), "WorkFlow", Relations.WorkFlowEntityUsingWorkFlowID, true, new string[] {  } );
		}


		/// <summary> Gets a PrefetchPathElement which can be used to eagerly fetch related entities in a query.</summary>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			get { return new PrefetchPathElement2(new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), Relations.ActionEntityUsingRuleId, (int)SyteVio.G4Client.DAL.EntityType.RuleEntity, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement which can be used to eagerly fetch related entities in a query.</summary>
		public static IPrefetchPathElement2 PrefetchPathBusinessProcessHistory
		{
			get { return new PrefetchPathElement2(new EntityCollection<BusinessProcessHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BusinessProcessHistoryEntityFactory))), Relations.BusinessProcessHistoryEntityUsingRuleId, (int)SyteVio.G4Client.DAL.EntityType.RuleEntity, (int)SyteVio.G4Client.DAL.EntityType.BusinessProcessHistoryEntity, 0, null, null, null, null, "BusinessProcessHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Gets a PrefetchPathElement which can be used to eagerly fetch related entities in a query.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			// Filter and WorkFlow are the one side of a many-to-one link, so an untyped collection
			// holds the single result.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), Relations.FilterEntityUsingFilterId, (int)SyteVio.G4Client.DAL.EntityType.RuleEntity, (int)SyteVio.G4Client.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets a PrefetchPathElement which can be used to eagerly fetch related entities in a query.</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkFlow
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkFlowEntityFactory))), Relations.WorkFlowEntityUsingWorkFlowID, (int)SyteVio.G4Client.DAL.EntityType.RuleEntity, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, 0, null, null, null, null, "WorkFlow", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Returns the custom properties hashtable for this type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns the custom properties hashtable for this type</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		/// <summary>Returns the custom properties hashtable with all hashtables per fieldname of this type, e.g. ["EmployeeEntity"]["Age"][] = "custom property text"</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable with all hashtables per fieldname of this type, e.g. ["EmployeeEntity"]["Age"][] = "custom property text"</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."ID".<br/>Table field type characteristics: uniqueidentifier, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable, is part of the primary key.</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.ID, true); }
			set	{ SetValue((int)RuleFieldIndex.ID, value);}
		}


		/// <summary> The WorkFlowID property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."WorkFlowID".<br/>Table field type characteristics: uniqueidentifier, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable, is part of a foreign key.</remarks>
		public virtual System.Guid WorkFlowID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.WorkFlowID, true); }
			set	{ SetValue((int)RuleFieldIndex.WorkFlowID, value);}
		}


		/// <summary> The FilterId property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."FilterId".<br/>Table field type characteristics: uniqueidentifier, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is nullable, is part of a foreign key.</remarks>
		public virtual Nullable<System.Guid> FilterId
		{
			// Read with no default value, so a database NULL comes back as null and not an empty
			// Guid.
			get { return (Nullable<System.Guid>)GetValue((int)RuleFieldIndex.FilterId, false); }
			set	{ SetValue((int)RuleFieldIndex.FilterId, value);}
		}


		/// <summary> The SeqOrder property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."SeqOrder".<br/>Table field type characteristics: int, 10, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable.</remarks>
		public virtual System.Int32 SeqOrder
		{
			get { return (System.Int32)GetValue((int)RuleFieldIndex.SeqOrder, true); }
			set	{ SetValue((int)RuleFieldIndex.SeqOrder, value);}
		}


		/// <summary> The Name property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."Name".<br/>Table field type characteristics: nvarchar, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable.</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)RuleFieldIndex.Name, true); }
			set	{ SetValue((int)RuleFieldIndex.Name, value);}
		}


		/// <summary> The CreatedDate property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."CreatedDate".<br/>Table field type characteristics: datetime, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)RuleFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)RuleFieldIndex.CreatedDate, value);}
		}


		/// <summary> The CreatedByUserId property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."CreatedByUserId".<br/>Table field type characteristics: uniqueidentifier, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable.</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)RuleFieldIndex.CreatedByUserId, value);}
		}


		/// <summary> The ModifiedDate property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."ModifiedDate".<br/>Table field type characteristics: datetime, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)RuleFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)RuleFieldIndex.ModifiedDate, value);}
		}


		/// <summary> The ModifiedByUserID property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."ModifiedByUserID".<br/>Table field type characteristics: uniqueidentifier, 0, 0.<br/>Table field behavior characteristics: is used for concurrency detection, is not nullable.</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)RuleFieldIndex.ModifiedByUserID, value);}
		}


		/// <summary> The RowVersion property of the Entity Rule<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."RowVersion".<br/>Table field type characteristics: timestamp, 0, 0.<br/>Table field behavior characteristics: is read-only, is mapped to a timestamp based concurrency check field.</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the database sets the timestamp on each write and it is used to detect
			// concurrent changes.
			get { return (System.Byte[])GetValue((int)RuleFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ActionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ActionEntity))]
		public virtual EntityCollection<ActionEntity> Action
		{
			get
			{
				// Created lazily on first read, so the getter never returns null, though it does
				// allocate; HasPopulatedMemberEntityCollections then reports true.
				if(_action==null)
				{
					_action = new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory)));
					// Tells the collection its owner and the name "Rule", so added actions are
					// linked to this rule.
					_action.SetContainingEntityInfo(this, "Rule");
				}
				return _action;
			}
		}

		/// <summary> Gets / sets related entity of type 'BusinessProcessHistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(BusinessProcessHistoryEntity))]
		public virtual EntityCollection<BusinessProcessHistoryEntity> BusinessProcessHistory
		{
			get
			{
				if(_businessProcessHistory==null)
				{
					_businessProcessHistory = new EntityCollection<BusinessProcessHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BusinessProcessHistoryEntityFactory)));
					// Links the collection to this rule under "Rule", so added history records get
					// this rule as parent.
					_businessProcessHistory.SetContainingEntityInfo(this, "Rule");
				}
				return _businessProcessHistory;
			}
		}

		/// <summary> Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get
			{
				return _filter;						
			}
			set
			{
				// During deserialization the other side is being rebuilt as well, so only local
				// sync is set up instead of asking the related entity to link back.
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					// Assigning null while no filter is linked does nothing.
					if(value==null)
					{
						if(_filter != null)
						{
							// The filter side runs UnsetRelatedEntity on this rule, which clears
							// _filter and FilterId through DesetupSyncFilter.
							_filter.UnsetRelatedEntity(this, "Rule");
						}
					}
					else
					{
						// The filter adds this rule from its side and calls SetRelatedEntity back,
						// which links _filter; the field is never assigned here directly.
						value.SetRelatedEntity(this, "Rule");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'WorkFlowEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual WorkFlowEntity WorkFlow
		{
			get
			{
				return _workFlow;						
			}
			set
			{
				// During deserialization only local sync is set up, because the workflow side is
				// being rebuilt too.
				if(this.IsDeserializing)
				{
					SetupSyncWorkFlow(value);
				}
				else
				{
					if(value==null)
					{
						if(_workFlow != null)
						{
							// The workflow side calls back to clear _workFlow and reset
							// WorkFlowID.
							_workFlow.UnsetRelatedEntity(this, "Rule");
						}
					}
					else
					{
						// The workflow links this rule from its side and then calls
						// SetRelatedEntity back to fill _workFlow.
						value.SetRelatedEntity(this, "Rule");
					}
				}
			}
		}


		/// <summary> Gets the InheritanceHierarchyType value for this Entity, which will be always InheritanceHierarchyType.None, because this entity isn't part of an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets if this entity is a subtype, which will be always false because this entity class isn't part of an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)SyteVio.G4Client.DAL.EntityType.RuleEntity;
			}
		}
	}
}
