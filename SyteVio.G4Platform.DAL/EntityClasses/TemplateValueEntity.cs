using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TemplateValue'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class TemplateValueEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity> _templateValueTag;
		private FieldEntity _field;
		private TemplateEntity _template;
		#endregion

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. 
		/// </summary>
		static TemplateValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public TemplateValueEntity():base("TemplateValueEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateValueEntity(IEntityFields2 fields):base("TemplateValueEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this TemplateValueEntity</param>
		public TemplateValueEntity(IValidator validator):base("TemplateValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="iD">PK value for TemplateValue which data should be fetched into this TemplateValue object</param>
		public TemplateValueEntity(System.Guid iD):base("TemplateValueEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="iD">PK value for TemplateValue which data should be fetched into this TemplateValue object</param>
		/// <param name="validator">The custom validator object for this TemplateValueEntity</param>
		public TemplateValueEntity(System.Guid iD, IValidator validator):base("TemplateValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// When serialization runs in Fast mode, related entities and the tag collection are
			// neither read here nor written in GetObjectData, so this check must stay in step with
			// the one there or the SerializationInfo entries will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_templateValueTag = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>)info.GetValue("_templateValueTag", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>));
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Deserialization bypasses SetupSyncField, so the AfterSave hook is attached
					// by hand. Without it, saving the related Field would not be reported back to
					// this entity.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_template = (TemplateEntity)info.GetValue("_template", typeof(TemplateEntity));
				if(_template!=null)
				{
					// Same reattachment for Template. Both subscriptions must happen before
					// FixupDeserialization below, which finishes rebuilding the graph.
					_template.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				

				// Runs last, only after every member above has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		
		/// <summary>Performs the desync setup when a FK field is changed via a FK property, which will (by design) not change the related data. </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TemplateValueFieldIndex)fieldIndex)
			{
				case TemplateValueFieldIndex.TemplateId:
					// Only the TemplateId value changed. The related entity is dropped and
					// signalled (signalRelatedEntity true), but the FK fields are kept
					// (resetFKFields false) so the newly set value survives.
					DesetupSyncTemplate(true, false);
					break;
				case TemplateValueFieldIndex.FieldId:
					// Same rule for FieldId: the Field reference is dropped while the assigned
					// FieldId stays.
					DesetupSyncField(true, false);
					break;
				default:
					// Field indexes that are not FKs go to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the propertyname specified is "Field", the related entity is set when available to this object. If the propertyname specified is "Template", the related entity is set when available to this object. If the propertyname specified is "TemplateValueTag", the related entity is set when available to this object.</summary>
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
				case "Template":
					this.Template = (TemplateEntity)entity;
					break;
				case "TemplateValueTag":
					// A TemplateValueTag entity is appended to the collection, never assigned,
					// because this side holds many tags.
					this.TemplateValueTag.Add((TemplateValueTagEntity)entity);
					break;
				default:
					// Unknown property names are ignored silently, with no exception.
					break;
			}
		}
		

		/// <summary>Returns true if the passed in propertyname can be a one-way (many-to-one) related property. The one-way related property names in this entity are: Field</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the passed in propertyname is a property which is a one-way (many-to-one) related entity property, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Only Field is one-way here. Template is two-way, so it is synced through the
			// TemplateEntity side instead.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					// A null name asks whether any one-way relation exists at all. With
					// numberOfOneWayRelations at 1 this always returns true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "Field":
					return true;
				default:
					// Any other name, including Template and TemplateValueTag, is answered by the
					// base class.
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to</param>
		/// <param name="fieldName">Fieldname of field in entity to set new related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "Field":
					// Wires up change tracking and the FK before the framework event is raised, so
					// handlers see the new relation.
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Template":
					SetupSyncTemplate(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateValueTag":
					// Adding through the property creates the collection on first use if it was
					// still null.
					this.TemplateValueTag.Add((TemplateValueTagEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property/reference to the entity specified.</summary>
		/// <param name="relatedEntity">The entity which represents the uset related entity.</param>
		/// <param name="fieldName">Fieldname of field in entity to unset the related entity of.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present (example: CustomerEntity.Orders -> OrderEntity.Customer)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// Unsetting clears the FieldId FK (resetFKFields true) but does not signal
					// back (false), because the call already came from the relation machinery.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Template":
					// Same rule for Template: the FK is reset and the TemplateEntity side is not
					// called again.
					DesetupSyncTemplate(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateValueTag":
					// Removal is delegated to the base class. When signalRelatedEntityManyToOne is
					// true it also clears the tag's reference back to this entity.
					base.PerformRelatedEntityRemoval(this.TemplateValueTag, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity for which this entity is the sub part in a parent-child relation. It returns the list of all related entities in this aggregate.</summary>
		/// <returns>Generic list of entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no related entity counts as this entity's parent in the aggregate.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity for which this entity is the parent in a parent-child relation. It returns the list of all directly related entities in this aggregate.</summary>
		/// <returns>Generic list of entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Field and Template are returned as dependents only when loaded. Null references are
			// skipped rather than added.
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_template!=null)
			{
				toReturn.Add(_template);
			}
			return toReturn;
		}
		
		/// <summary>Gets a collection of all m:n relations which points to related entities in which this entity is a member of. All entities are contained in the returned value which can be querid for aggregate relation info</summary>
		/// <returns>Generic list of IEntityCollection objects.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Going through the property, not the field, means the returned list never holds null.
			// An empty collection is created if none existed yet.
			toReturn.Add(this.TemplateValueTag);
			return toReturn;
		}
		
		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or absent tag collection, and any collection on an entity marked for
				// deletion, is written as null. On reading, _templateValueTag then comes back
				// null, and the TemplateValueTag getter recreates an empty collection on first
				// access.
				info.AddValue("_templateValueTag", ((_templateValueTag!=null) && (_templateValueTag.Count>0) && !this.MarkedForDeletion)?_templateValueTag:null);
				// Related entities of an entity marked for deletion are written as null, so a
				// deleted row does not carry its Field or Template graph through serialization.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_template", (!this.MarkedForDeletion?_template:null));
				
			}

			base.GetObjectData(info, context);
		}


		/// <summary> Determines whether the specified field has it's original value null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field has it's original value field null, otherwise false</returns>
		/// <remarks>This method should be used for testing on null when navigating using field collections, as fields might not be available</remarks>
		public bool TestOriginalFieldValueForNull(TemplateValueFieldIndex fieldIndex)
		{
			// Reads the field's stored IsNull flag, which is not changed by setting a new current
			// value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Determines whether the specified field has it's current value null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field has it's original value field null, otherwise false</returns>
		/// <remarks>This method should be used for testing on null when navigating using field collections, as fields might not be available</remarks>
		public bool TestCurrentFieldValueForNull(TemplateValueFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Returns an array of IEntityRelations which represent all (directional) relations this entity has with other entities. If a relation has a filter on it, this relation is not included.</summary>
		/// <returns>An array of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call. No instance is cached.
			return new TemplateValueRelations().GetAllRelations();
		}
		
		/// <summary> Gets a relation info object which describes the target relation and the PK value of the queried Entity to test if there's at least one related entity in the target relation. </summary>
		/// <returns>A complete IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateValueTag()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Matches tags whose TemplateValueId equals this entity's ID. For a new entity this is
			// whatever ID was assigned before saving.
			bucket.PredicateExpression.Add(TemplateValueTagFields.TemplateValueId == this.ID);
			
			return bucket;
		}
		
		/// <summary> Gets a relation info object which describes the target relation and the PK value of the queried Entity
		/// to get the single related entity in the target relation. FK of this entity will be filled in created object and used as field value for PK field.</summary>
		/// <returns>A complete IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's FieldId FK value, not on the loaded _field reference, so it
			// works even when Field is not fetched.
			bucket.PredicateExpression.Add(FieldFields.ID == this.FieldId);
			
			return bucket;
		}
		
		/// <summary> Gets a relation info object which describes the target relation and the PK value of the queried Entity
		/// to get the single related entity in the target relation. FK of this entity will be filled in created object and used as field value for PK field.</summary>
		/// <returns>A complete IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on the TemplateId FK value, whether or not _template is loaded.
			bucket.PredicateExpression.Add(TemplateFields.ID == this.TemplateId);
			
			return bucket;
		}

		/// <summary> Creates the entity fields object for this type.</summary>
		/// <remarks>Used internally for fetching entity fields and related fields. Is also usable for preperation of fields collections for manual querying.</remarks>
		/// <returns>EntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.TemplateValueEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue object which might be used to provide default values for new entities, the default value provider object
		/// doesn't depend on the actual object fieldvalues but rather on the object type. E.g. It returns 0 for an integer field.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Gets the IEntityFactory2 instance to use for this entity. Only useful for entities which don't have subtypes. </summary>
		/// <returns>An IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueEntityFactory));
		}

		/// <summary> Adds the member entity collections queues, which are used during the save action to recursively save the graph</summary>
		/// <param name="collectionsQueue">queue to add queues to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// May enqueue null when the tag collection was never touched. Its position must match
			// the Dequeue order in GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_templateValueTag);
		}

		/// <summary> Gets the member entity collections queues from the queue , which are used during the fetch action.</summary>
		/// <param name="collectionsQueue">queue to get queues from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued, after the
			// base class has taken its own entries. Reordering either method misaligns the
			// collections.
			_templateValueTag = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member entity collections, which should be persisted as well.</summary>
		/// <returns>true if the instance has syncable collections to save, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_templateValueTag != null)
			{
				return true;
			}
				
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queues, which are used during the save action to recursively save the graph</summary>
		/// <param name="collectionsQueue">queue to add queues to</param>
		/// <param name="requiredQueue">Queue to add a boolean to, which signals whether the corresponding collection with the same index in the collectionsqueue has to be saved.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue. A new typed collection is created only
			// when that flag is true, otherwise a null placeholder keeps the queue positions
			// aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue()) ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagEntityFactory))) : null);
		}


		/// <summary>Returns a dictionary with contained related entities directly related objects. This means that if A -> B -> C, with B and C contained, only B is returned.
		/// (A -> B -> C is not returned). Relations are given back paired with the primary key field(s) of the related entities.</summary>
		/// <returns>A Dictionary with as Key the name of the related member, and as value the related entity object</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys must match the names accepted by SetRelatedEntityProperty. Values may be null
			// when a relation is not loaded.
			toReturn.Add("Field", _field);
			toReturn.Add("Template", _template);
			toReturn.Add("TemplateValueTag", _templateValueTag);

			return toReturn;
		}



		/// <summary>Adds all ISerializable processed entities to the context</summary>
		protected override void AddInternalsToContext()
		{
			// Each member gets the active context only if it is loaded, so unloaded relations stay
			// null instead of being created here.
			if(_templateValueTag != null)
			{
				_templateValueTag.ActiveContext = this.ActiveContext;
			}
			if(_field != null)
			{
				_field.ActiveContext = this.ActiveContext;
			}
			if(_template != null)
			{
				_template.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Resetting the members here means every constructor starts with no related entities
			// loaded.
			_templateValueTag = null;
			_field = null;
			_template = null;
			// Dependency injection runs after the members are cleared, so injected values are not
			// overwritten.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for holding the custom property data of this entity and its fields</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Built once from the static constructor and shared by all instances. The per-field
			// dictionaries are created empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One key per field name, in the same set the properties below expose. A duplicate
			// name would make Add throw during type initialization.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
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
		
		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// FieldId is the FK index to reset. The empty string means no reverse navigator name
			// is passed for this one-way relation.
			this.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)TemplateValueFieldIndex.FieldId } );
			// Cleared after the framework call, because that call needs the old reference to
			// unhook it.
			_field = null;
		}
		
		/// <summary> setups the sync logic for member _field </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids a needless unsubscribe and
			// FK reset.
			if(_field!=relatedEntity)
			{		
				// The previous Field is unhooked and its FK reset before the new one is stored, so
				// no stale handlers remain.
				DesetupSyncField(true, true);
				_field = (FieldEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldId, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by the related entity specified.</summary>
		private void OnFieldPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary> Removes the sync logic for member _template</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// "TemplateValue" is the reverse member name on TemplateEntity, used to tell that side
			// when signalRelatedEntity is true.
			this.PerformDesetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, signalRelatedEntity, "TemplateValue", resetFKFields, new int[] { (int)TemplateValueFieldIndex.TemplateId } );
			_template = null;
		}
		
		/// <summary> setups the sync logic for member _template </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplate(IEntity2 relatedEntity)
		{
			if(_template!=relatedEntity)
			{		
				// The old Template is fully detached first, which keeps handler subscriptions
				// one-to-one.
				DesetupSyncTemplate(true, true);
				_template = (TemplateEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, new string[] { } );
			}
		}
		
		/// <summary> Handles property change notifications which are forwarded by the related entity specified.</summary>
		private void OnTemplatePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are set and IsNew is marked before the members are initialized
			// and OnInitialized fires.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TemplateValueRelations Relations
		{
			// Returns a fresh object on every access. No instance is shared.
			get	{ return new TemplateValueRelations(); }
		}

		/// <summary> Dictionary with custom properties, mapped on string containing the name of the custom property</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns prefetch path elements with an empty EntityCollection instance set which can be used to specify
		/// a prefetch path for a query for this entity. This creates an element which can be used for fast-prefetching (using a fetch)
		/// related entity collection TemplateValueTag</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateValueTag
		{
			// The prefetch element for the one-to-many tag relation, typed to
			// TemplateValueTagEntity.
			get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagEntityFactory))), (IEntityRelation)Relations.TemplateValueTagEntityUsingTemplateValueId, (int)EntityType.TemplateValueEntity, (int)EntityType.TemplateValueTagEntity, 0, null, null, null, null, "TemplateValueTag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns prefetch path elements with an empty EntityCollection instance set which can be used to specify
		/// a prefetch path for a query for this entity. This creates an element which can be used for fast-prefetching (using a fetch)
		/// related entity Field</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// Many-to-one prefetch for Field. It uses an untyped collection, because at most one
			// entity is matched per row.
			get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))), (IEntityRelation)Relations.FieldEntityUsingFieldId, (int)EntityType.TemplateValueEntity, (int)EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Returns prefetch path elements with an empty EntityCollection instance set which can be used to specify
		/// a prefetch path for a query for this entity. This creates an element which can be used for fast-prefetching (using a fetch)
		/// related entity Template</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplate
		{
			get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory))), (IEntityRelation)Relations.TemplateEntityUsingTemplateId, (int)EntityType.TemplateValueEntity, (int)EntityType.TemplateEntity, 0, null, null, null, null, "Template", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a Dictionary with custom properties for this entity-type. Will return an empty dictionary if none are found.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return TemplateValueEntity.CustomProperties;}
		}

		/// <summary>Dictionary with per field a dictionary of custom properties, mapped on string containing the name of the field</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns a Dictionary with per field a dictionary of custom properties for this entity type</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return TemplateValueEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association relation defined between this entity and related entity TemplateValueTag</summary>
		[TypeContainedAttribute(typeof(TemplateValueTagEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity> TemplateValueTag
		{
			get 
			{
				// Created lazily, and SetContainingEntityInfo ties added tags back to this entity
				// under the "TemplateValue" name.
				if(_templateValueTag==null)
				{
					_templateValueTag = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagEntityFactory)));
					_templateValueTag.SetContainingEntityInfo(this, "TemplateValue");

				}
				return _templateValueTag;
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association relation defined between this entity and related entity Field</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get	{ return _field; }
			set 
			{
				// While deserializing, the relation is wired directly and no UnsetRelatedEntity or
				// SetRelatedEntity calls are made.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					// Setting null when nothing is loaded does nothing. Otherwise the current
					// Field is unset through this entity.
					if(value==null)
					{
						if(_field != null)
						{
							this.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						if(_field!=value)
						{
							this.SetRelatedEntity(value, "Field");
						}
					}
				}
			}
		}
		
		/// <summary> Represents the navigator which is mapped onto the association relation defined between this entity and related entity Template</summary>
		[Browsable(false)]
		public virtual TemplateEntity Template
		{
			get	{ return _template; }
			set 
			{
				if(this.IsDeserializing)
				{
					SetupSyncTemplate(value);
				}
				else
				{
					if(value==null)
					{
						if(_template != null)
						{
							// For Template the change goes through the TemplateEntity's own
							// Set/UnsetRelatedEntity with "TemplateValue", so that side keeps its
							// collection in step.
							_template.UnsetRelatedEntity(this, "TemplateValue");
						}
					}
					else
					{
						// Assigning the instance that is already set does nothing.
						if(_template!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "TemplateValue");
						}
					}
				}
			}
		}
		

		/// <summary> The ID property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Guid ID
		{
			// Casts straight to Guid. The true flag is passed to GetValue, so what a null field
			// yields is up to the base class.
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ID, value); }		}

		/// <summary> The ClientID property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.ClientID, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ClientID, value); }		}

		/// <summary> The TemplateId property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.TemplateId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.TemplateId, value); }		}

		/// <summary> The FieldId property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Guid FieldId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.FieldId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.FieldId, value); }		}

		/// <summary> The Value property of the Entity TemplateValue<br/><br/></summary>
		public virtual byte[] Value
		{
			// Stored as a raw byte array. The returned reference is whatever the field holds.
			get { return (byte[])GetValue((int)TemplateValueFieldIndex.Value, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.Value, value); }		}

		/// <summary> The CreatedByUserId property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.CreatedByUserId, value); }		}

		/// <summary> The CreatedDate property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.CreatedDate, value); }		}

		/// <summary> The ModifiedByUserId property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ModifiedByUserId, value); }		}

		/// <summary> The ModifiedDate property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ModifiedDate, value); }		}

		/// <summary> The RowVersion property of the Entity TemplateValue<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only here: no setter is exposed for RowVersion, so its value only comes from
			// the stored fields.
			get { return (byte[])GetValue((int)TemplateValueFieldIndex.RowVersion, true); }
		}


		/// <summary>Returns the value of the LLBLGenProIsInHierarchyOfType field</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns the value of the LLBLGenProIsSubType field</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns a value from the SyteVio.G4Platform.DAL.EntityType enum. This value is the mapped value on the stored procedure's LLBLGenProEntityTypeValue field value (coming from the entity catalog) for this type</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.TemplateValueEntity; } }

	
		#region Included Code Generator Settings

		/// <summary>
		/// String constants for the related member names. They must match the case labels in
		/// SetRelatedEntity and the GetRelatedData keys.
		/// </summary>
		public static class MemberNames
			{
				public static readonly string Field =	"Field";
				public static readonly string Template =	"Template";
				public static readonly string TemplateValueTag =	"TemplateValueTag";
			}

		#endregion


		


	}
}
