using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.EntityClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldDependency'.<br/><br/></summary>
	[Serializable]
	public class FieldDependencyEntity : CommonEntityBase, ISerializable
		
	{
		private EntityCollection<FieldDependencyValuesEntity> _fieldDependencyValues;
		private FieldEntity _field_;
		private FieldEntity _field;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;






		/// <summary>All names of relations to other entities, as they are defined in the FieldDependency Entity. This can be used for scenario's like anonymous prefetch paths.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field_.</summary>
			public static readonly string Field_ = "Field_";
			/// <summary>Member name Field.</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldDependencyValues.</summary>
			public static readonly string FieldDependencyValues = "FieldDependencyValues";
		}


		
		#region Class Constructor

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class is constructed. </summary>
		static FieldDependencyEntity()
		{
			// This runs once per type, before any instance, so the static dictionaries are never
			// null when an instance reads them.
			SetupCustomPropertyHashtables();
		}
		
		#endregion

		/// <summary> CTor</summary>
		public FieldDependencyEntity():base("FieldDependencyEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldDependencyEntity(IEntityFields2 fields):base("FieldDependencyEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldDependencyEntity</param>
		public FieldDependencyEntity(IValidator validator):base("FieldDependencyEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
						
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldDependency which data should be fetched into this FieldDependency object</param>
		public FieldDependencyEntity(System.Guid iD):base("FieldDependencyEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldDependency which data should be fetched into this FieldDependency object</param>
		/// <param name="validator">The custom validator object for this FieldDependencyEntity</param>
		public FieldDependencyEntity(System.Guid iD, IValidator validator):base("FieldDependencyEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldDependencyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization skips these members entirely, so related entities travel only in
			// the normal mode; this block must read back exactly the keys GetObjectData writes,
			// with the same names and types, or deserialization fails.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)info.GetValue("_fieldDependencyValues", typeof(EntityCollection<FieldDependencyValuesEntity>));
				_field_ = (FieldEntity)info.GetValue("_field_", typeof(FieldEntity));
				if(_field_!=null)
				{
					// The AfterSave handler is not carried across serialization, so it is
					// reattached here for each related entity that came back non-null; a null
					// related entity gets no handler.
					_field_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after all three members are restored, so the base class sees the
				// final related-entity graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		
		/// <summary> Performs de-setting of the sync logic for a foreign key field, when that field is changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the related entity held for that key,
			// because the in-memory reference would no longer match the new ID. ControlFieldID
			// pairs with Field and DependentFieldID pairs with Field_; the names do not mirror
			// each other, so keep the pairing as written.
			switch((FieldDependencyFieldIndex)fieldIndex)
			{
				case FieldDependencyFieldIndex.ControlFieldID:
					// The first argument signals the related entity to drop this one. The second
					// keeps the FK value, which was just set by the caller.
					DesetupSyncField(true, false);
					break;
				case FieldDependencyFieldIndex.DependentFieldID:
					DesetupSyncField_(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary> Sets the field on which a related entity with name propertyName is stored to the related entity passed as parameter</summary>
		/// <param name="propertyName">Name of the property to set the field of related data to.</param>		
		/// <param name="entity">IEntity2 for the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field_":
					this.Field_ = (FieldEntity)entity;
					break;
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FieldDependencyValues":
					// For the collection, the related entity is appended rather than replacing the
					// existing items, so the same entity added twice is added twice.
					this.FieldDependencyValues.Add((FieldDependencyValuesEntity)entity);
					break;
				default:
					break;
			}
		}



		/// <summary> Checks if for this entity the properties calculated to null, should have null as value, or if there is still no related data fetched.</summary>
		/// <param name="propertyName">Name of the property to remove the related entity of.</param>
		/// <remarks>Only for one to many</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				// A null property name is treated as a known one-way relation and returns true
				// without reaching the base.
				case null:
					return true;
				case "Field_":
					return true;
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Adds the passed in IEntity2 object to the entity collection referenced by fieldName. The fieldName value
		/// is used to determine if the passed in related entity is valid for the currently fetched data in this entity. </summary>
		/// <param name="relatedEntity">Added related entity</param>
		/// <param name="fieldName">Field name mapped onto collection which has to contain related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Each case wires up change syncing before raising the notification, so handlers
				// already see the new reference.
				case "Field_":
					SetupSyncField_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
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
		
		/// <summary>Removes the entity from the current object, if the fieldname indicates that it was set.</summary>
		/// <param name="relatedEntity">Entity to remove from the current object</param>
		/// <param name="fieldName">Fieldname in this object which points to the entity to remove</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, this method should call the method on the related entity to unset this entity to also reset the relationship on the related entity (if any).</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field_":
					// Unlinking resets the FK field here but does not signal the related entity,
					// because the caller started the unset from the other side.
					DesetupSyncField_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldDependencyValues":
					// Only the collection relation forwards signalRelatedEntityManyToOne; the two
					// single-entity cases ignore that flag.
					base.PerformRelatedEntityRemoval(this.FieldDependencyValues, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities which are depending on one or more fields of this Entity and hence prevent deletion of this Entity</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, so no related entity blocks deletion of this one at this level.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are referenced by one or more fields of this Entity.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field_!=null)
				toReturn.Add(_field_);
			if(_field!=null)
				toReturn.Add(_field);
			return toReturn;
		}

		/// <summary> Get a list of all not null EntityCollections objects</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// This goes through the property rather than the field, so calling it creates the
			// collection when it is still null.
			toReturn.Add(this.FieldDependencyValues);
			return toReturn;
		}

		#region GetObjectData
		/// <summary>Used when entity is serialized.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or null collection is written as null, and so is every member when this
				// entity is marked for deletion, so a deserialized copy of a deleted entity
				// carries no related data.
				info.AddValue("_fieldDependencyValues", ((_fieldDependencyValues!=null) && (_fieldDependencyValues.Count>0) && !this.MarkedForDeletion)?_fieldDependencyValues:null);
				// The same deletion rule applies to both single related entities; a non-deleted
				// entity writes each reference even when it is null.
				info.AddValue("_field_", (!this.MarkedForDeletion?_field_:null));
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
			
			}
			
			// The base data is written after the members in both modes, so the fast mode still
			// serializes the entity's own fields.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests if the original field value is null.</summary>
		/// <param name="fieldIndex">FieldIndex to check</param>
		/// <returns>True if the value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(FieldDependencyFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the current field value is null.</summary>
		/// <param name="fieldIndex">FieldIndex to check</param>
		/// <returns>True if the value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(FieldDependencyFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all Relation instances which represent the references to other entities from this entity.</summary>
		/// <returns>A list with IEntityRelation instances.</returns>
		///	<remarks>If a subclass overrides any of the relation objects by adding relations or hiding them using the new keyword, this
		/// routine will return an incorrect list.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldDependencyRelations().GetAllRelations();
		}

				/// <summary>Gets the relation info based on the specified relation</summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldDependencyValues()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current ID. For a new entity that has not been saved, it matches
			// only rows that already carry this ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldDependencyValuesFields.FieldDependencyID, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}

		/// <summary>Gets the relation info based on the specified relation</summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Field_ resolves through DependentFieldID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.DependentFieldID));
			return bucket;
		}

		/// <summary>Gets the relation info based on the specified relation</summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Field resolves through ControlFieldID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.ControlFieldID));
			return bucket;
		}


		/// <summary>Creates a new IEntityFields2 object which is set up for this entity.</summary>
		/// <returns>The new IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FieldDependencyEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <returns>The newly created IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyEntityFactory));
		}






		/// <summary>Adds this entity's sub-entity collections to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the sub-entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue and dequeue must keep the same order and count as the base class, since the
			// queue is positional. The base call comes first and this entity's single collection
			// comes last.
			collectionsQueue.Enqueue(_fieldDependencyValues);
		}

		/// <summary>Gets the sub-entity collections from the queue specified and sets the local members to these objects.</summary>
		/// <param name="collectionsQueue">The queue to get the colletions from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This mirrors the enqueue order, with base first and then one dequeue for
			// _fieldDependencyValues. A null entry restores the collection as null.
			_fieldDependencyValues = (EntityCollection<FieldDependencyValuesEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has sub-entites with unprocessed save actions pending.</summary>
		/// <returns>true if this entity has populated sub-entites</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts as populated even when it holds no items.
			if(_fieldDependencyValues!=null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the sub-entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">BitArray containing the information which collections are required and which ones not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is used per collection, in the same order, and a false flag queues a null
			// in place of the collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects which are directly related with an FK or generically with this entity. Deep fetches aren't considered here, only
		/// directly related entities which are currently in memory.</summary>
		/// <returns>A Dictionary with per entry a List with related data, with as entry's key the name of the member the list is mapped on</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries are added even when they are null, so callers always get all three keys.
			toReturn.Add("Field_", _field_);
			toReturn.Add("Field", _field);
			toReturn.Add("FieldDependencyValues", _fieldDependencyValues);
			return toReturn;
		}


		/// <summary> Adds the sub-entities collections of this entity, if there are any, to the Context passed in.</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldDependencyValues!=null)
			{
				// The active context is passed on only to members that already exist; a collection
				// that is created later gets no context from this method.
				_fieldDependencyValues.ActiveContext = base.ActiveContext;
			}
			if(_field_!=null)
			{
				_field_.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
		}
	
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_fieldDependencyValues = null;
			_field_ = null;
			_field = null;
			
			// Dependency injection runs after the members are reset to null, so injected values
			// are not overwritten.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field is given its own empty dictionary, so the lookup for any of the ten
			// listed field names always returns an empty dictionary and never fails on the key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlFieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentFieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentType", fieldHashtable);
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
		}

		/// <summary>Removes the sync logic for member _field_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will update the information in the related entity as well</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The hard-coded names, the relation and the FK index must match the DependentFieldID
			// side; the partner name "FieldDependency_" pairs with "Field_".
			base.PerformDesetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", Relations.FieldEntityUsingDependentFieldID, true, signalRelatedEntity, "FieldDependency_", resetFKFields, new int[] { (int)FieldDependencyFieldIndex.DependentFieldID } );
			// The reference is cleared after the base call, because the base needs the old
			// instance to unhook its handler.
			_field_ = null;
		}
		
		/// <summary> setups the sync logic for member _field_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField_(IEntity2 relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids detaching it and then
			// reattaching it. A different instance first detaches the old one, with signalling and
			// FK reset, and then takes its place.
			if(_field_!=relatedEntity)
			{
				DesetupSyncField_(true, true);
				_field_ = (FieldEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", Relations.FieldEntityUsingDependentFieldID, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _field_ that a field has changed.</summary>
		private void OnField_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will update the information in the related entity as well</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the ControlFieldID side. The partner name "FieldDependency" pairs with the
			// "Field" member.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingControlFieldID, true, signalRelatedEntity, "FieldDependency", resetFKFields, new int[] { (int)FieldDependencyFieldIndex.ControlFieldID } );
			_field = null;
		}
		
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Same guard as SetupSyncField_. Setting the same instance twice is a no-op.
			if(_field!=relatedEntity)
			{
				DesetupSyncField(true, true);
				_field = (FieldEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingControlFieldID, true, new string[] {  } );
			}
		}
		
		/// <summary> Event handler for signalling _field that a field has changed.</summary>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}




	

			

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			
			// Fields must be assigned before IsNew and before InitClassMembers, since later steps
			// read the field set.
			this.Fields = fields;
			this.IsNew = true;
		
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		/// <summary>
		/// Gets the relations factory which creates Relations objects for the relations this entity has to other entity types.
		/// </summary>
		///	<remarks>If an entity is h-in-h with other entities, the resulting relations collection of this factory will contain relations
		///	 of the subtypes of the other entities as well.</remarks>
		public static SyteVio.G4Platform.DAL.RelationClasses.FieldDependencyRelations Relations
		{
			// Every access builds a new relations object, so callers should cache it if they use
			// it often.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.FieldDependencyRelations(); }
		}

		/// <summary>Returns the value object custom properties hashtable.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a prefetch path element which can be used by a dynamic list or dynamic query to easily fetch a relation of Entity 'FieldDependency'
		/// which represents a m:1 relationship
		/// between entity 'FieldDependencyValues' and 'FieldDependency'</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldDependencyValues
		{
			// This is the one-to-many path to the value rows, joined on FieldDependencyID.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory))),	Relations.FieldDependencyValuesEntityUsingFieldDependencyID, (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyValuesEntity, 0, null, null, null, null, "FieldDependencyValues", RelationType.OneToMany); } }
		
		/// <summary>Returns a prefetch path element which can be used by a dynamic list or dynamic query to easily fetch a relation of Entity 'FieldDependency'
		/// which represents a 1:1 relationship
		/// between entity 'Field' and 'FieldDependency'</summary>
		public static IPrefetchPathElement2 PrefetchPathField_
		{
			// Field_ joins on DependentFieldID, not on ControlFieldID.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))),	Relations.FieldEntityUsingDependentFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field_", RelationType.OneToOne); } }
		
		/// <summary>Returns a prefetch path element which can be used by a dynamic list or dynamic query to easily fetch a relation of Entity 'FieldDependency'
		/// which represents a 1:1 relationship
		/// between entity 'Field' and 'FieldDependency'</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// Field joins on ControlFieldID.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))),	Relations.FieldEntityUsingControlFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", RelationType.OneToOne); } }
		
		/// <summary> CustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> FieldsCustomProperties of this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> The ID property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			// The getter casts without a null check, so the GetValue call with its second argument
			// set to true is relied on to return a value of the field's type.
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ID, value); }
		}

		/// <summary> The ControlFieldID property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."ControlFieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ControlFieldID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ControlFieldID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ControlFieldID, value); }
		}

		/// <summary> The DependentFieldID property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."DependentFieldID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid DependentFieldID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.DependentFieldID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.DependentFieldID, value); }
		}

		/// <summary> The DependentType property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."DependentType".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 DependentType
		{
			get { return (System.Int32)GetValue((int)FieldDependencyFieldIndex.DependentType, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.DependentType, value); }
		}

		/// <summary> The CreatedDate property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldDependencyFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldDependencyFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so the value is only read from what has been fetched.
			get { return (System.Byte[])GetValue((int)FieldDependencyFieldIndex.RowVersion, true); }
		}

		/// <summary> The ClientID property of the Entity FieldDependency<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FieldDependency"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyFieldIndex.ClientID, true); }
			set	{ SetValue((int)FieldDependencyFieldIndex.ClientID, value); }
		}

		/// <summary> Gets / sets related entity of type 'FieldDependencyValuesEntity' which has to be named FieldDependencyValues</summary>
		[TypeContainedAttribute(typeof(FieldDependencyValuesEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldDependencyValuesEntity> FieldDependencyValues
		{
			get
			{
				if(_fieldDependencyValues==null)
				{
					// The collection is created lazily and bound to this entity as its container,
					// so items added through it are linked back to this entity.
					_fieldDependencyValues = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldDependencyValuesEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory)));
					_fieldDependencyValues.SetContainingEntityInfo(this, "FieldDependency");
				}
				return _fieldDependencyValues;
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be named Field_</summary>
		[Browsable(false)]
		public virtual FieldEntity Field_
		{
			get { return _field_; }
			set
			{
				// During deserialization only the sync is wired and no relation events fire,
				// because the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncField_(value);
				}
				else
				{
					// Assigning null when nothing is set does nothing. Otherwise it unsets the
					// current entity through the base, which ends in UnsetRelatedEntity.
					if(value==null)
					{
						if(_field_ != null)
						{
							base.UnsetRelatedEntity(_field_, "Field_");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field_");
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be named Field</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// This mirrors Field_, but for the ControlFieldID relation.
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
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}
		

		/// <summary> Returns true if the entity represents an inheritance hierarchy root.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary> Returns true if the DataContainer object this Entity points to represents a subtype of the current Entity*.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the LLBLGen Pro runtime library typecode which represents the Entity type represented by this object.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldDependencyEntity; }
		}


	}
}
