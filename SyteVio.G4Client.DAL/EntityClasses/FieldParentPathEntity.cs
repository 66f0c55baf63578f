///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldParentPath'.<br/><br/></summary>
	[Serializable]
	public class FieldParentPathEntity : CommonEntityBase, ISerializable, IFieldParentPath		{
		#region Class Member Declarations
		private FieldEntity _field;
		private FieldParentInfoEntity _fieldParentInfo;
		private ObjectEntity _object_;
		private ObjectEntity _object;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FieldParentPathEntity()
		{
			// The static tables are filled once per type before any instance exists, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public FieldParentPathEntity():base("FieldParentPathEntity")
		{
			// A fresh field set is built from the factory for LLBLGenProEntityName. A derived
			// factory may pass its own fields through the IEntityFields2 constructor instead.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when an entity is based on this entity. This ctor is used by the dedicated factories.</remarks>
		public FieldParentPathEntity(IEntityFields2 fields):base("FieldParentPathEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldParentPathEntity</param>
		public FieldParentPathEntity(IValidator validator):base("FieldParentPathEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldParentPath which data should be fetched into this FieldParentPath object</param>
		public FieldParentPathEntity(System.Guid iD):base("FieldParentPathEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Assigning the ID only sets the primary key value on a new entity. Nothing is fetched
			// here.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldParentPath which data should be fetched into this FieldParentPath object</param>
		/// <param name="validator">The custom validator object for this FieldParentPathEntity</param>
		public FieldParentPathEntity(System.Guid iD, IValidator validator):base("FieldParentPathEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldParentPathEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related members are not written or read here, and the
			// base handles the whole graph. This must mirror the same check in GetObjectData, or
			// the reads would ask for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Re-attach the AfterSave handlers, because event subscriptions do not survive
					// serialization. Without them, saving a related entity would no longer be seen
					// by this entity.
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
				

				// This runs only after all four members are restored, so the base fixup sees the
				// complete related-entity state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		
		/// <summary>Performs the desync setup when a PK value is changed.</summary>
		/// <param name="fieldIndex">The PK Field which is changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to an FK value breaks the link to the entity that value referred to, so the
			// matching member is dropped. FK fields are not reset, since the new value was just
			// set. The related entity is not signalled either.
			switch((FieldParentPathFieldIndex)fieldIndex)
			{
				case FieldParentPathFieldIndex.FieldParentID:
					DesetupSyncFieldParentInfo(true, false);
					break;
				case FieldParentPathFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				// Object_ID backs the Object property, and ParentObjectID backs Object_. The
				// member names do not follow the FK names, so keep this cross-mapping when
				// editing.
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
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// This is used by prefetch to attach fetched entities through the normal property
			// setters, so sync and FK logic apply. Unknown names are ignored.
			switch(propertyName)
			{
				case "Field":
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

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided (one way), otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This must match the number of one-way cases below (Field, Object_ and Object).
			// FieldParentInfo is left out because it is two way.
			int numberOfOneWayRelations = 3;
			switch(propertyName)
			{
				case null:
					// A null name asks whether any one-way relation exists at all, so this is true
					// whenever the count above is above zero.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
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

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field which points the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					// The sync setup runs before the notification, so handlers see the new member
					// already in place.
					SetupSyncField(relatedEntity);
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

		/// <summary>Unsets the related entity property which maps to the the field specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field which points the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// When unsetting, FK fields are reset, but the related entity is not signalled
					// again, since the call may have come from that side.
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

		/// <summary>Gets a list of all entities this entity depends on (that is, entities referenced by this entity through an FK)</summary>
		/// <returns>List with EntityBase2 instances.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a dependency on (that is, entities which reference this entity through an FK)</summary>
		/// <returns>List with EntityBase2 instances.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// This returns only the related entities that are currently loaded. Null members are
			// skipped, so the list can be empty even when FK values are set.
			List<IEntity2> toReturn = new List<IEntity2>();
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

		/// <summary>Gets a list of all child, sub entity collection this entity references.</summary>
		/// <returns>List with IEntityCollection2 instances.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		#region Custom Serialization routine

		/// <summary>Serializes this entity using the custom serialization engine used in SelfServicing. Do not use.</summary>
		/// <remarks>Only useable in combination with SelfServicing</remarks>
		/// <param name="info">The info object to write the serialized data to.</param>
		/// <param name="context">The context for the serialization action.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The keys and types here must match the reads in the deserialization constructor
			// exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_field", _field);
				info.AddValue("_fieldParentInfo", _fieldParentInfo);
				info.AddValue("_object_", _object_);
				info.AddValue("_object", _object);
			}
			// The base data is written after the members in both modes.
			base.GetObjectData(info, context);

		}
		#endregion

		/// <summary>Tests whether the original value of the field with index specified in the parameter is null or not</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null</param>
		/// <returns>True if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(FieldParentPathFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests whether the current value of the field with index specified in the parameter is null or not</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>True if the field's current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(FieldParentPathFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FieldParentPathEntity as a list with IEntityRelation objects.</summary>
		/// <remarks>Used by the entity fetch logic.</remarks>
		/// <returns>Returns a list with SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation objects.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldParentPathRelations().GetAllRelations();
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'FieldEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new bucket with the filter for the related entity of type 'FieldEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares the Field primary key with this entity's current FieldID value.
			// The value is read at call time, so later FK changes are not reflected in a bucket
			// that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'FieldParentInfoEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new bucket with the filter for the related entity of type 'FieldParentInfoEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentID));
			return bucket;
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'ObjectEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new bucket with the filter for the related entity of type 'ObjectEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The Object_ relation filters ObjectEntity by ParentObjectID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.ParentObjectID));
			return bucket;
		}

		/// <summary>Creates a filter bucket to fetch the related entity of type 'ObjectEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new bucket with the filter for the related entity of type 'ObjectEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The Object relation filters ObjectEntity by Object_ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object for an entity of type LLBLGenProEntityName. This is a factory method used for entity inheritance scenarios only. Only useful for framework integration.</summary>
		/// <returns>Freshly created IEntityFields2 object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}

		/// <summary>Creates the ITypeDefaultValue object to use for type defaults</summary>
		/// <returns>ITypeDefaultValue object to set as the TypeDefaultProvider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory to produce new instances of the correct type (entity) for this collection.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldParentPathEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name.</summary>
		/// <returns>Dictionary with per name the related referenced data element.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Unlike GetDependentRelatedEntities, every key is always present here, and a missing
			// related entity is stored as null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("FieldParentInfo", _fieldParentInfo);
			toReturn.Add("Object_", _object_);
			toReturn.Add("Object", _object);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// The related entities join this entity's context. Unloaded members are skipped.
			if(_field!=null)
			{
				_field.ActiveContext = this.ActiveContext;
			}
			if(_fieldParentInfo!=null)
			{
				_fieldParentInfo.ActiveContext = this.ActiveContext;
			}
			if(_object_!=null)
			{
				_object_.ActiveContext = this.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start out unlinked. Dependency injection and the completion hook
			// run after that, so they see a clean state.
			_field = null;
			_fieldParentInfo = null;
			_object_ = null;
			_object = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Static CTor helper to create all custom property values</summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			// One empty per-field table is kept for each entity field. The keys must match the
			// field names used in FieldParentPathFieldIndex.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldParentID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentObjectID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StepNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion


		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK field indexes that the base resets when resetFKFields is
			// true. Here that is only FieldID.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldParentPathEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)FieldParentPathFieldIndex.FieldID } );		
			_field = null;
		}

		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Any earlier link is torn down first, with signalling and an FK reset, so the old
			// entity's handlers and back-references never stay attached alongside the new one.
			DesetupSyncField(true, true);

			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FieldParentPathEntity.Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity through property changed notifications</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args (contains the property name)</param>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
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
			// The "FieldParentPath" name lets the base notify the FieldParentInfo side when
			// signalRelatedEntity is true. The other three relations pass string.Empty because
			// they are one way and have no back-reference to update.
			base.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", FieldParentPathEntity.Relations.FieldParentInfoEntityUsingFieldParentID, true, signalRelatedEntity, "FieldParentPath", resetFKFields, new int[] { (int)FieldParentPathFieldIndex.FieldParentID } );		
			_fieldParentInfo = null;
		}

		/// <summary>setups the sync logic for member _fieldParentInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			DesetupSyncFieldParentInfo(true, true);

			_fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", FieldParentPathEntity.Relations.FieldParentInfoEntityUsingFieldParentID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity through property changed notifications</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args (contains the property name)</param>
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
			// Object_ is synced through ParentObjectID, not Object_ID.
			base.PerformDesetupSyncRelatedEntity( _object_, new PropertyChangedEventHandler( OnObject_PropertyChanged ), "Object_", FieldParentPathEntity.Relations.ObjectEntityUsingParentObjectID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)FieldParentPathFieldIndex.ParentObjectID } );		
			_object_ = null;
		}

		/// <summary>setups the sync logic for member _object_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject_(IEntity2 relatedEntity)
		{
			DesetupSyncObject_(true, true);

			_object_ = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object_, new PropertyChangedEventHandler( OnObject_PropertyChanged ), "Object_", FieldParentPathEntity.Relations.ObjectEntityUsingParentObjectID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity through property changed notifications</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args (contains the property name)</param>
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
			// Object is synced through Object_ID.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FieldParentPathEntity.Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)FieldParentPathFieldIndex.Object_ID } );		
			_object = null;
		}

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			DesetupSyncObject(true, true);

			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FieldParentPathEntity.Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are sent from a related entity through property changed notifications</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args (contains the property name)</param>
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
			// The order matters. The fields must be assigned and IsNew set before
			// InitClassMembers, so that injected code and the hooks see a new entity with its
			// fields in place.
			OnInitializing();

			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FieldParentPathRelations Relations
		{
			// Each read creates a new relations object, so callers get independent relation
			// instances.
			get	{ return new FieldParentPathRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				// Each read builds a new element with an empty FieldEntity collection, so path
				// elements are not shared between queries. This is many-to-one, from
				// FieldParentPathEntity to FieldEntity.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), FieldParentPathEntity.Relations.FieldEntityUsingFieldID, (int)EntityType.FieldParentPathEntity, (int)EntityType.FieldEntity, 0, null, null, null, null, "Field", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldParentInfo' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory))), FieldParentPathEntity.Relations.FieldParentInfoEntityUsingFieldParentID, (int)EntityType.FieldParentPathEntity, (int)EntityType.FieldParentInfoEntity, 0, null, null, null, null, "FieldParentInfo", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object_' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject_
		{
			get
			{
				// Object_ and Object both prefetch ObjectEntity. They are told apart only by the
				// relation (ParentObjectID or Object_ID) and by the property name.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), FieldParentPathEntity.Relations.ObjectEntityUsingParentObjectID, (int)EntityType.FieldParentPathEntity, (int)EntityType.ObjectEntity, 0, null, null, null, null, "Object_", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), FieldParentPathEntity.Relations.ObjectEntityUsingObject_ID, (int)EntityType.FieldParentPathEntity, (int)EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FieldParentPath</summary>
		public virtual System.Guid ID
		{
			// The cast assumes the field holds a Guid value.
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.ID, true); }
			set	{ SetValue((int)FieldParentPathFieldIndex.ID, value); }
		}

		/// <summary> The FieldParentID property of the Entity FieldParentPath</summary>
		public virtual System.Guid FieldParentID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.FieldParentID, true); }
			set	{ SetValue((int)FieldParentPathFieldIndex.FieldParentID, value); }
		}

		/// <summary> The FieldID property of the Entity FieldParentPath</summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.FieldID, true); }
			set	{ SetValue((int)FieldParentPathFieldIndex.FieldID, value); }
		}

		/// <summary> The Object_ID property of the Entity FieldParentPath</summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FieldParentPathFieldIndex.Object_ID, value); }
		}

		/// <summary> The ParentObjectID property of the Entity FieldParentPath</summary>
		public virtual System.Guid ParentObjectID
		{
			get { return (System.Guid)GetValue((int)FieldParentPathFieldIndex.ParentObjectID, true); }
			set	{ SetValue((int)FieldParentPathFieldIndex.ParentObjectID, value); }
		}

		/// <summary> The StepNumber property of the Entity FieldParentPath</summary>
		public virtual System.Int16 StepNumber
		{
			// StepNumber is a 16-bit value, which gives a range of -32768 to 32767.
			get { return (System.Int16)GetValue((int)FieldParentPathFieldIndex.StepNumber, true); }
			set	{ SetValue((int)FieldParentPathFieldIndex.StepNumber, value); }
		}

		/// <summary> The RowVersion property of the Entity FieldParentPath</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has only a getter, so its value can be set only through the fields, for
			// example when loaded from the database.
			get { return (System.Byte[])GetValue((int)FieldParentPathFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity'</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// During deserialization the sync is set up directly, without signalling the
				// related entity, whose own state is being restored at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					// A null value with no current entity does nothing. A null value with a
					// current entity unlinks it and resets the FK.
					if(value==null)
					{
						if(_field != null)
						{
							// This path reaches DesetupSyncField(false, true), which clears the FK
							// field and does not signal the related entity back.
							UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						// SetRelatedEntity runs SetupSyncField and then raises OnRelatedEntitySet.
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldParentInfoEntity'</summary>
		[Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get { return _fieldParentInfo; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFieldParentInfo(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldParentInfo != null)
						{
							// FieldParentInfo is the only two-way relation here, so the change
							// goes through the related entity, which calls back into
							// SetRelatedEntity or UnsetRelatedEntity on this entity and also
							// updates its own "FieldParentPath" side. Setting the member directly
							// would leave that side out of step.
							_fieldParentInfo.UnsetRelatedEntity(this, "FieldParentPath");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FieldParentPath");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which is referenced by ParentObjectID</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object_
		{
			get { return _object_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncObject_(value);
				}
				else
				{
					if(value==null)
					{
						if(_object_ != null)
						{
							UnsetRelatedEntity(_object_, "Object_");
						}
					}
					else
					{
						SetRelatedEntity(value, "Object_");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which is referenced by Object_ID</summary>
		[Browsable(false)]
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
						if(_object != null)
						{
							UnsetRelatedEntity(_object, "Object");
						}
					}
					else
					{
						SetRelatedEntity(value, "Object");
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
			get { return (int)EntityType.FieldParentPathEntity; }
		}
		#endregion

		#region Included Code

		#endregion

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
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
	}
}
