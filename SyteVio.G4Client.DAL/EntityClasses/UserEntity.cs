using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'User'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class UserEntity : CommonEntityBase, ISerializable	, IUser
	{

		private EntityCollection<AccessLogEntity> _accessLog;
		private EntityCollection<FolderEntity> _folder;
		private EntityCollection<HomePageEntity> _homePage;
		private EntityCollection<LocationEntity> _location;
		private EntityCollection<OpenTabEntity> _openTab;
		private EntityCollection<PasswordHistoryEntity> _passwordHistory;
		private EntityCollection<UserChartDockEntity> _userChartDock;
		private EntityCollection<UserLocationEntity> _userLocation;
		private EntityCollection<UserMemberEntity> _userMember;
		private EntityCollection<UserPermissionEntity> _userPermission;
		private EntityCollection<UserProfileEntity> _userProfile;
		private EntityCollection<ViewUserDefaultEntity> _viewUserDefault;
		private EntityCollection<LocationEntity> _locationCollectionViaUserProfile;
		private RoleEntity _role;
		#region Custom Property Hashtables Setup
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		static UserEntity()
		{
			// Runs once per type before first use, so the static dictionaries are never null when
			// accessed through the properties below.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level dictionary stays empty; every field gets its own empty dictionary
			// below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Keys are field names; adding the same name twice would throw in the static
			// constructor and make the type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Password", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemporaryPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LanguageID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CountryID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThemeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsLocked", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayReleaseNotes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LockDateTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SecurityQuestion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Answer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastPasswordChangeDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastReportFolderID", fieldHashtable);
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
			_fieldsCustomProperties.Add("BackgroundImage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackgroundImageName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackgroundImageTransparency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnableAnimation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnableSound", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BackgroundSetting", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FirstName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MiddleName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NickName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GenderCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JobTitle", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Company", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Department", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Division", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HomePhone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WorkPhone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MobilePhone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FaxNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Email", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PreferredContactMethodCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WebsiteURL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Birthdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Picture", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FullName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocaleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastViewedUpdates", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewedReleaseNotesVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThirdPartUid", fieldHashtable);
		}
		#endregion

		/// <summary> CTor</summary>
		public UserEntity() : base("UserEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserEntity(IEntityFields2 fields) : base("UserEntity")
		{
			// The passed fields are used as given; no new field set is created.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserEntity</param>
		public UserEntity(IValidator validator) : base("UserEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for User which data should be fetched into this User object</param>
		public UserEntity(System.Guid iD) : base("UserEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after initialization, so it goes through SetValue like any other field
			// change.
			this.ID = iD;
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for User which data should be fetched into this User object</param>
		/// <param name="validator">The custom validator object for this UserEntity</param>
		public UserEntity(System.Guid iD, IValidator validator) : base("UserEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization nothing is read here, so every member collection and the role
			// stay null after deserialization until their properties create them lazily.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_accessLog = (EntityCollection<AccessLogEntity>)info.GetValue("_accessLog", typeof(EntityCollection<AccessLogEntity>));
				_folder = (EntityCollection<FolderEntity>)info.GetValue("_folder", typeof(EntityCollection<FolderEntity>));
				_homePage = (EntityCollection<HomePageEntity>)info.GetValue("_homePage", typeof(EntityCollection<HomePageEntity>));
				_location = (EntityCollection<LocationEntity>)info.GetValue("_location", typeof(EntityCollection<LocationEntity>));
				_openTab = (EntityCollection<OpenTabEntity>)info.GetValue("_openTab", typeof(EntityCollection<OpenTabEntity>));
				_passwordHistory = (EntityCollection<PasswordHistoryEntity>)info.GetValue("_passwordHistory", typeof(EntityCollection<PasswordHistoryEntity>));
				_userChartDock = (EntityCollection<UserChartDockEntity>)info.GetValue("_userChartDock", typeof(EntityCollection<UserChartDockEntity>));
				_userLocation = (EntityCollection<UserLocationEntity>)info.GetValue("_userLocation", typeof(EntityCollection<UserLocationEntity>));
				_userMember = (EntityCollection<UserMemberEntity>)info.GetValue("_userMember", typeof(EntityCollection<UserMemberEntity>));
				_userPermission = (EntityCollection<UserPermissionEntity>)info.GetValue("_userPermission", typeof(EntityCollection<UserPermissionEntity>));
				_userProfile = (EntityCollection<UserProfileEntity>)info.GetValue("_userProfile", typeof(EntityCollection<UserProfileEntity>));
				_viewUserDefault = (EntityCollection<ViewUserDefaultEntity>)info.GetValue("_viewUserDefault", typeof(EntityCollection<ViewUserDefaultEntity>));
				// The order of these reads must match the order of the AddValue calls in
				// GetObjectData, because both sides use the same key names and types; adding a
				// collection means adding it in both places.
				_locationCollectionViaUserProfile = (EntityCollection<LocationEntity>)info.GetValue("_locationCollectionViaUserProfile", typeof(EntityCollection<LocationEntity>));
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					// A deserialized role does not pass through SetupSyncRole, so the save
					// notification is hooked here by hand; without it this entity would not react
					// when the role is saved.
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all members are restored, so the base class can repair the
				// references between this entity and its related entities.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member of the set of FKFields is changed</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			UserFieldIndex fieldIndexEnum = (UserFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				// Changing the RoleId foreign key detaches the loaded role without resetting the
				// FK, so the new RoleId value stays while the stale Role reference is cleared.
				case UserFieldIndex.RoleId:
					// signalRelatedEntity is true so the role drops this user from its own side;
					// resetFKFields is false because the FK was just set by the caller.
					DesetupSyncRole(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the passed entity. If the property is a collection, the entity is added to that collection.</summary>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <param name="propertyName">Name of the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				case "AccessLog":
					this.AccessLog.Add((AccessLogEntity)entity);
					break;
				case "Folder":
					this.Folder.Add((FolderEntity)entity);
					break;
				case "HomePage":
					this.HomePage.Add((HomePageEntity)entity);
					break;
				case "Location":
					this.Location.Add((LocationEntity)entity);
					break;
				case "OpenTab":
					this.OpenTab.Add((OpenTabEntity)entity);
					break;
				case "PasswordHistory":
					this.PasswordHistory.Add((PasswordHistoryEntity)entity);
					break;
				case "UserChartDock":
					this.UserChartDock.Add((UserChartDockEntity)entity);
					break;
				case "UserLocation":
					this.UserLocation.Add((UserLocationEntity)entity);
					break;
				case "UserMember":
					this.UserMember.Add((UserMemberEntity)entity);
					break;
				case "UserPermission":
					this.UserPermission.Add((UserPermissionEntity)entity);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)entity);
					break;
				case "ViewUserDefault":
					this.ViewUserDefault.Add((ViewUserDefaultEntity)entity);
					break;
				case "LocationCollectionViaUserProfile":
					// The m:n collection is kept read-only, so it is opened just for this single
					// Add and closed again; leaving it open would let callers add to it freely.
					this.LocationCollectionViaUserProfile.IsReadOnly = false;
					this.LocationCollectionViaUserProfile.Add((LocationEntity)entity);
					// Restores the read-only state even though an Add failure above would leave
					// the collection writable, since no try/finally surrounds the Add.
					this.LocationCollectionViaUserProfile.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Check to see if the passed in property is a settable OneWay relation. If this is the case this entity can contain this related entity.</summary>
		/// <param name="propertyName">property to check for</param>
		/// <returns>true if a OneWay relationship is present</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name asks whether any one-way relation exists; this entity
				// defines none, so the answer comes from the base class alone.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the passed entity.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of related entity field which has to be used for the relation</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Role is the only many-to-one relation, so it is synced through SetupSyncRole
				// instead of being added to a collection.
				case "Role":
					SetupSyncRole(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "AccessLog":
					this.AccessLog.Add((AccessLogEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Folder":
					this.Folder.Add((FolderEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "HomePage":
					this.HomePage.Add((HomePageEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Location":
					this.Location.Add((LocationEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "OpenTab":
					this.OpenTab.Add((OpenTabEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "PasswordHistory":
					this.PasswordHistory.Add((PasswordHistoryEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserChartDock":
					this.UserChartDock.Add((UserChartDockEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserLocation":
					this.UserLocation.Add((UserLocationEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserMember":
					this.UserMember.Add((UserMemberEntity)relatedEntity);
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
				case "ViewUserDefault":
					this.ViewUserDefault.Add((ViewUserDefaultEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the passed entity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of related entity field which has to be used for the relation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Here the FK is reset but the role is not signalled, because this call usually
				// arrives from the role side itself.
				case "Role":
					DesetupSyncRole(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "AccessLog":
					base.PerformRelatedEntityRemoval(this.AccessLog, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Folder":
					base.PerformRelatedEntityRemoval(this.Folder, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "HomePage":
					base.PerformRelatedEntityRemoval(this.HomePage, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Location":
					base.PerformRelatedEntityRemoval(this.Location, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "OpenTab":
					base.PerformRelatedEntityRemoval(this.OpenTab, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "PasswordHistory":
					base.PerformRelatedEntityRemoval(this.PasswordHistory, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserChartDock":
					base.PerformRelatedEntityRemoval(this.UserChartDock, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserLocation":
					base.PerformRelatedEntityRemoval(this.UserLocation, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserMember":
					base.PerformRelatedEntityRemoval(this.UserMember, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserPermission":
					base.PerformRelatedEntityRemoval(this.UserPermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserProfile":
					base.PerformRelatedEntityRemoval(this.UserProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ViewUserDefault":
					base.PerformRelatedEntityRemoval(this.ViewUserDefault, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on this entity and have to be saved before this entity can be saved.</summary>
		/// <returns>List with all entities depending on this entity, meaning they are required to be saved before a save for this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always an empty list; no related entity of this type has to be saved before the
			// user.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are dependent of this entity (so they are depending on this entity and have to be saved after this entity has been saved)</summary>
		/// <returns>List with all entities which depend on this entity, meaning they will be saved after this entity is saved</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Role is listed only when loaded; a null role adds nothing.
			if(_role!=null)
			{
				toReturn.Add(_role);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which hold entities related to this entity, but which aren't depending on this entity (so not seen as dependent entities).</summary>
		/// <returns>A List with the EntityCollections which are seen as member collections (so not as dependent entities) of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The property getters are used, not the fields, so this call creates every empty
			// collection that did not exist yet; the m:n Location collection is not included.
			return new List<IEntityCollection2> {AccessLog, Folder, HomePage, Location, OpenTab, PasswordHistory, UserChartDock, UserLocation, UserMember, UserPermission, UserProfile, ViewUserDefault };
		}


		/// <summary>
		/// Gets the object data which is necessary for a specific serialization scenario.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Under Fast optimization the related members are skipped here and in the
			// deserialization constructor; the two checks must stay in step or the reads will find
			// no values.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, a null collection or any collection on an entity marked for
				// deletion is written as null, so a round trip gives null rather than an empty
				// collection.
				info.AddValue("_accessLog", ((_accessLog!=null) && (_accessLog.Count>0) && !this.MarkedForDeletion)?_accessLog:null);
				info.AddValue("_folder", ((_folder!=null) && (_folder.Count>0) && !this.MarkedForDeletion)?_folder:null);
				info.AddValue("_homePage", ((_homePage!=null) && (_homePage.Count>0) && !this.MarkedForDeletion)?_homePage:null);
				info.AddValue("_location", ((_location!=null) && (_location.Count>0) && !this.MarkedForDeletion)?_location:null);
				info.AddValue("_openTab", ((_openTab!=null) && (_openTab.Count>0) && !this.MarkedForDeletion)?_openTab:null);
				info.AddValue("_passwordHistory", ((_passwordHistory!=null) && (_passwordHistory.Count>0) && !this.MarkedForDeletion)?_passwordHistory:null);
				info.AddValue("_userChartDock", ((_userChartDock!=null) && (_userChartDock.Count>0) && !this.MarkedForDeletion)?_userChartDock:null);
				info.AddValue("_userLocation", ((_userLocation!=null) && (_userLocation.Count>0) && !this.MarkedForDeletion)?_userLocation:null);
				info.AddValue("_userMember", ((_userMember!=null) && (_userMember.Count>0) && !this.MarkedForDeletion)?_userMember:null);
				info.AddValue("_userPermission", ((_userPermission!=null) && (_userPermission.Count>0) && !this.MarkedForDeletion)?_userPermission:null);
				info.AddValue("_userProfile", ((_userProfile!=null) && (_userProfile.Count>0) && !this.MarkedForDeletion)?_userProfile:null);
				info.AddValue("_viewUserDefault", ((_viewUserDefault!=null) && (_viewUserDefault.Count>0) && !this.MarkedForDeletion)?_viewUserDefault:null);
				info.AddValue("_locationCollectionViaUserProfile", ((_locationCollectionViaUserProfile!=null) && (_locationCollectionViaUserProfile.Count>0) && !this.MarkedForDeletion)?_locationCollectionViaUserProfile:null);
				// The role is dropped from the stream when this entity is marked for deletion, so
				// a deleted user never carries its role graph along.
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}

			// Runs after the related members have been added, whatever the optimization setting,
			// so the field values are always written.
			base.GetObjectData(info, context);
		}

		/// <summary>Constructs a filter (predicate expression) for the unique constraint defined on the field Username.</summary>
		public IPredicateExpression ConstructFilterForUCUsername()
		{
			IPredicateExpression toReturn = new PredicateExpression();
			// Fields[1] is the Username field going by the index order of the custom property
			// table.
			toReturn.Add(new FieldCompareValuePredicate(this.Fields[1], null, ComparisonOperator.Equal));
			return toReturn;
		}



		/// <summary>Returns true if the original value for the field indicated through the passed fieldIndex is null, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>true if the field's original value in the Fields collection is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(UserFieldIndex fieldIndex)
		{
		    // Reads the IsNull flag of the field itself and passes no current value through
		    // CheckIfCurrentFieldValueIsNull.
		    return this.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Returns true if the field indicated through the passed fieldIndex is null, false otherwise. For new Entity objects, if a field's current value is null but it's original value isn't null, it will still return true</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is null</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(UserFieldIndex fieldIndex)
		{
		    return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>
		/// Returns the full list of relations for this entity.
		/// </summary>
		/// <returns>List containing all relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new UserRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'AccessLog' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAccessLog()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ID; for a new entity whose ID was never set this is
			// whatever value the field holds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AccessLogFields.AccessLog_UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'Folder' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FolderFields.OwnerUserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'HomePage' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoHomePage()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HomePageFields.UserId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'Location' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.OwnerUserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'OpenTab' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoOpenTab()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OpenTabFields.UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'PasswordHistory' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPasswordHistory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PasswordHistoryFields.UserId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'UserChartDock' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserChartDock()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserChartDockFields.UserId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'UserLocation' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserLocationFields.UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'UserMember' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserMember()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserMemberFields.UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'UserPermission' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserPermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserPermissionFields.UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'UserProfile' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserProfileFields.UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entities of type 'ViewUserDefault' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoViewUserDefault()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewUserDefaultFields.UserID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter and relations needed to fetch the related entities of type 'Location' over the m:n relation via UserProfile.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoLocationCollectionViaUserProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The aliases "UserEntity__" and "UserProfile_" tie these two joins to the predicate
			// below; changing one alias without the others breaks the join chain.
			bucket.Relations.Add(UserEntity.Relations.UserProfileEntityUsingUserID, "UserEntity__", "UserProfile_", JoinHint.None);
			bucket.Relations.Add(UserProfileEntity.Relations.LocationEntityUsingLocationID, "UserProfile_", string.Empty, JoinHint.None);
			// The predicate targets the aliased user table so that it filters on this user rather
			// than on the Location side.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.ID, null, ComparisonOperator.Equal, this.ID, "UserEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter needed to fetch the related entity of type 'Role' of this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// RoleId is nullable; when it is null the filter compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.ID, null, ComparisonOperator.Equal, this.RoleId));		
			return bucket;
		}


		/// <summary>Creates the Fields collection for this entity. </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}


		/// <summary>Creates a new, empty, but initialized TypeDefaultValue instance to use with the CTor and sub-entities</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}




		/// <summary>Creates the entity factory instance used for creation of new entities which correspond to this type of entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory));
		}

		/// <summary>Adds the EntityCollections which are contained by this entity T to the queue so queued fetches can be executed</summary>
		/// <param name="collectionsQueue">The queue to add the EntityCollections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first, and
			// GetFromMemberEntityCollectionsQueue dequeues the base entries first, so both
			// overrides must keep the same leading call.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// These thirteen enqueues, the thirteen dequeues below and the thirteen entries in
			// CreateMemberEntityCollectionsQueue must stay in the same order; the queue carries no
			// names, so a mismatch would hand a collection to the wrong field or fail the cast.
			collectionsQueue.Enqueue(_accessLog);
			collectionsQueue.Enqueue(_folder);
			collectionsQueue.Enqueue(_homePage);
			collectionsQueue.Enqueue(_location);
			collectionsQueue.Enqueue(_openTab);
			collectionsQueue.Enqueue(_passwordHistory);
			collectionsQueue.Enqueue(_userChartDock);
			collectionsQueue.Enqueue(_userLocation);
			collectionsQueue.Enqueue(_userMember);
			collectionsQueue.Enqueue(_userPermission);
			collectionsQueue.Enqueue(_userProfile);
			collectionsQueue.Enqueue(_viewUserDefault);
			// A null field is still enqueued, so the positions in the queue do not shift when a
			// collection was never created.
			collectionsQueue.Enqueue(_locationCollectionViaUserProfile);
		}
		
		/// <summary>Gets all the queued EntityCollections produced by queued prefetch paths and sets them local to this entity</summary>
		/// <param name="collectionsQueue">The queue to retrieve the EntityCollections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each cast assumes the position in the queue; reordering any line here without
			// reordering AddToMemberEntityCollectionsQueue throws an invalid cast or stores the
			// wrong collection.
			_accessLog = (EntityCollection<AccessLogEntity>) collectionsQueue.Dequeue();
			_folder = (EntityCollection<FolderEntity>) collectionsQueue.Dequeue();
			_homePage = (EntityCollection<HomePageEntity>) collectionsQueue.Dequeue();
			_location = (EntityCollection<LocationEntity>) collectionsQueue.Dequeue();
			_openTab = (EntityCollection<OpenTabEntity>) collectionsQueue.Dequeue();
			_passwordHistory = (EntityCollection<PasswordHistoryEntity>) collectionsQueue.Dequeue();
			_userChartDock = (EntityCollection<UserChartDockEntity>) collectionsQueue.Dequeue();
			_userLocation = (EntityCollection<UserLocationEntity>) collectionsQueue.Dequeue();
			_userMember = (EntityCollection<UserMemberEntity>) collectionsQueue.Dequeue();
			_userPermission = (EntityCollection<UserPermissionEntity>) collectionsQueue.Dequeue();
			_userProfile = (EntityCollection<UserProfileEntity>) collectionsQueue.Dequeue();
			_viewUserDefault = (EntityCollection<ViewUserDefaultEntity>) collectionsQueue.Dequeue();
			_locationCollectionViaUserProfile = (EntityCollection<LocationEntity>) collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has at least one member entity collection instantiated.</summary>
		/// <returns>true if a member entity collection is present, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_accessLog!=null)
			{
				return true;
			}
			if(_folder!=null)
			{
				return true;
			}
			if(_homePage!=null)
			{
				return true;
			}
			if(_location!=null)
			{
				return true;
			}
			if(_openTab!=null)
			{
				return true;
			}
			if(_passwordHistory!=null)
			{
				return true;
			}
			if(_userChartDock!=null)
			{
				return true;
			}
			if(_userLocation!=null)
			{
				return true;
			}
			if(_userMember!=null)
			{
				return true;
			}
			if(_userPermission!=null)
			{
				return true;
			}
			if(_userProfile!=null)
			{
				return true;
			}
			if(_viewUserDefault!=null)
			{
				return true;
			}
			if(_locationCollectionViaUserProfile!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the empty EntityCollections collection objects which are mapped by an FK in the related entity and adds them to the passed queue</summary>
		/// <param name="collectionsQueue">Queue to add the EntityCollections to</param>
		/// <param name="requiredQueue">Queue which indicates which EntityCollection to add</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue decides whether an empty collection or null is
			// enqueued; requiredQueue must hold one flag per collection, in this order, or Dequeue
			// throws on an empty queue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<AccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccessLogEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<HomePageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OpenTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OpenTabEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PasswordHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PasswordHistoryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserChartDockEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserChartDockEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMemberEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewUserDefaultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewUserDefaultEntityFactory))) : null);
			// This last slot belongs to the m:n Location collection and is created without the
			// read-only flag that the LocationCollectionViaUserProfile property sets.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))) : null);
		}

		/// <summary>Gets a collection of all referenced/member IEntity instances.</summary>
		/// <returns>A Dictionary which contains the IEntity instances and the name of the property they are assigned to in this IEntity.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null members are still added, so the dictionary always holds all fourteen names.
			toReturn.Add("Role", _role);
			toReturn.Add("AccessLog", _accessLog);
			toReturn.Add("Folder", _folder);
			toReturn.Add("HomePage", _homePage);
			toReturn.Add("Location", _location);
			toReturn.Add("OpenTab", _openTab);
			toReturn.Add("PasswordHistory", _passwordHistory);
			toReturn.Add("UserChartDock", _userChartDock);
			toReturn.Add("UserLocation", _userLocation);
			toReturn.Add("UserMember", _userMember);
			toReturn.Add("UserPermission", _userPermission);
			toReturn.Add("UserProfile", _userProfile);
			toReturn.Add("ViewUserDefault", _viewUserDefault);
			toReturn.Add("LocationCollectionViaUserProfile", _locationCollectionViaUserProfile);
			return toReturn;
		}

		/// <summary>Makes sure all members which should have the same ActiveContext as this entity, get it</summary>
		protected override void AddInternalsToContext()
		{
			// Only collections and the role that already exist take over the active context; null
			// members are skipped and do not get it when created later.
			if(_accessLog!=null)
			{
				_accessLog.ActiveContext = base.ActiveContext;
			}
			if(_folder!=null)
			{
				_folder.ActiveContext = base.ActiveContext;
			}
			if(_homePage!=null)
			{
				_homePage.ActiveContext = base.ActiveContext;
			}
			if(_location!=null)
			{
				_location.ActiveContext = base.ActiveContext;
			}
			if(_openTab!=null)
			{
				_openTab.ActiveContext = base.ActiveContext;
			}
			if(_passwordHistory!=null)
			{
				_passwordHistory.ActiveContext = base.ActiveContext;
			}
			if(_userChartDock!=null)
			{
				_userChartDock.ActiveContext = base.ActiveContext;
			}
			if(_userLocation!=null)
			{
				_userLocation.ActiveContext = base.ActiveContext;
			}
			if(_userMember!=null)
			{
				_userMember.ActiveContext = base.ActiveContext;
			}
			if(_userPermission!=null)
			{
				_userPermission.ActiveContext = base.ActiveContext;
			}
			if(_userProfile!=null)
			{
				_userProfile.ActiveContext = base.ActiveContext;
			}
			if(_viewUserDefault!=null)
			{
				_viewUserDefault.ActiveContext = base.ActiveContext;
			}
			if(_locationCollectionViaUserProfile!=null)
			{
				_locationCollectionViaUserProfile.ActiveContext = base.ActiveContext;
			}
			if(_role!=null)
			{
				_role.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_accessLog = null;
			_folder = null;
			_homePage = null;
			_location = null;
			_openTab = null;
			_passwordHistory = null;
			_userChartDock = null;
			_userLocation = null;
			_userMember = null;
			_userPermission = null;
			_userProfile = null;
			_viewUserDefault = null;
			_locationCollectionViaUserProfile = null;
			_role = null;

			// Runs after every related member is reset to null, so injected values are not cleared
			// afterwards.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names RoleId as the FK field to reset when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", UserEntity.Relations.RoleEntityUsingRoleId, true, signalRelatedEntity, "User", resetFKFields, new int[] { (int)UserFieldIndex.RoleId } );
			// Cleared after the desetup call, which still needs the old reference to unhook events
			// and notify the role.
			_role = null;
		}

		/// <summary>Sets up the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntity2 relatedEntity)
		{
			// Any previous role is detached first, with its RoleId reset, so that at most one role
			// is synced with this entity at a time.
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			// The empty string array means no fields of the role are copied into this entity when
			// the role changes.
			this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", UserEntity.Relations.RoleEntityUsingRoleId, true, new string[] { } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers and OnInitialized, which may read
			// them.
			OnInitializing();
			this.Fields = fields;
			// Every constructor, including the ones taking a primary key, leaves the entity marked
			// as new; setting ID afterwards does not fetch data.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserRelations Relations
		{
			// Each access builds a new UserRelations object, so callers get fresh relation
			// instances they may alias without affecting others.
			get	{ return new UserRelations(); }
		}
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties;}	}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {	get { return _fieldsCustomProperties;}	}

		/// <summary>Returns the custom properties hashtable for this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
			{ 
				get { return UserEntity.CustomProperties;} 
			}
	
		/// <summary>Returns the custom properties hashtable for the fields of this entity type</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
			{ 
				get { return UserEntity.FieldsCustomProperties;} 
			}
	
		#endregion

		#region Prefetch Path Elements
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AccessLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAccessLog
		{
			get { return new PrefetchPathElement2( new EntityCollection<AccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccessLogEntityFactory))), UserEntity.Relations.AccessLogEntityUsingAccessLog_UserID, (int)EntityType.UserEntity, (int)EntityType.AccessLogEntity, 0, null, null, null, null, "AccessLog", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Folder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFolder
		{
			get { return new PrefetchPathElement2( new EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))), UserEntity.Relations.FolderEntityUsingOwnerUserID, (int)EntityType.UserEntity, (int)EntityType.FolderEntity, 0, null, null, null, null, "Folder", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'HomePage' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathHomePage
		{
			get { return new PrefetchPathElement2( new EntityCollection<HomePageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageEntityFactory))), UserEntity.Relations.HomePageEntityUsingUserId, (int)EntityType.UserEntity, (int)EntityType.HomePageEntity, 0, null, null, null, null, "HomePage", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Location' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathLocation
		{
			get { return new PrefetchPathElement2( new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), UserEntity.Relations.LocationEntityUsingOwnerUserID, (int)EntityType.UserEntity, (int)EntityType.LocationEntity, 0, null, null, null, null, "Location", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OpenTab' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathOpenTab
		{
			get { return new PrefetchPathElement2( new EntityCollection<OpenTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OpenTabEntityFactory))), UserEntity.Relations.OpenTabEntityUsingUserID, (int)EntityType.UserEntity, (int)EntityType.OpenTabEntity, 0, null, null, null, null, "OpenTab", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PasswordHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPasswordHistory
		{
			get { return new PrefetchPathElement2( new EntityCollection<PasswordHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PasswordHistoryEntityFactory))), UserEntity.Relations.PasswordHistoryEntityUsingUserId, (int)EntityType.UserEntity, (int)EntityType.PasswordHistoryEntity, 0, null, null, null, null, "PasswordHistory", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserChartDock' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserChartDock
		{
			get { return new PrefetchPathElement2( new EntityCollection<UserChartDockEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserChartDockEntityFactory))), UserEntity.Relations.UserChartDockEntityUsingUserId, (int)EntityType.UserEntity, (int)EntityType.UserChartDockEntity, 0, null, null, null, null, "UserChartDock", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserLocation' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserLocation
		{
			get { return new PrefetchPathElement2( new EntityCollection<UserLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLocationEntityFactory))), UserEntity.Relations.UserLocationEntityUsingUserID, (int)EntityType.UserEntity, (int)EntityType.UserLocationEntity, 0, null, null, null, null, "UserLocation", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserMember' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserMember
		{
			get { return new PrefetchPathElement2( new EntityCollection<UserMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMemberEntityFactory))), UserEntity.Relations.UserMemberEntityUsingUserID, (int)EntityType.UserEntity, (int)EntityType.UserMemberEntity, 0, null, null, null, null, "UserMember", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserPermission' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserPermission
		{
			get { return new PrefetchPathElement2( new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory))), UserEntity.Relations.UserPermissionEntityUsingUserID, (int)EntityType.UserEntity, (int)EntityType.UserPermissionEntity, 0, null, null, null, null, "UserPermission", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'UserProfile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserProfile
		{
			get { return new PrefetchPathElement2( new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))), UserEntity.Relations.UserProfileEntityUsingUserID, (int)EntityType.UserEntity, (int)EntityType.UserProfileEntity, 0, null, null, null, null, "UserProfile", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ViewUserDefault' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathViewUserDefault
		{
			get { return new PrefetchPathElement2( new EntityCollection<ViewUserDefaultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewUserDefaultEntityFactory))), UserEntity.Relations.ViewUserDefaultEntityUsingUserID, (int)EntityType.UserEntity, (int)EntityType.ViewUserDefaultEntity, 0, null, null, null, null, "ViewUserDefault", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Location' over the m:n relation via UserProfile.</summary>
		public static IPrefetchPathElement2 PrefetchPathLocationCollectionViaUserProfile
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = UserEntity.Relations.UserProfileEntityUsingUserID;
				// The aliases set on this relation object must match the ones used for the
				// intermediate relations below.
				relation.SetAliases(string.Empty, "UserProfile_");
				intermediateRelations.Add(UserEntity.Relations.UserProfileEntityUsingUserID, "UserEntity__", "UserProfile_", JoinHint.None);
				intermediateRelations.Add(UserProfileEntity.Relations.LocationEntityUsingLocationID, "UserProfile_", string.Empty, JoinHint.None);
				// Unlike the 1:n paths, this element carries the intermediate relations through
				// UserProfile and is marked ManyToMany.
				return new PrefetchPathElement2(new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), relation, (int)EntityType.UserEntity, (int)EntityType.LocationEntity, 0, null, null, intermediateRelations, null, "LocationCollectionViaUserProfile", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Role' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			// The role path uses a non-generic EntityCollection because it fetches a single
			// many-to-one entity per user.
			get { return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), UserEntity.Relations.RoleEntityUsingRoleId, (int)EntityType.UserEntity, (int)EntityType.RoleEntity, 0, null, null, null, null, "Role", RelationType.ManyToOne); }
		}
		#endregion

		#region Field Properties
		/// <summary> The ID property of the Entity User</summary>
		public virtual System.Guid ID
		{
			// Primary key; reading it through GetValue with true returns a type default when the
			// field is null.
			get { return (System.Guid)GetValue((int)UserFieldIndex.ID, true); }
			set	{ SetValue((int)UserFieldIndex.ID, value); }
		}

		/// <summary> The Username property of the Entity User</summary>
		public virtual System.String Username
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Username, true); }
			set	{ SetValue((int)UserFieldIndex.Username, value); }
		}

		/// <summary> The Password property of the Entity User</summary>
		public virtual System.String Password
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Password, true); }
			set	{ SetValue((int)UserFieldIndex.Password, value); }
		}

		/// <summary> The TemporaryPassword property of the Entity User</summary>
		public virtual System.String TemporaryPassword
		{
			get { return (System.String)GetValue((int)UserFieldIndex.TemporaryPassword, true); }
			set	{ SetValue((int)UserFieldIndex.TemporaryPassword, value); }
		}

		/// <summary> The RoleId property of the Entity User</summary>
		public virtual Nullable<System.Guid> RoleId
		{
			// Nullable FK, read without a default, so an unset RoleId returns null rather than an
			// empty Guid.
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.RoleId, false); }
			set	{ SetValue((int)UserFieldIndex.RoleId, value); }
		}

		/// <summary> The LanguageID property of the Entity User</summary>
		public virtual Nullable<System.Int32> LanguageID
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.LanguageID, false); }
			set	{ SetValue((int)UserFieldIndex.LanguageID, value); }
		}

		/// <summary> The CountryID property of the Entity User</summary>
		public virtual Nullable<System.Int32> CountryID
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.CountryID, false); }
			set	{ SetValue((int)UserFieldIndex.CountryID, value); }
		}

		/// <summary> The ThemeId property of the Entity User</summary>
		public virtual Nullable<System.Guid> ThemeId
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.ThemeId, false); }
			set	{ SetValue((int)UserFieldIndex.ThemeId, value); }
		}

		/// <summary> The DateFormat property of the Entity User</summary>
		public virtual System.String DateFormat
		{
			get { return (System.String)GetValue((int)UserFieldIndex.DateFormat, true); }
			set	{ SetValue((int)UserFieldIndex.DateFormat, value); }
		}

		/// <summary> The TimeFormat property of the Entity User</summary>
		public virtual System.String TimeFormat
		{
			get { return (System.String)GetValue((int)UserFieldIndex.TimeFormat, true); }
			set	{ SetValue((int)UserFieldIndex.TimeFormat, value); }
		}

		/// <summary> The TimeZone property of the Entity User</summary>
		public virtual Nullable<System.Int32> TimeZone
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.TimeZone, false); }
			set	{ SetValue((int)UserFieldIndex.TimeZone, value); }
		}

		/// <summary> The Active property of the Entity User</summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)UserFieldIndex.Active, true); }
			set	{ SetValue((int)UserFieldIndex.Active, value); }
		}

		/// <summary> The IsLocked property of the Entity User</summary>
		public virtual Nullable<System.Boolean> IsLocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserFieldIndex.IsLocked, false); }
			set	{ SetValue((int)UserFieldIndex.IsLocked, value); }
		}

		/// <summary> The DisplayReleaseNotes property of the Entity User</summary>
		public virtual System.Boolean DisplayReleaseNotes
		{
			get { return (System.Boolean)GetValue((int)UserFieldIndex.DisplayReleaseNotes, true); }
			set	{ SetValue((int)UserFieldIndex.DisplayReleaseNotes, value); }
		}

		/// <summary> The LockDateTime property of the Entity User</summary>
		public virtual Nullable<System.DateTime> LockDateTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserFieldIndex.LockDateTime, false); }
			set	{ SetValue((int)UserFieldIndex.LockDateTime, value); }
		}

		/// <summary> The SecurityQuestion property of the Entity User</summary>
		public virtual System.String SecurityQuestion
		{
			get { return (System.String)GetValue((int)UserFieldIndex.SecurityQuestion, true); }
			set	{ SetValue((int)UserFieldIndex.SecurityQuestion, value); }
		}

		/// <summary> The Answer property of the Entity User</summary>
		public virtual System.String Answer
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Answer, true); }
			set	{ SetValue((int)UserFieldIndex.Answer, value); }
		}

		/// <summary> The LastPasswordChangeDate property of the Entity User</summary>
		public virtual System.DateTime LastPasswordChangeDate
		{
			get { return (System.DateTime)GetValue((int)UserFieldIndex.LastPasswordChangeDate, true); }
			set	{ SetValue((int)UserFieldIndex.LastPasswordChangeDate, value); }
		}

		/// <summary> The LastReportFolderID property of the Entity User</summary>
		public virtual Nullable<System.Guid> LastReportFolderID
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.LastReportFolderID, false); }
			set	{ SetValue((int)UserFieldIndex.LastReportFolderID, value); }
		}

		/// <summary> The CreatedDate property of the Entity User</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)UserFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)UserFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity User</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)UserFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)UserFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity User</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)UserFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)UserFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity User</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)UserFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)UserFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity User</summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here; the value comes from the database and is not set by this class.
			get { return (System.Byte[])GetValue((int)UserFieldIndex.RowVersion, true); }
		}

		/// <summary> The BackgroundImage property of the Entity User</summary>
		public virtual System.String BackgroundImage
		{
			get { return (System.String)GetValue((int)UserFieldIndex.BackgroundImage, true); }
			set	{ SetValue((int)UserFieldIndex.BackgroundImage, value); }
		}

		/// <summary> The BackgroundImageName property of the Entity User</summary>
		public virtual System.String BackgroundImageName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.BackgroundImageName, true); }
			set	{ SetValue((int)UserFieldIndex.BackgroundImageName, value); }
		}

		/// <summary> The BackgroundImageTransparency property of the Entity User</summary>
		public virtual Nullable<System.Decimal> BackgroundImageTransparency
		{
			get { return (Nullable<System.Decimal>)GetValue((int)UserFieldIndex.BackgroundImageTransparency, false); }
			set	{ SetValue((int)UserFieldIndex.BackgroundImageTransparency, value); }
		}

		/// <summary> The EnableAnimation property of the Entity User</summary>
		public virtual Nullable<System.Boolean> EnableAnimation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserFieldIndex.EnableAnimation, false); }
			set	{ SetValue((int)UserFieldIndex.EnableAnimation, value); }
		}

		/// <summary> The EnableSound property of the Entity User</summary>
		public virtual Nullable<System.Boolean> EnableSound
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserFieldIndex.EnableSound, false); }
			set	{ SetValue((int)UserFieldIndex.EnableSound, value); }
		}

		/// <summary> The BackgroundSetting property of the Entity User</summary>
		public virtual System.String BackgroundSetting
		{
			get { return (System.String)GetValue((int)UserFieldIndex.BackgroundSetting, true); }
			set	{ SetValue((int)UserFieldIndex.BackgroundSetting, value); }
		}

		/// <summary> The LocationID property of the Entity User</summary>
		public virtual System.Guid LocationID
		{
			get { return (System.Guid)GetValue((int)UserFieldIndex.LocationID, true); }
			set	{ SetValue((int)UserFieldIndex.LocationID, value); }
		}

		/// <summary> The FirstName property of the Entity User</summary>
		public virtual System.String FirstName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.FirstName, true); }
			set	{ SetValue((int)UserFieldIndex.FirstName, value); }
		}

		/// <summary> The MiddleName property of the Entity User</summary>
		public virtual System.String MiddleName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.MiddleName, true); }
			set	{ SetValue((int)UserFieldIndex.MiddleName, value); }
		}

		/// <summary> The LastName property of the Entity User</summary>
		public virtual System.String LastName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.LastName, true); }
			set	{ SetValue((int)UserFieldIndex.LastName, value); }
		}

		/// <summary> The NickName property of the Entity User</summary>
		public virtual System.String NickName
		{
			get { return (System.String)GetValue((int)UserFieldIndex.NickName, true); }
			set	{ SetValue((int)UserFieldIndex.NickName, value); }
		}

		/// <summary> The GenderCode property of the Entity User</summary>
		public virtual Nullable<System.Int32> GenderCode
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.GenderCode, false); }
			set	{ SetValue((int)UserFieldIndex.GenderCode, value); }
		}

		/// <summary> The JobTitle property of the Entity User</summary>
		public virtual System.String JobTitle
		{
			get { return (System.String)GetValue((int)UserFieldIndex.JobTitle, true); }
			set	{ SetValue((int)UserFieldIndex.JobTitle, value); }
		}

		/// <summary> The Company property of the Entity User</summary>
		public virtual System.String Company
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Company, true); }
			set	{ SetValue((int)UserFieldIndex.Company, value); }
		}

		/// <summary> The Department property of the Entity User</summary>
		public virtual System.String Department
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Department, true); }
			set	{ SetValue((int)UserFieldIndex.Department, value); }
		}

		/// <summary> The Division property of the Entity User</summary>
		public virtual System.String Division
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Division, true); }
			set	{ SetValue((int)UserFieldIndex.Division, value); }
		}

		/// <summary> The HomePhone property of the Entity User</summary>
		public virtual System.String HomePhone
		{
			get { return (System.String)GetValue((int)UserFieldIndex.HomePhone, true); }
			set	{ SetValue((int)UserFieldIndex.HomePhone, value); }
		}

		/// <summary> The WorkPhone property of the Entity User</summary>
		public virtual System.String WorkPhone
		{
			get { return (System.String)GetValue((int)UserFieldIndex.WorkPhone, true); }
			set	{ SetValue((int)UserFieldIndex.WorkPhone, value); }
		}

		/// <summary> The MobilePhone property of the Entity User</summary>
		public virtual System.String MobilePhone
		{
			get { return (System.String)GetValue((int)UserFieldIndex.MobilePhone, true); }
			set	{ SetValue((int)UserFieldIndex.MobilePhone, value); }
		}

		/// <summary> The FaxNumber property of the Entity User</summary>
		public virtual System.String FaxNumber
		{
			get { return (System.String)GetValue((int)UserFieldIndex.FaxNumber, true); }
			set	{ SetValue((int)UserFieldIndex.FaxNumber, value); }
		}

		/// <summary> The Email property of the Entity User</summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Email, true); }
			set	{ SetValue((int)UserFieldIndex.Email, value); }
		}

		/// <summary> The PreferredContactMethodCode property of the Entity User</summary>
		public virtual Nullable<System.Int32> PreferredContactMethodCode
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.PreferredContactMethodCode, false); }
			set	{ SetValue((int)UserFieldIndex.PreferredContactMethodCode, value); }
		}

		/// <summary> The WebsiteURL property of the Entity User</summary>
		public virtual System.String WebsiteURL
		{
			get { return (System.String)GetValue((int)UserFieldIndex.WebsiteURL, true); }
			set	{ SetValue((int)UserFieldIndex.WebsiteURL, value); }
		}

		/// <summary> The Birthdate property of the Entity User</summary>
		public virtual Nullable<System.DateTime> Birthdate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserFieldIndex.Birthdate, false); }
			set	{ SetValue((int)UserFieldIndex.Birthdate, value); }
		}

		/// <summary> The Picture property of the Entity User</summary>
		public virtual System.String Picture
		{
			get { return (System.String)GetValue((int)UserFieldIndex.Picture, true); }
			set	{ SetValue((int)UserFieldIndex.Picture, value); }
		}

		/// <summary> The FullName property of the Entity User</summary>
		public virtual System.String FullName
		{
			// Read-only here; no setter is provided for FullName.
			get { return (System.String)GetValue((int)UserFieldIndex.FullName, true); }
		}

		/// <summary> The LocaleId property of the Entity User</summary>
		public virtual Nullable<System.Guid> LocaleId
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.LocaleId, false); }
			set	{ SetValue((int)UserFieldIndex.LocaleId, value); }
		}

		/// <summary> The LastViewedUpdates property of the Entity User</summary>
		public virtual Nullable<System.DateTime> LastViewedUpdates
		{
			get { return (Nullable<System.DateTime>)GetValue((int)UserFieldIndex.LastViewedUpdates, false); }
			set	{ SetValue((int)UserFieldIndex.LastViewedUpdates, value); }
		}

		/// <summary> The ViewedReleaseNotesVersion property of the Entity User</summary>
		public virtual System.String ViewedReleaseNotesVersion
		{
			get { return (System.String)GetValue((int)UserFieldIndex.ViewedReleaseNotesVersion, true); }
			set	{ SetValue((int)UserFieldIndex.ViewedReleaseNotesVersion, value); }
		}

		/// <summary> The ThirdPartUid property of the Entity User</summary>
		public virtual System.String ThirdPartUid
		{
			get { return (System.String)GetValue((int)UserFieldIndex.ThirdPartUid, true); }
			set	{ SetValue((int)UserFieldIndex.ThirdPartUid, value); }
		}
		#endregion

		#region Related Entity Properties
		/// <summary> Gets the EntityCollection with the related entities of type 'AccessLogEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(AccessLogEntity))]
		public virtual EntityCollection<AccessLogEntity> AccessLog
		{
			get
			{
				// Created lazily on first access, so reading the property never returns null.
				if(_accessLog==null)
				{
					_accessLog = new EntityCollection<AccessLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(AccessLogEntityFactory)));
					// Registers this user as the containing entity under the name "User", so
					// entities added to the collection get this user set as their related "User".
					_accessLog.SetContainingEntityInfo(this, "User");
				}
				return _accessLog;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FolderEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FolderEntity))]
		public virtual EntityCollection<FolderEntity> Folder
		{
			get
			{
				if(_folder==null)
				{
					_folder = new EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory)));
					_folder.SetContainingEntityInfo(this, "User");
				}
				return _folder;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'HomePageEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(HomePageEntity))]
		public virtual EntityCollection<HomePageEntity> HomePage
		{
			get
			{
				if(_homePage==null)
				{
					_homePage = new EntityCollection<HomePageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HomePageEntityFactory)));
					_homePage.SetContainingEntityInfo(this, "User");
				}
				return _homePage;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'LocationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(LocationEntity))]
		public virtual EntityCollection<LocationEntity> Location
		{
			get
			{
				if(_location==null)
				{
					_location = new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory)));
					_location.SetContainingEntityInfo(this, "User");
				}
				return _location;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OpenTabEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(OpenTabEntity))]
		public virtual EntityCollection<OpenTabEntity> OpenTab
		{
			get
			{
				if(_openTab==null)
				{
					_openTab = new EntityCollection<OpenTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OpenTabEntityFactory)));
					_openTab.SetContainingEntityInfo(this, "User");
				}
				return _openTab;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PasswordHistoryEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(PasswordHistoryEntity))]
		public virtual EntityCollection<PasswordHistoryEntity> PasswordHistory
		{
			get
			{
				if(_passwordHistory==null)
				{
					_passwordHistory = new EntityCollection<PasswordHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PasswordHistoryEntityFactory)));
					_passwordHistory.SetContainingEntityInfo(this, "User");
				}
				return _passwordHistory;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserChartDockEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserChartDockEntity))]
		public virtual EntityCollection<UserChartDockEntity> UserChartDock
		{
			get
			{
				if(_userChartDock==null)
				{
					_userChartDock = new EntityCollection<UserChartDockEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserChartDockEntityFactory)));
					_userChartDock.SetContainingEntityInfo(this, "User");
				}
				return _userChartDock;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserLocationEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserLocationEntity))]
		public virtual EntityCollection<UserLocationEntity> UserLocation
		{
			get
			{
				if(_userLocation==null)
				{
					_userLocation = new EntityCollection<UserLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserLocationEntityFactory)));
					_userLocation.SetContainingEntityInfo(this, "User");
				}
				return _userLocation;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserMemberEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserMemberEntity))]
		public virtual EntityCollection<UserMemberEntity> UserMember
		{
			get
			{
				if(_userMember==null)
				{
					_userMember = new EntityCollection<UserMemberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserMemberEntityFactory)));
					_userMember.SetContainingEntityInfo(this, "User");
				}
				return _userMember;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserPermissionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserPermissionEntity))]
		public virtual EntityCollection<UserPermissionEntity> UserPermission
		{
			get
			{
				if(_userPermission==null)
				{
					_userPermission = new EntityCollection<UserPermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserPermissionEntityFactory)));
					_userPermission.SetContainingEntityInfo(this, "User");
				}
				return _userPermission;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'UserProfileEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(UserProfileEntity))]
		public virtual EntityCollection<UserProfileEntity> UserProfile
		{
			get
			{
				if(_userProfile==null)
				{
					_userProfile = new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory)));
					_userProfile.SetContainingEntityInfo(this, "User");
				}
				return _userProfile;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ViewUserDefaultEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ViewUserDefaultEntity))]
		public virtual EntityCollection<ViewUserDefaultEntity> ViewUserDefault
		{
			get
			{
				if(_viewUserDefault==null)
				{
					_viewUserDefault = new EntityCollection<ViewUserDefaultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewUserDefaultEntityFactory)));
					_viewUserDefault.SetContainingEntityInfo(this, "User");
				}
				return _viewUserDefault;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'LocationEntity' which are related to this entity via a relation of type 'm:n' over UserProfile.</summary>
		[TypeContainedAttribute(typeof(LocationEntity))]
		public virtual EntityCollection<LocationEntity> LocationCollectionViaUserProfile
		{
			get
			{
				if(_locationCollectionViaUserProfile==null)
				{
					_locationCollectionViaUserProfile = new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory)));
					// Marked read-only at creation and, unlike the 1:n collections, not given
					// containing-entity info, so adding to it does not set any FK on the added
					// entity.
					_locationCollectionViaUserProfile.IsReadOnly=true;
				}
				return _locationCollectionViaUserProfile;
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get
			{
				return _role;
			}
			set
			{
				// During deserialization the related side is not yet consistent, so the role is
				// synced locally without asking it to set this user.
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					// Outside deserialization the assignment goes through the related entity,
					// which calls back into SetRelatedEntity or UnsetRelatedEntity on this user;
					// so _role only changes by that callback.
					if(value==null)
					{
						// Assigning null when no role is loaded does nothing.
						if(_role != null)
						{
							_role.UnsetRelatedEntity(this, "User");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "User");
					}
				}
			}
		}
		#endregion

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is in no inheritance hierarchy and is never a subtype.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.UserEntity; }
		}


		#region Custom Entity code

		/// <summary>
		/// Returns a List of UserProfileEntity
		/// </summary>
		public IList<IUserProfile> MyUserProfiles
		{
			get
			{
				// Builds a new list on each call; changes to the returned list do not reach the
				// UserProfile collection.
				return this.UserProfile.Cast<IUserProfile>().ToList();
			}

			set
			{
				// Setting this property always throws; profiles are changed through the
				// UserProfile collection.
				throw new NotSupportedException();
			} 
		}
		#endregion

		/// <summary>Class which contains the names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
			/// <summary>Member name AccessLog</summary>
			public static readonly string AccessLog = "AccessLog";
			/// <summary>Member name Folder</summary>
			public static readonly string Folder = "Folder";
			/// <summary>Member name HomePage</summary>
			public static readonly string HomePage = "HomePage";
			/// <summary>Member name Location</summary>
			public static readonly string Location = "Location";
			/// <summary>Member name OpenTab</summary>
			public static readonly string OpenTab = "OpenTab";
			/// <summary>Member name PasswordHistory</summary>
			public static readonly string PasswordHistory = "PasswordHistory";
			/// <summary>Member name UserChartDock</summary>
			public static readonly string UserChartDock = "UserChartDock";
			/// <summary>Member name UserLocation</summary>
			public static readonly string UserLocation = "UserLocation";
			/// <summary>Member name UserMember</summary>
			public static readonly string UserMember = "UserMember";
			/// <summary>Member name UserPermission</summary>
			public static readonly string UserPermission = "UserPermission";
			/// <summary>Member name UserProfile</summary>
			public static readonly string UserProfile = "UserProfile";
			/// <summary>Member name ViewUserDefault</summary>
			public static readonly string ViewUserDefault = "ViewUserDefault";
			/// <summary>Member name LocationCollectionViaUserProfile</summary>
			public static readonly string LocationCollectionViaUserProfile = "LocationCollectionViaUserProfile";
		}
	}
}
