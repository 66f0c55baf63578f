///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.2
// Code is generated on: 8/23/2016 9:58:12 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'SharingRuleProfile'.<br/><br/></summary>
	[Serializable]
	public class SharingRuleProfileEntity : CommonEntityBase, ISerializable, ISharingRuleProfile
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private ProfileEntity _profile;
		private SharingRuleEntity _sharingRule;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>All names of the navigator properties.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Profile.</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name SharingRule.</summary>
			public static readonly string SharingRule = "SharingRule";
		}
		#endregion
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SharingRuleProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SharingRuleProfileEntity() : base("SharingRuleProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object. The fields of this entity are set onto this fields object. Use this CTor to embed this entity in another (sub) type</param>
		public SharingRuleProfileEntity(IEntityFields2 fields) : base("SharingRuleProfileEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SharingRuleProfileEntity</param>
		public SharingRuleProfileEntity(IValidator validator) : base("SharingRuleProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for SharingRuleProfile which data should be fetched into this SharingRuleProfile object</param>
		public SharingRuleProfileEntity(System.Guid iD) : base("SharingRuleProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for SharingRuleProfile which data should be fetched into this SharingRuleProfile object</param>
		/// <param name="validator">The custom validator object for this SharingRuleProfileEntity</param>
		public SharingRuleProfileEntity(System.Guid iD, IValidator validator) : base("SharingRuleProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Constructor which is used for data binding</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SharingRuleProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Links are read back only when the writer used non-Fast optimization, matching
				// GetObjectData; under Fast the related entities come from the base serialization
				// instead.
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					// Re-attaches the save handler, since event subscriptions are not carried
					// through serialization; without it a save of the deserialized related entity
					// would not notify this entity.
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_sharingRule = (SharingRuleEntity)info.GetValue("_sharingRule", typeof(SharingRuleEntity));
				if(_sharingRule!=null)
				{
					_sharingRule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				// Runs after both links are restored so the fixup sees the related entities
				// already in place.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function is called when a field mapped onto a relation
		/// between this entity and another entity has been changed, to detach any possibly related entity objects which are now inconsistent with the FK field value</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the loaded related object, so that object is
			// detached while the FK field keeps its new value (resetFKFields is false).
			switch((SharingRuleProfileFieldIndex)fieldIndex)
			{
				case SharingRuleProfileFieldIndex.SharingRuleID:
					// signalRelatedEntity is true so the rule also drops this entity from its own
					// side of the relation.
					DesetupSyncSharingRule(true, false);
					break;
				case SharingRuleProfileFieldIndex.ProfileID:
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
				case "Profile":
					// Goes through the public setter, so outside deserialization the related
					// entity is asked to link back rather than the field being set directly.
					this.Profile = (ProfileEntity)entity;
					break;
				case "SharingRule":
					this.SharingRule = (SharingRuleEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		///  will return true if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations.</param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations exist here, so the counter stays 0 and the answer always
				// comes from the base class.
				default:
					if(propertyName == null)
					{
						return (numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null));
					}
					else
					{
						return base.CheckOneWayRelations(propertyName);
					}
			}
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Profile":
					// SetupSync first detaches any previous profile and resets the ProfileID FK
					// before storing the new one.
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SharingRule":
					SetupSyncSharingRule(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Profile":
					// The related entity started the unset, so it is not signalled back (false),
					// which would loop; the FK field is reset (true).
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SharingRule":
					DesetupSyncSharingRule(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects the entities accessible from this entity whose properties are needed to determine the state of this entity (IsDirty), but are not directly embedded in this entity.</summary>
		/// <returns>List with entities which are the parent of this instance.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity holds only foreign keys and embeds no parent whose state
			// affects IsDirty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Collects the entities which are depending on this entity. It collects the entities which have to be refetched if this entity is saved.</summary>
		/// <returns>List with entities which are the children of this instance.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related records are returned so they are refetched after this link is saved; a
			// null link is skipped.
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			if(_sharingRule!=null)
			{
				toReturn.Add(_sharingRule);
			}
			return toReturn;
		}
		
		/// <summary>Collects all navigator properties which represent an entity collection</summary>
		/// <returns>A list of all navigator properties of this entity, which represent entity collections, as entity collection instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless this entity is marked for deletion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A link marked for deletion serializes null for both related records so they are
				// not rebuilt on the receiving side.
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
				info.AddValue("_sharingRule", (!this.MarkedForDeletion?_sharingRule:null));
			}

			// Called after the links are added, so both the derived values and the base data end
			// up in the same info.
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Tests if the original value of field with fieldIndex is the NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if the original field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SharingRuleProfileFieldIndex fieldIndex)
		{
			// Reads the field's stored value, so a value changed since fetch can still report the
			// original null state.
			return (this.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the current value of field with fieldIndex is the NULL value.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>true if the current field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SharingRuleProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary>Returns the relations of this entity</summary>
		/// <returns>this entity's relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SharingRuleProfileRelations().GetAllRelations();
		}

		/// <summary>Retrieves the bucket with the predicate objects to use in a related data fetch for the related entity Profile</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current ProfileID, so a changed but unsaved FK selects the new profile, not
			// the loaded one.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}
		
		/// <summary>Retrieves the bucket with the predicate objects to use in a related data fetch for the related entity SharingRule</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSharingRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current SharingRuleID; a changed FK fetches the rule it now points to.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SharingRuleFields.ID, null, ComparisonOperator.Equal, this.SharingRuleID));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFields2 object which can be used with this entity. It can be used to construct resultsets when fetching data.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new ITypeDefaultValue object which is used to retrieve default values for types used by entity fields.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary>Creates a new IEntityFactory2 object which can produce IEntity2 implementing objects.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleProfileEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue to the queue specified.</summary>
		/// <param name="collectionsQueue">Queue belonging to fixups, containing preexisting collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections queue from the queue specified.</summary>
		/// <param name="collectionsQueue">Queue belonging to fixups, containing preexisting collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue and a queue containing the flags whether a collection is required.</summary>
		/// <param name="collectionsQueue">Queue which will contain the entity collection objects.</param>
		/// <param name="requiredQueue">Queue which will contain bool flags which indicate whether a collection in collecitonsQueue parameter is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Returns a dictionary with the navigator properties as keys and their current values as values</summary>
		/// <returns>A dictionary with the navigator properties of this entity, with their current values</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Profile", _profile);
			toReturn.Add("SharingRule", _sharingRule);
			return toReturn;
		}

		/// <summary>Adds any internal objects to the active context (transaction) if not yet added</summary>
		protected override void AddInternalsToContext()
		{
			if(_profile != null)
			{
				_profile.ActiveContext = this.ActiveContext;
			}
			if(_sharingRule != null)
			{
				_sharingRule.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both links start null; relations are only set later through the sync setup paths.
			_profile = null;
			_sharingRule = null;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			PerformDependencyInjection();
			
			// Runs after dependency injection so extending code sees injected members.
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by any of the nine field names
			// finds an entry instead of failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SharingRuleID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsOwnedBy", fieldHashtable);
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
		
		/// <summary>Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK field reset when resetFKFields is true; only ProfileID
			// belongs to this relation.
			base.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", SharingRuleProfileEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "SharingRuleProfile", resetFKFields, new int[] { (int)SharingRuleProfileFieldIndex.ProfileID } );
			// Cleared after the base call, which needs the old instance to unhook its handler.
			_profile = null;
		}
		
		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Detaching first removes the handler from the previous profile, so two profiles never
			// both notify this entity.
			if(_profile!=relatedEntity)
			{
				DesetupSyncProfile(true, true);
				_profile = (ProfileEntity)relatedEntity;
				// The empty string array means no properties of the profile are synced into fields of
				// this entity.
				base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", SharingRuleProfileEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity Profile</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnProfilePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _sharingRule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSharingRule(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only SharingRuleID is reset on this path; ProfileID is untouched.
			base.PerformDesetupSyncRelatedEntity( _sharingRule, new PropertyChangedEventHandler( OnSharingRulePropertyChanged ), "SharingRule", SharingRuleProfileEntity.Relations.SharingRuleEntityUsingSharingRuleID, true, signalRelatedEntity, "SharingRuleProfile", resetFKFields, new int[] { (int)SharingRuleProfileFieldIndex.SharingRuleID } );
			_sharingRule = null;
		}
		
		/// <summary>setups the sync logic for member _sharingRule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSharingRule(IEntity2 relatedEntity)
		{
			// The old rule is unhooked and signalled before the new one is stored.
			if(_sharingRule!=relatedEntity)
			{
				DesetupSyncSharingRule(true, true);
				_sharingRule = (SharingRuleEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _sharingRule, new PropertyChangedEventHandler( OnSharingRulePropertyChanged ), "SharingRule", SharingRuleProfileEntity.Relations.SharingRuleEntityUsingSharingRuleID, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entity SharingRule</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnSharingRulePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SharingRuleProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Fields are assigned before InitClassMembers so member setup and validation run
			// against a field set.
			this.Fields = fields;
			// IsNew is set so a save inserts rather than updates.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SharingRuleProfileRelations Relations
		{
			// A new relations object is built on every access; cache it locally when used in a
			// loop.
			get	{ return new SharingRuleProfileRelations(); }
		}

		#region Custom Properties
		/// <summary>Dictionary with the custom properties of this entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion


		/// <summary>Gets a prefetch path element which fetches the related entity of type 'ProfileEntity' along with this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			// The ManyToOne element fills Profile through the SetRelatedEntity "Profile" case.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), SharingRuleProfileEntity.Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element which fetches the related entity of type 'SharingRuleEntity' along with this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSharingRule
		{
			// The property name "SharingRule" must match the SetRelatedEntity and MemberNames
			// names, or prefetched rules are not attached.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory))), SharingRuleProfileEntity.Relations.SharingRuleEntityUsingSharingRuleID, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity, 0, null, null, null, null, "SharingRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }
		#region Custom Fields Properties
		/// <summary>Dictionary with the custom properties of the fields of this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion
		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the ID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."ID".<br/>Table field type information: uniqueidentifier.<br/>Table field behavior information: is readonly .</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SharingRuleProfileFieldIndex.ID, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.ID, value); }		}

		/// <summary>Gets / sets the value of the SharingRuleID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."SharingRuleID".<br/>Table field type information: uniqueidentifier.<br/>Table field behavior information: n/a</remarks>
		public virtual System.Guid SharingRuleID
		{
			get { return (System.Guid)GetValue((int)SharingRuleProfileFieldIndex.SharingRuleID, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.SharingRuleID, value); }		}

		/// <summary>Gets / sets the value of the ProfileID field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."ProfileID".<br/>Table field type information: uniqueidentifier.<br/>Table field behavior information: n/a</remarks>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)SharingRuleProfileFieldIndex.ProfileID, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.ProfileID, value); }		}

		/// <summary>Gets / sets the value of the IsOwnedBy field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."IsOwnedBy".<br/>Table field type information: bit.<br/>Table field behavior information: n/a</remarks>
		public virtual System.Boolean IsOwnedBy
		{
			get { return (System.Boolean)GetValue((int)SharingRuleProfileFieldIndex.IsOwnedBy, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.IsOwnedBy, value); }		}

		/// <summary>Gets / sets the value of the CreatedDate field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."CreatedDate".<br/>Table field type information: datetime.<br/>Table field behavior information: is readonly , can be set to the current date/time when entity is saved first time</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SharingRuleProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.CreatedDate, value); }		}

		/// <summary>Gets / sets the value of the CreatedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."CreatedByUserId".<br/>Table field type information: uniqueidentifier.<br/>Table field behavior information: n/a</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SharingRuleProfileFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.CreatedByUserId, value); }		}

		/// <summary>Gets / sets the value of the ModifiedDate field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."ModifiedDate".<br/>Table field type information: datetime.<br/>Table field behavior information: n/a, can be set to the current date/time when entity is saved</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SharingRuleProfileFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.ModifiedDate, value); }		}

		/// <summary>Gets / sets the value of the ModifiedByUserId field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."ModifiedByUserId".<br/>Table field type information: uniqueidentifier.<br/>Table field behavior information: n/a</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SharingRuleProfileFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)SharingRuleProfileFieldIndex.ModifiedByUserId, value); }		}

		/// <summary>Gets / sets the value of the RowVersion field<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SharingRuleProfile"."RowVersion".<br/>Table field type information: timestamp.<br/>Table field behavior information: is readonly , can be set to the current date/time when entity is saved first time</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only; the value is produced by the database on save and is not set from code.
			get { return (System.Byte[])GetValue((int)SharingRuleProfileFieldIndex.RowVersion, true); }
		}	
		/// <summary>Gets / sets related entity of type 'ProfileEntity'. If set to null, the reference to a possibly current related entity is removed.
		/// <br/>It will also set the foreign key fields to which the related entity is mapped to, to their default values.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// During deserialization the link is wired directly, because the related side is
				// not ready to be signalled.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Null with no current profile does nothing.
					if(value==null)
					{
						if(_profile != null)
						{
							// The profile removes the link and calls back UnsetRelatedEntity here,
							// which clears _profile and resets ProfileID.
							_profile.UnsetRelatedEntity(this, "SharingRuleProfile");
						}
					}
					else
					{
						// Linking is started from the profile side, which calls back
						// SetRelatedEntity so both sides and ProfileID stay consistent.
						value.SetRelatedEntity(this, "SharingRuleProfile");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'SharingRuleEntity'. If set to null, the reference to a possibly current related entity is removed.
		/// <br/>It will also set the foreign key fields to which the related entity is mapped to, to their default values.</summary>
		[Browsable(false)]
		public virtual SharingRuleEntity SharingRule
		{
			get { return _sharingRule; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSharingRule(value);
				}
				else
				{
					if(value==null)
					{
						if(_sharingRule != null)
						{
							// The rule calls back into UnsetRelatedEntity, which clears
							// _sharingRule and resets SharingRuleID.
							_sharingRule.UnsetRelatedEntity(this, "SharingRuleProfile");
						}
					}
					else
					{
						// The rule side calls back SetRelatedEntity "SharingRule" to store it and
						// set the FK.
						value.SetRelatedEntity(this, "SharingRuleProfile");
					}
				}
			}
		}

		/// <summary>Returns the LLBLGen Pro RuntimeLibrary type which represents the runtime type (or the runtime type is in the hierarchy of) for this entity instance</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		/// <summary>Returns true if the current instance is a subtype, otherwise it returns false</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
				
		/// <summary>Gets the value of the LLBLGen Pro runtime library entity type for this entity objecty</summary>
		[Browsable(false),XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.SharingRuleProfileEntity; } 
		}

		#region Custom ORMSupportClasses code
		// __LLBLGENPRO_USER_CODE_REGION_START CustomORMCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
