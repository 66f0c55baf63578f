using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ViewProfile'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ViewProfileEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private ProfileEntity _profile;
		private ViewEntity _view;

	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
	
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static ViewProfileEntity()
		{
			// The static tables must exist before any instance reads CustomProperties or
			// FieldsCustomProperties. The static constructor runs once per type before first use.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ViewProfileEntity():base("ViewProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ViewProfileEntity(IEntityFields2 fields):base("ViewProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ViewProfileEntity</param>
		public ViewProfileEntity(IValidator validator):base("ViewProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ViewProfile which data should be fetched into this ViewProfile object</param>
		public ViewProfileEntity(System.Guid iD):base("ViewProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID only assigns the key field. Nothing is fetched here, and IsNew stays true
			// from InitClassEmpty.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ViewProfile which data should be fetched into this ViewProfile object</param>
		/// <param name="validator">The custom validator object for this ViewProfileEntity</param>
		public ViewProfileEntity(System.Guid iD, IValidator validator):base("ViewProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViewProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related entities were never written by GetObjectData, so reading
			// them here would fail. Both sides must use the same SerializationHelper.Optimization
			// setting.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored related entity has to be rewired by hand.
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_view = (ViewEntity)info.GetValue("_view", typeof(ViewEntity));
				if(_view!=null)
				{
					_view.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// This must run after both related members are restored, so the field info can be
				// reattached to the deserialized fields.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch(fieldIndex)
			{
				// Changing an FK value makes the cached related entity stale. It is dropped, and
				// the sync is removed with signalRelatedEntity true and resetFKFields false, so
				// the new FK value is kept.
				case (int)ViewProfileFieldIndex.ViewID:
					DesetupSyncView(true, false);
					break;
				case (int)ViewProfileFieldIndex.ProfileID:
					DesetupSyncProfile(true, false);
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
			// The names must match the prefetch path names "Profile" and "View". Any other name is
			// silently ignored.
			switch(propertyName)
			{
				case ("Profile"):
					this.Profile = (ProfileEntity)entity;
					break;
				case ("View"):
					this.View = (ViewEntity)entity;
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it\'ll check
		/// if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation which has to be examined, or null to examine if the entity
		/// has any single-sided relation.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so only the base class can
			// report any.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the field which is mapped onto the relation for which the related entity has to be set.</param>
		/// <param name="relatedEntity">Entity to set as the related entity, maps onto the related entity specified by FieldName</param>
		/// <remarks>Don't use this function directly, but use the related entity's property instead. For example, if you've got a Customer entity with 
		/// a PrimaryKey / ForeignKey relation between Customer and Order, where Order is the 'many' side, then to add a new Order to an
		/// existing Customer instance C, use C.Orders.Add. C.Orders is a property which internally calls SetRelatedEntity</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Desync and resync happen before the event, so handlers see the new member
				// already set.
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					SetupSyncView(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity specified by fieldName. The FieldName has to be mapped onto a FK field in this entity, and
		/// the related entity has to exists. If they both not exists, this method returns without resetting anything.</summary>
		/// <param name="relatedEntity">Related entity, mapping onto FieldName, to be reset</param>
		/// <param name="fieldName">Name of the field in this entity mapping onto the related entity's FK field. May not be null.</param>
		/// <param name="signalRelatedEntityManyToOne">flag which controls what to do with many to one related entities when the related entity has to be removed (reset).
		/// If set to true and the related entity specified by field name is mapped onto a m:1 relationship, the remove logic will also remove this instance from the m:1 related entity. Setting this
		/// to false bypasses this, and is used during deserialization.</param>
		/// <remarks>Do not use this function directly. To unset related entities, use the 'related entity' property of the entity which has to be disconnected. For example, for
		/// a Customer entity with Orders, where Order also has a related entity Customer (m:1 between Customer and Order, with Customer as the 'one' side) use: Order.Customer = null. 
		/// Don't use UnsetRelatedEntity. Preferably, don't use SetRelatedEntity but use the related entity's property.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Profile":
					// signalRelatedEntity is false because the related entity started the unset.
					// Signalling it back would recurse. FK fields are reset, so ProfileID no
					// longer points at the removed entity.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					DesetupSyncView(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a datacontainer with all FK related entities of this entity. (e.g. for a Customer entity, the entities returned are all entities
		/// referenced by the FK fields of the Customer instance. This method is used for recursive saves.</summary>
		/// <returns>IEnumerable with references to all referenced entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is empty because ViewProfile holds the FKs and is the dependent side.
			// Nothing must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		
		/// <summary>Gets a datacontainer with all PK related entities of this entity. (e.g. for an Customer entity, the entities returned 
		/// are all entities which have a PK of this Customer entity in their FK fields). This method is used for recursive saves.</summary>
		/// <returns>IEnumerable with references to all referenced entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Profile and View own the PKs that ViewProfile's FKs point at. During a recursive
			// save they must be saved first, so this entity gets valid FK values.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			if(_view!=null)
			{
				toReturn.Add(_view);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all EntityCollections stored inside this entity</summary>
		/// <returns>List with IEntityCollection references of all sub-EntityCollections stored in this entity.</returns>
		/// <remarks>
		/// Only returns the collections which are actually set using the ReferenceCollection* methods or in the constructor, so
		/// only available collections are returned. Therefore, one should not depend on this method for getting all related
		/// Entity collections.
		/// </remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not written when this entity is marked for deletion, so a
				// deleted row does not carry its graph along.
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
				info.AddValue("_view", (!this.MarkedForDeletion?_view:null));
				
			}

			// The base class is called in every mode. The matching deserialization constructor
			// reads its own members only outside Fast mode.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value is NULL, use <see cref="TestCurrentFieldValueForNull"/> for that.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ViewProfileFieldIndex fieldIndex)
		{
			// Fields[index].IsNull reflects the value as read from the database, not the current
			// value.
			return ((IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary>Gets the current field's value which is focused on by the fieldIndex value and returns whether this value is NULL or not.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>True if field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ViewProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns all IEntityRelation objects available in the object model where the entity of this type participates in. 
		/// used for deep fetch</summary>
		/// <returns>a list with IEntityRelation objects.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ViewProfileRelations().GetAllRelations();
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the relations this entity has with other entities. This method is used in Linq queries exclusively.</summary>
		/// <returns>IRelationPredicateBucket with relations this entity has</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The predicate uses the current ProfileID, so it matches the FK value even when no
			// Profile entity is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}
		
		/// <summary>Returns an IRelationPredicateBucket object which contains the information for the relations this entity has with other entities. This method is used in Linq queries exclusively.</summary>
		/// <returns>IRelationPredicateBucket with relations this entity has</returns>
		public virtual IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.ID, null, ComparisonOperator.Equal, this.ViewID));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFields2 object which contains an IEntityFieldCore implementing object for every field available in this entity. The implementing objects are <see cref="EntityField2">EntityField2</see> objects</summary>
		/// <returns>A new IEntityFields2 object containing the EntityField2 objects.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ViewProfileEntity);
		}
		
		/// <summary>Creates a new ITypeDefaultValue instance to be used to retrieve default values for properties/fields</summary>
		/// <returns>A freshly instantiated ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the factory for creating new entity objects.</summary>
		/// <returns>a newly instantiated IEntityFactory2 instance which can create new entity objects.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory));
		}


		/// <summary>Adds the member entity collections to the collections queue for saving.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary>Gets the member entity collections from the save queue. Only called when the save process recursively calls member entities to save</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets if this entity has populated member entity collections</summary>
		/// <returns>True if 1 or more subordinate collections are populated.</returns>
		/// <remarks>Used by delete logic</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
	
		/// <summary>Creates entity collections objects which are member of this entity and have to be managed by this entity.</summary>
		/// <param name="collectionsQueue">Queue to add the new EntityCollection objects to.</param>
		/// <param name="requiredQueue">Queue to add the 'required' flag to. It contains a bool which will be true if the entity collection
		/// at the position of the entity collection in the collectionsQueue has to be 'required'. </param>
		/// <remarks>If recursive creation is used, this method will be called with the 'default' flag set to true</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Creates a dictionary of the related entities defined in this entity's model where the FK fields that define the relation
		/// are present in this entity. Any FieldIndex for which mapped entity field isn't defined will not be in the map. Check with Contains()</summary>
		/// <returns>the map with the related entities</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Profile", _profile);
			toReturn.Add("View", _view);
			return toReturn;
		}

		/// <summary>Adds internal objects to the newly cloned entity</summary>
		protected override void AddInternalsToContext()
		{
			// A clone or attach places this entity in a context. The loaded related entities must
			// join the same context, or they would be tracked apart from it.
			if(_profile != null)
			{
				_profile.ActiveContext = base.ActiveContext;
			}
			if(_view != null)
			{
				_view.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clearing the related members before dependency injection leaves injected code with a
			// consistent empty state.
			_profile = null;
			_view = null;
			
			// other init routines
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every per-field table is empty, but each field name has an entry, so lookups by
			// field name find a table instead of failing on a missing key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// ProfileID is the FK that resetFKFields clears. "ViewProfile" is the name under which
			// the Profile side sees this entity.
			this.PerformDesetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ViewProfileEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "ViewProfile", resetFKFields, new int[] { (int)ViewProfileFieldIndex.ProfileID } );
			// The member is cleared only after the framework has unhooked the handler.
			// PerformDesetupSyncRelatedEntity needs the old reference.
			_profile = null;
		}
		
		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// Any previous Profile is unhooked and signalled first. Without this, the old entity
			// would keep this one in its relation and its handler.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			// Setup syncs the FK ProfileID to the new entity's ID and subscribes to its changes.
			this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", ViewProfileEntity.Relations.ProfileEntityUsingProfileID, true );
		}
		
		/// <summary>Handles property change notifications which are relayed by sync'ed entities. It will raise a PropertyChanged event itself with the forwarded information.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The actual event data</param>
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No Profile property is forwarded. Every change falls through without raising an
			// event.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _view</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncView(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", ViewProfileEntity.Relations.ViewEntityUsingViewID, true, signalRelatedEntity, "ViewProfile", resetFKFields, new int[] { (int)ViewProfileFieldIndex.ViewID } );
			_view = null;
		}
		
		/// <summary>setups the sync logic for member _view</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncView(IEntity2 relatedEntity)
		{
			// The previous View is released in the same way as for Profile, before the new one is
			// attached.
			DesetupSyncView(true, true);
			_view = (ViewEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", ViewProfileEntity.Relations.ViewEntityUsingViewID, true );
		}
		
		/// <summary>Handles property change notifications which are relayed by sync'ed entities. It will raise a PropertyChanged event itself with the forwarded information.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The actual event data</param>
		private void OnViewPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ViewProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// A new entity is marked IsNew even when an ID is supplied, so a save inserts unless
			// the flag is changed.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ViewProfileRelations Relations
		{
			// A new relations object is returned on each access. Relation objects are built fresh
			// and are not shared.
			get	{ return new ViewProfileRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains sort information, limit information, an active filter and 
		/// the related entities which have to be prefetched with it for prefetch path "Profile". It also contains the subPathToPrefetch if there are any nested, 
		/// embedded prefetch paths related to this prefetch path element.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			// The 0 is the max-amount argument, meaning no limit on the number of related rows.
			// The ManyToOne type must agree with ProfileEntityUsingProfileID.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), (IEntityRelation)ViewProfileEntity.Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ViewProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains sort information, limit information, an active filter and 
		/// the related entities which have to be prefetched with it for prefetch path "View". It also contains the subPathToPrefetch if there are any nested, 
		/// embedded prefetch paths related to this prefetch path element.</summary>
		public static IPrefetchPathElement2 PrefetchPathView
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))), (IEntityRelation)ViewProfileEntity.Relations.ViewEntityUsingViewID, (int)SyteVio.G4Platform.DAL.EntityType.ViewProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, 0, null, null, null, null, "View", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ViewProfile</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ID, true); }
			set	{ SetValue((int)ViewProfileFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity ViewProfile</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ClientID, true); }
			set	{ SetValue((int)ViewProfileFieldIndex.ClientID, value); }
		}

		/// <summary> The ViewID property of the Entity ViewProfile</summary>
		public virtual System.Guid ViewID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ViewID, true); }
			set	{ SetValue((int)ViewProfileFieldIndex.ViewID, value); }
		}

		/// <summary> The ProfileID property of the Entity ViewProfile</summary>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)ViewProfileFieldIndex.ProfileID, true); }
			set	{ SetValue((int)ViewProfileFieldIndex.ProfileID, value); }
		}

		/// <summary> The CreatedDate property of the Entity ViewProfile</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ViewProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ViewProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity ViewProfile</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter. Its value comes only from the database.
			get { return (System.Byte[])GetValue((int)ViewProfileFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// During deserialization the related entity is attached directly. The usual path
				// goes through the other entity's SetRelatedEntity, which may not be ready yet.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					if(value==null)
					{
						if(_profile != null)
						{
							// Clearing goes through the old Profile, which calls back
							// UnsetRelatedEntity here. Setting null when no Profile is loaded does
							// nothing, and ProfileID stays unchanged.
							_profile.UnsetRelatedEntity(this, "ViewProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ViewProfile");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ViewEntity' which has to be set using a fetch action earlier. If no related entity
		/// is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ViewEntity View
		{
			get { return _view; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncView(value);
				}
				else
				{
					if(value==null)
					{
						if(_view != null)
						{
							// Clearing goes through the old View, which calls back
							// UnsetRelatedEntity here. A null set with no View loaded leaves
							// ViewID untouched.
							_view.UnsetRelatedEntity(this, "ViewProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ViewProfile");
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
		
		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ViewProfileEntity; }
		}
		#endregion

		#region Custom Entity code

		/// <summary>Names of the related entity members.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name View</summary>
			public static readonly string View = "View";
		}
		#endregion
	}
}
