using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'User'.<br/><br/>
	/// </summary>
	[Serializable]
	public class UserEntity : CommonEntityBase, ISerializable
	{
		private OrganizationEntity _organization;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static UserEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Username", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Password", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemporaryPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationId", fieldHashtable);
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
			_fieldsCustomProperties.Add("ViewedReleaseNotesVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ThirdPartUid", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public UserEntity() : base("UserEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public UserEntity(IEntityFields2 fields) : base("UserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public UserEntity(IValidator validator) : base("UserEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for User which data should be fetched into this User object</param>
		public UserEntity(System.Guid iD) : base("UserEntity")
		{
			InitClassEmpty(null, CreateFields());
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

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected UserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_organization = (OrganizationEntity)info.GetValue("_organization", typeof(OrganizationEntity));
				if(_organization!=null)
				{
					_organization.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((UserFieldIndex)fieldIndex)
			{
				case UserFieldIndex.OrganizationId:
					DesetupSyncOrganization(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This function sets the member field which is associated with the passed in propertyname name to the specified value.</summary>
		/// <param name="propertyName">Name of the property to set the related entity for.</param>
		/// <param name="entity">entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Organization":
					this.Organization = (OrganizationEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>This function checks if there are objects pending, which should first be saved before this entity is saved.</summary>
		/// <param name="propertyName">Name of the property for which should be checked if the related entity in that property has been saved already</param>
		/// <returns>true if this entity has objects pending, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This function sets the passed in relatedEntity to the property with the passed in name.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Organization":
					SetupSyncOrganization(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>This function removes the passed in relatedEntity to the respective member field for the name specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity.</param>
		/// <param name="fieldName">The field to remove the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">will execute the Set Related Entity call with the overwrite flag set to true.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Organization":
					DesetupSyncOrganization(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references to other existing Entities using this instance as the starting point.</summary>
		/// <returns>List with depending related entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references to the instance using this instance -as the target of all found references-.</summary>
		/// <returns>List with dependent related entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_organization!=null)
			{
				toReturn.Add(_organization);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which are directly related to this entity.</summary>
		/// <returns>All the related EntityCollections in a list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		#region Custom Serializer
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_organization", (!this.MarkedForDeletion?_organization:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(UserFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(UserFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new UserRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Organization'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrganization()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrganizationFields.ID, null, ComparisonOperator.Equal, this.OrganizationId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.UserEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue implementation.</summary>
		/// <returns>Created object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The IEntityFactory2 for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory));
		}

		/// <summary>Adds the member collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections </summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with m:1 entity collections which are not populated but required and have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Organization", _organization);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_organization!=null)
			{
				_organization.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_organization = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this UserEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the passed in fieldname</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static UserRelations Relations
		{
			get	{ return new UserRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Organization' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrganization
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrganizationEntityFactory))), (IEntityRelation)UserEntity.Relations.OrganizationEntityUsingOrganizationId, (int)SyteVio.G4Platform.DAL.EntityType.UserEntity, (int)SyteVio.G4Platform.DAL.EntityType.OrganizationEntity, 0, null, null, null, null, "Organization", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return UserEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return UserEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity User</summary>
		public virtual System.Guid ID
		{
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

		/// <summary> The OrganizationId property of the Entity User</summary>
		public virtual Nullable<System.Guid> OrganizationId
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.OrganizationId, true); }
			set	{ SetValue((int)UserFieldIndex.OrganizationId, value); }
		}

		/// <summary> The RoleId property of the Entity User</summary>
		public virtual Nullable<System.Guid> RoleId
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.RoleId, true); }
			set	{ SetValue((int)UserFieldIndex.RoleId, value); }
		}

		/// <summary> The LanguageID property of the Entity User</summary>
		public virtual Nullable<System.Int32> LanguageID
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.LanguageID, true); }
			set	{ SetValue((int)UserFieldIndex.LanguageID, value); }
		}

		/// <summary> The CountryID property of the Entity User</summary>
		public virtual Nullable<System.Int32> CountryID
		{
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.CountryID, true); }
			set	{ SetValue((int)UserFieldIndex.CountryID, value); }
		}

		/// <summary> The ThemeId property of the Entity User</summary>
		public virtual Nullable<System.Guid> ThemeId
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.ThemeId, true); }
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
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.TimeZone, true); }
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
			get { return (Nullable<System.Boolean>)GetValue((int)UserFieldIndex.IsLocked, true); }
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
			get { return (Nullable<System.DateTime>)GetValue((int)UserFieldIndex.LockDateTime, true); }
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
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.LastReportFolderID, true); }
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
			get { return (Nullable<System.Decimal>)GetValue((int)UserFieldIndex.BackgroundImageTransparency, true); }
			set	{ SetValue((int)UserFieldIndex.BackgroundImageTransparency, value); }
		}

		/// <summary> The EnableAnimation property of the Entity User</summary>
		public virtual Nullable<System.Boolean> EnableAnimation
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserFieldIndex.EnableAnimation, true); }
			set	{ SetValue((int)UserFieldIndex.EnableAnimation, value); }
		}

		/// <summary> The EnableSound property of the Entity User</summary>
		public virtual Nullable<System.Boolean> EnableSound
		{
			get { return (Nullable<System.Boolean>)GetValue((int)UserFieldIndex.EnableSound, true); }
			set	{ SetValue((int)UserFieldIndex.EnableSound, value); }
		}

		/// <summary> The BackgroundSetting property of the Entity User</summary>
		public virtual System.String BackgroundSetting
		{
			get { return (System.String)GetValue((int)UserFieldIndex.BackgroundSetting, true); }
			set	{ SetValue((int)UserFieldIndex.BackgroundSetting, value); }
		}

		/// <summary> The LocationID property of the Entity User</summary>
		public virtual Nullable<System.Guid> LocationID
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.LocationID, true); }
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
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.GenderCode, true); }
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
			get { return (Nullable<System.Int32>)GetValue((int)UserFieldIndex.PreferredContactMethodCode, true); }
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
			get { return (Nullable<System.DateTime>)GetValue((int)UserFieldIndex.Birthdate, true); }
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
			get { return (System.String)GetValue((int)UserFieldIndex.FullName, true); }
		}

		/// <summary> The LocaleId property of the Entity User</summary>
		public virtual Nullable<System.Guid> LocaleId
		{
			get { return (Nullable<System.Guid>)GetValue((int)UserFieldIndex.LocaleId, true); }
			set	{ SetValue((int)UserFieldIndex.LocaleId, value); }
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

		/// <summary> Gets / sets related entity of type 'OrganizationEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual OrganizationEntity Organization
		{
			get { return _organization; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrganization(value);
				}
				else
				{
					if(value==null)
					{
						if(_organization != null)
						{
							_organization.UnsetRelatedEntity(this, "User");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "User");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.UserEntity; }
		}

		#endregion

		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _organization</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrganization(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_organization, new PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", UserEntity.Relations.OrganizationEntityUsingOrganizationId, true, signalRelatedEntity, "User", resetFKFields, new int[] { (int)UserFieldIndex.OrganizationId } );
			_organization = null;
		}

		/// <summary>setups the sync logic for member _organization</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrganization(IEntity2 relatedEntity)
		{
			DesetupSyncOrganization(true, true);
			_organization = (OrganizationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _organization, new PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", UserEntity.Relations.OrganizationEntityUsingOrganizationId, true, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'Organization'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnOrganizationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Organization</summary>
			public static readonly string Organization = "Organization";
		}
	}
}
