///////////////////////////////////////////////////////////////
// This is generated code.
///////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Recurrence'.<br/><br/></summary>
	[Serializable]	
	public class RecurrenceEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END 				
	{
		private EntityCollection<DeletedRecurReminderEntity> _deletedRecurReminder;
		private EntityCollection<DeleteOccurrenceEntity> _deleteOccurrence;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Built once in the static constructor and shared by every instance; the instance
		/// properties return these same dictionaries.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for MemberOf predicates in queries.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DeletedRecurReminder.</summary>
			public static readonly string DeletedRecurReminder = "DeletedRecurReminder";
			/// <summary>Member name DeleteOccurrence.</summary>
			public static readonly string DeleteOccurrence = "DeleteOccurrence";
		}

		/// <summary>Static CTor for setting up custom property hashtables</summary>
		static RecurrenceEntity()
		{
			// Fills the shared dictionaries before any instance can read them through
			// CustomPropertiesOfType or FieldsCustomPropertiesOfType.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public RecurrenceEntity():base("RecurrenceEntity")
		{
			// Every constructor goes through InitClassEmpty, so each new instance starts with
			// IsNew set and both collections null.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor for deflating using new fields</summary>
		public RecurrenceEntity(IEntityFields2 fields):base("RecurrenceEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this RecurrenceEntity</param>
		public RecurrenceEntity(IValidator validator):base("RecurrenceEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for Recurrence which data should be fetched into this Recurrence object</param>
		public RecurrenceEntity(System.Guid id):base("RecurrenceEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Id is set after the fields are created, so this only records the key on a new
			// entity. Nothing is fetched here; the row is loaded only if an adapter fetches into
			// this object.
			this.Id = id;
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for Recurrence which data should be fetched into this Recurrence object</param>
		/// <param name="validator">The custom validator object for this RecurrenceEntity</param>
		public RecurrenceEntity(System.Guid id, IValidator validator):base("RecurrenceEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RecurrenceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Reads back the values GetObjectData stored under these same keys. Both sides
				// check the same Fast optimization mode, so the keys are read only when they were
				// written; renaming a key on one side alone breaks deserialization.
				_deletedRecurReminder = (EntityCollection<DeletedRecurReminderEntity>)info.GetValue("_deletedRecurReminder", typeof(EntityCollection<DeletedRecurReminderEntity>));
				_deleteOccurrence = (EntityCollection<DeleteOccurrenceEntity>)info.GetValue("_deleteOccurrence", typeof(EntityCollection<DeleteOccurrenceEntity>));
				// Runs only after both collections are restored, so the fixup sees the related
				// entities that came across with this one.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnDeserialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <inheritdoc />
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
			// There are no foreign key fields on this entity, so only the base handling applies.
			switch((RecurrenceFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DeletedRecurReminder":
					// An unknown property name is ignored without error, and a cast fails if the
					// entity is not of the collection's type.
					this.DeletedRecurReminder.Add((DeletedRecurReminderEntity)entity);
					break;
				case "DeleteOccurrence":
					this.DeleteOccurrence.Add((DeleteOccurrenceEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a value indicating whether the entity does support the relation with the entity specified and has to check if the related entities are inside  a one way navigator</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the entity does support the relation property, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity has no one-way relations of its own, so the answer always comes from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property, but not of the 1:1 type properties. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{			
			switch(fieldName)
			{
				case "DeletedRecurReminder":
					this.DeletedRecurReminder.Add((DeletedRecurReminderEntity)relatedEntity);
					// Unlike SetRelatedEntityProperty, this also raises OnRelatedEntitySet after
					// the add.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DeleteOccurrence":
					this.DeleteOccurrence.Add((DeleteOccurrenceEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property, but not of the 1:1 type properties, only if the related entity is a 1:m/1:1 referential constraint. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">true if a potential active Many-To-One entity, directly related to the one-to-X related entity to unset, should be informed about the disconnect, otherwise false. This is used to break cycles.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DeletedRecurReminder":
					// The base call removes the entity from the collection; the flag is passed
					// through so a back-reference on the many side can be told about it, which
					// breaks cycles.
					base.PerformRelatedEntityRemoval(this.DeletedRecurReminder, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DeleteOccurrence":
					base.PerformRelatedEntityRemoval(this.DeleteOccurrence, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the EntityBase2 derived objects this entity depends on.</summary>
		/// <returns>List of entities this entity depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity depends on no other entity, so nothing has to be saved
			// before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityBase2 derived objects which depend on this entity.</summary>
		/// <returns>List of entities which depend on this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty even though two collections point at this entity; the children are reached
			// through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of the entity collections of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Using the properties creates both collections if they are missing, so the list never
			// holds null entries.
			toReturn.Add(this.DeletedRecurReminder);
			toReturn.Add(this.DeleteOccurrence);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast mode the collections are left out here and travel through the member
			// collection queues instead, so they must not be added a second time.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it is non-null, holds at least one entity and
				// this entity is not marked for deletion; otherwise null is stored, so an empty or
				// deleted entity's children never cross the tier boundary.
				info.AddValue("_deletedRecurReminder", ((_deletedRecurReminder!=null) && (_deletedRecurReminder.Count>0) && !this.MarkedForDeletion)?_deletedRecurReminder:null);
				info.AddValue("_deleteOccurrence", ((_deleteOccurrence!=null) && (_deleteOccurrence.Count>0) && !this.MarkedForDeletion)?_deleteOccurrence:null);
			}
			// The base call comes after the collections are added and stores the entity's own
			// fields.
			base.GetObjectData(info, context);
		}
	
		/// <summary>Gets all related data objects, by name.</summary>
		/// <returns>All related data objects</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Uses the fields, not the properties, so a collection that was never accessed shows
			// up as null here instead of being created.
			toReturn.Add("DeletedRecurReminder", _deletedRecurReminder);
			toReturn.Add("DeleteOccurrence", _deleteOccurrence);
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity relations for this entity.</summary>
		/// <returns>IEntityRelation objects the current entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RecurrenceRelations().GetAllRelations();
		}
		

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'DeletedRecurReminderEntity' which are related to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeletedRecurReminder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the child's RecurrenceId equal to this Id as it is right now. On a new
			// entity that is whatever Id has been set, so fetching before the key is assigned
			// matches nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeletedRecurReminderFields.RecurrenceId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all the information to fetch the related entities of type 'DeleteOccurrenceEntity' which are related to this entity.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeleteOccurrence()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same filter as GetRelationInfoDeletedRecurReminder, applied to DeleteOccurrence
			// rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeleteOccurrenceFields.RecurrenceId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}


		/// <summary>Returns true if the original value for the field with the fieldIndex passed in was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(RecurrenceFieldIndex fieldIndex)
		{
			// Reads IsNull on the stored field, which reflects the value as loaded, not any change
			// made since.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RecurrenceFieldIndex fieldIndex)
		{
			// Unlike TestOriginalFieldValueForNull, this checks the current value, so it also
			// reflects a value set after loading.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Creates entity fields object for the Recurrence entity type</summary>
		/// <returns>A new fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates a new ITypeDefaultValue implementation object which is used to provide default values for fields which have to be forced with certain values when an entity is created,
		/// for the type this entity represents. </summary>
		/// <returns>Valid implementation of the ITypeDefaultValueProvider interface</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates the entity factory which knows how to create the entity.</summary>
		/// <returns>A valid IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RecurrenceEntityFactory));
		}

		/// <summary>
		/// Adds the member collections to queue. Used by deflating.
		/// </summary>
		/// <param name="collectionsQueue">queue to add the collections for deflating to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: first
			// DeletedRecurReminder, then DeleteOccurrence. The base class goes first in all three,
			// so adding, removing or reordering a collection has to change all three together.
			collectionsQueue.Enqueue(_deletedRecurReminder);
			collectionsQueue.Enqueue(_deleteOccurrence);
		}
		
		/// <summary>
		/// Gets the member collections from queue. Used by inflating.
		/// </summary>
		/// <param name="collectionsQueue">queue to get the collections from after inflating</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued. A null taken from the
			// queue leaves the field null, and the lazy getter creates the collection again on
			// next access.
			_deletedRecurReminder = (EntityCollection<DeletedRecurReminderEntity>) collectionsQueue.Dequeue();
			_deleteOccurrence = (EntityCollection<DeleteOccurrenceEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity has collections containing populated member entities
		/// </summary>
		/// <returns>true if there are populated collections inside this entity, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts as populated even when it holds no entities, so just
			// reading DeletedRecurReminder or DeleteOccurrence, which creates the collection,
			// makes this return true.
			if(_deletedRecurReminder!=null)
			{
				return true;
			}
			if(_deleteOccurrence!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the collections for collection properties of this entity to the collections queue, so they can be used for inflating entities of this type.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue telling for each collection whether it is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection takes one flag from requiredQueue in this same order. A false flag
			// enqueues null, so that slot still stays aligned with the later dequeue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()
				? new EntityCollection<DeletedRecurReminderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeletedRecurReminderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue()
				? new EntityCollection<DeleteOccurrenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeleteOccurrenceEntityFactory))) : null);
		}

		/// <summary>
		/// Adds the internals to the passed context
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(_deletedRecurReminder!=null)
			{
				// Collections not yet created are skipped; a collection created later through its
				// getter does not get this context from here.
				_deletedRecurReminder.ActiveContext = base.ActiveContext;
			}
			if(_deleteOccurrence!=null)
			{
				_deleteOccurrence.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitClassMembersBegin
			// __LLBLGENPRO_USER_CODE_REGION_END
			_deletedRecurReminder = null;
			_deleteOccurrence = null;

			// Runs after the collection fields are reset, so anything injected sees an entity with
			// no related collections yet.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty entry per mapped field. Add throws on a duplicate key, so every field name
			// here must be unique.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PatternTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Duration", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Properties", fieldHashtable);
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
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RecurrenceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: the fields and IsNew must be set before InitClassMembers, because
			// dependency injection and user code there can read the entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			
			this.Validator = validator;
			// Resets both collections to null and runs dependency injection.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RecurrenceRelations Relations
		{
			// A new relations object is made on every access.
			get	{ return new RecurrenceRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeletedRecurReminder' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDeletedRecurReminder
		{
			// 88 is the same entity type value that LLBLGenProEntityTypeValue returns. A new
			// element and a new collection are built on every get, so each prefetch path gets its
			// own instance.
			get { return new PrefetchPathElement2(new EntityCollection<DeletedRecurReminderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeletedRecurReminderEntityFactory))), (IEntityRelation)RecurrenceEntity.Relations.DeletedRecurReminderEntityUsingRecurrenceId, 88, 31, 0, null, null, null, null, "DeletedRecurReminder", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeleteOccurrence' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDeleteOccurrence
		{
			// Same as PrefetchPathDeletedRecurReminder, but for the DeleteOccurrence relation.
			get { return new PrefetchPathElement2(new EntityCollection<DeleteOccurrenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeleteOccurrenceEntityFactory))), (IEntityRelation)RecurrenceEntity.Relations.DeleteOccurrenceEntityUsingRecurrenceId, 88, 32, 0, null, null, null, null, "DeleteOccurrence", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>A single instance is shared amongst all instances of the same entity type.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return RecurrenceEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>A single instance is shared amongst all instances of the same entity type</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>A single instance is shared amongst all instances of the same entity type</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return RecurrenceEntity.FieldsCustomProperties;}
		}

		/// <summary>The Id property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Guid Id
		{
			get { return (System.Guid)GetValue((int)RecurrenceFieldIndex.Id, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.Id, value); }
		}

		/// <summary>The PatternTypeId property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Int32 PatternTypeId
		{
			get { return (System.Int32)GetValue((int)RecurrenceFieldIndex.PatternTypeId, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.PatternTypeId, value); }
		}

		/// <summary>The Name property of the Entity Recurrence<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)RecurrenceFieldIndex.Name, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.Name, value); }
		}

		/// <summary>The StartDate property of the Entity Recurrence<br/><br/></summary>
		public virtual System.DateTime StartDate
		{
			get { return (System.DateTime)GetValue((int)RecurrenceFieldIndex.StartDate, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.StartDate, value); }
		}

		/// <summary>The EndDate property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> EndDate
		{
			// EndDate is the only field read with false, and the nullable type allows no end date;
			// the other getters read with true and cast to non-nullable types.
			get { return (System.Nullable<System.DateTime>)GetValue((int)RecurrenceFieldIndex.EndDate, false); }
			set	{ SetValue((int)RecurrenceFieldIndex.EndDate, value); }
		}

		/// <summary>The StartTime property of the Entity Recurrence<br/><br/></summary>
		public virtual System.String StartTime
		{
			get { return (System.String)GetValue((int)RecurrenceFieldIndex.StartTime, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.StartTime, value); }
		}

		/// <summary>The EndTime property of the Entity Recurrence<br/><br/></summary>
		public virtual System.String EndTime
		{
			get { return (System.String)GetValue((int)RecurrenceFieldIndex.EndTime, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.EndTime, value); }
		}

		/// <summary>The Duration property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Decimal Duration
		{
			get { return (System.Decimal)GetValue((int)RecurrenceFieldIndex.Duration, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.Duration, value); }
		}

		/// <summary>The Properties property of the Entity Recurrence<br/><br/></summary>
		public virtual System.String Properties
		{
			get { return (System.String)GetValue((int)RecurrenceFieldIndex.Properties, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.Properties, value); }
		}

		/// <summary>The CreatedDate property of the Entity Recurrence<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)RecurrenceFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)RecurrenceFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Recurrence<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)RecurrenceFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)RecurrenceFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so RowVersion can only be filled from the database.
			get { return (System.Byte[])GetValue((int)RecurrenceFieldIndex.RowVersion, true); }
		}

		/// <summary>The Object_ID property of the Entity Recurrence<br/><br/></summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)RecurrenceFieldIndex.Object_ID, true); }
			set	{ SetValue((int)RecurrenceFieldIndex.Object_ID, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DeletedRecurReminderEntity' which are related to this entity. The collection is created on first access.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeletedRecurReminderEntity))]
		public virtual EntityCollection<DeletedRecurReminderEntity> DeletedRecurReminder
		{
			get
			{
				// The collection is created on first access. Callers never get null here, but the
				// backing field stays null until then, which is why the serialization and queue
				// code checks the field and not the property.
				if(_deletedRecurReminder==null)
				{
					_deletedRecurReminder = new EntityCollection<DeletedRecurReminderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeletedRecurReminderEntityFactory)));
					// Registers this entity as the owner under the name "Recurrence", so entities
					// added to the collection can be linked back to this recurrence.
					_deletedRecurReminder.SetContainingEntityInfo(this, "Recurrence");
				}
				return _deletedRecurReminder;
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'DeleteOccurrenceEntity' which are related to this entity. The collection is created on first access.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeleteOccurrenceEntity))]
		public virtual EntityCollection<DeleteOccurrenceEntity> DeleteOccurrence
		{
			get
			{
				if(_deleteOccurrence==null)
				{
					_deleteOccurrence = new EntityCollection<DeleteOccurrenceEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeleteOccurrenceEntityFactory)));
					_deleteOccurrence.SetContainingEntityInfo(this, "Recurrence");
				}
				return _deleteOccurrence;
			}
		}
		
		/// <summary>Gets a value indicating the type of inheritance hierarchy this entity is in</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>The EntityType value for this instance</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return 88; }
		}
		


		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
