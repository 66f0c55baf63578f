///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 2.6
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'ProfileAccessTime'.<br/><br/></summary>
	[Serializable]
	public class ProfileAccessTimeEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private ProfileEntity _profile;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string>			 _customProperties;
		private static Dictionary<string, Dictionary<string, string>>	 _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static ProfileAccessTimeEntity()
		{
			// Runs once per AppDomain before first use. The dictionaries are shared by all
			// instances, so changes to them affect every entity of this type.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ProfileAccessTimeEntity():base("ProfileAccessTimeEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProfileAccessTimeEntity(IEntityFields2 fields):base("ProfileAccessTimeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProfileAccessTimeEntity</param>
		public ProfileAccessTimeEntity(IValidator validator):base("ProfileAccessTimeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary>CTor</summary>
		public ProfileAccessTimeEntity(System.Guid iD):base("ProfileAccessTimeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty, because that call replaces the fields collection and
			// would discard an earlier value.
			this.ID = iD;
		}
		
		/// <summary>CTor</summary>
		public ProfileAccessTimeEntity(System.Guid iD, IValidator validator):base("ProfileAccessTimeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
				
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfileAccessTimeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base class carries the graph itself, so neither
			// "_profile" nor the fixup pass is handled here. GetObjectData must skip the same key
			// under the same condition or the reads and writes go out of step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					// AfterSave is re-subscribed by hand because event subscriptions are not
					// restored by serialization.
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
				
			
				// Fixup pass
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Syncs the FK fields which point to this entity with the PK field values of this entity.
		/// If the field's value is out of sync, the field and its container entity are marked dirty, ready for a save.
		/// To be used when the PK field(s) of this entity have changed, and one or more navigators reference this entity through FK fields.
		/// </summary>
		/// <param name="fieldIndex">The field which points to this entity and which has to be updated.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((ProfileAccessTimeFieldIndex)fieldIndex)
			{
				case ProfileAccessTimeFieldIndex.ProfileID:
					// Called when the ProfileID FK changes. The profile reference is dropped
					// without resetting FK fields (false), so the newly set ProfileID value is
					// kept.
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		// __LLBLGENPRO_USER_CODE_REGION_END



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Profile":
					// Goes through the Profile setter, so prefetch loading also sets the
					// back-reference and keeps ProfileID in sync.
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks the one way relations for contents and removes them. If property is set to null, all one way relations are checked. Otherwise, only the one in the parameter specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if removal was performed, false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName==null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity,string fieldName)
		{
			switch(fieldName)
			{
				case "Profile":
					// Unlike the Profile setter, this does not call back into the related entity.
					// It is used when the other side has already recorded the link.
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property onto the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">signal to unset many to one relation is omitted by the not nullable relation check.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity,string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Profile":
					// false, true resets the FK without signalling the profile, because the
					// profile started this unset.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity (so the entities referenced by this entity and will be depending on it)</summary>
		/// <returns>IEntity2 list with all the entities objects this entity depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty, because no entity here depends on this one being saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities which depend on this entity (so the entities directly referenced by those entities).</summary>
		/// <returns>IEntity2 list with all the entities objects depending on this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The profile is the only dependent entry, and only when one is loaded.
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all the member entity collections of this entity.</summary>
		/// <returns>List with all the member entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region IEntity Members
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is sent without its profile, so deserializing it
				// does not rebuild a link to a row about to go.
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		/// <summary>Generates a predicate expression which can be used to filter on a referenced entity of this EntityType.</summary>
		/// <returns>A filled predicate expression which can be used in predicates</returns>
		/// <remarks>Typically used when constructing a predicate expression which uses a not nullable FK field in this entity which points to a parent entity.</remarks>
		public IPredicateExpression ConstructFilterForUCProfileID()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			toReturn.Add(new FieldCompareValuePredicate(Fields[(int)ProfileAccessTimeFieldIndex.ProfileID], null, ComparisonOperator.Equal));
			// __LLBLGENPRO_USER_CODE_REGION_START ConstructFilterForUCProfileID
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Tests the original field values of the field with the index specified for null values</summary>
		/// <param name="fieldIndex">Index of the field to test the original field value for for null</param>
		/// <returns>true if the original field value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProfileAccessTimeFieldIndex fieldIndex)
		{
			// Reads the current field's IsNull flag.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current field value of the field with the index specified for null value</summary>
		/// <param name="fieldIndex">Index of the field to test the current field value for for null</param>
		/// <returns>true if field value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProfileAccessTimeFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all related data objects by name and returns them in a dictionary with the name of the navigator as the key of the dictionary</summary>
		/// <returns>IDictionary with the related entities objects</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is added even when _profile is null, so consumers always find a "Profile"
			// entry.
			toReturn.Add("Profile", _profile);
			// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_profile!=null)
			{
				// The profile joins the same context so both are tracked together. A null profile
				// is skipped.
				_profile.ActiveContext = base.ActiveContext;
			}
		}
		
		#region Included code

		#endregion
		
		/// <summary>Gets an ordered list with all relations the type ProfileAccessTimeEntity participates in. (so where its PK is present in the other entity(ies)).</summary>
		/// <returns>Ordered list of all relations the type ProfileAccessTimeEntity participates in</returns>
		/// <remarks>The returned list is ordered on hierarchy depth of the other participating entities in the relations.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProfileAccessTimeRelations().GetAllRelations();
		}
		
		/// <summary>Gets the single, directly related entity of type 'Profile' using the relation ProfileAccessTime -> Profile</summary>
		/// <returns>Filled IRelationPredicateBucket with the relation info.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Matches Profile.ID against this entity's current ProfileID. The bucket is built
			// once, so a later change to ProfileID is not reflected in it.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return toReturn;
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile'</summary>
		/// <returns>Filled PrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			// A new element is built on each read, so callers can set filters or sorting on it
			// without affecting other prefetch paths.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessTimeEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{ 
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field name gets its own empty dictionary. Adding the same name twice throws
			// ArgumentException from the static constructor, which then makes the type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SuTime2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MoTime2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TuTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TuTime2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WeTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WeTime2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThTime2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FrTime2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaTime1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaTime2", fieldHashtable);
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
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler passed here must be built from the same method as in
			// PerformSetupSyncRelatedEntity, because event removal matches by delegate target and
			// method. A different method would leave the old subscription in place.
			this.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ProfileAccessTime", resetFKFields, new int[] { (int)ProfileAccessTimeFieldIndex.ProfileID } );						
			// The field is cleared after the base call, which needs the old reference to unhook
			// events and reset the FK.
			_profile = null;
		}
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// A different old profile is detached before the new one is stored, so at most one
			// profile holds this entity's change handler at a time.
			if(_profile!=relatedEntity)
			{
				this.DesetupSyncProfile(true, true);
				_profile = (ProfileEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
			}
		}
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
					default:
						break;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_profile = null;
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProfileAccessTimeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			OnInitializing();
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Fields = fields;
			// Every constructor marks the entity as new. A fetch or deserialization is what
			// changes this state.
			this.IsNew=true;

			this.Validator = validator;
			// Members are reset after Fields and Validator are set, so dependency injection and
			// OnInitClassMembersComplete see a fully built field set.
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Extensibility Method Definitions
		/// <summary>Creates the fields collection related to this entity.</summary>
		/// <returns>The IEntityFields2 instance for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set comes from the factory by entity name, so its order must match
			// ProfileAccessTimeFieldIndex.
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		#endregion
		#region Extensibility Method Definitions
		/// <summary>Creates the TypeDefault provider instance for this entity type. Is called from within the CommonEntityBase CTor.</summary>
		/// <returns>Created ITypeDefaultValue instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() 
		{ 
			return new TypeDefaultValue();
		}
		#endregion

		#region Entity Event Methods
		/// <summary>Creates the entity factory instance for this entity type.</summary>
		/// <returns>The IEntityFactory2 instance for this type of entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessTimeEntityFactory));
		}
		#endregion
		#region EntityCollection Related event methods

		/// <summary>Inits member collections which produce a queue of member entity collections to save</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member entity collections (so any collection of member entities was already fetched).</summary>
		/// <returns>true if any of the member collections is populated with data, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates member entity collections, and adds those to the passed queues</summary>
		/// <param name="collectionsQueue">queue with collections which aren't fetched yet but will be fetched later on.</param>
		/// <param name="requiredQueue">queue with collections which are required for successful save of this entity. All of these collections are fetched already.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		#endregion
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProfileAccessTimeRelations Relations
		{
			// A new relations object is returned on each access, so changes made to it are not
			// shared.
			get { return new ProfileAccessTimeRelations(); }
		}

		/// <summary>Returns a hashtable with custom properties for this instance of the entity class available to all entities.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a hashtable with hashtables per field which has custom properties for this instance of the entity class available to the entity itself and the consumer.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Returns a hashtable with custom properties for this instance of the entity class available to the entity itself and the consumer.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return ProfileAccessTimeEntity.CustomProperties;}
		}
				
		/// <summary>Returns a hashtable with hashtables per field with custom properties for this instance of the entity class available to the entity itself and the consumer.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return ProfileAccessTimeEntity.FieldsCustomProperties;}
		}
		
		/// <summary>The ID property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."ID".<br/>Table field type characteristics (type, precision, scale, length): PrimaryKey, Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not ReadOnly</remarks>
		public virtual System.Guid ID
		{
			// GetValue with true returns the type default when the field is null. Reading ID on a
			// new entity therefore gives Guid.Empty rather than throwing.
			get { return (System.Guid)GetValue((int)ProfileAccessTimeFieldIndex.ID, true); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.ID, value);}
		}

		/// <summary>The ProfileID property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."ProfileID".<br/>Table field type characteristics (type, precision, scale, length): ForeignKey, Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not ReadOnly</remarks>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessTimeFieldIndex.ProfileID, true); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.ProfileID, value);}
		}

		/// <summary>The SuTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."SuTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> SuTime1
		{
			// GetValue with false keeps null, so an unset time reads as null, not as
			// DateTime.MinValue.
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.SuTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.SuTime1, value);}
		}

		/// <summary>The SuTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."SuTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> SuTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.SuTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.SuTime2, value);}
		}

		/// <summary>The MoTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."MoTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> MoTime1
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.MoTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.MoTime1, value);}
		}

		/// <summary>The MoTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."MoTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> MoTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.MoTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.MoTime2, value);}
		}

		/// <summary>The TuTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."TuTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> TuTime1
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.TuTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.TuTime1, value);}
		}

		/// <summary>The TuTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."TuTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> TuTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.TuTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.TuTime2, value);}
		}

		/// <summary>The WeTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."WeTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> WeTime1
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.WeTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.WeTime1, value);}
		}

		/// <summary>The WeTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."WeTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> WeTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.WeTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.WeTime2, value);}
		}

		/// <summary>The ThTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."ThTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> ThTime1
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.ThTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.ThTime1, value);}
		}

		/// <summary>The ThTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."ThTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> ThTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.ThTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.ThTime2, value);}
		}

		/// <summary>The FrTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."FrTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> FrTime1
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.FrTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.FrTime1, value);}
		}

		/// <summary>The FrTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."FrTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> FrTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.FrTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.FrTime2, value);}
		}

		/// <summary>The SaTime1 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."SaTime1".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> SaTime1
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.SaTime1, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.SaTime1, value);}
		}

		/// <summary>The SaTime2 property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."SaTime2".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, not ReadOnly</remarks>
		public virtual Nullable<System.DateTime> SaTime2
		{
			get { return (Nullable<System.DateTime>)GetValue((int)ProfileAccessTimeFieldIndex.SaTime2, false); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.SaTime2, value);}
		}

		/// <summary>The CreatedByUserID property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): ForeignKey, Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not ReadOnly</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessTimeFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.CreatedByUserID, value);}
		}

		/// <summary>The CreatedDate property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileAccessTimeFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.CreatedDate, value);}
		}

		/// <summary>The ModifiedByUserID property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): ForeignKey, Uniqueidentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not ReadOnly</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileAccessTimeFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary>The ModifiedDate property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): Normal, DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileAccessTimeFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ProfileAccessTimeFieldIndex.ModifiedDate, value);}
		}

		/// <summary>The RowVersion property of the Entity ProfileAccessTime<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ProfileAccessTime"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Normal, Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, not ReadOnly</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter. The value is read only from fetched data.
			get { return (System.Byte[])GetValue((int)ProfileAccessTimeFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// While deserializing, the relation is wired without calling back into the
				// profile, because the profile's own state is being rebuilt from the same stream.
				// Only with Fast optimization is the back-reference restored here, since that mode
				// does not write the "_profile" entry that the deserialization constructor would
				// otherwise read.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
					if((SerializationHelper.Optimization == SerializationOptimization.Fast) && (value!=null))
					{
						value.SetRelatedEntity(this, "ProfileAccessTime");
					}
				}
				else
				{
					if(value==null)
					{
						// Setting null when no profile is linked does nothing. No unset event is
						// raised and ProfileID is left as it is.
						if(_profile!=null)
						{
							// The reference is kept in a local because DesetupSyncProfile sets
							// _profile to null before the unset event is raised.
							IEntity2 relatedEntity = _profile;
							// true, true signals the profile to drop this entity and resets the
							// ProfileID FK field. A later save then no longer points at the old
							// profile.
							DesetupSyncProfile(true, true);
							OnRelatedEntityUnset(relatedEntity, "Profile");
						}
					}
					else
					{
						// The profile is told about this entity first, so its side of the relation
						// points here before the local sync runs and copies the profile's key into
						// ProfileID.
						IEntity2 relatedEntity = value;
						relatedEntity.SetRelatedEntity(this, "ProfileAccessTime");
						// SetupSyncProfile first undoes any earlier profile link, which clears the
						// old FK and event hooks before the new profile is stored.
						SetupSyncProfile(relatedEntity);
						OnRelatedEntitySet(relatedEntity, "Profile");
					}
				}
			}
		}
		#endregion
		#region Included Code

		#endregion
		/// <summary>Gets the hierarchy type this instance is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			get { return InheritanceHierarchyType.None;} 
		}
		/// <summary>Returns true if this particular entity instance is a subtype, otherwise false. When true, this instance is a subtype in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;} 
		}

		/// <summary>Gets the type of the hierarchy this entity instance is in. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessTimeEntity;}
		}

		#endregion

		/// <summary>Statically defined names of the member navigators of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
