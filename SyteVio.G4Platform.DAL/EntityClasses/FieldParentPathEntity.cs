using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;




namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldParentPath'.<br/><br/></summary>
	[Serializable]
	public class FieldParentPathEntity : CommonEntityBase, ISerializable
	{
		private FieldEntity _field;
		private FieldParentInfoEntity _fieldParentInfo;
		private ObjectEntity _object_;
		private ObjectEntity _object;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldParentInfo</summary>
			public static readonly string FieldParentInfo = "FieldParentInfo";
			/// <summary>Member name Object_</summary>
			public static readonly string Object_ = "Object_";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}

		#region Static CTor for setting up custom property hashtables.

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is active.</summary>
		static FieldParentPathEntity()
		{
			// This runs once per type before any instance exists. The dictionaries are shared by
			// every instance and are never rebuilt.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary>CTor</summary>
		public FieldParentPathEntity():base("FieldParentPathEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldParentPathEntity(IEntityFields2 fields):base("FieldParentPathEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FieldParentPathEntity</param>
		public FieldParentPathEntity(IValidator validator):base("FieldParentPathEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for FieldParentPath which data should be fetched into this FieldParentPath object</param>
		public FieldParentPathEntity(System.Guid iD):base("FieldParentPathEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set only after InitClassEmpty has created the fields. Assigning it earlier
			// would have no fields to write into. The entity still counts as new until it is
			// fetched.
			ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for FieldParentPath which data should be fetched into this FieldParentPath object</param>
		/// <param name="validator">The custom validator object for this FieldParentPathEntity</param>
		public FieldParentPathEntity(System.Guid iD, IValidator validator):base("FieldParentPathEntity")
		{
			InitClassEmpty(validator, CreateFields());
			ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldParentPathEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization, related entities are neither written nor read, so this block
			// is skipped on both sides. The keys read here must match the ones written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Event handlers are not serialized, so AfterSave is wired again on each
					// restored related entity.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fieldParentInfo = (FieldParentInfoEntity)info.GetValue("_fieldParentInfo", typeof(FieldParentInfoEntity));
				if(_fieldParentInfo!=null)
				{
					_fieldParentInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_object_ = (ObjectEntity)info.GetValue("_object_", typeof(ObjectEntity));
				if(_object_!=null)
				{
					_object_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs after all four members are restored, so the fix-up sees the complete
				// graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		 
		/// <summary>Performs a desync setup of the FK fields which point into this entity. This means an eventually related entity is dereferenced and its values are copied (if available) into the fields in this entity which
		/// are FK fields into this entity.</summary>
		/// <param name="fieldIndex">Index of the field which is to be processed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FieldParentPathFieldIndex)fieldIndex)
			{
				case FieldParentPathFieldIndex.FieldParentID:
					// The related entity is signalled, but the FK fields are not reset, because
					// this runs after the FK value itself was changed. Resetting it here would
					// wipe out the new value.
					DesetupSyncFieldParentInfo(true, false);
					break;
				case FieldParentPathFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				// The names cross over here: a change to Object_ID drops the Object navigator, and
				// a change to ParentObjectID drops Object_. Swapping these cases would detach the
				// wrong related entity.
				case FieldParentPathFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;
				case FieldParentPathFieldIndex.ParentObjectID:
					DesetupSyncObject_(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
				

	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property which is a navigator to a related entity, or a collection of related entities</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					// The casts throw if the entity is of another type. Unknown property names are
					// ignored, so a prefetch path with a misspelt name loads data that never gets
					// attached.
					this.Field = (FieldEntity)entity;
					break;
				case "FieldParentInfo":
					this.FieldParentInfo = (FieldParentInfoEntity)entity;
					break;
				case "Object_":
					this.Object_ = (ObjectEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether the relation of the navigator specified is a one-way relation.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				// Field, Object_ and Object are one-way. FieldParentInfo falls through to the
				// base, because it has a reverse navigator.
				case "Field":
					return true;
				case "Object_":
					return true;
				case "Object":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal member variable of the referenced entity, using the navigator specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field of the referenced entity to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					// The sync setup comes before the notification, so handlers see the new member
					// already stored.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					SetupSyncFieldParentInfo(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object_":
					SetupSyncObject_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member variable of the referenced entity, using the navigator specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field of the referenced entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone relation for the entity specified. (the entity on the other side of the m:1 collection, if applicable)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// This is called from the related side, so it is not signalled back, which
					// would recurse. The FK field is reset so it no longer points at the removed
					// entity.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					DesetupSyncFieldParentInfo(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object_":
					DesetupSyncObject_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity instance where this entity is part of their data.</summary>
		/// <returns>A list with zero or more IEntity2 objects</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity through these navigators, so the list is always
			// empty.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity instances on which this entity depends on.</summary>
		/// <returns>A list with zero or more IEntity2 objects</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// Only related entities that are set are listed, in the order Field, FieldParentInfo,
			// Object_, Object. This entity depends on each of them through an FK.
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_fieldParentInfo!=null)
			{
				toReturn.Add(_fieldParentInfo);
			}
			if(_object_!=null)
			{
				toReturn.Add(_object_);
			}
			if(_object!=null)
			{
				toReturn.Add(_object);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all EntityCollection member variables of this entity.</summary>
		/// <returns>A list of IEntityCollection objects with 1 or more IEntityCollection objects if all found</returns>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection members, so the list is always empty.
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When the entity is marked for deletion, null is written for each related entity
				// instead of the reference. The deserializing constructor then skips wiring
				// AfterSave for it.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_fieldParentInfo", (!this.MarkedForDeletion?_fieldParentInfo:null));
				info.AddValue("_object_", (!this.MarkedForDeletion?_object_:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// The base data is written after the related references, in every optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FieldParentPathFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, not the current value. A value set since the
			// fetch does not change the result.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FieldParentPathFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FieldParentPathEntity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new FieldParentPathRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Field' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current FieldID value, not the loaded Field. A bucket built
			// before the FK changes will fetch the old Field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldParentInfo' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity, via ParentObjectID.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Object_ is fetched by ParentObjectID. The Object_ID column is matched by the Object
			// navigator below.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.ParentObjectID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity, via Object_ID.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Object is fetched by Object_ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FieldParentPathEntity);
		}

		/// <summary>Creates a new instance of the type default value provider for this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldParentPathEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present, even when the value is null. The keys match the
			// MemberNames entries.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("FieldParentInfo", _fieldParentInfo);
			toReturn.Add("Object_", _object_);
			toReturn.Add("Object", _object);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Unset members are skipped. Each related entity that is set joins the same context as
			// this entity.
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_fieldParentInfo!=null)
			{
				_fieldParentInfo.ActiveContext = base.ActiveContext;
			}
			if(_object_!=null)
			{
				_object_.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_field = null;
			_fieldParentInfo = null;
			_object_ = null;
			_object = null;
			// The related members are nulled before dependency injection, so injected code never
			// sees stale references.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// There is one empty dictionary per field name, and the keys must match the field
			// names. Adding the same name twice would throw in the static constructor and make the
			// type unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldParentID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentObjectID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("StepNumber", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		
		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FieldParentPathFieldIndex.FieldID } );		
			// The member is cleared only after the base call, because that call still needs the
			// old reference to detach its handler.
			_field = null;
		}
		
		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The current Field is dropped first, with a signal and an FK reset, so its change
			// handler is detached before the new one is attached. Otherwise both entities would
			// stay hooked to this one.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}

		/// <summary>Handles property change events done for the field which sits in entity _field. Synchronizes field values. This implementation is specific ot the type of the entity it sits in.</summary>
		/// <param name="sender">the entity which raised the event</param>
		/// <param name="e">The property changed event arguments object</param>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// There are no cases, so no property change on the related Field is copied into this
			// entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _fieldParentInfo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFieldParentInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// FieldParentInfo is the one navigator with a reverse member, "FieldParentPath", so
			// the unlink can be signalled back to it. The other three pass an empty name.
			base.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentID, true, signalRelatedEntity, "FieldParentPath", resetFKFields, new int[] { (int)FieldParentPathFieldIndex.FieldParentID } );		
			_fieldParentInfo = null;
		}
		
		/// <summary>setups the sync logic for member _fieldParentInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			// The same rule as for Field applies: the old FieldParentInfo is fully unlinked before
			// the new one is stored and synced.
			DesetupSyncFieldParentInfo(true, true);
			_fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentID, true, new string[] {  } );
		}

		/// <summary>Handles property change events done for the field which sits in entity _fieldParentInfo. Synchronizes field values. This implementation is specific ot the type of the entity it sits in.</summary>
		/// <param name="sender">the entity which raised the event</param>
		/// <param name="e">The property changed event arguments object</param>
		private void OnFieldParentInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _object_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This navigator is synced on ParentObjectID, not on Object_ID. The empty reverse name
			// matches its one-way listing in CheckOneWayRelations.
			base.PerformDesetupSyncRelatedEntity( _object_, new PropertyChangedEventHandler( OnObject_PropertyChanged ), "Object_", Relations.ObjectEntityUsingParentObjectID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FieldParentPathFieldIndex.ParentObjectID } );		
			_object_ = null;
		}
		
		/// <summary>setups the sync logic for member _object_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject_(IEntity2 relatedEntity)
		{
			// The old Object_ is unlinked before the new one is stored, so only one handler is
			// ever attached.
			DesetupSyncObject_(true, true);
			_object_ = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object_, new PropertyChangedEventHandler( OnObject_PropertyChanged ), "Object_", Relations.ObjectEntityUsingParentObjectID, true, new string[] {  } );
		}

		/// <summary>Handles property change events done for the field which sits in entity _object_. Synchronizes field values. This implementation is specific ot the type of the entity it sits in.</summary>
		/// <param name="sender">the entity which raised the event</param>
		/// <param name="e">The property changed event arguments object</param>
		private void OnObject_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// This navigator is synced on Object_ID. Only that FK index is reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FieldParentPathFieldIndex.Object_ID } );		
			_object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old Object is unlinked before the new one is stored, so only one handler is ever
			// attached.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}

		/// <summary>Handles property change events done for the field which sits in entity _object. Synchronizes field values. This implementation is specific ot the type of the entity it sits in.</summary>
		/// <param name="sender">the entity which raised the event</param>
		/// <param name="e">The property changed event arguments object</param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldParentPathEntity</param>
		/// <param name="fields">Fields of this entity</param>
 		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields must be assigned before InitClassMembers, because dependency injection
			// and the completion hook may read them. IsNew is set to true for every constructor
			// path, including those given an ID.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}



		
		/// <summary>Gets the relations of this entity, with the entity specified. </summary>
		public static FieldParentPathRelations Relations
		{
			// A new relations object is created on every access. Cache it locally in tight loops.
			get	{ return new FieldParentPathRelations(); }
		}

		/// <summary>Gets the custom properties hashtable per fieldname of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}
		/// <summary>Gets the custom properties hashtable per fieldname, per culture of this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Creates a new IPrefetchPathElement2 object which represents the relation specified by the parameters specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an include for a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathField { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))),Relations.FieldEntityUsingFieldID, 26, 19, 0, null, null, null, null, "Field", RelationType.ManyToOne); } }
		/// <summary>Creates a new IPrefetchPathElement2 object which represents the relation specified by the parameters specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an include for a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory))),Relations.FieldParentInfoEntityUsingFieldParentID, 26, 25, 0, null, null, null, null, "FieldParentInfo", RelationType.ManyToOne); } }
		/// <summary>Creates a new IPrefetchPathElement2 object which represents the relation specified by the parameters specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an include for a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathObject_ { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))),Relations.ObjectEntityUsingParentObjectID, 26, 44, 0, null, null, null, null, "Object_", RelationType.ManyToOne); } }
		/// <summary>Creates a new IPrefetchPathElement2 object which represents the relation specified by the parameters specified.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation which can be used as an include for a prefetch path</returns>
		public static IPrefetchPathElement2 PrefetchPathObject { get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))),Relations.ObjectEntityUsingObject_ID, 26, 44, 0, null, null, null, null, "Object", RelationType.ManyToOne); } }
		
		/// <summary>Gets the custom properties hashtable per fieldname of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType {get { return FieldParentPathEntity.CustomProperties;}}
		/// <summary>Gets the custom properties hashtable per fieldname, per culture of this entity type</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType {get { return FieldParentPathEntity.FieldsCustomProperties;}}
		/// <summary>The ID property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.ID, true); }
			set { SetValue((int)FieldParentPathFieldIndex.ID, value); }		
		}

		/// <summary>The ClientID property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.ClientID, true); }
			set { SetValue((int)FieldParentPathFieldIndex.ClientID, value); }		
		}

		/// <summary>The FieldParentID property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Guid FieldParentID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.FieldParentID, true); }
			set { SetValue((int)FieldParentPathFieldIndex.FieldParentID, value); }		
		}

		/// <summary>The FieldID property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.FieldID, true); }
			set { SetValue((int)FieldParentPathFieldIndex.FieldID, value); }		
		}

		/// <summary>The Object_ID property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.Object_ID, true); }
			set { SetValue((int)FieldParentPathFieldIndex.Object_ID, value); }		
		}

		/// <summary>The ParentObjectID property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Guid ParentObjectID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.ParentObjectID, true); }
			set { SetValue((int)FieldParentPathFieldIndex.ParentObjectID, value); }		
		}

		/// <summary>The StepNumber property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Int16 StepNumber
		{
			// StepNumber is a 16-bit value, so steps above 32767 cannot be stored.
			get { return (System.Int16)GetValue((int)FieldParentPathFieldIndex.StepNumber, true); }
			set { SetValue((int)FieldParentPathFieldIndex.StepNumber, value); }		
		}

		/// <summary>The RowVersion property of the Entity FieldParentPath<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so RowVersion can only be read from stored data, never assigned
			// here.
			get { return (System.Byte[])GetValue((int)FieldParentPathFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			// Outside deserialization, setting null only unsets when a Field is present, so
			// clearing an empty navigator does nothing. A non-null value goes through
			// SetRelatedEntity, which drops any previous Field before syncing the new one.
			set { if(base.IsDeserializing) { SetupSyncField(value); } else { if(value==null) { if(_field != null) { this.UnsetRelatedEntity(_field, "Field"); } } else { SetRelatedEntity(value, "Field"); } } }		
		}

		/// <summary>Gets / sets related entity of type 'FieldParentInfoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get { return _fieldParentInfo; }
			// This navigator is two-way, unlike the other three, so the setter hands the work to
			// the FieldParentInfo side under the name "FieldParentPath". That entity then calls
			// back into SetRelatedEntity or UnsetRelatedEntity here. Both sides must keep using
			// the same name or the link stays half-set.
			set { if(base.IsDeserializing) { SetupSyncFieldParentInfo(value); } else { if(value==null) { if(_fieldParentInfo != null) { _fieldParentInfo.UnsetRelatedEntity(this, "FieldParentPath"); } } else { value.SetRelatedEntity(this, "FieldParentPath"); } } }		
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object_
		{
			get { return _object_; }
			set { if(base.IsDeserializing) { SetupSyncObject_(value); } else { if(value==null) { if(_object_ != null) { this.UnsetRelatedEntity(_object_, "Object_"); } } else { SetRelatedEntity(value, "Object_"); } } }		
		}

		/// <summary>Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			// Object is the navigator for Object_ID. Object_ is the navigator for ParentObjectID.
			// Keep the trailing underscores apart when changing either one.
			set { if(base.IsDeserializing) { SetupSyncObject(value); } else { if(value==null) { if(_object != null) { this.UnsetRelatedEntity(_object, "Object"); } } else { SetRelatedEntity(value, "Object"); } } }		
		}
	
		/// <summary>Gets the InheritanceHierarchyType value of the type hierarchy this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 26;} 
		}
	}
}
