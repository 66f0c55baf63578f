using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{

	/// <summary>
	/// Entity class which represents the entity 'ViewProfile'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ViewProfileEntity : CommonEntityBase, ISerializable, IViewProfile
	{
		private ProfileEntity _profile;
		private ViewEntity _view;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

#pragma warning disable 1591

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ViewProfileEntity()
		{
			// The static constructor fills both dictionaries before any instance is built or any
			// static accessor is read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ViewProfileEntity():base("ViewProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The new entity will use this object as its Fields collection.</param>
		public ViewProfileEntity(IEntityFields2 fields):base("ViewProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this ViewProfileEntity</param>
		public ViewProfileEntity(IValidator validator):base("ViewProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value for ViewProfile which data should be fetched into this ViewProfile object</param>
		public ViewProfileEntity(System.Guid id):base("ViewProfileEntity")
		{
			// The key is assigned after initialization, so it becomes a changed field on a new
			// entity.
			InitClassEmpty(null, CreateFields());
			this.ID = id;
		}

		/// <summary>CTor</summary>
		/// <param name="id">PK value for ViewProfile which data should be fetched into this ViewProfile object</param>
		/// <param name="validator">The custom validator object for this ViewProfileEntity</param>
		public ViewProfileEntity(System.Guid id, IValidator validator):base("ViewProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = id;
		}

		/// <summary>Protected CTor, for (de-)serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViewProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Only a non-Fast optimization carries the related Profile and View. GetObjectData
			// writes these keys under the same condition, so the two must stay in step.
			// SerializationInfo.GetValue throws when a key was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A restored related entity gets the AfterSave handler again, so that saving it
				// still reaches this record's OnEntityAfterSave.
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_view = (ViewEntity)info.GetValue("_view", typeof(ViewEntity));
				if(_view!=null)
				{
					_view.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a Fk field component of the PK is set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ViewProfileFieldIndex)fieldIndex)
			{
				// Setting ViewID or ProfileID directly detaches the referenced object, because it
				// no longer matches the key. The related entity is signalled, but the FK field is
				// not reset, so the value just assigned is kept.
				case ViewProfileFieldIndex.ViewID:
					DesetupSyncView(true, false);
					break;
				case ViewProfileFieldIndex.ProfileID:
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the mappings require a different FK to be updated, the other entity will be directly modified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// An entity of the wrong type throws an InvalidCastException from the cast.
				// Unknown names are ignored silently.
				case "Profile":
					this.Profile = (ProfileEntity)entity; 
					break;
				case "View":
					this.View = (ViewEntity)entity; 
					break;
				default:
					break;
			}
		}


		/// <summary>Checks whether the changes in the relations of the parameter entity indicate a one way relation from the parameter entity to a member of this entity. This is used when SetRelatedEntity is called on the parameter entity for this entity, seen from the callers of SetRelatedEntity. This method is not called when Sync2() is invoked on the parameter entity, that is the reverse relation. </summary>
		/// <param name="propertyName">the name of the property in this entity which is to be set to the parameter entity. Can be null if not known</param>
		/// <returns>true if the relations indicate a one-way relation to THIS entity, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
				// The counter is never raised here, so the null case and the default case both end
				// up deferring to the base class.
				int numberOfOneWayRelations = 0;
				switch(propertyName)
				{
					case null:
						// not known which field / property of the parameter entity is used in the SetRelatedEntity call. If a 1:1 using a pk-pk is used, the relation is his to manage. PK-PK 1:1 relations can't be lazy loaded,
						// both ways. For now we'll go with the idea it is most likely the pk side which called this method. 
						return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
					default:
						return base.CheckOneWayRelations(propertyName);
				}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the mappings require a different FK to be updated, the other entity will be directly modified.</summary>
		/// <param name="relatedEntity">The entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which resolves into the properyname which has to be set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityCode
			// __LLBLGENPRO_USER_CODE_REGION_END
			switch(fieldName)
			{
				// The sync is set up before the notification, so handlers see the new member
				// already in place.
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					SetupSyncView(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the internally referenced related entity, if any. If the entity can be set to null, it will be set to null. If not, the related entity itself will be marked for deletion. This assumes the entity is in a raw state (so retrieved without projection) without changes for performance reasons.</summary>
		/// <param name="relatedEntity">Entity which is to be unset as a related entity.</param>
		/// <param name="fieldName">Name of the field which maps the relation to the related property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The FK field is reset here, but the related side is not signalled. This call
				// comes from that side.
				case "Profile":
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					DesetupSyncView(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list with all depending related entities, that means all other entities with non PK fields pointing to this entity (and their dependent entities). If this entity is new, an empty list is returned. This method is non recursive, so will only return the entities directly related to this entity.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no other entity refers to this record through non-PK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		} 

		/// <summary>Gets a list with all dependent related entities, that means all other entities with non PK fields pointing to those entities (and their dependent entities). If this entity is new, an empty list is returned. This method is non recursive, so will only return the entities directly related to this entity.</summary>
		/// <returns>List with entities this entity is dependent on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Profile and View are what this record depends on, so they are returned in that
			// order, and only when loaded. A record with neither returns an empty list.
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			if(_view!=null)
			{
				toReturn.Add(_view);
			}
			return toReturn;
		} 

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Gets all member entity collections of this entity. This entity has none, so the list is empty.</summary>
		/// <returns>List with the member entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implements GetObjectData from ISerializable. Used for serialize this object</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
				info.AddValue("_profile", ((!this.MarkedForDeletion)?(_profile):(null)));
				info.AddValue("_view", ((!this.MarkedForDeletion)?(_view):(null)));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo2
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base class adds its own data after the member values, whatever the optimization
			// setting.
			base.GetObjectData(info, context);
		}

        /// <summary> Determines whether the specified field is null or not null.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns>true if the field's value is null, false otherwise</returns>
        /// <remarks>Mainly used for prefetch path elements, however can be used by developers as well.</remarks>
        public bool TestOriginalFieldValueForNull(ViewProfileFieldIndex fieldIndex)
        {
            return ((IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
        }
        /// <summary> Determines whether the specified field's current in-memory value is null or not null.</summary>
        /// <param name="fieldIndex">Index of the field.</param>
        /// <returns>true if the field's value is null, false otherwise</returns>
        public bool TestCurrentFieldValueForNull(ViewProfileFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

		/// <summary>Gets all relations of the ViewProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public override List<IEntityRelation> GetAllRelations() {
			return new ViewProfileRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'ProfileEntity' using a relation of type '1:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket with all relations set which are needed to related this type, ViewProfileEntity, to ProfileEntity </returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this record's current ProfileID, whether or not a Profile object is
			// loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));

			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'ViewEntity' using a relation of type '1:1'</summary>
		/// <returns>A fetchable IRelationPredicateBucket with all relations set which are needed to related this type, ViewProfileEntity, to ViewEntity </returns>
		public virtual IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current ViewID value only.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.ID, null, ComparisonOperator.Equal, this.ViewID));

			return bucket;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included code



		#endregion
		
		#region Custom Entity code

		#endregion

		#region Class Property Declarations


		/// <summary>Creates a new IEntityFields2 object which is set up for this entity type.</summary>
		/// <returns>The create IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Fields are built from the entity name given to the base constructor, so that name
			// must match the registered entity name.
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new typedefaultvalue provider</summary>
		/// <returns>The created typedefaultvalueprovider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entityfactory instance of the type ViewProfileEntityFactory.</summary>
		/// <returns>The entity factory for this entity object type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being built per call.
			return EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// There are no member collections, so only the base part is queued. The same holds for
			// the three overrides below.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys match MemberNames. Unloaded members are still listed with a null value, so
			// callers always find both keys.
			toReturn.Add("Profile", _profile);
			toReturn.Add("View", _view);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one empty dictionary per field, and the names must equal the field names:
			// ID, ViewID, ProfileID, CreatedDate, RowVersion. A duplicate name would make Add
			// throw during type initialization.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _profile</summary>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFkFields)
		{
			base.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ViewProfile", resetFkFields, new int[] { (int)ViewProfileFieldIndex.ProfileID } );		
			// The field is cleared only after the base call, because that call needs the old
			// instance to unhook it.
			_profile = null;
		}
	
		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// The old Profile is desynced first, with its handler removed, its reverse side
			// signalled and the FK field reset. Only then is the new instance stored and synced,
			// so two instances are never attached at once.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which is triggered when a property changes on the (related) entity ProfileEntity. In the method it will check if the property changed is a key property, and if so will update the FK field referencing this entity as well</summary>
		/// <param name="sender">entity which fired the event</param>
		/// <param name="e">Event args</param>
		private void OnProfilePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _view</summary>
		private void DesetupSyncView(bool signalRelatedEntity, bool resetFkFields)
		{
			base.PerformDesetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", Relations.ViewEntityUsingViewID, true, signalRelatedEntity, "ViewProfile", resetFkFields, new int[] { (int)ViewProfileFieldIndex.ViewID } );		
			// Cleared after the base call for the same reason as _profile.
			_view = null;
		}
	
		/// <summary>setups the sync logic for member _view</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncView(IEntity2 relatedEntity)
		{
			// Same order as for Profile: desync the old View fully before the new one is stored
			// and synced.
			DesetupSyncView(true, true);
			_view = (ViewEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", Relations.ViewEntityUsingViewID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which is triggered when a property changes on the (related) entity ViewEntity. In the method it will check if the property changed is a key property, and if so will update the FK field referencing this entity as well</summary>
		/// <param name="sender">entity which fired the event</param>
		/// <param name="e">Event args</param>
		private void OnViewPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No View property is handled here either, so ViewID is not updated from this handler.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_profile = null;
			_view = null;
			// Injection runs after the related members are cleared, so injected values are not
			// overwritten here.
			PerformDependencyInjection();

	 		OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the internal objects used by this instance. Is used by all constructors.</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before InitClassMembers, so dependency injection and the
			// completion hook see a populated field set. Every constructor path marks the entity
			// new.
			OnInitializing();
			base.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			this.InitClassMembers();
			OnInitialized();
		}


		/// <summary>Adds the internal objects to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// Loaded related entities join the same context as this record, so the context holds
			// one instance per entity across the graph.
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
			if(_view!=null)
			{
				_view.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ViewProfileRelations Relations
		{
			// Each read builds a new relations object. Callers that use it often may keep their
			// own reference.
			get	{ return new ViewProfileRelations(); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The same static dictionary is shared by every instance.
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get
			{
				// A new element is built on each read, so a caller can change it without affecting
				// other prefetch paths.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), Relations.ProfileEntityUsingProfileID, 132, 82, 0, null, null, null, null, "Profile", RelationType.OneToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'View' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathView
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))), Relations.ViewEntityUsingViewID, 132, 130, 0, null, null, null, null, "View", RelationType.OneToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity ViewProfile</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ID, true); }
			// Setting the key goes through SetValue, which is subject to the entity's validator.
			set	{ SetValue((int)ViewProfileFieldIndex.ID, value); }
		}

		/// <summary>The ViewID property of the Entity ViewProfile</summary>
		public virtual System.Guid ViewID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ViewID, true); }
			// Changing this value detaches a loaded View in the same way.
			set	{ SetValue((int)ViewProfileFieldIndex.ViewID, value); }
		}

		/// <summary>The ProfileID property of the Entity ViewProfile</summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ProfileID, true); }
			// Changing this value on an entity with a loaded Profile triggers
			// PerformDesyncSetupFKFieldChange and detaches that Profile.
			set	{ SetValue((int)ViewProfileFieldIndex.ProfileID, value); }
		}

		/// <summary>The CreatedDate property of the Entity ViewProfile</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ViewProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ViewProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary>The RowVersion property of the Entity ViewProfile</summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter. The row version is only read from the stored field value.
			get { return (System.Byte[])GetValue((int)ViewProfileFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// While deserializing, the link is made directly on this side. Otherwise the
				// assignment goes through the related entity under the name "ViewProfile", so both
				// sides of the 1:1 relation are updated together.
				if(base.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Assigning null when no Profile is set does nothing.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "ViewProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ViewProfile");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ViewEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ViewEntity View
		{
			get { return _view; }
			set
			{
				// Same rule as Profile: a direct setup only while deserializing, otherwise the
				// change goes through the View entity.
				if(base.IsDeserializing)
				{
					SetupSyncView(value);
				}
				else
				{
					// Null with no current View is a no-op.
					if(value==null)
					{
						if(_view != null)
						{
							_view.UnsetRelatedEntity(this, "ViewProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ViewProfile");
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
			get { return 132; }
		}

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name View</summary>
			public static readonly string View = "View";
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomInternalMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Included Code
		
		#endregion
	}
}
