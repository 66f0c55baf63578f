using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PermissionType'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class PermissionTypeEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<PermissionEntity> _permission;
		private static  Dictionary<string, string> _customProperties;
		private static  Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static PermissionTypeEntity()
		{
			// This runs once per type, before any instance or static accessor is used, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PermissionTypeEntity"/> class.
		/// </summary>
		public PermissionTypeEntity():base("PermissionTypeEntity")
		{
			// A fresh fields object is built for each instance.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>
		/// Initializes a new instance of the <see cref="PermissionTypeEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity, already initialized with custom field definitions if required. Length and order has to match the fields count and order for this entity. If you want to reuse a centrally held FieldsInfo object, be sure to clone it first. </param>
		public PermissionTypeEntity(IEntityFields2 fields):base("PermissionTypeEntity")
		{
			// The passed fields object is used as it is, and its length and order must match
			// PermissionTypeFieldIndex.
			InitClassEmpty(null, fields);
		}
				
		#endregion
		
		#region Class Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="PermissionTypeEntity"/> class using a validator.
		/// </summary>
		/// <param name="validator">The validator.</param>
		public PermissionTypeEntity(IValidator validator):base("PermissionTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PermissionTypeEntity"/> class for an existing row in the database.
		/// </summary>
		/// <param name="iD">PK value for PermissionType which data should be fetched into this PermissionType object.</param>
		public PermissionTypeEntity(System.Int32 iD):base("PermissionTypeEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is assigned after initialization, so the entity still carries IsNew set to
			// true. Fetching the row is left to the caller.
			this.ID = iD;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PermissionTypeEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for PermissionType which data should be fetched into this PermissionType object.</param>
		/// <param name="validator">The custom validator object for this PermissionTypeEntity</param>
		public PermissionTypeEntity(System.Int32 iD, IValidator validator):base("PermissionTypeEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the ID-only constructor, but with the validator attached before the ID is
			// set.
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PermissionTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{				
			// In Fast mode the base constructor handles the data, and this block is skipped
			// entirely.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key "_permission" and the cast type must match what GetObjectData writes. In
				// Fast optimization mode neither side writes or reads this value, so the two
				// Optimization checks must stay in step.
				this._permission = (EntityCollection<PermissionEntity>)info.GetValue("_permission", typeof(EntityCollection<PermissionEntity>));
				

				// Fixup runs after the member collection is restored, so the restored related
				// entities are available to it.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>
		/// Initializes the class with empty data, as if it is a new Entity.
		/// </summary>
		/// <param name="validator">The validator object for this PermissionTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The steps run in this order: hooks, then fields, then the new flag, then the
			// validator, then the members. The members are reset after Fields is assigned, so
			// dependency injection sees a fully fielded entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clearing the field defers creation of the collection to the Permission getter.
			_permission = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		#endregion

		/// <summary>
		/// Performs the desync setup when a field which is part of a PK is changed, when the PK field isn't nullable
		/// </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		#region Custom Property Hashtable Setup
		private static void SetupCustomPropertyHashtables()
		{
			// The type-level custom property dictionary starts empty.
			_customProperties = new  Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			
			fieldHashtable = new  Dictionary<string, string>();
			// Each key matches a field name, and every per-field dictionary starts empty. These
			// are shared static instances, so any change to them is visible to every entity of
			// this type.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new  Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new  Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new  Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnBitMask", fieldHashtable);
			fieldHashtable = new  Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
		}
		#endregion

		#region Overridden Event handlers, which execute related entity Set/Unset logic
		
		/// <summary>
		/// This function is called when a related entity is set to this entity. The parameters are only provided for convenience, all work has to be done regarding the related entity,
		/// which is provided in parameter 'entity'. 
		/// </summary>
		/// <param name="propertyName">The name of the property in this entity which relates to the related entity (so the reverse direction of the relation)</param>
		/// <param name="entity">The related entity which is set</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Permission":
					// The cast throws if the entity passed under "Permission" is not a
					// PermissionEntity. Any other property name is ignored.
					this.Permission.Add((PermissionEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Checks one-way relations for this entity. This mimics the behavior of the SetRelatedEntity function and the SetRelatedEntity-driven related entity persistence framework.
		/// As there are one-way relations involved for this entity, this method verify them ad-hoc so the system behaves the same for zero-argument persistence fetches
		/// and SetRelatedEntity-driven persistence fetches.
		/// </summary>
		/// <param name="propertyName">The property name for which the related entity object was fetched.</param>
		/// <returns>true if a one-way relation check holds, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// The local count is always zero, so the null case reduces to the base result.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// This function is called when a related entity is set to this entity, but only once for the complete SetRelatedEntity( x ) call. Only a related referenced entity set will result in
		/// a call to this function. parameters are provided to which field the related entity is set and what the related entity is.
		/// Therefore, if you create a relation for a one-to-one relation from both sides, or a one-to-many relation from the many side, or a many-to-many, you should know this function
		/// is only ONCE called, and not twice. That means that if you set order.Customer = customer, and customer.Orders(..) also has a relation set, this function is called only once, for
		/// Customer in the Order object, and not for Order in the Customer instance. 
		/// </summary>
		/// <param name="relatedEntity">The related entity which is set</param>
		/// <param name="fieldName">The field name which points to the related entity</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Permission":
					// The entity is added through the getter, which creates the collection if
					// needed, before the set notification is raised.
					this.Permission.Add((PermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// This function is called when a related entity is unset from this entity, but only once for the complete UnsetRelatedEntity( x ) call. Only a related referenced entity unset will result in
		/// a call to this function. parameters are provided from which field the related entity is unset and what the related entity is.
		/// Therefore, if you create a relation for a one-to-one relation from both sides, or a one-to-many relation from the many side, or a many-to-many, you should know this function
		/// is only ONCE called, and not twice. That means that if you unset order.Customer = customer, and customer.Orders(..) also has a relation unset, this function is called only once, for
		/// Customer in the Order object, and not for Order in the Customer instance. 
		/// </summary>
		/// <param name="relatedEntity">The related entity which is unset</param>
		/// <param name="fieldName">The field name which pointed to the related entity before it was unset from this object</param>
		/// <param name="signalRelatedEntityManyToOne">As UnsetRelatedEntity with full signaling can have 2 effects and thus has to notify the related entity it has been unset as well (e.g. with a call to SetRelatedEntity(null)), this is a parameter which can be used in situations
		/// where all work is done but this parameter is signaled to control the signaling process. Set it to false to disable the signaling process (the related entity is not notified that it been unset)</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Permission":
					// Removal goes through the base helper so that signalRelatedEntityManyToOne
					// controls whether the removed entity is notified.
					base.PerformRelatedEntityRemoval(this.Permission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		#endregion

		/// <summary>
		/// Gets all related data objects, gathered in a collection object which consists for each member entity collection and/or referenced entity of the directly related entities.
		/// </summary>
		/// <returns>List of IEntity2 implementations which represent directly related entities</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// No referenced entities exist on this side of the relation, so the result is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets all related data objects, gathered in a collection object which consists for each member referenced entity the directly related entities.
		/// </summary>
		/// <returns>List of IEntity2 implementations which represent directly related entities</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty as well. The only relation here is the 1:n collection, which is exposed
			// through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>
		/// Gets all the member entity collections of this entity object
		/// </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Using the getter here creates the collection if it is missing, so the list always
			// holds one non-null element.
			return new List<IEntityCollection2>
			{
				this.Permission
			};
		}

		#region Serialization Code
		/// <summary>
		/// Adds this entity's own fields to the serialization info, then lets the base class add its data.
		/// </summary>
		/// <param name="info">Serialization information object</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The collection is written only when it exists, holds at least one entity and
				// this entity is not marked for deletion; otherwise null is stored under the key.
				// A receiver then finds a null field, and the Permission getter recreates an empty
				// collection on first access.
				info.AddValue("_permission", ((this._permission!=null) && (this._permission.Count>0) && !this.MarkedForDeletion) ? this._permission : null);
			}
			base.GetObjectData(info, context);
		}
		#endregion
		
		#region Included Property Handling
		/// <summary>
		/// Checks whether the original value of the field indicated with the passed in field index is NULL. 
		/// </summary>
		/// <param name="fieldIndex">Indexnumber of the field to test. The index numbers are available in the PermissionTypeFieldIndex enum.</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		/// <remarks>To test if the value is dirty or has been changed, see <see cref="IsDirty"/> and  <see cref="CheckIfCurrentFieldValueIsNull"/></remarks>
		public bool TestOriginalFieldValueForNull(PermissionTypeFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary>
		/// Checks whether the current value of the field indicated with the passed in field index is NULL. 
		/// </summary>
		/// <param name="fieldIndex">Indexnumber of the field to test. The index numbers are available in the PermissionTypeFieldIndex enum.</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		/// <remarks>Use this method when you want to check if the current value is NULL and not the original value. To test if the value is dirty or has been changed, 
		/// see <see cref="IsDirty"/></remarks>
		public bool TestCurrentFieldValueForNull(PermissionTypeFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		#endregion
		
		#region Custom Entity code

		/// <summary>
		/// Gets the Relations collection with all the relations of this entity with other entities.
		/// </summary>
		/// <returns>List with relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PermissionTypeRelations().GetAllRelations();
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the filter which can be used to fetch the related PermissionEntity instances.
		/// </summary>
		/// <returns>Filter to fetch the related entities</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters Permission rows on PermissionTypeID equal to this entity's current ID. On a
			// new entity whose ID has not been set yet, this compares against the field's current
			// value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PermissionFields.PermissionTypeID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates the fields of this entity.</summary>
		/// <returns>New fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Fields are resolved by the entity name passed to the base constructor.
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache rather than created for each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(PermissionTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base entries go first and this entity's single collection follows.
			// GetFromMemberEntityCollectionsQueue dequeues in that same order, so adding a
			// collection means changing all three queue methods the same way.
			collectionsQueue.Enqueue(this._permission);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This takes whatever occupies this slot, which can be null when the collection was
			// not required.
			this._permission = (EntityCollection<PermissionEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even an empty one, so touching the
			// Permission getter alone makes this return true.
			if (this._permission != null)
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
			// This must consume exactly one flag from requiredQueue and enqueue exactly one item,
			// in the same position as AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue. A false flag enqueues null, which keeps the
			// slot so later positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))) : null);
		}

		/// <summary>
		/// Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.
		/// </summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// This reads the field directly rather than the getter, so the value is null when the
			// collection was never created. It does not force creation.
			toReturn.Add("Permission", _permission);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Only an existing collection receives the active context. A collection created later
			// through the getter is not covered by this call.
			if(_permission!=null)
			{
				_permission.ActiveContext = base.ActiveContext;
			}
		}

		#region Class Property Declarations

		/// <summary>Gets the Relations object holding all relations of this entity with other entity classes.</summary>
		public static PermissionTypeRelations Relations
		{
			// A new Relations object is returned on each access.
			get { return new PermissionTypeRelations(); }
		}

		/// <summary>Gets all custom properties set in the ORM Designer for this entity.</summary>
		public static  Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used for eager loading of related PermissionEntity instances using the relation this entity has with these related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathPermission
		{
			// A new prefetch element and a new empty collection are built on every access. The
			// element describes a one-to-many relation under the name "Permission".
			get { return new PrefetchPathElement2(new EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory))), Relations.PermissionEntityUsingPermissionTypeID, (int)SyteVio.G4Client.DAL.EntityType.PermissionTypeEntity, (int)SyteVio.G4Client.DAL.EntityType.PermissionEntity, 0, null, null, null, null, "Permission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
			

		/// <summary>The CustomProperties of this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override  Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the shared static dictionary, not a copy.
			get { return PermissionTypeEntity.CustomProperties;}
		}
		
		/// <summary>Gets all Field custom properties set in the ORM Designer for the fields of this entity.</summary>
		public static  Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The FieldsCustomProperties of this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override  Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Returns the shared static dictionary, not a copy.
			get { return PermissionTypeEntity.FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity PermissionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PermissionType"."ID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true</remarks>
		public virtual System.Int32 ID
		{
			// The getter reads the ID field's current value. The mapping marks it as an identity
			// column.
			get { return (System.Int32)GetValue((int)PermissionTypeFieldIndex.ID, true); }
			set	{ SetValue((int)PermissionTypeFieldIndex.ID, value); }		}

		/// <summary>The CodeName property of the Entity PermissionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PermissionType"."CodeName".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CodeName
		{
			// The column is a non-nullable VarChar limited to 64 characters.
			get { return (System.String)GetValue((int)PermissionTypeFieldIndex.CodeName, true); }
			set	{ SetValue((int)PermissionTypeFieldIndex.CodeName, value); }		}

		/// <summary>The Description property of the Entity PermissionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PermissionType"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			// The column is a non-nullable VarChar limited to 64 characters.
			get { return (System.String)GetValue((int)PermissionTypeFieldIndex.Description, true); }
			set	{ SetValue((int)PermissionTypeFieldIndex.Description, value); }		}

		/// <summary>The ColumnBitMask property of the Entity PermissionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PermissionType"."ColumnBitMask".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ColumnBitMask
		{
			// The value is stored as a non-nullable Int.
			get { return (System.Int32)GetValue((int)PermissionTypeFieldIndex.ColumnBitMask, true); }
			set	{ SetValue((int)PermissionTypeFieldIndex.ColumnBitMask, value); }		}

		/// <summary>The CreatedDate property of the Entity PermissionType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PermissionType"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			// The value is stored as a non-nullable DateTime.
			get { return (System.DateTime)GetValue((int)PermissionTypeFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)PermissionTypeFieldIndex.CreatedDate, value); }		}

		/// <summary>Gets the EntityCollection with the related entities of type PermissionEntity which are related to this entity via a relation of type '1:n'.
		/// If the EntityCollection has not been fetched yet, it is lazy loaded. If you do not want to trigger a lazy load, but want to check whether the collection is already
		/// fetched, check the CompareStatus property of the EntityCollection. If the EntityCollection is empty, the context of the collection is primed to allow it to work on
		/// its own after the lazy load has been performed, meaning that in some scenarios your filter will be different.
		/// The EntityCollection can be empty because it's not fetched yet, or because the query executed returned no entities.
		/// To double check, inspect the CompareStatus property and/or use the PreventEntityCollectionAutoFetching() method to disable lazy loading. 
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PermissionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<PermissionEntity> Permission
		{
			get
			{
				// The collection is created on first access. Callers of the getter therefore never
				// receive null, while the private field can still be null.
				if(_permission==null)
				{
					_permission = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory)));
					// Registers this entity as the owner under "PermissionType", so entities added
					// to the collection can be linked back to it.
					_permission.SetContainingEntityInfo(this, "PermissionType");
				}
				return _permission;
			}
		}
		#endregion
		#region Custom Entity code
		/// <summary>
		/// returns info on the type of inheritance this entity is involved in. 
		/// </summary>
		/// <returns>InheritanceHierarchyType value.</returns>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This type takes part in no inheritance hierarchy, so LLBLGenProIsSubType is always
			// false.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Returns true if the current entity is a subtype of another entity.
		/// </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		#endregion

		/// <summary>
		/// Returns the value of the 'LLBLGenProEntityTypeValue' field. This property is used for entities which take part in concrete inheritance and will return
		/// the value which indicates the concrete type for this entity instance.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			// This is a fixed value for the type, with no per-instance variation.
			get { return (int)SyteVio.G4Client.DAL.EntityType.PermissionTypeEntity; }
		}

		#endregion

		#region Custom Entity Collection code



		/// <summary>Contains the names of the navigators which are available in an entity grouping for all the unique relations between
		/// the type defined in the group and its containees. Is for example useful for creating prefetch paths</summary>
		public static class MemberNames
		{
			/// <summary>Member name Permission.</summary>
			public static readonly string Permission = "Permission";
		}
		#endregion
	}
}
