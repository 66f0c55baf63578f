using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ProfileAccessIP'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ProfileAccessIPEntity : CommonEntityBase, ISerializable
	{
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Static CTor for setting up custom property hashtables.

		/// <summary>Initializes the custom property hashtables for the type ProfileAccessIPEntity</summary>
		static ProfileAccessIPEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>Initializes a new instance of the <see cref="ProfileAccessIPEntity"/> class.</summary>
		public ProfileAccessIPEntity() : base("ProfileAccessIPEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ProfileAccessIPEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProfileAccessIPEntity(IEntityFields2 fields) : base("ProfileAccessIPEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ProfileAccessIPEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator implementation which should be used for validating the entity.</param>
		public ProfileAccessIPEntity(IValidator validator) : base("ProfileAccessIPEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ProfileAccessIPEntity"/> class.</summary>
		/// <param name="iD">PK value for ProfileAccessIP which data should be fetched into this ProfileAccessIP object</param>
		public ProfileAccessIPEntity(System.Guid iD) : base("ProfileAccessIPEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the primary key is assigned; the entity stays new until it is fetched.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ProfileAccessIPEntity"/> class.</summary>
		/// <param name="iD">PK value for ProfileAccessIP which data should be fetched into this ProfileAccessIP object</param>
		/// <param name="validator">The custom validator implementation which should be used for validating the entity.</param>
		public ProfileAccessIPEntity(System.Guid iD, IValidator validator) : base("ProfileAccessIPEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected ctor for deserialization using the ISerializable interface.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfileAccessIPEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the base handles related entities itself, so the named
			// "_profile" entry is read only in the other modes; this must mirror the write side in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					// The after-save handler is not carried through serialization, so it is wired
					// again here so a later save of the profile still reaches this entity.
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after the related entity is restored so field metadata can be fixed up
				// against a complete object.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>This method will remove the link between this entity and any other entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ProfileAccessIPFieldIndex)fieldIndex)
			{
				case ProfileAccessIPFieldIndex.ProfileID:
					// Changing ProfileID by hand makes the linked profile stale, so it is dropped
					// without resetting the key just set and without signalling back.
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks for one way relations for a particular field which is changing. If there are any affected entities it will set them dirty</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one or more entities were found and set dirty</returns>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the related entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Profile":
					this.SetupSyncProfile(relatedEntity);
					// Raised after the reference is stored so listeners see the new profile in
					// place.
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property on this entity. If the property is a collection, it will remove the entity specified to that collection. </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">Signal the related entity (i.e. the one which does have the FK field) to which this entity belongs, to update the relation as well.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Profile":
					// The profile has already started the unlink, so it is not signalled again,
					// but the foreign key is reset so the row no longer points at it.
					DesetupSyncProfile(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity instance depends on, these entities should be persisted before this instance.</summary>
		/// <returns>A list containing all depending entities, empty if there are none.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity, thus should be persisted after this instance was persisted.</summary>
		/// <returns>A list containing all dependent entities, empty if there are none.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// The profile is returned even though the range holds its key; the surrounding
			// persistence logic decides save order from these lists.
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections this entity instance has a reference to, and which could be eligible for persistence.</summary>
		/// <returns>A list with zero or more elements.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Method for serialization using the ISerializable interface.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must use the same condition as the deserialization constructor, or the "_profile"
			// entry is read when absent or left unread when present.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A range marked for deletion is written without its profile, so the deleted row
				// does not drag the related profile graph into the stream.
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a filter on the current values of the unique fields ProfileID, IPStart and IPEnd.</summary>
		public IPredicateExpression ConstructFilterForUCProfileIDIPStartIPEnd()
		{
			IPredicateExpression filter = new PredicateExpression();
			// Null values make each predicate compare against the field's current value, so the
			// filter finds rows clashing on the ProfileID, IPStart and IPEnd triple. Unsaved edits
			// are included.
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProfileAccessIPFieldIndex.ProfileID], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProfileAccessIPFieldIndex.IPStart], null, ComparisonOperator.Equal));
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)ProfileAccessIPFieldIndex.IPEnd], null, ComparisonOperator.Equal));
			return filter;
		}
		/// <summary>Tests the value of the original fields as contained in the datareader. The original field values are only set during a Fetch. This method doesn't update the fetched values for subtypes or related entities.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was fetched</param>
		/// <returns></returns>
		/// <remarks>If this function return false, the original value of field with index fieldindex is the default value for that field. If an entity was just fetched and this function returns false, the field wasn't fetched and contains the default value for that field.</remarks>
		public bool TestOriginalFieldValueForNull(ProfileAccessIPFieldIndex fieldIndex)
		{
			// Reports IsNull of the field, which reflects the fetched state only when no change
			// has been made since the fetch.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Tests the current value of the field as contained in the entityfields collection for NULL. This method doesn't update the current values for subtypes or related entities.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was fetched</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(ProfileAccessIPFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the ProfileAccessIPEntity.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ProfileAccessIPRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Profile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Uses the current ProfileID, so an unsaved key change fetches the new profile rather
			// than the stored one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(	HelperClasses.ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));

			return bucket;
		}

		/// <summary>Creates the fields for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the TypeDefault Provider object</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessIPEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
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
		/// <returns>Dictionary with per name the related referenced data element</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The entry is added even when no profile is linked, so the key is always present with
			// a possibly null value.
			toReturn.Add("Profile", _profile);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_profile!=null)
			{
				// Keeps the linked profile in the same context so it is not fetched twice as a
				// separate instance.
				_profile.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Cleared before dependency injection so injected code never sees a profile from a
			// previous initialization.
			_profile = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; each field gets its own empty dictionary so
			// lookups by field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IPStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IPEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field clear follows the library call because that call needs the current
			// reference to detach its handlers.
			this.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfileAccessIPEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ProfileAccessIP", resetFKFields, new int[] { (int)ProfileAccessIPFieldIndex.ProfileID } );
			_profile = null;
		}

		/// <summary> setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			if(_profile!=relatedEntity)
			{
				// The old profile is unlinked first, signalling it and resetting the foreign key, so a
				// range never stays listed under two profiles.
				DesetupSyncProfile(true, true);
				_profile = (ProfileEntity)relatedEntity;
				// The true flag and the ProfileID mapping keep ProfileID in step with the linked
				// profile's ID.
				this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfileAccessIPEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
			}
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
		/// <param name="validator">The validator object for this ProfileAccessIPEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before IsNew and the validator so that initialization hooks run
			// against a complete field set.
			OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity new, including the ones taking an ID; the ID
			// alone does not load data.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object of this entity type</summary>
		public static RelationClasses.ProfileAccessIPRelations Relations
		{
			// Each access allocates a new relations object, so callers in a loop may want to keep
			// one.
			get	{ return new RelationClasses.ProfileAccessIPRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get	
			{ 
				// The 0 and null arguments request no limit, filter, sort or sub-path; "Profile"
				// must match the name handled in SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), 
					ProfileAccessIPEntity.Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessIPEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore()]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProfileAccessIPEntity.CustomProperties;}
		}

		/// <summary>Gets a collection with custom properties for all fields of this type in a hashtable per field, which contains the custom properties for that field. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all field's custom properties as a hashtable containing a hashtable per field with custom properties. Per field the property hashtable contains custom properties</summary>
		[XmlIgnore()]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProfileAccessIPEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessIPFieldIndex.ID, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.ID, value); }
		}

		/// <summary> The ProfileID property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessIPFieldIndex.ProfileID, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.ProfileID, value); }
		}

		/// <summary> The IPStart property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.String IPStart
		{
			get { return (System.String)GetValue((int)ProfileAccessIPFieldIndex.IPStart, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.IPStart, value); }
		}

		/// <summary> The IPEnd property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.String IPEnd
		{
			get { return (System.String)GetValue((int)ProfileAccessIPFieldIndex.IPEnd, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.IPEnd, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessIPFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The CreatedDate property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileAccessIPFieldIndex.CreatedDate, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessIPFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileAccessIPFieldIndex.ModifiedDate, true); }
			set { SetValue((int)ProfileAccessIPFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity ProfileAccessIP<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only because the database assigns it; it serves as the concurrency stamp and is
			// never set from code.
			get { return (System.Byte[])GetValue((int)ProfileAccessIPFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' to which this entity has a relation of type m:1. </summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// While deserializing the profile is attached directly, because asking the profile
				// to link back would alter a graph that is still being rebuilt.
				if(this.IsDeserializing)
				{
					this.SetupSyncProfile(value);
				}
				else
				{
					// Setting null when no profile is linked does nothing; otherwise the profile
					// is asked to unlink, which in turn calls UnsetRelatedEntity here.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "ProfileAccessIP");
						}
					}
					else
					{
						// The link is made from the profile side so both ends update together; the
						// profile calls back into SetRelatedEntity, which stores the reference.
						value.SetRelatedEntity(this, "ProfileAccessIP");
					}
				}
			}
		}

		/// <summary>Returns the value of the inheritance hierarchy type of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if the entity is a subtype entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Gets the value of the entity type of this entity.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessIPEntity; }
		}
		#endregion

		#region static member names

		/// <summary>Contains static member name strings for class ProfileAccessIPEntity</summary>
		public static class MemberNames
		{
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
		#endregion
	}
}
