using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses {
    /// <summary>Entity class which represents the entity 'SmtpServer'.<br/><br/></summary>
    [Serializable]
    public partial class SmtpServerEntity : CommonEntityBase, ISerializable
    {
        private static System.Collections.Generic.Dictionary<string, string> _customProperties;
        private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

        #region Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
        /// <summary>
        /// Runs once per AppDomain before the first instance or static member is used, so
        /// CustomProperties and FieldsCustomProperties are never null when read.
        /// </summary>
        static SmtpServerEntity()
        {
            SetupCustomPropertyHashtables();
        }
        #endregion

        /// <summary>Default constructor.</summary>
        public SmtpServerEntity():base("SmtpServerEntity")
        {
            // A new entity gets a full fresh field set and no validator; InitClassEmpty marks it
            // IsNew so a save inserts it.
            InitClassEmpty(null, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public SmtpServerEntity(IEntityFields2 fields):base("SmtpServerEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this SmtpServerEntity</param>
        public SmtpServerEntity(IValidator validator):base("SmtpServerEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <param name="iD">PK value for SmtpServer which data should be fetched into this SmtpServer object</param>
        public SmtpServerEntity(System.Guid iD):base("SmtpServerEntity")
        {
            // Setting ID after InitClassEmpty leaves the entity marked new, so this only presets
            // the key; it does not load the row.
            InitClassEmpty(null, CreateFields());
            this.ID = iD;
        }

        /// <summary> CTor</summary>
        /// <param name="iD">PK value for SmtpServer which data should be fetched into this SmtpServer object</param>
        /// <param name="validator">The custom validator object for this SmtpServerEntity</param>
        public SmtpServerEntity(System.Guid iD, IValidator validator):base("SmtpServerEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.ID = iD;
        }


        /// <summary>Private constructor, for (de)serialization</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected SmtpServerEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With Fast serialization the base constructor has already restored all state, and
            // running the fixup as well would apply it twice.
            if(SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                return;
            }

            // Rebuilds field metadata links the standard formatter does not carry across, using
            // the shared field info provider.
            FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
        }


        /// <summary>Performs additional setup of internal fields when a field is changed which is referenced by other field(s).</summary>
        /// <param name="fieldIndex">The field index.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // SmtpServer has no foreign key fields, so every index falls to the default and only
            // the base handling runs.
            switch((SmtpServerFieldIndex)fieldIndex)
            {
                default:
                    break;
            }
            
            base.PerformDesyncSetupFKFieldChange(fieldIndex);
        }

        /// <summary> Sets the related entity property to the entity specified. If the property name specified is an empty string, all available 1:1/m:1 relateden tity properties are updated to point to the entity specified. If the entity specified is null, the property is set to null.</summary>
        /// <remarks>Is called from a SetRelatedEntity call, but also from within a sync action when a new entity is set using a different relation.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
        {
        }


        /// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, itl checks if the relation is a single sided relation</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>true if the relation is single sided / one way (and thus the opposite relation isn't present), false otherwise</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override bool CheckOneWayRelations(string propertyName)
        {
            // Stays zero because this entity has no relations; the null case therefore reduces to
            // the base answer.
            int numberOfOneWayRelations = 0;
            switch(propertyName)
            {
                case null:
                    {
                        return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
                    }
                default:
                    {
                        return base.CheckOneWayRelations(propertyName);
                    }
            }
        }
        
        /// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all available 1:1/m:1 relateden tity properties are updated to point to the entity specified. If the entity specified is null, the property is set to null.<br/></summary>
        /// <param name="relatedEntity">Entity to set as a related entity</param>
        /// <param name="fieldName">Name of field mapped onto the related entity property</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
        {
            // No related entity properties exist, so any field name is ignored and nothing is set.
            switch(fieldName)
            {
                default:
                    {
                        break;
                    }
            }
        }
       
        /// <summary>Unsets the related entity property. If an artificial entity is set, it will be replaced with null. If the entity specified is null, the property is set to null.<br/></summary>
        /// <param name="relatedEntity">Entity to be used to unset a related entity</param>
        /// <param name="fieldName">Name of field mapped onto the related entity property</param>
        /// <param name="signalRelatedEntityManyToOne">When true it will signal additional to the unset that the entity implements an m:1 relation</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            // Same as SetRelatedEntity: with no relations, unsetting is a no-op for every field
            // name.
            switch(fieldName)
            {
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>Gets a list of all the related entities which depend on this entity.</summary>
        /// <returns>List of IEntity2 instances which depend on this instance</returns>
        public override List<IEntity2> GetDependingRelatedEntities()
        {
            // Always empty; no other entity depends on SmtpServer in this mapping.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        
        /// <summary>Gets a list of all the related entities on which this entity depends.</summary>
        /// <returns>List of IEntity2 instances on which the instance depends</returns>
        public override List<IEntity2> GetDependentRelatedEntities()
        {
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }
        

        /// <summary>Gets a datastructure with all the directly related entities to this entity. Only entities directly related can be returned, indirect related entities can't be fetched. This routine will
        /// collect all the related entities collections which have been populated with entities. If a related entity collection isn't in a non-empty state, it isn't returned.</summary>
        /// <returns>List with EntityCollections which have been populated with entities and which are related to this entity.</returns>
        public override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            return toReturn;
        }

        /// <summary>Implementation of the GetObjectData function of the ISerializable interface.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Both branches end in the base call, so the serialized content is the same whichever
            // optimization is chosen.
            if(SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
            {
                base.GetObjectData(info, context);
                return;
            }

            base.GetObjectData(info, context);
        }
        
        /// <summary>Tests if the original value for a field is null</summary>
        /// <param name="fieldIndex">Field index</param>
        /// <returns>true if the field's original value for this field is null, false otherwise</returns>
        public bool TestOriginalFieldValueForNull(SmtpServerFieldIndex fieldIndex)
        {
            // Reads the field's current IsNull state through Fields, the same source
            // TestCurrentFieldValueForNull uses.
            return Fields[(int)fieldIndex].IsNull;
        }

        /// <summary>Tests if the current value for a field is null</summary>
        /// <param name="fieldIndex">Field index</param>
        /// <returns>true if the field's current value for this field is null, false otherwise</returns>
        public bool TestCurrentFieldValueForNull(SmtpServerFieldIndex fieldIndex)
        {
            return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
        }


        /// <summary>Returns the List of all EntityRelations this type has.</summary>
        /// <returns>A List with IEntityRelation objects</returns>
        public override List<IEntityRelation> GetAllRelations()
        {
            // Returns an empty list when the relations class defines none.
            return new SmtpServerRelations().GetAllRelations();
        }
        

        /// <summary>Creates the fields collection object. Is virtual so derived classes can create their own fields collection object.</summary>
        /// <returns>A fields collection object, correctly initialized.</returns>
        protected virtual IEntityFields2 CreateFields()
        {
            // Builds the field set from LLBLGenProEntityName, so a subclass changing the name gets
            // that entity's fields.
            return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
        }

        /// <summary>Creates the TypeDefaultValue provider to use for this entity.</summary>
        /// <returns>The requested provider object.</returns>
        protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
        {
            return new TypeDefaultValue();
        }

        /// <summary>Creates the entity factory to use for this entity.</summary>
        /// <returns>A ready to use factory to produce instances for this type of entity.</returns>
        protected override IEntityFactory2 CreateEntityFactory()
        {
            // Factory instances are cached per type, so every SmtpServerEntity shares one factory.
            return EntityFactoryCache2.GetEntityFactory(typeof(SmtpServerEntityFactory));
        }

        /// <summary>Adds the member collections queue to the queue passed in</summary>
        /// <param name="collectionsQueue">Queue to add the member collections queue to.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }
        
        /// <summary>Gets the member collections queue from the queue passed in.</summary>
        /// <param name="collectionsQueue">Queue to get the member collections queue from.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary>Returns true if one or more collections of the current object has changed, or is dirty, or it is dirty itself.</summary>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            // No member collections exist, so only the base result can make this true.
            bool hasDirtyCollections = false;
            
            return hasDirtyCollections || base.HasPopulatedMemberEntityCollections();
        }

        
        /// <summary>Creates the collections which are a member of this entity and which use a queue internally.</summary>
        /// <param name="collectionsQueue">Queue to add new collection objects to.</param>
        /// <param name="requiredQueue">Queue to add the information whether the collection has to be added or appended to.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }

        /// <summary>Gets a dictionary with all the related data of this instance</summary>
        /// <returns>A dictionary with the member names as the keys and the objects they represent as the values.</returns>
        public override Dictionary<string, object> GetRelatedData()
        {
            Dictionary<string, object> toReturn = new Dictionary<string, object>();
            return toReturn;
        }


        /// <summary>Adds this entity's internals to the context passed</summary>
        protected override void AddInternalsToContext()
        { 
        }

        /// <summary>Constructor for required data. Initializes member variables to their default value.</summary>
        protected virtual void InitClassMembers()
        {
            // Dependency injection must run before OnInitClassMembersComplete so that hook sees
            // any injected members.
            PerformDependencyInjection();
            OnInitClassMembersComplete();
        }
        
        /// <summary> Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty dictionary; keys must match the property names
            // exactly, and a repeated Add would throw during type init.
            _customProperties = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
            System.Collections.Generic.Dictionary<string, string> fieldHashtable;
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("ID", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Name", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("SMTPServer", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("PortNumber", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("EnableSSL", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("UseSPA", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Type", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Message", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("Link", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            _fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
            fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
            // RowVersion is listed although it has no setter; it is filled from the database on
            // fetch and save.
            _fieldsCustomProperties.Add("RowVersion", fieldHashtable);
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this SmtpServerEntity</param>
        /// <param name="fields">Fields of this entity</param>
        protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            // Order matters: Fields must be in place before IsNew and the validator are set, and
            // member init runs last so hooks see a fully prepared entity.
            OnInitializing();
            this.Fields = fields;
            this.IsNew = true;
            this.Validator = validator;
            
            InitClassMembers();
            

            OnInitialized();
        }

        /// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
        public static SmtpServerRelations Relations
        {
            // Each access builds a new relations object; cache it locally in loops.
            get { return new SmtpServerRelations(); }
        }
        
        /// <summary> The custom properties for this entity type.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
        public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// Shared by all instances and all threads; it is filled once by the static constructor
			// and is not locked.
			get { return _customProperties;}
		}

        /// <summary> The custom properties for the type of this entity instance.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
        [Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

	    /// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns the field custom properties for the fields of this entity.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
	    public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
	    {
			get { return _fieldsCustomProperties;}
	    }

        /// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Returns the field custom properties for the fields of this entity.</summary>
        /// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
	    public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
	    {
			get { return FieldsCustomProperties;}
	    }
        

		/// <summary> The ID property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Guid ID
		{
		    get { return (System.Guid)GetValue((int)SmtpServerFieldIndex.ID, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.ID, value); }		}

		/// <summary> The Name property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String Name
		{
		    get { return (System.String)GetValue((int)SmtpServerFieldIndex.Name, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.Name, value); }		}

		/// <summary> The SMTPServer property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."SMTPServer".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String SMTPServer
		{
		    get { return (System.String)GetValue((int)SmtpServerFieldIndex.SMTPServer, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.SMTPServer, value); }		}

		/// <summary> The PortNumber property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."PortNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Int32 PortNumber
		{
		    get { return (System.Int32)GetValue((int)SmtpServerFieldIndex.PortNumber, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.PortNumber, value); }		}

		/// <summary> The EnableSSL property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."EnableSSL".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Boolean EnableSSL
		{
		    get { return (System.Boolean)GetValue((int)SmtpServerFieldIndex.EnableSSL, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.EnableSSL, value); }		}

		/// <summary> The UseSPA property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."UseSPA".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Boolean UseSPA
		{
		    get { return (System.Boolean)GetValue((int)SmtpServerFieldIndex.UseSPA, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.UseSPA, value); }		}

		/// <summary> The Type property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."Type".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Int32 Type
		{
		    get { return (System.Int32)GetValue((int)SmtpServerFieldIndex.Type, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.Type, value); }		}

		/// <summary> The Message property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."Message".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String Message
		{
		    get { return (System.String)GetValue((int)SmtpServerFieldIndex.Message, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.Message, value); }		}

		/// <summary> The Link property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."Link".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2000.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.String Link
		{
		    get { return (System.String)GetValue((int)SmtpServerFieldIndex.Link, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.Link, value); }		}

		/// <summary> The CreatedDate property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.DateTime CreatedDate
		{
		    get { return (System.DateTime)GetValue((int)SmtpServerFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.CreatedDate, value); }		}

		/// <summary> The CreatedByUserID property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Guid CreatedByUserID
		{
		    get { return (System.Guid)GetValue((int)SmtpServerFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.CreatedByUserID, value); }		}

		/// <summary> The ModifiedDate property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.DateTime ModifiedDate
		{
		    get { return (System.DateTime)GetValue((int)SmtpServerFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.ModifiedDate, value); }		}

		/// <summary> The ModifiedByUserID property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Not readonly.</remarks>
		public virtual System.Guid ModifiedByUserID
		{
		    get { return (System.Guid)GetValue((int)SmtpServerFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)SmtpServerFieldIndex.ModifiedByUserID, value); }		}

        /// <summary> The RowVersion property of the Entity SmtpServer<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SmtpServer"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is readonly): Is not nullable, Is readonly.</remarks>
		public virtual System.Byte[] RowVersion
		{
		    // Read-only: the value comes from the database row version and cannot be set from
		    // code.
		    get { return (System.Byte[])GetValue((int)SmtpServerFieldIndex.RowVersion, true); }
		}	
		

        /// <summary>Gets the inheritance type for the hierarchy this entity is in. This property returns a value of type InheritanceHierarchyType</summary>
		[Browsable(false), XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		} 

		/// <summary>Returns true if this object is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

        /// <summary>Gets the type of this instance as a Type value.</summary>
		[Browsable(false), XmlIgnore]
        public override int LLBLGenProEntityTypeValue
        {
			// Numeric type code the runtime uses to identify SmtpServerEntity; it must be unique
			// among the entity types.
			get { return 109;}
		}
	}
}
