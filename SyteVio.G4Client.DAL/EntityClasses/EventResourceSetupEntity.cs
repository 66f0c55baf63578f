using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization; 
using System.Data;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'EventResourceSetup'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class EventResourceSetupEntity : CommonEntityBase, ISerializable
	{
		private FieldEntity _field;
		private PlannerObjectEntity _plannerObject;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static EventResourceSetupEntity()
		{
			// The static tables are filled once per AppDomain, before any instance exists, and are
			// shared read-only by all instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public EventResourceSetupEntity():base("EventResourceSetupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor which takes a dynamic list with fields. Only the fields specified in the list are present in this instance of the entity class. This is useful for projections created with a dynamic list. </summary>
		/// <remarks>Be aware that the entity object created by this CTor is likely to be incomplete (in terms of fields present) and therefore can't be persisted in database. It can be used to retrieve data and e.g. show these in a gui. If you turned on optimistic concurrency control these entity objects can't be persisted either</remarks>
		public EventResourceSetupEntity(IEntityFields2 fields):base("EventResourceSetupEntity")
		{
			// Fields absent from a projection are absent here, so such an instance cannot be
			// saved. The same holds when optimistic concurrency needs RowVersion.
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this EventResourceSetupEntity</param>
		public EventResourceSetupEntity(IValidator validator):base("EventResourceSetupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for EventResourceSetup which data should be fetched into this EventResourceSetup object</param>
		public EventResourceSetupEntity(System.Guid iD):base("EventResourceSetupEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting the ID only marks which row to fetch; the entity stays IsNew until an
			// adapter fetch fills it.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for EventResourceSetup which data should be fetched into this EventResourceSetup object</param>
		/// <param name="validator">The custom validator object for this EventResourceSetupEntity</param>
		public EventResourceSetupEntity(System.Guid iD, IValidator validator):base("EventResourceSetupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EventResourceSetupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related entities are neither written nor read here. The
			// branch must match the same test in GetObjectData, or reads would not line up with
			// the written values.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Each restored related entity gets its AfterSave hooked again, because event
			// subscriptions are not carried across binary serialization.
			this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
			if(this._field!=null)
			{
				this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._plannerObject = (PlannerObjectEntity)info.GetValue("_plannerObject", typeof(PlannerObjectEntity));
			if(this._plannerObject!=null)
			{
				this._plannerObject.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			// FixupDeserialization runs only after both related references are restored, so the
			// fixup sees the complete graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This method will desync the relation mapped by the FK field which was changed with its related entity (if loaded). It will als call PerformDesetupSyncRelatedEntity for any other entity which is related through that relation</summary>
		/// <param name="fieldIndex">Index of the field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct edit of an FK value makes the loaded related entity stale. The entity is
			// dropped and its reverse side is signalled, but the FK value itself is not reset,
			// since the new value the caller just set must survive.
			switch((EventResourceSetupFieldIndex)fieldIndex)
			{
				case EventResourceSetupFieldIndex.PlannerObjectId:
					DesetupSyncPlannerObject(true, false);
					break;
				case EventResourceSetupFieldIndex.ResourceFieldId:
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a single property referring to an entity object. Use in Deserialization routine e.g.</summary>
		/// <remarks>that this method doesn't perform actual related entity synchronization</remarks>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity instance to set in the property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "PlannerObject":
					this.PlannerObject = (PlannerObjectEntity)entity;
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it  will check if the entity has any 1:1 relations with the passed in name. </summary>
		/// <param name="propertyName">Name of the property which mapps onto the relation to check.</param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is one because Field is this entity's single one-way relation. With the
			// null name the result is therefore always true, and the base check is never reached.
			int numberOfOneWayRelations = 0 + 1;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				// Field is reported as a one-way relation, so the field entity is not told about
				// this entity. That is why the Field setter and DesetupSyncField pass an empty
				// reverse name, while PlannerObject passes "EventResourceSetup".
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>that this method doesn't perform actual related entity synchronization</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set in this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "PlannerObject":
					SetupSyncPlannerObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property which relates to the name specified. If it concerns a 1:1 or m:1 relation, the property will return null on get afterwards.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Name of the property in this entity which has to be unset</param>
		/// <param name="signalRelatedEntityManyToOne">In situations where the entity is being deleted it is possible some extra work has to be done. When an entity which is target of a m:1 or 1:1 relation is deleted then this entity has to be unset as the target of that relation (if it is still set). When signalRelatedEntityManyToOne is set to true then in that situation SignalRelatedEntityManyToOne will be called for the reverse related entity.  When False, this isn't done. This is used when the entities are deleted using a cascading delete in the database. </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// The related entity side started the unset, so it is not signalled back,
					// which avoids a loop. The FK field is reset because the link is gone.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, "Field");
					break;
				case "PlannerObject":
					DesetupSyncPlannerObject(false, true);
					OnRelatedEntityUnset(relatedEntity, "PlannerObject");
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity instances which have a direct relation with the entity of this instance. These instances will be collected when gathering all dependent instances.</summary>
		/// <returns>List with entities. These entities together with the other found depending entities will be deleted when the current entity in the graph is deleted.</returns>
		/// <remarks>Should not be directly called from client-code. Framework routine.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity: it holds only FKs and has no collections, so
			// deleting it never cascades to other entities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity instances which have a direct relation with the entity of this instance. These instances will be collected when gathering all dependent instances. This methods also fills the collections used in the EntityCollection instances found in the resultset.</summary>
		/// <returns>List with entities. These entities together with the other found depending entities will be deleted when the current entity in the graph is deleted.</returns>
		/// <remarks>Should not be directly called from client-code. Framework routine.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Both related entities are the PK side of the two FK fields, so they are returned for
			// the save to handle before this row, which needs their IDs. Unloaded links are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._plannerObject!=null)
			{
				toReturn.Add(this._plannerObject);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities referred to by member variables of this entity. Usually this will yield just 1 entity but for entities having associated entities it can yield more (e.g. OrderEntity.GetMemberEntityCollections() can return an OrderDetailCollection). It also fills the collections</summary>
		/// <returns>List with EntityCollection objects, referenced by this entity instance</returns>
		/// <remarks>Should not be directly called from client-code. Framework routine.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Method which allows you to serialize this entity to binary data for later deserialization with the DataAccessAdapter's RetrieveEntityUsingEntity. The entity is serialized through the .NET binary serializer. This method will also serialize all fields in the Fields collections and all fields in the fields collections of these fields. This way the
		/// complete graft of objects is serialized. The default values of all these fields is also retrieved.
		/// The serialized data can be stored e.g. in Session or ViewState to bring back the entity object on the next page pass of the current web page. It can also be used to temporary store objects, however if no web-context is availble a solution like .NET remoting is more sensible. 
		/// LLBLGen Pro will choke when deserializing this entity if the assembly the type is located in doesn't match the current version of the assembly.
		/// </summary>
		/// <param name="info">Serialization Info Object passed in by the .NET serializer</param>
		/// <param name="context">Context object passed in by the .NET serializer.</param>
		/// <remarks>
		/// Although this method is public, it is intended for private use only.
		/// Use the method <see cref="DataAccessAdapter.RetrieveEntityUsingEntity">DataAccessAdapter.RetrieveEntityUsingEntity</see> for reserializing a serialized Entity.
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null links, so a deleted record does
				// not drag its related entities into the stream.
				info.AddValue("_field", ((!this.MarkedForDeletion)?(this._field):(null)));
				info.AddValue("_plannerObject", ((!this.MarkedForDeletion)?(this._plannerObject):(null)));
			}
			// The base data is written after the related entities; the deserialization constructor
			// reads its own values by name, so the key names "_field" and "_plannerObject" must
			// match in both places.
			base.GetObjectData(info, context);
		}


		/// <summary>Tests the original value of the field with the index passed in for null</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the orignal value of the field is null, otherwise false</returns>
		public bool TestOriginalFieldValueForNull(EventResourceSetupFieldIndex fieldIndex)
		{
			// Despite the name, this checks the null flag held in Fields for that index, not a
			// stored original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the value of the field with the index passed in for null</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the orignal value of the field is null, otherwise false</returns>
		public bool TestCurrentFieldValueForNull(EventResourceSetupFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the EventResourceSetupEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by LLBLGen Pro runtime library.</remarks>
		/// <returns>Hierarchical list of EntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new EventResourceSetupRelations().GetAllRelations();
		}

		/// <summary> Gets the relation info which specifies how to get to the ucFieldEntity
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters the field entity by this row's ResourceFieldId. The column is non-nullable,
			// so an unset value compares as Guid.Empty rather than as null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FieldFields.ID, null, ComparisonOperator.Equal, this.ResourceFieldId));
			return bucket;
		}

		/// <summary> Gets the relation info which specifies how to get to the PlannerObjectEntity
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPlannerObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same pattern for the planner object through PlannerObjectId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.PlannerObjectFields.ID, null, ComparisonOperator.Equal, this.PlannerObjectId));
			return bucket;
		}



		/// <summary>Creates from the current LLBLGenProEntityName property a new IEntityFields2 object. Internal.</summary>
		/// <returns>Created empty IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the typed field delegate class which serves as a factory for default values (default values are driven by the metadata information in the database)</summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>Factory related to this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EventResourceSetupEntityFactory));
		}
		
		
		/// <summary>Adds the member entity collections of this entity, to the collectionsQueue, so they can be saved inside a transaction</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. Only the collection(s) that won't be lazily loaded will be added.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a Dictionary with all the related entities which aren't available yet as an Entity reference but can be fetched on demand.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Both entries are always present, even when a link is not loaded, in which case the
			// value is null.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", this._field);
			toReturn.Add("PlannerObject", this._plannerObject);
			return toReturn;
		}

		/// <summary>Initializes the ActiveContext object for this entity. For all directly related entities and member entity collections, the
		/// ActiveContext is set to their ActiveContext.</summary>
		protected override void AddInternalsToContext()
		{
			if(this._field!=null)
			{
				// Related entities join this entity's context, so fetches through either side
				// resolve to the same cached instances.
				this._field.ActiveContext = this.ActiveContext;
			}
			if(this._plannerObject!=null)
			{
				this._plannerObject.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._field = null;
			this._plannerObject = null;

			// Injection runs after both links are cleared, so injected code never sees leftover
			// related entities.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// One empty property table per mapped field. Every field name must be present, because
			// callers look names up in this dictionary and a missing key would throw.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlannerObjectId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ResourceFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
	
		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", EventResourceSetupEntity.Relations.FieldEntityUsingResourceFieldId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)EventResourceSetupFieldIndex.ResourceFieldId } );   		
			_field = null;
		}
        
		/// <summary> setups the sync logic for member _field </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The old field entity must be detached, with its FK reset, before the new one is
			// stored. Otherwise the old entity would keep firing OnFieldPropertyChanged into this
			// instance.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", EventResourceSetupEntity.Relations.FieldEntityUsingResourceFieldId, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the field entity needs handling; the handler exists so setup and
			// teardown can subscribe and unsubscribe by delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _plannerObject</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPlannerObject(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_plannerObject, new PropertyChangedEventHandler( OnPlannerObjectPropertyChanged ), "PlannerObject", EventResourceSetupEntity.Relations.PlannerObjectEntityUsingPlannerObjectId, true, signalRelatedEntity, "EventResourceSetup", resetFKFields, new int[] { (int)EventResourceSetupFieldIndex.PlannerObjectId } );   		
			_plannerObject = null;
		}
        
		/// <summary> setups the sync logic for member _plannerObject </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPlannerObject(IEntity2 relatedEntity)
		{
			// The old planner object is detached and told to drop this entity before the new one
			// is stored, so a planner object never holds a stale link to this record.
			DesetupSyncPlannerObject(true, true);
			_plannerObject = (PlannerObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _plannerObject, new PropertyChangedEventHandler( OnPlannerObjectPropertyChanged ), "PlannerObject", EventResourceSetupEntity.Relations.PlannerObjectEntityUsingPlannerObjectId, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are sent from directly related entities.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPlannerObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EventResourceSetupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: Fields must be assigned before IsNew and the validator, because
			// those setters act on the field set, and InitClassMembers runs last so dependency
			// injection sees a complete entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}




		/// <summary>Creates the EntityRelations object which contains the PrefetchPathElement2 objects.</summary>
		/// <returns>Filled IEntityPrefetchPathElement object.</returns>
		public static EventResourceSetupRelations Relations 
		{ 
			// A new relations object is built on every access, so callers may change the result
			// without affecting other callers.
			get	{ return new EventResourceSetupRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new PrefetchPathElement2 instance which can be used for eager loading of the related instance(s) of entity type 'ucField'.</summary>
		/// <returns>Created PrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				// Many-to-one path: each entity loads at most one field entity through
				// ResourceFieldId. The zero means no row limit.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), EventResourceSetupEntity.Relations.FieldEntityUsingResourceFieldId, (int)SyteVio.G4Client.DAL.EntityType.EventResourceSetupEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns a new PrefetchPathElement2 instance which can be used for eager loading of the related instance(s) of entity type 'ucPlannerObject'.</summary>
		/// <returns>Created PrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPlannerObject
		{
			get
			{
				// Many-to-one path to the planner object through PlannerObjectId, also without a
				// row limit.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PlannerObjectEntityFactory))), EventResourceSetupEntity.Relations.PlannerObjectEntityUsingPlannerObjectId, (int)SyteVio.G4Client.DAL.EntityType.EventResourceSetupEntity, (int)SyteVio.G4Client.DAL.EntityType.PlannerObjectEntity, 0, null, null, null, null, "PlannerObject", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		/// <summary>Gets a hashtable of custom properties which are of a primitive type (value type or string).</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return EventResourceSetupEntity.CustomProperties;}
		}

		/// <summary> Gets the hashtable with the field custom properties. This hashtable will contain per fieldname (key) a hashtable with name-value pairs.</summary>
		/// <remarks>Introduced for DataBinding purposes</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{ 
			get	{ return _fieldsCustomProperties;}
		}

		/// <summary>Gets the hashtable with the field custom properties. This hashtable will contain per fieldname (key) a hashtable with name-value pairs.</summary>
		/// <remarks>Introduced for DataBinding purposes</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return EventResourceSetupEntity.FieldsCustomProperties;}
		}
		/// <summary> The ID property of the entity EventResourceSetup<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)EventResourceSetupFieldIndex.ID, true); }
			set	{ SetValue((int)EventResourceSetupFieldIndex.ID, value);}
		}
		/// <summary> The PlannerObjectId property of the entity EventResourceSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceSetup"."PlannerObjectId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Guid PlannerObjectId
		{
			get { return (System.Guid)GetValue((int)EventResourceSetupFieldIndex.PlannerObjectId, true); }
			set	{ SetValue((int)EventResourceSetupFieldIndex.PlannerObjectId, value);}
		}
		/// <summary> The ResourceFieldId property of the entity EventResourceSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceSetup"."FieldId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Guid ResourceFieldId
		{
			get { return (System.Guid)GetValue((int)EventResourceSetupFieldIndex.ResourceFieldId, true); }
			set	{ SetValue((int)EventResourceSetupFieldIndex.ResourceFieldId, value);}
		}
		/// <summary> The CreatedDate property of the entity EventResourceSetup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ResourceSetup"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)EventResourceSetupFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)EventResourceSetupFieldIndex.CreatedDate, value);}
		}
		/// <summary> The RowVersion property of the entity EventResourceSetup<br/><br/></summary>
		/// <remarks>This property is read-only, all modifications to it are ignored.<br/>Mapped on  table field: "ResourceSetup"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): No, No, No</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter: the database assigns the 8-byte timestamp, and it changes on
			// every update of the row.
			get { return (System.Byte[])GetValue((int)EventResourceSetupFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ucField' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field; 
			}
			// During deserialization the link is wired directly, with no related-entity
			// signalling. Otherwise null unsets only when a field entity is currently loaded, and
			// a non-null value goes through SetRelatedEntity. Unlike PlannerObject, this setter
			// never calls back into the field entity.
			set { if(this.IsDeserializing) { SetupSyncField(value); } else {
				if(value==null)
				{
					if(_field != null)
					{
						UnsetRelatedEntity(_field, "Field");
					}
				}
				else
				{
					SetRelatedEntity(value, "Field");
				}
			}}
		}

		/// <summary> Gets / sets related entity of type 'ucPlannerObject' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual PlannerObjectEntity PlannerObject
		{
			get
			{
				return _plannerObject; 
			}
			// During deserialization the link is wired directly; otherwise the change goes through
			// the planner object's own SetRelatedEntity or UnsetRelatedEntity with the name
			// "EventResourceSetup", so both sides stay in step. Setting null does nothing when no
			// planner object is currently loaded.
			set { if(this.IsDeserializing) { SetupSyncPlannerObject(value); } else {
				if(value==null)
				{
					if(_plannerObject != null)
					{
						_plannerObject.UnsetRelatedEntity(this, "EventResourceSetup");
					}
				}
				else
				{
					value.SetRelatedEntity(this, "EventResourceSetup");
				}
			}}
		}




		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the value object which represents the current state of the entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.EventResourceSetupEntity; }
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name PlannerObject</summary>
			public static readonly string PlannerObject = "PlannerObject";
		}
	}
}
