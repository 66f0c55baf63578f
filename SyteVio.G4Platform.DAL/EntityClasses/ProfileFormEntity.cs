using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;


namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ProfileForm'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ProfileFormEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private FormEntity _form;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ProfileFormEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProfileFormEntity():base("ProfileFormEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>See remarks for the IEntity.Fields property for details.</remarks>
		public ProfileFormEntity(IEntityFields2 fields):base("ProfileFormEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProfileFormEntity</param>
		public ProfileFormEntity(IValidator validator):base("ProfileFormEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ProfileForm which data should be fetched into this ProfileForm object</param>
		public ProfileFormEntity(System.Guid iD):base("ProfileFormEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty because the fields object must exist before SetValue
			// can store into it.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ProfileForm which data should be fetched into this ProfileForm object</param>
		/// <param name="validator">The custom validator object for this ProfileFormEntity</param>
		public ProfileFormEntity(System.Guid iD, IValidator validator):base("ProfileFormEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfileFormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related Form and Profile members are not read here,
			// because GetObjectData only writes them when the mode is not Fast; the two branches
			// must stay in step or deserialization will look for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					// Reattaching AfterSave is needed because event subscriptions are not
					// serialized; without it a deserialized entity would stop reacting when the
					// related Form is saved.
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related members are restored, so it sees the complete
				// deserialized object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field value is set. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ProfileFormFieldIndex)fieldIndex)
			{
				case ProfileFormFieldIndex.ProfileID:
					// When FormID or ProfileID is set directly, the cached related entity is
					// detached without resetting the FK, so the new key value the caller just
					// wrote is kept and the stale object no longer points at the wrong row.
					DesetupSyncProfile(true, false);
					break;
				case ProfileFormFieldIndex.FormID:
					DesetupSyncForm(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Form":
					// The cast throws InvalidCastException when an entity of the wrong type is
					// passed, and unknown property names are ignored.
					this.Form = (FormEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so with a null name the
					// answer depends only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the specific related entity to the property mapped by the passed in fieldname. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">The related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);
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

		/// <summary>Unsets the related entity of the property with the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity. Not used for this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					// Unsetting resets the FK field but does not signal the related entity back,
					// because that entity is the one making this call; signalling it again would
					// recurse.
					DesetupSyncForm(false, true);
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
		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be added before this entity. </summary>
		/// <returns>List of IEntity2 objects</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These entities will have to be persisted after this entity. </summary>
		/// <returns>List of IEntity2 objects</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form and Profile are the PK side of this entity's foreign keys, so they are returned
			// here to be saved before this entity; unset members are skipped, and the list may be
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}

		/// <summary> Gets a collection with related entity collection this entity maintains. This is a collection of 'sub' collections of this collection object. </summary>
		/// <returns>List of IEntityCollection2 objects</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only when this entity is not marked for deletion, so
				// a deleted link deserializes with Form and Profile both null instead of carrying
				// its related graph along.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			// The base call comes after the two AddValue calls and runs in every mode, so the
			// fields, state and base data are always serialized even when the related members are
			// skipped.
			base.GetObjectData(info, context);
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>Used by the DataBinding property browser.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ProfileFormEntity.CustomProperties;}}

		/// <summary> Gets the custom properties for the fields for this entity type.</summary>
		/// <remarks>Used by the DataBinding property browser.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProfileFormEntity.FieldsCustomProperties;}}

		/// <summary>Returns an instance of the Relations class which has all generated relation objects related to this entity.</summary>
		/// <returns>RelationsCollection</returns>
		public static ProfileFormRelations Relations
		{
			// Each access returns a new relations object, so the result is not cached between
			// calls.
			get	{ return new ProfileFormRelations(); }
		}


		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the custom properities for the fields of this entity type.</summary>
		/// <remarks> The returned value is a reference to the static customproperties collection.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ProfileForm</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ID, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity ProfileForm</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ClientID, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.ClientID, value); }
		}

		/// <summary> The ProfileID property of the Entity ProfileForm</summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ProfileID, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.ProfileID, value); }
		}

		/// <summary> The FormID property of the Entity ProfileForm</summary>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.FormID, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.FormID, value); }
		}

		/// <summary> The CreatedDate property of the Entity ProfileForm</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFormFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ProfileForm</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ProfileForm</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFormFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ProfileForm</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ProfileFormFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity ProfileForm</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter, so it is only filled from the database and can be used for
			// concurrency checks.
			get { return (System.Byte[])GetValue((int)ProfileFormFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'FormEntity'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				// During deserialization the member is wired up directly, without asking the
				// related entity to add this link, because the related graph is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					// Assigning null only asks the current Form to drop this link; if no Form is
					// set, the call does nothing.
					if(value==null)
					{
						if(_form != null)
						{
							_form.UnsetRelatedEntity(this, "ProfileForm");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ProfileForm");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity'. This property is not visible in databound grids.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Assigning null behaves the same way as for Form: the current Profile removes
					// the link, and when no Profile is set nothing happens.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "ProfileForm");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ProfileForm");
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
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ProfileFormEntity; }
		}

		#region Custom Entity code
	
		/// <summary>Determines whether the fieldvalue for the property mapped onto the fieldIndex passed in is NULL or not. The original value (the value retrieved from the persistent storage) is inspected, not the current value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>True if the field's original value as read from the persistent storage is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ProfileFormFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the fieldvalue for the property mapped onto the fieldIndex passed in is NULL or not. The current value is inspected, not the original value (the value retrieved from the persistent storage).</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>True if the field's current value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ProfileFormFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProfileFormRelations().GetAllRelations();
		}


		/// <summary>Returns an instance of the constructed IRelationPredicateBucket which will contain all relation info to fetch the contents of the related Entity Collection Form</summary>
		/// <returns>Filled IRelationPredicateBucket which contains the relation info to fetch the contents of the related Entity Collection Form</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current FormID value, not the loaded Form member, so it still
			// works when no Form has been fetched.
			bucket.PredicateExpression.Add(FormFields.ID == this.FormID);
			return bucket;
		}

		/// <summary>Returns an instance of the constructed IRelationPredicateBucket which will contain all relation info to fetch the contents of the related Entity Collection Profile</summary>
		/// <returns>Filled IRelationPredicateBucket which contains the relation info to fetch the contents of the related Entity Collection Profile</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ProfileFields.ID == this.ProfileID);
			return bucket;
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Creates the instance of IEntityFields2 for this Entity.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProfileFormEntity);
		}
		/// <summary>Creates a new TypeDefaultValue object </summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates a new EntityFactory instance</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory));
		}
		/// <summary>Adds the member entity collections of this entity to the collectionsQueue passed in. Is called from a static AddToMemberEntityCollectionsQueue method</summary>
		/// <param name="collectionsQueue">Queue containing all the IEntityCollection2 objects which have to be fetched</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Gets from the queue passed in the member entity collections</summary>
		/// <param name="collectionsQueue">Queue containing all the IEntityCollection2 objects already retrieved</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary> Test to see if there are populated member entitycollections which are filled</summary>
		/// <returns>true if there are filled member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates for each member entity collection this entity has, the entity collection and adds it to the queue passed in</summary>
		/// <param name="collectionsQueue">Queue containing all the IEntityCollection2 objects which have to be fetched</param>
		/// <param name="requiredQueue">Queue containing flags which indicate which collections are required to be retrieved</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related entity data, stored in the related member variables in this entity</summary>
		/// <returns>Dictionary with per entity type (key) the entities retrieved so far (value)</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when a relation is not loaded.
			toReturn.Add("Form", _form);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}
		/// <summary> Adds the internals to the context for creating safe refetch queries.</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are already loaded are moved into this entity's context.
			if(_form != null)
			{
				_form.ActiveContext = this.ActiveContext;
			}
			if(_profile != null)
			{
				_profile.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_form = null;
			_profile = null;

			// Related members are cleared before dependency injection and before the completion
			// hook, so overrides never see stale references.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The tables are filled once in the static constructor and shared by every instance;
			// each field gets an empty table, and a field name added twice would throw.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormID", fieldHashtable);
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


		/// <summary> Desets the sync for the Form property. If the current entity is different from the entity pointed to, it will remove the current entity from that entity and will set the last known entity object. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity routine</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			// The Form member is cleared only after the base call has used it to unsubscribe the
			// handler and, when requested, to signal the Form and reset FormID.
			base.PerformDesetupSyncRelatedEntity(_form, new PropertyChangedEventHandler(OnFormPropertyChanged), "Form", ProfileFormEntity.Relations.FormEntityUsingFormID, true, signalRelatedEntity, "ProfileForm", resetFKFields, new int[] { (int)ProfileFormFieldIndex.FormID } );		
			_form = null;
		}

		/// <summary> setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			// The old Form is detached first, with its reference to this link removed and the
			// FormID field reset, before the new one is stored; skipping this would leave this
			// entity registered on two Form objects at once.
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			// The empty name array means no Form property changes are copied back into this
			// entity; OnFormPropertyChanged is subscribed but has no cases.
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", ProfileFormEntity.Relations.FormEntityUsingFormID, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity of type 'FormEntity'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFormPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the sync for the Profile property. If the current entity is different from the entity pointed to, it will remove the current entity from that entity and will set the last known entity object. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity routine</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_profile, new PropertyChangedEventHandler(OnProfilePropertyChanged), "Profile", ProfileFormEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ProfileForm", resetFKFields, new int[] { (int)ProfileFormFieldIndex.ProfileID } );		
			_profile = null;
		}

		/// <summary> setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// The same order as SetupSyncForm applies: detach and reset ProfileID before storing
			// and subscribing to the new Profile.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfileFormEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entity of type 'ProfileEntity'.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnProfilePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields are assigned before the member setup and OnInitialized, so hooks that run
			// later can read field values.
			this.Fields = fields;
			// Every entity built through these constructors starts out as new, including those
			// given an ID; the ID only supplies the key for a later fetch.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}
		#endregion

		#region Included Code
		/// <summary>
		/// Prefetch Path for collection Form
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathForm 
		{
			get	
			{
				// This is a many-to-one path that loads at most the one Form referenced by FormID,
				// into an EntityCollection made by the Form factory.
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), (IEntityRelation)ProfileFormEntity.Relations.FormEntityUsingFormID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileFormEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);				return path;
			}
		}

		/// <summary>
		/// Prefetch Path for collection Profile
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathProfile 
		{
			get	
			{
				IPrefetchPathElement2 path = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), (IEntityRelation)ProfileFormEntity.Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileFormEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);				return path;
			}
		}

		#endregion

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
	}
}
