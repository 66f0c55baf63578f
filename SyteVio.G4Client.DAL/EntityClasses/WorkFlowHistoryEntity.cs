using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'WorkFlowHistory'.<br/><br/>
	/// </summary>
	[Serializable]
	public class WorkFlowHistoryEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Holds the related parent WorkFlow; it stays null until it is set or fetched.
		/// </summary>
		private WorkFlowEntity _workFlow;
	
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is called.</summary>
		static WorkFlowHistoryEntity()
		{
			// Both static dictionaries are filled here once per type, before any instance or
			// static accessor can read them.
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary> CTor</summary>
		public WorkFlowHistoryEntity() : base("WorkFlowHistoryEntity")
		{
			// Every constructor goes through InitClassEmpty, so a new entity starts with IsNew set
			// to true.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public WorkFlowHistoryEntity(IEntityFields2 fields) : base("WorkFlowHistoryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this WorkFlowHistoryEntity</param>
		public WorkFlowHistoryEntity(IValidator validator) : base("WorkFlowHistoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for WorkFlowHistory which data should be fetched into this WorkFlowHistory object</param>
		public WorkFlowHistoryEntity(System.Guid iD) : base("WorkFlowHistoryEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after the fields exist, because SetValue needs the fields collection from
			// InitClassEmpty.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for WorkFlowHistory which data should be fetched into this WorkFlowHistory object</param>
		/// <param name="validator">The custom validator object for this WorkFlowHistoryEntity</param>
		public WorkFlowHistoryEntity(System.Guid iD, IValidator validator) : base("WorkFlowHistoryEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Setting the key here does not mark the entity as fetched; it stays new until it is
			// loaded.
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkFlowHistoryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast serialization the related WorkFlow is neither written nor read back, so
			// after such a round trip _workFlow stays null.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._workFlow = (WorkFlowEntity)info.GetValue("_workFlow", typeof(WorkFlowEntity));
				if (this._workFlow != null)
				{
					// Re-subscribes to the parent's AfterSave event, since event handlers are not
					// restored by deserialization.
					this._workFlow.AfterSave += new EventHandler(OnEntityAfterSave);
				}

			
				// Fixup runs only on this branch, after the related member has been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field update was detected, so the node gets correctly desync'ed from a possible related entity. </summary>
		/// <param name="fieldIndex">Index of the field which had its value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((WorkFlowHistoryFieldIndex)fieldIndex)
			{
				case WorkFlowHistoryFieldIndex.WorkFlowId:
					// Changing WorkFlowId by hand detaches the cached WorkFlow and signals it to
					// drop this entity, but keeps the new FK value because resetFKFields is false.
					DesetupSyncWorkFlow(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property doesn't exist, this method throws an InvalidOperationException</summary>
		/// <param name="propertyName">Name of the property which should be set</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The string must equal MemberNames.WorkFlow and the prefetch navigator name;
				// unknown names are ignored here.
				case "WorkFlow":
					this.WorkFlow = (WorkFlowEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, the method
		/// returns if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which should be set</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity adds no one-way relations of its own, so the count stays 0 and only the
			// base answer matters.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((base.CheckOneWayRelations(null) ? 1 : 0) + numberOfOneWayRelations) > 0;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property doesn't exist, this method throws an ORMQueryConstructionException</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field of which the related entity is to be set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkFlow":
					// SetupSyncWorkFlow first detaches any previous WorkFlow, then attaches the
					// new one.
					SetupSyncWorkFlow(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the type 'WorkFlowEntity' which has the
		/// field name specified. Use this method to break bidirectional relations.  
		/// Will only disconnect the entities from each other if a related entity is connected.</summary>
		/// <param name="relatedEntity">Entity which is related, of type 'WorkFlowEntity'</param>
		/// <param name="fieldName">Name of the field of which the related entity is to get unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag which is necessary for the recursion. THIS IS AN INTERNAL FLAG -&gt; DON'T CALL THIS CTOR FROM OUTSIDE This entity
		/// is the 'One'-side of the relation and has to be removed from the related entity collection. (optional, but it's recommended to pass a value for it, if it's available) </param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "WorkFlow":
					// Resets the WorkFlowId FK field but does not signal back to the WorkFlow,
					// which is the side that started the unset.
					DesetupSyncWorkFlow(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities which are depending on this entity, two-way coupled related entities specifically are filtered from the list. Can be used before a delete operation is performed</summary>
		/// <returns>List of all related entities which are depending on this entity and which don't have a two-way coupled mapping.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are dependent of this entity. Can be used before a delete operation is performed</summary>
		/// <returns>List of all related entities which are dependent of this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent WorkFlow is reported as a dependent entity, so it is included whenever it
			// is set.
			if(_workFlow!=null)
			{
				toReturn.Add(_workFlow);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all member entity collections (so not referential subset entity collections). Usefull for cloning.</summary>
		/// <returns>Generic list with entity collections as found in this entity as the member, so not referential subsets</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the object data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes without its parent, so the deleted row
				// does not drag its WorkFlow along.
				info.AddValue("_workFlow", (!this.MarkedForDeletion?_workFlow:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value is null, use <see cref="TestCurrentFieldValueForNull"/> instead. </summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>True if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(WorkFlowHistoryFieldIndex fieldIndex)
		{
			// Despite the name, this reads IsNull on the current field object rather than keeping
			// a separate original value.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary> Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is NULL</param>
		/// <returns>True if the field's current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(WorkFlowHistoryFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all IEntityRelation objects, which build the relations of this entity. Used for relation-based logic like prefetch path creation.</summary>
		/// <remarks>This method will create a new set of relations on every call</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new WorkFlowHistoryRelations().GetAllRelations();
		}
		

		/// <summary>Gets the related entity data for 'WorkFlowEntity'</summary>
		/// <returns>IRelationPredicateBucket instance which holds the information necessary to get the related entity or list of related entities</returns>
		/// <remarks>Only useful for O/R mapper purposes.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoWorkFlow()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on WorkFlowFields.ID equal to this entity's WorkFlowId, for example
			// WorkFlow.ID = 'x' when WorkFlowId is 'x'.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkFlowFields.ID, null, ComparisonOperator.Equal, this.WorkFlowId));
			return bucket;
		}

		
		/// <summary> Creates the fields collection object. Is called from within the constructor to initialize the fields collection object </summary>
		/// <returns>IEntityFields2 instance with fields.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates the ITypeDefaultValue instance used by this entity to retrieve default values</summary>
		/// <returns>The default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
				
		/// <summary>Creates the entity factory for this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(WorkFlowHistoryEntityFactory));
		}
		
		/// <summary>Adds the internal members to the queue of entity collections to process in OnBeforeSaveAddedEntityHandlingLogic</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Performs the creation of entity collections, which are used to contain the members of this entity</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Base method for verifying if the entity contains populated members</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Base method for creating the member entity collection queue to process. Should be called by the override in a derived class, after the derived class
		/// has looked up which entity collections (member entity collections) they want to process</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns the related data of this entity, keyed by navigator name.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The key is added even when _workFlow is null, so callers always find a "WorkFlow"
			// entry.
			toReturn.Add("WorkFlow", _workFlow);
			return toReturn;
		}

		/// <summary>Adds the internal subcontexts to the context provided, is used recursively from the parent context</summary>
		protected override void AddInternalsToContext()
		{
			if(_workFlow!=null)
			{
				// Moves the parent into the same context as this entity, so both are tracked
				// together.
				_workFlow.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_workFlow = null;

			// Dependency injection runs after the members are reset, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per field name; the keys must match the property names
			// below.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WorkFlowId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TransactionID", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _workFlow</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkFlow(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK fields that are reset when resetFKFields is true; here
			// that is only WorkFlowId.
			base.PerformDesetupSyncRelatedEntity( _workFlow, new PropertyChangedEventHandler( OnWorkFlowPropertyChanged ), "WorkFlow", WorkFlowHistoryEntity.Relations.WorkFlowEntityUsingWorkFlowId, true, signalRelatedEntity, "WorkFlowHistory", resetFKFields, new int[] { (int)WorkFlowHistoryFieldIndex.WorkFlowId } );		
			// The member is cleared after the base call, because that call needs the old instance
			// to unsubscribe its handlers.
			_workFlow = null;
		}
		
		/// <summary> setups the sync logic for member _workFlow</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkFlow(IEntity2 relatedEntity)
		{
			if(_workFlow!=relatedEntity)
			{
			// Detaching first keeps two parents from ever being attached at once and drops the old
			// handler from the old WorkFlow.
			DesetupSyncWorkFlow(true, true);
			_workFlow = (WorkFlowEntity)relatedEntity;
			// The empty string array means no WorkFlow property changes are forwarded, which
			// matches the empty switch in OnWorkFlowPropertyChanged.
			base.PerformSetupSyncRelatedEntity( _workFlow, new PropertyChangedEventHandler( OnWorkFlowPropertyChanged ), "WorkFlow", WorkFlowHistoryEntity.Relations.WorkFlowEntityUsingWorkFlowId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities. It will throw these events for the navigator properties of this entity which are related to the properties of the related entity which changed</summary>
		private void OnWorkFlowPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkFlowHistoryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields;
			// Set before InitClassMembers so hooks called during initialization already see a new
			// entity.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static WorkFlowHistoryRelations Relations
		{
			// Returns a new instance on every get; caching the result would not change behaviour,
			// because relations are built per call.
			get	{ return new WorkFlowHistoryRelations(); }
		}

		/// <summary> Hashtable with custom properties for this EntityType</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'WorkFlow' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathWorkFlow
		{
			// The 0 is the maximum number of elements to fetch; the relation is ManyToOne from
			// WorkFlowHistory to WorkFlow.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkFlowEntityFactory))), WorkFlowHistoryEntity.Relations.WorkFlowEntityUsingWorkFlowId, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowHistoryEntity, (int)SyteVio.G4Client.DAL.EntityType.WorkFlowEntity, 0, null, null, null, null, "WorkFlow", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Only useful in reflective environments which which to provide details about this entity type.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Only useful in reflective environments which which to provide details about this entity type.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>Only useful in reflective environments which which to provide details about this entity type.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary> Gets / sets the value of the ID field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowHistory"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)WorkFlowHistoryFieldIndex.ID, true); }
			set { SetValue((int)WorkFlowHistoryFieldIndex.ID, value); }
		}
		/// <summary> Gets / sets the value of the WorkFlowId field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowHistory"."WorkFlowId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid WorkFlowId
		{
			get { return (System.Guid)GetValue((int)WorkFlowHistoryFieldIndex.WorkFlowId, true); }
			set	{ SetValue((int)WorkFlowHistoryFieldIndex.WorkFlowId, value); }
		}
		/// <summary> Gets / sets the value of the RecordId field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowHistory"."RecordId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid RecordId
		{
			get { return (System.Guid)GetValue((int)WorkFlowHistoryFieldIndex.RecordId, true); }
			set	{ SetValue((int)WorkFlowHistoryFieldIndex.RecordId, value); }
		}
		/// <summary> Gets / sets the value of the TransactionType field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowHistory"."TransactionType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Int32 TransactionType
		{
			get { return (System.Int32)GetValue((int)WorkFlowHistoryFieldIndex.TransactionType, true); }
			set	{ SetValue((int)WorkFlowHistoryFieldIndex.TransactionType, value); }
		}
		/// <summary> Gets / sets the value of the CreatedDate field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowHistory"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)WorkFlowHistoryFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)WorkFlowHistoryFieldIndex.CreatedDate, value); }
		}
		/// <summary> Gets / sets the value of the TransactionID field. <br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlowHistory"."TransactionID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Guid> TransactionID
		{
			// This is the only nullable field, so it is read with false and can return null when
			// no value is stored.
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkFlowHistoryFieldIndex.TransactionID, false); }
			set	{ SetValue((int)WorkFlowHistoryFieldIndex.TransactionID, value); }
		}

		/// <summary> Gets / sets related entity of type 'WorkFlowEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual WorkFlowEntity WorkFlow
		{
			get { return _workFlow; }
			set
			{
				// During deserialization the link is set directly without notifying the WorkFlow,
				// because the other side is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncWorkFlow(value);
				}
				else
				{
					if(value==null)
					{
						if(_workFlow != null)
						{
							// Assigning null unsets through the parent, which calls back into this
							// entity to clear _workFlow and WorkFlowId.
							_workFlow.UnsetRelatedEntity(this, "WorkFlowHistory");
						}
					}
					else
					{
						// Assigning through the parent lets it add this entity to its collection
						// and call back SetRelatedEntity with "WorkFlow".
						value.SetRelatedEntity(this, "WorkFlowHistory");
					}
				}
			}
		}
		/// <summary>Determines the inheritance hierarchy in which this entity is, and if this entity is in one</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is a subtype or not, from within an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.WorkFlowHistoryEntity; }
		}



		/// <summary>Names of the navigator members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name WorkFlow</summary>
			public static readonly string WorkFlow = "WorkFlow";
		}
	}
}
