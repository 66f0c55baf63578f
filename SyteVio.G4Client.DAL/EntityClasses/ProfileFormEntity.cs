using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

#pragma warning disable 1591

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProfileForm'.<br/><br/></summary>
	[Serializable]
	public class ProfileFormEntity : CommonEntityBase, ISerializable
		
	{
		private FormEntity _form;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of properties which hold related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";

		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static ProfileFormEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ProfileFormEntity() 
			: base("ProfileFormEntity")
		{
			InitClassEmpty(null, CreateFields());
		}



		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProfileFormEntity(IEntityFields2 fields) 
			: base("ProfileFormEntity")
		{
			InitClassEmpty(null, fields);
		}




		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProfileFormEntity</param>
		public ProfileFormEntity(IValidator validator) 
			: base("ProfileFormEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ProfileForm which data should be fetched into this ProfileForm object</param>
		public ProfileFormEntity(System.Guid iD):base("ProfileFormEntity")
		{
			InitClassEmpty(null, CreateFields());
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

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfileFormEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// there is nothing to read back here and the sync handlers must not be hooked up; this
			// check must mirror the one in GetObjectData or reads will fail on missing keys.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// The keys "_form" and "_profile" must match the names written in GetObjectData;
			// renaming one side alone breaks deserialization.
			_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
			if(_form!=null)
			{
				// Re-attach the AfterSave handler because event subscriptions are not carried over
				// by serialization; without it this entity would not react when the related Form
				// is saved.
				_form.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
			if(_profile!=null)
			{
				_profile.AfterSave += new EventHandler(OnEntityAfterSave);
			}

			// Runs after the related entities are restored so the base fixup sees the complete
			// object graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key field makes the cached related entity stale, so the matching
			// reference is dropped and the other side is signalled, while the FK value just set is
			// kept (resetFKFields is false).
			switch((ProfileFormFieldIndex)fieldIndex)
			{
				case ProfileFormFieldIndex.ProfileID:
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
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Form":
					// Going through the public property rather than SetupSyncForm lets the related
					// side register this entity as well; unknown names are ignored silently.
					this.Form = (FormEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}


		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it'll check if the entity has any one-way relations defined. </summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if there are any oneway relations.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the count stays
					// zero and the answer comes only from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which has the related entity assigned to it.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Form":
					// SetupSyncForm first detaches any previous Form, so setting a second Form
					// replaces the first rather than leaving two subscriptions.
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
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which has to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					// signalRelatedEntity is false here because this call is the notification
					// coming from the related side; signalling back would loop. The FK field is
					// reset because the link is being removed.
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

		/// <summary>Gets a list of all entities which depend on this entity instance.</summary>
		/// <returns>List with referenced entity instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this link entity; it only points at Form and Profile, so the list
			// is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity instance depends on. These are all entities directly referenced by this entity.</summary>
		/// <returns>List with referenced entity instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form and Profile are returned as dependencies so they can be handled before this
			// entity, whose foreign keys refer to them; unset references are left out, so the list
			// may hold zero, one or two entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form != null)
			{
				toReturn.Add(_form);
			}
			if(_profile != null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}

		/// <summary>Gets a list of al the EntityCollections this entity instance has a relation to. This means, all entity collections which contain entities related to this entity.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> collectionToReturn = new List<IEntityCollection2>();
			return collectionToReturn;
		}

		/// <summary>Sets the data of this entity object into the SerializationInfo specified</summary>
		/// <param name="info">SerializationInfo required to serialize this object to</param>
		/// <param name="context">StreamingContext required to serialize this object to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so the
				// deleted link does not drag Form and Profile along in the stream.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			
			// Base data is written after the related entities; the deserialization constructor
			// relies on the same key names, not on this order.
			base.GetObjectData(info, context);
		}
		/// <summary> Tests if the original value for the field specified in fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns>true if the original field value in the database or null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProfileFormFieldIndex fieldIndex)
		{
			// Reads IsNull on the field object itself, as opposed to the current-value check
			// below, which goes through CheckIfCurrentFieldValueIsNull.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests if the current value for the field specified in fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns>true if the current field value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProfileFormFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}



		/// <summary>Returns all current relations set for this entity. This means all entity referenced in foreign key fields of this entity. </summary>
		/// <returns>List with IEntityRelation objects which represent the relations of the foreign keys of this entity. </returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProfileFormRelations().GetAllRelations();
		}	

		/// <summary>Returns a new predicate bucket which filters on the related 'Form' entity.</summary>
		/// <returns>Bucket with a filter on the Form ID</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the stored FormID value, not on the loaded _form, so it works even when
			// the related Form has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.FormID));
			return bucket;
		}

		/// <summary>Returns a new predicate bucket which filters on the related 'Profile' entity.</summary>
		/// <returns>Bucket with a filter on the Profile ID</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the stored ProfileID value, so it works without a loaded Profile.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}

		/// <summary>Creates the fields of this entity.</summary>
		/// <returns>Fields object with all fields of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory));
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

		/// <summary>Gets the related data. An object containing the related entities, indexed by the fieldname of the relation of the entity.</summary>
		/// <returns>A dictionary containing the related entity references by fieldname</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present; a value is null when that relation is not loaded.
			toReturn.Add("Form", _form);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}





		/// <summary>Adds the related entities to the active context of this entity. </summary>
		protected override void AddInternalsToContext() 
		{
			if(_form != null)
			{
				// Related entities join the same context so that fetches through this entity
				// resolve to the same instances.
				_form.ActiveContext = base.ActiveContext;
			}
			if(_profile != null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}



		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_form = null;
			_profile = null;

			// Runs after the references are cleared so injected values are not overwritten.
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>Method which initializes the hashtables for the custom properties and fieldcustomproperties. Is called from a static ctor.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary so lookups by field name succeed for all
			// eight fields; a field added to the entity needs an entry here too, and adding a name
			// twice throws.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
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



		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the property change handler from the current Form and optionally clears
			// FormID; _form is nulled afterwards so a later setup starts from an empty reference.
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", Relations.FormEntityUsingFormID, true, signalRelatedEntity, "ProfileForm", resetFKFields, new int[] { (int)ProfileFormFieldIndex.FormID } );		
			_form = null;
		}
		
		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityForm</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			// Detach first so the old Form's handler is removed before the new one is hooked up;
			// otherwise the old Form would keep notifying this entity.
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", Relations.FormEntityUsingFormID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which is triggered when a property changed on the Form object. This event is used to notify parents that a property on a related entity has changed.</summary>
		/// <param name="sender">The object which triggered the event. If it's the event of a collection of the respective entity, the event will be handled, if it's the event of a related entity, it will be ignored.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFormPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
			switch (propertyName)
			{
				default:
				{
					break;
				}
			}
		}
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as for Form: unhook the Profile handler, optionally clear ProfileID, then drop
			// the reference.
			base.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ProfileForm", resetFKFields, new int[] { (int)ProfileFormFieldIndex.ProfileID } );		
			_profile = null;
		}
		
		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityProfile</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Detach the old Profile before attaching the new one so only one handler is ever
			// registered.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}
		
		/// <summary>Event handler which is triggered when a property changed on the Profile object. This event is used to notify parents that a property on a related entity has changed.</summary>
		/// <param name="sender">The object which triggered the event. If it's the event of a collection of the respective entity, the event will be handled, if it's the event of a related entity, it will be ignored.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			var propertyName = e.PropertyName;
			switch (propertyName)
			{
				default:
				{
					break;
				}
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProfileFormEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields must be assigned before IsNew and before InitClassMembers, since later steps
			// read and write field values.
			this.Fields = fields;
			// Every constructor path marks the entity as new, including the ones taking an ID; the
			// ID alone does not load anything.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProfileFormRelations Relations
		{
			// A new relations object is built on every access; cache it locally in hot paths.
			get { return new ProfileFormRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get
			{
				// ManyToOne: many ProfileForm rows can point at one Form, so prefetch fills a
				// single Form per link.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), Relations.FormEntityUsingFormID, (int)SyteVio.G4Client.DAL.EntityType.ProfileFormEntity, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileFormEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", RelationType.ManyToOne);
			}
		}

		/// <summary>Gets the custom properties hashtable per field (Of field name, containing a hashtable of field type specific properties)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		#region Custom Property Hashtable Setup
		/// <summary>Gets the custom properties hashtable of this entity instance. (Of name, value)</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return ProfileFormEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field (Of field name, containing a hashtable of field type specific properties)</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return ProfileFormEntity.FieldsCustomProperties; }
		}
		#endregion

		/// <summary>The ID property of the Entity ProfileForm</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ID, true); }
			set { SetValue((int)ProfileFormFieldIndex.ID, value); }
		}

		/// <summary>The ProfileID property of the Entity ProfileForm</summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ProfileID, true); }
			set { SetValue((int)ProfileFormFieldIndex.ProfileID, value); }
		}

		/// <summary>The FormID property of the Entity ProfileForm</summary>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.FormID, true); }
			set { SetValue((int)ProfileFormFieldIndex.FormID, value); }
		}

		/// <summary>The CreatedDate property of the Entity ProfileForm</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFormFieldIndex.CreatedDate, true); }
			set { SetValue((int)ProfileFormFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity ProfileForm</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)ProfileFormFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity ProfileForm</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFormFieldIndex.ModifiedDate, true); }
			set { SetValue((int)ProfileFormFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity ProfileForm</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFormFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)ProfileFormFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity ProfileForm</summary>
		public virtual System.Byte[] RowVersion
		{
			// No setter: the row version is only read back, never set from code.
			get { return (System.Byte[])GetValue((int)ProfileFormFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'FormEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				// During deserialization the graph is rebuilt directly, because the related Form
				// may not be ready to take part in the two-way handshake.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else if(value == null)
				{
					// Assigning null only has an effect when a Form is set; the Form then calls
					// back UnsetRelatedEntity on this entity, which clears _form and FormID.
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

		/// <summary>Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// Same handshake as Form: when not deserializing, the assignment is routed through
				// the Profile so both sides stay in step.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else if(value == null)
				{
					// Nulling with no Profile set does nothing; otherwise the Profile calls back
					// to clear _profile and ProfileID.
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

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.ProfileFormEntity; }
		}
	}
}
#pragma warning restore 1591
