using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ComponentParameter'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ComponentParameterEntity : CommonEntityBase
		, ISerializable

	{
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity> _homePageComponentValue;
		private ComponentEntity _component;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static ComponentParameterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentParameterEntity"/> class.
		/// </summary>
		public ComponentParameterEntity():base("ComponentParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentParameterEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ComponentParameterEntity(IEntityFields2 fields):base("ComponentParameterEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentParameterEntity"/> class using a given validator
		/// </summary>
		/// <param name="validator">The validator object for this ComponentParameterEntity</param>
		public ComponentParameterEntity(IValidator validator):base("ComponentParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentParameterEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for ComponentParameter which data should be fetched into this ComponentParameter object</param>
		public ComponentParameterEntity(System.Guid iD):base("ComponentParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentParameterEntity"/> class using a given validator
		/// </summary>
		/// <param name="iD">PK value for ComponentParameter which data should be fetched into this ComponentParameter object</param>
		/// <param name="validator">The validator object for this ComponentParameterEntity</param>
		public ComponentParameterEntity(System.Guid iD, IValidator validator):base("ComponentParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		
		}
		
		/// <summary>
		/// Protected constructor, for (de)serialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ComponentParameterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only the slow serialization path carries related data in the stream; with the
				// fast optimization the collection and the component come back through the
				// member-collection queues instead.
				this._homePageComponentValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity>)info.GetValue("_homePageComponentValue", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity>));
				this._component = (ComponentEntity)info.GetValue("_component", typeof(ComponentEntity));
				// The component may have been left out of the stream, so the save hook is wired
				// only when one was actually read back.
				if(this._component!=null)
				{
					// Re-attaches the save notification that serialization does not carry, so a
					// saved component can still refresh this entity's foreign key after a round
					// trip.
					this._component.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs last, once both related members are restored, so field info can be rebound
				// against a fully populated object.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> 
		/// Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is desync'ed so it can be refetched when necessary
		/// </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ComponentParameterFieldIndex fieldIndexEnum = (ComponentParameterFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				// Changing ComponentId makes the held Component stale. It is dropped and
				// signalled, but the foreign key fields are left as set by the caller.
				case ComponentParameterFieldIndex.ComponentId:
					DesetupSyncComponent(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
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
				case "HomePageComponentValue":
					// Adding goes through the lazy collection property, so a missing collection is
					// created and tied to this entity first.
					this.HomePageComponentValue.Add((HomePageComponentValueEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether for the given property a related entity is available through the index cache</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if a one way related entity is available in the internal index cache, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field for setting the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Component":
					// The sync setup first releases any previous component, then stores the new
					// one and hooks its property changes.
					SetupSyncComponent(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "HomePageComponentValue":
					this.HomePageComponentValue.Add((HomePageComponentValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property of the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field for unsetting the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true the method should signal the m:1 or 1:1 related entities that the relationship has been removed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Component":
					// Resets the ComponentId field but does not signal the component, since the
					// call comes from that side of the relation.
					DesetupSyncComponent(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "HomePageComponentValue":
					// The base removal also signals the removed child's m:1 side when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.HomePageComponentValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity where this entity should be deleted first.</summary>
		/// <returns>List with all entities this entity has a relationship with, which should be deleted before this entity can be deleted.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: nothing related has to be deleted before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this entity where this entity should be deleted after.</summary>
		/// <returns>List with all entities this entity has a relationship with, which should be deleted after this entity is deleted.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// The parent component is returned only when loaded. A bare ComponentId with no entity
			// adds nothing.
			if(_component!=null)
			{
				toReturn.Add(_component);
			}
			
			return toReturn;
		}

		/// <summary>Gets a list of all the member variables which are of the type EntityCollection</summary>
		/// <returns>List with all entity collections this entity has a relationship with</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			
			// Reading the property here creates the collection if it was null, so the list always
			// has exactly one entry.
			toReturn.Add(this.HomePageComponentValue);
			
			return toReturn;
		}


		

		/// <summary>
		/// Gets the object data for serialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection, or an entity marked for deletion, is written as
				// null to keep the stream small. The constructor reads that null back unchanged.
				info.AddValue("_homePageComponentValue", ((this._homePageComponentValue!=null) && (this._homePageComponentValue.Count>0) && !this.MarkedForDeletion)?(this._homePageComponentValue):null);
				// A component is never serialized for an entity marked for deletion.
				info.AddValue("_component", (!this.MarkedForDeletion?_component:null));
			}
			// Base data is written after the related members, matching the deserialization
			// constructor, which reads base data first through the base call.
			base.GetObjectData(info, context);
		
		}




		/// <summary> Will return false if the original value of the field indexed by fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>false if the field its original value is null, true otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ComponentParameterFieldIndex fieldIndex)
		{
			// Reads IsNull of the field held in Fields, despite the method name and the summary's
			// wording about the original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}




		/// <summary> Will return false if the current value of the field indexed by fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>false if the field its current value is null, true otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ComponentParameterFieldIndex fieldIndex)
		{
			// Returns true when the current value is null, the inverse of what the summary states.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}





		/// <summary>Gets all relations of the ComponentParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ComponentParameterRelations().GetAllRelations();
		}

		/// <summary>Creates the filter bucket to retrieve the related entities of type 'HomePageComponentValueEntity' which are related to this entity via a relation of type '1:n'<br/><br/></summary>
		/// <returns>A bucket with the filter for the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHomePageComponentValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches child rows whose ComponentParameterId equals this entity's ID. On an entity
			// whose ID is unset it compares against the field's default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.HomePageComponentValueFields.ComponentParameterId, null, ComparisonOperator.Equal, this.ID));
		
			return bucket;
		}

		/// <summary>Creates the filter bucket to retrieve the related entity of type 'ComponentEntity', using a relation of type 'm:1'</summary>
		/// <returns>A bucket with the filter for the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Looks up the parent by this entity's current ComponentId, which can differ from the
			// loaded Component after an edit.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ComponentFields.ID, null, ComparisonOperator.Equal, this.ComponentId));
		
			return bucket;
		}
	
		/// <summary>
		/// Creates the fields for this entity
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}

		/// <summary> Creates a new ITypeDefaultValue instance used to provide type defaults for primitive types on new entity creation and reset fields actions</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new instance of the factory related to this entity
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ComponentParameterEntityFactory));
		}

		/// <summary>Adds the member collections to queue</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Queue order must mirror GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue. The base class goes first, then this collection,
			// which may be null.
			collectionsQueue.Enqueue(_homePageComponentValue);
		}

		/// <summary>Gets the member collections from queue, during the deserialization process.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same position it was enqueued. Reordering any override breaks fast
			// deserialization.
			_homePageComponentValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated here.
			if(_homePageComponentValue != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the same order. A false flag leaves the slot
			// null, so the property getter creates the collection later.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory))) : null);
		}



		/// <summary>Gets a list of name-value pair of member variables of this instance and the name as used in the context of this entity.</summary>
		/// <returns>
		/// A list of name-value pairs of all related data set in this entity.
		/// </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both entries are always present, with null values when not loaded.
			toReturn.Add("Component", _component);
			toReturn.Add("HomePageComponentValue", _homePageComponentValue);
			return toReturn;
		}
		

		/// <summary>Applies the active context to all internal entity collections and entity members</summary>
		protected override void AddInternalsToContext()
		{
			if(_homePageComponentValue!=null)
			{
				_homePageComponentValue.ActiveContext = base.ActiveContext;
			}
			if(_component!=null)
			{
				_component.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Resets the related members before dependency injection, so anything injected sees an
			// entity with no related data.
			_homePageComponentValue = null;
			_component = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties for this entity type</summary>
		/// <remarks>This function is called from within the static constructor</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			// One empty dictionary per mapped field. Keys must match the field names, so adding a
			// field means adding an entry here.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComponentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Label", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Options", fieldHashtable);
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
		
		/// <summary> Removes the sync logic for member _component</summary>
		private void DesetupSyncComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property handler and, when asked, signals the old component and resets
			// ComponentId. The field is nulled afterwards, so the base class still sees the old
			// instance.
			base.PerformDesetupSyncRelatedEntity( _component, new PropertyChangedEventHandler( OnComponentPropertyChanged ), "Component", ComponentParameterEntity.Relations.ComponentEntityUsingComponentId, true, signalRelatedEntity, "ComponentParameter", resetFKFields, new int[] { (int)ComponentParameterFieldIndex.ComponentId } );
			_component = null;
		}

		/// <summary> setups the sync logic for member _component </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncComponent(IEntity2 relatedEntity)
		{
			if(_component!=relatedEntity)
			{
				// Fully detaches the old component, signalling it and resetting the foreign key,
				// before the new one is attached.
				DesetupSyncComponent(true, true);
				_component = (ComponentEntity)relatedEntity;
				// The empty array means no component property is mirrored into this entity.
				base.PerformSetupSyncRelatedEntity( _component, new PropertyChangedEventHandler( OnComponentPropertyChanged ), "Component", ComponentParameterEntity.Relations.ComponentEntityUsingComponentId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property changed events on the referenced entity _component</summary>
		private void OnComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No component property is handled, so every change falls through.
			switch(e.PropertyName)
				{
					default:
						break;
				}
		}




		
		/// <summary>
		/// Initializes the Class
		/// </summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and InitClassMembers, since both work on the
			// field set.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}

		/// <summary> Returns container class SyteVio.G4Client.DAL.RelationClasses.ComponentParameterRelations </summary>
		public static SyteVio.G4Client.DAL.RelationClasses.ComponentParameterRelations Relations
		{
			// A fresh container on every call. Callers should cache it in loops.
			get { return new SyteVio.G4Client.DAL.RelationClasses.ComponentParameterRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the 1:n related HomePageComponentValue</summary>
		public static IPrefetchPathElement2 PrefetchPathHomePageComponentValue
		{
			get
			{
				// A fresh element per call, so prefetch paths built from it do not share state.
				return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory))),(IEntityRelation)ComponentParameterEntity.Relations.HomePageComponentValueEntityUsingComponentParameterId, (int)SyteVio.G4Client.DAL.EntityType.ComponentParameterEntity, (int)SyteVio.G4Client.DAL.EntityType.HomePageComponentValueEntity, 0, null, null, null, null, "HomePageComponentValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the m:1 related Component</summary>
		public static IPrefetchPathElement2 PrefetchPathComponent
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ComponentEntityFactory))),(IEntityRelation)ComponentParameterEntity.Relations.ComponentEntityUsingComponentId, (int)SyteVio.G4Client.DAL.EntityType.ComponentParameterEntity, (int)SyteVio.G4Client.DAL.EntityType.ComponentEntity, 0, null, null, null, null, "Component", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{ 
			// Per-type data shared by all instances. Altering it at runtime is not thread safe.
			get { return ComponentParameterEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ComponentParameterEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid ID
		{
			// Each getter casts the stored value, so the field's type must match the property's
			// type.
			get { return (System.Guid)GetValue((int)ComponentParameterFieldIndex.ID, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.ID, value); }
		}
		/// <summary> The ComponentId property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."ComponentId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid ComponentId
		{
			get { return (System.Guid)GetValue((int)ComponentParameterFieldIndex.ComponentId, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.ComponentId, value); }
		}
		/// <summary> The Label property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."Label".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.</remarks>
		public virtual System.String Label
		{
			get { return (System.String)GetValue((int)ComponentParameterFieldIndex.Label, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.Label, value); }
		}
		/// <summary> The DataType property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."DataType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.</remarks>
		public virtual System.String DataType
		{
			get { return (System.String)GetValue((int)ComponentParameterFieldIndex.DataType, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.DataType, value); }
		}
		/// <summary> The IsRequired property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."IsRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.</remarks>
		public virtual System.Boolean IsRequired
		{
			get { return (System.Boolean)GetValue((int)ComponentParameterFieldIndex.IsRequired, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.IsRequired, value); }
		}
		/// <summary> The DefaultValue property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."DefaultValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 300.</remarks>
		public virtual System.String DefaultValue
		{
			get { return (System.String)GetValue((int)ComponentParameterFieldIndex.DefaultValue, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.DefaultValue, value); }
		}
		/// <summary> The Options property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."Options".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.</remarks>
		public virtual System.String Options
		{
			get { return (System.String)GetValue((int)ComponentParameterFieldIndex.Options, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.Options, value); }
		}
		/// <summary> The CreatedDate property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ComponentParameterFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.CreatedDate, value); }
		}
		/// <summary> The CreatedByUserId property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ComponentParameterFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.CreatedByUserId, value); }
		}
		/// <summary> The ModifiedDate property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ComponentParameterFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.ModifiedDate, value); }
		}
		/// <summary> The ModifiedByUserId property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ComponentParameterFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ComponentParameterFieldIndex.ModifiedByUserId, value); }
		}
		/// <summary> The RowVersion property of the Entity ComponentParameter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ComponentParameter"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.</remarks>
        public virtual System.Byte[] RowVersion
		{
			// No setter. The database maintains the timestamp and the ORM fills it on fetch or
			// save.
			get { return (System.Byte[])GetValue((int)ComponentParameterFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets related entities of type 'HomePageComponentValueEntity' which have a 1:n relation with this entity. (one to many)<br/><br/></summary>
		[TypeContainedAttribute(typeof(HomePageComponentValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity> HomePageComponentValue
		{
			get
			{
				if(_homePageComponentValue==null)
				{
					// Lazily created and tied to this entity, so items added later get their
					// ComponentParameterId kept in sync.
					_homePageComponentValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<HomePageComponentValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentValueEntityFactory)));
					_homePageComponentValue.SetContainingEntityInfo(this, "ComponentParameter");
				}
				return _homePageComponentValue;
			}
		}

		/// <summary> Gets / sets related entity of type 'ComponentEntity' which has a m:1 relation with this entity. (many to one)<br/><br/></summary>
		[Browsable(false)]
		public virtual ComponentEntity Component
		{
			get { return _component; }
			set
			{
				// During deserialization only local sync runs. Calling back into the component
				// would touch a half-built graph.
				if(this.IsDeserializing)
				{
					SetupSyncComponent(value);
				}
				else
				{
					if(value==null)
					{
						if(_component != null)
						{
							// Setting null only asks the current component to drop this entity.
							// With no component loaded it does nothing, and ComponentId is left as
							// it is.
							_component.UnsetRelatedEntity(this, "ComponentParameter");
						}
					}
					else
					{
						// The component drives the relation from its side, which calls back into
						// SetRelatedEntity here.
						value.SetRelatedEntity(this, "ComponentParameter");
					}
				}
			}
		}
		
		/// <summary>Member names as static readonly strings. Can be used to get the member name in the containing object which can be used for callbacks from related objects.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Component</summary>
			public static readonly string Component = "Component";

			/// <summary>Member name HomePageComponentValue</summary>
			public static readonly string HomePageComponentValue = "HomePageComponentValue";
		}

		/// <summary>Gets the inheritance hierarchy type of this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the LLBLGen Pro runtime library entity type enum value for this entity. Is used for The LLBLGen Pro runtime library internals, don't use in your own code.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.ComponentParameterEntity; }
		}
	}
}
