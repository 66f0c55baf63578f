using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'Location'.<br/><br/></summary>
	[Serializable]
	public class LocationEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		private EntityCollection<AccountEntity>		_account;
		private EntityCollection<BaseTableEntity>		_baseTable;
		private EntityCollection<CategoryEntity>		_category;
		private EntityCollection<ContactEntity>		_contact;
		private EntityCollection<FolderEntity>		_folder;
		private EntityCollection<ProfileEntity>		_profile;
		private EntityCollection<RoleLocationEntity>		_roleLocation;
		private EntityCollection<SharingRuleEntity>		_sharingRule;
		private EntityCollection<UserLocationEntity>		_userLocation;
		private EntityCollection<UserPermissionEntity>		_userPermission;
		private EntityCollection<UserProfileEntity>		_userProfile;
		private EntityCollection<UserEntity>		_userCollectionViaUserProfile;
		private RegionEntity _region;
		private UserEntity _user;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Region</summary>
			public static readonly string Region = "Region";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
			/// <summary>Member name Account</summary>
			public static readonly string Account = "Account";
			/// <summary>Member name BaseTable</summary>
			public static readonly string BaseTable = "BaseTable";
			/// <summary>Member name Category</summary>
			public static readonly string Category = "Category";
			/// <summary>Member name Contact</summary>
			public static readonly string Contact = "Contact";
			/// <summary>Member name Folder</summary>
			public static readonly string Folder = "Folder";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name RoleLocation</summary>
			public static readonly string RoleLocation = "RoleLocation";
			/// <summary>Member name SharingRule</summary>
			public static readonly string SharingRule = "SharingRule";
			/// <summary>Member name UserLocation</summary>
			public static readonly string UserLocation = "UserLocation";
			/// <summary>Member name UserPermission</summary>
			public static readonly string UserPermission = "UserPermission";
			/// <summary>Member name UserProfile</summary>
			public static readonly string UserProfile = "UserProfile";
			/// <summary>Member name UserCollectionViaUserProfile</summary>
			public static readonly string UserCollectionViaUserProfile = "UserCollectionViaUserProfile";
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static LocationEntity()
		{
			// The dictionaries are built once per type, before any instance exists, and are shared
			// by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public LocationEntity():base("LocationEntity")
		{
			// Fields are built from the entity name, so the field set follows the factory
			// definition.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public LocationEntity(IEntityFields2 fields):base("LocationEntity")
		{
			// The caller's fields object is used as-is, with no check that it belongs to this
			// entity type.
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator implementation which should be used for validating entity field values.</param>
		public LocationEntity(IValidator validator):base("LocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Location which data should be fetched into this Location object</param>
		public LocationEntity(System.Guid iD):base("LocationEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the PK is set here. The entity stays new until data is fetched into it.
			this.ID = iD;
		}
				

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Location which data should be fetched into this Location object</param>
		/// <param name="validator">The custom validator object for this LocationEntity</param>
		public LocationEntity(System.Guid iD, IValidator validator):base("LocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Deserializes this entity using the SerializationInfo passed.</summary>
		/// <param name="info">SerializationInfo with data</param>
		/// <param name="context">Context for serialization</param>
		/// <remarks>Used by the CLR for deserialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization writes none of the related members, and GetObjectData checks the
			// same flag. Both sides must agree, or the reads below would ask for names that were
			// never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetObjectData writes empty collections as null, so these fields may come back
				// null. The navigator getters recreate them on first access.
				_account = (EntityCollection<AccountEntity>)info.GetValue("_account", typeof(EntityCollection<AccountEntity>));
				_baseTable = (EntityCollection<BaseTableEntity>)info.GetValue("_baseTable", typeof(EntityCollection<BaseTableEntity>));
				_category = (EntityCollection<CategoryEntity>)info.GetValue("_category", typeof(EntityCollection<CategoryEntity>));
				_contact = (EntityCollection<ContactEntity>)info.GetValue("_contact", typeof(EntityCollection<ContactEntity>));
				_folder = (EntityCollection<FolderEntity>)info.GetValue("_folder", typeof(EntityCollection<FolderEntity>));
				_profile = (EntityCollection<ProfileEntity>)info.GetValue("_profile", typeof(EntityCollection<ProfileEntity>));
				_roleLocation = (EntityCollection<RoleLocationEntity>)info.GetValue("_roleLocation", typeof(EntityCollection<RoleLocationEntity>));
				_sharingRule = (EntityCollection<SharingRuleEntity>)info.GetValue("_sharingRule", typeof(EntityCollection<SharingRuleEntity>));
				_userLocation = (EntityCollection<UserLocationEntity>)info.GetValue("_userLocation", typeof(EntityCollection<UserLocationEntity>));
				_userPermission = (EntityCollection<UserPermissionEntity>)info.GetValue("_userPermission", typeof(EntityCollection<UserPermissionEntity>));
				_userProfile = (EntityCollection<UserProfileEntity>)info.GetValue("_userProfile", typeof(EntityCollection<UserProfileEntity>));
				_userCollectionViaUserProfile = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaUserProfile", typeof(EntityCollection<UserEntity>));
				// Event handlers are not serialized, so the AfterSave subscription on each single
				// related entity has to be hooked up again by hand after it is read back.
				_region = (RegionEntity)info.GetValue("_region", typeof(RegionEntity));
				// Region is written as null when it was unset or when this entity was marked for
				// deletion, so only hook the handler when a value came back.
				if(_region!=null)
				{
					_region.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The User member follows the same rule as Region: it is null when unset or marked
				// for deletion, and otherwise needs its AfterSave handler restored.
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after every related member has been assigned, so the fix-up sees
				// the complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This runs when a foreign-key field is changed directly. The related entity object no
			// longer matches the new key, so it is detached.
			switch((LocationFieldIndex)fieldIndex)
			{
				case LocationFieldIndex.RegionID:
					// The related entity is signalled so it drops this location. The FK field is
					// not reset because it already holds the newly assigned value.
					DesetupSyncRegion(true, false);
					break;
				case LocationFieldIndex.OwnerUserID:
					DesetupSyncUser(true, false);
					break;
				default:
					// Any other field index falls through to the base class, which handles non-FK
					// fields.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
					
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Region":
					// Prefetch goes through the public property setters. Outside deserialization,
					// those setters hand the link to the related entity.
					this.Region = (RegionEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "Account":
					// Each Add happens through the navigator getter, which creates the collection
					// on first use.
					this.Account.Add((AccountEntity)entity);
					break;
				case "BaseTable":
					this.BaseTable.Add((BaseTableEntity)entity);
					break;
				case "Category":
					this.Category.Add((CategoryEntity)entity);
					break;
				case "Contact":
					this.Contact.Add((ContactEntity)entity);
					break;
				case "Folder":
					this.Folder.Add((FolderEntity)entity);
					break;
				case "Profile":
					this.Profile.Add((ProfileEntity)entity);
					break;
				case "RoleLocation":
					this.RoleLocation.Add((RoleLocationEntity)entity);
					break;
				case "SharingRule":
					this.SharingRule.Add((SharingRuleEntity)entity);
					break;
				case "UserLocation":
					this.UserLocation.Add((UserLocationEntity)entity);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)entity);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)entity);
					break;
				case "UserCollectionViaUserProfile":
					// The many-to-many collection is kept read-only for callers. Prefetch is the
					// one path that fills it, so the flag is lifted for a single Add and set again
					// straight after.
					this.UserCollectionViaUserProfile.IsReadOnly = false;
					this.UserCollectionViaUserProfile.Add((UserEntity)entity);
					this.UserCollectionViaUserProfile.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Determines whether the related entity property should be serialized. For internal use.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the related entity property should be serialized.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no cases, every property defers to the base class, so no relation here is
			// treated as one-way.
			switch(propertyName)
			{
				default:
					return ((base.CheckOneWayRelations(propertyName)));
			}
		}
						
		/// <summary>Sets the related entity property to the entity specified. For internal use only, fieldname version</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity's field</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Region":
					// The sync setup replaces any previous Region before the new one is stored.
					// Afterwards the Set event is raised.
					SetupSyncRegion(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Account":
					// Collections simply receive the entity. Unknown field names fall to the
					// default branch and are ignored without error.
					this.Account.Add((AccountEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BaseTable":
					this.BaseTable.Add((BaseTableEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Category":
					this.Category.Add((CategoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Contact":
					this.Contact.Add((ContactEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Folder":
					this.Folder.Add((FolderEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Profile":
					this.Profile.Add((ProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "RoleLocation":
					this.RoleLocation.Add((RoleLocationEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SharingRule":
					this.SharingRule.Add((SharingRuleEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserLocation":
					this.UserLocation.Add((UserLocationEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property of this entity to the entity specified. For internal use only, fieldname version</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is mapped onto the related entity's field</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will actually opposite unset the related entity from this entity instead of 
		/// setting it to null in case of a 1:N relation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Region":
					// In the unset path the other side started the change, so it is not signalled
					// back, which avoids a loop. RegionID is cleared because the link is removed.
					DesetupSyncRegion(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "User":
					// The User link mirrors Region: there is no signal back to the other side, and
					// OwnerUserID is reset.
					DesetupSyncUser(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Account":
					// The signal flag is passed through unchanged. For a 1:n relation it decides
					// whether the removed entity is detached from its side of the relation, as
					// described in this method's parameter note.
					this.PerformRelatedEntityRemoval(this.Account, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BaseTable":
					this.PerformRelatedEntityRemoval(this.BaseTable, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Category":
					this.PerformRelatedEntityRemoval(this.Category, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Contact":
					this.PerformRelatedEntityRemoval(this.Contact, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Folder":
					this.PerformRelatedEntityRemoval(this.Folder, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					this.PerformRelatedEntityRemoval(this.Profile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "RoleLocation":
					this.PerformRelatedEntityRemoval(this.RoleLocation, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SharingRule":
					this.PerformRelatedEntityRemoval(this.SharingRule, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserLocation":
					this.PerformRelatedEntityRemoval(this.UserLocation, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserPermission":
					this.PerformRelatedEntityRemoval(this.UserPermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserProfile":
					this.PerformRelatedEntityRemoval(this.UserProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity (this entity is the PK side of their relation).</summary>
		/// <returns>List with all related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty. Location is never the FK side towards its collections,
			// which are reported through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities this entity depends on (this entity is the FK side of their relation).</summary>
		/// <returns>List with all related entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Region and User are the entities this one points to through RegionID and
			// OwnerUserID. They are listed only when they are loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_region!=null)
			{
				toReturn.Add(_region);
			}
			if(_user!=null)
			{
				toReturn.Add(_user);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collection objects which have their IEntityRelation implementations in the internal list of related entity collections. 
		/// This method is used for saving and deletion logic.</summary>
		/// <returns>list with entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The read-only many-to-many collection UserCollectionViaUserProfile is left out of
			// this list, so save and delete logic never walks it.
			return new List<IEntityCollection2> { 
				Account, BaseTable, Category, Contact, Folder, Profile, RoleLocation, SharingRule, UserLocation, UserPermission, UserProfile};
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">SerializationInfo instance</param>
		/// <param name="context">StreamingContext instance</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null to keep the payload small. When this
				// entity is marked for deletion, no related data is sent at all.
				info.AddValue("_account", ((_account!=null) && (_account.Count>0) && !this.MarkedForDeletion)?_account:null);
				info.AddValue("_baseTable", ((_baseTable!=null) && (_baseTable.Count>0) && !this.MarkedForDeletion)?_baseTable:null);
				info.AddValue("_category", ((_category!=null) && (_category.Count>0) && !this.MarkedForDeletion)?_category:null);
				info.AddValue("_contact", ((_contact!=null) && (_contact.Count>0) && !this.MarkedForDeletion)?_contact:null);
				info.AddValue("_folder", ((_folder!=null) && (_folder.Count>0) && !this.MarkedForDeletion)?_folder:null);
				info.AddValue("_profile", ((_profile!=null) && (_profile.Count>0) && !this.MarkedForDeletion)?_profile:null);
				info.AddValue("_roleLocation", ((_roleLocation!=null) && (_roleLocation.Count>0) && !this.MarkedForDeletion)?_roleLocation:null);
				info.AddValue("_sharingRule", ((_sharingRule!=null) && (_sharingRule.Count>0) && !this.MarkedForDeletion)?_sharingRule:null);
				info.AddValue("_userLocation", ((_userLocation!=null) && (_userLocation.Count>0) && !this.MarkedForDeletion)?_userLocation:null);
				info.AddValue("_userPermission", ((_userPermission!=null) && (_userPermission.Count>0) && !this.MarkedForDeletion)?_userPermission:null);
				info.AddValue("_userProfile", ((_userProfile!=null) && (_userProfile.Count>0) && !this.MarkedForDeletion)?_userProfile:null);
				info.AddValue("_userCollectionViaUserProfile", ((_userCollectionViaUserProfile!=null) && (_userCollectionViaUserProfile.Count>0) && !this.MarkedForDeletion)?_userCollectionViaUserProfile:null);
				// A single related entity is sent whenever one is set, unless this entity is
				// marked for deletion. There is no count check here because it is not a
				// collection.
				info.AddValue("_region", (!this.MarkedForDeletion?_region:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			// The base call always runs, including in Fast mode, so the field values are always
			// serialized.
			base.GetObjectData(info, context);
		}


		/// <summary>Tests if the original value of the field with the fieldIndex passed in is NULL.Useful for example in SalesOrderHeaderEntity.RequiredDate
		/// field. If the original value is null, the field will be actually be saved, otherwise it will be ignored during saves.</summary>
		/// <param name="fieldIndex">Fieldindex of the field to test.</param>
		/// <returns>True if the field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(LocationFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag directly, not through the current-value check
			// used in TestCurrentFieldValueForNull.
			return ((IEntity2)this).Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the currently set value in the field with the fieldIndex passed in is NULL.Useful for example in SalesOrderHeaderEntity.RequiredDate
		/// field. After a save if the current value is null, the field will be actually be saved, otherwise it will be ignored during saves.</summary>
		/// <param name="fieldIndex">Fieldindex of the field to test.</param>
		/// <returns>True if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(LocationFieldIndex fieldIndex)
		{
			// This checks the current value, which can differ from the original after an edit.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <inheritdoc/>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LocationRelations().GetAllRelations();
		}


		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccount()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Each 1:n filter matches the child's FK column against this entity's ID. Note that
			// the column names vary in case, such as LocationId and LocationID.
			toReturn.PredicateExpression.Add(AccountFields.LocationId==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoBaseTable()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(BaseTableFields.LocationId==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCategory()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(CategoryFields.LocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoContact()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(ContactFields.LocationId==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Folder and Profile link through OwnerLocationID, not through LocationID.
			toReturn.PredicateExpression.Add(FolderFields.OwnerLocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(ProfileFields.OwnerLocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoRoleLocation()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(RoleLocationFields.LocationId==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoSharingRule()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(SharingRuleFields.LocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserLocation()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(UserLocationFields.LocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserPermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(UserPermissionFields.LocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(UserProfileFields.LocationID==ID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaUserProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The path is Location, then UserProfile through LocationID, then User through UserID.
			// The aliases keep the two joins apart.
			toReturn.Relations.Add(LocationEntity.Relations.UserProfileEntityUsingLocationID, "LocationEntity__", "UserProfile_", JoinHint.None);
			toReturn.Relations.Add(UserProfileEntity.Relations.UserEntityUsingUserID, "UserProfile_", string.Empty, JoinHint.None);
			// The predicate targets the aliased Location side, so it must use the same
			// "LocationEntity__" alias as the first join.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.ID, null, ComparisonOperator.Equal, this.ID, "LocationEntity__"));
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoRegion()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses this entity's RegionID, which is nullable. The result depends on
			// that value at call time, not on a loaded Region.
			toReturn.PredicateExpression.Add(RegionFields.ID==this.RegionID);
			return toReturn;
		}

		/// <summary> Gets the relation information specified by for the specified relation id </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// OwnerUserID selects the owner User.
			toReturn.PredicateExpression.Add(UserFields.ID==this.OwnerUserID);
			return toReturn;
		}
		


		/// <summary>Creates the EntityFields object for this type.</summary>
		/// <returns>A fully initialized EntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}


		/// <summary> Creates new TypeDefaultValue object </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() { return new TypeDefaultValue(); }

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so each call returns the same instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory));
		}


		/// <summary>Adds the member entity collections queue to the client data queue, used for deadlock detection on entity saves.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. All three handle 12 entries after the base
			// entries; a mismatch would cast a collection to the wrong type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null members are enqueued as null, so each slot keeps its position even when nothing
			// is loaded.
			collectionsQueue.Enqueue(_account);
			collectionsQueue.Enqueue(_baseTable);
			collectionsQueue.Enqueue(_category);
			collectionsQueue.Enqueue(_contact);
			collectionsQueue.Enqueue(_folder);
			collectionsQueue.Enqueue(_profile);
			collectionsQueue.Enqueue(_roleLocation);
			collectionsQueue.Enqueue(_sharingRule);
			collectionsQueue.Enqueue(_userLocation);
			collectionsQueue.Enqueue(_userPermission);
			collectionsQueue.Enqueue(_userProfile);
			collectionsQueue.Enqueue(_userCollectionViaUserProfile);
		}

		/// <summary>Gets the member entity collections queue from the client data queue, used for deadlock detection on entity saves.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class takes its entries first, because it enqueued them first.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each Dequeue pairs with the Enqueue at the same position in
			// AddToMemberEntityCollectionsQueue. A null that was enqueued comes back as null.
			_account = (EntityCollection<AccountEntity>)collectionsQueue.Dequeue();
			_baseTable = (EntityCollection<BaseTableEntity>)collectionsQueue.Dequeue();
			_category = (EntityCollection<CategoryEntity>)collectionsQueue.Dequeue();
			_contact = (EntityCollection<ContactEntity>)collectionsQueue.Dequeue();
			_folder = (EntityCollection<FolderEntity>)collectionsQueue.Dequeue();
			_profile = (EntityCollection<ProfileEntity>)collectionsQueue.Dequeue();
			_roleLocation = (EntityCollection<RoleLocationEntity>)collectionsQueue.Dequeue();
			_sharingRule = (EntityCollection<SharingRuleEntity>)collectionsQueue.Dequeue();
			_userLocation = (EntityCollection<UserLocationEntity>)collectionsQueue.Dequeue();
			_userPermission = (EntityCollection<UserPermissionEntity>)collectionsQueue.Dequeue();
			_userProfile = (EntityCollection<UserProfileEntity>)collectionsQueue.Dequeue();
			_userCollectionViaUserProfile = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections (1:n related entities), used for recursive save logic.</summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even when it is empty. Reading a
			// navigator property creates an empty collection, so that alone makes this return
			// true.
			bool toReturn = false;
			toReturn |= (_account != null);
			toReturn |= (_baseTable != null);
			toReturn |= (_category != null);
			toReturn |= (_contact != null);
			toReturn |= (_folder != null);
			toReturn |= (_profile != null);
			toReturn |= (_roleLocation != null);
			toReturn |= (_sharingRule != null);
			toReturn |= (_userLocation != null);
			toReturn |= (_userPermission != null);
			toReturn |= (_userProfile != null);
			toReturn |= (_userCollectionViaUserProfile != null);
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member entity collections queue, and the required flag queue, used for deadlock detection on entity saves.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The requiredQueue holds one flag per collection, in the same order as the enqueues
			// below. Each flag decides whether an empty collection or null is queued.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each line consumes exactly one flag, so adding or removing a collection means
			// changing the producer of requiredQueue as well.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BaseTableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BaseTableEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CategoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ContactEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RoleLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SharingRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Region", _region);
			toReturn.Add("User", _user);
			toReturn.Add("Account", _account);
			toReturn.Add("BaseTable", _baseTable);
			toReturn.Add("Category", _category);
			toReturn.Add("Contact", _contact);
			toReturn.Add("Folder", _folder);
			toReturn.Add("Profile", _profile);
			toReturn.Add("RoleLocation", _roleLocation);
			toReturn.Add("SharingRule", _sharingRule);
			toReturn.Add("UserLocation", _userLocation);
			toReturn.Add("UserPermission", _userPermission);
			toReturn.Add("UserProfile", _userProfile);
			toReturn.Add("UserCollectionViaUserProfile", _userCollectionViaUserProfile);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_account!=null)
			{
				_account.ActiveContext = this.ActiveContext;
			}
			if(_baseTable!=null)
			{
				_baseTable.ActiveContext = this.ActiveContext;
			}
			if(_category!=null)
			{
				_category.ActiveContext = this.ActiveContext;
			}
			if(_contact!=null)
			{
				_contact.ActiveContext = this.ActiveContext;
			}
			if(_folder!=null)
			{
				_folder.ActiveContext = this.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = this.ActiveContext;
			}
			if(_roleLocation!=null)
			{
				_roleLocation.ActiveContext = this.ActiveContext;
			}
			if(_sharingRule!=null)
			{
				_sharingRule.ActiveContext = this.ActiveContext;
			}
			if(_userLocation!=null)
			{
				_userLocation.ActiveContext = this.ActiveContext;
			}
			if(_userPermission!=null)
			{
				_userPermission.ActiveContext = this.ActiveContext;
			}
			if(_userProfile!=null)
			{
				_userProfile.ActiveContext = this.ActiveContext;
			}
			if(_userCollectionViaUserProfile!=null)
			{
				_userCollectionViaUserProfile.ActiveContext = this.ActiveContext;
			}
			if(_region!=null)
			{
				_region.ActiveContext = this.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes all internal members for this instance. All collections and directly held entities will be created empty/ null</summary>
		protected virtual void InitClassMembers()
		{
			// Every related member starts as null. Collections are created lazily by their
			// getters.
			_account = null;
			_baseTable = null;
			_category = null;
			_contact = null;
			_folder = null;
			_profile = null;
			_roleLocation = null;
			_sharingRule = null;
			_userLocation = null;
			_userPermission = null;
			_userProfile = null;
			_userCollectionViaUserProfile = null;
			_region = null;
			_user = null;

			// Injection runs after the members are cleared, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary. A field name missing here would have no
			// entry in FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the field names exactly, because lookups are by name.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Number", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Phone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Fax", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Website", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationLicenses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserLicenses", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanguageID", fieldHashtable);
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
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Address", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Country", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Locale", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrimaryCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillingGateWay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalDomainKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiteSkinId", fieldHashtable);
		}
		/// <summary>Removes the sync logic for member _region</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field-index array names the single FK field, RegionID, which is cleared when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_region, new PropertyChangedEventHandler( OnRegionPropertyChanged ), "Region", LocationEntity.Relations.RegionEntityUsingRegionID, true, signalRelatedEntity, "Location", resetFKFields, new int[] { (int)LocationFieldIndex.RegionID } );		
			// The member is nulled after the base call, because that call still needs the old
			// instance to unhook the handler.
			_region = null;
		}
		
		/// <summary>setups the sync logic for member _region</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRegion(IEntity2 relatedEntity)
		{
			// The current Region is detached first, with a signal and an FK reset. This stops the
			// old entity from keeping this location, and stops a stale property-changed handler
			// from staying attached.
			DesetupSyncRegion(true, true);
			_region = (RegionEntity)relatedEntity;
			// The empty string array means no fields of the related entity are mirrored into this
			// entity.
			base.PerformSetupSyncRelatedEntity( _region, new PropertyChangedEventHandler( OnRegionPropertyChanged ), "Region", LocationEntity.Relations.RegionEntityUsingRegionID, true, new string[] {  } );
		}
		

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnRegionPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// There are no cases yet, so property changes on the related Region have no effect on
			// this entity.
			switch(e.PropertyName)
			{
				#region Custom LocationEntity.RegionEntity OnPropertyChanged
				
				#endregion
			}
		}

		/// <summary>Removes the sync logic for member _user</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			// OwnerUserID is the only FK field cleared when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", LocationEntity.Relations.UserEntityUsingOwnerUserID, true, signalRelatedEntity, "Location", resetFKFields, new int[] { (int)LocationFieldIndex.OwnerUserID } );		
			// The member is cleared only after the base method has used the old instance.
			_user = null;
		}
		
		/// <summary>setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			// The previous owner User is detached before the new one is stored. Without this step
			// the old entity would still reference this location.
			DesetupSyncUser(true, true);
			_user = (UserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", LocationEntity.Relations.UserEntityUsingOwnerUserID, true, new string[] {  } );
		}
		

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnUserPropertyChanged( object sender, PropertyChangedEventArgs e)
		{
			// There are no cases yet, so changes on the related User are ignored.
			switch(e.PropertyName)
			{
				#region Custom LocationEntity.UserEntity OnPropertyChanged
				
				#endregion
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and IsNew are set before the validator, and
			// InitClassMembers runs last so the hooks see a complete entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, including the PK constructors.
			this.IsNew = true;

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			this.Validator = validator;
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


		/// <summary>Gets the relations object which contains the information about all relations available for LocationEntity</summary>
		public static LocationRelations Relations
		{
			// A new relations object is built on every access, so it is safe to change aliases on
			// what it returns.
			get { return new LocationRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per field, for the current entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets a prefetch path element, which represents a collection of Account entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathAccount
		{
			// Every access builds a new prefetch element, so a caller may change it without
			// affecting others.
			get { return new PrefetchPathElement2(new EntityCollection<AccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountEntityFactory))), LocationEntity.Relations.AccountEntityUsingLocationId, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.AccountEntity, 0, null, null, null, null, "Account", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of BaseTable entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathBaseTable
		{
			get { return new PrefetchPathElement2(new EntityCollection<BaseTableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BaseTableEntityFactory))), LocationEntity.Relations.BaseTableEntityUsingLocationId, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.BaseTableEntity, 0, null, null, null, null, "BaseTable", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of Category entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathCategory
		{
			get { return new PrefetchPathElement2(new EntityCollection<CategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CategoryEntityFactory))), LocationEntity.Relations.CategoryEntityUsingLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.CategoryEntity, 0, null, null, null, null, "Category", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of Contact entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathContact
		{
			get { return new PrefetchPathElement2(new EntityCollection<ContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ContactEntityFactory))), LocationEntity.Relations.ContactEntityUsingLocationId, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.ContactEntity, 0, null, null, null, null, "Contact", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of Folder entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathFolder
		{
			get { return new PrefetchPathElement2(new EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))), LocationEntity.Relations.FolderEntityUsingOwnerLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.FolderEntity, 0, null, null, null, null, "Folder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of Profile entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), LocationEntity.Relations.ProfileEntityUsingOwnerLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of RoleLocation entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathRoleLocation
		{
			get { return new PrefetchPathElement2(new EntityCollection<RoleLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory))), LocationEntity.Relations.RoleLocationEntityUsingLocationId, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.RoleLocationEntity, 0, null, null, null, null, "RoleLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of SharingRule entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathSharingRule
		{
			get { return new PrefetchPathElement2(new EntityCollection<SharingRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory))), LocationEntity.Relations.SharingRuleEntityUsingLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity, 0, null, null, null, null, "SharingRule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of UserLocation entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserLocation
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLocationEntityFactory))), LocationEntity.Relations.UserLocationEntityUsingLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.UserLocationEntity, 0, null, null, null, null, "UserLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of UserPermission entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserPermission
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))), LocationEntity.Relations.UserPermissionEntityUsingLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.UserPermissionEntity, 0, null, null, null, null, "UserPermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of UserProfile entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))), LocationEntity.Relations.UserProfileEntityUsingLocationID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.UserProfileEntity, 0, null, null, null, null, "UserProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets a prefetch path element, which represents a collection of User entities, which live as muliple instances in this entity</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaUserProfile
		{
			get 
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = LocationEntity.Relations.UserProfileEntityUsingLocationID;
				// Relations returns a new object on every call, so the aliases set here change
				// only this relation instance.
				relation.SetAliases(string.Empty, "UserProfile_");
				// The alias "LocationEntity__" must match the alias used by the predicate in
				// GetRelationInfoUserCollectionViaUserProfile, and "UserProfile_" ties the two
				// joins together.
				intermediateRelations.Add(LocationEntity.Relations.UserProfileEntityUsingLocationID, "LocationEntity__", "UserProfile_", JoinHint.None);
				intermediateRelations.Add(UserProfileEntity.Relations.UserEntityUsingUserID, "UserProfile_", string.Empty, JoinHint.None);
				// The aliased relation and the intermediate hop through UserProfile make this a
				// ManyToMany prefetch. It fills the read-only UserCollectionViaUserProfile.
				return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), relation, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.UserEntity, 0, null, null, intermediateRelations, null, "UserCollectionViaUserProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}
		/// <summary>Gets a prefetch path element, which represents an entity of the type 'Region' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRegion
		{
			// Single related entities are prefetched into an untyped collection with a ManyToOne
			// relation type.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RegionEntityFactory))), LocationEntity.Relations.RegionEntityUsingRegionID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.RegionEntity, 0, null, null, null, null, "Region", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which represents an entity of the type 'User' which is related to this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), LocationEntity.Relations.UserEntityUsingOwnerUserID, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, (int)SyteVio.G4Client.DAL.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the custom properties hashtable for the current entity instance</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the type-wide dictionary, so a change made through one instance shows
			// on all of them.
			get { return CustomProperties;}
		}
		
		/// <summary>Gets the custom properties hastable per field, for the current entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field for the current entity instance</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// The per-field dictionaries are also shared across the type.
			get { return FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity Location</summary>
		public virtual System.Guid ID
		{
			// Non-nullable properties pass true, so a null stored value is returned as the type's
			// default instead of failing the cast.
			get { return (System.Guid)GetValue((int)LocationFieldIndex.ID, true); }
			set	{ SetValue((int)LocationFieldIndex.ID, value); }
		}

		/// <summary>The Number property of the Entity Location</summary>
		public virtual Nullable<System.Int32> Number
		{
			// Nullable properties pass false and return null for a null value.
			get { return (Nullable<System.Int32>)GetValue((int)LocationFieldIndex.Number, false); }
			set	{ SetValue((int)LocationFieldIndex.Number, value); }
		}

		/// <summary>The ParentID property of the Entity Location</summary>
		public virtual Nullable<System.Guid> ParentID
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.ParentID, false); }
			set	{ SetValue((int)LocationFieldIndex.ParentID, value); }
		}

		/// <summary>The RegionID property of the Entity Location</summary>
		public virtual Nullable<System.Guid> RegionID
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.RegionID, false); }
			set	{ SetValue((int)LocationFieldIndex.RegionID, value); }
		}

		/// <summary>The OwnerUserID property of the Entity Location</summary>
		public virtual System.Guid OwnerUserID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.OwnerUserID, true); }
			set	{ SetValue((int)LocationFieldIndex.OwnerUserID, value); }
		}

		/// <summary>The Name property of the Entity Location</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Name, true); }
			set	{ SetValue((int)LocationFieldIndex.Name, value); }
		}

		/// <summary>The Phone property of the Entity Location</summary>
		public virtual System.String Phone
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Phone, true); }
			set	{ SetValue((int)LocationFieldIndex.Phone, value); }
		}

		/// <summary>The Fax property of the Entity Location</summary>
		public virtual System.String Fax
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Fax, true); }
			set	{ SetValue((int)LocationFieldIndex.Fax, value); }
		}

		/// <summary>The Email property of the Entity Location</summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Email, true); }
			set	{ SetValue((int)LocationFieldIndex.Email, value); }
		}

		/// <summary>The Website property of the Entity Location</summary>
		public virtual System.String Website
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Website, true); }
			set	{ SetValue((int)LocationFieldIndex.Website, value); }
		}

		/// <summary>The Description property of the Entity Location</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Description, true); }
			set	{ SetValue((int)LocationFieldIndex.Description, value); }
		}

		/// <summary>The LocationLicenses property of the Entity Location</summary>
		public virtual System.Int32 LocationLicenses
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.LocationLicenses, true); }
			set	{ SetValue((int)LocationFieldIndex.LocationLicenses, value); }
		}

		/// <summary>The UserLicenses property of the Entity Location</summary>
		public virtual System.Int32 UserLicenses
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.UserLicenses, true); }
			set	{ SetValue((int)LocationFieldIndex.UserLicenses, value); }
		}

		/// <summary>The LanguageID property of the Entity Location</summary>
		public virtual System.Int32 LanguageID
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.LanguageID, true); }
			set	{ SetValue((int)LocationFieldIndex.LanguageID, value); }
		}

		/// <summary>The CreatedDate property of the Entity Location</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)LocationFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)LocationFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity Location</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)LocationFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Location</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)LocationFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)LocationFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity Location</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)LocationFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity Location</summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter: the row version is read from the store and never assigned by
			// code.
			get { return (System.Byte[])GetValue((int)LocationFieldIndex.RowVersion, true); }
		}

		/// <summary>The Active property of the Entity Location</summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)LocationFieldIndex.Active, true); }
			set	{ SetValue((int)LocationFieldIndex.Active, value); }
		}

		/// <summary>The Address property of the Entity Location</summary>
		public virtual Nullable<System.Guid> Address
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.Address, false); }
			set	{ SetValue((int)LocationFieldIndex.Address, value); }
		}

		/// <summary>The Country property of the Entity Location</summary>
		public virtual Nullable<System.Int32> Country
		{
			get { return (Nullable<System.Int32>)GetValue((int)LocationFieldIndex.Country, false); }
			set	{ SetValue((int)LocationFieldIndex.Country, value); }
		}

		/// <summary>The Locale property of the Entity Location</summary>
		public virtual Nullable<System.Guid> Locale
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.Locale, false); }
			set	{ SetValue((int)LocationFieldIndex.Locale, value); }
		}

		/// <summary>The PrimaryCurrency property of the Entity Location</summary>
		public virtual Nullable<System.Int32> PrimaryCurrency
		{
			get { return (Nullable<System.Int32>)GetValue((int)LocationFieldIndex.PrimaryCurrency, false); }
			set	{ SetValue((int)LocationFieldIndex.PrimaryCurrency, value); }
		}

		/// <summary>The TimeZone property of the Entity Location</summary>
		public virtual Nullable<System.Int32> TimeZone
		{
			get { return (Nullable<System.Int32>)GetValue((int)LocationFieldIndex.TimeZone, false); }
			set	{ SetValue((int)LocationFieldIndex.TimeZone, value); }
		}

		/// <summary>The BillingGateWay property of the Entity Location</summary>
		public virtual System.String BillingGateWay
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.BillingGateWay, true); }
			set	{ SetValue((int)LocationFieldIndex.BillingGateWay, value); }
		}

		/// <summary>The PortalDomainKey property of the Entity Location</summary>
		public virtual System.String PortalDomainKey
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.PortalDomainKey, true); }
			set	{ SetValue((int)LocationFieldIndex.PortalDomainKey, value); }
		}

		/// <summary>The SiteSkinId property of the Entity Location</summary>
		public virtual Nullable<System.Guid> SiteSkinId
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.SiteSkinId, false); }
			set	{ SetValue((int)LocationFieldIndex.SiteSkinId, value); }
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'Account'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AccountEntity))]
		public virtual EntityCollection<AccountEntity> Account
		{
			get
			{
				if(_account==null)
				{
					// The collection is created on first access, so reading this property makes
					// HasPopulatedMemberEntityCollections return true.
					_account = new EntityCollection<AccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccountEntityFactory)));
					// This registers the location as the owning entity under the name "Location",
					// the same name the setters and unset calls use.
					_account.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START Account_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _account;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'BaseTable'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BaseTableEntity))]
		public virtual EntityCollection<BaseTableEntity> BaseTable
		{
			get
			{
				if(_baseTable==null)
				{
					_baseTable = new EntityCollection<BaseTableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BaseTableEntityFactory)));
					_baseTable.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START BaseTable_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _baseTable;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Category'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(CategoryEntity))]
		public virtual EntityCollection<CategoryEntity> Category
		{
			get
			{
				if(_category==null)
				{
					_category = new EntityCollection<CategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CategoryEntityFactory)));
					_category.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START Category_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _category;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Contact'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ContactEntity))]
		public virtual EntityCollection<ContactEntity> Contact
		{
			get
			{
				if(_contact==null)
				{
					_contact = new EntityCollection<ContactEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ContactEntityFactory)));
					_contact.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START Contact_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _contact;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Folder'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FolderEntity))]
		public virtual EntityCollection<FolderEntity> Folder
		{
			get
			{
				if(_folder==null)
				{
					_folder = new EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory)));
					_folder.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START Folder_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _folder;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'Profile'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> Profile
		{
			get
			{
				if(_profile==null)
				{
					_profile = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					_profile.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START Profile_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _profile;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'RoleLocation'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RoleLocationEntity))]
		public virtual EntityCollection<RoleLocationEntity> RoleLocation
		{
			get
			{
				if(_roleLocation==null)
				{
					_roleLocation = new EntityCollection<RoleLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory)));
					_roleLocation.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START RoleLocation_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _roleLocation;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'SharingRule'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SharingRuleEntity))]
		public virtual EntityCollection<SharingRuleEntity> SharingRule
		{
			get
			{
				if(_sharingRule==null)
				{
					_sharingRule = new EntityCollection<SharingRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory)));
					_sharingRule.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START SharingRule_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _sharingRule;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserLocation'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserLocationEntity))]
		public virtual EntityCollection<UserLocationEntity> UserLocation
		{
			get
			{
				if(_userLocation==null)
				{
					_userLocation = new EntityCollection<UserLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLocationEntityFactory)));
					_userLocation.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START UserLocation_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _userLocation;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserPermission'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserPermissionEntity))]
		public virtual EntityCollection<UserPermissionEntity> UserPermission
		{
			get
			{
				if(_userPermission==null)
				{
					_userPermission = new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory)));
					_userPermission.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START UserPermission_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _userPermission;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserProfile'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserProfileEntity))]
		public virtual EntityCollection<UserProfileEntity> UserProfile
		{
			get
			{
				if(_userProfile==null)
				{
					_userProfile = new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory)));
					_userProfile.SetContainingEntityInfo(this, "Location");

					// __LLBLGENPRO_USER_CODE_REGION_START UserProfile_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _userProfile;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'UserCollectionViaUserProfile'</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual EntityCollection<UserEntity> UserCollectionViaUserProfile
		{
			get
			{
				if(_userCollectionViaUserProfile==null)
				{
					_userCollectionViaUserProfile = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					// This collection is not linked to an owning entity and stays read-only. Its
					// only writer is the prefetch branch in SetRelatedEntityProperty.
					_userCollectionViaUserProfile.IsReadOnly=true;

					// __LLBLGENPRO_USER_CODE_REGION_START UserCollectionViaUserProfile_CreateCollection
                    // __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _userCollectionViaUserProfile;
			}
		}
		/// <summary>Gets / sets related entity of type 'RegionEntity' which has to be set using a fetch action earlier. If not set, the property returns null.</summary>
		[Browsable(false)]
		public virtual RegionEntity Region
		{
			get
			{
				return _region;
			}
			set
			{
				// During deserialization only the local sync is done. The related side is restored
				// from the same stream, so signalling it would be wrong.
				if(this.IsDeserializing)
				{
					SetupSyncRegion(value);
				}
				else
				{
					// Setting null when nothing is linked is a no-op. Otherwise the current Region
					// is asked to drop this location under the name "Location".
					if(value==null)
					{
						if(_region != null)
						{
							_region.UnsetRelatedEntity(this, "Location");
						}
					}
					else
					{
						// A non-null value is handed to the related entity under the name
						// "Location" rather than stored here directly.
						value.SetRelatedEntity(this, "Location");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If not set, the property returns null.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get
			{
				return _user;
			}
			set
			{
				// As with Region, deserialization only rebuilds the local link and does not signal
				// the other side.
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					// Assigning null removes the link through the current owner, and does nothing
					// when no owner is loaded.
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "Location");
						}
					}
					else
					{
						// The new owner is told about this location under the name "Location".
						value.SetRelatedEntity(this, "Location");
					}
				}
			}
		}




		/// <summary>Gets the InheritanceInfoProvider instance for the hierarchy this entity instance is in.</summary>
		/// <remarks>Is only used by the designtime code.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Location is not part of an inheritance hierarchy, so this is always None.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } 
		}


		/// <summary>Determines whether this entity is a subType of the entity represented by the passed in enum value, which represents a value in the SyteVio.G4Client.DAL.EntityType enum</summary>
		/// <remarks>Is only used by the designtime code.</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets an integervalue which represents the entity type in an inheritance hierarchy.</summary>
		/// <remarks>Is only used by the designtime code.</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The entity-type value must match the EntityType used in the prefetch elements above.
			get { return (int)SyteVio.G4Client.DAL.EntityType.LocationEntity; }
		}




		#region Custom Entity code

		#endregion
		
		#region Included code
		
		#endregion
	}
}
