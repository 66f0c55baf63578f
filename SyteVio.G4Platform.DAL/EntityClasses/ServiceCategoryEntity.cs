using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ServiceCategory'.
	/// </summary>
	[Serializable]
	public partial class ServiceCategoryEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Each of these two members holds the loaded related object for one foreign key,
		/// CategoryId or ServiceId. They are only kept consistent with those keys by the SetupSync
		/// and DesetupSync methods below.
		/// </summary>
		private CategoryEntity _category;
		private ServiceEntity _service;
		/// <summary>
		/// Both tables are static, so they are shared by every instance and filled once by the
		/// static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;



		/// <summary>
		/// All names of fields mapped onto a relation. Usable for in-memory filtering
		/// </summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Category</summary>
			public static readonly string Category = "Category";
			/// <summary>Member name Service</summary>
			public static readonly string Service = "Service";
		}


		#region Static Constructor
		/// <summary>
		/// Runs once per type before first use, so CustomProperties and FieldsCustomProperties are
		/// never null when read through this type.
		/// </summary>
		static ServiceCategoryEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary> CTor</summary>
		public ServiceCategoryEntity():base("ServiceCategoryEntity")
		{
			// A new entity gets fresh fields from the factory; IsNew is set inside InitClassEmpty.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ServiceCategoryEntity(IEntityFields2 fields):base("ServiceCategoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ServiceCategoryEntity</param>
		public ServiceCategoryEntity(IValidator validator):base("ServiceCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ServiceCategory which data should be fetched into this ServiceCategory object</param>
		public ServiceCategoryEntity(System.Guid id):base("ServiceCategoryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after initialization, so the entity still counts as new; only a later
			// fetch by this Id loads stored data.
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ServiceCategory which data should be fetched into this ServiceCategory object</param>
		/// <param name="validator">The custom validator object for this ServiceCategoryEntity</param>
		public ServiceCategoryEntity(System.Guid id, IValidator validator):base("ServiceCategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}
		
		/// <summary> Protected CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ServiceCategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related objects are not written by GetObjectData, so
			// they are not read back here. The check must mirror the one in GetObjectData, or the
			// reader looks for values that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_category = (CategoryEntity)info.GetValue("_category", typeof(CategoryEntity));
				if(_category!=null)
				{
					// The AfterSave handler is not serialized with the entity, so it is attached
					// again to each restored related entity.
					_category.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
				if(_service!=null)
				{
					_service.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after both related entities are restored, so the fixup sees the complete
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value breaks the link to the loaded related object for that
			// key. The related side is signalled, but the key is not reset, since the caller has
			// just set it.
			switch((ServiceCategoryFieldIndex)fieldIndex)
			{
				case ServiceCategoryFieldIndex.ServiceId:
					DesetupSyncService(true, false);
					break;
				case ServiceCategoryFieldIndex.CategoryId:
					DesetupSyncCategory(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to a certain value using a string as the property name. This method is added for backward compatibility reasons. 
		/// It enables the developer to set the property with the value without having to resolve the type first. It's recommended to use the regular property to set the
		/// related entity as it is type safe.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as the property value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An unknown property name is silently ignored. A known name with an entity of the
			// wrong type throws InvalidCastException from the cast.
			switch(propertyName)
			{
				case "Category":
					this.Category = (CategoryEntity)entity;
					break;
				case "Service":
					this.Service = (ServiceEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the answer
			// comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Used by prefetch and by the related entity's side of the sync. It wires the member
			// and then raises the notification; an unknown field name does nothing.
			switch(fieldName)
			{
				case "Category":
					SetupSyncCategory(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Service":
					SetupSyncService(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The relatedEntity argument is not checked against the current member; the member is
			// cleared regardless. Foreign key fields are reset, and the related side is not
			// signalled back, so the two sides do not call each other in a loop.
			switch(fieldName)
			{
				case "Category":
					DesetupSyncCategory(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Service":
					DesetupSyncService(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on over relations marked as 'dependent'</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Not used for this entity
			return toReturn;
		}
			
		/// <summary>Gets a list of all entities which depends on this entity over relations marked as 'dependent'</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both many-to-one targets are listed here, so they are treated as entities this one
			// depends on; for example, they are saved before it so that ServiceId and CategoryId
			// can be taken from them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_category!=null)
			{
				toReturn.Add(_category);
			}
			if(_service!=null)
			{
				toReturn.Add(_service);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Not used for this entity
			return toReturn;
		}


		/// <summary>Adds the related entities to the serialization info when fast serialization is not used, then calls the base implementation.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related objects, so the
				// deleted link is not carried over to the receiving side.
				info.AddValue("_category", (!this.MarkedForDeletion?_category:null));
				info.AddValue("_service", (!this.MarkedForDeletion?_service:null));
			}

			// Called last so that the base data follows these values, matching the order in which
			// the deserialization constructor calls base first and then reads them.
			base.GetObjectData(info, context);
		}
				

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ServiceCategoryFieldIndex fieldIndex)
		{
			// Reads the field's value from the stored fields. The current value, which may have
			// been changed, is checked by TestCurrentFieldValueForNull instead.
			return base.Fields[(int)fieldIndex].IsNull;
		}


		/// <summary>Returns true if the current value for the field with the fieldIndex passed in is NULL.</summary>
		public bool TestCurrentFieldValueForNull(ServiceCategoryFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the ServiceCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of all relations for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call; the list is not cached.
			return new ServiceCategoryRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'CategoryEntity'</summary>
		/// <returns>The bucket to fetch the related 'CategoryEntity' with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current CategoryId value, so the bucket matches nothing useful until that
			// key has been set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CategoryFields.Id, null, ComparisonOperator.Equal, this.CategoryId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'ServiceEntity'</summary>
		/// <returns>The bucket to fetch the related 'ServiceEntity' with.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoService()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ServiceFields.Id, null, ComparisonOperator.Equal, this.ServiceId));
			return bucket;
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_category = null;
			_service = null;
			// Runs after both members are cleared, so injected dependencies see an entity with no
			// related objects.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The per-field tables are empty, but each field name has an entry, so a lookup of Id,
			// ServiceId or CategoryId finds an empty dictionary rather than a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CategoryId", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _category</summary>
		private void DesetupSyncCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			// Must run before the member is cleared, because the base call needs the old object to
			// unhook the handler and signal it. The index array names the CategoryId field, which
			// is reset only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _category, new PropertyChangedEventHandler( OnCategoryPropertyChanged ), "Category", ServiceCategoryEntity.Relations.CategoryEntityUsingCategoryId, true, signalRelatedEntity, "ServiceCategory", resetFKFields, new int[] { (int)ServiceCategoryFieldIndex.CategoryId } );
			_category = null;
		}

		/// <summary>setups the sync logic for member _category</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCategory(IEntity2 relatedEntity)
		{
			// Setting the same instance again is a no-op. This keeps the handler from being
			// attached twice and keeps the foreign key from being reset.
			if(_category!=relatedEntity)
			{		
				// The old object is always detached first, with its key field reset, before the
				// new object's values are synced in.
				DesetupSyncCategory(true, true);
				_category = (CategoryEntity)relatedEntity;
				// The empty string array means no related field names are forwarded as property
				// change notifications.
				base.PerformSetupSyncRelatedEntity( _category, new PropertyChangedEventHandler( OnCategoryPropertyChanged ), "Category", ServiceCategoryEntity.Relations.CategoryEntityUsingCategoryId, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events on _category</summary>
		/// <param name="sender">The sender object (_category)</param>
		/// <param name="e">The event args, containing the name of the property which was changed.</param>
		private void OnCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related object is handled, so every change falls through.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _service</summary>
		private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirrors DesetupSyncCategory; the index array names the ServiceId field for the
			// optional reset.
			base.PerformDesetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", ServiceCategoryEntity.Relations.ServiceEntityUsingServiceId, true, signalRelatedEntity, "ServiceCategory", resetFKFields, new int[] { (int)ServiceCategoryFieldIndex.ServiceId } );
			_service = null;
		}

		/// <summary>setups the sync logic for member _service</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncService(IEntity2 relatedEntity)
		{
			if(_service!=relatedEntity)
			{		
				// Resets ServiceId before the new service's key is synced in by the base call
				// below.
				DesetupSyncService(true, true);
				_service = (ServiceEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", ServiceCategoryEntity.Relations.ServiceEntityUsingServiceId, true, new string[] { } );
			}
		}

		/// <summary>Handles property changed events on _service</summary>
		/// <param name="sender">The sender object (_service)</param>
		/// <param name="e">The event args, containing the name of the property which was changed.</param>
		private void OnServicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ServiceCategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers and OnInitialized, which run against
			// this field set. A null from the factory is assigned as it is.
			base.Fields = fields;
			// Every constructor that goes through here marks the entity as new, including the one
			// that takes only a key.
			base.IsNew = true;
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	
		/// <summary>Creates the entity specific implementation of the IEntityFields2 interface which is used as our in-memory representation of the values of the fields of an entity instance. Is also used to provide information about this entity at runtime.</summary>
		/// <returns>Fresh IEntityFields2 object with information about the fields of this Entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ServiceCategoryEntity);
		}
			
		/// <summary>Creates a new instance which is the TypeDefaultValue implementatation for the entity type which follows.</summary>
		/// <returns>The type default value provider which provides the default values which will be used for the fields of this entity when a new entity is being created.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the EntityFactory object which is related to this Entity.</summary>
		/// <returns>New instance of the object which implements IEntityFactory2 related to this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from the collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>returns true if this entity has any populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a Dictionary which contains as its keys the navigator name and as its value the related entity mapped onto that navigator. Used by several methods which need
		/// access to these related entities.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Keys must match the MemberNames values and the names handled by SetRelatedEntity.
			Dictionary<string, object>	toReturn = new Dictionary<string, object>();
			toReturn.Add("Category", (object)this.Category);
			toReturn.Add("Service", (object)this.Service);
			return toReturn;
		}

		/// <summary> ActiveContext for this object. </summary>
		protected override void AddInternalsToContext()
		{
			// Related objects only join the context when they are loaded; null members are
			// skipped.
			if(_category != null)
			{
				_category.ActiveContext = base.ActiveContext;
			}
			if(_service != null)
			{
				_service.ActiveContext = base.ActiveContext;
			}
		}
		
		#region Custom Property Hashtables
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Name/value pairs of the custom properties.</returns>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		#endregion
		
		#region Class Property Declarations
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CategoryEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathCategory
		{
			get
			{
				// Many-to-one from ServiceCategory to Category. The ordering argument 0 and the
				// null sorter and filter arguments mean no extra ordering or filtering is applied
				// beyond the relation itself.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CategoryEntityFactory))), ServiceCategoryEntity.Relations.CategoryEntityUsingCategoryId, (int)G4Platform.DAL.EntityType.ServiceCategoryEntity, (int)G4Platform.DAL.EntityType.CategoryEntity, 0, null, null, null, null, "Category", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ServiceEntity' for this entity.</summary>
		/// <returns>Prefetch path element</returns>
		public static IPrefetchPathElement2 PrefetchPathService
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory))), ServiceCategoryEntity.Relations.ServiceEntityUsingServiceId, (int)G4Platform.DAL.EntityType.ServiceCategoryEntity, (int)G4Platform.DAL.EntityType.ServiceEntity, 0, null, null, null, null, "Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ServiceCategoryRelations Relations
		{
			// A new instance is returned on every access, so repeated use inside loops allocates
			// each time.
			get	{ return new ServiceCategoryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ServiceCategoryEntity.CustomProperties;}
		}
		
		/// <summary>Returns the Dictionary with the custom properties ordered by fieldname for this entity.</summary>
		/// <returns>Dictionary with the custom properties.</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Returns the Dictionary with the custom properties ordered by fieldname for this entity.</summary>
		/// <returns>Dictionary with the custom properties.</returns>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ServiceCategoryEntity.FieldsCustomProperties;}
		}

		/// <summary> The Id property of the Entity ServiceCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ServiceCategory"."Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid Id
		{
			get { return (System.Guid)GetValue((int)ServiceCategoryFieldIndex.Id, true); }
			set	{ SetValue((int)ServiceCategoryFieldIndex.Id, value);}
		}

		/// <summary> The ServiceId property of the Entity ServiceCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ServiceCategory"."ServiceId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ServiceId
		{
			get { return (System.Guid)GetValue((int)ServiceCategoryFieldIndex.ServiceId, true); }
			set	{ SetValue((int)ServiceCategoryFieldIndex.ServiceId, value);}
		}

		/// <summary> The CategoryId property of the Entity ServiceCategory<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ServiceCategory"."CategoryId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CategoryId
		{
			get { return (System.Guid)GetValue((int)ServiceCategoryFieldIndex.CategoryId, true); }
			set	{ SetValue((int)ServiceCategoryFieldIndex.CategoryId, value);}
		}

		/// <summary>Gets / sets related entity of type 'CategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CategoryEntity Category
		{
			get { return _category; }
			set
			{
				// During deserialization the member is wired directly, because the related
				// object's own side may not be ready yet to answer a call.
				if(base.IsDeserializing)
				{
					SetupSyncCategory(value);
				}
				else
				{
					if(value==null)
					{
						if(_category != null)
						{
							// Setting null with nothing loaded does nothing. Otherwise the related
							// object is asked to unset this one, and through the sync calls this
							// clears _category.
							_category.UnsetRelatedEntity(this, "ServiceCategory");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ServiceCategory");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ServiceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ServiceEntity Service
		{
			get { return _service; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncService(value);
				}
				else
				{
					if(value==null)
					{
						if(_service != null)
						{
							// The same route as Category. The service side removes this entity,
							// which in turn clears _service and resets ServiceId.
							_service.UnsetRelatedEntity(this, "ServiceCategory");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ServiceCategory");
					}
				}
			}
		}
		#endregion

		#region LLBLGenProIsInHierarchyOfType Property
		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		#endregion

		#region LLBLGenProIsSubType Property
		/// <summary>Returns true if this type is a subtype in an inheritance hierarchy</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		#endregion

		#region LLBLGenProEntityTypeValue Property
		/// <summary>Returns the value of the LLBLGenProEntityTypeValue member, which represents the entity type value of this Entity</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)G4Platform.DAL.EntityType.ServiceCategoryEntity;}}
		#endregion
		

	}
}
