using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'View'. <br/><br/>
	/// </summary>
	[Serializable]
	public class ViewEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Holds the view-to-section-lookup side of the relation, matched on SectionLookup's
		/// JoinViewID. It stays null until the SectionLookup getter, a prefetch, deserialization or
		/// the collections queue fills it, so code inside this class must null-check it.
		/// </summary>
		private EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.SectionLookupEntity> _sectionLookup;
		private EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ViewFieldEntity> _viewField;
		private EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ViewProfileEntity> _viewProfile;
		/// <summary>
		/// Read-only many-to-many collection reached through ViewProfile. It is absent from
		/// GetMemberEntityCollections, so it is never part of the graph walked for saving. It is
		/// still serialized, queued and returned by GetRelatedData like the other collections.
		/// </summary>
		private EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity> _profileCollectionViaViewProfile;
		/// <summary>
		/// This is the single referenced Filter entity, the m:1 side keyed by FilterID. It is the
		/// only entity GetDependentRelatedEntities returns, which marks it as something this view
		/// depends on.
		/// </summary>
		private FilterEntity _filter;

		/// <summary>Collects the custom properties of this entity type.</summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>Collects the custom properties per field of this entity type.</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name SectionLookup</summary>
			public static readonly string SectionLookup = "SectionLookup";
			/// <summary>Member name ViewField</summary>
			public static readonly string ViewField = "ViewField";
			/// <summary>Member name ViewProfile</summary>
			public static readonly string ViewProfile = "ViewProfile";
			/// <summary>Member name ProfileCollectionViaViewProfile</summary>
			public static readonly string ProfileCollectionViaViewProfile = "ProfileCollectionViaViewProfile";
		}

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ViewEntity()
		{
			// Runs once per AppDomain. CustomProperties and FieldsCustomProperties hand out the
			// dictionaries it builds, and they are null until this has run.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>CTor</summary>
		public ViewEntity()
			: base("ViewEntity")
		{
			// A view built here starts as new, with fresh fields and no validator, so a save
			// inserts it rather than updating it.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		public ViewEntity(IEntityFields2 fields)
			: base("ViewEntity")
		{
			// The caller's fields object is used as is. It must match the View field layout,
			// because every property reads it through a ViewFieldIndex position.
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ViewEntity</param>
		public ViewEntity(IValidator validator)
			: base("ViewEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for View which data should be fetched into this View object</param>
		public ViewEntity(System.Guid iD) : this(iD, null){}
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for View which data should be fetched into this View object</param>
		/// <param name="validator">The custom validator object for this ViewEntity</param>
		public ViewEntity(System.Guid iD, IValidator validator)
			: base("ViewEntity")
		{
			// The fields have to exist before the key is assigned. Setting ID only puts a value in
			// the field; no fetch happens here despite the parameter text, and the entity stays
			// marked as new.
			InitClassEmpty(validator, CreateFields());
			// This goes through SetValue, so the ID field is flagged as changed on a new entity.
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViewEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related collections and Filter are not in the stream. They stay
			// null after deserialization and get rebuilt lazily or through the collections queue.
			// Whatever this checks must mirror the same test in GetObjectData, or the stream read
			// here will not match what was written.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// The keys read here must be the same strings GetObjectData writes. A stored null
				// stands for a collection that was empty, missing, or belonged to an entity marked
				// for deletion.
				_sectionLookup = (EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.SectionLookupEntity>)info.GetValue("_sectionLookup", typeof(EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.SectionLookupEntity>));
				_viewField = (EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ViewFieldEntity>)info.GetValue("_viewField", typeof(EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ViewFieldEntity>));
				_viewProfile = (EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ViewProfileEntity>)info.GetValue("_viewProfile", typeof(EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ViewProfileEntity>));
				_profileCollectionViaViewProfile = (EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity>)info.GetValue("_profileCollectionViaViewProfile", typeof(EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ProfileEntity>));
				_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				// The Filter may have been written as null when this entity was marked for
				// deletion, so the handler is attached only when a Filter came back.
				if(_filter!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to the
					// Filter has to be reattached by hand after deserialization.
					_filter.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Has to run after every member is restored, so the fixup sees the full graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Sets the related entity property to NULL, or if isFKSetter is false, will schedule the entity to be deleted, if the entity is not new.</summary>
		/// <param name="fieldIndex">Index of the field which is mapped onto the related entity property.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only FilterID maps onto a related entity. Changing it drops the stale Filter
			// reference and tells the Filter about it, while the FK fields are left as the caller
			// set them.
			switch((ViewFieldIndex)fieldIndex)
			{
				case ViewFieldIndex.FilterID:
					// The arguments mean: signal the Filter side, and do not reset the FK fields.
					// Resetting them would undo the very FilterID change that led here.
					DesetupSyncFilter(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property referenced by propertyName to the entity specified. Is used during fetching of related entities.</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">The entity to set or add.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Called while fetching related entities. The property names must equal the
			// MemberNames strings, and any unknown name is ignored.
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
				// This collection is read-only to callers, so during a fetch it is unlocked only
				// for the one Add. It is locked again straight after, and the unlock gets skipped
				// if the cast or the Add throws.
				case "ProfileCollectionViaViewProfile":
					this.ProfileCollectionViaViewProfile.IsReadOnly = false;
					this.ProfileCollectionViaViewProfile.Add((ProfileEntity)entity);
					this.ProfileCollectionViaViewProfile.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity as a 1:n relation (so where fields in related entities are pointing to this entity). Empty list if there are no such relations.</summary>
		/// <returns>A list of all entities referenced. If no references are present, returned list is empty.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty. The 1:n collections hold entities that point at this view, not ones it
			// points to.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a list of all entities referenced through an m:1 or 1:1 relation by this entity (so entities this entity references). Returns an empty list if there are no such referenced entities</summary>
		/// <returns>A list of with all entities this entity depends on. If no such entities are there, returned list is empty.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._filter!=null)
			{
				toReturn.Add(this._filter);
			}
			return toReturn;
		}

		/// <summary>Checks whether the property with the name specified is part of a one-way relation.</summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <returns>true if the property is part of a one-way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// With no one-way relations here, upperLimit stays 0 and the answer comes only from
			// the base class.
			int upperLimit = 0;
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName) || upperLimit > 0;
			}
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>A list with all entity collections this entity has.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading these properties creates any collection that is still null. The many-to-many
			// profile collection is left out on purpose, because it is derived through
			// ViewProfile.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SectionLookup);
			toReturn.Add(this.ViewField);
			toReturn.Add(this.ViewProfile);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes keys only when not in Fast mode. This must match the read in the
			// serialization constructor.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Empty collections and the graph of an entity marked for deletion are written as
				// null, which keeps the payload small. After a round trip these members come back
				// null instead of empty.
				info.AddValue("_sectionLookup", ((_sectionLookup!=null) && (_sectionLookup.Count>0) && !this.MarkedForDeletion)?_sectionLookup:null);
				info.AddValue("_viewField", ((_viewField!=null) && (_viewField.Count>0) && !this.MarkedForDeletion)?_viewField:null);
				info.AddValue("_viewProfile", ((_viewProfile!=null) && (_viewProfile.Count>0) && !this.MarkedForDeletion)?_viewProfile:null);
				info.AddValue("_profileCollectionViaViewProfile", ((_profileCollectionViaViewProfile!=null) && (_profileCollectionViaViewProfile.Count>0) && !this.MarkedForDeletion)?_profileCollectionViaViewProfile:null);
				// Filter is dropped only for an entity marked for deletion, so a Filter that is
				// null or present is otherwise kept.
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
			}
			// The base is called after the members are added, so the base state ends up in the
			// same info object.
			base.GetObjectData(info, context);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is not available, it will throw an exception</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity to inspect for a property mapping onto a related entity member variable</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Called by the related side to link itself here. For Filter, SetupSyncFilter first
			// detaches any earlier Filter. The many-to-many profile collection has no case, so it
			// cannot be set this way.
			switch(fieldName)
			{
				case "Filter":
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
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property mapped by the field specified, from the existing related enitty back to NULL without synching the other entity. If the property
		/// is not available, it will throw an exception</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field in this entity to inspect for a property mapping onto a related entity member variable</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// The arguments mean: do not signal the Filter back, since it started the unset,
				// and do reset FilterID.
				case "Filter":
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionLookup":
					// signalRelatedEntityManyToOne decides whether the removed child is also told
					// to drop its reference to this view.
					this.PerformRelatedEntityRemoval(this.SectionLookup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ViewField":
					this.PerformRelatedEntityRemoval(this.ViewField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ViewProfile":
					this.PerformRelatedEntityRemoval(this.ViewProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets / sets whether the value stored in the field with the fieldIndex has a NULL value, which represents a not-specified value.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field with the fieldindex contains a NULL value, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ViewFieldIndex fieldIndex)
		{
			// Despite the name and the summary, this checks the field's IsNull flag, which
			// reflects its current state, not a stored original value.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests if the current value in the field with the fieldIndex has a NULL value, which represents a not-specified value..
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field with the fieldindex contains a NULL value, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ViewFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets the relations of this entity. (with the exception of the PK/FK relations related to subtypes and supertypes). Used by libraries like Dataprovider, and Entity statics. </summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new ViewRelations is built on each call. The cast assumes GetAllRelations hands
			// back a List.
			return (List<IEntityRelation>)new ViewRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SectionLookup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoSectionLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Reads this.ID when the call is made. The bucket does not follow later changes to ID.
			toReturn.PredicateExpression.Add(SectionLookupFields.JoinViewID == this.ID);
			return toReturn;
		}
	
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ViewField' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoViewField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(ViewFieldFields.ViewID == this.ID);
			return toReturn;
		}
	
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ViewProfile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoViewProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(ViewProfileFields.ViewID == this.ID);
			return toReturn;
		}
	
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Profile' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaViewProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Joins View to ViewProfile to Profile. The aliases "ViewEntity__" and "ViewProfile_"
			// must match what the predicate below and the prefetch path use.
			toReturn.Relations.Add(ViewEntity.Relations.ViewProfileEntityUsingViewID, "ViewEntity__", "ViewProfile_", JoinHint.None);
			toReturn.Relations.Add(ViewProfileEntity.Relations.ProfileEntityUsingProfileID, "ViewProfile_", string.Empty, JoinHint.None);
			// The predicate is aimed at the alias "ViewEntity__", because the View table in this
			// join carries only that name.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.ID, null, ComparisonOperator.Equal, this.ID, "ViewEntity__"));
			return toReturn;
		}
	
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Filter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Built from FilterID, not ID, because Filter is on the m:1 side. If FilterID has not
			// been set, the predicate uses whatever default value the field holds.
			toReturn.PredicateExpression.Add(FilterFields.ID == this.FilterID);
			return toReturn;
		}

		/// <summary>Creates the fields collection object. Will be called from within the constructor of this entity. Is virtual so derived classes can create their own field array. </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ViewEntity);
		}
		
		/// <summary> Creates the type default value provider. Called by InitClassMembers. By default this method returns a new instance of TypeDefaultValue. Override this
		/// in derived classes to supply a different type default reference for this entity type.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() { return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue(); }
		/// <summary> Creates the entity factory to produce entity objects from persistent storage</summary>
		protected override IEntityFactory2 CreateEntityFactory() { return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewEntityFactory)); }

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The order is base first, then these four in a fixed sequence.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue dequeue
			// in that same order, so all three have to be changed together.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null members are queued too. The position in the queue, not the value, decides which
			// field gets it back.
			collectionsQueue.Enqueue(this._sectionLookup);
			collectionsQueue.Enqueue(this._viewField);
			collectionsQueue.Enqueue(this._viewProfile);
			collectionsQueue.Enqueue(this._profileCollectionViaViewProfile);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the slot order set in AddToMemberEntityCollectionsQueue. A slot
			// that was queued as null comes back as null.
			this._sectionLookup = (EntityCollection<SectionLookupEntity>) collectionsQueue.Dequeue();
			this._viewField = (EntityCollection<ViewFieldEntity>) collectionsQueue.Dequeue();
			this._viewProfile = (EntityCollection<ViewProfileEntity>) collectionsQueue.Dequeue();
			this._profileCollectionViaViewProfile = (EntityCollection<ProfileEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Returns true on the first collection that is not null, even if it is empty.
			// "Populated" here means "created".
			if (this._sectionLookup != null)
			{
				return true;
			}
			if (this._viewField != null)
			{
				return true;
			}
			if (this._viewProfile != null)
			{
				return true;
			}
			if (this._profileCollectionViaViewProfile != null)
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
			// Each flag in requiredQueue is consumed in member order. A false flag leaves a null
			// slot, so the later dequeue still lines up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in the member variables of this entity (which have to be set using the SetRelatedEntity and by the usage of the templates). Doesn't get data which has to fetched through relations of this entity. </summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Filter is included here while GetMemberEntityCollections leaves it out. Values can
			// be null, but every key is always present.
			toReturn.Add("Filter", _filter);
			toReturn.Add("SectionLookup", _sectionLookup);
			toReturn.Add("ViewField", _viewField);
			toReturn.Add("ViewProfile", _viewProfile);
			toReturn.Add("ProfileCollectionViaViewProfile", _profileCollectionViaViewProfile);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Members that are still null are skipped, and a collection created later does not
			// pick up the context by itself.
			if(_sectionLookup!=null)
			{
				_sectionLookup.ActiveContext = this.ActiveContext;
			}
			if(_viewField!=null)
			{
				_viewField.ActiveContext = this.ActiveContext;
			}
			if(_viewProfile!=null)
			{
				_viewProfile.ActiveContext = this.ActiveContext;
			}
			if(_profileCollectionViaViewProfile!=null)
			{
				_profileCollectionViaViewProfile.ActiveContext = this.ActiveContext;
			}
			if(_filter!=null)
			{
				_filter.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_sectionLookup = null;
			_viewField = null;
			_viewProfile = null;
			_profileCollectionViaViewProfile = null;
			_filter = null;
			// Injection runs after the members are cleared, so anything injected sees them as null
			// and is not overwritten by the clearing.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Fills the _customProperties and _fieldsCustomProperties hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty per-field dictionary, so looking up a known field name
			// never fails. No custom properties are defined for the type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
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

		/// <summary> Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists FilterID as the FK field to reset when resetFKFields is true. It
			// must stay in step with the relation FilterEntityUsingFilterID.
			this.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", ViewEntity.Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "View", resetFKFields, new int[] { (int)ViewFieldIndex.FilterID } );
			// The member is cleared whatever the base call did, so Filter reads null afterwards.
			_filter = null;
		}

		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// When a different Filter is set, the old Filter is detached first, with signalling and
			// FK reset, so its handler is never left hooked to this entity.
			if(_filter!=relatedEntity)
			{
				DesetupSyncFilter(true, true);
				_filter = (FilterEntity)relatedEntity;
				// The empty string array means no property changes on the Filter are forwarded to this
				// entity.
				this.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", ViewEntity.Relations.FilterEntityUsingFilterID, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFilterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// There are no cases, so Filter property changes are ignored. The handler mainly
			// serves as the delegate used to subscribe and unsubscribe.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ViewEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be in place before InitClassMembers, because the hooks it calls can read
			// them.
			OnInitializing();
			this.Fields = fields;
			// Marks the entity as new even when a fields object was passed in, so the first save
			// inserts it.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
	
		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ViewRelations Relations { get { return new ViewRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Creates a new PrefetchPathElement2 instance which can be used to build a <see cref="IPrefetchPath2"/> object.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSectionLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))), (IEntityRelation)Relations.SectionLookupEntityUsingJoinViewID, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity, 0, null, null, null, null, "SectionLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which can be used to build a <see cref="IPrefetchPath2"/> object.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathViewField
		{
			get { return new PrefetchPathElement2(new EntityCollection<ViewFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory))), (IEntityRelation)Relations.ViewFieldEntityUsingViewID, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewFieldEntity, 0, null, null, null, null, "ViewField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which can be used to build a <see cref="IPrefetchPath2"/> object.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathViewProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory))), (IEntityRelation)Relations.ViewProfileEntityUsingViewID, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewProfileEntity, 0, null, null, null, null, "ViewProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which can be used to build a <see cref="IPrefetchPath2"/> object.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaViewProfile
		{
			get
			{
				// Builds the View to ViewProfile to Profile join for the prefetch. The
				// intermediate relation gets the ViewProfile_ alias so it matches the alias of the
				// joined table.
				IRelationCollection relations = new RelationCollection();
				// Relations returns a new object on every access, so changing the aliases on this
				// instance does not affect the relation added on the next line.
				IEntityRelation intermediateRelation = Relations.ViewProfileEntityUsingViewID;
				intermediateRelation.SetAliases(string.Empty, "ViewProfile_");
				relations.Add(Relations.ViewProfileEntityUsingViewID, "ViewEntity__", "ViewProfile_", JoinHint.None);
				relations.Add(ViewProfileEntity.Relations.ProfileEntityUsingProfileID, "ViewProfile_", string.Empty, JoinHint.None);

				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, relations, null, "ProfileCollectionViaViewProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 instance which can be used to build a <see cref="IPrefetchPath2"/> object.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			// A non-generic EntityCollection is enough because the single Filter is set through
			// SetRelatedEntityProperty, not kept as a collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), (IEntityRelation)Relations.FilterEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns the value of the CustomProperty for this instance of the type specified.</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ViewEntity.CustomProperties;}}

		/// <summary>The custom properties per field for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties; } }

		/// <summary>Returns the value of the FieldsCustomProperty for this instance of the type specified.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ViewEntity.FieldsCustomProperties; } }
		
		/// <summary> The ID property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid ID
		{
			// The cast fails if the field holds null. Use TestCurrentFieldValueForNull before
			// reading a field that may be unset.
			get { return (System.Guid)GetValue((int)ViewFieldIndex.ID, true); }
			set	{ SetValue((int)ViewFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.ClientID, true); }
			set	{ SetValue((int)ViewFieldIndex.ClientID, value); }
		}

		/// <summary> The Name property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ViewFieldIndex.Name, true); }
			set	{ SetValue((int)ViewFieldIndex.Name, value); }
		}

		/// <summary> The FilterID property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."FilterID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid FilterID
		{
			// The cast fails while FilterID is null. Setting it goes through
			// PerformDesyncSetupFKFieldChange, which drops a Filter that no longer matches.
			get { return (System.Guid)GetValue((int)ViewFieldIndex.FilterID, true); }
			set	{ SetValue((int)ViewFieldIndex.FilterID, value); }
		}

		/// <summary> The IsShared property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."IsShared".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean IsShared
		{
			get { return (System.Boolean)GetValue((int)ViewFieldIndex.IsShared, true); }
			set	{ SetValue((int)ViewFieldIndex.IsShared, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ViewFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The CreatedDate property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ViewFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ViewFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ViewFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ViewFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ViewFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/></remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the database produces the row version.
			get { return (System.Byte[])GetValue((int)ViewFieldIndex.RowVersion, true); }
		}

		/// <summary> The ViewType property of the Entity ViewEntity<br/><br/></summary>
		/// <remarks>Mapped on  table field: "View"."ViewType".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/></remarks>
		public virtual System.Int32 ViewType
		{
			// The column is a TinyInt, so values set here should stay within 0 to 255 to be
			// stored.
			get { return (System.Int32)GetValue((int)ViewFieldIndex.ViewType, true); }
			set	{ SetValue((int)ViewFieldIndex.ViewType, value); }
		}
			
		/// <summary> Gets / sets related entity of type 'SectionLookupEntity' which has to be handled as a collection. 
		/// </summary>
		[ TypeContainedAttribute(typeof(SectionLookupEntity))]
		public virtual EntityCollection<SectionLookupEntity> SectionLookup
		{
			get 
			{ 
				if(_sectionLookup==null)
				{
					// Created on the first read and tied to this view, so children added here get
					// their View reference set.
					_sectionLookup = new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SectionLookupEntityFactory)));
					_sectionLookup.SetContainingEntityInfo(this, "View");
				}
				return _sectionLookup;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ViewFieldEntity' which has to be handled as a collection. 
		/// </summary>
		[ TypeContainedAttribute(typeof(ViewFieldEntity))]
		public virtual EntityCollection<ViewFieldEntity> ViewField
		{
			get 
			{ 
				if(_viewField==null)
				{
					_viewField = new EntityCollection<ViewFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewFieldEntityFactory)));
					_viewField.SetContainingEntityInfo(this, "View");
				}
				return _viewField;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ViewProfileEntity' which has to be handled as a collection. 
		/// </summary>
		[ TypeContainedAttribute(typeof(ViewProfileEntity))]
		public virtual EntityCollection<ViewProfileEntity> ViewProfile
		{
			get 
			{ 
				if(_viewProfile==null)
				{
					_viewProfile = new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewProfileEntityFactory)));
					_viewProfile.SetContainingEntityInfo(this, "View");
				}
				return _viewProfile;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has to be handled as a collection and which is related to this entity through the many-to-many relation called 'ViewProfile_'
		/// </summary>
		[ TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> ProfileCollectionViaViewProfile
		{
			get
			{
				if(_profileCollectionViaViewProfile==null)
				{
					_profileCollectionViaViewProfile = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory)));
					// Locked so callers cannot add profiles directly. Only
					// SetRelatedEntityProperty unlocks it, during fetching. Unlike the other
					// collections, it has no containing-entity info.
					_profileCollectionViaViewProfile.IsReadOnly=true;
				}
				return _profileCollectionViaViewProfile;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'FilterEntity'. This property is provided to be used by LLBLGen.Pro.UI databinding in read-only scenarios only. Do not use in normal code, just read it. Property is of type FilterEntity</summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				// During deserialization the Filter is wired in silently, without the usual
				// two-way signalling.
				if(base.IsDeserializing)	// silent set during deserialization.
				{
					SetupSyncFilter(value);
				}
				else
				{
					if(value==null)
					{
						if(_filter != null)
						{
							// Clearing is left to the Filter side, which calls back
							// UnsetRelatedEntity here. If no Filter is set, nothing happens.
							_filter.UnsetRelatedEntity(this, "View");
						}
					}
					else
					{
						// Linking is left to the Filter side, which calls back SetRelatedEntity
						// here and so sets up the sync and the FK.
						value.SetRelatedEntity(this, "View");
					}
				}
			}
		}
		
		/// <summary>Returns the type of hierarchy this entity is in (none here).</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType {  get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
		
		/// <summary>Returns true if this entity is a subtype of another entity (so it is in a hierarchy)</summary>
		protected override bool LLBLGenProIsSubType{  get { return false; } }

		/// <summary>Returns the type of the entity as an int value of the EntityType enum.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity; } }

		#endregion
	}
}
