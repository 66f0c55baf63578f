using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FormObjectTab'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FormObjectTabEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private bool	_isDeleted, _isInDatabase;
		private EntityCollection<FormTabFieldEntity> _formTabField;
		private FieldEntity _field;
		private FormEntity _form_;
		private FormEntity _form;
		private ObjectEntity _object;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
		/// <summary> Gets or sets a value indicating whether this entity is marked for deletion.</summary>
		public bool IsDeleted
		{
			get { return _isDeleted; }
			set	{ _isDeleted = value; }
		}

		/// <summary> Gets or sets a value indicating whether this entity is in the database.</summary>
		public bool IsInDatabase
		{
			get { return _isInDatabase; }
			set	{ _isInDatabase = value; }
		}
		/// <summary>Serializes the required objects of this entity.</summary>
		/// <param name="writer">The writer to write to which provides optimizations to serialize the object more efficiently.</param>
		/// <param name="context">Serialization context</param>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// The order of this array is part of the wire format: index 0 is the deletion flag and
			// index 1 the in-database flag. DeserializeOwnedData reads them back by the same
			// positions, so adding, removing or reordering a flag must be done in both methods
			// together.
			bool[] values = { _isDeleted, _isInDatabase};
			writer.WriteOptimized(values);
		}
		/// <summary>Deserializes the required objects of this entity.</summary>
		/// <param name="reader">The reader to read from which has optimizations to deserialize the object more efficiently.
		/// It will prefetch some bytes from the SerializationInfo object, therefor it's important to pass this reader
		/// to this method and not the original SerializationInfo object.</param>
		/// <param name="context">Serialization context</param>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// The base data is read before the flags because SerializeOwnedData wrote the base
			// data first. Reading in any other order would misalign the stream.
			bool[] values = reader.ReadOptimizedBooleanArray();
			_isDeleted = values[0];
			_isInDatabase = values[1];
		}
		static FormObjectTabEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FormObjectTabEntity():base("FormObjectTabEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FormObjectTabEntity(IEntityFields2 fields):base("FormObjectTabEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormObjectTabEntity</param>
		public FormObjectTabEntity(IValidator validator):base("FormObjectTabEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">Value to initialize entity with.</param>
		public FormObjectTabEntity(System.Guid iD):base("FormObjectTabEntity")
		{
			InitClassEmpty(null, CreateFields());
			ID = iD;
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">Value to initialize entity with.</param>
		/// <param name="validator">The custom validator object for this FormObjectTabEntity</param>
		public FormObjectTabEntity(System.Guid iD, IValidator validator):base("FormObjectTabEntity")
		{
			InitClassEmpty(validator, CreateFields());
			ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FormObjectTabEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related members are restored here only when the optimization is not Fast.
			// GetObjectData uses the same test to decide whether to write them, so both sides
			// agree on which keys exist. Under Fast these members stay null after construction.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key names must match the strings used in GetObjectData exactly. The
				// collection comes back null when it was empty or the entity was marked for
				// deletion, and the FormTabField getter then creates a new one on first access.
				_formTabField = (EntityCollection<FormTabFieldEntity>)info.GetValue("_formTabField", typeof(EntityCollection<FormTabFieldEntity>));
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Event subscriptions do not travel with the serialized data. Each restored
					// related entity is hooked to OnEntityAfterSave again so this entity is
					// notified when it is saved.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_form_ = (FormEntity)info.GetValue("_form_", typeof(FormEntity));
				if(_form_!=null)
				{
					_form_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all four related entities and the collection are assigned,
				// so it sees the complete restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field changes, the related entity object that field points to is
			// detached. The arguments (true, false) signal the related side but leave the key
			// value alone, because the key was just set by the caller. Each key maps to its own
			// member: FormID to Form, RelatedFormId to Form_, RelatedObject_ID to Object and
			// RelatedFieldId to Field.
			switch((FormObjectTabFieldIndex)fieldIndex)
			{
				case FormObjectTabFieldIndex.FormID:
					DesetupSyncForm(true, false);
					break;
				case FormObjectTabFieldIndex.RelatedObject_ID:
					DesetupSyncObject(true, false);
					break;
				case FormObjectTabFieldIndex.RelatedFormId:
					DesetupSyncForm_(true, false);
					break;
				case FormObjectTabFieldIndex.RelatedFieldId:
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity) 
		{
			// The propertyName strings must match the MemberNames constants. An unknown name is
			// ignored silently. FormTabField is a collection, so the entity is added to it rather
			// than replacing it.
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Form_":
					this.Form_ = (FormEntity)entity;
					break;
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "FormTabField":
					this.FormTabField.Add((FormTabFieldEntity)entity);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a value indicating if the related entity property on this calling entity specified should be a one way set, for example from the related
		/// entity to this entity and not the inverse.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a one way relation from the related entity towards this entity. In that case the SetRelatedEntityProperty
		/// method sets the property in a different way, a unilateral way.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This count matches the two one-way cases below, Field and Object. With a null name
			// the method returns true whenever the count is above zero, so the base call is not
			// reached while the count stays positive.
			int numberOfOneWayRelations = 2;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				// Field and Object are one-way relations: this entity points to them, but they
				// keep no back reference. Their property setters therefore call SetRelatedEntity
				// on this entity, while the Form and Form_ setters go through the FormEntity side.
				case "Field":
					return true;
				case "Object":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to the 'RelatedEntities' of this entity.</param>
		/// <param name="fieldName">Field which will be used to add the entity to the collection specified.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Each single-entity case routes through a SetupSync method, which first detaches any
			// previous entity of that role. OnRelatedEntitySet is raised only after the new link
			// is in place.
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Form_":
					SetupSyncForm_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Form":
					SetupSyncForm(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormTabField":
					this.FormTabField.Add((FormTabFieldEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, which is the inverse of SetRelatedEntity. However for m:1 relations this method does NOT remove the current entity from the newly related entity, because a newly related entity can already be set so such an action would be pointless. For that action to work the method SetRelatedEntity is to be used.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapping onto the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if true it will notify the manytoone side, if applicable. This parameter is used internally.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// Unsetting detaches the entity without signalling it back (false) but resets the
			// matching foreign key field (true). The collection case removes the entity from
			// FormTabField through the base removal helper.
			switch(fieldName)
			{
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Form_":
					DesetupSyncForm_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Form":
					DesetupSyncForm(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormTabField":
					base.PerformRelatedEntityRemoval(this.FormTabField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the list of depending related entities.</summary>
		/// <returns>List of related entities which have a dependency with this entity.</returns>
		/// <remarks>Related entities are entities which are depending on this entity, and will be saved before and deleted after this entity.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no related entities that depend on it for save order, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of dependent related entities.</summary>
		/// <returns>List of related entities which are having a dependency on this entity.</returns>
		/// <remarks>Related entities are entities which are depending on this entity, and will be saved before and deleted after this entity.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The four many-to-one parents are returned because this row's foreign keys point to
			// them. Only members that are currently set are included, so a parent that was never
			// loaded or assigned is not saved as part of the graph.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_form_!=null)
			{
				toReturn.Add(_form_);
			}
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used by the (abstract) Refetch() (where the member variables are reset) and by the copy ctor (where the collections are placed under control of the new entity)</summary>
		/// <returns>List with all entity collection member variables.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			// This uses the FormTabField property rather than the field, so calling it creates the
			// collection if it does not exist yet.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.FormTabField);
			return toReturn;
		}
		/// <summary>Implements the GetObjectData function of the ISerializable interface. </summary>
		/// <param name="info">info object to return data in</param>
		/// <param name="context">context informatie </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it holds at least one entity and this entity
				// is not marked for deletion. Otherwise null is written. A deleted entity drops
				// all of its related members so they are not carried along.
				info.AddValue("_formTabField", ((_formTabField!=null) && (_formTabField.Count>0) && !this.MarkedForDeletion)?_formTabField:null);
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_form_", (!this.MarkedForDeletion?_form_:null));
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}

			// Base data is written after the related members. That matches the deserialization
			// constructor, which lets the base constructor run first and then reads these keys by
			// name.
			base.GetObjectData(info, context);
		}


		/// <summary>Determines whether the current model instance has a null original value for the specified field</summary>
		/// <param name="fieldIndex">Type of the index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FormObjectTabFieldIndex fieldIndex)
		{
			// This reads the stored field's IsNull flag directly. TestCurrentFieldValueForNull
			// instead goes through the base check for the current value.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the current model instance has a null current value for the specified field</summary>
		/// <param name="fieldIndex">Type of the index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormObjectTabFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all relations of the FormObjectTabEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call. The same is true of the static
			// Relations property.
			return new FormObjectTabRelations().GetAllRelations();
		}

		/// <summary>Gets the related entities of type 'FormTabFieldEntity' to this entity using a relation of type '1:n'</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFormTabField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate compares with this.ID as it is now. On a new entity whose ID has not
			// been set, the filter uses the GUID default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormTabFieldFields.FormObjectTabID, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}

		/// <summary>Gets the related entities of type 'FieldEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// RelatedFieldId is nullable, so the compared value can be null when no field is
			// linked. The same applies to RelatedFormId in GetRelationInfoForm_.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.RelatedFieldId));

			return bucket;
		}

		/// <summary>Gets the related entities of type 'FormEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.RelatedFormId));

			return bucket;
		}

		/// <summary>Gets the related entities of type 'FormEntity' to this entity using a relation of type 'n:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.FormID));

			return bucket;
		}

		/// <summary>Gets the related entities of type 'ObjectEntity' to this entity using a relation of type 'n:1'</summary>
		/// <returns>A ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.RelatedObject_ID));

			return bucket;
		}

		/// <summary>Creates the entityfields object for this entity.</summary>
		/// <returns>Ready to use IEntityFields2 object.</returns>
		/// <remarks>Used internally by inheriting entities.</remarks>
		protected virtual IEntityFields2 CreateFields() 
		{
			// Every constructor except the one that takes fields calls this, so a subclass can
			// supply its own field set by overriding it.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FormObjectTabEntity);
		}

		/// <summary>Creates the type default value provider for this entity.</summary>
		/// <returns>A ready to use ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
	
		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory));
		}

		#region Class Property Declarations

		/// <summary>Adds the member collections to the collections queue for recursive graph saving.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This enqueue must stay in step with the Dequeue in
			// GetFromMemberEntityCollectionsQueue. The base class goes first in both methods, and
			// the collections must be handled in the same order and number.
			collectionsQueue.Enqueue(_formTabField);}
		/// <summary>Gets the member collections from the collections queue for recursive graph saving.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast assumes the queue item at this position was the one enqueued for
			// FormTabField. Any change in order or count here and in the enqueue method breaks
			// that pairing.
			_formTabField = (EntityCollection<FormTabFieldEntity>)collectionsQueue.Dequeue();
}
		/// <summary>Returns true if this entity has at least one member collection with at least one entity.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The check is on existence, not content. A collection that exists but holds no
			// entities still makes this return true.
			if(_formTabField != null)
				{ return true; }
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member collections queue for recursive graph fetching.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Exactly one flag is taken from requiredQueue for the single member collection. When
			// the flag is false, null is queued in its place, so the positions in the queue still
			// line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FormTabFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory))) : null);
		}
		/// <summary>Returns all related entities of this entity in a dictionary of RelatedEntityName vs. value, which contains either a single 
		/// entity or a collection of entities. Empty collections are included, single entities are not (they're null, so you can't know if the entity
		/// has been fetched or not) </summary>
		/// <returns>A Dictionary instance containing the related entities, or an empty dictionary if no related entities are available.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Single entities are added even when they are null. Only the collection is guaranteed
			// to be a usable value under its key.
			toReturn.Add("Field", _field);
			toReturn.Add("Form_", _form_);
			toReturn.Add("Form", _form);
			toReturn.Add("Object", _object);
			toReturn.Add("FormTabField", _formTabField);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Each member is moved into the entity's current context only if it is set. A null
			// member gets no context now and takes part only after it is assigned.
			if(_formTabField!=null)
			{
				_formTabField.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_form_!=null)
			{
				_form_.ActiveContext = base.ActiveContext;
			}
			if(_form!=null)
			{
				_form.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			// The members are cleared before dependency injection and the completion hook run, so
			// those steps always see an entity with no related data.
			_formTabField = null;
			_field = null;
			_form_ = null;
			_form = null;
			_object = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once from the static constructor. Every field name gets an empty
			// dictionary. The key strings follow the field names, so a field added to the entity
			// needs its own entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelatedObject_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelatedFormId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeInSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanCollapsed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SaveNavigateType", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _field</summary>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty string is the reverse member name, because the Field relation is one-way.
			// Form and Form_ pass the names of their back references instead. The int array lists
			// the foreign key field that is reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FormObjectTabEntity.Relations.FieldEntityUsingRelatedFieldId, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)FormObjectTabFieldIndex.RelatedFieldId } );	
			_field = null;
		}
	
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The old Field is detached first, which signals it and resets RelatedFieldId. Then
			// the new one is linked, so the previous entity's property-changed handler never stays
			// attached next to the new one.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FormObjectTabEntity.Relations.FieldEntityUsingRelatedFieldId, true, new string[] {  } );
		}
	
		/// <summary>Handles property changed events of related entity Field. These events are subsequently forwarded. </summary>
		private void OnFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is forwarded, so this handler currently ignores
			// every change. The Form_, Form and Object handlers below do the same.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _form_</summary>
		private void DesetupSyncForm_(bool signalRelatedEntity, bool resetFKFields)
		{
			// "FormObjectTab_" is the member on FormEntity that points back through RelatedFormId.
			// It must differ from "FormObjectTab", which is used for FormID, because FormEntity
			// relates to this entity twice.
			base.PerformDesetupSyncRelatedEntity( _form_, new PropertyChangedEventHandler( OnForm_PropertyChanged ), "Form_", FormObjectTabEntity.Relations.FormEntityUsingRelatedFormId, true, signalRelatedEntity, "FormObjectTab_", resetFKFields, new int[] { (int)FormObjectTabFieldIndex.RelatedFormId } );	
			_form_ = null;
		}
	
		/// <summary> setups the sync logic for member _form_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm_(IEntity2 relatedEntity)
		{
			// The previous Form_ is detached and RelatedFormId is reset before the new form is
			// linked through the same relation.
			DesetupSyncForm_(true, true);
			_form_ = (FormEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _form_, new PropertyChangedEventHandler( OnForm_PropertyChanged ), "Form_", FormObjectTabEntity.Relations.FormEntityUsingRelatedFormId, true, new string[] {  } );
		}
	
		/// <summary>Handles property changed events of related entity Form_. These events are subsequently forwarded. </summary>
		private void OnForm_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _form</summary>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			// "FormObjectTab" is the reverse member on FormEntity for the FormID relation.
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", FormObjectTabEntity.Relations.FormEntityUsingFormID, true, signalRelatedEntity, "FormObjectTab", resetFKFields, new int[] { (int)FormObjectTabFieldIndex.FormID } );	
			_form = null;
		}
	
		/// <summary> setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", FormObjectTabEntity.Relations.FormEntityUsingFormID, true, new string[] {  } );
		}
	
		/// <summary>Handles property changed events of related entity Form. These events are subsequently forwarded. </summary>
		private void OnFormPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _object</summary>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty reverse name matches CheckOneWayRelations, which marks Object as one-way.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FormObjectTabEntity.Relations.ObjectEntityUsingRelatedObject_ID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)FormObjectTabFieldIndex.RelatedObject_ID } );	
			_object = null;
		}
	
		/// <summary> setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FormObjectTabEntity.Relations.ObjectEntityUsingRelatedObject_ID, true, new string[] {  } );
		}
	
		/// <summary>Handles property changed events of related entity Object. These events are subsequently forwarded. </summary>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormObjectTabEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// IsNew is set to true even when ready-made fields are passed in. An instance built
			// this way is treated as not yet saved.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}




		#endregion



		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FormTabField'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFormTabField
		{
			// Only this element uses a typed collection with RelationType.OneToMany. The other
			// prefetch paths load a single parent through an untyped collection and
			// RelationType.ManyToOne.
			get { return new PrefetchPathElement2(new EntityCollection<FormTabFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory))), FormObjectTabEntity.Relations.FormTabFieldEntityUsingFormObjectTabID, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Client.DAL.EntityType.FormTabFieldEntity, 0, null, null, null, null, "FormTabField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), FormObjectTabEntity.Relations.FieldEntityUsingRelatedFieldId, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form_'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathForm_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), FormObjectTabEntity.Relations.FormEntityUsingRelatedFormId, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Form'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), FormObjectTabEntity.Relations.FormEntityUsingFormID, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), FormObjectTabEntity.Relations.ObjectEntityUsingRelatedObject_ID, (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Property Hashtable Setup
		/// <summary> Returns the hashtable with the custom properties for this entity-type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<String, String> CustomPropertiesOfType { get { return FormObjectTabEntity.CustomProperties;}}
		
		/// <summary> Returns the hashtable with the custom properties for the fields of this entity-type.</summary>
		public static Dictionary<String,Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary> Returns the hashtable with the custom properties for the fields of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<String, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FormObjectTabEntity.FieldsCustomProperties;} }
		#endregion


		/// <summary> The ID property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The property getters pass true when the column is not nullable and false for the
			// nullable ones (RelatedFormId, CanCollapsed, RelatedFieldId), whose values are cast
			// to Nullable types.
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.ID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.ID, value); }
		}

		/// <summary> The FormID property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."FormID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.FormID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.FormID, value); }
		}

		/// <summary> The RelatedObject_ID property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."RelatedObject_ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid RelatedObject_ID
		{
			get { return (System.Guid)GetValue((int)FormObjectTabFieldIndex.RelatedObject_ID, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.RelatedObject_ID, value); }
		}

		/// <summary> The RelatedFormId property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."RelatedFormId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> RelatedFormId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FormObjectTabFieldIndex.RelatedFormId, false); }
			set	{ SetValue((int)FormObjectTabFieldIndex.RelatedFormId, value); }
		}

		/// <summary> The SortOrder property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."SortOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)FormObjectTabFieldIndex.SortOrder, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.SortOrder, value); }
		}

		/// <summary> The IncludeInSummary property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."IncludeInSummary".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IncludeInSummary
		{
			get { return (System.Boolean)GetValue((int)FormObjectTabFieldIndex.IncludeInSummary, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.IncludeInSummary, value); }
		}

		/// <summary> The CanCollapsed property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."CanCollapsed".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> CanCollapsed
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FormObjectTabFieldIndex.CanCollapsed, false); }
			set	{ SetValue((int)FormObjectTabFieldIndex.CanCollapsed, value); }
		}

		/// <summary> The RowVersion property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): TimeStamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter. It is a database TimeStamp column of length 8, so its
			// value comes from the database, not from the code.
			get { return (System.Byte[])GetValue((int)FormObjectTabFieldIndex.RowVersion, true); }
		}

		/// <summary> The RelatedFieldId property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."RelatedFieldId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> RelatedFieldId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FormObjectTabFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)FormObjectTabFieldIndex.RelatedFieldId, value); }
		}

		/// <summary> The SaveNavigateType property of the Entity FormObjectTab<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FormObjectTab"."SaveNavigateType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SaveNavigateType
		{
			get { return (System.Int32)GetValue((int)FormObjectTabFieldIndex.SaveNavigateType, true); }
			set	{ SetValue((int)FormObjectTabFieldIndex.SaveNavigateType, value); }
		}

		/// <summary> Gets the related entities of type 'FormTabFieldEntity' which have to be handled as a collection</summary>
		[TypeContainedAttribute(typeof(FormTabFieldEntity))]
		public virtual EntityCollection<FormTabFieldEntity> FormTabField
		{
			get
			{
				// The collection is created on first access and bound to this entity under the
				// name "FormObjectTab". After that, the getter never returns null.
				if(_formTabField==null)
				{
					_formTabField = new EntityCollection<FormTabFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory)));
					_formTabField.SetContainingEntityInfo(this, "FormObjectTab");
				}
				return _formTabField;
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field;
			}
			set
			{
				// While deserializing, the normal two-way routing is skipped and the link is set
				// up locally. The other side is restored from its own serialized data. Form_, Form
				// and Object follow the same rule.
				if(base.IsDeserializing)
				{
					SetupSyncField(value);
					return;
				}
				
				// Assigning null when no Field is set does nothing. Otherwise the relation is
				// unset through the base class, because Field is a one-way relation.
				if(value==null)
				{
					if(_field != null)
					{
						base.UnsetRelatedEntity(_field, "Field");
					}
				}
				else
				{
					SetRelatedEntity(value, "Field");
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FormEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual FormEntity Form_
		{
			get
			{
				return _form_;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncForm_(value);
					return;
				}
				
				if(value==null)
				{
					if(_form_ != null)
					{
						// Form_ is two-way, so both linking and unlinking are done from the
						// FormEntity side using the reverse name "FormObjectTab_". Its
						// SetRelatedEntity then calls back into this entity.
						_form_.UnsetRelatedEntity(this, "FormObjectTab_");
					}
				}
				else
				{
					value.SetRelatedEntity(this, "FormObjectTab_");
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FormEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get
			{
				return _form;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncForm(value);
					return;
				}
				
				if(value==null)
				{
					if(_form != null)
					{
						// The Form relation is unlinked from the form's side under
						// "FormObjectTab", so the form's collection and this entity's FormID stay
						// consistent.
						_form.UnsetRelatedEntity(this, "FormObjectTab");
					}
				}
				else
				{
					value.SetRelatedEntity(this, "FormObjectTab");
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be handled as an entity</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get
			{
				return _object;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncObject(value);
					return;
				}
				
				if(value==null)
				{
					if(_object != null)
					{
						base.UnsetRelatedEntity(_object, "Object");
					}
				}
				else
				{
					SetRelatedEntity(value, "Object");
				}
			}
		}





		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static FormObjectTabRelations Relations
		{
			// A new instance is returned on each access. Avoid calling this in tight loops where
			// the cost matters.
			get	{ return new FormObjectTabRelations(); }
		}
		/// <summary>Returns the hashtable with the custom properties for this entity-type.</summary>
		public static Dictionary<String, String> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>The InInheritanceHierarchyOfType property of the Entity FormObjectTab<br/><br/></summary>
		[Browsable(false)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>The IsSubType property of the Entity FormObjectTab<br/><br/></summary>
		[Browsable(false)]
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType property of the Entity FormObjectTab<br/><br/></summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.FormObjectTabEntity; }
		}

		/// <summary>Member name constants for the related entities of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name Form_</summary>
			public static readonly string Form_ = "Form_";
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name FormTabField</summary>
			public static readonly string FormTabField = "FormTabField";
		}
	}
}
