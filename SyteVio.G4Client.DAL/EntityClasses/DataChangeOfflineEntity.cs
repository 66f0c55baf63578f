///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 2.5
// Code is generated on: 10/14/2011 3:11:28 PM
// Code is generated using templates: SD.TemplateBindings
// Templates driver application: SD.LLBLGen.Pro.TemplateBindings.CS2008Net20.NETCF20.NET11.SQLite.ActiveRecord.Generic
//
// Please build a project in debug mode after checking out all files. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;





using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DataChangeOffline'.<br/><br/>
	/// 
	/// 
	/// </summary>
	[Serializable]
	public class DataChangeOfflineEntity : CommonEntityBase
		, ISerializable
	{
		private	EntityCollection<DataChangeOffline_OfflineDBEntity>	_dataChangeOffline_OfflineDB;		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name DataChangeOffline_OfflineDB</summary>
			public static readonly string DataChangeOffline_OfflineDB = "DataChangeOffline_OfflineDB";
		}

		#region Class Constructors

		static DataChangeOfflineEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataChangeOfflineEntity"/> class.
		/// </summary>
		public DataChangeOfflineEntity():base("DataChangeOfflineEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataChangeOfflineEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DataChangeOfflineEntity(IEntityFields2 fields):base("DataChangeOfflineEntity")
		{
			InitClassEmpty(null, fields);
		}		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="DataChangeOfflineEntity"/> class
		/// </summary>
		/// <param name="validator">The custom validator object for this DataChangeOfflineEntity</param>
		public DataChangeOfflineEntity(IValidator validator):base("DataChangeOfflineEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataChangeOfflineEntity"/> class.
		/// </summary>
        /// <param name="iD">PK value for DataChangeOffline which data should be fetched into this DataChangeOffline object</param>
		public DataChangeOfflineEntity(System.Int32 iD):base("DataChangeOfflineEntity")
		{
			InitClassEmpty(null, CreateFields());
            ID = iD;

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DataChangeOfflineEntity"/> class
		/// </summary>
        /// <param name="iD">PK value for DataChangeOffline which data should be fetched into this DataChangeOffline object</param>
        /// <param name="validator">The custom validator object for this DataChangeOfflineEntity</param>
		public DataChangeOfflineEntity(System.Int32 iD, IValidator validator):base("DataChangeOfflineEntity")
		{
			InitClassEmpty(validator, CreateFields());
            ID = iD;

		}
		
#if !CF
		/// <summary>
		/// Private constructor, for binary deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		protected DataChangeOfflineEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_dataChangeOffline_OfflineDB = (EntityCollection<DataChangeOffline_OfflineDBEntity>)info.GetValue("_dataChangeOffline_OfflineDB", typeof(EntityCollection<DataChangeOffline_OfflineDBEntity>));

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif
		#endregion


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;

			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TableName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
		}
		#endregion

		
		#region Initialization

		/// <summary>
		/// Initializes this Entity with the passed in validator and fields
		/// </summary>
		/// <param name="validator">Validator to use</param>
		/// <param name="fields">Fields to set.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
								
			this.Validator = validator;
			InitClassMembers();
						
	
			OnInitialized();
		}

		/// <summary>
		/// Initializes member collections and related members.
		/// </summary>
		protected virtual void InitClassMembers()
		{
	        _dataChangeOffline_OfflineDB = null;	        
			
			PerformDependencyInjection();
			
			
			OnInitClassMembersComplete();
		}
		#endregion


		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">Index of the FK field which was changed</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		#region Custom Methods

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity) 
		{
			// derived classes will call into this method for properties which entity-type specific and not available on a base (this) type.
			switch(propertyName) {
				case "DataChangeOffline_OfflineDB":
					this.DataChangeOffline_OfflineDB.Add((DataChangeOffline_OfflineDBEntity)entity);
					break;
				default:
					break;

			}
		}
		
		/// <summary>Checks if the related entity is using a field as its foreignkey to this entity</summary>
		/// <returns>true if the entity property (related entity property specified with the string) is using a foreign key field into this entity (a field on this entity is used by the property), false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName) 
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName) 
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field of the relation to set the entity in</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DataChangeOffline_OfflineDB":
					this.DataChangeOffline_OfflineDB.Add((DataChangeOffline_OfflineDBEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the referenced entity. If the related entity is a collection, it will remove the entity specified from that collection. If the property is a collection, it will clear the entire collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field of the relation to remove the entity from, or String.Empty</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will subsequently signal the related entity to unset itself from this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DataChangeOffline_OfflineDB":
					base.PerformRelatedEntityRemoval(DataChangeOffline_OfflineDB, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}	
		}
		
		/// <summary>Gets a list of all entities this entity directly depends on. That means that the source entities (entities pointed to by fields in this entity) are returned.</summary>
		/// <returns>List with source entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity. That means that the target entities (entities with fields pointing to this entity) are returned.</summary>
		/// <returns>List with target entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
	
		/// <summary>Gets all entity collections stored in member variables of this entity.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(DataChangeOffline_OfflineDB);
			return toReturn;
		}
		#endregion
		
#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.DataChangeOfflineRelations Relations
		{
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.DataChangeOfflineRelations(); }
		}
	
		/// <summary> Represents the navigator which is mapped onto the association 'DataChangeOffline_OfflineDBEntity'</summary>
		public static IPrefetchPathElement2 PrefetchPathDataChangeOffline_OfflineDB
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<DataChangeOffline_OfflineDBEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory))), (IEntityRelation)Relations.DataChangeOffline_OfflineDBEntityUsingDataChangeOfflineID, 29, 30, 0, null, null, null, null, "DataChangeOffline_OfflineDB", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));
			}
		}

		/// <summary> The ID property of the Entity DataChangeOffline</summary>
		public virtual System.Int32 ID
		{
			get { return (System.Int32)GetValue((int)DataChangeOfflineFieldIndex.ID, true); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.ID, value); }
		}

		/// <summary> The TableName property of the Entity DataChangeOffline</summary>
		public virtual System.String TableName
		{
			get { return (System.String)GetValue((int)DataChangeOfflineFieldIndex.TableName, true); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.TableName, value); }
		}

		/// <summary> The Object_ID property of the Entity DataChangeOffline</summary>
		public virtual Nullable<System.Guid> Object_ID
		{
			get { return (Nullable<System.Guid>)GetValue((int)DataChangeOfflineFieldIndex.Object_ID, false); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.Object_ID, value); }
		}

		/// <summary> The RecordID property of the Entity DataChangeOffline</summary>
		public virtual System.Guid RecordID
		{
			get { return (System.Guid)GetValue((int)DataChangeOfflineFieldIndex.RecordID, true); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.RecordID, value); }
		}

		/// <summary> The TransactionID property of the Entity DataChangeOffline</summary>
		public virtual Nullable<System.Guid> TransactionID
		{
			get { return (Nullable<System.Guid>)GetValue((int)DataChangeOfflineFieldIndex.TransactionID, false); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.TransactionID, value); }
		}

		/// <summary> The Status property of the Entity DataChangeOffline</summary>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)DataChangeOfflineFieldIndex.Status, true); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.Status, value); }
		}

		/// <summary> The ModifiedDate property of the Entity DataChangeOffline</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DataChangeOfflineFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DataChangeOfflineFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DataChangeOffline_OfflineDBEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(DataChangeOffline_OfflineDBEntity))]
		public virtual EntityCollection<DataChangeOffline_OfflineDBEntity> DataChangeOffline_OfflineDB
		{
			get
			{
				if(_dataChangeOffline_OfflineDB==null)
				{
					_dataChangeOffline_OfflineDB = new EntityCollection<DataChangeOffline_OfflineDBEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory)));
					_dataChangeOffline_OfflineDB.SetContainingEntityInfo(this, "DataChangeOffline");
				}
				return _dataChangeOffline_OfflineDB;
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 29; }
		}

#endregion
		
		#region Custom Properties
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>These properties are specified in the project using the custom properties functionality of the designer.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return DataChangeOfflineEntity.CustomProperties; } }
		
		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>These properties are specified in the project using the custom properties functionality of the designer.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}
		
		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>These properties are specified in the project using the custom properties functionality of the designer.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return DataChangeOfflineEntity.FieldsCustomProperties; } }

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <remarks>These properties are specified in the project using the custom properties functionality of the designer.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		#endregion

		

		#region Custom Entity IEntity2 Methods
		/// <summary>Creates a filter which matches entities whose RecordID field equals the RecordID of this entity.</summary>
		/// <returns>an IPredicateExpression instance which can be used as the filter expression on the RecordID unique constraint</returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCRecordID()
		{
			IPredicateExpression filter = new PredicateExpression();
			filter.Add(new FieldCompareValuePredicate(this.Fields[(int)DataChangeOfflineFieldIndex.RecordID], null, ComparisonOperator.Equal));
			return filter;
		}

#endregion
		
		/// <summary>
		/// Method to test if a value of a field is NULL in the database
		/// </summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>True if the value is null in the DB, false otherwise</returns>
		public Boolean TestOriginalFieldValueForNull(DataChangeOfflineFieldIndex fieldIndex)
		{
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>
		/// Method to test if a value of a field is NULL in the local entity
		/// </summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>True if the value is null in the local entity, false otherwise</returns>
		public Boolean TestCurrentFieldValueForNull(DataChangeOfflineFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>
		/// Returns a collection of all relations of the Entity DataChangeOfflineEntity
		/// </summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DataChangeOfflineRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to follow the relation
		/// 'DataChangeOffline_OfflineDB'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDataChangeOffline_OfflineDB()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DataChangeOffline_OfflineDBFields.DataChangeOfflineID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

	
		/// <summary>Creates this entity's Fields object</summary>
		/// <returns>Created EntityFields object</returns>
		// __LLBLGENPRO_USER_CODE_REGION_START CreateFields
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Creates a new TypeDefaultValue object which will be initialized with the default values for this entity</summary>
		/// <returns>Ready to use TypeDefaultValue object</returns>
		/// <remarks>The base class method will create a type instance containing the default values specied by the entity designer. Override this method
		/// in a partial class of this entity to change these default values at runtime.</remarks>
		// __LLBLGENPRO_USER_CODE_REGION_START CreateTypeDefaultValueProvider
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		
		/// <summary>Creates a new entity factory for this entity</summary>
		/// <returns>Ready to use entity factory for this entity</returns>
		// __LLBLGENPRO_USER_CODE_REGION_START CreateEntityFactory
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOfflineEntityFactory));
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Adds data from other entities directly or indirectly related to this entity  to the member collections queue</summary>
		/// <param name="collectionsQueue">List to contain the collections</param>
		/// <remarks>Used by GetMemberEntityCollections() to collect all data together.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._dataChangeOffline_OfflineDB);
		}
		
		/// <summary>Gets data from the member collections queue and moves onto the next one.</summary>
		/// <param name="collectionsQueue">Queue to get collections from.</param>
		/// <remarks>Used by SetMemberEntityCollections() to set all data collections.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			 this._dataChangeOffline_OfflineDB = (EntityCollection<DataChangeOffline_OfflineDBEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Checks if any of the collection member variables have been populated</summary>
		/// <returns>true if 1 or more collection member variables have been populated</returns>
		/// <remarks>Used by GetMemberEntityCollections()</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(this._dataChangeOffline_OfflineDB!=null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the entity collections for member variables which are of a collection type.</summary>
		/// <param name="collectionsQueue">The queue with entity collections instances to add entity collections to.</param>
		/// <param name="requiredQueue">Queue which indicates which collections are required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DataChangeOffline_OfflineDBEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory))) : null);
		}

#if !CF
		/// <summary>Adds the members of this entity to the passed in info object, which is used for obtaining the member data for serialization.</summary>
		/// <param name="info">The SerializationInfo where the members have to be added to.</param>
		/// <param name="context">The streaming context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_dataChangeOffline_OfflineDB", ((_dataChangeOffline_OfflineDB!=null) && (this._dataChangeOffline_OfflineDB.Count>0) && !this.MarkedForDeletion ? _dataChangeOffline_OfflineDB : null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Gets the related data of this entity.</summary>
		/// <returns>Dictionary with per fieldname the related data</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DataChangeOffline_OfflineDB", _dataChangeOffline_OfflineDB);
			return toReturn;
		}
#if !CF
		/// <summary>Passes the active context of this entity on to its member collections.</summary>
		protected override void AddInternalsToContext()
		{
			if(_dataChangeOffline_OfflineDB != null)
			{
				_dataChangeOffline_OfflineDB.ActiveContext = base.ActiveContext;
			}
		}
#endif					
	
#region Custom Entity Code
	// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END		
#endregion
		#region Included Code
		
		#endregion
	}
}
