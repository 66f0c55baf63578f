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
	/// <summary>Entity class which represents the entity 'ImportTranslation'.<br/><br/></summary>
	[Serializable]
	public class ImportTranslationEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// ColumnName and ColumnNumber are plain members, not entity fields. They are not part of
		/// the tracked field set, are not handled by the custom serialization code here, and are
		/// not in the custom property tables.
		/// </summary>
		private String _columnName;
		private Int32 _columnNumber;
		private ImportFieldEntity _importField;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Statics for the names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ImportField</summary>
			public static readonly string ImportField = "ImportField";
		}

		public string ColumnName
		{
			get{return _columnName;}
			set
			{
				_columnName = value;
			}
		}

		public int ColumnNumber
		{
			get{return _columnNumber;}
			set
			{
				_columnNumber = value;
			}
		}
/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ImportTranslationEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public ImportTranslationEntity():base("ImportTranslationEntity")
		{
			// InitClassEmpty marks the entity as new. An entity built from a Guid is still new
			// until it is fetched; setting ID does not load any data.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ImportTranslationEntity(IEntityFields2 fields):base("ImportTranslationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ImportTranslationEntity</param>
		public ImportTranslationEntity(IValidator validator):base("ImportTranslationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ImportTranslation which data should be fetched into this ImportTranslation object</param>
		public ImportTranslationEntity(System.Guid iD):base("ImportTranslationEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty because SetValue needs the Fields object that
			// InitClassEmpty assigns.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ImportTranslation which data should be fetched into this ImportTranslation object</param>
		/// <param name="validator">The custom validator object for this ImportTranslationEntity</param>
		public ImportTranslationEntity(System.Guid iD, IValidator validator):base("ImportTranslationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ImportTranslationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the related ImportField is neither written nor read here,
			// so this constructor must make the same Optimization check that GetObjectData makes,
			// or the stream reads and writes would not line up.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_importField = (ImportFieldEntity)info.GetValue("_importField", typeof(ImportFieldEntity));
				if(_importField!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// related entity has to be hooked up again by hand after it is read back.
					_importField.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}





		/// <summary> Performs the desync setup when a FK field of this entity is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ImportTranslationFieldIndex)fieldIndex)
			{
				// When the ImportMapFieldId foreign key is changed directly, the loaded
				// ImportField no longer matches it and is detached. The FK fields are not reset,
				// because the new value was just set.
				case ImportTranslationFieldIndex.ImportMapFieldId:
					DesetupSyncImportField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to the entity specified. String input version for setting o/r and m:1 properties. For o/r properties, the referenced entity is created and set, for m:1 properties it's set if the property is empty. </summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set as property value.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ImportField":
					this.ImportField = (ImportFieldEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if one to one relations are set and updates them so that they point to the current object. This is executed recursively if the one-to-one related entity also has itself a 1:1 relation set to other side.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneToOnesWithOneWay = 0;
			switch (propertyName)
			{
				case null:
					// This entity has no one-to-one relations, so the counter stays at 0 and the
					// result depends only on the base class.
					return ((numberOfOneToOnesWithOneWay > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field for which to set the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ImportField":
					SetupSyncImportField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity which was previously set using one of the SetRelatedEntity methods of this entity. </summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the field for which to unset the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relation of the entity specified so that the reference gets droped.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ImportField":
					// Unlike the FK-change path, this call resets the ImportMapFieldId field and
					// does not signal the related entity, since that entity already started the
					// unset.
					DesetupSyncImportField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of all the (already) related entities which depend on the current object before the current object can be persisted. As a snapshot is returned the collection can in turn be modified during the traverse process</summary>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a collection of all the (already) related entities which depend on the current object being persisted. As a snapshot is returned the collection can in turn be modified during the traverse process</summary>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();

			// ImportField sits on the primary key side, so it has to be saved before this entity.
			// A null reference adds nothing, which leaves an empty list.
			if(_importField!=null)
			{
				toReturn.Add(_importField);
			}
			
			return toReturn;
		}

		/// <summary>Gets a collection of all the entity collections this entity has. The returned collections are all empty and unpopulated.</summary>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();

			return toReturn;
		}
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity that is marked for deletion serializes a null ImportField, so the
				// deletion does not carry the related entity along with it.
				info.AddValue("_importField", (!this.MarkedForDeletion?_importField:null));
			}

			// The base data is written after the related entity, the same order the
			// deserialization constructor follows: the base constructor reads first, then
			// _importField is read.
			base.GetObjectData(info, context);
		}
		/// <summary>Test for null. Uses the field's null flag, not the current value</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		public bool TestOriginalFieldValueForNull(ImportTranslationFieldIndex fieldIndex)
		{
			// This reads the field's null flag, so a field that was fetched as NULL reports true
			// even after a value has been assigned to it.
			return ((IEntityFieldCore)Fields[(int)fieldIndex]).IsNull;
		}
				
		/// <summary>Test for null or default value (0 for integers). Uses current field value of the field, not the original value. Only usable for primitive fields of the entity</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		public bool TestCurrentFieldValueForNull(ImportTranslationFieldIndex fieldIndex)
		{
			// Primitive fields that hold their default value, such as Guid.Empty, also count as
			// null here.
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns all the relations this entity type has. </summary>
		public override List<IEntityRelation> GetAllRelations() { return new ImportTranslationRelations().GetAllRelations(); }




		/// <summary>Gets the IRelationPredicateBucket object which contains all necessary predicates to filter on the relation specified, based on any FK fields in this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoImportField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches ImportField.ID against the current ImportMapFieldId. If
			// ImportMapFieldId is unset, the Guid getter returns whatever the framework gives for
			// a null field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ImportFieldFields.ID, null, ComparisonOperator.Equal, this.ImportMapFieldId));

			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which has the fields for this entity set.</summary>
		protected virtual IEntityFields2 CreateFields() { return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName); }




		/// <summary>Creates a new TypeDefaultValue type instance which is used by the framework to determine default values for fields in this entity, when used with a field factory.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() { return new TypeDefaultValue(); }

		/// <summary>Creates a new IEntityFactory2 instance which is used for factory methods which produce IEntity2 instances. </summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(ImportTranslationEntityFactory)); }
		



	
	
		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}
			/// <summary>Gets the member collections from the collections queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}
		/// <summary>Checks if this entity has any related and populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
				
		/// <summary>Creates a queue containing all the member collections of this entity, for recursive traversing</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a dictionary of all the related entities in the direction of the PK to this entity.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary <string, object> toReturn = new Dictionary<string, object>();
			// The ImportField key is always added, even when the value is null.
			toReturn.Add("ImportField", _importField);
			return toReturn;
		}
				

		/// <summary>Adds the internals to the context instance so next resolves can find the instance in the context instance and relations can be hooked up</summary>
		protected override void AddInternalsToContext()
		{
			if(_importField != null)
			{
				_importField.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_importField = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. There is one empty table per persisted field,
			// and the five names must match the entity's field names for lookups by field name to
			// find them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ImportMapFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}




		/// <summary>Removes the sync logic for member _importField</summary>
		private void DesetupSyncImportField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The ImportMapFieldId index passed here names the foreign key field to clear when
			// resetFKFields is true. _importField is nulled after the base call, because the base
			// call still needs the old reference to unhook it.
			base.PerformDesetupSyncRelatedEntity( _importField, new PropertyChangedEventHandler( OnImportFieldPropertyChanged ), "ImportField", ImportTranslationEntity.Relations.ImportFieldEntityUsingImportMapFieldId, true, signalRelatedEntity, "ImportTranslation", resetFKFields, new int[] { (int)ImportTranslationFieldIndex.ImportMapFieldId } );
			_importField = null;
		}
		
		/// <summary>sets the sync logic on member _importField</summary>
		private void SetupSyncImportField(IEntity2 relatedEntity)
		{
			// Any earlier ImportField is detached first so that its property-changed handler is
			// removed, and this entity then tracks only one related ImportField at a time.
			DesetupSyncImportField(true, true);
			_importField = (ImportFieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _importField, new PropertyChangedEventHandler( OnImportFieldPropertyChanged ), "ImportField", ImportTranslationEntity.Relations.ImportFieldEntityUsingImportMapFieldId, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of member _importField</summary>
		private void OnImportFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers runs, because dependency injection
			// and the OnInitClassMembersComplete hook may read field values.
			this.Fields = fields;
			this.IsNew = true;

			Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static ImportTranslationRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// instances of it.
			get	{ return new ImportTranslationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ImportField' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathImportField
		{
			get
			{
				// This is a many-to-one path. Each use of the property builds a new element, so
				// changes made to one element do not carry over to the next.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ImportFieldEntityFactory))),
					ImportTranslationEntity.Relations.ImportFieldEntityUsingImportMapFieldId, (int)EntityType.ImportTranslationEntity, (int)EntityType.ImportFieldEntity, 0, null, null, null, null, "ImportField", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ImportTranslationEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ImportTranslationEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ImportTranslation</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ImportTranslationFieldIndex.ID, true); }
			set	{ SetValue((int)ImportTranslationFieldIndex.ID, value); }
		}

		/// <summary> The ImportMapFieldId property of the Entity ImportTranslation</summary>
		public virtual System.Guid ImportMapFieldId
		{
			get { return (System.Guid)GetValue((int)ImportTranslationFieldIndex.ImportMapFieldId, true); }
			set	{ SetValue((int)ImportTranslationFieldIndex.ImportMapFieldId, value); }
		}

		/// <summary> The OldValue property of the Entity ImportTranslation</summary>
		public virtual System.String OldValue
		{
			get { return (System.String)GetValue((int)ImportTranslationFieldIndex.OldValue, true); }
			set	{ SetValue((int)ImportTranslationFieldIndex.OldValue, value); }
		}

		/// <summary> The NewValue property of the Entity ImportTranslation</summary>
		public virtual System.String NewValue
		{
			get { return (System.String)GetValue((int)ImportTranslationFieldIndex.NewValue, true); }
			set	{ SetValue((int)ImportTranslationFieldIndex.NewValue, value); }
		}

		/// <summary> The RowVersion property of the Entity ImportTranslation</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter. The value comes from the database and only the framework
			// sets it.
			get { return (System.Byte[])GetValue((int)ImportTranslationFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ImportFieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ImportFieldEntity ImportField
		{
			get { return _importField; }
			set
			{
				// While deserializing, the other side is not yet consistent, so the link is made
				// locally only. Outside deserialization the change goes through the related
				// entity, which then calls back into SetRelatedEntity or UnsetRelatedEntity on
				// this entity.
				if(this.IsDeserializing)
				{
					SetupSyncImportField(value);
				}
				else
				{
					// Setting null when no ImportField is attached does nothing.
					if(value==null)
					{
						if(_importField != null)
						{
							_importField.UnsetRelatedEntity(this, "ImportTranslation");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ImportTranslation");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ImportTranslationEntity; }
		}
	}
}
