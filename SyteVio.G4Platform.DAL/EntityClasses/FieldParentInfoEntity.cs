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
	/// Entity class which represents the entity 'FieldParentInfo'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FieldParentInfoEntity : CommonEntityBase, ISerializable
	{
		private FieldParentPathEntity _fieldParentPath;
		private FilterFieldEntity _filterField;
		private ReportFieldEntity _reportField;
		private ViewFieldEntity _viewField;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static FieldParentInfoEntity()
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
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StepsToParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public FieldParentInfoEntity() : base("FieldParentInfoEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public FieldParentInfoEntity(IEntityFields2 fields) : base("FieldParentInfoEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public FieldParentInfoEntity(IValidator validator) : base("FieldParentInfoEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldParentInfo which data should be fetched into this FieldParentInfo object</param>
		public FieldParentInfoEntity(System.Guid iD) : base("FieldParentInfoEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FieldParentInfo which data should be fetched into this FieldParentInfo object</param>
		/// <param name="validator">The custom validator object for this FieldParentInfoEntity</param>
		public FieldParentInfoEntity(System.Guid iD, IValidator validator) : base("FieldParentInfoEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldParentInfoEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fieldParentPath = (FieldParentPathEntity)info.GetValue("_fieldParentPath", typeof(FieldParentPathEntity));
				if(_fieldParentPath!=null)
				{
					_fieldParentPath.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_filterField = (FilterFieldEntity)info.GetValue("_filterField", typeof(FilterFieldEntity));
				if(_filterField!=null)
				{
					_filterField.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_reportField = (ReportFieldEntity)info.GetValue("_reportField", typeof(ReportFieldEntity));
				if(_reportField!=null)
				{
					_reportField.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_viewField = (ViewFieldEntity)info.GetValue("_viewField", typeof(ViewFieldEntity));
				if(_viewField!=null)
				{
					_viewField.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FieldParentInfoFieldIndex)fieldIndex)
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
				case "FieldParentPath":
					this.FieldParentPath = (FieldParentPathEntity)entity;
					break;
				case "FilterField":
					this.FilterField = (FilterFieldEntity)entity;
					break;
				case "ReportField":
					this.ReportField = (ReportFieldEntity)entity;
					break;
				case "ViewField":
					this.ViewField = (ViewFieldEntity)entity;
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
				case "FieldParentPath":
					// 1:1 from the PK side: the FK side takes over this entity's PK first.
					relatedEntity.SetRelatedEntity(this, "FieldParentInfo");
					SetupSyncFieldParentPath(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterField":
					// 1:1 from the PK side: the FK side takes over this entity's PK first.
					relatedEntity.SetRelatedEntity(this, "FieldParentInfo");
					SetupSyncFilterField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReportField":
					// 1:1 from the PK side: the FK side takes over this entity's PK first.
					relatedEntity.SetRelatedEntity(this, "FieldParentInfo");
					SetupSyncReportField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ViewField":
					// 1:1 from the PK side: the FK side takes over this entity's PK first.
					relatedEntity.SetRelatedEntity(this, "FieldParentInfo");
					SetupSyncViewField(relatedEntity);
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
				case "FieldParentPath":
					DesetupSyncFieldParentPath(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterField":
					DesetupSyncFilterField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReportField":
					DesetupSyncReportField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ViewField":
					DesetupSyncViewField(false, true);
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
			if(_fieldParentPath!=null)
			{
				toReturn.Add(_fieldParentPath);
			}
			if(_filterField!=null)
			{
				toReturn.Add(_filterField);
			}
			if(_reportField!=null)
			{
				toReturn.Add(_reportField);
			}
			if(_viewField!=null)
			{
				toReturn.Add(_viewField);
			}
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
			return toReturn;
		}

		#region Custom Serializer
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_fieldParentPath", (!this.MarkedForDeletion?_fieldParentPath:null));
				info.AddValue("_filterField", (!this.MarkedForDeletion?_filterField:null));
				info.AddValue("_reportField", (!this.MarkedForDeletion?_reportField:null));
				info.AddValue("_viewField", (!this.MarkedForDeletion?_viewField:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(FieldParentInfoFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(FieldParentInfoFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldParentInfoRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FieldParentPath'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentPath()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentPathFields.FieldParentID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FilterField'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilterField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFieldFields.FieldParentInfoId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ReportField'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFieldFields.FieldParentInfoId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ViewField'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoViewField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFieldFields.FieldParentInfoId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FieldParentInfoEntity);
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
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory));
		}

		/// <summary>Adds the member collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether there are populated member entity collections </summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with m:1 entity collections which are not populated but required and have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("FieldParentPath", _fieldParentPath);
			toReturn.Add("FilterField", _filterField);
			toReturn.Add("ReportField", _reportField);
			toReturn.Add("ViewField", _viewField);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldParentPath!=null)
			{
				_fieldParentPath.ActiveContext = base.ActiveContext;
			}
			if(_filterField!=null)
			{
				_filterField.ActiveContext = base.ActiveContext;
			}
			if(_reportField!=null)
			{
				_reportField.ActiveContext = base.ActiveContext;
			}
			if(_viewField!=null)
			{
				_viewField.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_fieldParentPath = null;
			_filterField = null;
			_reportField = null;
			_viewField = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldParentInfoEntity</param>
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
		public static FieldParentInfoRelations Relations
		{
			get	{ return new FieldParentInfoRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldParentPath' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldParentPath
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldParentPathEntityFactory))), (IEntityRelation)FieldParentInfoEntity.Relations.FieldParentPathEntityUsingFieldParentID, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentPathEntity, 0, null, null, null, null, "FieldParentPath", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FilterField' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFilterField
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory))), (IEntityRelation)FieldParentInfoEntity.Relations.FilterFieldEntityUsingFieldParentInfoId, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity, 0, null, null, null, null, "FilterField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportField' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReportField
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory))), (IEntityRelation)FieldParentInfoEntity.Relations.ReportFieldEntityUsingFieldParentInfoId, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity, (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity, 0, null, null, null, null, "ReportField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ViewField' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathViewField
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory))), (IEntityRelation)FieldParentInfoEntity.Relations.ViewFieldEntityUsingFieldParentInfoId, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewFieldEntity, 0, null, null, null, null, "ViewField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FieldParentInfoEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldParentInfoEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity FieldParentInfo</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FieldParentInfoFieldIndex.ID, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity FieldParentInfo</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FieldParentInfoFieldIndex.ClientID, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.ClientID, value); }
		}

		/// <summary> The StepsToParent property of the Entity FieldParentInfo</summary>
		public virtual System.Int16 StepsToParent
		{
			get { return (System.Int16)GetValue((int)FieldParentInfoFieldIndex.StepsToParent, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.StepsToParent, value); }
		}

		/// <summary> The CreatedDate property of the Entity FieldParentInfo</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FieldParentInfoFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity FieldParentInfo</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldParentInfoFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity FieldParentInfo</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FieldParentInfoFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity FieldParentInfo</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FieldParentInfoFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FieldParentInfoFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity FieldParentInfo</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)FieldParentInfoFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'FieldParentPathEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldParentPathEntity FieldParentPath
		{
			get { return _fieldParentPath; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFieldParentPath(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldParentPath != null)
						{
							_fieldParentPath.UnsetRelatedEntity(this, "FieldParentInfo");
							DesetupSyncFieldParentPath(false, false);
						}
					}
					else
					{
						SetRelatedEntity(value, "FieldParentPath");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FilterFieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FilterFieldEntity FilterField
		{
			get { return _filterField; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFilterField(value);
				}
				else
				{
					if(value==null)
					{
						if(_filterField != null)
						{
							_filterField.UnsetRelatedEntity(this, "FieldParentInfo");
							DesetupSyncFilterField(false, false);
						}
					}
					else
					{
						SetRelatedEntity(value, "FilterField");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportFieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ReportFieldEntity ReportField
		{
			get { return _reportField; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncReportField(value);
				}
				else
				{
					if(value==null)
					{
						if(_reportField != null)
						{
							_reportField.UnsetRelatedEntity(this, "FieldParentInfo");
							DesetupSyncReportField(false, false);
						}
					}
					else
					{
						SetRelatedEntity(value, "ReportField");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ViewFieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ViewFieldEntity ViewField
		{
			get { return _viewField; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncViewField(value);
				}
				else
				{
					if(value==null)
					{
						if(_viewField != null)
						{
							_viewField.UnsetRelatedEntity(this, "FieldParentInfo");
							DesetupSyncViewField(false, false);
						}
					}
					else
					{
						SetRelatedEntity(value, "ViewField");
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity; }
		}

		#endregion

		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _fieldParentPath</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFieldParentPath(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_fieldParentPath, new PropertyChangedEventHandler( OnFieldParentPathPropertyChanged ), "FieldParentPath", FieldParentInfoEntity.Relations.FieldParentPathEntityUsingFieldParentID, false, signalRelatedEntity, "FieldParentInfo", false, new int[] {  } );
			_fieldParentPath = null;
		}

		/// <summary>setups the sync logic for member _fieldParentPath</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldParentPath(IEntity2 relatedEntity)
		{
			DesetupSyncFieldParentPath(true, true);
			_fieldParentPath = (FieldParentPathEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _fieldParentPath, new PropertyChangedEventHandler( OnFieldParentPathPropertyChanged ), "FieldParentPath", FieldParentInfoEntity.Relations.FieldParentPathEntityUsingFieldParentID, false, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'FieldParentPath'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFieldParentPathPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _filterField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilterField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_filterField, new PropertyChangedEventHandler( OnFilterFieldPropertyChanged ), "FilterField", FieldParentInfoEntity.Relations.FilterFieldEntityUsingFieldParentInfoId, false, signalRelatedEntity, "FieldParentInfo", false, new int[] {  } );
			_filterField = null;
		}

		/// <summary>setups the sync logic for member _filterField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilterField(IEntity2 relatedEntity)
		{
			DesetupSyncFilterField(true, true);
			_filterField = (FilterFieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _filterField, new PropertyChangedEventHandler( OnFilterFieldPropertyChanged ), "FilterField", FieldParentInfoEntity.Relations.FilterFieldEntityUsingFieldParentInfoId, false, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'FilterField'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFilterFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _reportField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReportField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_reportField, new PropertyChangedEventHandler( OnReportFieldPropertyChanged ), "ReportField", FieldParentInfoEntity.Relations.ReportFieldEntityUsingFieldParentInfoId, false, signalRelatedEntity, "FieldParentInfo", false, new int[] {  } );
			_reportField = null;
		}

		/// <summary>setups the sync logic for member _reportField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReportField(IEntity2 relatedEntity)
		{
			DesetupSyncReportField(true, true);
			_reportField = (ReportFieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _reportField, new PropertyChangedEventHandler( OnReportFieldPropertyChanged ), "ReportField", FieldParentInfoEntity.Relations.ReportFieldEntityUsingFieldParentInfoId, false, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'ReportField'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnReportFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _viewField</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncViewField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_viewField, new PropertyChangedEventHandler( OnViewFieldPropertyChanged ), "ViewField", FieldParentInfoEntity.Relations.ViewFieldEntityUsingFieldParentInfoId, false, signalRelatedEntity, "FieldParentInfo", false, new int[] {  } );
			_viewField = null;
		}

		/// <summary>setups the sync logic for member _viewField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncViewField(IEntity2 relatedEntity)
		{
			DesetupSyncViewField(true, true);
			_viewField = (ViewFieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _viewField, new PropertyChangedEventHandler( OnViewFieldPropertyChanged ), "ViewField", FieldParentInfoEntity.Relations.ViewFieldEntityUsingFieldParentInfoId, false, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'ViewField'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnViewFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name FieldParentPath</summary>
			public static readonly string FieldParentPath = "FieldParentPath";
			/// <summary>Member name FilterField</summary>
			public static readonly string FilterField = "FilterField";
			/// <summary>Member name ReportField</summary>
			public static readonly string ReportField = "ReportField";
			/// <summary>Member name ViewField</summary>
			public static readonly string ViewField = "ViewField";
		}
	}
}
