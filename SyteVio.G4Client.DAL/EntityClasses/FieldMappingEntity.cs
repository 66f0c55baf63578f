///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldMapping'.<br/><br/></summary>
	[Serializable]
	public class FieldMappingEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Related entity reached through ServiceFieldId (relation "FieldMapping_Service"). It
		/// differs from _field only by the trailing underscore, and both hold FieldEntity, so
		/// swapping them silently swaps the two links.
		/// </summary>
		private FieldEntity _field_;
		/// <summary>
		/// Related entity reached through CustomFieldId (relation "FieldMapping_Custom").
		/// </summary>
		private FieldEntity _field;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor. The per-entity
		/// dictionary is created there but left empty.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static FieldMappingEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read through an instance.
			SetupCustomPropertyHashtables();
		}
		/// <summary>CTor</summary>
		public FieldMappingEntity() : base("FieldMappingEntity")
		{
		    // A new entity starts with IsNew set to true and no related entities.
		    InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldMappingEntity(IEntityFields2 fields) : base("FieldMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FieldMappingEntity</param>
		public FieldMappingEntity(IValidator validator) : base("FieldMappingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for FieldMapping which data should be fetched into this FieldMapping object</param>
		public FieldMappingEntity(System.Guid iD) : base("FieldMappingEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is assigned only after InitClassEmpty, because SetValue needs the Fields object
			// that InitClassEmpty installs. The entity is still flagged as new at this point.
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for FieldMapping which data should be fetched into this FieldMapping object</param>
		/// <param name="validator">The custom validator object for this FieldMappingEntity</param>
		public FieldMappingEntity(System.Guid iD, IValidator validator) : base("FieldMappingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are not written by GetObjectData, so
			// nothing is read back here. The keys must match the ones GetObjectData adds.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._field_ = (FieldEntity)info.GetValue("_field_", typeof(FieldEntity));
				if(this._field_!=null)
				{
					// The AfterSave handler is re-attached by hand, because event subscriptions
					// are not restored with the deserialized object.
					this._field_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(this._field!=null)
				{
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex of the field which value change triggered this call.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the matching related entity no longer fits and is
			// detached. The related side is signalled, but the FK field is not reset, so the new
			// value just written survives.
			switch((FieldMappingFieldIndex)fieldIndex)
			{
				case FieldMappingFieldIndex.ServiceFieldId:
					DesetupSyncField_(true, false);
					break;
				case FieldMappingFieldIndex.CustomFieldId:
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related Entity to this Entity. Used for deserialization purposes.</summary>			
		/// <param name="propertyName">Name of the property/field which relates to the Entity</param>			
		/// <param name="entity">The Entity to set.</param>			
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// These names must stay equal to MemberNames and to the property names. An unknown
				// name is ignored without error.
				case "Field_":
					this.Field_ = (FieldEntity)entity;
					break;
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				default:break;
			}
		}

		/// <summary>Checks if the one-way relation represented by the property specified in propertyName has a value for the current entity.
		/// If propertyName is null or an empty string, all one-way relations are examined and if one has a value set, true is returned.</summary>
		/// <param name="propertyName">Name of the OneToOne-relation's property which reflects the relation. If empty or null, all 1:1-relations are checked</param>
		/// <returns>true if the relation has a value</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays 0 and the answer always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName) 
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the propertyname is not found, false is returned. If the related entity isn't available, it will be fetched from the database
		/// and set. After that action, it will set the entity passed as the related entity of the opposite side of the relation (1:1 or 1:n)</summary>
		/// <param name="relatedEntity">Entity to set as the related entity</param>
		/// <param name="fieldName">Name of the field which the related entity maps to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// An unknown field name is ignored, and OnRelatedEntitySet is not raised for it.
				case "Field_":
					SetupSyncField_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity from list of related entities in <seealso cref="LLBLGenProEntityBase.EntityRelatedFields"/>
		/// and sets it to null.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field_":
					// The related side started this unset, so it is not signalled back; this
					// avoids a loop. The FK field is reset, so it no longer points at the removed
					// entity.
					DesetupSyncField_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}		
		/// <summary>Gets a collection with all related entities of this entity which are depending (FK fields! not referential) on this entity. Used to determine deletion order.</summary>
		/// <returns>List with all depending, related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection with all related entities of this entity which are depended on (PK of this entity is a FK to these entities). Used to determine deletion order.</summary>
		/// <returns>List with all the entities on which this entity is depending (PK of this entity is a FK to these entities), on referential level</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both linked FieldEntity objects are returned as entities this mapping depends on,
			// which is used to order deletes. Either one is skipped when it is not loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field_!=null)
			{
				toReturn.Add(_field_);
			}
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			return toReturn;
		}
        
		/// <summary>Gets a collection with all member entity collections which are to be persisted BEFORE this entity is persisted.</summary>
		/// <returns>List with member entity collection which have to be persisted before this entity is persisted</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Method which will make sure the entity is serializable if an inheritor is not marked as serializable. Called by the CommonEntityBase.GetObjectData() implementation</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities: null
				// is written in their place. The keys must match the deserialization constructor.
				info.AddValue("_field_", (!this.MarkedForDeletion?_field_:null));
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalDBMethods
		/// <summary>Tests the value of the fieldIndex' field for being null .</summary>
		/// <param name="fieldIndex">The field index.</param>
		public bool TestOriginalFieldValueForNull(FieldMappingFieldIndex fieldIndex)
		{
			// Reads the IsNull flag on the stored field entry, while TestCurrentFieldValueForNull
			// asks the base class about the current value. The two answers can differ after a
			// change.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests the value of the fieldIndex' field for being null .</summary>
		/// <param name="fieldIndex">The field index.</param>
		public bool TestCurrentFieldValueForNull(FieldMappingFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Returns all built-in, in framework implemented relations the currently specified entity has.</summary>
		/// <returns>A list with all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldMappingRelations().GetAllRelations();
		}
		/// <summary>Retrieves the related entity of type 'FieldEntity' using the relation specified with 'relationToUse'</summary>
		/// <returns>Empty IPredicateExpression if failed, related entity if succeeded</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Builds a filter that matches the FieldEntity whose ID equals this mapping's
			// ServiceFieldId. It is meant for fetching Field_ separately.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, ServiceFieldId));
			return toReturn;
		}

		/// <summary>Retrieves the related entity of type 'FieldEntity' using the relation specified with 'relationToUse'</summary>
		/// <returns>Empty IPredicateExpression if failed, related entity if succeeded</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Same as GetRelationInfoField_, but keyed on CustomFieldId, which is the Field side.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, CustomFieldId));
			return toReturn;
		}
		/// <summary>Creates the entity fields object for this entity.</summary>
		/// <returns>The entity fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates the typed default value provider for this entity.</summary>
		/// <returns>The type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the factory to create the actual entity class instances.</summary>
		/// <returns>The factory to use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory));
		}

		/// <summary>Adds all member entity collections which have to be persisted after this entity. Used in saves</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Fetches all modified member entity collections which have to be persisted after this entity. Used in saves</summary>
		/// <param name="collectionsQueue">Queue to add the fetched modified collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has collections with items requiring a save (so one or more items of the member collections are going to be saved)</summary>
		/// <returns>true if there are member entity collections which have to be saved, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of the member entity collections which have an item with changes. This queue is iterated when saving all collections.</summary>
		/// <param name="collectionsQueue">The queue to add the member collections to.</param>
		/// <param name="requiredQueue">A queue of required flags which will be passed with the entity collection in the collection queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects, referenced by their assigned alias. This methods is only useful for entity fetches which used projections
		/// and where the used projection list contained aliased entities / fields.</summary>
		/// <returns>Dictionary with the fetched related entities, keyed by the alias name of the relation object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present, and a value is null when that related entity is not
			// loaded.
			toReturn.Add("Field_", _field_);
			toReturn.Add("Field", _field);
			return toReturn;
		}

		/// <summary>Adds the internals to custom properties.</summary>
		/// <remarks>Used by designtime serialization</remarks>
		protected override void AddInternalsToContext()
		{
			if(_field_!=null)
			{
				// Passes this entity's context on to the loaded related entities, so they take
				// part in the same context. Members that are not loaded are skipped.
				_field_.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both related members start empty. Dependency injection and the completion hook run
			// only after that, so they see a clean state.
			this._field_ = null;
			this._field = null;
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}


		/// <summary>Initializes the custom property hashtables for use by the DataBinding Designers and OPF</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the entity's field names: ID, ServiceFieldId, CustomFieldId,
			// CreatedDate and RowVersion. Each field gets an empty name/value dictionary.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _field_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField_(bool signalRelatedEntity, bool resetFKFields)
		{
			// Removes the property-change hook and the link registered under "Field_". The int
			// array limits any FK reset to ServiceFieldId only. The member is cleared afterwards
			// whatever the flags are.
			base.PerformDesetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", Relations.FieldEntityUsingServiceFieldId, true, signalRelatedEntity, "FieldMapping_Service", resetFKFields, new int[] { (int)FieldMappingFieldIndex.ServiceFieldId } );		
			_field_ = null;
		}
		
		/// <summary>setups the sync logic for member _field_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField_(IEntity2 relatedEntity)
		{
			// Any previous Field_ is detached first, with the related side signalled and the FK
			// reset. This way an old link never stays registered beside the new one. Passing null
			// leaves the member empty.
			DesetupSyncField_(true, true);
			_field_ = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", Relations.FieldEntityUsingServiceFieldId, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications on the members of type: FieldEntity and properties: 'FieldMapping_Service'. These events are used to signal changes to fields of this entity mapped onto properties of the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnField_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related entity maps onto a field here, so every change
			// notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as DesetupSyncField_, but for the Field member, the "FieldMapping_Custom"
			// relation and the CustomFieldId FK.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingCustomFieldId, true, signalRelatedEntity, "FieldMapping_Custom", resetFKFields, new int[] { (int)FieldMappingFieldIndex.CustomFieldId } );		
			_field = null;
		}
		
		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Any previous Field is detached first, with the related side signalled and the FK
			// reset, before the new one is attached.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingCustomFieldId, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications on the members of type: FieldEntity and properties: 'FieldMapping_Custom'. These events are used to signal changes to fields of this entity mapped onto properties of the related entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args</param>
		private void OnFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before InitClassMembers runs, because later hooks and the
			// property accessors read them.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FieldMappingRelations Relations
		{
			// A new relations object is created on every read, so callers should not expect to get
			// the same instance back.
			get	{ return new FieldMappingRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Used by the databinding.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which loads the related entity, stored in property: 'Field_'.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathField_
		{
			get
			{
				// A new many-to-one prefetch element is built on every read. It loads the
				// FieldEntity joined on ServiceFieldId into Field_.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)Relations.FieldEntityUsingServiceFieldId, (int)SyteVio.G4Client.DAL.EntityType.FieldMappingEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
				
		/// <summary> Returns a new IPrefetchPathElement2 object which loads the related entity, stored in property: 'Field'.</summary>
		/// <returns>IPrefetchPathElement2 ready to load the related entity</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				// A new many-to-one prefetch element is built on every read. It loads the
				// FieldEntity joined on CustomFieldId into Field.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)Relations.FieldEntityUsingCustomFieldId, (int)SyteVio.G4Client.DAL.EntityType.FieldMappingEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Used by the databinding.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FieldMappingEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Currently the following name-value pairs are defined:
		/// - Behavior : with value : "ReadOnly". If a field has Behavior set to ReadOnly, it is ReadOnly in the DataBinding databinder objects. </summary>
		/// <remarks>Used by the databinding.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>Used by the databinding.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldMappingEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FieldMapping<br/><br/></summary>
		/// <remarks> Mapped on  table field: "FieldMapping"."ID".<br/>Primary key (PK) of this entity type.<br/>Table type: 'Normal'<br/>Table behavior: 'Normal'<br/></remarks>
		public virtual System.Guid ID
		{
			// The getter casts straight to Guid, so it depends on the field holding a Guid value.
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.ID, true); }
			set { SetValue((int)FieldMappingFieldIndex.ID, value); }
		}

		/// <summary> The ServiceFieldId property of the Entity FieldMapping<br/><br/></summary>
		/// <remarks> Mapped on  table field: "FieldMapping"."ServiceFieldId".<br/>Table type: 'Normal'<br/>Table behavior: 'Normal'<br/></remarks>
		public virtual System.Guid ServiceFieldId
		{
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.ServiceFieldId, true); }
			set { SetValue((int)FieldMappingFieldIndex.ServiceFieldId, value); }		}

		/// <summary> The CustomFieldId property of the Entity FieldMapping<br/><br/></summary>
		/// <remarks> Mapped on  table field: "FieldMapping"."CustomFieldId".<br/>Table type: 'Normal'<br/>Table behavior: 'Normal'<br/></remarks>
		public virtual System.Guid CustomFieldId
		{
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.CustomFieldId, true); }
			set { SetValue((int)FieldMappingFieldIndex.CustomFieldId, value); }		}

		/// <summary> The CreatedDate property of the Entity FieldMapping<br/><br/></summary>
		/// <remarks> Mapped on  table field: "FieldMapping"."CreatedDate".<br/>Table type: 'Normal'<br/>Table behavior: 'Normal'<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldMappingFieldIndex.CreatedDate, true); }
			set { SetValue((int)FieldMappingFieldIndex.CreatedDate, value); }		}

		/// <summary> The RowVersion property of the Entity FieldMapping<br/><br/></summary>
		/// <remarks> Mapped on  table field: "FieldMapping"."RowVersion".<br/>Table type: 'Normal'<br/>Table behavior: 'Normal'<br/></remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so RowVersion can only come from fetched data and cannot be set
			// through this property.
			get { return (System.Byte[])GetValue((int)FieldMappingFieldIndex.RowVersion, true); }
		}



		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field_
		{
			get { return _field_; }
			set
			{
				// During deserialization the member is wired up directly. The related entity is
				// not asked, because it may not be fully restored yet.
				if(this.IsDeserializing)
				{	
					SetupSyncField_(value);
				}
				else
				{
					// Assigning null when nothing is linked does nothing.
					if(value==null)
					{
						if(_field_ != null)
						{
							// Outside deserialization the member is not assigned here. The request
							// goes to the related FieldEntity under the relation name
							// "FieldMapping_Service", which must match DesetupSyncField_.
							_field_.UnsetRelatedEntity(this, "FieldMapping_Service");
						}
					}
					else
					{
						// Linking goes through the new FieldEntity, so that its side of the
						// "FieldMapping_Service" relation is updated as well.
						value.SetRelatedEntity(this, "FieldMapping_Service");
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// During deserialization the member is wired up directly instead of through the
				// related entity.
				if(this.IsDeserializing)
				{	
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							// The request goes to the related FieldEntity under
							// "FieldMapping_Custom", which must match DesetupSyncField.
							_field.UnsetRelatedEntity(this, "FieldMapping_Custom");
						}
					}
					else
					{
						// Linking goes through the new FieldEntity, so that its side of the
						// "FieldMapping_Custom" relation is updated as well.
						value.SetRelatedEntity(this, "FieldMapping_Custom");
					}
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		
		/// <summary>Gets the type of this entity, as a number.</summary>
		/// <remarks>Mainly used by the DataBinding Property browser component.</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.FieldMappingEntity; } 
		}
		#endregion
		
		#region Custom Entity code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region MemberNames
		/// <summary>Contains the names of relations whose properties are on this entity and must be set to this entity through a relation, use in OnRelatedEntitySet(), OnRelatedEntityUnset(), OnRelatedEntityOfPropertySet(), OnRelatedEntityOfPropertyUnset() and UnsetRelatedEntityOfProperty()</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These values are the same strings used in SetRelatedEntity, UnsetRelatedEntity,
			/// SetRelatedEntityProperty and GetRelatedData. Changing one means changing all of
			/// them.
			/// </summary>
			public static readonly string Field_ = "Field_";
			public static readonly string Field = "Field";
		}
		
		#endregion
	}
}
