using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Security.Permissions;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;


namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Report'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ReportEntity : CommonEntityBase, ISerializable
		{
		private EntityCollection<ChartEntity> _chart;
		private EntityCollection<ReportFieldEntity> _reportField;
		private FilterEntity _filter;
		private FolderEntity _folder;

		/// <summary>
		/// All names of navigators as defined in the entity model. Useful for HQL queries. 
		/// </summary>
		public static class MemberNames
			{
			/// <summary>No description available</summary>
			public static readonly string Filter = "Filter";
			/// <summary>No description available</summary>
			public static readonly string Folder = "Folder";
			/// <summary>No description available</summary>
			public static readonly string Chart = "Chart";
			/// <summary>No description available</summary>
			public static readonly string ReportField = "ReportField";
			}


		#region Class Member Declarations
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static ReportEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Creates a new ReportEntity instance.</summary>
		public ReportEntity() : base("ReportEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>Creates a new ReportEntity instance, using the passed in IEntityFields2 object
		/// as the backing store for the field values</summary>
		/// <param name="fields">IEntityFields2 implementation instance that will be used as the instance's backing store.</param>
		/// <remarks>This constructor initializes the object with all field objects being of the correct type needed for the
		/// entity fields lists to support LLBLGen Pro runtime framework featureset.</remarks>
		public ReportEntity(IEntityFields2 fields) : base("ReportEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new ReportEntity instance using the passed in IValidator implementation instance as the validator.</summary>
		/// <param name="validator">IValidator implementation instance used to validate field values on __State.Dirty__.</param>
		public ReportEntity(IValidator validator) : base("ReportEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Creates a new ReportEntity instance using the specified primary key value as the value for the primary key.</summary>
		/// <param name="iD">PK value for Report which data should be fetched into this Report object.</param>
		public ReportEntity(System.Guid iD) : base("ReportEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Creates a new ReportEntity instance using the specified primary key value as the value for the primary key and 
		/// validator as the validator for this instance.</summary>
		/// <param name="iD">PK value for Report which data should be fetched into this Report object.</param>
		/// <param name="validator">IValidator implementation instance used to validate field values on __State.Dirty__.</param>
		public ReportEntity(System.Guid iD, IValidator validator) : base("ReportEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

#if !CF
		/// <summary>Protected Constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_chart = (EntityCollection<ChartEntity>)info.GetValue("_chart", typeof(EntityCollection<ChartEntity>));
			_reportField = (EntityCollection<ReportFieldEntity>)info.GetValue("_reportField", typeof(EntityCollection<ReportFieldEntity>));

			_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
			if(_filter!=null)
			{
				_filter.AfterSave += new EventHandler(OnEntityAfterSave);

			}

			_folder = (FolderEntity)info.GetValue("_folder", typeof(FolderEntity));
			if(_folder!=null)
			{
				_folder.AfterSave += new EventHandler(OnEntityAfterSave);

			}
			
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		#endif



		/// <summary>Performs the desync setup when a member of UseForDesyncBehaviorAttribute typed field got changed.</summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		/// <remarks>When this method is called, the fields will be in their NEW value.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ReportFieldIndex)fieldIndex)
			{
				case ReportFieldIndex.FilterID:
					DesetupSyncFilter(true, false);
					break;
				case ReportFieldIndex.FolderID:
					DesetupSyncFolder(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Chart":
					this.Chart.Add((ChartEntity)entity);
					break;

				case "ReportField":
					this.ReportField.Add((ReportFieldEntity)entity);
					break;

				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;

				case "Folder":
					this.Folder = (FolderEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a value indicating if FK fields related to the navigator with the name
		/// specified are supposed to be ignored in concurrency control checks. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the FK fields related to navigator should be ignored, false otherwise.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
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



		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Filter":
					SetupSyncFilter(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Folder":
					SetupSyncFolder(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Chart":
					this.Chart.Add((ChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ReportField":
					this.ReportField.Add((ReportFieldEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Folder":
					DesetupSyncFolder(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Chart":
					this.PerformRelatedEntityRemoval(this.Chart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ReportField":
					this.PerformRelatedEntityRemoval(this.ReportField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity, which means they
		/// will be deleted if this entity is deleted using the passed in transaction. </summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on, which means these
		/// entities will be deleted when this entity is deleted using the passed in transaction. </summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_filter!=null)
			{
				toReturn.Add(_filter);
			}
			if(_folder!=null)
			{
				toReturn.Add(_folder);
			}

			return toReturn;
		}




		/// <summary>Gets a List of all entity collections stored as member variables in this entity. </summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Chart);
			toReturn.Add(this.ReportField);

			return toReturn;
		}



#if !CF

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_chart", ((_chart!=null) && (_chart.Count>0) && !this.MarkedForDeletion)?_chart:null);
				info.AddValue("_reportField", ((_reportField!=null) && (_reportField.Count>0) && !this.MarkedForDeletion)?_reportField:null);
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
				info.AddValue("_folder", (!this.MarkedForDeletion?_folder:null));
			}
			base.GetObjectData(info, context);
		}
			
		/// <summary>Gets the type of the hierarchy this entity instance is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
	
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
	
		/// <summary>Gets a value indicating the LLBLGen Pro entity type this entity is mapped on in the O/R designer.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		public override int LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity;
			}
		}

#endif
		/// <summary>Determines whether this entity instance contains the originally read value for the field as
		/// specified through the passed in field index.</summary>
		/// <param name="fieldIndex">Index of the field which's original value is to be checked</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReportFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Determines whether this entity instance contains the current value for the field as
		/// specified through the passed in field index.</summary>
		/// <param name="fieldIndex">Index of the field which's original value is to be checked</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReportFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Returns a full set of all relations of this entity, to be used e.g. for deletion cascades. </summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ReportRelations().GetAllRelations();
		}
		
		/// <summary> Returns the relation info of its member entities for Chart.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ChartFields.ReportId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary> Returns the relation info of its member entities for ReportField.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoReportField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ReportFieldFields.ReportID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary> Returns the relation info of its member entities for Filter.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			return bucket;
		}
		
		/// <summary> Returns the relation info of its member entities for Folder.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FolderFields.ID, null, ComparisonOperator.Equal, this.FolderID));
			return bucket;
		}
		

		/// <summary>Creates the IEntityFields2 object used by this instance as its backing store for field values.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ReportEntity);
		}

		/// <summary>Creates a new instance of the ITypeDefaultValue implementation object used by this entity class.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory));
		}
		

		/// <summary>Adds the member entity collections with their default sort expressions to the collectionsQueue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_chart);
			collectionsQueue.Enqueue(_reportField);
		}

		/// <summary>Gets the member entity collections from collectionsQueue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_chart = (EntityCollection<ChartEntity>) collectionsQueue.Dequeue();
			_reportField = (EntityCollection<ReportFieldEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity references any populated entity collections.</summary>
		/// <returns>true if any of the entity collections reference by this Entity are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_chart!=null)
			{
				return true;
			}
			if(_reportField!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue with new instances of the member referenced collections as defined in the OwningRelationEntityNames.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory))) : null);
		}

		/// <summary>Gets a dictionary with related data, with as key the name of the member in which the data will be placed
		/// and as value the related entity(s) itself.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Filter", _filter); 
			toReturn.Add("Folder", _folder); 
			toReturn.Add("Chart", _chart);
			toReturn.Add("ReportField", _reportField);
			return toReturn;
		}

		
		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_chart != null)
			{
				_chart.ActiveContext = base.ActiveContext;
			}
			if(_reportField != null)
			{
				_reportField.ActiveContext = base.ActiveContext;
			}
			if(_filter!=null)
			{
				_filter.ActiveContext = base.ActiveContext;
			}
			if(_folder!=null)
			{
				_folder.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_chart =  null;
			_reportField =  null;
			_filter =  null;
			_folder =  null;


			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
			
		}
		
		/// <summary> Sets up data structures for enum custom properties for a) all enum lookup hashtables and b) for each individual field for fetching the text of
		/// the enum used in the field.</summary>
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
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FolderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowDetails", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowHeader", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowGridLines", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GrandTotalPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PlugInName", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_filter, new PropertyChangedEventHandler(OnFilterPropertyChanged), "Filter", ReportEntity.Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "Report", resetFKFields, new int[] { (int)ReportFieldIndex.FilterID } );		
			_filter = null;
		}
	
		/// <summary>setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			DesetupSyncFilter(true, true);
			_filter = (FilterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_filter, new PropertyChangedEventHandler(OnFilterPropertyChanged), "Filter", ReportEntity.Relations.FilterEntityUsingFilterID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating from related entity _filter</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments.</param>
		private void OnFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _folder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFolder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_folder, new PropertyChangedEventHandler(OnFolderPropertyChanged), "Folder", ReportEntity.Relations.FolderEntityUsingFolderID, true, signalRelatedEntity, "Report", resetFKFields, new int[] { (int)ReportFieldIndex.FolderID } );		
			_folder = null;
		}
	
		/// <summary>setups the sync logic for member _folder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFolder(IEntity2 relatedEntity)
		{
			DesetupSyncFolder(true, true);
			_folder = (FolderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity(_folder, new PropertyChangedEventHandler(OnFolderPropertyChanged), "Folder", ReportEntity.Relations.FolderEntityUsingFolderID, true, new string[] {  } );
		}

		/// <summary>Handles property change notifications which are propagating from related entity _folder</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments.</param>
		private void OnFolderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data.</summary>
		/// <param name="validator">Validator to use.</param>
		/// <param name="fields">The fields to use.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			base.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

					OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes. </summary>
		public static ReportRelations Relations
		{
			get	{ return new ReportRelations(); }
		}

		/// <summary>CustomProperties of this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Chart' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathChart
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory)))), (IEntityRelation)ReportEntity.Relations.ChartEntityUsingReportId, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity, 0, null, null, null, null, "Chart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportField' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathReportField
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EntityCollection<ReportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory)))), (IEntityRelation)ReportEntity.Relations.ReportFieldEntityUsingReportID, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity, 0, null, null, null, null, "ReportField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Filter' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFilter
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory)))), (IEntityRelation)ReportEntity.Relations.FilterEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Folder' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFolder
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory)))), (IEntityRelation)ReportEntity.Relations.FolderEntityUsingFolderID, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, 0, null, null, null, null, "Folder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		#region Custom Property Hashtable Setup
		
		/// <summary>Custom properties (hashtable) of this entity instance. May be not initialized.</summary>
		[Browsable(false), XmlIgnoreAttribute]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return ReportEntity.CustomProperties; } 
		}

		/// <summary>Custom field property (hashtable) of this entity instance. Is guaranteed to be initialized.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Custom field property (hashtable) of this entity instance. May be not initialized</summary>
		[Browsable(false), XmlIgnoreAttribute]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{ 
			get { return ReportEntity.FieldsCustomProperties; }
		}
		#endregion
				
		#region Field Properties 
		
		/// <summary> The ID property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.ID, true); }
			set	{ SetValue((int)ReportFieldIndex.ID, value); }
		}
		/// <summary> The ClientID property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.ClientID, true); }
			set	{ SetValue((int)ReportFieldIndex.ClientID, value); }
		}
		/// <summary> The RecordName property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.RecordName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.RecordName, true); }
			set	{ SetValue((int)ReportFieldIndex.RecordName, value); }
		}
		/// <summary> The Type property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.Type".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)ReportFieldIndex.Type, true); }
			set	{ SetValue((int)ReportFieldIndex.Type, value); }
		}
		/// <summary> The FilterID property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.FilterID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <scope>public</scope>
		public virtual System.Guid FilterID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.FilterID, true); }
			set	{ SetValue((int)ReportFieldIndex.FilterID, value); }
		}
		/// <summary> The FolderID property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.FolderID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <scope>public</scope>
		public virtual System.Guid FolderID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.FolderID, true); }
			set	{ SetValue((int)ReportFieldIndex.FolderID, value); }
		}
		/// <summary> The ShowDetails property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ShowDetails".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> ShowDetails
		{
			get { return (Nullable<System.Boolean>)GetValue((int)ReportFieldIndex.ShowDetails, false); }
			set	{ SetValue((int)ReportFieldIndex.ShowDetails, value); }
		}
		/// <summary> The ShowHeader property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ShowHeader".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ShowHeader
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.ShowHeader, true); }
			set	{ SetValue((int)ReportFieldIndex.ShowHeader, value); }
		}
		/// <summary> The ShowGridLines property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ShowGridLines".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean ShowGridLines
		{
			get { return (System.Boolean)GetValue((int)ReportFieldIndex.ShowGridLines, true); }
			set	{ SetValue((int)ReportFieldIndex.ShowGridLines, value); }
		}
		/// <summary> The GrandTotalPosition property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.GrandTotalPosition".<br/>Table field type characteristics (type, precision, scale, length): SmallInt, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int16 GrandTotalPosition
		{
			get { return (System.Int16)GetValue((int)ReportFieldIndex.GrandTotalPosition, true); }
			set	{ SetValue((int)ReportFieldIndex.GrandTotalPosition, value); }
		}
		/// <summary> The Description property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.Description".<br/>Table field type characteristics (type, precision, scale, length): NText, 0, 0, 1073741823.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.Description, true); }
			set	{ SetValue((int)ReportFieldIndex.Description, value); }
		}
		/// <summary> The CreatedDate property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <scope>public</scope>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ReportFieldIndex.CreatedDate, value); }
		}
		/// <summary> The CreatedByUserID property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <scope>public</scope>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ReportFieldIndex.CreatedByUserID, value); }
		}
		/// <summary> The ModifiedDate property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <scope>public</scope>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ReportFieldIndex.ModifiedDate, value); }
		}
		/// <summary> The ModifiedByUserID property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		/// <scope>public</scope>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ReportFieldIndex.ModifiedByUserID, value); }
		}
		/// <summary> The RowVersion property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ReportFieldIndex.RowVersion, true); }
		}
		/// <summary> The PlugInName property of the Entity Report<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Report.PlugInName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String PlugInName
		{
			get { return (System.String)GetValue((int)ReportFieldIndex.PlugInName, true); }
			set	{ SetValue((int)ReportFieldIndex.PlugInName, value); }
		}
		#endregion
		
		#region Custom Entity properties
		/// <summary> Gets the EntityCollection with the related entities of type 'ChartEntity'</summary>
		[TypeContainedAttribute(typeof(ChartEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ChartEntity> Chart
		{
			get 
			{
				if(_chart==null)
				{
					_chart = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory)));
					_chart.SetContainingEntityInfo(this, "Report");
				}
				return _chart;
			}
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'ReportFieldEntity'</summary>
		[TypeContainedAttribute(typeof(ReportFieldEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportFieldEntity> ReportField
		{
			get 
			{
				if(_reportField==null)
				{
					_reportField = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory)));
					_reportField.SetContainingEntityInfo(this, "Report");
				}
				return _reportField;
			}
		}
		/// <summary> Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					if(value==null)
					{
						if(_filter != null)
						{
							_filter.UnsetRelatedEntity(this, "Report");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Report");
					}
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'FolderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual FolderEntity Folder
		{
			get
			{
				return _folder;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFolder(value);
				}
				else
				{
					if(value==null)
					{
						if(_folder != null)
						{
							_folder.UnsetRelatedEntity(this, "Report");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Report");
					}
				}
			}
		}
		
		#endregion
	}
}
