using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'Action'.<br/><br/></summary>
	[Serializable]
	public class ActionEntity : CommonEntityBase, ISerializable
		{
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity> _actionFunctionValue;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity> _actionParameter;
		private FilterEntity _filter;
		private FunctionEntity _function;
		private RuleEntity _rule;
		private TemplateEntity _template;


		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed.</summary>
		static ActionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#region Class Constructors

		/// <summary>Initializes a new instance of the <see cref="ActionEntity"/> class.</summary>
		public ActionEntity() 
			: base("ActionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ActionEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public ActionEntity(IEntityFields2 fields)
			: base("ActionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ActionEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ActionEntity</param>
		public ActionEntity(IValidator validator)
			: base("ActionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ActionEntity"/> class.</summary>
		/// <param name="iD">PK value for Action which data should be fetched into this Action object</param>
		public ActionEntity(System.Guid iD) : base("ActionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after initialization because SetValue needs the fields from CreateFields.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ActionEntity"/> class.</summary>
		/// <param name="iD">PK value for Action which data should be fetched into this Action object</param>
		/// <param name="validator">The custom validator object for this ActionEntity</param>
		public ActionEntity(System.Guid iD, IValidator validator) : base("ActionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private constructor, for (UN)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related members are not written by GetObjectData, so
			// this block is skipped and they stay as InitClassMembers left them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These keys and types must match the AddValue calls in GetObjectData; a rename on
				// one side only makes GetValue throw during deserialization.
				this._actionFunctionValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity>)info.GetValue("_actionFunctionValue", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity>));
				this._actionParameter = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity>)info.GetValue("_actionParameter", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity>));
				this._filter = (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
				// Deserialized related entities need the AfterSave handler reattached, because
				// event subscriptions are not carried through serialization.
				if(this._filter!=null)
				{
					this._filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(this._function!=null)
				{
					this._function.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._rule = (RuleEntity)info.GetValue("_rule", typeof(RuleEntity));
				if(this._rule!=null)
				{
					this._rule.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._template = (TemplateEntity)info.GetValue("_template", typeof(TemplateEntity));
				if(this._template!=null)
				{
					this._template.AfterSave+=new EventHandler(OnEntityAfterSave);
				}			
				// Runs only after every member has been read, so the fixup sees the complete set
				// of related objects.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field by hand detaches the cached related entity so it no
			// longer disagrees with the new key; the field itself is left as set.
			switch((ActionFieldIndex)fieldIndex)
			{
				case ActionFieldIndex.TemplateId:
					// The true, false arguments signal the related entity but keep the field
					// value, because the caller has just written the new key.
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

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property which contains the related entity.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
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
				case "ActionParameter":
					this.ActionParameter.Add((ActionParameterEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether this entity has one-way relations for the property specified.</summary>
		/// <returns>true if there are one-way relations, otherwise false </returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// No one-way relations are declared, so the count stays 0 and the result
					// depends only on the base class.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto relation to set related entity for</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Filter":
					SetupSyncFilter(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					SetupSyncFunction(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Rule":
					SetupSyncRule(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Template":
					SetupSyncTemplate(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ActionFunctionValue":
					this.ActionFunctionValue.Add((ActionFunctionValueEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ActionParameter":
					this.ActionParameter.Add((ActionParameterEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapping onto relation to set related entity for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Filter":
					// The false, true arguments reset the foreign key field but do not call back
					// into the related entity, since this call comes from that entity already.
					DesetupSyncFilter(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
					DesetupSyncFunction(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Rule":
					DesetupSyncRule(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Template":
					DesetupSyncTemplate(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ActionFunctionValue":
					this.PerformRelatedEntityRemoval(this.ActionFunctionValue, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ActionParameter":
					this.PerformRelatedEntityRemoval(this.ActionParameter, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities referenced by this entity using a relation which would be depending on this entity. If one of these entities are not saved, this entity can't be saved either.</summary>
		/// <returns>A list with entities which have to be saved first before this entity can be saved</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list: nothing has to be saved before this action.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity using a relation which would depend on this entity being saved. If this entity isn't saved, the elements of this list will fail during a save.</summary>
		/// <returns>A List with entities which are depending on this entity being saved.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Filter, function, rule and template are listed as entities that depend on this
			// action being saved; null members are omitted.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._filter!=null)
			{
				toReturn.Add(this._filter);
			}
			if(this._function!=null)
			{
				toReturn.Add(this._function);
			}
			if(this._rule!=null)
			{
				toReturn.Add(this._rule);
			}
			if(this._template!=null)
			{
				toReturn.Add(this._template);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections (IEntityCollection2) instances stored in member variables of this entity (e.g. 1:n and m:n related entities)</summary>
		/// <returns>A List with IEntityCollection2 instances.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties creates empty collections when none exist, so the list always
			// holds two non-null entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ActionFunctionValue);
			toReturn.Add(this.ActionParameter);
			return toReturn;
		}

		#region Custom Serialization logic
		/// <summary>
		/// The related members must be added before base.GetObjectData runs, matching the order the
		/// deserialization constructor reads them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, so after a round trip the field is null
				// and the property getter recreates it on first access.
				info.AddValue("_actionFunctionValue", ((this._actionFunctionValue!=null) && (this._actionFunctionValue.Count>0) && !this.MarkedForDeletion)?this._actionFunctionValue:null);
				info.AddValue("_actionParameter", ((this._actionParameter!=null) && (this._actionParameter.Count>0) && !this.MarkedForDeletion)?this._actionParameter:null);
				// An entity marked for deletion serializes without its related entities, so a
				// deleted action does not carry its graph across the wire.
				info.AddValue("_filter", (!this.MarkedForDeletion?this._filter:null));
				info.AddValue("_function", (!this.MarkedForDeletion?this._function:null));
				info.AddValue("_rule", (!this.MarkedForDeletion?this._rule:null));
				info.AddValue("_template", (!this.MarkedForDeletion?this._template:null));
			}
			
			// ---- standard code afterwards --------
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in represents null/not defined, false otherwise. </summary>
		/// <remarks>Should not be used in user code.</remarks>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null/undefined</param>
		/// <returns>true if field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ActionFieldIndex fieldIndex)
		{
			// Despite the name, this reads the IsNull flag of the field's current entry.
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the new, updated value (the current value) is considered NULL/not defined/empty., false otherwise. If a field is mapped onto a nullable table field, the current value is tested. If the field mapped onto is not nullable, the field is tested for being the default value for the native type, e.g. 0 for value types like int. When it's a reference type like string, an empty string is considered the same as Null/undefined.</summary>
		/// <remarks>Should not be used in user code.</remarks>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null</param>
		/// <returns>true if the current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ActionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the relations an instance of this entity type is involved in. Is a descriptive list complete with PK and FK fields used for those relations.</summary>
		/// <returns>A list of the relations an entity of this type is involved in.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.ActionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ActionFunctionValueEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoActionFunctionValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects rows whose ActionID equals this ID; for a new entity that ID may not yet be
			// stored.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ActionFunctionValueFields.ActionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ActionParameterEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoActionParameter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ActionParameterFields.ActionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FilterEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// FilterId is nullable; when it is null the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FilterFields.ID, null, ComparisonOperator.Equal, this.FilterId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'FunctionEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FunctionFields.ID, null, ComparisonOperator.Equal, this.FunctionId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'RuleEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// RuleId is a non-nullable Guid, unlike the other three foreign keys.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.RuleFields.ID, null, ComparisonOperator.Equal, this.RuleId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'TemplateEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.TemplateFields.ID, null, ComparisonOperator.Equal, this.TemplateId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which is set up for this entity type and the mapped database table/views and their fields.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new ITypeDefaultValue implementation object which facilitates the default values defined per numeric field in the matching enum ('EntityType'FieldIndex)</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory instance which can construct this entity,</summary>
		/// <returns>Ready to use entity factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory));
		}

		/// <summary>Adds the member collections to queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: function
			// values first, then parameters.
			collectionsQueue.Enqueue(this._actionFunctionValue);
			collectionsQueue.Enqueue(this._actionParameter);
		}

		
		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue enqueued; swapping
			// the two lines causes an invalid cast.
			this._actionFunctionValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity>)collectionsQueue.Dequeue();
			this._actionParameter = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether  this instance has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even when it is empty.
			if(this._actionFunctionValue!= null) return true;
			if(this._actionParameter!= null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection, in the same order; a false flag
			// enqueues null so positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionFunctionValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionParameterEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables of this entity. </summary>
		/// <returns>Dictionary with the name of the related member *as key* and the related entity or collection as value, for every related object</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The keys equal the MemberNames constants and the property names accepted by
			// SetRelatedEntityProperty; values may be null.
			toReturn.Add("Filter", _filter);
			toReturn.Add("Function", _function);
			toReturn.Add("Rule", _rule);
			toReturn.Add("Template", _template);
			toReturn.Add("ActionFunctionValue", _actionFunctionValue);
			toReturn.Add("ActionParameter", _actionParameter);
			return toReturn;
		}

		/// <summary>Adds the internals (member variables, which are typically not serialized). </summary>
		protected override void AddInternalsToContext()
		{
			// member collections; these are added first
			if(_actionFunctionValue!= null) _actionFunctionValue.ActiveContext = base.ActiveContext;
			// Collections are given the context before the single related entities.
			if(_actionParameter!= null) _actionParameter.ActiveContext = base.ActiveContext;
			// member fields
			if(_filter!=null) _filter.ActiveContext = base.ActiveContext;
			if(_function!=null) _function.ActiveContext = base.ActiveContext;
			if(_rule!=null) _rule.ActiveContext = base.ActiveContext;
			if(_template!=null) _template.ActiveContext = base.ActiveContext;
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		protected virtual void InitClassMembers()
		{
			this._actionFunctionValue = null;
			this._actionParameter = null;
			this._filter = null;
			this._function = null;
			this._rule = null;
			this._template = null;
			// Dependency injection runs after all members are reset to null, so anything injected
			// is not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary; the names added here must match the field
			// names the framework uses for lookups.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubWorkflowId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		#region Custom Event Handler Setup
		/// <summary>Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing the relation</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.FilterId } );		
			// Cleared after the base call, which still needs the old instance to unsubscribe its
			// handler.
			_filter = null;
		}

		/// <summary>Handles the synchronization logic when setting the relation for related field 'Filter'.</summary>
		/// <param name="relatedEntity">Entity instance which is being related to this entity instance by using the related field.</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			// Any previous filter is detached first and its FK field reset, so a replaced filter
			// stops receiving change events from this action.
			DesetupSyncFilter(true, true);
			// The field is assigned between detaching and setup; the base setup works on the new
			// _filter value.
			_filter = (FilterEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", Relations.FilterEntityUsingFilterId, true, new string[] {  } );
		}


		/// <summary>Gets called when the PropertyChanged event is raised for the property 'Filter'</summary>
		private void OnFilterPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyChanged = e.PropertyName;
			switch(propertyChanged)
			{
				case "":
					break;
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _function</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing the relation</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.FunctionId } );		
			_function = null;
		}

		/// <summary>Handles the synchronization logic when setting the relation for related field 'Function'.</summary>
		/// <param name="relatedEntity">Entity instance which is being related to this entity instance by using the related field.</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionId, true, new string[] {  } );
		}


		/// <summary>Gets called when the PropertyChanged event is raised for the property 'Function'</summary>
		private void OnFunctionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyChanged = e.PropertyName;
			switch(propertyChanged)
			{
				case "":
					break;
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _rule</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing the relation</param>
		private void DesetupSyncRule(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_rule, new PropertyChangedEventHandler( OnRulePropertyChanged ), "Rule", Relations.RuleEntityUsingRuleId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.RuleId } );		
			_rule = null;
		}

		/// <summary>Handles the synchronization logic when setting the relation for related field 'Rule'.</summary>
		/// <param name="relatedEntity">Entity instance which is being related to this entity instance by using the related field.</param>
		private void SetupSyncRule(IEntity2 relatedEntity)
		{
			DesetupSyncRule(true, true);
			_rule = (RuleEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _rule, new PropertyChangedEventHandler( OnRulePropertyChanged ), "Rule", Relations.RuleEntityUsingRuleId, true, new string[] {  } );
		}


		/// <summary>Gets called when the PropertyChanged event is raised for the property 'Rule'</summary>
		private void OnRulePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyChanged = e.PropertyName;
			switch(propertyChanged)
			{
				case "":
					break;
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _template</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields representing the relation</param>
		private void DesetupSyncTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, signalRelatedEntity, "Action", resetFKFields, new int[] { (int)ActionFieldIndex.TemplateId } );		
			_template = null;
		}

		/// <summary>Handles the synchronization logic when setting the relation for related field 'Template'.</summary>
		/// <param name="relatedEntity">Entity instance which is being related to this entity instance by using the related field.</param>
		private void SetupSyncTemplate(IEntity2 relatedEntity)
		{
			DesetupSyncTemplate(true, true);
			_template = (TemplateEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, new string[] {  } );
		}


		/// <summary>Gets called when the PropertyChanged event is raised for the property 'Template'</summary>
		private void OnTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyChanged = e.PropertyName;
			switch(propertyChanged)
			{
				case "":
					break;
				default:
					break;
			}
		}
		#endregion



		#region Custom Entity logic

		/// <summary>Initializes the class members</summary>
		/// <param name="validator">The validator of this entity.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are set before InitClassMembers so that hooks called from there see a usable
			// field set.
			this.Fields = fields;
			// Every constructor marks the entity new, including those taking an ID; setting ID
			// does not load data.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}
		#endregion

		/// <summary>Returns a new ActionRelations object which holds the relations of this entity type.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.ActionRelations Relations
		{
			// Each access builds a new ActionRelations object; nothing is cached.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.ActionRelations(); }
		}
		
		/// <summary>The hashtable with custom property names and values for the entity of type 'Action'</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Prefetch Path stub which is mapped onto the 'ActionFunctionValue' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathActionFunctionValue
		{
			// The 3, 4, 47, 56, 96 and 111 values in these stubs differ per relation and are
			// passed on to the framework unchanged.
			get { return new PrefetchPathElement2((IEntityCollection2) (new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionFunctionValueEntityFactory)))), Relations.ActionFunctionValueEntityUsingActionID, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 3, 0, null, null, null, null, "ActionFunctionValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Prefetch Path stub which is mapped onto the 'ActionParameter' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathActionParameter
		{
			get { return new PrefetchPathElement2((IEntityCollection2) (new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionParameterEntityFactory)))), Relations.ActionParameterEntityUsingActionID, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 4, 0, null, null, null, null, "ActionParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary>Prefetch Path stub which is mapped onto the 'Filter' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			// Many-to-one stubs use the non-generic collection; the one-to-many ones use the typed
			// collection.
			get { return new PrefetchPathElement2((IEntityCollection2) (new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory)))), Relations.FilterEntityUsingFilterId, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 47, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Prefetch Path stub which is mapped onto the 'Function' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get { return new PrefetchPathElement2((IEntityCollection2) (new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory)))), Relations.FunctionEntityUsingFunctionId, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 56, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>Prefetch Path stub which is mapped onto the 'Rule' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathRule
		{
			get { return new PrefetchPathElement2((IEntityCollection2) (new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory)))), Relations.RuleEntityUsingRuleId, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 96, 0, null, null, null, null, "Rule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary>Prefetch Path stub which is mapped onto the 'Template' relation</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplate
		{
			get { return new PrefetchPathElement2((IEntityCollection2) (new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateEntityFactory)))), Relations.TemplateEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 111, 0, null, null, null, null, "Template", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		

		#region Custom Properties
		/// <summary>Returns the custom properties of this entity type</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the custom properties of the fields of this entity type, with the field name as the key</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Returns the custom properties of the fields of this entity instance's type, with the field name as the key</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		#endregion
		
		/// <summary>The ID property of the Entity Action<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.ID, true); }
			set { SetValue((int)ActionFieldIndex.ID, value); }
		}
		/// <summary>The TemplateId property of the Entity Action<br/><br/></summary>
		public virtual System.Nullable<System.Guid> TemplateId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ActionFieldIndex.TemplateId, false); }
			set { SetValue((int)ActionFieldIndex.TemplateId, value); }
		}
		/// <summary>The RuleId property of the Entity Action<br/><br/></summary>
		public virtual System.Guid RuleId
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.RuleId, true); }
			set { SetValue((int)ActionFieldIndex.RuleId, value); }
		}
		/// <summary>The FilterId property of the Entity Action<br/><br/></summary>
		public virtual System.Nullable<System.Guid> FilterId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ActionFieldIndex.FilterId, false); }
			set { SetValue((int)ActionFieldIndex.FilterId, value); }
		}
		/// <summary>The FunctionId property of the Entity Action<br/><br/></summary>
		public virtual System.Nullable<System.Guid> FunctionId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ActionFieldIndex.FunctionId, false); }
			set { SetValue((int)ActionFieldIndex.FunctionId, value); }
		}
		/// <summary>The ActionType property of the Entity Action<br/><br/></summary>
		public virtual System.Int32 ActionType
		{
			get { return (System.Int32)GetValue((int)ActionFieldIndex.ActionType, true); }
			set { SetValue((int)ActionFieldIndex.ActionType, value); }
		}
		/// <summary>The SubWorkflowId property of the Entity Action<br/><br/></summary>
		public virtual System.Nullable<System.Guid> SubWorkflowId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ActionFieldIndex.SubWorkflowId, false); }
			set { SetValue((int)ActionFieldIndex.SubWorkflowId, value); }
		}
		/// <summary>The CreatedDate property of the Entity Action<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ActionFieldIndex.CreatedDate, true); }
			set { SetValue((int)ActionFieldIndex.CreatedDate, value); }
		}
		/// <summary>The CreatedByUserId property of the Entity Action<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)ActionFieldIndex.CreatedByUserId, value); }
		}
		/// <summary>The ModifiedDate property of the Entity Action<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ActionFieldIndex.ModifiedDate, true); }
			set { SetValue((int)ActionFieldIndex.ModifiedDate, value); }
		}
		/// <summary>The ModifiedByUserID property of the Entity Action<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ActionFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)ActionFieldIndex.ModifiedByUserID, value); }
		}
		/// <summary>The RowVersion property of the Entity Action<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter; its value comes only from the stored row.
			get { return (System.Byte[])GetValue((int)ActionFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ActionFunctionValueEntity' which are related to this entity via a 1:n relation. The collection is created empty on first access.</summary>
		[TypeContainedAttribute(typeof(ActionFunctionValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity> ActionFunctionValue {
			get {
				if(_actionFunctionValue==null)
				{
					// Created on first access and bound to this entity under the name "Action", so
					// added items are linked back to this action.
					_actionFunctionValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionFunctionValueEntityFactory)));
					_actionFunctionValue.SetContainingEntityInfo(this, "Action");
				}
				return _actionFunctionValue;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ActionParameterEntity' which are related to this entity via a 1:n relation. The collection is created empty on first access.</summary>
		[TypeContainedAttribute(typeof(ActionParameterEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity> ActionParameter {
			get {
				if(_actionParameter==null)
				{
					_actionParameter = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionParameterEntityFactory)));
					_actionParameter.SetContainingEntityInfo(this, "Action");
				}
				return _actionParameter;
			}
		}
		/// <summary>Gets / sets the related FilterEntity this entity has a many:1 relation with. The entity set will be related to this entity after a successful save action using a foreign key.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				// During deserialization the related entity is wired directly, without signalling
				// it, because the other side is being restored by the same process.
				if(this.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					// Setting null only acts when a filter is present; the filter's
					// UnsetRelatedEntity then calls back into UnsetRelatedEntity here, which
					// clears _filter.
					if(value==null)
					{
						if(_filter != null)
						{
							_filter.UnsetRelatedEntity(this, "Action");
						}
					}
					else
					{
						// Assignment goes through the related entity, which calls SetRelatedEntity
						// on this action; that is where _filter is actually stored and synced.
						value.SetRelatedEntity(this, "Action");
					}
				}
			}
		}

		/// <summary>Gets / sets the related FunctionEntity this entity has a many:1 relation with. The entity set will be related to this entity after a successful save action using a foreign key.</summary>
		[System.ComponentModel.Browsable(false)]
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
						value.SetRelatedEntity(this, "Action");
					}
				}
			}
		}

		/// <summary>Gets / sets the related RuleEntity this entity has a many:1 relation with. The entity set will be related to this entity after a successful save action using a foreign key.</summary>
		[System.ComponentModel.Browsable(false)]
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
						value.SetRelatedEntity(this, "Action");
					}
				}
			}
		}

		/// <summary>Gets / sets the related TemplateEntity this entity has a many:1 relation with. The entity set will be related to this entity after a successful save action using a foreign key.</summary>
		[System.ComponentModel.Browsable(false)]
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
						value.SetRelatedEntity(this, "Action");
					}
				}
			}
		}
		
		/// <summary>Returns whether or not this entity is in an hierarchy of type Parent</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns whether or not this entity is a subtype in an hierarchy </summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Contains the constants for the used entity type values for this entity type. If there's no hierarchy in which this entity type is used, these constants are set to the default, otherwise they're set for the current, most derived type's actual value.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Int32 LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ActionEntity; } }

		/// <summary>The names of the related members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Filter = "Filter";
			public static readonly string Function = "Function";
			public static readonly string Rule = "Rule";
			public static readonly string Template = "Template";
			public static readonly string ActionFunctionValue = "ActionFunctionValue";
			public static readonly string ActionParameter = "ActionParameter";
		}
	}
}
