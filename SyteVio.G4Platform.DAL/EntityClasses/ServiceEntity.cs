using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Service'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ServiceEntity : CommonEntityBase
		, ISerializable
	{
		private EntityCollection<DeploymentEntity> _deployment;
		private EntityCollection<FunctionEntity> _function;
		private EntityCollection<ObjectEntity> _object;
		private EntityCollection<PermissionEntity> _permission;
		private EntityCollection<ServiceCategoryEntity> _serviceCategory;
		private OrganizationEntity _organization;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ServiceEntity()
		{
			// The static constructor fills both custom property dictionaries before any instance
			// or static accessor uses them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ServiceEntity():base("ServiceEntity")
		{
			// This builds fresh fields and marks the entity as new, with no validator.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public ServiceEntity(IEntityFields2 fields):base("ServiceEntity")
		{
			// The supplied fields are used as-is, but the entity is still marked new by
			// InitClassEmpty.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ServiceEntity</param>
		public ServiceEntity(IValidator validator):base("ServiceEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="id">PK value for Service which data should be fetched into this Service object</param>
		public ServiceEntity(System.Guid id):base("ServiceEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Id is assigned after initialization so the value is not overwritten by
			// InitClassEmpty. The entity stays marked new until fetched.
			this.Id = id;
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for Service which data should be fetched into this Service object</param>
		/// <param name="validator">The custom validator object for this ServiceEntity</param>
		public ServiceEntity(System.Guid id, IValidator validator):base("ServiceEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ServiceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the Fast optimization the related collections and the organization are not
			// read here. This block must stay in step with the matching branch in GetObjectData,
			// which writes the same keys under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_deployment = (EntityCollection<DeploymentEntity>)info.GetValue("_deployment", typeof(EntityCollection<DeploymentEntity>));
				_function = (EntityCollection<FunctionEntity>)info.GetValue("_function", typeof(EntityCollection<FunctionEntity>));
				_object = (EntityCollection<ObjectEntity>)info.GetValue("_object", typeof(EntityCollection<ObjectEntity>));
				_permission = (EntityCollection<PermissionEntity>)info.GetValue("_permission", typeof(EntityCollection<PermissionEntity>));
				_serviceCategory = (EntityCollection<ServiceCategoryEntity>)info.GetValue("_serviceCategory", typeof(EntityCollection<ServiceCategoryEntity>));
				_organization = (OrganizationEntity)info.GetValue("_organization", typeof(OrganizationEntity));
				// A deserialized organization arrives without event wiring. This reattaches
				// AfterSave so a save of the organization still reaches this entity. It is skipped
				// when no organization was serialized.
				if(_organization!=null)
				{
					_organization.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// This runs after every related member has been restored, so the fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		

		/// <summary> Performs the desync setup when a FK field changes value. </summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ServiceFieldIndex)fieldIndex)
			{
				case ServiceFieldIndex.OrganizationId:
					// This runs when the OrganizationId field itself changed. The FK fields are
					// not reset (false) because that would wipe the value just assigned. The
					// organization is still signalled so it drops this entity.
					DesetupSyncOrganization(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Organization", the related entity becomes a fully synched entity. </summary> 
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Organization":
					// Prefetch results for Organization go through the property setter, so the
					// organization's side is synced as well.
					this.Organization = (OrganizationEntity)entity;
					break;
				case "Deployment":
					// Collection members are appended one entity per call. Adding the same entity
					// again depends on EntityCollection's own duplicate handling.
					this.Deployment.Add((DeploymentEntity)entity);
					break;
				case "Function":
					this.Function.Add((FunctionEntity)entity);
					break;
				case "Object":
					this.Object.Add((ObjectEntity)entity);
					break;
				case "Permission":
					this.Permission.Add((PermissionEntity)entity);
					break;
				case "ServiceCategory":
					this.ServiceCategory.Add((ServiceCategoryEntity)entity);
					break;
				// Unknown property names are ignored silently.
				default:
					break;
			}
		}

		/// <summary> Checks if for the propertyname specified a 1:1 related entity is going to be set. If so, it returns
		/// true, otherwise false</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the result comes entirely from the
			// base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations += 0;
					break;
			}
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified in the parameters. If the propertyname specified is "Organization", the related entity becomes a fully synched entity. </summary> 
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Organization":
					SetupSyncOrganization(relatedEntity);
					// This notification is raised after the relation is wired, for every member
					// name.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Deployment":
					this.Deployment.Add((DeploymentEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					this.Function.Add((FunctionEntity)relatedEntity);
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
				case "ServiceCategory":
					this.ServiceCategory.Add((ServiceCategoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified in the parameters. If the propertyname specified is "Organization", the related entity becomes a fully synched entity. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Organization":
					// When the organization is unset, the FK field is reset (true). The related
					// entity is not signalled back (false) because it started the unset.
					DesetupSyncOrganization(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Deployment":
					// Removal is delegated to the base so the many-to-one side is signalled only
					// when signalRelatedEntityManyToOne is set.
					base.PerformRelatedEntityRemoval(this.Deployment, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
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
				case "ServiceCategory":
					base.PerformRelatedEntityRemoval(this.ServiceCategory, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities directly or indirectly related to this entity which depends on this entity using referential constraints.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty; this type declares no entities that depend on it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities directly or indirectly related to this entity to which this entity depends using referential constraints.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Organization is the only entity this one depends on. The list is empty when none is
			// set.
			if(_organization != null)
			{
				toReturn.Add(_organization);
			}
			return toReturn;

		}
		/// <summary>Gets a list of all EntityCollections that are directly or indirectly related to this entity using RI constraints</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The list of collections reads the properties, not the fields, so any collection not
			// yet created is created here.
			toReturn.Add(Deployment);
			toReturn.Add(Function);
			toReturn.Add(Object);
			toReturn.Add(Permission);
			toReturn.Add(ServiceCategory);
			return toReturn;
		}

		/// <summary> Adds the related data of this entity to the serialization info.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This uses the same Fast-optimization condition as the deserialization constructor.
			// The keys written here must match the names that constructor reads back, or
			// deserialization will fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, a missing collection, or any collection on an entity marked
				// for deletion is written as null. After deserialization the field is null and the
				// property getter recreates an empty collection on first access.
				info.AddValue("_deployment", ((_deployment!=null) && (_deployment.Count>0) && !this.MarkedForDeletion)?_deployment:null);
				info.AddValue("_function", ((_function!=null) && (_function.Count>0) && !this.MarkedForDeletion)?_function:null);
				info.AddValue("_object", ((_object!=null) && (_object.Count>0) && !this.MarkedForDeletion)?_object:null);
				info.AddValue("_permission", ((_permission!=null) && (_permission.Count>0) && !this.MarkedForDeletion)?_permission:null);
				info.AddValue("_serviceCategory", ((_serviceCategory!=null) && (_serviceCategory.Count>0) && !this.MarkedForDeletion)?_serviceCategory:null);
				// The organization is dropped from the stream only when this entity is marked for
				// deletion. Unlike the collections, there is no emptiness test because it is a
				// single reference.
				info.AddValue("_organization", (!this.MarkedForDeletion?_organization:null));

			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Determines if the field represented by the field index specified was a null value in the data stored in the database, or if no data was loaded for this entity
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field with the fieldindex specified was NULL in the database, or when the entity is new. </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool TestOriginalFieldValueForNull(ServiceFieldIndex fieldIndex)
		{
			// This checks the field's value as loaded from the database. A new entity reports
			// true.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>
		/// Determines if the field which current DB value represented by the field index specified is NULL
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if field with the fieldindex specified is NULL, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool TestCurrentFieldValueForNull(ServiceFieldIndex fieldIndex)
		{
			// This checks the current value, which includes unsaved changes.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		


		/// <summary> Creates a new instance of the EntityRelations object class which represents all relations the involved entity has to other entities.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ServiceRelations().GetAllRelations();
		}

		/// <summary> Creates a new PredicateExpression which contains all referential constraints from the involved entity to entities he is depending on.</summary>
		/// <returns>Filled or empty IRelationPredicateBucket with all PredicateExpressions to all entities involved with this entity type for referential constraints for entity deletions.</returns>
		/// <remarks>Use RelationPredicateBucket.PredicateExpression.Add(lambda expression) instead of PredicateExpression.Add() outside llblgen pro code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoDeployment()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current Id. On a new entity this is the Guid default unless Id
			// was set.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DeploymentFields.ServiceId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary> Creates a new PredicateExpression which contains all referential constraints from the involved entity to entities he is depending on.</summary>
		/// <returns>Filled or empty IRelationPredicateBucket with all PredicateExpressions to all entities involved with this entity type for referential constraints for entity deletions.</returns>
		/// <remarks>Use RelationPredicateBucket.PredicateExpression.Add(lambda expression) instead of PredicateExpression.Add() outside llblgen pro code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ServiceId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary> Creates a new PredicateExpression which contains all referential constraints from the involved entity to entities he is depending on.</summary>
		/// <returns>Filled or empty IRelationPredicateBucket with all PredicateExpressions to all entities involved with this entity type for referential constraints for entity deletions.</returns>
		/// <remarks>Use RelationPredicateBucket.PredicateExpression.Add(lambda expression) instead of PredicateExpression.Add() outside llblgen pro code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ServiceId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary> Creates a new PredicateExpression which contains all referential constraints from the involved entity to entities he is depending on.</summary>
		/// <returns>Filled or empty IRelationPredicateBucket with all PredicateExpressions to all entities involved with this entity type for referential constraints for entity deletions.</returns>
		/// <remarks>Use RelationPredicateBucket.PredicateExpression.Add(lambda expression) instead of PredicateExpression.Add() outside llblgen pro code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PermissionFields.ServiceID, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary> Creates a new PredicateExpression which contains all referential constraints from the involved entity to entities he is depending on.</summary>
		/// <returns>Filled or empty IRelationPredicateBucket with all PredicateExpressions to all entities involved with this entity type for referential constraints for entity deletions.</returns>
		/// <remarks>Use RelationPredicateBucket.PredicateExpression.Add(lambda expression) instead of PredicateExpression.Add() outside llblgen pro code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoServiceCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ServiceCategoryFields.ServiceId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}

		/// <summary> Creates a new PredicateExpression which contains all referential constraints from the involved entity to entities he is depending on.</summary>
		/// <returns>Filled or empty IRelationPredicateBucket with all PredicateExpressions to all entities involved with this entity type for referential constraints for entity deletions.</returns>
		/// <remarks>Use RelationPredicateBucket.PredicateExpression.Add(lambda expression) instead of PredicateExpression.Add() outside llblgen pro code.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoOrganization()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter matches the organization by this entity's OrganizationId, not by a loaded
			// Organization reference, so it works without fetching the organization.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(OrganizationFields.ID, null, ComparisonOperator.Equal, this.OrganizationId));
			return toReturn;
		}	


		/// <summary> Creates a new, empty, EntityFields object for this entity.</summary>
		/// <returns>A new, empty, strong typed fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ServiceEntity);
		}

		/// <summary> Creates a new, empty, ITypeDefaultValue object for this type.</summary>
		/// <returns>A new, empty, ITypeDefaultValue object of a specific implementation for this type</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new factory object for this entity.</summary>
		/// <returns>A new, empty, entity factory object for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory));
		}


	
		#region Class Member Methods


		/// <summary> Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order (deployment, function, object, permission, serviceCategory) must
			// match GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue.
			// Null fields are enqueued as null.
			collectionsQueue.Enqueue(_deployment);
			collectionsQueue.Enqueue(_function);
			collectionsQueue.Enqueue(_object);
			collectionsQueue.Enqueue(_permission);
			collectionsQueue.Enqueue(_serviceCategory);
		}

		/// <summary> Gets the from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast depends on the queue holding the collections in the order
			// AddToMemberEntityCollectionsQueue wrote them. The base class dequeues its own
			// entries first.
			_deployment = (EntityCollection<DeploymentEntity>)collectionsQueue.Dequeue();
			_function = (EntityCollection<FunctionEntity>)collectionsQueue.Dequeue();
			_object = (EntityCollection<ObjectEntity>)collectionsQueue.Dequeue();
			_permission = (EntityCollection<PermissionEntity>)collectionsQueue.Dequeue();
			_serviceCategory = (EntityCollection<ServiceCategoryEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even with zero entities.
			// Reading a collection property therefore makes this return true.
			if (_deployment != null)
			{
				return true;
			}
			if (_function != null)
			{
				return true;
			}
			if (_object != null)
			{
				return true;
			}
			if (_permission != null)
			{
				return true;
			}
			if (_serviceCategory != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing the information of which member is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue consumes one required flag in member order. An unrequired member is
			// queued as null, so the two queues stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DeploymentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ServiceCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory))) : null);
		}

		/// <summary> Gets all related data objects, stored in a Dictionary, where the Key is the fieldname that is related to the entity stored in the Value</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Values may be null for members that were never set or created.
			toReturn.Add("Organization", _organization);
			toReturn.Add("Deployment", _deployment);
			toReturn.Add("Function", _function);
			toReturn.Add("Object", _object);
			toReturn.Add("Permission", _permission);
			toReturn.Add("ServiceCategory", _serviceCategory);
			return toReturn;
		}

		/// <summary> Sets the internal parameters of the IEntity2's active context. </summary> 
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void AddInternalsToContext()
		{
			// Add internals for all members. 
			if (_deployment!= null)
			{
				_deployment.ActiveContext = base.ActiveContext;
			}
			if (_function!= null)
			{
				_function.ActiveContext = base.ActiveContext;
			}
			if (_object!= null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
			if (_permission!= null)
			{
				_permission.ActiveContext = base.ActiveContext;
			}
			if (_serviceCategory!= null)
			{
				_serviceCategory.ActiveContext = base.ActiveContext;
			}
			if(_organization!=null)
			{
				_organization.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary>Initializes all collections and references</summary>
		protected virtual void InitClassMembers()
		{			
			_deployment = null;
			_function = null;
			_object = null;
			_permission = null;
			_serviceCategory = null;
			_organization = null;
						
			// Dependency injection runs after the related members are nulled, so injected values
			// are not cleared.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. The keys must match the entity's field
			// names. A duplicate key would make Add throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsManaged", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsNative", fieldHashtable);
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
			_fieldsCustomProperties.Add("HelpID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("URL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeveloperName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Pricing", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IconName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnableSync", fieldHashtable);
		}
		#endregion
		

		#region Custom Methods

		/// <summary> desynchronizes the sync'ed related element Organization and breaks all related events.</summary>
		/// <param name="signalRelatedEntity">If set to true, will call UnsetRelatedEntity on the related entity.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncOrganization(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _organization, new PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", ServiceEntity.Relations.OrganizationEntityUsingOrganizationId, true, signalRelatedEntity, "Service", resetFKFields, new int[] { (int)ServiceFieldIndex.OrganizationId } );
			// The reference is cleared only after the base call has used it to unhook events.
			// Clearing it first would pass null to the base call.
			_organization = null;
		}

		/// <summary> synchronizes the related element Organization and sets up all related events.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncOrganization(IEntity2 relatedEntity)
		{
			if(_organization!=relatedEntity)
			{
				// This detaches any previous organization, including its property-changed handler,
				// before the new one is stored. Skipping it would leave the old organization still
				// wired to this entity.
				DesetupSyncOrganization(true, true);
				_organization = (OrganizationEntity)relatedEntity;
				// The empty string array means no extra fields of the organization are synced into
				// this entity beyond the relation's own FK.
				base.PerformSetupSyncRelatedEntity( _organization, new PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", ServiceEntity.Relations.OrganizationEntityUsingOrganizationId, true, new string[] { } );
			}
		}
		
		/// <summary> Event handler for property changed events in _organization.</summary>
		private void OnOrganizationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No Organization property change affects this entity. The handler exists only so sync
			// can subscribe and unsubscribe it.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
						

		/// <summary>Initializes the class empty.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor path sets IsNew to true, including the ones that take an Id.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#endregion


		#region Custom  Methods
		/// <summary> Writes the client installation flags and the client deployment id to the serialization stream.</summary>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// The write order is fixed: the two-flag array (upgrade available at index 0,
			// installed on client at index 1), then the client deployment id. DeserializeOwnedData
			// reads them back in exactly this order. DeploymentVersion and DeploymentDate are not
			// written.
			writer.WriteOptimized(new bool[] { this.IsUpgradeAvailable, this.IsInstalledOnClient });
			writer.Write(this.ClientDeploymentId);
		}

		/// <summary> Reads the client installation flags and the client deployment id from the serialization stream.</summary>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// This reads the flags written by SerializeOwnedData. Index 0 and index 1 must keep
			// the same meaning on both sides.
			bool[] flags = reader.ReadOptimizedBooleanArray();
			this.IsUpgradeAvailable = flags[0];
			this.IsInstalledOnClient = flags[1];
			// The Guid is read after the flag array to mirror the write order.
			this.ClientDeploymentId = reader.ReadGuid();
		}
		#endregion
		#region Custom  Properties
		// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties
		public bool IsUpgradeAvailable { get; set; }
		public bool IsInstalledOnClient { get; set; }
		public Guid ClientDeploymentId { get; set; }
		public string DeploymentVersion { get; set; }
		public DateTime? DeploymentDate { get; set; }
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		/// <summary>Gets the instance of the Relations class which represents the relations for this type of entity</summary>
		public static ServiceRelations Relations
		{
			// Each access creates a new ServiceRelations instance.
			get	{ return new ServiceRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related 'Deployment' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeployment
		{
			// Each access returns a new element with its own empty collection, so paths built from
			// it do not share state.
			get	{ return new PrefetchPathElement2(new EntityCollection<DeploymentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentEntityFactory))), Relations.DeploymentEntityUsingServiceId, (int)EntityType.ServiceEntity, (int)EntityType.DeploymentEntity, 0, null, null, null, null, "Deployment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related 'Function' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), Relations.FunctionEntityUsingServiceId, (int)EntityType.ServiceEntity, (int)EntityType.FunctionEntity, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related 'Object' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), Relations.ObjectEntityUsingServiceId, (int)EntityType.ServiceEntity, (int)EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related 'Permission' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathPermission
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))), Relations.PermissionEntityUsingServiceID, (int)EntityType.ServiceEntity, (int)EntityType.PermissionEntity, 0, null, null, null, null, "Permission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related 'ServiceCategory' entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathServiceCategory
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ServiceCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory))), Relations.ServiceCategoryEntityUsingServiceId, (int)EntityType.ServiceEntity, (int)EntityType.ServiceCategoryEntity, 0, null, null, null, null, "ServiceCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}
		/// <summary> Creates a new PrefetchPathElement2 object to prefetch the related 'Organization' entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrganization
		{
			// Organization uses a non-generic collection and a ManyToOne relation, because it is
			// the single parent.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrganizationEntityFactory))), Relations.OrganizationEntityUsingOrganizationId, (int)EntityType.ServiceEntity, (int)EntityType.OrganizationEntity, 0, null, null, null, null, "Organization", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ServiceEntity.CustomProperties;}
		}
				/// <summary>Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname (the key) another hashtable (the value of type Hashtable) which contains the custom properties for a field.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ServiceEntity.FieldsCustomProperties;}
		}

		/// <summary> The Id property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual Guid Id
		{
			get { return (Guid)GetValue((int)ServiceFieldIndex.Id, true); }
			set	{ SetValue((int)ServiceFieldIndex.Id, value); }
		}
		/// <summary> The CodeName property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."CodeName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.CodeName, true); }
			set	{ SetValue((int)ServiceFieldIndex.CodeName, value); }
		}
		/// <summary> The Name property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.Name, true); }
			set	{ SetValue((int)ServiceFieldIndex.Name, value); }
		}
		/// <summary> The Description property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 3000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.Description, true); }
			set	{ SetValue((int)ServiceFieldIndex.Description, value); }
		}
		/// <summary> The OrganizationId property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."OrganizationId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid OrganizationId
		{
			get { return (System.Guid)GetValue((int)ServiceFieldIndex.OrganizationId, true); }
			set	{ SetValue((int)ServiceFieldIndex.OrganizationId, value); }
		}
		/// <summary> The IsManaged property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."IsManaged".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsManaged
		{
			get { return (System.Boolean)GetValue((int)ServiceFieldIndex.IsManaged, true); }
			set	{ SetValue((int)ServiceFieldIndex.IsManaged, value); }
		}
		/// <summary> The IsNative property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."IsNative".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsNative
		{
			get { return (System.Boolean)GetValue((int)ServiceFieldIndex.IsNative, true); }
			set	{ SetValue((int)ServiceFieldIndex.IsNative, value); }
		}
		/// <summary> The CreatedDate property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ServiceFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ServiceFieldIndex.CreatedDate, value); }
		}
		/// <summary> The CreatedByUserId property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ServiceFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ServiceFieldIndex.CreatedByUserId, value); }
		}
		/// <summary> The ModifiedDate property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ServiceFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ServiceFieldIndex.ModifiedDate, value); }
		}
		/// <summary> The ModifiedByUserId property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ServiceFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ServiceFieldIndex.ModifiedByUserId, value); }
		}
		/// <summary> The RowVersion property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter; its value only comes from fetched data.
			get { return (System.Byte[])GetValue((int)ServiceFieldIndex.RowVersion, true); }
		}
		/// <summary> The HelpID property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."HelpID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Int32> HelpID
		{
			// Unlike the other getters, this passes false as the second argument to GetValue.
			get { return (System.Nullable<System.Int32>)GetValue((int)ServiceFieldIndex.HelpID, false); }
			set	{ SetValue((int)ServiceFieldIndex.HelpID, value); }
		}
		/// <summary> The URL property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."URL".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String URL
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.URL, true); }
			set	{ SetValue((int)ServiceFieldIndex.URL, value); }
		}
		/// <summary> The Email property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."Email".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 250.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.Email, true); }
			set	{ SetValue((int)ServiceFieldIndex.Email, value); }
		}
		/// <summary> The DeveloperName property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."DeveloperName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String DeveloperName
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.DeveloperName, true); }
			set	{ SetValue((int)ServiceFieldIndex.DeveloperName, value); }
		}
		/// <summary> The Pricing property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."Pricing".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String Pricing
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.Pricing, true); }
			set	{ SetValue((int)ServiceFieldIndex.Pricing, value); }
		}
		/// <summary> The IconName property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."IconName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String IconName
		{
			get { return (System.String)GetValue((int)ServiceFieldIndex.IconName, true); }
			set	{ SetValue((int)ServiceFieldIndex.IconName, value); }
		}
		/// <summary> The EnableSync property of the Entity Service<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Service"."EnableSync".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean EnableSync
		{
			get { return (System.Boolean)GetValue((int)ServiceFieldIndex.EnableSync, true); }
			set	{ SetValue((int)ServiceFieldIndex.EnableSync, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'DeploymentEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. </summary>
		[TypeContainedAttribute(typeof(DeploymentEntity))]
		public virtual EntityCollection<DeploymentEntity> Deployment
		{
			get
			{
				// The collection is created on first read. The containing entity info ("Service")
				// links added children back to this entity.
				if(_deployment==null)
				{
					_deployment = new EntityCollection<DeploymentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentEntityFactory)));
					_deployment.SetContainingEntityInfo(this, "Service");

				}
				return _deployment;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FunctionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. </summary>
		[TypeContainedAttribute(typeof(FunctionEntity))]
		public virtual EntityCollection<FunctionEntity> Function
		{
			get
			{
				// This is created lazily, the same way as Deployment.
				if(_function==null)
				{
					_function = new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)));
					_function.SetContainingEntityInfo(this, "Service");

				}
				return _function;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ObjectEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. </summary>
		[TypeContainedAttribute(typeof(ObjectEntity))]
		public virtual EntityCollection<ObjectEntity> Object
		{
			get
			{
				// This is created lazily, the same way as Deployment.
				if(_object==null)
				{
					_object = new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory)));
					_object.SetContainingEntityInfo(this, "Service");

				}
				return _object;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PermissionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. </summary>
		[TypeContainedAttribute(typeof(PermissionEntity))]
		public virtual EntityCollection<PermissionEntity> Permission
		{
			get
			{
				// This is created lazily, the same way as Deployment.
				if(_permission==null)
				{
					_permission = new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory)));
					_permission.SetContainingEntityInfo(this, "Service");

				}
				return _permission;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ServiceCategoryEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty. </summary>
		[TypeContainedAttribute(typeof(ServiceCategoryEntity))]
		public virtual EntityCollection<ServiceCategoryEntity> ServiceCategory
		{
			get
			{
				// This is created lazily, the same way as Deployment.
				if(_serviceCategory==null)
				{
					_serviceCategory = new EntityCollection<ServiceCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceCategoryEntityFactory)));
					_serviceCategory.SetContainingEntityInfo(this, "Service");

				}
				return _serviceCategory;
			}
		}
					/// <summary> Gets / sets related entity of type 'OrganizationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OrganizationEntity Organization
		{
			get
			{
				 
				return _organization;
			}
			set
			{
				// During deserialization the relation is wired directly, without calling back into
				// the organization. The organization's own side comes from the stream, and a
				// call-back would add this entity to it a second time.
				if(this.IsDeserializing)
				{
					SetupSyncOrganization(value);
				}
				else
				{
					// Assigning null when no organization is set does nothing.
					if(value==null)
					{
						if(_organization != null)
						{
							// Unset is requested through the organization, which calls
							// UnsetRelatedEntity on this entity in turn. The local reference is
							// cleared there, not here.
							_organization.UnsetRelatedEntity(this, "Service");
						}
					}
					else
					{
						// Assignment goes through the organization so both sides of the relation
						// are updated. The organization calls SetRelatedEntity on this entity,
						// which ends in SetupSyncOrganization.
						value.SetRelatedEntity(this, "Service");
					}
				}
			}
		}

		/// <summary> Returns the value of the hierarchy field of the concrete type, ignoring the fact if the concrete type is the type of this entity or not.
		/// Use with care.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is not part of an inheritance hierarchy, so subtype checks always return
			// false.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if the type of the current object is a subtype in an inheritance hierarchy.</summary>
		/// <returns>true if type is a subtype in an hierarchy</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the type of the hierarchy. This property is only usable for entities which are in a hierarchy and are marked so using the 'Is In Hierarchy' property
		/// in the LLBLGen Pro designer.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ServiceEntity; }
		}



		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the names used in SetRelatedEntityProperty,
			/// SetRelatedEntity, UnsetRelatedEntity and GetRelatedData.
			/// </summary>
			public static readonly string Organization = "Organization";
			public static readonly string Deployment = "Deployment";
			public static readonly string Function = "Function";
			public static readonly string Object = "Object";
			public static readonly string Permission = "Permission";
			public static readonly string ServiceCategory = "ServiceCategory";
		}
	}
}
