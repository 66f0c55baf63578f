using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ProfilePermission'.<br/><br/></summary>
	[Serializable]
	public class ProfilePermissionEntity : CommonEntityBase
		, ISerializable		
	{
		#region Class Member Declarations
		private PermissionEntity _permission;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties; 
		#endregion
		
		/// <summary>Initializes the class. Custom properties are loaded into private static fields on first call.</summary>
		static ProfilePermissionEntity()
		{
			// The static dictionaries are built once per type, before any instance exists, and are
			// shared by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ProfilePermissionEntity()
			:base("ProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set in this new instance</param>
		public ProfilePermissionEntity(IEntityFields2 fields)
			:base("ProfilePermissionEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator instance which has to validate this entity when the entity is saved.</param>
		public ProfilePermissionEntity(IValidator validator)
			:base("ProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ProfilePermission which data should be fetched into this ProfilePermission object</param>
		public ProfilePermissionEntity(System.Guid iD):
			base("ProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the ID here only assigns the primary key value on a new entity; no data is
			// fetched by this constructor.
			this.ID = iD;
		}
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ProfilePermission which data should be fetched into this ProfilePermission object</param>
		/// <param name="validator">The custom validator object for this ProfilePermissionEntity</param>
		public ProfilePermissionEntity(System.Guid iD, IValidator validator):
			base("ProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfilePermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are read back only when the non-fast serialization mode was
				// used, matching the condition in GetObjectData; the two sides must keep the same
				// keys and the same mode check or deserialization will read values that were never
				// written.
				this._permission = (PermissionEntity)info.GetValue("_permission", typeof(PermissionEntity));
				if((this._permission!=null))
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored Permission has to be attached again here; without it this entity is
					// not notified when the related Permission is saved.
					this._permission.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if((this._profile!=null))
				{
					// Same re-subscription as for Permission: the restored Profile loses its
					// AfterSave handler in serialization and needs it attached again.
					this._profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				
				// Runs only after both related entities are restored and subscribed, so the fixup
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a property is changed which has an impact on FK fields.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is assigned directly, the cached related entity no longer
			// matches it, so only that relation is detached. The related entity is signalled, but
			// the FK field just set is not reset.
			switch((ProfilePermissionFieldIndex)fieldIndex)
			{
				case ProfilePermissionFieldIndex.ProfileID:
					// resetFKFields is false here because ProfileID already holds the value the
					// caller assigned; resetting it would undo that assignment.
					DesetupSyncProfile(true, false);
					break;
				case ProfilePermissionFieldIndex.PermissionID:
					// resetFKFields is false for the same reason: PermissionID already holds the
					// newly assigned value.
					DesetupSyncPermission(true, false);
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
				case "Permission":
					this.Permission = (PermissionEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					// Unknown names are ignored without error, so a misspelled relation name in a
					// prefetch path sets nothing.
					break;
			}
		}
		/// <summary>Checks the one way relations to see if the name specified is a one way relation.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// No one-way relations are declared, so the counter is always zero and the
					// answer comes from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by data binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Permission":
					// Sync setup is done before the event is raised, so listeners see _permission
					// already set.
					SetupSyncPermission(relatedEntity);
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
		/// <remarks>Used by data binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Permission":
					// signalRelatedEntity is false because this call is the callback from the
					// related entity itself; signalling back would loop. FK fields are reset
					// because the link is removed.
					DesetupSyncPermission(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					// Same as for Permission: no signal back to the Profile, and ProfileID is
					// reset.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity objects to be persisted after this entity is persisted.</summary>
		/// <returns>Collection with all entities depending on this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing refers to this record, so no entity has to be saved after it; the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects to be persisted before this entity is persisted.</summary>
		/// <returns>Collection with all entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The Permission and Profile this record points to must be saved before it, so that
			// its foreign keys refer to existing rows. A null reference is skipped, leaving the FK
			// field as set.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._permission!=null)
			{
				toReturn.Add(this._permission);
			}
			if(this._profile!=null)
			{
				toReturn.Add(this._profile);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member entity collections set in this entity (so as a IEntityCollection instance), which have the same type as this entity's type.</summary>
		/// <returns> List of member entity collections with with elements of the same type as this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes its Permission and Profile as null, so a
				// deleted link does not carry its related entities across a serialization
				// boundary.
				info.AddValue("_permission", (!this.MarkedForDeletion?this._permission:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?this._profile:null));
			}
			// Called in both serialization modes; only the related-entity values depend on the
			// mode.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests if a field has a null value. If the field doesn't exist, it will throw an ORMFieldNotFoundException.</summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <returns>true if field has a null value, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProfilePermissionFieldIndex fieldIndex)
		{
			// Reads the fields collection held by the base class, as distinct from the
			// current-value check below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if a field has a null value. If the field doesn't exist, it will throw an ORMFieldNotFoundException.</summary>
		/// <param name="fieldIndex">Field to test</param>
		/// <returns>true if field has a null value, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProfilePermissionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ProfilePermissionRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new PredicateExpression which can be used with a RelationPredicateBucket instance which embodies a relation.</summary>
		/// <returns>A new PredicateExpression which can be used with a RelationPredicateBucket instance which embodies the relation to related entity PermissionEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Permission on this record's current PermissionID; if that is Guid.Empty the
			// bucket matches only a Permission with that ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PermissionFields.ID, null, ComparisonOperator.Equal, this.PermissionID));

			return bucket;
		}


		/// <summary>Creates a new PredicateExpression which can be used with a RelationPredicateBucket instance which embodies a relation.</summary>
		/// <returns>A new PredicateExpression which can be used with a RelationPredicateBucket instance which embodies the relation to related entity ProfileEntity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Profile on this record's current ProfileID, with the same behaviour for an
			// unset ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));

			return bucket;
		}
		/// <summary> Creates the Entity Fields object for this entity.</summary>
		/// <returns> A ready to use IEntityFields2 instance.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ProfilePermissionEntity);
		}
	
		/// <summary> Creates the type default value provider.</summary>
		/// <returns>ready to use ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new (blank) entity objects/</summary>
		/// <returns>A ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfilePermissionEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether [has populated member entity collections].</summary>
		/// <returns>True if has populated member entity collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Created the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present; a value is null when the relation is not set.
			toReturn.Add("Permission", _permission);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are set are moved into the active context.
			if(_permission!=null)
			{
				_permission.ActiveContext = base.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_permission = null;
			_profile = null;
			// Runs after both related references are cleared, so injected members do not see stale
			// links.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Every field gets its own empty dictionary; the keys must match the field names used
			// by the entity fields, or lookups by field name will fail.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PermissionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BitMask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// RowVersion is listed like the others though its property has no setter.
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _permission</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPermission(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _permission, new PropertyChangedEventHandler( OnPermissionPropertyChanged ), "Permission", ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, true, signalRelatedEntity, "ProfilePermission", resetFKFields, new int[] { (int)ProfilePermissionFieldIndex.PermissionID } );		
			// The field is cleared after the base call, because the base call still needs the old
			// reference to unhook its handler.
			_permission = null;
		}
		

		/// <summary> setups the sync logic for member _permission</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPermission(IEntity2 relatedEntity)
		{
			// The old Permission is detached first, with signalling and FK reset, so it stops
			// tracking this entity before the new one replaces it. Skipping this would leave the
			// old entity's handler attached.
			DesetupSyncPermission(true, true);
			_permission = (PermissionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _permission, new PropertyChangedEventHandler( OnPermissionPropertyChanged ), "Permission", ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, true, new string[] {  } );
		}
		
		
		/// <summary>Called when a property is changed in the object pointed by property _permission</summary>
		/// <param name="sender">the PermissionEntity object instance</param>
		/// <param name="e">PropertyChangedEvent arguments instance</param>
		private void OnPermissionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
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
			base.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ProfilePermission", resetFKFields, new int[] { (int)ProfilePermissionFieldIndex.ProfileID } );		
			// Cleared after the base call for the same reason as _permission.
			_profile = null;
		}
		

		/// <summary> setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Detaches the previous Profile before attaching the new one, for the same reason as
			// in SetupSyncPermission.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}
		
		
		/// <summary>Called when a property is changed in the object pointed by property _profile</summary>
		/// <param name="sender">the ProfileEntity object instance</param>
		/// <param name="e">PropertyChangedEvent arguments instance</param>
		private void OnProfilePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProfilePermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields and Validator are set before InitClassMembers, and IsNew is true, so every
			// constructor produces a new, unsaved entity, including the ones that take an ID.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns a new ProfilePermissionRelations object, which holds the relations of this entity type.</summary>
		public static ProfilePermissionRelations Relations
		{
			// A new relations object is created on each access; callers should not rely on getting
			// the same instance back.
			get	{ return new ProfilePermissionRelations(); }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a IPrefetchPathElement2 object which represents the relation between this entity type and the related entity of type 'Permission'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPermission
		{
			get
			{
				// Each call builds a new prefetch element with its own empty collection, so an
				// element is not shared between queries. The name "Permission" must match the case
				// in SetRelatedEntityProperty.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))), 
					Relations.PermissionEntityUsingPermissionID, (int)SyteVio.G4Platform.DAL.EntityType.ProfilePermissionEntity, (int)SyteVio.G4Platform.DAL.EntityType.PermissionEntity, 0, null, null, null, null, "Permission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		/// <summary>Returns a IPrefetchPathElement2 object which represents the relation between this entity type and the related entity of type 'Profile'.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get
			{
				// The name "Profile" must match the case in SetRelatedEntityProperty, or
				// prefetched profiles are not attached.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), 
					Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfilePermissionEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Returns the custom properties hashtable for this type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		

		/// <summary>Returns the 'FieldName'-'Hashtable' of custom properties for this type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Returns the 'FieldName'-'Hashtable' of custom properties for this type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }


		/// <summary>The ID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The cast assumes the field holds a Guid; reading it while the field is null depends
			// on the base GetValue returning a type default.
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ID, value); }		}
		/// <summary>The ClientID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ClientID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ClientID, value); }		}
		/// <summary>The ProfileID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ProfileID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ProfileID, value); }		}
		/// <summary>The PermissionID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid PermissionID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.PermissionID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.PermissionID, value); }		}
		/// <summary>The BitMask property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Int32 BitMask
		{
			get { return (System.Int32)GetValue((int)ProfilePermissionFieldIndex.BitMask, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.BitMask, value); }		}
		/// <summary>The CreatedDate property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfilePermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.CreatedDate, value); }		}
		/// <summary>The CreatedByUserID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.CreatedByUserID, value); }		}
		/// <summary>The ModifiedDate property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfilePermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ModifiedDate, value); }		}
		/// <summary>The ModifiedByUserID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ModifiedByUserID, value); }		}
		/// <summary>The RowVersion property of the Entity ProfilePermission<br/><br/></summary>
		/// <remarks>ReadOnly</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the value is set only when fields are loaded, never through this class.
			get { return (System.Byte[])GetValue((int)ProfilePermissionFieldIndex.RowVersion, true); }
		}
	
		/// <summary>Represents the navigator which is mapped onto the association 'ProfilePermission.Permission - Permission.ProfilePermission (many to one)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PermissionEntity Permission
		{
			get
			{
				return _permission;
			}
			set
			{
				// During deserialization the related entity is wired in directly, without calling
				// back into the Permission, because the other side of the graph may not be fully
				// restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncPermission(value);
				}
				else
				{
					// Assigning null only detaches when a Permission is currently set; null on an
					// already empty link does nothing.
					if(value==null)
					{
						if(_permission != null)
						{
							// Detaching is done through the Permission, which is expected to call
							// back into this entity's UnsetRelatedEntity; the property setter
							// never changes _permission itself.
							_permission.UnsetRelatedEntity(this, "ProfilePermission");
						}
					}
					else
					{
						// Attaching goes through the Permission as well, so both sides of the
						// many-to-one link are updated in one path; _permission is set by the
						// resulting SetRelatedEntity call.
						value.SetRelatedEntity(this, "ProfilePermission");
					}
				}
			}
		}


		/// <summary>Represents the navigator which is mapped onto the association 'ProfilePermission.Profile - Profile.ProfilePermission (many to one)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get
			{
				return _profile;
			}
			set
			{
				// Mirrors the Permission setter: during deserialization the Profile is wired in
				// directly.
				if(base.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					if(value==null)
					{
						if(_profile != null)
						{
							// Detaching goes through the Profile, which is expected to call back
							// into UnsetRelatedEntity; _profile is not cleared here.
							_profile.UnsetRelatedEntity(this, "ProfilePermission");
						}
					}
					else
					{
						// Attaching goes through the Profile so both sides of the link stay
						// consistent.
						value.SetRelatedEntity(this, "ProfilePermission");
					}
				}
			}
		}



		/// <summary>Returns the InheritanceHierarchyType value of this Entity, which indicates if this Entity is in a supertype/subtype relationship with other enttiies.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}


		/// <summary>Returns true if this entity is a subtype, which indicates if this Entity is in a supertype/subtype relationship with other enttiies.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the value of the EntityType enum of this Entity instance. Used in entity sync processes, and other runtime processes.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get {return (int)SyteVio.G4Platform.DAL.EntityType.ProfilePermissionEntity; } }

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Permission</summary>
			public static readonly string Permission = "Permission";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
	}
}
