///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 4.0
// Code is generated on: 11/10/2012 2:39:08 PM
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
// Templates version: 4.0.
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FieldListValue'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class FieldListValueEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<FieldDependencyValuesEntity>	_fieldDependencyValues;
		private FieldEntity _field;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static FieldListValueEntity()
		{
			// The static tables are filled before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null once the type is in use.
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public FieldListValueEntity() : base("FieldListValueEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldListValueEntity(IEntityFields2 fields) : base("FieldListValueEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldListValueEntity</param>
		public FieldListValueEntity(IValidator validator) : base("FieldListValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldListValue which data should be fetched into this FieldListValue object</param>
		public FieldListValueEntity(System.Guid iD) : base("FieldListValueEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after initialization, so it is written into the freshly created fields
			// rather than being overwritten by them.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldListValue which data should be fetched into this FieldListValue object</param>
		/// <param name="validator">The custom validator object for this FieldListValueEntity</param>
		public FieldListValueEntity(System.Guid iD, IValidator validator) : base("FieldListValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected Constructor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldListValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This block must mirror the one in GetObjectData: both sides skip the two relation
			// members under Fast optimization, and the keys "_fieldDependencyValues" and "_field"
			// must match the names written there, or GetValue will not find them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)info.GetValue("_fieldDependencyValues", typeof(EntityCollection<FieldDependencyValuesEntity>));
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// parent field has to be attached again by hand after the parent comes back
					// from the stream.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after both relation members are restored, so the fixup sees the related
				// objects that were read above.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field has been changed. The entity will desync itself from any related entity fetched using that FK</summary>
		/// <param name="fieldIndex">Index of the field which denotes the FK</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// check whether we're dealing with fields which have a related entity we've to desync
			switch((FieldListValueFieldIndex)fieldIndex)
			{
				case FieldListValueFieldIndex.FieldID:
					// Changing FieldID drops the in-memory parent and asks it to unlink, but does
					// not reset the FK field, because the new value was just written.
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are silently ignored.
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FieldDependencyValues":
					// Prefetch results are added one at a time; the collection is created on first
					// access through the property getter.
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)entity);
					break;
			}
		}
		
		/// <summary>Checks whether a property has been fetched with the name passed in. If the property is a collection and the collection has at least one entity, it counts as well. Special extension code, specific for prefetch path result grabbing in derived entities</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>true if the property was already fetched, false otherwise.</returns>
		/// <remarks>Used by prefetch path logic, to support properties which aren't mapped onto this entity but are defined in a derived entity</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations exist on this entity, so the count stays 0 and the
					// answer for a null name comes only from the base class.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
			}

			return base.CheckOneWayRelations(propertyName);
		}


				/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. Used by Set&lt;member&gt; methods. </summary>
		/// <param name="relatedEntity">IEntity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is associated with the relation which has to be followed to set the related entity specified. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					// SetupSyncField ignores a call with the parent already linked, but
					// OnRelatedEntitySet is still raised afterwards.
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					// No duplicate check is made before adding; whether the collection accepts the
					// same entity twice is left to the collection.
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>Unsets the related entity which maps on the field with fieldname specified. In effect the opposite of SetRelatedEntity.</summary>
		/// <param name="relatedEntity">IEntity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which is associated with the relation which has to be followed to unset the related entity specified.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// Here the FK field is reset but the parent is not signalled, since this path
					// is reached from the parent's own unset call.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					this.PerformRelatedEntityRemoval(this.FieldDependencyValues, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
			}
		}
	
		/// <summary>Gets the list of single related entities which depend on this entity. This entity has none.</summary>
		/// <returns>An empty list</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of single related entities this entity depends on.</summary>
		/// <returns>List with the related Field entity, if set</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent field is listed as a dependency only when it is loaded in memory; a
			// FieldID alone does not count.
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections held as members of this entity. The list is used internally by prefetch paths and can be used
		/// to gather the entity graph of entities referenced by this entity.</summary>
		/// <remarks>This method doesn't take into account relations not loaded in memory, so the list is correct only with regards to the set of entities held in memory</remarks>
		/// <returns>List with the member entity collections of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FieldDependencyValues);
			return toReturn;
		}



		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A dependency-values collection is written only when it holds at least one entity
				// and this entity is not marked for deletion; otherwise null is stored, so the
				// deserializing constructor reads back null and the property getter creates an
				// empty collection on first access.
				info.AddValue("_fieldDependencyValues", ((_fieldDependencyValues!=null) && (_fieldDependencyValues.Count>0) && !this.MarkedForDeletion) ? _fieldDependencyValues : null);
				// The parent Field is left out of the stream when this entity is marked for
				// deletion, so a deserialized copy of a deleted list value comes back with no link
				// to its field.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
			}

			// ---------------------------------------------------------
			// Always call base class. It will handle any additional get info
			// ----------------------------------------------------------
			base.GetObjectData(info, context);
		}
		
				/// <summary>Tests the original value of the field with the FieldIndex specified for null, using the IsNull() method of the Field object</summary>
		/// <param name="fieldIndex">Field index to test</param>
		/// <returns>true if the original field value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FieldListValueFieldIndex fieldIndex)
		{
			// The current field value is tested here, despite the method name.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current value of the field with the FieldIndex specified for null, using the IsNull() method of the Field object</summary>
		/// <param name="fieldIndex">Field index to test</param>
		/// <returns>true if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FieldListValueFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FieldListValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldListValueRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, based on the relations the entity has with other entities. The type of the dictionary values depends on the type of relation (1:1 or 1:n). Type of values is either IEntity2 (for 1:1 relations, 'single' related entities) or IEntityCollection2 (for 1:11 relations, 'collections' of related entities).</summary>
		/// <returns>Dictionary with per relation the related entity objects or related entity collections.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both values may be null when the relation has not been loaded or touched.
			toReturn.Add("Field", _field);
			toReturn.Add("FieldDependencyValues", _fieldDependencyValues);
			return toReturn;
		}
		
		/// <summary>Adds internal (potential) sub-graph items to the context for the fetch and / or save action. </summary>
		protected override void AddInternalsToContext()
		{
			// The context is passed only to related objects that already exist; a collection
			// created later does not get it here.
			if(_fieldDependencyValues != null)
			{
				_fieldDependencyValues.ActiveContext = base.ActiveContext;
			}
			if(_field != null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clears both relation members before dependency injection and the completion hook
			// run, so those hooks see an entity with no related objects.
			_fieldDependencyValues = null;
			_field = null;
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every entity field gets its own empty table, keyed by the field's property name; the
			// entity-level table also starts empty.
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
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IconNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
		}
		#endregion

		#region Entity References
		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// _field is cleared only after the desync call, because that call still needs the old
			// instance to detach OnFieldPropertyChanged from it.
			this.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldListValueEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "FieldListValue", resetFKFields, new int[] { (int)FieldListValueFieldIndex.FieldID } );
			_field = null;
		}

		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Assigning the field that is already linked does nothing, so the old link is not torn
			// down and set up again.
			if(_field!=relatedEntity)
			{		
				// The old parent is unlinked first, and its FieldID foreign key is reset, before
				// the new one is stored and subscribed; doing it in the other order would leave a
				// property-changed handler on the old parent.
				DesetupSyncField(true, true);
				_field = (FieldEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldListValueEntity.Relations.FieldEntityUsingFieldID, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of properties in the related Field entity.</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the parent is handled, so parent changes have no effect on this
			// entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldListValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields;
			// A newly built entity is always marked new, also when the constructor was given a
			// primary key; that key alone does not fetch anything.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}



		#region Custom Methods

		/// <summary>
		/// Creates the related data info.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFieldDependencyValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches dependency values whose ControlFieldListValueID equals this ID, the same key
			// the FieldDependencyValues prefetch path follows.
			bucket.PredicateExpression.Add(FieldDependencyValuesFields.ControlFieldListValueID == this.ID);
			return bucket;
		}

		/// <summary>
		/// Creates the related data info.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Reads FieldID at call time, so a later change of FieldID is not reflected in a
			// bucket that was already built.
			bucket.PredicateExpression.Add(FieldFields.ID == this.FieldID);
			return bucket;
		}

		#endregion

		#region Custom  code

		/// <summary>
		/// Creates a new IEntityFields object (entity field container), prefilled for this entity type.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FieldListValueEntity);
		}
		/// <summary>Creates the ITypeDefaultValue object used for determining the default values to use when creating a new Entity object
		/// </summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>
		/// Gets a IEntityFactory instance which is capable of creating new entity objects for this entity.
		/// </summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue, used for recursive saving of an object graph</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base members go into the queue first and this entity's collection last;
			// GetFromMemberEntityCollectionsQueue dequeues in that same order, so both overrides
			// must change together.
			collectionsQueue.Enqueue(_fieldDependencyValues);
		}

		/// <summary>Gets the member entity collection from queue, used for recursive saving of an object graph</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the order AddToMemberEntityCollectionsQueue enqueued, after the base has
			// taken its own entries; the value may be null if no collection was queued.
			_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists but is empty still counts as populated here, because only
			// null is tested.
			if(_fieldDependencyValues != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue, used for recursive saving of an object graph</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each call takes exactly one flag from requiredQueue and enqueues exactly one entry,
			// either a fresh empty collection or null, so the queue stays in step with
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))) : null);
		}

		#endregion

		#region Designer properties

		/// <summary>Returns a new instance of the relations class of this entity.</summary>
		public static FieldListValueRelations Relations
		{
			// A new relations object is built on every read, so callers should not expect the same
			// instance back twice.
			get { return new FieldListValueRelations(); }
		}

		/// <summary>
		/// Gets the custom mapped properties of this entity. This codepath can be used to get access to the custom properties for an entity, for example
		/// in a generic tool.
		/// </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}		
		
		/// <summary>
		/// Gets the custom mapped properties of the fields of this entity. This codepath can be used to get access to the custom properties for the
		/// fields of an entity, for example in a generic tool.
		/// </summary>
		/// <remarks>Don't cache the returned hashtable, it can change during the session.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion


		/// <summary>
		/// Creates a prefetch path element which fetches the related FieldDependencyValues entities of this entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathFieldDependencyValues
		{
			// One-to-many over ControlFieldListValueID; the name "FieldDependencyValues" must
			// match the case in SetRelatedEntityProperty, which is where the fetched entities are
			// put.
			get { return new PrefetchPathElement2(new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))), Relations.FieldDependencyValuesEntityUsingControlFieldListValueID, (int)SyteVio.G4Platform.DAL.EntityType.FieldListValueEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyValuesEntity, 0, null, null, null, null, "FieldDependencyValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>
		/// Creates a prefetch path element which fetches the related Field entity of this entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// Many-to-one over FieldID; the name "Field" routes each fetched parent through
			// SetRelatedEntityProperty to the Field setter.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FieldListValueEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldListValueEntity.FieldsCustomProperties;}
			
		}

		/// <summary>The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FieldListValueEntity.CustomProperties;}
		}
		
		/// <summary>The ID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.ID, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.ID, value);}
		}

		/// <summary>The FieldID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."FieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.FieldID, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.FieldID, value);}
		}

		/// <summary>The ListValue property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ListValue".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String ListValue
		{
			// The column holds at most 25 characters and may not be null.
			get { return (System.String)GetValue((int)FieldListValueFieldIndex.ListValue, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.ListValue, value);}
		}

		/// <summary>The ListOrder property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ListOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ListOrder
		{
			get { return (System.Int32)GetValue((int)FieldListValueFieldIndex.ListOrder, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.ListOrder, value);}
		}

		/// <summary>The CreatedDate property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldListValueFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.CreatedDate, value);}
		}

		/// <summary>The CreatedByUserID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.CreatedByUserID, value);}
		}

		/// <summary>The ModifiedDate property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldListValueFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.ModifiedDate, value);}
		}

		/// <summary>The ModifiedByUserID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary>The RowVersion property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// No setter, since the column is a Timestamp maintained by the database and used for
			// concurrency.
			get { return (System.Byte[])GetValue((int)FieldListValueFieldIndex.RowVersion, true); }
		}

		/// <summary>The ClientID property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FieldListValueFieldIndex.ClientID, true); }
			set	{ SetValue((int)FieldListValueFieldIndex.ClientID, value);}
		}

		/// <summary>The IconNumber property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."IconNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> IconNumber
		{
			// Read with false, unlike the non-nullable properties, so a database null comes back
			// as null rather than a default value.
			get { return (Nullable<System.Int32>)GetValue((int)FieldListValueFieldIndex.IconNumber, false); }
			set	{ SetValue((int)FieldListValueFieldIndex.IconNumber, value);}
		}

		/// <summary>The IsSystem property of the Entity FieldListValue<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldListValue"."IsSystem".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsSystem
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldListValueFieldIndex.IsSystem, false); }
			set	{ SetValue((int)FieldListValueFieldIndex.IsSystem, value);}
		}

		/// <summary>Represents the navigator which is mapped onto a collection of associated entities.</summary>
		[TypeContainedAttribute(typeof(FieldDependencyValuesEntity ))]
		public virtual EntityCollection<FieldDependencyValuesEntity> FieldDependencyValues
		{
			get
			{
				if(_fieldDependencyValues==null)
				{
					// Created lazily on first read, so the getter never returns null; the
					// containing-entity name "FieldListValue" must match the name the related
					// entity uses for its back reference.
					_fieldDependencyValues = new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory)));
					_fieldDependencyValues.SetContainingEntityInfo(this, "FieldListValue");
				}
				return _fieldDependencyValues;
			}
		}

		/// <summary>Represents the navigator which is mapped onto a single entity, using a RelatedEntity object</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field;
			}
			set
			{
				// During deserialization the link is made locally through SetupSyncField; outside
				// it, the work is handed to the parent so that both sides of the relation are
				// updated.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							// Setting null when no parent is linked does nothing.
							_field.UnsetRelatedEntity(this, "FieldListValue");
						}
					}
					else
					{
						// The parent's SetRelatedEntity is expected to call back into this
						// entity's SetRelatedEntity with "Field", which is where _field is
						// actually stored.
						value.SetRelatedEntity(this, "FieldListValue");
					}
				}
			}
		}

		/// <summary>Indicates whether this entity is in an inheritance hierarchy</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is in subtype in an inheritance hierarchy, which means it's not the root</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>
		/// Returns the EntityType value of this entity.
		/// </summary>
		[XmlIgnore, Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldListValueEntity;}
		}

		/// <summary>Contains the string names of the relations of this entity as static members. This class doesn't have subclasses, so the MemberNames class contains
		/// only the members for this entity, not for sub classes.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldDependencyValues</summary>
			public static readonly string FieldDependencyValues = "FieldDependencyValues";
		}
	}
}
