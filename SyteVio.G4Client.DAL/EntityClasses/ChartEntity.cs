using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Chart'.<br/><br/>
	/// </summary><br/>
	[Serializable]
	public class ChartEntity : CommonEntityBase
		    , ISerializable	{
		#region Class Member Declarations
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity> _dashboardChart;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity> _sectionChart;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity> _userChartDock;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity> _dashboardCollectionViaDashboardChart;
		private FieldEntity _field;
		private ReportEntity _report;
		/// <summary>
		/// These are shared by all charts. Changes through CustomProperties affect every instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
		#region StaticCtor
		static ChartEntity()
		{
			// Runs once per type, before any instance or static property access, so the custom
			// property dictionaries are never null.
			SetupCustomPropertyHashtables();
		}
		#endregion
		/// <summary>
		/// The default is true, for new instances and for deserialized ones alike.
		/// </summary>
		private bool _isDragable = true;
		/// <summary> Initializes a new instance of the <see cref="ChartEntity"/> class.</summary>
		public ChartEntity():base("ChartEntity")
		{
			// A new entity gets a fresh field set and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ChartEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ChartEntity(IEntityFields2 fields):base("ChartEntity")
		{
			// The supplied fields are used as they are, and IsNew is still set to true.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ChartEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">the custom validator to use instead of the default validator.</param>
		public ChartEntity(IValidator validator):base("ChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ChartEntity"/> class.</summary>
		/// <param name="iD">PK value for Chart which data should be fetched into this Chart object</param>
		public ChartEntity(System.Guid iD):base("ChartEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the primary key is set. The entity stays new until a fetch fills it.
			ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="ChartEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">the custom validator to use instead of the default validator</param>
		/// <param name="iD">PK value for Chart which data should be fetched into this Chart object</param>
		public ChartEntity(System.Guid iD, IValidator validator):base("ChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Same as the ID-only constructor, with a custom validator.
			ID = iD;
		}
		
		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ChartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Drag state is not part of the SerializationInfo payload, so every deserialized chart
			// starts out draggable.
			_isDragable = true;
			// Under Fast optimization the related members are not in the SerializationInfo. The
			// matching guard in GetObjectData keeps the written and read sets in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_dashboardChart = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity>)info.GetValue("_dashboardChart", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity>));
				_sectionChart = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity>)info.GetValue("_sectionChart", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity>));
				_userChartDock = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity>)info.GetValue("_userChartDock", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity>));
				_dashboardCollectionViaDashboardChart = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity>)info.GetValue("_dashboardCollectionViaDashboardChart", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity>));
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					// Re-subscribes to AfterSave on the restored parent, since event handlers are
					// not carried across deserialization.
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs last so the fix-up sees every related member that was restored above.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup of the specified FK related field</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
			// Other FK indexes fall through to the base handling.
			switch((ChartFieldIndex)fieldIndex)
			{
				case ChartFieldIndex.SummaryFieldId:
					// A direct change to SummaryFieldId detaches the cached Field and signals it,
					// but leaves the new FK value as it is.
					DesetupSyncField(true, false);
					break;
				case ChartFieldIndex.ReportId:
					// A direct change to ReportId detaches the cached Report in the same way,
					// keeping the new FK value.
					DesetupSyncReport(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored.
			switch(propertyName)
			{
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				case "DashboardChart":
					this.DashboardChart.Add((DashboardChartEntity)entity);
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)entity);
					break;
				case "UserChartDock":
					this.UserChartDock.Add((UserChartDockEntity)entity);
					break;
				case "DashboardCollectionViaDashboardChart":
					// The many-to-many collection is kept read-only. It is opened only for this
					// single prefetch add and then closed again.
					this.DashboardCollectionViaDashboardChart.IsReadOnly = false;
					this.DashboardCollectionViaDashboardChart.Add((DashboardEntity)entity);
					this.DashboardCollectionViaDashboardChart.IsReadOnly = true;
					break;
				default:
				break;
			}
		}
		/// <summary> Checks whether the specified property belongs to a one-way relation of this entity. </summary>
		/// <returns>true if the property is part of a one-way relation.</returns>
		/// <param name="propertyName">Name of the property to check (the TargetPropertyName of the DataRelation object instead of the PropertyName, which is internal).
		/// </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Field is this entity's single one-way relation, so a null name always reports that
			// one exists.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				// Field is one-way. The FieldEntity side has no collection of charts to keep in
				// step.
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity, using the entity and fieldname specified as the target.</summary>
		/// <remarks>Used by SetRelatedEntity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// DashboardCollectionViaDashboardChart is not handled here. Unknown names do nothing.
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Report":
					SetupSyncReport(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DashboardChart":
					this.DashboardChart.Add((DashboardChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SectionChart":
					this.SectionChart.Add((SectionChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserChartDock":
					this.UserChartDock.Add((UserChartDockEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Removes the passed in entity from the set related entities given its name, and optionally marks it as FK resetter for use by a set to null </summary>
		/// <remarks>Used by SetRelatedEntity.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Field":
					// Parent unsets reset the FK fields but do not call back into the parent.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Report":
					DesetupSyncReport(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DashboardChart":
					// Removal from the collection is optionally signalled so the child's FK is
					// reset.
					this.PerformRelatedEntityRemoval(this.DashboardChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SectionChart":
					this.PerformRelatedEntityRemoval(this.SectionChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserChartDock":
					this.PerformRelatedEntityRemoval(this.UserChartDock, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which have to be saved before this entity can be saved.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing has to be saved before a chart.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the related entities which have to be saved *after* this entity is saved.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Field and Report are returned here as entities saved after this chart in the
			// recursive save order.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			return toReturn;
		}

		/// <summary>Returns all related entity collections</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The many-to-many collection is left out of this list, unlike the queue methods
			// below.
			return new List<IEntityCollection2> { DashboardChart, SectionChart, UserChartDock };
		}

		/// <summary>Fills the passed in SerializationInfo instance with all properties of this entity</summary>
		/// <param name="info">SerializationInfo instance to add the entity's properties to</param>
		/// <param name="context">serialization context</param>
		/// <remarks>Used for .NET serialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null. The
				// deserializing constructor therefore reads null, and the lazy getters create
				// fresh collections on demand.
				info.AddValue("_dashboardChart", ((_dashboardChart!=null) && (_dashboardChart.Count>0) && !this.MarkedForDeletion)?_dashboardChart:null);
				info.AddValue("_sectionChart", ((_sectionChart!=null) && (_sectionChart.Count>0) && !this.MarkedForDeletion)?_sectionChart:null);
				info.AddValue("_userChartDock", ((_userChartDock!=null) && (_userChartDock.Count>0) && !this.MarkedForDeletion)?_userChartDock:null);
				info.AddValue("_dashboardCollectionViaDashboardChart", ((_dashboardCollectionViaDashboardChart!=null) && (_dashboardCollectionViaDashboardChart.Count>0) && !this.MarkedForDeletion)?_dashboardCollectionViaDashboardChart:null);
				// A chart marked for deletion drops its parent references from the payload.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
			}

			// The base data is added after the members, and only the members are skipped under
			// Fast optimization.
			base.GetObjectData(info, context);
		}
		/// <summary> Returns true if the original value for the field with the fieldIndex passed in is null</summary>
		public bool TestOriginalFieldValueForNull(ChartFieldIndex fieldIndex)
		{
			// This reads the null flag of the stored field value, not the current value.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Returns true if the current value for the field with the fieldIndex passed in is null</summary>
		public bool TestCurrentFieldValueForNull(ChartFieldIndex fieldIndex)
		{
			// This checks the current value, which may differ from the original after edits.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations of which this Chart instance is a related entity.</summary>
		/// <returns>A list of IEntityRelation instances.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ChartRelations().GetAllRelations();
		}

		/// <summary> Creates the relation information to fetch the related entities of type 'DashboardChart' (1:n relation).</summary>
		/// <returns>IRelationPredicateBucket object to get the predicate and the relations to fetch the related entities of type 'DashboardChart'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDashboardChart()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			// The filter uses the current ID, so call this after ID is set.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardChartFields.ChartId, null, ComparisonOperator.Equal, this.ID));

			return toReturn;
		}

		/// <summary> Creates the relation information to fetch the related entities of type 'SectionChart' (1:n relation).</summary>
		/// <returns>IRelationPredicateBucket object to get the predicate and the relations to fetch the related entities of type 'SectionChart'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSectionChart()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SectionChartFields.ChartId, null, ComparisonOperator.Equal, this.ID));

			return toReturn;
		}

		/// <summary> Creates the relation information to fetch the related entities of type 'UserChartDock' (1:n relation).</summary>
		/// <returns>IRelationPredicateBucket object to get the predicate and the relations to fetch the related entities of type 'UserChartDock'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserChartDock()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();

			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserChartDockFields.ChartId, null, ComparisonOperator.Equal, this.ID));

			return toReturn;
		}

		/// <summary> Creates the relation information to fetch the related entities of type 'Dashboard' via 'DashboardChart' (m:n relation).</summary>
		/// <returns>IRelationPredicateBucket object to get the relations to fetch the related entities of type 'Dashboard'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDashboardCollectionViaDashboardChart()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Chart is joined to DashboardChart and then to Dashboard, so dashboards are reached
			// only through link rows for this chart's ID.
			toReturn.Relations.Add(ChartEntity.Relations.DashboardChartEntityUsingChartId, "ChartEntity__", "DashboardChart_", JoinHint.None);
			toReturn.Relations.Add(DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, "DashboardChart_", string.Empty, JoinHint.None);
			// The chart filter uses the "ChartEntity__" alias declared in the first join. Both
			// aliases must match the ones in PrefetchPathDashboardCollectionViaDashboardChart.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ChartFields.ID, null, ComparisonOperator.Equal, this.ID, "ChartEntity__"));

			return toReturn;
		}


		/// <summary> Retrieves the related entity of type 'Field', using a relation of type 'N:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket object which contains the predicate and relation object to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup uses the current SummaryFieldId. An empty Guid yields a bucket that
			// matches no real field, unless a Field row has that ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.SummaryFieldId));

			return bucket;
		}


		/// <summary> Retrieves the related entity of type 'Report', using a relation of type 'N:1'</summary>
		/// <returns>A fresh IRelationPredicateBucket object which contains the predicate and relation object to fetch the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The lookup uses the current ReportId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.ID, null, ComparisonOperator.Equal, this.ReportId));

			return bucket;
		}
		/// <summary> CreateFields creates an IEntityFields2 object with the fields of this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary> Creates a new ITypeDefaultValue implementation object, responsible for supplying the default values for every supported .NET type supported by this entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 instance which is used to create a new entity object.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ChartEntityFactory));
		}
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_dashboardChart);
			collectionsQueue.Enqueue(_sectionChart);
			collectionsQueue.Enqueue(_userChartDock);
			collectionsQueue.Enqueue(_dashboardCollectionViaDashboardChart);
		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must mirror AddToMemberEntityCollectionsQueue, or the casts fail.
			_dashboardChart = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity>)collectionsQueue.Dequeue();
			_sectionChart = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity>)collectionsQueue.Dequeue();
			_userChartDock = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity>)collectionsQueue.Dequeue();
			_dashboardCollectionViaDashboardChart = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns>True if one or more member entity collections are instantiated.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts, even an empty one.
			if(_dashboardChart != null) return true;
			if(_sectionChart != null) return true;
			if(_userChartDock != null) return true;
			if(_dashboardCollectionViaDashboardChart != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Each flag dequeued from requiredQueue decides whether that slot gets a new collection or
		/// null. The four slots keep the same order as the other queue methods.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Dashboard chart links.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.DashboardChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionChartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.UserChartDockEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.DashboardEntityFactory))) : null);
		}
		
		/// <summary>Creates the related data exposed through GetRelatedData. </summary>
		/// <returns>Dictionary with FieldName as the key and a Component or .NET databound object (or arrays of thereof) as value, which represent the related objects</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Null members appear as null values under their keys.
			toReturn.Add("Field", _field);
			toReturn.Add("Report", _report);
			toReturn.Add("DashboardChart", _dashboardChart);
			toReturn.Add("SectionChart", _sectionChart);
			toReturn.Add("UserChartDock", _userChartDock);
			toReturn.Add("DashboardCollectionViaDashboardChart", _dashboardCollectionViaDashboardChart);
			return toReturn;
		}

		/// <summary> Adds the related data objects stored in the member variables of this object to the active context </summary>
		protected override void AddInternalsToContext()
		{
			// Only members that have been created join the active context.
			if(_dashboardChart!=null)
			{
				_dashboardChart.ActiveContext = base.ActiveContext;
			}
			if(_sectionChart!=null)
			{
				_sectionChart.ActiveContext = base.ActiveContext;
			}
			if(_userChartDock!=null)
			{
				_userChartDock.ActiveContext = base.ActiveContext;
			}
			if(_dashboardCollectionViaDashboardChart!=null)
			{
				_dashboardCollectionViaDashboardChart.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_report!=null)
			{
				_report.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// Related members start out null and are created lazily by the collection getters.
			_dashboardChart = null;
			_sectionChart = null;
			_userChartDock = null;
			_dashboardCollectionViaDashboardChart = null;
			_field = null;
			_report = null;

			// Dependency injection runs after the members are cleared, so injected values are not
			// reset.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets an empty dictionary, so lookups by field name succeed for
			// all of them.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SummaryFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SummaryType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupChartByField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubGroupChartByField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Header", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Footer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChartType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LegendPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxDisplayValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OtherGroupThreshold", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowBreakpointValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowPoint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HighPoint", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LowColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MidColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("HighColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MinimumValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaximumValue", fieldHashtable);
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
			_fieldsCustomProperties.Add("IsChart3d", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true, it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty related property name reflects the one-way Field relation, with no
			// back-reference on FieldEntity to notify.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", ChartEntity.Relations.FieldEntityUsingSummaryFieldId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)ChartFieldIndex.SummaryFieldId } );		
			_field = null;
		}
		
		/// <summary> update FK field values pointing to the specified related entity. </summary>
		/// <param name="relatedEntity">The related entity to get the new values for the FK fields from.</param>
		/// <remarks>Used for setting up FieldPropertyChangedHandlers, in order to update the relevant FK fields of this entity (child) when the related entity (parent) has been saved. SetRelatedEntity is NOT used. No PK fields are synced.</remarks>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The previous field is detached, with its FK reset, before the new one is attached,
			// so one entity never holds two Field handlers.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", ChartEntity.Relations.FieldEntityUsingSummaryFieldId, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of related entity _field. Note: This method doesn't take care of resyncing the FK and PK values of the related entities, this is handled by the methods in the relations classes for the properties involved in the relationships.</summary>
		/// <param name="sender">related entity _field</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFieldPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No field property changes need handling here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Removes the sync logic for member _report</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true, it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// "Chart" names the member on ReportEntity that is notified when signalRelatedEntity
			// is true.
			base.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", ChartEntity.Relations.ReportEntityUsingReportId, true, signalRelatedEntity, "Chart", resetFKFields, new int[] { (int)ChartFieldIndex.ReportId } );		
			_report = null;
		}
		
		/// <summary> update FK field values pointing to the specified related entity. </summary>
		/// <param name="relatedEntity">The related entity to get the new values for the FK fields from.</param>
		/// <remarks>Used for setting up FieldPropertyChangedHandlers, in order to update the relevant FK fields of this entity (child) when the related entity (parent) has been saved. SetRelatedEntity is NOT used. No PK fields are synced.</remarks>
		private void SetupSyncReport(IEntity2 relatedEntity)
		{
			// The old report is released before the new one is attached, so only one report
			// handler is ever registered.
			DesetupSyncReport(true, true);
			_report = (ReportEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", ChartEntity.Relations.ReportEntityUsingReportId, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of related entity _report. Note: This method doesn't take care of resyncing the FK and PK values of the related entities, this is handled by the methods in the relations classes for the properties involved in the relationships.</summary>
		/// <param name="sender">related entity _report</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No report property changes need handling here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes this instance with empty/default values</summary>
		/// <param name="validator">Validator to use for this entity</param>
		/// <param name="fields">Fields object to set as the field collection</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The hooks run in a fixed order: OnInitializing, then the fields, then members, then
			// OnInitialized.
			OnInitializing();

			// Fields are assigned before InitClassMembers so member setup can read them. IsNew is
			// always true here, including for the ID constructors.
			base.Fields = fields;
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Gets the relations object for all relations of this entity.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.ChartRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.ChartRelations(); }
		}

		/// <summary> Gets the custom properties hashtable set per entity.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Gets the prefetch path to prefetch relations of type '1:n' for the referenced entity (as specified).</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboardChart
		{
			// Each access builds a new path element, so a caller can change it without affecting
			// others.
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.DashboardChartEntityFactory))), ChartEntity.Relations.DashboardChartEntityUsingChartId, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, (int)SyteVio.G4Client.DAL.EntityType.DashboardChartEntity, 0, null, null, null, null, "DashboardChart", RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to prefetch relations of type '1:n' for the referenced entity (as specified).</summary>
		public static IPrefetchPathElement2 PrefetchPathSectionChart
		{
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionChartEntityFactory))), ChartEntity.Relations.SectionChartEntityUsingChartId, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionChartEntity, 0, null, null, null, null, "SectionChart", RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to prefetch relations of type '1:n' for the referenced entity (as specified).</summary>
		public static IPrefetchPathElement2 PrefetchPathUserChartDock
		{
			get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.UserChartDockEntityFactory))), ChartEntity.Relations.UserChartDockEntityUsingChartId, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, (int)SyteVio.G4Client.DAL.EntityType.UserChartDockEntity, 0, null, null, null, null, "UserChartDock", RelationType.OneToMany); }
		}

		/// <summary> Gets the prefetch path to prefetch relations of type 'm:n' for the referenced entity (as specified).</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboardCollectionViaDashboardChart
		{
			get	
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = ChartEntity.Relations.DashboardChartEntityUsingChartId;
				// Aliases are set on the relation passed as the intermediate, apart from the
				// copies added to the collection below.
				intermediateRelation.SetAliases(string.Empty, "DashboardChart_");
				// These joins and aliases match
				// GetRelationInfoDashboardCollectionViaDashboardChart.
				relations.Add(ChartEntity.Relations.DashboardChartEntityUsingChartId, "ChartEntity__", "DashboardChart_", JoinHint.None);
				relations.Add(DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, "DashboardChart_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.DashboardEntityFactory))),
					intermediateRelation, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, (int)SyteVio.G4Client.DAL.EntityType.DashboardEntity, 0, null, null, relations, null, "DashboardCollectionViaDashboardChart", RelationType.ManyToMany);
			}
		}


		/// <summary> Gets the prefetch path to prefetch relations of type 'N:1' for the referenced entity (as specified).</summary>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			// The N:1 path element uses a non-generic collection of the field entity type.
			get	{ return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldEntityFactory))), ChartEntity.Relations.FieldEntityUsingSummaryFieldId, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the prefetch path to prefetch relations of type 'N:1' for the referenced entity (as specified).</summary>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get	{ return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ReportEntityFactory))), ChartEntity.Relations.ReportEntityUsingReportId, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, (int)SyteVio.G4Client.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ChartEntity.CustomProperties;}}

		/// <summary> Gets the custom properties hashtables per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ChartEntity.FieldsCustomProperties;}}


		/// <summary> The ID property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0</remarks>
		public virtual System.Guid ID
		{
			// The ID is a non-nullable Guid, so an unset value reads as its default.
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ID, true);}
			set	{ SetValue((int)ChartFieldIndex.ID, value);}
		}

		/// <summary> The Title property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Title"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 30</remarks>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.Title, true);}
			set	{ SetValue((int)ChartFieldIndex.Title, value);}
		}

		/// <summary> The SummaryFieldId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SummaryFieldId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0</remarks>
		public virtual System.Guid SummaryFieldId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.SummaryFieldId, true);}
			set	{ SetValue((int)ChartFieldIndex.SummaryFieldId, value);}
		}

		/// <summary> The SummaryType property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SummaryType"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> SummaryType
		{
			// A TinyInt column is exposed as a nullable Int32, and null when unset.
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.SummaryType, false);}
			set	{ SetValue((int)ChartFieldIndex.SummaryType, value);}
		}

		/// <summary> The Type property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Type"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Int32, 0, 0, 0</remarks>
		public virtual System.Int32 Type
		{
			get { return (System.Int32)GetValue((int)ChartFieldIndex.Type, true);}
			set	{ SetValue((int)ChartFieldIndex.Type, value);}
		}

		/// <summary> The GroupChartByField property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."GroupChartByField"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Guid> GroupChartByField
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ChartFieldIndex.GroupChartByField, false);}
			set	{ SetValue((int)ChartFieldIndex.GroupChartByField, value);}
		}

		/// <summary> The SubGroupChartByField property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SubGroupChartByField"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Guid> SubGroupChartByField
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ChartFieldIndex.SubGroupChartByField, false);}
			set	{ SetValue((int)ChartFieldIndex.SubGroupChartByField, value);}
		}

		/// <summary> The Header property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Header"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50</remarks>
		public virtual System.String Header
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.Header, true);}
			set	{ SetValue((int)ChartFieldIndex.Header, value);}
		}

		/// <summary> The Footer property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."Footer"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 50</remarks>
		public virtual System.String Footer
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.Footer, true);}
			set	{ SetValue((int)ChartFieldIndex.Footer, value);}
		}

		/// <summary> The ReportId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ReportId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0</remarks>
		public virtual System.Guid ReportId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ReportId, true);}
			set	{ SetValue((int)ChartFieldIndex.ReportId, value);}
		}

		/// <summary> The ChartType property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ChartType"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> ChartType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.ChartType, false);}
			set	{ SetValue((int)ChartFieldIndex.ChartType, value);}
		}

		/// <summary> The SortBy property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."SortBy"<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> SortBy
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.SortBy, false);}
			set	{ SetValue((int)ChartFieldIndex.SortBy, value);}
		}

		/// <summary> The LegendPosition property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."LegendPosition"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Int32, 0, 0, 0</remarks>
		public virtual System.Int32 LegendPosition
		{
			get { return (System.Int32)GetValue((int)ChartFieldIndex.LegendPosition, true);}
			set	{ SetValue((int)ChartFieldIndex.LegendPosition, value);}
		}

		/// <summary> The MaxDisplayValues property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MaxDisplayValues"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> MaxDisplayValues
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.MaxDisplayValues, false);}
			set	{ SetValue((int)ChartFieldIndex.MaxDisplayValues, value);}
		}

		/// <summary> The OtherGroupThreshold property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."OtherGroupThreshold"<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Decimal> OtherGroupThreshold
		{
			// This is a nullable SmallMoney column with scale 4.
			get { return (System.Nullable<System.Decimal>)GetValue((int)ChartFieldIndex.OtherGroupThreshold, false);}
			set	{ SetValue((int)ChartFieldIndex.OtherGroupThreshold, value);}
		}

		/// <summary> The ShowBreakpointValues property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ShowBreakpointValues"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Boolean> ShowBreakpointValues
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)ChartFieldIndex.ShowBreakpointValues, false);}
			set	{ SetValue((int)ChartFieldIndex.ShowBreakpointValues, value);}
		}

		/// <summary> The LowPoint property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."LowPoint"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> LowPoint
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.LowPoint, false);}
			set	{ SetValue((int)ChartFieldIndex.LowPoint, value);}
		}

		/// <summary> The HighPoint property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."HighPoint"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> HighPoint
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.HighPoint, false);}
			set	{ SetValue((int)ChartFieldIndex.HighPoint, value);}
		}

		/// <summary> The LowColor property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."LowColor"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 10</remarks>
		public virtual System.String LowColor
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.LowColor, true);}
			set	{ SetValue((int)ChartFieldIndex.LowColor, value);}
		}

		/// <summary> The MidColor property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MidColor"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 10</remarks>
		public virtual System.String MidColor
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.MidColor, true);}
			set	{ SetValue((int)ChartFieldIndex.MidColor, value);}
		}

		/// <summary> The HighColor property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."HighColor"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): String, 0, 0, 10</remarks>
		public virtual System.String HighColor
		{
			get { return (System.String)GetValue((int)ChartFieldIndex.HighColor, true);}
			set	{ SetValue((int)ChartFieldIndex.HighColor, value);}
		}

		/// <summary> The MinimumValue property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MinimumValue"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> MinimumValue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.MinimumValue, false);}
			set	{ SetValue((int)ChartFieldIndex.MinimumValue, value);}
		}

		/// <summary> The MaximumValue property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."MaximumValue"<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>Property type characteristics (type, precision, scale, length): Nullable`1, 0, 0, 0</remarks>
		public virtual System.Nullable<System.Int32> MaximumValue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ChartFieldIndex.MaximumValue, false);}
			set	{ SetValue((int)ChartFieldIndex.MaximumValue, value);}
		}

		/// <summary> The CreatedDate property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ChartFieldIndex.CreatedDate, true);}
			set	{ SetValue((int)ChartFieldIndex.CreatedDate, value);}
		}

		/// <summary> The CreatedByUserId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."CreatedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.CreatedByUserId, true);}
			set	{ SetValue((int)ChartFieldIndex.CreatedByUserId, value);}
		}

		/// <summary> The ModifiedDate property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): DateTime, 0, 0, 0</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ChartFieldIndex.ModifiedDate, true);}
			set	{ SetValue((int)ChartFieldIndex.ModifiedDate, value);}
		}

		/// <summary> The ModifiedByUserId property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."ModifiedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Guid, 0, 0, 0</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ChartFieldIndex.ModifiedByUserId, true);}
			set	{ SetValue((int)ChartFieldIndex.ModifiedByUserId, value);}
		}

		/// <summary> The RowVersion property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Byte[], 0, 0, 8</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter. The value comes from the database.
			get { return (System.Byte[])GetValue((int)ChartFieldIndex.RowVersion, true);}
		}

		/// <summary> The IsChart3d property of the Entity Chart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Chart"."IsChart3d"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property type characteristics (type, precision, scale, length): Boolean, 0, 0, 0</remarks>
		public virtual System.Boolean IsChart3d
		{
			get { return (System.Boolean)GetValue((int)ChartFieldIndex.IsChart3d, true);}
			set	{ SetValue((int)ChartFieldIndex.IsChart3d, value);}
		}


		/// <summary> Gets the related entity collection 'DashboardChart'.<br/><br/>
		/// This property is declared virtual, so it can be overridden in a subclass.</summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DashboardChartEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity> DashboardChart
		{
			get
			{
				if(_dashboardChart==null)
				{
					// Created lazily, so reading the property on a new or deserialized chart never
					// returns null.
					_dashboardChart = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.DashboardChartEntityFactory)));
					// The collection is bound to this chart under "Chart", so added link entities
					// take this chart as their parent.
					_dashboardChart.SetContainingEntityInfo(this, "Chart");
				}
				return _dashboardChart;
			}
		}
		/// <summary> Gets the related entity collection 'SectionChart'.<br/><br/>
		/// This property is declared virtual, so it can be overridden in a subclass.</summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SectionChartEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity> SectionChart
		{
			get
			{
				if(_sectionChart==null)
				{
					_sectionChart = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SectionChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SectionChartEntityFactory)));
					_sectionChart.SetContainingEntityInfo(this, "Chart");
				}
				return _sectionChart;
			}
		}
		/// <summary> Gets the related entity collection 'UserChartDock'.<br/><br/>
		/// This property is declared virtual, so it can be overridden in a subclass.</summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserChartDockEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity> UserChartDock
		{
			get
			{
				if(_userChartDock==null)
				{
					_userChartDock = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<UserChartDockEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.UserChartDockEntityFactory)));
					_userChartDock.SetContainingEntityInfo(this, "Chart");
				}
				return _userChartDock;
			}
		}
		/// <summary> Gets the read-only related entity collection 'DashboardCollectionViaDashboardChart'.<br/><br/>
		/// This property is declared virtual, so it can be overridden in a subclass.</summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DashboardEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity> DashboardCollectionViaDashboardChart
		{
			get 
			{
				if(_dashboardCollectionViaDashboardChart==null)
				{
					_dashboardCollectionViaDashboardChart = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<DashboardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.DashboardEntityFactory)));
					// This collection is read-only by default. SetRelatedEntityProperty briefly
					// lifts that for prefetch adds.
					_dashboardCollectionViaDashboardChart.IsReadOnly=true;
					
				}
				return _dashboardCollectionViaDashboardChart;
			}
		}
		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If not set, it will return null.<br/>
		/// This property is declared virtual, so it can be overridden in a subclass.</summary> 
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			// This returns null until it is fetched or assigned.
			get { return _field; }
			set 
			{
				// While deserializing, sync is wired directly, so no relation notifications fire
				// on partially restored objects.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							// Clearing a field that is already null does nothing. Otherwise the
							// base unset ends in DesetupSyncField with FK reset.
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If not set, it will return null.<br/>
		/// This property is declared virtual, so it can be overridden in a subclass.</summary> 
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			// This returns null until it is fetched or assigned.
			get { return _report; }
			set 
			{
				// As with Field, deserialization bypasses the related-entity signalling and only
				// wires sync.
				if(this.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					if(value==null)
					{
						if(_report != null)
						{
							// The report side owns the "Chart" relation, so setting and clearing
							// go through the report entity and not through this entity's
							// SetRelatedEntity.
							_report.UnsetRelatedEntity(this, "Chart");
						}
					}
					else
					{
						// Assigning a report makes the report call back into this chart under
						// "Chart", which ends in SetupSyncReport.
						value.SetRelatedEntity(this, "Chart");
					}
				}
			}
		}

		/// <summary> Gets the InheritanceHierarchyType to which this entity instance belongs.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary> Returns false as this entity is not a subType of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> Gets the type of the entity, to be used for custom entity usage</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ChartEntity; } }

		#region Included Code
		/// <summary>
		/// Determines if box is draggable. Not saved to database.
		/// </summary>
		public bool IsDragable
		{
			get { return _isDragable; }
			// Display-only. It is not mapped to a column and is written only through
			// SerializeOwnedData.
			set { _isDragable = value; }
		}

		private string _chartTypes;

		/// <summary>
		/// Contains Type and SubType. Not saved to database. 
		/// </summary>
		public string ChartTypes
		{
			get
			{
				// A zero Type always reads back as "000", whatever ChartType holds.
				if (Type == 0)
				{
					// The cached field is overwritten on every read, so the value serialized in
					// SerializeOwnedData is the last one read or set.
					_chartTypes = "000";
				}
				else
				{
					// Type is followed by ChartType padded to two digits, so Type 2 with ChartType
					// 5 gives "205". A null ChartType prints as an empty string, which pads to
					// "00" and gives "200".
					_chartTypes = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1}",
						Type, ChartType.ToString().PadLeft(2, '0')); 
				}
				return _chartTypes;
			}
			set 
			{ 
				_chartTypes = value;
				// A null value and "000" both reset Type and ChartType to zero. This mirrors the
				// getter, which reports "000" whenever Type is zero.
				if (_chartTypes != null && !_chartTypes.Equals("000"))
				{
					// The first character becomes Type and the next two become ChartType, so "205"
					// sets Type 2 and ChartType 5. Any other non-null value must have at least
					// three leading digits, or Parse or Substring throws.
					Type = Int32.Parse(_chartTypes.Substring(0, 1));
					ChartType = Int32.Parse(_chartTypes.Substring(1, 2));
				}
				else
				{
					Type = 0;
					ChartType = 0;
				}
			}
		}

        private string _summaryFieldTypes;

        /// <summary>
        /// Contains Summary Type and Summary Field Id. Not saved to database. 
        /// </summary>
        public string SummaryFieldTypes
        {
            get
            {
                // An empty summary field always reads back as the fixed "000-" form, whatever
                // SummaryType holds.
                if (SummaryFieldId == Guid.Empty)
                {
                    _summaryFieldTypes = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                        "000-{0}", Guid.Empty);
                }
                else
                {
                    // The summary type is padded to three digits ahead of the Guid, so type 7
                    // gives "007-" followed by the id. A null SummaryType prints as "000-"
                    // followed by the id.
                    _summaryFieldTypes = string.Format(System.Globalization.CultureInfo.InvariantCulture, 
                        "{0}-{1}", SummaryType.ToString().PadLeft(3, '0'), SummaryFieldId);
                }
                return _summaryFieldTypes;
            }
            set
            {
                _summaryFieldTypes = value;
                // This literal equals the getter's output for an empty SummaryFieldId, so reading
                // the value and setting it back round-trips to the else branch.
                if (_summaryFieldTypes != null && _summaryFieldTypes != "000-00000000-0000-0000-0000-000000000000")
                {
                    // Everything after the fourth character is parsed as the Guid, and the first
                    // three characters are parsed as the summary type. For example, "007-<guid>"
                    // sets SummaryType 7 and SummaryFieldId to that Guid. Input that is too short
                    // or malformed throws from Substring, Guid or Int32.Parse.
                    SummaryFieldId = new Guid(_summaryFieldTypes.Substring(4));
                    SummaryType = Int32.Parse(_summaryFieldTypes.Substring(0, 3));
                }
                else
                {
                    // A null value or the empty marker clears both the summary field and its type
                    // to their zero values.
                    SummaryFieldId = Guid.Empty;
                    SummaryType = 0;
                }
            }
        }
		#endregion

		/// <summary>
		/// Writes the display-only values that have no mapped field, so they survive fast
		/// serialization along with the base entity data.
		/// </summary>
		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// The order is drag flag, chart types and summary field types. DeserializeOwnedData
			// reads the values back by position, so both methods must change together.
			object[] valuesToSave = new object[3];
			valuesToSave[0] = _isDragable;
			valuesToSave[1] = _chartTypes;
			valuesToSave[2] = _summaryFieldTypes;
			writer.WriteOptimized(valuesToSave);
		}

		/// <summary>
		/// Restores the display-only values in the same order SerializeOwnedData wrote them.
		/// </summary>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			// The indexes and casts must match the array written in SerializeOwnedData.
			object[] valuesToRead = (object[])reader.ReadOptimizedObjectArray();
			_isDragable = (bool)valuesToRead[0];
			_chartTypes = (string)valuesToRead[1];
			_summaryFieldTypes = (string)valuesToRead[2];
		}

		/// <summary>Models the structure of the members of this entity in an abstract way.</summary>
		/// <remarks>Used by library classes, but also for OData.</remarks>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
			/// <summary>Member name DashboardChart</summary>
			public static readonly string DashboardChart = "DashboardChart";
			/// <summary>Member name SectionChart</summary>
			public static readonly string SectionChart = "SectionChart";
			/// <summary>Member name UserChartDock</summary>
			public static readonly string UserChartDock = "UserChartDock";
			/// <summary>Member name DashboardCollectionViaDashboardChart</summary>
			public static readonly string DashboardCollectionViaDashboardChart = "DashboardCollectionViaDashboardChart";
		}
	}
}
