namespace SyteVio.G4Client.DAL.EntityClasses {

	/// <summary>Entity class which represents the entity 'Function'.<br/><br/></summary>
	[System.Serializable]
	public class FunctionEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity> _action;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity> _buttonFunction;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity> _functionObject;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity> _functionParameter;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity> _menuAction;
		private AddInEntity _addIn;
		private ServiceEntity _service;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for UI bindings</summary>
		public static class MemberNames
		{
			/// <summary>Member name AddIn</summary>
			public static readonly string AddIn = "AddIn";
			/// <summary>Member name Service</summary>
			public static readonly string Service = "Service";

			/// <summary>Member name Action</summary>
			public static readonly string Action = "Action";
			/// <summary>Member name ButtonFunction</summary>
			public static readonly string ButtonFunction = "ButtonFunction";
			/// <summary>Member name FunctionObject</summary>
			public static readonly string FunctionObject = "FunctionObject";
			/// <summary>Member name FunctionParameter</summary>
			public static readonly string FunctionParameter = "FunctionParameter";
			/// <summary>Member name MenuAction</summary>
			public static readonly string MenuAction = "MenuAction";
		}

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static FunctionEntity()
		{
			// Fills the shared custom-property tables once per type, before any instance is
			// created.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>		
		public FunctionEntity():base("FunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>		
		public FunctionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FunctionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this FunctionEntity</param>
		public FunctionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Function which data should be fetched into this Function object</param>
		public FunctionEntity(System.Guid iD):base("FunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the primary key value is set; nothing is fetched here, and the entity stays
			// marked as new.
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Function which data should be fetched into this Function object</param>
		/// <param name="validator">The custom validator object for this FunctionEntity</param>
		public FunctionEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Private CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FunctionEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Only read when serialization is not in Fast mode; in Fast mode the related
				// collections and entities are not restored here and stay null until accessed.
				// These keys must match the names written by GetObjectData, or GetValue throws.
				_action = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>)info.GetValue("_action", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>));
				_buttonFunction = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>)info.GetValue("_buttonFunction", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>));
				_functionObject = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity>)info.GetValue("_functionObject", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity>));
				_functionParameter = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity>)info.GetValue("_functionParameter", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity>));
				_menuAction = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity>)info.GetValue("_menuAction", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity>));
				_addIn = (AddInEntity)info.GetValue("_addIn", typeof(AddInEntity));
				if(_addIn!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// carried across binary serialization; without it, saving the restored AddIn
					// would not notify this entity.
					_addIn.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}
				_service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
				if(_service!=null)
				{
					_service.AfterSave+= new System.EventHandler(OnEntityAfterSave);
				}

				// Runs only after every related member has been read back, so the fix-up sees the
				// full restored graph. Moving it above the reads would fix up a graph with null
				// members.
				this.FixupDeserialization(SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field of a related entity was changed. Forces instances to discard independent cached data.</summary>
		/// <param name="fieldIndex">The field index value of the field which changed.</param>
		/// <remarks>Run in a loop for all fields which got changed</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called once for each changed field. Changing ServiceId or AddInID drops the cached
			// related entity and signals it, but does not reset the FK field again because that
			// field is the one just changed.
			switch((FunctionFieldIndex)fieldIndex)
			{
				case FunctionFieldIndex.ServiceId:
					DesetupSyncService(true, false);
					break;
				// AddInID takes the same path as ServiceId: the cached AddIn no longer matches the
				// new key.
				case FunctionFieldIndex.AddInID:
					DesetupSyncAddIn(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				// Cases match the MemberNames strings; an unknown name falls through to default
				// and is silently ignored. The casts throw if the entity is of another type.
				case "AddIn":
					this.AddIn = (AddInEntity)entity;
					break;
				case "Service":
					this.Service = (ServiceEntity)entity;
					break;
				case "Action":
					this.Action.Add((ActionEntity)entity);
					break;
				case "ButtonFunction":
					this.ButtonFunction.Add((ButtonFunctionEntity)entity);
					break;
				case "FunctionObject":
					this.FunctionObject.Add((FunctionObjectEntity)entity);
					break;
				case "FunctionParameter":
					this.FunctionParameter.Add((FunctionParameterEntity)entity);
					break;
				case "MenuAction":
					this.MenuAction.Add((MenuActionEntity)entity);
					break;
				default:
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations=0;
					break;
			}
			// No one-way relations are declared here, so every name is passed to the base.
			return (numberOfOneWayRelations > 0) ? true : base.CheckOneWayRelations(propertyName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Setting a many-to-one side goes through SetupSync so the previous entity is
				// detached and property-change wiring is installed before OnRelatedEntitySet is
				// raised.
				case "AddIn":
					SetupSyncAddIn(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Service":
					SetupSyncService(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Action":
					this.Action.Add((ActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ButtonFunction":
					this.ButtonFunction.Add((ButtonFunctionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FunctionObject":
					this.FunctionObject.Add((FunctionObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FunctionParameter":
					this.FunctionParameter.Add((FunctionParameterEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "MenuAction":
					this.MenuAction.Add((MenuActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unset from the AddIn side: the reference is dropped without signaling back,
				// since the caller is the AddIn itself, and AddInID is reset.
				case "AddIn":
					DesetupSyncAddIn(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Service":
					DesetupSyncService(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// For the 1:n members the removal is delegated to the base, which signals the
				// child only when signalRelatedEntityManyToOne is true.
				case "Action":
					base.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ButtonFunction":
					base.PerformRelatedEntityRemoval(this.ButtonFunction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FunctionObject":
					base.PerformRelatedEntityRemoval(this.FunctionObject, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FunctionParameter":
					base.PerformRelatedEntityRemoval(this.FunctionParameter, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "MenuAction":
					base.PerformRelatedEntityRemoval(this.MenuAction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity.</summary>
		/// <returns>List of all depending entites.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Returns an empty list because, for this entity, no related entity is listed as
			// depending on it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on, i.e. the related entities its FK fields refer to.</summary>
		/// <returns>List of all entities this entity depends on.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// AddIn and Service are listed only when loaded; a set AddInID or ServiceId with no
			// loaded entity contributes nothing.
			if(this._addIn!=null)
			{
				toReturn.Add(this._addIn);
			}
			if(this._service!=null)
			{
				toReturn.Add(this._service);
			}
			return toReturn;
		}

		/// <summary>Gets the list of all member entity collections. Can be used for deep operations such as fetching/saving an entity graph. Is overriden in inheritance hierarchies so a deep operation on the entire hierarchy can be performed.</summary>
		/// <returns>List with all EntityCollection`1 member variables, contained in this entity instance.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties creates any missing collection, so all five are always
			// returned and none is null.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>() {
				this.Action,
				this.ButtonFunction,
				this.FunctionObject,
				this.FunctionParameter,
				this.MenuAction,
				};
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is written, so an empty
				// collection comes back as null and is recreated lazily by its property.
				info.AddValue("_action", ((this._action!=null) && (this._action.Count>0) && !this.MarkedForDeletion)?this._action:null);
				info.AddValue("_buttonFunction", ((this._buttonFunction!=null) && (this._buttonFunction.Count>0) && !this.MarkedForDeletion)?this._buttonFunction:null);
				info.AddValue("_functionObject", ((this._functionObject!=null) && (this._functionObject.Count>0) && !this.MarkedForDeletion)?this._functionObject:null);
				info.AddValue("_functionParameter", ((this._functionParameter!=null) && (this._functionParameter.Count>0) && !this.MarkedForDeletion)?this._functionParameter:null);
				info.AddValue("_menuAction", ((this._menuAction!=null) && (this._menuAction.Count>0) && !this.MarkedForDeletion)?this._menuAction:null);
				// A related entity is dropped from the stream when this entity is marked for
				// deletion, so a deleted Function does not carry its AddIn or Service along.
				info.AddValue("_addIn", (!this.MarkedForDeletion?_addIn:null));
				info.AddValue("_service", (!this.MarkedForDeletion?_service:null));
			}
			// The base data is written after the members in both modes; in Fast mode only the base
			// call adds anything.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FunctionFieldIndex fieldIndex)
		{
			// This reads IsNull on the field object, which reflects the value read from storage
			// and not a value set later.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FunctionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FunctionEntity</summary>
		/// <returns>List of all relations of this entity type</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.FunctionRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Action' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Matches children whose FunctionId equals this ID; with a new, unsaved entity this is
			// the ID currently held, so the fetch may find nothing.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ActionFields.FunctionId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ButtonFunction' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoButtonFunction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ButtonFunctionFields.FunctionId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FunctionObject' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFunctionObject()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FunctionObjectFields.FunctionID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'FunctionParameter' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFunctionParameter()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FunctionParameterFields.FunctionId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MenuAction' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMenuAction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.MenuActionFields.FunctionID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'AddIn' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAddIn()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// When AddInID is null the predicate compares against null, so a related AddIn is
			// found only if AddInID holds a value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.AddInFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.AddInID));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Service' to this entity.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoService()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// As with AddIn, a null ServiceId yields no Service match.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ServiceFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceId));
			return bucket;
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. Each field gets its own empty dictionary, and
			// the keys must match the field names used by FunctionFieldIndex. Add throws on a
			// duplicate key.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Number", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RunTiming", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsButton", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMultiSelect", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsWorkflow", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsGlobalMenu", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AddInID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
		}
		#endregion
		
		/// <summary>Creates a new instance of the RelationFactory class to produce the relations for this entity type.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.FunctionRelations Relations
		{
			// A new relations object is created on each read; nothing is cached.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.FunctionRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>The data returned is meant to be merged onto the custom properties of the IDataAccessAdapter on which the queries are executed.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path to Action</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAction
		{
			// Each read builds a new prefetch element, so callers can change it without affecting
			// others. The relation, the target entity type and the "Action" name must describe the
			// same relation.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ActionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ActionEntityFactory)))),
				Relations.ActionEntityUsingFunctionId, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path to ButtonFunction</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathButtonFunction
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ButtonFunctionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionEntityFactory)))),
				Relations.ButtonFunctionEntityUsingFunctionId, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.ButtonFunctionEntity, 0, null, null, null, null, "ButtonFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path to FunctionObject</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFunctionObject
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FunctionObjectEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionObjectEntityFactory)))),
				Relations.FunctionObjectEntityUsingFunctionID, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.FunctionObjectEntity, 0, null, null, null, null, "FunctionObject", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path to FunctionParameter</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFunctionParameter
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FunctionParameterEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionParameterEntityFactory)))),
				Relations.FunctionParameterEntityUsingFunctionId, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.FunctionParameterEntity, 0, null, null, null, null, "FunctionParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path to MenuAction</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMenuAction
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.MenuActionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.MenuActionEntityFactory)))),
				Relations.MenuActionEntityUsingFunctionID, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.MenuActionEntity, 0, null, null, null, null, "MenuAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>Gets the prefetch path to AddIn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAddIn
		{
			// Many-to-one paths use the untyped collection, unlike the one-to-many paths above.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.AddInEntityFactory)))),
				Relations.AddInEntityUsingAddInID, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.AddInEntity, 0, null, null, null, null, "AddIn", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets the prefetch path to Service</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathService
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ServiceEntityFactory)))),
				Relations.ServiceEntityUsingServiceId, (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity, (int)SyteVio.G4Client.DAL.EntityType.ServiceEntity, 0, null, null, null, null, "Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hastable for the current type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get	{ return CustomProperties; }
 		}

		/// <summary>Returns the custom properties hashtable per field. (E.g. fields(maybe!)("fieldname")("mycustomproperty") = "my value".</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties hashtable per field for the current entity instance. (E.g. fields("fieldname")("mycustomproperty") = "my value".</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		/// <summary>The ID property of the Entity Function<br/><br/></summary>
		public virtual System.Guid ID
		{
			// ID, Name and the other non-nullable properties cast directly, so they throw when the
			// stored value is null; ServiceId and AddInID are read as nullable instead.
			get { return (System.Guid)GetValue((int)FunctionFieldIndex.ID, true); }
			set	{ SetValue((int)FunctionFieldIndex.ID, value); }
		}

		/// <summary>The ServiceId property of the Entity Function<br/><br/></summary>
		public virtual System.Nullable<System.Guid> ServiceId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FunctionFieldIndex.ServiceId, false); }
			set	{ SetValue((int)FunctionFieldIndex.ServiceId, value); }
		}

		/// <summary>The Name property of the Entity Function<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FunctionFieldIndex.Name, true); }
			set	{ SetValue((int)FunctionFieldIndex.Name, value); }
		}

		/// <summary>The Number property of the Entity Function<br/><br/></summary>
		public virtual System.Int32 Number
		{
			get { return (System.Int32)GetValue((int)FunctionFieldIndex.Number, true); }
			set	{ SetValue((int)FunctionFieldIndex.Number, value); }
		}

		/// <summary>The CreatedDate property of the Entity Function<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FunctionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FunctionFieldIndex.CreatedDate, value); }
		}

		/// <summary>The RunTiming property of the Entity Function<br/><br/></summary>
		public virtual System.Int32 RunTiming
		{
			get { return (System.Int32)GetValue((int)FunctionFieldIndex.RunTiming, true); }
			set	{ SetValue((int)FunctionFieldIndex.RunTiming, value); }
		}

		/// <summary>The FunctionType property of the Entity Function<br/><br/></summary>
		public virtual System.Int32 FunctionType
		{
			get { return (System.Int32)GetValue((int)FunctionFieldIndex.FunctionType, true); }
			set	{ SetValue((int)FunctionFieldIndex.FunctionType, value); }
		}

		/// <summary>The IsButton property of the Entity Function<br/><br/></summary>
		public virtual System.Boolean IsButton
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsButton, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsButton, value); }
		}

		/// <summary>The IsMultiSelect property of the Entity Function<br/><br/></summary>
		public virtual System.Boolean IsMultiSelect
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsMultiSelect, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsMultiSelect, value); }
		}

		/// <summary>The IsWorkflow property of the Entity Function<br/><br/></summary>
		public virtual System.Boolean IsWorkflow
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsWorkflow, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsWorkflow, value); }
		}

		/// <summary>The IsGlobalMenu property of the Entity Function<br/><br/></summary>
		public virtual System.Boolean IsGlobalMenu
		{
			get { return (System.Boolean)GetValue((int)FunctionFieldIndex.IsGlobalMenu, true); }
			set	{ SetValue((int)FunctionFieldIndex.IsGlobalMenu, value); }
		}

		/// <summary>The AddInID property of the Entity Function<br/><br/></summary>
		public virtual System.Nullable<System.Guid> AddInID
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)FunctionFieldIndex.AddInID, false); }
			set	{ SetValue((int)FunctionFieldIndex.AddInID, value); }
		}

		/// <summary>The CodeName property of the Entity Function<br/><br/></summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)FunctionFieldIndex.CodeName, true); }
			set	{ SetValue((int)FunctionFieldIndex.CodeName, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type ActionEntity which are related to this entity via a relation of type 1:n.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ActionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity> Action
		{
			get
			{
				// Created on first access and tagged with this entity under the role "Function",
				// so entities added later are linked back to this Function.
				if(_action==null)
				{
					_action = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ActionEntityFactory))));
					_action.SetContainingEntityInfo(this, "Function");
				}
				return _action;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type ButtonFunctionEntity which are related to this entity via a relation of type 1:n.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ButtonFunctionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity> ButtonFunction
		{
			get
			{
				if(_buttonFunction==null)
				{
					_buttonFunction = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionEntityFactory))));
					_buttonFunction.SetContainingEntityInfo(this, "Function");
				}
				return _buttonFunction;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type FunctionObjectEntity which are related to this entity via a relation of type 1:n.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FunctionObjectEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity> FunctionObject
		{
			get
			{
				if(_functionObject==null)
				{
					_functionObject = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionObjectEntityFactory))));
					_functionObject.SetContainingEntityInfo(this, "Function");
				}
				return _functionObject;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type FunctionParameterEntity which are related to this entity via a relation of type 1:n.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FunctionParameterEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity> FunctionParameter
		{
			get
			{
				if(_functionParameter==null)
				{
					_functionParameter = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionParameterEntityFactory))));
					_functionParameter.SetContainingEntityInfo(this, "Function");
				}
				return _functionParameter;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type MenuActionEntity which are related to this entity via a relation of type 1:n.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(MenuActionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity> MenuAction
		{
			get
			{
				if(_menuAction==null)
				{
					_menuAction = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.MenuActionEntityFactory))));
					_menuAction.SetContainingEntityInfo(this, "Function");
				}
				return _menuAction;
			}
		}

		/// <summary>Gets / sets related entity of type 'AddInEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AddInEntity AddIn
		{
			get
			{
				return _addIn;
			}
			
			set
			{
				// While deserializing, only local sync wiring is set up, because the other side is
				// being restored from the same stream. In normal use the related entity is asked
				// to link back to this one, and that call sets _addIn through SetRelatedEntity.
				if(this.IsDeserializing)
				{
					SetupSyncAddIn(value);
				}
				else
				{
					// Assigning null detaches only if something was set; assigning null to an
					// unset AddIn does nothing.
					if(value==null)
					{
						if(_addIn != null)
						{
							_addIn.UnsetRelatedEntity(this, "Function");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Function");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ServiceEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ServiceEntity Service
		{
			get
			{
				return _service;
			}
			
			set
			{
				// Same pattern as AddIn: local wiring during deserialization, otherwise the
				// Service entity drives the link through SetRelatedEntity or UnsetRelatedEntity
				// with the role name "Function".
				if(this.IsDeserializing)
				{
					SetupSyncService(value);
				}
				else
				{
					if(value==null)
					{
						if(_service != null)
						{
							_service.UnsetRelatedEntity(this, "Function");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Function");
					}
				}
			}
		}


		/// <summary>Gets the type of the hierarchy this entity is a part of. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the value of the entity's discriminator, though only if the entity is in an inheritance hierarchy with a discriminator. </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.FunctionEntity;}
		}


		/// <summary>Creates the fields for this entity type.</summary>
		/// <returns>a new fields object for this entity type</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new ITypeDefaultValue instance used to provide default values</summary>
		/// <returns>a new ITypeDefaultValue instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}
		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the five enqueues is a contract with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: Action,
			// ButtonFunction, FunctionObject, FunctionParameter, MenuAction. Reordering one
			// without the others assigns a collection to the wrong member and the casts there
			// throw. Null members are enqueued as null, so the count is always five.
			collectionsQueue.Enqueue(_action);
			collectionsQueue.Enqueue(_buttonFunction);
			collectionsQueue.Enqueue(_functionObject);
			collectionsQueue.Enqueue(_functionParameter);
			collectionsQueue.Enqueue(_menuAction);
		}

		/// <summary>Gets the member collections from the queue. Used by prefetch path logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order AddToMemberEntityCollectionsQueue enqueued, after the
			// base class has taken its own entries first.
			_action = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>) collectionsQueue.Dequeue();
			_buttonFunction = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>) collectionsQueue.Dequeue();
			_functionObject = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity>) collectionsQueue.Dequeue();
			_functionParameter = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity>) collectionsQueue.Dequeue();
			_menuAction = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are member collections which have to be processed by the prefetch path logic</summary>
		/// <returns>true if there are member collections to process, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A member counts as populated as soon as it has been created, even when it is empty,
			// because only null is tested.
			if(_action!=null)
			{
				return true;
			}
			if(_buttonFunction!=null)
			{
				return true;
			}
			if(_functionObject!=null)
			{
				return true;
			}
			if(_functionParameter!=null)
			{
				return true;
			}
			if(_menuAction!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue of flags which tell whether a collection is required</param>
		/// <remarks>Used in prefetch path logic.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue decides whether an empty collection or null is queued
			// for the next member; the flags are consumed in the member order above, so
			// requiredQueue must hold one flag per member in that order.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ActionEntityFactory)))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionEntityFactory)))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionObjectEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionObjectEntityFactory)))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<FunctionParameterEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FunctionParameterEntityFactory)))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<MenuActionEntity>(((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.MenuActionEntityFactory)))) : null));
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Each key is always present, with null as the value for a member that is not loaded.
			toReturn.Add("AddIn", _addIn);
			toReturn.Add("Service", _service);
			toReturn.Add("Action", _action);
			toReturn.Add("ButtonFunction", _buttonFunction);
			toReturn.Add("FunctionObject", _functionObject);
			toReturn.Add("FunctionParameter", _functionParameter);
			toReturn.Add("MenuAction", _menuAction);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members already created join the context; collections created later are not
			// added by this method.
			if(_action!=null)
			{
				_action.ActiveContext = this.ActiveContext;
			}
			if(_buttonFunction!=null)
			{
				_buttonFunction.ActiveContext = this.ActiveContext;
			}
			if(_functionObject!=null)
			{
				_functionObject.ActiveContext = this.ActiveContext;
			}
			if(_functionParameter!=null)
			{
				_functionParameter.ActiveContext = this.ActiveContext;
			}
			if(_menuAction!=null)
			{
				_menuAction.ActiveContext = this.ActiveContext;
			}
			if(_addIn!=null)
			{
				_addIn.ActiveContext = this.ActiveContext;
			}
			if(_service!=null)
			{
				_service.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary> Initializes the members of this entity (not of any subtypes)</summary>
		protected virtual void InitClassMembers()
		{
			// All members start as null so the lazy properties and null checks above behave as for
			// a new entity. Dependency injection runs after the members are reset and before the
			// completion hook.
			_action = null;
			_buttonFunction = null;
			_functionObject = null;
			_functionParameter = null;
			_menuAction = null;
			_addIn = null;
			_service = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Removes the sync logic for member _addIn</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAddIn(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching passes the AddInID field index so that, when resetFKFields is true, the FK
			// field is cleared along with the reference. _addIn is nulled afterwards because the
			// base call reads the current member.
			this.PerformDesetupSyncRelatedEntity( _addIn, new System.ComponentModel.PropertyChangedEventHandler( OnAddInPropertyChanged ), "AddIn", Relations.AddInEntityUsingAddInID, true, signalRelatedEntity, "Function", resetFKFields, new int[] { (int)FunctionFieldIndex.AddInID } );		
			_addIn = null;
		}

		/// <summary>setups the sync logic for member _addIn</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncAddIn(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The previous AddIn is detached first, with signaling and FK reset, so the old entity
			// loses its back reference before the new one is wired. Skipping this would leave the
			// old AddIn's property-changed handler attached.
			DesetupSyncAddIn(true, true);
			_addIn = (AddInEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _addIn, new System.ComponentModel.PropertyChangedEventHandler( OnAddInPropertyChanged ), "AddIn", Relations.AddInEntityUsingAddInID, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _addIn</summary>
		/// <param name="sender">Object which raised the event</param>
		/// <param name="e">PropertyChanged Event arguments</param>
		private void OnAddInPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _service</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the AddIn case, but clears ServiceId when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _service, new System.ComponentModel.PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", Relations.ServiceEntityUsingServiceId, true, signalRelatedEntity, "Function", resetFKFields, new int[] { (int)FunctionFieldIndex.ServiceId } );		
			_service = null;
		}

		/// <summary>setups the sync logic for member _service</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncService(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Detaches the previous Service, signaling it and resetting ServiceId, before the new
			// one is wired.
			DesetupSyncService(true, true);
			_service = (ServiceEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _service, new System.ComponentModel.PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", Relations.ServiceEntityUsingServiceId, true, new string[] {  } );
		}

		/// <summary>Event handler for property changed events in _service</summary>
		/// <param name="sender">Object which raised the event</param>
		/// <param name="e">PropertyChanged Event arguments</param>
		private void OnServicePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FunctionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator so InitClassMembers and
			// OnInitialized see a complete, new entity.
			this.Fields = fields;
			this.IsNew = true;
			
			this.Validator = validator;
			InitClassMembers();
			

			OnInitialized();

		}
	}
}
