///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Component'.<br/><br/></summary>
	[Serializable]
	public class ComponentEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ComponentParameterEntity> _componentParameter;
		private EntityCollection<ComponentProfileEntity> _componentProfile;
		private EntityCollection<HomePageComponentEntity> _homePageComponent;

		/// <summary>Static ctor</summary>
		static ComponentEntity()
		{
			// Runs once per type before first use, so the custom property dictionaries are shared
			// by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CClasses ctor</summary>
		public ComponentEntity():base("ComponentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CClasses ctor</summary>		
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ComponentEntity(IEntityFields2 fields):base("ComponentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CClasses ctor</summary>
		/// <param name="validator">The custom validator object for this ComponentEntity</param>
		public ComponentEntity(IValidator validator):base("ComponentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CClasses ctor</summary>
		/// <param name="iD">PK value for Component which data should be fetched into this Component object</param>
		public ComponentEntity(System.Guid iD):base("ComponentEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is assigned after initialization, so the entity is new with its primary key
			// set; nothing is fetched by this constructor itself.
			this.ID = iD;
		}

		/// <summary> CClasses ctor</summary>
		/// <param name="iD">PK value for Component which data should be fetched into this Component object</param>
		/// <param name="validator">The custom validator object for this ComponentEntity</param>
		public ComponentEntity(System.Guid iD, IValidator validator):base("ComponentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CClasses ctor, used for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The seralization context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ComponentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The three collections are only read back when the optimization mode is not Fast,
			// mirroring GetObjectData; in Fast mode the keys are never written, so reading them
			// here would fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key strings must match the ones used in GetObjectData exactly, or GetValue
				// throws on deserialization.
				this._componentParameter = (EntityCollection<ComponentParameterEntity>)info.GetValue("_componentParameter", typeof(EntityCollection<ComponentParameterEntity>));
				this._componentProfile = (EntityCollection<ComponentProfileEntity>)info.GetValue("_componentProfile", typeof(EntityCollection<ComponentProfileEntity>));
				this._homePageComponent = (EntityCollection<HomePageComponentEntity>)info.GetValue("_homePageComponent", typeof(EntityCollection<HomePageComponentEntity>));

				// Fixup runs only after all three collections are restored, so the base class sees
				// the complete related data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed, which is mapped onto a field in this entity which is a PK or part of a PK</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Used by prefetch loading: the property getter creates the collection on first use,
			// and an unknown property name is ignored without error.
			switch(propertyName)
			{
				case "ComponentParameter":
					// The cast throws InvalidCastException if the entity passed is not of the type
					// mapped to this property name.
					this.ComponentParameter.Add((ComponentParameterEntity)entity);
					break;
				case "ComponentProfile":
					this.ComponentProfile.Add((ComponentProfileEntity)entity);
					break;
				case "HomePageComponent":
					this.HomePageComponent.Add((HomePageComponentEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether the relation mapped by the property specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default: 
					// No relation of this entity is one way, so every name is handed to the base
					// class.
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>	
		/// <param name="fieldName">Name of the field that identifies the relation.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Same dispatch as SetRelatedEntityProperty, but each branch also raises
			// OnRelatedEntitySet; unknown field names are ignored and raise nothing.
			switch(fieldName)
			{
				case "ComponentParameter":
					this.ComponentParameter.Add((ComponentParameterEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ComponentProfile":
					this.ComponentProfile.Add((ComponentProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "HomePageComponent":
					this.HomePageComponent.Add((HomePageComponentEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
				break;
			}
		}
		
		/// <summary>Unsets the related entity property.</summary>
		/// <remarks>Used internally by DataAccessAdapter</remarks>
		/// <param name="relatedEntity">Related entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the field that identifies the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to set if the M:1 related entity (if any) referenced by the property named
		///		with 'fieldName' related to relatedEntity has to be removed as well</param>		
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal is delegated to the base class, which receives the flag deciding whether the
			// related entity's reference back to this one is cleared too; the unset event is
			// raised only for the three known names.
			switch(fieldName)
			{
				case "ComponentParameter":
					base.PerformRelatedEntityRemoval(this.ComponentParameter, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ComponentProfile":
					base.PerformRelatedEntityRemoval(this.ComponentProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "HomePageComponent":
					base.PerformRelatedEntityRemoval(this.HomePageComponent, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a List of all entity references made from this entity (so where this entity is the source of a reference). </summary>
		/// <returns>List with entity references, or en empty list, if no references are present</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity references no other entity through a foreign key, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entities which depend on this entity. </summary>
		/// <returns>List with dependent entities, or en empty list, if no dependent entities are present</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty: the related collections are returned by GetMemberEntityCollections
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a List of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with entity collection references, or en empty list, if no collections are present</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Goes through the public properties, so calling this creates any collection that is
			// still null; the returned list therefore always holds three non-null collections.
			return new List<IEntityCollection2> {
				this.ComponentParameter, 
				this.ComponentProfile, 
				this.HomePageComponent, 
				};
		}
	
		#region Custom Serialization code
		/// <summary>Writes the data of this entity into the serialization stream.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored under the key, so
				// the deserialization constructor reads back null rather than an empty collection.
				info.AddValue("_componentParameter", ((this._componentParameter!=null) && (this._componentParameter.Count>0) && !this.MarkedForDeletion)?this._componentParameter:null);
				info.AddValue("_componentProfile", ((this._componentProfile!=null) && (this._componentProfile.Count>0) && !this.MarkedForDeletion)?this._componentProfile:null);
				info.AddValue("_homePageComponent", ((this._homePageComponent!=null) && (this._homePageComponent.Count>0) && !this.MarkedForDeletion)?this._homePageComponent:null);
				
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		}
		#endregion

				
		/// <summary> Checks if for the field with fieldindex specified the original value has been marked as NULL.</summary>
		/// <param name="fieldIndex">Index of the field to check on NULL state.</param>
		/// <returns>true if it has a NULL value assigned, false otherwise</returns>
		/// <exception cref="">Thrown when the fieldIndex specified is not a valid field index.</exception>
		public bool TestOriginalFieldValueForNull(ComponentFieldIndex fieldIndex)
		{
			// Reads the null flag of the field object itself, whereas TestCurrentFieldValueForNull
			// asks the base class about the current value; the two can differ after a field has
			// been changed.
			return (bool)this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Checks if for the field with fieldindex specified the current value has been marked as NULL.</summary>
		/// <param name="fieldIndex">Index of the field to check on NULL state.</param>
		/// <returns>true if it has a NULL value assigned, false otherwise</returns>
		/// <exception cref="">Thrown when the fieldIndex specified is not a valid field index.</exception>
		public bool TestCurrentFieldValueForNull(ComponentFieldIndex fieldIndex)
		{
			// The index is cast to int unchecked, so a value outside the defined field indexes is
			// only caught by the base class.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Gets all relations of this entitytype in a list.</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call; no instance is cached.
			return new ComponentRelations().GetAllRelations();
		}
		
		/// <summary> Gets the relation objects needed to build the target of the relation Component.ComponentParameter with the passed in filter. Uses no alias for the filter if specified.</summary>
		/// <returns>IRelationPredicateBucket instance which embodies the entire relation Component - ComponentParameter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComponentParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the related table on its ComponentId equal to this entity's ID; for a new
			// entity the ID is whatever was assigned, so the filter matches nothing until a real
			// key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ComponentParameterFields.ComponentId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Gets the relation objects needed to build the target of the relation Component.ComponentProfile with the passed in filter. Uses no alias for the filter if specified.</summary>
		/// <returns>IRelationPredicateBucket instance which embodies the entire relation Component - ComponentProfile</returns>
		public virtual IRelationPredicateBucket GetRelationInfoComponentProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ComponentProfileFields.ComponentId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Gets the relation objects needed to build the target of the relation Component.HomePageComponent with the passed in filter. Uses no alias for the filter if specified.</summary>
		/// <returns>IRelationPredicateBucket instance which embodies the entire relation Component - HomePageComponent</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHomePageComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HomePageComponentFields.ComponentId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		


		/// <summary>Creates a new IEntityFields2 object which contains all the meta-data and fields of this entity.</summary>
		/// <returns>A new IEntityFields2 object with all the meta data and fields of this entity object set.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Fields are built from the entity name, so the name passed to the base constructor
			// must stay in step with it.
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Creates a new, empty ITypeDefaultValue object.</summary>
		/// <returns>
		/// A new, empty ITypeDefaultValue object.
		/// </returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>A new instance of the factory related to this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache rather than created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(ComponentEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue, used during cloning. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue; the queue carries no names, so reordering one
			// method alone assigns a collection to the wrong field and the cast throws.
			collectionsQueue.Enqueue(this._componentParameter);
			collectionsQueue.Enqueue(this._componentProfile);
			collectionsQueue.Enqueue(this._homePageComponent);
		}

		/// <summary>Gets the member entity collections from queue, used during cloning. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued, after the base class has
			// taken its own entries first; a null entry leaves the field null and the getter
			// recreates it lazily.
			this._componentParameter = (EntityCollection<ComponentParameterEntity>)collectionsQueue.Dequeue();
			this._componentProfile = (EntityCollection<ComponentProfileEntity>)collectionsQueue.Dequeue();
			this._homePageComponent = (EntityCollection<HomePageComponentEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has collections with items, which have to be cloned during a Clone() amd GetMemberEntityCollections() action.</summary>
		/// <returns>true if this entity has collections with items to clone, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even with zero entities; only when all
			// three are null does the answer fall back to the base class.
			if (this._componentParameter != null)
				return true;
			if (this._componentProfile != null)
				return true;
			if (this._homePageComponent != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member entity collections to queue, used during cloning. </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The queue with boolean switches depicting whether the collection in the corresponding index in the collectionsQueue queue has to be filled.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether a fresh empty collection or null is
			// queued for the matching field, so exactly one flag is consumed per collection, in
			// field order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ComponentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentParameterEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ComponentProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HomePageComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentEntityFactory))) : null);
		}

		/// <summary> Gets a list of name-value pair objects representing the related data of this entity. The name value pairs contain the name 
		/// of the relation and the related data object(s). Which elements are returned depends on several things: a) a member entity 
		/// collection is only returned if it is populated with one or more entities, b) a normal member entity reference is only returned if it is set.</summary>
		/// <returns>
		/// A list of name-value pair Objects containing the related data of this entity, coded in this form: 
		/// Key - Name of the relation via which the entity is related. 
		/// Value - IEntity or IEntityCollection object.
		/// </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All three keys are always added, and the values are the raw fields, so an unloaded
			// collection appears here as null rather than as an empty collection.
			toReturn.Add("ComponentParameter", this._componentParameter);
			toReturn.Add("ComponentProfile", this._componentProfile);
			toReturn.Add("HomePageComponent", this._homePageComponent);
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist are moved into the active context; null ones are
			// skipped and are not created here.
			if (this._componentParameter != null)
				this._componentParameter.ActiveContext = base.ActiveContext;
			if (this._componentProfile != null)
				this._componentProfile.ActiveContext = base.ActiveContext;
			if (this._homePageComponent != null)
				this._homePageComponent.ActiveContext = base.ActiveContext;
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Collections start as null and are created lazily by their getters, which keeps a new
			// entity from allocating three empty collections.
			this._componentParameter = null;
			this._componentProfile = null;
			this._homePageComponent = null;

			// Dependency injection runs after the fields are reset so that anything injected is
			// not overwritten by the null assignments above.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		// static cache for custom properties per FieldsCustomPropertyOf&lt;Type&gt;
		private static Dictionary<string, string> _customProperties;
		// static cache for custom properties per FieldsCustomPropertyOf&lt;Type&gt;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Names of the related entity members of the Component entity.</summary>
		public static class MemberNames
		{
			public static readonly string ComponentParameter = "ComponentParameter";
			public static readonly string ComponentProfile = "ComponentProfile";
			public static readonly string HomePageComponent = "HomePageComponent";
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary per mapped field name; the names must match the entity's field
			// names, since lookups use them as keys.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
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
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ComponentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are set before IsNew and the validator, and class members are initialized
			// last, so OnInitialized sees a fully prepared new entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor except the deserialization one passes through here, so an entity
			// built with only an ID is still treated as new, not as fetched.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
			
		/// <summary>Gets a new relations object for this entity.</summary>
		public static ComponentRelations Relations
		{
			// Returns a new instance on each access, so callers should not rely on reference
			// equality between calls.
			get	{ return new ComponentRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per Type, for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the PrefetchPathElement2 to fetch a prefetch path of type 1:n for ComponentParameter</summary>
		public static IPrefetchPathElement2 PrefetchPathComponentParameter
		{
			get	
			{ 
				// Each access builds a new prefetch element with a fresh empty collection, so
				// elements are not shared between prefetch paths; the string name must match the
				// case label in SetRelatedEntityProperty for fetched rows to be attached.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ComponentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentParameterEntityFactory))), (IEntityRelation)Relations.ComponentParameterEntityUsingComponentId, (int)G4Client.DAL.EntityType.ComponentEntity, (int)G4Client.DAL.EntityType.ComponentParameterEntity, 0, null, null, null, null, "ComponentParameter", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));
			}
		}
		
		/// <summary>Gets the PrefetchPathElement2 to fetch a prefetch path of type 1:n for ComponentProfile</summary>
		public static IPrefetchPathElement2 PrefetchPathComponentProfile
		{
			get	
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ComponentProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentProfileEntityFactory))), (IEntityRelation)Relations.ComponentProfileEntityUsingComponentId, (int)G4Client.DAL.EntityType.ComponentEntity, (int)G4Client.DAL.EntityType.ComponentProfileEntity, 0, null, null, null, null, "ComponentProfile", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));
			}
		}
		
		/// <summary>Gets the PrefetchPathElement2 to fetch a prefetch path of type 1:n for HomePageComponent</summary>
		public static IPrefetchPathElement2 PrefetchPathHomePageComponent
		{
			get	
			{ 
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<HomePageComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentEntityFactory))), (IEntityRelation)Relations.HomePageComponentEntityUsingComponentId, (int)G4Client.DAL.EntityType.ComponentEntity, (int)G4Client.DAL.EntityType.HomePageComponentEntity, 0, null, null, null, null, "HomePageComponent", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));
			}
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ComponentEntity.CustomProperties;}
		}

		/// <summary>Gets the FieldsCustomProperties for this entity's fields</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the field custom properties for this entity type's fields</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ComponentEntity.FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The getter casts the stored value directly, so reading a field that holds no value
			// depends on the base class supplying a type default through the provider created in
			// CreateTypeDefaultValueProvider.
			get { return (System.Guid)GetValue((int)ComponentFieldIndex.ID, true); }
			set	{ SetValue((int)ComponentFieldIndex.ID, value); }		}

		/// <summary>The Name property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."Name".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			// Mapped on a column limited to 20 characters; longer values are not trimmed by this
			// setter.
			get { return (System.String)GetValue((int)ComponentFieldIndex.Name, true); }
			set	{ SetValue((int)ComponentFieldIndex.Name, value); }		}

		/// <summary>The Description property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."Description".<br/>Table field type characteristics (type, precision, scale, length): Varchar, 0, 0, 80.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			// Mapped on a column limited to 80 characters.
			get { return (System.String)GetValue((int)ComponentFieldIndex.Description, true); }
			set	{ SetValue((int)ComponentFieldIndex.Description, value); }		}

		/// <summary>The IsSystem property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."IsSystem".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)ComponentFieldIndex.IsSystem, true); }
			set	{ SetValue((int)ComponentFieldIndex.IsSystem, value); }		}

		/// <summary>The CreatedDate property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ComponentFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ComponentFieldIndex.CreatedDate, value); }		}

		/// <summary>The CreatedByUserID property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ComponentFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ComponentFieldIndex.CreatedByUserID, value); }		}

		/// <summary>The ModifiedDate property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ComponentFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ComponentFieldIndex.ModifiedDate, value); }		}

		/// <summary>The ModifiedByUserID property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ComponentFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ComponentFieldIndex.ModifiedByUserID, value); }		}

		/// <summary>The RowVersion property of the Entity Component<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Component"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here: the row version is produced by the database and is nullable, so a
			// new, unsaved entity can return null.
			get { return (System.Byte[])GetValue((int)ComponentFieldIndex.RowVersion, true); }		}
		
		/// <summary>Gets / sets related entity of type 'ComponentParameterEntity' which has to be added to the internal collection 'TypeConstant.CollType.ColComponentParameter(0)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ComponentParameterEntity))]
		public virtual EntityCollection<ComponentParameterEntity> ComponentParameter
		{
			get
			{
				// The collection is created on first access and bound to this entity as its
				// containing entity, so entities added to it are linked back through the Component
				// relation.
				if(_componentParameter==null)
				{
					_componentParameter = new EntityCollection<ComponentParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentParameterEntityFactory)));
					_componentParameter.SetContainingEntityInfo(this, "Component");
				}
				return _componentParameter;
			}
		}

		/// <summary>Gets / sets related entity of type 'ComponentProfileEntity' which has to be added to the internal collection 'TypeConstant.CollType.ColComponentProfile(0)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(ComponentProfileEntity))]
		public virtual EntityCollection<ComponentProfileEntity> ComponentProfile
		{
			get
			{
				if(_componentProfile==null)
				{
					_componentProfile = new EntityCollection<ComponentProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentProfileEntityFactory)));
					_componentProfile.SetContainingEntityInfo(this, "Component");
				}
				return _componentProfile;
			}
		}

		/// <summary>Gets / sets related entity of type 'HomePageComponentEntity' which has to be added to the internal collection 'TypeConstant.CollType.ColHomePageComponent(0)'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContained(typeof(HomePageComponentEntity))]
		public virtual EntityCollection<HomePageComponentEntity> HomePageComponent
		{
			get
			{
				if(_homePageComponent==null)
				{
					_homePageComponent = new EntityCollection<HomePageComponentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageComponentEntityFactory)));
					_homePageComponent.SetContainingEntityInfo(this, "Component");
				}
				return _homePageComponent;
			}
		}
		
		/// <summary> Gets the inheritance hierarchy type this entity is in.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary> Determines if the current object is a subtype of another type. The current Type definition is used to discriminate.</summary>
		/// <returns>true if the current object is a subtype, false otherwise.</returns>
		/// <remarks>Only useful for entities which are in an inheritance hierarchy</remarks>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; }
		}
		
		/// <summary> Gets the value used to track the entity type of this entity. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// This value must match the entity type used in the prefetch elements above, which
			// pass the same constant as their source type.
			get { return (int)G4Client.DAL.EntityType.ComponentEntity; } 
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
