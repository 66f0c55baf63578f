using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'OfflineDB'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class OfflineDBEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		/// <summary>
		/// Lazily created by the DataChangeOffline_OfflineDB getter, so code inside this class must
		/// treat a null value as "never touched", not as "no related rows".
		/// </summary>
		private EntityCollection<DataChangeOffline_OfflineDBEntity>	_dataChangeOffline_OfflineDB;
		/// <summary>
		/// Static and shared by every instance; filled once by the static constructor and never
		/// changed afterwards in this class.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static OfflineDBEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null when read through an instance.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public OfflineDBEntity() : base("OfflineDBEntity")
		{
			// A new entity starts with IsNew set to true and no validator; the fields come from
			// the factory for this entity name.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object. This init method will directly use these fields to store information. This means that all changes made to the passed in fields or to the entity will be synchronized, as they point to the same information.</param>
		public OfflineDBEntity(IEntityFields2 fields) : base("OfflineDBEntity")
		{
			// The passed fields object is used as is, not copied, so later changes to it show up
			// in this entity and the other way round.
			InitClassEmpty(null, fields);
		}
				
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OfflineDBEntity</param>
		public OfflineDBEntity(IValidator validator) : base("OfflineDBEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for OfflineDB which data should be fetched into this OfflineDB object</param>
		public OfflineDBEntity(System.Guid iD) : base("OfflineDBEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after InitClassEmpty because that call replaces the whole Fields
			// object; setting it earlier would be lost. This only sets the key and fetches
			// nothing.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for OfflineDB which data should be fetched into this OfflineDB object</param>
		/// <param name="validator">The custom validator object for this OfflineDBEntity</param>
		public OfflineDBEntity(System.Guid iD, IValidator validator) : base("OfflineDBEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The same order as the constructor above: the fields must exist before the key is
			// written into them.
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OfflineDBEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related collection is not read here, because
			// GetObjectData did not write it under that setting; both sides must test the same
			// flag.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The stored value can be null, since GetObjectData writes null for an empty
				// collection or a deleted entity; the lazy getter rebuilds it on first use.
				_dataChangeOffline_OfflineDB = (EntityCollection<DataChangeOffline_OfflineDBEntity>)info.GetValue("_dataChangeOffline_OfflineDB", typeof(EntityCollection<DataChangeOffline_OfflineDBEntity>));

				// This reconnects the field info that binary deserialization does not carry; it
				// must run after the collection has been restored.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor



			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
	#region Custom Attributes

	#endregion

		#region Custom Methods
		/// <summary> Performs any additional setup of the entity object when an FK field is changed. When an FK field is changed, depending on the mapping either the related entity is unset or a new related entity is set. For example:  CustomerEntity has a 1:n relation with OrderEntity, and within OrderEntity OrderEntity.CustomerId is mapped onto Customer.CustomerId. If OrderEntity.CustomerId is set to a new value, and OrderEntity.Customer was pointing to a different customer entity, that reference is no longer correct. In this case, PerformDesyncSetupFKFieldChange is called with relatedEntityToUnset pointing to the CustomerEntity object pointed to by Customer, so it can be unset. 2) CustomerEntity has a 1:1 relation with AddressEntity which is a typed entity subtype of CustomerEntity and maps to the same table. AddressEntity.CustomerId is mapped onto Customer.CustomerId. By changing AddressEntity.CustomerId, the relation with CustomerEntity can't be correct anymore. This method is called with relatedEntityToUnset pointing to the CustomerEntity object pointed to by Customer, which has to be unset. 3) CustomerEntity has a 1:1 mapping to AddressEntity which is a subtype entity of CustomerEntity which maps to the same table. AddressEntity has a PK field AddressId which is FK as well, mapped onto Customer.CustomerId. Setting AddressEntity.AddressId was not possible, as the relation was marked read only. However FK fields are not read only, and settings AddressEntity.AddressId results in AddressEntity.Customer being out of sync. In this case this method is called and relationEntityToSet is filled with CustomerEntity because the field of the related entity which is being linked to with the FK field is the same field as the PK field of this entity. The entity related in the field Customer is set to relatedEntityToSet.
		/// <br/><br/>If neither are set, only the field value change has to be processed/
		/// <br/><br/>Implementation notes: You don't have to call this method from your own code, as the change of the relation data is automatically detected by the entity. This method is internally called by the generated code. Only implement this method if you need custom actions to be performed after an FK field of this entity is changed. It is called right after the entity related in fieldIndex is set/unset using SetRelatedEntity or UnsetRelatedEntity.
		/// </summary>
		/// <param name="fieldIndex">FieldIndex of field which FK is changed </param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
		

			// __LLBLGENPRO_USER_CODE_REGION_START PerformDesyncSetupFKFieldChange

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			// process base action
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names other than the one relation are ignored without error, so a misspelled
			// prefetch path name adds nothing.
			switch(propertyName)
			{
				case "DataChangeOffline_OfflineDB":
					this.DataChangeOffline_OfflineDB.Add((DataChangeOffline_OfflineDBEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relations</summary>
		/// <remarks>Used by several methods in the base classes.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count stays at zero because this entity has no single-sided relations of its
			// own; with a null name only the base class can return true.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by data-binding and fetching logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Goes through the public property so the collection is created on demand before the
			// add.
			switch(fieldName)
			{
				case "DataChangeOffline_OfflineDB":
					this.DataChangeOffline_OfflineDB.Add((DataChangeOffline_OfflineDBEntity)relatedEntity);
					// The notification comes after the add, so handlers already see the entity in
					// the collection.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property/field to null.</summary>
		/// <remarks>Used by data-binding and fetching logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DataChangeOffline_OfflineDB":
					// The signalRelatedEntityManyToOne flag is handed on unchanged; the base
					// removal decides whether the child's back-reference is cleared too.
					base.PerformRelatedEntityRemoval(this.DataChangeOffline_OfflineDB, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}	

		/// <summary> Gets a collection of all foreign key referenced entities (entities of which the PK refers to FK values inside this entity). 
		/// Those can then be used to start additional preparation processes for a save action, for example.
		/// </summary>
		/// <returns>Collection with zero or more IEntity2 instances with related entities depending on foreign key fields in this entity. </returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because this entity holds no foreign key to any other entity, so
			// nothing has to be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary> Gets a collection of all referencing foreign key entities (entities with FK values refering to PK of this entity). 
		/// Those can then be used to start additional preparation processes for a save action, for example.
		/// </summary>
		/// <returns>Collection with zero or more IEntity2 instances with related entities depending on this entity's referring fields (directive is contained) </returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty, even though DataChangeOffline_OfflineDB rows refer to this entity;
			// they are reached through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all member entity collections. These are all collection properties pointing to entities containing a foreign
		/// key pointing to this entity</summary>
		/// <returns>List with IEntityCollection2 objects which together make up the total referential set of this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reads the property, not the field, so this call creates the collection if it did not
			// exist yet.
			return new List<IEntityCollection2> { 
				DataChangeOffline_OfflineDB};
		}

 		/// <summary> Initializes a new instance of the <see cref="T:SerializationInfo"/> class in combination with a streamingcontext. </summary>
		/// <param name="info">The object to be populated with serialization information. </param>
		/// <param name="context">The destination context of the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null or empty collection, or any collection on an entity marked for deletion,
				// is written as null. This keeps the payload small, and the deserialization
				// constructor accepts null.
				info.AddValue("_dataChangeOffline_OfflineDB", ((_dataChangeOffline_OfflineDB!=null) && (_dataChangeOffline_OfflineDB.Count>0) && !this.MarkedForDeletion) ? _dataChangeOffline_OfflineDB : null);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Tests if the original value of the field indicated represents a null value. The original value is the value read from the database. If the field doesn't support null values, it will always return false.</summary>
		/// <param name="fieldIndex">Index of the field to test if its original value is null</param>
		public bool TestOriginalFieldValueForNull(OfflineDBFieldIndex fieldIndex)
		{
			// This reads the current Fields entry's IsNull, the same source the summary names for
			// the original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the currentvalue of the field indicated represents a null value. If the field doesn't support null values, it will always return false.</summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is null</param>
		public bool TestCurrentFieldValueForNull(OfflineDBFieldIndex fieldIndex)
		{
			// Unlike the method above, this checks the current value, which may differ once the
			// field has been set after a fetch.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all currently available relations this entity could have (directly or indirectly).</summary>
		/// <returns>A list of IEntityRelation objects.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new OfflineDBRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relations to be used to 
		/// fetch the requested related entity/entity collection</summary>
		/// <returns>IRelationPredicateBucket with the relation and the predicate information set so the requested related entity/entity collection can be fetched</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDataChangeOffline_OfflineDB() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters the child rows on OfflineDBID equal to this ID, so a new entity with no
			// key set matches only rows holding that same default value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DataChangeOffline_OfflineDBFields.OfflineDBID, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}
	
		/// <summary> Creates a new OfflineDBEntity instance, using the FieldFactoryLocator to locate the proper IFieldFactory implementing object, given the entity name.
		/// This IFieldFactory object is used to produce a set of new IEntityField2 instances, which are used as the private member of the new entity.
		/// </summary>
		/// <returns>IEntityFieldcollection2 instance with all required IEntityField2 instances for this object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);	// __LLBLGENPRO_USER_CODE_REGION_START CreateFields			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		
		/// <summary>Creates the typed default value provider instance needed for this entity type. The method returns an instance of
		/// the correct type to be assigned to the typed default value and data provider member of the EntityBase2 class.</summary>
		/// <returns>A typed default value provider instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();	
		}
		

		/// <summary> Creates new entity collection objects based on the entity type of this object. For example, a call to this method on an OrderEntity
		/// object, would return a new OrderCollection instance.
		/// </summary>
		/// <returns>An instance of the correct type of a collection for this entity object.</returns>	
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OfflineDBEntityFactory));
		}
		
		/// <summary> Adds the member entity collections to the collections queue for recursive prefetch save.</summary>
		/// <remarks> Routine is used for recursive prefetch path Save() routine. Do not use directly.</remarks>
		/// <param name="collectionsQueue">Queue to enqueue collections to save prior to save of this entity.</param>
		protected override void AddToMemberEntityCollectionsQueue (Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order must match GetFromMemberEntityCollectionsQueue: base first, then this
			// collection, because the queue is read back in FIFO order.
			collectionsQueue.Enqueue(this._dataChangeOffline_OfflineDB);

		}
		
		/// <summary> Fetches the entity collections from the queue, for recursive prefetch save.</summary>
		/// <remarks> Routine is used for recursive prefetch path fetch routine. Do not use directly.</remarks>
		/// <param name="collectionsQueue">Queue to fetch collections from for processing postsave actions.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue mirrors the enqueue order above; a null entry from
			// CreateMemberEntityCollectionsQueue leaves the field null.
			this._dataChangeOffline_OfflineDB = (EntityCollection<DataChangeOffline_OfflineDBEntity>)collectionsQueue.Dequeue();

		}



		/// <summary>Determines whether this entity has child-entities in the collection properties which are currently
		/// populated and therefore possible not saved and which doesn't have their foreign keys set, so this entity
		/// can't be saved until those related entities are saved.</summary>
		/// <remarks>Routine is used for recursive prefetch path save. This routine is used to determine whether a child elements in a prefetch path
		/// tree has related entities which depend on FKs in that element. If FKs are present, the element has to be saved first
		/// before the related entities in the collections are passed depending risk to have them save first and not being able
		/// to save the parent because of the missing FKs. Do not use directly.
		/// </remarks>
		/// <returns>true if this entity had one or more child entities in its member collections so the child elements are dependent on this parent, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This is true once the collection has been created, even if it is empty, so touching
			// the getter alone counts as populated.
			if(this._dataChangeOffline_OfflineDB != null)
				return true;

			return base.HasPopulatedMemberEntityCollections();
		}



		/// <summary>Creates the member entity collections queue for recursive prefetch save.</summary>
		/// <remarks>Routine is used for recursive prefetch path Save() routine. Do not use directly.</remarks>
		/// <param name="requiredQueue">Queue which holds the required by state boolean specifier for all created collections</param>
		/// <param name="collectionsQueue">Queue to enqueue collections to save prior to save of this entity.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One boolean is taken from requiredQueue for each collection, in the same order as
			// the enqueue; false enqueues a null placeholder so the positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DataChangeOffline_OfflineDBEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory))) : null);

		}

		/// <summary>Gets all related data objects, stored in related entity collection properties</summary>
		/// <returns>An array of entity collections containing all related data.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The value may be null if the collection was never created; the getter is avoided on
			// purpose so nothing is allocated here.
			toReturn.Add("DataChangeOffline_OfflineDB", _dataChangeOffline_OfflineDB);

			return toReturn;
		}



		/// <summary>Performs custom code needed after the relations are set for the recursive fetch action.</summary>
		protected override void AddInternalsToContext()
		{

			// A collection that was never created gets no context; the getter creates it later
			// without one.
			if(_dataChangeOffline_OfflineDB != null)
				_dataChangeOffline_OfflineDB.ActiveContext = base.ActiveContext;

		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// This runs from every constructor path except deserialization, so new entities always
			// start with no loaded children.
			_dataChangeOffline_OfflineDB = null;

			// Dependency injection runs after the members are reset, so anything it sets on them
			// is not wiped out.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own empty dictionary; the keys must match the entity's field
			// names ID, UserID and LastSync.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastSync", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OfflineDBEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields first, then IsNew and the validator, then the members, so
			// OnInitialized sees a fully set up entity.
			OnInitializing();
			base.Fields = fields;
			base.IsNew=true;
			base.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		#endregion
		

		#region Included Code

		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static OfflineDBRelations Relations
		{
			// A new relations object is returned on every read; it is not cached.
			get	{ return new OfflineDBRelations(); }
		}

		/// <summary>Returns the custom properties of this entity type in a dictionary with name - value pairs.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Retrieves all related entities of type 'DataChangeOffline_OfflineDBEntity' using a relation of type '1:n'</summary>
		/// <returns>A Prefetch Path element (IPrefetchPathElement2) object</returns>
		public static IPrefetchPathElement2 PrefetchPathDataChangeOffline_OfflineDB
		{
			// The path links OfflineDB to DataChangeOffline_OfflineDB as one-to-many through
			// OfflineDBID, and the name string must match the SetRelatedEntityProperty case.
			get { return new PrefetchPathElement2(new EntityCollection<DataChangeOffline_OfflineDBEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory))), Relations.DataChangeOffline_OfflineDBEntityUsingOfflineDBID, (int)SyteVio.G4Client.DAL.EntityType.OfflineDBEntity, (int)SyteVio.G4Client.DAL.EntityType.DataChangeOffline_OfflineDBEntity, 0, null, null, null, null, "DataChangeOffline_OfflineDB", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		#region Custom Properties
		/// <summary>Returns the custom properties of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OfflineDBEntity.CustomProperties;}
		}

		/// <summary>Gets all information of the field mapped properties of the entity. They key of the Dictionary is the CLR
		/// property name of the entity in question, e.g. 'Customer'. The value is another Dictionary instance
		/// which contains per field of that referenced entity the custom properties stored for that field.
		/// </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OfflineDBEntity.FieldsCustomProperties;}
		}
		
		/// <summary> Gets/sets the customproperties hashtable per field. The key is fieldname, the value is a Hashtable with per customproperty for that field a key value pair.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion
		

		#region Custom Functions
		#endregion

		#region Custom Properties
		/// <summary> The ID property of the Entity OfflineDB<br/><br/></summary>
		public virtual System.Guid ID
		{
			// This cast assumes the field always holds a Guid; the true argument asks for the type
			// default instead of null when the value is missing.
			get { return (System.Guid)GetValue((int)OfflineDBFieldIndex.ID, true); }
			set	{ SetValue((int)OfflineDBFieldIndex.ID, value); }
		}

		/// <summary> The UserID property of the Entity OfflineDB<br/><br/></summary>
		public virtual System.Nullable<System.Guid> UserID
		{
			// The false argument lets a database null come back as null, which the nullable cast
			// allows.
			get { return (System.Nullable<System.Guid>)GetValue((int)OfflineDBFieldIndex.UserID, false); }
			set	{ SetValue((int)OfflineDBFieldIndex.UserID, value); }
		}

		/// <summary> The LastSync property of the Entity OfflineDB<br/><br/></summary>
		public virtual Nullable<System.DateTime> LastSync
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OfflineDBFieldIndex.LastSync, false); }
			set	{ SetValue((int)OfflineDBFieldIndex.LastSync, value); }
		}
		#endregion

		#region Custom Attributes

		#endregion

		#region Relations

		/// <summary>Represents the relation to the collection of associated entities of type 'DataChangeOffline_OfflineDB' using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(DataChangeOffline_OfflineDBEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DataChangeOffline_OfflineDBEntity> DataChangeOffline_OfflineDB
		{
			get
			{
				// Created on first read and bound to this entity under the name "OfflineDB", so
				// items added to it link back to this entity.
				if(_dataChangeOffline_OfflineDB==null)
				{
					_dataChangeOffline_OfflineDB = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DataChangeOffline_OfflineDBEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory)));
					_dataChangeOffline_OfflineDB.SetContainingEntityInfo(this, "OfflineDB");
				}
				return _dataChangeOffline_OfflineDB;
			}
		}
	
		#endregion
	
	
		/// <summary>Gets a value indicating which type of entity this entity is in the inheritance chain as indicated by the 'LLBLGenProIsInHierarchyOfType' property./// It will return a value of type 'InheritanceHierarchyType'. This method will not use the Fields collection to determine the inheritance chain, only the related entity in the bound field.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets a value indicating that the entity is part of an 'inheritance chain' aka it's a typed entity which is part of an inheritance tree.</summary>
		/// <remarks>Referenced by LLBLGenProIsSubType</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return  false;}
		}
				
		/// <summary> Gets the type of the entity in a 1:1 form so it can be used to address enum values.</summary>
		/// <remarks>Used by authorization functionality.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore()]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.OfflineDBEntity; }
		}

		/// <summary>Names of the members which map onto related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name DataChangeOffline_OfflineDB</summary>
			public static readonly string DataChangeOffline_OfflineDB = "DataChangeOffline_OfflineDB";
		}

		#region Custom Code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
