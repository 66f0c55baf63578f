using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Generic Entity Class which is mapped onto the 'AuditArchive' table.</summary>
	[global::System.Serializable]
	public class AuditArchiveEntity : CommonEntityBase, global::System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private static global::System.Collections.Generic.Dictionary<string,string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// The static constructor builds the shared custom-property tables once per type.
		/// CustomProperties and FieldsCustomProperties return those same instances to every caller.
		/// </summary>
		static AuditArchiveEntity()
		{
			SetupCustomPropertyHashtables();
		}
		/// <summary>CTor</summary>
		public AuditArchiveEntity():base("AuditArchiveEntity")
		{
			// Every constructor goes through InitClassEmpty, so a new instance always starts with
			// IsNew set to true and a full set of fields from CreateFields.
			InitClassEmpty(null, CreateFields());
		}
 
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inside an entity inheritance framework. In that case, pass in the fields object passed to you in the constructor.</remarks>
		public AuditArchiveEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("AuditArchiveEntity")
		{
			// The passed-in fields object is used as given and CreateFields is not called. The
			// caller has to supply fields laid out for this entity, or the index-based property
			// accessors will read the wrong slots.
			InitClassEmpty(null, fields);
		}
		/// <summary>CTor</summary>
		/// <param name="validator">The validator object for this AuditArchiveEntity</param>
		public AuditArchiveEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AuditArchiveEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		public AuditArchiveEntity(System.Guid iD):base("AuditArchiveEntity")
		{
			// ID can only be assigned after InitClassEmpty has installed the fields collection.
			// Setting it first would have no fields to write into.
			InitClassEmpty(null, CreateFields());
			// The ID is set through the normal property setter, so the entity stays new but the ID
			// field is marked as changed.
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		public AuditArchiveEntity(System.Guid iD, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("AuditArchiveEntity")
		{
			// The order matters here for the same reason as above: the fields must exist before ID
			// is set.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected AuditArchiveEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under the Fast serialization setting, field data arrives already usable, so the
			// fixup pass is skipped. Under any other setting, the fields restored by the base
			// constructor must be reattached to their field definitions before the entity is used.
			if(SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The fixup takes its field layout from the provider singleton, so the field order
				// here must match the order used when the entity was serialized.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
		}
		/// <summary>Checks if for the current entity the passed in OneWayRelation is available.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is one-way available, otherwise false</returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no relations of its own, so every name falls through to the
			// base implementation.
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. Used by the DataAccessAdapter when it's saving an entity to update related fields which aren't part of a relation but which are read-only.</summary>
		/// <remarks>Used by the DataAccessAdapter.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
		}
		/// <summary>Unsets the related entity for the specified field name.</summary>
		/// <param name="relatedEntity">Removes the releated entity from the internal store</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}
 
		/// <summary>Gets a list of all entities, contained in this entity, which depend on this entity.</summary>
		/// <returns>List with entities which depend on this entity (entities this entity has to be saved before)</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// There are no related entities, so save ordering never has to wait on anything here.
			// An empty list is returned instead of null.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities, contained in this entity, which this entity depends on.</summary>
		/// <returns>List with entities this entity depends on (entities which have to be saved before this entity)</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// As above, nothing has to be saved before this entity, so the list is always empty.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections, contained in this entity, which are mapped as a m:n relation, therefore have to be persisted through an intermediate table</summary>
		/// <returns>List with m:n related entity collections</returns>
		public override System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// There are no m:n collections, so this list is always empty.
			System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}
		/// <summary>Gets the data of this entity. Used by serialization.</summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// Only base data is written. UserName, LocationName and FormattedDate are not added
			// here, so they do not travel through this ISerializable path.
			base.GetObjectData(info, context);

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>Tests the value of the field with the index passed in for null. If the field is null,
		/// it will return true</summary>
		/// <param name="fieldIndex">Index of the field to test for null</param>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(AuditArchiveFieldIndex fieldIndex)
		{
			// Despite its name, this checks the IsNull flag on the field object at the given
			// index. Current-value nullness is checked separately, in
			// TestCurrentFieldValueForNull.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current value of the field with the index passed in for null. If the field is null,
		/// it will return true</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>True if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(AuditArchiveFieldIndex fieldIndex)
		{
			// The enum value is cast straight to an int index, so AuditArchiveFieldIndex must
			// follow the same order as the fields created by CreateFields.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns the relations collection with all relations. </summary>
		/// <returns></returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			 return new SyteVio.G4Client.DAL.RelationClasses.AuditArchiveRelations().GetAllRelations();
		}

		/// <summary>Creates the IEntityFields object which will hold the fields of this Entity in the specified order.
		/// (So the fields will not be stored as property, but as objects inside the IEntityFields collection).</summary>
		/// <returns></returns>
		protected virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The fields are looked up by the entity name passed to the base constructor. If that
			// string changes, the factory lookup changes with it.
			return global::SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		/// <summary>Creates the object which stores the default values for the fields in this entity.</summary>
		/// <returns>Object with the default values for the fields in this entity</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new global::SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}
		/// <summary>Creates the IEntityFactory instance for this entity.</summary>
		/// <returns></returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache keyed by type, so all instances share one
			// factory.
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::SyteVio.G4Client.DAL.FactoryClasses.AuditArchiveEntityFactory));
		}
		/// <summary>Adds the member entity collections of this entity to the passed-in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections of this entity from the passed-in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets the related data currently available in this element, for the relations of this type. The keys are relation names, the the values are adapters which encapsulate the result sets
		/// fetched for these relations.</summary>
		/// <returns>Dictionary with related data for the relations this type supports. Keys of the dictionary are relation names, the values are adapters which encapsulate the result sets.</returns>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}
		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
		}
		/// <summary>Inits the class members</summary>
		protected virtual void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table is left empty, so CustomProperties always yields an empty
			// dictionary rather than null.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each mapped field gets its own empty dictionary, keyed by the field name. The keys
			// must stay in step with the property names below, because lookups use those names.
			// Adding a duplicate key would throw inside the static constructor and make the type
			// unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectHistoryId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuditDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordValue", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditArchiveEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The sequence is fixed. OnInitializing runs before any state exists, the fields are
			// installed, the entity is flagged as new, the validator is attached, and
			// OnInitialized runs last, after the member setup and the user code region.
			OnInitializing();
			// The validator may be null, and the parameterless and ID-only constructors always
			// pass null.
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;

			// InitClassMembers runs dependency injection, so anything injected is available to the
			// user code region that follows.
			InitClassMembers();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		#region Class Property Declarations



		/// <summary>Gets a new RelationClasses.AuditArchiveRelations object, which is meant for the fetch of entity collections and prefetch paths</summary>
		/// <returns>The requested relations object</returns>
		public static global::SyteVio.G4Client.DAL.RelationClasses.AuditArchiveRelations Relations
		{
			// Each read of this property creates a new relations object.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.AuditArchiveRelations(); }
		}
				
		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Is a readonly member, is initialized inside method SetupCustomPropertyHashtables, which is called from the static CTor.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary is a readonly collection.</remarks>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return AuditArchiveEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The Dictionary returned contains per fieldname a dictionary with name-value pairs. Is a readonly member, is initialized inside
		/// method SetupCustomPropertyHashtables, which is called from the static CTor.</remarks>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The Dictionary returned contains per fieldname a dictionary with name-value pairs. The returned
		/// Dictionary is a readonly collection.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return AuditArchiveEntity.FieldsCustomProperties; }
		}

		/// <summary>The ID property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The value is unboxed straight to Guid, so a null value in the field would fail the
			// cast unless the base GetValue substitutes a default. The same applies to the other
			// Guid, Int32 and DateTime accessors below.
			get { return (System.Guid)GetValue((int)AuditArchiveFieldIndex.ID, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.ID, value); }
		}

		/// <summary>The ObjectHistoryId property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.Guid ObjectHistoryId
		{
			get { return (System.Guid)GetValue((int)AuditArchiveFieldIndex.ObjectHistoryId, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.ObjectHistoryId, value); }
		}

		/// <summary>The ObjectName property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.String ObjectName
		{
			get { return (System.String)GetValue((int)AuditArchiveFieldIndex.ObjectName, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.ObjectName, value); }
		}

		/// <summary>The RowId property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.Guid RowId
		{
			get { return (System.Guid)GetValue((int)AuditArchiveFieldIndex.RowId, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.RowId, value); }
		}

		/// <summary>The RecordName property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)AuditArchiveFieldIndex.RecordName, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.RecordName, value); }
		}

		/// <summary>The ActionId property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.Int32 ActionId
		{
			get { return (System.Int32)GetValue((int)AuditArchiveFieldIndex.ActionId, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.ActionId, value); }
		}

		/// <summary>The UserId property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)AuditArchiveFieldIndex.UserId, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.UserId, value); }
		}

		/// <summary>The LocationId property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.Guid LocationId
		{
			get { return (System.Guid)GetValue((int)AuditArchiveFieldIndex.LocationId, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.LocationId, value); }
		}

		/// <summary>The AuditDate property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.DateTime AuditDate
		{
			get { return (System.DateTime)GetValue((int)AuditArchiveFieldIndex.AuditDate, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.AuditDate, value); }
		}

		/// <summary>The RecordValue property of the Entity AuditArchive<br/><br/></summary>
		public virtual System.String RecordValue
		{
			get { return (System.String)GetValue((int)AuditArchiveFieldIndex.RecordValue, true); }
			set	{ SetValue((int)AuditArchiveFieldIndex.RecordValue, value); }
		}



		/// <summary>Gets the inheritance hierarchy type for this entity.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			// This number identifies the entity type inside the generated framework. It must stay
			// unique among the entities and match the value the factories use.
			get { return 11; }
		}


		
		#endregion
		
		#region Custom Entity code
	
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		public string UserName { get; set; }
		/// <summary>
		/// Like UserName, this is a plain auto-property outside the fields collection. It is not
		/// persisted, not change-tracked and not covered by field indexes.
		/// </summary>
		public string LocationName { get; set; }
		/// <summary>
		/// This holds a ready-made display string. It is never derived from AuditDate, so the two
		/// can drift apart unless the caller keeps them in sync.
		/// </summary>
		public string FormattedDate { get; set; }
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		#endregion

		#region Included Code

		#endregion
	}
}
