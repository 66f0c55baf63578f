using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HomePageComponent'.<br/><br/></summary>
	[Serializable]
	public class HomePageComponentEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<HomePageComponentValueEntity> _homePageComponentValue;
		private ComponentEntity _component;
		private HomePageEntity _homePage;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static HomePageComponentEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public HomePageComponentEntity():base("HomePageComponentEntity")
		{
			// The new entity is marked IsNew and has no validator and no related entities.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HomePageComponentEntity(IEntityFields2 fields):base("HomePageComponentEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this HomePageComponentEntity</param>
		public HomePageComponentEntity(IValidator validator):base("HomePageComponentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for HomePageComponent which data should be fetched into this HomePageComponent object</param>
		public HomePageComponentEntity(System.Guid iD):base("HomePageComponentEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the key is set; nothing is fetched here. The entity stays IsNew until an
			// adapter fills it.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for HomePageComponent which data should be fetched into this HomePageComponent object</param>
		/// <param name="validator">The custom validator object for this HomePageComponentEntity</param>
		public HomePageComponentEntity(System.Guid iD, IValidator validator):base("HomePageComponentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As above, the ID is assigned after initialization, so it is recorded as a change to
			// a new entity.
			this.ID = iD;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HomePageComponentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are neither written nor read here,
			// so they stay null after deserializing. The key names read below must match the ones
			// written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				_homePageComponentValue = (EntityCollection<HomePageComponentValueEntity>)info.GetValue("_homePageComponentValue", typeof(EntityCollection<HomePageComponentValueEntity>));
				_component = (ComponentEntity)info.GetValue("_component", typeof(ComponentEntity));
				if(_component!=null)
				{
					// The AfterSave handler is hooked up again on each deserialized related
					// entity, so this entity still reacts when that entity is saved. The related
					// entity may be null if it was not written or was dropped because the entity
					// was marked for deletion.
					_component.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_homePage = (HomePageEntity)info.GetValue("_homePage", typeof(HomePageEntity));
				if(_homePage!=null)
				{
					_homePage.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// This runs only after all three members are restored, so the fixup sees the
				// complete object graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

				
		/// <summary>Performs the desync setup when a FK field has been changed. This can be used to manually manage referential integrity in the object graph. When a field which is part of a PK field is changed, the PK of the related entity will be changed to reflect that (so an effective move of an entity to a different FK target)</summary>
		/// <param name="fieldIndex">Entity field index which represents the FK field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the cached related entity no longer
			// matches it and is dropped. It is told it was unset, but the FK field is not reset,
			// so the value just assigned is kept.
			switch((HomePageComponentFieldIndex)fieldIndex)
			{
				case HomePageComponentFieldIndex.HomePageId:
					DesetupSyncHomePage(true, false);
					break;
				case HomePageComponentFieldIndex.ComponentId:
					DesetupSyncComponent(true, false);
					break;
				// Fields that are not foreign keys to a related entity held here are passed to the
				// base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Component":
					this.Component = (ComponentEntity)entity;
					break;
				case "HomePage":
					this.HomePage = (HomePageEntity)entity;
					break;
				case "HomePageComponentValue":
					// Unknown property names are ignored, as in the default case below. For the
					// collection property the entity is added, not assigned.
					this.HomePageComponentValue.Add((HomePageComponentValueEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the passed in relation is a one way relation (so not a bidirectional relation)</summary>
		/// <param name="propertyName">Name of the fieldname of the relation to check.</param>
		/// <returns>true if the relation is a one way relation</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					// No relation of this entity is one-way, so every name goes to the base class.
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property for the PropertyName specified to the value specified based on the relatedEntity passed in.</summary>
		/// <param name="relatedEntity">Entity where the related entity should be set to</param>
		/// <param name="fieldName">Name of the field for which the relation is mapped</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Component":
					SetupSyncComponent(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "HomePage":
					SetupSyncHomePage(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "HomePageComponentValue":
					// Unlike the m:1 cases, adding to the collection needs no sync setup here.
					this.HomePageComponentValue.Add((HomePageComponentValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity for the field name specified. For 1:1 relations this will set the field to NULL, otherwise it will remove the entity from the collection</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field for which the relation is mapped</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Component":
					// The FK field is reset but the component is not signalled, because this call
					// comes from the component itself.
					DesetupSyncComponent(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "HomePage":
					DesetupSyncHomePage(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "HomePageComponentValue":
					// The entity is removed from the collection. The many-to-one side is told only
					// when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.HomePageComponentValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities with depending 1:n related entity fields, so fields with a related entity property which are not RefreshOnRelatedEntityUpdate = true</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no 1:n relation that depends on it being saved first, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities with depending m:1 related entity fields, so all m:1 related entity fields which are RefreshOnRelatedEntityUpdate = true</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the m:1 related entities that are currently held are returned. A null member is
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_component!=null)
			{
				toReturn.Add(_component);
			}
			if(_homePage!=null)
			{
				toReturn.Add(_homePage);
			}
			return toReturn;
		}

		/// <summary>Gets all the member entity collections, so all 1:n and m:n related entity collections. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2>() 
			{
				HomePageComponentValue
			};
		}

				/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		/// <remarks>Used by .net remoting and serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Mirrors the deserialization constructor. Both sides must check the same optimization
			// mode and use the same key names, or reading the data fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END			
				info.AddValue("_homePageComponentValue", ((_homePageComponentValue!=null) && (_homePageComponentValue.Count>0) && !this.MarkedForDeletion) ? _homePageComponentValue : null);
				info.AddValue("_component", (!this.MarkedForDeletion?_component:null));
				info.AddValue("_homePage", (!this.MarkedForDeletion?_homePage:null));
			}
			// The base data is written in both modes. Only the member entities depend on the mode.
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Determines whether the field with the specified index has a NULL value in the fields of this entity.</summary>
		/// <param name="fieldIndex">The index of the field to test</param>
		/// <returns>True if the field is NULL, otherwise false.</returns>
		public bool TestOriginalFieldValueForNull(HomePageComponentFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, while the method below checks the current value
			// through the base class.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the current value of the field with the specified index is NULL.</summary>
		/// <param name="fieldIndex">The index of the field to test</param>
		/// <returns>True if the current value is NULL, otherwise false.</returns>
		public bool TestCurrentFieldValueForNull(HomePageComponentFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity with its related entities.</summary>
		/// <returns>List of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new HomePageComponentRelations().GetAllRelations();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are static and filled once per type, shared by all instances.
			// Each field gets its own empty dictionary, keyed by the field name used by the
			// properties below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HomePageId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComponentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Top", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Left", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Height", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Width", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Color", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// There is one entry for each mapped field, including the read-only RowVersion.
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to fetch the related entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHomePageComponentValue() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this entity's own ID. On a new entity that is still the Guid value the ID
			// field holds until it is set or saved.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HomePageComponentValueFields.HomePageComponentId, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to fetch the related entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoComponent() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current ComponentId field value, not the held _component, so the two can
			// differ if the FK was changed directly.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ComponentFields.ID, null, ComparisonOperator.Equal, this.ComponentId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations which are necessary to fetch the related entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoHomePage() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current HomePageId field value, in the same way as
			// GetRelationInfoComponent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HomePageFields.ID, null, ComparisonOperator.Equal, this.HomePageId));
			return bucket;
		}

		/// <summary> Creates the fields collection for this entity. Is already called in the constructors.</summary>
		/// <returns>IEntityFields2 object with the fields of this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields are created by entity name, which must match the name passed to the base
			// constructor.
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary> Initializes the TypeDefaultValue object this instance.</summary>
		/// <returns>Ready to use TypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this entity type.</summary>
		/// <returns>Ready to use entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up in a shared cache by type instead of being created for each
			// entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentEntityFactory));
		}


		
		#region Custom Entity Methods

		/// <summary>
		/// The order of enqueueing must match GetFromMemberEntityCollectionsQueue: the base
		/// collections first, then this one. The collection may be enqueued as null.
		/// </summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_homePageComponentValue);
		}

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order as the enqueue above. A null entry leaves the
			// collection to be created lazily.
			_homePageComponentValue = (EntityCollection<HomePageComponentValueEntity>)collectionsQueue.Dequeue();
		}

		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated.
			bool hasAny = _homePageComponentValue != null;
			return hasAny || base.HasPopulatedMemberEntityCollections();
		}

		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is taken from requiredQueue for this collection, after the base has taken
			// its own. When it is false, a null is enqueued instead of a new collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HomePageComponentValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory))) : null);
		}
		

		/// <summary>Gets a list of all related data objects (entities or entity collections) which should be persisted before this entity. These can be used to fixup FK relations on this entity.</summary>
		/// <returns>Collection of name-value pairs, which contain the name of the referencing field/value as well as the related IEntityCore object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Null members are still added under their names, so callers must allow null values.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Component", _component);
			toReturn.Add("HomePage", _homePage);
			toReturn.Add("HomePageComponentValue", _homePageComponentValue);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context for this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Each held member gets this entity's context. Members that are not loaded are
			// skipped.
			if(_homePageComponentValue != null)
			{
				_homePageComponentValue.ActiveContext = this.ActiveContext;
			}
			if(_component != null)
			{
				_component.ActiveContext = this.ActiveContext;
			}
			if(_homePage != null)
			{
				_homePage.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Related members start out null. The collection is created lazily by its getter.
			_homePageComponentValue = null;
			_component = null;
			_homePage = null;
			// Dependency injection runs after the members are reset, so injected values are not
			// overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _component</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the change handler and, if asked, tells the component it was unset and
			// clears ComponentId. The member is set to null afterwards in every case.
			this.PerformDesetupSyncRelatedEntity(_component, new PropertyChangedEventHandler(OnComponentPropertyChanged), "Component", Relations.ComponentEntityUsingComponentId, true, signalRelatedEntity, "HomePageComponent", resetFKFields, new int[] { (int)HomePageComponentFieldIndex.ComponentId });
			_component = null;
		}

		/// <summary> setups the sync logic for member _component</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncComponent(IEntity2 relatedEntity)
		{
			// The old component is released first, with signalling and FK reset, so it no longer
			// lists this entity before the new one is attached. Passing null leaves the member
			// null after the setup call.
			DesetupSyncComponent(true, true);
			_component = (ComponentEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_component, new PropertyChangedEventHandler(OnComponentPropertyChanged), "Component", Relations.ComponentEntityUsingComponentId, true, new string[0]);
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnComponentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the component is handled yet, so changes to it never update this
			// entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _homePage</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncHomePage(bool signalRelatedEntity, bool resetFKFields)
		{
			// Works like DesetupSyncComponent, but for the home page and the HomePageId field.
			this.PerformDesetupSyncRelatedEntity(_homePage, new PropertyChangedEventHandler(OnHomePagePropertyChanged), "HomePage", Relations.HomePageEntityUsingHomePageId, true, signalRelatedEntity, "HomePageComponent", resetFKFields, new int[] { (int)HomePageComponentFieldIndex.HomePageId });
			_homePage = null;
		}

		/// <summary> setups the sync logic for member _homePage</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncHomePage(IEntity2 relatedEntity)
		{
			// The old home page is released before the new one is attached, for the same reason as
			// in SetupSyncComponent.
			DesetupSyncHomePage(true, true);
			_homePage = (HomePageEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_homePage, new PropertyChangedEventHandler(OnHomePagePropertyChanged), "HomePage", Relations.HomePageEntityUsingHomePageId, true, new string[0]);
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnHomePagePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Likewise, changes to the home page trigger nothing here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this HomePageComponentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters. Fields must be in place before IsNew and the member setup, and the
			// initialized hook fires last.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		
		#region Class Property Declarations

		
		/// <summary>Gets the RelationCollection with all possible relations objects.</summary>
		public static new HomePageComponentRelations Relations { get {return new HomePageComponentRelations();} }


		/// <summary>Gets all custom properties component in a read-only hashtable.</summary>
		public static new Dictionary<string, string> CustomProperties { get {return _customProperties;} } 

		/// <summary>Gets the custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>Gets all custom properties of the fields for this entity type in a read-only hashtable.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} } 
		
		/// <summary>Gets all custom properties of the fields for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HomePageComponentValueEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHomePageComponentValue
		{
			get
			{
				// The path element is rebuilt on every access, with no limit (0) and no filter,
				// sort or extra relations.
				return new PrefetchPathElement2(new EntityCollection<HomePageComponentValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory))),
					Relations.HomePageComponentValueEntityUsingHomePageComponentId, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentEntity, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentValueEntity, 0, null, null, null, null, "HomePageComponentValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ComponentEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathComponent
		{
			get
			{
				// Many-to-one paths use an untyped EntityCollection for the single related entity.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComponentEntityFactory))),
					Relations.ComponentEntityUsingComponentId, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentEntity, (int)SyteVio.G4Client.DAL.EntityType.ComponentEntity, 0, null, null, null, null, "Component", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HomePageEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHomePage
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HomePageEntityFactory))),
					Relations.HomePageEntityUsingHomePageId, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentEntity, (int)SyteVio.G4Client.DAL.EntityType.HomePageEntity, 0, null, null, null, null, "HomePage", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

#endregion
		
		#region Custom Attributes

				/// <summary>Gets the value of the ID field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)HomePageComponentFieldIndex.ID, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.ID, value); }
		}

		/// <summary>Gets the value of the HomePageId field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."HomePageID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid HomePageId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentFieldIndex.HomePageId, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.HomePageId, value); }
		}

		/// <summary>Gets the value of the ComponentId field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."ComponentID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ComponentId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentFieldIndex.ComponentId, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.ComponentId, value); }
		}

		/// <summary>Gets the value of the Top field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."Top".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Top
		{
			get { return (System.Int32)GetValue((int)HomePageComponentFieldIndex.Top, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.Top, value); }
		}

		/// <summary>Gets the value of the Left field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."Left".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Left
		{
			get { return (System.Int32)GetValue((int)HomePageComponentFieldIndex.Left, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.Left, value); }
		}

		/// <summary>Gets the value of the Height field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."Height".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Height
		{
			get { return (System.Int32)GetValue((int)HomePageComponentFieldIndex.Height, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.Height, value); }
		}

		/// <summary>Gets the value of the Width field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."Width".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Width
		{
			get { return (System.Int32)GetValue((int)HomePageComponentFieldIndex.Width, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.Width, value); }
		}

		/// <summary>Gets the value of the Color field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."Color".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Color
		{
			// The mapped column is VarChar with length 50 and is not nullable.
			get { return (System.String)GetValue((int)HomePageComponentFieldIndex.Color, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.Color, value); }
		}

		/// <summary>Gets the value of the CreatedDate field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)HomePageComponentFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets the value of the CreatedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>Gets the value of the ModifiedDate field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)HomePageComponentFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets the value of the ModifiedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)HomePageComponentFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)HomePageComponentFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>Gets the value of the RowVersion field<br/><br/></summary>
		/// <remarks>Mapped on table field: "HomePageComponent"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter. The value is only read from the stored row.
			get { return (System.Byte[])GetValue((int)HomePageComponentFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the related entities of type 'HomePageComponentValueEntity' which are named 'HomePageComponentValue'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HomePageComponentValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity> HomePageComponentValue
		{
			get
			{
				// The collection is created on first access, so the getter never returns null.
				// SetContainingEntityInfo links entities added to it back to this entity.
				if(_homePageComponentValue==null)
				{
					_homePageComponentValue = new EntityCollection<HomePageComponentValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory)));
					_homePageComponentValue.SetContainingEntityInfo(this, "HomePageComponent");
				}
				return _homePageComponentValue;
			}
		}
		/// <summary>Gets / sets related entity of type 'ComponentEntity' which has to be named 'Component'.<br/><br/></summary>
		[Browsable(false)]
		public virtual ComponentEntity Component
		{
			get { return _component; }
			set
			{
				// While deserializing, the link is set directly, because the related entity is
				// being restored too and must not be signalled back.
				if(this.IsDeserializing)
				{
					SetupSyncComponent(value);
				}
				else
				{
					// Setting null when no component is held does nothing. Otherwise the component
					// unsets this entity, which in turn calls UnsetRelatedEntity here and clears
					// _component.
					if(value==null)
					{
						if(_component != null)
						{
							_component.UnsetRelatedEntity(this, "HomePageComponent");
						}
					}
					else
					{
						// The assignment goes through the component's SetRelatedEntity, which
						// calls back into SetRelatedEntity here. That call is what actually stores
						// _component and syncs ComponentId.
						value.SetRelatedEntity(this, "HomePageComponent");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HomePageEntity' which has to be named 'HomePage'.<br/><br/></summary>
		[Browsable(false)]
		public virtual HomePageEntity HomePage
		{
			get { return _homePage; }
			set
			{
				// Same pattern as the Component setter. When not deserializing, the home page is
				// assigned through the related entity so both sides stay in step.
				if(this.IsDeserializing)
				{
					SetupSyncHomePage(value);
				}
				else
				{
					if(value==null)
					{
						if(_homePage != null)
						{
							_homePage.UnsetRelatedEntity(this, "HomePageComponent");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "HomePageComponent");
					}
				}
			}
		}
		/// <summary>The LLBLGenProIsInHierarchyOfType property provides runtime information on the place of the current entity's type, expressed in the root of the inheritance tree.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>The LLBLGenProIsSubType property provides runtime information on wether the current entity's type is a sub type of another entity type.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary>Gets the entity type value of this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentEntity; } }

		#endregion
		
		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Component</summary>
			public static readonly string Component = "Component";
			/// <summary>Member name HomePage</summary>
			public static readonly string HomePage = "HomePage";
			/// <summary>Member name HomePageComponentValue</summary>
			public static readonly string HomePageComponentValue = "HomePageComponentValue";
		}
	}
}
