using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ApplicationProfile'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApplicationProfileEntity : CommonEntityBase, ISerializable
	{
		private ApplicationEntity _application;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ApplicationProfileEntity()
		{
			SetupCustomPropertyHashtables();
		}
 
		/// <summary>CTor</summary>
		public ApplicationProfileEntity():base("ApplicationProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to control what custom logic to perform in the entity</param>
		public ApplicationProfileEntity(IEntityFields2 fields):base("ApplicationProfileEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ApplicationProfileEntity</param>
		public ApplicationProfileEntity(IValidator validator):base("ApplicationProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ApplicationProfile which data should be fetched into this ApplicationProfile object</param>
		public ApplicationProfileEntity(System.Guid iD):base("ApplicationProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
 
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ApplicationProfile which data should be fetched into this ApplicationProfile object</param>
		/// <param name="validator">The custom validator object for this ApplicationProfileEntity</param>
		public ApplicationProfileEntity(System.Guid iD, IValidator validator):base("ApplicationProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
#if !CF
		/// <summary>Protected Constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
 		protected ApplicationProfileEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_application = (ApplicationEntity)info.GetValue("_application", typeof(ApplicationEntity));
				if(_application!=null)
				{
					_application.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		
		/// <summary>Performs the desync setup when an FK field has been set. It desyncs the relation mapped by the FK field passed in</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ApplicationProfileFieldIndex)fieldIndex)
			{
				case ApplicationProfileFieldIndex.ApplicationId:
					DesetupSyncApplication(true, false);
					break;
				case ApplicationProfileFieldIndex.ProfileId:
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Application":
					this.Application = (ApplicationEntity)entity;
					break;
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified will result in a one-way relation. If the relation is one way, the relation
		/// is marked for lazy loading, to trigger the fetch of the related entity when the property is actually accessed. Will return false for an unknown propertyname.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one-way, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			if(numberOfOneWayRelations==0)
			{
				return (base.CheckOneWayRelations(propertyName));
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// It will also set the foreign key fields which represents this relation + it's inverse relation correctly. If the relation type is m:n, the resultset is
		/// added to the related entity, because it can set be set directly (it depends on another table for the FK information in a non-authorative way, so
		/// setting the related entity doesn't make sense, as we can't set the FK fields directly)</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Application":
					SetupSyncApplication(relatedEntity);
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

		/// <summary>Unsets the related entity property which is mapped onto the field with the name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Application":
					DesetupSyncApplication(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the EntityBase2 instances which this entity depends on.</summary>
		/// <returns>a list of related entities which this entity depends on. Can be empty.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the EntityBase2 instances which depend on this entity.</summary>
		/// <returns>a list of related entities which depend on this entity. Can be empty.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_application!=null)
			{
				toReturn.Add(_application);
			}
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the entity collections stored as member variables in this entity.</summary>
		/// <returns>a list of the entity collection members. Can be empty.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_application", (!this.MarkedForDeletion?_application:null));
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Application' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplication()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationFields.ID, null, ComparisonOperator.Equal, this.ApplicationId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Profile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileId));
			return bucket;
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsDefault", fieldHashtable);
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

		/// <summary>Removes the sync logic for member _application</summary>
		private void DesetupSyncApplication(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Relations.ApplicationEntityUsingApplicationId, true, signalRelatedEntity, "ApplicationProfile", resetFKFields, new int[] { (int)ApplicationProfileFieldIndex.ApplicationId } );
			_application = null;
		}
		
		/// <summary>setups the sync logic for member _application</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplication(IEntity2 relatedEntity)
		{
			DesetupSyncApplication(true, true);
			_application = (ApplicationEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", Relations.ApplicationEntityUsingApplicationId, true, new string[] { } );
		}
		
		/// <summary>Event handler for signalling ApplicationProfileEntity when a property changed occurred in Application</summary>
		private void OnApplicationPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _profile</summary>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileId, true, signalRelatedEntity, "ApplicationProfile", resetFKFields, new int[] { (int)ApplicationProfileFieldIndex.ProfileId } );
			_profile = null;
		}
		
		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", Relations.ProfileEntityUsingProfileId, true, new string[] { } );
		}
		
		/// <summary>Event handler for signalling ApplicationProfileEntity when a property changed occurred in Profile</summary>
		private void OnProfilePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets all related data objects, referenced by this ApplicationProfile object in a by name dictionary.</summary>
		/// <returns></returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Application", _application);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}

		/// <inheritdocs/>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ApplicationProfileRelations().GetAllRelations();
		}
		
		/// <summary> Initializes the members of this entity.</summary>
		protected virtual void InitClassMembers()
		{
			_application = null;
			_profile = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>Adds the member entity collections which should be contained in this object to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections which should be contained in this object from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if it has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collection queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required par of the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary> Sets the entity type of the entities.</summary>
		/// <returns> a ApplicationProfileEntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ApplicationProfileEntityFactory));
		}		

		/// <summary>Adds any required elements for the internal linking of this entity into the context passed. This method
		/// has to be convered by the derived classes.</summary>
		protected override void AddInternalsToContext()
		{
			if(_application!=null)
			{
				_application.ActiveContext = base.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes this object for this entity. </summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		
		/// <summary>Creates the fields.</summary>
		/// <returns>IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the type default value provider.</summary>
		/// <returns>an expected type default value provider, used forvalidation of ExpectedValue of predicates.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RelationClasses.ApplicationProfileRelations Relations
		{
			get	{ return new RelationClasses.ApplicationProfileRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets / sets the value of the TypedView field 'ID'.<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ID, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'ApplicationId'.<br/><br/></summary>
		public virtual System.Guid ApplicationId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ApplicationId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ApplicationId, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'ProfileId'.<br/><br/></summary>
		public virtual System.Guid ProfileId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ProfileId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ProfileId, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'IsDefault'.<br/><br/></summary>
		public virtual Nullable<System.Boolean> IsDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ApplicationProfileFieldIndex.IsDefault, false); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.IsDefault, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'CreatedDate'.<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'CreatedByUserId'.<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'ModifiedDate'.<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationProfileFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets / sets the value of the TypedView field 'ModifiedByUserId'.<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ApplicationProfileFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ApplicationProfileFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>Gets the value of the TypedView field 'RowVersion'.<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ApplicationProfileFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets a value indicating if the field with the fieldIndex specified has a value. Only returns true if fieldIndex specifies a valid field.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>True if field with index fieldIndex has a value, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ApplicationProfileFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Gets a value indicating if the field with the fieldIndex specified currently has the value 'null' locally. Only returns true if fieldIndex specifies a valid field.</summary>
		/// <param name="fieldIndex">Index of the field to check.</param>
		/// <returns>True if field with index fieldIndex has the value 'null' locally, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ApplicationProfileFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets / sets related entity of type 'ApplicationEntity' which is related to this entity via a relation of type '1:n'. If the related entity is not
		/// set and no related entity was available in the datasource, this property is allowed to be set to null. 
		/// Setting this field causes the internal FK fields (which represent the relation with the entity specified) to be set accordingly. Furthermore, the
		/// inverse relation of the entity specified to this entity will be set accordingly as well.<br/><br/>
		/// In other words: if you set this related entity to a valid entity object, this object is related to that other entity. You don't have to take care of 
		/// additional actions, like updating an FK field. This is all done for you.</summary>
		[Browsable(false)]
		public virtual ApplicationEntity Application
		{
			get	{ return _application; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncApplication(value);
				}
				else
				{
					if(value==null)
					{
						if(_application != null)
						{
							_application.UnsetRelatedEntity(this, "ApplicationProfile");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ApplicationProfile");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ProfileEntity' which is related to this entity via a relation of type '1:n'. If the related entity is not
		/// set and no related entity was available in the datasource, this property is allowed to be set to null. 
		/// Setting this field causes the internal FK fields (which represent the relation with the entity specified) to be set accordingly. Furthermore, the
		/// inverse relation of the entity specified to this entity will be set accordingly as well.<br/><br/>
		/// In other words: if you set this related entity to a valid entity object, this object is related to that other entity. You don't have to take care of 
		/// additional actions, like updating an FK field. This is all done for you.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get	{ return _profile; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "ApplicationProfile");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ApplicationProfile");
					}
				}
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType value of this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether the entity currently managed by this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;  }
		}

		/// <summary>Gets a value indicating the InheritanceHierarchyType of the entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.ApplicationProfileEntity; }
		}

		/// <summary>Gets a collection of all custom properties for this type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets a collection of all field custom properties for this entity's type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Application' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathApplication
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ApplicationEntityFactory))), Relations.ApplicationEntityUsingApplicationId, (int)SyteVio.G4Client.DAL.EntityType.ApplicationProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ApplicationEntity, 0, null, null, null, null, "Application", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ProfileEntityFactory))), Relations.ProfileEntityUsingProfileId, (int)SyteVio.G4Client.DAL.EntityType.ApplicationProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Gets a collection of all field custom properties for all fields for the entity this entity instance represents. It's a collection per field with per fieldname a hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Application</summary>
			public static readonly string Application = "Application";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
	}
}
