/*
 * Maps an organization record onto LLBLGen Pro's field-based entity model and keeps its Address
 * reference and its Location, Service, Subscriber and User collections in step with the foreign
 * key fields. Each constructor runs InitClassEmpty, which installs the fields object, marks the
 * entity new and clears the related members. Scalar properties then read and write that fields
 * object by OrganizationFieldIndex. Changes to the Address reference pass through the private
 * SetupSyncAddress/DesetupSyncAddress pair. Serialization, the collection queues and
 * GetRelatedData all walk the same members, so their key names and order must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
    /// <summary>
    /// Serializable with a custom ISerializable contract: the protected SerializationInfo
    /// constructor and GetObjectData together decide what goes into and comes out of the stream.
    /// </summary>
    [Serializable]
    public class OrganizationEntity : CommonEntityBase, ISerializable
    {
        /// <summary>
        /// Backing fields for the four one-to-many collections. They stay null until a property
        /// getter, deserialization or the queue methods fill them, and several methods below treat
        /// null as "never created".
        /// </summary>
        private EntityCollection<LocationEntity> _location;
        private EntityCollection<ServiceEntity> _service;
        private EntityCollection<SubscriberEntity> _subscriber;
        private EntityCollection<UserEntity> _user;
        /// <summary>
        /// Single related Address, kept alongside the AddressID foreign key field and subscribed to
        /// through the sync helpers while it is set.
        /// </summary>
        private AddressEntity _address;

        /// <summary>
        /// Shared by every instance and filled once by the static constructor. _customProperties
        /// stays empty, and _fieldsCustomProperties gets one empty dictionary per field name.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Property-name constants that match the strings compared in SetRelatedEntityProperty,
        /// SetRelatedEntity, UnsetRelatedEntity and GetRelatedData; renaming one without the others
        /// breaks those lookups.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Address = "Address";
            public static readonly string Location = "Location";
            public static readonly string Service = "Service";
            public static readonly string Subscriber = "Subscriber";
            public static readonly string User = "User";
        }

        /// <summary>
        /// Runs once before first use of the type. A duplicate name in the field list would make
        /// Dictionary.Add throw, and the type would then fail to initialize with a
        /// TypeInitializationException.
        /// </summary>
        static OrganizationEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Every constructor passes the entity name to the base and then calls InitClassEmpty, so
        /// the entity always starts marked new with no related members.
        /// </summary>
        public OrganizationEntity() : base("OrganizationEntity")
        {
            InitClassEmpty(null, CreateFields());
        }

        /// <summary>
        /// Uses the supplied fields object as given instead of building one through CreateFields.
        /// </summary>
        public OrganizationEntity(IEntityFields2 fields) : base("OrganizationEntity")
        {
            InitClassEmpty(null, fields);
        }

        public OrganizationEntity(IValidator validator) : base("OrganizationEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary>
        /// Only sets the primary key after initialization. Nothing here loads the other fields, and
        /// IsNew stays true as set by InitClassEmpty.
        /// </summary>
        public OrganizationEntity(Guid iD) : base("OrganizationEntity")
        {
            InitClassEmpty(null, CreateFields());
            this.ID = iD;
        }

        public OrganizationEntity(Guid iD, IValidator validator) : base("OrganizationEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.ID = iD;
        }

        /// <summary>
        /// Reads back the entries GetObjectData wrote, under the same keys. With Fast optimization
        /// neither side touches them, and only the base constructor reads the stream.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected OrganizationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _location = (EntityCollection<LocationEntity>)info.GetValue("_location", typeof(EntityCollection<LocationEntity>));
                _service = (EntityCollection<ServiceEntity>)info.GetValue("_service", typeof(EntityCollection<ServiceEntity>));
                _subscriber = (EntityCollection<SubscriberEntity>)info.GetValue("_subscriber", typeof(EntityCollection<SubscriberEntity>));
                _user = (EntityCollection<UserEntity>)info.GetValue("_user", typeof(EntityCollection<UserEntity>));
                _address = (AddressEntity)info.GetValue("_address", typeof(AddressEntity));
                // The restored Address gets the AfterSave handler attached, so OnEntityAfterSave
                // runs when that Address is saved.
                if (_address != null)
                {
                    _address.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                // Runs last, after all related members have been restored from the stream.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>
        /// Handles a foreign key field that changed directly. For AddressID the current Address is
        /// released with signalling on (true) and with the foreign key left as set (false). For
        /// example, setting AddressID to another Guid leaves Address null rather than pointing at
        /// the old row. Other indexes go to the base.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch ((OrganizationFieldIndex)fieldIndex)
            {
                case OrganizationFieldIndex.AddressID:
                    DesetupSyncAddress(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>
        /// Sets a related member by property name. Address goes through the Address property
        /// setter, and the collections get the entity appended through their lazy getters. Unknown
        /// names are ignored, and a mismatched entity type throws InvalidCastException at the cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
        {
            switch (propertyName)
            {
                case "Address":
                    this.Address = (AddressEntity)entity;
                    break;
                case "Location":
                    this.Location.Add((LocationEntity)entity);
                    break;
                case "Service":
                    this.Service.Add((ServiceEntity)entity);
                    break;
                case "Subscriber":
                    this.Subscriber.Add((SubscriberEntity)entity);
                    break;
                case "User":
                    this.User.Add((UserEntity)entity);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The one-way counter stays 0, so a null name yields the base result and any other name is
        /// passed straight to the base.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            if (propertyName == null)
            {
                return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
            }
            return base.CheckOneWayRelations(propertyName);
        }

        /// <summary>
        /// Unlike SetRelatedEntityProperty, Address is synced directly through SetupSyncAddress
        /// rather than through the property setter. Every recognised name raises OnRelatedEntitySet
        /// after the change, while unknown names do nothing and raise nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
        {
            switch (fieldName)
            {
                case "Address":
                    SetupSyncAddress(relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Location":
                    this.Location.Add((LocationEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Service":
                    this.Service.Add((ServiceEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Subscriber":
                    this.Subscriber.Add((SubscriberEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "User":
                    this.User.Add((UserEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// For Address, the sync is dropped without signalling the Address entity and with
        /// AddressID reset. For the collections, removal is delegated to the base with the caller's
        /// signal flag. OnRelatedEntityUnset follows each recognised name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch (fieldName)
            {
                case "Address":
                    DesetupSyncAddress(false, true);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Location":
                    base.PerformRelatedEntityRemoval(this.Location, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Service":
                    base.PerformRelatedEntityRemoval(this.Service, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Subscriber":
                    base.PerformRelatedEntityRemoval(this.Subscriber, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "User":
                    base.PerformRelatedEntityRemoval(this.User, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns a new empty list on every call, so no related entity is reported as depending on
        /// this one.
        /// </summary>
        public override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>
        /// Lists the Address, whose key this entity stores in AddressID, only when one is set;
        /// otherwise the list is empty.
        /// </summary>
        public override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            if (_address != null)
            {
                toReturn.Add(_address);
            }
            return toReturn;
        }

        /// <summary>
        /// Goes through the properties, not the fields, so calling this creates any of the four
        /// collections that were still null.
        /// </summary>
        public override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(this.Location);
            toReturn.Add(this.Service);
            toReturn.Add(this.Subscriber);
            toReturn.Add(this.User);
            return toReturn;
        }

        /// <summary>
        /// Empty collections, and every member of an entity marked for deletion, are written as
        /// null. For example, a Location collection with 0 items serializes as null, comes back
        /// null, and is recreated lazily on its next read. The base data is written afterwards in
        /// either mode.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // The MarkedForDeletion check is repeated per member, so an entity queued for
                // removal carries none of its related graph into the stream.
                info.AddValue("_location", ((_location != null) && (_location.Count > 0) && !this.MarkedForDeletion) ? _location : null);
                info.AddValue("_service", ((_service != null) && (_service.Count > 0) && !this.MarkedForDeletion) ? _service : null);
                info.AddValue("_subscriber", ((_subscriber != null) && (_subscriber.Count > 0) && !this.MarkedForDeletion) ? _subscriber : null);
                info.AddValue("_user", ((_user != null) && (_user.Count > 0) && !this.MarkedForDeletion) ? _user : null);
                info.AddValue("_address", (!this.MarkedForDeletion ? _address : null));
            }
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Reads IsNull from the fields object directly, in contrast to the current-value check
        /// below, which goes through the base helper.
        /// </summary>
        public bool TestOriginalFieldValueForNull(OrganizationFieldIndex fieldIndex)
        {
            return base.Fields[(int)fieldIndex].IsNull;
        }

        public bool TestCurrentFieldValueForNull(OrganizationFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

        /// <summary>
        /// Builds a new OrganizationRelations on each call.
        /// </summary>
        public override List<IEntityRelation> GetAllRelations()
        {
            return new OrganizationRelations().GetAllRelations();
        }

        /// <summary>
        /// Builds a filter for Location rows whose OrganizationID equals this entity's ID. The
        /// Service, Subscriber and User variants below follow the same pattern with their own
        /// foreign key field.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoLocation()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.OrganizationID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoService()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ServiceFields.OrganizationId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoSubscriber()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SubscriberFields.OrganizationId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        public virtual IRelationPredicateBucket GetRelationInfoUser()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.OrganizationId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        /// <summary>
        /// Works in the reverse direction: it matches the Address whose ID equals this entity's
        /// AddressID, which is nullable.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoAddress()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AddressFields.ID, null, ComparisonOperator.Equal, this.AddressID));
            return bucket;
        }

        /// <summary>
        /// Virtual so a subclass can supply another fields layout. The parameterless, validator and
        /// ID constructors all rely on it.
        /// </summary>
        protected virtual IEntityFields2 CreateFields()
        {
            return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.OrganizationEntity);
        }

        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new TypeDefaultValue();
        }

        /// <summary>
        /// The factory comes from the shared EntityFactoryCache2 rather than being built for each
        /// entity.
        /// </summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(OrganizationEntityFactory));
        }

        /// <summary>
        /// Appends after the base entries in the fixed order Location, Service, Subscriber, User,
        /// and null collections are enqueued as null. GetFromMemberEntityCollectionsQueue and
        /// CreateMemberEntityCollectionsQueue use the same order, so all three must change
        /// together.
        /// </summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_location);
            collectionsQueue.Enqueue(_service);
            collectionsQueue.Enqueue(_subscriber);
            collectionsQueue.Enqueue(_user);
        }

        /// <summary>
        /// Must dequeue exactly as many items, in the same order, as
        /// AddToMemberEntityCollectionsQueue enqueued. A mismatch shifts every following assignment
        /// or fails the cast.
        /// </summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _location = (EntityCollection<LocationEntity>)collectionsQueue.Dequeue();
            _service = (EntityCollection<ServiceEntity>)collectionsQueue.Dequeue();
            _subscriber = (EntityCollection<SubscriberEntity>)collectionsQueue.Dequeue();
            _user = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>
        /// Returns true as soon as any collection object exists, even an empty one; only when all
        /// four are null does the base decide.
        /// </summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            if (_location != null)
            {
                return true;
            }
            if (_service != null)
            {
                return true;
            }
            if (_subscriber != null)
            {
                return true;
            }
            if (_user != null)
            {
                return true;
            }
            return base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>
        /// Consumes one flag per collection from requiredQueue, in the same member order. A true
        /// flag yields a new empty collection and a false flag yields null. For example, flags
        /// true, false, false, true produce only the Location and User collections.
        /// </summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SubscriberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SubscriberEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
        }

        /// <summary>
        /// Reads the fields rather than the properties, so entries for members never created are
        /// null. The keys match MemberNames.
        /// </summary>
        public override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            toReturn.Add("Address", _address);
            toReturn.Add("Location", _location);
            toReturn.Add("Service", _service);
            toReturn.Add("Subscriber", _subscriber);
            toReturn.Add("User", _user);
            return toReturn;
        }

        /// <summary>
        /// Copies the base ActiveContext onto each member that already exists. Collections created
        /// later by the lazy getters are not covered here.
        /// </summary>
        protected override void AddInternalsToContext()
        {
            if (_location != null)
            {
                _location.ActiveContext = base.ActiveContext;
            }
            if (_service != null)
            {
                _service.ActiveContext = base.ActiveContext;
            }
            if (_subscriber != null)
            {
                _subscriber.ActiveContext = base.ActiveContext;
            }
            if (_user != null)
            {
                _user.ActiveContext = base.ActiveContext;
            }
            if (_address != null)
            {
                _address.ActiveContext = base.ActiveContext;
            }
        }

        /// <summary>
        /// Clears all related members before the dependency-injection and completion hooks run, so
        /// those hooks see an entity without related data.
        /// </summary>
        protected virtual void InitClassMembers()
        {
            _location = null;
            _service = null;
            _subscriber = null;
            _user = null;
            _address = null;
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary>
        /// Each listed field name maps to a new empty dictionary, and the names must be unique for
        /// Add to succeed.
        /// </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            string[] fieldNames = new string[]
            {
                "ID", "OrganizationType", "Name", "Number", "DBManagerId", "DatabaseName", "LanguageId",
                "Phone", "Fax", "Email", "Description", "LicenseId", "SyncInterval", "IsBetaTester",
                "IPAddress", "Owner", "ExpiryDate", "RemindSignUp", "CreationType", "CreatedDate",
                "CreatedByUserId", "ModifiedDate", "ModifiedByUserId", "RowVersion", "LocaleId", "IsActive",
                "LastSyncDateTime", "Website", "DeletedDate", "AddressID", "LastLoginDate", "TotalLogins",
                "HomePageHTML", "MemberPageHTML", "PublicPageHTML", "PortalSubdomain", "FooterHtml",
                "BlockExternalAccess", "EnableSocialSite", "DomainName", "FBAppId", "FBAPIKey", "FBAppSecret"
            };
            foreach (string fieldName in fieldNames)
            {
                _fieldsCustomProperties.Add(fieldName, new Dictionary<string, string>());
            }
        }

        /// <summary>
        /// Releases the current Address through the base helper, passing the AddressID index so it
        /// can be reset when resetFKFields is true, and then clears _address.
        /// </summary>
        private void DesetupSyncAddress(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity(_address, new PropertyChangedEventHandler(OnAddressPropertyChanged), "Address", OrganizationEntity.Relations.AddressEntityUsingAddressID, true, signalRelatedEntity, "Organization", resetFKFields, new int[] { (int)OrganizationFieldIndex.AddressID });
            _address = null;
        }

        /// <summary>
        /// The order matters. The desetup call works on the old _address, so assigning the new one
        /// first would skip releasing the previous reference. The new Address is then stored and
        /// subscribed with OnAddressPropertyChanged.
        /// </summary>
        private void SetupSyncAddress(IEntity2 relatedEntity)
        {
            DesetupSyncAddress(true, true);
            _address = (AddressEntity)relatedEntity;
            base.PerformSetupSyncRelatedEntity(_address, new PropertyChangedEventHandler(OnAddressPropertyChanged), "Address", OrganizationEntity.Relations.AddressEntityUsingAddressID, true, new string[] { });
        }

        /// <summary>
        /// Handler registered on the Address for property changes. Its switch has only a default
        /// branch, so no Address property change alters this entity.
        /// </summary>
        private void OnAddressPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs in this sequence: OnInitializing hook, fields installed, IsNew set true, validator
        /// stored (null is passed by several constructors), members cleared, then the OnInitialized
        /// hook.
        /// </summary>
        protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            base.Fields = fields;
            base.IsNew = true;
            base.Validator = validator;
            InitClassMembers();
            OnInitialized();
        }

        /// <summary>
        /// Returns a new instance on each access. DesetupSyncAddress, SetupSyncAddress and the
        /// prefetch paths all read their relation objects from it.
        /// </summary>
        public static OrganizationRelations Relations
        {
            get { return new OrganizationRelations(); }
        }

        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }

        /// <summary>
        /// Each access builds a new prefetch element from an empty Location collection, the
        /// Organization-to-Location relation and the OneToMany type, named "Location" to match the
        /// property. The Service, Subscriber and User paths follow the same shape.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathLocation
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), OrganizationEntity.Relations.LocationEntityUsingOrganizationID, (int)EntityType.OrganizationEntity, (int)EntityType.LocationEntity, 0, null, null, null, null, "Location", RelationType.OneToMany);
            }
        }

        public static IPrefetchPathElement2 PrefetchPathService
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<ServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory))), OrganizationEntity.Relations.ServiceEntityUsingOrganizationId, (int)EntityType.OrganizationEntity, (int)EntityType.ServiceEntity, 0, null, null, null, null, "Service", RelationType.OneToMany);
            }
        }

        public static IPrefetchPathElement2 PrefetchPathSubscriber
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<SubscriberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SubscriberEntityFactory))), OrganizationEntity.Relations.SubscriberEntityUsingOrganizationId, (int)EntityType.OrganizationEntity, (int)EntityType.SubscriberEntity, 0, null, null, null, null, "Subscriber", RelationType.OneToMany);
            }
        }

        public static IPrefetchPathElement2 PrefetchPathUser
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), OrganizationEntity.Relations.UserEntityUsingOrganizationId, (int)EntityType.OrganizationEntity, (int)EntityType.UserEntity, 0, null, null, null, null, "User", RelationType.OneToMany);
            }
        }

        /// <summary>
        /// Unlike the collection paths, this uses the non-generic EntityCollection and
        /// RelationType.OneToOne, matching the single Address reference.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathAddress
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AddressEntityFactory))), OrganizationEntity.Relations.AddressEntityUsingAddressID, (int)EntityType.OrganizationEntity, (int)EntityType.AddressEntity, 0, null, null, null, null, "Address", RelationType.OneToOne);
            }
        }

        /// <summary>
        /// Gives instance-level access to the shared static dictionary, hidden from designers and
        /// from XML serialization.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties; }
        }

        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        [Browsable(false), XmlIgnore]
        public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties; }
        }

        /// <summary>
        /// Each field property reads and writes the fields object by its OrganizationFieldIndex.
        /// Properties typed as Nullable pass false to GetValue, while the others pass true.
        /// </summary>
        public virtual Guid ID
        {
            get { return (Guid)GetValue((int)OrganizationFieldIndex.ID, true); }
            set { SetValue((int)OrganizationFieldIndex.ID, value); }
        }

        public virtual string OrganizationType
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.OrganizationType, true); }
            set { SetValue((int)OrganizationFieldIndex.OrganizationType, value); }
        }

        public virtual string Name
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.Name, true); }
            set { SetValue((int)OrganizationFieldIndex.Name, value); }
        }

        /// <summary>
        /// Read-only: no setter is exposed, so the value only comes from the fields object as
        /// loaded.
        /// </summary>
        public virtual int Number
        {
            get { return (int)GetValue((int)OrganizationFieldIndex.Number, true); }
        }

        public virtual int DBManagerId
        {
            get { return (int)GetValue((int)OrganizationFieldIndex.DBManagerId, true); }
            set { SetValue((int)OrganizationFieldIndex.DBManagerId, value); }
        }

        public virtual string DatabaseName
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.DatabaseName, true); }
            set { SetValue((int)OrganizationFieldIndex.DatabaseName, value); }
        }

        public virtual int LanguageId
        {
            get { return (int)GetValue((int)OrganizationFieldIndex.LanguageId, true); }
            set { SetValue((int)OrganizationFieldIndex.LanguageId, value); }
        }

        public virtual string Phone
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.Phone, true); }
            set { SetValue((int)OrganizationFieldIndex.Phone, value); }
        }

        public virtual string Fax
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.Fax, true); }
            set { SetValue((int)OrganizationFieldIndex.Fax, value); }
        }

        public virtual string Email
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.Email, true); }
            set { SetValue((int)OrganizationFieldIndex.Email, value); }
        }

        public virtual string Description
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.Description, true); }
            set { SetValue((int)OrganizationFieldIndex.Description, value); }
        }

        /// <summary>
        /// Passes false so that a null field stays null through the Nullable&lt;Guid&gt; cast.
        /// </summary>
        public virtual Nullable<Guid> LicenseId
        {
            get { return (Nullable<Guid>)GetValue((int)OrganizationFieldIndex.LicenseId, false); }
            set { SetValue((int)OrganizationFieldIndex.LicenseId, value); }
        }

        public virtual Nullable<int> SyncInterval
        {
            get { return (Nullable<int>)GetValue((int)OrganizationFieldIndex.SyncInterval, false); }
            set { SetValue((int)OrganizationFieldIndex.SyncInterval, value); }
        }

        public virtual Nullable<bool> IsBetaTester
        {
            get { return (Nullable<bool>)GetValue((int)OrganizationFieldIndex.IsBetaTester, false); }
            set { SetValue((int)OrganizationFieldIndex.IsBetaTester, value); }
        }

        public virtual string IPAddress
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.IPAddress, true); }
            set { SetValue((int)OrganizationFieldIndex.IPAddress, value); }
        }

        public virtual Nullable<int> Owner
        {
            get { return (Nullable<int>)GetValue((int)OrganizationFieldIndex.Owner, false); }
            set { SetValue((int)OrganizationFieldIndex.Owner, value); }
        }

        public virtual Nullable<DateTime> ExpiryDate
        {
            get { return (Nullable<DateTime>)GetValue((int)OrganizationFieldIndex.ExpiryDate, false); }
            set { SetValue((int)OrganizationFieldIndex.ExpiryDate, value); }
        }

        public virtual Nullable<int> RemindSignUp
        {
            get { return (Nullable<int>)GetValue((int)OrganizationFieldIndex.RemindSignUp, false); }
            set { SetValue((int)OrganizationFieldIndex.RemindSignUp, value); }
        }

        public virtual int CreationType
        {
            get { return (int)GetValue((int)OrganizationFieldIndex.CreationType, true); }
            set { SetValue((int)OrganizationFieldIndex.CreationType, value); }
        }

        public virtual DateTime CreatedDate
        {
            get { return (DateTime)GetValue((int)OrganizationFieldIndex.CreatedDate, true); }
            set { SetValue((int)OrganizationFieldIndex.CreatedDate, value); }
        }

        public virtual Guid CreatedByUserId
        {
            get { return (Guid)GetValue((int)OrganizationFieldIndex.CreatedByUserId, true); }
            set { SetValue((int)OrganizationFieldIndex.CreatedByUserId, value); }
        }

        public virtual DateTime ModifiedDate
        {
            get { return (DateTime)GetValue((int)OrganizationFieldIndex.ModifiedDate, true); }
            set { SetValue((int)OrganizationFieldIndex.ModifiedDate, value); }
        }

        public virtual Guid ModifiedByUserId
        {
            get { return (Guid)GetValue((int)OrganizationFieldIndex.ModifiedByUserId, true); }
            set { SetValue((int)OrganizationFieldIndex.ModifiedByUserId, value); }
        }

        /// <summary>
        /// Read-only like Number. The array returned is whatever the fields object currently holds.
        /// </summary>
        public virtual byte[] RowVersion
        {
            get { return (byte[])GetValue((int)OrganizationFieldIndex.RowVersion, true); }
        }

        public virtual Guid LocaleId
        {
            get { return (Guid)GetValue((int)OrganizationFieldIndex.LocaleId, true); }
            set { SetValue((int)OrganizationFieldIndex.LocaleId, value); }
        }

        public virtual bool IsActive
        {
            get { return (bool)GetValue((int)OrganizationFieldIndex.IsActive, true); }
            set { SetValue((int)OrganizationFieldIndex.IsActive, value); }
        }

        public virtual Nullable<DateTime> LastSyncDateTime
        {
            get { return (Nullable<DateTime>)GetValue((int)OrganizationFieldIndex.LastSyncDateTime, false); }
            set { SetValue((int)OrganizationFieldIndex.LastSyncDateTime, value); }
        }

        public virtual string Website
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.Website, true); }
            set { SetValue((int)OrganizationFieldIndex.Website, value); }
        }

        public virtual Nullable<DateTime> DeletedDate
        {
            get { return (Nullable<DateTime>)GetValue((int)OrganizationFieldIndex.DeletedDate, false); }
            set { SetValue((int)OrganizationFieldIndex.DeletedDate, value); }
        }

        /// <summary>
        /// Foreign key to Address. A change to this field is the case handled in
        /// PerformDesyncSetupFKFieldChange, which drops the Address reference.
        /// </summary>
        public virtual Nullable<Guid> AddressID
        {
            get { return (Nullable<Guid>)GetValue((int)OrganizationFieldIndex.AddressID, false); }
            set { SetValue((int)OrganizationFieldIndex.AddressID, value); }
        }

        public virtual Nullable<DateTime> LastLoginDate
        {
            get { return (Nullable<DateTime>)GetValue((int)OrganizationFieldIndex.LastLoginDate, false); }
            set { SetValue((int)OrganizationFieldIndex.LastLoginDate, value); }
        }

        public virtual int TotalLogins
        {
            get { return (int)GetValue((int)OrganizationFieldIndex.TotalLogins, true); }
            set { SetValue((int)OrganizationFieldIndex.TotalLogins, value); }
        }

        public virtual string HomePageHTML
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.HomePageHTML, true); }
            set { SetValue((int)OrganizationFieldIndex.HomePageHTML, value); }
        }

        public virtual string MemberPageHTML
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.MemberPageHTML, true); }
            set { SetValue((int)OrganizationFieldIndex.MemberPageHTML, value); }
        }

        public virtual string PublicPageHTML
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.PublicPageHTML, true); }
            set { SetValue((int)OrganizationFieldIndex.PublicPageHTML, value); }
        }

        public virtual string PortalSubdomain
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.PortalSubdomain, true); }
            set { SetValue((int)OrganizationFieldIndex.PortalSubdomain, value); }
        }

        public virtual string FooterHtml
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.FooterHtml, true); }
            set { SetValue((int)OrganizationFieldIndex.FooterHtml, value); }
        }

        public virtual Nullable<bool> BlockExternalAccess
        {
            get { return (Nullable<bool>)GetValue((int)OrganizationFieldIndex.BlockExternalAccess, false); }
            set { SetValue((int)OrganizationFieldIndex.BlockExternalAccess, value); }
        }

        public virtual bool EnableSocialSite
        {
            get { return (bool)GetValue((int)OrganizationFieldIndex.EnableSocialSite, true); }
            set { SetValue((int)OrganizationFieldIndex.EnableSocialSite, value); }
        }

        public virtual string DomainName
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.DomainName, true); }
            set { SetValue((int)OrganizationFieldIndex.DomainName, value); }
        }

        public virtual string FBAppId
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.FBAppId, true); }
            set { SetValue((int)OrganizationFieldIndex.FBAppId, value); }
        }

        public virtual string FBAPIKey
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.FBAPIKey, true); }
            set { SetValue((int)OrganizationFieldIndex.FBAPIKey, value); }
        }

        public virtual string FBAppSecret
        {
            get { return (string)GetValue((int)OrganizationFieldIndex.FBAppSecret, true); }
            set { SetValue((int)OrganizationFieldIndex.FBAppSecret, value); }
        }

        /// <summary>
        /// Created lazily on first read with its factory and linked back to this entity under
        /// "Organization"; later reads return the same instance. Service, Subscriber and User below
        /// follow the same pattern.
        /// </summary>
        [TypeContained(typeof(LocationEntity))]
        public virtual EntityCollection<LocationEntity> Location
        {
            get
            {
                if (_location == null)
                {
                    _location = new EntityCollection<LocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory)));
                    _location.SetContainingEntityInfo(this, "Organization");
                }
                return _location;
            }
        }

        [TypeContained(typeof(ServiceEntity))]
        public virtual EntityCollection<ServiceEntity> Service
        {
            get
            {
                if (_service == null)
                {
                    _service = new EntityCollection<ServiceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory)));
                    _service.SetContainingEntityInfo(this, "Organization");
                }
                return _service;
            }
        }

        [TypeContained(typeof(SubscriberEntity))]
        public virtual EntityCollection<SubscriberEntity> Subscriber
        {
            get
            {
                if (_subscriber == null)
                {
                    _subscriber = new EntityCollection<SubscriberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SubscriberEntityFactory)));
                    _subscriber.SetContainingEntityInfo(this, "Organization");
                }
                return _subscriber;
            }
        }

        [TypeContained(typeof(UserEntity))]
        public virtual EntityCollection<UserEntity> User
        {
            get
            {
                if (_user == null)
                {
                    _user = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
                    _user.SetContainingEntityInfo(this, "Organization");
                }
                return _user;
            }
        }

        /// <summary>
        /// The getter returns the field directly. The setter syncs directly only during
        /// deserialization. Otherwise it asks the other entity to set or unset its "Organization"
        /// side, so assigning null while no Address is held changes nothing.
        /// </summary>
        [Browsable(false)]
        public virtual AddressEntity Address
        {
            get { return _address; }
            set
            {
                if (this.IsDeserializing)
                {
                    SetupSyncAddress(value);
                }
                else
                {
                    if (value == null)
                    {
                        if (_address != null)
                        {
                            _address.UnsetRelatedEntity(this, "Organization");
                        }
                    }
                    else
                    {
                        ((IEntity2)value).SetRelatedEntity(this, "Organization");
                    }
                }
            }
        }

        /// <summary>
        /// No inheritance: the entity is in no hierarchy and is not a subtype.
        /// </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
        {
            get { return InheritanceHierarchyType.None; }
        }

        protected override bool LLBLGenProIsSubType
        {
            get { return false; }
        }

        /// <summary>
        /// Returns the numeric EntityType value that identifies this entity type.
        /// </summary>
        [Browsable(false), XmlIgnore]
        public override int LLBLGenProEntityTypeValue
        {
            get { return (int)EntityType.OrganizationEntity; }
        }
    }
}
