using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ObjectSharing'.<br/><br/></summary>
	[Serializable]
	public class ObjectSharingEntity : CommonEntityBase, ISerializable, IObjectSharing
	{
		#region Class Member Declarations
		private EntityCollection<ObjectEntity>		_object;
		private EntityCollection<SharingRuleEntity>		_sharingRule;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name SharingRule</summary>
			public static readonly string SharingRule = "SharingRule";
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static ObjectSharingEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public ObjectSharingEntity():base("ObjectSharingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ObjectSharingEntity(IEntityFields2 fields):base("ObjectSharingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator implementation which should be used for validating entity field values.</param>
		public ObjectSharingEntity(IValidator validator):base("ObjectSharingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ObjectSharing which data should be fetched into this ObjectSharing object</param>
		public ObjectSharingEntity(System.Guid iD):base("ObjectSharingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for ObjectSharing which data should be fetched into this ObjectSharing object</param>
		/// <param name="validator">The custom validator object for this ObjectSharingEntity</param>
		public ObjectSharingEntity(System.Guid iD, IValidator validator):base("ObjectSharingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Deserializes this entity using the SerializationInfo passed.</summary>
		/// <param name="info">SerializationInfo with data</param>
		/// <param name="context">Context for serialization</param>
		/// <remarks>Used by the CLR for deserialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ObjectSharingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_object = (EntityCollection<ObjectEntity>)info.GetValue("_object", typeof(EntityCollection<ObjectEntity>));
				_sharingRule = (EntityCollection<SharingRuleEntity>)info.GetValue("_sharingRule", typeof(EntityCollection<SharingRuleEntity>));
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ObjectSharingFieldIndex)fieldIndex)
			{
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
				case "Object":
					this.Object.Add((ObjectEntity)entity);
					break;
				case "SharingRule":
					this.SharingRule.Add((SharingRuleEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has a single sided relation collection, otherwise false</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					this.Object.Add((ObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SharingRule":
					this.SharingRule.Add((SharingRuleEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					this.PerformRelatedEntityRemoval(this.Object, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SharingRule":
					this.PerformRelatedEntityRemoval(this.SharingRule, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The contents of the ArrayList is used by the DataAccessAdapter to perform recursive saves. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Object);
			toReturn.Add(this.SharingRule);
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
				info.AddValue("_object", ((_object!=null) && (_object.Count>0) && !this.MarkedForDeletion)?_object:null);
				info.AddValue("_sharingRule", ((_sharingRule!=null) && (_sharingRule.Count>0) && !this.MarkedForDeletion)?_sharingRule:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value is NULL, use <see cref="TestCurrentFieldValueForNull"/> for that.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ObjectSharingFieldIndex fieldIndex)
		{
			return ((IEntity2)this).Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.
		/// Should not be used for testing if the original value (read from the db) is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ObjectSharingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the ObjectSharingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ObjectSharingRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the entities of type 'ObjectEntity' to be fetched with the fields of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ObjectSharingId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the entities of type 'SharingRuleEntity' to be fetched with the fields of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSharingRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SharingRuleFields.ObjectSharingID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates the fields for this entity</summary>
		/// <returns>the fields of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Client.DAL.EntityType.ObjectSharingEntity);
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ObjectSharingEntityFactory));
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_object);
			collectionsQueue.Enqueue(_sharingRule);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_object = (EntityCollection<ObjectEntity>) collectionsQueue.Dequeue();
			_sharingRule = (EntityCollection<SharingRuleEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |=(_object != null);
			toReturn |=(_sharingRule != null);
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SharingRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("SharingRule", _sharingRule);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_object!=null)
			{
				_object.ActiveContext = this.ActiveContext;
			}
			if(_sharingRule!=null)
			{
				_sharingRule.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_object = null;
			_sharingRule = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SharingPermission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrossLocationSharing", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultOwnerId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultOwnerType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChangingOwnership", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ObjectSharingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ObjectSharingRelations Relations
		{
			get	{ return new ObjectSharingRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ObjectEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), ObjectSharingEntity.Relations.ObjectEntityUsingObjectSharingId, (int)SyteVio.G4Client.DAL.EntityType.ObjectSharingEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SharingRuleEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSharingRule
		{
			get	{ return new PrefetchPathElement2( new EntityCollection<SharingRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory))), ObjectSharingEntity.Relations.SharingRuleEntityUsingObjectSharingID, (int)SyteVio.G4Client.DAL.EntityType.ObjectSharingEntity, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity, 0, null, null, null, null, "SharingRule", RelationType.OneToMany); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.ID, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ID, value); }
		}

		/// <summary> The SharingPermission property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Int32 SharingPermission
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.SharingPermission, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.SharingPermission, value); }
		}

		/// <summary> The CrossLocationSharing property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Int32 CrossLocationSharing
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.CrossLocationSharing, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.CrossLocationSharing, value); }
		}

		/// <summary> The DefaultOwnerId property of the Entity ObjectSharing<br/><br/></summary>
		public virtual Nullable<System.Guid> DefaultOwnerId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ObjectSharingFieldIndex.DefaultOwnerId, false); }
			set	{ SetValue((int)ObjectSharingFieldIndex.DefaultOwnerId, value); }
		}

		/// <summary> The DefaultOwnerType property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Int32 DefaultOwnerType
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.DefaultOwnerType, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.DefaultOwnerType, value); }
		}

		/// <summary> The CreatedDate property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ObjectSharingFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ObjectSharingFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ObjectSharingFieldIndex.RowVersion, true); }
		}

		/// <summary> The ChangingOwnership property of the Entity ObjectSharing<br/><br/></summary>
		public virtual System.Int32 ChangingOwnership
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.ChangingOwnership, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ChangingOwnership, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ObjectEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ObjectEntity))]
		public virtual EntityCollection<ObjectEntity> Object
		{
			get
			{
				if(_object==null)
				{
					_object = new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory)));
					_object.SetContainingEntityInfo(this, "ObjectSharing");
				}
				return _object;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SharingRuleEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(SharingRuleEntity))]
		public virtual EntityCollection<SharingRuleEntity> SharingRule
		{
			get
			{
				if(_sharingRule==null)
				{
					_sharingRule = new EntityCollection<SharingRuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleEntityFactory)));
					_sharingRule.SetContainingEntityInfo(this, "ObjectSharing");
				}
				return _sharingRule;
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
			get { return (int)SyteVio.G4Client.DAL.EntityType.ObjectSharingEntity; }
		}
		#endregion

		#region Custom Entity code

		/// <summary>The sharing rules of this object sharing, as IObjectSharing hands them on.</summary>
		public IList<ISharingRule> SharingRules
		{
			get { return this.SharingRule.Cast<ISharingRule>().ToList(); }
			set { throw new NotSupportedException(); }
		}
		#endregion
	}
}
