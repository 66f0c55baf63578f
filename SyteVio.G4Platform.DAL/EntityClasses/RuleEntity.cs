using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

	
namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Rule'.<br/><br/></summary>
	[Serializable]
	public class RuleEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ActionEntity>	_action;
		private FilterEntity _filter;
		private WorkFlowEntity _workFlow;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static RuleEntity()
		{
			// Runs once per AppDomain, before any instance or static accessor is used, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public RuleEntity():base("RuleEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See also <see cref="GeneralEntityFactory.Create(string)"/></remarks>
		public RuleEntity(IEntityFields2 fields):base("RuleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this RuleEntity</param>
		public RuleEntity(IValidator validator):base("RuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Rule which data should be fetched into this Rule object</param>
		public RuleEntity(System.Guid iD):base("RuleEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key on a new, empty entity. Fetching the row is left to the
			// caller, for example an adapter fetch.
			this.ID = iD;
		}
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Rule which data should be fetched into this Rule object</param>
		/// <param name="validator">The custom validator object for this RuleEntity</param>
		public RuleEntity(System.Guid iD, IValidator validator):base("RuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only runs when the serializer is not in Fast mode, and must read the same keys
				// GetObjectData writes ("_action", "_filter", "_workFlow"). If a key is renamed on
				// one side only, deserialization fails.
				this._action = (EntityCollection<ActionEntity>)info.GetValue("_action", typeof(EntityCollection<ActionEntity>));
				this._filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				if(this._filter!=null)
				{
					// Deserialized related entities are not hooked up through SetupSync, so the
					// AfterSave handler is re-attached here by hand. Without it, saving the filter
					// would not raise OnEntityAfterSave on this rule.
					this._filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._workFlow = (WorkFlowEntity)info.GetValue("_workFlow", typeof(WorkFlowEntity));
				if(this._workFlow!=null)
				{
					this._workFlow.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Must run after all three members are restored, so the fixup sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Will perform a desync setup on the RelatedEntity attached at the field with index passed in</summary>
		/// <param name="fieldIndex">Index of the field to perform the desync setup for</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RuleFieldIndex)fieldIndex)
			{
				case RuleFieldIndex.WorkFlowID:
					// Changing the WorkFlowID foreign key detaches the loaded WorkFlow object and
					// signals it (true), but leaves the FK fields alone (false). Resetting them
					// here would wipe out the value that was just set.
					DesetupSyncWorkFlow(true, false);
					break;
				case RuleFieldIndex.FilterId:
					// Same rule as for WorkFlowID: the new FilterId value is kept and only the
					// stale Filter reference is dropped.
					DesetupSyncFilter(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Filter":
					// Goes through the property setter, so the prefetched filter is linked on both
					// sides.
					this.Filter = (FilterEntity)entity;
					break;
				case "WorkFlow":
					this.WorkFlow = (WorkFlowEntity)entity;
					break;
				case "Action":
					// Reading Action creates the collection if needed, so each prefetched action
					// is appended and earlier items are kept.
					this.Action.Add((ActionEntity)entity);
					break;
				default:
					break;
			}
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it checks if there is any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and the
					// answer comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Filter":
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
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will automatically unset the bidirectional relation this entity has with the <paramref name="relatedEntity"/> otherwise it won't. This parameter is used to prevent endless loops when unsetting relations, it should always be set to true. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					// Called while the related entity is already unsetting itself, so it is not
					// signalled back (false). That avoids an endless unset loop. The FK field is
					// reset (true) because the link is being removed.
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkFlow":
					DesetupSyncWorkFlow(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Action":
					// Removal from the collection signals the action only when
					// signalRelatedEntityManyToOne is true, which breaks the loop in the same way
					// as for the single-valued links.
					this.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a List of all entity collections which store data for the current Entity, related to the current entity through a 1:n or m:n relation.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a List of all referenced/related entities where this entity has a PK/Identity dependency on, otherwise an empty list.</summary>
		/// <returns>Null if the entity doesn't depend on other entities, otherwise filled list</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Filter is optional (FilterId is nullable), so null links are left out. The list is
			// empty when neither filter nor workflow is loaded.
			if(this._filter!=null)
			{
				toReturn.Add(this._filter);
			}
			if(this._workFlow!=null)
			{
				toReturn.Add(this._workFlow);
			}
			return toReturn;
		}

		/// <summary>Returns a List of all member variables which are of type 'EntityCollection'. Used by DataAccessAdapter to determine which fields to use while persisting the entity.</summary>
		/// <returns>Null if no fields are used which represent one or more entities related to this entity, otherwise a filled list</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Action);
			return toReturn;
		}

		#region Custom Entity code
		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The action collection is written only when it is non-empty and this rule is not
				// marked for deletion; otherwise null is stored. A rule with zero actions
				// therefore comes back with _action null, and the Action getter recreates an empty
				// collection on demand.
				info.AddValue("_action", ((this._action!=null) && (this._action.Count > 0) && !this.MarkedForDeletion)?this._action:null);
				// A rule marked for deletion serializes with no related filter or workflow, so the
				// related graph is not carried along with a pending delete.
				info.AddValue("_filter", (!this.MarkedForDeletion?this._filter:null));
				info.AddValue("_workFlow", (!this.MarkedForDeletion?this._workFlow:null));
			}
	
			// The base call comes after the members are added, so the base class writes its own
			// state into the same SerializationInfo.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Checks if the original value of the passed in field is null</summary>
		/// <param name="fieldIndex">Index of the field to test the value of</param>
		/// <returns>True if the original value of the field is null, otherwise false</returns>
		public bool TestOriginalFieldValueForNull(RuleFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Checks if the current value of the passed in field is null</summary>
		/// <param name="fieldIndex">Index of the field to test the value of</param>
		/// <returns>True if the current value of the field is null, otherwise false</returns>
		public bool TestCurrentFieldValueForNull(RuleFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((Int32)fieldIndex);
		}

		/// <summary>Gets all relations of the RuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or null if this entity doesn't have relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RuleRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'ActionEntity' using the relation the related entity uses to relate to this entity. (1:N relation)
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for a prefetch path</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches on the current ID. A new rule whose ID has not been set yet gets
			// a predicate on an empty Guid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.RuleId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'FilterEntity' using the relation the related entity uses to relate to this entity. (N:1) or (1:1) (depending on multiplicity)
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for a prefetch path</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// FilterId may be null, and the predicate is built with that null value as it stands.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'WorkFlowEntity' using the relation the related entity uses to relate to this entity. (N:1) or (1:1) (depending on multiplicity)
		/// </summary>
		/// <returns>A new IRelationPredicateBucket instance which is ready to use for a prefetch path</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlow()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkFlowFields.ID, null, ComparisonOperator.Equal, this.WorkFlowID));
			return bucket;
		}

		#endregion



		#region Included Code

		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.RuleEntity);
		}
		#endregion
		#region Included Code

		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		#endregion

		#region Included Code

		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory));
		}
		#endregion

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue and
			// the creation in CreateMemberEntityCollectionsQueue. In all three the base class goes
			// first, then _action.
			collectionsQueue.Enqueue(this._action);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued, base first. A mismatch
			// would cast the wrong collection here.
			this._action = (EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null _action counts as populated even when it is empty, because the Action
			// getter may have created it lazily.
			if(this._action!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed from requiredQueue for each collection. When it is false, null
			// is enqueued so that the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Filter", this._filter);
			toReturn.Add("WorkFlow", this._workFlow);
			toReturn.Add("Action", this._action);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._action!=null)
			{
				// Passes this entity's context on to every loaded member, so related objects are
				// tracked in the same context. Null members are skipped.
				this._action.ActiveContext = this.ActiveContext;
			}
			if(this._filter!=null)
			{
				this._filter.ActiveContext = this.ActiveContext;
			}
			if(this._workFlow!=null)
			{
				this._workFlow.ActiveContext = this.ActiveContext;
			}
		}
		
		#region Included Code

		#region Class Property Declarations
		/// <summary> Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ActionEntity' for this entity.</summary>
		/// <returns>Prefetch path element (1:n) which contains the information necessary to prefetch the related entities of type 'Action'</returns>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			// A new element is built on each read. Callers can change one element without
			// affecting other prefetch paths.
			get { return new PrefetchPathElement2(new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), RuleEntity.Relations.ActionEntityUsingRuleId, (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FilterEntity' for this entity.</summary>
		/// <returns>Prefetch path element (N:1) which contains the information necessary to prefetch the related entities of type 'Filter'</returns>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), RuleEntity.Relations.FilterEntityUsingFilterId, (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkFlowEntity' for this entity.</summary>
		/// <returns>Prefetch path element (N:1) which contains the information necessary to prefetch the related entities of type 'WorkFlow'</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkFlow
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkFlowEntityFactory))), RuleEntity.Relations.WorkFlowEntityUsingWorkFlowID, (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity, (int)SyteVio.G4Platform.DAL.EntityType.WorkFlowEntity, 0, null, null, null, null, "WorkFlow", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a Relations class which can be used for creating prefetch paths and fieldcollections spanning this entity's relations.</summary>
		public static RuleRelations Relations { get { return new RuleRelations(); } }


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mainly used in ORM tools, so they can store additional information for example which an O/R mapper can't save by itself. 
		/// Some examples: for Adapter it is used to store the MaxLength of a varchar field. For SelfServicing it is used to store label texts.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		#endregion
	
		#region Custom Properties
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Mainly used in ORM tools, so they can store additional information for example which an O/R mapper can't save by itself. 
		/// Some examples: for Adapter it is used to store the MaxLength of a varchar field. For SelfServicing it is used to store label texts.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly used in ORM tools, so they can store additional information for example which an O/R mapper can't save by itself. 
		/// Some examples: for Adapter it is used to store the MaxLength of a varchar field. For SelfServicing it is used to store label texts.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Mainly used in ORM tools, so they can store additional information for example which an O/R mapper can't save by itself. 
		/// Some examples: for Adapter it is used to store the MaxLength of a varchar field. For SelfServicing it is used to store label texts.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		#endregion

		#endregion


		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary is added for each mapped field. The keys must match the field
			// names exactly, because the Add calls throw on a duplicate key.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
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
		#endregion
		#region Included Code

		#region Class Member Declarations
		public static class MemberNames
		{
			public static readonly string Filter = "Filter";
			public static readonly string WorkFlow = "WorkFlow";
			public static readonly string Action = "Action";
		}
		#endregion
		/// <summary>Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FilterId field index passed here lets the base class clear that FK when
			// resetFKFields is true. The field is cleared only after the member is set to null
			// below.
			this.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", RuleEntity.Relations.FilterEntityUsingFilterId, true, signalRelatedEntity, "Rule", resetFKFields, new int[] { (int)RuleFieldIndex.FilterId } );
			_filter = null;
		}

		/// <summary>Sets the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// Reference comparison: assigning the same instance again is a no-op, so the existing
			// sync is not torn down and rebuilt.
			if(_filter!=relatedEntity)
			{
				// The previous filter is fully detached (signalled and FK reset) before the new
				// one is stored. Otherwise the old filter would keep this rule among its related
				// entities.
				DesetupSyncFilter(true, true);
				_filter = (FilterEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", RuleEntity.Relations.FilterEntityUsingFilterId, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are forwarded by deeper entities</summary>
		private void OnFilterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}
		/// <summary>Removes the sync logic for member _workFlow</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkFlow(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _workFlow, new PropertyChangedEventHandler( OnWorkFlowPropertyChanged ), "WorkFlow", RuleEntity.Relations.WorkFlowEntityUsingWorkFlowID, true, signalRelatedEntity, "Rule", resetFKFields, new int[] { (int)RuleFieldIndex.WorkFlowID } );
			_workFlow = null;
		}

		/// <summary>Sets the sync logic for member _workFlow</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkFlow(IEntity2 relatedEntity)
		{
			// Reference comparison, as for the filter, so re-assigning the same workflow does
			// nothing.
			if(_workFlow!=relatedEntity)
			{
				// Detaches the previous workflow before the new one is stored and synced.
				DesetupSyncWorkFlow(true, true);
				_workFlow = (WorkFlowEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _workFlow, new PropertyChangedEventHandler( OnWorkFlowPropertyChanged ), "WorkFlow", RuleEntity.Relations.WorkFlowEntityUsingWorkFlowID, true, new string[] {  } );
			}
		}
		/// <summary>Handles property change notifications which are forwarded by deeper entities</summary>
		private void OnWorkFlowPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and the IsNew flag must be in place before the members are
			// reset and dependency injection runs.
			OnInitializing();
			base.Fields = fields;
			base.IsNew=true;
			base.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary> Initializes all the variables and references of this instance related to the internal dynamic size lists member variables.</summary>
		protected virtual void InitClassMembers()
		{
			this._action = null;
			this._filter = null;
			this._workFlow = null;
			
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}
		#endregion

		#region Class Property Declarations
		/// <summary>Gets / sets value of the ID field<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.ID, true); }
			set	{ SetValue((int)RuleFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets value of the ClientID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.ClientID, true); }
			set	{ SetValue((int)RuleFieldIndex.ClientID, value); }
		}

		/// <summary>Gets / sets value of the WorkFlowID field<br/><br/></summary>
		public virtual System.Guid WorkFlowID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.WorkFlowID, true); }
			set	{ SetValue((int)RuleFieldIndex.WorkFlowID, value); }
		}

		/// <summary>Gets / sets value of the FilterId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."FilterId".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> FilterId
		{
			// Read with false, unlike the other fields, so a database NULL comes back as a null
			// Nullable<Guid>.
			get { return (Nullable<System.Guid>)GetValue((int)RuleFieldIndex.FilterId, false); }
			set	{ SetValue((int)RuleFieldIndex.FilterId, value); }
		}

		/// <summary>Gets / sets value of the SeqOrder field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."SeqOrder".<br/>Table field type characteristics (type, precision, scale, length): int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SeqOrder
		{
			get { return (System.Int32)GetValue((int)RuleFieldIndex.SeqOrder, true); }
			set	{ SetValue((int)RuleFieldIndex.SeqOrder, value); }
		}
		/// <summary>Gets / sets value of the Name field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."Name".<br/>Table field type characteristics (type, precision, scale, length): nvarchar, 0, 0, 128.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)RuleFieldIndex.Name, true); }
			set	{ SetValue((int)RuleFieldIndex.Name, value); }
		}

		/// <summary>Gets / sets value of the CreatedDate field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): datetime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)RuleFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)RuleFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets / sets value of the CreatedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)RuleFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>Gets / sets value of the ModifiedDate field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): datetime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)RuleFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)RuleFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets / sets value of the ModifiedByUserID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)RuleFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)RuleFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>Gets / sets value of the RowVersion field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Rule"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): RowVersion, 16, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the value is maintained by the database for concurrency checks, so no
			// setter is exposed.
			get { return (System.Byte[])GetValue((int)RuleFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ActionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ActionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ActionEntity> Action
		{
			get
			{
				// Created lazily on first read, so an unfetched collection is empty rather than
				// null. Because of this, GetMemberEntityCollections and SetRelatedEntityProperty
				// can rely on Action never being null.
				if(_action==null)
				{
					_action = new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory)));
					// Records this rule as the owner under the name "Rule". Entities added to the
					// collection use that name to link back to this rule.
					_action.SetContainingEntityInfo(this, "Rule");
				}
				return _action;
			}
		}
		/// <summary>Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				// While deserializing, the link is set up directly on this side only. The related
				// entity is being rebuilt too, so calling back into it could reach a half-built
				// object.
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					// Setting null when no filter is loaded does nothing. Otherwise the unset goes
					// through the filter, which calls back into UnsetRelatedEntity here.
					if(value==null)
					{
						if(_filter != null)
						{
							_filter.UnsetRelatedEntity(this, "Rule");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Rule");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'WorkFlowEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual WorkFlowEntity WorkFlow
		{
			get { return _workFlow; }
			set
			{
				// Same deserialization path as for Filter: a direct one-sided setup.
				if(this.IsDeserializing)
				{
					SetupSyncWorkFlow(value);
				}
				else
				{
					// Setting null with no workflow loaded is a no-op. A non-null value goes
					// through the workflow, which calls back into SetRelatedEntity on this rule.
					if(value==null)
					{
						if(_workFlow != null)
						{
							_workFlow.UnsetRelatedEntity(this, "Rule");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Rule");
					}
				}
			}
		}

		#endregion

		#region Custom Entity code
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		/// <summary>The LLBLGenProEntityTypeValue property, useful to store inside an ObjectContainer to indicate the type of the entity in the container.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity; }
		}
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		#endregion
	}
}
