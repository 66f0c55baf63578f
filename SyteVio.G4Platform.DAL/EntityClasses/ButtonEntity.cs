using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Button'.<br/><br/></summary>
	[Serializable]
	public class ButtonEntity : CommonEntityBase, ISerializable
	{
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity> _buttonFunction;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity> _formButton;
		private ObjectEntity _object;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ButtonEntity()
		{
			// The static dictionaries are filled before any instance exists. The custom property
			// getters therefore never return null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ButtonEntity()
			:base("ButtonEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ButtonEntity(IEntityFields2 fields)
			:base("ButtonEntity")
		{
			// The fields object passed in is used as given. No default field set is created for
			// this path.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ButtonEntity</param>
		public ButtonEntity(IValidator validator)
			:base("ButtonEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Button which data should be fetched into this Button object</param>
		public ButtonEntity(System.Guid iD) 
			: base("ButtonEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The constructor only assigns the key value and does no fetching. The entity stays
			// marked as new until data is loaded into it.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Button which data should be fetched into this Button object</param>
		/// <param name="validator">The custom validator object for this ButtonEntity</param>
		public ButtonEntity(System.Guid iD, IValidator validator)
			: base("ButtonEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As with the single-argument overload, only the key is assigned and the entity
			// remains new.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ButtonEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related members are read only when the serializer is not in Fast mode. The keys and
			// this condition must stay identical to those in GetObjectData, or a round trip will
			// fail or silently drop the related data.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_buttonFunction = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>)info.GetValue("_buttonFunction", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>));
				_formButton = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity>)info.GetValue("_formButton", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity>));
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					// The AfterSave subscription is not part of the serialized state, so it has to
					// be hooked up again by hand on the restored instance.
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after the related members are assigned, so the fixup sees the restored
				// graph. It sits inside the same non-Fast branch as the reads above.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ButtonFieldIndex fkField = (ButtonFieldIndex)fieldIndex;
			switch(fkField)
			{
				// Assigning a new Object_Id value breaks the link to the currently referenced
				// Object. The opposite side is signalled, but the foreign key field is not reset,
				// so the value just assigned survives.
				case ButtonFieldIndex.Object_Id:
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown property name is ignored without error.
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "ButtonFunction":
					// The getter creates the collection on first use, so prefetching can add
					// children before anything else has touched it.
					this.ButtonFunction.Add((ButtonFunctionEntity)entity);
					break;
				case "FormButton":
					this.FormButton.Add((FormButtonEntity)entity);
					break;
			}
		}

		/// <summary>Overriding to hook up one way relations.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					// No one-way relations are declared, so the counter stays zero and the null
					// case always defers to the base class.
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity property to set</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Unlike SetRelatedEntityProperty, this path also raises the related-entity-set
			// notification after linking.
			switch(fieldName)
			{
				case "Object":
					// For the Object side the sync setup is used instead of the property setter.
					// This avoids the round trip through the related entity's SetRelatedEntity.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, "Object");
					break;
				case "ButtonFunction":
					this.ButtonFunction.Add((ButtonFunctionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, "ButtonFunction");
					break;
				case "FormButton":
					this.FormButton.Add((FormButtonEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, "FormButton");
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity property to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether to signal the opposite entity that it's new parent is going to be set or if the opposite entity has to be notified when its new parent is set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					// Unlinking from the Object side resets Object_Id but does not signal back,
					// since the call started on the other side.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, "Object");
					break;
				case "ButtonFunction":
					// Removal from the collection is delegated to the base class. The caller's
					// signalRelatedEntityManyToOne flag decides whether the removed child is
					// notified.
					base.PerformRelatedEntityRemoval(this.ButtonFunction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, "ButtonFunction");
					break;
				case "FormButton":
					base.PerformRelatedEntityRemoval(this.FormButton, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, "FormButton");
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the EntityRelation objects that relate to entities depending on this entity. All others are not included.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one for saving, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityRelation objects that relate to the entities this entity depends on.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The referenced Object is returned only when one is loaded. A set Object_Id without a
			// loaded Object contributes nothing.
			if(this.Object!=null)
			{
				toReturn.Add(this.Object);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation with, and which entities will indirectly depend on this entity. Direct and indirect RI relations are included.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getters are used rather than the fields, so both collections are created if they
			// did not exist yet.
			toReturn.Add(this.ButtonFunction);
			toReturn.Add(this.FormButton);
			return toReturn;
		}
	
		/// <summary>Gets the object data to serialize.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is any collection on an entity
				// marked for deletion. After deserialization the field is then null, and the
				// ButtonFunction getter creates a fresh empty collection on first access.
				info.AddValue("_buttonFunction", ((_buttonFunction!=null) && (_buttonFunction.Count>0) && !this.MarkedForDeletion)?_buttonFunction:null);
				info.AddValue("_formButton", ((_formButton!=null) && (_formButton.Count>0) && !this.MarkedForDeletion)?_formButton:null);
				// The related Object is dropped from the stream when this entity is marked for
				// deletion. Otherwise it is written even when null, so the deserialization
				// constructor always finds the "_object" key.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the orriginal value for the field for null. Used for relations.</summary>
		/// <param name="fieldIndex">Index in Fields array of the orriginal field for the field</param>
		/// <returns>True if field is empty, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ButtonFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests the current value for a field for null. Used for relations.</summary>
		/// <param name="fieldIndex">Index in Fields array of the current field to test</param>
		/// <returns>True if the field is empty, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ButtonFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns a new IEntityRelations object with the relations for this entity. Neccessary for Linq.</summary>
		/// <returns>Ready to use IEntityRelations implementing object with the relations for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call.
			return new ButtonRelations().GetAllRelations();
		}
	
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression to filter the related entities of a fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoButtonFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Child rows of ButtonFunction point back to this button through CustomButtonId, not
			// through a column named ButtonId. Using the wrong column here would match nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ButtonFunctionFields.CustomButtonId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression to filter the related entities of a fetch</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormButton()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// FormButton children reference this button through ButtonId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FormButtonFields.ButtonId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on the 'Object' entity related to this entity following the relation Button - Object (1:1)</summary>
		/// <returns>IRelationPredicateBucket ready to use with a datasource</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter is built from the Object_Id field value, not from the loaded Object
			// instance. It therefore works even when Object has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_Id));
			return bucket;
		}

		/// <summary>Creates the fields collection for this IEntity type. Only called from within the CTors.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ButtonEntity);
		}
		
		/// <summary>Creates the TypeDefaultValue implementing object to provide field default values for new entities or added entities.</summary>
		/// <returns>ITypeDefaultValue implementing instance ready to use by this entity.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 element which is bound to this entity.</summary>
		/// <remarks>Not to be used directly. Use the EntityFactoryCache2 singleton instead.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used for deep cloning.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue. The members are positional, so swapping two
			// lines would cast a collection to the wrong type.
			collectionsQueue.Enqueue(_buttonFunction);
			collectionsQueue.Enqueue(_formButton);
		}

		/// <summary>Gets the member collections from the collections queue. Used for deep cloning.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The base class dequeues its own entries first. These two dequeues must follow, in
			// the order they were enqueued.
			_buttonFunction = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>)collectionsQueue.Dequeue();
			_formButton = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated. Touching the
			// ButtonFunction or FormButton getter is therefore enough to make this method return
			// true.
			if(_buttonFunction!=null) return true;
			if(_formButton!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue. Used for deep cloning.</summary>
		/// <param name="collectionsQueue">The queue containing the collections to clone.</param>
		/// <param name="requiredQueue">The corresponding bit field which containts the indication if a collection should be cloned or only an empty collection should be added</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each dequeued flag selects between a new empty collection and null. Flags are
			// consumed ButtonFunction first, then FormButton, after the base class has taken its
			// own. This order must match AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonFunctionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormButtonEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in related objects (by RelatedData property) but not a member collection. Used for deep cloning</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries are added even when their member is null, so callers must expect null values
			// under these three keys.
			toReturn.Add("Object", _object);
			toReturn.Add("ButtonFunction", _buttonFunction);
			toReturn.Add("FormButton", _formButton);
			return toReturn;
		}

		/// <summary>Adds to context the most common entity used in the mapping from an elementName, e.g. ServiceCenterCollection to ServiceCenterEntity</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist receive the context; a null member is skipped.
			if (this._buttonFunction != null) 
				this._buttonFunction.ActiveContext = this.ActiveContext;
			if (this._formButton != null) 
				this._formButton.ActiveContext = this.ActiveContext;
			if (this._object != null) 
				this._object.ActiveContext = this.ActiveContext;
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The navigators start as null. The collection getters create them lazily, and
			// GetObjectData and the cloning helpers rely on null meaning "never populated".
			_buttonFunction = null;
			_formButton = null;
			_object = null;
			
			// Injection runs after the members are cleared, so injected values are not
			// overwritten.
			PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary keyed by its field name. Adding the
			// same name twice would throw during type initialization, which makes the whole entity
			// type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowRightClick", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowMultiSelect", fieldHashtable);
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsTriggerFunction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
		}

		/// <summary>Occurs when the related entity 'Object' is being desynchronized.</summary>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The Object_Id field index passed here is the foreign key field that gets reset when
			// resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ButtonEntity.Relations.ObjectEntityUsingObject_Id, true, signalRelatedEntity, "Button", resetFKFields, new int[] { (int)ButtonFieldIndex.Object_Id } );
			// The field is cleared after the desync call, because that call still needs the old
			// instance to detach its handlers.
			_object = null;
		}

		/// <summary>Setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old link is torn down before the new entity is stored. That step resets the
			// foreign key and signals the previous Object, so no stale sync handler is left
			// attached to it.
			if(_object!=relatedEntity)
			{
				DesetupSyncObject(true, true);
				_object = (ObjectEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ButtonEntity.Relations.ObjectEntityUsingObject_Id, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications from below objects and sets off the necessary actions in this and other objects. Specifically created for p2p synchronization.</summary>
		/// <param name="sender">The instance which signalled the property change (a sub-part of this GraphInstance tree)</param>
		/// <param name="e">The event parameters</param>
		private void OnObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ButtonEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// The fields must be assigned before InitClassMembers runs, because the hooks it calls
			// may read field values.
			this.Fields = fields;
			// Every constructor path goes through here, so a newly built instance is always marked
			// new. That includes the constructors that take a key.
			this.IsNew = true;
			this.Validator = validator;

			// InitClassMembers ends with OnInitClassMembersComplete, which fires before
			// OnInitialized below.
			InitClassMembers();

			
			OnInitialized();
		}
		

		/// <summary>Returns the PredicateExpressionBucket with all predicates to get a related Button entity</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.ButtonRelations Relations { get { return new SyteVio.G4Platform.DAL.RelationClasses.ButtonRelations(); } }
		
		/// <summary>Returns a dictionary with all entity type custom property names and their custom properties.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>The prefetch path object needed for loading relations of the requested types. Pass it into your data access method to fetch the relations as well with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathButtonFunction { get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonFunctionEntityFactory))), ButtonEntity.Relations.ButtonFunctionEntityUsingCustomButtonId, (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionEntity, 0, null, null, null, null, "ButtonFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The prefetch path object needed for loading relations of the requested types. Pass it into your data access method to fetch the relations as well with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFormButton { get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormButtonEntityFactory))), ButtonEntity.Relations.FormButtonEntityUsingButtonId, (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormButtonEntity, 0, null, null, null, null, "FormButton", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>The prefetch path object needed for loading relations of the requested types. Pass it into your data access method to fetch the relations as well with the entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject { get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ObjectEntityFactory))), ButtonEntity.Relations.ObjectEntityUsingObject_Id, (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns a list of all the custom properties defined for the entity type.</summary>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ButtonEntity.CustomProperties;}}

		/// <summary>Returns a dictionary with list of all custom property names and values for the fieldname specified</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns a list of all the custom properties defined for the entity type.</summary>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ButtonEntity.FieldsCustomProperties;}}



		/// <summary>The ID property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// Reading a field goes through GetValue by index. The index must match the field order
			// used when the fields were created.
			get { return (System.Guid)GetValue((int)ButtonFieldIndex.ID, true); }
			set	{ SetValue((int)ButtonFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."ClientId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ButtonFieldIndex.ClientID, true); }
			set	{ SetValue((int)ButtonFieldIndex.ClientID, value); }
		}

		/// <summary>The Name property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ButtonFieldIndex.Name, true); }
			set	{ SetValue((int)ButtonFieldIndex.Name, value); }
		}

		/// <summary>The Object_Id property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."Object_Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Object_Id
		{
			get { return (System.Guid)GetValue((int)ButtonFieldIndex.Object_Id, true); }
			set	{ SetValue((int)ButtonFieldIndex.Object_Id, value); }
		}

		/// <summary>The Description property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ButtonFieldIndex.Description, true); }
			set	{ SetValue((int)ButtonFieldIndex.Description, value); }
		}

		/// <summary>The AllowRightClick property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."AllowRightClick".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AllowRightClick
		{
			get { return (System.Boolean)GetValue((int)ButtonFieldIndex.AllowRightClick, true); }
			set	{ SetValue((int)ButtonFieldIndex.AllowRightClick, value); }
		}

		/// <summary>The AllowMultiSelect property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."AllowMultiSelect".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean AllowMultiSelect
		{
			get { return (System.Boolean)GetValue((int)ButtonFieldIndex.AllowMultiSelect, true); }
			set	{ SetValue((int)ButtonFieldIndex.AllowMultiSelect, value); }
		}

		/// <summary>The CreatedDate property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ButtonFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ButtonFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ButtonFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ButtonFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ButtonFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ButtonFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ButtonFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ButtonFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so the row version cannot be assigned through this property.
			get { return (System.Byte[])GetValue((int)ButtonFieldIndex.RowVersion, true); }
		}

		/// <summary>The IsTriggerFunction property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."IsTriggerFunction".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsTriggerFunction
		{
			get { return (System.Boolean)GetValue((int)ButtonFieldIndex.IsTriggerFunction, true); }
			set	{ SetValue((int)ButtonFieldIndex.IsTriggerFunction, value); }
		}

		/// <summary>The Type property of the Entity Button<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Button"."Type".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)ButtonFieldIndex.Type, true); }
			set	{ SetValue((int)ButtonFieldIndex.Type, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Button.ButtonFunction - ButtonFunction.CustomButton (m:1)'</summary>
		[TypeContainedAttribute(typeof(ButtonFunctionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity> ButtonFunction
		{ 
			get	
			{
				// The collection is created on first read and registered with this entity as its
				// containing "Button". A value set earlier is returned as is.
				if(_buttonFunction==null)
				{
					_buttonFunction = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonFunctionEntityFactory)));
					_buttonFunction.SetContainingEntityInfo(this, "Button");
				}
				return _buttonFunction; 
			} 
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Button.FormButton - FormButton.Button (m:1)'</summary>
		[TypeContainedAttribute(typeof(FormButtonEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity> FormButton
		{ 
			get	
			{
				// This is the same lazy creation as for ButtonFunction, under the same containing
				// name "Button".
				if(_formButton==null)
				{
					_formButton = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormButtonEntityFactory)));
					_formButton.SetContainingEntityInfo(this, "Button");
				}
				return _formButton; 
			} 
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'Button.Object - Object.Button (1:1)'</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get
			{
				return _object;
			}
			set
			{
				// While deserializing, the link is wired directly. Routing it through the related
				// entity here would call back into a partly restored graph.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Assigning null when no Object is set does nothing.
					if(value==null)
					{
						if(_object != null)
						{
							// Unlinking goes through the related Object, which is expected to call
							// back into UnsetRelatedEntity on this entity. That keeps both sides
							// of the 1:1 link consistent.
							_object.UnsetRelatedEntity(this, "Button");
						}
					}
					else
					{
						// Linking is likewise delegated to the related entity, which calls back
						// into SetRelatedEntity with the "Object" field name.
						value.SetRelatedEntity(this, "Button");
					}
				}
			}
		}
	
		/// <summary>Gets the InheritanceHierarchyType value for this instance. With this information, an instance can determine to which inheritance hierarchy it belongs</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets the InheritanceHierarchyType value for this instance. With this information, an instance can determine if it is a subtype in an hierarchy</summary>
		protected override Boolean LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the custom entity type value for this instance.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity; } }

		/// <summary>Member names of the navigators of this entity, which can be prefetched using a prefetch path.</summary>
		public static class MemberNames
		{
			/// <summary>Member defining the navigator 'Object'. </summary>
			public static readonly string Object = "Object";

			/// <summary>Member defining the navigator 'ButtonFunction'. </summary>
			public static readonly string ButtonFunction = "ButtonFunction";

			/// <summary>Member defining the navigator 'FormButton'. </summary>
			public static readonly string FormButton = "FormButton";

		}
	}
}
