using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalUsings
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'FieldTriggerFunction'.<br/><br/></summary>
	[Serializable]
	public class FieldTriggerFunctionEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private ButtonEntity _triggerFunction;
		private FieldEntity _field;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static FieldTriggerFunctionEntity()
		{
			// The static constructor fills the custom property tables before any instance or
			// static accessor can read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FieldTriggerFunctionEntity() : base("FieldTriggerFunctionEntity")
		{
			// This builds a fresh field set and marks the entity as new.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldTriggerFunctionEntity(IEntityFields2 fields) : base("FieldTriggerFunctionEntity")
		{
			// The supplied fields object is used as is, with no new set created.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldTriggerFunctionEntity</param>
		public FieldTriggerFunctionEntity(IValidator validator) : base("FieldTriggerFunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldTriggerFunction which data should be fetched into this FieldTriggerFunction object</param>
		
		public FieldTriggerFunctionEntity(System.Guid iD) : base("FieldTriggerFunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set only after InitClassEmpty has created the fields; before that there is
			// nothing to write into. The entity stays IsNew, so nothing is fetched here.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldTriggerFunction which data should be fetched into this FieldTriggerFunction object</param>
		/// <param name="validator">The custom validator object for this FieldTriggerFunctionEntity</param>
		
		public FieldTriggerFunctionEntity(System.Guid iD, IValidator validator) : base("FieldTriggerFunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The same order as above, with the validator attached first.
			this.ID = iD;
		}
		
		/// <summary>Protected CTor, for (de-)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldTriggerFunctionEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			// With Fast serialization optimization the related entities are never written or read
			// here, and the base fixup is skipped. This must stay the mirror of GetObjectData, or
			// the stream keys will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names must match the ones written in GetObjectData. A null is expected
				// when the entity was marked for deletion at serialization time.
				_triggerFunction = (ButtonEntity)info.GetValue("_triggerFunction", typeof(ButtonEntity));
				if(_triggerFunction!=null)
				{
					// The AfterSave handler is not restored by serialization, so it is reattached
					// here for each related entity that came back non-null.
					_triggerFunction.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after both related entities are restored, so the fixup sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced based on the FK field which has changed, will be unset.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DesyncSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch((FieldTriggerFunctionFieldIndex)fieldIndex)
			{
				// The FK value was just changed by the caller, so the related entity is signalled
				// but the FK field is not reset. Resetting it would undo the new value.
				case FieldTriggerFunctionFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case FieldTriggerFunctionFieldIndex.TriggerFunctionID:
					DesetupSyncTriggerFunction(true, false);
					break;
				default:
					// Any other field index, such as the audit fields or RowVersion, has no
					// related entity here and is left to the base.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TriggerFunction":
					// A prefetch result of the wrong type fails on this cast. Unknown property
					// names are ignored.
					this.TriggerFunction = (ButtonEntity)entity;
					break;
				case "Field":
					this.Field = (FieldEntity)entity;
					break;

				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		/// <summary>Gets the relation collection links which are one level deep of this instance.</summary>
		/// <param name="propertyName">Name of the property, used to look up into the one deep path info.</param>
		/// <returns>True if there were any relations one level deep to check for processed objects, otherwise false.</returns>
		/// <remarks>Used when traversing an object graph</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
					// This entity has no one-way relations, so the counter stays 0 and the result
					// comes from the base alone.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">The entity to set the relation with, or add to the collection with the relation.</param>
		/// <param name="fieldName">Name of the field for which the related entity is set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TriggerFunction":
					// Sync is set up before OnRelatedEntitySet, so handlers of that notification
					// already see the new reference.
					SetupSyncTriggerFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the field name specified. If the property is a single property, the property is set to null. If the property is a collection, the entity is removed.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TriggerFunction":
					// signalRelatedEntity is false because the related entity is the one doing the
					// unset. Calling back into it would repeat the unset. The FK field is reset so
					// TriggerFunctionID no longer points at it.
					DesetupSyncTriggerFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Field":
					// The same pattern for Field: reset FieldID, do not signal back.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START UnsetRelatedEntity
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Returns the collection of IEntities of Type IEntity which depends on the current object (current object is the 'one' side), and the fields mentioned in the relations are not directly mapped onto fields in the belonging
		/// dependee entity.</summary>
		/// <returns>Collection with zero or more IEntity objects, which will be depending on the current object.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Always empty. No entity depends on this one through an unmapped field.
			return toReturn;
		}
		
		/// <summary>Returns the collection of IEntities of Type IEntity which the current object depends on, (current object is the 'many' side), and the fields mentioned in the relations are not directly mapped onto fields in the target entity.</summary>
		/// <returns>Collection with zero or more IEntity objects, which the current object depends on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only related entities actually set are returned. An unfetched navigator contributes
			// nothing.
			if(_triggerFunction!=null)
			{
				toReturn.Add(_triggerFunction);
			}
			if(_field!=null)
			{
				toReturn.Add(_field);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all member EntityCollection which have to be persisted.</summary>
		/// <returns>List of EntityCollections that depend on this entity, which will be saved before this entity is saved.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Always empty, because this entity owns no collections.
			return toReturn;
		}

		/// <summary>Initiates the gets objectdata execution chain</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is dropped from the stream while this entity is marked for
				// deletion. The deserialized copy then has TriggerFunction and Field as null.
				info.AddValue("_triggerFunction", (!this.MarkedForDeletion?_triggerFunction:null));
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}

			// The base data is always written, whatever the optimization mode. Related entities
			// are only added above when Fast is not in use.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Determines whether the value for the specified FieldIndex is a typedefault (so a logical 0/false value), similar to the IsNull method which works on an
		/// IEntityField2 instance.Whether the field has a default value or not is also taken into account. If the field has no default value defined and the value is a typedefault, it will return true.</summary>
		/// <param name="fieldIndex">Index of the field to test if its value is a typedefault</param>
		/// <returns>true if the original value of the field with the fieldindex specified is a a typedefault</returns>
		public bool TestOriginalFieldValueForNull(FieldTriggerFunctionFieldIndex fieldIndex)
		{
			// This reads the IsNull flag of the field object itself.
			return ((IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary>Determines whether the value for the specified FieldIndex is a typedefault (so a logical 0/false value), similar to the IsNull method which works on an
		/// IEntityField2 instance.Whether the field has a default value or not is also taken into account. If the field has no default value defined and the value is a typedefault, it will return true.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field has a Null value</param>
		/// <returns>true if the field has a Null value, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FieldTriggerFunctionFieldIndex fieldIndex)
		{
			// Checks the current value, as opposed to the field's flag used above.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
	
		/// <summary>Gets all relations of the FieldTriggerFunctionEntity.</summary>
		/// <returns>List with all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new FieldTriggerFunctionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Button' to this entity.</summary>
		/// <returns>The bucket with the filter on the TriggerFunctionID of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTriggerFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter takes TriggerFunctionID as it is at call time. Changing the FK afterwards
			// does not affect a bucket already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFields.ID, null, ComparisonOperator.Equal, this.TriggerFunctionID));

			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Field' to this entity.</summary>
		/// <returns>The bucket with the filter on the FieldID of this entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter takes FieldID as it is at call time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));

			return bucket;
		}


		/// <summary>Creates the fields collection for this entity</summary>
		/// <returns>A completely initialized IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateFields
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue type</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() { return new TypeDefaultValue(); }


		/// <summary>Creates the entity factory for this type.</summary>
		/// <remarks>For framework usage.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not a new instance per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldTriggerFunctionEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue supplied, for deep saving purposes</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToSaveQueueMethodAddition
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue, for deep saving purposes</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetFromSaveQueueMethodAddition 
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Checks whether one of the populated collections has non-empty collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckIfAnyCollectionHasValueMethodMemberCollectionsAddition
			// __LLBLGENPRO_USER_CODE_REGION_END
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills a queue with the collections that are in use by this element and which have to be saved recursively</summary>
		/// <param name="collectionsQueue">Queue to fill.</param>
		/// <param name="requiredQueue">Required queue to fill, can be <br/><i>null</i>.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateMemberCollectionsQueueMethodAddition
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Returns a dictionary of the related entity properties with their values of this instance</summary>
		/// <returns>Dictionary with key->value pairs:
		///<br/>- Key: the name of the member, i.e. for Customer: the entity field name like CustomerId</br>
		///<br/>- Value: the actual value, can be an Entity, a List of Entities or a (value) type</br>
		///</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override Dictionary<string, object> GetRelatedData()
		{
			// The capacity matches the two navigators. Entries are added even when null, so
			// callers always find both keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>(2);
			toReturn.Add("TriggerFunction", _triggerFunction);
			toReturn.Add("Field", _field);

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END

			return toReturn;
		}

		/// <summary>Adds the internal entity and it's (possible) sub-graph to the context. Used internally by EntityFactory.ContextAwareFetch and FetchWithRelations methods for recursive context addition</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities already set get the context. Ones assigned later are not
			// updated here.
			if(this._triggerFunction!=null)
			{
				this._triggerFunction.ActiveContext = base.ActiveContext;
			}
			
			if(this._field!=null)
			{
				this._field.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The references are cleared before dependency injection, so nothing injected sees
			// stale related entities.
			_triggerFunction = null;
			_field = null;
			// Runs before OnInitClassMembersComplete, so that hook sees the injected state.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets-up the static memebers for custom properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// _customProperties is left empty. Only per-field entries are created.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per field, keyed by the property name. Dictionary.Add
			// throws on a duplicate key, so each name may appear once.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TriggerFunctionID", fieldHashtable);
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
		}
		
		/// <summary>Removes the sync logic for member _triggerFunction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTriggerFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// This needs the old _triggerFunction reference to unhook the handler, so the field
			// may only be nulled afterwards.
			this.PerformDesetupSyncRelatedEntity( _triggerFunction, new PropertyChangedEventHandler( OnTriggerFunctionPropertyChanged ), "TriggerFunction", Relations.ButtonEntityUsingTriggerFunctionID, true, signalRelatedEntity, "FieldTriggerFunction", resetFKFields, new int[] { (int)FieldTriggerFunctionFieldIndex.TriggerFunctionID } );		
			// Cleared after the desetup call, for the reason above.
			_triggerFunction = null;
		}
		
		/// <summary>setups the sync logic for member _triggerFunction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTriggerFunction(IEntity2 relatedEntity)
		{
			// The previous ButtonEntity is unhooked first, with its FK field reset and the old
			// entity signalled. Without this, its property-changed handler would stay attached and
			// keep notifying this entity.
			DesetupSyncTriggerFunction(true, true);

			// The cast throws if a non-ButtonEntity arrives under the "TriggerFunction" name.
			_triggerFunction = (ButtonEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _triggerFunction, new PropertyChangedEventHandler( OnTriggerFunctionPropertyChanged ), "TriggerFunction", Relations.ButtonEntityUsingTriggerFunctionID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which need to be propagated to this object's sync partners.</summary>
		/// <param name="sender">The object firing the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnTriggerFunctionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName) {
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses the current _field, so it must run before the field is cleared.
			this.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "FieldTriggerFunction", resetFKFields, new int[] { (int)FieldTriggerFunctionFieldIndex.FieldID } );		
			_field = null;
		}
		
		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The same order as SetupSyncTriggerFunction: detach and reset the old FieldEntity
			// before storing the new one.
			DesetupSyncField(true, true);

			// The cast throws if the supplied entity is not a FieldEntity.
			_field = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which need to be propagated to this object's sync partners.</summary>
		/// <param name="sender">The object firing the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
		private void OnFieldPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch (e.PropertyName) {
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldTriggerFunctionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is significant: fields exist before IsNew and the validator are set, and
			// members are initialised before OnInitialized fires.
			OnInitializing();
			this.Fields = fields;
			base.IsNew = true;
			this.Validator = validator;

			// InitClassMembers runs after the fields are assigned, so dependency injection can
			// rely on them.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			OnInitialized();
		}


		/// <summary> Gets the relation objects needed to get from the related Entity to this entity. This is for deletion rules.</summary>
		public static FieldTriggerFunctionRelations Relations
		{
			// Each access creates a new relations object, so callers should not compare instances.
			get { return new FieldTriggerFunctionRelations(); }
		}

		/// <summary> Returns a hashtable with custom properties for the properties of this entity. Only contains properties for which a custom property was set,
		/// if no custom properties are set for any of the fields, the hashtable will be empty.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// The dictionary is shared by all instances. Changes through this reference affect
			// every FieldTriggerFunctionEntity.
			get { return _customProperties;}
		}
		
		/// <summary> Gets the prefetch path for the TriggerFunction navigator</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement2 PrefetchPathTriggerFunction
		{
			get
			{
				// 45 equals LLBLGenProEntityTypeValue of this entity. A new EntityCollection is
				// created on every access, so path elements are not shared.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ButtonEntityFactory))), Relations.ButtonEntityUsingTriggerFunctionID, 45, 16, 0, null, null, null, null, "TriggerFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Gets the prefetch path for the Field navigator</summary>
		/// <returns>IPrefetchPathElement instance</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				// Also built anew per access, and starting from entity type 45 like the
				// TriggerFunction path.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), Relations.FieldEntityUsingFieldID, 45, 36, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with field names (string) as keys and the custom properties (Dictionary&lt;string, string&gt;)
		/// belonging to that field as values.</returns>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the static table, the same for every instance.
			get { return FieldTriggerFunctionEntity.CustomProperties;}
		}

		/// <summary> Returns a hashtable with the custom properties for the fields of this entity. Per field a collection of custom properties can be stored, so
		/// this methods returns a hashtable, which per field (the key of the first hashtable) returns a hashtable with the custom properties for that field. If no
		/// custom properties were set for a particular field, the collection for that field will be empty. If no custom properties were set at all for any
		/// of the fields, the hashtable will be empty.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// Shared static table. Every field key exists, each with an empty dictionary unless
			// filled elsewhere.
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns the custom properties for the fields of this entity. Per field a collection of custom properties can be stored, so
		/// this methods returns a hashtable, which per field (the key of the first hashtable) returns a hashtable with the custom properties for that field. If no
		/// custom properties were set for a particular field, the collection for that field will be empty. If no custom properties were set at all for any
		/// of the fields, the hashtable will be empty.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldTriggerFunctionEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// Getter and setter go through the field index. The index enum must stay aligned with
			// the field set from CreateFields.
			get { return (System.Guid)GetValue((int)FieldTriggerFunctionFieldIndex.ID, true); }
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.ID, value); }
		}

		/// <summary> The FieldID property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."FieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Fieldname is also a foreign key to the Field entity (relation FK_FieldTriggerFunction_Field).</remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FieldTriggerFunctionFieldIndex.FieldID, true); }
			// Setting this FK triggers PerformDesyncSetupFKFieldChange, which detaches the current
			// Field reference.
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.FieldID, value); }
		}

		/// <summary> The TriggerFunctionID property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."TriggerFunctionID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Fieldname is also a foreign key to the Button entity (relation FK_FieldTriggerFunction_Button).</remarks>
		public virtual System.Guid TriggerFunctionID
		{
			get { return (System.Guid)GetValue((int)FieldTriggerFunctionFieldIndex.TriggerFunctionID, true); }
			// Setting this FK detaches the current TriggerFunction reference the same way.
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.TriggerFunctionID, value); }
		}

		/// <summary> The CreatedDate property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldTriggerFunctionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldTriggerFunctionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldTriggerFunctionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldTriggerFunctionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldTriggerFunctionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity FieldTriggerFunction<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldTriggerFunction"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual byte[] RowVersion
		{
			// There is no setter. The value is read only, and mapped as an 8-byte timestamp.
			get { return (byte[])GetValue((int)FieldTriggerFunctionFieldIndex.RowVersion, true); }
		}




		/// <summary> Gets / sets related entity of type 'ButtonEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ButtonEntity TriggerFunction
		{
			get
			{
				return _triggerFunction;
			}
			set
			{
				// During deserialization the sync is wired directly on this side. Otherwise the
				// assignment goes through the related entity's SetRelatedEntity or
				// UnsetRelatedEntity with "FieldTriggerFunction", so both sides are updated.
				if(this.IsDeserializing)
				{
					SetupSyncTriggerFunction(value);
				}
				else
				{
					// Assigning null when no TriggerFunction is set does nothing. Assigning null
					// when one is set asks that entity to unset this one, instead of clearing the
					// field here.
					if(value==null)
					{
						if(_triggerFunction != null)
						{
							_triggerFunction.UnsetRelatedEntity(this, "FieldTriggerFunction");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "FieldTriggerFunction");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field;
			}
			set
			{
				// Same rule as TriggerFunction: direct wiring only while deserializing, otherwise
				// the related FieldEntity is told to set or unset this entity.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					// Null with no current Field is a no-op.
					if(value==null)
					{
						if(_field != null)
						{
							_field.UnsetRelatedEntity(this, "FieldTriggerFunction");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "FieldTriggerFunction");
					}
				}
			}
		}
	
		/// <summary>Returns the hierarchy type of the entity, to identify which base type is used for the hierarchy.</summary>
		/// <returns>An enum value of type  <see cref="ORMSupportClasses.InheritanceHierarchyType"/></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType				{ get { return (SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None);}}
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the type value of this entity, to identify which entity type it is.</summary>
		/// <returns>The entity type value of this entity</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			// This value also appears as the first number in both prefetch paths above, so the two
			// must change together.
			get{return 45;}
		}
		/// <summary>
		/// Contains the member names of the related entities.
		/// </summary>
		public static class MemberNames {
			/// <summary>TriggerFunction</summary>
			public static readonly string TriggerFunction = "TriggerFunction";
			/// <summary>Field</summary>
			public static readonly string Field = "Field";
			// __LLBLGENPRO_USER_CODE_REGION_START MemberNamesAdditional
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
	}
}
