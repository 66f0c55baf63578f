using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FunctionObject'.<br/><br/></summary>
	[Serializable]
	public class FunctionObjectEntity : CommonEntityBase
		
													, ISerializable
		{
		/// <summary>
		/// Cached related entity for the FunctionID foreign key. Null until it is fetched,
		/// prefetched or assigned, and reset whenever FunctionID changes.
		/// </summary>
		private FunctionEntity _function;
		private ObjectEntity _object;

		/// <summary>
		/// Shared by every instance and filled once by the static constructor. Treat both
		/// dictionaries as read-only after that, since nothing guards concurrent writes.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}

		#region Statics
		static FunctionObjectEntity()
		{
			// Must run before any instance exists, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType hand out these static dictionaries directly.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="FunctionObjectEntity"/> class.</summary>
		public FunctionObjectEntity():base("FunctionObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionObjectEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public FunctionObjectEntity(IEntityFields2 fields):base("FunctionObjectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionObjectEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this FunctionObjectEntity</param>
		public FunctionObjectEntity(IValidator validator):base("FunctionObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionObjectEntity"/> class.</summary>
		/// <param name="iD">PK value for FunctionObject which data should be fetched into this FunctionObject object</param>
		public FunctionObjectEntity(System.Guid iD):base("FunctionObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID only assigns the key on a new, empty entity. Nothing is loaded from the
			// database here.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="FunctionObjectEntity"/> class.</summary>
		/// <param name="iD">PK value for FunctionObject which data should be fetched into this FunctionObject object</param>
		/// <param name="validator">The custom validator object for this FunctionObjectEntity</param>
		public FunctionObjectEntity(System.Guid iD, IValidator validator):base("FunctionObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FunctionObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the related entities are not written by GetObjectData, so they must not
			// be read back here either. Both sides have to test the same setting or the stream
			// will not match.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(_function!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to each
					// related entity has to be restored by hand after reading it.
					_function.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Rebuilds field metadata against the provider for the current organization or
				// service, so a deserialized entity uses the same field info cache as freshly
				// fetched ones.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs a desync setup when a FK field changed value. This method will desync the current related entity and remove it, so it will be re-fetched</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed FK value no longer matches the cached related entity, so that entity is
			// dropped. The related side is signalled, but the FK field itself is kept, since it
			// holds the new value.
			switch((FunctionObjectFieldIndex)fieldIndex)
			{
				case FunctionObjectFieldIndex.FunctionID:
					DesetupSyncFunction(true, false);
					break;
				case FunctionObjectFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Called by prefetch logic with the property name. Unknown names are ignored silently,
			// so a renamed relation stops being filled without any error.
			switch(propertyName)
			{
				case "Function":
					this.Function = (FunctionEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations this entity has with other entities which are of a one-way type, that is, this
		/// entity has a relation to zero or one entity, and not vice-versa (there's no related entity with a relation to this entity).</summary>
		/// <param name="propertyName">Name of the property which represents the relation. If null, all has-a relations of this entity are checked (so I can be multiple!)</param>
		/// <returns>True if one or more has-a relations are available.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the result always
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// The order matters: the sync setup stores the entity first, and only then is
			// OnRelatedEntitySet raised, so handlers see the new value.
			switch(fieldName)
			{
				case "Function":
					SetupSyncFunction(relatedEntity);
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

		/// <summary> Unsets the related entity property which relates to the fieldName passed in.</summary>
		/// <remarks>Used by deserialization logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Function":
					// The related entity started this unset itself, so it is not signalled back,
					// which would recurse. The FK field is reset here because the link is gone.
					DesetupSyncFunction(false, true);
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

		/// <summary> Gets a list of all entities which depend on this entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity. It is a leaf that only points to Function and
			// Object.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity depends on.</summary>
		/// <returns>IEntity2 instances the current entity instance is depending on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Function and Object are listed so that a recursive save persists them before this
			// row, because their keys feed FunctionID and Object_ID.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_function!=null)
			{
				toReturn.Add(_function);
			}
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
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
			if (SerializationHelper.Optimization != SerializationOptimization.Fast) 
			{
				// Related entities of an entity marked for deletion are written as null, so a
				// deleted link does not drag its graph through serialization.
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// The base class is called last. Its data and these two values share the same
			// SerializationInfo.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>A list of all relations of the FunctionObject entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// Builds a new relations object on each call. Nothing is cached.
			return new FunctionObjectRelations().GetAllRelations();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FunctionObjectEntityFactory));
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
		
		/// <summary> Gets all related data objects, stored in member variables of this entity. The name of the member variable and the object stored in the variable are coupled in a 
		/// key-value pair.</summary>
		/// <returns>Dictionary with per member variable name the related data object in it.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Function", _function);
			toReturn.Add("Object", _object);
			return toReturn;
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field gets an empty property map, so a lookup by a valid field name never
			// fails. An unknown name still throws KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		#region Entity relation handling
		/// <summary>Desynchronizes all synced direct and indirect relations of this entity to other entities by resetting them.</summary>
		/// <param name="signalRelatedEntity">If set to true, this entity will tell the related entities to remove the synced relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields poiting to the new related entity</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unsubscribes the property-changed handler and optionally signals the Function side
			// and resets FunctionID before the member is cleared. Clearing must come after the
			// base call, which still needs the old instance.
			base.PerformDesetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionID, true, signalRelatedEntity, "FunctionObject", resetFKFields, new int[] { (int)FunctionObjectFieldIndex.FunctionID } ); 
			_function = null;
		}

		/// <summary>setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			// Any previous Function is released first, with its FK reset, so a handler is never
			// left subscribed to two entities.
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			// The empty array means no Function field values are copied onto this entity when it
			// changes. OnFunctionPropertyChanged therefore has nothing to handle.
			base.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionID, true, new string[] {  } );
		}
		
		/// <summary>Called when a PropertyChanged event was raised by a related entity. Used to synchronize field values which are mapped using the relation this entity has with the related entity</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="eventArgs">Event data object</param>
		void OnFunctionPropertyChanged( object sender, PropertyChangedEventArgs eventArgs )
		{
			// No fields are mapped from Function, so every property name falls through without
			// action.
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desynchronizes all synced direct and indirect relations of this entity to other entities by resetting them.</summary>
		/// <param name="signalRelatedEntity">If set to true, this entity will tell the related entities to remove the synced relation.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields poiting to the new related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same contract as DesetupSyncFunction, but for Object and the Object_ID field.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "FunctionObject", resetFKFields, new int[] { (int)FunctionObjectFieldIndex.Object_ID } ); 
			_object = null;
		}

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// Releases any previous Object before storing the new one, for the same reason as
			// SetupSyncFunction.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}
		
		/// <summary>Called when a PropertyChanged event was raised by a related entity. Used to synchronize field values which are mapped using the relation this entity has with the related entity</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="eventArgs">Event data object</param>
		void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs eventArgs )
		{
			switch(eventArgs.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FunctionObjectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is required: Fields must exist before IsNew and Validator are set, and
			// InitClassMembers must run before OnInitialized so that hooks see a fully initialized
			// entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}
		#endregion
		
		#region Custom Methods
		/// <summary>Determines whether the field 'originalValue' has been set (e.g.: not null). Does not check currentValue, only original.</summary>
		public bool TestOriginalFieldValueForNull(FunctionObjectFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag only, and makes no call that also checks the current
			// value.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the current value of field 'currentValue' has a null value assigned to it. Does not check the original value.</summary>
		public bool TestCurrentFieldValueForNull(FunctionObjectFieldIndex fieldIndex)
		{
			return (this.CheckIfCurrentFieldValueIsNull((int)fieldIndex));
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FunctionEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch the related entity of type 'FunctionEntity'. The bucket object contained will already have the predicate expression set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Function by this entity's FunctionID. No relations are added, so the bucket
			// fetches only the single Function row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ID, null, ComparisonOperator.Equal, this.FunctionID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ObjectEntity'</summary>
		/// <returns>A new IRelationPredicateBucket instance which can be used to fetch the related entity of type 'ObjectEntity'. The bucket object contained will already have the predicate expression set.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Creates a new EntityFields object with the EntityFields defined for this entity.</summary>
		/// <returns>Ready to use IEntityFields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates the provider of type default values for this entity.</summary>
		/// <returns>A new ITypeDefaultValue instance.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Adds the internal objects of the entity to the active context, so they can be re-used.</summary>
		protected override void AddInternalsToContext()
		{
			if(_function != null)
			{
				// Puts the related entities into the same context, so later fetches reuse these
				// instances instead of creating duplicates.
				_function.ActiveContext = base.ActiveContext;
			}
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_function = null;
			_object = null;

			// Members are cleared before dependency injection, so injected services are set on a
			// clean instance, and the completion hook runs last.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FunctionObjectRelations Relations
		{
			// Returns a new object on each access. Cache it locally inside loops.
			get	{ return new FunctionObjectRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Function' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			// Describes a many-to-one prefetch from FunctionObject to Function through FunctionID.
			// The result is stored through the property named "Function".
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), Relations.FunctionEntityUsingFunctionID, (int)SyteVio.G4Client.DAL.EntityType.FunctionObjectEntity, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, 0, null, null, null, null, "Function", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Client.DAL.EntityType.FunctionObjectEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.ManyToOne); }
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

		/// <summary> The ID property of the Entity FunctionObject</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.ID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.ID, value); }
		}

		/// <summary> The FunctionID property of the Entity FunctionObject</summary>
		public virtual System.Guid FunctionID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.FunctionID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.FunctionID, value); }
		}

		/// <summary> The Object_ID property of the Entity FunctionObject</summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FunctionObjectFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.Object_ID, value); }
		}

		/// <summary> The CreatedDate property of the Entity FunctionObject</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FunctionObjectFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FunctionObjectFieldIndex.CreatedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity FunctionObject</summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter. The row version is read from the database and used for
			// concurrency checks, and it is never assigned in code.
			get { return (System.Byte[])GetValue((int)FunctionObjectFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'FunctionEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FunctionEntity Function
		{
			get { return _function; }
			set
			{
				// During deserialization the graph is rebuilt directly. At other times the call is
				// routed through the Function side so that both ends stay in sync.
				if(this.IsDeserializing)
				{
					SetupSyncFunction(value);
				}
				else
				{
					if(value==null)
					{
						if(_function != null)
						{
							// A null assignment asks the current Function to drop this entity.
							// When none is set, the assignment does nothing.
							_function.UnsetRelatedEntity(this, "FunctionObject");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FunctionObject");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// Same routing as the Function setter, applied to the Object relation.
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
							_object.UnsetRelatedEntity(this, "FunctionObject");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FunctionObject");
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
			get { return (int)SyteVio.G4Client.DAL.EntityType.FunctionObjectEntity; }
		}
		#endregion
	}
}
