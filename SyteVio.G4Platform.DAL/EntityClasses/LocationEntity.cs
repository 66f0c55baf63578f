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
	/// Entity class which represents the entity 'Location'.<br/><br/>
	/// </summary>
	[Serializable]
	public class LocationEntity : CommonEntityBase, ISerializable
	{
		private AddressEntity _address_;
		private OrganizationEntity _organization;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static LocationEntity()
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
			_fieldsCustomProperties.Add("PrimaryCurrency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalDomainKey", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SiteSkinId", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public LocationEntity() : base("LocationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public LocationEntity(IEntityFields2 fields) : base("LocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public LocationEntity(IValidator validator) : base("LocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Location which data should be fetched into this Location object</param>
		public LocationEntity(System.Guid iD) : base("LocationEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Location which data should be fetched into this Location object</param>
		/// <param name="validator">The custom validator object for this LocationEntity</param>
		public LocationEntity(System.Guid iD, IValidator validator) : base("LocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected LocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_address_ = (AddressEntity)info.GetValue("_address_", typeof(AddressEntity));
				if(_address_!=null)
				{
					_address_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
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
			switch((LocationFieldIndex)fieldIndex)
			{
				case LocationFieldIndex.Address:
					DesetupSyncAddress_(true, false);
					break;
				case LocationFieldIndex.OrganizationID:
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
				case "Address_":
					this.Address_ = (AddressEntity)entity;
					break;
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
				case "Address_":
					SetupSyncAddress_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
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
				case "Address_":
					DesetupSyncAddress_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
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
			if(_address_!=null)
			{
				toReturn.Add(_address_);
			}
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
				info.AddValue("_address_", (!this.MarkedForDeletion?_address_:null));
				info.AddValue("_organization", (!this.MarkedForDeletion?_organization:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(LocationFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(LocationFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new LocationRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Address'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAddress_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AddressFields.ID, null, ComparisonOperator.Equal, this.Address));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Organization'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrganization()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrganizationFields.ID, null, ComparisonOperator.Equal, this.OrganizationID));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.LocationEntity);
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
			return EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory));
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
			toReturn.Add("Address_", _address_);
			toReturn.Add("Organization", _organization);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_address_!=null)
			{
				_address_.ActiveContext = base.ActiveContext;
			}
			if(_organization!=null)
			{
				_organization.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_address_ = null;
			_organization = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this LocationEntity</param>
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
		public static LocationRelations Relations
		{
			get	{ return new LocationRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Address' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAddress_
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AddressEntityFactory))), (IEntityRelation)LocationEntity.Relations.AddressEntityUsingAddress, (int)SyteVio.G4Platform.DAL.EntityType.LocationEntity, (int)SyteVio.G4Platform.DAL.EntityType.AddressEntity, 0, null, null, null, null, "Address_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Organization' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrganization
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(OrganizationEntityFactory))), (IEntityRelation)LocationEntity.Relations.OrganizationEntityUsingOrganizationID, (int)SyteVio.G4Platform.DAL.EntityType.LocationEntity, (int)SyteVio.G4Platform.DAL.EntityType.OrganizationEntity, 0, null, null, null, null, "Organization", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return LocationEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return LocationEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Location</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.ID, true); }
			set	{ SetValue((int)LocationFieldIndex.ID, value); }
		}

		/// <summary> The Number property of the Entity Location</summary>
		public virtual System.Int32 Number
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.Number, true); }
			set	{ SetValue((int)LocationFieldIndex.Number, value); }
		}

		/// <summary> The ParentID property of the Entity Location</summary>
		public virtual Nullable<System.Guid> ParentID
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.ParentID, true); }
			set	{ SetValue((int)LocationFieldIndex.ParentID, value); }
		}

		/// <summary> The RegionID property of the Entity Location</summary>
		public virtual Nullable<System.Guid> RegionID
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.RegionID, true); }
			set	{ SetValue((int)LocationFieldIndex.RegionID, value); }
		}

		/// <summary> The OwnerUserID property of the Entity Location</summary>
		public virtual System.Guid OwnerUserID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.OwnerUserID, true); }
			set	{ SetValue((int)LocationFieldIndex.OwnerUserID, value); }
		}

		/// <summary> The Name property of the Entity Location</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Name, true); }
			set	{ SetValue((int)LocationFieldIndex.Name, value); }
		}

		/// <summary> The Phone property of the Entity Location</summary>
		public virtual System.String Phone
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Phone, true); }
			set	{ SetValue((int)LocationFieldIndex.Phone, value); }
		}

		/// <summary> The Fax property of the Entity Location</summary>
		public virtual System.String Fax
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Fax, true); }
			set	{ SetValue((int)LocationFieldIndex.Fax, value); }
		}

		/// <summary> The Email property of the Entity Location</summary>
		public virtual System.String Email
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Email, true); }
			set	{ SetValue((int)LocationFieldIndex.Email, value); }
		}

		/// <summary> The Website property of the Entity Location</summary>
		public virtual System.String Website
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Website, true); }
			set	{ SetValue((int)LocationFieldIndex.Website, value); }
		}

		/// <summary> The Description property of the Entity Location</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.Description, true); }
			set	{ SetValue((int)LocationFieldIndex.Description, value); }
		}

		/// <summary> The LocationLicenses property of the Entity Location</summary>
		public virtual System.Int32 LocationLicenses
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.LocationLicenses, true); }
			set	{ SetValue((int)LocationFieldIndex.LocationLicenses, value); }
		}

		/// <summary> The UserLicenses property of the Entity Location</summary>
		public virtual System.Int32 UserLicenses
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.UserLicenses, true); }
			set	{ SetValue((int)LocationFieldIndex.UserLicenses, value); }
		}

		/// <summary> The LanguageID property of the Entity Location</summary>
		public virtual System.Int32 LanguageID
		{
			get { return (System.Int32)GetValue((int)LocationFieldIndex.LanguageID, true); }
			set	{ SetValue((int)LocationFieldIndex.LanguageID, value); }
		}

		/// <summary> The CreatedDate property of the Entity Location</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)LocationFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)LocationFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Location</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)LocationFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Location</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)LocationFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)LocationFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Location</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)LocationFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Location</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)LocationFieldIndex.RowVersion, true); }
		}

		/// <summary> The Active property of the Entity Location</summary>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)LocationFieldIndex.Active, true); }
			set	{ SetValue((int)LocationFieldIndex.Active, value); }
		}

		/// <summary> The Address property of the Entity Location</summary>
		public virtual Nullable<System.Guid> Address
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.Address, true); }
			set	{ SetValue((int)LocationFieldIndex.Address, value); }
		}

		/// <summary> The PrimaryCurrency property of the Entity Location</summary>
		public virtual Nullable<System.Int32> PrimaryCurrency
		{
			get { return (Nullable<System.Int32>)GetValue((int)LocationFieldIndex.PrimaryCurrency, true); }
			set	{ SetValue((int)LocationFieldIndex.PrimaryCurrency, value); }
		}

		/// <summary> The TimeZone property of the Entity Location</summary>
		public virtual Nullable<System.Int32> TimeZone
		{
			get { return (Nullable<System.Int32>)GetValue((int)LocationFieldIndex.TimeZone, true); }
			set	{ SetValue((int)LocationFieldIndex.TimeZone, value); }
		}

		/// <summary> The OrganizationID property of the Entity Location</summary>
		public virtual System.Guid OrganizationID
		{
			get { return (System.Guid)GetValue((int)LocationFieldIndex.OrganizationID, true); }
			set	{ SetValue((int)LocationFieldIndex.OrganizationID, value); }
		}

		/// <summary> The PortalDomainKey property of the Entity Location</summary>
		public virtual System.String PortalDomainKey
		{
			get { return (System.String)GetValue((int)LocationFieldIndex.PortalDomainKey, true); }
			set	{ SetValue((int)LocationFieldIndex.PortalDomainKey, value); }
		}

		/// <summary> The SiteSkinId property of the Entity Location</summary>
		public virtual Nullable<System.Guid> SiteSkinId
		{
			get { return (Nullable<System.Guid>)GetValue((int)LocationFieldIndex.SiteSkinId, true); }
			set	{ SetValue((int)LocationFieldIndex.SiteSkinId, value); }
		}

		/// <summary> Gets / sets related entity of type 'AddressEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual AddressEntity Address_
		{
			get { return _address_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncAddress_(value);
				}
				else
				{
					if(value==null)
					{
						if(_address_ != null)
						{
							_address_.UnsetRelatedEntity(this, "Location");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Location");
					}
				}
			}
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
							_organization.UnsetRelatedEntity(this, "Location");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Location");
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
			get { return (int)SyteVio.G4Platform.DAL.EntityType.LocationEntity; }
		}

		#endregion

		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _address_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAddress_(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_address_, new PropertyChangedEventHandler( OnAddress_PropertyChanged ), "Address_", LocationEntity.Relations.AddressEntityUsingAddress, true, signalRelatedEntity, "Location", resetFKFields, new int[] { (int)LocationFieldIndex.Address } );
			_address_ = null;
		}

		/// <summary>setups the sync logic for member _address_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAddress_(IEntity2 relatedEntity)
		{
			DesetupSyncAddress_(true, true);
			_address_ = (AddressEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _address_, new PropertyChangedEventHandler( OnAddress_PropertyChanged ), "Address_", LocationEntity.Relations.AddressEntityUsingAddress, true, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'Address'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnAddress_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _organization</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrganization(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_organization, new PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", LocationEntity.Relations.OrganizationEntityUsingOrganizationID, true, signalRelatedEntity, "Location", resetFKFields, new int[] { (int)LocationFieldIndex.OrganizationID } );
			_organization = null;
		}

		/// <summary>setups the sync logic for member _organization</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrganization(IEntity2 relatedEntity)
		{
			DesetupSyncOrganization(true, true);
			_organization = (OrganizationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _organization, new PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", LocationEntity.Relations.OrganizationEntityUsingOrganizationID, true, new string[] { } );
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
			/// <summary>Member name Address_</summary>
			public static readonly string Address_ = "Address_";
			/// <summary>Member name Organization</summary>
			public static readonly string Organization = "Organization";
		}
	}
}
