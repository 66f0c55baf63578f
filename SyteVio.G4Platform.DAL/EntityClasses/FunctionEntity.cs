///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Function'.<br/><br/>
	/// 
	/// </summary>
	[Serializable()]
	public class FunctionEntity : CommonEntityBase
		, ISerializable	{
		#region Class Member Declarations
		private EntityCollection<ActionEntity> _action;
		private EntityCollection<ButtonFunctionEntity> _buttonFunction;
		private EntityCollection<FunctionObjectEntity> _functionObject;
		private EntityCollection<FunctionParameterEntity> _functionParameter;
		private EntityCollection<MenuActionEntity> _menuAction;
		private AddInEntity _addIn;
		private ServiceEntity _service;
		#endregion

		#region Statics
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name AddIn</summary>
			public static readonly string AddIn = "AddIn";
			/// <summary>Member name Service</summary>
			public static readonly string Service = "Service";
			/// <summary>Member name Action</summary>
			public static readonly string Action = "Action";
			/// <summary>Member name ButtonFunction</summary>
			public static readonly string ButtonFunction = "ButtonFunction";
			/// <summary>Member name FunctionObject</summary>
			public static readonly string FunctionObject = "FunctionObject";
			/// <summary>Member name FunctionParameter</summary>
			public static readonly string FunctionParameter = "FunctionParameter";
			/// <summary>Member name MenuAction</summary>
			public static readonly string MenuAction = "MenuAction";
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FunctionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionEntity"/> class.</summary>
		public FunctionEntity():base("FunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FunctionEntity(IEntityFields2 fields):base("FunctionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this FunctionEntity</param>
		public FunctionEntity(IValidator validator):base("FunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionEntity"/> class.</summary>
		/// <param name="iD">PK value for Function which data should be fetched into this Function object</param>
		public FunctionEntity(System.Guid iD):base("FunctionEntity")
		{
			// The fields are created before the ID is set, since SetValue writes into that field
			// set; the entity still counts as new until it is fetched.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionEntity"/> class.</summary>
		/// <param name="iD">PK value for Function which data should be fetched into this Function object</param>
		/// <param name="validator">The custom validator object for this FunctionEntity</param>
		public FunctionEntity(System.Guid iD, IValidator validator):base("FunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FunctionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Collections and related entities are only read here when the matching GetObjectData
			// wrote them; both sides test the same Optimization setting, so changing one without
			// the other breaks the field order in the stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_action = (EntityCollection<ActionEntity>)info.GetValue("_action", typeof(EntityCollection<ActionEntity>));
				_buttonFunction = (EntityCollection<ButtonFunctionEntity>)info.GetValue("_buttonFunction", typeof(EntityCollection<ButtonFunctionEntity>));
				_functionObject = (EntityCollection<FunctionObjectEntity>)info.GetValue("_functionObject", typeof(EntityCollection<FunctionObjectEntity>));
				_functionParameter = (EntityCollection<FunctionParameterEntity>)info.GetValue("_functionParameter", typeof(EntityCollection<FunctionParameterEntity>));
				_menuAction = (EntityCollection<MenuActionEntity>)info.GetValue("_menuAction", typeof(EntityCollection<MenuActionEntity>));
				_addIn = (AddInEntity)info.GetValue("_addIn", typeof(AddInEntity));
				// A deserialized AddIn gets its AfterSave handler back here, because event
				// subscriptions are not carried through serialization.
				if(_addIn!=null)
				{
					_addIn.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
				// As with AddIn, the Service AfterSave subscription has to be re-attached by hand
				// after deserialization.
				if(_service!=null)
				{
					_service.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs only after every member has been restored, so it sees the
				// complete graph rather than half-filled fields.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());		
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set to null.</summary>
		/// <param name="fieldIndex">Index of the field to perform the desync setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only the two foreign key fields have sync logic here; when ServiceId or AddInID is
			// set to null the cached related entity is detached and told about it, but the FK
			// fields are not reset a second time.
			switch ((FunctionFieldIndex)fieldIndex)
			{
				case FunctionFieldIndex.ServiceId:
					DesetupSyncService(true, false);
					break;
				case FunctionFieldIndex.AddInID:
					DesetupSyncAddIn(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Prefetch assigns single related entities through the public properties, which run
			// the two-way sync, and appends to collections; an unknown name is ignored.
			switch(propertyName)
			{
				case "AddIn":
					this.AddIn = (AddInEntity)entity;
					break;
				case "Service":
					this.Service = (ServiceEntity)entity;
					break;
				case "Action":
					this.Action.Add((ActionEntity)entity);
					break;
				case "ButtonFunction":
					this.ButtonFunction.Add((ButtonFunctionEntity)entity);
					break;
				case "FunctionObject":
					this.FunctionObject.Add((FunctionObjectEntity)entity);
					break;
				case "FunctionParameter":
					this.FunctionParameter.Add((FunctionParameterEntity)entity);
					break;
				case "MenuAction":
					this.MenuAction.Add((MenuActionEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Returns true if the property name specified is a one way related entity holded by references
		/// and not by resource. It's neccessery for the EntityInspector to detect if the entity has any one way
		/// related entities set and to follow the one way relations during cloning.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}	
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// Used by data-binding.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Setting a single related entity goes through the sync setup so the FK fields and
				// change handler follow it; collection members are simply added.
				case "AddIn":
					SetupSyncAddIn(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Service":
					SetupSyncService(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Action":
					this.Action.Add((ActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ButtonFunction":
					this.ButtonFunction.Add((ButtonFunctionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FunctionObject":
					this.FunctionObject.Add((FunctionObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FunctionParameter":
					this.FunctionParameter.Add((FunctionParameterEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "MenuAction":
					this.MenuAction.Add((MenuActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// Used by data-binding.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{       
			// For AddIn and Service the FK field is reset but the related entity is not signalled,
			// since this call normally comes from that entity itself.
			switch(fieldName)
			{
				case "AddIn":
					DesetupSyncAddIn(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Service":
					DesetupSyncService(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Action":
					// For the 1:n collections the removal notifies the many side only when
					// signalRelatedEntityManyToOne is true.
					this.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ButtonFunction":
					this.PerformRelatedEntityRemoval(this.ButtonFunction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FunctionObject":
					this.PerformRelatedEntityRemoval(this.FunctionObject, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FunctionParameter":
					this.PerformRelatedEntityRemoval(this.FunctionParameter, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "MenuAction":
					this.PerformRelatedEntityRemoval(this.MenuAction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, so all entities directly referenced by this entity.</summary>
		/// <returns>List with entities this entity depends on</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity's own references are returned by GetDependentRelatedEntities, not here,
			// so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, so all entities which directly reference this entity.</summary>
		/// <returns>List with entities which depend on this entity</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// AddIn and Service are listed only when they are set; a null member never appears in
			// the list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_addIn!=null)
			{
				toReturn.Add(_addIn);
			}
			if(_service!=null)
			{
				toReturn.Add(_service);
			}
			return toReturn;
		}


		/// <summary>Gets a collection of all collections this entity has, which contain entities of the requested type. It will only return (m:1) and (m:n) related entities, using 
		/// vertical prefetch paths. It skips the member variable entity collections have IEntityRelation objects which have the ConcatMember callback property specified, the 
		/// rule for these relations being that the entities added to these collections are being fetched using a different relation, therefore should not be prefetched using the 
		/// relation represented with the IEntityRelation object.</summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties creates any missing collection, so the list always holds five
			// non-null collections, in this order.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Action);
			toReturn.Add(this.ButtonFunction);
			toReturn.Add(this.FunctionObject);
			toReturn.Add(this.FunctionParameter);
			toReturn.Add(this.MenuAction);
			return toReturn;
		}



		/// <summary>Standard GetObjectData for serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds at least one entity and this entity
				// is not marked for deletion; an empty or deleted graph goes out as null, and on
				// the reading side the lazy getter then makes a fresh empty collection.
				info.AddValue("_action", ((_action!=null) && (_action.Count > 0) && !this.MarkedForDeletion)?_action:null);
				info.AddValue("_buttonFunction", ((_buttonFunction!=null) && (_buttonFunction.Count > 0) && !this.MarkedForDeletion)?_buttonFunction:null);
				info.AddValue("_functionObject", ((_functionObject!=null) && (_functionObject.Count > 0) && !this.MarkedForDeletion)?_functionObject:null);
				info.AddValue("_functionParameter", ((_functionParameter!=null) && (_functionParameter.Count > 0) && !this.MarkedForDeletion)?_functionParameter:null);
				info.AddValue("_menuAction", ((_menuAction!=null) && (_menuAction.Count > 0) && !this.MarkedForDeletion)?_menuAction:null);
				// Related single entities are dropped from the stream when this entity is marked
				// for deletion, so a deleted Function does not drag its AddIn or Service along.
				info.AddValue("_addIn", (!this.MarkedForDeletion?_addIn:null));
				info.AddValue("_service", (!this.MarkedForDeletion?_service:null));
			}

			// The base data is always written, also in Fast mode, where the member block above is
			// skipped entirely.
			base.GetObjectData(info, context);		
		}
		
		/// <summary>Determines whether the specified FunctionFieldIndex field does have a <i>NULL</i> value assigned. If the field doesn't exist, it returns false.</summary>
		/// <param name="fieldIndex">the field index to query for</param>
		/// <returns>true if field with specified fieldindex is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FunctionFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the current value of the field with the specified FunctionFieldIndex index is null. 
		/// This method checks both new and old value of the field.</summary>
		/// <param name="fieldIndex">the field index to query for</param>
		/// <returns>True if the NEW value is null, if the OLD value is null but the new value isn't null, it'll return false.
		/// Field must exist, otherwise returns always false.</returns>
		public bool TestCurrentFieldValueForNull(FunctionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets all the relations this entity type has, which are relevant to DataAccessAdapter instances. Only IEntityRelation objects will be gathered for this type by this
		/// method.</summary>
		/// <remarks>Only relationobjects of type IEntityRelation should be in this resultset. If there is a relation object available which is not of type
		/// IEntityRelation (sub-types are allowed), a logic exception will be thrown.</remarks>
		/// <returns>A generic list of IEntityRelation objects which contain all the relations implemented in the code-behind classes of the entity type
		/// of this entity object as well as of its subtypes.</returns>
		public override List<IEntityRelation> GetAllRelations() { return new FunctionRelations().GetAllRelations(); }	

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the 'Action' entities related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ID; on a new entity this is whatever ID has been set so
			// far.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.FunctionId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the 'ButtonFunction' entities related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoButtonFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFunctionFields.FunctionId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the 'FunctionObject' entities related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunctionObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionObjectFields.FunctionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the 'FunctionParameter' entities related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunctionParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionParameterFields.FunctionId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the 'MenuAction' entities related to this entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuActionFields.FunctionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the related 'AddIn' entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAddIn()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// When AddInID is null the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AddInFields.ID, null, ComparisonOperator.Equal, this.AddInID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains all the filter elements to fetch the related 'Service' entity.</summary>
		/// <returns>Filled IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoService()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// As with AddIn, a null ServiceId leads to a comparison against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ServiceFields.Id, null, ComparisonOperator.Equal, this.ServiceId));
			return bucket;
		}
		

		/// <summary>Returns the IEntityFields2 object for this type.</summary>
		/// <returns>A new IEntityFields object with all the fields for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FunctionEntity);
		}


		/// <summary>Creates a new, empty TypeDefaultValue instance.</summary>
		/// <returns>Empty TypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the entity factory related to the entity type of this instance.</summary>
		/// <returns>The entity factory for the entity of this instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base queue is filled first and the five collections follow in a fixed order,
			// which GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue
			// rely on; a null collection is queued as null.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_action);
			collectionsQueue.Enqueue(_buttonFunction);
			collectionsQueue.Enqueue(_functionObject);
			collectionsQueue.Enqueue(_functionParameter);
			collectionsQueue.Enqueue(_menuAction);
		}

		/// <summary>Gets from the queue the member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The order of dequeuing must match AddToMemberEntityCollectionsQueue exactly, or the
			// casts fail or the collections get swapped.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_action = (EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
			_buttonFunction = (EntityCollection<ButtonFunctionEntity>)collectionsQueue.Dequeue();
			_functionObject = (EntityCollection<FunctionObjectEntity>)collectionsQueue.Dequeue();
			_functionParameter = (EntityCollection<FunctionParameterEntity>)collectionsQueue.Dequeue();
			_menuAction = (EntityCollection<MenuActionEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has populated member entity collections. Can be overriden in derived instances, when the derived
		/// entity has extra relations resulting in member entity collections which should not be included during cloning.</summary>
		/// <returns>true if one of the member entity collections is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even when it holds
			// no entities.
			if(_action!=null)
			{
				return true;
			}
			if(_buttonFunction!=null)
			{
				return true;
			}
			if(_functionObject!=null)
			{
				return true;
			}
			if(_functionParameter!=null)
			{
				return true;
			}
			if(_menuAction!=null)
			{
				return true;
			}
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag from requiredQueue is read per collection in the same fixed order; a false
			// flag queues null instead of a new collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ButtonFunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FunctionObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FunctionParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory))) : null);
		}
		
		/// <summary>Gets the related data objects of this entity.</summary>
		/// <returns>Dictionary with name of the data object as well as the data object itself</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Members that were never loaded are still added, with a null value, so the keys are
			// always the same seven names.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("AddIn", _addIn);
			toReturn.Add("Service", _service);
			toReturn.Add("Action", _action);
			toReturn.Add("ButtonFunction", _buttonFunction);
			toReturn.Add("FunctionObject", _functionObject);
			toReturn.Add("FunctionParameter", _functionParameter);
			toReturn.Add("MenuAction", _menuAction);
			return toReturn;
		}
		
		/// <summary>Adds the internals to the active context, if available and the type of this instance inherits from a type which supports an active context</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist join the active context; none are created here.
			if(_action!=null)
			{
				_action.ActiveContext = base.ActiveContext;
			}
			if(_buttonFunction!=null)
			{
				_buttonFunction.ActiveContext = base.ActiveContext;
			}
			if(_functionObject!=null)
			{
				_functionObject.ActiveContext = base.ActiveContext;
			}
			if(_functionParameter!=null)
			{
				_functionParameter.ActiveContext = base.ActiveContext;
			}
			if(_menuAction!=null)
			{
				_menuAction.ActiveContext = base.ActiveContext;
			}
			if(_addIn!=null)
			{
				_addIn.ActiveContext = base.ActiveContext;
			}
			if(_service!=null)
			{
				_service.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All members start as null; collections are then created lazily by their getters.
			_action = null;
			_buttonFunction = null;
			_functionObject = null;
			_functionParameter = null;
			_menuAction = null;
			_addIn = null;
			_service = null;

			// Dependency injection runs after the members are cleared and before the completion
			// hook, so the hook sees injected services.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty custom property table so lookups by field name find an
			// entry rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Number", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RunTiming", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsButton", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMultiSelect", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsWorkflow", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsGlobalMenu", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddInID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _addIn</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAddIn(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names AddInID as the FK field that is cleared when resetFKFields is
			// true; the field reference must be dropped after the call, since the call still needs
			// the old instance to unhook its handler.
			this.PerformDesetupSyncRelatedEntity( _addIn, new PropertyChangedEventHandler( OnAddInPropertyChanged ), "AddIn", FunctionEntity.Relations.AddInEntityUsingAddInID, true, signalRelatedEntity, "Function", resetFKFields, new int[] { (int)FunctionFieldIndex.AddInID } );		
			_addIn = null;
		}
		
		/// <summary>setups the sync logic for member _addIn</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAddIn(IEntity2 relatedEntity)
		{
			DesetupSyncAddIn(true, true);
			_addIn = (AddInEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _addIn, new PropertyChangedEventHandler( OnAddInPropertyChanged ), "AddIn", FunctionEntity.Relations.AddInEntityUsingAddInID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when a property of the AddInEntity instance referenced by AddIn changes. This event will always
		/// be called, regardless if the PropertyChanged event was subscribed to.</summary>
		/// <param name="sender">IEntity2 implementing object, which is the sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data</param>
		private void OnAddInPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No AddIn property change needs handling here; the handler still has to exist for the
			// sync setup.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _service</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
		{
			// The ServiceId field is the one cleared when resetFKFields is true; _service is
			// nulled only after the old instance has been unhooked.
			this.PerformDesetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", FunctionEntity.Relations.ServiceEntityUsingServiceId, true, signalRelatedEntity, "Function", resetFKFields, new int[] { (int)FunctionFieldIndex.ServiceId } );		
			_service = null;
		}
		
		/// <summary>setups the sync logic for member _service</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncService(IEntity2 relatedEntity)
		{
			DesetupSyncService(true, true);
			_service = (ServiceEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", FunctionEntity.Relations.ServiceEntityUsingServiceId, true, new string[] {  } );
		}
		
		/// <summary>Event handler which will be called when a property of the ServiceEntity instance referenced by Service changes. This event will always
		/// be called, regardless if the PropertyChanged event was subscribed to.</summary>
		/// <param name="sender">IEntity2 implementing object, which is the sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data</param>
		private void OnServicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this instance by fetching the entity data as specified by the field values passed in</summary>
		/// <param name="validator">Validator object to use with this entity</param>
		/// <param name="fields">Fields object with field values to initialize this instance with</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields are set before IsNew and the validator, and members are initialized last,
			// before OnInitialized.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}	

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public  static FunctionRelations Relations
		{
			// A new relations object is built on every read.
			get	{ return new FunctionRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Action' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			// Each prefetch path builds a fresh collection on every read, so path elements are not
			// shared between queries.
			get	{ return new PrefetchPathElement2( new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), FunctionEntity.Relations.ActionEntityUsingFunctionId, (int)EntityType.FunctionEntity, (int)EntityType.ActionEntity, 0, null, null, null, null, "Action", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ButtonFunction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathButtonFunction
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<ButtonFunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionEntityFactory))), FunctionEntity.Relations.ButtonFunctionEntityUsingFunctionId, (int)EntityType.FunctionEntity, (int)EntityType.ButtonFunctionEntity, 0, null, null, null, null, "ButtonFunction", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FunctionObject' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunctionObject
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<FunctionObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionObjectEntityFactory))), FunctionEntity.Relations.FunctionObjectEntityUsingFunctionID, (int)EntityType.FunctionEntity, (int)EntityType.FunctionObjectEntity, 0, null, null, null, null, "FunctionObject", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FunctionParameter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunctionParameter
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<FunctionParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionParameterEntityFactory))), FunctionEntity.Relations.FunctionParameterEntityUsingFunctionId, (int)EntityType.FunctionEntity, (int)EntityType.FunctionParameterEntity, 0, null, null, null, null, "FunctionParameter", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuAction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuAction
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<MenuActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory))), FunctionEntity.Relations.MenuActionEntityUsingFunctionID, (int)EntityType.FunctionEntity, (int)EntityType.MenuActionEntity, 0, null, null, null, null, "MenuAction", RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AddIn' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAddIn
		{
			// The many-to-one paths use a non-generic collection, because they fetch a single
			// entity per Function.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AddInEntityFactory))), FunctionEntity.Relations.AddInEntityUsingAddInID, (int)EntityType.FunctionEntity, (int)EntityType.AddInEntity, 0, null, null, null, null, "AddIn", RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Service' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathService
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory))), FunctionEntity.Relations.ServiceEntityUsingServiceId, (int)EntityType.FunctionEntity, (int)EntityType.ServiceEntity, 0, null, null, null, null, "Service", RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity Function</summary>
		public virtual System.Guid ID
		{
			// The true flag makes GetValue return a type default when the field has no value, so
			// the cast to a value type does not fail.
			get { return (System.Guid)GetValue((int)FunctionFieldIndex.ID, true); }
			set	{ SetValue((int)FunctionFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity Function</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FunctionFieldIndex.ClientID, true); }
			set	{ SetValue((int)FunctionFieldIndex.ClientID, value); }
		}

		/// <summary>The ServiceId property of the Entity Function</summary>
		public virtual Nullable<System.Guid> ServiceId
		{
			// The false flag lets GetValue return null for this optional foreign key instead of a
			// type default.
			get { return (Nullable<System.Guid>)GetValue((int)FunctionFieldIndex.ServiceId, false); }
			set	{ SetValue((int)FunctionFieldIndex.ServiceId, value); }
		}

		/// <summary>The Name property of the Entity Function</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FunctionFieldIndex.Name, true); }
			set	{ SetValue((int)FunctionFieldIndex.Name, value); }
		}

		/// <summary>The Number property of the Entity Function</summary>
		public virtual System.Int32 Number
		{
			get { return (System.Int32)GetValue((int)FunctionFieldIndex.Number, true); }
			set	{ SetValue((int)FunctionFieldIndex.Number, value); }
		}

		/// <summary>The CreatedDate property of the Entity Function</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FunctionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FunctionFieldIndex.CreatedDate, value); }
		}

		/// <summary>The RunTiming property of the Entity Function</summary>
		public virtual System.Int32 RunTiming
		{
			get { return (System.Int32)GetValue((int)FunctionFieldIndex.RunTiming, true); }
			set	{ SetValue((int)FunctionFieldIndex.RunTiming, value); }
		}

		/// <summary>The FunctionType property of the Entity Function</summary>
		public virtual System.Int32 FunctionType
		{
			get { return (System.Int32)GetValue((int)FunctionFieldIndex.FunctionType, true); }
			set	{ SetValue((int)FunctionFieldIndex.FunctionType, value); }
		}

		/// <summary>The IsButton property of the Entity Function</summary>
		public virtual System.Boolean IsButton
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsButton, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsButton, value); }
		}

		/// <summary>The IsMultiSelect property of the Entity Function</summary>
		public virtual System.Boolean IsMultiSelect
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsMultiSelect, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsMultiSelect, value); }
		}

		/// <summary>The IsWorkflow property of the Entity Function</summary>
		public virtual System.Boolean IsWorkflow
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsWorkflow, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsWorkflow, value); }
		}

		/// <summary>The IsGlobalMenu property of the Entity Function</summary>
		public virtual System.Boolean IsGlobalMenu
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsGlobalMenu, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsGlobalMenu, value); }
		}

		/// <summary>The AddInID property of the Entity Function</summary>
		public virtual Nullable<System.Guid> AddInID
		{
			// AddInID is read the same way as ServiceId, so an unset value comes back as null.
			get { return (Nullable<System.Guid>)GetValue((int)FunctionFieldIndex.AddInID, false); }
			set	{ SetValue((int)FunctionFieldIndex.AddInID, value); }
		}

		/// <summary>The CodeName property of the Entity Function</summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)FunctionFieldIndex.CodeName, true); }
			set	{ SetValue((int)FunctionFieldIndex.CodeName, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ActionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ActionEntity))]
		public virtual EntityCollection<ActionEntity> Action
		{
			get
			{
				// The collection is created on first access and bound to this entity under the
				// name "Function", so entities added to it are linked back here.
				if(_action==null)
				{
					_action = new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory)));
					_action.SetContainingEntityInfo(this, "Function");
				}
				return _action;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ButtonFunctionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ButtonFunctionEntity))]
		public virtual EntityCollection<ButtonFunctionEntity> ButtonFunction
		{
			get
			{
				if(_buttonFunction==null)
				{
					_buttonFunction = new EntityCollection<ButtonFunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionEntityFactory)));
					_buttonFunction.SetContainingEntityInfo(this, "Function");
				}
				return _buttonFunction;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FunctionObjectEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FunctionObjectEntity))]
		public virtual EntityCollection<FunctionObjectEntity> FunctionObject
		{
			get
			{
				if(_functionObject==null)
				{
					_functionObject = new EntityCollection<FunctionObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionObjectEntityFactory)));
					_functionObject.SetContainingEntityInfo(this, "Function");
				}
				return _functionObject;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FunctionParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FunctionParameterEntity))]
		public virtual EntityCollection<FunctionParameterEntity> FunctionParameter
		{
			get
			{
				if(_functionParameter==null)
				{
					_functionParameter = new EntityCollection<FunctionParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionParameterEntityFactory)));
					_functionParameter.SetContainingEntityInfo(this, "Function");
				}
				return _functionParameter;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MenuActionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MenuActionEntity))]
		public virtual EntityCollection<MenuActionEntity> MenuAction
		{
			get
			{
				if(_menuAction==null)
				{
					_menuAction = new EntityCollection<MenuActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory)));
					_menuAction.SetContainingEntityInfo(this, "Function");
				}
				return _menuAction;
			}
		}

		/// <summary>Gets / sets related entity of type 'AddInEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual AddInEntity AddIn
		{
			get { return _addIn; }
			set
			{
				// While deserializing the link is wired directly, because the related entity may
				// not be fully restored and cannot yet be asked to call back.
				if(this.IsDeserializing)
				{
					SetupSyncAddIn(value);
				}
				else
				{
					// Setting null only has an effect when an AddIn is present; the AddIn then
					// calls back into UnsetRelatedEntity, which clears the field and the AddInID.
					if(value==null)
					{
						if(_addIn != null)
						{
							_addIn.UnsetRelatedEntity(this, "Function");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Function");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ServiceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ServiceEntity Service
		{
			get { return _service; }
			set
			{
				// Same deserialization shortcut as AddIn: wire the link directly instead of asking
				// the half-restored Service to call back.
				if(this.IsDeserializing)
				{
					SetupSyncService(value);
				}
				else
				{
					// Setting null without a current Service does nothing; otherwise the Service
					// unlinks itself and calls back to clear _service and ServiceId.
					if(value==null)
					{
						if(_service != null)
						{
							_service.UnsetRelatedEntity(this, "Function");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Function");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.FunctionEntity; }
		}
		#endregion
	}
}
