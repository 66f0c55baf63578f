using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using AW = SyteVio.G4Client;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using LE = SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FilterField'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FilterFieldEntity : CommonEntityBase, IFilterField, ISerializable
		
	{
		private FieldEntity _field;
		private FieldParentInfoEntity _fieldParentInfo;
		private FilterEntity _filter;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FilterFieldEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>
		/// Builds a relation name that is unique per related field by prefixing the RelatedFieldId.
		/// An underscore separator is inserted unless RelationName already starts with one, so the
		/// result never has a doubled underscore. For example, an id ending in ...01 with "Orders"
		/// gives "...01_Orders", and with "_Orders" it gives "...01_Orders" as well.
		/// </summary>
		public string NewRelationName
		{
			get
			{
				if (RelatedFieldId != null)
				{
					if (RelationName != null && !(RelationName.StartsWith("_")))
					{
						return RelatedFieldId.Value.ToString() + "_" + RelationName;
					}
					else
					{
						// This branch also runs when RelationName is null, and string
						// concatenation treats null as empty, so the result is just the id text.
						return RelatedFieldId.Value.ToString() + RelationName;
					}
				}

				// This is null whenever RelatedFieldId is unset, even if RelationName has a value.
				return null;
			}
		}

		/// <summary>
		/// Puts a field in _field without any sync setup. Assigning Field = null first unhooks the
		/// old related field through the normal path. The new instance then gets no
		/// property-changed handler, and FieldID is not updated from it.
		/// </summary>
		public void SetSystemField(FieldEntity systemField)
		{
			// The unhook has to happen before the raw assignment. Reversing the order would desync
			// the system field instead of the previous one.
			this.Field = null;
			this._field = systemField;
		}

		public IFieldEntity MyField
		{
			get { return this.Field; }
			// The cast throws InvalidCastException for any IFieldEntity that is not a FieldEntity.
			// A null value passes through and unsets the relation.
			set { Field = (FieldEntity)value; }
		}
		
		public IFieldParentInfo MyFieldParentInfo
		{
			get { return this.FieldParentInfo; }
			// The cast throws for any IFieldParentInfo that is not a FieldParentInfoEntity. A null
			// value unsets the relation.
			set { FieldParentInfo = (FieldParentInfoEntity)value; }
		}




		/// <summary> CTor</summary>
		public FilterFieldEntity():base("FilterFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FilterFieldEntity(IEntityFields2 fields):base("FilterFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FilterFieldEntity</param>
		public FilterFieldEntity(IValidator validator):base("FilterFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FilterField which data should be fetched into this FilterField object</param>
		public FilterFieldEntity(System.Guid iD):base("FilterFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FilterField which data should be fetched into this FilterField object</param>
		/// <param name="validator">The custom validator object for this FilterFieldEntity</param>
		public FilterFieldEntity(System.Guid iD, IValidator validator):base("FilterFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FilterFieldEntity(SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Related entities are only written into the stream when Fast optimization is off, so
			// reading them back must use the same condition. This has to mirror GetObjectData
			// exactly, or the GetValue calls fail on missing entries.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(this._field!=null)
				{
					// Rewires the AfterSave handler, since event subscriptions are not restored by
					// deserialization.
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._fieldParentInfo = (FieldParentInfoEntity)info.GetValue("_fieldParentInfo", typeof(FieldParentInfoEntity));
				if(this._fieldParentInfo!=null)
				{
					this._fieldParentInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				if(this._filter!=null)
				{
					this._filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all three related references are restored, so the base
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been changed. The entity will desync itself from the related entity object which was related through this FK field</summary>
		/// <param name="fieldIndex">The index of the FK field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key field breaks the link to the in-memory related
			// object that it no longer matches. The FK value itself is kept, because resetFKFields
			// is false.
			switch((FilterFieldFieldIndex)fieldIndex)
			{
				case FilterFieldFieldIndex.FilterID:
					DesetupSyncFilter(true, false);
					break;
				case FilterFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case FilterFieldFieldIndex.FieldParentInfoId:
					DesetupSyncFieldParentInfo(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FieldParentInfo":
					this.FieldParentInfo = (FieldParentInfoEntity)entity;
					break;
				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Field is the only one-way relation here: FieldEntity does not point back to this
			// entity. That is why the Field setter goes through this class, while Filter and
			// FieldParentInfo go through the related entity.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					// With a null name, the method reports whether any one-way relation exists.
					// Since the count is 1, this is always true.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Each setup first desyncs the previous related entity and then raises
			// OnRelatedEntitySet. Unknown names are silently ignored.
			switch(fieldName)
			{
				case "Field":
					this.SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					this.SetupSyncFieldParentInfo(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Filter":
					this.SetupSyncFilter(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting resets the FK fields (resetFKFields true) but does not signal back to
				// the related entity (signalRelatedEntity false). This is because the related side
				// is the one that started the unset.
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					DesetupSyncFieldParentInfo(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Filter":
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Collects all depending (aggregate) referenced entities.</summary>
		/// <returns>A list containing all IEntity2 implementations which have to be saved before this entity instance can be saved to a persistent storage</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always returns an empty list, because no related entity here has to be saved before
			// this one by this logic.
			var toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Collects all related (aggregate) entities.</summary>
		/// <returns>A list containing all IEntity2 implementations which have to be saved after this entity instance has been saved to a persistent storage, because the target entity is dependent on it.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Each non-null reference is returned, in the order Field, FieldParentInfo, Filter.
			var toReturn = new List<IEntity2>();
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._fieldParentInfo!=null)
			{
				toReturn.Add(this._fieldParentInfo);
			}
			if(this._filter!=null)
			{
				toReturn.Add(this._filter);
			}
			return toReturn;
		}

		/// <summary> Collects all member collections.</summary>
		/// <returns>A list containing all IEntityCollection2-based collections which contain this entity. When any of the collections in this list is (re)set, this entity instance is refetched to make sure it's still valid for this collection.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();

			return toReturn;
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes with null references, so deleting it
				// does not drag its related graph along.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_fieldParentInfo", (!this.MarkedForDeletion?_fieldParentInfo:null));
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
			}

			// The base data is written after the related entries, and the deserialization
			// constructor reads it in base(info, context) first. These names only need to match
			// the GetValue keys.
			base.GetObjectData(info, context);
		}


		/// <summary> Returns true if the original value for the field with the fieldIndex passed in is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public System.Boolean TestOriginalFieldValueForNull(FilterFieldFieldIndex fieldIndex)
		{
			// Despite its name, this reads the IsNull flag of the field object itself, not a
			// separately stored original value.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Returns true if the current value for the field with the fieldIndex passed in is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>true if the field's current value is NULL, false otherwise</returns>
		public new System.Boolean TestCurrentFieldValueForNull(FilterFieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldEntity' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate compares against the current FieldID. On a new entity that has not
			// been set, this is whatever GetValue returns for a null Guid, not a missing filter.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(G4Client.DAL.HelperClasses.FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldParentInfoEntity' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// FieldParentInfoId is nullable. When it is null, the value passed is null, so the
			// fetch matches nothing rather than all rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(G4Client.DAL.HelperClasses.FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentInfoId));
			
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FilterEntity' to this entity.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(G4Client.DAL.HelperClasses.FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			
			return bucket;
		}


		/// <summary> Creates the Fields entity field object</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields are created from the entity name given to the base constructor,
			// "FilterFieldEntity".
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary> Creates for this entity a TypeDefaultValue provider object, which is used by the entity to produce TypeDefault instances for fields. Hook this onto the dependency injector in the constructor of derived classes</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates a new IEntityFactory2 instance which is capable of producing new entity objects, used in entity clones.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory));
		}

		/// <summary>Adds the member entity collection queue used with prefetching to the queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collection queue from the queue specified to process further in the recursive prefetch path fetch loop.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections, when this entity was populated
		/// through a prefetch path. Can be used to see if the member entity collections fetched should be merged with
		/// an existing set.
		/// </summary>
		/// <returns>true if member collections were populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Creates the member entity collection queue which has to be filled with ResultsetFill at recursive prefetch paths fetches.
		/// </summary>
		/// <param name="collectionsQueue">the queue to fill with entity collections, to be populated with resultset fill commands later</param>
		/// <param name="requiredQueue">the queue of bools which indicates which entity collections have to be fetched</param>
		protected  override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets the related entities of this entity, mapped on their member names.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every key is always present, with a null value when the related entity is not
			// loaded.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("FieldParentInfo", _fieldParentInfo);
			toReturn.Add("Filter", _filter);
			return toReturn;
		}

		/// <summary>
		/// Moves the loaded related entities into the same context as this entity, so that a fetch
		/// deduplicates against the same instances.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(_field != null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_fieldParentInfo != null)
			{
				_fieldParentInfo.ActiveContext = base.ActiveContext;
			}
			if(_filter != null)
			{
				_filter.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._field = null;
			this._fieldParentInfo = null;
			this._filter = null;

			// Dependency injection runs after the references are cleared, so the injected members
			// see a clean state.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These tables are built once per AppDomain by the static constructor and shared by
			// all instances. Every field has an empty table, so a lookup by a field name listed
			// here never misses.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;


			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OperatorID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Adjustable", fieldHashtable);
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
			_fieldsCustomProperties.Add("RelationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldParentInfoId", fieldHashtable);
		}

		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty string for the related member name means the related FieldEntity is not
			// told to drop a back-reference, consistent with Field being a one-way relation. The
			// reference is cleared only after the base has unhooked the handler from it.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FilterFieldFieldIndex.FieldID } );
			_field = null;
		}
		
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The old entity is desynced with signal and FK reset before the new one is set.
			// Without this, the old entity would keep its PropertyChanged handler attached to this
			// entity.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of an related entity of type 'Field'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args</param>
		private void OnFieldPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		private void DesetupSyncFieldParentInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// "FilterField" names the reverse member on FieldParentInfoEntity, so a signalled
			// desync also removes this entity from that side.
			base.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, signalRelatedEntity, "FilterField", resetFKFields, new int[] { (int)FilterFieldFieldIndex.FieldParentInfoId } );
			_fieldParentInfo = null;
		}
		
		/// <summary> setups the sync logic for member _fieldParentInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			DesetupSyncFieldParentInfo(true, true);
			_fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of an related entity of type 'FieldParentInfo'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args</param>
		private void OnFieldParentInfoPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}

		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			// Filter is two-way like FieldParentInfo, so desync tells the filter's "FilterField"
			// member as well.
			base.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "FilterField", resetFKFields, new int[] { (int)FilterFieldFieldIndex.FilterID } );
			_filter = null;
		}
		
		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			DesetupSyncFilter(true, true);
			_filter = (FilterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterID, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of an related entity of type 'Filter'</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">The event args</param>
		private void OnFilterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch ( e.PropertyName )
			{
				default:
					break;
			}
		}



		/// <summary>Initializes this instance for an empty entity state</summary>
		/// <param name="validator">The validator to attach to this instance</param>
		/// <param name="fields">The fields object to use.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters here. The fields must be assigned and IsNew set before
			// InitClassMembers, because dependency injection and the hooks may read them.
			OnInitializing();
			
			base.Fields = fields;
			base.IsNew = true;
		
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets all relations of this entity, as a List of IEntityRelation objects.</summary>
		/// <returns>a List with IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FilterFieldRelations().GetAllRelations();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FilterFieldRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare the
			// instances by reference.
			get { return new FilterFieldRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Returns a prefetch path element, containing the member 'Field' which has to be filled by the fetch logic, FetchLogic.Fetch() for example.</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// The many-to-one prefetch loads the single Field whose ID matches FieldID. The 0 is
			// the max-items value, which here means no limit.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), Relations.FieldEntityUsingFieldID, (int)G4Client.DAL.EntityType.FilterFieldEntity, (int)G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a prefetch path element, containing the member 'FieldParentInfo' which has to be filled by the fetch logic, FetchLogic.Fetch() for example.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory))), Relations.FieldParentInfoEntityUsingFieldParentInfoId, (int)G4Client.DAL.EntityType.FilterFieldEntity, (int)G4Client.DAL.EntityType.FieldParentInfoEntity, 0, null, null, null, null, "FieldParentInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a prefetch path element, containing the member 'Filter' which has to be filled by the fetch logic, FetchLogic.Fetch() for example.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), Relations.FilterEntityUsingFilterID, (int)G4Client.DAL.EntityType.FilterFieldEntity, (int)G4Client.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Gets the custom properties hashtable of the entity type for a particular custom property key.</summary>
		/// <value>Approproate string value of the custom property, or an empty string if the key was not found.</value>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties hashtable of a field for a particular custom property key.</summary>
		/// <value>Approproate string value of the custom property, or an empty string if the key or field was not found.</value>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		/// <summary> The ID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.ID, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.ID, value);}
		}

		/// <summary> The FilterID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid FilterID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.FilterID, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.FilterID, value);}
		}

		/// <summary> The FieldID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.FieldID, value);}
		}

		/// <summary> The OperatorID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Int32 OperatorID
		{
			get { return (System.Int32)GetValue((int)FilterFieldFieldIndex.OperatorID, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.OperatorID, value);}
		}

		/// <summary> The FilterValue property of the Entity FilterField<br/><br/></summary>
		public virtual System.String FilterValue
		{
			get { return (System.String)GetValue((int)FilterFieldFieldIndex.FilterValue, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.FilterValue, value);}
		}

		/// <summary> The FilterOrder property of the Entity FilterField<br/><br/></summary>
		public virtual System.Int32 FilterOrder
		{
			get { return (System.Int32)GetValue((int)FilterFieldFieldIndex.FilterOrder, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.FilterOrder, value);}
		}

		/// <summary> The Adjustable property of the Entity FilterField<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> Adjustable
		{
			// Passing false means GetValue returns null for a database NULL instead of a type
			// default. That is why the property is Nullable.
			get { return (System.Nullable<System.Boolean>)GetValue((int)FilterFieldFieldIndex.Adjustable, false); }
			set	{ SetValue((int)FilterFieldFieldIndex.Adjustable, value);}
		}

		/// <summary> The CreatedDate property of the Entity FilterField<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.CreatedDate, value);}
		}

		/// <summary> The CreatedByUserID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.CreatedByUserID, value);}
		}

		/// <summary> The ModifiedDate property of the Entity FilterField<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.ModifiedDate, value);}
		}

		/// <summary> The ModifiedByUserID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary> The RowVersion property of the Entity FilterField<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// This is read only: the row version is set by storage and used for concurrency, so
			// there is no setter.
			get { return (System.Byte[])GetValue((int)FilterFieldFieldIndex.RowVersion, true); }
		}

		/// <summary> The RelatedFieldId property of the Entity FilterField<br/><br/></summary>
		public virtual System.Nullable<System.Guid> RelatedFieldId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FilterFieldFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)FilterFieldFieldIndex.RelatedFieldId, value);}
		}

		/// <summary> The RelationName property of the Entity FilterField<br/><br/></summary>
		public virtual System.String RelationName
		{
			// Passing true means a NULL is replaced by the type default. NewRelationName still
			// checks for null, because that default may be null for a string.
			get { return (System.String)GetValue((int)FilterFieldFieldIndex.RelationName, true); }
			set	{ SetValue((int)FilterFieldFieldIndex.RelationName, value);}
		}

		/// <summary> The FieldParentInfoId property of the Entity FilterField<br/><br/></summary>
		public virtual System.Nullable<System.Guid> FieldParentInfoId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FilterFieldFieldIndex.FieldParentInfoId, false); }
			set	{ SetValue((int)FilterFieldFieldIndex.FieldParentInfoId, value);}
		}




		/// <summary> Gets / sets related entity of type 'FieldEntity' which has a 1:n relation with this entity. <br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field;
			}
			set
			{
				// During deserialization the related entity is wired directly. Running the full
				// Set or Unset round-trip at that point would signal entities that are only partly
				// restored.
				if(base.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							// Field is one-way, so this class unsets it itself. FieldEntity has no
							// matching "FilterField" member to call.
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

		/// <summary> Gets / sets related entity of type 'FieldParentInfoEntity' which has a 1:n relation with this entity. <br/><br/></summary>
		[Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get
			{
				return _fieldParentInfo;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFieldParentInfo(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldParentInfo != null)
						{
							// Unsetting goes through the parent-info entity, so its "FilterField"
							// side and this reference are cleared together in one call.
							_fieldParentInfo.UnsetRelatedEntity(this, "FilterField");
						}
					}
					else
					{
						// Setting also goes through the related entity, which calls back into
						// SetRelatedEntity here with "FieldParentInfo".
						value.SetRelatedEntity(this, "FilterField");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FilterEntity' which has a 1:n relation with this entity. <br/><br/></summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					if(value==null)
					{
						if(_filter != null)
						{
							// This has the same round-trip as FieldParentInfo: the filter removes
							// this entity from its own side and then unsets it here.
							_filter.UnsetRelatedEntity(this, "FilterField");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "FilterField");
					}
				}
			}
		}

		/// <summary>Returns the type of the inheritance hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { 
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity is a subtype in a type hierarchy. </summary>
		protected override bool LLBLGenProIsSubType { 
			get { return false;}
		}

		/// <summary>Returns the value of the Type constant for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnoreAttribute()]
		public override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.FilterFieldEntity; } 
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the case labels in SetRelatedEntityProperty,
			/// SetRelatedEntity and UnsetRelatedEntity, and the keys in GetRelatedData.
			/// </summary>
			public static readonly string Field = "Field";
			public static readonly string FieldParentInfo = "FieldParentInfo";
			public static readonly string Filter = "Filter";
		}
	}
}
