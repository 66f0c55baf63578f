using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class with the sole direction to group FieldDependencyValues records.<br /><br />Provides access to member entities and related entities.</summary>
	[Serializable]
	public class FieldDependencyEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<FieldDependencyValuesEntity> _fieldDependencyValues;
		private FieldEntity _dependentField;
		private FieldEntity _controlField;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CT

		/// <summary>Initializes static members of the <see cref="FieldDependencyEntity"/> class.</summary>
		static FieldDependencyEntity()
		{
			SetupCustomPropertyHashtables();
			// __LLBLGENPRO_USER_CODE_REGION_START StaticConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FieldDependencyEntity"/> class.</summary>
		public FieldDependencyEntity() : base("FieldDependencyEntity")
		{
			InitClassEmpty(null, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="FieldDependencyEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public FieldDependencyEntity(IEntityFields2 fields) : base("FieldDependencyEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CustomFieldsConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="FieldDependencyEntity"/> class using a validator.</summary>
		/// <param name="validator">Implementation to use as the validator for the entity</param>
		/// <remarks>Use this c'tor to add a custom validator</remarks>
		public FieldDependencyEntity(IValidator validator) : base("FieldDependencyEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START ValidatorConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="FieldDependencyEntity" /> class.</summary>
		/// <param name="iD">PK value for FieldDependency which data should be fetched into this FieldDependency object</param>
		public FieldDependencyEntity(System.Guid iD) : base("FieldDependencyEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
			// __LLBLGENPRO_USER_CODE_REGION_START PKConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Initializes a new instance of the <see cref="FieldDependencyEntity" /> class.</summary>
		/// <param name="iD">PK value for FieldDependency which data should be fetched into this FieldDependency object</param>
		/// <param name="validator">Implementation to use as the validator for the entity</param>
		/// <remarks>Use this c'tor to add a custom validator.</remarks>
		public FieldDependencyEntity(System.Guid iD, IValidator validator) : base("FieldDependencyEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
			// __LLBLGENPRO_USER_CODE_REGION_START PKConstructorWithValidator
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

#if !CF
		/// <summary>Initializes a new instance of the <see cref="FieldDependencyEntity"/> class.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <remarks>Used for deserialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldDependencyEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)info.GetValue("_fieldDependencyValues", typeof(EntityCollection<FieldDependencyValuesEntity>));
				_dependentField = (FieldEntity)info.GetValue("_dependentField", typeof(FieldEntity));
				if(_dependentField!=null)
				{
					_dependentField.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_controlField = (FieldEntity)info.GetValue("_controlField", typeof(FieldEntity));
				if(_controlField!=null)
				{
					_controlField.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
	
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
#endif
		#endregion

		/// <summary>Performs the desync setup required for member fieldName when the field is changed.</summary>
		/// <param name="fieldIndex">Index of the field to perform the desync setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FieldDependencyFieldIndex)fieldIndex)
			{
				case FieldDependencyFieldIndex.ControlFieldID:
					DesetupSyncControlField(true, false);
					break;
				case FieldDependencyFieldIndex.DependentFieldID:
					DesetupSyncDependentField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DependentField":
					this.DependentField = (FieldEntity)entity;
					break;
				case "ControlField":
					this.ControlField = (FieldEntity)entity;
					break;
				case "FieldDependencyValues":
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relationship mapping is a single sided relation by inspecting the passed propertyname.</summary>
		/// <param name="propertyName">Propertyname to check mapping for.</param>
		/// <returns>True if the relationship defined by the passed propertyName is single sided, otherwise false</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				case "DependentField":
					return true;
				case "ControlField":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DependentField":
					SetupSyncDependentField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ControlField":
					SetupSyncControlField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity property to NULL.</summary>
		/// <param name="relatedEntity">Related entity to unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> [signal related entity many to one].</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DependentField":
					DesetupSyncDependentField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ControlField":
					DesetupSyncControlField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					base.PerformRelatedEntityRemoval(this.FieldDependencyValues, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FieldDependencyValues);
			return toReturn;
		}

#if !CF
 		/// <summary>Gets the info required for binary serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fieldDependencyValues", ((_fieldDependencyValues!=null) && (_fieldDependencyValues.Count>0) && !this.MarkedForDeletion)?_fieldDependencyValues:null);
				info.AddValue("_dependentField", (!this.MarkedForDeletion?_dependentField:null));
				info.AddValue("_controlField", (!this.MarkedForDeletion?_controlField:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
 #endif

		/// <summary>Tests if the original value of the field with the fieldIndex passed in is NULL</summary>
		/// <returns>True if the field's original value is null, otherwise false</returns>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		public bool TestOriginalFieldValueForNull(FieldDependencyFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current (ones which are in this instance) value of the field with the fieldIndex passed in is NULL</summary>
		/// <returns>True if the field's original value is null, otherwise false</returns>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		public bool TestCurrentFieldValueForNull(FieldDependencyFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Retrieves all related entities which have a 1:1 relation to this instance's entity but have a m:1 relation to this entity, and which are not in this instance's related entity collections.</summary>
		/// <returns>A list of all entities which should be checked for dependencies before this entity is deleted.</returns>
		/// <remarks>Only has to be implemented if you want to resolve 1:1 relations. If not, return an empty list.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Retrieves all related entities of this enitty which have to be persisted after the entity of this instance was persisted.</summary>
		/// <returns>A list of entities, which are depending on this entity, and which have to be persisted after the save of this entity succeeded.</returns>
		/// <remarks>If an entity is in the returned list, it is assumed that that entity is depending on this entity, which means that the PK of this instance
		/// is the target of at least one of the FK's of the entities of the returned collections. This routine is used by the lownet save routines to save objects in the right
		/// order when a save of an entire objectgraph is required.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_dependentField != null)
			{
				toReturn.Add(_dependentField);
			}
			if(_controlField != null)
			{
				toReturn.Add(_controlField);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, stored in a dictionary, with as key the RelationName and as value the related data object</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DependentField", _dependentField);
			toReturn.Add("ControlField", _controlField);
			toReturn.Add("FieldDependencyValues", _fieldDependencyValues);
			return toReturn;
		}
		

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Returns all IEntityRelation objects.</summary>
		/// <returns>
		/// A list of all IEntityRelation objects, representing the relations of this entity with other entities.
		/// </returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldDependencyRelations().GetAllRelations();
		}


		#region Included code
		#region Custom relation related graph code

		/// <summary>Gets the relation info for the relation FieldDependencyValues which points to the related entities. </summary>
		/// <remarks>1:n Relation</remarks>
		/// <returns>An IRelationPredicateBucket which contains the predicate expression and the relations required to look up the related entities: FieldDependencyValuesEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldDependencyValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldDependencyValuesFields.FieldDependencyID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		/// <summary>Gets the relation info for the relation fkFdDependentField which points to the related entity. </summary>
		/// <remarks>n:1 Relation</remarks>
		/// <returns>An IRelationPredicateBucket which contains the predicate expression and the relations required to look up the related entity: FieldEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDependentField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.DependentFieldID));
			return bucket;
		}
		/// <summary>Gets the relation info for the relation fkFdControlField which points to the related entity. </summary>
		/// <remarks>n:1 Relation</remarks>
		/// <returns>An IRelationPredicateBucket which contains the predicate expression and the relations required to look up the related entity: FieldEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoControlField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.ControlFieldID));
			return bucket;
		}
		#endregion

		/// <summary>Creates a new IEntityFields object which has the structure of this entity.</summary>
		/// <returns>A new IEntityFields object with the structure of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		/// <summary>Creates a new Typed Default Value provider object which is used to get default values for properties </summary>
		/// <returns>Typed Default Value provider object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates the factory this instance uses to produce entities of the correct type.</summary>
		/// <returns>Entity Factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyEntityFactory));
		}
		/// <summary>Adds the member entity collections queues to the collectionQueues list, which are used for transactional saves</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_fieldDependencyValues);
		}
		/// <summary>Gets from the queue the member entity collections we're interested in.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether this instance has populated member entity collections. Is used to determine if recursive delete has to be performed</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_fieldDependencyValues != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queues.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))) : null);
		}
		/// <summary>Adds internal member variables of this entity to the (active) context</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldDependencyValues != null)
				_fieldDependencyValues.ActiveContext = this.ActiveContext;
			if(_dependentField != null)
				_dependentField.ActiveContext = this.ActiveContext;
			if(_controlField != null)
				_controlField.ActiveContext = this.ActiveContext;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlFieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentFieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentType", fieldHashtable);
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


		/// <summary>Removes the sync logic for member _dependentField</summary>
		/// <param name="signalRelatedEntity">If set to TRUE, the related entity is informed.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDependentField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _dependentField, new PropertyChangedEventHandler( OnDependentFieldPropertyChanged ), "DependentField", FieldDependencyEntity.Relations.FieldEntityUsingDependentFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FieldDependencyFieldIndex.DependentFieldID } );		
			_dependentField = null;
		}
	

		/// <summary>setups the sync logic for member _dependentField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDependentField(IEntity2 relatedEntity)
		{
			DesetupSyncDependentField(true, true);
			_dependentField = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _dependentField, new PropertyChangedEventHandler( OnDependentFieldPropertyChanged ), "DependentField", FieldDependencyEntity.Relations.FieldEntityUsingDependentFieldID, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications which is used for delayed entity persistence</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnDependentFieldPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _controlField</summary>
		/// <param name="signalRelatedEntity">If set to TRUE, the related entity is informed.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncControlField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _controlField, new PropertyChangedEventHandler( OnControlFieldPropertyChanged ), "ControlField", FieldDependencyEntity.Relations.FieldEntityUsingControlFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FieldDependencyFieldIndex.ControlFieldID } );		
			_controlField = null;
		}

		/// <summary>setups the sync logic for member _controlField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncControlField(IEntity2 relatedEntity)
		{
			DesetupSyncControlField(true, true);
			_controlField = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _controlField, new PropertyChangedEventHandler( OnControlFieldPropertyChanged ), "ControlField", FieldDependencyEntity.Relations.FieldEntityUsingControlFieldID, true, new string[] {  } );
		}
	
		/// <summary>Handles property change notifications which is used for delayed entity persistence</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnControlFieldPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldDependencyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_fieldDependencyValues = null;
			_dependentField = null;
			_controlField = null;


			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FieldDependencyRelations Relations
		{
			get	{ return new FieldDependencyRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldDependencyValues' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldDependencyValues
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))),
					(IEntityRelation)FieldDependencyEntity.Relations.FieldDependencyValuesEntityUsingFieldDependencyID, (int)EntityType.FieldDependencyEntity, (int)EntityType.FieldDependencyValuesEntity, 0, null, null, null, null, "FieldDependencyValues", RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDependentField
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))),
					(IEntityRelation)FieldDependencyEntity.Relations.FieldEntityUsingDependentFieldID, (int)EntityType.FieldDependencyEntity, (int)EntityType.FieldEntity, 0, null, null, null, null, "DependentField", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathControlField
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))),
					(IEntityRelation)FieldDependencyEntity.Relations.FieldEntityUsingControlFieldID, (int)EntityType.FieldDependencyEntity, (int)EntityType.FieldEntity, 0, null, null, null, null, "ControlField", RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity FieldDependency</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ID, value); }
		}

		/// <summary>The ControlFieldID property of the Entity FieldDependency</summary>
		public virtual System.Guid ControlFieldID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ControlFieldID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ControlFieldID, value); }
		}

		/// <summary>The DependentFieldID property of the Entity FieldDependency</summary>
		public virtual System.Guid DependentFieldID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.DependentFieldID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.DependentFieldID, value); }
		}

		/// <summary>The DependentType property of the Entity FieldDependency</summary>
		public virtual System.Int32 DependentType
		{
			get { return (System.Int32)GetValue((int)FieldDependencyFieldIndex.DependentType, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.DependentType, value); }
		}

		/// <summary>The CreatedDate property of the Entity FieldDependency</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldDependencyFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity FieldDependency</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity FieldDependency</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldDependencyFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity FieldDependency</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity FieldDependency</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)FieldDependencyFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'FieldDependencyValuesEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FieldDependencyValuesEntity))]
		public virtual EntityCollection<FieldDependencyValuesEntity> FieldDependencyValues
		{
			get
			{
				if(_fieldDependencyValues==null)
				{
					_fieldDependencyValues = new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory)));
					_fieldDependencyValues.SetContainingEntityInfo(this, "FieldDependency");
				}
				return _fieldDependencyValues;
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldEntity DependentField
		{
			get { return _dependentField; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDependentField(value);
				}
				else
				{
					if(value==null)
					{
						if(_dependentField != null)
						{
							UnsetRelatedEntity(_dependentField, "DependentField");
						}
					}
					else
					{
						SetRelatedEntity((IEntity2)value, "DependentField");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldEntity ControlField
		{
			get { return _controlField; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncControlField(value);
				}
				else
				{
					if(value==null)
					{
						if(_controlField != null)
						{
							UnsetRelatedEntity(_controlField, "ControlField");
						}
					}
					else
					{
						SetRelatedEntity((IEntity2)value, "ControlField");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.FieldDependencyEntity; }
		}
		#endregion

		#region Nested Types
		/// <summary>Holds the names of the related entity members of this entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name DependentField</summary>
			public static readonly string DependentField = "DependentField";
			/// <summary>Member name ControlField</summary>
			public static readonly string ControlField = "ControlField";
			/// <summary>Member name FieldDependencyValues</summary>
			public static readonly string FieldDependencyValues = "FieldDependencyValues";
		}
		#endregion
	}
}
