namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ComponentProfile'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class ComponentProfileEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		/// <summary>Contains the member names of the fields of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Component</summary>
			public static readonly string Component = "Component";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}

		#region Class Member Declarations
		private ComponentEntity _component;
		private ProfileEntity _profile;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static ComponentProfileEntity()
		{
			// A static constructor runs once per AppDomain before first use, so both tables exist
			// before any instance or static accessor reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public ComponentProfileEntity():base("ComponentProfileEntity")
		{
			// A parameterless instance starts new, with a fresh field set and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>For framework usage.</remarks>
		public ComponentProfileEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ComponentProfileEntity")
		{
			// The supplied fields are used as given, and the entity is still marked new.
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this ComponentProfileEntity</param>
		public ComponentProfileEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ComponentProfileEntity")
		{
			// The validator is stored before InitClassMembers runs.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ComponentProfile which data should be fetched into this ComponentProfile object</param>
		public ComponentProfileEntity(System.Guid iD):base("ComponentProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after initialization, so the entity stays new. Setting it does not fetch
			// anything.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ComponentProfile which data should be fetched into this ComponentProfile object</param>
		/// <param name="validator">The custom validator object for this ComponentProfileEntity</param>
		public ComponentProfileEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ComponentProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// ID is set after initialization, so the entity stays new. Setting it does not fetch
			// anything.
			this.ID = iD;
		}
		/// <summary>Protected CTor for deserialization.</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ComponentProfileEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under the Fast serialization optimization the related entities are not read here.
			// This check must match the one in GetObjectData, or the "_component" and "_profile"
			// keys will be looked up when they were never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._component = (ComponentEntity)info.GetValue("_component", typeof(ComponentEntity));
				if(this._component!=null)
				{
					// The deserialized related entity gets the AfterSave handler again, so that
					// its saves reach OnEntityAfterSave on this restored instance.
					this._component.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				this._profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(this._profile!=null)
				{
					this._profile.AfterSave += new System.EventHandler(OnEntityAfterSave);
				}
				
				// This runs only after both references are restored, and only when the non-Fast
				// path was taken.
				this.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ComponentProfileFieldIndex)fieldIndex)
			{
				case ComponentProfileFieldIndex.ComponentId:
					// The ComponentId field itself was changed, so the reference is dropped and
					// the component is told. FK fields are not reset, because that would overwrite
					// the value just set.
					DesetupSyncComponent(true, false);
					break;
				case ComponentProfileFieldIndex.ProfileId:
					// The ProfileId field itself was changed, so the reference is dropped and the
					// profile is told. The new ProfileId is kept.
					DesetupSyncProfile(true, false);
					break;
				default:
					// Any other field is left to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Component":
					// A wrong entity type throws InvalidCastException. An unknown property name is
					// ignored without error.
					this.Component = (ComponentEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks one-way relations, a one-way relation is for example EntityA->EntityB, but EntityB doesn't have a relation back to EntityA.
		/// This method checks these one way relations and will return true if there is at least one 1:1 relation for which this entity is the PK side </summary>
		/// <returns>true if the entity is related to another entity through a 1:1 relation, and is the pk side, otherwise false </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This stays 0 because there are no one-way 1:1 relations here, so the null case
			// reduces to the base result.
			int involvedRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((involvedRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity passed in.
		/// </summary>
		/// <param name="relatedEntity">the related entity to set</param><param name="fieldName">Name of the field.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Component":
					// This drops any previous component, with FK reset, before the new one is
					// stored and synced.
					SetupSyncComponent(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property which name is passed in.
		/// </summary>
		/// <param name="relatedEntity">Instance of the related entity to remove.</param>
		/// <param name="fieldName">The field to reset the fk for.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to false if the executing the logic should be suppressed for the related entity specified as well.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Component":
					// The request comes from the related side, so it is not signalled back, which
					// would repeat the unlink. The ComponentId field is reset.
					DesetupSyncComponent(false, true);
					// The unset notification is raised only after the reference is cleared.
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					// The request comes from the related side, so it is not signalled back. The
					// ProfileId field is reset.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all Depending Related entities and returns them in a List</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty, because nothing depends on this entity.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Collects all the Dependent Entities (Entities of which the PK of this ComponentProfileEntity is a part their FK) and returns them in a List</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only loaded references are returned, component first and then profile. The result
			// can hold 0, 1 or 2 entries.
			if(this._component!=null)
			{
				toReturn.Add(this._component);
			}
			if(this._profile!=null)
			{
				toReturn.Add(this._profile);
			}
			return toReturn;
		}

		/// <summary>Collects all MemberEntityCollections and returns them in a List</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// This is always empty, because the entity has no collections.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the info from the deserialization object, for internal use</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for both references. A deserialized
				// copy of it therefore comes back with no related entities.
				info.AddValue("_component", (!this.MarkedForDeletion?_component:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			// The base data is written in both branches. Only the related references depend on the
			// optimization setting.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Tests if the original value of the field indexed by the value passed in, is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if OriginalValue is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ComponentProfileFieldIndex fieldIndex)
		{
			// This reads IsNull on the field object, not the current value that
			// TestCurrentFieldValueForNull checks.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		
		/// <summary>Tests if the current  value of the field indexed by the value passed in, is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if CurrentValue is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ComponentProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list with all the relations related to this type</summary>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ComponentProfileRelations().GetAllRelations();
		}

		/// <summary>Returns the relationinfo for the relation with ComponentEntity which points to this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoComponent()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate captures ComponentId when the call is made. A later change to
			// ComponentId needs a new bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.ComponentFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ComponentId));
			return bucket;
		}

		/// <summary>Returns the relationinfo for the relation with ProfileEntity which points to this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProfile()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The predicate captures ProfileId when the call is made. A later change to ProfileId
			// needs a new bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.ProfileFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ProfileId));
			return bucket;
		}

		/// <summary>Creates the Fields object this Entity instance will use.</summary>
		/// <returns>Fully initialized IEntityFields2 object.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The field set is looked up by the entity name passed to the base constructor,
			// "ComponentProfileEntity".
			return FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		
		/// <summary> Creates a new ITypeDefaultValue object fully initialized.</summary>
		/// <returns>A fully initialized ITypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
	 		return new HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance</summary>
		/// <returns>A new instance of a IEntityFactory2 which can produce instances of this entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ComponentProfileEntityFactory));
		}

		/// <summary>Adds this entity's collections to the Queue passed in, if they're dirty or new</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the EntityCollections this entity has references to. The collections are added to collectionsQueue, depending upon the choice of recursive fetch, the collections collection can be filled with new collections objects</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections, e.g. when creating a deep copy.</summary>
		/// <returns>True if there are member entity collections with items, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines which collections, by name, are required for deep cloning for this entity, used for deep cloning only.</summary>
		/// <param name="collectionsQueue">queue with collections to fill</param>
		/// <param name="requiredQueue">Queue with bool for each collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>
		/// Determines which related data objects are available and adds those to the data object specified.
		/// </summary>
		/// <returns>Dictionary with related properties, name as key, reference as value</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>(); 
			// Both keys are always present, with null values when a reference is not loaded.
			toReturn.Add("Component", (object)this._component);
			toReturn.Add("Profile", (object)this._profile);
			return toReturn;
		}

		/// <summary> Initializes the context to this entity instance. Which will cascade it to all related entities</summary>
		/// <remarks>still experimental, not for public usage yet! Use with care.</remarks>
		protected override void AddInternalsToContext()
		{
			if(this._component != null)
			{
				// Only loaded related entities receive the context. References fetched later do
				// not get it here.
				this._component.ActiveContext = this.ActiveContext;
			}
			if(this._profile != null)
			{
				this._profile.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the members of this entity. Also performs dependency injection.</summary>
		protected virtual void InitClassMembers()
		{
			// The references are cleared before dependency injection, so injected code sees no
			// related entities.
			this._component = null;
			this._profile = null;

			PerformDependencyInjection();

			// This runs after injection, so OnInitClassMembersComplete sees any injected members.
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table is created empty and is never filled here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			
			// Entity field custom properties
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys mirror the nine field names and must be kept in step with them. Each inner
			// table is empty.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ComponentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAvailable", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _component</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _component, new System.ComponentModel.PropertyChangedEventHandler( OnComponentPropertyChanged ), "Component", Relations.ComponentEntityUsingComponentId, true, signalRelatedEntity, "ComponentProfile", resetFKFields, new int[] { (int)ComponentProfileFieldIndex.ComponentId } );
			// The field is cleared after the base call, because that call still needs the old
			// reference.
			_component = null;
		}

		/// <summary>setups the sync logic for member _component</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncComponent(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old component is released first, with a signal and an FK reset, so that two
			// components are never wired to this entity at once. Passing the same instance still
			// goes through a full unlink and relink.
			DesetupSyncComponent(true, true);
			// A relatedEntity that is not a ComponentEntity throws InvalidCastException here,
			// after the old link has already been removed.
			_component = (ComponentEntity)relatedEntity;
			// Only ComponentEntityUsingComponentId is used to sync. No component properties are
			// forwarded, because the string array is empty.
			base.PerformSetupSyncRelatedEntity( _component, new System.ComponentModel.PropertyChangedEventHandler( OnComponentPropertyChanged ), "Component", Relations.ComponentEntityUsingComponentId, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a directly related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnComponentPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No component property change is handled. Every name falls through.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _profile, new System.ComponentModel.PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileId, true, signalRelatedEntity, "ComponentProfile", resetFKFields, new int[] { (int)ComponentProfileFieldIndex.ProfileId } );
			// The field is cleared after the base call, because that call still needs the old
			// reference.
			_profile = null;
		}

		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old profile is released first, with a signal and an FK reset, before the new one
			// is stored.
			DesetupSyncProfile(true, true);
			// A relatedEntity that is not a ProfileEntity throws InvalidCastException here, after
			// the old link has already been removed.
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new System.ComponentModel.PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileId, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent by a directly related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnProfilePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No profile property change is handled. Every name falls through.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ComponentProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and before the member setup that follows.
			this.Fields = fields;
			// This applies to every constructor here, even when ID or existing fields are
			// supplied.
			this.IsNew=true;

			this.Validator = validator;
			// InitClassMembers runs between OnInitializing and OnInitialized, after the validator
			// is set.
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ComponentProfileRelations Relations
		{
			// Each get builds a new relations object, and callers must not rely on getting the
			// same instance twice.
			get	{ return new RelationClasses.ComponentProfileRelations(); }
		}

		/// <summary>Represents the static list of all custom properties available in entities of this type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This is shared by all instances. Changing it affects every ComponentProfileEntity.
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Component' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathComponent
		{
			// Each get creates a new element and a new empty collection. It is many-to-one, from
			// this entity to its component.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ComponentEntityFactory))), Relations.ComponentEntityUsingComponentId, (int)SyteVio.G4Client.DAL.EntityType.ComponentProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ComponentEntity, 0, null, null, null, null, "Component", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProfile
		{
			// Each get creates a new element and a new empty collection. It is many-to-one, from
			// this entity to its profile.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ProfileEntityFactory))), Relations.ProfileEntityUsingProfileId, (int)SyteVio.G4Client.DAL.EntityType.ComponentProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Represents the static list of all custom properties available in entities of this type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Represents the static list of all entityfield custom properties available in entities of this type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// This is shared by all instances. Changing an inner table affects every
			// ComponentProfileEntity.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Represents the static list of all entityfield custom properties available in entities of this type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid ID
		{
			// The cast assumes the field holds a Guid.
			get { return (System.Guid)GetValue((int)ComponentProfileFieldIndex.ID, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.ID, value);}
		}

		/// <summary> The ComponentId property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."ComponentID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid ComponentId
		{
			get { return (System.Guid)GetValue((int)ComponentProfileFieldIndex.ComponentId, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.ComponentId, value);}
		}

		/// <summary> The ProfileId property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."ProfileID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid ProfileId
		{
			get { return (System.Guid)GetValue((int)ComponentProfileFieldIndex.ProfileId, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.ProfileId, value);}
		}

		/// <summary> The IsAvailable property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."IsAvailable".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Boolean IsAvailable
		{
			get { return (System.Boolean)GetValue((int)ComponentProfileFieldIndex.IsAvailable, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.IsAvailable, value);}
		}

		/// <summary> The CreatedDate property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ComponentProfileFieldIndex.CreatedDate, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.CreatedDate, value);}
		}

		/// <summary> The CreatedByUserID property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ComponentProfileFieldIndex.CreatedByUserID, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.CreatedByUserID, value);}
		}

		/// <summary> The ModifiedDate property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ComponentProfileFieldIndex.ModifiedDate, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.ModifiedDate, value);}
		}

		/// <summary> The ModifiedByUserID property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ComponentProfileFieldIndex.ModifiedByUserID, true);}
			set	{ SetValue((int)ComponentProfileFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary> The RowVersion property of the Entity ComponentProfile<br/><br/>
		/// 
		/// </summary>
		/// <remarks>Mapped on  table field: "ComponentProfile"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly</remarks>
		public virtual byte[] RowVersion
		{
			// There is no setter. The value is only ever read from the stored field.
			get { return (byte[])GetValue((int)ComponentProfileFieldIndex.RowVersion, true);}
		}

		/// <summary> Gets / sets related entity of type 'ComponentEntity' which has a many-to-one relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ComponentEntity Component
		{
			get	{ return _component; }
			set
			{
				// While deserializing, the related entity is not asked to link back. Sync is set
				// up directly on this side, and the related entity's own SetRelatedEntity is never
				// called.
				if(this.IsDeserializing)
				{
					this.SetupSyncComponent(value);
					return;
				}

				// Assigning null when nothing is linked does nothing.
				if (value == null)
				{
					if(_component != null)
					{
						// Unlinking is passed to the currently linked entity under the name
						// "ComponentProfile". _component itself is only cleared when
						// UnsetRelatedEntity reaches this class.
						_component.UnsetRelatedEntity(this, "ComponentProfile");
					}
				}
				else
				{
					// The new entity is asked to link this one. _component changes only when that
					// call comes back through SetRelatedEntity with "Component".
					value.SetRelatedEntity(this, "ComponentProfile");
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has a many-to-one relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get	{ return _profile; }
			set
			{
				// While deserializing, the related entity is not asked to link back. Sync is set
				// up directly on this side.
				if(this.IsDeserializing)
				{
					this.SetupSyncProfile(value);
					return;
				}

				if (value == null)
				{
					if(_profile != null)
					{
						// Unlinking is passed to the currently linked profile. _profile is only
						// cleared when UnsetRelatedEntity reaches this class.
						_profile.UnsetRelatedEntity(this, "ComponentProfile");
					}
				}
				else
				{
					// _profile changes only when this call comes back through SetRelatedEntity
					// with "Profile".
					value.SetRelatedEntity(this, "ComponentProfile");
				}
			}
		}

		/// <summary> The LLBLGenProIsInHierarchyOfType property of the Entity ComponentProfile<br/><br/>
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of any inheritance hierarchy.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> The property which determines whether this entity instance is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the value of EntityType of this entity as an int.</summary>
		/// <remarks>Only usable when the entity is actually typed (derived from a supertype), otherwise
		/// this property can safely be ignored</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This is the same EntityType value that the prefetch paths use for this side of the
			// relation.
			get {return (int)SyteVio.G4Client.DAL.EntityType.ComponentProfileEntity; }
		}
		
		#endregion
	}
}
