using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'SectionField'.
	/// </summary>
	[Serializable]
	public class SectionFieldEntity : CommonEntityBase, ISerializable
	{
		private FieldEntity _relatedField;
		private FieldEntity _field;
		private SectionEntity _section;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		#region Class Constructors

		static SectionFieldEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionFieldEntity"/> class.
		/// </summary>
		public SectionFieldEntity():base("SectionFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionFieldEntity"/> class using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity</param>
		public SectionFieldEntity(IEntityFields2 fields):base("SectionFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionFieldEntity"/> class using a IValidator
		/// </summary>
		/// <param name="validator">The custom validator object for this SectionFieldEntity</param>
		public SectionFieldEntity(IValidator validator):base("SectionFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionFieldEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for SectionField which data should be fetched into this SectionField object</param>
		public SectionFieldEntity(System.Guid iD):base("SectionFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after InitClassEmpty because the fields object has to exist before
			// SetValue can write to it.
			this.ID = iD;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionFieldEntity"/> class using a custom validator
		/// </summary>
		/// <param name="iD">PK value for SectionField which data should be fetched into this SectionField object</param>
		/// <param name="validator">The custom validator object for this SectionFieldEntity</param>
		public SectionFieldEntity(System.Guid iD, IValidator validator):base("SectionFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionFieldEntity"/> class.
		/// </summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SectionFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode the related entities are not written by GetObjectData.
			// The base stream carries them instead, so there is nothing to read back or hook here.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Reading these values has to mirror the keys and order written in GetObjectData. A
			// renamed key throws SerializationException when reading an entity that was serialized
			// earlier.
			_relatedField = (FieldEntity)info.GetValue("_relatedField", typeof(FieldEntity));
			if(_relatedField!=null)
			{
				// AfterSave is hooked again because event subscriptions are not serialized.
				// Without it, a related entity saved after deserialization would not update this
				// entity's foreign key fields.
				_relatedField.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
			if(_field!=null)
			{
				_field.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_section = (SectionEntity)info.GetValue("_section", typeof(SectionEntity));
			if(_section!=null)
			{
				_section.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// This is called last, after all related members are restored, so that the base fixup
			// sees the complete graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This runs when a foreign key value is changed directly, for example SectionID =
			// someGuid. The related entity object no longer matches the key, so it is detached.
			// The related entity is signalled, but the key just written is not reset.
			switch((SectionFieldFieldIndex)fieldIndex)
			{
				case SectionFieldFieldIndex.SectionID:
					DesetupSyncSection(true, false);
					break;
				case SectionFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case SectionFieldFieldIndex.RelatedFieldId:
					DesetupSyncRelatedField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "RelatedField":
					this.RelatedField = (FieldEntity)entity;
					break;
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Section":
					this.Section = (SectionEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// 				  will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Two relations have no reverse navigator: RelatedField and Field. With a null name
			// the method therefore always returns true.
			int numberOfOneWayRelations = 2;
			
			switch(propertyName)
			{
				case null:
					// A null name asks whether any one-way relation exists at all. Because the
					// count is 2, this is always true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "RelatedField":
					return true;
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property name specified is an empty string, all foreign key fields are set 
		/// 				  with the primary key of the entity specified, otherwise only the fk field of the property name specified is set. </summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RelatedField":
					SetupSyncRelatedField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					SetupSyncSection(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which maps on the fieldname specified. If the property name specified is an empty string, all foreign key fields are 
		/// 				  unset which represent this relation. Otherwise only the fk field which maps onto the specified property name is unset. Optionally resets
		/// 				  the fields of all related fields to their original values.</summary>
		/// <param name="relatedEntity">The entity to unset, and reset the fields of</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">When set and the fieldName is equal to the name of a foreign key field (so a foreign key field will be reset) then
		/// 				  it will signal the related entity that a many-to-one has been removed. It will notify this entity that the relation has been removed</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RelatedField":
					// This is the unset path used by the property setters and by the other side of
					// a relation. The foreign key field is reset, and no signal is sent back,
					// because the caller already knows about the change.
					DesetupSyncRelatedField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					DesetupSyncSection(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities related to this entity through depending 
		/// 				  relations and/or related through relations. These entities will
		/// 				  be checked for their IsNew status when the Save() method of this object is called, so newly
		/// 				  added items in the object graph will be saved when the Save is called</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list stays empty because no related entity has to be saved after this one. All
			// three relations are many-to-one, so each related entity is a dependency that must be
			// saved first.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		/// <summary>Gets a list of all entities directly and indirectly related to this entity</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Field, RelatedField and Section hold the primary keys that this row refers to. A
			// recursive save stores them before this row so the foreign key values exist.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_relatedField!=null)
			{
				toReturn.Add(_relatedField);
			}
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_section!=null)
			{
				toReturn.Add(_section);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as a member variable in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the info for member of entity.
		/// </summary>
		/// <param name="context">The context for the serialization</param>
		/// <param name="info">The serialization info.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its related entities. This
				// keeps a deleted row from pulling the rest of the graph along with it.
				info.AddValue("_relatedField", (!this.MarkedForDeletion?_relatedField:null));
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_section", (!this.MarkedForDeletion?_section:null));

			}
			base.GetObjectData(info, context);
		}


		/// <summary> Determines whether the value for the specified SectionFieldFieldIndex field in the original entity is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field value of the field in the original entity is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(SectionFieldFieldIndex fieldIndex)
		{
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Determines whether the value for the specified SectionFieldFieldIndex field in the current entity is NULL (not the original value).</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field value of the field in the original entity is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SectionFieldFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Gets all relations of the SectionFieldEntity as a list of IEntityRelation objects.
		/// </summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SectionFieldRelations().GetAllRelations();
		}

	
		#region RelationInfo methods
		
		/// <summary>
		/// Gets the relation info related to a Many-to-1 related entity entity, but only the side of the relation which is represented in the FK of this entity, e.g. 'SectionField.RelatedField'. This method
		/// is provided for architectural consistency. Defaults to GetRelationInfoRelatedField(), which can be used on its own.
		/// </summary>
		/// <returns>A fully filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRelatedField() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			// RelatedFieldId may be null. In that case the predicate compares against null and
			// should match no FieldEntity rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.RelatedFieldId));
			
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation info related to a Many-to-1 related entity entity, but only the side of the relation which is represented in the FK of this entity, e.g. 'SectionField.Field'. This method
		/// is provided for architectural consistency. Defaults to GetRelationInfoField(), which can be used on its own.
		/// </summary>
		/// <returns>A fully filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			
			return bucket;
		}
		
		/// <summary>
		/// Gets the relation info related to a Many-to-1 related entity entity, but only the side of the relation which is represented in the FK of this entity, e.g. 'SectionField.Section'. This method
		/// is provided for architectural consistency. Defaults to GetRelationInfoSection(), which can be used on its own.
		/// </summary>
		/// <returns>A fully filled IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSection() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionFields.ID, null, ComparisonOperator.Equal, this.SectionID));
			
			return bucket;
		}
		#endregion


		/// <summary>
		/// CreateFields creates the IEntityFields2 object for this SectionFieldEntity. It uses the EntityFieldsFactory to create it, so the fields
		/// are initialized to point to this instance's ActiveContext.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.SectionFieldEntity);
		}

		/// <summary>
		/// Creates a new ITypeDefaultValue instance which is used by this instance's Fields property. It will use the TypeDefaultValueProvider property to populate
		/// the returned ITypeDefaultValue instance. Default type values as specified with the Default value property are added to the returned instance.
		/// </summary>
		/// <returns>Ready to use ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity.</summary>
		/// <returns>
		/// Ready to use IEntityFactory2 implementing object
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SectionFieldEntityFactory));
		}

		/// <summary>Adds the member entity collections to queue for deep save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from member entity collections queue for deep save.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Determines whether this entity has a populated member entity collections
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create member entity collections queue for deep fetch</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}


		/// <summary>
		/// Gets a List of all entity relation objects which relate to a foreign key field mapped on this entity which represents a relation to another entity.
		/// (so where this entity is the PK side)
		/// </summary>
		/// <returns>Dictionary with per string key a reference to the related entity object</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always added, including members that are null. Consumers can
			// therefore rely on the keys existing.
			toReturn.Add("RelatedField", _relatedField);
			toReturn.Add("Field", _field);
			toReturn.Add("Section", _section);

			return toReturn;
		}
		/// <summary>Adds entity internals to the context specified.</summary>
		protected override	void AddInternalsToContext()
		{
			// Related entities join the same context as this one, so that fetching through the
			// context returns the same instances. Null members are skipped.
			if(_relatedField != null)
			{
				_relatedField.ActiveContext = base.ActiveContext;
			}
			if(_field != null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_section != null)
			{
				_section.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_relatedField = null;
			_field = null;
			_section = null;
			// Dependency injection runs after the related members are cleared. Injected values are
			// not overwritten.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the Custom Property hashtables, used by the CustomProperties property</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once in the static constructor, so every instance shares these
			// dictionaries. Changes to them affect all instances.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per mapped field, with the same names as
			// SectionFieldFieldIndex. A lookup for a name not in this list throws
			// KeyNotFoundException.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsReadOnly", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsInSummary", fieldHashtable);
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
			_fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);

		}
		/// <summary>Removes the sync logic for member _relatedField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData function</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRelatedField(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _relatedField, new PropertyChangedEventHandler( OnRelatedFieldPropertyChanged ), "RelatedField", SectionFieldEntity.Relations.FieldEntityUsingRelatedFieldId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)SectionFieldFieldIndex.RelatedFieldId } );
			_relatedField = null;
		}
		/// <summary>Sets the sync logic for member _relatedField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRelatedField(IEntity2 relatedEntity)
		{
			// The old link is torn down first. This detaches the old entity's property-changed
			// handler and clears this side, so the old FieldEntity never syncs into RelatedFieldId
			// again. Leaving it out would let two entities write to the same foreign key.
			DesetupSyncRelatedField(true, true);
			_relatedField = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _relatedField, new PropertyChangedEventHandler( OnRelatedFieldPropertyChanged ), "RelatedField", SectionFieldEntity.Relations.FieldEntityUsingRelatedFieldId, true, new string[] {  } );
		}
		

		/// <summary>Handles property changed events of a related entity of type 'FieldEntity'. These events are aggregated by the entity containing
		/// this related entity.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		private void OnRelatedFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData function</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", SectionFieldEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)SectionFieldFieldIndex.FieldID } );
			_field = null;
		}
		/// <summary>Sets the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The old Field is detached first. Without this, the previous FieldEntity would still
			// push its ID into FieldID when it is saved.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", SectionFieldEntity.Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}
		

		/// <summary>Handles property changed events of a related entity of type 'FieldEntity'. These events are aggregated by the entity containing
		/// this related entity.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		private void OnFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _section</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedData function</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only the Section relation passes a back-reference name ("SectionField"). This is
			// what lets the section's collection be updated when the link is broken. The Field and
			// RelatedField relations pass "" because they have no reverse side.
			base.PerformDesetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionFieldEntity.Relations.SectionEntityUsingSectionID, true, signalRelatedEntity, "SectionField", resetFKFields, new int[] { (int)SectionFieldFieldIndex.SectionID } );
			_section = null;
		}
		/// <summary>Sets the sync logic for member _section</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSection(IEntity2 relatedEntity)
		{
			// The previous section is signalled and detached first. It drops this row from its
			// SectionField collection before the new section is wired, so one row is never held by
			// two sections.
			DesetupSyncSection(true, true);
			_section = (SectionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionFieldEntity.Relations.SectionEntityUsingSectionID, true, new string[] {  } );
		}
		

		/// <summary>Handles property changed events of a related entity of type 'SectionEntity'. These events are aggregated by the entity containing
		/// this related entity.</summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The event arguments.</param>
		private void OnSectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			// A freshly constructed entity is always treated as new and will be inserted on save.
			// This applies even when an ID is passed, because that constructor only sets the key
			// and does not fetch the row.
			base.IsNew = true;

				
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		/// <summary> Gets the SectionFieldRelations relations object, which allows to navigate to related entities from this entity.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.SectionFieldRelations Relations
		{
			// A new relations object is built on every access. Cache it in a local variable when
			// it is used repeatedly in a loop.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.SectionFieldRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Gets an instance of the prefetch path element for the related field of this entity. Use this within prefetch paths.</summary>
		public static IPrefetchPathElement2 PrefetchPathRelatedField
		{
			// Each access builds a new prefetch path element, so adding its result to one path
			// does not affect another path.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)SectionFieldEntity.Relations.FieldEntityUsingRelatedFieldId, (int)SyteVio.G4Platform.DAL.EntityType.SectionFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "RelatedField", SectionFieldEntity.Relations.FieldEntityUsingRelatedFieldId.ReferenceType);}
		}
		/// <summary> Gets an instance of the prefetch path element for the field of this entity. Use this within prefetch paths.</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)SectionFieldEntity.Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.SectionFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SectionFieldEntity.Relations.FieldEntityUsingFieldID.ReferenceType);}
		}
		/// <summary> Gets an instance of the prefetch path element for SectionEntity for this entity. Use this within prefetch paths.</summary>
		public static IPrefetchPathElement2 PrefetchPathSection
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))), (IEntityRelation)SectionFieldEntity.Relations.SectionEntityUsingSectionID, (int)SyteVio.G4Platform.DAL.EntityType.SectionFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", SectionFieldEntity.Relations.SectionEntityUsingSectionID.ReferenceType);}
		}
		
		/// <summary>
		///	The custom properties for this entity type
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{ 
			get { return SectionFieldEntity.CustomProperties; }
		}
		
		/// <summary>Gets the custom properties for the passed in fieldname. The returned Hashtable contains name/value pairs for custom properties
		/// for this field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>
		///	The custom properties for the type of this entity instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return SectionFieldEntity.FieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.ID, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.ID, value);}
		}

		/// <summary> The SectionID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."SectionID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Guid SectionID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.SectionID, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.SectionID, value);}
		}

		/// <summary> The FieldID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."FieldID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.FieldID, value);}
		}

		/// <summary> The ColumnNumber property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ColumnNumber"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)SectionFieldFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.ColumnNumber, value);}
		}

		/// <summary> The RowNumber property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."RowNumber"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)SectionFieldFieldIndex.RowNumber, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.RowNumber, value);}
		}

		/// <summary> The IsRequired property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."IsRequired"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Boolean IsRequired
		{
			get { return (System.Boolean)GetValue((int)SectionFieldFieldIndex.IsRequired, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.IsRequired, value);}
		}

		/// <summary> The IsReadOnly property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."IsReadOnly"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Boolean IsReadOnly
		{
			get { return (System.Boolean)GetValue((int)SectionFieldFieldIndex.IsReadOnly, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.IsReadOnly, value);}
		}

		/// <summary> The IsInSummary property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."IsInSummary"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Boolean IsInSummary
		{
			get { return (System.Boolean)GetValue((int)SectionFieldFieldIndex.IsInSummary, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.IsInSummary, value);}
		}

		/// <summary> The CreatedDate property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.CreatedDate, value);}
		}

		/// <summary> The CreatedByUserID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."CreatedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.CreatedByUserID, value);}
		}

		/// <summary> The ModifiedDate property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.ModifiedDate, value);}
		}

		/// <summary> The ModifiedByUserID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ModifiedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary> The RowVersion property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter because the row version is set by the database. Read it after a
			// fetch or a save to get the current value.
			get { return (System.Byte[])GetValue((int)SectionFieldFieldIndex.RowVersion, true); }
		}

		/// <summary> The RelatedFieldId property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."RelatedFieldId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, ReadOnly </remarks>
		public virtual System.Nullable<System.Guid> RelatedFieldId
		{
			// The second argument is false here, unlike the other fields. A NULL database value
			// therefore comes back as null instead of as the type's default value.
			get { return (System.Nullable<System.Guid>)GetValue((int)SectionFieldFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)SectionFieldFieldIndex.RelatedFieldId, value);}
		}

		/// <summary> The ClientID property of the Entity SectionField<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionField"."ClientID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, ReadOnly </remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)SectionFieldFieldIndex.ClientID, true); }
			set	{ SetValue((int)SectionFieldFieldIndex.ClientID, value);}
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FieldEntity RelatedField
		{
			get { return _relatedField; }
			// During deserialization the links are wired directly, with no event exchange with the
			// other entity. That entity is still being rebuilt and may not be able to answer a set
			// or unset call yet.
			set { if(this.IsDeserializing)
				  {
				  	SetupSyncRelatedField(value);
				  }
				  else
				  {
					// Assigning null while nothing is linked does nothing. In that case
					// RelatedFieldId is left exactly as it was.
					if(value==null)
					{
						if(_relatedField != null)
						{
							// RelatedField is one-way: FieldEntity keeps no collection of section
							// fields. The unset is therefore handled on this side only.
							base.UnsetRelatedEntity(_relatedField, "RelatedField");
						}
					}
					else
					{
						this.SetRelatedEntity(value, "RelatedField");
					}
				  }
			}
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set { if(this.IsDeserializing)
				  {
				  	SetupSyncField(value);
				  }
				  else
				  {
					// Assigning null when no Field is linked leaves FieldID as it is. FieldID is
					// not nullable, so unsetting a linked Field resets the key to its original
					// value, not to null.
					if(value==null)
					{
						if(_field != null)
						{
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						this.SetRelatedEntity(value, "Field");
					}
				  }
			}
		}

		/// <summary>Gets / sets related entity of type 'SectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SectionEntity Section
		{
			get { return _section; }
			set { if(this.IsDeserializing)
				  {
				  	SetupSyncSection(value);
				  }
				  else
				  {
					if(value==null)
					{
						if(_section != null)
						{
							// Section is the two-way side: clearing goes through the section's own
							// UnsetRelatedEntity with "SectionField", so the section removes this
							// row from its collection and then calls back here to clear _section
							// and SectionID. Calling base.UnsetRelatedEntity here instead would
							// leave the section still holding this row.
							_section.UnsetRelatedEntity(this, "SectionField");
						}
					}
					else
					{
						// Assigning a section asks the section to adopt this row under
						// "SectionField". The section then calls SetRelatedEntity on this entity
						// with "Section", which sets _section and copies the section's key into
						// SectionID.
						value.SetRelatedEntity(this, "SectionField");
					}
				  }
			}
		}
		/// <summary>Returns true if the Entity is a subtype using table per type inheritance and an instance of the instantiated type is present.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a sub type</summary>
		[System.ComponentModel.Browsable(false)]
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		/// <summary>Returns the value of the entity's type field, if the entity is a subtype using table per type inheritance in a
		/// type hierarchy. When the value is not applicable, it will return the SD.LLBLGen.Pro.ORMSupportClasses.TypedListBase.UnspecifiedValue value</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.SectionFieldEntity; }
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string RelatedField = "RelatedField";
			public static readonly string Field = "Field";
			public static readonly string Section = "Section";
		}
	}
}
