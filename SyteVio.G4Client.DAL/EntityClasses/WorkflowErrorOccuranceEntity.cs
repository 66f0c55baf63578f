namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WorkflowErrorOccurance'.
	/// </summary>
	[global::System.Serializable()]
	public class WorkflowErrorOccuranceEntity : CommonEntityBase
		, global::System.Runtime.Serialization.ISerializable	{
	    private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
				
		#region Class Constructors
		static WorkflowErrorOccuranceEntity()
		{
			// This runs once per type. The dictionaries it builds are shared by every instance, so
			// changing one changes it for all entities of this type.
			SetupCustomPropertyHashtables();
		}

		
		/// <summary> Initializes a new instance of the <see cref="WorkflowErrorOccuranceEntity"/> class.</summary>
		public WorkflowErrorOccuranceEntity():base("WorkflowErrorOccuranceEntity")
		{
			// CreateFields reads LLBLGenProEntityName, so the name passed to the base constructor
			// must name this entity. Otherwise the field set for a different entity would be
			// built.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="WorkflowErrorOccuranceEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkflowErrorOccuranceEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("WorkflowErrorOccuranceEntity")
		{
			// The given fields object is used exactly as passed, with no new set created. The
			// caller is responsible for passing fields that belong to this entity.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="WorkflowErrorOccuranceEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this WorkflowErrorOccuranceEntity</param>
		public WorkflowErrorOccuranceEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("WorkflowErrorOccuranceEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary> Initializes a new instance of the <see cref="WorkflowErrorOccuranceEntity"/> class.</summary>
		/// <param name="iD">PK value for WorkflowErrorOccurance which data should be fetched into this WorkflowErrorOccurance object</param>
		public WorkflowErrorOccuranceEntity(global::System.Guid iD):base("WorkflowErrorOccuranceEntity")
		{
			// The fields must exist before the primary key is assigned, because the ID setter
			// writes into this.Fields. Swapping these two lines would set the value on a null
			// fields object.
			InitClassEmpty(null, CreateFields());
			// This only sets the key on a new, empty entity. Nothing is fetched here, and IsNew
			// stays true from InitClassEmpty.
			this.ID = iD;
		}
		/// <summary> Initializes a new instance of the <see cref="WorkflowErrorOccuranceEntity"/> class.</summary>
		/// <param name="iD">PK value for WorkflowErrorOccurance which data should be fetched into this WorkflowErrorOccurance object</param>
		/// <param name="validator">The custom validator object for this WorkflowErrorOccuranceEntity</param>
		public WorkflowErrorOccuranceEntity(global::System.Guid iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("WorkflowErrorOccuranceEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As in the ID-only constructor, InitClassEmpty must run first so that the ID setter
			// has a fields object to write into.
			this.ID = iD;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected WorkflowErrorOccuranceEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Fixup runs only when the serialization mode is not Fast. In Fast mode the field info
			// is taken to come through the stream already, so a second fixup would redo that work.
			// Changing this check changes how every deserialized instance rebuilds its field
			// metadata.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this.FixupDeserialization(global::SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a FK field value was changed. The related entity is retrieved, 
		/// and maintained in the entity life-cycle. 
		/// </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This entity has no foreign-key fields with related objects, so every index falls
			// through to the base class.
			switch((WorkflowErrorOccuranceFieldIndex)fieldIndex)
			{
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// With no related-entity properties, every name reaches the default case, and the
			// entity passed in is ignored.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Determines whether the entity has a one way relation of the specified type with the entity specified.</summary>
		/// <param name="propertyName">Name of the property that represents the relation</param>
		/// <returns>true if there is a relation of type 'propertyName', otherwise false</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays at zero, so for a null name the result depends only on the base
			// class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default: 
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which related entity we want to set.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// There are no related fields, so setting a related entity does nothing for any name.
			switch(fieldName)
			{

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the property with the name specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which related entity we want to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// There are no related fields, so unsetting does nothing and the notify flag has no
			// effect.
			switch(fieldName)
			{

				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on through relations, which are currently in memory. 
		/// If an entity this entity depends on is new (IsNew), it means it's logically depended on through a FK on this entity.
		/// </summary>
		/// <remarks>Only entities which are currently in memory are returned.</remarks>
		/// <returns>List with all entities this entity depends on.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// A new empty list is returned on every call. With no relations, nothing depends on
			// another entity in memory.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity through relations, which are currently in memory. 
		/// If an entity depending on this entity is new (IsNew), it means it's logically depended through a FK on that entity.
		/// </summary>
		/// <remarks>Only entities which are currently in memory are returned.</remarks>
		/// <returns>List with all entities which depend on this entity.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// A new empty list is returned on every call. Callers may change it without affecting
			// this entity.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections, which are currently in memory.</summary>
		/// <returns>List with all member entity collections.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// There are no member collections, so the list is always empty.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// There are no members beyond the base data, so nothing extra is written. Any new
			// state field would need its own entry here and in the protected constructor.
			base.GetObjectData(info, context);
		}

		
		#region Custom Code
		
		#endregion
		
		#region Code in file 'WorkflowErrorOccuranceEntity.CustomCode.cs'
		
		#endregion
		
		#region Included Code

		#endregion
		
		/// <summary>Checks if the current value for the field specified is equal to null. It uses the original field value to check if the field is null, not the current field value</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if field value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(WorkflowErrorOccuranceFieldIndex fieldIndex)
		{
			// This reads the IsNull flag on the field object itself. It does not compare the
			// current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Checks if the current value for the field specified is equal to null. It uses the current field value to check if the field is null, not the original field value</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if field value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(WorkflowErrorOccuranceFieldIndex fieldIndex)
		{
			// The null check is handed to the base class, which looks at the current value.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		

		/// <summary>Gets all relations of the WorkflowErrorOccuranceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call, and its list of relations is
			// returned.
			return new global::SyteVio.G4Client.DAL.RelationClasses.WorkflowErrorOccuranceRelations().GetAllRelations();
		}
	

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level dictionary is left empty. Only per-field entries get added below.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each field gets its own new dictionary, so no two fields share an entry set.
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			// The keys must match the property names exactly. Dictionary.Add throws on a duplicate
			// key, and a throw inside the static constructor would make the whole type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("WorkflowId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleFilterId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionFilterId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StackTrace", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);

		}
		#endregion


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// anything that was injected.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkflowErrorOccuranceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters here. The initializing hook runs before any fields exist. Fields
			// and IsNew are then set so that InitClassMembers and OnInitialized see a complete new
			// entity.
			OnInitializing();
			this.Fields = fields;
			// Every construction path goes through here, so every instance starts out new,
			// including the one built with a known ID.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			

			// This is the last step, so any handler sees the fields, the new state and the
			// validator already in place.
			OnInitialized();
		}

		/// <summary>Creates the fields collection for this entity.</summary>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The fields come from the factory by entity name, so this name must be one the
			// factory knows.
			return global::SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new TypeDefaultValue object which can provide default values for the .NET types of the entity fields.</summary>
		/// <returns>A new TypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// A new provider is created on each call. It supplies the type defaults that GetValue
			// falls back to for null fields.
			return new global::SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the EntityFactory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is looked up in a cache by type, so repeated calls give back the cached
			// instance.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::SyteVio.G4Client.DAL.FactoryClasses.WorkflowErrorOccuranceEntityFactory));
		}
	
		/// <summary>Adds the member entity collections queue. The queue is later processed with GetFromMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// There are no member collections to add, so the work is left entirely to the base
			// class.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections from queue. The queue is build with AddToMemberEntityCollectionsQueue</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// There is nothing to take from the queue for this type, so the base class handles it.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This entity holds no collections itself, so the answer comes only from the base
			// class.
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. This queue can be used to save or re-attach all np-fetched lists currently in memory recursively.</summary>
		/// <param name="collectionsQueue">The queue to fill with all the in memory member entity collections</param>
		/// <param name="requiredQueue">The queue to fill with all the in memory required member entity collections</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			// The queues are filled only by the base class. This entity adds no collections or
			// required flags of its own.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets a collection of related data which has been set to get related data to this entity.</summary>
		/// <remarks>Only entities are returned which have been added to this single entity to fetch. It's indexed by field name</remarks>
		/// <returns>A collection containing the related data, or an empty collection when no related data was to be fetched.</returns>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// A new empty dictionary is returned on every call, because no related data can be set
			// for fetching.
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
		
		}

		/// <summary>Gets the relations of this entity type.</summary>
		public static global::SyteVio.G4Client.DAL.RelationClasses.WorkflowErrorOccuranceRelations Relations
		{
			// Each read of this property creates a new relations object, so callers do not share
			// one instance.
			get { return new global::SyteVio.G4Client.DAL.RelationClasses.WorkflowErrorOccuranceRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>A Dictionary with the custom properties for this entity type</returns>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets all custom properties for the current instance</summary>
		/// <returns>A Dictionary with the custom properties for the current instance.</returns>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the shared static dictionary, not a copy, so edits through any instance
			// affect the whole type.
			get { return WorkflowErrorOccuranceEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <returns>A Dictionary with the custom properties for the fields of this entity type. The dictionary is indexed
		/// on fieldname and contains per fieldname a dictionary of custom properties.</returns>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets all custom properties for the fields for the current instance</summary>
		/// <returns>A Dictionary with the custom properties for the fields of the current instance. 
		/// The dictionary is indexed
		/// on fieldname and contains per fieldname a dictionary of custom properties.</returns>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// The same shared static dictionary is returned here. It is keyed by field name and
			// holds one inner dictionary per field.
			get { return WorkflowErrorOccuranceEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Mandatory.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."ID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The second argument is true for fields that cannot be null. The cast to Guid cannot
			// accept null, so a null value must come back as a type default.
			get { return (global::System.Guid)GetValue((int)WorkflowErrorOccuranceFieldIndex.ID, true); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.ID, value); }
		}

		/// <summary> The ErrorID property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Mandatory.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."ErrorID".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ErrorID
		{
			get { return (global::System.Guid)GetValue((int)WorkflowErrorOccuranceFieldIndex.ErrorID, true); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.ErrorID, value); }
		}

		/// <summary> The WorkflowId property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Optional.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."WorkflowId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> WorkflowId
		{
			// The second argument is false for nullable fields, so a null column stays null
			// instead of turning into a default Guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkflowErrorOccuranceFieldIndex.WorkflowId, false); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.WorkflowId, value); }
		}

		/// <summary> The RuleId property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Optional.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."RuleId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> RuleId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkflowErrorOccuranceFieldIndex.RuleId, false); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.RuleId, value); }
		}

		/// <summary> The RuleFilterId property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Optional.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."RuleFilterId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> RuleFilterId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkflowErrorOccuranceFieldIndex.RuleFilterId, false); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.RuleFilterId, value); }
		}

		/// <summary> The ActionId property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Optional.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."ActionId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> ActionId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkflowErrorOccuranceFieldIndex.ActionId, false); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.ActionId, value); }
		}

		/// <summary> The ActionFilterId property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Optional.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."ActionFilterId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> ActionFilterId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkflowErrorOccuranceFieldIndex.ActionFilterId, false); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.ActionFilterId, value); }
		}

		/// <summary> The TemplateId property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Optional.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."TemplateId".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> TemplateId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkflowErrorOccuranceFieldIndex.TemplateId, false); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.TemplateId, value); }
		}

		/// <summary> The StackTrace property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Mandatory.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."StackTrace".<br/>
		/// Table field type characteristics (type, precision, scale, length): NText, 0, 0, 2147483646.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String StackTrace
		{
			// The column is NText, so in practice there is no length limit. An empty string is not
			// null, while null is not a valid value for this mandatory field.
			get { return (System.String)GetValue((int)WorkflowErrorOccuranceFieldIndex.StackTrace, true); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.StackTrace, value); }
		}

		/// <summary> The CreatedDate property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Mandatory.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."CreatedDate".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			// Nothing in this class sets CreatedDate. A new entity keeps whatever default its
			// field holds until a caller assigns a value.
			get { return (System.DateTime)GetValue((int)WorkflowErrorOccuranceFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.CreatedDate, value); }
		}

		/// <summary> The Description property of the Entity WorkflowErrorOccurance<br/><br/>
		/// <br/>Mandatory.<br/>
		/// </summary>
		/// <remarks>Mapped on  table field: "WorkflowErrorOccurance"."Description".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1000.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			// The column is VarChar with a length of 1000. Text longer than 1000 characters does
			// not fit the column, and because VarChar is not a Unicode type, characters outside
			// its code page may not survive storage.
			get { return (System.String)GetValue((int)WorkflowErrorOccuranceFieldIndex.Description, true); }
			set	{ SetValue((int)WorkflowErrorOccuranceFieldIndex.Description, value); }
		}
		/// <summary>Returns the value the Persistence Info Provider is reporting for the requested [InheritanceHierarchyType] value.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity takes part in no inheritance hierarchy.
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Returns the value the Persistence Info Provider is reporting for the requested [IsSubType] value.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// The entity is never a subtype, which is consistent with its having no hierarchy.
			get {return (bool)false; }
		}
		/// <summary>Returns the value the Persistence Info Provider is reporting for the requested [EntityTypeValue] value.</summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get {return 135; }
		}
	}
}
