using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ProfilePermission'.<br/><br/></summary>
	[Serializable]
	public class ProfilePermissionEntity : CommonEntityBase, ISerializable
    {
		private PermissionEntity _permission;
		private ProfileEntity _profile;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ProfilePermissionEntity()
		{
			// The custom property dictionaries are filled once per type, before any instance
			// exists, so the static getters never return null once the type is used.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ProfilePermissionEntity():base("ProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProfilePermissionEntity(IEntityFields2 fields):base("ProfilePermissionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProfilePermissionEntity</param>
		public ProfilePermissionEntity(IValidator validator):base("ProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ProfilePermission which data should be fetched into this ProfilePermission object</param>
		public ProfilePermissionEntity(System.Guid iD):base("ProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is assigned only after InitClassEmpty, because the fields collection must
			// exist before SetValue can store the key.
			this.ID = iD;
		}
	
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ProfilePermission which data should be fetched into this ProfilePermission object</param>
		/// <param name="validator">The custom validator object for this ProfilePermissionEntity</param>
		public ProfilePermissionEntity(System.Guid iD, IValidator validator):base("ProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This follows the same order as the single-argument constructor: initialize the
			// fields first, then set the primary key.
			this.ID = iD;
		}

		/// <summary> Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ProfilePermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This reads back the same keys GetObjectData writes, under the same optimization
			// check, so both sides must agree. If the key names or the check change on one side
			// only, the stored references will not be read back correctly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_permission = (PermissionEntity)info.GetValue("_permission", typeof(PermissionEntity));
				if(_permission!=null)
				{
					// The deserialized related entity gets a fresh AfterSave subscription to
					// OnEntityAfterSave, so that saving it still notifies this entity.
					_permission.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
            
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructorAdditionalStatements

				// __LLBLGENPRO_USER_CODE_REGION_END

				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary> Performs the desync setup when a FK field is changed. If FK fields are changed, it will sever the relation with the entity related to the old value of the field</summary>
		/// <param name="fieldIndex">ProfilePermissionFieldIndex value denoting the FK field which is changed and for which the related entity has to be desynced.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
		// This runs when a foreign key field itself is changed. The old related entity is
		// signalled and detached, but the key fields are left alone, because they already hold the
		// new value.
		switch((ProfilePermissionFieldIndex)fieldIndex)
			{
				case ProfilePermissionFieldIndex.ProfileID:
					DesetupSyncProfile(true, false);
					break;
				case ProfilePermissionFieldIndex.PermissionID:
					DesetupSyncPermission(true, false);
					break;
				default:
					// Any field that is not a foreign key of this entity is handed to the base
					// class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> This method will set the passed in entity as one of the related entities of this entity. Depending on the entity's related entity relations, it also performs additional actions.</summary>
		/// <param name="entity">IEntity2 instance to set as a related entity</param>
		/// <param name="propertyName">Name of the property in this entity's property hashtable to store entity in (only the relations which support 1:1 or m:1 will store the entity, all other will ignore the passed parameter)</param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Permission":
					// The cast throws when the entity passed is not a PermissionEntity. Unknown
					// property names are ignored.
					this.Permission = (PermissionEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if the passed named relation doesn't have its equivalent foreign key field(s) set. (e.g. this ref field isn't NULL).</summary>
		/// <param name="propertyName">Name of the 1:1/m:1 related entity property to check for</param>
		/// <returns>true if it's the case that the passed related entity property doesn't have its relation's equivalent key fields set.</returns>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case raises this counter, so every property name falls through to the base
			// result.
			int numberOfTimesRelationNeeded = 0;
			switch(propertyName)
			{
				default:
					// The counter stays at zero, so the result always equals
					// base.CheckOneWayRelations.
					return numberOfTimesRelationNeeded > 0 || base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary> Sets the internal member related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of the field using which the relation is maintained.</param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{	
			switch(fieldName)
			{
				case "Permission":
					// The sync is set up before OnRelatedEntitySet fires, so handlers observe the
					// new reference already stored.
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


		/// <summary> Sets the related entity property to NULL, if that property is set. If the property isn't set, it silently returns without unsetting any fk field(s) for the entity to which the property points. </summary>
		/// <param name="relatedEntity">Related entity to unset </param>
		/// <param name="fieldName">Name of the field using which the relation is maintained.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true and the field/property being unset points to entity where the relation is m:1 or 1:1 backwards, a.k.a. the relation is 1:x on the other side, when an entity is explicitly unset from the relation the dependent related entity on the other side has to be explicitly deleted</param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{	
			switch(fieldName)
			{
				case "Permission":
					// The key fields are reset here, but the related entity is not signalled back.
					// The unset request already comes from that side, since the Permission setter
					// calls it for a null value.
					DesetupSyncPermission(false, true);
					// OnRelatedEntityUnset fires after the field has been cleared.
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					// This follows the same rule as the Permission case: reset PermissionID or
					// ProfileID, and do not signal the related entity again.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list with all related entities with a 1:1 or m:1 relation to other entities. E.g. this entity is the many(m), and the other entity the one (1).</summary>
		/// <returns>List with IEntity2 references to the related entities the referencing entity depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list with all related entities with a 1:x (1:1 and 1:n) relation to other entities. E.g. the other entities depend on this entity.</summary>
		/// <returns>List with IEntity2 references to the related entities depending on the referencing entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only attached related entities are included, so the list may be empty.
			if(_permission!=null)
			{
				toReturn.Add(_permission);
			}
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list with all related entity collections which are grouping collections. These are
		/// collections which are referenced by entities related to this entity.</summary>
		/// <returns>List with IEntityCollection2 references to the grouping collections this entity references.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		/// <summary>Custom Serialization routine, writing out the instance members.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// When the optimization is Fast, neither related entity is written, and the
			// deserialization constructor skips reading them to match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			
				// An entity marked for deletion is written without its related Permission and
				// Profile. After a round trip those references come back null.
				info.AddValue("_permission", (!this.MarkedForDeletion?_permission:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			// The base data is written after the related references, whichever optimization is
			// set.
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Tests the value in the original fields dictionary for the field with the passed in index to see if it's null</summary>
		/// <param name="fieldIndex">The field index.</param>
		public bool TestOriginalFieldValueForNull(ProfilePermissionFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the value in the current fields dictionary for the field with the passed in index to see if it's null</summary>
		/// <param name="fieldIndex">The field index.</param>
		public bool TestCurrentFieldValueForNull(ProfilePermissionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Custom Entity code

		/// <summary>
		/// Gets all the available relations for this entity
		/// </summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			// A new relations container is created on every call.
			return new ProfilePermissionRelations().GetAllRelations();
		}


		#region Custom Relation Getters

		/// <summary> Gets the releationinfo which specifies which path can be followed to retrieve the related entity by this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate captures the value PermissionID has at call time. A bucket built
			// earlier does not follow later changes to the key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PermissionFields.ID, null, ComparisonOperator.Equal, this.PermissionID));
			return bucket;
		}
		/// <summary> Gets the releationinfo which specifies which path can be followed to retrieve the related entity by this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The bucket captures ProfileID when it is built, matching ProfileFields.ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}

		#endregion

		/// <summary>
		/// Creates a new fields array. Each entity can override this method to create its own fields, to be used inside IEntitity.Fields property.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields are created from the entity name passed to the base constructor,
			// "ProfilePermissionEntity".
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		} 

		/// <summary>
		/// Creates an object holding the default values for the fields of this entity, per type. Used during an object initialization.
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		} 

		/// <summary>
		/// Creates a new IEntityFactory2 instance providing the Dao with information about the entity like it's fields and it's related entities.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a cache keyed by the factory type rather than being created
			// per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory));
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

		#region Included code

		#endregion

		#endregion




		#region Custom Property Hashtable Setup
		/// <summary> Sets up the custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// __LLBLGENPRO_USER_CODE_REGION_START CustomPropertyHashtableSetup
			// __LLBLGENPRO_USER_CODE_REGION_END
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, keyed by the field name. Adding the same
			// name twice would throw at type initialization.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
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
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _permission</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the property "Permission" on this entity with "this" as parameter. </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPermission(bool signalRelatedEntity, bool resetFKFields)
		{
			// The handler is a new delegate instance, but delegates that share the same target and
			// method compare equal, so removing it still matches the one added on setup. The
			// PermissionID field index tells the base which key field to reset.
			base.PerformDesetupSyncRelatedEntity(_permission, new PropertyChangedEventHandler( OnPermissionPropertyChanged ), "Permission", ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, true, signalRelatedEntity, "ProfilePermission", resetFKFields, new int[] { (int)ProfilePermissionFieldIndex.PermissionID } );		
			// The field is cleared even when it was already null, which leaves the method safe to
			// call with nothing attached.
			_permission = null;
		}
		
		/// <summary> setups the sync logic for member _permission </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPermission(IEntity2 relatedEntity)
		{
			// The previous Permission is detached first, so its change handler is removed and its
			// side is signalled before the new entity is stored. Doing it after the assignment
			// would detach the new entity instead.
			DesetupSyncPermission(true, true);
			_permission = (PermissionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _permission, new PropertyChangedEventHandler( OnPermissionPropertyChanged ), "Permission", ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, true, new string[] {  } );
		}

		/// <summary>Handles property change events on the related entity of type 'Permission'. These events are made when an property of the related entity is changed and the related entity has to signal this entity this has happened.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments which hold the name of the property which changed and the old and new value.</param>
		private void OnPermissionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the property "Profile" on this entity with "this" as parameter. </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ProfilePermission", resetFKFields, new int[] { (int)ProfilePermissionFieldIndex.ProfileID } );		
			_profile = null;
		}
		
		/// <summary> setups the sync logic for member _profile </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// This has the same ordering rule as SetupSyncPermission: detach the old Profile
			// before storing the new one.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}

		/// <summary>Handles property change events on the related entity of type 'Profile'. These events are made when an property of the related entity is changed and the related entity has to signal this entity this has happened.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments which hold the name of the property which changed and the old and new value.</param>
		private void OnProfilePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}







		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The related references are cleared before dependency injection, so injected code
			// never sees stale references.
			_permission = null;
			_profile = null;
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.
		/// </summary>
		/// <returns>Dictionary with per name (a string representing the field name), the related referenced entity</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with null values when nothing is attached.
			toReturn.Add("Permission", _permission);
			toReturn.Add("Profile", _profile);

			return toReturn;
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProfilePermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// The fields are assigned and the entity is marked new before InitClassMembers runs,
			// so member setup and dependency injection see a populated entity.
			this.Fields = fields;
			this.IsNew = true;
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyAdditionalStatementsStart

			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Validator = validator;

			// InitClassMembers clears both related references and then runs dependency injection
			// before OnInitClassMembersComplete.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmptyAdditionalStatementsEnd
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_permission!=null)
			{
				// Attached related entities are moved into this entity's active context, so they
				// are tracked together.
				_permission.ActiveContext = base.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>
		/// Gets the relations collection container object of this entity, instanciated for the use with queries. Each call returns 
		/// a new instance of the Relations class.
		/// </summary>
		public static ProfilePermissionRelations Relations 
		{
			// Each access builds a new instance, so callers can modify the result without
			// affecting others.
			get	{ return new ProfilePermissionRelations(); }
		}
		


		/// <summary> Gets a dictionary with all custom properties for this entity type</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			// This returns the shared static dictionary, so changes through it affect every
			// instance.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Permission' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPermission
		{
			// Each access builds a new prefetch element for the many-to-one path from
			// ProfilePermission to Permission.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))), ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, (int)G4Client.DAL.EntityType.ProfilePermissionEntity, (int)G4Client.DAL.EntityType.PermissionEntity, 0, null, null, null, null, "Permission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Profile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			// This is the Profile counterpart of the Permission element, using the ProfileID
			// relation.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, (int)G4Client.DAL.EntityType.ProfilePermissionEntity, (int)G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Properties
		/// <summary> Gets a dictionary with custom properties with per property name (as the designer saw it) a value.</summary>
		/// <remarks>Mainly used for databinding and for mapping some values, primarily in Adapter.</remarks>
		[Browsable(false), XmlIgnoreAttribute()]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ProfilePermissionEntity.CustomProperties;}
		}
		/// <summary> Gets a dictionary with custom properties per fieldname (as the designer saw it) with the custom properties of that field as a dictionary</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets a dictionary with custom properties with per property name (as the designer saw it) a value. Convenience method.</summary>
		[Browsable(false), XmlIgnoreAttribute()]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ProfilePermissionEntity.FieldsCustomProperties;}
		}

		#endregion
		/// <summary> The ID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ID, value); }
		}

		/// <summary> The ProfileID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ProfileID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ProfileID, value); }
		}

		/// <summary> The PermissionID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid PermissionID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.PermissionID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.PermissionID, value); }
		}

		/// <summary> The BitMask property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Int32 BitMask
		{
			// BitMask is stored as a 32-bit integer, so at most 32 flag bits fit.
			get { return (System.Int32)GetValue((int)ProfilePermissionFieldIndex.BitMask, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.BitMask, value); }
		}

		/// <summary> The CreatedDate property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfilePermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfilePermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfilePermissionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ProfilePermissionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity ProfilePermission<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter on this entity, so it can only be read here.
			get { return (System.Byte[])GetValue((int)ProfilePermissionFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'PermissionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PermissionEntity Permission
		{
			get	{ return _permission; }
			// During deserialization the relation is wired directly. Otherwise the request goes
			// through the related entity, which is expected to call SetRelatedEntity or
			// UnsetRelatedEntity on this entity in turn.
			set { if(this.IsDeserializing) { SetupSyncPermission(value);} else {
					if(value==null)
					{
						// Setting null when no Permission is attached does nothing.
						if(_permission != null)
						{
							_permission.UnsetRelatedEntity(this, "ProfilePermission");
						}
					}
					else
					{
						// The name "ProfilePermission" is the relation name as seen from the
						// Permission side, the same one passed to the desync setup.
						value.SetRelatedEntity(this, "ProfilePermission");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get	{ return _profile; }
			// Setting Profile follows the same routing as Permission: directly while
			// deserializing, otherwise through the related ProfileEntity.
			set { if(this.IsDeserializing) { SetupSyncProfile(value);} else {
					if(value==null)
					{
						// Setting null when no Profile is attached does nothing.
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "ProfilePermission");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ProfilePermission");
					}
				}
			}
		}

		/// <summary> Gets / sets a value indicating if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary> Gets the inheritance hierarchy type of this entity. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns the value of the value type property in the entity's current TypeDefinedFieldValue, which represents the type of the entity </summary>
		[Browsable(false), XmlIgnoreAttribute()]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ProfilePermissionEntity; } }

		/// <summary>
		/// These strings must stay equal to the names handled by SetRelatedEntityProperty,
		/// SetRelatedEntity and UnsetRelatedEntity.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string Permission = "Permission";
			public static readonly string Profile = "Profile";
		}
	}
}
