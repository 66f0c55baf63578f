using System;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldListValue'.<br/><br/></summary>
	[Serializable]
	public class FieldListValueEntity : CommonEntityBase, ISerializable, IFieldListValue
	{
		private EntityCollection<FieldDependencyValuesEntity> _fieldDependencyValues;
		private FieldEntity _field;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isChecked;
		private bool _isSaved;
		private object _imageSource;


		#region Class Constructors

		static FieldListValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="FieldListValueEntity"/> class.</summary>
		public FieldListValueEntity():base("FieldListValueEntity")
		{
			// A new entity is always IsNew, even when an ID is given in the constructors below.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FieldListValueEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldListValueEntity(IEntityFields2 fields):base("FieldListValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FieldListValueEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FieldListValueEntity</param>
		public FieldListValueEntity(IValidator validator):base("FieldListValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}


		/// <summary> Initializes a new instance of the <see cref="FieldListValueEntity"/> class.</summary>
		/// <param name="iD">PK value for FieldListValue which data should be fetched into this FieldListValue object</param>
		public FieldListValueEntity(System.Guid iD):base("FieldListValueEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is assigned after initialization, so it is recorded as a change on a new
			// entity and not as a fetched value.
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="FieldListValueEntity"/> class.</summary>
		/// <param name="iD">PK value for FieldListValue which data should be fetched into this FieldListValue object</param>
		/// <param name="validator">The custom validator object for this FieldListValueEntity</param>
		public FieldListValueEntity(System.Guid iD, IValidator validator):base("FieldListValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Protected constructor, for (de)serialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldListValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the Fast optimization the related members are not read here; they come from
			// the owned-data path instead. This check must stay in step with the one in
			// GetObjectData, or the reader asks for names that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)info.GetValue("_fieldDependencyValues", typeof(EntityCollection<FieldDependencyValuesEntity>));

				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// The deserialized Field gets OnEntityAfterSave hooked up again because event
					// handlers are not serialized (see GetObjectData).
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after both related members are restored, so the fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity will unset itself from the related entity referenced by the FK, after which the references are removed / reset</summary>
		/// <param name="fieldIndex">Index of the FK field which has been changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			FieldListValueFieldIndex fkField = (FieldListValueFieldIndex)fieldIndex;
			switch(fkField)
			{
				// FieldID is the only foreign key owned here. A change to it drops the cached
				// _field and signals that Field, but leaves the FK value that was just set
				// untouched (resetFKFields false).
				case FieldListValueFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FieldDependencyValues":
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Check if the passed in Entity is one to one related with this Entity (so one of it's properties which represent a collection of Entities is present (and not empty) in this Entity)</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared here (the count stays 0), so the answer
					// comes only from the base.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field..</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		
		/// <summary>Unsets / removes the entity from the current object. If the propertyname is a single value property, it will unset it. If it is a collection, it will remove the entity from that collection</summary>
		/// <param name="relatedEntity">Entity to unset / remove</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// Unsetting from the Field side resets the FieldID FK but does not signal back
					// to Field, since that side started the unset.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					base.PerformRelatedEntityRemoval(this.FieldDependencyValues, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this Entity references (self-service fields only)</summary>
		/// <returns>List of objects depended on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// no depending relations, so nothing is added.
			return toReturn;
		}

		/// <summary>Gets a list of all entities which aren't referenced by this entity but reference this entity.</summary>
		/// <returns>List of objects depending on this object.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Field is the PK side that this entity's FieldID points to, so it is listed as one
			// that must be saved before this entity.
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities of an entity type which depend on the current entity, e.g. this entity represents the PK side of a
		/// 1:n relation. Typical succesor classes are EntityCollection and TypedListDAO.</summary>
		/// <returns>List of objects of type IEntityCollection2 with all dependent on entities (entity type instances which have to be deleted prior to deleting this entity)</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the property, not the field, so a collection is always present in the list,
			// possibly empty.
			return new List<IEntityCollection2> {
				this.FieldDependencyValues
			};
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, is written as null.
				// After a round trip the member is null rather than empty, and the
				// FieldDependencyValues getter builds a fresh collection on first access.
				info.AddValue("_fieldDependencyValues", ((_fieldDependencyValues!=null) && (_fieldDependencyValues.Count>0) && !this.MarkedForDeletion)?_fieldDependencyValues:null);
				// A deleted entity does not carry its Field across serialization.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
			}
			// The base state is written after the related members, whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		#endregion

		#region Custom Entity code


		#endregion
		
		#region Class Property Declarations
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldDependencyValues' to this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldDependencyValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter selects dependency rows whose ControlFieldListValueID equals this ID. On
			// a new entity that ID may not be assigned yet.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)FieldDependencyValuesFields.ControlFieldListValueID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Field' to this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses this entity's FieldID, so it finds nothing useful until that FK is
			// set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}
		
		/// <summary>Creates a EntityFields object for this entity which contains all IEntityFields instances, which represent the fields of this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new TypeDefaultValue instance which is capable of creating defaults for properties of the type they have been defined, which can be handed over to a Field instance.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the requested entity factory which will be populated with the collections queue.</summary>
		/// <returns>EntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collection queue specified</summary>
		/// <param name="collectionsQueue">Collection queue.</param>
		/// <returns></returns>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: first
			// the base collections, then this one.
			collectionsQueue.Enqueue(_fieldDependencyValues);
		}

		/// <summary>Gets from the collection queue the member entity collections to store.</summary>
		/// <param name="collectionsQueue">Collection queue.</param>
		/// <returns></returns>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues the slot that AddToMemberEntityCollectionsQueue filled after the base
			// slots. A null slot leaves the member null until the property getter creates it.
			_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Indicates whether the entity has any populated member entity collections (1:n or m:n) related to it</summary>
		/// <returns>true if any of the populated member entity collections (1:n or m:n) are not empty otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even when it is empty, because this only
			// tests the reference and not Count.
			if(_fieldDependencyValues!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a new collections queue and populates it with a new EntityCollection as dictated by the passed in relations required state</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one required flag is consumed for this entity's single 1:n relation. When it
			// is false the slot holds null, which keeps later slots aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))) : null);
		}
		
		/// <summary>Gets an array of all RelationInfo instances which describe the relations this entity has with other types of entities.</summary>
		/// <returns>array with RelationInfo instances.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldListValueRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects stored in class members. Used for recursive traversal by deserializer</summary>
		/// <returns>Dictionary with as Key the member name and as value the member object.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("FieldDependencyValues", _fieldDependencyValues);
			return toReturn;
		}

		/// <summary>Adds internal objects to the context</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldDependencyValues!=null)
			{
				_fieldDependencyValues.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
		}

		#endregion
		
		#region Custom Entity code

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_fieldDependencyValues = null;

			_field = null;
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Sets up the static members for custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The outer maps are rebuilt once in the static constructor. Each per-field map starts
			// empty, and every field name used in the properties below has its own entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ListValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ListOrder", fieldHashtable);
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
			_fieldsCustomProperties.Add("IconNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
		}
		
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The property-changed handler must be the same delegate method that SetupSyncField
			// registered, so that it is removed correctly.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldListValueEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "FieldListValue", resetFKFields, new int[] { (int)FieldListValueFieldIndex.FieldID } );
			// _field is cleared only after the base call, which still needs the old reference to
			// unhook it.
			_field = null;
		}
		

		/// <summary> Setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Any previous Field is detached first, signaled and with its FK reset, so that a
			// FieldListValue never stays synced to two Field instances.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			// The empty array means no Field properties are mirrored onto this entity; the handler
			// in OnFieldPropertyChanged reacts to none of them.
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldListValueEntity.Relations.FieldEntityUsingFieldID, true, new string[0] );
		}
		
		/// <summary>Handles property change notifications which are propagated by contained related entities.</summary>
		/// <param name="sender">The object which fired this event</param>
		/// <param name="e">Parameter which contains data for the event.</param>
		private void OnFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this FieldListValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Constructors never load data: every entity starts as new, and fetching into it is
			// left to the adapter.
			this.IsNew = true;
			this.Validator = validator;

			// Member initialization runs after Fields and Validator are set, because
			// PerformDependencyInjection may rely on them.
			InitClassMembers();
			OnInitialized();
		}

		#endregion
		
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		/// <summary>Property used to check if TestOriginalFieldValueForNull is applicable to currently fetch additional fields.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(FieldListValueFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as fetched or set, not
			// the value currently pending.
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary>Property used to check if TestCurrentFieldValueForNull is applicable to currently fetch additional fields.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(FieldListValueFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldDependencyValues</summary>
			public static readonly string FieldDependencyValues = "FieldDependencyValues";
		}
		/// <summary>Gets the Relations instance for a particular Entity-Relation combination in the form of a RelationCollection instance.</summary>
		/// <remarks>Should only be used for queries which need a PrefetchPath starting from this entity.</remarks>
		public static FieldListValueRelations Relations
		{
			// A new instance is returned on every access. Cache it in tight loops.
			get	{ return new FieldListValueRelations(); }
		}
		
				/// <summary>Gets all the Custom attribute key-value pairs for this Entity Type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		
		
		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entities of type 'FieldDependencyValues'.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldDependencyValues
		{
			// Relation type OneToMany, keyed on ControlFieldListValueID; this fetches the
			// dependency rows that reference this list value.
			get{ return new PrefetchPathElement2(new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))), (IEntityRelation)FieldListValueEntity.Relations.FieldDependencyValuesEntityUsingControlFieldListValueID, (int)SyteVio.G4Client.DAL.EntityType.FieldListValueEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldDependencyValuesEntity, 0, null, null, null, null, "FieldDependencyValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object to prefetch the related entity of type 'Field'.</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// Relation type ManyToOne through FieldID; at most one Field is fetched for each list
			// value.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)FieldListValueEntity.Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.FieldListValueEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}


		/// <summary>The CustomProperties for this Entity Type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FieldListValueEntity.CustomProperties;}
		}

		/// <summary>Gets all the Custom attribute key-value pairs for the Fields for this Entity Type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The FieldsCustomProperties for this Entity Type. The PropertyNames are the C# names and not the db column names.</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldListValueEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.ID, true); }
			set { SetValue((int)FieldListValueFieldIndex.ID, value); }
		}

		/// <summary> The FieldID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."FieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.FieldID, true); }
			set { SetValue((int)FieldListValueFieldIndex.FieldID, value); }
		}

		/// <summary> The ListValue property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ListValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ListValue
		{
			get { return (System.String)GetValue((int)FieldListValueFieldIndex.ListValue, true); }
			set { SetValue((int)FieldListValueFieldIndex.ListValue, value); }
		}

		/// <summary> The ListOrder property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ListOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ListOrder
		{
			get { return (System.Int32)GetValue((int)FieldListValueFieldIndex.ListOrder, true); }
			set { SetValue((int)FieldListValueFieldIndex.ListOrder, value); }
		}

		/// <summary> The CreatedDate property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldListValueFieldIndex.CreatedDate, true); }
			set { SetValue((int)FieldListValueFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)FieldListValueFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldListValueFieldIndex.ModifiedDate, true); }
			set { SetValue((int)FieldListValueFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)FieldListValueFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: this value is produced by the database as a timestamp (8 bytes) and is
			// never set from code.
			get { return (System.Byte[])GetValue((int)FieldListValueFieldIndex.RowVersion, true); }
		}

		/// <summary> The IconNumber property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."IconNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> IconNumber
		{
			// Passes false rather than true, unlike the other getters, so a null column comes back
			// as null instead of being replaced by a type default.
			get { return (Nullable<System.Int32>)GetValue((int)FieldListValueFieldIndex.IconNumber, false); }
			set { SetValue((int)FieldListValueFieldIndex.IconNumber, value); }
		}

		/// <summary> The IsSystem property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."IsSystem".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)FieldListValueFieldIndex.IsSystem, true); }
			set { SetValue((int)FieldListValueFieldIndex.IsSystem, value); }
		}

		/// <summary> Gets the related FieldDependencyValuesEntity instances, using a non-DAO collection class, for the navigator related to this entity 
		/// by the relation 1:n for the p/k side, FK: FieldListValue::1:n(P/K).</summary>
		/// <value>EntityCollection</value>
		[TypeContainedAttribute(typeof(FieldDependencyValuesEntity))]
		public virtual EntityCollection<FieldDependencyValuesEntity> FieldDependencyValues
		{
			get
			{
				// The collection is created lazily, so this getter never returns null. It is bound
				// to this entity under the "FieldListValue" name, which lets items that are added
				// be linked back to this entity.
				if(_fieldDependencyValues==null)
				{
					_fieldDependencyValues = new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory)));
					_fieldDependencyValues.SetContainingEntityInfo(this, "FieldListValue");
				}
				return _fieldDependencyValues;
			}
		}

		/// <summary> Gets (or sets) the FieldEntity instance related to this entity 
		/// by the relation 1:n for the p/k side, FK: Field::1:n(P/K). This can 
		/// return a null reference if this entity is new or when the property hasn't been lazy loaded already.</summary>
		/// <value>FieldEntity</value>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get	{ return _field; }
			set
			{
				// During deserialization the sync is wired directly, without calling into Field,
				// because the graph is still being rebuilt and Field may be only partly restored.
				if(base.IsDeserializing)
				{
					SetupSyncField(value);
					return;
				}
				// Setting null with no current Field does nothing. Otherwise the change goes
				// through the Field side, which calls back into SetRelatedEntity or
				// UnsetRelatedEntity here, so both ends of the relation are updated together.
				if(value==null)
				{
					if(_field != null)
					{
						_field.UnsetRelatedEntity(this, "FieldListValue");
					}
				}
				else
				{
					value.SetRelatedEntity(this, "FieldListValue");
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType for this Entity, based on whether this Entity is in an Inheritance Hierarchy like TargetPerEntityHierarchy, and if so, which type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get {return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns false</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; }
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		/// <remarks>LLBLGen Pro's CompleteClassWithAdapter and CompleteClassWithDao templates' custom code define the implementation of this property. <br/><b>Only in use when using adapter stand-alone, without any other templates.</b></remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.FieldListValueEntity; }
		}

		/// <summary> Indicates if the field is checked.  </summary>
		/// <value>bool</value>
		public bool IsChecked { get { return _isChecked; } set { _isChecked = value; } }

		/// <summary> The name IFieldListValue and LightFieldListValue use for IsChecked.</summary>
		public bool _isChecked_ { get { return IsChecked; } set { IsChecked = value; } }


		/// <summary> Indicates if the field is Image is original or modified.  </summary>
		/// <value>bool</value>
		public bool IsSaved { get { return _isSaved; } set { _isSaved = value; } }


		/// <summary> Indicates The Image for the column.  </summary>
		/// <value>object</value>
		public object ImageSource { get { return _imageSource; } set { _imageSource = value; } }

		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Custom Serializer code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomSerializeEntityCode
		
		/// <summary>Serializes the data owned by this Entity instance to the stream.</summary>
		/// <param name="writer">The stream writer.</param>
		/// <param name="context">The context.</param>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			// The base data is written first, and DeserializeOwnedData reads the base first in the
			// same order. Swapping these calls would misalign the stream.
			base.SerializeOwnedData(writer, context);
			// Element order is the wire format read back by DeserializeOwnedData: slot 0 is
			// _isChecked. A new flag must be appended after it, never inserted before it, or older
			// readers take the wrong value.
			object[] _dirtyFlags = new object[] {
				_isChecked
			};
			writer.WriteOptimized(_dirtyFlags);
		}
		
		/// <summary>Deserializes the data owned by this Entity instance from the reader specified.</summary>
		/// <param name="reader">The reader to read from.</param>
		/// <param name="context">The context.</param>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			object[] _dirtyFlags = reader.ReadOptimizedObjectArray();
			// Only _isChecked comes back from the fast stream, so _isSaved and _imageSource stay
			// at their defaults after a fast round trip. The index must match the slot order
			// written in SerializeOwnedData, so adding a flag there means reading it here at the
			// same position.
			_isChecked = (System.Boolean) _dirtyFlags[0];
		}

		#endregion
		
	}
}
