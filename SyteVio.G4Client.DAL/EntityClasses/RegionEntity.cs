using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Region'.<br/><br/>
	/// 
	/// </summary>
[Serializable]
	public class RegionEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<LocationEntity>	_location;
		private EntityCollection<ProfileEntity>	_profile;
		private EntityCollection<RoleLocationEntity>	_roleLocation;
		private EntityCollection<UserPermissionEntity>	_userPermission;
		private EntityCollection<UserProfileEntity>	_userProfile;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static RegionEntity()
		{
			// The static dictionaries are filled once per type, before any instance exists; they
			// are shared by all instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Initializes a   new instance of the <see cref="RegionEntity"/> class.
		/// </summary>
		/// <remarks>The entity is marked as new.</remarks>
		public RegionEntity() : base("RegionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a   new instance of the <see cref="RegionEntity"/> which will use the passed in <see cref="T:IEntityFields2"/> object as its internal field collection. This constructor is used during deserialization and in the <see cref="EntityBase2.Clone()"/> method.
		/// </summary>
		/// <param name="fields">Fields object to use internally as the field collection</param>
		/// <remarks>Only useful for entity creation scenarios. </remarks>
		public RegionEntity(IEntityFields2 fields) : base("RegionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RegionEntity"/> class, using a <see cref="IValidator"/> object.
		/// </summary>
		/// <param name="validator">The custom validator object for this RegionEntity</param>
		/// <remarks>The entity is marked as new.</remarks>
		public RegionEntity(IValidator validator) : base("RegionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// Initializes a  new instance of the <see cref="RegionEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for Region which data should be fetched into this Region object</param>
		public RegionEntity(System.Guid iD) : base("RegionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID only assigns the key value on a new entity; nothing is fetched here.
			this.ID = iD;
		}

		/// <summary>
		/// Initializes a  new instance of the <see cref="RegionEntity"/> class, using a <see cref="IValidator"/> object
		/// </summary>
		/// <param name="iD">PK value for Region which data should be fetched into this Region object</param>
		/// <param name="validator">The custom validator object for this RegionEntity</param>
		public RegionEntity(System.Guid iD, IValidator validator) : base("RegionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Protected constructor, for msft serialization support.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RegionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must mirror GetObjectData: the same five keys and types are read only when the same
			// optimization setting is active. Any of the five may come back null when it was empty
			// or the entity was marked for deletion.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key strings here must equal those used in GetObjectData.
				_location = (EntityCollection<LocationEntity>)info.GetValue("_location", typeof(EntityCollection<LocationEntity>));
				_profile = (EntityCollection<ProfileEntity>)info.GetValue("_profile", typeof(EntityCollection<ProfileEntity>));
				_roleLocation = (EntityCollection<RoleLocationEntity>)info.GetValue("_roleLocation", typeof(EntityCollection<RoleLocationEntity>));
				_userPermission = (EntityCollection<UserPermissionEntity>)info.GetValue("_userPermission", typeof(EntityCollection<UserPermissionEntity>));
				_userProfile = (EntityCollection<UserProfileEntity>)info.GetValue("_userProfile", typeof(EntityCollection<UserProfileEntity>));
				// Runs after all five collections are restored so fixup sees the complete object
				// graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="propertyName">Name of the property representing the collection to add to.</param>
		/// <param name="entity">entity to add</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names fall through silently. The cast throws InvalidCastException
			// if the entity does not match the named relation's type.
			switch (propertyName)
			{
				case "Location":
					this.Location.Add((LocationEntity)entity);
					break;
				case "Profile":
					this.Profile.Add((ProfileEntity)entity);
					break;
				case "RoleLocation":
					this.RoleLocation.Add((RoleLocationEntity)entity);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)entity);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one way / single sided</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays zero and
			// the answer for null comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName) {
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>
		/// Sets the related entity property to the passed in entity.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Like SetRelatedEntityProperty, but also raises OnRelatedEntitySet after the add;
			// unknown names do nothing and raise nothing.
			switch(fieldName)
			{
				case "Location":
					this.Location.Add((LocationEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Profile":
					this.Profile.Add((ProfileEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "RoleLocation":
					this.RoleLocation.Add((RoleLocationEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
	
		/// <summary>
		/// Unsets the related entity.
		/// </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of field to unset</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Removal goes through the base class, which notifies the many-to-one side only when
			// signalRelatedEntityManyToOne is true; the unset event follows the removal.
			switch(fieldName)
			{
				case "Location":
					base.PerformRelatedEntityRemoval(this.Location, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					base.PerformRelatedEntityRemoval(this.Profile, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "RoleLocation":
					base.PerformRelatedEntityRemoval(this.RoleLocation, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserPermission":
					base.PerformRelatedEntityRemoval(this.UserPermission, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserProfile":
					base.PerformRelatedEntityRemoval(this.UserProfile, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Gets a list of all entity references which map to this entity at a 1:1 relation, where this entity is on the PK side. It also returns entities references to itself, in their many-to-one role.
		/// </summary>
		/// <remarks>Mainly useful for preventing cascading deletes in task processors / UI apps</remarks>
		/// <returns>List with entities related to this entity in a 1:1 relation, where this entity is on the PK side</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no 1:1 relations where it is the PK side; all its
			// relations are 1:n.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity references which map to this entity at a 1:1 relation, where this entity is the FK side.
		/// </summary>
		/// <remarks>Mainly useful for preventing cascading deletes in task processors / UI apps</remarks>
		/// <returns>List with entities related to this entity in a 1:1 relation, where this entity is the FK side</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty for the same reason: there is no 1:1 relation where this entity holds the FK.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>
		/// Gets a list of all entity collections stored as member variables in this entity. 
		/// </summary>
		/// <returns>List with 0 or more IEntityCollection2 instances</returns>
		/// <remarks>Mainly usefull for general, low-level system tasks in the framework such as entity cloning.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property here creates any collection still null, so this call always
			// yields five non-null collections, unlike GetRelatedData.
			return new List<IEntityCollection2> { 
				(IEntityCollection2)this.Location,
				(IEntityCollection2)this.Profile,
				(IEntityCollection2)this.RoleLocation,
				(IEntityCollection2)this.UserPermission,
				(IEntityCollection2)this.UserProfile,
			};
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode these members are not written here, matching the deserializing
			// constructor, which skips reading them in that mode; the two checks must stay in step
			// or GetValue throws on a missing key.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, is non-empty and this entity is not
				// marked for deletion; otherwise null is written, so an empty or deleted entity's
				// related rows do not travel with it. The deserializing constructor reads null
				// back, and the lazy getters then create a fresh empty collection.
				info.AddValue("_location", ((_location!=null) && (_location.Count > 0) && !this.MarkedForDeletion)?_location:null);
				info.AddValue("_profile", ((_profile!=null) && (_profile.Count > 0) && !this.MarkedForDeletion)?_profile:null);
				info.AddValue("_roleLocation", ((_roleLocation!=null) && (_roleLocation.Count > 0) && !this.MarkedForDeletion)?_roleLocation:null);
				info.AddValue("_userPermission", ((_userPermission!=null) && (_userPermission.Count > 0) && !this.MarkedForDeletion)?_userPermission:null);
				info.AddValue("_userProfile", ((_userProfile!=null) && (_userProfile.Count > 0) && !this.MarkedForDeletion)?_userProfile:null);
			}
			// The base data is added after the collections in both modes.
			base.GetObjectData(info, context);
		}


		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(RegionFieldIndex fieldIndex)
		{
			// Reads IsNull on the stored field.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RegionFieldIndex fieldIndex) 
		{
			// Asks the base class whether the current value counts as null, which can differ from
			// the original value after a change.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Gets a list of all Entity relations represented by public property members in the generated entity</summary>
		/// <returns>a list of IEntityRelation objects for this entity. The list is Empty if no relations are available for this Entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RegionRelations().GetAllRelations();
		}
		
		/// <summary>Returns the relation information for the related entities or subtypes of this entity.</summary>
		/// <returns>A relation bucket with all the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLocation() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Location rows by their RegionID equal to this entity's ID; the ID must be
			// set first for the filter to match saved rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.RegionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns the relation information for the related entities or subtypes of this entity.</summary>
		/// <returns>A relation bucket with all the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Profile links to a region through OwnerRegionID, not a column named RegionID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.OwnerRegionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns the relation information for the related entities or subtypes of this entity.</summary>
		/// <returns>A relation bucket with all the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRoleLocation() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// RoleLocation's key column is spelled RegionId, unlike the other related tables.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleLocationFields.RegionId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns the relation information for the related entities or subtypes of this entity.</summary>
		/// <returns>A relation bucket with all the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserPermission() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters UserPermission rows by RegionID equal to this entity's ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserPermissionFields.RegionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns the relation information for the related entities or subtypes of this entity.</summary>
		/// <returns>A relation bucket with all the relation information.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserProfile() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters UserProfile rows by RegionID equal to this entity's ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserProfileFields.RegionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates the entity fields object for this entity.</summary>
		/// <remarks>Used in uncommon scenarios where an entity object needs to be created outside of the regular construction logic.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// Fields are built from the entity name passed to the base constructor, so that name
			// must stay "RegionEntity".
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
				
		/// <summary>Creates a new, empty typed dictionary with the typedefaults of the fields of this Entity.</summary>
		/// <remarks>Uses TypeDefaultValue implementation as found in the HelperClasses namespace.</remarks>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Collections start as null and are created on first access through their properties,
			// so an entity that never touches a relation carries no collection objects.
			_location = null;
			_profile = null;
			_roleLocation = null;
			_userPermission = null;
			_userProfile = null;
			// Dependency injection runs after the members are reset so anything injected is not
			// overwritten.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level dictionary stays empty; each field gets its own empty dictionary
			// keyed by field name.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the field names, one entry per field from ID to RowVersion; adding a
			// duplicate key throws ArgumentException.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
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
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RegionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are assigned before InitClassMembers so injection and the
			// completion hook see a populated field set, and OnInitialized runs last.
			OnInitializing();
			this.Fields = fields;
			// A newly initialised entity is always marked new, including the Guid constructors,
			// which only set the key afterwards.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RegionEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of these five enqueues is a contract with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, and it
			// comes after the base class's own entries, so the base must be called first.
			collectionsQueue.Enqueue(_location);
			collectionsQueue.Enqueue(_profile);
			collectionsQueue.Enqueue(_roleLocation);
			collectionsQueue.Enqueue(_userPermission);
			collectionsQueue.Enqueue(_userProfile);
		}

		/// <summary>
		/// Gets from member entity collection queue.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue (location, profile, role location, user
			// permission, user profile); swapping any two makes a cast throw InvalidCastException
			// or assigns a collection to the wrong member.
			_location = (EntityCollection<LocationEntity>)collectionsQueue.Dequeue();
			_profile = (EntityCollection<ProfileEntity>)collectionsQueue.Dequeue();
			_roleLocation = (EntityCollection<RoleLocationEntity>)collectionsQueue.Dequeue();
			_userPermission = (EntityCollection<UserPermissionEntity>)collectionsQueue.Dequeue();
			_userProfile = (EntityCollection<UserProfileEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether member entitycollection queue has been populated with member entitycollections.</summary>
		/// <returns>true if queue is to be populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			// Returns true as soon as any of the five collections has been created, even an empty
			// one; only when all are null does it defer to the base class.
			if (_location != null)
				return true;
			if (_profile != null)
				return true;
			if (_roleLocation != null)
				return true;
			if (_userPermission != null)
				return true;
			if (_userProfile != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			// The base class takes its own entries first; calling it after these lines would shift
			// every position.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each requiredQueue flag is consumed in the same member order as the other queue
			// methods; a false flag enqueues null so positions stay aligned. There must be at
			// least five flags left after the base call, or Dequeue throws
			// InvalidOperationException.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RoleLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))) : null);
		}

		/// <summary>
		/// Gets all related data objects, stored in variables, and returns them in a hashtable. Only available in the Entity Framework.
		/// </summary>
		/// <returns></returns>
		/// <remarks>Not available in the Self Servicing Framework.</remarks>
		public override Dictionary<string, object> GetRelatedData() 
		{
			// Reads the fields directly, so a relation never accessed appears with a null value
			// rather than an empty collection.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Location", _location);
			toReturn.Add("Profile", _profile);
			toReturn.Add("RoleLocation", _roleLocation);
			toReturn.Add("UserPermission", _userPermission);
			toReturn.Add("UserProfile", _userProfile);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context of this entity.</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections already created get the context; a collection created later through
			// its property does not receive it here.
			if(_location!= null)
				_location.ActiveContext = base.ActiveContext;
			if(_profile!= null)
				_profile.ActiveContext = base.ActiveContext;
			if(_roleLocation!= null)
				_roleLocation.ActiveContext = base.ActiveContext;
			if(_userPermission!= null)
				_userPermission.ActiveContext = base.ActiveContext;
			if(_userProfile!= null)
				_userProfile.ActiveContext = base.ActiveContext;
		}

		/// <summary>Contains the names of members, to offer safer NotifyPropertyChanged</summary>
		public static class MemberNames
		{
			/// <summary>Member name Location</summary>
			public static readonly string Location = "Location";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name RoleLocation</summary>
			public static readonly string RoleLocation = "RoleLocation";
			/// <summary>Member name UserPermission</summary>
			public static readonly string UserPermission = "UserPermission";
			/// <summary>Member name UserProfile</summary>
			public static readonly string UserProfile = "UserProfile";
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static RegionRelations Relations
		{
			// Returns a new relations object on each read; the prefetch paths below call it every
			// time they are built.
			get { return new RegionRelations(); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Location' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLocation
		{
			get
			{
				// 90 matches LLBLGenProEntityTypeValue for this entity; the second number
				// identifies the related entity type. Each read builds a new element with an empty
				// collection.
				return new PrefetchPathElement2(new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), Relations.LocationEntityUsingRegionID, 90, 66, 0, null, null, null, null, "Location", RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get
			{
				// Uses the relation on OwnerRegionID, matching GetRelationInfoProfile.
				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), Relations.ProfileEntityUsingOwnerRegionID, 90, 82, 0, null, null, null, null, "Profile", RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RoleLocation' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRoleLocation
		{
			get
			{
				// Uses the relation on RegionId, matching GetRelationInfoRoleLocation.
				return new PrefetchPathElement2(new EntityCollection<RoleLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory))), Relations.RoleLocationEntityUsingRegionId, 90, 95, 0, null, null, null, null, "RoleLocation", RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserPermission' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserPermission
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))), Relations.UserPermissionEntityUsingRegionID, 90, 128, 0, null, null, null, null, "UserPermission", RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserProfile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUserProfile
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))), Relations.UserProfileEntityUsingRegionID, 90, 129, 0, null, null, null, null, "UserProfile", RelationType.OneToMany);
			}
		}
		
		#region Custom Entity code

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Shared static dictionary; changes made through it affect every instance.
			get { return _customProperties; }
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}


		#endregion


		/// <summary> Gets / sets the value of the field ID. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid ID
		{
			// Passes true, so a NULL column value is returned as the type default rather than
			// null.
			get { return (System.Guid)GetValue((int)RegionFieldIndex.ID, true); }
			set	{ SetValue((int)RegionFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the value of the field RecordName. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."RecordName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.</remarks>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)RegionFieldIndex.RecordName, true); }
			set	{ SetValue((int)RegionFieldIndex.RecordName, value); }
		}

		/// <summary> Gets / sets the value of the field ParentID. When set to null, the field is considered NULL. Use the TestForNull() function to check for this condition. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."ParentID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual Nullable<System.Guid> ParentID
		{
			// Passes false so that a NULL column comes back as null instead of a type default;
			// null means the region has no parent.
			get { return (Nullable<System.Guid>)GetValue((int)RegionFieldIndex.ParentID, false); }
			set	{ SetValue((int)RegionFieldIndex.ParentID, value); }
		}

		/// <summary> Gets / sets the value of the field SortOrder. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."SortOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.</remarks>
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)RegionFieldIndex.SortOrder, true); }
			set	{ SetValue((int)RegionFieldIndex.SortOrder, value); }
		}

		/// <summary> Gets / sets the value of the field CreatedDate. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)RegionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)RegionFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets / sets the value of the field CreatedByUserID. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)RegionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)RegionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Gets / sets the value of the field ModifiedDate. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)RegionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)RegionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets / sets the value of the field ModifiedByUserID. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)RegionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)RegionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> Gets the value of the field RowVersion. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "g4_Region"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here; the value is produced by the database timestamp column and cannot be
			// set from code.
			get { return (System.Byte[])GetValue((int)RegionFieldIndex.RowVersion, true); }
		}


		/// <summary> Retrieves all related entities of type 'LocationEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related entities</returns>
		[TypeContainedAttribute(typeof(LocationEntity))]
		public virtual EntityCollection<LocationEntity> Location
		{
			get
			{
				// Lazily created on first read, so this property never returns null. The
				// collection is tied to this entity under the name "Region", which the related
				// side uses to link back.
				if(_location==null)
				{
					_location = new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory)));
					// Must run right after creation, before the collection is handed out, so
					// entities added later are linked to this region.
					_location.SetContainingEntityInfo(this, "Region");
				}
				return _location;
			}
		}

		/// <summary> Retrieves all related entities of type 'ProfileEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related entities</returns>
		[TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> Profile
		{
			get
			{
				if(_profile==null)
				{
					_profile = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					// Registers this entity as owner under "Region", as for the other collections.
					_profile.SetContainingEntityInfo(this, "Region");
				}
				return _profile;
			}
		}

		/// <summary> Retrieves all related entities of type 'RoleLocationEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related entities</returns>
		[TypeContainedAttribute(typeof(RoleLocationEntity))]
		public virtual EntityCollection<RoleLocationEntity> RoleLocation
		{
			get
			{
				if(_roleLocation==null)
				{
					_roleLocation = new EntityCollection<RoleLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory)));
					// Registers this entity as owner under "Region", as for the other collections.
					_roleLocation.SetContainingEntityInfo(this, "Region");
				}
				return _roleLocation;
			}
		}

		/// <summary> Retrieves all related entities of type 'UserPermissionEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related entities</returns>
		[TypeContainedAttribute(typeof(UserPermissionEntity))]
		public virtual EntityCollection<UserPermissionEntity> UserPermission
		{
			get
			{
				if(_userPermission==null)
				{
					_userPermission = new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory)));
					// Registers this entity as owner under "Region", as for the other collections.
					_userPermission.SetContainingEntityInfo(this, "Region");
				}
				return _userPermission;
			}
		}

		/// <summary> Retrieves all related entities of type 'UserProfileEntity', using a relation of type '1:n'.</summary>
		/// <returns>A collection of related entities</returns>
		[TypeContainedAttribute(typeof(UserProfileEntity))]
		public virtual EntityCollection<UserProfileEntity> UserProfile
		{
			get
			{
				if(_userProfile==null)
				{
					_userProfile = new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory)));
					// Registers this entity as owner under "Region", as for the other collections.
					_userProfile.SetContainingEntityInfo(this, "Region");
				}
				return _userProfile;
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

		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This type number also appears as the first prefetch argument above; the two must
			// agree.
			get { return 90; }
		}
	}
}
