///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro v3.0
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings
// Templates driver used: SD.TemplateBindings.SharedTemplates.NET20
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
    // __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    // __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>Entity class which represents the entity 'Object'.<br/><br/></summary>
    [Serializable]
    public class ObjectEntity : CommonEntityBase
                    , ISerializable
    {
        // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
        #region Class Member Declarations
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity> _applicationObject;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity> _button;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity> _deplObjectSync;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity> _field;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity> _filter;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity> _form;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity> _formObjectTab;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity> _multiLookup;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity> _template;
        private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity> _workFlow;
        private ObjectSharingEntity _objectSharing;
        private ServiceEntity _service;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        #endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static ObjectEntity()
        {
            // A failure here surfaces as a TypeInitializationException on first use of the class.
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public ObjectEntity():base("ObjectEntity")
        {
            // Every constructor goes through InitClassEmpty, so even an entity built with an ID
            // starts as new.
            InitClassEmpty(null, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public ObjectEntity(IEntityFields2 fields):base("ObjectEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this ObjectEntity</param>
        public ObjectEntity(IValidator validator):base("ObjectEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }
        
        /// <summary> CTor</summary>
        /// <param name="iD">PK value for Object which data should be fetched into this Object object</param>
        public ObjectEntity(System.Guid iD):base("ObjectEntity")
        {
            InitClassEmpty(null, CreateFields());
            // The ID is set after initialization, and the entity stays IsNew. Fetching data into
            // it is left to the caller.
            this.ID = iD;
        }
        
        /// <summary> CTor</summary>
        /// <param name="iD">PK value for Object which data should be fetched into this Object object</param>
        /// <param name="validator">The custom validator object for this ObjectEntity</param>
        public ObjectEntity(System.Guid iD, IValidator validator):base("ObjectEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.ID = iD;
        }

        /// <summary> Protected CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Under Fast optimization the related members are not read here; they are restored
            // through the member collections queue methods further down. Every key read below must
            // match a key written in GetObjectData, or GetValue throws a SerializationException.
            if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                this._applicationObject = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>)info.GetValue("_applicationObject", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>));
                this._button = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>)info.GetValue("_button", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>));
                this._deplObjectSync = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>)info.GetValue("_deplObjectSync", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>));
                this._field = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>)info.GetValue("_field", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>));
                this._filter = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>)info.GetValue("_filter", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>));
                this._form = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>)info.GetValue("_form", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>));
                this._formObjectTab = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity>)info.GetValue("_formObjectTab", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity>));
                this._multiLookup = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity>)info.GetValue("_multiLookup", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity>));
                this._template = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>)info.GetValue("_template", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>));
                this._workFlow = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>)info.GetValue("_workFlow", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>));
                // A stored null is valid here: GetObjectData writes null for the two related
                // entities whenever this entity is marked for deletion.
                this._objectSharing = (ObjectSharingEntity)info.GetValue("_objectSharing", typeof(ObjectSharingEntity));
                // This reattaches this entity's OnEntityAfterSave handler to the restored related
                // entity, so this entity is notified after that entity is saved.
                if(this._objectSharing!=null)
                {
                    this._objectSharing.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
                if(this._service!=null)
                {
                    this._service.AfterSave+=new EventHandler(OnEntityAfterSave);
                }

                // This runs only after every member has been assigned, because the fixup works on
                // the restored graph as a whole.
                base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
            // __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
            // __LLBLGENPRO_USER_CODE_REGION_END
        }
        
        /// <summary>Creates the related setup toggle for the FK field which represents the passed in relation.</summary>
        /// <param name="fieldIndex">The index of the foreign key field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // Changing a foreign key field by hand detaches the related entity that was loaded for
            // it, so the reference and the key cannot disagree. The related side is signalled, and
            // the foreign key is not reset because it holds the value that was just assigned.
            switch((ObjectFieldIndex)fieldIndex)
            {
                case ObjectFieldIndex.ServiceId:
                    DesetupSyncService(true, false);
                    break;
                case ObjectFieldIndex.ObjectSharingId:
                    DesetupSyncObjectSharing(true, false);
                    break;
                // Any field that is not one of the two foreign keys is passed to the base
                // unchanged.
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>This method is used during hierarchical fetches (entity graph fetches) in which entities are nested inside each other. Do not call this method directly.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
        {
            // Used while nested entities are fetched: single references go through their property
            // setters, and collection items are appended. An unknown name is ignored without
            // error.
            switch(propertyName)
            {
                case "ObjectSharing":
                    this.ObjectSharing = (ObjectSharingEntity)entity;
                    break;
                case "Service":
                    this.Service = (ServiceEntity)entity;
                    break;
                case "ApplicationObject":
                    this.ApplicationObject.Add((ApplicationObjectEntity)entity);
                    break;
                case "Button":
                    this.Button.Add((ButtonEntity)entity);
                    break;
                case "DeplObjectSync":
                    this.DeplObjectSync.Add((DeplObjectSyncEntity)entity);
                    break;
                case "Field":
                    this.Field.Add((FieldEntity)entity);
                    break;
                case "Filter":
                    this.Filter.Add((FilterEntity)entity);
                    break;
                case "Form":
                    this.Form.Add((FormEntity)entity);
                    break;
                case "FormObjectTab":
                    this.FormObjectTab.Add((FormObjectTabEntity)entity);
                    break;
                case "MultiLookup":
                    this.MultiLookup.Add((MultiLookupEntity)entity);
                    break;
                case "Template":
                    this.Template.Add((TemplateEntity)entity);
                    break;
                case "WorkFlow":
                    this.WorkFlow.Add((WorkFlowEntity)entity);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary> Determines whether the entity has a one-way relation to the specified entity.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <remarks>This method is used during hierarchical fetches (entity graph fetches).</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    // The local counter stays zero because no one-way relation is declared, so the
                    // answer for null comes from the base.
                    return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }
        
        /// <summary>Sets the related entity property to the entity specified.</summary>
        /// <remarks>This method is used during hierarchical fetches (entity graph fetches) in which entities are nested inside each other. Do not call this method directly.</remarks>
        /// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
        /// <param name="fieldName">Name of the field mapped onto the related entity's property which references this entity (in case of a 1:1).</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
        {
            // This is the callback reached when a related entity links itself to this one, for
            // example from the ObjectSharing and Service setters. Single references replace the
            // previous one through SetupSync; collection items are added to the collection.
            switch(fieldName)
            {
                case "ObjectSharing":
                    SetupSyncObjectSharing(relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Service":
                    SetupSyncService(relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "ApplicationObject":
                    this.ApplicationObject.Add((ApplicationObjectEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Button":
                    this.Button.Add((ButtonEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "DeplObjectSync":
                    this.DeplObjectSync.Add((DeplObjectSyncEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Field":
                    this.Field.Add((FieldEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Filter":
                    this.Filter.Add((FilterEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Form":
                    this.Form.Add((FormEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "FormObjectTab":
                    this.FormObjectTab.Add((FormObjectTabEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "MultiLookup":
                    this.MultiLookup.Add((MultiLookupEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Template":
                    this.Template.Add((TemplateEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "WorkFlow":
                    this.WorkFlow.Add((WorkFlowEntity)relatedEntity);
                    OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }

        /// <summary>Unsets the related entity property to the entity specified.</summary>
        /// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
        /// <param name="fieldName">Name of the field mapped onto the related entity's property which references this entity.</param>
        /// <param name="signalRelatedEntityManyToOne">Unused</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // Single references are cleared without signalling the other side again, since that
            // side starts the unset, and the foreign key field is reset. Collection members are
            // removed through the base removal helper.
            switch(fieldName)
            {
                case "ObjectSharing":
                    DesetupSyncObjectSharing(false, true);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Service":
                    DesetupSyncService(false, true);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "ApplicationObject":
                    this.PerformRelatedEntityRemoval(this.ApplicationObject, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Button":
                    this.PerformRelatedEntityRemoval(this.Button, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "DeplObjectSync":
                    this.PerformRelatedEntityRemoval(this.DeplObjectSync, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Field":
                    this.PerformRelatedEntityRemoval(this.Field, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Filter":
                    this.PerformRelatedEntityRemoval(this.Filter, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Form":
                    this.PerformRelatedEntityRemoval(this.Form, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "FormObjectTab":
                    this.PerformRelatedEntityRemoval(this.FormObjectTab, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "MultiLookup":
                    this.PerformRelatedEntityRemoval(this.MultiLookup, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "Template":
                    this.PerformRelatedEntityRemoval(this.Template, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                case "WorkFlow":
                    this.PerformRelatedEntityRemoval(this.WorkFlow, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
                    break;
                default:
                    break;
            }
        }
        
        /// <summary> Gets a list of all entities referenced by this entity</summary>
        /// <returns>List of all entities referenced by this entity. Can be used for recursive saving</returns>
        public override List<IEntity2> GetDependingRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary> Gets a list of all entities referenced by this entity</summary>
        /// <returns>List of all entities referenced by this entity. Can be used for recursive deletes</returns>
        public override List<IEntity2> GetDependentRelatedEntities()
        {
            // ObjectSharing and Service are the many-to-one parents this entity points to, so they
            // are returned here whenever they are loaded. Relations that were never loaded are
            // left out.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(this._objectSharing!=null)
            {
                toReturn.Add(this._objectSharing);
            }
            if(this._service!=null)
            {
                toReturn.Add(this._service);
            }
            return toReturn;
        }
        
        /// <summary> Gets a list of all member EntityCollections</summary>
        /// <returns>List of all member EntityCollections. Can be used for recursive refetch</returns>
        public override List<IEntityCollection2> GetMemberEntityCollections()
        {
            // Reading the properties, rather than the fields, creates any missing collection, so
            // after this call all ten collections are non-null.
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(ApplicationObject);
            toReturn.Add(Button);
            toReturn.Add(DeplObjectSync);
            toReturn.Add(Field);
            toReturn.Add(Filter);
            toReturn.Add(Form);
            toReturn.Add(FormObjectTab);
            toReturn.Add(MultiLookup);
            toReturn.Add(Template);
            toReturn.Add(WorkFlow);
            return toReturn;
        }
        
        /// <summary>Gets the data of the current object for serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The keys and the order written here must stay in step with the deserialization
            // constructor. Fast optimization skips this block and relies on the queue methods
            // instead.
            if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                // An empty collection, a collection that was never created, and any collection of
                // an entity marked for deletion are all written as null. After a round trip they
                // come back as null fields, and the lazy getters recreate them empty on first
                // access.
                info.AddValue("_applicationObject", ((this._applicationObject!=null) && (this._applicationObject.Count>0) && !this.MarkedForDeletion)?this._applicationObject:null);
                info.AddValue("_button", ((this._button!=null) && (this._button.Count>0) && !this.MarkedForDeletion)?this._button:null);
                info.AddValue("_deplObjectSync", ((this._deplObjectSync!=null) && (this._deplObjectSync.Count>0) && !this.MarkedForDeletion)?this._deplObjectSync:null);
                info.AddValue("_field", ((this._field!=null) && (this._field.Count>0) && !this.MarkedForDeletion)?this._field:null);
                info.AddValue("_filter", ((this._filter!=null) && (this._filter.Count>0) && !this.MarkedForDeletion)?this._filter:null);
                info.AddValue("_form", ((this._form!=null) && (this._form.Count>0) && !this.MarkedForDeletion)?this._form:null);
                info.AddValue("_formObjectTab", ((this._formObjectTab!=null) && (this._formObjectTab.Count>0) && !this.MarkedForDeletion)?this._formObjectTab:null);
                info.AddValue("_multiLookup", ((this._multiLookup!=null) && (this._multiLookup.Count>0) && !this.MarkedForDeletion)?this._multiLookup:null);
                info.AddValue("_template", ((this._template!=null) && (this._template.Count>0) && !this.MarkedForDeletion)?this._template:null);
                info.AddValue("_workFlow", ((this._workFlow!=null) && (this._workFlow.Count>0) && !this.MarkedForDeletion)?this._workFlow:null);
                // An entity marked for deletion does not carry its related entities through
                // serialization.
                info.AddValue("_objectSharing", (!this.MarkedForDeletion?_objectSharing:null));
                info.AddValue("_service", (!this.MarkedForDeletion?_service:null));
            }

            // The base data is written after this class's own values, matching the base(info,
            // context) call that runs before the constructor body.
            base.GetObjectData(info, context);

            // __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
            // __LLBLGENPRO_USER_CODE_REGION_END
        }
        
        /// <summary> Test whether the original field value for the field specified by the passed in enum value is NULL</summary>
        /// <param name="fieldIndex">Index of the field to test if its original value is NULL</param>
        /// <returns>true if fieldname has a NULL value assigned, false otherwise</returns>
        public bool TestOriginalFieldValueForNull(ObjectFieldIndex fieldIndex)
        {
            // Despite the name, this checks the current field's IsNull flag, the same as
            // TestCurrentFieldValueForNull, rather than checking a stored original value.
            return base.Fields[(int)fieldIndex].IsNull;
        }

        /// <summary> Test whether the current field value for the field specified by the passed in enum value is NULL</summary>
        /// <param name="fieldIndex">Index of the field to test if its current value is NULL</param>
        /// <returns>true if fieldname has a NULL value assigned, false otherwise</returns>
        public bool TestCurrentFieldValueForNull(ObjectFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }
        
        /// <summary>Gets all relations of the 'ObjectEntity'</summary>
        /// <returns>List with all relation objects</returns>
        public override List<IEntityRelation> GetAllRelations()
        {
            return new ObjectRelations().GetAllRelations();
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'ApplicationObjectEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoApplicationObject()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The filter uses this entity's current ID, so it should be built after the ID is set;
            // a new entity that still has the default Guid will match nothing.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ApplicationObjectFields.Object_ID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'ButtonEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoButton()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ButtonFields.Object_Id, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'DeplObjectSyncEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoDeplObjectSync()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.DeplObjectSyncFields.ObjectId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'FieldEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoField()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FieldFields.Object_ID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'FilterEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFilter()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.Object_ID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'FormEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoForm()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FormFields.Object_ID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'FormObjectTabEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoFormObjectTab()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FormObjectTabFields.RelatedObject_ID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'MultiLookupEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoMultiLookup()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.MultiLookupFields.BaseObjectID, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'TemplateEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoTemplate()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.TemplateFields.ObjectId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'WorkFlowEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoWorkFlow()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.WorkFlowFields.Object_Id, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'ObjectSharingEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoObjectSharing()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // ObjectSharingId is nullable. When it holds no value the predicate compares against
            // null, which matches no ObjectSharing row by equality.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ObjectSharingFields.ID, null, ComparisonOperator.Equal, this.ObjectSharingId));
            return bucket;
        }
        
        /// <summary>Gets a predicate for a (NON)Referential Constrained Relation with the RelatedEntity 'ServiceEntity'</summary>
        /// <returns>IRelationPredicateBucket object to be used in a Predicate</returns>
        public virtual IRelationPredicateBucket GetRelationInfoService()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ServiceFields.Id, null, ComparisonOperator.Equal, this.ServiceId));
            return bucket;
        }

        
        /// <summary>Creates the entity fields object for the ObjectEntity. Used internally for construction. For framework usage only, do not use</summary>
        protected virtual IEntityFields2 CreateFields()
        {
            return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ObjectEntity);
        }

        /// <summary> Creates a new instance of the ITypeDefaultValueProvider used to supply the static meta-data objects on creation.</summary>
        /// <returns></returns>
        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new TypeDefaultValue();
        }
        
        /// <summary>Creates a new instance of the factory related to this entity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory));
        }
        
        /// <summary>Adds all member collections to the collections queue. Used by deserialization.</summary>
        /// <param name="collectionsQueue">Queue to add the member collections to.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // Order matters: GetFromMemberEntityCollectionsQueue dequeues in exactly this
            // sequence, base first and then the ten collections, so adding or reordering a
            // collection must be done in all three queue methods at once.
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // A null field is enqueued as null, which keeps the positions aligned.
            collectionsQueue.Enqueue(this._applicationObject);
            collectionsQueue.Enqueue(this._button);
            collectionsQueue.Enqueue(this._deplObjectSync);
            collectionsQueue.Enqueue(this._field);
            collectionsQueue.Enqueue(this._filter);
            collectionsQueue.Enqueue(this._form);
            collectionsQueue.Enqueue(this._formObjectTab);
            collectionsQueue.Enqueue(this._multiLookup);
            collectionsQueue.Enqueue(this._template);
            collectionsQueue.Enqueue(this._workFlow);
        }
        
        /// <summary>Gets every member collection from the queue. Used by deserialization.</summary>
        /// <param name="collectionsQueue">Queue containing the data for the member collections. (in the same order they're added to the queue).</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            // Each Dequeue relies on the position of the matching Enqueue in
            // AddToMemberEntityCollectionsQueue; a mismatch fails on the cast or assigns data to
            // the wrong member.
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            this._applicationObject = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>)collectionsQueue.Dequeue();
            this._button = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>)collectionsQueue.Dequeue();
            this._deplObjectSync = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>)collectionsQueue.Dequeue();
            this._field = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>)collectionsQueue.Dequeue();
            this._filter = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>)collectionsQueue.Dequeue();
            this._form = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>)collectionsQueue.Dequeue();
            this._formObjectTab = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity>)collectionsQueue.Dequeue();
            this._multiLookup = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity>)collectionsQueue.Dequeue();
            this._template = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>)collectionsQueue.Dequeue();
            this._workFlow = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether there are populated member collections or populated referenced entities in this instance, which have to be processed</summary>
        /// <returns></returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // Any non-null collection counts as populated, even an empty one. Reading a collection
            // property creates the collection, so after that read this method returns true.
            if(this._applicationObject!=null)
            {
                return true;
            }
            if(this._button!=null)
            {
                return true;
            }
            if(this._deplObjectSync!=null)
            {
                return true;
            }
            if(this._field!=null)
            {
                return true;
            }
            if(this._filter!=null)
            {
                return true;
            }
            if(this._form!=null)
            {
                return true;
            }
            if(this._formObjectTab!=null)
            {
                return true;
            }
            if(this._multiLookup!=null)
            {
                return true;
            }
            if(this._template!=null)
            {
                return true;
            }
            if(this._workFlow!=null)
            {
                return true;
            }
            return base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary>Creates the member collections queue necessary for deserialization</summary>
        /// <param name="collectionsQueue">queue to add member collections to</param>
        /// <param name="requiredQueue">DTO indicating the collection queue</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            // Each flag in requiredQueue decides, in the same fixed order, whether an empty
            // collection is created or null is queued. Exactly ten flags are consumed here after
            // the base has taken its share.
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationObjectEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplObjectSyncEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormObjectTabEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.MultiLookupEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() == true ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.WorkFlowEntityFactory))) : null);
        }
       
        /// <summary> Gets the related data object associated with this EntityObject.  Used for databinding in views/viewmodels</summary>
        /// <returns></returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            // Members that are not loaded appear with a null value rather than being left out, so
            // every key is always present.
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("ObjectSharing", _objectSharing);
            toReturn.Add("Service", _service);
            toReturn.Add("ApplicationObject", _applicationObject);
            toReturn.Add("Button", _button);
            toReturn.Add("DeplObjectSync", _deplObjectSync);
            toReturn.Add("Field", _field);
            toReturn.Add("Filter", _filter);
            toReturn.Add("Form", _form);
            toReturn.Add("FormObjectTab", _formObjectTab);
            toReturn.Add("MultiLookup", _multiLookup);
            toReturn.Add("Template", _template);
            toReturn.Add("WorkFlow", _workFlow);
            return toReturn;
        }

        /// <summary>Adds the internal elements to context.</summary>
        protected override void AddInternalsToContext()
        {
            // Only members that already exist get the context, so this step never creates a lazy
            // collection.
            if(this._applicationObject != null)
            {
                this._applicationObject.ActiveContext = this.ActiveContext;
            }
            if(this._button != null)
            {
                this._button.ActiveContext = this.ActiveContext;
            }
            if(this._deplObjectSync != null)
            {
                this._deplObjectSync.ActiveContext = this.ActiveContext;
            }
            if(this._field != null)
            {
                this._field.ActiveContext = this.ActiveContext;
            }
            if(this._filter != null)
            {
                this._filter.ActiveContext = this.ActiveContext;
            }
            if(this._form != null)
            {
                this._form.ActiveContext = this.ActiveContext;
            }
            if(this._formObjectTab != null)
            {
                this._formObjectTab.ActiveContext = this.ActiveContext;
            }
            if(this._multiLookup != null)
            {
                this._multiLookup.ActiveContext = this.ActiveContext;
            }
            if(this._template != null)
            {
                this._template.ActiveContext = this.ActiveContext;
            }
            if(this._workFlow != null)
            {
                this._workFlow.ActiveContext = this.ActiveContext;
            }
            if(this._objectSharing != null)
            {
                this._objectSharing.ActiveContext = this.ActiveContext;
            }
            if(this._service != null)
            {
                this._service.ActiveContext = this.ActiveContext;
            }
        }
        
        /// <summary>Initializes the class members</summary>
        protected virtual void InitClassMembers()
        {
            // All related members start as null; the collections are created lazily by their
            // properties.
            this._applicationObject = null;
            this._button = null;
            this._deplObjectSync = null;
            this._field = null;
            this._filter = null;
            this._form = null;
            this._formObjectTab = null;
            this._multiLookup = null;
            this._template = null;
            this._workFlow = null;
            this._objectSharing = null;
            this._service = null;

            // __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
            // __LLBLGENPRO_USER_CODE_REGION_END
            
            PerformDependencyInjection();

            OnInitClassMembersComplete();
        }
        
        /// <summary>Setups the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // This runs once per AppDomain from the static constructor. Every field name gets its
            // own empty dictionary. A name added twice throws ArgumentException, which would make
            // the type unusable.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ClientID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Name", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PluralName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Description", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SchemaName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("TableName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Number", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ServiceId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ObjectType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AccessLevel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsDeployed", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AutoNumFormat", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AutoNumStart", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableReports", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableTrackAct", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("AllowCustomFields", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Color", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ImgResName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableTemplating", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableCloning", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ObjectSharingId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableImportExport", fieldHashtable);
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
            _fieldsCustomProperties.Add("AllowOnlyOneRecord", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ClientTableName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableSocialSharing", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsPage", fieldHashtable);
        }

        /// <summary>Removes the sync logic for member _objectSharing</summary>
        private void DesetupSyncObjectSharing(bool signalRelatedEntity, bool resetFKFields)
        {
            // The field is cleared after the base call because the call still needs the current
            // instance to unhook its handler.
            this.PerformDesetupSyncRelatedEntity( _objectSharing, new PropertyChangedEventHandler( OnObjectSharingPropertyChanged ), "ObjectSharing", ObjectEntity.Relations.ObjectSharingEntityUsingObjectSharingId, true, signalRelatedEntity, "Object", resetFKFields, new int[] { (int)ObjectFieldIndex.ObjectSharingId } );
            this._objectSharing = null;
        }
        
        /// <summary>setups the sync logic for member _objectSharing</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncObjectSharing(IEntity2 relatedEntity)
        {
            // The previous entity is detached first, with signalling and foreign key reset, so the
            // old change handler is removed before a new one is attached; otherwise both entities
            // would report to this one.
            DesetupSyncObjectSharing(true, true);
            _objectSharing = (ObjectSharingEntity)relatedEntity;
            // The empty name array means no property of the related entity is copied into this
            // entity when it changes.
            this.PerformSetupSyncRelatedEntity( _objectSharing, new PropertyChangedEventHandler( OnObjectSharingPropertyChanged ), "ObjectSharing", ObjectEntity.Relations.ObjectSharingEntityUsingObjectSharingId, true, new string[] {  } );
        }
        
        /// <summary>Handles property change notifications which are used to sync changes made to properties of member entities who have to sync for a specific relation</summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void OnObjectSharingPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _service</summary>
        private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
        {
            this.PerformDesetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", ObjectEntity.Relations.ServiceEntityUsingServiceId, true, signalRelatedEntity, "Object", resetFKFields, new int[] { (int)ObjectFieldIndex.ServiceId } );
            this._service = null;
        }
        
        /// <summary>setups the sync logic for member _service</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncService(IEntity2 relatedEntity)
        {
            // As with ObjectSharing, the old Service is detached before the new one is attached,
            // so only one change handler is ever registered.
            DesetupSyncService(true, true);
            _service = (ServiceEntity)relatedEntity;
            this.PerformSetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", ObjectEntity.Relations.ServiceEntityUsingServiceId, true, new string[] {  } );
        }
        
        /// <summary>Handles property change notifications which are used to sync changes made to properties of member entities who have to sync for a specific relation</summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event args</param>
        private void OnServicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this ObjectEntity</param>
        /// <param name="fields">Fields of this entity</param>
        protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            // Fields are assigned before IsNew and the validator, and InitClassMembers runs last
            // so the hooks it calls see a complete entity.
            OnInitializing();
            this.Fields = fields;
            this.IsNew = true;
            
            this.Validator = validator;
            InitClassMembers();


            // __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
            // __LLBLGENPRO_USER_CODE_REGION_END
            OnInitialized();
        }


        /// <summary>Gets the relations collection containing all possible relations of the entity this instance represents. </summary>
        /// <returns></returns>
        /// <remarks>This property is more costly in instance creation as the InheritanceRelations and ManyManyRelations properties. Use these properties if
        /// you know you don't need all relations. This is especially the case for deep graph persistence.</remarks>
        public static ObjectRelations Relations
        {
            // A new ObjectRelations is built on every read, so code that uses it repeatedly should
            // keep the instance in a local rather than read this property in a loop.
            get	{ return new ObjectRelations(); }
        }

        /// <summary>Gets the custom properties hashtable per type</summary>
        public static Dictionary<string, string> CustomProperties
        {
            get { return _customProperties; }
        }
        
        /// <summary>Gets the custom properties hashtable per field</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties; }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApplicationObject' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathApplicationObject
        {
            // A new element is built on every read, so each prefetch path gets its own collection.
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationObjectEntityFactory))), (IEntityRelation)ObjectEntity.Relations.ApplicationObjectEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationObjectEntity, 0, null, null, null, null, "ApplicationObject", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Button' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathButton
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonEntityFactory))), (IEntityRelation)ObjectEntity.Relations.ButtonEntityUsingObject_Id, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity, 0, null, null, null, null, "Button", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeplObjectSync' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathDeplObjectSync
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplObjectSyncEntityFactory))), (IEntityRelation)ObjectEntity.Relations.DeplObjectSyncEntityUsingObjectId, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.DeplObjectSyncEntity, 0, null, null, null, null, "DeplObjectSync", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathField
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))), (IEntityRelation)ObjectEntity.Relations.FieldEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Filter' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathFilter
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory))), (IEntityRelation)ObjectEntity.Relations.FilterEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathForm
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory))), (IEntityRelation)ObjectEntity.Relations.FormEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormObjectTab' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathFormObjectTab
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormObjectTabEntityFactory))), (IEntityRelation)ObjectEntity.Relations.FormObjectTabEntityUsingRelatedObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "FormObjectTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MultiLookup' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathMultiLookup
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.MultiLookupEntityFactory))), (IEntityRelation)ObjectEntity.Relations.MultiLookupEntityUsingBaseObjectID, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.MultiLookupEntity, 0, null, null, null, null, "MultiLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Template' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathTemplate
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory))), (IEntityRelation)ObjectEntity.Relations.TemplateEntityUsingObjectId, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, 0, null, null, null, null, "Template", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkFlow' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathWorkFlow
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.WorkFlowEntityFactory))), (IEntityRelation)ObjectEntity.Relations.WorkFlowEntityUsingObject_Id, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.WorkFlowEntity, 0, null, null, null, null, "WorkFlow", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ObjectSharing' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathObjectSharing
        {
            // The many-to-one paths use an untyped collection, because at most one parent is
            // fetched per entity.
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ObjectSharingEntityFactory))), (IEntityRelation)ObjectEntity.Relations.ObjectSharingEntityUsingObjectSharingId, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectSharingEntity, 0, null, null, null, null, "ObjectSharing", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Service' for this entity.</summary>
        /// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
        public static IPrefetchPathElement2 PrefetchPathService
        {
            get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ServiceEntityFactory))), (IEntityRelation)ObjectEntity.Relations.ServiceEntityUsingServiceId, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.ServiceEntity, 0, null, null, null, null, "Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

        /// <summary>Gets the custom properties of this entity type</summary>
        [XmlIgnore]
        [Browsable(false)]
        public override Dictionary<string, string> CustomPropertiesOfType { get { return ObjectEntity.CustomProperties;}}

        /// <summary>Gets the custom properties hashtable per field of all fields in this entity</summary>
        [XmlIgnore]
        [Browsable(false)]
        public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ObjectEntity.FieldsCustomProperties;}}
        
        /// <summary>The ID property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false.</remarks>
        public virtual System.Guid ID
        {
            // The true argument means a NULL is replaced by the type default, because a
            // non-nullable Guid cannot hold null.
            get { return (System.Guid)GetValue((int)ObjectFieldIndex.ID, true); }
            set	{ SetValue((int)ObjectFieldIndex.ID, value); }
        }

        /// <summary>The ClientID property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Guid ClientID
        {
            get { return (System.Guid)GetValue((int)ObjectFieldIndex.ClientID, true); }
            set	{ SetValue((int)ObjectFieldIndex.ClientID, value); }
        }

        /// <summary>The Name property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String Name
        {
            get { return (string)GetValue((int)ObjectFieldIndex.Name, true); }
            set	{ SetValue((int)ObjectFieldIndex.Name, value); }
        }

        /// <summary>The PluralName property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."PluralName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String PluralName
        {
            get { return (string)GetValue((int)ObjectFieldIndex.PluralName, true); }
            set	{ SetValue((int)ObjectFieldIndex.PluralName, value); }
        }

        /// <summary>The Description property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."Description".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String Description
        {
            get { return (string)GetValue((int)ObjectFieldIndex.Description, true); }
            set	{ SetValue((int)ObjectFieldIndex.Description, value); }
        }

        /// <summary>The SchemaName property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."SchemaName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String SchemaName
        {
            get { return (string)GetValue((int)ObjectFieldIndex.SchemaName, true); }
            set	{ SetValue((int)ObjectFieldIndex.SchemaName, value); }
        }

        /// <summary>The TableName property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."TableName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String TableName
        {
            get { return (string)GetValue((int)ObjectFieldIndex.TableName, true); }
            set	{ SetValue((int)ObjectFieldIndex.TableName, value); }
        }

        /// <summary>The Number property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."Number".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Int32 Number
        {
            get { return (int)GetValue((int)ObjectFieldIndex.Number, true); }
            set	{ SetValue((int)ObjectFieldIndex.Number, value); }
        }

        /// <summary>The ServiceId property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ServiceId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Guid ServiceId
        {
            get { return (System.Guid)GetValue((int)ObjectFieldIndex.ServiceId, true); }
            set	{ SetValue((int)ObjectFieldIndex.ServiceId, value); }
        }

        /// <summary>The ObjectType property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ObjectType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Int32 ObjectType
        {
            get { return (int)GetValue((int)ObjectFieldIndex.ObjectType, true); }
            set	{ SetValue((int)ObjectFieldIndex.ObjectType, value); }
        }

        /// <summary>The AccessLevel property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."AccessLevel".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Int32 AccessLevel
        {
            get { return (int)GetValue((int)ObjectFieldIndex.AccessLevel, true); }
            set	{ SetValue((int)ObjectFieldIndex.AccessLevel, value); }
        }

        /// <summary>The IsDeployed property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."IsDeployed".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean IsDeployed
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.IsDeployed, true); }
            set	{ SetValue((int)ObjectFieldIndex.IsDeployed, value); }
        }

        /// <summary>The AutoNumFormat property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."AutoNumFormat".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String AutoNumFormat
        {
            get { return (string)GetValue((int)ObjectFieldIndex.AutoNumFormat, true); }
            set	{ SetValue((int)ObjectFieldIndex.AutoNumFormat, value); }
        }

        /// <summary>The AutoNumStart property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."AutoNumStart".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual Nullable<System.Int32> AutoNumStart
        {
            // The false argument means a database NULL is returned as null rather than replaced by
            // a type default, which matches this Nullable property.
            get { return (Nullable<System.Int32>)GetValue((int)ObjectFieldIndex.AutoNumStart, false); }
            set	{ SetValue((int)ObjectFieldIndex.AutoNumStart, value); }
        }

        /// <summary>The EnableReports property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."EnableReports".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean EnableReports
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.EnableReports, true); }
            set	{ SetValue((int)ObjectFieldIndex.EnableReports, value); }
        }

        /// <summary>The EnableTrackAct property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."EnableTrackAct".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean EnableTrackAct
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.EnableTrackAct, true); }
            set	{ SetValue((int)ObjectFieldIndex.EnableTrackAct, value); }
        }

        /// <summary>The AllowCustomFields property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."AllowCustomFields".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean AllowCustomFields
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.AllowCustomFields, true); }
            set	{ SetValue((int)ObjectFieldIndex.AllowCustomFields, value); }
        }

        /// <summary>The Color property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."Color".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String Color
        {
            get { return (string)GetValue((int)ObjectFieldIndex.Color, true); }
            set	{ SetValue((int)ObjectFieldIndex.Color, value); }
        }

        /// <summary>The ImgResName property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ImgResName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String ImgResName
        {
            get { return (string)GetValue((int)ObjectFieldIndex.ImgResName, true); }
            set	{ SetValue((int)ObjectFieldIndex.ImgResName, value); }
        }

        /// <summary>The EnableTemplating property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."EnableTemplating".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean EnableTemplating
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.EnableTemplating, true); }
            set	{ SetValue((int)ObjectFieldIndex.EnableTemplating, value); }
        }

        /// <summary>The EnableCloning property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."EnableCloning".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean EnableCloning
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.EnableCloning, true); }
            set	{ SetValue((int)ObjectFieldIndex.EnableCloning, value); }
        }

        /// <summary>The ObjectSharingId property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ObjectSharingId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual Nullable<System.Guid> ObjectSharingId
        {
            get { return (Nullable<System.Guid>)GetValue((int)ObjectFieldIndex.ObjectSharingId, false); }
            set	{ SetValue((int)ObjectFieldIndex.ObjectSharingId, value); }
        }

        /// <summary>The EnableImportExport property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."EnableImportExport".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean EnableImportExport
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.EnableImportExport, true); }
            set	{ SetValue((int)ObjectFieldIndex.EnableImportExport, value); }
        }

        /// <summary>The CreatedDate property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.DateTime CreatedDate
        {
            get { return (System.DateTime)GetValue((int)ObjectFieldIndex.CreatedDate, true); }
            set	{ SetValue((int)ObjectFieldIndex.CreatedDate, value); }
        }

        /// <summary>The CreatedByUserID property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Guid CreatedByUserID
        {
            get { return (System.Guid)GetValue((int)ObjectFieldIndex.CreatedByUserID, true); }
            set	{ SetValue((int)ObjectFieldIndex.CreatedByUserID, value); }
        }

        /// <summary>The ModifiedDate property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.DateTime ModifiedDate
        {
            get { return (System.DateTime)GetValue((int)ObjectFieldIndex.ModifiedDate, true); }
            set	{ SetValue((int)ObjectFieldIndex.ModifiedDate, value); }
        }

        /// <summary>The ModifiedByUserID property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Guid ModifiedByUserID
        {
            get { return (System.Guid)GetValue((int)ObjectFieldIndex.ModifiedByUserID, true); }
            set	{ SetValue((int)ObjectFieldIndex.ModifiedByUserID, value); }
        }

        /// <summary>The RowVersion property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Byte[] RowVersion
        {
            // There is no setter, because this value is only read from the database.
            get { return (byte[])GetValue((int)ObjectFieldIndex.RowVersion, true); }
        }

        /// <summary>The AllowOnlyOneRecord property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."AllowOnlyOneRecord".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false.</remarks>
        public virtual Nullable<System.Boolean> AllowOnlyOneRecord
        {
            get { return (Nullable<System.Boolean>)GetValue((int)ObjectFieldIndex.AllowOnlyOneRecord, false); }
            set	{ SetValue((int)ObjectFieldIndex.AllowOnlyOneRecord, value); }
        }

        /// <summary>The ClientTableName property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."ClientTableName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.String ClientTableName
        {
            get { return (string)GetValue((int)ObjectFieldIndex.ClientTableName, true); }
            set	{ SetValue((int)ObjectFieldIndex.ClientTableName, value); }
        }

        /// <summary>The EnableSocialSharing property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."EnableSocialSharing".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean EnableSocialSharing
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.EnableSocialSharing, true); }
            set	{ SetValue((int)ObjectFieldIndex.EnableSocialSharing, value); }
        }

        /// <summary>The IsPage property of the Entity Object<br/><br/></summary>
        /// <remarks>Mapped on  table field: "Object"."IsPage".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false.</remarks>
        public virtual System.Boolean IsPage
        {
            get { return (bool)GetValue((int)ObjectFieldIndex.IsPage, true); }
            set	{ SetValue((int)ObjectFieldIndex.IsPage, value); }
        }

        /// <summary>Gets the collection of "ApplicationObject" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ApplicationObjectEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity> ApplicationObject
        {
            get
            {
                // The collection is created on first read and linked back to this entity under the
                // name "Object", so entities added to it are tied to this one. Code that must not
                // create collections should read the field rather than this property.
                if(_applicationObject==null)
                {
                    _applicationObject = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationObjectEntityFactory)));
                    _applicationObject.SetContainingEntityInfo(this, "Object");
                }
                return _applicationObject;
            }
        }
        
        /// <summary>Gets the collection of "Button" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ButtonEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity> Button
        {
            get
            {
                if(_button==null)
                {
                    _button = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ButtonEntityFactory)));
                    _button.SetContainingEntityInfo(this, "Object");
                }
                return _button;
            }
        }
        
        /// <summary>Gets the collection of "DeplObjectSync" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeplObjectSyncEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity> DeplObjectSync
        {
            get
            {
                if(_deplObjectSync==null)
                {
                    _deplObjectSync = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplObjectSyncEntityFactory)));
                    _deplObjectSync.SetContainingEntityInfo(this, "Object");
                }
                return _deplObjectSync;
            }
        }
        
        /// <summary>Gets the collection of "Field" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FieldEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity> Field
        {
            get
            {
                if(_field==null)
                {
                    _field = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory)));
                    _field.SetContainingEntityInfo(this, "Object");
                }
                return _field;
            }
        }
        
        /// <summary>Gets the collection of "Filter" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FilterEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity> Filter
        {
            get
            {
                if(_filter==null)
                {
                    _filter = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory)));
                    _filter.SetContainingEntityInfo(this, "Object");
                }
                return _filter;
            }
        }
        
        /// <summary>Gets the collection of "Form" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FormEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity> Form
        {
            get
            {
                if(_form==null)
                {
                    _form = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory)));
                    _form.SetContainingEntityInfo(this, "Object");
                }
                return _form;
            }
        }
        
        /// <summary>Gets the collection of "FormObjectTab" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FormObjectTabEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity> FormObjectTab
        {
            get
            {
                if(_formObjectTab==null)
                {
                    _formObjectTab = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormObjectTabEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormObjectTabEntityFactory)));
                    _formObjectTab.SetContainingEntityInfo(this, "Object");
                }
                return _formObjectTab;
            }
        }
        
        /// <summary>Gets the collection of "MultiLookup" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MultiLookupEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity> MultiLookup
        {
            get
            {
                if(_multiLookup==null)
                {
                    _multiLookup = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<MultiLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.MultiLookupEntityFactory)));
                    _multiLookup.SetContainingEntityInfo(this, "Object");
                }
                return _multiLookup;
            }
        }
        
        /// <summary>Gets the collection of "Template" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TemplateEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity> Template
        {
            get
            {
                if(_template==null)
                {
                    _template = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory)));
                    _template.SetContainingEntityInfo(this, "Object");
                }
                return _template;
            }
        }
        
        /// <summary>Gets the collection of "WorkFlow" entities.</summary>
        [SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(WorkFlowEntity))]
        public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity> WorkFlow
        {
            get
            {
                if(_workFlow==null)
                {
                    _workFlow = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.WorkFlowEntityFactory)));
                    _workFlow.SetContainingEntityInfo(this, "Object");
                }
                return _workFlow;
            }
        }
        
        /// <summary>Gets / sets related entity of type 'ObjectSharingEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual ObjectSharingEntity ObjectSharing
        {
            get
            {
                return _objectSharing;
            }
            set
            {
                // During deserialization the reference is wired directly, since the related
                // entity's own state may not be fully rebuilt yet.
                if(this.IsDeserializing)
                {
                    SetupSyncObjectSharing(value);
                }
                else
                {
                    // Setting null when nothing is loaded does nothing. Otherwise the related
                    // entity unlinks itself, and that path reaches UnsetRelatedEntity on this
                    // entity.
                    if(value==null)
                    {
                        if(_objectSharing != null)
                        {
                            _objectSharing.UnsetRelatedEntity(this, "Object");
                        }
                    }
                    else
                    {
                        // Assignment goes through the related entity, which calls back into
                        // SetRelatedEntity here, so both sides and the ObjectSharingId key are
                        // updated together.
                        value.SetRelatedEntity(this, "Object");
                    }
                }
            }
        }
        
        /// <summary>Gets / sets related entity of type 'ServiceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
        [System.ComponentModel.Browsable(false)]
        public virtual ServiceEntity Service
        {
            get
            {
                return _service;
            }
            set
            {
                // This follows the same rules as the ObjectSharing setter: direct wiring while
                // deserializing, and otherwise a round trip through the related entity so both
                // sides stay consistent.
                if(this.IsDeserializing)
                {
                    SetupSyncService(value);
                }
                else
                {
                    if(value==null)
                    {
                        if(_service != null)
                        {
                            _service.UnsetRelatedEntity(this, "Object");
                        }
                    }
                    else
                    {
                        value.SetRelatedEntity(this, "Object");
                    }
                }
            }
        }

        /// <summary>Gets a value indicating the inheritance hierarchy type this Entity instance is related to.</summary>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this is a specialization of another type.</summary>
		protected override bool LLBLGenProIsSubType			    { get { return false; } }

		/// <summary>Gets the type of the Entity class in the hierarchy for this instance. If IsInHierarchyOfType is false, it will return the same value as LLBLGenProEntityName.</summary>
        [Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue			{ get { return (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity; } }
        
        // __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END
        #region Custom Entity specific XML Serialization Logic
        // __LLBLGENPRO_USER_CODE_REGION_START CustomXmlSerialization
        // __LLBLGENPRO_USER_CODE_REGION_END
        #endregion

        /// <summary>Names of the related members of this entity</summary>
        public static class MemberNames
        {
            /// <summary>Member name ObjectSharing</summary>
            public static readonly string ObjectSharing = "ObjectSharing";
            /// <summary>Member name Service</summary>
            public static readonly string Service = "Service";
            /// <summary>Member name ApplicationObject</summary>
            public static readonly string ApplicationObject = "ApplicationObject";
            /// <summary>Member name Button</summary>
            public static readonly string Button = "Button";
            /// <summary>Member name DeplObjectSync</summary>
            public static readonly string DeplObjectSync = "DeplObjectSync";
            /// <summary>Member name Field</summary>
            public static readonly string Field = "Field";
            /// <summary>Member name Filter</summary>
            public static readonly string Filter = "Filter";
            /// <summary>Member name Form</summary>
            public static readonly string Form = "Form";
            /// <summary>Member name FormObjectTab</summary>
            public static readonly string FormObjectTab = "FormObjectTab";
            /// <summary>Member name MultiLookup</summary>
            public static readonly string MultiLookup = "MultiLookup";
            /// <summary>Member name Template</summary>
            public static readonly string Template = "Template";
            /// <summary>Member name WorkFlow</summary>
            public static readonly string WorkFlow = "WorkFlow";
        }
	}
}
