using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'WorkFlow'.<br/><br/></summary>
	[Serializable]
	public class WorkFlowEntity : CommonEntityBase, ISerializable
		{
		private EntityCollection<RuleEntity>	_rule;
		private ObjectEntity	_object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static WorkFlowEntity()
		{
			// The custom-property tables are built once per type and shared by all instances. They
			// are read-only after this point.
			SetupCustomPropertyHashtables();
		}
		#endregion


		/// <summary>CTor</summary>
		public WorkFlowEntity()
			: base("WorkFlowEntity")
		{
			// Every constructor ends up in InitClassEmpty, so each new instance starts with IsNew
			// set to true, even when an ID is given.
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CTor</summary>
		public WorkFlowEntity(IEntityFields2 fields)
			: base("WorkFlowEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this WorkFlowEntity</param>
		public WorkFlowEntity(IValidator validator)
			: base("WorkFlowEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for WorkFlow which data should be fetched into this WorkFlow object</param>
		public WorkFlowEntity(System.Guid iD) : base("WorkFlowEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is assigned after the fields exist. Setting it only fills in the primary key
			// and does not load anything from the database.
			this.ID = iD;
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for WorkFlow which data should be fetched into this WorkFlow object</param>
		/// <param name="validator">The custom validator object for this WorkFlowEntity</param>
		public WorkFlowEntity(System.Guid iD, IValidator validator) : base("WorkFlowEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Deserialization constructor for <see cref="WorkFlowEntity"/></summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected WorkFlowEntity(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Fast serialization leaves the related graph to the framework's own stream, so this
			// path returns early and reads only what GetObjectData wrote in the non-fast branch.
			// The key names "_rule" and "_object" must match those written there, or the lookup
			// here fails.
			_rule = (EntityCollection<RuleEntity>)info.GetValue("_rule", typeof(EntityCollection<RuleEntity>));
			_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
			if(_object!=null)
			{
				// The AfterSave handler is attached again after deserialization. When the related
				// object is saved, this entity is told, so it can pick up the foreign key value
				// that save assigned.
				_object.AfterSave+=new EventHandler(OnEntityAfterSave);
			}



			// Fixup runs last, once both related members are restored. It needs the full graph in
			// place to rebuild its internal state.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}




		/// <summary>Performs the desync setup when a FK field has been changed. This function will sync the current related entity, depending on the fieldIndex specified.</summary>
		/// <param name="fieldIndex">Index of the field in the entityfields collection for which the field's value has been changed and which field is a foreign key field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			WorkFlowFieldIndex fieldIndexEnum = (WorkFlowFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case WorkFlowFieldIndex.Object_Id:
					// When Object_Id is changed directly, the loaded Object no longer matches, so
					// it is dropped. Passing false keeps the value just assigned instead of
					// resetting the foreign key.
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets a property on this entity which points to the specified entity</summary>
		/// <param name="propertyName">Name of the FieldType to use to find the lead in this entity</param>
		/// <param name="entity">IEntity2 instance to set as the property's value</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "Rule":
					// For the collection navigator, setting adds to the existing rules rather than
					// replacing them. Adding the same entity twice is left to the collection to
					// handle.
					this.Rule.Add((RuleEntity)entity);
					break;
				default:
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					// This entity declares no one-way relations of its own, so the count stays 0
					// and the answer comes from the base.
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				}
				default:
				{
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related entity's side</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Rule":
					this.Rule.Add((RuleEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property referenced by the field name specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field according to which the relation is mapped on the related entity's side</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					// The related side asked for the unset, so it is not signalled back, which
					// would cause a loop. The foreign key is reset.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Rule":
					// The base removes the entity from Rule. When signalRelatedEntityManyToOne is
					// true, it also tells the rule that its workflow was removed.
					base.PerformRelatedEntityRemoval(this.Rule, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced as an independent association from this entity. (so not the 1:1 sub type entities, neither the m:1 entities)</summary>
		/// <returns>List of all entities referenced by sub-types of this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced as an dependent association from this entity. (so the 1:1 sub type entities and m:1 entities)</summary>
		/// <returns>List of all entities referenced by sub-types of this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the Object is returned, and only when it is loaded. Rules depend on this entity
			// rather than the other way round, so they are left out.
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as a member variable in this entity, including subtype entity collections</summary>
		/// <returns>List with all entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Rule);
			return toReturn;
		}

		/// <summary>Serializes this entity using the custom serializer.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty Rule collection, or one on an entity marked for deletion, is written as
				// null to keep the stream small. The deserialization constructor then reads null,
				// and the Rule getter builds a fresh empty collection on first access.
				info.AddValue("_rule", ((this._rule!=null) && (this._rule.Count>0) && !this.MarkedForDeletion) ? this._rule : null);
				// An entity marked for deletion does not carry its related Object across
				// serialization.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Checks if the current field value of the field represented by the propertyname specified is null</summary>
		/// <param name="fieldIndex">Index of the field to evaluate.</param>
		/// <returns>true if the fields value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(WorkFlowFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Checks whether the new field value of the field specified is null</summary>
		/// <param name="fieldIndex">Index of the field to evaluate.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(WorkFlowFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns a list of all the relations the WorkFlow entity has.</summary>
		/// <returns>IEntityRelation objects for all the relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new WorkFlowRelations().GetAllRelations();
		}
		
		/// <summary> Retrieves the related entities of type 'RuleEntity' using the relation the related entity uses to reference this entity.</summary>
		/// <returns>Related entities of type 'RuleEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRule()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The returned filter selects the Rule rows whose WorkFlowID equals this entity's ID.
			// On a new entity that ID may still be unset.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RuleFields.WorkFlowID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}
		
		/// <summary> Retrieves the related entity of type 'ObjectEntity' using the relation the related entity uses to reference this entity.</summary>
		/// <returns>Related entity of type 'ObjectEntity'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The returned filter selects the Object row whose ID equals this entity's Object_Id.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_Id));
			return toReturn;
		}
		
		/// <summary>Creates the fields for this entity and returns an IEntityFields2 object.</summary>
		/// <returns>IEntityFields2 object with the fields of this entity set up in it.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.WorkFlowEntity);
		}
		
		/// <summary>Creates the type default value provider for this instance. Needed to support deserialization of TypeDefault values.</summary>
		/// <returns>ITypeDefaultValue implementation</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>the related factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.WorkFlowEntityFactory));
		}

		/// <summary>Adds the member entity collections (including member entity collections of subtypes) to the collection queue specified.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base collections are enqueued before _rule. GetFromMemberEntityCollectionsQueue
			// relies on this order.
			collectionsQueue.Enqueue(_rule);
		}
		
		/// <summary>Gets the member entity collections queue from the queue specified. (including subtypes)</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This must dequeue in the same order AddToMemberEntityCollectionsQueue enqueued: base
			// first, then _rule. Changing the order on either side would assign collections to the
			// wrong members.
			_rule = (EntityCollection<RuleEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if this entity has any populated member entity collections (including eventually populated collections in subtypes of this entity)</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null _rule counts as populated even when it holds no entities.
			if(_rule != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue. (including subtypes)</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue of booleans, which indicate whether to add the collections with the same index to the queue</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A single flag is consumed from requiredQueue for the Rule collection, after the base
			// has taken its own flags. When the flag is false, a null is enqueued in its place, so
			// the positions of later entries stay aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() == true) ? new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.RuleEntityFactory))) : null);
		}
		/// <summary>Gets all related data objects, stored in properties with [RelatedEntityProperty] custom attribute</summary>
		/// <returns>A dictionary which contains the found related entities, with as the key the propertyname and as the value the IEntityCollection or IEntity instance.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The Object entry may be null. The Rule entry is null until the collection is first
			// accessed.
			toReturn.Add("Object", _object);
			toReturn.Add("Rule", _rule);
			return toReturn;
		}
		/// <summary>Adds the internals to the passed in context.</summary>
		protected override void AddInternalsToContext()
		{
			if (_rule != null)
			{
				// Related members pick up the parent's active context so that they are tracked
				// together. Members that are still null are skipped.
				_rule.ActiveContext = base.ActiveContext;
			}
			if (_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}





		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
					_rule = null;
					_object = null;

			// Dependency injection runs after the related members are reset, so whatever it
			// injects is not cleared afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the custom property hashtables, for the typed view support</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each mapped field gets an empty dictionary of custom properties. The names must
			// match the field names for the typed view support to find them.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BusinessProcessId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnInsert", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnUpdate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnCriteriaMeet", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OnCustomButtonClick", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Frequency", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LastTriggered", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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
			_fieldsCustomProperties.Add("OnTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Frequency2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSynchronous", fieldHashtable);
		}

		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears the sync between this entity and the current Object. The true argument marks
			// the relation as one where this side holds the foreign key. Only when resetFKFields
			// is true is Object_Id reset. _object is nulled after the base call, because the call
			// still needs the old instance to unhook its PropertyChanged handler.
			base.PerformDesetupSyncRelatedEntity(_object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_Id, true, signalRelatedEntity, "WorkFlow", resetFKFields, new int[] { (int)WorkFlowFieldIndex.Object_Id } );		
			_object = null;
		}


		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old related Object is detached first, signalling it and resetting the foreign
			// key. Without this, the previous instance would keep its event handler and its
			// back-reference to this entity.
			if(_object == relatedEntity) { return; }
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The empty array means no related field is mirrored locally. OnObjectPropertyChanged
			// is therefore a no-op.
			base.PerformSetupSyncRelatedEntity(_object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", Relations.ObjectEntityUsingObject_Id, true, new string[] { } );
		}


		/// <summary>Handles property changed events of related entities which are embedded or are a 1:1 relation. This method will foreward the event to the containing entity.</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">The ExplicitValues.</param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this WorkFlowEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers runs, so any hooks that run during
			// initialization can already read the field values.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Returns the relations of the corresponding entity. If the entity is in an inheritance hierarchy, this method will return the PK/FK relations of this entity and all super/subtypes of this entity</summary>
		public static WorkFlowRelations Relations
		{
			// A new relations object is created on every access. Callers should not compare the
			// results by reference.
			get	{ return new WorkFlowRelations(); }
		}
		/// <summary>Returns a hashtable with all custom properties per type, only used for the typed view support</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Rule'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRule
		{
			// This is a one-to-many path from WorkFlow.ID to Rule.WorkFlowID. The 0 means no limit
			// on the number of rows fetched.
			get { return new PrefetchPathElement2(new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.RuleEntityFactory))), Relations.RuleEntityUsingWorkFlowID, (int)SyteVio.G4Platform.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity, 0, null, null, null, null, "Rule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object'</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// This is a one-to-one path from WorkFlow.Object_Id to Object.ID, filled into a
			// non-generic collection.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ObjectEntityFactory))), Relations.ObjectEntityUsingObject_Id, (int)SyteVio.G4Platform.DAL.EntityType.WorkFlowEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}
		/// <summary>Returns a hashtable with the field to custom properties hashtable, only used for the typed view support</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns a hashtable with the field name to custom properties hashtable, only used for the typed view support</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Returns a hashtable with the field to custom properties hashtable, only used for the typed view support</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ID property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.ID, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.ClientID, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.ClientID, value); }
		}

		/// <summary>The Object_Id property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."Object_Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Object_Id
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.Object_Id, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.Object_Id, value); }
		}

		/// <summary>The Name property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 48.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)WorkFlowFieldIndex.Name, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.Name, value); }
		}

		/// <summary>The BusinessProcessId property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."BusinessProcessId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> BusinessProcessId
		{
			// This getter passes false where the non-nullable properties pass true. An unset value
			// therefore comes back as null.
			get { return (System.Nullable<System.Guid>)GetValue((int)WorkFlowFieldIndex.BusinessProcessId, false); }
			set	{ SetValue((int)WorkFlowFieldIndex.BusinessProcessId, value); }
		}

		/// <summary>The IsSystem property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."IsSystem".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.IsSystem, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.IsSystem, value); }
		}

		/// <summary>The OnInsert property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."OnInsert".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OnInsert
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnInsert, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.OnInsert, value); }
		}

		/// <summary>The OnUpdate property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."OnUpdate".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OnUpdate
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnUpdate, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.OnUpdate, value); }
		}

		/// <summary>The OnDelete property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."OnDelete".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OnDelete
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnDelete, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.OnDelete, value); }
		}

		/// <summary>The OnCriteriaMeet property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."OnCriteriaMeet".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OnCriteriaMeet
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnCriteriaMeet, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.OnCriteriaMeet, value); }
		}

		/// <summary>The OnCustomButtonClick property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."OnCustomButtonClick".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OnCustomButtonClick
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnCustomButtonClick, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.OnCustomButtonClick, value); }
		}

		/// <summary>The Frequency property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."Frequency".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Frequency
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.Frequency, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.Frequency, value); }
		}

		/// <summary>The Active property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.Active, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.Active, value); }
		}

		/// <summary>The LastTriggered property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."LastTriggered".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.DateTime> LastTriggered
		{
			// The nullable getter returns null when no trigger time has been stored.
			get { return (System.Nullable<System.DateTime>)GetValue((int)WorkFlowFieldIndex.LastTriggered, false); }
			set	{ SetValue((int)WorkFlowFieldIndex.LastTriggered, value); }
		}

		/// <summary>The Description property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."Description".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1024.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)WorkFlowFieldIndex.Description, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.Description, value); }
		}

		/// <summary>The CreatedDate property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)WorkFlowFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)WorkFlowFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)WorkFlowFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, because the database produces the row version. It is read back
			// after a save and is used for concurrency checks.
			get { return (System.Byte[])GetValue((int)WorkFlowFieldIndex.RowVersion, true); }
		}

		/// <summary>The OnTime property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."OnTime".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean OnTime
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.OnTime, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.OnTime, value); }
		}

		/// <summary>The Frequency2 property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."Frequency2".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 Frequency2
		{
			get { return (System.Int32)GetValue((int)WorkFlowFieldIndex.Frequency2, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.Frequency2, value); }
		}

		/// <summary>The IsSynchronous property of the Entity WorkFlow<br/><br/></summary>
		/// <remarks>Mapped on  table field: "WorkFlow"."IsSynchronous".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean IsSynchronous
		{
			get { return (System.Boolean)GetValue((int)WorkFlowFieldIndex.IsSynchronous, true); }
			set	{ SetValue((int)WorkFlowFieldIndex.IsSynchronous, value); }
		}

		/// <summary>Represents the navigator which is mapped onto a 1:n related set of entities using the referential constraint defined in this entity. (Rule.WorkFlowID - WorkFlow.ID)</summary>
		[TypeContainedAttribute(typeof(RuleEntity))]
		public virtual EntityCollection<RuleEntity> Rule
		{
			get
			{
				// The collection is created lazily, so GetObjectData and
				// HasPopulatedMemberEntityCollections can treat a null _rule as "never touched".
				if(_rule==null)
				{
					_rule = new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.RuleEntityFactory)));
					// The containing-entity info lets each RuleEntity added to the collection be
					// linked back to this workflow through its "WorkFlow" navigator.
					_rule.SetContainingEntityInfo(this, "WorkFlow");
				}
				return _rule;
			}
		}

		/// <summary>Represents the navigator which is mapped onto a 1:1 related entity using the referential constraint defined in this entity. (WorkFlow.Object_Id - Object.ID)</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// During deserialization the related side is already consistent, so the sync is
				// wired directly. Calling back into value.SetRelatedEntity would double-link it.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Assigning null goes through the current Object, which calls back into
					// UnsetRelatedEntity here. When no Object is set, the assignment does nothing.
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "WorkFlow");
						}
					}
					else
					{
						// Linking is started from the Object side, which in turn calls
						// SetRelatedEntity(this, "Object") on this entity. Both ends are then
						// updated in one pass.
						value.SetRelatedEntity(this, "WorkFlow");
					}
				}
			}
		}
		/// <summary>Determines whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the inheritance hierarchy this entity instance is in.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.WorkFlowEntity; }
		}

		/// <summary>Contains the member names of all navigators.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name Rule</summary>
			public static readonly string Rule = "Rule";
		}
	}
}
