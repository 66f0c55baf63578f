using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Field'.<br/><br/></summary>
	[Serializable]
	public class FieldEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private EntityCollection<FieldAutoNumberEntity> _fieldAutoNumber;
		private EntityCollection<FieldListValueEntity> _fieldListValue;
		private EntityCollection<FieldMappingEntity> _fieldMapping_Service;
		private EntityCollection<FieldMappingEntity> _fieldMapping_Custom;
		private EntityCollection<FieldProfilePermissionEntity> _fieldProfilePermission;
		private EntityCollection<ProfileEntity> _profileCollectionViaFieldProfilePermission;
		private FieldEntity _field;
		private ObjectEntity _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Initializes the class by setting up the custom properties hashtables.</summary>
		static FieldEntity()
		{
			// The custom property tables are static and shared by all instances, so they are built
			// once per type.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FieldEntity():base("FieldEntity")
		{
			// A new entity gets a fresh set of fields and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldEntity(IEntityFields2 fields):base("FieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldEntity</param>
		public FieldEntity(IValidator validator):base("FieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Field which data should be fetched into this Field object</param>
		public FieldEntity(System.Guid iD):base("FieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is assigned after initialization, since the fields object has to exist before
			// SetValue. This only sets the primary key value and does not fetch anything.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Field which data should be fetched into this Field object</param>
		/// <param name="validator">The custom validator object for this FieldEntity</param>
		public FieldEntity(System.Guid iD, IValidator validator):base("FieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

	    /// <summary> Protected CTor, for (UNDER THE COVERS) deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
        protected FieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization optimization the base class writes the members itself, so
			// this branch reads them only when that mode is off. The names read here must match
			// the keys written in GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A missing collection comes back as null, because GetObjectData writes null for
				// empty collections. The lazy getters rebuild it on first access.
				_fieldAutoNumber = (EntityCollection<FieldAutoNumberEntity>)info.GetValue("_fieldAutoNumber", typeof(EntityCollection<FieldAutoNumberEntity>));
				_fieldListValue = (EntityCollection<FieldListValueEntity>)info.GetValue("_fieldListValue", typeof(EntityCollection<FieldListValueEntity>));
				_fieldMapping_Service = (EntityCollection<FieldMappingEntity>)info.GetValue("_fieldMapping_Service", typeof(EntityCollection<FieldMappingEntity>));
				_fieldMapping_Custom = (EntityCollection<FieldMappingEntity>)info.GetValue("_fieldMapping_Custom", typeof(EntityCollection<FieldMappingEntity>));
				_fieldProfilePermission = (EntityCollection<FieldProfilePermissionEntity>)info.GetValue("_fieldProfilePermission", typeof(EntityCollection<FieldProfilePermissionEntity>));
				_profileCollectionViaFieldProfilePermission = (EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaFieldProfilePermission", typeof(EntityCollection<ProfileEntity>));
				// The single related entities are attached straight to the fields, not through the
				// property setters. This skips the sync setup, which FixupDeserialization below
				// completes.
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Re-subscribes to the related entity's AfterSave, because event subscriptions
					// are not part of the serialized state.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after every member is restored, because it rewires the graph from the
				// member fields that were just assigned.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value, for all related entity properties. This method desyncs the FK fields and the entity related which can be identified by the passed fieldIndex,
		/// and will call into the method DesetupSyncXXX for the related entity/entity property referenced by the FK field.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign key value means the cached related entity no longer matches. The
			// entity reference is dropped and the other side is signalled (true), but the FK field
			// just set is kept (false).
			switch((FieldFieldIndex)fieldIndex)
			{
				case FieldFieldIndex.Object_ID:
					// Object_ID is the FK behind the Object reference.
					DesetupSyncObject(true, false);
					break;
				case FieldFieldIndex.LookupDisplayId:
					// LookupDisplayId is the FK behind the self-referencing Field reference.
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Used when building a graph from fetched data. Single references are assigned through
		/// their setters, and collection members are appended.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "FieldAutoNumber":
					this.FieldAutoNumber.Add((FieldAutoNumberEntity)entity);
					break;
				case "FieldListValue":
					this.FieldListValue.Add((FieldListValueEntity)entity);
					break;
				case "FieldMapping_Service":
					this.FieldMapping_Service.Add((FieldMappingEntity)entity);
					break;
				case "FieldMapping_Custom":
					this.FieldMapping_Custom.Add((FieldMappingEntity)entity);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)entity);
					break;
				case "ProfileCollectionViaFieldProfilePermission":
					// This collection is kept read-only to the public, so writes lift the flag for
					// a single Add and then restore it. Any early exit added between these lines
					// would leave the collection writable.
					this.ProfileCollectionViaFieldProfilePermission.IsReadOnly = false;
					this.ProfileCollectionViaFieldProfilePermission.Add((ProfileEntity)entity);
					this.ProfileCollectionViaFieldProfilePermission.IsReadOnly = true;
					break;
				// Unknown property names are ignored without an error.
				default:
					break;
			}
		}
		/// <summary>
		/// The self-reference through LookupDisplayId has no reverse navigator on the other
		/// FieldEntity. Reporting it as one-way stops the framework from expecting a back
		/// reference.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>
		/// Called by the framework and the setters when a relation is formed. Single references go
		/// through SetupSync so the FK and change events stay linked, and collections only get the
		/// entity appended. Each case raises OnRelatedEntitySet afterwards.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldAutoNumber":
					this.FieldAutoNumber.Add((FieldAutoNumberEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					this.FieldListValue.Add((FieldListValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldMapping_Service":
					this.FieldMapping_Service.Add((FieldMappingEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldMapping_Custom":
					this.FieldMapping_Custom.Add((FieldMappingEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// ProfileCollectionViaFieldProfilePermission has no case here, so it is never
				// filled this way. It is filled only through SetRelatedEntityProperty or a
				// prefetch.
				default:
					break;
			}
		}

		/// <summary>
		/// This is the counterpart of SetRelatedEntity, called when the other side breaks the link.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// The other side started the unset, so it is not signalled back (false). The
					// FK fields are cleared (true) so they stop pointing at the removed entity.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldAutoNumber":
					// The flag decides whether the removed child is told to drop its own
					// many-to-one reference to this entity.
					base.PerformRelatedEntityRemoval(this.FieldAutoNumber, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					base.PerformRelatedEntityRemoval(this.FieldListValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldMapping_Service":
					base.PerformRelatedEntityRemoval(this.FieldMapping_Service, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldMapping_Custom":
					base.PerformRelatedEntityRemoval(this.FieldMapping_Custom, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					base.PerformRelatedEntityRemoval(this.FieldProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance depends on. These are all entities which are referenced by this entity. Forms together with GetDependentEntities an entire graph.</summary>
		/// <returns>List with entities this Entity references, which should be saved before can save this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on this entity. These are all entities which reference this entity. Forms together with GetDependingRelatedEntities an entire graph.</summary>
		/// <returns>List with entities which depend on this Entity, and therefore should be saved after this entity is saved.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_object!=null)
			{
				toReturn.Add(_object);
			}

			return toReturn;
		}
		/// <summary>Gets all the entity collections of this entity.</summary>
		/// <returns>List with the member entity collections.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Each getter call creates its collection if it is still null, so this method never
			// returns null entries.
			toReturn.Add(this.FieldAutoNumber);
			toReturn.Add(this.FieldListValue);
			toReturn.Add(this.FieldMapping_Service);
			toReturn.Add(this.FieldMapping_Custom);
			toReturn.Add(this.FieldProfilePermission);
			return toReturn;
		}

		/// <summary> Used by (UNDER THE COVERS) serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The reads in the deserialization constructor follow the same condition, so the key
			// sets on both sides always agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or absent collection is written as null, and so is any collection of an
				// entity marked for deletion. Either way it deserializes as null rather than as an
				// empty collection.
				info.AddValue("_fieldAutoNumber", ((_fieldAutoNumber!=null) && (_fieldAutoNumber.Count>0) && !this.MarkedForDeletion) ? _fieldAutoNumber : null);
				info.AddValue("_fieldListValue", ((_fieldListValue!=null) && (_fieldListValue.Count>0) && !this.MarkedForDeletion) ? _fieldListValue : null);
				info.AddValue("_fieldMapping_Service", ((_fieldMapping_Service!=null) && (_fieldMapping_Service.Count>0) && !this.MarkedForDeletion) ? _fieldMapping_Service : null);
				info.AddValue("_fieldMapping_Custom", ((_fieldMapping_Custom!=null) && (_fieldMapping_Custom.Count>0) && !this.MarkedForDeletion) ? _fieldMapping_Custom : null);
				info.AddValue("_fieldProfilePermission", ((_fieldProfilePermission!=null) && (_fieldProfilePermission.Count>0) && !this.MarkedForDeletion) ? _fieldProfilePermission : null);
				info.AddValue("_profileCollectionViaFieldProfilePermission", ((_profileCollectionViaFieldProfilePermission!=null) && (_profileCollectionViaFieldProfilePermission.Count>0) && !this.MarkedForDeletion) ? _profileCollectionViaFieldProfilePermission : null);
				// A deleted entity never carries its related Field or Object into the serialized
				// graph.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}

			// The base data is added after the members whichever mode is active, so base state is
			// written in both cases.
			base.GetObjectData(info, context);
		}

		/// <summary>Checks if the field with the fieldIndex specified is NULL, or empty in the case of string values. The original field value is used for retrieval of the field value.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field's original value is null, or empty in case of string values.</returns>
		public bool TestOriginalFieldValueForNull(FieldFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Checks if the field with the fieldIndex specified is NULL, or empty in the case of string values. The current field value is used for retrieval of the field value.</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <returns>true if the field's current value is null, or empty in case of string values.</returns>
		public bool TestCurrentFieldValueForNull(FieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets all the relations that recursively exist between this object's type and related object's types.</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldRelations().GetAllRelations();
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldAutoNumber()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The child rows are matched by their FK against this entity's ID. On a new entity
			// that has not yet been given an ID, the ID is whatever was assigned in memory.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldAutoNumberFields.FieldId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldListValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldListValueFields.FieldID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldMapping_Service()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// There are two mapping collections of the same entity type, which differ only in the
			// FK column they match: ServiceFieldId here and CustomFieldId below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldMappingFields.ServiceFieldId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldMapping_Custom()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldMappingFields.CustomFieldId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldProfilePermissionFields.FieldID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaFieldProfilePermission()
		{
			// The many-to-many profile set is reached by joining Field to FieldProfilePermission
			// to Profile. The alias strings must match between the joins and the predicate, or the
			// filter would address an unjoined table.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(Relations.FieldProfilePermissionEntityUsingFieldID, "FieldEntity__", "FieldProfilePermission_", JoinHint.None);
			bucket.Relations.Add(FieldProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, "FieldProfilePermission_", string.Empty, JoinHint.None);
			// The filter is placed on the aliased Field table, not on Profile.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.ID, "FieldEntity__"));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Self-reference: the target Field row is the one whose ID equals this entity's
			// LookupDisplayId. The nullable value is passed as-is.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.LookupDisplayId));
			return bucket;
		}

		/// <summary>Gets the relations information inside a relation predicate bucket so it can be used to re-create a relation inside a relation collection</summary>
		/// <returns>Relation predicate bucket containing relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The owning Object is found by this entity's Object_ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}


		/// <summary>Creates the <see cref="IEntityFields2"/> object for the FieldEntity.</summary>
		/// <returns>A new IEntityFields2 object with all the fields of the FieldEntity</returns>
		/// <remarks> Creates entity fields object.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields are built fresh for each instance, so entities never share field state.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FieldEntity);
		}

		/// <summary>Creates the <see cref="ITypeDefaultValue"/> object for the FieldEntity</summary>
		/// <returns>A new ITypeDefaultValue object which is used to provide default values for a specific .NET type</returns>
		/// <remarks>Creates Type Default Value object.</remarks>   
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory object for this type. By default this method uses the EntityFactoryCache. Override to supply your own factory object</summary>
		/// <returns>new EntityFactory instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories come from a shared cache and are not created for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory));
		}
		/// <summary>Adds all entity collections (one to many related entities) related to this object to the queue specified. Added are only entity collections which contain entities and will be
		/// saved during a recursive save.</summary>
		/// <param name="collectionsQueue">Queue to add the collecitons to which have to be saved.</param>
		/// <remarks>Only the entity collections which make sense to save are added to the queue, entity collections which are empty or are marked for deletion are not added.
		/// As well, the related entities of the collections are examined to see if they are dirty, and will be saved as well.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// These use the raw fields and not the lazy getters, so a collection never created is
			// queued as null.
			collectionsQueue.Enqueue(this._fieldAutoNumber);
			collectionsQueue.Enqueue(this._fieldListValue);
			collectionsQueue.Enqueue(this._fieldMapping_Service);
			collectionsQueue.Enqueue(this._fieldMapping_Custom);
			collectionsQueue.Enqueue(this._fieldProfilePermission);
			collectionsQueue.Enqueue(this._profileCollectionViaFieldProfilePermission);
		}

		/// <summary>Gets all the member entity collections and queues it for save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fieldAutoNumber = (EntityCollection<FieldAutoNumberEntity>)collectionsQueue.Dequeue();
			this._fieldListValue = (EntityCollection<FieldListValueEntity>)collectionsQueue.Dequeue();
			this._fieldMapping_Service = (EntityCollection<FieldMappingEntity>)collectionsQueue.Dequeue();
			this._fieldMapping_Custom = (EntityCollection<FieldMappingEntity>)collectionsQueue.Dequeue();
			this._fieldProfilePermission = (EntityCollection<FieldProfilePermissionEntity>)collectionsQueue.Dequeue();
			this._profileCollectionViaFieldProfilePermission = (EntityCollection<ProfileEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>true if this instance has populated one or more member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(this._fieldAutoNumber!=null)
			{
				return true;
			}
			if(this._fieldListValue!=null)
			{
				return true;
			}
			if(this._fieldMapping_Service!=null)
			{
				return true;
			}
			if(this._fieldMapping_Custom!=null)
			{
				return true;
			}
			if(this._fieldProfilePermission!=null)
			{
				return true;
			}
			if(this._profileCollectionViaFieldProfilePermission!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member queue of all entity collections active with this entity, which are required to be saved before the save of this entity will be performed.</summary>
		/// <param name="collectionsQueue">The entity collections queue.</param>
		/// <param name="requiredQueue">List of booleans which indicates which entity collection has to be examined for save actions or skipped.</param>
		/// <remarks>Only the entity collections which make sense to save are added to the queue, entity collections which are empty or are marked for deletion are not added.
		/// Only the entity collection which were true in the required queue are added.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each line takes one flag from requiredQueue in the fixed order. The caller must
			// supply at least six flags after the base has taken its own. A false flag queues null
			// so that positions stay aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldAutoNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldAutoNumberEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldListValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
		}






		/// <summary>Gets a dictionary of all the objects this Entity object directly references</summary>
		/// <returns>A dictionary of all the objects this Entity object directly references</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("Object", _object);
			toReturn.Add("FieldAutoNumber", _fieldAutoNumber);
			toReturn.Add("FieldListValue", _fieldListValue);
			toReturn.Add("FieldMapping_Service", _fieldMapping_Service);
			toReturn.Add("FieldMapping_Custom", _fieldMapping_Custom);
			toReturn.Add("FieldProfilePermission", _fieldProfilePermission);
			toReturn.Add("ProfileCollectionViaFieldProfilePermission", _profileCollectionViaFieldProfilePermission);
			return toReturn;
		}



		/// <summary>Adds any internal objects of this instance to the Context of this instance, using the propertyname specified.</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldAutoNumber != null)
			{
				_fieldAutoNumber.ActiveContext = base.ActiveContext;
			}
			if(_fieldListValue != null)
			{
				_fieldListValue.ActiveContext = base.ActiveContext;
			}
			if(_fieldMapping_Service != null)
			{
				_fieldMapping_Service.ActiveContext = base.ActiveContext;
			}
			if(_fieldMapping_Custom != null)
			{
				_fieldMapping_Custom.ActiveContext = base.ActiveContext;
			}
			if(_fieldProfilePermission != null)
			{
				_fieldProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_profileCollectionViaFieldProfilePermission != null)
			{
				_profileCollectionViaFieldProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_fieldAutoNumber = null;
			_fieldListValue = null;
			_fieldMapping_Service = null;
			_fieldMapping_Custom = null;
			_fieldProfilePermission = null;
			_profileCollectionViaFieldProfilePermission = null;
			_field = null;
			_object = null;


			// Injection runs only after the members are reset, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelationObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DecimalPlaces", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystemField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsNullable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CanSearch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsUnique", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortPickList", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VisibleLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoNumFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoNumStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormulaDataType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayFormat", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsPlugin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LookupDisplayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsFieldMap", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddressHideCountry", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SyncType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PicklistType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRequiredForPageLayout", fieldHashtable);
		}


		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty role name means the other FieldEntity keeps no back-navigator. This fits
			// the one-way relation reported in CheckOneWayRelations.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingIDLookupDisplayId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FieldFieldIndex.LookupDisplayId } );
			_field = null;
		}

		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The previous Field is released first, with signalling and FK reset, so that it no
			// longer raises change events into this entity before the new one is attached.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			// The empty array means no property of the related Field is copied into this entity.
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingIDLookupDisplayId, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which were sent by Field. These events are reflected by the fields of this entity marked with a relationship to Field </summary>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is mirrored here, so every notification falls
			// through to the default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		
		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If true it will call UnsetRelatedEntity on the related entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "Field", resetFKFields, new int[] { (int)FieldFieldIndex.Object_ID } );
			_object = null;
		}

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old Object is detached before the new one is assigned, as in SetupSyncField.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which were sent by Object. These events are reflected by the fields of this entity marked with a relationship to Object </summary>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this entity, which will leave the entity in an initialized but empty state. After this call, if the entity was new, IsNew will return true. Otherwise, it can be refetched.</summary>
		/// <param name="validator">Validator to set.</param>
		/// <param name="fields">Fields to set.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;


			InitClassMembers();

			OnInitialized();
		}


		/// <summary>Returns an instance of FieldRelations</summary>
		public static FieldRelations Relations
		{
			// A new FieldRelations is returned on every access, so callers may change the
			// relations they receive, as with SetAliases, without affecting others.
			get	{ return new FieldRelations(); }
		}



		/// <summary>Returns an instance of FieldEntity.CustomProperties. <br/><br/>custom properties hashtable</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Returns prefetch path element which fetches related the related entity of type 'FieldAutoNumberEntity' using the relation 'FieldAutoNumberEntityUsingFieldId'</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldAutoNumber
		{
			get { return new PrefetchPathElement2(new EntityCollection<FieldAutoNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldAutoNumberEntityFactory))), Relations.FieldAutoNumberEntityUsingFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldAutoNumberEntity, 0, null, null, null, null, "FieldAutoNumber", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path element which fetches related the related entity of type 'FieldListValueEntity' using the relation 'FieldListValueEntityUsingFieldID'</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldListValue
		{
			get { return new PrefetchPathElement2(new EntityCollection<FieldListValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory))), Relations.FieldListValueEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldListValueEntity, 0, null, null, null, null, "FieldListValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path element which fetches related the related entity of type 'FieldMappingEntity' using the relation 'FieldMappingEntityUsingServiceFieldId'</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldMapping_Service
		{
			get { return new PrefetchPathElement2(new EntityCollection<FieldMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory))), Relations.FieldMappingEntityUsingServiceFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldMappingEntity, 0, null, null, null, null, "FieldMapping_Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path element which fetches related the related entity of type 'FieldMappingEntity' using the relation 'FieldMappingEntityUsingCustomFieldId'</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldMapping_Custom
		{
			get { return new PrefetchPathElement2(new EntityCollection<FieldMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory))), Relations.FieldMappingEntityUsingCustomFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldMappingEntity, 0, null, null, null, null, "FieldMapping_Custom", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path element which fetches related the related entity of type 'FieldProfilePermissionEntity' using the relation 'FieldProfilePermissionEntityUsingFieldID'</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldProfilePermission
		{
			get { return new PrefetchPathElement2(new EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory))), Relations.FieldProfilePermissionEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldProfilePermissionEntity, 0, null, null, null, null, "FieldProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Returns prefetch path element which fetches all related entities of type 'ProfileEntity' using the N:M relation 'ProfileCollectionViaFieldProfilePermission'</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaFieldProfilePermission
		{
			// The intermediate relation gets aliases matching the join chain below. The element
			// needs both the aliased first hop and the full two-hop relation collection to reach
			// Profile.
			get 
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = Relations.FieldProfilePermissionEntityUsingFieldID;
				intermediateRelation.SetAliases(string.Empty, "FieldProfilePermission_");
				relations.Add(Relations.FieldProfilePermissionEntityUsingFieldID, "FieldEntity__", "FieldProfilePermission_", JoinHint.None);
				relations.Add(FieldProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, "FieldProfilePermission_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, relations, null, "ProfileCollectionViaFieldProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); }
		}

		/// <summary>Returns prefetch path element which fetches related the related entity of type 'FieldEntity' using the relation 'FieldEntityUsingIDLookupDisplayId'</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// The self-reference is loaded as a one-to-one element into a non-generic collection
			// of FieldEntity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), Relations.FieldEntityUsingIDLookupDisplayId, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Returns prefetch path element which fetches related the related entity of type 'ObjectEntity' using the relation 'ObjectEntityUsingObject_ID'</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary>Returns the custom properties hashtable for this instance. If not overriden in a derived class, will return the static field _customProperties</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return FieldEntity.CustomProperties; }
		}

		/// <summary>Returns the field hashtable per fieldname of the entity represented by this instance. The returned hashtable has the propertyname as key, and the propertyvalue belonging to the property name (which is a Hashtable). If not overriden in a derived class, will return the static field _fieldsCustomProperties</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Returns the field hashtable per fieldname of the entity represented by this instance. The returned hashtable has the propertyname as key, and the propertyvalue belonging to the property name (which is a Hashtable). If not overriden in a derived class, will return the static field _fieldsCustomProperties</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return FieldEntity.FieldsCustomProperties; }
		}








		/// <summary>Represents the ID field</summary>
		/// <remarks>Mapped on  table field: "Field"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid ID
		{
			// For non-nullable types the true flag returns the type default when the stored value
			// is null. That keeps the cast from failing on a new or unfetched entity.
			get { return (System.Guid)GetValue((int)FieldFieldIndex.ID, true); }
			set	{ SetValue((int)FieldFieldIndex.ID, value); }
		}

		/// <summary>Represents the ClientID field</summary>
		/// <remarks>Mapped on  table field: "Field"."ClientID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.ClientID, true); }
			set	{ SetValue((int)FieldFieldIndex.ClientID, value); }
		}

		/// <summary>Represents the FieldTypeID field</summary>
		/// <remarks>Mapped on  table field: "Field"."FieldTypeID"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 FieldTypeID
		{
			get { return (System.Int32)GetValue((int)FieldFieldIndex.FieldTypeID, true); }
			set	{ SetValue((int)FieldFieldIndex.FieldTypeID, value); }
		}

		/// <summary>Represents the Object_ID field</summary>
		/// <remarks>Mapped on  table field: "Field"."Object_ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FieldFieldIndex.Object_ID, value); }
		}

		/// <summary>Represents the RelationObjectID field</summary>
		/// <remarks>Mapped on  table field: "Field"."RelationObjectID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> RelationObjectID
		{
			// For nullable types the false flag keeps a database null as null instead of replacing
			// it with a default.
			get { return (Nullable<System.Guid>)GetValue((int)FieldFieldIndex.RelationObjectID, false); }
			set	{ SetValue((int)FieldFieldIndex.RelationObjectID, value); }
		}

		/// <summary>Represents the RelationName field</summary>
		/// <remarks>Mapped on  table field: "Field"."RelationName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RelationName
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.RelationName, true); }
			set	{ SetValue((int)FieldFieldIndex.RelationName, value); }
		}

		/// <summary>Represents the DisplayName field</summary>
		/// <remarks>Mapped on  table field: "Field"."DisplayName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.DisplayName, true); }
			set	{ SetValue((int)FieldFieldIndex.DisplayName, value); }
		}

		/// <summary>Represents the CodeName field</summary>
		/// <remarks>Mapped on  table field: "Field"."CodeName"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.CodeName, true); }
			set	{ SetValue((int)FieldFieldIndex.CodeName, value); }
		}

		/// <summary>Represents the MaxLength field</summary>
		/// <remarks>Mapped on  table field: "Field"."MaxLength"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> MaxLength
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.MaxLength, false); }
			set	{ SetValue((int)FieldFieldIndex.MaxLength, value); }
		}

		/// <summary>Represents the DecimalPlaces field</summary>
		/// <remarks>Mapped on  table field: "Field"."DecimalPlaces"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> DecimalPlaces
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.DecimalPlaces, false); }
			set	{ SetValue((int)FieldFieldIndex.DecimalPlaces, value); }
		}

		/// <summary>Represents the Description field</summary>
		/// <remarks>Mapped on  table field: "Field"."Description"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.Description, true); }
			set	{ SetValue((int)FieldFieldIndex.Description, value); }
		}

		/// <summary>Represents the DefaultValue field</summary>
		/// <remarks>Mapped on  table field: "Field"."DefaultValue"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String DefaultValue
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.DefaultValue, true); }
			set	{ SetValue((int)FieldFieldIndex.DefaultValue, value); }
		}

		/// <summary>Represents the IsSystemField field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsSystemField"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsSystemField
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsSystemField, true); }
			set	{ SetValue((int)FieldFieldIndex.IsSystemField, value); }
		}

		/// <summary>Represents the IsReadOnly field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsReadOnly"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsReadOnly
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsReadOnly, true); }
			set	{ SetValue((int)FieldFieldIndex.IsReadOnly, value); }
		}

		/// <summary>Represents the IsNullable field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsNullable"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsNullable
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsNullable, true); }
			set	{ SetValue((int)FieldFieldIndex.IsNullable, value); }
		}

		/// <summary>Represents the IsActive field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsActive"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsActive
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsActive, true); }
			set	{ SetValue((int)FieldFieldIndex.IsActive, value); }
		}

		/// <summary>Represents the CanSearch field</summary>
		/// <remarks>Mapped on  table field: "Field"."CanSearch"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean CanSearch
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.CanSearch, true); }
			set	{ SetValue((int)FieldFieldIndex.CanSearch, value); }
		}

		/// <summary>Represents the ColumnNumber field</summary>
		/// <remarks>Mapped on  table field: "Field"."ColumnNumber"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> ColumnNumber
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.ColumnNumber, false); }
			set	{ SetValue((int)FieldFieldIndex.ColumnNumber, value); }
		}

		/// <summary>Represents the IsUnique field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsUnique"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> IsUnique
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldFieldIndex.IsUnique, false); }
			set	{ SetValue((int)FieldFieldIndex.IsUnique, value); }
		}

		/// <summary>Represents the SortPickList field</summary>
		/// <remarks>Mapped on  table field: "Field"."SortPickList"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> SortPickList
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldFieldIndex.SortPickList, false); }
			set	{ SetValue((int)FieldFieldIndex.SortPickList, value); }
		}

		/// <summary>Represents the VisibleLines field</summary>
		/// <remarks>Mapped on  table field: "Field"."VisibleLines"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VisibleLines
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.VisibleLines, false); }
			set	{ SetValue((int)FieldFieldIndex.VisibleLines, value); }
		}

		/// <summary>Represents the AutoNumFormat field</summary>
		/// <remarks>Mapped on  table field: "Field"."AutoNumFormat"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String AutoNumFormat
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.AutoNumFormat, true); }
			set	{ SetValue((int)FieldFieldIndex.AutoNumFormat, value); }
		}

		/// <summary>Represents the AutoNumStart field</summary>
		/// <remarks>Mapped on  table field: "Field"."AutoNumStart"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> AutoNumStart
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.AutoNumStart, false); }
			set	{ SetValue((int)FieldFieldIndex.AutoNumStart, value); }
		}

		/// <summary>Represents the FormulaDataType field</summary>
		/// <remarks>Mapped on  table field: "Field"."FormulaDataType"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String FormulaDataType
		{
			get { return (System.String)GetValue((int)FieldFieldIndex.FormulaDataType, true); }
			set	{ SetValue((int)FieldFieldIndex.FormulaDataType, value); }
		}

		/// <summary>Represents the DisplayFormat field</summary>
		/// <remarks>Mapped on  table field: "Field"."DisplayFormat"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> DisplayFormat
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.DisplayFormat, false); }
			set	{ SetValue((int)FieldFieldIndex.DisplayFormat, value); }
		}

		/// <summary>Represents the CreatedDate field</summary>
		/// <remarks>Mapped on  table field: "Field"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldFieldIndex.CreatedDate, value); }
		}

		/// <summary>Represents the CreatedByUserID field</summary>
		/// <remarks>Mapped on  table field: "Field"."CreatedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>Represents the ModifiedDate field</summary>
		/// <remarks>Mapped on  table field: "Field"."ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Represents the ModifiedByUserID field</summary>
		/// <remarks>Mapped on  table field: "Field"."ModifiedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>Represents the IsPlugin field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsPlugin"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsPlugin
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsPlugin, true); }
			set	{ SetValue((int)FieldFieldIndex.IsPlugin, value); }
		}

		/// <summary>Represents the LookupDisplayId field</summary>
		/// <remarks>Mapped on  table field: "Field"."LookupDisplayId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Guid> LookupDisplayId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FieldFieldIndex.LookupDisplayId, false); }
			set	{ SetValue((int)FieldFieldIndex.LookupDisplayId, value); }
		}

		/// <summary>Represents the IsFieldMap field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsFieldMap"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0</remarks>
		public virtual System.Boolean IsFieldMap
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsFieldMap, true); }
			set	{ SetValue((int)FieldFieldIndex.IsFieldMap, value); }
		}

		/// <summary>Represents the AddressHideCountry field</summary>
		/// <remarks>Mapped on  table field: "Field"."AddressHideCountry"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> AddressHideCountry
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FieldFieldIndex.AddressHideCountry, false); }
			set	{ SetValue((int)FieldFieldIndex.AddressHideCountry, value); }
		}

		/// <summary>Represents the SyncType field</summary>
		/// <remarks>Mapped on  table field: "Field"."SyncType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 SyncType
		{
			get { return (System.Int32)GetValue((int)FieldFieldIndex.SyncType, true); }
			set	{ SetValue((int)FieldFieldIndex.SyncType, value); }
		}

		/// <summary>Represents the RowVersion field</summary>
		/// <remarks>Mapped on  table field: "Field"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8</remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion is read-only because the database produces the timestamp. Code here only
			// reads it.
			get { return (System.Byte[])GetValue((int)FieldFieldIndex.RowVersion, true); }
		}

		/// <summary>Represents the PicklistType field</summary>
		/// <remarks>Mapped on  table field: "Field"."PicklistType"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PicklistType
		{
			get { return (Nullable<System.Int32>)GetValue((int)FieldFieldIndex.PicklistType, false); }
			set	{ SetValue((int)FieldFieldIndex.PicklistType, value); }
		}

		/// <summary>Represents the IsRequiredForPageLayout field</summary>
		/// <remarks>Mapped on  table field: "Field"."IsRequiredForPageLayout"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsRequiredForPageLayout
		{
			get { return (System.Boolean)GetValue((int)FieldFieldIndex.IsRequiredForPageLayout, true); }
			set	{ SetValue((int)FieldFieldIndex.IsRequiredForPageLayout, value); }
		}

		/// <summary>Gets / sets related entity of type 'FieldAutoNumberEntity' which has a 1:n relation with this entity (with the referenced related entity having a m:1 relation with this entity).<br/><br/></summary>
		/// <remarks>Mapped on m:1 relation: FieldAutoNumberEntityUsingFieldId.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FieldAutoNumberEntity))]
		public virtual EntityCollection<FieldAutoNumberEntity> FieldAutoNumber
		{
			get
			{
				// The collection is created on first access and tied to this entity under the role
				// "Field". Entities added to it then link back to this instance.
				if(_fieldAutoNumber==null)
				{
					_fieldAutoNumber = new EntityCollection<FieldAutoNumberEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldAutoNumberEntityFactory)));
					_fieldAutoNumber.SetContainingEntityInfo(this, "Field");
				}
				return _fieldAutoNumber;
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldListValueEntity' which has a 1:n relation with this entity (with the referenced related entity having a m:1 relation with this entity).<br/><br/></summary>
		/// <remarks>Mapped on m:1 relation: FieldListValueEntityUsingFieldID.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FieldListValueEntity))]
		public virtual EntityCollection<FieldListValueEntity> FieldListValue
		{
			get
			{
				if(_fieldListValue==null)
				{
					_fieldListValue = new EntityCollection<FieldListValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory)));
					_fieldListValue.SetContainingEntityInfo(this, "Field");
				}
				return _fieldListValue;
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldMappingEntity' which has a 1:n relation with this entity (with the referenced related entity having a m:1 relation with this entity).<br/><br/></summary>
		/// <remarks>Mapped on m:1 relation: FieldMappingEntityUsingServiceFieldId.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FieldMappingEntity))]
		public virtual EntityCollection<FieldMappingEntity> FieldMapping_Service
		{
			get
			{
				if(_fieldMapping_Service==null)
				{
					_fieldMapping_Service = new EntityCollection<FieldMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory)));
					// Both mapping collections hold FieldMappingEntity. The role name,
					// ServiceField here and CustomField below, decides which FK on the mapping
					// entity gets linked back.
					_fieldMapping_Service.SetContainingEntityInfo(this, "ServiceField");
				}
				return _fieldMapping_Service;
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldMappingEntity' which has a 1:n relation with this entity (with the referenced related entity having a m:1 relation with this entity).<br/><br/></summary>
		/// <remarks>Mapped on m:1 relation: FieldMappingEntityUsingCustomFieldId.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FieldMappingEntity))]
		public virtual EntityCollection<FieldMappingEntity> FieldMapping_Custom
		{
			get
			{
				if(_fieldMapping_Custom==null)
				{
					_fieldMapping_Custom = new EntityCollection<FieldMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory)));
					_fieldMapping_Custom.SetContainingEntityInfo(this, "CustomField");
				}
				return _fieldMapping_Custom;
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldProfilePermissionEntity' which has a 1:n relation with this entity (with the referenced related entity having a m:1 relation with this entity).<br/><br/></summary>
		/// <remarks>Mapped on m:1 relation: FieldProfilePermissionEntityUsingFieldID.</remarks>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FieldProfilePermissionEntity))]
		public virtual EntityCollection<FieldProfilePermissionEntity> FieldProfilePermission
		{
			get
			{
				if(_fieldProfilePermission==null)
				{
					_fieldProfilePermission = new EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory)));
					_fieldProfilePermission.SetContainingEntityInfo(this, "Field");
				}
				return _fieldProfilePermission;
			}
		}

		/// <summary>Gets / sets related entity of type 'ProfileEntity' which represents an m:n relation with this entity on the notation "FieldProfilePermission-ProfileCollectionViaFieldProfilePermission" aka "FieldProfilePermission (M) - (1) Profile"</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> ProfileCollectionViaFieldProfilePermission
		{
			get
			{
				if(_profileCollectionViaFieldProfilePermission==null)
				{
					_profileCollectionViaFieldProfilePermission = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					// The collection is read-only because membership comes from
					// FieldProfilePermission rows and is not edited directly.
					// SetRelatedEntityProperty lifts the flag for one Add at a time.
					_profileCollectionViaFieldProfilePermission.IsReadOnly = true;
				}
				return _profileCollectionViaFieldProfilePermission;
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has a 1:1 relation with this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// During deserialization the members are wired directly, with no relation
				// signalling, because the other side is rebuilt at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null on a reference that is already null does nothing.
						if(_field!=null)
						{
							// The unset goes through this entity's own relation handling, because
							// the referenced Field keeps no back-navigator.
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						// An existing reference is replaced through SetupSyncField, which detaches
						// the old one first.
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has a 1:1 relation with this entity.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object!=null)
						{
							// For Object the unset and set go through the ObjectEntity side using
							// role "Field". That side then calls back into this entity's
							// SetRelatedEntity or UnsetRelatedEntity, so the parent's collection
							// and this reference stay in step.
							_object.UnsetRelatedEntity(this, "Field");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Field");
					}
				}
			}
		}


		/// <summary>Gets the inheritance hierarchy type of this entity. This property should be used when inside a hierarchy to mark the derived classes in TargetPerEntity hierarchies</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;	} }

		/// <summary>Returns true if this entity is a subtype of another entity. If so, the supertype is contained in property 'LLBLGenProSuperType'</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the entity's Discriminator column. Only valid if this entity has a Discriminator column and is involved in an inheritance hierarchy with a flat hierarchy.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity; } }

		/// <summary>Represents the available role names which are used by the entity in the entity graph during prefetch path execution</summary>
		public static class MemberNames
		{
			/// <summary>Represents the 'Field' related entity in the entity graph.</summary>
			public static readonly string Field = "Field";
			/// <summary>Represents the 'Object' related entity in the entity graph.</summary>
			public static readonly string Object = "Object";
			/// <summary>Represents the 'FieldAutoNumber' related entity in the entity graph.</summary>
			public static readonly string FieldAutoNumber = "FieldAutoNumber";
			/// <summary>Represents the 'FieldListValue' related entity in the entity graph.</summary>
			public static readonly string FieldListValue = "FieldListValue";
			/// <summary>Represents the 'FieldMapping_Service' related entity in the entity graph.</summary>
			public static readonly string FieldMapping_Service = "FieldMapping_Service";
			/// <summary>Represents the 'FieldMapping_Custom' related entity in the entity graph.</summary>
			public static readonly string FieldMapping_Custom = "FieldMapping_Custom";
			/// <summary>Represents the 'FieldProfilePermission' related entity in the entity graph.</summary>
			public static readonly string FieldProfilePermission = "FieldProfilePermission";
			/// <summary>Represents the 'ProfileCollectionViaFieldProfilePermission' (ManyToMany) related entity in the entity graph.</summary>
			public static readonly string ProfileCollectionViaFieldProfilePermission = "ProfileCollectionViaFieldProfilePermission";
		}
	}
}
