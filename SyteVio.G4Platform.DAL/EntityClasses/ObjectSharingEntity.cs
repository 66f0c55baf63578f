using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ObjectSharing'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ObjectSharingEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ObjectEntity> _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static ObjectSharingEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// </summary>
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
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChangingOwnership", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public ObjectSharingEntity() : base("ObjectSharingEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public ObjectSharingEntity(IEntityFields2 fields) : base("ObjectSharingEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public ObjectSharingEntity(IValidator validator) : base("ObjectSharingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ObjectSharing which data should be fetched into this ObjectSharing object</param>
		public ObjectSharingEntity(System.Guid iD) : base("ObjectSharingEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ObjectSharing which data should be fetched into this ObjectSharing object</param>
		/// <param name="validator">The custom validator object for this ObjectSharingEntity</param>
		public ObjectSharingEntity(System.Guid iD, IValidator validator) : base("ObjectSharingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ObjectSharingEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_object = (EntityCollection<ObjectEntity>)info.GetValue("_object", typeof(EntityCollection<ObjectEntity>));
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ObjectSharingFieldIndex)fieldIndex)
			{
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This function sets the member field which is associated with the passed in propertyname name to the specified value.</summary>
		/// <param name="propertyName">Name of the property to set the related entity for.</param>
		/// <param name="entity">entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object.Add((ObjectEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>This function checks if there are objects pending, which should first be saved before this entity is saved.</summary>
		/// <param name="propertyName">Name of the property for which should be checked if the related entity in that property has been saved already</param>
		/// <returns>true if this entity has objects pending, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This function sets the passed in relatedEntity to the property with the passed in name.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					this.Object.Add((ObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>This function removes the passed in relatedEntity to the respective member field for the name specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity.</param>
		/// <param name="fieldName">The field to remove the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">will execute the Set Related Entity call with the overwrite flag set to true.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					base.PerformRelatedEntityRemoval(this.Object, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references to other existing Entities using this instance as the starting point.</summary>
		/// <returns>List with depending related entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references to the instance using this instance -as the target of all found references-.</summary>
		/// <returns>List with dependent related entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which are directly related to this entity.</summary>
		/// <returns>All the related EntityCollections in a list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Object);
			return toReturn;
		}

		#region Custom Serializer
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_object", ((_object!=null) && (_object.Count>0) && !this.MarkedForDeletion)?_object:null);
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ObjectSharingFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ObjectSharingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ObjectSharingRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Object'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ObjectSharingId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ObjectSharingEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue implementation.</summary>
		/// <returns>Created object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The IEntityFactory2 for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ObjectSharingEntityFactory));
		}

		/// <summary>Adds the member collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_object);
		}

		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_object = (EntityCollection<ObjectEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections </summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (_object != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with m:1 entity collections which are not populated but required and have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_object = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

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

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the passed in fieldname</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ObjectSharingRelations Relations
		{
			get	{ return new ObjectSharingRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), (IEntityRelation)ObjectSharingEntity.Relations.ObjectEntityUsingObjectSharingId, (int)SyteVio.G4Platform.DAL.EntityType.ObjectSharingEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ObjectSharingEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ObjectSharingEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ObjectSharing</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.ID, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ID, value); }
		}

		/// <summary> The SharingPermission property of the Entity ObjectSharing</summary>
		public virtual System.Int32 SharingPermission
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.SharingPermission, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.SharingPermission, value); }
		}

		/// <summary> The CrossLocationSharing property of the Entity ObjectSharing</summary>
		public virtual System.Int32 CrossLocationSharing
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.CrossLocationSharing, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.CrossLocationSharing, value); }
		}

		/// <summary> The DefaultOwnerId property of the Entity ObjectSharing</summary>
		public virtual Nullable<System.Guid> DefaultOwnerId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ObjectSharingFieldIndex.DefaultOwnerId, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.DefaultOwnerId, value); }
		}

		/// <summary> The DefaultOwnerType property of the Entity ObjectSharing</summary>
		public virtual System.Int32 DefaultOwnerType
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.DefaultOwnerType, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.DefaultOwnerType, value); }
		}

		/// <summary> The CreatedDate property of the Entity ObjectSharing</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ObjectSharingFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity ObjectSharing</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ObjectSharing</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ObjectSharingFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity ObjectSharing</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity ObjectSharing</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ObjectSharingFieldIndex.RowVersion, true); }
		}

		/// <summary> The ClientID property of the Entity ObjectSharing</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ObjectSharingFieldIndex.ClientID, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ClientID, value); }
		}

		/// <summary> The ChangingOwnership property of the Entity ObjectSharing</summary>
		public virtual System.Int32 ChangingOwnership
		{
			get { return (System.Int32)GetValue((int)ObjectSharingFieldIndex.ChangingOwnership, true); }
			set	{ SetValue((int)ObjectSharingFieldIndex.ChangingOwnership, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ObjectEntity' which are related to this entity via a relation of type '1:n'.</summary>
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ObjectSharingEntity; }
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}
	}
}
