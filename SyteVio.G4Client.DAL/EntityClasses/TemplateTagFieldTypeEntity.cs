using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'TemplateTagFieldType'.<br/><br/>
	///			
	///	</summary>
	[Serializable()]
	public class TemplateTagFieldTypeEntity : CommonEntityBase, ISerializable
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static TemplateTagFieldTypeEntity()
		{
			// The static constructor runs before any instance is created or any static member is
			// read. CustomProperties and FieldsCustomProperties are therefore never null when
			// accessed.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Empty constructor. Creates a new entity object with all fields set to NULL</summary>
		public TemplateTagFieldTypeEntity() : base("TemplateTagFieldTypeEntity") {
				// CreateFields is virtual and is called from the constructor. An override
				// therefore runs before a derived class's own constructor body and must not rely
				// on state that body sets up.
				InitClassEmpty(null, CreateFields());
		}

		/// <summary>Creates a new entity object with all fields set to NULL and the EntityFields instance supplied.</summary>
		/// <param name="fields">Instance of fields collection, to set as fields object.</param>
 		public TemplateTagFieldTypeEntity(IEntityFields2 fields) : base("TemplateTagFieldTypeEntity")
		{
			// The supplied fields collection is used as given, so its layout must match this
			// entity's field indexes.
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new entity object with all fields set to NULL and the specified IValidator instance.</summary>
		/// <param name="validator">Validator instance to use for validation for this instance.</param>
		public TemplateTagFieldTypeEntity(IValidator validator) : base("TemplateTagFieldTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Creates a new entity object with the value for its primary key fields set.
		/// <br/><br/>It will reference an existing entity in the database and pull the current value for
		/// all properties, if an entity with the specified primary key value(s) is present in the database. If
		/// an entity with the specified primary key value(s) isn't present in the database, the entity created
		/// will be marked as new.</summary>
		public TemplateTagFieldTypeEntity(System.Guid iD) : base("TemplateTagFieldTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is assigned only after InitClassEmpty has created the fields, because
			// SetValue writes into that collection. The entity remains marked as new until a fetch
			// finds a matching row.
			this.ID = iD;
		}

		/// <summary>Creates a new entity object with the value for its primary key fields set.
		/// <br/><br/>It will reference an existing entity in the database and pull the current value for
		/// all properties, if an entity with the specified primary key value(s) is present in the database. If
		/// an entity with the specified primary key value(s) isn't present in the database, the entity created
		/// will be marked as new.</summary>
		public TemplateTagFieldTypeEntity(System.Guid iD, IValidator validator) : base("TemplateTagFieldTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This follows the same order as the single-argument key constructor: fields and
			// validator first, then the key value.
			this.ID = iD;
		}


		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public  static TemplateTagFieldTypeRelations Relations
		{
			// A new relations object is built on every call, so callers can keep or change the
			// result without affecting other callers.
			get	{ return new TemplateTagFieldTypeRelations(); }
		}

		/// <summary> The custom properties for this entity type. The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// The instance property returns the same shared table as the static property; nothing
			// is copied per instance.
			get { return TemplateTagFieldTypeEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks> The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type. The returned data should be considered read-only: it is not thread safe to alter this data at runtime.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// The instance property returns the same shared per-field table as the static
			// property.
			get { return TemplateTagFieldTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>Sets the value of the ID property<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The column is a non-nullable primary key, so the value is read back as a plain Guid
			// rather than a nullable one.
			get { return (System.Guid)GetValue((int)TemplateTagFieldTypeFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.ID, value); }
		}

		/// <summary>Sets the value of the TemplateTagId property<br/><br/><b>Value description: </b>Primary Key to table: TemplateTag<br/>
		/// The hint supplied to the designer for this field is: Primary Key to table: TemplateTag<br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."TemplateTagId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TemplateTagId
		{
			get { return (System.Guid)GetValue((int)TemplateTagFieldTypeFieldIndex.TemplateTagId, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.TemplateTagId, value); }
		}

		/// <summary>Sets the value of the FieldTypeId property<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."FieldTypeId".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 32.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 FieldTypeId
		{
			// The column is a non-nullable Int, so the value is read back as a plain Int32.
			get { return (System.Int32)GetValue((int)TemplateTagFieldTypeFieldIndex.FieldTypeId, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.FieldTypeId, value); }
		}

		/// <summary>Sets the value of the CreatedByUserId property<br/><br/><b>Value description: </b>Primary Key to the table: User<br/>
		/// The hint supplied to the designer for this field is: Primary Key to the table: User<br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateTagFieldTypeFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>Sets the value of the CreatedDate property<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateTagFieldTypeFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.CreatedDate, value); }
		}

		/// <summary>Sets the value of the ModifiedByUserId property<br/><br/><b>Value description: </b>Primary Key to the table: User<br/>
		/// The hint supplied to the designer for this field is: Primary Key to the table: User<br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateTagFieldTypeFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>Sets the value of the ModifiedDate property<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateTagFieldTypeFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateTagFieldTypeFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets the value of the RowVersion property<br/><br/></summary>
		/// <remarks> Mapped on  table field: "TemplateTagFieldType"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the row version is a database timestamp. The value is
			// filled in when the entity is fetched or saved, not set by code.
			get { return (System.Byte[])GetValue((int)TemplateTagFieldTypeFieldIndex.RowVersion, true); }
		}

		/// <summary>Indicates whether the current value of field ID is NULL, not NULL or unknown (not fetched and this entity is new). Not fetched means that the value of the field hasn't been read from the database because a prefetch path was used to materialize the entity but not this particular part of it. This preserves memory. It does return true if the value satisfies IsNull().</summary>
		/// <param name="fieldIndex">Field to test for null</param>
		public bool TestCurrentFieldValueForNull(TemplateTagFieldTypeFieldIndex fieldIndex)
		{
			// This tests the current value, which can differ from the original value once a field
			// has been changed in memory.
			return base.CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		/// <summary>Returns true if the original value for the field denoted with fieldIndex has the null value for its primitive type.</summary>
		/// <remarks>Depending on whether a fetch action has taken place (or for new entities, whether Set/ApplyDefaults has been called), the original field value can be different from the
		/// current field value, which is what TestCurrentFieldValueIsNull() examines.
		/// <br/><br/>
		/// Use this function to find out if the original value is null. Example: when you want to find out if a reference to another object has changed for a field (so an old reference is different than
		/// the current one), you have to test if the original referencing field is null.</remarks>
		/// <param name="fieldIndex">Field to test for null</param>
		public bool TestOriginalFieldValueForNull(TemplateTagFieldTypeFieldIndex fieldIndex)
		{
			// This reads the field's null flag as loaded, not the value as it now stands, so it
			// can tell whether a reference was null before it was changed.
			return base.Fields[(int)fieldIndex].IsNull;
		}


		#region Custom Entity code



		/// <summary>Gets all relations of the TemplateTagFieldTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public override List<IEntityRelation> GetAllRelations() {
			// This builds its relations object the same way the static Relations property does, so
			// both return the same set of relations.
			return new TemplateTagFieldTypeRelations().GetAllRelations();
		}
		
		/// <summary>Creates the EntityFields object for this entity.</summary>
		/// <returns>A valid IEntityFields2 object</returns>
		/// <remarks>Used by constructors.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// LLBLGenProEntityName comes from the name passed to the base constructor, and it must
			// match the name the fields factory knows for this entity.
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);		
		}	

		/// <summary>Creates the default provider used for resolving the default values of properties.</summary>
		/// <returns>A valid ITypeDefaultValue object.</returns>
		/// <remarks>Used by constructors.</remarks>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the EntityFactory object for this entity type.</summary>
		/// <remarks>Used by CreateEntityFactory() implementations.</remarks>
		/// <returns>A valid IEntityFactory2 object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{ 
			// The cache hands back one shared factory per factory type rather than building a new
			// one on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagFieldTypeEntityFactory));
		}
		
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
			// Both tables are filled once here and shared by every instance; callers must treat
			// them as read-only.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the entity field names exactly, since lookups are by name.
			// Dictionary.Add throws on a duplicate key, so a repeated name would make the static
			// constructor fail and leave the whole type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateTagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldTypeId", fieldHashtable);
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
		#endregion
		
		#region Included code

		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity. Should be used from derived classes.</summary>
		/// <param name="validator">The validator object for this TemplateTagFieldTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields) 
		{
			// The steps run in this order: the fields collection is assigned first, then the
			// entity is marked new, then the validator is attached. After that, member setup and
			// dependency injection run, so every later step sees a complete field set.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Initializes all collections and member references this Entity class references.<br/><br/>
		/// This method also sets all fields to their default values, if a default value is specified in the model.
		///	</summary>
		protected virtual void InitClassMembers() {

			// Dependency injection runs before the completion hook, so anything injected is
			// already in place when OnInitClassMembersComplete runs.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
		}
	
		/// <summary>Checks whether an entity is a one way (NN) related entity, to itself.</summary>
		/// <param name="propertyName">The name of the enumerable property to check</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation names apply to this entity, so every name goes straight to the base
			// implementation.
			switch(propertyName)
			{
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Empty method for setting FK fields which are mapped on this entity's type, which point to fields in other entities with is mapped as the 'mapped' side of a 1:1 relation</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// No related-entity properties exist on this entity, so any property name is ignored.
			switch(propertyName)
			{
			}
		}
		/// <summary>Sets the related entity property to NULL, if applicable. Used internally for deserialization</summary>
		/// <param name="relatedEntity">related entity which can be set to NULL</param>
		/// <param name="fieldName">Name of the field which is mapped onto the PK field of the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// No field maps onto a related entity's key, so there is nothing to set during
			// deserialization.
			switch(fieldName)
			{
			}
		}
		/// <summary>Unsets the related entity property to NULL, if applicable. Will also reset FK fields on the related entity via UnsetRelatedData.</summary>
		/// <param name="relatedEntity">related entity which will be unset</param>
		/// <param name="fieldName">Name of the PK field of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, not only the one side will be unset but also the many side of the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No field maps onto a related entity's key, so unsetting has no effect here.
			switch(fieldName)
			{
			}
		}


		/// <summary>Gets a list of all entities this entity references, a list will be empty if no referenced entities are available</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity references no other entities, so the result is always a new, empty list
			// that the caller may fill or change.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities which reference this entity. A list will be empty if no entities are referencing this entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// No entities are known to reference this one, so the result is always a new, empty
			// list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the member collections (to other entities) this entity directly references through m:1 (and 1:1) relations</summary>
		/// <returns>A list of entity collections or an empty list if there aren't any.</returns>		
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No member collections are held, so the result is always a new, empty list.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the member entity collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The queue now containing the member entity collections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The entity has no collections of its own, so the queue is filled only by the base
			// class.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The queue containing the member entity collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The entity has no collections of its own to read from the queue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from the entity which aren't populated yet and adds the collections to the queue</summary>
		/// <param name="collectionsQueue">The queue containing the to-be-fetched collections queue.</param>
		/// <param name="requiredQueue">List containing a boolean per item in the collectionQueue.
		///     When true, collection specified has to be fetched, when false collection is optional and collection doesnt' have be fetched</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// The entity has nothing of its own to add; the two queues stay aligned only through
			// the base class.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a dictionary with the fk field to related entity mappings which are mapped on this entity type and which have currently values set. </summary>
		/// <returns>A dictionary with the fk field to related entity mappings, or an empty dictionary.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// No foreign-key mappings exist on this entity, so the dictionary is always returned
			// empty.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();

			return toReturn;
		}

		/// <summary>This function determines the existence of populated collections which are NOT found in the <see cref="GetMemberEntityCollections"/>		
		/// and returns true if at least one populated member collection is found. If no populated member collections are found append through m:n, this function
		/// returns false.
		/// </summary>
		/// <returns>true if there are populated member collections which were not found in <see cref="GetMemberEntityCollections"/>
		///          , false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			// With no member collections of its own, the answer comes entirely from the base
			// class.
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Used to optimize the deserialization of an entity and removes all members/properties which do not need to be serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// This entity has no related entities or member collections, so in Fast mode there is
			// nothing extra to strip before the base class writes the field data.
			if(SerializationHelper.Optimization==SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>The constructor used during deserialization of this object.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected TemplateTagFieldTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			// In Fast serialization mode the fixup is skipped here. In every other mode, field
			// metadata is reattached through the shared field info provider, because the base
			// deserializing constructor restores only the stored state.
			if(SerializationHelper.Optimization!=SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. The default is NoHierarchy.</summary>
		/// <remarks>Only usable if IsSubType is true.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{ 
			// The entity is not part of an inheritance hierarchy, which matches
			// LLBLGenProIsSubType returning false.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Returns whether this entity is a subtype or not.</summary>
		/// <remarks>Only usable if IsSubType is true.</remarks>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false; }
		}

		/// <summary> Returns the entity type number for this instance, used by the deserializers to create the correct instance type.</summary>
		[Browsable(false), XmlIgnore()]
		public override int LLBLGenProEntityTypeValue
		{ 
			// The deserializers use this number to pick the concrete class, so it must stay unique
			// among the entity types of this model. Changing it means data serialized earlier,
			// with 114, no longer maps back to this class.
			get { return 114;}
		}

		#endregion


	}
}
