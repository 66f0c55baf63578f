///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.0
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Action'.<br/><br/></summary>
	[Serializable]
	public class ActionEntity : CommonEntityBase
		, ISerializable
		
	{
		private EntityCollection<ActionFunctionValueEntity> _actionFunctionValue;
		private FilterEntity _filter;
		private FunctionEntity _function;
		private RuleEntity _rule;
		private TemplateEntity _template;

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for in-memory filtering
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
			/// <summary>Member name Rule</summary>
			public static readonly string Rule = "Rule";
			/// <summary>Member name Template</summary>
			public static readonly string Template = "Template";
			/// <summary>Member name ActionFunctionValue</summary>
			public static readonly string ActionFunctionValue = "ActionFunctionValue";

		}
		#region Static Class Constructor

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.
		/// </summary>
		static ActionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

			private static Dictionary<string, string> _customProperties;
			private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static getter to retrieve the relation meta-data which is setup for this entity.</summary>
		public static ActionRelations Relations {  get { return new ActionRelations(); } }

		/// <summary>Gets the custom properties hashtable per fieldname for this entity. The returned hashtable contains per fieldname (the key of the first hashtable) 
		/// a hashtable with per custom property name (key) a value (value of the 2nd hashtable).<br/><br/>
		/// If a fieldname is specified which is not in this collection / doesn't exists, it will return an empty collection.
		/// </summary>
		/// <returns>A hashtable with per fieldname which has custom props a hashtable with per custom property name a value</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary> CTor</summary>
		public ActionEntity():base("ActionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <remarks>For framework usage. </remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ActionEntity(IEntityFields2 fields):base("ActionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ActionEntity</param>
		public ActionEntity(IValidator validator):base("ActionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">Primary key value.</param>
		public ActionEntity(System.Guid iD):base("ActionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">Primary key value.</param>
		/// <param name="validator">The custom validator object for this ActionEntity</param>
		public ActionEntity(System.Guid iD, IValidator validator):base("ActionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected ActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			_actionFunctionValue = (EntityCollection<ActionFunctionValueEntity>)info.GetValue("_actionFunctionValue", typeof(EntityCollection<ActionFunctionValueEntity>));
			_filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
			if(_filter!=null)
			{
				_filter.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
			if(_function!=null)
			{
				_function.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_rule = (RuleEntity)info.GetValue("_rule", typeof(RuleEntity));
			if(_rule!=null)
			{
				_rule.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_template = (TemplateEntity)info.GetValue("_template", typeof(TemplateEntity));
			if(_template!=null)
			{
				_template.AfterSave+=new EventHandler(OnEntityAfterSave);
			}


			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field changes value. This can be used to dynamically setup other information which is dependent
		/// on these FK fields.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ActionFieldIndex)fieldIndex)
			{
				case ActionFieldIndex.TemplateId:
					DesetupSyncTemplate(true, false);
					break;
				case ActionFieldIndex.RuleId:
					DesetupSyncRule(true, false);
					break;
				case ActionFieldIndex.FilterId:
					DesetupSyncFilter(true, false);
					break;
				case ActionFieldIndex.FunctionId:
					DesetupSyncFunction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		#region ISerializable Members

		/// <summary>Sets the related entity property with the name specified to the entity passed in.</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;
				case "Function":
					this.Function = (FunctionEntity)entity;
					break;
				case "Rule":
					this.Rule = (RuleEntity)entity;
					break;
				case "Template":
					this.Template = (TemplateEntity)entity;
					break;
				case "ActionFunctionValue":
					this.ActionFunctionValue.Add((ActionFunctionValueEntity)entity);
					break;
				default:
				break;
			}
		}

		/// <summary> Checks whether the relation mapped by the passed relationname is a one way / single sided relation. If the passed
		/// relationname is null, it will return true if ANY relation is single sided / one way. </summary>
		/// <param name="propertyName">Name of the relation to check, or null to check all relations.</param>
		/// <returns>true if the relation is one way / single sided (so the opposite relation isn't available), false otherwise</returns>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:	// no name passed, so it checks all relations if they're single sided.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property name specified is the name of a 1:1 or m:1 relation,
		/// the referenced entity will be set as the related entity. If the property name specified is the name of a 1:n or m:n related, the
		/// entity will be added to the collection which is referenced by that property.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation of which the property has to be set</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Filter":
					SetupSyncFilter(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					SetupSyncFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Rule":
					SetupSyncRule(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Template":
					SetupSyncTemplate(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ActionFunctionValue":
					this.ActionFunctionValue.Add((ActionFunctionValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property name specified is the name of a 1:1 or m:1 relation,
		/// the referenced entity will be unset. If the property name specified is the name of a 1:n or m:n related, the
		/// entity will be removed from the collection which is referenced by that property.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of field mapped onto the relation of which the relation has to be removed</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will notify the manytoone relations of the entity specified.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					DesetupSyncFilter(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
					DesetupSyncFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Rule":
					DesetupSyncRule(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Template":
					DesetupSyncTemplate(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ActionFunctionValue":
					base.PerformRelatedEntityRemoval(this.ActionFunctionValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list with all directly related entities, which are depending on their parent, directly related to this entity through FK(s) of this entity.</summary>
		/// <returns>List with all directly related entities which are depending on their parent.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list with all directly related entities, which have a depending relation with. It also includes entities which are indirectly
		/// related with a depending relation, where the relation is through a 1:1.</summary>
		/// <returns>List with entity objects which represent all depending entities related to this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_filter!=null)
			{
				toReturn.Add(_filter);
			}
			if(_function!=null)
			{
				toReturn.Add(_function);
			}
			if(_rule!=null)
			{
				toReturn.Add(_rule);
			}
			if(_template!=null)
			{
				toReturn.Add(_template);
			}

			return toReturn;
		}

		/// <summary>Returns a list with all collections set which are member of this entity, used for deep save</summary>
		/// <returns>List with entity collections which are referenced by this objec</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> collectionsToReturn = new List<IEntityCollection2>();
			collectionsToReturn.Add(this.ActionFunctionValue);
			return collectionsToReturn;
		}

		/// <summary>Gets the object data for serialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_actionFunctionValue", ((_actionFunctionValue!=null) && (_actionFunctionValue.Count > 0) && !this.MarkedForDeletion)?_actionFunctionValue:null);
				info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
				info.AddValue("_rule", (!this.MarkedForDeletion?_rule:null));
				info.AddValue("_template", (!this.MarkedForDeletion?_template:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified is NULL.</summary>
		/// <param name="fieldIndex">FieldIndex of field to test if its original value was NULL</param>
		/// <returns>true if the field's original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ActionFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Method which will determine if the current value of the field specified is NULL.</summary>
		/// <param name="fieldIndex">FieldIndex of field to test if its current value is NULL</param>
		/// <returns>true if the field's current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ActionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ActionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ActionFunctionValue' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoActionFunctionValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFunctionValueFields.ActionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Filter' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Function' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ID, null, ComparisonOperator.Equal, this.FunctionId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Rule' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RuleFields.ID, null, ComparisonOperator.Equal, this.RuleId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Template' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateFields.ID, null, ComparisonOperator.Equal, this.TemplateId));
			return bucket;
		}

		/// <summary> Method which will construct the datastructure with the fields for this entity.</summary>
		/// <returns>Fully constructed EntityFields instance.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ActionEntity);
		}

		#endregion

				/// <summary>Creates a new ITypeDefaultValue instance which is used by the entity initialization code if a field is mapped onto a property
				/// of a type which has no default value, e.g. any reference type and Nullable types. It will use the instance returned as the default
				/// value for that type.</summary>
				/// <returns>Instance implementing ITypeDefaultValue which is then used to provide default values for types which have no default value</returns>
				protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
				{
					return ((ITypeDefaultValue)(new TypeDefaultValue()));
				}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory));
		}

		/// <summary>Adds the member collections which are referenced by this entity which have to be persisted as well. This is a NONE recursive
		/// refetch, so member collections of member entities aren't included.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the to-be-fetched collection or sub-collection</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_actionFunctionValue);
			}
		/// <summary>Obtains references to the member collections which are referenced by this entity which have been persisted. This is needed to set the IsDirty flag to false. This is a NONE recursive
		/// refetch, so member collections of member entities aren't included.</summary>
		/// <param name="collectionsQueue">Queue to pick up the used collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_actionFunctionValue = (EntityCollection<ActionFunctionValueEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Will check if any of the member entity collections (meaning: is the collection set and are there elements in the set) has changed and have to be saved. This is a NONE recursive
		/// refetch, so member collections of member entities aren't included.</summary>
		/// <returns>true if any of the member entity collections is dirty</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_actionFunctionValue!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates in the given queue the required sub-members of member-entity-collections which, when set, have to be traversed moving up in the hierarchy. The required information
		/// which is set in requiredQueue is a boolean which is true if we have to move up. Collections are added to the queue with the same index number, which is important for
		/// code which processes the queue outside this method.</summary>
		/// <param name="collectionsQueue">Queue to enqueue the to-be-fetched collection or sub-collection</param>
		/// <param name="requiredQueue">contains for each enqueued element a boolean telling the refetcher system if a collection has to be traversed for refetching</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<ActionFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionFunctionValueEntityFactory))) : null));
		}

		/// <summary>Returns all related data of the entity in a dictionary, which is keyed on fieldname. The value of the dictionary entry
		/// is the requested data. For entity fields the value is the entity field object itself, for resultset fields the value is the
		/// resultset field object and for collections the value is the collection object.</summary>
		/// <returns>Dictionary with fieldname as the key and the related data object as the value.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Filter", _filter);
			toReturn.Add("Function", _function);
			toReturn.Add("Rule", _rule);
			toReturn.Add("Template", _template);
			toReturn.Add("ActionFunctionValue", _actionFunctionValue);
			return toReturn;
		}
		/// <summary>Sets the active context of this entity on the member collections and related entities.</summary>
		protected override void AddInternalsToContext()
		{
			// add member collections to context first
			if(_actionFunctionValue!=null)
			{
				// force parent call to ensure its contents is really set to our current context first.
				_actionFunctionValue.ActiveContext = this.ActiveContext;
			}
			if(_filter!=null)
			{
				// force parent call to ensure its contents is really set to our current context first.
				_filter.ActiveContext = this.ActiveContext;
			}
			if(_function!=null)
			{
				// force parent call to ensure its contents is really set to our current context first.
				_function.ActiveContext = this.ActiveContext;
			}
			if(_rule!=null)
			{
				// force parent call to ensure its contents is really set to our current context first.
				_rule.ActiveContext = this.ActiveContext;
			}
			if(_template!=null)
			{
				// force parent call to ensure its contents is really set to our current context first.
				_template.ActiveContext = this.ActiveContext;
			}
		}
		/// <summary>Initializes all class members</summary>
		protected virtual void InitClassMembers()
		{
			_actionFunctionValue = null;
			_filter = null;
			_function = null;
			_rule = null;
			_template = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ActionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			Validator = validator;
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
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
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubWorkflowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionId", fieldHashtable);
		}

		#endregion
		
		#region Entity Relation specific methods
		
		/// <summary> Destroys the lose relation between the Action and the FilterEntity instance under FilterId by setting all involved fields to null (if allowed).</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.FilterId } );
			_filter = null;
		}

		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			DesetupSyncFilter(true, true);
			_filter = (FilterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterId, true, new string[] {  } );
		}

		/// <summary> Event handler which will be called when the referenced Filter instance fires the property changed event.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnFilterPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// other properties are of no interest.
					break;
			}
		}


		/// <summary> Destroys the lose relation between the Action and the FunctionEntity instance under FunctionId by setting all involved fields to null (if allowed).</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.FunctionId } );
			_function = null;
		}

		/// <summary> setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionId, true, new string[] {  } );
		}

		/// <summary> Event handler which will be called when the referenced Function instance fires the property changed event.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnFunctionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// other properties are of no interest.
					break;
			}
		}


		/// <summary> Destroys the lose relation between the Action and the RuleEntity instance under RuleId by setting all involved fields to null (if allowed).</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRule(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _rule, new PropertyChangedEventHandler( OnRulePropertyChanged ), "Rule", Relations.RuleEntityUsingRuleId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.RuleId } );
			_rule = null;
		}

		/// <summary> setups the sync logic for member _rule</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRule(IEntity2 relatedEntity)
		{
			DesetupSyncRule(true, true);
			_rule = (RuleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _rule, new PropertyChangedEventHandler( OnRulePropertyChanged ), "Rule", Relations.RuleEntityUsingRuleId, true, new string[] {  } );
		}

		/// <summary> Event handler which will be called when the referenced Rule instance fires the property changed event.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnRulePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// other properties are of no interest.
					break;
			}
		}


		/// <summary> Destroys the lose relation between the Action and the TemplateEntity instance under TemplateId by setting all involved fields to null (if allowed).</summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.TemplateId } );
			_template = null;
		}

		/// <summary> setups the sync logic for member _template</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplate(IEntity2 relatedEntity)
		{
			DesetupSyncTemplate(true, true);
			_template = (TemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, new string[] {  } );
		}

		/// <summary> Event handler which will be called when the referenced Template instance fires the property changed event.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnTemplatePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					// other properties are of no interest.
					break;
			}
		}



		#endregion

		#region Class Property Declarations

		/// <summary> Returns the custom properties hashtable of this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ActionFunctionValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathActionFunctionValue
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection<ActionFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionFunctionValueEntityFactory))), Relations.ActionFunctionValueEntityUsingActionID, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, (int)SyteVio.G4Platform.DAL.EntityType.ActionFunctionValueEntity, 0, null, null, null, null, "ActionFunctionValue", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Filter' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory))), Relations.FilterEntityUsingFilterId, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Function' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), Relations.FunctionEntityUsingFunctionId, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, (int)SyteVio.G4Platform.DAL.EntityType.FunctionEntity, 0, null, null, null, null, "Function", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Rule' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRule
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory))), Relations.RuleEntityUsingRuleId, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity, 0, null, null, null, null, "Rule", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Template' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplate
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateEntityFactory))), Relations.TemplateEntityUsingTemplateId, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, 0, null, null, null, null, "Template", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Action</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.ID, true); }
			set	{ SetValue((int)ActionFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity Action</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.ClientID, true); }
			set	{ SetValue((int)ActionFieldIndex.ClientID, value); }
		}

		/// <summary> The TemplateId property of the Entity Action</summary>
		public virtual Nullable<System.Guid> TemplateId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ActionFieldIndex.TemplateId, false); }
			set	{ SetValue((int)ActionFieldIndex.TemplateId, value); }
		}

		/// <summary> The RuleId property of the Entity Action</summary>
		public virtual System.Guid RuleId
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.RuleId, true); }
			set	{ SetValue((int)ActionFieldIndex.RuleId, value); }
		}

		/// <summary> The FilterId property of the Entity Action</summary>
		public virtual Nullable<System.Guid> FilterId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ActionFieldIndex.FilterId, false); }
			set	{ SetValue((int)ActionFieldIndex.FilterId, value); }
		}

		/// <summary> The ActionType property of the Entity Action</summary>
		public virtual System.Int32 ActionType
		{
			get { return (System.Int32)GetValue((int)ActionFieldIndex.ActionType, true); }
			set	{ SetValue((int)ActionFieldIndex.ActionType, value); }
		}

		/// <summary> The SubWorkflowId property of the Entity Action</summary>
		public virtual Nullable<System.Guid> SubWorkflowId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ActionFieldIndex.SubWorkflowId, false); }
			set	{ SetValue((int)ActionFieldIndex.SubWorkflowId, value); }
		}

		/// <summary> The CreatedDate property of the Entity Action</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ActionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ActionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity Action</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)ActionFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Action</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ActionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ActionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Action</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ActionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Action</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ActionFieldIndex.RowVersion, true); }
		}

		/// <summary> The FunctionId property of the Entity Action</summary>
		public virtual Nullable<System.Guid> FunctionId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ActionFieldIndex.FunctionId, false); }
			set	{ SetValue((int)ActionFieldIndex.FunctionId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ActionFunctionValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ActionFunctionValueEntity))]
		public virtual EntityCollection<ActionFunctionValueEntity> ActionFunctionValue
		{
			get
			{
				if(_actionFunctionValue==null)
				{
					_actionFunctionValue = new EntityCollection<ActionFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionFunctionValueEntityFactory)));
					_actionFunctionValue.SetContainingEntityInfo(this, "Action");
				}
				return _actionFunctionValue;
			}
		}

		/// <summary> Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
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
							_filter.UnsetRelatedEntity(this, "Action");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Action");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FunctionEntity' which has to be set using a fetch action earlier.</summary>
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
							_function.UnsetRelatedEntity(this, "Action");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Action");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RuleEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual RuleEntity Rule
		{
			get { return _rule; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRule(value);
				}
				else
				{
					if(value==null)
					{
						if(_rule != null)
						{
							_rule.UnsetRelatedEntity(this, "Action");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Action");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'TemplateEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual TemplateEntity Template
		{
			get { return _template; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTemplate(value);
				}
				else
				{
					if(value==null)
					{
						if(_template != null)
						{
							_template.UnsetRelatedEntity(this, "Action");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Action");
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
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity; }
		}

		#endregion
		
		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		#region Included Code

		#endregion
	}
}
