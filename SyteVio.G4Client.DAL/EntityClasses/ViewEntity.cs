using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'View'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ViewEntity : CommonEntityBase, IViewEntity, ISerializable
	{
		private EntityCollection<SectionLookupEntity>	_sectionLookup;
		private EntityCollection<ViewFieldEntity>	_viewField;
		private EntityCollection<ViewProfileEntity>	_viewProfile;
		private EntityCollection<ViewUserDefaultEntity>	_viewUserDefault;
		private FilterEntity _filter;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Gets the view fields of this view as shared model objects.</summary>
		public IList<IViewField> MyViewFields
		{
			// Each call builds a new list, so adding to or removing from the result does not
			// change ViewField.
			get { return ViewField.Cast<IViewField>().ToList(); }
		}

		/// <summary>Gets or sets the filter of this view as shared model object.</summary>
		public IFilter MyFilter
		{
			get { return Filter; }
			// The cast throws when value is an IFilter that is not a FilterEntity. A null value
			// passes through and unsets the filter.
			set { Filter = (FilterEntity)value; }
		}

		/// <summary>Gets the view profiles of this view as shared model objects.</summary>
		public IList<IViewProfile> MyViewProfiles
		{
			// Each call builds a new list, so changes to the result do not reach ViewProfile.
			get { return ViewProfile.Cast<IViewProfile>().ToList(); }
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ViewEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ViewEntity() : base("ViewEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ViewEntity(IEntityFields2 fields) : base("ViewEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this ViewEntity</param>
		public ViewEntity(IValidator validator) : base("ViewEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for View which data should be fetched into this View object</param>
		public ViewEntity(System.Guid iD) : base("ViewEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after initialization because InitClassEmpty replaces the fields. The
			// entity stays marked as new until it is fetched.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for View which data should be fetched into this View object</param>
		/// <param name="validator">The custom validator object for this ViewEntity</param>
		public ViewEntity(System.Guid iD, IValidator validator) : base("ViewEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"> </param>
		/// <param name="context"> </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViewEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// In Fast optimization mode GetObjectData writes none of these keys, so reading them
			// here would fail; the early return keeps both sides in step. The key names must match
			// the ones written in GetObjectData exactly.
			_sectionLookup = (EntityCollection<SectionLookupEntity>)info.GetValue("_sectionLookup", typeof(EntityCollection<SectionLookupEntity>));
			_viewField = (EntityCollection<ViewFieldEntity>)info.GetValue("_viewField", typeof(EntityCollection<ViewFieldEntity>));
			_viewProfile = (EntityCollection<ViewProfileEntity>)info.GetValue("_viewProfile", typeof(EntityCollection<ViewProfileEntity>));
			_viewUserDefault = (EntityCollection<ViewUserDefaultEntity>)info.GetValue("_viewUserDefault", typeof(EntityCollection<ViewUserDefaultEntity>));
			_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
			// The filter may be null because GetObjectData writes null when the entity was marked
			// for deletion, so the handler is only attached when a filter actually came back.
			if(_filter!=null)
			{
				_filter.AfterSave += new EventHandler(OnEntityAfterSave);
			}
			
			// This runs last so the base class can rebuild its field info after all member
			// references above are in place.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field has been set. For internal use only. Is called when a related entity is set using a field mapping to this entity's field.</summary>
		/// <param name="fieldIndex">Field index of the field which FK has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ViewFieldIndex)fieldIndex)
			{
				case ViewFieldIndex.FilterID:
					// Changing FilterID directly detaches the loaded Filter entity so it cannot
					// disagree with the new key. The related filter is signalled, but the FK field
					// is left as just set.
					DesetupSyncFilter(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. For internal use only.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;
				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)entity);
					break;
				case "ViewField":
					this.ViewField.Add((ViewFieldEntity)entity);
					break;
				case "ViewProfile":
					this.ViewProfile.Add((ViewProfileEntity)entity);
					break;
				case "ViewUserDefault":
					this.ViewUserDefault.Add((ViewUserDefaultEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a value indicating if this entity has valid non default relations set, which will be persisted. If an entity is new it might have set relations which won't be saved and which will be nulled during a save. This can happen if the entity was deserialized which lead to new relations by the user between serialized entities. If this is the case the relation set in field 'propertyName' will be nulled or reset to default during a save and will not be persisted</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the entity has a valid set related entity property, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are counted for this entity, so for a null name the
					// answer depends only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal member variable of the related entity to the specified entity without setting the foreign key fields and without notifying the related entity. Used by OnSet<relatedentity>() methods. For internal use only.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{ 
			switch(fieldName)
			{
				case "Filter":
					// SetupSyncFilter first detaches any previous filter, so reassigning never
					// leaves two filters subscribed.
					SetupSyncFilter(relatedEntity);

					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				case "ViewField":
					this.ViewField.Add((ViewFieldEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				case "ViewProfile":
					this.ViewProfile.Add((ViewProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				case "ViewUserDefault":
					this.ViewUserDefault.Add((ViewUserDefaultEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;

				default:
					break;
			}
 		}

		/// <summary>Unsets the internal member variable referencing the related entity which has the name specified. It also resets any field holding a foreign key value, if applicable, which represents this relation. For 1:1 relations it will also remove the reference from the related entity to this entity. Used by OnUnset<relatedentity>() methods.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true to update FK fields of an related one-to-one/many field, if that entity is fetched and the relation is properly set, so the relation entity can be found, assigned FK field and saved without the need to refetch the entity first. If false, the change is silent and not reflected in the FK field of a one-to-one/many field related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					// Unsetting resets the FilterID field but does not signal the filter, which is
					// already unsetting its side.
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;

				case "SectionLookup":
					// Unlike the Filter case, the collection cases remove the entity through the
					// base class and pass the caller's signal flag on.
					base.PerformRelatedEntityRemoval(SectionLookup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;

				case "ViewField":
					base.PerformRelatedEntityRemoval(ViewField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;

				case "ViewProfile":
					base.PerformRelatedEntityRemoval(ViewProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;

				case "ViewUserDefault":
					base.PerformRelatedEntityRemoval(ViewUserDefault, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;

				default:
					break;
			}
		}

		/// <summary>Gets the list of entities directly dependent on this entity using dependency level one. This is useful to determine which other entities will be deleted if this entity is deleted, e.g. because there are foreign keys set to cascade deletes.</summary>
		/// <returns>a list of entity instances which will be deleted when this entity will be deleted.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is listed as cascading from a view, so this always returns an
			// empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of entities directly related to this entity using dependency level one.</summary>
		/// <returns>a list of entity instances which are related to this entity through referential constraints defined in the database</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the filter is reported here; the one-to-many collections are returned by
			// GetMemberEntityCollections.
			if(_filter!=null)
			{
				toReturn.Add(_filter);
			}
			return toReturn;
		}

		/// <summary>Gets the list of EntityCollections present in the member variables of this object</summary>
		/// <returns>list with member Entitycollections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading these properties creates any collections that are still null, so the list
			// never holds null entries.
			return new List<IEntityCollection2>()
			{
				SectionLookup, ViewField, ViewProfile, ViewUserDefault
			};
		}

		/// <summary>Fills the contents of a serializationInfo block with this object's values. This function is used by derived classes to serialize their member Entity objects as well.</summary>
		/// <param name="info">Serialization info object to fill with the values</param>
		/// <param name="context">context for serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The member collections are written only outside Fast mode; this must stay in step
			// with the early return in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty or missing collections are written as null, so after a round trip the
				// field is null and the property getter creates a fresh empty collection on first
				// access. An entity marked for deletion carries no related data at all.
				info.AddValue("_sectionLookup", ((_sectionLookup!=null) && (_sectionLookup.Count>0) && !this.MarkedForDeletion)?_sectionLookup:null);
				info.AddValue("_viewField", ((_viewField!=null) && (_viewField.Count>0) && !this.MarkedForDeletion)?_viewField:null);
				info.AddValue("_viewProfile", ((_viewProfile!=null) && (_viewProfile.Count>0) && !this.MarkedForDeletion)?_viewProfile:null);
				info.AddValue("_viewUserDefault", ((_viewUserDefault!=null) && (_viewUserDefault.Count>0) && !this.MarkedForDeletion)?_viewUserDefault:null);
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
			}
			
			// The base data is always written, in both optimization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests if the original value stored in the datalayer supports null, which mean the field supports null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field supports null. </param>
		/// <returns>True is the field with specified fieldindex supports null as a value, otherwise false</returns>
		public bool TestOriginalFieldValueForNull(ViewFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current value stored in the datalayer supports null, which mean the field supports null</summary>
		/// <param name="fieldIndex">Index of the field to test if that field supports null. </param>
		/// <returns>True is the field with specified fieldindex supports null as a value, otherwise false</returns>
		public bool TestCurrentFieldValueForNull(ViewFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Creates the type default value provider for this entity.</summary>
		/// <returns>the type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>the entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue:
			// SectionLookup, ViewField, ViewProfile, ViewUserDefault. The base entries come first
			// in all three.
			collectionsQueue.Enqueue(_sectionLookup);
			collectionsQueue.Enqueue(_viewField);
			collectionsQueue.Enqueue(_viewProfile);
			collectionsQueue.Enqueue(_viewUserDefault);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries are dequeued first because AddToMemberEntityCollectionsQueue
			// enqueued them first; a different order would cast collections to the wrong types.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_sectionLookup = (EntityCollection<SectionLookupEntity>) collectionsQueue.Dequeue();
			_viewField = (EntityCollection<ViewFieldEntity>) collectionsQueue.Dequeue();
			_viewProfile = (EntityCollection<ViewProfileEntity>) collectionsQueue.Dequeue();
			_viewUserDefault = (EntityCollection<ViewUserDefaultEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one, since only null is
			// tested here.
			if (_sectionLookup != null)
			{
				return true;
			}
			if (_viewField != null)
			{
				return true;
			}
			if (_viewProfile != null)
			{
				return true;
			}
			if (_viewUserDefault != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is read in the same fixed order as the enqueues; a false flag
			// puts null in that slot so later positions keep their alignment.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewUserDefaultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewUserDefaultEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in the fields of this instance. </summary>
		/// <returns>dictionary with per relation a separate dictionary to get the related data object by name.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Filter", _filter);
			toReturn.Add("SectionLookup", _sectionLookup);
			toReturn.Add("ViewField", _viewField);
			toReturn.Add("ViewProfile", _viewProfile);
			toReturn.Add("ViewUserDefault", _viewUserDefault);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Collections that were never created are skipped; the filter is also joined to the
			// same context.
			if(_sectionLookup != null)
			{
				_sectionLookup.ActiveContext = base.ActiveContext;
			}
			if(_viewField != null)
			{
				_viewField.ActiveContext = base.ActiveContext;
			}
			if(_viewProfile != null)
			{
				_viewProfile.ActiveContext = base.ActiveContext;
			}
			if(_viewUserDefault != null)
			{
				_viewUserDefault.ActiveContext = base.ActiveContext;
			}
			if(_filter!=null)
			{
				_filter.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_sectionLookup = null;
			_viewField = null;
			_viewProfile = null;
			_viewUserDefault = null;
			_filter = null;

			// The members are nulled before dependency injection runs, so injected values are not
			// overwritten afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so lookups by any field name succeed. The
			// type level dictionary stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsShared", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewType", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "View", resetFKFields, new int[] { (int)ViewFieldIndex.FilterID } );		
			// The field is cleared after the base call, because that call still needs the old
			// reference to unhook its handler.
			_filter = null;
		}

		/// <summary>setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Relate entity to setup sync logic with</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// The old filter is detached, with its FK field reset, before the new one is stored.
			// Its property-changed handler is removed at that point, so only one filter stays
			// wired to this entity.
			if(_filter!=relatedEntity)
			{
				DesetupSyncFilter(true, true);
				_filter = (FilterEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterID, true, new string[] { } );
			}
		}

		/// <summary>Handles property change events of properties of a related entity. It will check which property changed and will synchronize field contents of 'this' entity with field contents of changed related entity if related fields are present</summary>
		/// <param name="sender">Sender of the event, the entity which fired the event.</param>
		/// <param name="eventArgs">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFilterPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs )
		{
			// No filter property maps onto a field of this entity, so every change is ignored.
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ViewEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// Fields are assigned before InitClassMembers so any injected logic sees a fully built
			// field set. IsNew is true even when an ID is later supplied.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		
		/// <summary>Determines whether this entity is a subtype i.e. it is not in the top of the hierarchy it is in. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Gets the type of the entity, to be used by the compiler inferencer.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue{ get { return (int)SyteVio.G4Client.DAL.EntityType.ViewEntity; } }

		#region Class Property Declarations

		/// <summary>Creates the fields for this type.</summary>
		/// <returns>IEntityFields2 with the fields of this type</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Returns the relations of this entity.</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			ViewRelations relations = new ViewRelations();
			toReturn.AddRange(relations.GetAllRelations());
			return toReturn;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in e.g. a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSectionLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate compares against the current ID, so it should be built after the ID is
			// set; for a new entity it matches whatever ID that entity holds at this point.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionLookupFields.JoinViewID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in e.g. a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoViewField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFieldFields.ViewID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in e.g. a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoViewProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewProfileFields.ViewID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in e.g. a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoViewUserDefault()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewUserDefaultFields.ViewID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>a predicate expression to use in e.g. a bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters on the FilterID stored here, not on the loaded Filter entity, so it
			// works even when no filter has been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			return bucket;
		}

		/// <summary>Gets the ViewRelations relations object, which contains all relations of this type</summary>
		/// <returns></returns>
		/// <remarks>Only use these specific Relations object for static query construction, never instantiate a ViewEntity object to use its relations!</remarks>
		public static ViewRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new ViewRelations(); }
		}

		/// <summary>Gets the custom properties hashtable, which contains custom properties for this entity for the entity type itself.</summary>
		/// <returns></returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the custom properties hashtable, which contains custom properties for this entity for the entity type's fields</summary>
		/// <returns></returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties hashtable, which contains custom properties for this entity for the entity type itself. </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ViewEntity.CustomProperties;}}
		
		/// <summary>Gets the custom properties hashtable, which contains custom properties for this entity for the entity type's fields</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ViewEntity.FieldsCustomProperties;}}
		
		#endregion

		/// <summary>Represents the navigator which is mapped onto the association 'View.PrefetchPathSectionLookup'.<br/><br/>Used by prefetch path definitions</summary>
		public static IPrefetchPathElement2 PrefetchPathSectionLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))), Relations.SectionLookupEntityUsingJoinViewID, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity, 0, null, null, null, null, "SectionLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'View.PrefetchPathViewField'.<br/><br/>Used by prefetch path definitions</summary>
		public static IPrefetchPathElement2 PrefetchPathViewField
		{
			get { return new PrefetchPathElement2(new EntityCollection<ViewFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory))), Relations.ViewFieldEntityUsingViewID, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewFieldEntity, 0, null, null, null, null, "ViewField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'View.PrefetchPathViewProfile'.<br/><br/>Used by prefetch path definitions</summary>
		public static IPrefetchPathElement2 PrefetchPathViewProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory))), Relations.ViewProfileEntityUsingViewID, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewProfileEntity, 0, null, null, null, null, "ViewProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'View.PrefetchPathViewUserDefault'.<br/><br/>Used by prefetch path definitions</summary>
		public static IPrefetchPathElement2 PrefetchPathViewUserDefault
		{
			get { return new PrefetchPathElement2(new EntityCollection<ViewUserDefaultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewUserDefaultEntityFactory))), Relations.ViewUserDefaultEntityUsingViewID, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewUserDefaultEntity, 0, null, null, null, null, "ViewUserDefault", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Represents the navigator which is mapped onto the association 'View.PrefetchPathFilter'.<br/><br/>Used by prefetch path definitions</summary>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			// This is the only path marked OneToOne, and it uses an untyped collection; each view
			// points at a single filter through FilterID.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), Relations.FilterEntityUsingFilterID, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, (int)SyteVio.G4Client.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		

		/// <summary>The ID property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.ID, true); }
			set { SetValue((int)ViewFieldIndex.ID, value); }
		}

		/// <summary>The Name property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.Name"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ViewFieldIndex.Name, true); }
			set { SetValue((int)ViewFieldIndex.Name, value); }
		}

		/// <summary>The FilterID property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.FilterID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid FilterID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.FilterID, true); }
			set { SetValue((int)ViewFieldIndex.FilterID, value); }
		}

		/// <summary>The IsShared property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.IsShared"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false; Default value: False</remarks>
		public virtual System.Boolean IsShared
		{
			get { return (System.Boolean)GetValue((int)ViewFieldIndex.IsShared, true); }
			set { SetValue((int)ViewFieldIndex.IsShared, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.CreatedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)ViewFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The CreatedDate property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ViewFieldIndex.CreatedDate, true); }
			set { SetValue((int)ViewFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.ModifiedByUserID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)ViewFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ViewFieldIndex.ModifiedDate, true); }
			set { SetValue((int)ViewFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The RowVersion property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so the row version can only be filled by a fetch, never by
			// client code.
			get { return (System.Byte[])GetValue((int)ViewFieldIndex.RowVersion, true); }
		}

		/// <summary>The ViewType property of the Entity View<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View.ViewType"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ViewType
		{
			get { return (System.Int32)GetValue((int)ViewFieldIndex.ViewType, true); }
			set { SetValue((int)ViewFieldIndex.ViewType, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'SectionLookupEntity' which are related to this entity via a relation of type '1:n'. If the collection wasn't set yet, an empty collection is created and returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SectionLookupEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionLookupEntity> SectionLookup
		{
			get
			{
				if(_sectionLookup==null)
				{
					_sectionLookup = new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory)));
					// Setting the containing entity to this view lets entities added to the
					// collection be linked back through their "View" member.
					_sectionLookup.SetContainingEntityInfo(this, "View");
				}
				return _sectionLookup;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ViewFieldEntity' which are related to this entity via a relation of type '1:n'. If the collection wasn't set yet, an empty collection is created and returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ViewFieldEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewFieldEntity> ViewField
		{
			get
			{
				if(_viewField==null)
				{
					_viewField = new EntityCollection<ViewFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory)));
					_viewField.SetContainingEntityInfo(this, "View");
				}
				return _viewField;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ViewProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection wasn't set yet, an empty collection is created and returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ViewProfileEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewProfileEntity> ViewProfile
		{
			get
			{
				if(_viewProfile==null)
				{
					_viewProfile = new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory)));
					_viewProfile.SetContainingEntityInfo(this, "View");
				}
				return _viewProfile;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ViewUserDefaultEntity' which are related to this entity via a relation of type '1:n'. If the collection wasn't set yet, an empty collection is created and returned.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ViewUserDefaultEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ViewUserDefaultEntity> ViewUserDefault
		{
			get
			{
				if(_viewUserDefault==null)
				{
					_viewUserDefault = new EntityCollection<ViewUserDefaultEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewUserDefaultEntityFactory)));
					_viewUserDefault.SetContainingEntityInfo(this, "View");
				}
				return _viewUserDefault;
			}
		}

		/// <summary>Gets or sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				// During deserialization the sync is set up directly, without calling back into
				// the filter, since the related graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					// Outside deserialization the filter side drives the link. It calls back into
					// SetRelatedEntity or UnsetRelatedEntity, which then update _filter. Assigning
					// null while no filter is set does nothing.
					if(value==null)
					{
						if(_filter != null)
						{
							_filter.UnsetRelatedEntity(this, "View");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "View");
					}
				}
			}
		}

		/// <summary>Contains the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name SectionLookup</summary>
			public static readonly string SectionLookup = "SectionLookup";
			/// <summary>Member name ViewField</summary>
			public static readonly string ViewField = "ViewField";
			/// <summary>Member name ViewProfile</summary>
			public static readonly string ViewProfile = "ViewProfile";
			/// <summary>Member name ViewUserDefault</summary>
			public static readonly string ViewUserDefault = "ViewUserDefault";
		}
	}
}
