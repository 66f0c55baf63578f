/*
 * Maps one ImportField row (ID, ImportMapId, FieldId, InputFieldName, RowVersion) to an LLBLGen
 * Pro adapter entity and keeps its related objects consistent with its key values. It holds two
 * many-to-one references, Field and ImportMap, and two one-to-many collections, ImportFilter and
 * ImportTranslation, whose rows point back through an ImportMapFieldId column. Every constructor
 * runs InitClassEmpty, which installs the field set and then clears the related members. Attaching
 * and detaching single references goes through the SetupSync and DesetupSync helpers, so the
 * FieldId and ImportMapId values stay in step with the objects. The serialization and
 * collection-queue members must list ImportFilter and then ImportTranslation in the same order on
 * both the writing and the reading side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses {
    /// <summary>
    /// Serializable entity; related members are written by GetObjectData and restored by the
    /// protected deserialization constructor below.
    /// </summary>
    [Serializable]
    public class ImportFieldEntity : CommonEntityBase, ISerializable {
        /// <summary>
        /// Created lazily by the ImportFilter getter and otherwise null, unless it was restored by
        /// deserialization or from the collections queue; HasPopulatedMemberEntityCollections
        /// counts any non-null instance as populated, even an empty one.
        /// </summary>
        private EntityCollection<ImportFilterEntity> _importFilter;
        /// <summary>
        /// Lazily created backing collection for ImportTranslation, handled the same way as
        /// _importFilter.
        /// </summary>
        private EntityCollection<ImportTranslationEntity> _importTranslation;
        /// <summary>
        /// Assigned only through SetupSyncField and DesetupSyncField, so the object and the FieldId
        /// value change together; null means no Field object is attached.
        /// </summary>
        private FieldEntity _field;
        /// <summary>
        /// Assigned only through SetupSyncImportMap and DesetupSyncImportMap, which keep
        /// ImportMapId in step; null means no ImportMap object is attached.
        /// </summary>
        private ImportMapEntity _importMap;
        /// <summary>
        /// Shared by every instance and created once by the static constructor;
        /// SetupCustomPropertyHashtables adds no entries to it.
        /// </summary>
        private static Dictionary<string, string> _customProperties;
        /// <summary>
        /// Holds one inner dictionary for each of the five mapped field names; every inner
        /// dictionary is left empty.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// Runs before the type is first used, so CustomProperties and FieldsCustomProperties never
        /// return null.
        /// </summary>
        static ImportFieldEntity() {
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Builds a new entity with a fresh field set that CreateFields obtains by entity name;
        /// IsNew becomes true and no validator is set.
        /// </summary>
        public ImportFieldEntity() : base("ImportFieldEntity") {
            InitClassEmpty(null, CreateFields());
        }

        /// <summary>
        /// Uses the caller's field set as it is, instead of calling CreateFields; the entity is
        /// still marked new by InitClassEmpty.
        /// </summary>
        public ImportFieldEntity(IEntityFields2 fields) : base("ImportFieldEntity") {
            InitClassEmpty(null, fields);
        }

        public ImportFieldEntity(IValidator validator) : base("ImportFieldEntity") {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary>
        /// ID is assigned only after InitClassEmpty has installed the field set that SetValue
        /// writes into.
        /// </summary>
        public ImportFieldEntity(Guid iD) : base("ImportFieldEntity") {
            InitClassEmpty(null, CreateFields());
            ID = iD;
        }

        public ImportFieldEntity(Guid iD, IValidator validator) : base("ImportFieldEntity") {
            InitClassEmpty(validator, CreateFields());
            ID = iD;
        }

        /// <summary>
        /// Restores the four related members written by GetObjectData and re-attaches the AfterSave
        /// handler to each restored single reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ImportFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context) {
            // Mirrors the check in GetObjectData, which writes these four entries only outside
            // Fast mode; reading them in Fast mode would find no entry.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast) {
                _importFilter = (EntityCollection<ImportFilterEntity>)info.GetValue("_importFilter", typeof(EntityCollection<ImportFilterEntity>));
                _importTranslation = (EntityCollection<ImportTranslationEntity>)info.GetValue("_importTranslation", typeof(EntityCollection<ImportTranslationEntity>));
                _field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
                // A restored Field can be null, because GetObjectData writes null when the entity
                // was marked for deletion, so the handler is added only when an object came back.
                if (_field != null) {
                    _field.AfterSave += new EventHandler(OnEntityAfterSave);
                }
                _importMap = (ImportMapEntity)info.GetValue("_importMap", typeof(ImportMapEntity));
                if (_importMap != null) {
                    _importMap.AfterSave += new EventHandler(OnEntityAfterSave);
                }

                // Called last, after the related members above have been restored.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        /// <summary>
        /// Called when a foreign key value changes directly. The matching reference is detached
        /// with signalling on and the key reset off, so the new key value is kept. For example,
        /// setting ImportMapId to another Guid drops _importMap but keeps the new Guid.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
            switch((ImportFieldFieldIndex)fieldIndex) {
                case ImportFieldFieldIndex.ImportMapId:
                    DesetupSyncImportMap(true, false);
                    break;
                case ImportFieldFieldIndex.FieldId:
                    DesetupSyncField(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity) {
            switch(propertyName) {
                case "Field":
                    Field = (FieldEntity)entity;
                    break;
                case "ImportMap":
                    ImportMap = (ImportMapEntity)entity;
                    break;
                case "ImportFilter":
                    ImportFilter.Add((ImportFilterEntity)entity);
                    break;
                case "ImportTranslation":
                    ImportTranslation.Add((ImportTranslationEntity)entity);
                    break;
                default:
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool CheckOneWayRelations(string propertyName) {
            int oneWayRelationCount = 1;
            switch(propertyName) {
                case null:
                    return (oneWayRelationCount > 0) ? true : base.CheckOneWayRelations(null);
                case "Field":
                    return true;
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) {
            switch(fieldName) {
                case "Field":
                    SetupSyncField(relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "ImportMap":
                    SetupSyncImportMap(relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "ImportFilter":
                    ImportFilter.Add((ImportFilterEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "ImportTranslation":
                    ImportTranslation.Add((ImportTranslationEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) {
            switch(fieldName) {
                case "Field":
                    DesetupSyncField(false, true);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "ImportMap":
                    DesetupSyncImportMap(false, true);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "ImportFilter":
                    base.PerformRelatedEntityRemoval(ImportFilter, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "ImportTranslation":
                    base.PerformRelatedEntityRemoval(ImportTranslation, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Always returns a new, empty list.
        /// </summary>
        public override List<IEntity2> GetDependingRelatedEntities() {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>
        /// Lists the Field and ImportMap objects whose keys this entity's FieldId and ImportMapId
        /// hold, skipping either one when it is null; collection members are never included.
        /// </summary>
        public override List<IEntity2> GetDependentRelatedEntities() {
            List<IEntity2> toReturn = new List<IEntity2>();
            if (_field != null) {
                toReturn.Add(_field);
            }
            if (_importMap != null) {
                toReturn.Add(_importMap);
            }
            return toReturn;
        }

        /// <summary>
        /// Reading the properties creates missing collections, so this list always holds two
        /// non-null collections in the order ImportFilter, ImportTranslation.
        /// </summary>
        public override List<IEntityCollection2> GetMemberEntityCollections() {
            return new List<IEntityCollection2> {
                    ImportFilter,
                    ImportTranslation,
            };
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context) {
            if (SerializationHelper.Optimization != SerializationOptimization.Fast) {
                info.AddValue("_importFilter", (((_importFilter != null) && (_importFilter.Count > 0) && !this.MarkedForDeletion) ? _importFilter : null));
                info.AddValue("_importTranslation", (((_importTranslation != null) && (_importTranslation.Count > 0) && !this.MarkedForDeletion) ? _importTranslation : null));
                info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
                info.AddValue("_importMap", (!this.MarkedForDeletion?_importMap:null));
            }

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Reads the IsNull flag held on the field object itself, whereas
        /// TestCurrentFieldValueForNull asks the base class about the field's current value.
        /// </summary>
        public bool TestOriginalFieldValueForNull(ImportFieldFieldIndex fieldIndex) {
            return Fields[(int)fieldIndex].IsNull;
        }

        public bool TestCurrentFieldValueForNull(ImportFieldFieldIndex fieldIndex) {
            return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

        /// <summary>
        /// Builds a new relations object on each call.
        /// </summary>
        public override List<IEntityRelation> GetAllRelations() {
            return new ImportFieldRelations().GetAllRelations();
        }

        /// <summary>
        /// Returns a filter that selects ImportFilter rows whose ImportMapFieldId equals this
        /// entity's ID; no extra relations are added to the bucket.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoImportFilter() {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ImportFilterFields.ImportMapFieldId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        /// <summary>
        /// Returns a filter that selects ImportTranslation rows whose ImportMapFieldId equals this
        /// entity's ID.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoImportTranslation() {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ImportTranslationFields.ImportMapFieldId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        /// <summary>
        /// Returns a filter that selects the single Field row whose ID equals this entity's
        /// FieldId.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoField() {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldId));
            return bucket;
        }

        /// <summary>
        /// Returns a filter that selects the single ImportMap row whose ID equals this entity's
        /// ImportMapId.
        /// </summary>
        public virtual IRelationPredicateBucket GetRelationInfoImportMap() {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ImportMapFields.ID, null, ComparisonOperator.Equal, this.ImportMapId));
            return bucket;
        }

        /// <summary>
        /// Used by every constructor except the one that takes a field set; the set is looked up by
        /// LLBLGenProEntityName.
        /// </summary>
        protected virtual IEntityFields2 CreateFields() {
            return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
        }

        protected override ITypeDefaultValue CreateTypeDefaultValueProvider() {
            return new TypeDefaultValue();
        }

        /// <summary>
        /// Returns the cached ImportFieldEntityFactory instance rather than creating a new one on
        /// each call.
        /// </summary>
        protected override IEntityFactory2 CreateEntityFactory() {
            return EntityFactoryCache2.GetEntityFactory(typeof(ImportFieldEntityFactory));
        }

        /// <summary>
        /// Enqueues the base entries first, then ImportFilter, then ImportTranslation.
        /// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use this
        /// same order, or each field would receive the wrong collection type and the cast would
        /// fail.
        /// </summary>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_importFilter);
            collectionsQueue.Enqueue(_importTranslation);
        }

        /// <summary>
        /// Dequeues in the order used when enqueuing: base entries first, then ImportFilter, then
        /// ImportTranslation.
        /// </summary>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            _importFilter = (EntityCollection<ImportFilterEntity>)collectionsQueue.Dequeue();
            _importTranslation = (EntityCollection<ImportTranslationEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>
        /// Returns true as soon as either collection object exists, even if it is empty, before
        /// asking the base.
        /// </summary>
        protected override bool HasPopulatedMemberEntityCollections() {
            if (_importFilter != null) {
                return true;
            }
            if (_importTranslation != null) {
                return true;
            }
            return base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>
        /// Takes one flag from requiredQueue for each collection, in the same order. A false flag
        /// enqueues null, so the positions stay aligned with GetFromMemberEntityCollectionsQueue.
        /// </summary>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue(
                    ) ? new EntityCollection<ImportFilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportFilterEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue(
                    ) ? new EntityCollection<ImportTranslationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportTranslationEntityFactory))) : null);
        }

        /// <summary>
        /// Keys match MemberNames and values can be null; unlike GetMemberEntityCollections, this
        /// reads the backing fields and does not create missing collections.
        /// </summary>
        public override Dictionary<string, object> GetRelatedData() {
                       Dictionary<string, object> toReturn = new Dictionary<string, object>();
                       toReturn.Add("Field", _field);
                       toReturn.Add("ImportMap", _importMap);
                       toReturn.Add("ImportFilter", _importFilter);
                       toReturn.Add("ImportTranslation", _importTranslation);
                       return toReturn;
                }

        /// <summary>
        /// Copies the entity's active context to each related member that already exists and skips
        /// any that are null.
        /// </summary>
        protected override void AddInternalsToContext() {
            if (_importFilter != null) {
                _importFilter.ActiveContext = base.ActiveContext;
            }
            if (_importTranslation != null) {
                _importTranslation.ActiveContext = base.ActiveContext;
            }
            if (_field != null) {
                _field.ActiveContext = base.ActiveContext;
            }
            if (_importMap != null) {
                _importMap.ActiveContext = base.ActiveContext;
            }
        }

        /// <summary>
        /// Clears all four related members before dependency injection runs, and raises
        /// OnInitClassMembersComplete afterwards.
        /// </summary>
        protected virtual void InitClassMembers() {
            _importFilter = null;
            _importTranslation = null;
            _field = null;
            _importMap = null;
            PerformDependencyInjection();

            OnInitClassMembersComplete();
        }

        /// <summary>
        /// Runs once from the static constructor. Each Add uses a distinct name; a repeated name
        /// would make Dictionary.Add throw ArgumentException.
        /// </summary>
        private static void SetupCustomPropertyHashtables() {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImportMapId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("FieldId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("InputFieldName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RowVersion", fieldHashtable);
        }

        /// <summary>
        /// Unhooks OnFieldPropertyChanged and passes the FieldId index, so FieldId is reset when
        /// resetFKFields is true. The back-reference name is string.Empty, and _field is cleared
        /// afterwards in every case.
        /// </summary>
        private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields) {
            this.PerformDesetupSyncRelatedEntity(_field, new PropertyChangedEventHandler(OnFieldPropertyChanged), "Field", ImportFieldEntity.Relations.FieldEntityUsingFieldId, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] {(int)ImportFieldFieldIndex.FieldId});
            _field = null;
        }

        /// <summary>
        /// Returns early if the same instance, or null on both sides, is passed. Otherwise the old
        /// Field is detached with signalling and key reset, then the new one is hooked. For
        /// example, passing null while a Field is attached detaches it and leaves _field null.
        /// </summary>
        private void SetupSyncField(IEntity2 relatedEntity) {
            if (_field == relatedEntity) {
                return;
            }
            this.DesetupSyncField(true, true);

            _field = (FieldEntity)relatedEntity;
            this.PerformSetupSyncRelatedEntity(_field, new PropertyChangedEventHandler(OnFieldPropertyChanged), "Field", ImportFieldEntity.Relations.FieldEntityUsingFieldId, true, new string[] {} );
        }

        /// <summary>
        /// Every property name falls to the empty default, so changes on the attached Field trigger
        /// no action in this entity.
        /// </summary>
        private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                default:
                break;
            }
        }

        /// <summary>
        /// Like DesetupSyncField, but passes "ImportField", the name the ImportMap setter uses when
        /// it asks the ImportMapEntity to hold this entity, and resets ImportMapId when
        /// resetFKFields is true.
        /// </summary>
        private void DesetupSyncImportMap(bool signalRelatedEntity, bool resetFKFields) {
            this.PerformDesetupSyncRelatedEntity(_importMap, new PropertyChangedEventHandler(OnImportMapPropertyChanged), "ImportMap", ImportFieldEntity.Relations.ImportMapEntityUsingImportMapId, true, signalRelatedEntity, "ImportField", resetFKFields, new int[] {(int)ImportFieldFieldIndex.ImportMapId});
            _importMap = null;
        }

        /// <summary>
        /// Same pattern as SetupSyncField: returns early for the same instance, detaches the old
        /// ImportMap with signalling and key reset, then hooks the new one.
        /// </summary>
        private void SetupSyncImportMap(IEntity2 relatedEntity) {
            if (_importMap == relatedEntity) {
                return;
            }
            this.DesetupSyncImportMap(true, true);

            _importMap = (ImportMapEntity)relatedEntity;
            this.PerformSetupSyncRelatedEntity(_importMap, new PropertyChangedEventHandler(OnImportMapPropertyChanged), "ImportMap", ImportFieldEntity.Relations.ImportMapEntityUsingImportMapId, true, new string[] {} );
        }

        /// <summary>
        /// All property names reach the empty default, so changes on the attached ImportMap cause
        /// no action here.
        /// </summary>
        private void OnImportMapPropertyChanged(object sender, PropertyChangedEventArgs e) {
            switch(e.PropertyName) {
                default:
                break;
            }
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this ImportFieldEntity</param>
        /// <param name="fields">Fields of this entity</param>
        protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields) {
            // Fields is assigned before IsNew and Validator, and members are reset before
            // OnInitialized, so handlers of that event see a cleared entity.
            OnInitializing();
            this.Fields = fields;
            this.IsNew = true;
            this.Validator = validator;

            InitClassMembers();

            OnInitialized();
        }




        /// <summary>Represents the relations of the ImportFieldEntity to other entity types, modeled as Properties. Usable for SubPredicates.</summary>
        public static ImportFieldRelations Relations {
            // Creates a new relations object on each get.
            get	{ return new ImportFieldRelations(); }
        }

        /// <summary>Returns the Dictionary with the custom properties for this entity-type.</summary>
        public static Dictionary<string, string> CustomProperties {
            get { return _customProperties;}
        }


        /// <summary>Returns a prefetch path element which can be used for eager loading of the related ImportFilter. Multiple IPrefetchPath elements can be nested to this prefetch path give a multi-level path.</summary>
        public static IPrefetchPathElement2 PrefetchPathImportFilter {
            // Describes a one-to-many prefetch over ImportFilterEntityUsingImportMapFieldId into a
            // new typed collection on each call, stored under the property name "ImportFilter".
            get { return new PrefetchPathElement2(new EntityCollection<ImportFilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportFilterEntityFactory))), (IEntityRelation)ImportFieldEntity.Relations.ImportFilterEntityUsingImportMapFieldId, (int)SyteVio.G4Client.DAL.EntityType.ImportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ImportFilterEntity, 0, null, null, null, null, "ImportFilter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Returns a prefetch path element which can be used for eager loading of the related ImportTranslation. Multiple IPrefetchPath elements can be nested to this prefetch path give a multi-level path.</summary>
        public static IPrefetchPathElement2 PrefetchPathImportTranslation {
            // Describes a one-to-many prefetch of ImportTranslation rows over ImportMapFieldId,
            // with a new collection on each call.
            get { return new PrefetchPathElement2(new EntityCollection<ImportTranslationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportTranslationEntityFactory))), (IEntityRelation)ImportFieldEntity.Relations.ImportTranslationEntityUsingImportMapFieldId, (int)SyteVio.G4Client.DAL.EntityType.ImportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ImportTranslationEntity, 0, null, null, null, null, "ImportTranslation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Returns a prefetch path element which can be used for eager loading of the related Field. Multiple IPrefetchPath elements can be nested to this prefetch path give a multi-level path.</summary>
        public static IPrefetchPathElement2 PrefetchPathField {
            // Describes a many-to-one prefetch into a non-generic EntityCollection built with the
            // FieldEntity factory, filling the "Field" property.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)ImportFieldEntity.Relations.FieldEntityUsingFieldId, (int)SyteVio.G4Client.DAL.EntityType.ImportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>Returns a prefetch path element which can be used for eager loading of the related ImportMap. Multiple IPrefetchPath elements can be nested to this prefetch path give a multi-level path.</summary>
        public static IPrefetchPathElement2 PrefetchPathImportMap {
            // Describes a many-to-one prefetch of the ImportMap over ImportMapId, filling the
            // "ImportMap" property.
            get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ImportMapEntityFactory))), (IEntityRelation)ImportFieldEntity.Relations.ImportMapEntityUsingImportMapId, (int)SyteVio.G4Client.DAL.EntityType.ImportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ImportMapEntity, 0, null, null, null, null, "ImportMap", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>
        /// Instance-level access to the shared static dictionary, so every instance returns the
        /// same object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

        /// <summary>Returns the Dictionary with the fields custom properties for this entity-type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
            get { return _fieldsCustomProperties;}
        }

        /// <summary>
        /// Instance-level access to the shared FieldsCustomProperties dictionary.
        /// </summary>
        [Browsable(false)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

        /// <summary>The ID property of the Entity ImportField<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ImportField"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
        public virtual Guid ID { 
            // Primary key; the stored value is cast to Guid.
            get { return (Guid)GetValue((int)ImportFieldFieldIndex.ID, true); }
            set { SetValue((int)ImportFieldFieldIndex.ID, value); }
        }

        /// <summary>The ImportMapId property of the Entity ImportField<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ImportField"."ImportMapId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual Guid ImportMapId { 
            // PerformDesyncSetupFKFieldChange handles this field index by detaching _importMap.
            get { return (Guid)GetValue((int)ImportFieldFieldIndex.ImportMapId, true); }
            set { SetValue((int)ImportFieldFieldIndex.ImportMapId, value); }
        }

        /// <summary>The FieldId property of the Entity ImportField<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ImportField"."FieldId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual Guid FieldId { 
            // PerformDesyncSetupFKFieldChange handles this field index by detaching _field, the
            // same way as for ImportMapId.
            get { return (Guid)GetValue((int)ImportFieldFieldIndex.FieldId, true); }
            set { SetValue((int)ImportFieldFieldIndex.FieldId, value); }
        }

        /// <summary>The InputFieldName property of the Entity ImportField<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ImportField"."InputFieldName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.String InputFieldName { 
            get { return (System.String)GetValue((int)ImportFieldFieldIndex.InputFieldName, true); }
            set { SetValue((int)ImportFieldFieldIndex.InputFieldName, value); }
        }

        /// <summary>The RowVersion property of the Entity ImportField<br/><br/></summary>
        /// <remarks>Mapped on  table field: "ImportField"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 2147483647<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
        public virtual System.Byte[] RowVersion { 
            // There is no setter, so code outside the class cannot assign this value through the
            // property.
            get { return (System.Byte[])GetValue((int)ImportFieldFieldIndex.RowVersion, true); }
        }

        /// <summary> Gets / sets related entity of type 'ImportFilterEntity' which has a 1:n relation with this entity (one-to-many). If this is a new entity, the returned instance is empty, and will be saved automatically when this entity is saved (recursive save)</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ImportFilterEntity))]
        public virtual EntityCollection<ImportFilterEntity> ImportFilter { 
            // Creates the collection on first access and registers this entity as its owner under
            // "ImportField"; later calls return the same instance.
            get {
                if(_importFilter == null) {
                    _importFilter = new EntityCollection<ImportFilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportFilterEntityFactory)));
                    _importFilter.SetContainingEntityInfo(this, "ImportField");
                }
                return _importFilter;
            }
        }

        /// <summary> Gets / sets related entity of type 'ImportTranslationEntity' which has a 1:n relation with this entity (one-to-many). If this is a new entity, the returned instance is empty, and will be saved automatically when this entity is saved (recursive save)</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ImportTranslationEntity))]
        public virtual EntityCollection<ImportTranslationEntity> ImportTranslation { 
            // Lazily created in the same way as ImportFilter, with its own factory and the same
            // owner name.
            get {
                if(_importTranslation == null) {
                    _importTranslation = new EntityCollection<ImportTranslationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportTranslationEntityFactory)));
                    _importTranslation.SetContainingEntityInfo(this, "ImportField");
                }
                return _importTranslation;
            }
        }

        /// <summary> Gets / sets related entity of type 'FieldEntity' which has a m:1 relation with this entity (many-to-one). If this is a new entity, the returned instance is empty, and will be saved automatically when this entity is saved (recursive save)</summary>
        [Browsable(false)]
        public virtual FieldEntity Field { 
            get {
                return _field;
            }
            set {
                // During deserialization, SetupSyncField is called directly and the Set and Unset
                // events are skipped. Otherwise null detaches any attached Field (and does nothing
                // if none is attached), and a non-null value goes through SetRelatedEntity.
                if(IsDeserializing) {
                    SetupSyncField(value);
                }
                else {
                    if(value==null) {
                        if(_field != null) {
                            UnsetRelatedEntity(_field, "Field");
                        }
                    }
                    else {
                        SetRelatedEntity(value, "Field");
                    }
                }
            }
        }

        /// <summary> Gets / sets related entity of type 'ImportMapEntity' which has a m:1 relation with this entity (many-to-one). If this is a new entity, the returned instance is empty, and will be saved automatically when this entity is saved (recursive save)</summary>
        [Browsable(false)]
        public virtual ImportMapEntity ImportMap { 
            get {
                return _importMap;
            }
            set {
                // Unlike the Field setter, a non-deserializing assignment asks the ImportMapEntity
                // to add or remove this entity under "ImportField", and does not call this
                // entity's own Set or Unset methods.
                if(IsDeserializing) {
                    SetupSyncImportMap(value);
                }
                else {
                    if(value==null) {
                        if(_importMap != null) {
                            _importMap.UnsetRelatedEntity(this, "ImportField");
                        }
                    }
                    else {
                        value.SetRelatedEntity(this, "ImportField");
                    }
                }
            }
        }

        /// <summary>
        /// The entity is not part of any inheritance hierarchy, so it is not a subtype.
        /// </summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

        protected override bool LLBLGenProIsSubType { get { return false;} }

        /// <summary>
        /// Returns the value ImportFieldEntity from EntityType, which PrefetchPath elements also
        /// use as the source type.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [Browsable(false)]
        public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ImportFieldEntity; } }

        /// <summary>Names of the related members of this entity.</summary>
        public static class MemberNames {
            public static readonly string Field = "Field";
            public static readonly string ImportMap = "ImportMap";
            public static readonly string ImportFilter = "ImportFilter";
            public static readonly string ImportTranslation = "ImportTranslation";
        }
    }
}
