using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ActionParameter'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ActionParameterEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private ActionEntity _action;
		private ObjectEntity _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ActionParameterEntity()
		{
			// The static dictionaries are filled once per type before any instance or static
			// member is used, so the getters never return null.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The custom properties for this entity type.
		/// </summary>
		/// <remarks>The data returned from the property is meant to be READ ONLY. Do not modify the content of the Dictionary!</remarks>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		/// <remarks>The data returned from the property is meant to be READ ONLY. Do not modify the content of the Dictionary!</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ActionParameterEntity.CustomProperties;} }

		/// <summary>
		/// The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (The key in the Hashtable) a Hashtable with the customproperties
		/// for that field. Example: To get the custom properties of a field called "fieldname", call this routine with parameter "fieldname" and the return value will contain the 
		/// custom properties of that field.
		/// </summary>
		/// <remarks>The data returned from the property is meant to be READ ONLY. Do not modify the content of the Dictionary!</remarks>
		public new static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		///<summary>
		/// The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname (The key in the Hashtable) a Hashtable with the customproperties
		/// for that field. Example: To get the custom properties of a field called "fieldname", call this routine with parameter "fieldname" and the return value will contain the 
		/// custom properties of that field.
		/// </summary>
		/// <remarks>The data returned from the property is meant to be READ ONLY. Do not modify the content of the Dictionary!</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ActionParameterEntity.FieldsCustomProperties;} }

		/// <summary> Initializes a new instance of the <see cref="ActionParameterEntity"/> class.</summary>
		public ActionParameterEntity():base("ActionParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ActionParameterEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ActionParameterEntity(IEntityFields2 fields):base("ActionParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ActionParameterEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ActionParameterEntity</param>
		public ActionParameterEntity(IValidator validator):base("ActionParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ActionParameterEntity"/> class. Load constructor</summary>
		/// <param name="iD">PK value for ActionParameter which data should be fetched into this ActionParameter object</param>
		public ActionParameterEntity(System.Guid iD):base("ActionParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the key is assigned here; the other fields stay at their defaults until the
			// entity is fetched.
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="ActionParameterEntity"/> class. Load constructor</summary>
		/// <param name="iD">PK value for ActionParameter which data should be fetched into this ActionParameter object</param>
		/// <param name="validator">The custom validator object for this ActionParameterEntity</param>
		public ActionParameterEntity(System.Guid iD, IValidator validator):base("ActionParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ActionParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast optimization mode the related Action and Object are never read here, so they
			// stay null after deserialization; this must mirror the same check in GetObjectData or
			// the stream and the reader disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Field names "_action" and "_object" must match the keys written in GetObjectData
				// exactly, otherwise GetValue throws on deserialization.
				this._action = (ActionEntity)info.GetValue("_action", typeof(ActionEntity));
				if((this._action!=null))
				{
					// The AfterSave handler is rewired by hand because event subscriptions are not
					// carried across serialization; without it, saving the related entity would no
					// longer notify this one.
					this._action.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if((this._object!=null))
				{
					this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after both related entities are restored, so the base fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Performs the desync setup when a FK field has been changed. The related entity (if any) referenced based on the new FK value will be dereferenced.
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value dereferences the related entity it no longer matches,
			// without resetting the FK field just set (resetFKFields is false), so the new value
			// survives.
			switch((ActionParameterFieldIndex)fieldIndex)
			{
				case ActionParameterFieldIndex.ActionID:
					DesetupSyncAction(true, false);
					break;
				case ActionParameterFieldIndex.ObjectID:
					DesetupSyncObject(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling
					// unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <remarks>This method looks at propertyName to determine which property to set.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Action":
					this.Action = (ActionEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
			}
		}
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if there are relations to this entity (as the related entity) in a state which will disallow a call to Delete() on this entity (as this would leave the FK fields empty)</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfRelationsInWayThatDisallowsDelete = 0;
			switch(propertyName)
			{
				// A null property name asks about all relations; this entity adds none of its own,
				// so the counter stays 0 and the answer comes from the base.
				case null:
					return ((numberOfRelationsInWayThatDisallowsDelete > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <remarks>This method looks at fieldName to determine which property to set.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field, which contains the related entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Action":
					// SetupSyncAction already detaches any earlier Action, so setting a new one
					// replaces it rather than adding to it.
					SetupSyncAction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>Unsets the entity set as the related entity.</summary>
		/// <remarks>This method looks at fieldName to determine which property to unset.</remarks>
		/// <param name="relatedEntity">Entity being unset as a related entity.</param>
		/// <param name="fieldName">Name of field, which contains the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">true if the many-to-one property of the related entity has to be set as well</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Action":
					// The related side started the unset, so it is not signalled again (false),
					// but the FK field is reset (true) so ActionID no longer points at the removed
					// Action.
					DesetupSyncAction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary> Gets a list of all entities, referenced by related entities (e.g. via m:1, 1:1) </summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity holds a foreign key back to this one through a member of
			// this class.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities, which reference this entity or are in a relation with this entity, and for which this entity holds the referential integrity. </summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<IEntity2>();
			if(_action != null)
			{
				// Action and Object are returned here because this entity holds the foreign keys
				// to them; nulls are skipped so callers only see attached entities.
				toReturn.Add(_action);
			}
			if(_object != null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty: this entity keeps no entity collections, only the two many-to-one
			// references.
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the data of this entity into the serialization info.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A parameter marked for deletion is serialized without its related entities, so a
				// deleted record does not drag the Action and Object graphs along with it.
				info.AddValue("_action", (!this.MarkedForDeletion?_action:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// Base data is written after the related members; the deserialization constructor
			// reads the members after the base constructor, which works because SerializationInfo
			// is keyed by name, not by order.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the relations of this entity with other entity classes.</summary>
		/// <returns>List of all relations for this entity type.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ActionParameterRelations().GetAllRelations();
		}

		/// <summary>Gets the information about this relation to the embedded target.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ActionID value, so it selects the Action this record
			// points to even when no Action object is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.ID, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.ActionID));
			return bucket;
		}

		/// <summary>Gets the information about this relation to the embedded target.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ObjectID value, so no ObjectEntity has to be loaded to
			// fetch it.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, (IFieldPersistenceInfo)null, ComparisonOperator.Equal, this.ObjectID));
			return bucket;
		}
		/// <summary>Creates the fields collection object. Used by constructor to create a new fields object. Override in derived classes in case you need another fields collection to be used.</summary>
		/// <returns>Fields collection with the field definitions of this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the type default value provider, used when creating a new entity object. Used to setup default values, static (columns) and dynamic ones.</summary>
		/// <returns>Type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates an EntityFactory object which is capable of creating entity objects of this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionParameterEntityFactory));
		}

		/// <summary> Adds the member collections to queue, which will be persisted async. Override when deriving complex
		/// entities to get a more fine-grained saving process. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from queue. Counterpart of AddToMemberEntityCollectionsQueue. Used for
		/// async saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections with this instance as the parent of the collection.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in properties with a RelationAttribute marked on it</summary>
		/// <returns>Dictionary with per object referenced, the object stored in the data member, keyed on the name of the member they are stored in. If no related data objects are present, it will return an empty dictionary.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, even when the value is null, so callers can rely on
			// "Action" and "Object" being in the dictionary.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Action", _action);
			toReturn.Add("Object", _object);

			return toReturn;
		}

		/// <summary>Adds the internals to the passed context. If used in an ORM context the entity and its internal graphs are initialized in that context. Otherwise no context is set. Override in derived classes.</summary>
		protected override void AddInternalsToContext()
		{
			if(_action!=null)
			{
				_action.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes all internal managed members. Called by all constructors. </summary>
		protected virtual void InitClassMembers()
		{
			// Both related members start null, so a new entity has no synced relations until one
			// is set.
			_action = null;
			_object = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per mapped field, keyed by the exact field name; adding a name
			// twice would throw from the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordId", fieldHashtable);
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



		/// <summary>Removes the sync logic for member _action</summary>
		private void DesetupSyncAction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing ActionID as the FK field lets the base reset it when resetFKFields is true;
			// the member is cleared afterwards so it never points at an entity that is no longer
			// synced.
			base.PerformDesetupSyncRelatedEntity( _action, new PropertyChangedEventHandler( OnActionPropertyChanged ), "Action", ActionParameterEntity.Relations.ActionEntityUsingActionID, true, signalRelatedEntity, "ActionParameter", resetFKFields, new int[] { (int)ActionParameterFieldIndex.ActionID } );		
			_action = null;
		}

		/// <summary>setups the sync logic for member _action</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAction(IEntity2 relatedEntity)
		{
			// Any previous Action is detached first, with its FK reset and the old entity
			// signalled, so this entity is never registered with two Action instances at once.
			DesetupSyncAction(true, true);
			_action = (ActionEntity)relatedEntity;
			// The empty string array means no fields of the related Action are copied into this
			// entity when it is attached.
			base.PerformSetupSyncRelatedEntity( _action, new PropertyChangedEventHandler( OnActionPropertyChanged ), "Action", ActionParameterEntity.Relations.ActionEntityUsingActionID, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on _action</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnActionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _object</summary>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same pattern as DesetupSyncAction, with ObjectID as the FK field that may be reset.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ActionParameterEntity.Relations.ObjectEntityUsingObjectID, true, signalRelatedEntity, "ActionParameter", resetFKFields, new int[] { (int)ActionParameterFieldIndex.ObjectID } );		
			_object = null;
		}

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The previous Object is detached first, with its FK reset, so only one Object is ever
			// synced at a time.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ActionParameterEntity.Relations.ObjectEntityUsingObjectID, true, new string[] {  } );
		}

		/// <summary>Handles property changed events on _object</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class to empty state/default. Only called if the object is indeed new. Inheriting classes can override this method to add additional default initialization logic</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields object to use for this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before InitClassMembers, because dependency injection and the
			// completion hook may read field values.
			this.Fields = fields;
			// Marks the entity as not yet stored, so saving it inserts a row.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ActionParameterRelations Relations
		{
			// Returns a new relations object on every access; callers should not expect the same
			// instance twice.
			get	{ return new ActionParameterRelations(); }
		}

		/// <summary>Prefetch Path for embedded type Action</summary>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			get
			{
				// Prefetching loads at most one Action per parameter because the relation is
				// many-to-one; the 0 passed is the limit on fetched rows.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), (IEntityRelation)ActionParameterEntity.Relations.ActionEntityUsingActionID, (int) SyteVio.G4Client.DAL.EntityType.ActionParameterEntity, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Prefetch Path for embedded type Object</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), (IEntityRelation)ActionParameterEntity.Relations.ObjectEntityUsingObjectID, (int) SyteVio.G4Client.DAL.EntityType.ActionParameterEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The ID property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ActionParameterFieldIndex.ID, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.ID, value); }
		}

		/// <summary>The ActionID property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."ActionID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ActionID
		{
			get { return (System.Guid)GetValue((int)ActionParameterFieldIndex.ActionID, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.ActionID, value); }
		}

		/// <summary>The ObjectID property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."ObjectID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ObjectID
		{
			get { return (System.Guid)GetValue((int)ActionParameterFieldIndex.ObjectID, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.ObjectID, value); }
		}

		/// <summary>The RecordId property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."RecordId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid RecordId
		{
			get { return (System.Guid)GetValue((int)ActionParameterFieldIndex.RecordId, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.RecordId, value); }
		}

		/// <summary>The CreatedDate property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ActionParameterFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ActionParameterFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ActionParameterFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ActionParameterFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ActionParameterFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity ActionParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ActionParameter"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual byte[] RowVersion
		{
			// Read-only because the value is a Binary field of length 8 kept by the data store; it
			// changes on every update of the row.
			get { return (byte[])GetValue((int)ActionParameterFieldIndex.RowVersion, true); }
		}

        /// <summary>Returns whether the value stored in the fields object for the given field is null.</summary>
        public bool TestOriginalFieldValueForNull(ActionParameterFieldIndex fieldIndex)
        {
            // Reads the null flag stored in the fields object, which can differ from the current
            // value when the field was changed after the fetch.
            return base.Fields[(int)fieldIndex].IsNull;
        }

        /// <summary>Returns whether the current value of the given field is null.</summary>
        public bool TestCurrentFieldValueForNull(ActionParameterFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

		/// <summary>Gets / sets related entity of type 'ActionEntity'. This is a many-to-one related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ActionEntity Action
		{
			get
			{
				return _action;
			}
			set
			{
				// During deserialization the graph is rebuilt directly, because calling into the
				// related entity then could run against a half-restored object.
				if(base.IsDeserializing)
				{
					SetupSyncAction(value);
				}
				else
				{
					if(value==null)
					{
						if(_action != null)
						{
							// Clearing goes through the related Action, which calls back into
							// UnsetRelatedEntity here; when no Action is attached, assigning null
							// does nothing.
							_action.UnsetRelatedEntity(this, "ActionParameter");
						}
					}
					else
					{
						// Assignment is routed through the related entity so both sides of the
						// relation are updated; this entity's member is filled by the callback to
						// SetRelatedEntity.
						value.SetRelatedEntity(this, "ActionParameter");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity'. This is a many-to-one related entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object
		{
			get
			{
				return _object;
			}
			set
			{
				// Same deserialization rule as Action: sync directly instead of routing through
				// the related Object.
				if(base.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							// A null assignment with no Object attached leaves the entity
							// unchanged.
							_object.UnsetRelatedEntity(this, "ActionParameter");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ActionParameter");
					}
				}
			}
		}
		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity subtype is a subtype in an inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType				{ get { return false;}}
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get{ return (int)SyteVio.G4Client.DAL.EntityType.ActionParameterEntity;} }

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Action</summary>
			public static readonly string Action = "Action";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}
	}
}
