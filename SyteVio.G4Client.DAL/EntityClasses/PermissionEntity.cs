using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Permission'.<br/><br/></summary>
	[Serializable]
	public class PermissionEntity : CommonEntityBase
		, ISerializable
	{

		#region Class Member Declarations
		private EntityCollection<ProfilePermissionEntity>	_profilePermission;
		private EntityCollection<UserPermissionEntity>	_userPermission;
		private PermissionTypeEntity _permissionType;
		private ServiceEntity _service;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalVars
		private Guid locationID;
		private int permission_BitMask;
		private Guid userID;
		private Guid regionID;
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PermissionEntity()
		{
			// Runs once per AppDomain before any instance exists, so the static dictionaries are
			// never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public PermissionEntity():base("PermissionEntity")
		{
			// Every constructor goes through InitClassEmpty, so the entity starts with IsNew true
			// and all related members null.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. The fieldscollection is used for passing in field values for IsNew = true entities.</param>
		public PermissionEntity(IEntityFields2 fields):base("PermissionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PermissionEntity</param>
		public PermissionEntity(IValidator validator):base("PermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Permission which data should be fetched into this Permission object</param>
		public PermissionEntity(System.Guid iD):base("PermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key on a new entity; nothing is fetched here.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Permission which data should be fetched into this Permission object</param>
		/// <param name="validator">The custom validator object for this PermissionEntity</param>
		public PermissionEntity(System.Guid iD, IValidator validator):base("PermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related entities and collections are not in the info bag, so they
			// are only read back here when the standard path wrote them in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profilePermission = (EntityCollection<ProfilePermissionEntity>)info.GetValue("_profilePermission", typeof(EntityCollection<ProfilePermissionEntity>));
				_userPermission = (EntityCollection<UserPermissionEntity>)info.GetValue("_userPermission", typeof(EntityCollection<UserPermissionEntity>));
				_permissionType = (PermissionTypeEntity)info.GetValue("_permissionType", typeof(PermissionTypeEntity));
				// The related entity may be null because GetObjectData writes null when this
				// entity is marked for deletion; the AfterSave hookup is only made for an entity
				// that came back.
				if(_permissionType!=null)
				{
					_permissionType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
				if(_service!=null)
				{
					_service.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all four related members are assigned, so the base fixup sees
				// the restored relations; it is skipped in Fast mode together with the reads
				// above.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			locationID = (Guid) info.GetValue("locationID", typeof(Guid));
			regionID = (Guid) info.GetValue("regionID", typeof(Guid));
			userID = (Guid) info.GetValue("userID", typeof(Guid));
			permission_BitMask = (int) info.GetValue("permission_BitMask", typeof(int));
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This function will examine which entity is related to this entity with the field which changed and will setup the entity relation to that entity now. This method is used to update the relation-to-object when a foreign key is updated so the relation objects stays in sync with the key. Called from within OnPropertyChanged.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PermissionFieldIndex)fieldIndex)
			{
				case PermissionFieldIndex.PermissionTypeID:
					// A changed PermissionTypeID no longer matches the referenced entity, so the
					// reference is dropped (signalling the related side) without resetting the FK
					// field that was just set.
					DesetupSyncPermissionType(true, false);
					break;
				case PermissionFieldIndex.ServiceID:
					// Same as for PermissionTypeID: the Service reference is dropped so it cannot
					// disagree with the new ServiceID, and the new key value is kept.
					DesetupSyncService(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets a related entity property given using the property name specified to the entity specified</summary>
		/// <param name="propertyName">Name of the property which holds the related entity</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "PermissionType":
					this.PermissionType = (PermissionTypeEntity)entity;
					break;
				case "Service":
					this.Service = (ServiceEntity)entity;
					break;
				case "ProfilePermission":
					// The collection properties create the collection on demand, so adding here
					// never hits a null member.
					this.ProfilePermission.Add((ProfilePermissionEntity)entity);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks the one way relations on NON referential constraint based relations (which is tied to an entity property, not a field)</summary>
		/// <param name="propertyName">Name of the property which is changed and which will fire a check in the one way related entities.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist here, so the count stays zero and the result comes only
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field which holds the relation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "PermissionType":
					// SetupSync replaces any previous PermissionType and hooks the new one before
					// the related-entity-set notification is raised.
					SetupSyncPermissionType(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Service":
					SetupSyncService(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}
	
		/// <summary>Unsets the related entity property which matches the filedname specified. This method is the opposite of SetRelatedEntity, but does not recursively resets reversed relations. </summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">The name of the field which is related to the entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "PermissionType":
					// Called from the related side, so it does not signal back but does reset the
					// PermissionTypeID field.
					DesetupSyncPermissionType(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Service":
					DesetupSyncService(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					// The removal may notify the many-to-one side depending on
					// signalRelatedEntityManyToOne.
					base.PerformRelatedEntityRemoval(this.ProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserPermission":
					base.PerformRelatedEntityRemoval(this.UserPermission, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities related to this Entity through relations in which other entities are depending on this entity. </summary>
		/// <returns>List with all entities this entity has a depending relation with. If this entity has no depending relations with other entities, this method will return an empty list.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, since nothing here records an entity that depends on this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities this entity has relations with, in which this entity is the depending entity.</summary>
		/// <returns>List with all entities this entity has a depending relation with. If this entity has no such relations, this method will return an empty list.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the many-to-one side entities this entity depends on are listed, and only when
			// they are loaded.
			if(_permissionType!=null)
			{
				toReturn.Add(_permissionType);
			}
			if(_service!=null)
			{
				toReturn.Add(_service);
			}

			return toReturn;
		}

		/// <summary> Gets a list of all member EntityCollections this entity has</summary>
		/// <returns>List with all EntityCollections this entity has.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Uses the properties, not the fields, so calling this creates both collections if
			// they did not yet exist.
			toReturn.Add(this.ProfilePermission);
			toReturn.Add(this.UserPermission);

			return toReturn;
		}
		
		/// <summary>GetObjectData implementation of ISerializable.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-null, non-empty and this entity is
				// not marked for deletion; otherwise null is written, so an empty collection comes
				// back as null and is recreated lazily by its property.
				info.AddValue("_profilePermission", ((_profilePermission!=null) && (_profilePermission.Count>0) && !this.MarkedForDeletion)?_profilePermission:null);
				info.AddValue("_userPermission", ((_userPermission!=null) && (_userPermission.Count>0) && !this.MarkedForDeletion)?_userPermission:null);
				// Related entities are dropped from the stream for an entity marked for deletion,
				// which the null checks in the deserialization constructor rely on.
				info.AddValue("_permissionType", (!this.MarkedForDeletion?_permissionType:null));
				info.AddValue("_service", (!this.MarkedForDeletion?_service:null));

			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			info.AddValue("locationID", locationID);
			info.AddValue("regionID", regionID);
			info.AddValue("userID", userID);
			info.AddValue("permission_BitMask", permission_BitMask);
			// __LLBLGENPRO_USER_CODE_REGION_END				
			base.GetObjectData(info, context);
		}
		

		
		
		/// <summary> Determines whether the field mapped onto the property is null, i.e.to test if Permission.CreatedByUserID is NULL, use: IsNull((int)PermissionFieldIndex.CreatedByUserID));</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field mapped onto the property is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PermissionFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Determines whether the field mapped onto the property is null, i.e.to test if Permission.CreatedByUserID is NULL, use: IsNull(PermissionFieldIndex.CreatedByUserID);</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field mapped onto the property is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PermissionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Returns a collection with every relation instance this entity has. This collection can then be used to fetch other relations of the related entities, etc.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new PermissionRelations().GetAllRelations();
			return toReturn;
		}

		/// <summary> Gets the relation info for exposed related entities, this is info specific for the exposed entity mapped with the entity field specified. The entity field specified is a member field of the exposed a member field of the related entity this entity has a relation with. If a field on the related side with the specified fieldname does not exist, or if the relation between this entity and the related field is not a exposed separately fetchable relation, an InvalidOperationException will be thrown</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProfilePermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters ProfilePermission rows by this entity's ID, so on a new entity it matches
			// whatever ID value the fields currently hold.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfilePermissionFields.PermissionID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary> Gets the relation info for exposed related entities, this is info specific for the exposed entity mapped with the entity field specified. The entity field specified is a member field of the exposed a member field of the related entity this entity has a relation with. If a field on the related side with the specified fieldname does not exist, or if the relation between this entity and the related field is not a exposed separately fetchable relation, an InvalidOperationException will be thrown</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserPermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserPermissionFields.PermissionID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary> Gets the relation info for exposed related entities, this is info specific for the exposed entity mapped with the entity field specified. The entity field specified is a member field of the exposed a member field of the related entity this entity has a relation with. If a field on the related side with the specified fieldname does not exist, or if the relation between this entity and the related field is not a exposed separately fetchable relation, an InvalidOperationException will be thrown</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPermissionType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the current PermissionTypeID field, not on the loaded _permissionType, so
			// it follows the key even when no related entity is set.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PermissionTypeFields.ID, null, ComparisonOperator.Equal, this.PermissionTypeID));
			return toReturn;
		}

		/// <summary> Gets the relation info for exposed related entities, this is info specific for the exposed entity mapped with the entity field specified. The entity field specified is a member field of the exposed a member field of the related entity this entity has a relation with. If a field on the related side with the specified fieldname does not exist, or if the relation between this entity and the related field is not a exposed separately fetchable relation, an InvalidOperationException will be thrown</summary>
		public virtual IRelationPredicateBucket GetRelationInfoService()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the current ServiceID field rather than any loaded Service entity.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ServiceFields.ID, null, ComparisonOperator.Equal, this.ServiceID));
			return toReturn;
		}
			
		/// <summary>Creates the fields collection for this entity and returns it</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		/// <summary>Creates a new type default value provider instance for this entity, injected with current dependency injection mappings</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new entity factory instance for this entity, injected with current dependency injection mappings</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory));
		}
		
		/// <summary> Adds the member collections to the collections queue (base method does the recursive traverse)</summary>
		/// <param name="collectionsQueue">Queue to add collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2>collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the Dequeue order in GetFromMemberEntityCollectionsQueue
			// and the order in CreateMemberEntityCollectionsQueue: ProfilePermission then
			// UserPermission, after the base collections.
			collectionsQueue.Enqueue(_profilePermission);
			collectionsQueue.Enqueue(_userPermission);
		}

		/// <summary> Gets the member collections from the queue (base method does the recursive traverse)</summary>
		/// <param name="collectionsQueue">Queue to get collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeued in the same order they were enqueued; the base call first consumes its own
			// entries so these casts line up with this class's collections.
			_profilePermission = (EntityCollection<ProfilePermissionEntity>)collectionsQueue.Dequeue();
			_userPermission = (EntityCollection<UserPermissionEntity>)collectionsQueue.Dequeue();
		}

		
		/// <summary> Determines whether this entity has populated member collections or related entities (base method does the recursive traverse)</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even when empty,
			// since only the null check is made.
			if(_profilePermission != null)
				return true;
			if(_userPermission != null)
				return true;

			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member collections queue (base method does the recursive traverse)</summary>
		/// <param name="collectionsQueue">the queue to add the collections to</param>
		/// <param name="requiredQueue">queue which indicates which of the member collections are required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same ProfilePermission, UserPermission order;
			// a false flag enqueues null so queue positions still line up.
			collectionsQueue.Enqueue(	requiredQueue.Dequeue() ? new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(	requiredQueue.Dequeue() ? new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))) : null);
		}

		/// <summary>Creates a list of related data.</summary>
		/// <returns>List of KeyValuePairs, in which the Key is the propertyname mapping onto the related properties and the value is the datasource</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Unlike GetMemberEntityCollections this reads the fields, so entries can be null for
			// relations never loaded or created.
			toReturn.Add("PermissionType", _permissionType);
			toReturn.Add("Service", _service);
			toReturn.Add("ProfilePermission", _profilePermission);
			toReturn.Add("UserPermission", _userPermission);
			return toReturn;
		}
		
		/// <summary>Adds all member objects of this entity to their relevant contexts.</summary>
		protected override void AddInternalsToContext()
		{
			if(_profilePermission != null)
			{
				_profilePermission.ActiveContext = base.ActiveContext;
			}
			if(_userPermission != null)
			{
				_userPermission.ActiveContext = base.ActiveContext;
			}
			if(_permissionType!=null)
			{
				_permissionType.ActiveContext = base.ActiveContext;
			}
			if(_service!=null)
			{
				_service.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Inits the class members</summary>
		protected virtual void InitClassMembers()
		{
			_profilePermission= null;
			_userPermission= null;
			_permissionType = null;
			_service = null;
			// Collections and related entities are nulled before injection so injected code never
			// sees stale members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary; a duplicate field name here would throw
			// ArgumentException in the static constructor and make the type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PermissionTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplyToOwnerOrAdmin", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _permissionType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPermissionType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _permissionType, new PropertyChangedEventHandler( OnPermissionTypePropertyChanged ), "PermissionType", PermissionEntity.Relations.PermissionTypeEntityUsingPermissionTypeID, true, signalRelatedEntity, "Permission", resetFKFields, new int[] { (int)PermissionFieldIndex.PermissionTypeID } );		
			// Cleared after the base desetup call, which still needs the old instance to unhook
			// the handler and signal it.
			_permissionType = null;
		}
		
		/// <summary>setups the sync logic for member _permissionType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPermissionType(IEntity2 relatedEntity)
		{
			// Desetup first, signalling the old related entity and resetting the FK field, so the
			// old entity stops listening before the new one is stored and synced.
			DesetupSyncPermissionType(true, true);
			_permissionType = (PermissionTypeEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _permissionType, new PropertyChangedEventHandler( OnPermissionTypePropertyChanged ), "PermissionType", PermissionEntity.Relations.PermissionTypeEntityUsingPermissionTypeID, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent from the entity referenced by property PermissionType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, contains the property name of the property which changed its value.</param>
		private void OnPermissionTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _service</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", PermissionEntity.Relations.ServiceEntityUsingServiceID, true, signalRelatedEntity, "Permission", resetFKFields, new int[] { (int)PermissionFieldIndex.ServiceID } );		
			_service = null;
		}
		
		/// <summary>setups the sync logic for member _service</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncService(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncPermissionType: the old Service is unhooked and its FK reset
			// before the new one is assigned and synced.
			DesetupSyncService(true, true);
			_service = (ServiceEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", PermissionEntity.Relations.ServiceEntityUsingServiceID, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are sent from the entity referenced by property Service</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args, contains the property name of the property which changed its value.</param>
		private void OnServicePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			Validator = validator;

			// Members are reset after Fields, IsNew and Validator are set, so dependency injection
			// in InitClassMembers sees a fully initialised entity.
			InitClassMembers();

	
			OnInitialized();
		}

				
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PermissionRelations Relations
		{
			// Returns a new instance on every access; callers should not compare instances by
			// reference.
			get	{ return new PermissionRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Prefetch path element creator for the 1:n related entity EntityCollection&lt;ProfilePermissionEntity&gt;</summary>
		public static IPrefetchPathElement2 PrefetchPathProfilePermission
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ProfilePermissionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory))), PermissionEntity.Relations.ProfilePermissionEntityUsingPermissionID, (int)SyteVio.G4Client.DAL.EntityType.PermissionEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfilePermissionEntity, 0, null, null, null, null, "ProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element creator for the 1:n related entity EntityCollection&lt;UserPermissionEntity&gt;</summary>
		public static IPrefetchPathElement2 PrefetchPathUserPermission
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<UserPermissionEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))), PermissionEntity.Relations.UserPermissionEntityUsingPermissionID, (int)SyteVio.G4Client.DAL.EntityType.PermissionEntity, (int)SyteVio.G4Client.DAL.EntityType.UserPermissionEntity, 0, null, null, null, null, "UserPermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Prefetch path element creator for the m:1 related entity 'PermissionType'</summary>
		public static IPrefetchPathElement2 PrefetchPathPermissionType
		{
			get	{ return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(PermissionTypeEntityFactory))), PermissionEntity.Relations.PermissionTypeEntityUsingPermissionTypeID, (int)SyteVio.G4Client.DAL.EntityType.PermissionEntity, (int)SyteVio.G4Client.DAL.EntityType.PermissionTypeEntity, 0, null, null, null, null, "PermissionType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Prefetch path element creator for the m:1 related entity 'Service'</summary>
		public static IPrefetchPathElement2 PrefetchPathService
		{
			get	{ return new PrefetchPathElement2(new EntityCollection((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory))), PermissionEntity.Relations.ServiceEntityUsingServiceID, (int)SyteVio.G4Client.DAL.EntityType.PermissionEntity, (int)SyteVio.G4Client.DAL.EntityType.ServiceEntity, 0, null, null, null, null, "Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of the entity Permission</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary>FieldsCustomProperties of the entity Permission</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>FieldsCustomProperties of the entity Permission</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> Represents the field mapped onto the database field: 'ID'. </summary>
		public virtual System.Guid ID
		{
			// Passing true returns the type default when the field is null, so a new entity reads
			// Guid.Empty rather than throwing.
			get { return (System.Guid)GetValue((int)PermissionFieldIndex.ID, true); }
			set { SetValue((int)PermissionFieldIndex.ID, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'PermissionTypeID'. </summary>
		public virtual System.Int32 PermissionTypeID
		{
			get { return (System.Int32)GetValue((int)PermissionFieldIndex.PermissionTypeID, true); }
			set	{ SetValue((int)PermissionFieldIndex.PermissionTypeID, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ServiceID'. </summary>
		public virtual System.Guid ServiceID
		{
			get { return (System.Guid)GetValue((int)PermissionFieldIndex.ServiceID, true); }
			set	{ SetValue((int)PermissionFieldIndex.ServiceID, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'CodeName'. </summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)PermissionFieldIndex.CodeName, true); }
			set	{ SetValue((int)PermissionFieldIndex.CodeName, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'Description'. </summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)PermissionFieldIndex.Description, true); }
			set	{ SetValue((int)PermissionFieldIndex.Description, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'CreatedDate'. </summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)PermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)PermissionFieldIndex.CreatedDate, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'CreatedByUserID'. </summary>
		public virtual System.Guid? CreatedByUserID
		{
			// False keeps a database NULL as null for this nullable property.
			get { return (System.Guid?)GetValue((int)PermissionFieldIndex.CreatedByUserID, false); }
			set	{ SetValue((int)PermissionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ModifiedDate'. </summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)PermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)PermissionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ModifiedByUserID'. </summary>
		public virtual System.Guid? ModifiedByUserID
		{
			get { return (System.Guid?)GetValue((int)PermissionFieldIndex.ModifiedByUserID, false); }
			set	{ SetValue((int)PermissionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'RowVersion'. </summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here; the value comes from the database, so no setter is offered.
			get { return (System.Byte[])GetValue((int)PermissionFieldIndex.RowVersion, true); }
		}

		/// <summary> Represents the field mapped onto the database field: 'CustomObjectID'. </summary>
		public virtual System.Guid? CustomObjectID
		{
			get { return (System.Guid?)GetValue((int)PermissionFieldIndex.CustomObjectID, false); }
			set	{ SetValue((int)PermissionFieldIndex.CustomObjectID, value); }
		}

		/// <summary> Represents the field mapped onto the database field: 'ApplyToOwnerOrAdmin'. </summary>
		public virtual System.Nullable<System.Boolean> ApplyToOwnerOrAdmin
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PermissionFieldIndex.ApplyToOwnerOrAdmin, false); }
			set	{ SetValue((int)PermissionFieldIndex.ApplyToOwnerOrAdmin, value); }
		}

		/// <summary> Represents the collection class mapped onto the navigator property: 'ProfilePermission'.  </summary>
		[TypeContainedAttribute(typeof(ProfilePermissionEntity))]
		public virtual EntityCollection<ProfilePermissionEntity> ProfilePermission
		{
			get 
			{ 
				// Created on first access and tied to this entity as "Permission", so adding to it
				// links children back to this entity; the field stays null until then.
				if(_profilePermission==null)
				{
					_profilePermission = new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory)));
					_profilePermission.SetContainingEntityInfo(this, "Permission");
				}
				return _profilePermission;
			}
		}

		/// <summary> Represents the collection class mapped onto the navigator property: 'UserPermission'.  </summary>
		[TypeContainedAttribute(typeof(UserPermissionEntity))]
		public virtual EntityCollection<UserPermissionEntity> UserPermission
		{
			get 
			{ 
				// Same lazy creation as ProfilePermission; HasPopulatedMemberEntityCollections
				// reports true once this getter has run.
				if(_userPermission==null)
				{
					_userPermission = new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory)));
					_userPermission.SetContainingEntityInfo(this, "Permission");
				}
				return _userPermission;
			}
		}

		/// <summary>Gets / sets related entity of type 'PermissionTypeEntity' which has to be set using a fetch action earlier.
		/// </summary>
		[Browsable(false)]
		public virtual PermissionTypeEntity PermissionType
		{
			get { return _permissionType; }
			set
			{
				// During deserialization the sync is set up directly, because going through the
				// related entity's SetRelatedEntity would signal a partly restored graph.
				if(base.IsDeserializing)
				{
					SetupSyncPermissionType(value);
				}
				else
				{
					// Setting null only has an effect when a related entity is present; the
					// related side then calls back into UnsetRelatedEntity here, which clears the
					// member.
					if(value==null)
					{
						if(_permissionType != null)
						{
							_permissionType.UnsetRelatedEntity(this, "Permission");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Permission");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ServiceEntity' which has to be set using a fetch action earlier.
		/// </summary>
		[Browsable(false)]
		public virtual ServiceEntity Service
		{
			get { return _service; }
			set
			{
				// Same rule as PermissionType: direct sync while deserializing, otherwise the
				// change goes through the related Service entity so both sides stay consistent.
				if(base.IsDeserializing)
				{
					SetupSyncService(value);
				}
				else
				{
					// Null with no current Service does nothing; otherwise the Service unsets
					// itself from this entity, which calls back to clear _service.
					if(value==null)
					{
						if(_service != null)
						{
							_service.UnsetRelatedEntity(this, "Permission");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Permission");
					}
				}
			}
		}

		/// <summary>Returns the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a leaf in an inheritance hierarchy. For non-hierarchy entities this property always returns false.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the LLBLGenProEntityTypeValue for this entity. Used for entity inheritance typing.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.PermissionEntity; } 
		}

		/// <summary>The effective permission bit mask, not persisted.</summary>
		public int Permission_EffectiveBitMask
		{
			// Not a mapped field, so it is never saved; it only survives through both
			// serialization paths of this class.
			get { return permission_BitMask; }
			set { permission_BitMask = value; }
		}

		/// <summary>The location the permission applies to, not persisted.</summary>
		public Guid Permission_LocationID
		{
			get { return locationID; }
			set { locationID = value; }
		}

		/// <summary>The region the permission applies to, not persisted.</summary>
		public Guid Permission_RegionID
		{
			get { return regionID; }
			set { regionID = value; }
		}

		/// <summary>The user the permission applies to, not persisted.</summary>
		public Guid Permission_UserID
		{
			get { return userID; }
			set { userID = value; }
		}

		/// <summary>Writes the non-persisted values during fast serialization.</summary>
		/// <param name="writer">The serialization writer.</param>
		/// <param name="context">The serialization context.</param>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// The order here (bit mask, location, region, user) must match the indexes read back
			// in DeserializeOwnedData; reordering or inserting a value here without changing both
			// sides casts the wrong value on read.
			object[] ownedData = new object[] { permission_BitMask, locationID, regionID, userID };
			writer.WriteOptimized(ownedData);
		}

		/// <summary>Reads the non-persisted values during fast deserialization.</summary>
		/// <param name="reader">The serialization reader.</param>
		/// <param name="context">The serialization context.</param>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// Reads the array written by SerializeOwnedData. Index 0 is the int bit mask and 1 to
			// 3 are Guids; an element of the wrong type throws InvalidCastException on unboxing.
			object[] ownedData = reader.ReadOptimizedObjectArray();
			permission_BitMask = (int)ownedData[0];
			locationID = (Guid)ownedData[1];
			regionID = (Guid)ownedData[2];
			userID = (Guid)ownedData[3];
		}

		/// <summary>Member names of the related entity and collection properties.</summary>
		public static class MemberNames
		{
			public static readonly string PermissionType = "PermissionType";
			public static readonly string Service = "Service";
			public static readonly string ProfilePermission = "ProfilePermission";
			public static readonly string UserPermission = "UserPermission";

		}
	}
}
