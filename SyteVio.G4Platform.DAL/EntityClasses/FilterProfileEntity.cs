using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FilterProfile'.
	/// </summary>
	[Serializable]
	public class FilterProfileEntity : CommonEntityBase, ISerializable
	{
		private FilterEntity _filter;
		private ProfileEntity _profile;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for in-memory filtering.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}

		static FilterProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor: Creates a new FilterProfileEntity object.
		/// </summary>
		public FilterProfileEntity() : base("FilterProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterProfileEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for entity fetch action.</remarks>
		public FilterProfileEntity(IEntityFields2 fields) : base("FilterProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor: Creates a new FilterProfileEntity object using the passed in validator.
		/// </summary>
		/// <param name="validator">The validator object for this FilterProfileEntity</param>
		public FilterProfileEntity(IValidator validator) : base("FilterProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// CTor: Creates a new FilterProfileEntity object with the passed in primary key value.
		/// </summary>
		/// <param name="iD">PK value for FilterProfile which data should be fetched into this FilterProfile object</param>
		public FilterProfileEntity(System.Guid iD) : base("FilterProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// CTor: Creates a new FilterProfileEntity object with the passed in primary key value, using the passed in validator.
		/// </summary>
		/// <param name="iD">PK value for FilterProfile which data should be fetched into this FilterProfile object</param>
		/// <param name="validator">The custom validator object for this FilterProfileEntity</param>
		public FilterProfileEntity(System.Guid iD, IValidator validator) : base("FilterProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// CTor: For Deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FilterProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are read only when the serializer wrote them; in Fast mode
			// GetObjectData skips them, so both sides must test the same setting and use the same
			// "_filter"/"_profile" keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				if((_filter!=null))
				{
					_filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if((_profile!=null))
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				// Runs only after both related members are restored, so the fixup sees the
				// finished object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <inheritdoc/>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the matching related entity no longer fits it and
			// is detached. The related side is signalled, but the FK field is not reset, so the
			// value just assigned is kept.
			switch((FilterProfileFieldIndex)fieldIndex)
			{
				case FilterProfileFieldIndex.FilterID:
					DesetupSyncFilter(true, false);
					break;
				case FilterProfileFieldIndex.ProfileID:
					DesetupSyncProfile(true, false);
					break;
				// Fields without a relation, such as ID, ClientID or CreatedDate, go to the base
				// handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity) 
		{
			// Names other than "Filter" and "Profile" are ignored without error.
			switch(propertyName)
			{
				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
			}
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays 0 and the answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Reached from the related entity's SetRelatedEntity(this, "FilterProfile") call
				// made by the Filter setter. This wires the member and then raises the
				// notification.
				case "Filter":
					SetupSyncFilter(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}

		/// <inheritdoc />
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The call comes from the related side, so it is not signalled back, which avoids
				// a loop. The FK field is reset because the link is removed.
				case "Filter":
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
			}
		}
					
		/// <summary>
		///  Gets a List of all entity objects which have a dependency on the passed in object. The entities in this list have to be removed
		/// first before the passed in entity can be deleted. This behavior is different from <see cref="GetDependentRelatedEntities"/> which just returns
		/// a list of all objects related to the passed in object
		/// </summary>
		/// <returns>Filled List with depending related entities</returns>
		/// <remarks>The only useful information in these entities is the primary key value.</remarks>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no other entity has to be deleted before this link record.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity objects which are related to the current entity. 
		/// </summary>
		/// <returns>Filled List with related entities.</returns>
		/// <remarks>The only useful information in these entities is the primary key value.</remarks>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// Only related entities that are currently set are listed. An entity known only by its
			// FK value is not included.
			if(_filter!=null)
			{
				toReturn.Add(_filter);
			}
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity collection objects which are directly referenced by this entity. 
		/// </summary>
		/// <returns>Filled list with entity collection objects.</returns>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}


		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for both related members, so its
				// related graph is not carried along.
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));

				base.GetObjectData(info, context);
			}
			else
			{
				base.GetObjectData(info, context);
			}
		}

		/// <summary>
		/// Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// </summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FilterProfileFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag rather than its current value, so changes made since
			// the fetch do not affect the result.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>
		/// Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.
		/// </summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FilterProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Gets all relations of the FilterProfileEntity.
		/// </summary>
		/// <returns>List of all relations of this entity.</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new SyteVio.G4Platform.DAL.RelationClasses.FilterProfileRelations().GetAllRelations();
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Filter' to this entity.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current FilterID value, so it works when _filter was never
			// set. An unset Guid matches on Guid.Empty.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			return bucket;
		}

		/// <summary>
		/// Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Profile' to this entity.
		/// </summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same as for Filter: the filter is built from the ProfileID field, not from the
			// _profile member.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}

		/// <summary>
		/// Creates the fields for this entity.
		/// </summary>
		/// <returns>Fields object for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field layout comes from the factory, so field indexes match
			// FilterProfileFieldIndex.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FilterProfileEntity);
		}

		/// <summary>
		/// Creates a new instance of the type default value provider.
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Creates the entity factory for this type.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory));
		}

		/// <summary>
		/// Adds the member collections to the collections queue (base first).
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			// This entity has no member collections of its own, so only the base collections take
			// part in the queue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Gets the member collections queue from the queue (base first).
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether the entity has populated member collections.
		/// </summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collections queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#region Custom Property Hashtable Setup
		/// <summary>
		/// Initializes all hashtables with custom field/entity names.
		/// </summary>
        private static void SetupCustomPropertyHashtables() 
		{
			// Runs once from the static constructor. Each field gets an empty dictionary whose key
			// must equal the field name (ID, ClientID, FilterID, ProfileID, CreatedDate,
			// RowVersion) for lookups by name to succeed.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion


		/// <summary>
		/// Private method which removes the set relations for a field. Used in custom setter code.
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the related entity.</param>
		/// <param name="resetFKFields">If set to true, it will reset the FK fields.</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches _filter, removes the property-changed handler and, when resetFKFields is
			// set, clears FilterID. The member is nulled last, because the call above still needs
			// the old instance.
			PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", FilterProfileEntity.Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "FilterProfile", resetFKFields, new int[] { (int)FilterProfileFieldIndex.FilterID } );
			_filter = null;
		}

		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// The previous Filter is detached first, so its handler is removed and it is signalled
			// before the new one is stored. The FK field is reset here and is then filled in again
			// from the new entity by the setup call.
			DesetupSyncFilter(true, true);
			_filter = (FilterEntity)relatedEntity;
			// The empty array means no property of the Filter is copied into this entity beyond
			// the relation's FK sync.
			this.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", FilterProfileEntity.Relations.FilterEntityUsingFilterID, true, new string[] {  } );
		}


				
		/// <summary>
		/// Handles property change notifications which are sent from Entities which are directly or indirectly related to this Entity (one-way only).
		/// </summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The actual event data</param>
		private void OnFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No Filter property is watched, so every notification is ignored. A case added here
			// would take effect once the handler is attached in SetupSyncFilter.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Private method which removes the set relations for a field. Used in custom setter code.
		/// </summary>
		/// <param name="signalRelatedEntity">If set to true, it will notify the related entity.</param>
		/// <param name="resetFKFields">If set to true, it will reset the FK fields.</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as DesetupSyncFilter, for the Profile relation and the ProfileID field.
			PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FilterProfileEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "FilterProfile", resetFKFields, new int[] { (int)FilterProfileFieldIndex.ProfileID } );
			_profile = null;
		}

		/// <summary> setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncFilter: detach the old Profile first, then store and wire the
			// new one.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FilterProfileEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}


				
		/// <summary>
		/// Handles property change notifications which are sent from Entities which are directly or indirectly related to this Entity (one-way only).
		/// </summary>
		/// <param name="sender">The object which sent the event</param>
		/// <param name="e">The actual event data</param>
		private void OnProfilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No Profile property is watched, so every notification is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Retrieves all related data of this instance and returns it with the field name as the dictionary key.
		/// </summary>
		/// <returns>Dictionary with related data. Key is field name for that related data, value is the related data itself. May contain duplicate data.</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, and their values may be null when a related entity is
			// not set.
			var toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add(SyteVio.G4Platform.DAL.EntityClasses.FilterProfileEntity.MemberNames.Filter, _filter);
			toReturn.Add(SyteVio.G4Platform.DAL.EntityClasses.FilterProfileEntity.MemberNames.Profile, _profile);
			return toReturn;
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// Members start empty. Dependency injection and the completion hook run after this, so
			// they see the cleared state.
			_filter = null;
			_profile = null;


			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Recurses into internal objects to add this Entity to GraphContext. 
		/// </summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are set are moved to this entity's active context.
			if(_filter != null)
			{
				_filter.ActiveContext = base.ActiveContext;
			}
			if(_profile != null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this FilterProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew, Validator and member setup, since those act on
			// the field set.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			// Related members are cleared only after the fields exist, and OnInitialized runs
			// last, on a complete instance.
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>
		/// Used for runtime serialization of model. Property returns the relations of this type with entity FilterProfile, which don't have a bidirectional 1:1 relation
		/// </summary>
        public static SyteVio.G4Platform.DAL.RelationClasses.FilterProfileRelations Relations
		{
			// A new instance is built on every access, so callers do not share state through it.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.FilterProfileRelations(); }
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Filter' for this entity.
		/// </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			get
			{
				// Builds a new element on each access for a many-to-one fetch of Filter through
				// FilterID. It is stored under the member name "Filter".
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), FilterProfileEntity.Relations.FilterEntityUsingFilterID,
					(int)SyteVio.G4Platform.DAL.EntityType.FilterProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", RelationType.ManyToOne);
			}
		}

		/// <summary>
		/// Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.
		/// </summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get
			{
				// Same as PrefetchPathFilter, for Profile through ProfileID.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), FilterProfileEntity.Relations.ProfileEntityUsingProfileID,
					(int)SyteVio.G4Platform.DAL.EntityType.FilterProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", RelationType.ManyToOne);
			}
		}

		/// <summary>
		/// Collects the mapping between entity property name -> custom property value. 
		/// </summary>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			// The static dictionary is filled once by the static constructor and shared by all
			// instances.
			get { return _customProperties;}
		}

		/// <summary>
		/// The custom properties for the type of this entity instance.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>
		/// The custom properties for the fields of this entity type.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>
		/// The custom properties for the fields of the type of this entity instance.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>
		/// The ID property of the Entity FilterProfile
		/// </summary>
		public virtual System.Guid ID
		{
			// The key is normally set through the Guid constructors, after InitClassEmpty has
			// created the fields.
			get { return (System.Guid)GetValue((int)FilterProfileFieldIndex.ID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.ID, value); }
		}

		/// <summary>
		/// The ClientID property of the Entity FilterProfile
		/// </summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FilterProfileFieldIndex.ClientID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.ClientID, value); }
		}

		/// <summary>
		/// The FilterID property of the Entity FilterProfile
		/// </summary>
		public virtual System.Guid FilterID
		{
			// Assigning this field triggers PerformDesyncSetupFKFieldChange, which detaches a
			// Filter that is already set.
			get { return (System.Guid)GetValue((int)FilterProfileFieldIndex.FilterID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.FilterID, value); }
		}

		/// <summary>
		/// The ProfileID property of the Entity FilterProfile
		/// </summary>
		public virtual System.Guid ProfileID
		{
			// Assigning this field detaches a Profile that is already set, in the same way as
			// FilterID.
			get { return (System.Guid)GetValue((int)FilterProfileFieldIndex.ProfileID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>
		/// The CreatedDate property of the Entity FilterProfile
		/// </summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FilterProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary>
		/// The RowVersion property of the Entity FilterProfile
		/// </summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the value is only read from storage and is never
			// assigned through this class.
			get { return (System.Byte[])GetValue((int)FilterProfileFieldIndex.RowVersion, true); }
		}

		/// <summary>
		/// Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier.
		/// </summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				// During deserialization the related side is not asked to take part, and the
				// member is wired directly.
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					// Setting null with no Filter present does nothing.
					if(value==null)
					{
						// The Filter is asked to drop this entity. It calls back
						// UnsetRelatedEntity, which clears _filter and FilterID.
						if(_filter != null)
						{
							_filter.UnsetRelatedEntity(this, "FilterProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FilterProfile");
					}
				}
			}
		}

		/// <summary>
		/// Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier.
		/// </summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// Same rules as the Filter setter: direct wiring while deserializing, otherwise
				// the Profile drives the link.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					if(value==null)
					{
						// The Profile calls back UnsetRelatedEntity, which clears _profile and
						// ProfileID.
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "FilterProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FilterProfile");
					}
				}
			}
		}

		/// <summary>
		/// Gets the type of the inheritance hierarchy this entity is in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>
		/// Gets a value indicating whether this entity is a subtype.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>
		/// Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FilterProfileEntity; }
		}
	}
}
