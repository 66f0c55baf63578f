using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ImportMap'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ImportMapEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ImportFieldEntity> _importField;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static ImportMapEntity()
		{
			// Runs once per type, before any instance or derived instance, so the static
			// dictionaries are filled before CustomProperties is read.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>Initializes a new instance of the <see cref="ImportMapEntity"/> class.</summary>
		/// <remarks>The entity is not synchronized with a database by default. Use the save routines to save the entity to the database.</remarks>
		public ImportMapEntity():base("ImportMapEntity")
		{
			// Fields come from the factory for this entity name, and IsNew is set, so nothing is
			// loaded from the database.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>Initializes a new instance of the <see cref="ImportMapEntity"/> class.</summary>
		/// <param name="fields">Fields object to read data from if the entity is read as part of an entity collection.</param>
		/// <remarks>The entity is not synchronized with a database by default. Use the save routines to save the entity to the database.</remarks>
		public ImportMapEntity(IEntityFields2 fields):base("ImportMapEntity")
		{
			// Uses the given fields as they are. The entity is still marked new by InitClassEmpty,
			// and it is up to the caller loading the data to change that.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>Initializes a new instance of the <see cref="ImportMapEntity"/> class, using a validator.</summary>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		/// <remarks>The entity is not synchronized with a database by default. Use the save routines to save the entity to the database.</remarks>
		public ImportMapEntity(IValidator validator):base("ImportMapEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ImportMapEntity"/> class.</summary>
		/// <param name="iD">PK value for ImportMap which data should be fetched into this ImportMap object.</param>
		/// <remarks>The entity is not synchronized with a database by default. Use the save routines to save the entity to the database.</remarks>
		public ImportMapEntity(System.Guid iD):base("ImportMapEntity")
		{
			// Fields must exist before ID is set, because the ID setter writes into them. This
			// entity is still new and holds only the key; no fetch happens here.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ImportMapEntity"/> class, using a validator</summary>
		/// <param name="iD">PK value for ImportMap which data should be fetched into this ImportMap object.</param>
		/// <param name="validator">The custom validator implementation for this entity.</param>
		/// <remarks>The entity is not synchronized with a database by default. Use the save routines to save the entity to the database.</remarks>
		public ImportMapEntity(System.Guid iD, IValidator validator):base("ImportMapEntity")
		{
			// Same order as the ID-only constructor, with the validator set during InitClassEmpty
			// before the ID is assigned.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private constructor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ImportMapEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast optimization skips restoring the ImportField collection here, because
			// GetObjectData writes nothing for it in that mode; both sides must check the same
			// setting, or the read would look for a value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._importField = (EntityCollection<ImportFieldEntity>)info.GetValue("_importField", typeof(EntityCollection<ImportFieldEntity>));

				// Runs after the member collection is restored, so the fixup sees the related
				// ImportField entities that were read back from the stream.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
			
		/// <summary>Performs the desync setup when a property mapped onto a field of the declared type is set.</summary>
		/// <param name="fieldIndex">The index of the field that the property is mapped onto.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
					
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ImportField":
					// Only "ImportField" is handled; any other property name is ignored without an
					// error. A cast fails at run time if the entity is not an ImportFieldEntity.
					this.ImportField.Add((ImportFieldEntity)entity);
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'll check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which was specified in the constructor of PredicateExpression which mapps onto a relation</param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so a null name depends only on what the base
			// class reports.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ImportField":
					// Unlike SetRelatedEntityProperty, this path also raises OnRelatedEntitySet
					// after the add.
					this.ImportField.Add((ImportFieldEntity)(relatedEntity));
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Defines wheter to signal the other side of the relation</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ImportField":
					// The signal flag is passed through to the base removal, which decides whether
					// the other side of the relation is told.
					base.PerformRelatedEntityRemoval(this.ImportField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
				
		/// <summary>Returns a collection of IEntity elements that represent entities which are depending on this entity. I.e. entity X is
        /// depending on entity Y if when Y is deleted X has to be deleted. Only entities that are related through an m:1 or 1:1 relation are returned.</summary>
        /// <returns>List with dependent entities. Never returns null</returns>
        public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because no related entity must be deleted before or along with an ImportMap;
			// ImportField depends on this entity, not the other way round.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;

		}

		/// <summary>Returns a collection of IEntity elements that represent entities which are dependent on this entity. I.e. entity X is
		/// depending on entity Y if when Y is deleted X has to be deleted. Only entities that are related through an 1:n , 1:1 or m:n relation are returned.</summary>
		/// <returns>List with dependent entities. Never returns null</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Also empty: the ImportField rows are not listed as dependents here, so deleting an
			// ImportMap does not pull its field mappings in through this list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;

		}

		/// <summary>Returns a list with EntityCollections for all members which are of the type EntityCollection. The type of the EntityCollection(Of T) has to be of an EntityType of the same level of the current entity or a layer above. (e.g. if T is a subtype of the current entity or when this entity is depending D on T,D is returned as well)
		/// Use this method when processing HasChanges() to get all EntityCollections contained within the main Entities</summary>
		/// <returns>List with EntityCollections present in member variables. Never returns null.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Goes through the property rather than the field, so calling this method creates an
			// empty ImportField collection if none existed yet.
			toReturn.Add(this.ImportField);
			return toReturn;
		}


		/// <summary>Performs the serialization of this object. Metadata is processed by base classes</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must match the check in the deserialization constructor: the "_importField" value is
			// only present in the stream when optimization is not Fast.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Null is written when the collection is missing, empty, or this entity is marked
				// for deletion. After deserialization the field is then null, and the ImportField
				// getter creates a fresh empty collection on first access.
				info.AddValue("_importField", ((this._importField!=null) && (this._importField.Count>0) && !this.MarkedForDeletion) ? this._importField : null);
			}	
			
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original field value for null or empty strings (for string fields) for the passed in field index, ignoring any current field(value)
		/// which could already be present in newer form.</summary>
        /// <param name="fieldIndex">The field index.</param>
		/// <returns>True if the field's original value is null (database null) or an empty string for string fields</returns>
		public bool TestOriginalFieldValueForNull(ImportMapFieldIndex fieldIndex)
		{
			// Looks only at the field's null flag. It does not read an original value or test for
			// an empty string, so an empty Name counts as not null here.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for null or empty strings (for string type fields) for the passed in field index, ignoring the original field value
		/// which could already be present</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>True if the field's value is null (database null) or an empty string for string type fields</returns>
		public bool TestCurrentFieldValueForNull(ImportMapFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the relations which are present in this entity. If this entity has inheritance defined, it will return all
		/// relations for that hierarchy</summary>
		/// <returns>A list with entityrelation objects for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ImportMapRelations().GetAllRelations();
		}

		/// <summary>Gets a rule based predicate bucket which should be used as the PredicateExpression when retrieving related entities of type ImportField </summary>
		/// <returns>Predicate Bucket object which contains the predicates to filter on the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoImportField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters ImportField rows on their ImportMapId against this entity's current ID. A
			// new entity with an unset ID matches no saved rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ImportFieldFields.ImportMapId, null, ComparisonOperator.Equal, ID));
			return bucket;
		}

		/// <summary>Creates the entity fields object for this entity. Used in constructor to init the entity fields.</summary>
		/// <remarks>Useful if directly working with the entity fields and/or the ORMSupportClasses.</remarks>
		/// <returns>A new IEntityFields2 object with all the fields mapped for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Virtual, so a derived entity can supply its own fields; every constructor uses this
			// method unless fields are passed in directly.
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new, empty TypeDefaultValue object.</summary>
		/// <returns>A new, empty TypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new empty entity factory for this entity. This factory is used by the GetEntityFactory() method.</summary>
		/// <remarks>This method is also useful if working with the IEntityRelation objects, to be able to fetch the target entity.</remarks>
		/// <returns>A new entity factory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ImportMapEntityFactory));
		}

		/// <summary>Adds the member collections to queue which are common for the entity hierarchy.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The entry is enqueued even when _importField is null, so the position of each queue
			// entry stays fixed for the matching dequeue.
			collectionsQueue.Enqueue(this._importField);
		}
		/// <summary>Gets from the collectionsqueue the member collections which are common for the entity hierarchy.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order has to match AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: the base class takes its entries first, then
			// this entity takes one. Adding another member collection means adding it in the same
			// position in all three methods.
			this._importField = (EntityCollection<ImportFieldEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has NonEntityCollection populated member variables</summary>
		/// <remarks>If this method returns true, consider calling RefetchEntityConditional() to refresh the graph, specifically the fields which are sinked into the foreign keys of a 1:1 related entity. This table loaded entity could have updated the value of a field in the foreign key field(s) so it is advised to refresh the graph for this entity. An inheriting entity shouldn't override this method but should override HasPopulatedMemberEntityCollections instead.</remarks>
		/// <returns>true if there are populated NonEntityCollections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasPopulatedMembers = false;
			// Returns as soon as the ImportField collection exists, even if it is empty; the base
			// class is asked only when this collection has never been created.
			if(this._importField!=null) return true;
			hasPopulatedMembers |= base.HasPopulatedMemberEntityCollections();
			return hasPopulatedMembers;
		}

		/// <summary>Creates the member entity collections queue. First all queues of base classes will be created. (Base classes are determined by the first of the queuesToCreate collection). Afterwards the member entity collections for this entity are added.</summary>
		/// <param name="collectionsQueue">The collection queue.</param>
		/// <param name="requiredQueue">Queue which defines whether a collection is required to be created or is an optional member collection (e.g. untyped collections of base classes not needed for a query)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is read from requiredQueue for each collection. When the flag is false,
			// null is enqueued instead of a collection, which keeps this slot aligned with the
			// later dequeue.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// option: only create this queue if needed
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ImportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportFieldEntityFactory))) : null);		
		}


		/// <summary>Gets all related data objects, stored in the member variables of this entity.</summary>
		/// <returns>
		/// Dictionary with per member variable name the related data object, or null if not available / filled
		/// </returns>
		/// <remarks>Only single entity objects or EntityCollections are returned. Not available member variables are not returned.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Reads the field directly, so the value is null when the collection was never
			// created, unlike the property.
			toReturn.Add("ImportField", (object)this._importField);
			return toReturn;
		}


		/// <summary>Adds the internals to the context.</summary>
		/// <remarks>Is only executed before a save action, or is explicitly called.</remarks>
		protected override void AddInternalsToContext()
		{
			// A collection that was never created has nothing to join the context; once created,
			// it takes the same ActiveContext as this entity before a save.
			if(this._importField != null)
			{
				this._importField.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the member variables of this entity.</summary>
		protected virtual void InitClassMembers()
		{
			// Stays null until first access through the ImportField property.
			this._importField = null;


			// Runs after members are reset, so injected values are not cleared by the reset.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Each field name gets its own empty dictionary. Names must be unique, or Add throws
			// during static setup and the type cannot be used.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrimaryObjectId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Action", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Delimiter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFirstRowHeader", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomDateFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order: fields and IsNew are set before the validator, and members are initialized
			// before OnInitialized runs, so the hooks see a complete entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();
	

			OnInitialized();
		}

		/// <summary>Returns the relations object which contains all relation objects this entity has.</summary>
		public static RelationClasses.ImportMapRelations Relations
		{
			// A new relations object is built on every read; callers should not compare instances
			// or expect state to be kept between reads.
			get	{ return new ImportMapRelations(); }
		}

		/// <summary>Returns the custom properties hashtable which is class bound, not object bound (so static)</summary>
		public static Dictionary<string, string> CustomProperties {	get { return _customProperties;}}

		/// <summary>Returns an IPrefetchPathElement object which contains the information about the related entities for the related field, as defined in the datasource.</summary>
		/// <remarks>For example, for the field 'CustomerId' of Order, this Relations object will contain the path to 'Customer' so Prefetch logic can fetch the entity Customer as well</remarks>
		public static IPrefetchPathElement2 PrefetchPathImportField { get { return new PrefetchPathElement2(new EntityCollection<ImportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportFieldEntityFactory))), (IEntityRelation)Relations.ImportFieldEntityUsingImportMapId, (int)SyteVio.G4Client.DAL.EntityType.ImportMapEntity, (int)SyteVio.G4Client.DAL.EntityType.ImportFieldEntity, 0, null, null, null, null, "ImportField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); /* m:1 or 1:n related entities */ } }

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Always forwards to the static one, but made available via the object model</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary>Returns the custom properties hastable containing hashtables per fieldname containing field level custom properties.
		/// Is class bound, not object bound, so is static.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties	{ get { return _fieldsCustomProperties;}}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>Always forwards to the static one, but made available via the object model</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary> Represents the navigator which is mapped onto the association 'ImportMap.ImportField - (1:n) - ImportField.ImportMapId'</summary>
		[TypeContainedAttribute(typeof(ImportFieldEntity))]
		public virtual EntityCollection<ImportFieldEntity> ImportField
		{
			get
			{
				// Created lazily, so a loaded or deserialized entity whose collection is null
				// still never hands callers a null. SetContainingEntityInfo ties the new
				// collection to this entity under the "ImportMap" name.
				if(this._importField==null)
				{
					this._importField = new EntityCollection<ImportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ImportFieldEntityFactory)));
					// Without this link, entities added to the collection would not be bound to
					// this ImportMap.
					this._importField.SetContainingEntityInfo(this, "ImportMap");
				}
				return this._importField;
			}
		}

		/// <summary>The ID property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The true argument makes a null value fall back to the type default, so an unset ID
			// reads as an empty Guid rather than throwing on the cast.
			get { return (System.Guid)GetValue((int)ImportMapFieldIndex.ID, true); }
			set	{ SetValue((int)ImportMapFieldIndex.ID, value); }
		}


		/// <summary>The Name property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."Name"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ImportMapFieldIndex.Name, true); }
			set	{ SetValue((int)ImportMapFieldIndex.Name, value); }
		}


		/// <summary>The PrimaryObjectId property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."PrimaryObjectId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> PrimaryObjectId
		{
			// The false argument lets a database null come back as null, because the column is
			// nullable.
			get { return (System.Nullable<System.Guid>)GetValue((int)ImportMapFieldIndex.PrimaryObjectId, false); }
			set	{ SetValue((int)ImportMapFieldIndex.PrimaryObjectId, value); }
		}


		/// <summary>The SourceType property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."SourceType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SourceType
		{
			get { return (System.Int32)GetValue((int)ImportMapFieldIndex.SourceType, true); }
			set	{ SetValue((int)ImportMapFieldIndex.SourceType, value); }
		}


		/// <summary>The Action property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."Action"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Action
		{
			get { return (System.Int32)GetValue((int)ImportMapFieldIndex.Action, true); }
			set	{ SetValue((int)ImportMapFieldIndex.Action, value); }
		}


		/// <summary>The Delimiter property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."Delimiter"<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 5<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Delimiter
		{
			// The column is NChar of length 5, so the database may pad shorter values with spaces
			// when they are read back.
			get { return (System.String)GetValue((int)ImportMapFieldIndex.Delimiter, true); }
			set	{ SetValue((int)ImportMapFieldIndex.Delimiter, value); }
		}


		/// <summary>The IsFirstRowHeader property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."IsFirstRowHeader"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsFirstRowHeader
		{
			get { return (System.Boolean)GetValue((int)ImportMapFieldIndex.IsFirstRowHeader, true); }
			set	{ SetValue((int)ImportMapFieldIndex.IsFirstRowHeader, value); }
		}


		/// <summary>The DateFormat property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."DateFormat"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DateFormat
		{
			get { return (System.String)GetValue((int)ImportMapFieldIndex.DateFormat, true); }
			set	{ SetValue((int)ImportMapFieldIndex.DateFormat, value); }
		}


		/// <summary>The CustomDateFormat property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."CustomDateFormat"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CustomDateFormat
		{
			get { return (System.String)GetValue((int)ImportMapFieldIndex.CustomDateFormat, true); }
			set	{ SetValue((int)ImportMapFieldIndex.CustomDateFormat, value); }
		}


		/// <summary>The CreatedDate property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ImportMapFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ImportMapFieldIndex.CreatedDate, value); }
		}


		/// <summary>The CreatedByUserId property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."CreatedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ImportMapFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ImportMapFieldIndex.CreatedByUserId, value); }
		}


		/// <summary>The ModifiedDate property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ImportMapFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ImportMapFieldIndex.ModifiedDate, value); }
		}


		/// <summary>The ModifiedByUserId property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."ModifiedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ImportMapFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ImportMapFieldIndex.ModifiedByUserId, value); }
		}


		/// <summary>The RowVersion property of the Entity ImportMap<br/><br/></summary>
		/// <remarks>Mapped on table field: "ImportMap"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 2147483647<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the value is set by the database as a timestamp, so no setter exists.
			get { return (System.Byte[])GetValue((int)ImportMapFieldIndex.RowVersion, true); }
		}




		/// <summary>Gets the inheritance hierarchy type based on the concrete entity type. If this entity isn't involved in a hierarchy, None is returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subType of any other entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false; }}

		/// <summary>Returns the value of the entity's discriminator field. If the entity isn't a subtype in a hierarchy, it returns 0</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ImportMapEntity; } }



		public static class MemberNames
		{
			/// <summary>
			/// Holds "ImportField", which must match the case labels in SetRelatedEntityProperty,
			/// SetRelatedEntity and UnsetRelatedEntity, and the key used in GetRelatedData.
			/// </summary>
			public static readonly string ImportField = "ImportField";
		}
	}
}
