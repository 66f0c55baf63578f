///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses; 

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FunctionParameter'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FunctionParameterEntity : CommonEntityBase, ISerializable
	{
		private FieldTypeEntity _fieldType;
		private FunctionEntity _function;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name FieldType</summary>
			public static readonly string FieldType = "FieldType";
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or deriving classes are constructed.</summary>
		static FunctionParameterEntity()
		{
			// The custom-property dictionaries are static and filled once for the type; every
			// instance shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FunctionParameterEntity():base("FunctionParameterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FunctionParameterEntity(IEntityFields2 fields):base("FunctionParameterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FunctionParameterEntity</param>
		public FunctionParameterEntity(IValidator validator):base("FunctionParameterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor which will initialize the entity with data found using the specified primary key value</summary>
		/// <param name="iD">PK value for the FunctionParameter which data should be fetched into this FunctionParameter object</param>
		public FunctionParameterEntity(System.Guid iD):base("FunctionParameterEntity")
		{
			// Setting ID only assigns the key on a new, empty entity; no data is fetched here, and
			// fetching by this key is left to an adapter.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor which will initialize the entity with data found using the specified primary key value</summary>
		/// <param name="iD">PK value for the FunctionParameter which data should be fetched into this FunctionParameter object</param>
		/// <param name="validator">The custom validator object for this FunctionParameterEntity</param>
		public FunctionParameterEntity(System.Guid iD, IValidator validator):base("FunctionParameterEntity")
		{
			// The validator is attached inside InitClassEmpty, before ID is set.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FunctionParameterEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Under Fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here either. The two sides must stay matched or GetValue will
			// fail on a missing key.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._fieldType = (FieldTypeEntity)info.GetValue("_fieldType", typeof(FieldTypeEntity));
				if(this._fieldType!=null)
				{
					// AfterSave is hooked again after deserialization because the event
					// subscriptions on the restored related entities are not carried over.
					this._fieldType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(this._function!=null)
				{
					this._function.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after both related references are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a Desync Setup on a FK field change, so the entity referenced on the 1:1 relation which uses the field specified by the passed in index gets unset on the appropriate field(s)</summary>
		/// <param name="fieldIndex">Index of the field which is used in a 1:1 relation for which the related entity has to be Desynced</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A direct change to a foreign key field breaks the link to the related entity that
			// used it. It is signalled, but the foreign key is kept, since resetting it would undo
			// the value just set. Any other field index goes to the base class.
			switch((FunctionParameterFieldIndex)fieldIndex)
			{
				case FunctionParameterFieldIndex.FunctionId:
					DesetupSyncFunction(true, false);
					return;
				case FunctionParameterFieldIndex.FieldTypeId:
					DesetupSyncFieldType(true, false);
					return;
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "FieldType":
					// The prefetch path sets the property, not the field, so it takes the same
					// sync route as user code. An entity of the wrong type will fail the cast.
					this.FieldType = (FieldTypeEntity)entity;
					break;
				case "Function":
					this.Function = (FunctionEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// Returns true if ANY relation is a one way / single sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// One relation of this entity, FieldType, is one-way. With a null name the result is
			// therefore always true.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "FieldType":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FieldType":
					// The sync is wired before OnRelatedEntitySet is raised, so handlers already
					// see the new reference.
					SetupSyncFieldType(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					SetupSyncFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property by setting it to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present.</param>
		/// <param name="relatedEntity"></param>
		/// <remarks>Used by data-binding.</remarks>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FieldType":
					// The foreign key is reset to match the unset reference, unlike in
					// PerformDesyncSetupFKFieldChange, where the key is the value that was just
					// changed.
					DesetupSyncFieldType(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
					DesetupSyncFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are related to the current entity and currently referenced by this entity, two-sided or single sided.
		/// The returned list is to be used for recursive persistence purposes.	
		/// </summary>
		/// <returns>a list of all entities which are referenced by the current entity without the ones to be saved later on. For example, for an OrderEntity instance, a.o.
		///	a reference to a CustomerEntity will be returned if this reference is set and its IsDirty flag is set to true.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are related to the current entity and depend on the current entity, two-sided or single sided.
		/// The returned list is to be used for recursive persistence purposes.	
		/// </summary>
		/// <returns>a list of all entities which are referenced by the current entity with the 'to be later saved' entities as well. Used for recursive saves.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The field type and function are saved before this entity in a recursive save, since
			// their ids are needed as its foreign keys. GetDependingRelatedEntities is empty
			// because nothing hangs off a function parameter.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fieldType!=null)
			{
				toReturn.Add(_fieldType);
			}
			if(_function!=null)
			{
				toReturn.Add(_function);
			}
			return toReturn;
		}

		/// <summary>Returns a list of all member entity collections, which are typed, e.g. an OrderEntity instance returns OrderDetailsEntity instances and ProductsEntity instances.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities in the serialization info, unless this entity is marked for deletion.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes nulls for its related entities, so a
				// deleted row does not pull its function or field type into the stream.
				info.AddValue("_fieldType", (!this.MarkedForDeletion?_fieldType:null));
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
			}
			// The base data is written after the related entities, in the same Fast or non-Fast
			// mode that the deserialization constructor reads.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FunctionParameterFieldIndex fieldIndex)
		{
			// This reports the field's stored-null flag, not whether the value currently in memory
			// is null.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FunctionParameterFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets the relations this entity has. It walks all relations of member fields as well</summary>
		/// <returns>Collection with all the IEntityRelation objects for this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FunctionParameterRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FieldType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter reads the current FieldTypeId, which is an Int32; an entity that has not
			// had it set compares against that property's default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldTypeFields.ID, null, ComparisonOperator.Equal, this.FieldTypeId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Function' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches on the current FunctionId Guid, whether or not the Function
			// reference itself is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ID, null, ComparisonOperator.Equal, this.FunctionId));
			return bucket;
		}

		/// <summary>Creates a new instance of the required collection type for the fields of this entity</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FunctionParameterEntityFactory));
		}
		
		/// <summary>Adds a list of all member entity collections, which are typed, e.g. an OrderEntity instance returns OrderDetailsEntity instances and ProductsEntity instances to the collectionsQueue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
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

		/// <summary>Gets all related data objects, stored in member variables of this entity</summary>
		/// <returns>Dictionary with per member variable name the member variable's instance</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			return new Dictionary<string, object>
			{
				{"FieldType",_fieldType},
				{"Function",_function}
			};
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldType!=null)
			{
				// The related entities join this entity's context so that the one instance per key
				// is shared across the graph.
				_fieldType.ActiveContext = this.ActiveContext;
			}
			if(_function!=null)
			{
				_function.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Removes the sync logic for member _fieldType</summary>
		private void DesetupSyncFieldType(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty related-member name matches the one-way FieldType relation, so the field
			// type is not signalled back. FieldTypeId is the only foreign key field that can be
			// reset by this call.
			base.PerformDesetupSyncRelatedEntity( _fieldType, new PropertyChangedEventHandler( OnFieldTypePropertyChanged ), "FieldType", FunctionParameterEntity.Relations.FieldTypeEntityUsingFieldTypeId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FunctionParameterFieldIndex.FieldTypeId } );
			_fieldType = null;
		}
				
		/// <summary> setups the sync logic for member _fieldType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldType(IEntity2 relatedEntity)
		{
			// The previous field type is detached first, with its foreign key reset, so the old
			// entity's PropertyChanged handler is removed before the new one is attached. Without
			// this step the old entity would still push changes into this one.
			DesetupSyncFieldType(true, true);
			_fieldType = (FieldTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldType, new PropertyChangedEventHandler( OnFieldTypePropertyChanged ), "FieldType", FunctionParameterEntity.Relations.FieldTypeEntityUsingFieldTypeId, true, new string[] { } );
		}
		
		/// <summary> Handles property changed events of related entity FieldType</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object expected by PropertyChanged events</param>
		private void OnFieldTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _function</summary>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related-member name "FunctionParameter" lets the function side be signalled when
			// this link is removed. The FieldType counterpart passes an empty name because that
			// relation is one-way. Only the FunctionId field is listed for reset when
			// resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", FunctionParameterEntity.Relations.FunctionEntityUsingFunctionId, true, signalRelatedEntity, "FunctionParameter", resetFKFields, new int[] { (int)FunctionParameterFieldIndex.FunctionId } );
			_function = null;
		}
				
		/// <summary> setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			// Same order as for the field type: the old function is detached and signalled before
			// the new one is hooked up, so at most one function stays subscribed at a time.
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", FunctionParameterEntity.Relations.FunctionEntityUsingFunctionId, true, new string[] { } );
		}
		
		/// <summary> Handles property changed events of related entity Function</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object expected by PropertyChanged events</param>
		private void OnFunctionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FunctionParameterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here: the fields must be assigned and IsNew set before the validator
			// and members are set up, and OnInitialized runs last so that any hook sees a complete
			// entity.
			OnInitializing();

			this.Fields = fields;
			this.IsNew=true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		
		/// <summary>Initializes the MemberCollections and MemberCollections Dictionary member variable.</summary>
		protected virtual void InitClassMembers()
		{
			this._fieldType = null;
			this._function = null;
			// Dependency injection runs after both related references are cleared, so anything
			// injected starts from an entity with no links.
			PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}

		
		/// <summary>Setup custom property hashtables</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per mapped field. The names must match the field names exactly,
			// or a lookup in FieldsCustomProperties will fail.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary> Gets the relations object which holds all relations of this entity, with the direction as defined in this Entity. This relation object doesn't take an alias.</summary>
		/// <returns>Relations object.</returns>
		public static RelationClasses.FunctionParameterRelations Relations
		{
			// A new relations object is built on each access, so callers can change what they get
			// back without touching other callers.
			get	{ return new RelationClasses.FunctionParameterRelations(); }
		}

		/// <summary> Gets a PrefetchPathElement2 object which contains all the information to eagerly fetch 'FieldTypeEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldType
		{
			// Each access builds a fresh prefetch element with no filter, sorter or limit (0 means
			// no limit). It is many-to-one, so at most one field type is loaded per parameter.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldTypeEntityFactory)))),
				FunctionParameterEntity.Relations.FieldTypeEntityUsingFieldTypeId, (int)SyteVio.G4Client.DAL.EntityType.FunctionParameterEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldTypeEntity, 0, null, null, null, null, "FieldType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary> Gets a PrefetchPathElement2 object which contains all the information to eagerly fetch 'FunctionEntity' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			// Also many-to-one: each parameter loads at most one function.
			get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)))),
				FunctionParameterEntity.Relations.FunctionEntityUsingFunctionId, (int)SyteVio.G4Client.DAL.EntityType.FunctionParameterEntity, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);	}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Only mapped properties are returned for the type of the entity, custom fields on these types are not returned. To call
		/// this property, normally the ActualEntityProxy property is used.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FunctionParameterEntity.CustomProperties;} }

		/// <summary>Gets the custom properties for the fields for this entity type. The returned Hashtable contains per fieldname a hashtable with per custom property name
		/// the value. Only field mapped fields are returned, not virtual fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return FunctionParameterEntity._fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields for this entity type. The returned Hashtable contains per fieldname a hashtable with per custom property name
		/// the value. Only field mapped fields are returned, not virtual fields.</summary>
		/// <remarks>Only mapped properties are returned for the type of the entity, custom fields on these types are not returned. To call
		/// this property, normally the ActualEntityProxy property is used.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FunctionParameterEntity.FieldsCustomProperties;} }



		/// <summary> The ID property of the Entity FunctionParameter<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The second GetValue argument returns a default for value types when the field is
			// null, so these getters return a default Guid, 0 or DateTime rather than throwing on
			// a new entity.
			get { return (System.Guid)GetValue((int)FunctionParameterFieldIndex.ID, true); }
			set	{ SetValue((int)FunctionParameterFieldIndex.ID, value); }
		}

		/// <summary> The FunctionId property of the Entity FunctionParameter<br/><br/></summary>
		public virtual System.Guid FunctionId
		{
			get { return (System.Guid)GetValue((int)FunctionParameterFieldIndex.FunctionId, true); }
			set	{ SetValue((int)FunctionParameterFieldIndex.FunctionId, value); }
		}

		/// <summary> The FieldTypeId property of the Entity FunctionParameter<br/><br/></summary>
		public virtual System.Int32 FieldTypeId
		{
			get { return (System.Int32)GetValue((int)FunctionParameterFieldIndex.FieldTypeId, true); }
			set	{ SetValue((int)FunctionParameterFieldIndex.FieldTypeId, value); }
		}

		/// <summary> The DisplayOrder property of the Entity FunctionParameter<br/><br/></summary>
		public virtual System.Int32 DisplayOrder
		{
			get { return (System.Int32)GetValue((int)FunctionParameterFieldIndex.DisplayOrder, true); }
			set	{ SetValue((int)FunctionParameterFieldIndex.DisplayOrder, value); }
		}

		/// <summary> The CreatedDate property of the Entity FunctionParameter<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FunctionParameterFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FunctionParameterFieldIndex.CreatedDate, value); }
		}

		/// <summary> gets / sets the associated FieldTypeEntity instance.<br/><br/></summary>
		[Browsable(false)]
		public virtual FieldTypeEntity FieldType
		{
			get { return _fieldType; }
			set
			{
				// During deserialization the related entity is wired directly through
				// SetupSyncFieldType, skipping the SetRelatedEntity path and its
				// OnRelatedEntitySet notification; the data being restored is taken as already
				// consistent.
				if(this.IsDeserializing)
				{
					SetupSyncFieldType(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldType != null)
						{
							// FieldType is a one-way relation (see CheckOneWayRelations), so the
							// unset is done here on this entity alone rather than through the
							// field type, which keeps no reference back.
							UnsetRelatedEntity(_fieldType, "FieldType");
						}
					}
					else
					{
						SetRelatedEntity(value, "FieldType");
					}
				}
			}
		}
			
		/// <summary> gets / sets the associated FunctionEntity instance.<br/><br/></summary>
		[Browsable(false)]
		public virtual FunctionEntity Function
		{
			get { return _function; }
			set
			{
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
							// The Function side owns this link: the entity asks the FunctionEntity
							// to unset it under the name "FunctionParameter", so the function's
							// own bookkeeping and this reference change together. Nothing happens
							// when the value is null and no function is attached.
							_function.UnsetRelatedEntity(this, "FunctionParameter");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FunctionParameter");
					}
				}
			}
		}
			


		/// <summary>Gets the LLBLGenProIsInHierarchyOfType value .</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType{ get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Gets the LLBLGenProIsSubType value .</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }


		/// <summary>Gets the Entity Type of the Entity as a 32-bit signed integer. This method is required for the Convention properties to work.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.FunctionParameterEntity; } }
	}
}
