using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'SectionField'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class SectionFieldEntity : CommonEntityBase
        , ISerializable		
    {
        #region Class Member Declarations
        private FieldEntity _field;
        private SectionEntity _section;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        #endregion

        /// <summary>
        /// The relations object holding all relations of this entity with other entity classes.
        /// </summary>
        public static SyteVio.G4Client.DAL.RelationClasses.SectionFieldRelations Relations
        {
            // A new relations object is returned on every access. Callers should not rely on
            // getting the same instance back.
            get	{ return new SyteVio.G4Client.DAL.RelationClasses.SectionFieldRelations(); }
        }
        /// <summary>
        /// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or any man-managed derived class, is instantiated. 
        /// </summary>
        static SectionFieldEntity()
        {
            // Both dictionaries are filled once per type, before any instance exists.
            // CustomProperties and FieldsCustomProperties assume this has run.
            SetupCustomPropertyHashtables();
        }

        /// <summary>
        /// Creates a new SectionFieldEntity object using the SectionFieldEntityFactory.
        /// </summary>
        public SectionFieldEntity() : base("SectionFieldEntity")
        {
            // A new entity gets a fresh field set and starts with IsNew true.
            InitClassEmpty(null, CreateFields());
        }

        /// <summary>
        /// Creates a new SectionFieldEntity object using the SectionFieldEntityFactory.
        /// </summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public SectionFieldEntity(IEntityFields2 fields) : base("SectionFieldEntity")
        {
            // The supplied fields are used as given, and the entity is still marked new.
            InitClassEmpty(null, fields);
        }

        /// <summary>
        /// Creates a new SectionFieldEntity object using the SectionFieldEntityFactory.
        /// </summary>
        /// <param name="validator">The custom validator object for this SectionFieldEntity</param>
        public SectionFieldEntity(IValidator validator) : base("SectionFieldEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary>
        /// Creates a new SectionFieldEntity object using the SectionFieldEntityFactory.
        /// </summary>
        /// <param name="iD">PK value for SectionField which data should be fetched into this SectionField object</param>
        public SectionFieldEntity(System.Guid iD) : base("SectionFieldEntity")
        {
            InitClassEmpty(null, CreateFields());
            // Only the primary key is set here; the other fields keep their defaults until a fetch
            // fills them.
            this.ID = iD;
        }

        /// <summary>
        /// Creates a new SectionFieldEntity object using the SectionFieldEntityFactory.
        /// </summary>
        /// <param name="iD">PK value for SectionField which data should be fetched into this SectionField object</param>
        /// <param name="validator">The custom validator object for this SectionFieldEntity</param>
        public SectionFieldEntity(System.Guid iD, IValidator validator) : base("SectionFieldEntity")
        {
            InitClassEmpty(validator, CreateFields());
            // Same as the constructor that takes only the key, with a validator attached.
            this.ID = iD;
        }

        /// <summary>
        /// CTor for deserialization
        /// </summary>
        /// <param name="info">The serialization info to deserialize from.</param>
        /// <param name="context">The serialization context to deserialize from.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected SectionFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Related entities are read back only when the writer stored them; in Fast mode
                // this block is skipped and the references stay null here. The keys "_field" and
                // "_section" must match the names used in GetObjectData.
                this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
                if(_field!=null)
                {
                    // Event handlers are not serialized, so the AfterSave subscription has to be
                    // wired up again on every deserialized related entity.
                    _field.AfterSave+=new EventHandler(OnEntityAfterSave);
                }
                this._section = (SectionEntity)info.GetValue("_section", typeof(SectionEntity));
                if(_section!=null)
                {
                    _section.AfterSave+=new EventHandler(OnEntityAfterSave);
                }

				// Runs after both related references are restored, so the fixup sees the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}


		/// <summary>Performs the desync setup when a FK field changes of this entity, so entity synchronization is performed.</summary>
		/// <param name="fieldIndex">Index of the field which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SectionFieldFieldIndex)fieldIndex)
			{
				case SectionFieldFieldIndex.SectionID:
					// The FK value has already changed, so the old Section is signalled to drop
					// this entity, but the FK field is not reset. Resetting it would wipe out the
					// new value.
					DesetupSyncSection(true, false);
					break;
				case SectionFieldFieldIndex.FieldID:
					// Same reasoning as for SectionID: detach the stale Field and keep the newly
					// assigned FieldID.
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
				}
		}

		/// <summary>Sets the related entity property to the entity specified. If the properties value is already set, it will do nothing.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Section":
					this.Section = (SectionEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// will check if the entity has any 1:1 relations defined. If the property name specified isn't found, false is returned. </summary>
        /// <param name="propertyName">Name of the property to check on, or null to check if the entity has any 1:1 relations.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			if(propertyName==null)
			{
				// A null name asks whether any such relation exists at all, and this entity
				// answers true.
				return true;
			}
			switch(propertyName)
			{
				case "Field":
					// Field is the only relation mapped in one direction only. Section is reported
					// by the base class.
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the properties value is already set, it will do nothing.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the property in which to set the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					SetupSyncSection(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Unsets a related entity which is the opposite of the related entity name specified. If the properties value is already null, it will do nothing.</summary>
		/// <param name="relatedEntity">Entity which holds the related entity of this entity</param>
		/// <param name="fieldName">Name of the property in which the related entity is set.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will signal the opposite related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// The related side started the unset, so it is not signalled back, which
					// avoids a loop. The FK field is reset because the relation no longer exists.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					// Same as Field: no signal back to the Section that started the unset, and
					// SectionID is reset.
					DesetupSyncSection(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are depending on the current instance of this entity class, and return the list.<br/><br/>
		/// This method recursively traverses all relations of the entity which have 'Cascade' / 'CascadeAll' set. If during this recursive walk a cycle 
		/// is encountered, it wiL<br/><br/> Be aware that this method has a big performance impact when there are a lot of relations and/or a lot of instances
		/// which have these relations set. </summary>
		/// <returns>List with all instances which are depending on the current instance of this entity class, and hence have to be deleted first.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on a SectionField, so deleting it requires no prior deletes.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which this entity depends on and have to be saved first, and return the list.<br/><br/>
		/// This method recursively traverses all relations of the entity which have 'Cascade' / 'CascadeAll' set. If during this recursive walk a cycle 
		/// is encountered, it wiL<br/><br/> Be aware that this method has a big performance impact when there are a lot of relations and/or a lot of instances
		/// which have these relations set. </summary>
		/// <returns>List with all instances which this instance depends on and hence have to be saved first</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Field and Section have to be saved before this entity so their keys exist for
			// FieldID and SectionID. Null references are left out.
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._section!=null)
			{
				toReturn.Add(this._section);
			}

			return toReturn;
		}


		/// <summary>Gets a list of all entity collections which store entities which are depending on this entity. These are all collections
		/// where 'Cascade' or 'CascadeAll' is specified as DependentRelationType.</summary>
		/// <returns>List with all instances which are depending on the current instance of this entity class, and hence have to be deleted first.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no one-to-many collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to serialize to.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the non-Fast path writes the related references here; the Fast path writes the
			// owned data in SerializeOwnedData instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related Field and
				// Section, so deleting it does not drag those graphs along. The deserialization
				// constructor then reads null for them.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_section", (!this.MarkedForDeletion?_section:null));
			}
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
        /// <summary> Fills the custom properties hashtables. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable = null;
            fieldHashtable = new Dictionary<string, string>();
            // One empty metadata dictionary per mapped field. The keys must match the field names,
            // including RelatedFieldId.
            _fieldsCustomProperties.Add("ID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SectionID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("FieldID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("RowNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsRequired", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("IsInSummary", fieldHashtable);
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
            _fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
        }
		#endregion

		#region Entity Synchronization Methods
		#region DesetupSyncField
		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// string.Empty is passed as the opposite member name because Field holds no reference
			// back to this entity.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)SectionFieldFieldIndex.FieldID } );
			_field = null;
		}
		#endregion
		
		#region SetupSyncField
		/// <summary>Synchronizes the related entity referenced by property 'Field' with the entity it's related to. Will check if the related entity is null, and if so, will disconnect from the entity</summary>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Any previously related Field is detached first, with a signal and an FK reset. This
			// way an entity never stays subscribed to two Fields.
			if(_field == relatedEntity) { return; }
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged), "Field", Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}
		#endregion

		/// <summary>This handles the OnPropertyChanged event of the related entity, in this case property _field</summary>
		private void OnFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#region DesetupSyncSection
		/// <summary>Removes the sync logic for member _section</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// "SectionField" is the member name on SectionEntity. Because it is passed here, the
			// Section's side of the relation is updated as well.
			base.PerformDesetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", Relations.SectionEntityUsingSectionID, true, signalRelatedEntity, "SectionField", resetFKFields, new int[] { (int)SectionFieldFieldIndex.SectionID } );
			_section = null;
		}
		#endregion
		
		#region SetupSyncSection
		/// <summary>Synchronizes the related entity referenced by property 'Section' with the entity it's related to. Will check if the related entity is null, and if so, will disconnect from the entity</summary>
		private void SetupSyncSection(IEntity2 relatedEntity)
		{
			// Detaches the old Section, including its back reference, before the new one is
			// stored.
			if(_section == relatedEntity) { return; }
			DesetupSyncSection(true, true);
			_section = (SectionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged), "Section", Relations.SectionEntityUsingSectionID, true, new string[] {  } );
		}
		#endregion

		/// <summary>This handles the OnPropertyChanged event of the related entity, in this case property _section</summary>
		private void OnSectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion





		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// References start out null, so the Field and Section getters return null until an
			// entity is fetched or assigned.
			this._field = null;
			this._section = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: Fields must be in place before IsNew and the validator are set,
			// and the member init and the OnInitialized hook run last.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable
		/// <summary>Gets a hashtable with custom property meta-data. Contains per property name (key) a hashtable with metadata name/value pairs.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		#endregion

		#region Related Entity Added member handling

		#region Field
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'FieldEntity' for this entity.</summary>
        /// <returns>IPrefetchPathElement2 ready to use for prefetching related entities of type 'FieldEntity' </returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{ 
			get
			{
				// Each access builds a new many-to-one prefetch element, in which Field is fetched
				// through FieldID.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldEntityFactory))),
					Relations.FieldEntityUsingFieldID, 
					(int)SyteVio.G4Client.DAL.EntityType.SectionFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, 
					"Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne
				);
			}
		}
		#endregion

		#region Section
        /// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'SectionEntity' for this entity.</summary>
        /// <returns>IPrefetchPathElement2 ready to use for prefetching related entities of type 'SectionEntity' </returns>
		public static IPrefetchPathElement2 PrefetchPathSection
		{ 
			get
			{
				// Each access builds a new many-to-one prefetch element, in which Section is
				// fetched through SectionID.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionEntityFactory))),
					Relations.SectionEntityUsingSectionID, 
					(int)SyteVio.G4Client.DAL.EntityType.SectionFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, 0, null, null, null, null, 
					"Section", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne
				);
			}
		}
		#endregion

		#endregion

		#region Custom Property Hashtable
		/// <summary>Gets a hashtable with custom property meta-data. Contains per property name (key) a hashtable with metadata name/value pairs. This dictionary also has
		/// to be used when the CustomPropertyHashtable of a field of this entity is requested. Methods can determine if the custom properties hashtable is used for an entity or a field, 
		/// it is used for a field if the fieldname is filled</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return SectionFieldEntity.CustomProperties; } }

		/// <summary>Gets a hashtable of hashtables with field custom property meta-data. 
		/// Contains per property name (key) a hashtable with metadata name/value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties{ get { return _fieldsCustomProperties;}}

		/// <summary>Gets a hashtable of custom properties per field of the type (or subtype) of this entity if present. Only used when the entity forms part of an inheritance hierarchy. 
		/// Contains per property name (key) a hashtable with metadata name/value pairs.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SectionFieldEntity.FieldsCustomProperties;}
		}

		#endregion

	
		/// <summary>The ID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.ID, true); }
			set { SetValue((int)SectionFieldFieldIndex.ID, value); }
		}

		/// <summary>The SectionID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."SectionID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Guid SectionID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.SectionID, true); }
			set { SetValue((int)SectionFieldFieldIndex.SectionID, value); }
		}

		/// <summary>The FieldID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."FieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.FieldID, true); }
			set { SetValue((int)SectionFieldFieldIndex.FieldID, value); }
		}

		/// <summary>The ColumnNumber property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ColumnNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)SectionFieldFieldIndex.ColumnNumber, true); }
			set { SetValue((int)SectionFieldFieldIndex.ColumnNumber, value); }
		}

		/// <summary>The RowNumber property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."RowNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)SectionFieldFieldIndex.RowNumber, true); }
			set { SetValue((int)SectionFieldFieldIndex.RowNumber, value); }
		}

		/// <summary>The IsRequired property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."IsRequired".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Boolean IsRequired
		{
			get { return (System.Boolean)GetValue((int)SectionFieldFieldIndex.IsRequired, true); }
			set { SetValue((int)SectionFieldFieldIndex.IsRequired, value); }
		}

		/// <summary>The IsReadOnly property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."IsReadOnly".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Boolean IsReadOnly
		{
			get { return (System.Boolean)GetValue((int)SectionFieldFieldIndex.IsReadOnly, true); }
			set { SetValue((int)SectionFieldFieldIndex.IsReadOnly, value); }
		}

		/// <summary>The IsInSummary property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."IsInSummary".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Boolean IsInSummary
		{
			get { return (System.Boolean)GetValue((int)SectionFieldFieldIndex.IsInSummary, true); }
			set { SetValue((int)SectionFieldFieldIndex.IsInSummary, value); }
		}

		/// <summary>The CreatedDate property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldFieldIndex.CreatedDate, true); }
			set { SetValue((int)SectionFieldFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)SectionFieldFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldFieldIndex.ModifiedDate, true); }
			set { SetValue((int)SectionFieldFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)SectionFieldFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Image, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so RowVersion is filled only by fetching.
			get { return (System.Byte[])GetValue((int)SectionFieldFieldIndex.RowVersion, true); }
		}

		/// <summary>The RelatedFieldId property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."RelatedFieldId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, ReadWrite</remarks>
		public virtual Nullable<System.Guid> RelatedFieldId
		{
			// The second argument is false here, unlike in the non-nullable getters. Unset values
			// come back as null rather than as a type default.
			get { return (Nullable<System.Guid>)GetValue((int)SectionFieldFieldIndex.RelatedFieldId, false); }
			set { SetValue((int)SectionFieldFieldIndex.RelatedFieldId, value); }
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If not set, the action returns NULL.<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// During deserialization only the local sync is rebuilt, and the normal set/unset
				// path that signals the other side is bypassed.
				if(base.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							// Setting null when nothing is related does nothing. Otherwise the
							// base unset path detaches _field and resets FieldID.
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						// Field has no reverse member, so this entity sets the relation on itself.
						this.SetRelatedEntity(value, "Field"); 
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'SectionEntity' which has to be set using a fetch action earlier. If not set, the action returns NULL.<br/><br/></summary>
		[Browsable(false)]
		public virtual SectionEntity Section
		{
			get { return _section; }
			set
			{
				if(base.IsDeserializing)
				{
					// As with Field, deserialization only re-links the reference locally.
					SetupSyncSection(value);
				}
				else
				{
					if(value==null)
					{
						if(_section != null)
						{
							// Section owns the "SectionField" side of the relation. Unsetting
							// through it keeps the Section's side and this entity consistent;
							// _section is cleared through the callback into UnsetRelatedEntity.
							_section.UnsetRelatedEntity(this, "SectionField");
						}
					}
					else
					{
						// Assigning goes through the Section, which then calls back into this
						// entity's SetRelatedEntity with "Section". Assigning the same Section
						// again does nothing.
						value.SetRelatedEntity(this, "SectionField");
					}
				}
			}
		}

		/// <summary> Gets an InheritanceHierarchyType value which indicates if this entity represents a - in an inheritance hierarchy - a subtype, a supertype or if it is not in a hierarchy at all.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Gets a value indicating if this entity is an subType in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}


		/// <summary> Gets a value indicating the Entity Type of this entity (or the entity type of the subtype of this entity if it is in a inheritance hierarchy) by returning
		/// the numerical value of the enum value of the corresponding entity class. If the enum isn't defined, -1 is returned.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.SectionFieldEntity; } }


		/// <summary>Gets or sets whether the field is required, also taking the related field's definition into account.</summary>
		public bool IsFieldRequired
		{
			get
			{
				// True when this mapping sets IsRequired, or when the Field definition is
				// non-nullable and has no default value. Example: IsRequired false,
				// Field.IsNullable false, DefaultValue empty gives true. Field must already be
				// loaded.
				return IsRequired || (!Field.IsNullable && string.IsNullOrEmpty(Field.DefaultValue));
			}
			// Only the local flag is written, so the getter can still return true after it is set
			// to false.
			set { IsRequired = value; }
		}

		/// <summary>Gets or sets whether the field is read-only, also taking the related field's definition into account.</summary>
		public bool IsFieldReadOnly
		{
			get
			{
				// True if either this mapping or the Field definition is read-only. Field must
				// already be loaded.
				return IsReadOnly || Field.IsReadOnly;
			}
			// Writes only the local IsReadOnly, and the Field definition can keep the getter true.
			set { IsReadOnly = value; }
		}

        /// <summary>
        /// This flag is kept beside the LLBLGen state and is carried only through
        /// SerializeOwnedData and DeserializeOwnedData.
        /// </summary>
        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { _isDeleted = value; }
        }

        /// <summary>
        /// This flag is carried the same way as IsDeleted and is not derived from IsNew.
        /// </summary>
        private bool _isInDatabase;
        public bool IsInDatabase
        {
            get { return _isInDatabase; }
            set { _isInDatabase = value; }
        }

        /// <summary>
        /// Serializes this entity's owned data to the serialization writer specified
        /// </summary>
        /// <param name="writer">The writer to serialize to</param>
        /// <param name="context">The context of the serialization, which can hold additional data</param>
        protected override void SerializeOwnedData(SerializationWriter writer, object context)
        {
            // First let our base class serialize its stuff
            base.SerializeOwnedData(writer, context);
            // The order is part of the format: index 0 is _isDeleted and index 1 is _isInDatabase.
            // DeserializeOwnedData reads them back by the same positions, so both methods must
            // change together.
            bool[] values = { this._isDeleted, this._isInDatabase };
            // These two flags are not entity fields, so without this call they would be lost on a
            // Fast round trip and come back false.
            writer.WriteOptimized(values);
        }

        /// <summary>
        /// Deserializes this entity's owned data using the reader specified.
        /// </summary>
        /// <param name="reader">The reader to deserialize from.</param>
        /// <param name="context">The context of the deserialization, which can hold additional data.</param>
        protected override void DeserializeOwnedData(SerializationReader reader, object context)
        {
            base.DeserializeOwnedData(reader, context);
            // Expects exactly the two-element array written by SerializeOwnedData. Data written
            // with fewer values would fail on the index reads below.
            var values = reader.ReadOptimizedBooleanArray();
            this._isDeleted = values[0];
            this._isInDatabase = values[1];
        }

        /// <summary>
        /// Tests the original value for the persistent existent field with index fieldIndex to be equal to NULL. Method added for Null Mapping Functionality. 
        /// </summary>
        /// <param name="fieldIndex"></param>
        /// <returns>True if field value equals NULL, false otherwise.</returns>
        public bool TestOriginalFieldValueForNull(SectionFieldFieldIndex fieldIndex)
        {
            // Reads the null state of the field, as opposed to the current-value check below.
            return base.Fields[(int)fieldIndex].IsNull;
        }

        /// <summary>
        /// Tests the current value for the persistent existent field with index fieldIndex to be equal to NULL. Method added for Null Mapping Functionality. 
        /// </summary>
        /// <param name="fieldIndex"></param>
        /// <returns>True if field value equals NULL, false otherwise.</returns>
        public bool TestCurrentFieldValueForNull(SectionFieldFieldIndex fieldIndex)
        {
            return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }

        /// <summary>
        /// Returns all related entities of this entity, regardless the relationtype (so in effect, all related entities)
        /// </summary>
        /// <returns>Empty list if this entity has no related entities, otherwise a list of all related entities.</returns>
        public override List<IEntityRelation> GetAllRelations()
        {
            return new SyteVio.G4Client.DAL.RelationClasses.SectionFieldRelations().GetAllRelations();
        }

		/// <summary>Gets a predicate for the relation of this entity with the related Field entity.</summary>
		/// <returns>Predicate for filtering a query or bucket.</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
  			// Matches Field.ID to the current FieldID, so FieldID should be set before this is
  			// called.
  			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}

		/// <summary>Gets a predicate for the relation of this entity with the related Section entity.</summary>
		/// <returns>Predicate for filtering a query or bucket.</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
  			// Matches Section.ID to the current SectionID.
  			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.SectionFields.ID, null, ComparisonOperator.Equal, this.SectionID));
			return bucket;
		}

        /// <summary>Creates the IEntityFields2 object for this entity.</summary>
        /// <returns>Created Fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the ITypeDefaultValue object for this entity class. This object is used to retrieve type default values for fields</summary>
		/// <returns>ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of generating new (typed) entity objects for this entity</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SectionFieldEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by DataAccessAdapter to be able to recurse into sub entity collections of an entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

		/// <summary>Gets the member entity collections queue. Used by DataAccessAdapter to be able to recurse into sub entity collections of an entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if there are populated collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
        {
            return base.HasPopulatedMemberEntityCollections();
        }

		/// <summary>Creates the member entity collections queue and adds all member collections. Used by DataAccessAdapter to be able to recurse into sub entity collections of an entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>
        /// Gets a dictionary with related data. Used for retrieving entity data into dynamic structures like datatables and similar.
        /// Contains per key the name of a related entity and the value the reference to that entity or null reference
        /// </summary>
        /// <returns>Dictionary with related data</returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            // Null entries mean the related entity is not loaded; both keys are always present.
            return new Dictionary<string, object>
                       {
                           {"Field", _field},
                           {"Section", _section},
                       };
        }

		/// <summary>Adds the internals to the active context. Override to pass objects to the first entity in the relation chain.</summary>
		/// <remarks>Add the elements using AddElementFieldMapping.</remarks>
		protected override void AddInternalsToContext()
		{
			// Passes the active context on to loaded related entities so they share the same
			// uniquing context.
			if(_field!=null)
				this._field.ActiveContext = base.ActiveContext;
			if(_section!=null)
				this._section.ActiveContext = base.ActiveContext;
		}

		#region Included Code

		#endregion

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name Section</summary>
			public static readonly string Section = "Section";
		}
	}
}
