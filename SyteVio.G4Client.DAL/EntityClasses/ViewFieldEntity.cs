using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ViewField'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public partial class ViewFieldEntity : CommonEntityBase, IViewField
	{
		private FieldEntity _field;
		private FieldParentInfoEntity _fieldParentInfo;
		private ViewEntity _view;

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldParentInfo</summary>
			public static readonly string FieldParentInfo = "FieldParentInfo";
			/// <summary>Member name View</summary>
			public static readonly string View = "View";
		}
		#endregion

		#region IViewField Implementations
		
		/// <summary> Returns this as the right type. </summary>
		/// <value></value>
		public IFieldEntity MyField
		{
			get { return this.Field;	}
			set { this.Field = (FieldEntity)value;	}
		}
		

		/// <summary> Returns this as the right type. </summary>
		/// <value></value>
		public IFieldParentInfo MyFieldParentInfo
		{
			get { return this.FieldParentInfo;	}
			set { this.FieldParentInfo = (FieldParentInfoEntity)value;	}
		}
		

		/// <summary>Creates a new IFieldParentInfo implementing object using the creation logic
		/// used by this entity (factory)</summary>
		public IFieldParentInfo CreateFieldParentInfo()
		{
			return new FieldParentInfoEntity();
		}
		#endregion


		[System.Diagnostics.DebuggerStepThrough]
		static ViewFieldEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ViewFieldEntity"/> class.</summary>
		public ViewFieldEntity():base("ViewFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ViewFieldEntity"/> class</summary>
		/// <param name="fields">Fields object to control this entity.</param>
		public ViewFieldEntity(IEntityFields2 fields):base("ViewFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ViewFieldEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ViewFieldEntity</param>
		public ViewFieldEntity(IValidator validator):base("ViewFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ViewFieldEntity"/> class</summary>
		/// <param name="iD">PK value for ViewField which data should be fetched into this ViewField object</param>
		public ViewFieldEntity(System.Guid iD):base("ViewFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the key on a new, empty entity; fetching the row is left to a separate
			// call.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ViewFieldEntity"/> class</summary>
		/// <param name="iD">PK value for ViewField which data should be fetched into this ViewField object</param>
		/// <param name="validator">The custom validator object for this ViewFieldEntity</param>
		public ViewFieldEntity(System.Guid iD, IValidator validator):base("ViewFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ViewFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are not written by GetObjectData, so
			// they must not be read back here either; both methods must use the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(this._field!=null)
				{
					// Re-hooks AfterSave so a later save of the related entity still reaches this
					// entity, since event subscriptions are not restored by deserialization.
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._fieldParentInfo = (FieldParentInfoEntity)info.GetValue("_fieldParentInfo", typeof(FieldParentInfoEntity));
				if(this._fieldParentInfo!=null)
				{
					this._fieldParentInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._view = (ViewEntity)info.GetValue("_view", typeof(ViewEntity));
				if(this._view!=null)
				{
					this._view.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Runs only after all three references are restored, so fixup sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has changed. Is used for certain FK relations to sync prefetch path elements and related entities</summary>
		/// <param name="fieldIndex">Index of the field which was modified</param>
		/// <remarks>Do not call this method directly. Used by generated code.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ViewFieldFieldIndex)fieldIndex)
			{
				case ViewFieldFieldIndex.ViewID:
					// A changed ViewID no longer matches the loaded View, so the reference is
					// dropped without touching the FK field the caller just set (resetFKFields
					// false) and the view is told to let go.
					DesetupSyncView(true, false);
					break;
				case ViewFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case ViewFieldFieldIndex.FieldParentInfoId:
					DesetupSyncFieldParentInfo(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Method which can be used by derived classes to set the value of the member variable which represents the relation for property with name propertyName</summary>
		/// <param name="propertyName">Name of the property for which to set the related entity</param>
		/// <param name="entity">Entity to set as the related entity of this entity</param>
		/// <remarks>Do not use, used by EntityRelations only</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field": this.Field = (FieldEntity)entity; break;
				case "FieldParentInfo": this.FieldParentInfo = (FieldParentInfoEntity)entity; break;
				case "View": this.View = (ViewEntity)entity; break;
				default: break;
			}
		}
		
		/// <summary>Checks for one-way single relation redundancies. This method is called from the generic
		/// SetRelatedEntity() and UnsetRelatedEntity() methods to check for one-way single relations if they're redundant.</summary>
		/// <param name="propertyName">Name of the property that is being processed</param>
		/// <returns>True if the relation is the same as one already established in the other entity</returns>
		/// <remarks>Do not call directly</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// One one-way relation (Field) exists, so a null propertyName always returns true.
			int numberOfOneWayRelations = 0+1;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "Field":
					// Field is the one single-direction relation, so the framework treats it as
					// already established on the other side.
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will
		/// add the entity specified to that collection. This method doesn't do recursive relation setting.</summary>
		/// <remarks>Used by EntityRelations.SetRelatedEntity()</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					SetupSyncFieldParentInfo(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					SetupSyncView(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity, which is related to this entity by a relation of name: fieldName.
		/// If the entity link is 1:1, the link of the already related entity is set to NULL (or the equivalent in ORM terms thereof).
		/// Uses field name for identification and can therefore unset more than one relation. This method
		/// doesn't do recursive relation setting. This method is also called by UnsetRelatedEntity()</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the field which is mapped onto the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					DesetupSyncFieldParentInfo(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					DesetupSyncView(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities of type 'RelatedEntity' to this entity.</summary>
		/// <returns>All related entities, which are of type 'RelatedEntity' to this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, which depend on this object, meanings all objects it needs to be saved.</summary>
		/// <returns>All entities related to this entity which have to be saved first, otherwise a check constraint in the db can fail</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Field, FieldParentInfo and View are all on the "one" side, so they are returned as
			// needing saving before this row, whose FK columns point to them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_fieldParentInfo!=null)
			{
				toReturn.Add(_fieldParentInfo);
			}
			if(_view!=null)
			{
				toReturn.Add(_view);
			}
			return toReturn;
		}

		/// <summary> Gets all related data objects, which are related to this object (both depending and depended on). </summary>
		/// <returns>All related data objects.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Method used for GetObjectData/Serialization purposes.</summary>
		/// <param name="info">Serialization info object as required by .NET</param>
		/// <param name="context">Streaming context object as required by .NET</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so
				// they are not carried along with a row that is going away.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_fieldParentInfo", (!this.MarkedForDeletion?_fieldParentInfo:null));
				info.AddValue("_view", (!this.MarkedForDeletion?_view:null));
			}

			// Base data is written after the related entities; the deserializing constructor reads
			// them by name, so order is not tied to it.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the original value of the field with the fieldIndex equals NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ViewFieldFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value of the field with the fieldIndex equals NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ViewFieldFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ViewFieldRelations().GetAllRelations();
		}
		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information to retrieve the related entity of type 'Field' to this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current FieldID value, so it reflects any FK change not yet saved.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}
		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information to retrieve the related entity of type 'FieldParentInfo' to this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// FieldParentInfoId is nullable; when it has no value the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentInfoId));
			return bucket;
		}
		

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter information to retrieve the related entity of type 'View' to this entity.</summary>
		/// <returns>ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.ID, null, ComparisonOperator.Equal, this.ViewID));
			return bucket;
		}
		

		/// <summary>Creates the entity fields object for this entity.</summary>
		/// <returns>A ready to use fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the type default value provider for this entity.</summary>
		/// <returns>A ready to use value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>
		/// A factory to create entities
		/// </returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ViewFieldEntityFactory));
		}

		/// <summary>Adds the member collections to queue. This queue is used when derived entities have to add their memberCollections to the queue used when fetching, so all cascading members get fetched as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the specified queue. This queue is used when derived entities have to add their memberCollections to the queue used when fetching, so all cascading members get fetched as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections which aren't empty.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Gets the member collections queue from the specified queue. This queue is used when derived entities have to add their memberCollections to the queue used when fetching, so all cascading members get fetched as well.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required flags queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets a dictionary with related entities, keyed by the name of the field on this entity.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Field", _field);
			toReturn.Add("FieldParentInfo", _fieldParentInfo);
			toReturn.Add("View", _view);
			return toReturn;
		}

		/// <summary>
		/// Adds the internals to the context. For internal use only. Do not use. This method is called when the entity is added to a context.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_fieldParentInfo!=null)
			{
				_fieldParentInfo.ActiveContext = base.ActiveContext;
			}
			if(_view!=null)
			{
				_view.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			this._field = null;
			this._fieldParentInfo = null;
			this._view = null;

			// Dependency injection runs after related references are cleared, so injected members
			// see an entity with no relations.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>
		/// sets up the hashtables used for custom properties per field.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field key gets an empty dictionary, so
			// lookups by field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Type", fieldHashtable);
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
			_fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Width", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldParentInfoId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// resetFKFields decides whether FieldID is cleared along with the reference; an
			// explicit unset passes true, an FK change passes false to keep the new value.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", ViewFieldEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)ViewFieldFieldIndex.FieldID } );
			_field = null;
		}

		/// <summary>setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Related entity to set as the relation target</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Old relation is removed first so its property-changed handler is detached and it
			// does not keep syncing to this entity.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", ViewFieldEntity.Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}
		
		/// <summary>
		/// Handles property change notifications which are coming from the Entity FieldEntity which is related to this entity by the relations: FieldEntity.ID - ViewField.FieldID (m:1)
		/// </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments belonging to the eventhandler.</param>
		private void OnFieldPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _fieldParentInfo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFieldParentInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", ViewFieldEntity.Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, signalRelatedEntity, "ViewField", resetFKFields, new int[] { (int)ViewFieldFieldIndex.FieldParentInfoId } );
			_fieldParentInfo = null;
		}

		/// <summary>setups the sync logic for member _fieldParentInfo</summary>
		/// <param name="relatedEntity">Related entity to set as the relation target</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			DesetupSyncFieldParentInfo(true, true);
			_fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", ViewFieldEntity.Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, new string[] {  } );
		}
		
		/// <summary>
		/// Handles property change notifications which are coming from the Entity FieldParentInfoEntity which is related to this entity by the relations: FieldParentInfoEntity.ID - ViewField.FieldParentInfoId (m:1)
		/// </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments belonging to the eventhandler.</param>
		private void OnFieldParentInfoPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _view</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncView(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", ViewFieldEntity.Relations.ViewEntityUsingViewID, true, signalRelatedEntity, "ViewField", resetFKFields, new int[] { (int)ViewFieldFieldIndex.ViewID } );
			_view = null;
		}

		/// <summary>setups the sync logic for member _view</summary>
		/// <param name="relatedEntity">Related entity to set as the relation target</param>
		private void SetupSyncView(IEntity2 relatedEntity)
		{
			DesetupSyncView(true, true);
			_view = (ViewEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", ViewFieldEntity.Relations.ViewEntityUsingViewID, true, new string[] {  } );
		}
		
		/// <summary>
		/// Handles property change notifications which are coming from the Entity ViewEntity which is related to this entity by the relations: ViewEntity.ID - ViewField.ViewID (m:1)
		/// </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The arguments belonging to the eventhandler.</param>
		private void OnViewPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data.</summary>
		/// <param name="validator">The validator.</param>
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
		public static ViewFieldRelations Relations
		{
			// A new relations object is created on every access.
			get	{ return new ViewFieldRelations(); }
		}
	
		#region Custom Property Hashtable Setup
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), ViewFieldEntity.Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.ViewFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldParentInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory))), ViewFieldEntity.Relations.FieldParentInfoEntityUsingFieldParentInfoId, (int)SyteVio.G4Client.DAL.EntityType.ViewFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldParentInfoEntity, 0, null, null, null, null, "FieldParentInfo", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'View' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathView
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))), ViewFieldEntity.Relations.ViewEntityUsingViewID, (int)SyteVio.G4Client.DAL.EntityType.ViewFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, 0, null, null, null, null, "View", RelationType.ManyToOne);
			}
		}
		
		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ViewFieldEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary> 
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary> 
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ViewFieldEntity.FieldsCustomProperties;}
		}

		#endregion

		/// <summary> The ID property of the Entity ViewField</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ViewFieldFieldIndex.ID, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.ID, value); }
		}

		/// <summary> The ViewID property of the Entity ViewField</summary>
		public virtual System.Guid ViewID
		{
			get { return (System.Guid)GetValue((int)ViewFieldFieldIndex.ViewID, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.ViewID, value); }
		}

		/// <summary> The FieldID property of the Entity ViewField</summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)ViewFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.FieldID, value); }
		}

		/// <summary> The FieldOrder property of the Entity ViewField</summary>
		public virtual System.Int16 FieldOrder
		{
			get { return (System.Int16)GetValue((int)ViewFieldFieldIndex.FieldOrder, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.FieldOrder, value); }
		}

		/// <summary> The SortDirection property of the Entity ViewField</summary>
		public virtual System.String SortDirection
		{
			get { return (System.String)GetValue((int)ViewFieldFieldIndex.SortDirection, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.SortDirection, value); }
		}

		/// <summary> The Type property of the Entity ViewField</summary>
		public virtual System.String Type
		{
			get { return (System.String)GetValue((int)ViewFieldFieldIndex.Type, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.Type, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ViewField</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewFieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The CreatedDate property of the Entity ViewField</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ViewFieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ViewField</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewFieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ViewField</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ViewFieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ViewFieldFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity ViewField</summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the row version is produced by the database, so there is no setter.
			get { return (System.Byte[])GetValue((int)ViewFieldFieldIndex.RowVersion, true); }
		}

		/// <summary> The RelatedFieldId property of the Entity ViewField</summary>
		public virtual Nullable<System.Guid> RelatedFieldId
		{
			// Nullable columns are read with false as the second argument, so an unset value comes
			// back as null rather than a default.
			get { return (Nullable<System.Guid>)GetValue((int)ViewFieldFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)ViewFieldFieldIndex.RelatedFieldId, value); }
		}

		/// <summary> The Width property of the Entity ViewField</summary>
		public virtual Nullable<System.Int32> Width
		{
			get { return (Nullable<System.Int32>)GetValue((int)ViewFieldFieldIndex.Width, false); }
			set	{ SetValue((int)ViewFieldFieldIndex.Width, value); }
		}

		/// <summary> The FieldParentInfoId property of the Entity ViewField</summary>
		public virtual Nullable<System.Guid> FieldParentInfoId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ViewFieldFieldIndex.FieldParentInfoId, false); }
			set	{ SetValue((int)ViewFieldFieldIndex.FieldParentInfoId, value); }
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If not set, the action fails. </summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// During deserialization the other side is still being rebuilt, so only this
				// side's sync is set up and no notification is sent back.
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
							// Setting null with nothing loaded does nothing; FieldID keeps its
							// value.
							this.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						this.SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldParentInfoEntity' which has to be set using a fetch action earlier. If not set, the action fails. </summary>
		[Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get { return _fieldParentInfo; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFieldParentInfo(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldParentInfo != null)
						{
							// FieldParentInfo and View are changed from their side ("ViewField"),
							// so that entity's collection and this reference stay in step; Field
							// is set on this side only because it is a one-way relation.
							_fieldParentInfo.UnsetRelatedEntity(this, "ViewField");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ViewField");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ViewEntity' which has to be set using a fetch action earlier. If not set, the action fails. </summary>
		[Browsable(false)]
		public virtual ViewEntity View
		{
			get { return _view; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncView(value);
				}
				else
				{
					if(value==null)
					{
						if(_view != null)
						{
							_view.UnsetRelatedEntity(this, "ViewField");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ViewField");
					}
				}
			}
		}


		/// <summary>
		/// Gets the InheritanceHierarchyType value which indicates what type of inheritance this entity is involved in.
		/// </summary>
		/// <value></value>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>
		/// Gets a value indicating whether this entity is a subType of another entity
		/// </summary>
		/// <value></value>
		protected override bool LLBLGenProIsSubType
		{
				get { return false; }
		}
		/// <summary>
		/// Used for type fields and the resolvement of this type into a string. Obtained from object, call calls ToString() of the returned object.
		/// </summary>
		/// <remarks>If a resolver is active, the type is resolved using the resolver. Otherwise the type name is assumed. </remarks>
		[XmlIgnore, Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.ViewFieldEntity; }
		}
		#endregion
	}
}
