using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.AddIn.Hosting;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'AddIn'.<br/><br/>
	/// </summary>
	[Serializable]
	public class AddInEntity : CommonEntityBase
		, ISerializable
	
	{
		#region Class Member Declarations
		/// <summary>
		/// The tokens, the activation and download flags and the AddIn instance are runtime state.
		/// GetObjectData in this class never adds them to the serialization info.
		/// </summary>
		private List<AddInToken> _tokens = new List<AddInToken>();
		private EntityCollection<DeploymentAddInEntity> _deploymentAddIn;
		private EntityCollection<FunctionEntity> _function;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isActivated;
		private bool _isDownloaded;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static AddInEntity()
		{
			// Runs once per type before any instance exists. The dictionaries are static, so a
			// change made through CustomProperties or FieldsCustomProperties is seen by every
			// AddInEntity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public AddInEntity():base("AddInEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AddInEntity(IEntityFields2 fields):base("AddInEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AddInEntity</param>
		public AddInEntity(IValidator validator):base("AddInEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for AddIn which data should be fetched into this AddIn object</param>
		public AddInEntity(System.Guid iD):base("AddInEntity")
		{
			// ID can only be set after InitClassEmpty has created the fields. This only assigns
			// the key; nothing is fetched, and the entity stays marked as new until something else
			// loads it.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for AddIn which data should be fetched into this AddIn object</param>
		/// <param name="validator">The custom validator object for this AddInEntity</param>
		public AddInEntity(System.Guid iD, IValidator validator):base("AddInEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AddInEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This branch must stay in step with GetObjectData. The keys read here are only
			// written when the optimization is not Fast. Reading them under any other condition
			// would make GetValue throw for a missing entry.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_deploymentAddIn = (EntityCollection<DeploymentAddInEntity>)info.GetValue("_deploymentAddIn", typeof(EntityCollection<DeploymentAddInEntity>));
				_function = (EntityCollection<FunctionEntity>)info.GetValue("_function", typeof(EntityCollection<FunctionEntity>));
				
				// Runs only after both collections have been read back, so the fix-up sees the
				// restored related data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For processing the related entity fields and properties.</summary>
		/// <param name="fieldIndex">Index of the field mapped onto the FK field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the passed entity.<br/><i>Mainly meant for internal use.</i></summary>
		/// <param name="propertyName">Name of the property which should be set</param>
		/// <param name="entity">Entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DeploymentAddIn":
					// This does not raise OnRelatedEntitySet, unlike SetRelatedEntity. An unknown
					// property name is ignored, and an entity of the wrong type makes the cast
					// throw.
					this.DeploymentAddIn.Add((DeploymentAddInEntity)entity);
					break;
				case "Function":
					this.Function.Add((FunctionEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if for the passed in property of this entity contains one or more 1:1 or m:1 relations to other entities, which means they're contained
		/// inside this instance. </summary>
		/// <param name="propertyName">Name of the property which is to be checked</param>
		/// <returns>True if the property has one or more relations with other entity objects, which will have their properties follow this object
		/// , false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// numberOfOneWayRelations is never incremented, so the empty-name case gives the
				// same result as the default case.
				case "":
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. For example, if fieldName = "Order", then this entity gets a new Order object
		/// If the fieldname is an empty string, the method will find the field name based on the type of the entity passed, which has to be
		/// a valid related entity type mapping</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto related entity. Can be empty, in which case it will try to obtain a field name itself</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DeploymentAddIn":
					// Adds to the collection first, then signals. The signal therefore sees the
					// entity already in the collection.
					this.DeploymentAddIn.Add((DeploymentAddInEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					this.Function.Add((FunctionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the type 'FunctionEntity', using the relation the property 'Function' points to, using the relation passed by
		/// name. If the relation isn't found, nothing happens. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">Bool which is needed by its caller to determine if the PerformRelatedEntityRemoval code has to be
		/// called for this mapping as well, for use inside the CleanUpRemovedRelatedData mechanism.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DeploymentAddIn":
					// signalRelatedEntityManyToOne is passed straight through; this method does
					// not act on it itself.
					base.PerformRelatedEntityRemoval(this.DeploymentAddIn, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
					base.PerformRelatedEntityRemoval(this.Function, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities that depend on this entity through the relations necessary for the entity destinations of those relations.</summary>
		/// <returns>List with dependent entities. The entities on the bottom of the returned graph should be deleted first.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no relations whose destinations it depends on, so both dependency
			// lists are always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities directly related to this entity through relations for which the entityDestinations are necessary.</summary>
		/// <returns>List with directly related entities of this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections of this entity instance.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The property getters are used rather than the fields, so both entries are always
			// non-null collections, created empty if needed.
			return new List<IEntityCollection2>
				{
					(IEntityCollection2)DeploymentAddIn, (IEntityCollection2)Function
				};
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The same Fast check appears in the deserialization constructor. Keep the two
			// conditions and the key names identical, or round-tripping an entity will fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null. After deserialization the field is null, and the lazy
				// DeploymentAddIn getter creates a fresh empty collection on first access.
				info.AddValue("_deploymentAddIn", ((_deploymentAddIn != null) && (_deploymentAddIn.Count > 0) && !this.MarkedForDeletion) ? _deploymentAddIn : null);
				info.AddValue("_function", ((_function != null) && (_function.Count > 0) && !this.MarkedForDeletion) ? _function : null);
			}
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per entity field, keyed by the property name. A field
			// added to the entity needs its entry here, or lookups by that name will find no key.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Version", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Author", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Filename", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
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
			_fieldsCustomProperties.Add("IsolateAppDomain", fieldHashtable);
		}
		#endregion

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both collections start as null and are created lazily by their property getters.
			_deploymentAddIn = null;
			_function = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new AddInEntity.</summary>
		/// <param name="validator">The validator object for this AddInEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers and OnInitialized run, because those
			// steps and the property accessors read from Fields.
			OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity as new, including the ones that take a primary
			// key.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>Gets all relations of the AddInEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new AddInRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeploymentAddIn()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters related rows on this entity's current ID. Read ID after it has been set,
			// because the predicate takes the value at the time of the call.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeploymentAddInFields.AddInID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Built the same way as GetRelationInfoDeploymentAddIn, using the AddInID field of
			// Function.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.AddInID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates the Fields object for this type. Used in Entity class construction.</summary>
		/// <returns>valid IEntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new instance of the TypeDefaultValue type and returns it.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates the EntityFactory instance to use for constructing entity objects.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AddInEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue, recursively. Used by CollectMemberEntityCollections()</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue.
			// Either field may be null here, and null is enqueued as is.
			collectionsQueue.Enqueue(_deploymentAddIn);
			collectionsQueue.Enqueue(_function);
		}

		/// <summary>Gets the member entity collections from the queue, recursively. Used by SetupSyncMemberEntityCollections</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueued. Swapping
			// the two lines would make a cast fail or assign the wrong collection.
			_deploymentAddIn = (EntityCollection<DeploymentAddInEntity>)collectionsQueue.Dequeue();
			_function = (EntityCollection<FunctionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity has member entity collections which are filled with related entities.
		/// </summary>
		/// <returns>true if the entity has filled member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated when it is non-null, even if it holds zero
			// entities. Reading the DeploymentAddIn or Function property creates the collection,
			// so that alone makes this return true.
			if(_deploymentAddIn != null)
				return true;
			if(_function != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates entity collections required to sync back related entities to this entity. Used by sync logic (Do not remove!)
		/// </summary>
		/// <param name="requiredQueue">The queue with bool switches specifying if the collection is required or not</param>
		/// <param name="collectionsQueue">EntityCollections queue to enqueue the collections in</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one bool from requiredQueue for each collection, in member order. A false
			// produces a null slot rather than an empty collection.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() == true) ? new EntityCollection<DeploymentAddInEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentAddInEntityFactory))) : null);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() == true) ? new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))) : null);
		}
		
		/// <summary> Gets all related data objects, based on the name of the member to resolve</summary>
		/// <returns>Dictionary with the related data objects</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DeploymentAddIn", _deploymentAddIn);
			toReturn.Add("Function", _function);
			return toReturn;
		}

		/// <summary> Adds the internal objects of this object to the context specified</summary>
		protected override void AddInternalsToContext()
		{
			if(_deploymentAddIn!=null)
			{
				// Only collections that already exist receive the context. A collection created
				// later by its getter is not given it here.
				_deploymentAddIn.ActiveContext = base.ActiveContext;
			}
			if(_function!=null)
			{
				_function.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in was NULL. Not available in the generic framework.</summary>
		/// <param name="fieldIndex">Field index.</param>
		/// <returns>True if the field's original value is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(AddInFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the field which mapps onto the fieldIndex specified is NULL. Not available in the generic framework. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if field is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(AddInFieldIndex fieldIndex)
		{
			// Checks the current value, not the value the field held when it was loaded.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static AddInRelations Relations
		{
			// Returns a new relations object on every read, so instances are never shared between
			// callers.
			get { return new AddInRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeploymentAddIn' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDeploymentAddIn
		{
			get
			{
				// The 5 here equals LLBLGenProEntityTypeValue for this entity. The relation comes
				// from a new AddInRelations instance, and each read of this property builds a new
				// element and collection.
				return new PrefetchPathElement2(new EntityCollection<DeploymentAddInEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentAddInEntityFactory))), Relations.DeploymentAddInEntityUsingAddInID, 5, 33, 0, null, null, null, null, "DeploymentAddIn", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Function' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get
			{
				// Built the same way as PrefetchPathDeploymentAddIn, with its own collection and
				// relation. The name "Function" must match the case handled in SetRelatedEntity.
				return new PrefetchPathElement2(new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), Relations.FunctionEntityUsingAddInID, 5, 56, 0, null, null, null, null, "Function", RelationType.OneToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity AddIn</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)AddInFieldIndex.ID, true); }
			set	{ SetValue((int)AddInFieldIndex.ID, value); }
		}

		/// <summary> The Name property of the Entity AddIn</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Name, true); }
			set	{ SetValue((int)AddInFieldIndex.Name, value); }
		}

		/// <summary> The Version property of the Entity AddIn</summary>
		public virtual System.String Version
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Version, true); }
			set	{ SetValue((int)AddInFieldIndex.Version, value); }
		}

		/// <summary> The Author property of the Entity AddIn</summary>
		public virtual System.String Author
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Author, true); }
			set	{ SetValue((int)AddInFieldIndex.Author, value); }
		}

		/// <summary> The Filename property of the Entity AddIn</summary>
		public virtual System.String Filename
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Filename, true); }
			set	{ SetValue((int)AddInFieldIndex.Filename, value); }
		}

		/// <summary> The Status property of the Entity AddIn</summary>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)AddInFieldIndex.Status, true); }
			set	{ SetValue((int)AddInFieldIndex.Status, value); }
		}

		/// <summary> The CreatedDate property of the Entity AddIn</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)AddInFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)AddInFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity AddIn</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)AddInFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)AddInFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity AddIn</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)AddInFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)AddInFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity AddIn</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)AddInFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)AddInFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity AddIn</summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so this value can only be filled through the fields, for example
			// by a fetch.
			get { return (System.Byte[])GetValue((int)AddInFieldIndex.RowVersion, true); }
		}

		/// <summary> The IsolateAppDomain property of the Entity AddIn</summary>
		public virtual System.Boolean IsolateAppDomain
		{
			get { return (System.Boolean)GetValue((int)AddInFieldIndex.IsolateAppDomain, true); }
			set	{ SetValue((int)AddInFieldIndex.IsolateAppDomain, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DeploymentAddInEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DeploymentAddInEntity))]
		public virtual EntityCollection<DeploymentAddInEntity> DeploymentAddIn
		{
			get
			{
				if(_deploymentAddIn==null)
				{
					_deploymentAddIn = new EntityCollection<DeploymentAddInEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentAddInEntityFactory)));
					// Links the new collection back to this entity under the name "AddIn".
					// Entities added through this property are therefore tied to this AddInEntity.
					_deploymentAddIn.SetContainingEntityInfo(this, "AddIn");
				}
				return _deploymentAddIn;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FunctionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FunctionEntity))]
		public virtual EntityCollection<FunctionEntity> Function
		{
			get
			{
				if(_function==null)
				{
					_function = new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)));
					// Built the same way as the DeploymentAddIn getter. The name "AddIn" must
					// match the one used there.
					_function.SetContainingEntityInfo(this, "AddIn");
				}
				return _function;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			// This value is also passed to both prefetch path elements; change them together.
			get { return 5;}
		}

		/// <summary>Gets or sets whether the add-in is activated.</summary>
		public bool IsActivated
		{
			get { return _isActivated; }
			set { _isActivated = value; }
		}

		/// <summary>Gets or sets whether the add-in is downloaded.</summary>
		public bool IsDownloaded
		{
			get { return _isDownloaded; }
			set { _isDownloaded = value; }
		}

		/// <summary>Gets or sets the add-in tokens of this add-in.</summary>
		public List<AddInToken> Tokens
		{
			get { return _tokens; }
			// The setter accepts null, in which case Tokens returns null instead of a list.
			set { _tokens = value; }
		}

		/// <summary>Gets or sets the add-in instance.</summary>
		public object AddIn { get; set; }
		#endregion

		/// <summary>Names of the member properties holding related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DeploymentAddIn</summary>
			public static readonly string DeploymentAddIn = "DeploymentAddIn";
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
		}
	}
}
