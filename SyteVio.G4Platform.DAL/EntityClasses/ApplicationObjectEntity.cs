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
    /// <summary>Entity class which represents the entity 'ApplicationObject'.<br/><br/></summary>
    [Serializable()]
    public partial class ApplicationObjectEntity : CommonEntityBase, ISerializable
    {
        #region Statics

        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #endregion
        
        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
        static ApplicationObjectEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public ApplicationObjectEntity():base("ApplicationObjectEntity")
        {
            InitClassEmpty(null, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        /// <remarks>Used for Prefetch Path feature.</remarks>
        public ApplicationObjectEntity(IEntityFields2 fields):base("ApplicationObjectEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this ApplicationObjectEntity</param>
        public ApplicationObjectEntity(IValidator validator):base("ApplicationObjectEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }
                
        /// <summary> CTor</summary>
        /// <param name="iD">PK value for ApplicationObject which data should be fetched into this ApplicationObject object</param>
        public ApplicationObjectEntity(System.Guid iD):base("ApplicationObjectEntity")
        {
            InitClassEmpty(null, CreateFields());
            this.ID = iD;
        }

        /// <summary> CTor</summary>
        /// <param name="iD">PK value for ApplicationObject which data should be fetched into this ApplicationObject object</param>
        /// <param name="validator">The custom validator object for this ApplicationObjectEntity</param>
        public ApplicationObjectEntity(System.Guid iD, IValidator validator):base("ApplicationObjectEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.ID = iD;
        }

        /// <summary>Deserialization constructor for all entities.</summary>
        /// <param name="info">The info object to deserialize from.</param>
        /// <param name="context">The context for deserialization.</param>
        /// <remarks>Must be used by inheriting entities.</remarks> 
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected ApplicationObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are written only when serialization is not in Fast mode, so reading
			// them is gated by the same test. The two branches must stay in step or the stream
			// will not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These keys must match the names written in GetObjectData. A rename on one side
				// only would make deserialization fail to find the value.
				this._application = (ApplicationEntity)info.GetValue("_application", typeof(ApplicationEntity));
				if(this._application!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is attached
					// again here for each related entity that came back non-null.
					this._application.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(this._object!=null)
				{
					this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This runs only after both related members are restored, so the fixup sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field value is set.</summary>
		/// <param name="fieldIndex">Index of the FK field which is being desync-ed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Assigning a new value to a foreign key field makes the cached related entity stale,
			// so it is detached. The related side is signalled, but the FK field is not reset,
			// because doing so would wipe the value just assigned.
			switch((ApplicationObjectFieldIndex)fieldIndex)
			{
				case ApplicationObjectFieldIndex.ApplicationID:
					DesetupSyncApplication(true, false);
					break;
				case ApplicationObjectFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;
				// Fields that are not foreign keys need no desync here and go to the base
				// handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, nothing is set. If the entity specified is not castable to the entity type required by the property, the property is not set.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The names "Application" and "Object" must match MemberNames and the switch cases in
			// SetRelatedEntity and UnsetRelatedEntity. Any other name is ignored.
			switch(propertyName)
			{
				case "Application":
					this.Application = (ApplicationEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				default:
				    break;
			}
		}
		
		/// <summary>Checks whether a one-way is specified for the property specified. If so, it returns true, otherwise false.</summary>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the answer
			// comes from the base class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations (propertyName));
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is invalid, nothing is set.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This is called as the inbound half of a link. The sync is set up first so that the
			// handlers registered in OnRelatedEntitySet already see the new member.
			switch(fieldName)
			{
				case "Application":
					SetupSyncApplication(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property name specified is invalid, nothing is unset.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related entity is the one doing the unsetting, so it is not signalled back,
			// which avoids a second round trip. The FK field is reset because the link is actually
			// being removed.
			switch(fieldName)
			{
				case "Application":
					DesetupSyncApplication(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets all entities depending on this Entity instance.</summary>
		/// <returns>A list of depending Entity instances.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets all entities that this Entity instance depends on.</summary>
		/// <returns>A list of entities this Entity instance depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are many-to-one parents that this row references, so they are
			// returned as dependencies. The application comes before the object, and null members
			// are skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._application!=null)
			{
				toReturn.Add(this._application);
			}
			if(this._object!=null)
			{
				toReturn.Add(this._object);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related member entity collections.</summary>
		/// <returns>A list of referenced collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity has no one-to-many collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info object to serialize to.</param>
		/// <param name="context">The context for serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity is marked for deletion, null is written instead of the related
				// entities, so a deleted row does not carry its parents through serialization.
				info.AddValue("_application", (!this.MarkedForDeletion?_application:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// The base call comes after this class's values so the base writes its own fields into
			// the same info object.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ApplicationObjectFieldIndex fieldIndex)
		{
			// This reads the null state of the field as it came from storage, not of the current
			// value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ApplicationObjectFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new ApplicationObjectRelations().GetAllRelations();
		}

#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once from the static constructor. Each field gets an empty dictionary, so
			// looking up any of these field names finds an entry, but no custom properties are
			// defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// The keys follow the entity's field names. Because Add is used, a duplicate name
			// would throw when the type initializes.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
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
		}
#endregion
		

		/// <summary> Removes the sync logic for member _application</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApplication(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK reset covers only ApplicationID. The property-changed handler passed here
			// must be the same method that was used in setup so that it can be removed.
			this.PerformDesetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", SyteVio.G4Platform.DAL.RelationClasses.StaticApplicationObjectRelations.ApplicationEntityUsingApplicationIDStatic, true, signalRelatedEntity, "ApplicationObject", resetFKFields, new int[] { (int)ApplicationObjectFieldIndex.ApplicationID } );
			// The member is cleared even when it was already null, so after this call the entity
			// never holds an application.
			_application = null;
		}
		
		/// <summary> setups the sync logic for member _application</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplication(IEntity2 relatedEntity)
		{
			// The previous application is unlinked first, with signalling and FK reset, so that
			// the old parent drops this entity and its handler is removed before the new one is
			// attached.
			DesetupSyncApplication(true, true);
			_application = (ApplicationEntity)relatedEntity;
			// The empty array means no fields are synchronized from the related entity by name.
			this.PerformSetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", SyteVio.G4Platform.DAL.RelationClasses.StaticApplicationObjectRelations.ApplicationEntityUsingApplicationIDStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events in _application </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnApplicationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No properties of the application are handled, so every change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncApplication for the object relation. Only Object_ID is
			// reset.
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", SyteVio.G4Platform.DAL.RelationClasses.StaticApplicationObjectRelations.ObjectEntityUsingObject_IDStatic, true, signalRelatedEntity, "ApplicationObject", resetFKFields, new int[] { (int)ApplicationObjectFieldIndex.Object_ID } );
			_object = null;
		}
		
		/// <summary> setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old object is unlinked before the new one is assigned, for the same reason as in
			// SetupSyncApplication.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", SyteVio.G4Platform.DAL.RelationClasses.StaticApplicationObjectRelations.ObjectEntityUsingObject_IDStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events in _object </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnObjectPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No properties of the object are handled, so every change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApplicationObjectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be in place before IsNew and the validator are set, and before
			// InitClassMembers runs, because those steps work on the entity's fields.
			this.Fields = fields;
			// Every constructor path starts the entity as new, including the one that takes an ID.
			// Setting the ID does not load the row.
			this.IsNew=true;
			this.Validator = validator;

			// The related members are cleared and dependency injection runs after the fields
			// exist.
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.ApplicationObjectRelations Relations
		{
			// A new instance is returned on each access, so callers cannot share changes to it.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.ApplicationObjectRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This dictionary is only valid on the generic actual entity and is not available on related entities or on typed views.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Application' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApplication
		{
			get
			{
				// A fresh element is built on each access. The relation is many-to-one with no
				// filter, sort or limit, where 0 means no limit.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationEntityFactory))), Relations.ApplicationEntityUsingApplicationID, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity, 0, null, null, null, null, "Application", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				// This is built the same way as PrefetchPathApplication, for the object relation.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationObjectEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets a predicateexpression which filters on the related Application entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplication()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current ApplicationID field value, not the loaded related
			// entity. On a new entity this is whatever the field holds at that moment.
			toReturn.PredicateExpression.Add(ApplicationFields.ID == this.ApplicationID);
			return toReturn;
		}

		/// <summary> Gets a predicateexpression which filters on the related Object entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current Object_ID field value, in the same way as
			// GetRelationInfoApplication.
			toReturn.PredicateExpression.Add(ObjectFields.ID == this.Object_ID);
			return toReturn;
		}

		/// <summary> Creates the Fields object for this type. Used in Relations property and GetRelationsForFieldOfType </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ApplicationObjectEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 instance of the type of this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationObjectEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue supplied.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections from the queue supplied.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Returns true if this entity object has any populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Retrieves the related entities for this entity, which are kept in member variables for later use</summary>
		/// <returns>A hashtable with the assocations, mapping a string to an object or null, with the name as specified in the </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, and a key's value is null when no entity is assigned.
			toReturn.Add("Application", _application);
			toReturn.Add("Object", _object);
			return toReturn;
		}

		/// <summary> Adds the objects which have been assigned to a property of this entity and implement IEntity  (1:1 relations) to the context for use in recursive context set calls</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities that are assigned receive this entity's active context.
			if (_application!=null)
			{
				_application.ActiveContext=base.ActiveContext;
			}
			if (_object!=null)
			{
				_object.ActiveContext=base.ActiveContext;
			}
		}

		/// <summary> Initializes the members of this entity and sub-entities to their default values </summary>
		protected virtual void InitClassMembers()
		{
			// The members are cleared before dependency injection so that injected code starts
			// with no related entities.
			_application = null;
			_object = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The CustomPropertiesOfType property in the Entity class is for instance based cpv retrieval (so needs an instantiated entity), 
		/// while this Customproperty is for retrieval based on entity in the Dictionary/CustomPropertyCollection objects.</remarks>
		/// <notes>When inheritance is used, this property will return the CustomPropertiesOfType of this instance.</notes>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApplicationObjectEntity.CustomProperties;}
		}

		/// <summary>The field collection of field has custom properties for each field for all gen'ed Fields objects.</summary>
		/// <remarks> The fields are available as a collection of Dictionaries of strings, hashed per field name. The 'outer' 
		/// Dictionary is hashed on field name/custom property pairs (Dictionary&lt;string, string&gt;.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The field collection of field has custom properties for each field for the type of this entity instance</summary>
		/// <remarks>When inheritance is used, this property will return the FieldsCustomPropertiesOfType of this instance and not of the instance.</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApplicationObjectEntity.FieldsCustomProperties;}
		}

		/// <summary>Represents the entity name and enum value of this entity instance</summary>
		/// <remarks>When inheritance is used, this property will return the entity name and value of the actual class in the hierarchy and
		/// not of the subclass it is called on (if any).</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The value must match the EntityType used in CreateFields and in the prefetch paths.
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ApplicationObjectEntity; }		
		}
		#endregion
		/// <summary>Member variables related to Many:1 relations</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ApplicationEntity _application;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private ObjectEntity _object;
		/// <summary> The ID property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."ID"<br/>
		/// Primary key: Yes<br/>
		/// Non-nullable: Yes<br/>
		/// Read-only: No<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default </remarks>
		public virtual System.Guid ID
		{
			// The result is cast directly to Guid, so reading a field that holds no value depends
			// on GetValue returning a default.
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ID, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.ID, value); }
		}
		/// <summary> The ClientID property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."ClientID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default </remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ClientID, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.ClientID, value); }
		}
		/// <summary> The ApplicationID property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."ApplicationID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default<br/>
		/// Description: ID of the app > user access is for</remarks>
		public virtual System.Guid ApplicationID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ApplicationID, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.ApplicationID, value); }
		}
		/// <summary> The Object_ID property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."Object_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default<br/>
		/// Description: ID of the View > user access is for</remarks>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.Object_ID, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.Object_ID, value); }
		}
		/// <summary> The Order property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."Order"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default </remarks>
		public virtual System.Int32 Order
		{
			get { return (System.Int32)GetValue((int)ApplicationObjectFieldIndex.Order, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.Order, value); }
		}
		/// <summary> The CreatedDate property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."CreatedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, getdate()</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationObjectFieldIndex.CreatedDate, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.CreatedDate, value); }
		}
		/// <summary> The CreatedByUserID property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."CreatedByUserID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default </remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.CreatedByUserID, value); }
		}
		/// <summary> The ModifiedDate property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."ModifiedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, getdate()</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationObjectFieldIndex.ModifiedDate, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.ModifiedDate, value); }
		}
		/// <summary> The ModifiedByUserID property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."ModifiedByUserID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default </remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)ApplicationObjectFieldIndex.ModifiedByUserID, value); }
		}
		/// <summary> The RowVersion property of the Entity ApplicationObject<br/><br/></summary>
		/// <remarks>Mapped on table field: "ApplicationObject"."RowVersion"<br/>
		/// Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is readonly): Not Nullable, No default </remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the row version is produced by the database.
			get { return (System.Byte[])GetValue((int)ApplicationObjectFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ApplicationEntity' which has a 1:n relation to this entity (m:1).</summary>
		[System.ComponentModel.Browsable(false)]		
		public virtual ApplicationEntity Application
		{
			get	{ return _application; }
			set	
			{
				// During deserialization the link is set up directly, with no signal to the
				// related entity, because the graph is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncApplication(value);
				}
				else
				{
					// Setting null when no application is assigned does nothing.
					if(value==null)
					{
						if(_application != null)
						{
							// Unlinking is left to the application, with this entity's role named
							// "ApplicationObject".
							_application.UnsetRelatedEntity(this, "ApplicationObject");
						}
					}
					else
					{
						// Linking is left to the new application, using the same role name.
						value.SetRelatedEntity(this, "ApplicationObject");
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has a 1:n relation to this entity (m:1).</summary>
		[System.ComponentModel.Browsable(false)]		
		public virtual ObjectEntity Object
		{
			get	{ return _object; }
			set	
			{
				// During deserialization the link is set up directly, in the same way as for
				// Application.
				if(base.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							// Unlinking is left to the object, using the role "ApplicationObject".
							_object.UnsetRelatedEntity(this, "ApplicationObject");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ApplicationObject");
					}
				}
			}
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Application</summary>
			public static readonly string Application = "Application";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}
	}
}
