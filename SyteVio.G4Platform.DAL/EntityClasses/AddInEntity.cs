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
	/// <summary>Entity class which represents the entity 'AddIn'.<br/><br/></summary>
	[Serializable]
	public class AddInEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<FunctionEntity> _function;
		private DeploymentEntity _deployment;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		#region Statics
		/// <summary>
		/// The static constructor runs once per type, before first use. The shared custom-property
		/// tables therefore exist before any instance or static accessor reads them.
		/// </summary>
		static AddInEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public AddInEntity():base("AddInEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AddInEntity(IEntityFields2 fields):base("AddInEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary><param name="validator">The custom validator object for this AddInEntity</param>
		public AddInEntity(IValidator validator):base("AddInEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary><param name="iD">PK value for AddIn which data should be fetched into this AddIn object</param>
		public AddInEntity(System.Guid iD):base("AddInEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		/// <summary> CTor</summary><param name="iD">PK value for AddIn which data should be fetched into this AddIn object</param><param name="validator">The custom validator object for this AddInEntity</param>
		public AddInEntity(System.Guid iD, IValidator validator):base("AddInEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AddInEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related members go through SerializeOwnedData and the
			// collections queue instead. Reading these keys then would find no data, so they are
			// only read in the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._function = (EntityCollection<FunctionEntity>)info.GetValue("_function", typeof(EntityCollection<FunctionEntity>));
				this._deployment = (DeploymentEntity)info.GetValue("_deployment", typeof(DeploymentEntity));
				// A deployment that comes back from deserialization has no event subscriptions.
				// The AfterSave handler is re-wired here because GetObjectData does not write
				// handlers.
				if(this._deployment!=null)
				{
					this._deployment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after the related members are restored so the field state is rebuilt
				// against the complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Performs a desync setup when a field holding a FK to a related entity changes value</summary>
		/// <param name="fieldIndex">the fieldindex of the field which got changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			AddInFieldIndex fieldIndexTyped = (AddInFieldIndex)fieldIndex;
			// Changing DeploymentId by hand makes any Deployment object already held stale. It is
			// detached with the related entity signalled, and the foreign-key field keeps its new
			// value (resetFKFields is false).
			switch(fieldIndexTyped)
			{
				case AddInFieldIndex.DeploymentId:
					this.DesetupSyncDeployment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Prefetch logic sets the single Deployment reference through its property, which
			// triggers the two-way sync. Function entities are appended to the collection instead.
			// Unknown names are ignored.
			switch(propertyName)
			{
				case "Deployment":
					this.Deployment = (DeploymentEntity)entity;
					break;
				case "Function":
					this.Function.Add((FunctionEntity)entity);
					break;
				default:
					break;
			}
		}
				
		
		
		/// <summary>Check to see if the two-way relations for this entity are activated. Used by the deserializer after all objects are inflated. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int alreadyFetchedDefaultFilteredRelationCount = 0;
			
			// __LLBLGENPRO_USER_CODE_REGION_START CheckOneWayRelations
			
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			switch(propertyName)
			{
				default:
					return (alreadyFetchedDefaultFilteredRelationCount > 0) || base.CheckOneWayRelations(propertyName);
			}
		}
		
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Mainly used by set-properties in this class and by the entity fetcher.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// SetupSyncDeployment detaches any previous deployment first. OnRelatedEntitySet then
			// raises the notification after the reference is in place.
			switch(fieldName)
			{
				case "Deployment":
					this.SetupSyncDeployment(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					this.Function.Add((FunctionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which has the name specified. If it's a single property it will set that property value to null, otherwise it will remove the entity from the collection it is embedded in</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The related entity is not signalled (false) because the call comes from that
				// side. The foreign-key field is reset (true) so DeploymentId no longer points at
				// the removed deployment.
				case "Deployment":
					this.DesetupSyncDeployment(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
					// Removal goes through the base helper so the Function entity's back reference
					// can be cleared when signalRelatedEntityManyToOne is true.
					this.PerformRelatedEntityRemoval(this.Function, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities which are depending on instances of this entity through defined referential constraints. So entities which will not
		/// be valid anymore when this entity is deleted. </summary>
		/// <returns>A list of entities which are depending on instances of this entity. The relation 'this is depending on', is thus reversed. An empty list if this entity
		/// doesn't depend on other entities.</returns>
		/// <remarks>Purposely not emitted as code via templates. If emitted as code, it would mean the overhead of a property is present all the time for all entities.
		/// this method is used by a select number of tasks, like the unit of work.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on an AddIn through a constraint this class tracks, so this list
			// is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets a list of all entities which this entity is depending on through defined referential constraints. So entities which this entity
		/// needs to be valid. </summary>
		/// <returns>A list of entities which this entity depends on. The relation 'is depending on', is followed in this methodcall. An empty lit if this entity
		/// isn't depending on other entities.</returns>
		/// <remarks>Purposely not emitted as code via templates. If emitted as code, it would mean the overhead of a property is present all the time for all entities.
		/// this method is used by a select number of tasks, like the unit of work.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a loaded Deployment is reported. A DeploymentId with no fetched object adds
			// nothing.
			if(_deployment!=null)
			{
				toReturn.Add(_deployment);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections
		/// </summary>
		/// <returns>A list of entity collection object references which are property bound to a member field of this entity.</returns>
		/// <remarks>Purposely not emitted as code via templates. If emitted as code, it would mean the overhead of a property is present all the time for all entities.
		/// this method is used by retro-active code, populating snapshot templates.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Function);
			return toReturn;
		}
		
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to
		/// serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or absent Function collection, or an entity marked for deletion, is
				// written as null. This keeps related graphs out of the payload when they carry
				// nothing to restore.
				info.AddValue("_function", ((_function!=null) && (_function.Count>0) && !this.MarkedForDeletion)?_function:null);
				// A deleted AddIn does not carry its Deployment along when serialized.
				info.AddValue("_deployment", (!this.MarkedForDeletion?_deployment:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the originally fetched value of the field fieldIndex is equal to null</summary>
		/// <param name="fieldIndex">Index of the field which has to be tested for null original value</param>
		public bool TestOriginalFieldValueForNull(AddInFieldIndex fieldIndex)
		{
			// This reads the null flag stored in the field object for the value as fetched. It is
			// unaffected by a current value set since the fetch.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if the current value of the field fieldIndex is equal to null</summary>
		/// <param name="fieldIndex">Index of the field which has to be tested for null  value</param>
		public bool TestCurrentFieldValueForNull(AddInFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all entity relations defined into this entity. Includes any relations
		/// set on this instance. Specialized classes for example which have one or more custom relations defined, will have to override this method and call
		/// the base class first, and add more instances of IEntityRelation to the list.
		/// is used by generic functions like ApplyEntityChanges. As it's already opened for overriding, it's advised to use this method as well for this purpose when
		/// overriden.</summary>
		/// <returns>A list with all IEntityRelation implementations for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START GetAllRelations
			// __LLBLGENPRO_USER_CODE_REGION_END
			return new AddInRelations().GetAllRelations();
		}

			/// <summary>Gets the predicate expression which represents the filter to apply when using the
			/// relation Function for this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFunction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Function rows are matched on Function.AddInID equal to this entity's ID. The filter
			// is therefore only meaningful once ID is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.AddInID, null, ComparisonOperator.Equal, this.ID));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoFunction
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
	
			/// <summary>Gets the predicate expression which represents the filter to apply when using the
			/// relation Deployment for this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeployment()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// If DeploymentId is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeploymentFields.ID, null, ComparisonOperator.Equal, this.DeploymentId));
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoDeployment
			// __LLBLGENPRO_USER_CODE_REGION_END
			return bucket;
		}
	


		/// <summary>Creates the Fields object for this type.</summary>
 		protected virtual IEntityFields2 CreateFields()
 		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.AddInEntity);	
		}

		/// <summary>Creates a new instance of the TypeDefaultValue type</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AddInEntityFactory));
		}
		/// <summary>Adds the member collections which are marked as CollectionType.Queue to the queue specified</summary>
		/// <param name="collectionsQueue">The queue to add the QueuedEntityCollections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must keep the same order, or collections are read
			// back into the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._function);
		}

		/// <summary>Gets the member collections which are marked as CollectionType.Queue to the queue specified</summary>
		/// <param name="collectionsQueue">The queue to get the QueuedEntityCollections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order mirrors AddToMemberEntityCollectionsQueue: base members first,
			// then _function.
			this._function = (EntityCollection<FunctionEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has at least one entity collection populated with an instance of a related entity</summary>
		/// <returns>true if there is at least one collection populated with a related entity instance, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A created collection counts as populated even when it holds no entities.
			if(this._function!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates and initializes requested member entity collections</summary>
		/// <param name="collectionsQueue">Queue with collections to initialize.</param>
		/// <param name="requiredQueue">Queue which indicates which collections to initialize.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order as the other
			// queue methods. When the flag is false, null is enqueued so the positions stay
			// aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>A dictionary with the related entity and the related collection of this entity, stored by property name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when nothing is loaded.
			toReturn.Add("Deployment", _deployment);
			toReturn.Add("Function", _function);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Add typed collections
			if(_function!=null)
			{
				// Related objects share this entity's context, so fetches through it resolve to
				// the same instances.
				_function.ActiveContext = this.ActiveContext;
			}
			// Add related entities
			if(_deployment!=null)
			{
				_deployment.ActiveContext = this.ActiveContext;
			}
		}


				
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._function = null;
			this._deployment = null;

			// Members are cleared before dependency injection and the completion hook run, so
			// those steps see an entity with no related data.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name gets its own empty dictionary, so lookups by field name always find
			// an entry. The names must match the entity's field names exactly; a duplicate Add
			// would throw in the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeploymentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _deployment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to false it will not set the fk fields to null</param>
		private void DesetupSyncDeployment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base helper unhooks OnDeploymentPropertyChanged and, when requested, tells the
			// deployment to drop this AddIn. It clears DeploymentId only when resetFKFields is
			// true. The member is nulled afterwards because the helper needs the old reference.
			base.PerformDesetupSyncRelatedEntity( _deployment, new PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", AddInEntity.Relations.DeploymentEntityUsingDeploymentId, true, signalRelatedEntity, "AddIn", resetFKFields, new int[] { (int)AddInFieldIndex.DeploymentId } );
			_deployment = null;
		}
		
		/// <summary>setups the sync logic for member _deployment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeployment(IEntity2 relatedEntity)
		{
			// The old deployment is detached before the new one is stored, so no event handler or
			// back reference stays on the previous object.
			if(_deployment==relatedEntity) { return; }
			DesetupSyncDeployment(true, true);
			_deployment = (DeploymentEntity)relatedEntity;
			// The empty string array means no deployment property changes are forwarded as this
			// entity's own notifications.
			base.PerformSetupSyncRelatedEntity( _deployment, new PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", AddInEntity.Relations.DeploymentEntityUsingDeploymentId, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications of related entities. Is called from event handlers tied to relevant PropertyChanged events in related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The EventArgs instance containing the event data.</param>
		private void OnDeploymentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;

			// __LLBLGENPRO_USER_CODE_REGION_START DeploymentPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AddInEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: the fields are assigned before InitClassMembers so injected
			// logic and the OnInitClassMembersComplete hook see a complete field set. The entity
			// stays IsNew until it is fetched or saved.
			OnInitializing();
			
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Gets the relations object, which contains the relations of this type</summary>
		public static AddInRelations Relations
		{
			// Every access builds a new relations object, so relations taken from it can be
			// changed without sharing.
			get	{ return new AddInRelations();}
		}
		
		/// <summary>Gets a custom properties hashtable, which stores custom field properties.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element for the member collection Function</summary>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), AddInEntity.Relations.FunctionEntityUsingAddInID, 2, 37, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
				
		/// <summary>Gets the prefetch path element for the member entity Deployment</summary>
		public static IPrefetchPathElement2 PrefetchPathDeployment
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentEntityFactory))), AddInEntity.Relations.DeploymentEntityUsingDeploymentId, 2, 16, 0, null, null, null, null, "Deployment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
			
		/// <summary>Gets the CustomProperties of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string>  CustomPropertiesOfType
		{
			get { return AddInEntity.CustomProperties;}
		}
		
		/// <summary>Gets a custom properties hashtable, which stores field custom properties, stored by fieldname.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the FieldsCustomProperties of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AddInEntity.FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The true flag is passed for non-nullable columns. DeploymentId passes false and
			// returns a Nullable value.
			get { return (System.Guid)GetValue((int)AddInFieldIndex.ID, true); }
			set	{ SetValue((int)AddInFieldIndex.ID, value); }
		}

		/// <summary>The Name property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Name, true); }
			set	{ SetValue((int)AddInFieldIndex.Name, value); }
		}

		/// <summary>The Version property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."Version".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Version
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Version, true); }
			set	{ SetValue((int)AddInFieldIndex.Version, value); }
		}

		/// <summary>The Author property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."Author".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Author
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Author, true); }
			set	{ SetValue((int)AddInFieldIndex.Author, value); }
		}

		/// <summary>The Filename property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."Filename".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Filename
		{
			get { return (System.String)GetValue((int)AddInFieldIndex.Filename, true); }
			set	{ SetValue((int)AddInFieldIndex.Filename, value); }
		}

		/// <summary>The Status property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."Status".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)AddInFieldIndex.Status, true); }
			set	{ SetValue((int)AddInFieldIndex.Status, value); }
		}

		/// <summary>The CreatedDate property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)AddInFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)AddInFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)AddInFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)AddInFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)AddInFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)AddInFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)AddInFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)AddInFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter because the column is a database timestamp.
			get { return (System.Byte[])GetValue((int)AddInFieldIndex.RowVersion, true); }
		}

		/// <summary>The IsolateAppDomain property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."IsolateAppDomain".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsolateAppDomain
		{
			get { return (System.Boolean)GetValue((int)AddInFieldIndex.IsolateAppDomain, true); }
			set	{ SetValue((int)AddInFieldIndex.IsolateAppDomain, value); }
		}

		/// <summary>The DeploymentId property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."DeploymentId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> DeploymentId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)AddInFieldIndex.DeploymentId, false); }
			set	{ SetValue((int)AddInFieldIndex.DeploymentId, value); }
		}

		/// <summary>The ClientID property of the Entity AddIn<br/><br/></summary>
		/// <remarks>Mapped on  table field: "AddIn"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)AddInFieldIndex.ClientID, true); }
			set	{ SetValue((int)AddInFieldIndex.ClientID, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type FunctionEntity which are related to this entity via a relation of type 1:n. If the EntityCollection hasn't been created yet,
		/// an empty collection is created and returned. </summary>
		/// <remarks>See also AddInEntity.PrefetchPathFunction</remarks>
		[TypeContainedAttribute(typeof(FunctionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FunctionEntity> Function
		{
			get	
			{
				// The collection is created on first access and bound to this entity as "AddIn".
				// Reading Function therefore never returns null, but it does make
				// HasPopulatedMemberEntityCollections return true.
				if(this._function== null)
				{
					this._function = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FunctionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)));
					this._function.SetContainingEntityInfo(this, "AddIn");

					// __LLBLGENPRO_USER_CODE_REGION_START function_get
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				return this._function; 
			}
		}

		/// <summary>Gets / sets related entity of type 'DeploymentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DeploymentEntity Deployment
		{
			get { return _deployment; }
			set
			{
				// While deserializing, the reference is wired locally only, because the other side
				// is restored on its own. At other times the assignment goes through the
				// deployment's SetRelatedEntity or UnsetRelatedEntity so both ends stay in sync.
				if(this.IsDeserializing)
				{
					SetupSyncDeployment(value);
				}
				else
				{
					if(value==null)
					{
						// Assigning null when no deployment is held does nothing.
						if(_deployment != null)
						{
							_deployment.UnsetRelatedEntity(this, "AddIn");
						}
					}
					else
					{
						// The deployment calls back into this entity's SetRelatedEntity with
						// "Deployment", which stores the reference.
						value.SetRelatedEntity(this, "AddIn");
					}
				}
			}
		}


		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype in an inheritance hierarchy. Always false for this entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets a value representing the entity type. If used, will return a value for a subtype of this entity. If this entity is not a subtype, 0 is returned.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)DAL.EntityType.AddInEntity;}
		}

		#region Custom Property Hashtable Setup

		/// <summary>Gets / sets the contents of the add-in file.</summary>
		public byte[] AddInFile { get; set; }
		#endregion
		#region Custom Property Hashtable Setup
		
		#region Included code

		#endregion

		#endregion
		#region Included Code

		#endregion
		/// <summary>Serializes object-data owned by this instance to the writer specified</summary>
		/// <param name="writer">Writer to write to</param>
		/// <param name="context">optional state object</param>
		protected override void SerializeOwnedData(SD.LLBLGen.Pro.ORMSupportClasses.SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// The array layout is one slot holding AddInFile. DeserializeOwnedData reads index 0
			// back, so both methods must change together.
			object[] toSerialize = new object[1];
			toSerialize[0] = AddInFile;

			writer.WriteOptimized(toSerialize);
		}

		/// <summary>Deserializes object-data owned by this instance from the reader specified</summary>
		/// <param name="reader">Reader to read from</param>
		/// <param name="context">optional context object</param>
		protected override void DeserializeOwnedData(SD.LLBLGen.Pro.ORMSupportClasses.SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// The base data is read before this array, which mirrors the write order in
			// SerializeOwnedData.
			object[] deserializedObjects = reader.ReadOptimizedObjectArray();
			AddInFile = (byte[])deserializedObjects[0];

		}

		/// <summary>
		/// A list of string constants which refer to members of this type, used for lowlevel manipulaton of this type
		///. Can be used instead of magic strings for fieldnames. 
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Property 'Deployment'.</summary>
			public static readonly string Deployment = "Deployment";
			/// <summary>Property 'Function'.</summary>
			public static readonly string Function = "Function";
		}
	}
}
