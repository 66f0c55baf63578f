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
	/// Entity class which represents the entity 'TemplateProfile'.<br/><br/>
	/// </summary>
	[Serializable]
	public class TemplateProfileEntity : CommonEntityBase, ISerializable
	{
		private ProfileEntity _profile;
		private TemplateEntity _template;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static TemplateProfileEntity()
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
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public TemplateProfileEntity() : base("TemplateProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public TemplateProfileEntity(IEntityFields2 fields) : base("TemplateProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public TemplateProfileEntity(IValidator validator) : base("TemplateProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TemplateProfile which data should be fetched into this TemplateProfile object</param>
		public TemplateProfileEntity(System.Guid iD) : base("TemplateProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TemplateProfile which data should be fetched into this TemplateProfile object</param>
		/// <param name="validator">The custom validator object for this TemplateProfileEntity</param>
		public TemplateProfileEntity(System.Guid iD, IValidator validator) : base("TemplateProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_template = (TemplateEntity)info.GetValue("_template", typeof(TemplateEntity));
				if(_template!=null)
				{
					_template.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TemplateProfileFieldIndex)fieldIndex)
			{
				case TemplateProfileFieldIndex.ProfileId:
					DesetupSyncProfile(true, false);
					break;
				case TemplateProfileFieldIndex.TemplateId:
					DesetupSyncTemplate(true, false);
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
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				case "Template":
					this.Template = (TemplateEntity)entity;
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
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Template":
					SetupSyncTemplate(relatedEntity);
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
				case "Profile":
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Template":
					DesetupSyncTemplate(false, true);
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
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			if(_template!=null)
			{
				toReturn.Add(_template);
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
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
				info.AddValue("_template", (!this.MarkedForDeletion?_template:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(TemplateProfileFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(TemplateProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new TemplateProfileRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Profile'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Template'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateFields.ID, null, ComparisonOperator.Equal, this.TemplateId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TemplateProfileEntity);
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
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory));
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
			toReturn.Add("Profile", _profile);
			toReturn.Add("Template", _template);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_profile!=null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
			if(_template!=null)
			{
				_template.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_profile = null;
			_template = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateProfileEntity</param>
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
		public static TemplateProfileRelations Relations
		{
			get	{ return new TemplateProfileRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), (IEntityRelation)TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Template' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplate
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateEntityFactory))), (IEntityRelation)TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, 0, null, null, null, null, "Template", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TemplateProfileEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return TemplateProfileEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity TemplateProfile</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity TemplateProfile</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ClientID, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ClientID, value); }
		}

		/// <summary> The TemplateId property of the Entity TemplateProfile</summary>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.TemplateId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.TemplateId, value); }
		}

		/// <summary> The ProfileId property of the Entity TemplateProfile</summary>
		public virtual System.Guid ProfileId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ProfileId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ProfileId, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity TemplateProfile</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The CreatedDate property of the Entity TemplateProfile</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity TemplateProfile</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity TemplateProfile</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateProfileFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity TemplateProfile</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)TemplateProfileFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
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
							_profile.UnsetRelatedEntity(this, "TemplateProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateProfile");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'TemplateEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual TemplateEntity Template
		{
			get { return _template; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTemplate(value);
				}
				else
				{
					if(value==null)
					{
						if(_template != null)
						{
							_template.UnsetRelatedEntity(this, "TemplateProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateProfile");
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
			get { return (int)SyteVio.G4Platform.DAL.EntityType.TemplateProfileEntity; }
		}

		#endregion

		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, true, signalRelatedEntity, "TemplateProfile", resetFKFields, new int[] { (int)TemplateProfileFieldIndex.ProfileId } );
			_profile = null;
		}

		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, true, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'Profile'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _template</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, true, signalRelatedEntity, "TemplateProfile", resetFKFields, new int[] { (int)TemplateProfileFieldIndex.TemplateId } );
			_template = null;
		}

		/// <summary>setups the sync logic for member _template</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplate(IEntity2 relatedEntity)
		{
			DesetupSyncTemplate(true, true);
			_template = (TemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, true, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'Template'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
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
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name Template</summary>
			public static readonly string Template = "Template";
		}
	}
}
