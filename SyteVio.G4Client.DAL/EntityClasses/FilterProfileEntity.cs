using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'FilterProfile'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FilterProfileEntity : CommonEntityBase
		, ISerializable		{
		#region Class Member Declarations
		private FilterEntity _filter;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Class Constructors
		/// <summary>Initializes the <see cref="FilterProfileEntity"/> class.</summary>
		/// <remarks>Used to initialize the custom properties hashtable which is available through <see cref="CustomProperties"/></remarks>
		static FilterProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterProfileEntity"/> class.
		/// </summary>
		public FilterProfileEntity() : base("FilterProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FilterProfileEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FilterProfileEntity(IEntityFields2 fields) : base("FilterProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FilterProfileEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this FilterProfileEntity</param>
		public FilterProfileEntity(IValidator validator) : base("FilterProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="FilterProfileEntity"/> class</summary>
		/// <param name="iD">PK value for FilterProfile which data should be fetched into this FilterProfile object</param>
		public FilterProfileEntity(System.Guid iD) : base("FilterProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="FilterProfileEntity"/> class</summary>
		/// <param name="iD">PK value for FilterProfile which data should be fetched into this FilterProfile object</param>
		/// <param name="validator">The custom validator object for this FilterProfileEntity</param>
		public FilterProfileEntity(System.Guid iD, IValidator validator) : base("FilterProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FilterProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization optimization leaves the related entities out of the stream, so
			// they are read back only in the other modes; this check must match the one in
			// GetObjectData or the reads fail.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				if(_filter!=null)
				{
					// A deserialized related entity is rewired to this entity's save handler here,
					// because the usual setup path is not run during deserialization.
					_filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Field info is fixed up only after both related references are restored, so the
				// base class sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion



		/// <summary>Performs a de-synchronize setup of the specified fieldIndex, which is used as a foreign key field in this entity. It will desetup logic in related entity's of type FilterEntity and ProfileEntity, if they're set.</summary>
		/// <param name="fieldIndex">Index of the field which is a foreign key field and which has to be setup desynchronized.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field drops the matching related entity without resetting the
			// field again, because the field already holds its new value.
			switch((FilterProfileFieldIndex)fieldIndex)
			{
				case FilterProfileFieldIndex.FilterID:
					DesetupSyncFilter(true, false);
					break;
				case FilterProfileFieldIndex.ProfileID:
					DesetupSyncProfile(true, false);
					break;
				// Fields that are not foreign keys, such as ID, CreatedDate and RowVersion, fall
				// through to the base handling.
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
				// The names must match the "Filter" and "Profile" members and MemberNames; an
				// unknown name is ignored silently.
				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one-way relation. If the name is null, checks whether this entity has any one-way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one-way relation, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer for
			// null comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of related entity field to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// SetupSyncFilter drops any previous filter first, and only then is the set
				// raised, so listeners see the new reference in place.
				case "Filter":
					SetupSyncFilter(relatedEntity);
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

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of related entity field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					// Unsetting here resets the FilterID field but does not call back into the
					// filter, because the filter is the side that started the unset.
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all related entities which depend on this entity.
		/// The directly depending entities of these entities will not be returned together with them.</summary>
		/// <returns>List of all entities depending on this entity, or an empty list</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this link record, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all related entities this entity depends on.
		/// The directly dependent entities of these entities will not be returned together with them.</summary>
		/// <returns>List of entities this entity is a dependent of or empty list</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The filter and profile are the parents this record references, so they are listed
			// for saving before it; unset references are left out.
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

		/// <summary>Gets a list of all entity-collections stored as member variables in this entity (not the fetched objects, only the collection objects)</summary>
		/// <returns>List with member entity collections, or an empty list if no such members are present.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		#region Custom Serialization routines

		/// <summary>Gets the info necessary for serialization</summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so a deleted
				// link does not carry its filter and profile graph across the wire.
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			// The base data is written after this entity's own entries in every mode, and the
			// deserializing constructor reads it through the base constructor first.
			base.GetObjectData(info, context);
		}

		#endregion
		
		/// <summary>Returns true if the original value for the field with the fieldIndex passed in read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value (.NewValue) is NULL. Use Fields[field index].IsNull for that.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value in the persistent storage was NULL</param>
		/// <returns>true if the field's original value in the persistent storage is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FilterProfileFieldIndex fieldIndex)
		{
			// This reads IsNull on the field itself, so it reflects the field state the runtime
			// keeps, not the current value test used below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in is NULL, false otherwise</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>true if the field's current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FilterProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Retrieves all related entities having a relation to this entity, whether it's a 1:1, m:1, 1:m or m:n</summary>
		/// <returns>List with one or more IRelation objects, which specify the relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FilterProfileRelations().GetAllRelations();
		}
									
		/// <summary>Gets the predicate expression bucket for the related entity referenced through the relation specified, using the FilterID</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket matches the filter by this entity's FilterID, so it selects nothing
			// useful until that key is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			return bucket;
		}

		/// <summary>Gets the predicate expression bucket for the related entity referenced through the relation specified, using the ProfileID</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}

		/// <summary>Creates the Field Collection object, containing all field definition objects as object field objects</summary>
		/// <returns>Ready to use collection of field definition objects</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates the provider of the type default values for this entity's fields.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates an EntityFactory instance and returns it.</summary>
		/// <returns>instance of an EntityFactory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue (queue of entity collections which have to be deleted/updated)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue. (Queue &lt; EntityCollection &gt; - the queue of entity collections which have to be deleted/updated, first in first out)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member collections.</summary>
		/// <returns>true if there are populated member collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue</summary>
		/// <param name="collectionsQueue">Queue with entity collections which have to be saved first (not yet saved)</param>
		/// <param name="requiredQueue">Queue with booleans, mapping 1:1 on the collectionsQueue, to indicate if an entitycollection is required to be saved before this one (true) or not (false)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns> Dictionary with the related entities of this entity. Keys of return hashtable are the names of the fields/members in this entity </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, and a value is null when its reference is not set.
			toReturn.Add("Filter", _filter);
			toReturn.Add("Profile", _profile);
			
			return toReturn;
		}
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code

		#endregion

		/// <summary>Method which will construct the data context for this entity and set it, if it's not already set.</summary>
		protected override void AddInternalsToContext()
		{
			// Related entities join the same context as this entity, so a fetch through the
			// context returns the same instances.
			if (_filter != null)
			{
				_filter.ActiveContext = this.ActiveContext;
			}
			if (_profile != null)
			{
				_profile.ActiveContext = this.ActiveContext;
			}
		}



		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_filter = null;
			_profile = null;

			// Dependency injection runs after the members are cleared, so it cannot be overwritten
			// by that reset.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}


		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so a lookup by any of the five field names
			// finds an entry and never throws.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(@"ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(@"FilterID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(@"ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(@"CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add(@"RowVersion", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the FilterID index lets the runtime clear that foreign key field when
			// resetFKFields is true; the member is cleared afterwards whatever the flags are.
			base.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", FilterProfileEntity.Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "FilterProfile", resetFKFields, new int[] { (int)FilterProfileFieldIndex.FilterID } );
			_filter = null;
		}


		/// <summary>setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// The old filter is detached and signalled before the new one is stored, so an entity
			// is never left listening on two filters.
			DesetupSyncFilter(true, true);

			_filter = (FilterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", FilterProfileEntity.Relations.FilterEntityUsingFilterID, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which are forwarded from related entities of type FilterEntity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFilterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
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
			// This mirrors DesetupSyncFilter for the ProfileID foreign key.
			base.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FilterProfileEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "FilterProfile", resetFKFields, new int[] { (int)FilterProfileFieldIndex.ProfileID } );
			_profile = null;
		}


		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// The old profile is detached before the new one is stored, as for the filter.
			DesetupSyncProfile(true, true);

			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FilterProfileEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}
		

		/// <summary>Handles property change notifications which are forwarded from related entities of type ProfileEntity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FilterProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields, IsNew and validator are set before InitClassMembers, so code that runs
			// during dependency injection sees a new entity with its fields.
			OnInitializing();
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END


			OnInitialized();
		}

		#region Included Code

		#endregion

		#region Custom Persistence Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomPersistenceCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Property Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomProperties

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Custom Event Code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEventHandlers

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Attributes
		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Utility Functions

		/// <summary>Creates new PrefetchPathElement object which contains all the information to prefetch instances of FilterEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{ 
			get
			{
				// A many-to-one path for each FilterProfile row, fetching the filter it points to.
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory)))), (IEntityRelation)FilterProfileEntity.Relations.FilterEntityUsingFilterID, (int)SyteVio.G4Client.DAL.EntityType.FilterProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates new PrefetchPathElement object which contains all the information to prefetch instances of ProfileEntity</summary>
		/// <returns>ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{ 
			get
			{
				return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)))), (IEntityRelation)FilterProfileEntity.Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.FilterProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Gets the custom properties hashtable. One for each type of entity. The propertyname is the key, and the value is the value, which is always a string. </summary>
		public static Dictionary<string, string> CustomProperties {  get { return _customProperties;} }

		/// <summary>Gets the relations object with the information about the relations of this entity</summary>
		public static FilterProfileRelations Relations { get { return new FilterProfileRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FilterProfileEntity.CustomProperties;} }
		/// <summary>Gets the custom properties hashtables of the fields. One hashtable for each field (named by the field name), a property name and its value for that field are stored in the hashtable. The value is always a string. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {  get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance.<br/><br/>
		/// The propertyname is the key, and the value is the value, which is always a string. </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FilterProfileEntity.FieldsCustomProperties;} }
		


		/// <summary>Represents the field FilterProfile.ID<br/><br/></summary>
		public virtual System.Guid ID 
		{ 
			get { return (System.Guid) this.GetValue((int)FilterProfileFieldIndex.ID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.ID, value); }		
		}

		/// <summary>Represents the field FilterProfile.FilterID<br/><br/></summary>
		public virtual System.Guid FilterID 
		{ 
			get { return (System.Guid) this.GetValue((int)FilterProfileFieldIndex.FilterID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.FilterID, value); }		
		}

		/// <summary>Represents the field FilterProfile.ProfileID<br/><br/></summary>
		public virtual System.Guid ProfileID 
		{ 
			get { return (System.Guid) this.GetValue((int)FilterProfileFieldIndex.ProfileID, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.ProfileID, value); }		
		}

		/// <summary>Represents the field FilterProfile.CreatedDate<br/><br/></summary>
		public virtual System.DateTime CreatedDate 
		{ 
			get { return (System.DateTime) this.GetValue((int)FilterProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FilterProfileFieldIndex.CreatedDate, value); }		
		}

		/// <summary>Represents the field FilterProfile.RowVersion<br/><br/></summary>
		public virtual byte[] RowVersion 
		{ 
			// There is no setter, so RowVersion is only ever filled from the database.
			get { return (byte[])this.GetValue((int)FilterProfileFieldIndex.RowVersion, true); }

		}
		/// <summary>Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// When this property is set to null, the reference to the related entity will be unset which will mean that the foreign key field in this entity will be set to null as well. When set
		/// to null, you should assign a new entity to foreign key field in this entity, or save this entity, causing the entity that is referenced through this foreign key field to be
		/// copied to the related entity's primary key field when this entity is saved.<br/><br/>
		/// When the property is set to a non Null value, the primary key field of the entity set will be copied into the foreign key field in this entity, effectively creating a
		/// reference from this entity to the other entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				// While deserializing, the reference is wired in directly, because the filter may
				// not be fully rebuilt yet to take part in a two-way set.
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					// Setting null goes through the current filter's unset, which calls back here
					// and clears FilterID; with no current filter nothing happens.
					if(value==null)
					{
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

		/// <summary>Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// When this property is set to null, the reference to the related entity will be unset which will mean that the foreign key field in this entity will be set to null as well. When set
		/// to null, you should assign a new entity to foreign key field in this entity, or save this entity, causing the entity that is referenced through this foreign key field to be
		/// copied to the related entity's primary key field when this entity is saved.<br/><br/>
		/// When the property is set to a non Null value, the primary key field of the entity set will be copied into the foreign key field in this entity, effectively creating a
		/// reference from this entity to the other entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// As with Filter, deserialization wires the reference in directly instead of going
				// through the profile.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					if(value==null)
					{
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

		/// <summary>The LLBLGenProIsInHierarchyOfType property is used by the LLBLGen Pro runtime library. It specifies if the current entity is in a hierarchy of a certain type (see InheritanceHierarchyType enum). The LLBLGen Pro runtime library won't ever set this property, only check it. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		
		/// <summary>The LLBLGenProIsSubType property is used by the LLBLGen Pro runtime library. 
		/// It specifies if the current entity is a subtype (not type itself, so IsNew is true as well).
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The LLBLGenProEntityTypeValue property is used by the LLBLGen Pro runtime library.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.FilterProfileEntity; }
		}
		#endregion


		#region Included code

		#endregion

		/// <summary>Member name definitions for the FilterProfileEntity class.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
	}

}
