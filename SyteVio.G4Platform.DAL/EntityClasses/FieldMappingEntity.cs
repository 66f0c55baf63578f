using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FieldMapping'.<br/><br/></summary>
	[Serializable]
	public class FieldMappingEntity : CommonEntityBase, ISerializable
	{
		private FieldEntity _serviceField;
		private FieldEntity _customField;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name ServiceField</summary>
			public static readonly string ServiceField = "ServiceField";
			/// <summary>Member name CustomField</summary>
			public static readonly string CustomField = "CustomField";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FieldMappingEntity()
		{
			SetupCustomPropertyHashtables();
		}
				
		/// <summary> CTor</summary>
		public FieldMappingEntity():base("FieldMappingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FieldMappingEntity(IEntityFields2 fields):base("FieldMappingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FieldMappingEntity</param>
		public FieldMappingEntity(IValidator validator):base("FieldMappingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldMapping which data should be fetched into this FieldMapping object</param>
		public FieldMappingEntity(System.Guid iD):base("FieldMappingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldMapping which data should be fetched into this FieldMapping object</param>
		/// <param name="validator">The custom validator object for this FieldMappingEntity</param>
		public FieldMappingEntity(System.Guid iD, IValidator validator):base("FieldMappingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldMappingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In the library's fast serialization mode the two related records are not written by
			// GetObjectData, so reading them here would fail; both sides must test the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The related records are read back before FixupDeserialization runs, so the fixup
				// sees both links in place.
				_serviceField = (FieldEntity)info.GetValue("_serviceField", typeof(FieldEntity));
				if(_serviceField!=null)
				{
					// The AfterSave handler is attached again after deserialization so that saving
					// a related record still reaches this entity.
					_serviceField.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_customField = (FieldEntity)info.GetValue("_customField", typeof(FieldEntity));
				if(_customField!=null)
				{
					_customField.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related fields are restored; field info comes from the
				// shared provider rather than from the stream.
				base.FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value. </summary>
		/// <param name="fieldIndex">Index of the field which had its value changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes directly, the matching related record no longer
			// fits it and is detached. The key field is not reset, so the newly set value stays.
			switch((FieldMappingFieldIndex)fieldIndex)
			{
				case FieldMappingFieldIndex.ServiceFieldId:
					// signalRelatedEntity is true so the FieldEntity also drops this mapping from
					// its side; resetFKFields is false to keep the value that was just assigned.
					DesetupSyncServiceField(true, false);
					break;
				case FieldMappingFieldIndex.CustomFieldId:
					DesetupSyncCustomField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified onto that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Called by prefetch path logic with the property name of the path element, which must
			// match the names used by PrefetchPathServiceField and PrefetchPathCustomField.
			// Unknown names are ignored.
			switch(propertyName)
			{
				case "ServiceField":
					this.ServiceField = (FieldEntity)entity;
					break;
				case "CustomField":
					this.CustomField = (FieldEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether the relation mapped by the property specified is a one-sided relation. If the name passed in is null, it checks whether the entity has any one-sided relation.</summary>
		/// <returns>The result of the check.</returns>
		/// <param name="propertyName">Name of the property to check, or null to check the entity as a whole.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Both relations of this entity are many-to-one, so no related record is counted here
			// and the result for null depends on the base check alone.
			int numberOfNonReferencedRelatedEntities = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfNonReferencedRelatedEntities > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified onto that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the eventfired field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Called from the related FieldEntity side. The field name is this entity's property
			// name, not the relation name used towards the FieldEntity.
			switch(fieldName)
			{
				case "ServiceField":
					SetupSyncServiceField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "CustomField":
					SetupSyncCustomField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the eventfired field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaches without calling back into the related record, because that record started
			// the unset; the foreign key field is reset.
			switch(fieldName)
			{
				case "ServiceField":
					DesetupSyncServiceField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "CustomField":
					DesetupSyncCustomField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which are related to the current entity through a relation where the related entity depends on the current entity.</summary>
		/// <returns>List with all entities related to the current entity with a 1:1 or 1:n relation.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are related to the current entity through a relation where the current entity depends on the related entity.</summary>
		/// <returns>List with all entities related to the current entity with a 1:1 or m:1 relation.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related records are on the one side of a many-to-one relation, so this entity
			// depends on them and they are returned here. A record that is not loaded is skipped,
			// so the list may hold zero, one or two items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_serviceField!=null)
			{
				toReturn.Add(_serviceField);
			}
			if(_customField!=null)
			{
				toReturn.Add(_customField);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with all entity collections objects found in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Fills the SerializationInfo object passed in with the custom data of this object</summary>
		/// <param name="info">SerializationInfo object to fill with custom data of this object</param>
		/// <param name="context">Streaming context used in the serialization process.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null instead of its related records, so
				// they are not carried along with it.
				info.AddValue("_serviceField", (!this.MarkedForDeletion?_serviceField:null));
				info.AddValue("_customField", (!this.MarkedForDeletion?_customField:null));
			}
			// Base data is written after the related records; the deserialization constructor
			// reads them in the matching mode.
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Tests if the field value for the field with the fieldIndex specified is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is null.</param>
		/// <returns>true if the value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(FieldMappingFieldIndex fieldIndex)
		{
			// Reads the stored field state, not the current uncommitted value; use
			// TestCurrentFieldValueForNull for that.
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if current (= new or updated, but not persisted) field value for the field with the fieldIndex specified is null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null.</param>
		/// <returns>true if the current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(FieldMappingFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'FieldEntity' referenced by ServiceFieldId.</summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoServiceField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the key value held in this entity, so it works even when ServiceField
			// itself has not been fetched.
			toReturn.PredicateExpression.Add(FieldFields.ID==ServiceFieldId);

			return toReturn;
		}

		/// <summary>Returns a new predicate bucket which filters on the related entity of type 'FieldEntity' referenced by CustomFieldId.</summary>
		/// <returns>IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCustomField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the key value held in this entity, so it works even when CustomField
			// itself has not been fetched.
			toReturn.PredicateExpression.Add(FieldFields.ID==CustomFieldId);

			return toReturn;
		}

		/// <summary>Creates and returns a new IEntityFields2 object which is filled with the fields of this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FieldMappingEntity);
		}
		
		/// <summary>Creates a new type default value provider for this entity object type</summary>
		/// <returns>new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entityfactory instance for this entity.</summary>
		/// <returns>new IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldMappingEntityFactory));
		}
		
		/// <summary>Adds all member entity collections of type IEntityCollection2 to the queue specified</summary>
		/// <param name="collectionsQueue">Queue to enqueue collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Retrieves all member entity collections of type IEntityCollection2 from the queue specified</summary>
		/// <param name="collectionsQueue">Queue to dequeue collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines if the member collections are populated. Used by transaction logic for refetch.</summary>
		/// <returns>true if actually populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates member entity collection queue and required queue Used by transaction logic for refetch.</summary>
		/// <param name="collectionsQueue">Queue to fill. Has to collect all entity collection objects to fetch</param>
		/// <param name="requiredQueue">Queue of bools to fill which indicates whether a given entity collection has to be filled or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all the relations of this entity to other entities in the database</summary>
		/// <returns>A list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldMappingRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, stored in a dictionary, keyed by name</summary>
		/// <returns>A dictionary with as Key the property name, and as value the related entity/collection object</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ServiceField", _serviceField);
			toReturn.Add("CustomField", _customField);
			return toReturn;
		}
		
		
		/// <summary>Adds the related entities held by this entity to the current active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_serviceField!=null)
			{
				_serviceField.ActiveContext = this.ActiveContext;
			}
			if(_customField!=null)
			{
				_customField.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldMappingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are set and the entity marked new before the members are reset
			// and dependency injection runs in InitClassMembers.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both related references start empty; they are filled only through the setters,
			// prefetch paths or deserialization.
			_serviceField = null;
			_customField = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}



		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Each field gets its own empty dictionary, and
			// the keys must match the field names, since lookups by name go through
			// FieldsCustomProperties.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}

		#region Custom DesetupSyncRelatedEntities code
		/// <summary>Desetups the sync logic for member _serviceField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncServiceField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation name passed here must equal the one used by the ServiceField setter, or
			// the FieldEntity side will not find this mapping. The reference is cleared after the
			// base call so that the call still sees the old record.
			this.PerformDesetupSyncRelatedEntity( _serviceField, new PropertyChangedEventHandler( OnServiceFieldPropertyChanged ), "ServiceField", Relations.FieldEntityUsingServiceFieldId, true, signalRelatedEntity, "FieldMapping_Service", resetFKFields, new int[] { (int)FieldMappingFieldIndex.ServiceFieldId } );
			_serviceField = null;
		}

		/// <summary>Setups the sync logic for member _serviceField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncServiceField(IEntity2 relatedEntity)
		{
			// Any earlier record is detached first, with its foreign key reset, so one mapping
			// never stays registered on two FieldEntity records at once.
			DesetupSyncServiceField(true, true);
			_serviceField = (FieldEntity)relatedEntity;
			// The empty array means no property of the related record is forwarded to this entity
			// on change.
			this.PerformSetupSyncRelatedEntity( _serviceField, new PropertyChangedEventHandler( OnServiceFieldPropertyChanged ), "ServiceField", Relations.FieldEntityUsingServiceFieldId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by sync logic for property ServiceField</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnServiceFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of ServiceField is handled yet; every change notification falls through.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Desetups the sync logic for member _customField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCustomField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation name passed here must equal the one used by the CustomField setter. The
			// reference is cleared after the base call so that the call still sees the old record.
			this.PerformDesetupSyncRelatedEntity( _customField, new PropertyChangedEventHandler( OnCustomFieldPropertyChanged ), "CustomField", Relations.FieldEntityUsingCustomFieldId, true, signalRelatedEntity, "FieldMapping_Custom", resetFKFields, new int[] { (int)FieldMappingFieldIndex.CustomFieldId } );
			_customField = null;
		}

		/// <summary>Setups the sync logic for member _customField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCustomField(IEntity2 relatedEntity)
		{
			// Any earlier record is detached first, with its foreign key reset, before the new one
			// is attached.
			DesetupSyncCustomField(true, true);
			_customField = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _customField, new PropertyChangedEventHandler( OnCustomFieldPropertyChanged ), "CustomField", Relations.FieldEntityUsingCustomFieldId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by sync logic for property CustomField</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnCustomFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion

		/// <summary>Gets a new relations object with the relations of this entity, usable to build filters and prefetch paths.</summary>
		public static FieldMappingRelations Relations
		{
			// Returns a new object on each access, so callers should keep it in a local when
			// building several filters.
			get { return new FieldMappingRelations(); }
		}
		
		/// <summary> Gets the custom properties hashtable of this element</summary>
		/// <returns>Hashtable with custom properties</returns>
		/// <remarks>only in entityClasses</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Prefetches path ServiceField</summary>
		public static IPrefetchPathElement2 PrefetchPathServiceField
		{
			// Fetches the FieldEntity that ServiceFieldId points to; the name "ServiceField" is
			// what SetRelatedEntityProperty matches on.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))),	Relations.FieldEntityUsingServiceFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FieldMappingEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "ServiceField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Prefetches path CustomField</summary>
		public static IPrefetchPathElement2 PrefetchPathCustomField
		{
			// Fetches the FieldEntity that CustomFieldId points to; the name "CustomField" is what
			// SetRelatedEntityProperty matches on.
			get { return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))),	Relations.FieldEntityUsingCustomFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FieldMappingEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "CustomField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties of this entity type</summary>
		/// <returns>Dictionary with custom properties</returns>
		/// <remarks>Property is only in Entity classes</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FieldMappingEntity.CustomProperties; }
		}

		/// <summary> Gets a Dictionary of custom properties hashtables per field</summary>
		/// <returns>Dictionary of Hashtables per field with custom properties</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets a Dictionary of custom properties hashtables per field</summary>
		/// <returns>Dictionary of Hashtables per field with custom properties</returns>
		/// <remarks>Property is only in Entity classes</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity FieldMapping<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The cast assumes a non-null value; a null database value would make this unboxing
			// fail.
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.ID, true); }
			set	{ SetValue((int)FieldMappingFieldIndex.ID, value); }
		}

		/// <summary> The ServiceFieldId property of the Entity FieldMapping<br/><br/></summary>
		public virtual System.Guid ServiceFieldId
		{
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.ServiceFieldId, true); }
			set	{ SetValue((int)FieldMappingFieldIndex.ServiceFieldId, value); }
		}

		/// <summary> The CustomFieldId property of the Entity FieldMapping<br/><br/></summary>
		public virtual System.Guid CustomFieldId
		{
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.CustomFieldId, true); }
			set	{ SetValue((int)FieldMappingFieldIndex.CustomFieldId, value); }
		}

		/// <summary> The CreatedDate property of the Entity FieldMapping<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldMappingFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldMappingFieldIndex.CreatedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity FieldMapping<br/><br/></summary>
		public virtual byte[] RowVersion
		{
			// There is no setter; the value is read from the stored row only.
			get { return (byte[])GetValue((int)FieldMappingFieldIndex.RowVersion, true); }
		}

		/// <summary> The ClientID property of the Entity FieldMapping<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FieldMappingFieldIndex.ClientID, true); }
			set	{ SetValue((int)FieldMappingFieldIndex.ClientID, value); }
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity ServiceField
		{
			get { return _serviceField; }
			set
			{
				// While deserializing, the link is set up locally without going through the
				// related record, which may not be complete yet.
				if(this.IsDeserializing)
				{
					SetupSyncServiceField(value);
				}
				else
				{
					// Assigning null when nothing is set does nothing.
					if(value==null)
					{
						if(_serviceField != null)
						{
							// Goes through the related record so both sides are cleared; it calls
							// back into UnsetRelatedEntity on this entity.
							_serviceField.UnsetRelatedEntity(this, "FieldMapping_Service");
						}
					}
					else
					{
						// The related record drives the link and calls back into SetRelatedEntity
						// here, which detaches any earlier record first.
						value.SetRelatedEntity(this, "FieldMapping_Service");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity CustomField
		{
			get { return _customField; }
			set
			{
				// While deserializing, the link is set up locally without going through the
				// related record.
				if(this.IsDeserializing)
				{
					SetupSyncCustomField(value);
				}
				else
				{
					if(value==null)
					{
						if(_customField != null)
						{
							// Goes through the related record so both sides are cleared; it calls
							// back into UnsetRelatedEntity on this entity.
							_customField.UnsetRelatedEntity(this, "FieldMapping_Custom");
						}
					}
					else
					{
						// The related record drives the link and calls back into SetRelatedEntity
						// here, which detaches any earlier record first.
						value.SetRelatedEntity(this, "FieldMapping_Custom");
					}
				}
			}
		}

		/// <summary>Gets the type of inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>The IsSubType property returns true if this Element is a subtype of another element in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The EntityType property exposes the enumeration value of the EntityType of this element</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldMappingEntity; }
		}
	}
}
