///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
//////////////////////////////////////////////////////////////

using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;

using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Category'.<br/><br/>
	/// 
	/// </summary>
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	[Serializable]
	public class CategoryEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaceImplements
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static new CategoryRelations Relations { get { return new CategoryRelations(); } }

		
		#region Class Member Declarations
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity> _serviceCategory;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static CategoryEntity()
		{
			// The static dictionaries are filled once per AppDomain, before any instance or static
			// property access.
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public CategoryEntity():base("CategoryEntity")
		{
			// InitClassEmpty marks the entity as new; fields start at their defaults until they
			// are set or fetched.
			InitClassEmpty(null, CreateFields());
		}

				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CategoryEntity(IEntityFields2 fields):base("CategoryEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CategoryEntity</param>
		public CategoryEntity(IValidator validator):base("CategoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for Category which data should be fetched into this Category object</param>
		public CategoryEntity(System.Guid id):base("CategoryEntity")
		{
			// The Id is set after initialization, so the entity still has IsNew true; it holds the
			// key but no other data has been loaded into it.
			InitClassEmpty(null, CreateFields());
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for Category which data should be fetched into this Category object</param>
		/// <param name="validator">The custom validator object for this CategoryEntity</param>
		public CategoryEntity(System.Guid id, IValidator validator):base("CategoryEntity")
		{
			// As with the single-Guid constructor, the key is assigned after initialization, so
			// the validator is already in place when SetValue runs.
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected CategoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Only read when the optimization mode is not Fast, mirroring GetObjectData; the
				// two sides must agree on this check or the stream will not line up with what is
				// read back.
				_serviceCategory = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity>)info.GetValue("_serviceCategory", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity>));
				// Fixup runs only after the member collection has been restored, so the base class
				// sees the related entities when it rewires field info.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}


		/// <summary>Performs the desync setup when a FK field has been set. This method will subscribe to related entities so they're subscribed
		/// to us, so we can flag ourselves out-of-sync when a related entity is changed, so we can re-sync on save.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// This name has to equal the prefetch path's property name; any other name falls
				// through to default and the entity is dropped silently.
				case "ServiceCategory":
					// The cast throws InvalidCastException if any type other than
					// ServiceCategoryEntity is passed under this name.
					this.ServiceCategory.Add((ServiceCategoryEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for the propertyname passed a one way relation has been defined which is required and contains a value. This methods is used to prevent
		/// empty reference exceptions to occur when linked up to 1:1 relationships</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if OWR is req. and contains value, false otherwise</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			bool toReturn=false;
			switch(propertyName)
			{
				default:
					// This entity has no one-way relations of its own, so every name is passed on
					// to the base.
					toReturn = base.CheckOneWayRelations(propertyName);
					break;
			}
			return toReturn;
		}

		/// <summary>Sets the internal member for the relationname specified to the related entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation to set the related entity for.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Unlike SetRelatedEntityProperty, this path also raises OnRelatedEntitySet after
				// the add.
				case "ServiceCategory":
					this.ServiceCategory.Add((ServiceCategoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}		 
		}

		/// <summary>Unsets the internal member for the fieldname specified which points to the entity specified. If the member is a collection entity, it will be removed from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of field mapped onto the relation to unset the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to TRUE the related entity (1:1) will be signaled to remove its reference to this object, so it can't be used anymore.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ServiceCategory":
					// The base removal handles taking the entity out of the collection; the unset
					// event fires afterwards, so handlers already see the collection without it.
					base.PerformRelatedEntityRemoval(this.ServiceCategory, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list with the depending related entities. A depending related entity is an entity which depends on this entity for its existence, e.g. in an OrderEntity-OrderDetailEntity setup,
		/// Order is the depending related entity, as when the Order is deleted, the OrderDetail entities related to that order are useless and should be deleted too (cascading delete).</summary>
		/// <returns>List with depending entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity holds no foreign keys; ServiceCategory rows depend on it
			// instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of the dependent entities, an entity is depedent of another if that entity holds the PK(s) of the other entity.</summary>
		/// <returns>List with dependent entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter is used, so this call creates the collection if it does not exist yet.
			toReturn.Add(this.ServiceCategory);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The same non-Fast check guards the deserialization constructor; in Fast mode this
			// member is not written here and the base class handles the whole entity.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, a null one, or any collection on an entity marked for
				// deletion is written as null, so after deserialization the lazy ServiceCategory
				// getter builds a fresh empty collection in its place.
				info.AddValue("_serviceCategory", ((_serviceCategory!=null) && (_serviceCategory.Count>0) && !this.MarkedForDeletion)?_serviceCategory:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(CategoryFieldIndex fieldIndex)
		{
			// This reads the Fields entry's IsNull flag, which reflects the value as loaded, not
			// any later edits.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(CategoryFieldIndex fieldIndex)
		{
			// The current value is checked, so an unsaved assignment counts here even when the
			// stored value was null.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the CategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is built on each call; the list holds new relation
			// instances every time.
			return new CategoryRelations().GetAllRelations();
		}
		
		#region Custom Entity code
		#region Custom Constructors
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityConstructors
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary> Adds the member collections to the collections queue (since .NET 3.5) which have data. As it uses recursion, it also adds the member collections
		/// of member collections (and so on) which have data. SelfServicing uses this mechanism to fetch entity graphs in an optimized way</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// first, then this collection. A new member collection has to be added at the same
			// position in all three methods.
			collectionsQueue.Enqueue(this._serviceCategory);
		}

		/// <summary>Gets values from the member entity collections queue passed in (since .NET 3.5). It will address them in the order they were added through AddToMemberEntityCollectionsQueue(queue).
		/// As it uses recursion, it also grabs the member collections of member collections (and so on) if present.
		/// SelfServicing uses this mechanism to fetch entity graphs in an optimized way</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeued item can be null when CreateMemberEntityCollectionsQueue was told the
			// collection was not required, so _serviceCategory may stay null here.
			this._serviceCategory = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has datacontainers in its member entity collections which have data. It also iterates over all member collections which are in memory,
		/// to check if they have data. SelfServicing uses this mechanism to fetch entity graphs in an optimized way</summary>
		/// <returns>true if the entity has any datacontainer with data in its member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even when it holds no entities, so
			// touching the ServiceCategory getter alone makes this return true.
			if(_serviceCategory != null)
			{
				return true;
			}

			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Create member collections (since .NET 3.5) which aren't lazy loaded and which will be addressed by GetFromMemberEntityCollectionsQueue(queue) during a fetch cycle.
		/// SelfServicing uses this mechanism to fetch entity graphs in an optimized way</summary>
		/// <param name="collectionsQueue">The queue to add the member collections which are not to be lazy loaded, to</param>
		/// <param name="requiredQueue">The queue containing booleans which control if a collection has to be created or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is taken from requiredQueue for this collection; true enqueues a new
			// empty collection and false enqueues null. The count and order of booleans must match
			// the collections listed after the base call.
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory))) : null);
		}

		/// <summary> Gets a list of all the related data, currently held by the entity. This is the current in-memory data, not the data in the database! 
		/// This can be set through SetRelatedEntity() by the user or through entity.GetRelatedData(). The entities are returned with the fieldname they're mapped onto
		/// and the enum is the typed type. </summary>
		/// <returns>Dictionary with per fieldname/enum value the related entity associated with it or relationtype.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The raw field is returned here instead of the property, so the value is null when
			// the collection was never accessed or fetched.
			toReturn.Add("ServiceCategory", _serviceCategory);
			return toReturn;
		}

		/// <summary> Sets the active context for this entity and it's sub-entities</summary>
		protected override void AddInternalsToContext() 
		{
			// Nothing is propagated while the collection is null; once the getter creates it, it
			// does not pick up the context until this method runs again.
			if(_serviceCategory != null)
			{
				_serviceCategory.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Set to null so the lazy getter handles creation; dependency injection runs after
			// members are reset and before the completion hook.
			_serviceCategory = null;
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
				
		/// <summary> Creates the fields collection and returns the instance.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Field order follows CategoryFieldIndex; the property getters cast each index to int
			// to address these fields.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.CategoryEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue instance used to provide default values for value types which are mapped on non-null database fields </summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new Entityfactory instance used to create entity objects for related entities.</summary>
		/// <returns>EntityFactory for the related entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CategoryEntityFactory));
		}
		#endregion


		#region Custom Entity Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included code

		#endregion

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter on the relation that belongs to the field passed. This method is used for prefetch path elements.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoServiceCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters ServiceCategory rows whose CategoryId equals this entity's Id. On a new
			// entity, Id is whatever has been assigned so far, possibly Guid.Empty.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ServiceCategoryFields.CategoryId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ServiceCategory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathServiceCategory
		{
			get
			{
				// This is a 1:n prefetch through ServiceCategoryEntityUsingCategoryId, and the
				// property name "ServiceCategory" must match the case in SetRelatedEntityProperty
				// so the fetched entities get added.
				return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory))),
					Relations.ServiceCategoryEntityUsingCategoryId, 10, 60, 0, null, null, null, null, "ServiceCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for internal use</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CategoryEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>Mainly for internal use</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CategoryEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Gets or sets the Id field. </summary>
		/// <remarks>Mapped on database field: Category.Id<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.Guid Id
		{
			// The Guid cast relies on the type-default provider supplying a value when the field
			// is unset; the column is non-nullable.
			get { return (System.Guid)GetValue((int)CategoryFieldIndex.Id, true); }
			set	{ SetValue((int)CategoryFieldIndex.Id, value); }
		}

		/// <summary> Gets or sets the Name field. </summary>
		/// <remarks>Mapped on database field: Category.Name<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)CategoryFieldIndex.Name, true); }
			set	{ SetValue((int)CategoryFieldIndex.Name, value); }
		}

		/// <summary> Gets or sets the CreatedDate field. </summary>
		/// <remarks>Mapped on database field: Category.CreatedDate<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: getdate()
		/// </remarks>
		public virtual System.DateTime CreatedDate
		{
			// The database default getdate() only applies when the field is not sent on insert; if
			// left unset here, the value comes from the type default provider.
			get { return (System.DateTime)GetValue((int)CategoryFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)CategoryFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets or sets the CreatedByUserId field. </summary>
		/// <remarks>Mapped on database field: Category.CreatedByUserId<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)CategoryFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)CategoryFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> Gets or sets the ModifiedDate field. </summary>
		/// <remarks>Mapped on database field: Category.ModifiedDate<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// Default value: getdate()
		/// </remarks>
		public virtual System.DateTime ModifiedDate
		{
			// Shares the getdate() default with CreatedDate; nothing in this class updates it
			// automatically on save.
			get { return (System.DateTime)GetValue((int)CategoryFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)CategoryFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets or sets the ModifiedByUserId field. </summary>
		/// <remarks>Mapped on database field: Category.ModifiedByUserId<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)CategoryFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)CategoryFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ServiceCategoryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ServiceCategoryEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity> ServiceCategory
		{
			get
			{
				// The collection is created on first access and tied to this entity under the name
				// "Category", so SetRelatedEntityProperty, SetRelatedEntity and
				// GetMemberEntityCollections never see null. Reading the property is enough to
				// allocate it.
				if(_serviceCategory==null)
				{
					_serviceCategory = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ServiceCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory)));
					_serviceCategory.SetContainingEntityInfo(this, "Category");
				}
				return _serviceCategory;
			}
		}
	
		/// <summary> Determines whether the entity has a subtype or is a subtype. </summary>
		/// <returns>true if the entity has at least one subtype or is a subtype</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this instance is subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value of the EntityTypeValue enum belonging to this entity, used for determining type of entity in an inheritance hierarchy</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The numeric type value used by the inheritance machinery; this entity belongs to no
			// hierarchy.
			get { return 10; }
		}
		
		#endregion
		

		#region Custom Entity Event Handlers
#region Included code

#endregion
#region Custom event handler code

#endregion

		#endregion

		#region Custom Queries

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalQueryMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
		#region Custom Finders

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalFinderMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		

		#region Included code

		#endregion

		#region Custom Entity Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so lookups by field name always find an
			// entry, even though no custom properties are defined.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CategoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew is set and before InitClassMembers, because the
			// later steps work on the new fields object.
			this.Fields = fields;
			this.IsNew = true;
			
			// The validator is assigned before member initialization, so anything that runs in
			// InitClassMembers can see it.
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
        #region Custom XML Methods

        // __LLBLGENPRO_USER_CODE_REGION_START CustomXmlMethods

        // __LLBLGENPRO_USER_CODE_REGION_END

        #endregion
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalEntityNavigatorClassCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		public static class MemberNames
		{
			/// <summary>
			/// Keep this equal to the string cases in SetRelatedEntity and UnsetRelatedEntity.
			/// </summary>
			public static readonly string ServiceCategory = "ServiceCategory";
		}
	}
}
