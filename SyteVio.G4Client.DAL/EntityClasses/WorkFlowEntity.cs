using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkFlow'.<br/><br/></summary>
	[Serializable]
	public class WorkFlowEntity : CommonEntityBase, ISerializable
	{ 
		private EntityCollection<BusinessProcessHistoryEntity> _businessProcessHistory;
		private EntityCollection<RuleEntity> _rule;
		private EntityCollection<WorkFlowHistoryEntity> _workFlowHistory;
		private BusinessProcessEntity _businessProcess;
		private ObjectEntity _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static WorkFlowEntity()
		{
			// This runs once per type, before any instance exists, so the static dictionaries are
			// never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public WorkFlowEntity():base("WorkFlowEntity")
		{
			// Fresh fields are created and the entity is marked as new.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">IEntityFields2 instance. Has to be of type WorkFlowFields.</param>
		public WorkFlowEntity(IEntityFields2 fields):base("WorkFlowEntity")
		{
			// The supplied fields are used as given and are not checked here against this entity
			// type.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkFlowEntity</param>
		public WorkFlowEntity(IValidator validator):base("WorkFlowEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for WorkFlow which data should be fetched into this WorkFlow object</param>
		public WorkFlowEntity(System.Guid iD):base("WorkFlowEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Assigning the key does not fetch anything. The instance stays IsNew until data is
			// loaded into it.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for WorkFlow which data should be fetched into this WorkFlow object</param>
		/// <param name="validator">The custom validator object for this WorkFlowEntity</param>
		public WorkFlowEntity(System.Guid iD, IValidator validator):base("WorkFlowEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkFlowEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode none of the related entities or collections are read here, so a
			// deserialized instance holds only what the base restores and every related member
			// stays null. The five keys read below must match the names written in GetObjectData
			// exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._businessProcessHistory = (EntityCollection<BusinessProcessHistoryEntity>)info.GetValue("_businessProcessHistory", typeof(EntityCollection<BusinessProcessHistoryEntity>));
				this._rule = (EntityCollection<RuleEntity>)info.GetValue("_rule", typeof(EntityCollection<RuleEntity>));
				this._workFlowHistory = (EntityCollection<WorkFlowHistoryEntity>)info.GetValue("_workFlowHistory", typeof(EntityCollection<WorkFlowHistoryEntity>));
				this._businessProcess = (BusinessProcessEntity)info.GetValue("_businessProcess", typeof(BusinessProcessEntity));
				// A restored BusinessProcess gets OnEntityAfterSave attached again, because
				// delegates pointing at this new instance have to be created after
				// deserialization. A null value was written for a deleted or unset reference, so
				// the check is required.
				if(this._businessProcess!=null)
				{
					this._businessProcess.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This mirrors the BusinessProcess step above. The Object reference may be null
				// for the same reasons.
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(this._object!=null)
				{
					this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This runs only after all members are assigned, so the fixup sees the restored
				// related entities and collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This runs when an FK field itself is assigned. The cached related entity no longer
			// matches the new key, so it is detached. resetFKFields is false so the value just set
			// is kept, and signalRelatedEntity is true so the old related entity drops this one.
			switch((WorkFlowFieldIndex)fieldIndex)
			{
				case WorkFlowFieldIndex.Object_Id:
					DesetupSyncObject(true, false);
					break;
				case WorkFlowFieldIndex.BusinessProcessId:
					DesetupSyncBusinessProcess(true, false);
					break;
				// Any other field index is passed on to the base class unchanged.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The name is the related member name from MemberNames. Single references go through
			// the public setters, which hand off to the related entity. Collection names only add
			// to the collection, so repeated calls can add the same entity more than once. Unknown
			// names are ignored without error.
			switch(propertyName)
			{
				case "BusinessProcess":
					this.BusinessProcess = (BusinessProcessEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "BusinessProcessHistory":
					this.BusinessProcessHistory.Add((BusinessProcessHistoryEntity)entity);
					break;
				case "Rule":
					this.Rule.Add((RuleEntity)entity);
					break;
				case "WorkFlowHistory":
					this.WorkFlowHistory.Add((WorkFlowHistoryEntity)entity);
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays 0. For a null name the
			// result comes from the base alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This is the callback reached from the related side, for example from
			// value.SetRelatedEntity(this, "WorkFlow") in a setter. Single references are wired up
			// directly here rather than through the property setter, so the call does not loop
			// back. Unknown names do nothing and raise no event.
			switch(fieldName)
			{
				case "BusinessProcess":
					SetupSyncBusinessProcess(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BusinessProcessHistory":
					this.BusinessProcessHistory.Add((BusinessProcessHistoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Rule":
					this.Rule.Add((RuleEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "WorkFlowHistory":
					this.WorkFlowHistory.Add((WorkFlowHistoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}		
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// For single references the FK field is reset (resetFKFields true), but the related
			// entity is not signalled back, since it started the unset. Collections remove the
			// entity through the base class, and the caller's flag decides whether the removed
			// entity is told to clear its own side.
			switch(fieldName)
			{
				case "BusinessProcess":
					DesetupSyncBusinessProcess(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BusinessProcessHistory":
					base.PerformRelatedEntityRemoval(this.BusinessProcessHistory, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Rule":
					base.PerformRelatedEntityRemoval(this.Rule, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "WorkFlowHistory":
					base.PerformRelatedEntityRemoval(this.WorkFlowHistory, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}		
		
		/// <summary>Gets a list of all entities referenced by foreign keys in this entity. (entities on whom this entity depends)</summary>
		/// <returns>A list of all entities referenced by foreign keys in this entity. </returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity reports no related entities that it depends on, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by FK relation from this entity. (entities who depend on this entity)</summary>
		/// <returns>A list of all entities referenced by by FK relation from this entity. </returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only references that are already loaded are returned. The result is empty when
			// neither BusinessProcess nor Object is set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._businessProcess!=null)
			{
				toReturn.Add(this._businessProcess);
			}
			if(this._object!=null)
			{
				toReturn.Add(this._object);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member EntityCollections of type 'M:1' or 'generated 1:1' or a 'DependentToParent' type EntityCollection in this entity</summary>
		/// <returns>A list of all const EntityCollections of type 'M:1' or 'generated 1:1' or 'DependentToParent' type EntityCollection in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The properties are used here rather than the fields, so calling this creates any
			// missing collection. The result therefore always holds three non-null collections.
			return new List<IEntityCollection2> { 
				this.BusinessProcessHistory, 
				this.Rule, 
				this.WorkFlowHistory, 
				};
		}
		
		/// <summary>a Method that is needed by the serializer as a dummy method since the serializer uses reflection to locate methods which are not found by default if they're private.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related data is written only outside Fast mode. This must stay in step with the
			// guard in the deserialization constructor, or the reader will look for keys that were
			// never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or never-created collections are written as null. After deserialization
				// the lazy getter then builds a fresh, owned collection instead of restoring an
				// empty one. An entity marked for deletion sends no related graph at all.
				info.AddValue("_businessProcessHistory", ((_businessProcessHistory!=null) && (_businessProcessHistory.Count>0) && !this.MarkedForDeletion)?_businessProcessHistory:null);
				info.AddValue("_rule", ((_rule!=null) && (_rule.Count>0) && !this.MarkedForDeletion)?_rule:null);
				info.AddValue("_workFlowHistory", ((_workFlowHistory!=null) && (_workFlowHistory.Count>0) && !this.MarkedForDeletion)?_workFlowHistory:null);
				// References are dropped only when the entity is marked for deletion. A null
				// reference is written as null either way.
				info.AddValue("_businessProcess", (!this.MarkedForDeletion?_businessProcess:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// The base data is written last, after the members, whichever mode is active.
			base.GetObjectData(info, context);
		}


		/// <summary>Test original Field Value For Null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		public bool TestOriginalFieldValueForNull(WorkFlowFieldIndex fieldIndex)
		{
			// This reads the field's current IsNull flag. It does not use the separate
			// current-value check the next method calls.
			return (this.Fields[(int)fieldIndex].IsNull);
		}
			
		/// <summary>Test current Field Value For Null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		public bool TestCurrentFieldValueForNull(WorkFlowFieldIndex fieldIndex)
		{
			return (CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}			

		/// <summary>Gets all relations of the WorkFlowEntity.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new WorkFlowRelations().GetAllRelations();
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BusinessProcessHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBusinessProcessHistory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// The filter is on the child's FK, with this entity's ID as the value. On a new entity
			// that ID may not yet be the stored key.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BusinessProcessHistoryFields.WorkflowId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Rule' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRule()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// This matches Rule rows on WorkFlowID, the FK casing used on that entity.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RuleFields.WorkFlowID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'WorkFlowHistory' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlowHistory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// This matches WorkFlowHistory rows on WorkFlowId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(WorkFlowHistoryFields.WorkFlowId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'BusinessProcess' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBusinessProcess()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// BusinessProcessId is nullable. When it holds no value the predicate compares against
			// null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(BusinessProcessFields.ID, null, ComparisonOperator.Equal, this.BusinessProcessId));
			return toReturn;
		}
				
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			
			// This filters Object on its ID using this entity's Object_Id. Object_Id is not
			// nullable, so an unset key is read as the Guid default.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_Id));
			return toReturn;
		}
		
		/// <summary>Creates the fields collection for this entity. Is called from within the ctor</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set is looked up by LLBLGenProEntityName, which the constructors pass as
			// "WorkFlowEntity".
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which is used by this entity class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is used by this entity class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory instance comes from the shared cache, so it is not created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.WorkFlowEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue, which don't have a special purpose (so no subtype, no back-reference and included in GetMemberEntityCollections as well as GetDependentRelatedEntities.
		/// Is used by the Clone() override to pass the member entities. When extending an entity class, override this method to catch entity collections added in the autogenerated code.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. The order here (BusinessProcessHistory, Rule,
			// WorkFlowHistory) must be the same in GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue, because all three pass entries by position
			// alone. The raw fields are enqueued, so null entries are possible.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_businessProcessHistory);
			collectionsQueue.Enqueue(_rule);
			collectionsQueue.Enqueue(_workFlowHistory);
		}

		/// <summary>Gets from the collections queue the entity collections which don't have a special purpose (so no subtype, no back-reference and included in GetMemberEntityCollections as well as GetDependentRelatedEntities) which were added by an override of AddToMemberEntityCollectionsQueue. 
		/// Is used by the Clone() override to pass the member entities. When extending an entity class, override this method to add additional entity collections which are not special as internal member entity collections. CALL BASE FIRST. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues first, matching the enqueue order, and then the three collections
			// come off in the same sequence they were added. Reordering either method would cast a
			// collection to the wrong type.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_businessProcessHistory = ((EntityCollection<BusinessProcessHistoryEntity>)collectionsQueue.Dequeue());
			_rule = ((EntityCollection<RuleEntity>)collectionsQueue.Dequeue());
			_workFlowHistory = ((EntityCollection<WorkFlowHistoryEntity>)collectionsQueue.Dequeue());
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this entity has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even with zero items.
			// Touching a getter is therefore enough to make this return true.
			if(_businessProcessHistory!=null)
			{
				return true;
			}
			if(_rule!=null)
			{
				return true;
			}
			if(_workFlowHistory!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new member entity collections queue, containing collections which needs to be created by this entity, based on the information recieved on the passed-in requiredQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One bool is consumed per collection, in the fixed order, after the base has consumed
			// its own. False puts null in that slot, so the positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BusinessProcessHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.BusinessProcessHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.RuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WorkFlowHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.WorkFlowHistoryEntityFactory))) : null);
		}

		/// <summary>Creates a dictionary with the related data and returns it</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present. The value is null when a reference or collection is not
			// set up.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BusinessProcess", _businessProcess);
			toReturn.Add("Object", _object);
			toReturn.Add("BusinessProcessHistory", _businessProcessHistory);
			toReturn.Add("Rule", _rule);
			toReturn.Add("WorkFlowHistory", _workFlowHistory);
			return toReturn;
		}



		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist join the context. This method never creates
			// collections.
			if(_businessProcessHistory!=null)
			{
				_businessProcessHistory.ActiveContext = base.ActiveContext;
			}
			if(_rule!=null)
			{
				_rule.ActiveContext = base.ActiveContext;
			}
			if(_workFlowHistory!=null)
			{
				_workFlowHistory.ActiveContext = base.ActiveContext;
			}
			if(_businessProcess!=null)
			{
				_businessProcess.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start as null. Collections are then built lazily by their
			// getters, and references are set through the sync methods.
			_businessProcessHistory = null;
			_rule = null;
			_workFlowHistory = null;
			_businessProcess = null;
			_object = null;
			// Dependency injection runs after the members are cleared, so anything it injects is
			// not wiped afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		private static void SetupCustomPropertyHashtables()
		{
			// There is one empty per-field dictionary for every mapped field. The keys are the
			// field names used by the properties below, and lookups with any other name will not
			// find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BusinessProcessId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnInsert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnUpdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnCriteriaMeet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnCustomButtonClick", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Frequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastTriggered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Frequency2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSynchronous", fieldHashtable);
		}
		
		private void DesetupSyncBusinessProcess(bool signalRelatedEntity, bool resetFKFields)
		{
			// This unhooks the property-changed handler and clears the link for the
			// BusinessProcess relation. The final argument limits an FK reset to
			// BusinessProcessId. The field is nulled afterwards in every case.
			base.PerformDesetupSyncRelatedEntity( _businessProcess, new PropertyChangedEventHandler( OnBusinessProcessPropertyChanged ), "BusinessProcess", Relations.BusinessProcessEntityUsingBusinessProcessId, true, signalRelatedEntity, "WorkFlow", resetFKFields, new int[] { (int)WorkFlowFieldIndex.BusinessProcessId } );
			_businessProcess = null;
		}
		
		/// <summary> setups the sync logic for member _businessProcess</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBusinessProcess(IEntity2 relatedEntity)
		{
			// The old reference is always torn down first, with signalling and FK reset, so at
			// most one handler is ever attached. Passing null therefore leaves the entity with no
			// BusinessProcess and a reset key.
			DesetupSyncBusinessProcess(true, true);
			_businessProcess = (BusinessProcessEntity)relatedEntity;
			// The empty string array means no property of the related entity is mirrored into this
			// one.
			base.PerformSetupSyncRelatedEntity( _businessProcess, new PropertyChangedEventHandler( OnBusinessProcessPropertyChanged ), "BusinessProcess", Relations.BusinessProcessEntityUsingBusinessProcessId, true, new string[] {  } );
		}
		
		/// <summary> Event handler for _businessProcess which fires when properties are changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnBusinessProcessPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There is no property-specific handling, so every change notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// This works like DesetupSyncBusinessProcess, but acts on the Object relation and
			// resets only Object_Id.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_Id, true, signalRelatedEntity, "WorkFlow", resetFKFields, new int[] { (int)WorkFlowFieldIndex.Object_Id } );
			_object = null;
		}
		
		/// <summary> setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The previous Object is always detached before the new one is attached, so at most
			// one property-changed handler stays hooked.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_Id, true, new string[] {  } );
		}
		
		/// <summary> Event handler for _object which fires when properties are changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args.</param>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Every change notification from Object is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkFlowEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, so injected code and OnInitialized
			// see a complete field set.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path except deserialization starts the entity as new.
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.WorkFlowRelations Relations
		{
			// A new relations object is returned on each access. Hold the result rather than
			// calling this repeatedly in loops.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.WorkFlowRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>No setter available. Use <see cref="CustomPropertiesOfType"/> instead.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The dictionary is created empty in the static constructor and nothing in this class
			// ever adds to it.
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element object which will load the entities of the specified related entity field specified.</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathBusinessProcessHistory
		{
			// Each access builds a new prefetch element and a new empty target collection, so
			// elements are never shared between queries.
			get	{ return new PrefetchPathElement2(new EntityCollection<BusinessProcessHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.BusinessProcessHistoryEntityFactory))), Relations.BusinessProcessHistoryEntityUsingWorkflowId, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Client.DAL.EntityType.BusinessProcessHistoryEntity, 0, null, null, null, null, "BusinessProcessHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element object which will load the entities of the specified related entity field specified.</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathRule
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.RuleEntityFactory))), Relations.RuleEntityUsingWorkFlowID, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Client.DAL.EntityType.RuleEntity, 0, null, null, null, null, "Rule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element object which will load the entities of the specified related entity field specified.</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkFlowHistory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<WorkFlowHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.WorkFlowHistoryEntityFactory))), Relations.WorkFlowHistoryEntityUsingWorkFlowId, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowHistoryEntity, 0, null, null, null, null, "WorkFlowHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns a prefetch path element object which will load the entities of the specified related entity field specified.</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathBusinessProcess
		{
			// Many-to-one paths use the non-generic EntityCollection, because the element loads at
			// most one parent per workflow.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.BusinessProcessEntityFactory))), Relations.BusinessProcessEntityUsingBusinessProcessId, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Client.DAL.EntityType.BusinessProcessEntity, 0, null, null, null, null, "BusinessProcess", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a prefetch path element object which will load the entities of the specified related entity field specified.</summary>
		/// <returns>PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ObjectEntityFactory))), Relations.ObjectEntityUsingObject_Id, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
				

		/// <summary>Property which provides direct access to the full set of custom entity properties for this entity Type. The property returns the CustomProperties of this type instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get {return CustomProperties;}
		}


		/// <summary>Property which provides direct access to the full set of custom field properties, stored in a two-level dictionary: per field a string/string dictionary of properties is available.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get	{ return _fieldsCustomProperties;}
		}
		
		/// <summary>Property which provides direct access to the full set of custom field properties, stored in a two-level dictionary: per field a string/string dictionary of properties is available. Property returns FieldsCustomProperties</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties;}
		}
		/// <summary>Gets / sets the value of the field ID. </summary>
		/// <remarks>Mapped on field: "WorkFlow.ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36</remarks>
		public virtual System.Guid ID
		{
			// The ID is stored as a non-nullable Guid. The true flag asks the base for a default
			// value when the field holds null, which keeps the unboxing cast from failing.
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.ID, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.ID, value);}
		}
		/// <summary>Gets / sets the value of the field Object_Id. </summary>
		/// <remarks>Mapped on field: "WorkFlow.Object_Id"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36</remarks>
		public virtual System.Guid Object_Id
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.Object_Id, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.Object_Id, value);}
		}
		/// <summary>Gets / sets the value of the field Name. </summary>
		/// <remarks>Mapped on field: "WorkFlow.Name"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)WorkFlowFieldIndex.Name, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.Name, value);}
		}
		/// <summary>Gets / sets the value of the field BusinessProcessId. </summary>
		/// <remarks>Mapped on field: "WorkFlow.BusinessProcessId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36</remarks>
		public virtual System.Nullable<System.Guid> BusinessProcessId
		{
			// This getter passes false for the default flag and casts to a nullable Guid, so a
			// database null comes back as no value.
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkFlowFieldIndex.BusinessProcessId, false);}
			set	{ SetValue((int)WorkFlowFieldIndex.BusinessProcessId, value);}
		}
		/// <summary>Gets / sets the value of the field IsSystem. </summary>
		/// <remarks>Mapped on field: "WorkFlow.IsSystem"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.IsSystem, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.IsSystem, value);}
		}
		/// <summary>Gets / sets the value of the field OnInsert. </summary>
		/// <remarks>Mapped on field: "WorkFlow.OnInsert"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OnInsert
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnInsert, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.OnInsert, value);}
		}
		/// <summary>Gets / sets the value of the field OnUpdate. </summary>
		/// <remarks>Mapped on field: "WorkFlow.OnUpdate"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OnUpdate
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnUpdate, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.OnUpdate, value);}
		}
		/// <summary>Gets / sets the value of the field OnDelete. </summary>
		/// <remarks>Mapped on field: "WorkFlow.OnDelete"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OnDelete
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnDelete, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.OnDelete, value);}
		}
		/// <summary>Gets / sets the value of the field OnCriteriaMeet. </summary>
		/// <remarks>Mapped on field: "WorkFlow.OnCriteriaMeet"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OnCriteriaMeet
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnCriteriaMeet, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.OnCriteriaMeet, value);}
		}
		/// <summary>Gets / sets the value of the field OnCustomButtonClick. </summary>
		/// <remarks>Mapped on field: "WorkFlow.OnCustomButtonClick"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OnCustomButtonClick
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnCustomButtonClick, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.OnCustomButtonClick, value);}
		}
		/// <summary>Gets / sets the value of the field Frequency. </summary>
		/// <remarks>Mapped on field: "WorkFlow.Frequency"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean Frequency
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.Frequency, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.Frequency, value);}
		}
		/// <summary>Gets / sets the value of the field Active. </summary>
		/// <remarks>Mapped on field: "WorkFlow.Active"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.Active, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.Active, value);}
		}
		/// <summary>Gets / sets the value of the field LastTriggered. </summary>
		/// <remarks>Mapped on field: "WorkFlow.LastTriggered"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.Nullable<System.DateTime> LastTriggered
		{
			// LastTriggered is also read without a default, so it can come back empty.
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkFlowFieldIndex.LastTriggered, false);}
			set	{ SetValue((int)WorkFlowFieldIndex.LastTriggered, value);}
		}
		/// <summary>Gets / sets the value of the field Description. </summary>
		/// <remarks>Mapped on field: "WorkFlow.Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)WorkFlowFieldIndex.Description, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.Description, value);}
		}
		/// <summary>Gets / sets the value of the field CreatedDate. </summary>
		/// <remarks>Mapped on field: "WorkFlow.CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)WorkFlowFieldIndex.CreatedDate, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.CreatedDate, value);}
		}
		/// <summary>Gets / sets the value of the field CreatedByUserId. </summary>
		/// <remarks>Mapped on field: "WorkFlow.CreatedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.CreatedByUserId, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.CreatedByUserId, value);}
		}
		/// <summary>Gets / sets the value of the field ModifiedDate. </summary>
		/// <remarks>Mapped on field: "WorkFlow.ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)WorkFlowFieldIndex.ModifiedDate, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.ModifiedDate, value);}
		}
		/// <summary>Gets / sets the value of the field ModifiedByUserID. </summary>
		/// <remarks>Mapped on field: "WorkFlow.ModifiedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 36</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.ModifiedByUserID, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.ModifiedByUserID, value);}
		}
		/// <summary>Gets the value of the field RowVersion. </summary>
		/// <remarks>Mapped on field: "WorkFlow.RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the database produces RowVersion.
			get { return (System.Byte[])GetValue((int)WorkFlowFieldIndex.RowVersion, true);}
		}
		/// <summary>Gets / sets the value of the field OnTime. </summary>
		/// <remarks>Mapped on field: "WorkFlow.OnTime"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean OnTime
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnTime, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.OnTime, value);}
		}
		/// <summary>Gets / sets the value of the field Frequency2. </summary>
		/// <remarks>Mapped on field: "WorkFlow.Frequency2"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0</remarks>
		public virtual System.Int32 Frequency2
		{
			// Frequency2 is a 32-bit integer. The unrelated Boolean property Frequency sits beside
			// it.
			get { return (System.Int32)GetValue((int)WorkFlowFieldIndex.Frequency2, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.Frequency2, value);}
		}
		/// <summary>Gets / sets the value of the field IsSynchronous. </summary>
		/// <remarks>Mapped on field: "WorkFlow.IsSynchronous"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsSynchronous
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.IsSynchronous, true);}
			set	{ SetValue((int)WorkFlowFieldIndex.IsSynchronous, value);}
		}

		/// <summary>Gets the EntityCollection instance which is referenced by this entity through the relation BusinessProcessHistory</summary>
		[TypeContainedAttribute(typeof(BusinessProcessHistoryEntity))]
		public virtual EntityCollection<BusinessProcessHistoryEntity> BusinessProcessHistory
		{
			get
			{
				// The collection is created on first access and tied to this entity under
				// "WorkFlow", so items added to it are linked back to this workflow.
				if(_businessProcessHistory==null)
				{
					_businessProcessHistory = new EntityCollection<BusinessProcessHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.BusinessProcessHistoryEntityFactory)));
					_businessProcessHistory.SetContainingEntityInfo(this, "WorkFlow");
				}
				return _businessProcessHistory;
			}
		}

		/// <summary>Gets the EntityCollection instance which is referenced by this entity through the relation Rule</summary>
		[TypeContainedAttribute(typeof(RuleEntity))]
		public virtual EntityCollection<RuleEntity> Rule
		{
			get
			{
				if(_rule==null)
				{
					_rule = new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.RuleEntityFactory)));
					_rule.SetContainingEntityInfo(this, "WorkFlow");
				}
				return _rule;
			}
		}

		/// <summary>Gets the EntityCollection instance which is referenced by this entity through the relation WorkFlowHistory</summary>
		[TypeContainedAttribute(typeof(WorkFlowHistoryEntity))]
		public virtual EntityCollection<WorkFlowHistoryEntity> WorkFlowHistory
		{
			get
			{
				if(_workFlowHistory==null)
				{
					_workFlowHistory = new EntityCollection<WorkFlowHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.WorkFlowHistoryEntityFactory)));
					_workFlowHistory.SetContainingEntityInfo(this, "WorkFlow");
				}
				return _workFlowHistory;
			}
		}


		/// <summary>Gets / sets related entity of type 'BusinessProcessEntity' which has to be set using a fetch action earlier. If not set, the property will return null. </summary>
		[Browsable(false)]
		public virtual BusinessProcessEntity BusinessProcess
		{
			get { return _businessProcess; }
			set	
			{ 
				// During deserialization the related entity is wired up directly. The usual
				// handoff would call back into an entity that is still only half restored.
				if(this.IsDeserializing)
				{
					SetupSyncBusinessProcess(value);
				}
				else
				{
					// Assigning null when nothing is set has no effect. Otherwise the current
					// BusinessProcess is asked to drop this entity, which reaches
					// UnsetRelatedEntity here.
					if(value==null)
					{
						if(_businessProcess != null)
						{
							_businessProcess.UnsetRelatedEntity(this, "WorkFlow");
						}
					}
					else
					{
						// The related entity is asked to add this one. It calls back
						// SetRelatedEntity with "BusinessProcess", and that call does the actual
						// sync.
						value.SetRelatedEntity(this, "WorkFlow");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If not set, the property will return null. </summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set	
			{ 
				// The Object setter follows the same deserialization rule as the BusinessProcess
				// setter.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Clearing Object goes through the current Object. Clearing when none is set
					// has no effect.
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "WorkFlow");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "WorkFlow");
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy, so none of the subtype handling applies
			// to it.
			get{return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Property which returns the 'hard'-typed value of the EntityType enum for this entity. It returns the value of the corresponding entity type enum value for this entity. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity; }
		}

		/// <summary>Member names class, which is a helper class which contains strings which represent the name of the members in this class which are used in code.</summary>
		public static class MemberNames
		{
			/// <summary>Member name BusinessProcess</summary>
			public static readonly string BusinessProcess = "BusinessProcess";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name BusinessProcessHistory</summary>
			public static readonly string BusinessProcessHistory = "BusinessProcessHistory";
			/// <summary>Member name Rule</summary>
			public static readonly string Rule = "Rule";
			/// <summary>Member name WorkFlowHistory</summary>
			public static readonly string WorkFlowHistory = "WorkFlowHistory";
		}
	}
	
}
