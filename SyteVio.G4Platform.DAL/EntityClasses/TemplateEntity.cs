using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'Template'.<br/><br/></summary>
    [Serializable()]
    public class TemplateEntity : CommonEntityBase, ISerializable
    {
        private EntityCollection<ActionEntity> _action;
        private EntityCollection<TemplateProfileEntity> _templateProfile;
        private EntityCollection<TemplateValueEntity> _templateValue;
        private EntityCollection<ProfileEntity> _profileCollectionViaTemplateProfile;
        private ObjectEntity _object;

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #region Class Constructors

        /// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
        static TemplateEntity()
        {
            // The static tables are built once, before any instance, and treated as read-only
            // afterwards.
            SetupCustomPropertyHashtables();
        }

        /// <summary>CTor</summary>
        public TemplateEntity()
            : base("TemplateEntity")
        {
            this.InitClassEmpty(null, CreateFields());
        }

        /// <summary>CTor</summary>
        /// <remarks>For framework usage.</remarks>
        /// <param name="fields">Fields object. The new entity will use this object as its Fields container.</param>
        public TemplateEntity(IEntityFields2 fields)
            : base("TemplateEntity")
        {
            this.InitClassEmpty(null, fields);
        }

        /// <summary>CTor</summary>
        /// <param name="validator">The custom validator object for this TemplateEntity</param>
        public TemplateEntity(IValidator validator)
            : base("TemplateEntity")
        {
            this.InitClassEmpty(validator, CreateFields());
        }

        /// <summary>CTor</summary>
        /// <param name="id">PK value for Template which data should be fetched into this Template object</param>
        public TemplateEntity(System.Guid id)
            : base("TemplateEntity")
        {
            this.InitClassEmpty(null, CreateFields());
            // ID is set after InitClassEmpty, so the entity stays new and is not fetched here.
            this.ID = id;
        }

        /// <summary>CTor</summary>
        /// <param name="id">PK value for Template which data should be fetched into this Template object</param>
        /// <param name="validator">The custom validator object for this TemplateEntity</param>
        public TemplateEntity(System.Guid id, IValidator validator)
            : base("TemplateEntity")
        {
            this.InitClassEmpty(validator, CreateFields());
            this.ID = id;
        }

        /// <summary>Private CTor for deserialization</summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected TemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With Fast optimization the related members are not written by GetObjectData, so
            // reading them here would fail on missing keys; both sides must test the same setting.
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                _action = (EntityCollection<ActionEntity>)info.GetValue("_action", typeof(EntityCollection<ActionEntity>));
                _templateProfile = (EntityCollection<TemplateProfileEntity>)info.GetValue("_templateProfile", typeof(EntityCollection<TemplateProfileEntity>));
                _templateValue = (EntityCollection<TemplateValueEntity>)info.GetValue("_templateValue", typeof(EntityCollection<TemplateValueEntity>));
                _profileCollectionViaTemplateProfile = (EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaTemplateProfile", typeof(EntityCollection<ProfileEntity>));
                _object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
                if(_object!=null)
                {
                    // The AfterSave handler is re-attached by hand because event subscriptions are
                    // not part of the serialized data.
                    _object.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                
                // Runs after all members are restored, so the fixup sees the complete set of
                // related entities.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
        }

        #endregion

        /// <summary>Performs the desync setup when a FK field is changed which is related to a 1:1 relation. It will desync the entity referenced by the FK field.</summary>
        /// <param name="fieldIndex">Index of the field for which the related entity has to be desync'ed</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // We're dealing with fieldIndex. Convert it to an enum value so we can check what to do. 
            TemplateFieldIndex fieldIndexAsEnum = (TemplateFieldIndex)fieldIndex;
            switch(fieldIndexAsEnum)
            {
                // Changing ObjectId by hand makes the held Object stale; it is dropped with
                // signalling, but the FK is not reset, so the new value stays.
                case TemplateFieldIndex.ObjectId:
                    // ObjectId has changed, FK field of 1:1 relation Object. Desync entity. 
                    this.DesetupSyncObject(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the specified value.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity to set as an related entity</param>
        /// <remarks>Used by prefetch path logic.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
        {
            switch(propertyName)
            {
                case "Object":
                    this.Object = (ObjectEntity)entity;
                    break;
                case "Action":
                    this.Action.Add((ActionEntity)entity);
                    break;
                case "TemplateProfile":
                    this.TemplateProfile.Add((TemplateProfileEntity)entity);
                    break;
                case "TemplateValue":
                    this.TemplateValue.Add((TemplateValueEntity)entity);
                    break;
                case "ProfileCollectionViaTemplateProfile":
                    // The many-to-many collection is created read-only, so it is opened only for
                    // the one Add and closed again; leaving it writable would let callers add to a
                    // collection that has no link rows behind it.
                    this.ProfileCollectionViaTemplateProfile.IsReadOnly = false;
                    this.ProfileCollectionViaTemplateProfile.Add((ProfileEntity)entity);
                    this.ProfileCollectionViaTemplateProfile.IsReadOnly = true;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>Check relations which aren't reachable in the model to this instance as being used by the entity and may alter data in those related entity data.
        /// Used by DataAccessAdapter.SaveEntity to be able to clear any cached objects which may suddenly be out-of-sync with the database.</summary>
        /// <param name="propertyName">Name to check</param>
        /// <remarks>Be aware that if the named property can be reached by walking the model, the result is false.</remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool CheckOneWayRelations(string propertyName)
        {
            int numberOfTests = 0;
            switch(propertyName)
            {
                case null:
                    // No one-way relations are declared here, so numberOfTests stays 0 and the
                    // answer comes wholly from the base.
                    return ((numberOfTests > 0) || base.CheckOneWayRelations(null));
                default:
                    return base.CheckOneWayRelations(propertyName);
            }
        }
        
        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
        /// <param name="relatedEntity">Related entity to set to the property</param>
        /// <param name="fieldName">Name of the related entity collection or related entity property to set</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "Object":
                    this.SetupSyncObject(relatedEntity);
                    this.OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "Action":
                    this.Action.Add((ActionEntity)relatedEntity);
                    this.OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "TemplateProfile":
                    this.TemplateProfile.Add((TemplateProfileEntity)relatedEntity);
                    this.OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                case "TemplateValue":
                    this.TemplateValue.Add((TemplateValueEntity)relatedEntity);
                    this.OnRelatedEntitySet(relatedEntity, fieldName);
                    break;
                // Unknown names, including "ProfileCollectionViaTemplateProfile", are ignored;
                // that collection is filled only through SetRelatedEntityProperty.
                default:
                    // not found
                    break;
            }
        }
        
        /// <summary>Unsets the related entity specified by the FieldName field. Checks whether the entity property is a collection or not and acts accordingly</summary>
        /// <param name="relatedEntity">Related entity to set to the property</param>
        /// <param name="fieldName">Name of the related entity collection or related entity property to unset</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "Object":
                    // Unset clears the reference and resets ObjectId, but does not signal back,
                    // since the Object side started this call.
                    this.DesetupSyncObject(false, true);
                    break;
                case "Action":
                    // The base removal also signals the many-to-one side when
                    // signalRelatedEntityManyToOne is true.
                    base.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "TemplateProfile":
                    base.PerformRelatedEntityRemoval(this.TemplateProfile, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "TemplateValue":
                    base.PerformRelatedEntityRemoval(this.TemplateValue, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                default:
                    // Returns before OnRelatedEntityUnset so no unset notification fires for a
                    // name this entity does not own.
                    return;
            }
            this.OnRelatedEntityUnset(relatedEntity, fieldName);
        }

        /// <summary>Returns the entities this entity depends on. These entities are returned with the same type as this entity
        /// if possible (e.g. in hierarchies). This method should only be called after this entity has been saved, as otherwise
        /// the dependent entities returned by the method may be incorrect.</summary>
        /// <returns>List of entities this entity depends on.</returns>
        /// <remarks> This method is not recursive so entities returned by this method do not return their own dependent entities. To completely retrieve
        /// all entities, the GetDependentEntities method for every returned entity should be called as well.
        /// This method can be used to determine all entities to save after a recursive save, when the base save is e.g. saving only the PK side of an
        /// 1:1 relation.</remarks>
        public override List<IEntity2> GetDependingRelatedEntities()
        {
            // Always empty: this entity is not the PK side of any relation shown here.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Returns the entities this entity is depending on. These entities are returned with the same type as this entity, if possible (e.g. in hierarchies)</summary>
        /// <returns>List of entities this entity depends on</returns>
        public override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            if(this._object!=null)
            {
                // Object is returned because Template holds the FK, so Object must be saved before
                // this entity.
                toReturn.Add(this._object);
            }
            return toReturn;
        }
        
        /// <summary>Returns the entity collections this entity holds as members.</summary>
        /// <returns>List of the member entity collections of this entity</returns>
        public override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            // Reading through the properties creates empty collections on demand, so the list
            // never holds null; the many-to-many collection is left out because it is read-only
            // and not saved.
            toReturn.Add(this.Action);
            toReturn.Add(this.TemplateProfile);
            toReturn.Add(this.TemplateValue);
            return toReturn;
        }
        

        /// <summary>Gets the data of this entity as stream-able data. This method is designed for custom serialization purposes.</summary>
        /// <param name="info">The object where to add the Object data to.</param>
        /// <param name="context">Context for the serialization process.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Empty collections, and everything on an entity marked for deletion, are written
                // as null to keep the stream small; the reader then gets null and the getters
                // create a fresh collection on demand.
                info.AddValue("_action", ((this._action!=null) && (this._action.Count > 0) && !this.MarkedForDeletion) ? this._action : null);
                info.AddValue("_templateProfile", ((this._templateProfile!=null) && (this._templateProfile.Count > 0) && !this.MarkedForDeletion) ? this._templateProfile : null);
                info.AddValue("_templateValue", ((this._templateValue!=null) && (this._templateValue.Count > 0) && !this.MarkedForDeletion) ? this._templateValue : null);
                info.AddValue("_profileCollectionViaTemplateProfile", ((this._profileCollectionViaTemplateProfile!=null) && (this._profileCollectionViaTemplateProfile.Count > 0) && !this.MarkedForDeletion) ? this._profileCollectionViaTemplateProfile : null);
                // The single Object reference is written whenever the entity is not marked for
                // deletion, even if it is null.
                info.AddValue("_object", (!this.MarkedForDeletion?this._object:null));
            }
            // The base data is written last; the deserialization constructor reads it first
            // through base(info, context), and the key names here must match those it reads.
            base.GetObjectData(info, context);
        }

        /// <summary>Tests the value stored in the field for NULL</summary>
        /// <param name="fieldIndex">The field to test the original value of</param>
        /// <returns>True if the original value of the field is NULL, false otherwise</returns>
        public bool TestOriginalFieldValueForNull(TemplateFieldIndex fieldIndex)
        {
            return (base.Fields[(int)fieldIndex].IsNull);
        }
        
        /// <summary>Tests the current value of the field to see if the value is NULL</summary>
        /// <param name="fieldIndex">The field to test the current value of</param>
        /// <returns>True if the current value of the field is NULL, false otherwise</returns>
        public bool TestCurrentFieldValueForNull(TemplateFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

        /// <summary>Returns the relation objects for all relations defined for this entity in the domain model.</summary>
        /// <returns>List of IEntityRelation objects, containing all relations defined for this entity in the domain model</returns>
        public override List<IEntityRelation> GetAllRelations()
        {
            return new SyteVio.G4Platform.DAL.RelationClasses.TemplateRelations().GetAllRelations();
        }

        /// <summary>Returns the IRelationPredicateBucket object to be used in queries filtering on Action</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoAction()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters related Action rows by this entity's current ID; for a new entity that is
            // whatever ID holds before saving.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.TemplateId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        /// <summary>Returns the IRelationPredicateBucket object to be used in queries filtering on TemplateProfile</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoTemplateProfile()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateProfileFields.TemplateId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        /// <summary>Returns the IRelationPredicateBucket object to be used in queries filtering on TemplateValue</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoTemplateValue()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateValueFields.TemplateId, null, ComparisonOperator.Equal, this.ID));
            return bucket;
        }

        /// <summary> Returns the IRelationPredicateBucket object to be used in queries filtering on ProfileCollectionViaTemplateProfile (which uses a DbMultiple query)</summary>
        public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaTemplateProfile()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // The aliases must match those used in the prefetch path so the join goes Template to
            // TemplateProfile to Profile and the filter can target the "TemplateEntity__" alias.
            bucket.Relations.Add(TemplateEntity.Relations.TemplateProfileEntityUsingTemplateId, "TemplateEntity__", "TemplateProfile_", JoinHint.None);
            bucket.Relations.Add(TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, "TemplateProfile_", string.Empty, JoinHint.None);
            // The ID filter is placed on the aliased Template table, not on the Profile side.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateFields.ID, null, ComparisonOperator.Equal, this.ID, "TemplateEntity__"));
            return bucket;
        }

        /// <summary>Returns the IRelationPredicateBucket object to be used in queries filtering on Object</summary>
        /// <returns></returns>
        public virtual IRelationPredicateBucket GetRelationInfoObject()
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            // Filters on the Object side using this entity's ObjectId, the FK value, not the held
            // Object reference.
            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.ObjectId));
            return bucket;
        }

        /// <summary>Creates the IEntityFields2 instance which is used as construction parameter for the IEntity2 CTor.</summary>
        protected virtual IEntityFields2 CreateFields()
        {
            return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.TemplateEntity);
        }

        /// <summary>Creates a new ITypeDefaultValue instance which will be set in every new IEntity2 instance, as the TypeDefaultValueProvider property. This method is used in the CTor
        /// by all constructors. Descender classes can override this method to hand-code their own ITypeDefaultValue provider if they want to.</summary>
        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
        }

        /// <summary>Creates a new instance and sets the critical properties of our TemplateEntity</summary>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory));
        }

        /// <summary>Adds the member collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            // The enqueue order here must match the dequeue order in
            // GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; fields
            // are used directly, so null entries are possible.
            collectionsQueue.Enqueue(_action);
            collectionsQueue.Enqueue(_templateProfile);
            collectionsQueue.Enqueue(_templateValue);
            collectionsQueue.Enqueue(_profileCollectionViaTemplateProfile);
        }
        
        /// <summary>Gets the member collections from the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // Casts follow the fixed order used when the queue was filled; a changed order would
            // give an invalid cast.
            _action = (EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
            _templateProfile = (EntityCollection<TemplateProfileEntity>)collectionsQueue.Dequeue();
            _templateValue = (EntityCollection<TemplateValueEntity>)collectionsQueue.Dequeue();
            _profileCollectionViaTemplateProfile = (EntityCollection<ProfileEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Returns true if there are any populated member entity collection or member entity fields in this entity. Used by prefetch path fetch logic.</summary>
        /// <returns>true if a save cascade has to be run, false otherwise</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // A non-null collection counts as populated even when it has no items.
            if(_action!=null)
            {
                return true;
            }
            if(_templateProfile!=null)
            {
                return true;
            }
            if(_templateValue!=null)
            {
                return true;
            }
            if(_profileCollectionViaTemplateProfile!=null)
            {
                return true;
            }
            return base.HasPopulatedMemberEntityCollections();
        }
        
        /// <summary>Creates the member entity collections queue for paged fetch logic</summary>
        /// <param name="collectionsQueue">Queue to fill</param>
        /// <param name="requiredQueue">Contains for each element in the queue if it is required (true) or not (false)</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Each flag in requiredQueue is taken in the same order as the collections, and a
            // false flag puts null in that slot to keep positions aligned.
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ActionEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateProfileEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateValueEntityFactory))) : null);
            collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory))) : null);
        }

        /// <summary>Gets all related data objects, stored in related entities.</summary>
        /// <returns>A dictionary of strings containing all objects stored in related entities, where the key value is the name of the member the related data is stored in.</returns>
        /// <remarks>Used by the EntityTypeConverter to support nested object binding in the PropertyGrid.</remarks>
        public override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            // Fields are read directly, so unloaded members show as null instead of being created.
            toReturn.Add("Object", _object);
            toReturn.Add("Action", _action);
            toReturn.Add("TemplateProfile", _templateProfile);
            toReturn.Add("TemplateValue", _templateValue);
            toReturn.Add("ProfileCollectionViaTemplateProfile", _profileCollectionViaTemplateProfile);
            return toReturn;
        }

        /// <summary>Adds internals to the context.</summary>
        protected override void AddInternalsToContext()
        {
            if(_action!=null)
            {
                // Each created member is moved into this entity's context; members still null are
                // skipped and get no context.
                _action.ActiveContext = base.ActiveContext;
            }
            if(_templateProfile!=null)
            {
                _templateProfile.ActiveContext = base.ActiveContext;
            }
            if(_templateValue!=null)
            {
                _templateValue.ActiveContext = base.ActiveContext;
            }
            if(_profileCollectionViaTemplateProfile!=null)
            {
                _profileCollectionViaTemplateProfile.ActiveContext = base.ActiveContext;
            }

            if(_object!=null)
            {
                _object.ActiveContext = base.ActiveContext;
            }
        }

        /// <summary> Initializes the class members</summary>
        protected virtual void InitClassMembers()
        {
            _action = null;
            _templateProfile = null;
            _templateValue = null;
            _profileCollectionViaTemplateProfile = null;
            _object = null;
            // Runs after the members are cleared, so injected values are not overwritten by the
            // resets above.
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }

        /// <summary>Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
            
			// Each field gets its own empty dictionary; a new instance is made every time so no
			// two fields share one.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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

		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The last argument lists the FK field indexes to reset; with resetFKFields false, as
			// from PerformDesyncSetupFKFieldChange, the newly set ObjectId is kept and only the
			// reference is dropped.
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", TemplateEntity.Relations.ObjectEntityUsingObjectId, true, signalRelatedEntity, "Template", resetFKFields, new int[] { (int)TemplateFieldIndex.ObjectId } );		
			// Cleared after the base call, because that call still needs the old reference to
			// detach the handler and signal the related side.
			_object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			if(_object==relatedEntity)
			{
				return;
			}
			// Any previous Object is detached first, with signalling and FK reset, so the old
			// entity no longer lists this Template and its change events stop reaching this
			// instance.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The empty array lists no extra fields to sync from the related entity beyond what
			// the relation itself maps.
			this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", TemplateEntity.Relations.ObjectEntityUsingObjectId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by the attached Object.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args which contain the name of the property which has changed.</param>
		private void OnObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the Entity with empty data, makes the entity 'new'.</summary>
        protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Fields are set before IsNew and the validator, and InitClassMembers comes after, so
            // injected logic sees a fully set-up field container.
            this.Fields = fields;
            this.IsNew = true;
			this.Validator = validator;
            InitClassMembers();

            OnInitialized();
        }

		/// <summary>Returns the relations that go from 'Template' to any end-point which doesn't have an interface marker set.<br/>Recursion is used to find all end-points.</summary>
		/// <returns></returns>
		public static SyteVio.G4Platform.DAL.RelationClasses.TemplateRelations Relations
		{
			// A new relations object is built on every read, so changing aliases on a returned
			// relation does not affect other callers.
			get { return new SyteVio.G4Platform.DAL.RelationClasses.TemplateRelations(); }
		}


		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Action' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			get { return new PrefetchPathElement2(new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ActionEntityFactory))), TemplateEntity.Relations.ActionEntityUsingTemplateId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateProfile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateProfileEntityFactory))), TemplateEntity.Relations.TemplateProfileEntityUsingTemplateId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateProfileEntity, 0, null, null, null, null, "TemplateProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateValue' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateValue
		{
			get { return new PrefetchPathElement2(new EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateValueEntityFactory))), TemplateEntity.Relations.TemplateValueEntityUsingTemplateId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueEntity, 0, null, null, null, null, "TemplateValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' via the intermediate 'TemplateProfile' entity for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaTemplateProfile
		{
			get
			{
              	IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = TemplateEntity.Relations.TemplateProfileEntityUsingTemplateId;
				// The intermediate relation gets the "TemplateProfile_" alias on its end so it
				// lines up with the join collection built below.
				intermediateRelation.SetAliases(string.Empty, "TemplateProfile_");
                relations.Add(TemplateEntity.Relations.TemplateProfileEntityUsingTemplateId, "TemplateEntity__", "TemplateProfile_", JoinHint.None);
                relations.Add(TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, "TemplateProfile_", string.Empty, JoinHint.None);

				// The intermediate relation joins Template to the link rows, and the relations
				// collection carries the full path through to Profile.
				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory))), intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, relations, null, "ProfileCollectionViaTemplateProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany );
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// Uses an untyped collection for the one-to-one Object prefetch; the fetched entity is
			// placed through SetRelatedEntityProperty under "Object".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ObjectEntityFactory))), TemplateEntity.Relations.ObjectEntityUsingObjectId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}


		/// <summary>Gets the field custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }


 		/// <summary>Gets the field custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }


		/// <summary>The ID property of the Entity Template<br/><br />
		/// PK fields are always mandatory.
		/// </summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ClientID, true); }
			set	{ SetValue((int)TemplateFieldIndex.ClientID, value); }
		}

		/// <summary>The Name property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)TemplateFieldIndex.Name, true); }
			set	{ SetValue((int)TemplateFieldIndex.Name, value); }
		}

		/// <summary>The ObjectId property of the Entity Template<br/><br />
		/// Foreign key</summary>
		public virtual System.Guid ObjectId
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ObjectId, true); }
			set	{ SetValue((int)TemplateFieldIndex.ObjectId, value); }
		}

		/// <summary>The TypeCode property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.Int16 TypeCode
		{
			get { return (System.Int16)GetValue((int)TemplateFieldIndex.TypeCode, true); }
			set	{ SetValue((int)TemplateFieldIndex.TypeCode, value); }
		}

		/// <summary>The IsSystem property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)TemplateFieldIndex.IsSystem, true); }
			set	{ SetValue((int)TemplateFieldIndex.IsSystem, value); }
		}

		/// <summary>The Description property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)TemplateFieldIndex.Description, true); }
			set	{ SetValue((int)TemplateFieldIndex.Description, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The CreatedDate property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The RowVersion property of the Entity Template<br/><br />
		/// </summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here; the value is read from the field and there is no setter to change
			// it.
			get { return (System.Byte[])GetValue((int)TemplateFieldIndex.RowVersion, true); }
		}

		/// <summary>Represents the navigator which is mapped onto the association between the 'Template' and the 'Action' entity</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ActionEntity))]
		public virtual EntityCollection<ActionEntity> Action
		{
			get
			{
				if(_action==null)
				{
					_action = new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ActionEntityFactory)));
					// "Template" is the name the child entities use to point back at this one, so
					// items added here get their Template set.
					_action.SetContainingEntityInfo(this, "Template");
				}
				return _action;
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association between the 'Template' and the 'TemplateProfile' entity</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TemplateProfileEntity))]
		public virtual EntityCollection<TemplateProfileEntity> TemplateProfile
		{
			get
			{
				if(_templateProfile==null)
				{
					_templateProfile = new EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateProfileEntityFactory)));
					_templateProfile.SetContainingEntityInfo(this, "Template");
				}
				return _templateProfile;
			}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association between the 'Template' and the 'TemplateValue' entity</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TemplateValueEntity))]
		public virtual EntityCollection<TemplateValueEntity> TemplateValue
		{
			get
			{
				if(_templateValue==null)
				{
					_templateValue = new EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateValueEntityFactory)));
					_templateValue.SetContainingEntityInfo(this, "Template");
				}
				return _templateValue;
			}
		}
		
		/// <summary>Represents the runtime-only navigator which will load all Profiles which are related to this entity using a relation of type 'm:n' (Template:Profile, via the intermediate Template->TemplateProfile)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> ProfileCollectionViaTemplateProfile
		{
			get
			{
				if(_profileCollectionViaTemplateProfile==null)
				{
					_profileCollectionViaTemplateProfile = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory)));
					// Marked read-only on creation; only SetRelatedEntityProperty opens it for a
					// moment to add prefetched rows.
					_profileCollectionViaTemplateProfile.IsReadOnly = true;
				}
				return _profileCollectionViaTemplateProfile;
			}
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// During deserialization the relation is wired locally only; calling into the
				// other entity's SetRelatedEntity here would work on a half-built graph.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
					return;
				}
				if(value == null)
				{
					if(_object != null)
					{
						// Setting null with no current Object does nothing; otherwise the Object
						// side is asked to unset, which then calls back into UnsetRelatedEntity on
						// this entity.
						_object.UnsetRelatedEntity(this, "Template");
					}
				}
				else
				{
					// Assignment goes through the Object's SetRelatedEntity with the "Template"
					// name, so both ends are kept in sync by the same path that prefetch and the
					// framework use.
					value.SetRelatedEntity(this, "Template");
				}
			}
		}

		/// <summary>Returns the inheritance hierarchy type of this entity type.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>EntityType value representing the actual type of the entity</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity; } }

		/// <summary>The names of the members which hold related entities.</summary>
		public static class MemberNames
		{
			public static readonly string Object = "Object";
			public static readonly string Action = "Action";
			public static readonly string TemplateProfile = "TemplateProfile";
			public static readonly string TemplateValue = "TemplateValue";
			public static readonly string ProfileCollectionViaTemplateProfile = "ProfileCollectionViaTemplateProfile";
		}
	}
}
