using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using System.Xml.Serialization;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApplicationProfile'.<br/><br/></summary>
	[Serializable]
	public class ApplicationProfileEntity : CommonEntityBase, ISerializable
	{
		private ApplicationEntity _application;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Application</summary>
			public static readonly string Application = "Application";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ApplicationProfileEntity()
		{
			// The dictionaries are built once per type, before any instance exists, and are shared
			// by all instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary>Initializes a new instance of the <see cref="ApplicationProfileEntity"/>.</summary>
		public ApplicationProfileEntity() : base("ApplicationProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ApplicationProfileEntity"/> with the fields passed in.</summary>
		public ApplicationProfileEntity(IEntityFields2 fields) : base("ApplicationProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ApplicationProfileEntity"/> and uses the validator passed in.</summary>
		/// <param name="validator">The validator object for this ApplicationProfileEntity</param>
		public ApplicationProfileEntity(IValidator validator) : base("ApplicationProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ApplicationProfileEntity"/> and sets its PK to the passed in iD element.</summary>
		/// <param name="iD">PK value for ApplicationProfile</param>
		public ApplicationProfileEntity(System.Guid iD) : base("ApplicationProfileEntity")
		{
			// The fields collection must exist before the primary key can be written, so ID is set
			// only after InitClassEmpty.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ApplicationProfileEntity"/> and sets its PK to the passed in iD element.</summary>
		/// <param name="iD">PK value for ApplicationProfile</param>
		/// <param name="validator">The validator object for this ApplicationProfileEntity</param>
		public ApplicationProfileEntity(System.Guid iD, IValidator validator) : base("ApplicationProfileEntity")
		{
			// Same order as the constructor above: initialize first, then set the key.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		#region Class Property Declarations

		/// <summary>Returns the hashtable with the custom properties for this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns the hashtable with the custom properties for the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApplicationProfileRelations Relations
		{
			// A new relations object is built on every access, so callers should not depend on
			// instance identity.
			get	{ return new ApplicationProfileRelations(); }
		}
		#endregion

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();

			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per mapped field. The keys must match the field names
			// exactly, or lookups by field name will fail.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDefault", fieldHashtable);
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
		}
		#endregion
		
		#region Deserialization Constructor

		/// <summary> Protected constructor which is required for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		/// <exception cref="SerializationException">If deserialization of the entity fails.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApplicationProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are only read back when the stream was not written in Fast mode;
			// GetObjectData writes them under the same condition, so the two checks and the
			// "_application"/"_profile" keys must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_application = (ApplicationEntity)info.GetValue("_application", typeof(ApplicationEntity));
				if(_application!=null)
				{
					// Re-subscribe to AfterSave because event handlers are not serialized; without
					// this a deserialized graph would no longer react when the related entity is
					// saved.
					_application.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after both related members are restored, so the fixup sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value is changed directly, the cached related entity no longer
			// matches it and is dropped. The FK is not reset (false), because it already holds the
			// new value just written.
			switch((ApplicationProfileFieldIndex)fieldIndex)
			{
				case ApplicationProfileFieldIndex.ApplicationId:
					DesetupSyncApplication(true, false);
					break;
				case ApplicationProfileFieldIndex.ProfileId:
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Application":
					// Prefetch results are assigned through the public property, so they get the
					// same two-sided sync as assignments made in user code.
					this.Application = (ApplicationEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'l check
		/// if the entity has any single sided relations</summary>
		/// <param name="propertyName">Name of the property which should be checked, or null to check if the entity has any relation which is single sided.</param>
		/// <remarks>Used by prefetch path logic</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so a null name only reports what the base
			// class finds.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Application":
					// Sets the member and hooks change tracking before OnRelatedEntitySet fires,
					// so handlers of that event already see the new entity.
					SetupSyncApplication(relatedEntity);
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

		/// <summary>Removes the relation the current entity has with the passed in related entity. Depending on the relation, the passed in relatedEntity entity will be removed from the set.</summary>
		/// <remarks>Is called by related entity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Application":
					// The related entity started this call, so it is not signalled back (false),
					// which avoids a loop between the two sides. The FK field is reset (true)
					// because the link is gone.
					DesetupSyncApplication(false, true);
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
	
		/// <summary>Gets a list of all entities related to this entity through a relation where the relation's end will cascade the deletion to entities of this entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing cascades from this entity to other records, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities related to this entity through a relation where the relation's end will cascade the deletion to this entity (so this entity is the depedent entity).</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities count as dependents here because this row holds foreign keys
			// to them. A null member is left out, so the list may contain zero, one or two items.
			List<IEntity2> toReturn = new List<IEntity2>();
		
			if(_application!=null)
			{
				toReturn.Add(_application);
			}
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member variable of type EntityCollection.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The <see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context">The destination (see <see cref="StreamingContext"/>) for this serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion writes null for its related entities, so it does not
				// carry them along when serialized. The deserialization constructor accepts null
				// and then skips the AfterSave subscription.
				info.AddValue("_application", (!this.MarkedForDeletion?_application:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets a dictionary with the related data of this entity, keyed by the name of the navigator.</summary>
		/// <returns></returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, and their values are null when no related entity is
			// loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Application", _application);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}

		/// <summary>Gets all relations of this entity, as an array of IEntityRelation objects. (with base relations of sub entities, excluding self reflecting relations). This
		/// method is automatically called by the entity when the entity field and relation information is initialized. Is internally used.</summary>
		/// <returns>Array of relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ApplicationProfileRelations().GetAllRelations();
		}


		/// <summary> Implementation of the GetRelationInfo routine for the related entity Application</summary>
		/// <returns>PredicateExpression, used to query the database for the entities on the other side of the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplication()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current ApplicationId field value, not the loaded Application
			// member, so it works even when nothing has been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationFields.ID, null, ComparisonOperator.Equal, this.ApplicationId));

			return bucket;
		}

		/// <summary> Implementation of the GetRelationInfo routine for the related entity Profile</summary>
		/// <returns>PredicateExpression, used to query the database for the entities on the other side of the relation</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current ProfileId value, so an unsaved change to the FK is
			// reflected in the query.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileId));

			return bucket;
		}

		/// <summary> Creates a new ApplicationProfileEntity instance. </summary>
		/// <returns>IEntityFields2 with the fields of this entity. </returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ApplicationProfileEntity);
		}

		/// <summary> Creates the type default value provider for this entity</summary>
		/// <returns>A new type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary> Creates a new, empty entity factory</summary>
		/// <returns>A new, empty entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory));
		}



		/// <summary>Adds the member collections which are marked as addToTransaction=true to the Transaction</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START AddToTransactionMemberCollections
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Removes entities which are not referenced anymore by this entity and which are marked for delete orphans.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RemoveMemberCollectionOrphans
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Determines whether there are populated member collections </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CheckPopulatedMemberCollections
			return base.HasPopulatedMemberEntityCollections();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary>Loads the member collections which are marked as 'for fetch'</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START LoadForFetchMemberCollections
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Adds the internal lists of this entity to the active context, because this entity is newly added to the context</summary>
		protected override void AddInternalsToContext()
		{
			// Related entities join the same active context as this entity, so the whole graph is
			// tracked together. Null members are skipped.
			if(_application!=null)
			{
				_application.ActiveContext = base.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_application = null;
			_profile = null;
			// Dependency injection runs after the related members are cleared, so injected state
			// never sees stale links.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _application</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApplication(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is cleared only after the library call, because that call needs the old
			// instance to unhook the change handler.
			this.PerformDesetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Relations.ApplicationEntityUsingApplicationId, true, signalRelatedEntity, "ApplicationProfile", resetFKFields, new int[] { (int)ApplicationProfileFieldIndex.ApplicationId } );
			_application = null;
		}

		/// <summary> setups the sync logic for member _application</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplication(IEntity2 relatedEntity)
		{
			// The previous related entity is detached first, with signalling and FK reset, so it
			// never stays linked to this row after the swap. Passing null simply leaves the member
			// empty.
			if(_application==relatedEntity) { return; }
			DesetupSyncApplication(true, true);
			_application = (ApplicationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Relations.ApplicationEntityUsingApplicationId, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnApplicationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same order as DesetupSyncApplication: unhook the old instance first, then clear the
			// member.
			this.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileId, true, signalRelatedEntity, "ApplicationProfile", resetFKFields, new int[] { (int)ApplicationProfileFieldIndex.ProfileId } );
			_profile = null;
		}

		/// <summary> setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Detach the previous profile before assigning, for the same reason as
			// SetupSyncApplication.
			if(_profile==relatedEntity) { return; }
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileId, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApplicationProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers and OnInitialized run, so hooks fired by
			// those calls can already read field values.
			this.Fields = fields;
			// A freshly built entity counts as new, so saving it inserts a row rather than
			// updating one.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Checks if the test field value is null. This method is for internal use by the DataAccessAdapter to check for PK changes in a threadsafe way, in combination
		/// with the original value in a the fields collection</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field value is null, false otherwise</returns>
		/// <remarks>introduced in v2.6 for thread safety.</remarks>
		public bool TestOriginalFieldValueForNull(ApplicationProfileFieldIndex fieldIndex)
		{
			// This reads the field object itself rather than the current-value check used by
			// TestCurrentFieldValueForNull.
			return ((IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Checks if the test field value is null in the entity fields collection. This method is for internal use by the DataAccessAdapter to check for PK changes in a threadsafe way</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ApplicationProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		#region Class Property Declarations



		/// <summary> Gets a IPrefetchPathElement implementation wich is setup for eagerly fetching related entitities of type 'Application' </summary>
		public static IPrefetchPathElement2 PrefetchPathApplication
		{
			// A new prefetch element is built on every access, describing a many-to-one fetch of
			// Application for this entity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationEntityFactory))), Relations.ApplicationEntityUsingApplicationId, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity, 0, null, null, null, null, "Application", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets a IPrefetchPathElement implementation wich is setup for eagerly fetching related entitities of type 'Profile' </summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), Relations.ProfileEntityUsingProfileId, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The hashtable with the custom properties for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get	{ return ApplicationProfileEntity.CustomProperties;}
		}

		/// <summary>The hashtable with the custom properties for the fields of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get	{ return ApplicationProfileEntity.FieldsCustomProperties;}
		}


		/// <summary> The id property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.Guid ID
		{
			// ID is the primary key and cannot be null in the table.
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ID, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ID, value); }
		}

		/// <summary> The clientID property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."ClientID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ClientID, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ClientID, value); }
		}

		/// <summary> The applicationId property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."ApplicationId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid ApplicationId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ApplicationId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ApplicationId, value); }
		}

		/// <summary> The profileId property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."ProfileId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid ProfileId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ProfileId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ProfileId, value); }
		}

		/// <summary> The isDefault property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."IsDefault"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.Boolean> IsDefault
		{
			// IsDefault maps to a nullable column, so the getter can return null. Callers must
			// handle this alongside true and false.
			get { return (Nullable<System.Boolean>)GetValue((int)ApplicationProfileFieldIndex.IsDefault, false); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.IsDefault, value); }
		}

		/// <summary> The createdDate property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."CreatedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary> The createdByUserId property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."CreatedByUserId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The modifiedDate property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."ModifiedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationProfileFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The modifiedByUserId property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."ModifiedByUserId"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The rowVersion property of the Entity ApplicationProfile</summary>
		/// <remarks> Mapped on  table field: "ApplicationProfile"."RowVersion"<br/>
		/// Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 2000<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter; its value only comes from the database.
			get { return (byte[])GetValue((int)ApplicationProfileFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ApplicationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual ApplicationEntity Application
		{
			get	{ return _application; }
			set
			{
				// While deserializing, the link is wired directly on this side, because the
				// related entity may not be fully rebuilt yet.
				if(this.IsDeserializing)
				{
					SetupSyncApplication(value);
				}
				else
				{
					// Outside deserialization, the change is routed through the related entity, so
					// both sides of the relation are updated together. Assigning null when nothing
					// is linked does nothing.
					if(value==null)
					{
						if(_application != null)
						{
							_application.UnsetRelatedEntity(this, "ApplicationProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ApplicationProfile");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get	{ return _profile; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Same routing as Application: while deserializing the link is wired locally,
					// otherwise the related entity is asked to set or unset it.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "ApplicationProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ApplicationProfile");
					}
				}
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
		
		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ApplicationProfileEntity; }
		}

		#endregion
	}
}
