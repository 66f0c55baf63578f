///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
///////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Filter'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FilterEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		, IFilter
		, System.ComponentModel.INotifyPropertyChanged
	{
		#region Class Member Declarations
		private EntityCollection<ActionEntity>	_action;
		private EntityCollection<BusinessProcessEntity>	_businessProcess;
		private EntityCollection<FilterFieldEntity>	_filterField;
		private EntityCollection<FilterProfileEntity>	_filterProfile;
		private EntityCollection<ReportEntity>	_report;
		private EntityCollection<RuleEntity>	_rule;
		private EntityCollection<ViewEntity>	_view;
		private ObjectEntity _object;

		
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FilterEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public FilterEntity():base("FilterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by DataAccessAdapter when materializing entities</remarks>
		public FilterEntity(IEntityFields2 fields):base("FilterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FilterEntity</param>
		public FilterEntity(IValidator validator):base("FilterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>		
		/// <param name="iD"></param>
		public FilterEntity(System.Guid iD):base("FilterEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>		
		/// <param name="iD"></param>
		/// <param name="validator">The custom validator object for this FilterEntity</param>
		public FilterEntity(System.Guid iD, IValidator validator):base("FilterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}



		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected FilterEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_action = (EntityCollection<ActionEntity>)info.GetValue("_action", typeof(EntityCollection<ActionEntity>));
				_businessProcess = (EntityCollection<BusinessProcessEntity>)info.GetValue("_businessProcess", typeof(EntityCollection<BusinessProcessEntity>));
				_filterField = (EntityCollection<FilterFieldEntity>)info.GetValue("_filterField", typeof(EntityCollection<FilterFieldEntity>));
				_filterProfile = (EntityCollection<FilterProfileEntity>)info.GetValue("_filterProfile", typeof(EntityCollection<FilterProfileEntity>));
				_report = (EntityCollection<ReportEntity>)info.GetValue("_report", typeof(EntityCollection<ReportEntity>));
				_rule = (EntityCollection<RuleEntity>)info.GetValue("_rule", typeof(EntityCollection<RuleEntity>));
				_view = (EntityCollection<ViewEntity>)info.GetValue("_view", typeof(EntityCollection<ViewEntity>));
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value has changed.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FilterFieldIndex)fieldIndex)
			{
				case FilterFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		/// <summary>Sets the value of the related entity property to the entity passed</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "Action":
					this.Action.Add((ActionEntity)entity);
					break;
				case "BusinessProcess":
					this.BusinessProcess.Add((BusinessProcessEntity)entity);
					break;
				case "FilterField":
					this.FilterField.Add((FilterFieldEntity)entity);
					break;
				case "FilterProfile":
					this.FilterProfile.Add((FilterProfileEntity)entity);
					break;
				case "Report":
					this.Report.Add((ReportEntity)entity);
					break;
				case "Rule":
					this.Rule.Add((RuleEntity)entity);
					break;
				case "View":
					this.View.Add((ViewEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if one or more navigator properties are unset. Any unset (=IsNull()) required relation is enough to return true.</summary>
		/// <param name="propertyName">If specified and non-null it will check whether this specific property is unset or not, otherwise if null it'll check any related property</param>
		/// <returns>True if a property is unset, false otherwise</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFoundUnsetRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfFoundUnsetRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the specified entity as the related entity of this entity.</summary>
		/// <param name="relatedEntity">Entity to set</param>
		/// <param name="fieldName">Name of the field which has to keep the relation.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Action":
					this.Action.Add((ActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "BusinessProcess":
					this.BusinessProcess.Add((BusinessProcessEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterField":
					this.FilterField.Add((FilterFieldEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					this.FilterProfile.Add((FilterProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Report":
					this.Report.Add((ReportEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Rule":
					this.Rule.Add((RuleEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					this.View.Add((ViewEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the specified related entity - opposite to SetRelatedEntity. If the parameter is null, the call is ignored. Otherwise it will invoke the Unset code for the specified relatedEntity parameter.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field which is used for keeping the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity otherwise it will not.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Action":
					this.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "BusinessProcess":
					this.PerformRelatedEntityRemoval(this.BusinessProcess, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterField":
					this.PerformRelatedEntityRemoval(this.FilterField, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					this.PerformRelatedEntityRemoval(this.FilterProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Report":
					this.PerformRelatedEntityRemoval(this.Report, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Rule":
					this.PerformRelatedEntityRemoval(this.Rule, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					this.PerformRelatedEntityRemoval(this.View, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a new list with all the entities which currently are related to this entity as a dependent entity, which are entities where the foreign key used for keeping the relation is present in the fields of this entity, and the field which represents the Primary Key of this entity is PartOf that key. </summary>
		/// <returns>List with all related entities depending on this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Returns a new list with all the entities which currently are related to this entity as a dependent entity, which are entities where the foreign key used for keeping the relation is present in the fields of this entity. </summary>
		/// <returns>List with all related entities depending on this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>List with all the entity collections which have to be persisted after the save of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2> {
				Action, BusinessProcess, FilterField, FilterProfile, Report, Rule, View};
		}






		/// <summary>Implements the GetObjectData function of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_action", ((_action!=null) && (_action.Count > 0) && !this.MarkedForDeletion)?_action:null);
				info.AddValue("_businessProcess", ((_businessProcess!=null) && (_businessProcess.Count > 0) && !this.MarkedForDeletion)?_businessProcess:null);
				info.AddValue("_filterField", ((_filterField!=null) && (_filterField.Count > 0) && !this.MarkedForDeletion)?_filterField:null);
				info.AddValue("_filterProfile", ((_filterProfile!=null) && (_filterProfile.Count > 0) && !this.MarkedForDeletion)?_filterProfile:null);
				info.AddValue("_report", ((_report!=null) && (_report.Count > 0) && !this.MarkedForDeletion)?_report:null);
				info.AddValue("_rule", ((_rule!=null) && (_rule.Count > 0) && !this.MarkedForDeletion)?_rule:null);
				info.AddValue("_view", ((_view!=null) && (_view.Count > 0) && !this.MarkedForDeletion)?_view:null);
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Tests the original field value of the field represented with the fieldIndex for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FilterFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Tests the current field value of the field represented with the fieldIndex for null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FilterFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		

		/// <summary>
		/// Gets all relations of this entity, as well as the relations of its subtypes, if any
		/// </summary>
		/// <returns>List of all relations for this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FilterRelations().GetAllRelations();
		}



		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.FilterId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBusinessProcess()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BusinessProcessFields.GoalFilterId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilterField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFieldFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilterProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterProfileFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RuleFields.FilterId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>		
		/// Gets a IRelationPredicateBucket object which contains a IPredicateExpression which should be used to filter out related data, related to this entity.
		/// </summary>
		/// <returns>IRelationPredicateBucket with a filled PredicateExpression which should be used to filter out related data when fetching related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Retrieves the all the meta data known about the fields of this entity. In on-demand use, a reference to this object can be kept in the code using the entity (for example in a static field in the entity using the meta data) and be used when data inside the entity is required (for example when an entityfield object is required for the fieldname string).</summary>
		/// <returns>A new IEntityFields2 object with the meta data of the fields of this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the typedefault value provider object used by this entity to provide the default values for each field.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this entity object and stores it in the base instance field, so it can be retrieved by the base entity class.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory));
		}
		
		/// <summary>Adds to collectionsQueue all the member ('1:1' and '1:n') related entity collections, so they are saved first, before the current entity is saved.</summary>
		/// <param name="collectionsQueue">The collections queue</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_action);
			collectionsQueue.Enqueue(_businessProcess);
			collectionsQueue.Enqueue(_filterField);
			collectionsQueue.Enqueue(_filterProfile);
			collectionsQueue.Enqueue(_report);
			collectionsQueue.Enqueue(_rule);
			collectionsQueue.Enqueue(_view);
		}

		/// <summary>Gets from the collectionsQueue all the member ('1:1' and '1:n') entity collections. Used in saves and refetches</summary>
		/// <param name="collectionsQueue">The collections queue</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_action = (EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
			_businessProcess = (EntityCollection<BusinessProcessEntity>)collectionsQueue.Dequeue();
			_filterField = (EntityCollection<FilterFieldEntity>)collectionsQueue.Dequeue();
			_filterProfile = (EntityCollection<FilterProfileEntity>)collectionsQueue.Dequeue();
			_report = (EntityCollection<ReportEntity>)collectionsQueue.Dequeue();
			_rule = (EntityCollection<RuleEntity>)collectionsQueue.Dequeue();
			_view = (EntityCollection<ViewEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member entity collections.</summary>
		/// <returns>true if a member entity collection is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (_action != null)
				return true;
			if (_businessProcess != null)
				return true;
			if (_filterField != null)
				return true;
			if (_filterProfile != null)
				return true;
			if (_report != null)
				return true;
			if (_rule != null)
				return true;
			if (_view != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections</summary>
		/// <param name="collectionsQueue">The collections queue</param>
		/// <param name="requiredQueue">The required queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BusinessProcessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BusinessProcessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FilterFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))) : null);
		}

		/// <summary>Gets the related entities and collections of this entity, keyed by member name.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("Action", _action);
			toReturn.Add("BusinessProcess", _businessProcess);
			toReturn.Add("FilterField", _filterField);
			toReturn.Add("FilterProfile", _filterProfile);
			toReturn.Add("Report", _report);
			toReturn.Add("Rule", _rule);
			toReturn.Add("View", _view);
			return toReturn;
		}

		/// <summary>Adds the internal objects to context.</summary>
		protected override void AddInternalsToContext()
		{
			if (_action != null)
			{
				_action.ActiveContext = base.ActiveContext;
			}
			if (_businessProcess != null)
			{
				_businessProcess.ActiveContext = base.ActiveContext;
			}
			if (_filterField != null)
			{
				_filterField.ActiveContext = base.ActiveContext;
			}
			if (_filterProfile != null)
			{
				_filterProfile.ActiveContext = base.ActiveContext;
			}
			if (_report != null)
			{
				_report.ActiveContext = base.ActiveContext;
			}
			if (_rule != null)
			{
				_rule.ActiveContext = base.ActiveContext;
			}
			if (_view != null)
			{
				_view.ActiveContext = base.ActiveContext;
			}
			if (_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_action = null;
			_businessProcess = null;
			_filterField = null;
			_filterProfile = null;
			_report = null;
			_rule = null;
			_view = null;
			_object = null;
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdvanceFilter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystemFilter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsShared", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseLocationFilter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdvancedJoin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdvancedWhere", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeZone", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DynamicFilter", fieldHashtable);
		}
		
		/// <summary>Desynchronizes the setup of the sync for the Object.</summary>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "Filter", resetFKFields, new int[] { (int)FilterFieldIndex.Object_ID } );
			_object = null;
		}

		/// <summary>Setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities, which signal the focus point for a possible parent entity to set.</summary>
		/// <param name="sender">The object which fired the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FilterEntity</param>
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


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FilterRelations Relations
		{
			get	{ return new FilterRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FilterEntity.CustomProperties;}
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			get { return new PrefetchPathElement2(new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), Relations.ActionEntityUsingFilterId, 47, 2, 0, null, null, null, null, "Action", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathBusinessProcess
		{
			get { return new PrefetchPathElement2(new EntityCollection<BusinessProcessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BusinessProcessEntityFactory))), Relations.BusinessProcessEntityUsingGoalFilterId, 47, 14, 0, null, null, null, null, "BusinessProcess", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilterField
		{
			get { return new PrefetchPathElement2(new EntityCollection<FilterFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory))), Relations.FilterFieldEntityUsingFilterID, 47, 48, 0, null, null, null, null, "FilterField", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilterProfile
		{
			get { return new PrefetchPathElement2(new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory))), Relations.FilterProfileEntityUsingFilterID, 47, 49, 0, null, null, null, null, "FilterProfile", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), Relations.ReportEntityUsingFilterID, 47, 92, 0, null, null, null, null, "Report", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathRule
		{
			get { return new PrefetchPathElement2(new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory))), Relations.RuleEntityUsingFilterId, 47, 96, 0, null, null, null, null, "Rule", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathView
		{
			get { return new PrefetchPathElement2(new EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))), Relations.ViewEntityUsingFilterID, 47, 130, 0, null, null, null, null, "View", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0); }
		}

		/// <summary> Returns a new IPathInfo object that can be used as a path within a PrefetchPath.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), Relations.ObjectEntityUsingObject_ID, 47, 70, 0, null, null, null, null, "Object", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2); }
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Hashtables for fields which have no custom properties are not in this collection.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. Hashtables for fields which have no custom properties are not in this collection.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FilterEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.ID, true); }
			set	{ SetValue((int)FilterFieldIndex.ID, value); }		}

		/// <summary> The Name property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."Name"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.Name, true); }
			set	{ SetValue((int)FilterFieldIndex.Name, value); }		}

		/// <summary> The Object_ID property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."Object_ID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.Object_ID, true); }
			set	{ SetValue((int)FilterFieldIndex.Object_ID, value); }		}

		/// <summary> The AdvanceFilter property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."AdvanceFilter"<br/>
		/// Table field type characteristics (type, precision, scale, length): Text, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String AdvanceFilter
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.AdvanceFilter, true); }
			set	{ SetValue((int)FilterFieldIndex.AdvanceFilter, value); }		}

		/// <summary> The IsSystemFilter property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."IsSystemFilter"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean IsSystemFilter
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.IsSystemFilter, true); }
			set	{ SetValue((int)FilterFieldIndex.IsSystemFilter, value); }		}

		/// <summary> The IsShared property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."IsShared"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean IsShared
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.IsShared, true); }
			set	{ SetValue((int)FilterFieldIndex.IsShared, value); }		}

		/// <summary> The UseLocationFilter property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."UseLocationFilter"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean UseLocationFilter
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.UseLocationFilter, true); }
			set	{ SetValue((int)FilterFieldIndex.UseLocationFilter, value); }		}

		/// <summary> The FilterType property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."FilterType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Int32 FilterType
		{
			get { return (System.Int32)GetValue((int)FilterFieldIndex.FilterType, true); }
			set	{ SetValue((int)FilterFieldIndex.FilterType, value); }		}

		/// <summary> The CreatedByUserID property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."CreatedByUserID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FilterFieldIndex.CreatedByUserID, value); }		}

		/// <summary> The CreatedDate property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."CreatedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FilterFieldIndex.CreatedDate, value); }		}

		/// <summary> The ModifiedByUserID property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."ModifiedByUserID"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FilterFieldIndex.ModifiedByUserID, value); }		}

		/// <summary> The ModifiedDate property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."ModifiedDate"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FilterFieldIndex.ModifiedDate, value); }		}

		/// <summary> The RowVersion property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."RowVersion"<br/>
		/// Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)FilterFieldIndex.RowVersion, true); }
		}
		
		/// <summary> The AdvancedJoin property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."AdvancedJoin"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String AdvancedJoin
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.AdvancedJoin, true); }
			set	{ SetValue((int)FilterFieldIndex.AdvancedJoin, value); }		}

		/// <summary> The AdvancedWhere property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."AdvancedWhere"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 2147483647<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String AdvancedWhere
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.AdvancedWhere, true); }
			set	{ SetValue((int)FilterFieldIndex.AdvancedWhere, value); }		}

		/// <summary> The TimeZone property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."TimeZone"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String TimeZone
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.TimeZone, true); }
			set	{ SetValue((int)FilterFieldIndex.TimeZone, value); }		}

		/// <summary> The DynamicFilter property of the Entity Filter<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Filter"."DynamicFilter"<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 1073741823<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String DynamicFilter
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.DynamicFilter, true); }
			set	{ SetValue((int)FilterFieldIndex.DynamicFilter, value); }		}

		/// <summary> Gets / sets related entity of type 'ActionEntity' which has to be assigned to this entity. It is also available through the property 'Action' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ActionEntity))]
		public virtual EntityCollection<ActionEntity> Action
		{
			get
			{
				if(_action==null)
				{
					_action = new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory)));
					_action.SetContainingEntityInfo(this, "Filter");
				}
				return _action;
			}
		}

		/// <summary> Gets / sets related entity of type 'BusinessProcessEntity' which has to be assigned to this entity. It is also available through the property 'BusinessProcess' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(BusinessProcessEntity))]
		public virtual EntityCollection<BusinessProcessEntity> BusinessProcess
		{
			get
			{
				if(_businessProcess==null)
				{
					_businessProcess = new EntityCollection<BusinessProcessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BusinessProcessEntityFactory)));
					_businessProcess.SetContainingEntityInfo(this, "Filter");
				}
				return _businessProcess;
			}
		}

		/// <summary> Gets / sets related entity of type 'FilterFieldEntity' which has to be assigned to this entity. It is also available through the property 'FilterField' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FilterFieldEntity))]
		public virtual EntityCollection<FilterFieldEntity> FilterField
		{
			get
			{
				if(_filterField==null)
				{
					_filterField = new EntityCollection<FilterFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory)));
					_filterField.SetContainingEntityInfo(this, "Filter");
				}
				return _filterField;
			}
		}

		/// <summary> Gets / sets related entity of type 'FilterProfileEntity' which has to be assigned to this entity. It is also available through the property 'FilterProfile' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FilterProfileEntity))]
		public virtual EntityCollection<FilterProfileEntity> FilterProfile
		{
			get
			{
				if(_filterProfile==null)
				{
					_filterProfile = new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory)));
					_filterProfile.SetContainingEntityInfo(this, "Filter");
				}
				return _filterProfile;
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be assigned to this entity. It is also available through the property 'Report' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportEntity))]
		public virtual EntityCollection<ReportEntity> Report
		{
			get
			{
				if(_report==null)
				{
					_report = new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory)));
					_report.SetContainingEntityInfo(this, "Filter");
				}
				return _report;
			}
		}

		/// <summary> Gets / sets related entity of type 'RuleEntity' which has to be assigned to this entity. It is also available through the property 'Rule' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(RuleEntity))]
		public virtual EntityCollection<RuleEntity> Rule
		{
			get
			{
				if(_rule==null)
				{
					_rule = new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory)));
					_rule.SetContainingEntityInfo(this, "Filter");
				}
				return _rule;
			}
		}

		/// <summary> Gets / sets related entity of type 'ViewEntity' which has to be assigned to this entity. It is also available through the property 'View' </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ViewEntity))]
		public virtual EntityCollection<ViewEntity> View
		{
			get
			{
				if(_view==null)
				{
					_view = new EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory)));
					_view.SetContainingEntityInfo(this, "Filter");
				}
				return _view;
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be assigned to this entity.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get	{ return _object; }
			set
			{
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
							_object.UnsetRelatedEntity(this, "Filter");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Filter");
					}
				}
			}
		}
	

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true, otherwise false. </summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		
		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field, indicating which type this entity is.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return 47;}
		}

		/// <summary>
		/// Backing field for the number of matches of this filter
		/// </summary>
		private int _numberOfMatches;
		/// <summary>
		/// A property exposed for purposes of the number of matches is set for a filter
		/// </summary>
		public int NumberOfMatches
		{
			get
			{
				return this._numberOfMatches;
			}
			set
			{
				this._numberOfMatches = value;
				this.NotifyPropertyChanged("NumberOfMatches");
			}
		}

		/// <summary>
		/// A event property exposed for purposes of the number of matches is set for a filter
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// Fires a property changed event and indicates that a particular property has been changed
		/// </summary>
		/// <param name="info">The name of the property</param>
		protected void NotifyPropertyChanged(string info)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}
		/// <summary>
		/// Returns the associated list of IFilterField objects for the FilterField parent collection. This method simply casts the elements of the collection property FilterField to
        /// IFilterField objects. This is sometimes necessary when a class needs to work with a anonymous list of IFilter objects.
		/// </summary>
		/// <returns></returns>
		public IList<IFilterField> MyFilterFields
		{
			get
			{
				return FilterField.Cast<IFilterField>().ToList();
			}
		}
        /// <summary>
        /// Names of the related members of this entity.
        /// </summary>
        public static class MemberNames
        {
            /// <summary>
            /// Field name for <see cref="Object"/> property.
            /// </summary>
            public static readonly string Object = "Object";

            /// <summary>
            /// Field name for <see cref="Action"/> property.
            /// </summary>
            public static readonly string Action = "Action";

            /// <summary>
            /// Field name for <see cref="BusinessProcess"/> property.
            /// </summary>
            public static readonly string BusinessProcess = "BusinessProcess";

            /// <summary>
            /// Field name for <see cref="FilterField"/> property.
            /// </summary>
            public static readonly string FilterField = "FilterField";

            /// <summary>
            /// Field name for <see cref="FilterProfile"/> property.
            /// </summary>
            public static readonly string FilterProfile = "FilterProfile";

            /// <summary>
            /// Field name for <see cref="Report"/> property.
            /// </summary>
            public static readonly string Report = "Report";

            /// <summary>
            /// Field name for <see cref="Rule"/> property.
            /// </summary>
            public static readonly string Rule = "Rule";

            /// <summary>
            /// Field name for <see cref="View"/> property.
            /// </summary>
            public static readonly string View = "View";
             
        }
	}
}
