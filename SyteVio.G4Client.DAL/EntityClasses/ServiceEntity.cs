using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Service'.<br/><br/></summary>
	[Serializable]
	public class ServiceEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<FunctionEntity>	_function;
		private EntityCollection<ObjectEntity>	_object;
		private EntityCollection<PermissionEntity>	_permission;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion



		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is referenced. </summary>
		static ServiceEntity()
		{
			// The static dictionaries are filled before any instance exists, so CustomProperties
			// and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ServiceEntity() : base("ServiceEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when a seperate class implements the IEntityField interface. </remarks>
		public ServiceEntity(IEntityFields2 fields) : base("ServiceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ServiceEntity</param>
		public ServiceEntity(IValidator validator) : base("ServiceEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Service which data should be fetched into this Service object</param>
		public ServiceEntity(System.Guid iD) : this(iD, null)
		{
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Service which data should be fetched into this Service object</param>
		/// <param name="validator">The custom validator object for this ServiceEntity</param>
		public ServiceEntity(System.Guid iD, IValidator validator) : base("ServiceEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The ID is set after the empty setup, so the entity is still new with only its key
			// filled; this constructor sets the key but loads no data.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		// The collections are read only when the serializer is not in Fast mode, matching the same
		// check in GetObjectData; if the two checks ever differ, deserialization asks for names
		// that were never written and fails.
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			_function = (EntityCollection<FunctionEntity>)info.GetValue("_function", typeof(EntityCollection<FunctionEntity>));
			_object = (EntityCollection<ObjectEntity>)info.GetValue("_object", typeof(EntityCollection<ObjectEntity>));
			_permission = (EntityCollection<PermissionEntity>)info.GetValue("_permission", typeof(EntityCollection<PermissionEntity>));

			// The reconnect step runs only after all three collections are restored, so every
			// collection is present when field info is re-attached.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed via its corresponding FK property.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation and the entity specified is mandatory (1:1), an exception will be thrown,
		/// otherwise the call is ignored. If the property is unrecognized, the call is delegated to the base class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names fall through with no effect and are not passed to the base
			// class, even though the summary says they are; a name that doesn't match is silently
			// ignored.
			switch(propertyName) 
			{
				case "Function":
					// The cast throws InvalidCastException if the entity passed is not a
					// FunctionEntity; the same rule holds for the Object and Permission cases.
					this.Function.Add((FunctionEntity)entity);
					break;
				case "Object":
					this.Object.Add((ObjectEntity)entity);
					break;
				case "Permission":
					this.Permission.Add((PermissionEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether the relation with the property with the name specified has to be skipped when creating prefetch paths. It will skip the relation if the relation is indirect, otherwise
		/// the conditional base call, if propertyName is not null.</summary>
		/// <param name="propertyName">Name of the property which is used to navigate via a relation to a related entity.</param>
		/// <returns>true if the relation has to be filtered out (so skipped) or false otherwise. </returns>
		/// <remarks>Only useful for entity inheritance scenarios.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the null case
			// depends only on the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a 1:1 relation and the entity specified is mandatory (1:1), an exception will be thrown,
		/// otherwise the call is ignored. If it's an m:1 related entity, it will be set there. If the property is unrecognized, the base class method is called.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field which maps onto the property to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// The field names match MemberNames; unknown names do nothing and OnRelatedEntitySet
			// is not raised for them.
			switch(fieldName) 
			{
				case "Function":
					this.Function.Add((FunctionEntity)relatedEntity);
					// The notification is raised only after the entity has been added, so handlers
					// already see it in the collection.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					this.Object.Add((ObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Permission":
					this.Permission.Add((PermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to null. If the entity isn't mandatory (that check has to have been done before calling this method), unsetting is done. If the property is unrecognized, the base class method is called.</summary>
		/// <param name="relatedEntity">Related entity which has to be unset from this entity. Is a parameter to be able to determine the right field to unset, if fieldName is not precise enough (for example if two or more fields point to objects of the same type).</param>
		/// <param name="fieldName">Fieldname to unset the field for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName) 
			{
				case "Function":
					// Removal goes through the base helper so the related side can be notified
					// when signalRelatedEntityManyToOne is true; OnRelatedEntityUnset then fires
					// once the entity has been removed.
					base.PerformRelatedEntityRemoval(this.Function, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					base.PerformRelatedEntityRemoval(this.Object, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Permission":
					base.PerformRelatedEntityRemoval(this.Permission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on. Only directly dependent entities are returned, not the entity dependencies of those entities. If this entity has no dependencies, the returned list is empty.</summary>
		/// <remarks>Used by DAO.SaveEntity() to determine the proper save sequence of entities.</remarks>
		/// <returns>List of IEntity2 instances this entity depends on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty: Service holds no foreign keys and so depends on no other
			// entity when saving.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity. Only directly depending entities are returned, not the entity dependencies of those entities. If no entities depend on this entity, the returned list is empty.</summary>
		/// <remarks>Used by DAO.DeleteEntity() to determine the proper delete sequence of entities.</remarks>
		/// <returns>List of IEntity2 instances depending on this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty even though Function, Object and Permission rows point at
			// this Service, so their delete order is not derived from this method.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Create a list of all EntityCollections present in this instance, including nested collections. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The collection getters are used here, not the fields, so calling this creates any
			// missing collection and makes HasPopulatedMemberEntityCollections return true
			// afterwards.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Function);
			toReturn.Add(Object);
			toReturn.Add(Permission);
			return toReturn;
		}

		/// <summary>Gets the data of this entity which doens't have to be persisted per definition (so all fields which are not in the PK, UC or FK).</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
		if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			// A collection that is null, empty, or belongs to an entity marked for deletion is
			// written as null, so the deserializing constructor sees null there and the lazy
			// getter builds a fresh, empty collection on first access.
			info.AddValue("_function", (_function!=null && _function.Count>0 && !this.MarkedForDeletion ? _function: null));
			info.AddValue("_object", (_object!=null && _object.Count>0 && !this.MarkedForDeletion ? _object: null));
			info.AddValue("_permission", (_permission!=null && _permission.Count>0 && !this.MarkedForDeletion ? _permission: null));
			}
			// The base call comes after the three collection values so the base entity data is
			// added on every path, including Fast mode, where this class writes nothing of its
			// own.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests if the original field value represented by the field index specified is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ServiceFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the field represented by the field index, for this entity has its value set to its default (which means: the same as NEW ones)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field's current value is default, false otherwise. If the field is not available, false is returned.</returns>
		public bool TestCurrentFieldValueForNull(ServiceFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all the relations this entity type has with / to other entities, through relations present in this assembly.</summary>
		/// <returns>List with all relations found</returns>
		/// <remarks>Used for producing generic diagrams.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ServiceRelations().GetAllRelations();
		}


		/// <summary> Gets a predicate which can be used as part of the filter for RelatedEntity. This method is used by different methods to be able to produce the correct relation info set </summary>
		/// <returns>IRelationPredicateBucket with the predicate to use as a filter for the entity from the aspect of RelatedEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the foreign key to the current ID; for an entity still holding
			// Guid.Empty this matches only rows whose ServiceId is the empty Guid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ServiceId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Gets a predicate which can be used as part of the filter for RelatedEntity. This method is used by different methods to be able to produce the correct relation info set </summary>
		/// <returns>IRelationPredicateBucket with the predicate to use as a filter for the entity from the aspect of RelatedEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ServiceId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Gets a predicate which can be used as part of the filter for RelatedEntity. This method is used by different methods to be able to produce the correct relation info set </summary>
		/// <returns>IRelationPredicateBucket with the predicate to use as a filter for the entity from the aspect of RelatedEntity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Note that the Permission foreign key field is named ServiceID, unlike ServiceId on
			// Function and Object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PermissionFields.ServiceID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in conjunction with the entity factory to construct an entity</summary>
		/// <returns>Newly create IEntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		/// <summary>Creates the type default value provider used in custom property value retrieval.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory related to entities of this type</summary>
		/// <returns>Creates the entity factory related to entities of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory));
		}
		
		/// <summary>Adds to EnqueueCollectionsQueue, all the collections which have to be enqueued</summary>
		/// <param name="collectionsQueue">The queue of collections, emptied after each fetch.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first and this class then adds Function,
			// Object and Permission; the dequeue side relies on exactly this order.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_function);
			collectionsQueue.Enqueue(_object);
			collectionsQueue.Enqueue(_permission);
		}
		
		/// <summary>Gets from DequeuedCollectionsQueue, all the collections which have been previously enqueued. The order is identical to the order in AddToEnqueueCollectionsQueue.</summary>
		/// <param name="collectionsQueue">The queue of collections, filled with new collections after a fetch call</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The three dequeues must run in the same order as the enqueues in
			// AddToMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue (Function,
			// Object, Permission), and after the base class takes its own items first; any other
			// order casts a collection to the wrong type and throws InvalidCastException.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_function = (EntityCollection<FunctionEntity>)collectionsQueue.Dequeue();
			_object = (EntityCollection<ObjectEntity>)collectionsQueue.Dequeue();
			_permission = (EntityCollection<PermissionEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether there are populated member collections usable for deep save and related entity removals.</summary>
		/// <returns>true if deep save should be performed</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts, even an empty one, because touching the
			// Function, Object or Permission getter is enough to make this return true and turn on
			// deep save.
			if(_function!=null) { return true; }
			if(_object!=null) { return true; }
			if(_permission!=null) { return true; }
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates collection objects for later use in for example prefetch paths, removing unused entitycollection objects if not necessary anymore.</summary>
		/// <param name="collectionsQueue">The queue of collections which won't be needed anymore.</param>
		/// <param name="requiredQueue">required queue for defining which elements in the collectionsQueue queue are required and which not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each required flag is read in the order Function, Object, Permission; a false flag
			// enqueues null, so that slot stays empty after the fetch instead of getting a new
			// collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with the related data. One of the uses of this method is to inject them in the MemberEntityCollections.
		/// </summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Raw fields are returned, so a collection that has never been touched shows up as a
			// null value rather than an empty collection.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Function", _function);
			toReturn.Add("Object", _object);
			toReturn.Add("Permission", _permission);
			return toReturn;
		}
		/// <summary>Adds internal member variables used in the class to the context.</summary>
		/// <remarks>Used by context aware actions like Fetch</remarks>
		protected override void AddInternalsToContext()
		{
			// Only collections that already exist join the context; one created later by its
			// getter is not added here.
			if(_function != null)
			{
				_function.ActiveContext = base.ActiveContext;
			}
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
			if(_permission != null)
			{
				_permission.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Collections start as null rather than empty, so HasPopulatedMemberEntityCollections
			// stays false until a getter or a fetch fills them.
			_function = null;
			
			_object = null;
			
			_permission = null;
			// Dependency injection and the completion hook run after the fields are reset, so
			// injected values are not overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Sets up the custom properties for this entity type.</summary>
		/// <remarks>Is executed by the static constructor, can be used to prefill the custom properties for this entity</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			// Each field gets its own empty dictionary; sharing one instance would let custom
			// properties set on one field show up on every field.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeploymentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HelpID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("URL", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ServiceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields are assigned and IsNew is set before InitClassMembers runs, so code
			// called from there sees a new entity with its fields already in place.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ServiceRelations Relations
		{
			// Every access creates a new relations object, so callers should not count on getting
			// the same instance back.
			get	{ return new ServiceRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks> Only available in .NET 2.0 and onwards</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns prefetch path elements (a prefetch path) with its sub paths, according to the graph </summary>
		/// <returns>IPrefetchPathElement2 element aiding in the construction of the prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)));
				// The 0 and the nulls mean no row limit, no filter, sort, relations or fields to
				// exclude; "Function" must match the member name used by SetRelatedEntity.
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)ServiceEntity.Relations.FunctionEntityUsingServiceId, (int) SyteVio.G4Client.DAL.EntityType.ServiceEntity, (int) SyteVio.G4Client.DAL.EntityType.FunctionEntity, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}
		
		/// <summary> Returns prefetch path elements (a prefetch path) with its sub paths, according to the graph </summary>
		/// <returns>IPrefetchPathElement2 element aiding in the construction of the prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory)));
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)ServiceEntity.Relations.ObjectEntityUsingServiceId, (int) SyteVio.G4Client.DAL.EntityType.ServiceEntity, (int) SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}
		
		/// <summary> Returns prefetch path elements (a prefetch path) with its sub paths, according to the graph </summary>
		/// <returns>IPrefetchPathElement2 element aiding in the construction of the prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathPermission
		{
			get
			{
				IEntityCollection2 collection = new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory)));
				IPrefetchPathElement2 prefetchPathElement = new PrefetchPathElement2((IEntityCollection2)collection, (IEntityRelation)ServiceEntity.Relations.PermissionEntityUsingServiceID, (int) SyteVio.G4Client.DAL.EntityType.ServiceEntity, (int) SyteVio.G4Client.DAL.EntityType.PermissionEntity, 0, null, null, null, null, "Permission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return prefetchPathElement;
			}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>Custom field properties.</value>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ServiceEntity.CustomProperties;}}
		
		/// <summary>Gets the custom properties for the field with fieldName. If a fieldname is specified for a non-existing field of this entity, an empty dictionary is returned.</summary>
		/// <value>Custom Field properties</value>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the field with fieldName. If a fieldname is specified for a non-existing field of this entity, an empty dictionary is returned.</summary>
		/// <value>Custom Field properties</value>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ServiceEntity.FieldsCustomProperties;} }

		/// <summary> The ID property of the Entity Service<br/><br/></summary>
		public virtual System.Guid ID
		{
			// For the ID getter the second argument to GetValue is true, while the nullable
			// DeploymentID and HelpID getters pass false so that a null value stays null instead
			// of being turned into a default.
			get { return (System.Guid)GetValue((int)ServiceFieldIndex.ID, true); }
			set	{ SetValue((int)ServiceFieldIndex.ID, value); }		}

		/// <summary> The CodeName property of the Entity Service<br/><br/></summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.CodeName, true); }
			set	{ SetValue((int)ServiceFieldIndex.CodeName, value); }		}

		/// <summary> The Name property of the Entity Service<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.Name, true); }
			set	{ SetValue((int)ServiceFieldIndex.Name, value); }		}

		/// <summary> The DeploymentID property of the Entity Service<br/><br/></summary>
		public virtual Nullable<System.Guid> DeploymentID
		{
			get { return (Nullable<System.Guid>)GetValue((int)ServiceFieldIndex.DeploymentID, false); }
			set	{ SetValue((int)ServiceFieldIndex.DeploymentID, value); }		}

		/// <summary> The Description property of the Entity Service<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.Description, true); }
			set	{ SetValue((int)ServiceFieldIndex.Description, value); }		}

		/// <summary> The HelpID property of the Entity Service<br/><br/></summary>
		public virtual Nullable<System.Int32> HelpID
		{
			get { return (Nullable<System.Int32>)GetValue((int)ServiceFieldIndex.HelpID, false); }
			set	{ SetValue((int)ServiceFieldIndex.HelpID, value); }		}

		/// <summary> The URL property of the Entity Service<br/><br/></summary>
		public virtual System.String URL
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.URL, true); }
			set	{ SetValue((int)ServiceFieldIndex.URL, value); }		}

		/// <summary> Represents the collection of related entities of type 'FunctionCollection' to this entity. </summary>
		[TypeContainedAttribute(typeof(FunctionEntity))]
		public virtual EntityCollection<FunctionEntity> Function
		{
			get
			{
				// The collection is built lazily on first read and bound to this entity under
				// "Service", so entities added to it are linked back to this Service; from then on
				// the field is no longer null.
				if(_function==null)
				{
					_function = new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)));
					_function.SetContainingEntityInfo(this, "Service");
				}
				return _function;
			}
		}

		/// <summary> Represents the collection of related entities of type 'ObjectCollection' to this entity. </summary>
		[TypeContainedAttribute(typeof(ObjectEntity))]
		public virtual EntityCollection<ObjectEntity> Object
		{
			get
			{
				if(_object==null)
				{
					_object = new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory)));
					_object.SetContainingEntityInfo(this, "Service");
				}
				return _object;
			}
		}

		/// <summary> Represents the collection of related entities of type 'PermissionCollection' to this entity. </summary>
		[TypeContainedAttribute(typeof(PermissionEntity))]
		public virtual EntityCollection<PermissionEntity> Permission
		{
			get
			{
				if(_permission==null)
				{
					_permission = new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory)));
					_permission.SetContainingEntityInfo(this, "Service");
				}
				return _permission;
			}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary>Gets the type of the entity</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.ServiceEntity; } 
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name Permission</summary>
			public static readonly string Permission = "Permission";
		}
		#region Custom Roles code

		#endregion

		#region Custom Methods code

		#endregion
	}
}
