using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class for the 'Section' table which represents a point in the context of a single, specific entity. All properties / data members of this class represent columns / values of that entity. There is also a property available for each related entity.<br/><br/></summary>
	[Serializable]
	public class SectionEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<SectionChartEntity> _sectionChart;
		private EntityCollection<SectionFieldEntity> _sectionField;
		private EntityCollection<SectionLookupEntity> _sectionLookup;
		private FormEntity _form;

		// Custom property hashtables
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>
        /// This flag is kept only in memory and in the fast serialization stream. It is never a
        /// mapped field, so setting it does not mark the entity dirty and is not saved by the
        /// adapter.
        /// </summary>
        private bool     _isDeleted;       // sofdelete flag. Is Section entity  soft deleted
        /// <summary>
        /// Like the soft-delete flag, this is held outside the entity fields and is not set by the
        /// fetch or save code shown here. Callers must keep it current themselves.
        /// </summary>
        private bool     _isInDatabase;    // db flag. Is Section entity record in the DB.
        
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static SectionEntity()
		{
			// The shared tables are built once per type before any instance exists. Every field
			// gets an empty per-field dictionary, so a lookup by any of these field names finds an
			// entry.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public SectionEntity() : base("SectionEntity")
		{
			// A freshly built entity is marked IsNew. The ID-taking constructors only assign ID
			// afterwards, so they still yield an entity that will be inserted, not fetched.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter when it's materializing entities.</remarks>
		public SectionEntity(IEntityFields2 fields) : base("SectionEntity")
		{
			// Fields passed in by the adapter are still wrapped as a new entity here; the adapter
			// sets the real state after materializing.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SectionEntity</param>
		public SectionEntity(IValidator validator) : base("SectionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">Primary Key for Section</param>
		public SectionEntity(System.Guid iD) : base("SectionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">Primary Key for Section</param>
		/// <param name="validator">The custom validator object for this SectionEntity</param>
		public SectionEntity(System.Guid iD, IValidator validator) : base("SectionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SectionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related collections and Form travel inside the optimized stream, so
			// they are read here only for the standard ISerializable path. This check must match
			// the one in GetObjectData, or the reader will ask for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sectionChart = (EntityCollection<SectionChartEntity>)info.GetValue("_sectionChart", typeof(EntityCollection<SectionChartEntity>));
				_sectionField = (EntityCollection<SectionFieldEntity>)info.GetValue("_sectionField", typeof(EntityCollection<SectionFieldEntity>));
				_sectionLookup = (EntityCollection<SectionLookupEntity>)info.GetValue("_sectionLookup", typeof(EntityCollection<SectionLookupEntity>));
				_form = (FormEntity)info.GetValue("_form", typeof(FormEntity));
				if(_form!=null)
				{
					// A deserialized Form is re-subscribed to AfterSave because event
					// subscriptions are not carried through serialization. Without this, saving
					// the Form would no longer notify this section.
					_form.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// The fixup runs after every member has been restored, so field info and relation
				// sync see the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is set. It will desync the currently related entity, if any.</summary>
		/// <param name="fieldIndex">Index of the field which is the FK field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((SectionFieldIndex)fieldIndex)
			{
				// Changing FormID detaches the current Form reference, so the entity and its FK
				// never point at different forms. The Form is signalled, but the FK is not reset,
				// because the caller has just set it.
				case SectionFieldIndex.FormID:
					DesetupSyncForm(true, false);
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
			switch(propertyName)
			{
				case "Form":
					this.Form = (FormEntity)entity;
					break;
				case "SectionChart":
					// Prefetch adds children directly to the collections; an unknown property name
					// is ignored without error.
					this.SectionChart.Add((SectionChartEntity)entity);
					break;
				case "SectionField":
					this.SectionField.Add((SectionFieldEntity)entity);
					break;
				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks the one way relations and will remove the entity specified from the relation the entity has, if such a relation is present.</summary>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any one-way relation exists. This entity has none, so
				// the answer comes from the base class alone.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// An unknown field name is ignored here too, so the base OnRelatedEntitySet
			// notification fires only for the four known members.
			switch(fieldName)
			{
				case "Form":
					SetupSyncForm(relatedEntity);				
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionField":
					this.SectionField.Add((SectionFieldEntity)relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:	
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the one-to-many related entities related to the one to unset.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Form":
					// When Form itself is unset, the FK field is reset as well. The Form is not
					// signalled again, because this call arrives from the Form side.
					DesetupSyncForm(false, true);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionChart":
					base.PerformRelatedEntityRemoval(this.SectionChart, relatedEntity, signalRelatedEntityManyToOne);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionField":
					base.PerformRelatedEntityRemoval(this.SectionField, relatedEntity, signalRelatedEntityManyToOne);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionLookup":
					base.PerformRelatedEntityRemoval(this.SectionLookup, relatedEntity, signalRelatedEntityManyToOne);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:					
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on. This means that all these entities have to be persisted first in order for this entity to be able to be persisted.</summary>
		/// <returns>List with entities this entity depends on</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty; no related entity is reported as having to be saved
			// before this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which depend on the current entity.</summary>
		/// <returns>List with entities which depend on the current entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Form is returned as dependent even though a section refers to its form through
			// FormID. The save-order logic reads these lists, so moving Form between them changes
			// which row is persisted first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_form!=null)
			{
				toReturn.Add(_form);
			}
			return toReturn;
		}

		/// <summary>Gets all the related entities which are refered to by a many-to-one / one-to-one relation by the entities in the collections this entity has a relation with.</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SectionChart);
			toReturn.Add(this.SectionField);
			toReturn.Add(this.SectionLookup);
			return toReturn;
		}

		/// <summary>Populates the SerializationInfo with the data needed to serialize this entity.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related data is written as null when the entity is marked for deletion, and empty
			// collections are written as null too. After a round trip, a null member can mean
			// either case; the property getters recreate empty collections on demand.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Reading the private fields here, rather than the properties, avoids creating
				// empty collections just to serialize them.
				info.AddValue("_sectionChart", ((_sectionChart!=null) && (_sectionChart.Count>0) && !this.MarkedForDeletion)?_sectionChart:null);
				info.AddValue("_sectionField", ((_sectionField!=null) && (_sectionField.Count>0) && !this.MarkedForDeletion)?_sectionField:null);
				info.AddValue("_sectionLookup", ((_sectionLookup!=null) && (_sectionLookup.Count>0) && !this.MarkedForDeletion)?_sectionLookup:null);
				// Form is written even when it is null; only MarkedForDeletion suppresses it.
				info.AddValue("_form", (!this.MarkedForDeletion?_form:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Tests whether the original value of the field with the index passed in is null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the original value of the field is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(SectionFieldIndex fieldIndex)
		{
			// This reads IsNull on the field, not the DbValue, so a field that has been changed
			// since the fetch reports on its current state.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests whether the current value of the field with the index passed in is null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if the current field value of the field is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(SectionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Returns a new IEntityRelation object, representing a relation from the entity for this object to Section. Might return NULL in case of m:n relations. This is a relation from the entity class of this instance, not from the subclass.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SectionRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related Sections</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSectionChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches on the current ID. For an entity that is new and has no ID set yet, it
			// compares against the Guid read back from the ID field.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionChartFields.SectionId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related Sections</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSectionField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionFieldFields.SectionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related Sections</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSectionLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionLookupFields.SectionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information for the related Forms</summary>
		public virtual IRelationPredicateBucket GetRelationInfoForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on the current FormID value, so a FormID set locally but not yet saved
			// is still used.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FormFields.ID, null, ComparisonOperator.Equal, this.FormID));
			return bucket;
		}

		/// <summary>CTor which is used for creating fresh entity objects. It will pass the IEntityFields object containing all field definitions for this entity to the IDao object constructor.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new ITypeDefaultValue object.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 object capable of creating new EntityCollections for the related entities.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory));
		}

		/// <summary>Adds the member collections to queue. Used by CreateEntityCollections in derived classes.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, then these three in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must
			// dequeue in the same chart, field, lookup order, or the casts will fail or the
			// collections will be swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_sectionChart);
			collectionsQueue.Enqueue(_sectionField);
			collectionsQueue.Enqueue(_sectionLookup);
		}

		/// <summary>Gets from queue. Used by InitClassMembersComplex in derived classes.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_sectionChart = (EntityCollection<SectionChartEntity>)collectionsQueue.Dequeue();
			_sectionField = (EntityCollection<SectionFieldEntity>)collectionsQueue.Dequeue();
			_sectionLookup = (EntityCollection<SectionLookupEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even when it is empty.
			// Reading a collection property therefore makes this true, because the getter creates
			// the collection.
			bool toReturn = false;
			toReturn |= _sectionChart != null;
			toReturn |= _sectionField != null;
			toReturn |= _sectionLookup != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue. Used by InitClassMembersComplex() in derived classes.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same chart, field, lookup order; a false flag
			// enqueues null, which keeps the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionFieldEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))) : null);
		}

		/// <summary>Returns a dictionary. The keys of the dictionary are the name of the related property. The value the keys in the dictionary represent are of type System.Collections.Generic.Dictionary&lt;string, object&gt; and contain 1 entry per field where the name of the field is the key, and the field's value is the value in the dictionary entry. The keys in these dictionaries are the related field name, prefixed with the name of the related entity/relation name. This data is not used at runtime, but can be used by databinding.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Form", _form);
			toReturn.Add("SectionChart", _sectionChart);
			toReturn.Add("SectionField", _sectionField);
			toReturn.Add("SectionLookup", _sectionLookup);
			return toReturn;
		}

		/// <summary>Adds internal set entities to context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_sectionChart!=null)
			{
				_sectionChart.ActiveContext = this.ActiveContext;
			}
			if(_sectionField!=null)
			{
				_sectionField.ActiveContext = this.ActiveContext;
			}
			if(_sectionLookup!=null)
			{
				_sectionLookup.ActiveContext = this.ActiveContext;
			}
			if(_form!=null)
			{
				_form.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes all internal member variables.</summary>
		protected virtual void InitClassMembers()
		{
			_sectionChart = null;
			_sectionField = null;
			_sectionLookup = null;
			_form = null;
		
			// Dependency injection runs after the related members are cleared, so anything it
			// injects is not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// The keys must match the field names in SectionFieldIndex; a missing key makes
			// lookups for that field fail.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumColumns", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumRows", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SplitOffset", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayNameOnDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayNameOnEdit", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Expandable", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionType", fieldHashtable);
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
			_fieldsCustomProperties.Add("ExpandedByDefault", fieldHashtable);
		}
	
		/// <summary>Desynchronizes the Form entity.</summary>
		/// <param name="signalRelatedEntity">if set to true the related entity will be notified.</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields.</param>
		private void DesetupSyncForm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _form, new PropertyChangedEventHandler(OnFormPropertyChanged), "Form", SectionEntity.Relations.FormEntityUsingFormID, true, signalRelatedEntity, "Section", resetFKFields, new int[] { (int)SectionFieldIndex.FormID } );		
			// The member is cleared after the base call so that the call still sees the old Form
			// to unhook.
			_form = null;
		}

		/// <summary>setups the sync logic for member _form</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncForm(IEntity2 relatedEntity)
		{
			// Any previous Form is unhooked and its FK reset before the new one is attached, so
			// the old Form does not keep this section in its collection or keep sending
			// property-changed events to it.
			DesetupSyncForm(true, true);
			_form = (FormEntity)relatedEntity;
			// The empty array means no Form property is watched to refresh local fields.
			// OnFormPropertyChanged therefore has nothing to react to.
			base.PerformSetupSyncRelatedEntity( _form, new PropertyChangedEventHandler( OnFormPropertyChanged ), "Form", SectionEntity.Relations.FormEntityUsingFormID, true, new string[] {  } );
		}

		/// <summary>Handles property changed events of related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		private void OnFormPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields are assigned and OnInitialized runs after the
			// members are reset, so hooks in partial classes see the entity before and after
			// setup.
			OnInitializing();
			
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Returns a new instance of the ClassRelations class with all relationships of this entity type. This method is required for proper entity framework support.</summary>
		public static SectionRelations Relations
		{
			// Each read builds a new relations object, so callers must not expect the same
			// instance back.
			get	{ return new SectionRelations(); }
		}
	
		/// <summary>Returns the custom properties hashtable for this type. This method is required for proper generated nested classes support.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets an IPrefetchPathElement2 object, which represents a member of the prefetch path defined in the hierarchy of PrefetchPath classes which starts with the main PrefetchPathElement class with EntityType 'Section'. The main PrefetchPathElement defines the root element of the prefetch path. All related entities, for every given target entity type, together represent a single element of that prefetch path. For example, to specify a prefetch path of Order-OrderDetail-Product, one has to specify PrefetchPath with an element EntityType.Order, 2 elements for EntityType.OrderDetail and one element for EntityType.Product. Use the method using the RelationEnum overloads for regular prefetch path elements, and the method using the Eq. overloads.</summary>
		/// <returns>Ready to use PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathSectionChart
		{
			// Each read builds a new element with its own empty collection, so one path element is
			// never shared between queries.
			get { return new PrefetchPathElement2(new EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory))), Relations.SectionChartEntityUsingSectionId, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionChartEntity, 0, null, null, null, null, "SectionChart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets an IPrefetchPathElement2 object, which represents a member of the prefetch path defined in the hierarchy of PrefetchPath classes which starts with the main PrefetchPathElement class with EntityType 'Section'. The main PrefetchPathElement defines the root element of the prefetch path. All related entities, for every given target entity type, together represent a single element of that prefetch path. For example, to specify a prefetch path of Order-OrderDetail-Product, one has to specify PrefetchPath with an element EntityType.Order, 2 elements for EntityType.OrderDetail and one element for EntityType.Product. Use the method using the RelationEnum overloads for regular prefetch path elements, and the method using the Eq. overloads.</summary>
		/// <returns>Ready to use PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathSectionField
		{
			get { return new PrefetchPathElement2(new EntityCollection<SectionFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionFieldEntityFactory))), Relations.SectionFieldEntityUsingSectionID, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionFieldEntity, 0, null, null, null, null, "SectionField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets an IPrefetchPathElement2 object, which represents a member of the prefetch path defined in the hierarchy of PrefetchPath classes which starts with the main PrefetchPathElement class with EntityType 'Section'. The main PrefetchPathElement defines the root element of the prefetch path. All related entities, for every given target entity type, together represent a single element of that prefetch path. For example, to specify a prefetch path of Order-OrderDetail-Product, one has to specify PrefetchPath with an element EntityType.Order, 2 elements for EntityType.OrderDetail and one element for EntityType.Product. Use the method using the RelationEnum overloads for regular prefetch path elements, and the method using the Eq. overloads.</summary>
		/// <returns>Ready to use PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathSectionLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))), Relations.SectionLookupEntityUsingSectionID, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity, 0, null, null, null, null, "SectionLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Gets an IPrefetchPathElement2 object, which represents a member of the prefetch path defined in the hierarchy of PrefetchPath classes which starts with the main PrefetchPathElement class with EntityType 'Section'. The main PrefetchPathElement defines the root element of the prefetch path. All related entities, for every given target entity type, together represent a single element of that prefetch path. For example, to specify a prefetch path of Order-OrderDetail-Product, one has to specify PrefetchPath with an element EntityType.Order, 2 elements for EntityType.OrderDetail and one element for EntityType.Product. Use the method using the RelationEnum overloads for regular prefetch path elements, and the method using the Eq. overloads.</summary>
		/// <returns>Ready to use PrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathForm
		{
			// A non-generic collection is used for the many-to-one side, because at most one Form
			// is fetched for each section.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormEntityFactory))), Relations.FormEntityUsingFormID, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, (int)SyteVio.G4Client.DAL.EntityType.FormEntity, 0, null, null, null, null, "Form", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hashtable for this type containing per field a hashtable with custom properties. This method is required for proper generated nested classes support.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SectionEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable for all fields in this entity type containing per field a hashtable with custom properties. This method is required for proper generated nested classes support.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties hashtable for all fields in this entity type containing per field a hashtable with custom properties. This method is required for proper generated nested classes support.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SectionEntity.FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity Section</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.ID, true); }
			set	{ SetValue((int)SectionFieldIndex.ID, value); }
		}

		/// <summary>The Name property of the Entity Section</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)SectionFieldIndex.Name, true); }
			set	{ SetValue((int)SectionFieldIndex.Name, value); }
		}

		/// <summary>The FormID property of the Entity Section</summary>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.FormID, true); }
			set	{ SetValue((int)SectionFieldIndex.FormID, value); }
		}

		/// <summary>The NumColumns property of the Entity Section</summary>
		public virtual System.Int32 NumColumns
		{
			get { return (System.Int32)GetValue((int)SectionFieldIndex.NumColumns, true); }
			set	{ SetValue((int)SectionFieldIndex.NumColumns, value); }
		}

		/// <summary>The NumRows property of the Entity Section</summary>
		public virtual Nullable<System.Int32> NumRows
		{
			// A null column reads as null here, while properties read with true, such as
			// NumColumns, get the type default when null.
			get { return (Nullable<System.Int32>)GetValue((int)SectionFieldIndex.NumRows, false); }
			set	{ SetValue((int)SectionFieldIndex.NumRows, value); }
		}

		/// <summary>The SplitOffset property of the Entity Section</summary>
		public virtual Nullable<System.Int32> SplitOffset
		{
			get { return (Nullable<System.Int32>)GetValue((int)SectionFieldIndex.SplitOffset, false); }
			set	{ SetValue((int)SectionFieldIndex.SplitOffset, value); }
		}

		/// <summary>The DisplayNameOnDetail property of the Entity Section</summary>
		public virtual System.Boolean DisplayNameOnDetail
		{
			get { return (System.Boolean)GetValue((int)SectionFieldIndex.DisplayNameOnDetail, true); }
			set	{ SetValue((int)SectionFieldIndex.DisplayNameOnDetail, value); }
		}

		/// <summary>The DisplayNameOnEdit property of the Entity Section</summary>
		public virtual System.Boolean DisplayNameOnEdit
		{
			get { return (System.Boolean)GetValue((int)SectionFieldIndex.DisplayNameOnEdit, true); }
			set	{ SetValue((int)SectionFieldIndex.DisplayNameOnEdit, value); }
		}

		/// <summary>The DisplayOrder property of the Entity Section</summary>
		public virtual System.Int32 DisplayOrder
		{
			get { return (System.Int32)GetValue((int)SectionFieldIndex.DisplayOrder, true); }
			set	{ SetValue((int)SectionFieldIndex.DisplayOrder, value); }
		}

		/// <summary>The Expandable property of the Entity Section</summary>
		public virtual Nullable<System.Boolean> Expandable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SectionFieldIndex.Expandable, false); }
			set	{ SetValue((int)SectionFieldIndex.Expandable, value); }
		}

		/// <summary>The SectionType property of the Entity Section</summary>
		public virtual System.Int32 SectionType
		{
			get { return (System.Int32)GetValue((int)SectionFieldIndex.SectionType, true); }
			set	{ SetValue((int)SectionFieldIndex.SectionType, value); }
		}

		/// <summary>The CreatedDate property of the Entity Section</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SectionFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity Section</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)SectionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Section</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SectionFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity Section</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)SectionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)SectionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity Section</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter: the value comes only from the database, and it is the
			// value a concurrency check can compare against.
			get { return (System.Byte[])GetValue((int)SectionFieldIndex.RowVersion, true); }
		}

		/// <summary>The ExpandedByDefault property of the Entity Section</summary>
		public virtual Nullable<System.Boolean> ExpandedByDefault
		{
			get { return (Nullable<System.Boolean>)GetValue((int)SectionFieldIndex.ExpandedByDefault, false); }
			set	{ SetValue((int)SectionFieldIndex.ExpandedByDefault, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SectionChartEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SectionChartEntity))]
		public virtual EntityCollection<SectionChartEntity> SectionChart
		{
			get
			{
				// Collections are created lazily on first read. SetContainingEntityInfo lets added
				// children have their Section reference and SectionID set to this entity.
				if(_sectionChart==null)
				{
					_sectionChart = new EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory)));
					_sectionChart.SetContainingEntityInfo(this, "Section");
				}
				return _sectionChart;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SectionFieldEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SectionFieldEntity))]
		public virtual EntityCollection<SectionFieldEntity> SectionField
		{
			get
			{
				if(_sectionField==null)
				{
					_sectionField = new EntityCollection<SectionFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionFieldEntityFactory)));
					_sectionField.SetContainingEntityInfo(this, "Section");
				}
				return _sectionField;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SectionLookupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(SectionLookupEntity))]
		public virtual EntityCollection<SectionLookupEntity> SectionLookup
		{
			get
			{
				if(_sectionLookup==null)
				{
					_sectionLookup = new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory)));
					_sectionLookup.SetContainingEntityInfo(this, "Section");
				}
				return _sectionLookup;
			}
		}

		/// <summary>The Form property of the Entity Section<br/><br/></summary>
		/// <remarks>Mandatory, the referenced entity has to be available when this entity is persisted.</remarks>
		[Browsable(false)]
		public virtual FormEntity Form
		{
			get { return _form; }
			set
			{
				// During deserialization the sync is set up directly, because the Form's own
				// SetRelatedEntity would add this section to a collection that is still being
				// rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncForm(value);
				}
				else
				{
					// Assigning null when no Form is set does nothing.
					if(value==null)
					{
						if(_form != null)
						{
							_form.UnsetRelatedEntity(this, "Section");
						}
					}
					else
					{
						// Outside deserialization, setting Form goes through the Form's
						// SetRelatedEntity. That call reaches back into this entity's
						// SetRelatedEntity, which sets the FK and keeps both sides consistent.
						value.SetRelatedEntity(this, "Section");
					}
				}
			}
		}
	
		/// <summary>Gets the inheritance hierarchy type of this entity. Only has a value if the entity is in an inheritance hierarchy (so InHierarchyOfType is another value than None), and if the value of this property is InheritanceHierarchyType.None, this entity is the root of the inheritance hierarchy, otherwise this entity is a subtype.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the current Entity is in the hierarchy of the type passed, and is also a subtype.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the integer value of this entity's type, as defined on the overall enum.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.SectionEntity; } }
		
		/// <summary>Gets or sets the IsDeleted flag for Sections rows</summary>
        public bool IsDeleted
        {
           get { return _isDeleted; }
           set { _isDeleted = value; }
        }

		/// <summary>Gets or sets flag which shows whether this is an entity which is saved in the DB.</summary>
        public bool IsInDatabase
        {
           get { return _isInDatabase; }
           set { _isInDatabase = value; }
        }

		/// <summary>Serializes the entity's state into the SerializationWriter object passed..</summary>
		/// <param name="writer">The SerializationWriter to write to.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void SerializeOwnedData(SerializationWriter writer, object context) 
		{
			base.SerializeOwnedData(writer, context);
			// custom properties
			bool[] customProperties = new []{_isDeleted, _isInDatabase};
			// This write comes after the base data, so the reader must consume the base data first
			// and then this array. Only these two flags are written here; RowVersion and the other
			// columns travel with the base fields.
			writer.WriteOptimized(customProperties);
		}

		/// <summary>Deserializes the entity's state from the SerializationReader object passed.</summary>
		/// <param name="reader">The SerializationReader to read from.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			// The two soft-delete flags are read back in the same order SerializeOwnedData wrote
			// them: index 0 is IsDeleted, index 1 is IsInDatabase. Adding, removing or reordering
			// a flag must change both methods together, or the flags will be swapped or the read
			// will index past the array.
			base.DeserializeOwnedData(reader, context);
				// custom properties
				bool[] customProperties = reader.ReadOptimizedBooleanArray();
				// This assumes the stream holds at least two flags. A stream written by code that
				// stored fewer would throw here.
				_isDeleted = customProperties[0];
				_isInDatabase = customProperties[1];
		}

		/// <summary>Names of the related-entity members of the entity 'Section'.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Form</summary>
			public static readonly string Form = "Form";
			/// <summary>Member name SectionChart</summary>
			public static readonly string SectionChart = "SectionChart";
			/// <summary>Member name SectionField</summary>
			public static readonly string SectionField = "SectionField";
			/// <summary>Member name SectionLookup</summary>
			public static readonly string SectionLookup = "SectionLookup";
		}
	}
}
