using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FieldProfilePermission'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FieldProfilePermissionEntity : CommonEntityBase
		, ISerializable
		
	{ 
		#region Class Member Declarations  
		private FieldEntity _field;
		private global::SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion



		/// <summary> Initializes custom property hashtables</summary>
		static FieldProfilePermissionEntity()
		{
			// The tables are filled once per type, before any instance or static getter can read
			// them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FieldProfilePermissionEntity():base("FieldProfilePermissionEntity")
		{
			// A fresh fields set from the factory is used with no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what is saved/fetched to/from the database (ontained entity is considered new, not fetched)</param>
		public FieldProfilePermissionEntity(IEntityFields2 fields):base("FieldProfilePermissionEntity")
		{
			// The passed fields are taken as they are; the entity is still treated as new.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldProfilePermissionEntity</param>
		public FieldProfilePermissionEntity(IValidator validator):base("FieldProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldProfilePermission which data should be fetched into this FieldProfilePermission object</param>
		public FieldProfilePermissionEntity(System.Guid iD):base("FieldProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Assigned after InitClassEmpty, because fields do not exist before it runs.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldProfilePermission which data should be fetched into this FieldProfilePermission object</param>
		/// <param name="validator">The custom validator object for this FieldProfilePermissionEntity</param>
		public FieldProfilePermissionEntity(System.Guid iD, IValidator validator):base("FieldProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The ID is set only once fields and the validator are in place.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldProfilePermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related entities are not read here, matching
			// GetObjectData, which skips writing them in that mode. Both sides must keep the same
			// condition or the value names will be missing on read.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// The restored related entity is not wired through SetupSyncField, so its
					// AfterSave event is hooked by hand to keep save notifications flowing back to
					// this entity after deserialization.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (global::SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity)info.GetValue("_profile", typeof(global::SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related entities are restored, so the base fixup sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field of the entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field which is to change.</param>
		/// <remarks>Base class method sets up PK relations. Override in derived class to setup FK relations.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value breaks the link to the in-memory related entity. The
			// related entity is told to drop this entity, but the FK field itself is left alone
			// since it is the value being set.
			switch((FieldProfilePermissionFieldIndex)fieldIndex)
			{
				case FieldProfilePermissionFieldIndex.FieldID:
					// Signal the related field entity, do not reset FieldID, because the caller is
					// writing a new value into it.
					DesetupSyncField(true, false);
					break;
				case FieldProfilePermissionFieldIndex.ProfileID:
					// Same as for FieldID: signal the profile, keep the incoming ProfileID value.
					DesetupSyncProfile(true, false);
					break;
				default:
					// Fields that are not foreign keys fall to the base, which handles primary key
					// relations.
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
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Profile":
					this.Profile = (global::SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity)entity;
					break;
				// Unknown property names are ignored without error.
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which should be examined, or null if all properties which represent a one-sided relation have to be considered</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so fieldIndex stays -1 and the answer always comes
			// from the base.
			int fieldIndex = -1;
			switch(propertyName)
			{
				default:
					return ((fieldIndex > -1) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</param>
		/// <param name="fieldName">The field indicating the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					// The sync setup runs before the notification, so listeners see _field already
					// set.
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Profile":
					// _profile is set before listeners are notified.
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Unknown field names are ignored, leaving this entity unchanged.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// Called from the related side, so that side is not signalled back; the FK
					// field is reset because the link is being removed.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					// The profile started the unset, so it is not signalled again; ProfileID is
					// reset.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities of the type 'DependentRelatedEntities' which are related to this entity.</summary>
		/// <returns>List of all entities of the type 'DependentRelatedEntities' which are related to this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities of the type 'DependentRelatedEntities' which this entity depends on.</summary>
		/// <returns>List of all entities of the type 'DependentRelatedEntities' which this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Field and profile must exist before this entity, since it holds foreign keys to
			// both; null links are left out of the list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._profile!=null)
			{
				toReturn.Add(this._profile);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. For this entity the list is empty.</summary>
		/// <returns>List of all entity collections stored as member variables in this entity.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity owns no collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		

		
		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must stay in step with the deserialization constructor: whatever is written here
			// under this condition is read back there under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only while this entity is not marked for deletion;
				// otherwise null is stored, so a deleted permission does not carry its field or
				// profile along in the serialized graph.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}

			// Base data is added last; the related entity values above use their own names, so the
			// order does not clash with base entries.
			base.GetObjectData(info, context);

		}


		/// <summary>Determines whether a field on a row in the database is null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value for a field is null in the database.</returns>
		public bool TestOriginalFieldValueForNull(FieldProfilePermissionFieldIndex fieldIndex)
		{
			// Looks at the field's null flag as loaded, not at any value set since.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether a field on a row in the database is null or the currently set value of a field is null (using <see cref="DataNulls"/>)</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the currently in-memory set value of a field is null in the database.</returns>
		public bool TestCurrentFieldValueForNull(FieldProfilePermissionFieldIndex fieldIndex)
		{
			// Unlike the original check, this reflects the value currently set in memory.
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		/// <summary>Gets all relations of the FieldProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is made on each call.
			return new FieldProfilePermissionRelations().GetAllRelations();
		}



		/// <summary> Gets an IRelationPredicateBucket object which represents the filter for the m:1 / 1:1 RelationType.Const 'Field'</summary>
		/// <returns>null if it wasn't possible to create an filter (e.g. not enough info in the entity available) or othewise the bucket with the filter to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current FieldID even if it was never set, so a new entity yields
			// a filter on the default Guid rather than null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}

		/// <summary> Gets an IRelationPredicateBucket object which represents the filter for the m:1 / 1:1 RelationType.Const 'Profile'</summary>
		/// <returns>null if it wasn't possible to create an filter (e.g. not enough info in the entity available) or othewise the bucket with the filter to use when fetching the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses ProfileID as it stands; a bucket is always returned, never null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}



		/// <summary> Creates a new IEntityFields2 object which contains the EntityFieldInfo objects about this Entity's fields</summary>
		/// <remarks>Is also used to create a new set of fields when the entity is deleted (</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// A new fields object comes from the factory on each call, including when the entity
			// is deleted.
			return EntityFieldsFactory.CreateEntityFieldsObject(global::SyteVio.G4Platform.DAL.EntityType.FieldProfilePermissionEntity);
		}

		/// <summary>Creates a new type default value provider, for binding on a typed view</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// A new provider per call.
			return new TypeDefaultValue();
		}

		/// <summary>Creates an EntityFactory instance which is used to produce entity objects of the type of this entity.</summary>
		/// <returns>EntityFactory instance. If the concrete entity is part of a hierarchy which doesn't allow instantiation of the specific entity, it returns null.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, keyed by factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory));

		}
		
		/// <summary>Adds the member entity collections queue with info, so they will be fetched as well. This is a help routine for the Fetch routines, so they can easily build
		/// the queue of member entity collections. The routine will only add the collections if the queue is still empty./</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// No member collections here, so the base handles the queue alone.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets from the queue' the entity collections it will have to fetch itself. For this entity, that will be 0.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has the required populated member entity collections for fetching related entities. For this entity, that will be false.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue needed to refetch related data itself. For this type, nothing will happen.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the data of this entity, which belongs to one or more entities directly related to this entity in the domain model. </summary>
		/// <returns>Dictionary with datafields which belong to this entity but which are actually data belonging to other entities, in this model an entity which is directly related.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when a link is not set.
			toReturn.Add("Field", _field);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}

		/// <summary> Passes the active context of this entity on to the related entities.</summary>
		/// <remarks>Not for public use.</remarks>
		protected override void AddInternalsToContext()
		{
			// Only linked entities get the context; a null link is skipped.
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Links start empty before dependency injection, so injected code never sees a stale
			// reference.
			_field = null;
			_profile = null;

			// Injection runs before the completion hook, so the hook can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each known field gets an empty table; lookups by these names always succeed, while
			// any other name is absent.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the field names exactly, as they are looked up by name.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Visible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReadOnly", fieldHashtable);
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
		#endregion

		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldProfilePermissionEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "FieldProfilePermission", resetFKFields, new int[] { (int)FieldProfilePermissionFieldIndex.FieldID } );		
			// Cleared after the base call, which needs the old reference to unhook its event
			// handler and signal it.
			_field = null;
		}

		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Any earlier related field is detached first, with the FK reset, so this entity never
			// listens to two field entities at once.
			DesetupSyncField(true, true);

			_field = (FieldEntity)relatedEntity;
			// The empty name array means no property of the field entity is copied into this
			// entity when it changes.
			PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldProfilePermissionEntity.Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications of a related entity</summary>
		/// <param name="sender">sender of this property change notification</param>
		/// <param name="e">Property change notification event args</param>
		private void OnFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property change of the field entity is acted on.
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
			PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FieldProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "FieldProfilePermission", resetFKFields, new int[] { (int)FieldProfilePermissionFieldIndex.ProfileID } );		
			// Cleared only after the base has used the old reference to unhook and signal it.
			_profile = null;
		}

		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Detaches the earlier profile first, with FK reset, so only one profile is ever
			// synced.
			DesetupSyncProfile(true, true);

			_profile = (global::SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity)relatedEntity;
			// No profile property is mirrored into this entity; the empty array keeps the change
			// handler a no-op for data.
			PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FieldProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications of a related entity</summary>
		/// <param name="sender">sender of this property change notification</param>
		/// <param name="e">Property change notification event args</param>
		private void OnProfilePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property change of the profile entity is acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}





		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldProfilePermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before IsNew and the validator, and members are initialized
			// after, so the hooks see a fully built new entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path through here marks the entity new, even when an ID is given;
			// the ID constructors do not fetch.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Returns the relations object which represents the relations this entity has.</summary>
		public static FieldProfilePermissionRelations Relations
		{
			// A new relations object is built on every read, so callers get no shared instance.
			get	{ return new FieldProfilePermissionRelations(); }
		}
		/// <summary>Returns the custom properties hashtable which has per entity type (this type) the custom properties</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		/// <summary>Returns the prefetch path object for navigator property Field</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// A new element and collection are built on every read, so prefetch paths never share
			// state.
			get { return new PrefetchPathElement2((IEntityCollection2)
				new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory)))
				,
				FieldProfilePermissionEntity.Relations.FieldEntityUsingFieldID, 27
				, 19, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns the prefetch path object for navigator property Profile</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			// Built fresh on each read, like PrefetchPathField.
			get { return new PrefetchPathElement2((IEntityCollection2)
				new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(
					EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory)))
				,
				FieldProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, 27
				, 49, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <summary>Returns the custom properties hashtable which has per entity type (this type) the custom properties</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FieldProfilePermissionEntity.CustomProperties;}}

		/// <summary>Returns the custom properties hashtable which has per-fieldname, per entity type (this type) the custom properties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary>Returns the custom properties hashtable which has per-fieldname, per entity type (this type) the custom properties</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldProfilePermissionEntity.FieldsCustomProperties;}}

		/// <summary>The ID property of the Entity FieldProfilePermission<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The cast to Guid assumes a value is present; a null stored value would fail here.
			get { return (System.Guid)GetValue((int)FieldProfilePermissionFieldIndex.ID, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.ID, value); }
		}

		/// <summary>The FieldID property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FieldProfilePermissionFieldIndex.FieldID, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.FieldID, value); }
		}

		/// <summary>The ProfileID property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)FieldProfilePermissionFieldIndex.ProfileID, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.ProfileID, value); }
		}

		/// <summary>The Visible property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Boolean Visible
		{
			get { return (System.Boolean)GetValue((int)FieldProfilePermissionFieldIndex.Visible, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.Visible, value); }
		}

		/// <summary>The ReadOnly property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Boolean ReadOnly
		{
			get { return (System.Boolean)GetValue((int)FieldProfilePermissionFieldIndex.ReadOnly, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.ReadOnly, value); }
		}

		/// <summary>The CreatedDate property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldProfilePermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldProfilePermissionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldProfilePermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity FieldProfilePermission<br/><br/></summary>
		/// <remarks>Mandatory</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldProfilePermissionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldProfilePermissionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity FieldProfilePermission<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here; the value has no setter on this entity, and the cast gives null when
			// none is stored.
			get { return (byte[])GetValue((int)FieldProfilePermissionFieldIndex.RowVersion, true); }
		}


		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field;
			}
			set
			{
				// During deserialization the related entity cannot yet be told about this entity,
				// so the link is set up locally only.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					// Setting null detaches through the current field entity; if none is set,
					// nothing happens.
					if(value==null)
					{
						if(_field != null)
						{
							_field.UnsetRelatedEntity(this, "FieldProfilePermission");
						}
					}
					else
					{
						// The link is made from the field entity's side, which in turn calls
						// SetRelatedEntity here, so both ends stay consistent.
						value.SetRelatedEntity(this, "FieldProfilePermission");
					}
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual global::SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity Profile
		{
			get
			{
				return _profile;
			}
			set
			{
				// While deserializing, the profile link is built locally without signalling the
				// profile.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Null detaches through the current profile, or does nothing when no profile
					// is set.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "FieldProfilePermission");
						}
					}
					else
					{
						// Assignment goes through the profile, which calls back SetRelatedEntity
						// on this entity to finish the link.
						value.SetRelatedEntity(this, "FieldProfilePermission");
					}
				}
			}
		}
		
		/// <summary>Gets a value indicating whether this instance does inherit from another entity. If so, the inheritstype is used to determine the relation with the parent in the inheritance structure</summary>
		/// <value><c>true</c> if this instance has a subtype, <c>false</c> if not, this entity can be used as a subtype</value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldProfilePermissionEntity; } }
	}
}
