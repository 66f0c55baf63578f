using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Filter', mapped on table 'Filter'. <br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FilterEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations

		private EntityCollection<ActionEntity> _action;
		private EntityCollection<FilterFieldEntity> _filterField;
		private EntityCollection<FilterProfileEntity> _filterProfile;
		private EntityCollection<ReportEntity> _report;
		private EntityCollection<RuleEntity> _rule;
		private EntityCollection<ViewEntity> _view;
		private EntityCollection<ProfileEntity> _profileCollectionViaFilterProfile;
		private ObjectEntity _object;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name Action</summary>
			public static readonly string Action = "Action";
			/// <summary>Member name FilterField</summary>
			public static readonly string FilterField = "FilterField";
			/// <summary>Member name FilterProfile</summary>
			public static readonly string FilterProfile = "FilterProfile";
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
			/// <summary>Member name Rule</summary>
			public static readonly string Rule = "Rule";
			/// <summary>Member name View</summary>
			public static readonly string View = "View";
			/// <summary>Member name ProfileCollectionViaFilterProfile</summary>
			public static readonly string ProfileCollectionViaFilterProfile = "ProfileCollectionViaFilterProfile";
		}
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FilterEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public FilterEntity():base("FilterEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FilterEntity(IEntityFields2 fields):base("FilterEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FilterEntity</param>
		public FilterEntity(IValidator validator):base("FilterEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Filter which data should be fetched into this Filter object</param>
		public FilterEntity(System.Guid iD):base("FilterEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key on a new, empty entity; nothing is fetched here. Loading
			// the row is left to an adapter fetch.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Filter which data should be fetched into this Filter object</param>
		/// <param name="validator">The custom validator object for this FilterEntity</param>
		public FilterEntity(System.Guid iD, IValidator validator):base("FilterEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
				
		

		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FilterEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Slot names read here must match the names written in GetObjectData. In Fast
			// serialization mode none of the related collections or the Object reference are
			// restored, so they stay null and are created lazily on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._action = (EntityCollection<ActionEntity>)info.GetValue("_action", typeof(EntityCollection<ActionEntity>));
				this._filterField = (EntityCollection<FilterFieldEntity>)info.GetValue("_filterField", typeof(EntityCollection<FilterFieldEntity>));
				this._filterProfile = (EntityCollection<FilterProfileEntity>)info.GetValue("_filterProfile", typeof(EntityCollection<FilterProfileEntity>));
				this._report = (EntityCollection<ReportEntity>)info.GetValue("_report", typeof(EntityCollection<ReportEntity>));
				this._rule = (EntityCollection<RuleEntity>)info.GetValue("_rule", typeof(EntityCollection<RuleEntity>));
				this._view = (EntityCollection<ViewEntity>)info.GetValue("_view", typeof(EntityCollection<ViewEntity>));
				this._profileCollectionViaFilterProfile = (EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaFilterProfile", typeof(EntityCollection<ProfileEntity>));
				this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(this._object!=null)
				{
					// Re-attach the AfterSave handler to the restored Object, because event
					// subscriptions are not carried through serialization. Without it, a save of
					// the related object would no longer reach this entity after a round trip.
					this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after every member slot has been read, so the fixup sees the fully
				// restored object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
				

		/// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) which is related through the FK field will be dereferenced, which triggers a
		/// entity-set dereferencing. FK field is controlled by fieldindex. If that index is out of range, nothing is done.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FilterFieldIndex)fieldIndex)
			{
				// Changing Object_ID makes a loaded Object stale. It is dereferenced with the
				// related side notified, but the FK field is not reset, so the newly assigned
				// value is kept.
				case FilterFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;
				default:
					 base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary>Method which will set a RelatedEntityProperty, specified by propertyName, with value entity</summary>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set in the property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch (propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "Action":
					this.Action.Add((ActionEntity)entity);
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
				case "ProfileCollectionViaFilterProfile":
					// This collection is read-only to callers, because it is derived through the
					// FilterProfile link table. It is opened only for the framework's own add and
					// then locked again, so it must end read-only on every path.
					this.ProfileCollectionViaFilterProfile.IsReadOnly = false;
					this.ProfileCollectionViaFilterProfile.Add((ProfileEntity)entity);
					this.ProfileCollectionViaFilterProfile.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks the state of the one-way properties which aren't directly linked: Action, FilterField, FilterProfile, Report, Rule, View, ProfileCollectionViaFilterProfile. These properties only have to be saved after the containing entity has been saved. This means checks for new, modified or deleted entity state. These properties are tested by isJustSaving = true</summary>
		/// <returns>True if one of the properties its state requires the containing entity to be saved after the containing entity has been saved.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfTestsPositiveToSave = 0;
			switch(propertyName)
			{
    			// No one-way relations apply to this entity, so the count stays zero and the
    			// decision always falls through to the base class.
    			default:
					numberOfTestsPositiveToSave = 0;
					break;
			}
			if(numberOfTestsPositiveToSave > 0)
			{
				return true;
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, the entity will be added to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set related entity for</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch (fieldName)
			{
				case "Object":
					// Wires the change sync for the new Object and replaces any previous one
					// before the set event is raised.
					SetupSyncObject(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Action":
					this.Action.Add((ActionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterField":
					this.FilterField.Add((FilterFieldEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					this.FilterProfile.Add((FilterProfileEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Report":
					this.Report.Add((ReportEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Rule":
					this.Rule.Add((RuleEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					this.View.Add((ViewEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property / collection which references the entity passed. </summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Field name which points to the entity to unset. </param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "Object":
					// Passes false for signalling because the related entity started the unset;
					// signalling back would call it again. The FK field is reset.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Action":
					base.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterField":
					base.PerformRelatedEntityRemoval(this.FilterField, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					base.PerformRelatedEntityRemoval(this.FilterProfile, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Report":
					base.PerformRelatedEntityRemoval(this.Report, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Rule":
					base.PerformRelatedEntityRemoval(this.Rule, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					base.PerformRelatedEntityRemoval(this.View, relatedEntity, signalRelatedEntityManyToOne);
                    OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
			
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending (via FK or 1:1 PK) on the current entity. Includes entities fetched through prefetch</summary>
		/// <returns>A list with dependent entities or an empty list.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no entity depends on a filter through a 1:1 PK here. The
			// one-to-many children are reached through GetMemberEntityCollections.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity depends on (via PK or FK to these entities). Includes entities fetched through prefetch</summary>
		/// <returns>A list with entities this entity depends on or an empty list.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only a loaded Object counts. An Object_ID value without a fetched ObjectEntity adds
			// nothing.
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>list with entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The many-to-many ProfileCollectionViaFilterProfile is left out because it is
			// read-only and its rows are persisted through FilterProfile.
			toReturn.Add(this.Action);
			toReturn.Add(this.FilterField);
			toReturn.Add(this.FilterProfile);
			toReturn.Add(this.Report);
			toReturn.Add(this.Rule);
			toReturn.Add(this.View);
			return toReturn;
		}

		/// <summary>Implements the GetObjectData function for the ISerializable interface. It serializes the member variables of this object.</summary>
		/// <param name="info">serialization info</param>
		/// <param name="context">serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialize the member variables. We don't have to serialize the non-persistent member variables like RelatedEntityProperty stuff. 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every relation of an entity marked for deletion, are
				// written as null to keep the stream small. On deserialization such members come
				// back null and are rebuilt empty by their property getters.
				info.AddValue("_action", ((this._action!=null) && (this._action.Count>0) && !this.MarkedForDeletion) ? this._action : null);
				info.AddValue("_filterField", ((this._filterField!=null) && (this._filterField.Count>0) && !this.MarkedForDeletion) ? this._filterField : null);
				info.AddValue("_filterProfile", ((this._filterProfile!=null) && (this._filterProfile.Count>0) && !this.MarkedForDeletion) ? this._filterProfile : null);
				info.AddValue("_report", ((this._report!=null) && (this._report.Count>0) && !this.MarkedForDeletion) ? this._report : null);
				info.AddValue("_rule", ((this._rule!=null) && (this._rule.Count>0) && !this.MarkedForDeletion) ? this._rule : null);
				info.AddValue("_view", ((this._view!=null) && (this._view.Count>0) && !this.MarkedForDeletion) ? this._view : null);
				info.AddValue("_profileCollectionViaFilterProfile", ((this._profileCollectionViaFilterProfile!=null) && (this._profileCollectionViaFilterProfile.Count>0) && !this.MarkedForDeletion) ? this._profileCollectionViaFilterProfile : null);
				// The Object reference is dropped only when this entity is marked for deletion;
				// otherwise it is written even if null.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));

			}
			
			// Base data is written after the member slots. The deserialization constructor reads
			// its base data first through base(info, context), which works because
			// SerializationInfo is read by name, not by position.
			base.GetObjectData(info, context);

		}
		
		/// <summary> Checks whether the original value in the field indicated by the fieldindex enum value is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestOriginalFieldValueForNull(FilterFieldIndex fieldIndex)
		{
			// This reads the value held in the field object, the same one Fields exposes; it does
			// not re-read the database.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>  checks whether the current value in the field indicated by the fieldindex enum value is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		public bool TestCurrentFieldValueForNull(FilterFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all relations of this entity</summary>
		/// <returns>all Relation objects which belong to this entity. This can happen through inheritance as well. For example, an EmployeeEntity returns the relation objects
		/// of EmployeeEntity and PersonEntity (EmployeeEntity inherits from PersonEntity).</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FilterRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter</summary>
		public virtual IRelationPredicateBucket GetRelationInfoAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Builds a predicate on this filter's current ID. If the ID is changed later, a new
			// bucket must be built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.FilterId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFilterField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFieldFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFilterProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterProfileFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter</summary>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRule()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RuleFields.FilterId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter</summary>
		public virtual IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.FilterID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter
		/// and which are of type 'Profile'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaFilterProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Aliases chain Filter to FilterProfile_ to Profile. The predicate below must use the
			// same "FilterEntity__" alias, or the filter would not bind to the joined Filter
			// table.
			bucket.Relations.Add(FilterEntity.Relations.FilterProfileEntityUsingFilterID, "FilterEntity__", "FilterProfile_", JoinHint.None);
			bucket.Relations.Add(FilterProfileEntity.Relations.ProfileEntityUsingProfileID, "FilterProfile_", string.Empty, JoinHint.None);

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.ID, "FilterEntity__"));
			return bucket;
		}

		/// <summary>Gets all related data objects, related to this entity over the relation with role: Filter
		/// and which are of type 'Object'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Uses the FK value Object_ID, so it works even when the Object entity has not been
			// loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}


		/// <summary>Creates a new IEntityFields object (resultset fields object) with the fields of this entity in it.</summary>
		/// <returns>Fully hydrated IEntityFields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FilterEntity);
		}
				
		/// <summary>Creates a new ITypeDefaultValue instance to build up the TypeDefaultValue object used for default value lookup for Nullable type primitives</summary>
		/// <returns>Fully hydrated ITypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}


		/// <summary> Creates a new entity factory instance.</summary>
		/// <returns>New entity factory to use to create new entity factories.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterEntityFactory));
		}

		/// <summary>Adds the member collections, stored in this entity, to the collectionsQueue. Used by the Clone() method.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must match the dequeue order in GetFromMemberEntityCollectionsQueue
			// and the requiredQueue order in CreateMemberEntityCollectionsQueue. The base members
			// come first in all three methods.
			collectionsQueue.Enqueue(_action);
			collectionsQueue.Enqueue(_filterField);
			collectionsQueue.Enqueue(_filterProfile);
			collectionsQueue.Enqueue(_report);
			collectionsQueue.Enqueue(_rule);
			collectionsQueue.Enqueue(_view);
			collectionsQueue.Enqueue(_profileCollectionViaFilterProfile);
		}

		/// <summary>Gets the member collections from the collectionQueue and assign them to the right member</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order as AddToMemberEntityCollectionsQueue; reordering would
			// produce an invalid cast or swap the collections.
			_action = (EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
			_filterField = (EntityCollection<FilterFieldEntity>)collectionsQueue.Dequeue();
			_filterProfile = (EntityCollection<FilterProfileEntity>)collectionsQueue.Dequeue();
			_report = (EntityCollection<ReportEntity>)collectionsQueue.Dequeue();
			_rule = (EntityCollection<RuleEntity>)collectionsQueue.Dequeue();
			_view = (EntityCollection<ViewEntity>)collectionsQueue.Dequeue();
			_profileCollectionViaFilterProfile = (EntityCollection<ProfileEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has members which are themselves IEntityCollections with populated entities.</summary>
		/// <returns>True if this entity built up collections on its own, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts as populated, even if it is empty,
			// because the test is for non-null only.
			if(_action != null)
			{
				return true;
			}
			if(_filterField != null)
			{
				return true;
			}
			if(_filterProfile != null)
			{
				return true;
			}
			if(_report != null)
			{
				return true;
			}
			if(_rule != null)
			{
				return true;
			}
			if(_view != null)
			{
				return true;
			}
			if(_profileCollectionViaFilterProfile != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Adds the member collections of this entity to the passed in queues. For every member collection a bool is put in the requiredQueue if the collection had
		/// to be created (wasn't available) for this entity. This method is used by the CreateConcurrentClone() routine.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each bool is consumed in the member order used by the clone queue. A false value
			// leaves a null slot, so a collection that was never created stays lazily uncreated in
			// the clone.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FilterFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
		}

		/// <summary>
		/// Gets a list of all related data objects which are directly related to this object through 0:1 or 1:1 relation. The dictionary returned has as key the name of the member variable (e.g. 'EmployeeEntity' for the 'DirectlyRelatedEmployee' field in the Employee object) and as value the IEntityCore reference, which resolves in a single entity instance or null. The purpose of this routine is to provide access to the related information for this object. This is used by the GetDependingRelatedEntities() and GetDependentRelatedEntities().
		/// </summary>
		/// <returns>Empty dictionary if this object has no 0:1 or 1:1 relations, or a dictionary filled with name-value pairs, where the value inside the object is null in case the relation wasn't loaded in the optional prefetch phase.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// A member that was never loaded appears with a null value rather than being omitted,
			// so all eight keys are always present.
			toReturn.Add("Object", _object);
			toReturn.Add("Action", _action);
			toReturn.Add("FilterField", _filterField);
			toReturn.Add("FilterProfile", _filterProfile);
			toReturn.Add("Report", _report);
			toReturn.Add("Rule", _rule);
			toReturn.Add("View", _view);
			toReturn.Add("ProfileCollectionViaFilterProfile", _profileCollectionViaFilterProfile);
			return toReturn;
		}

		/// <summary> Adds internal member variables of this object to the context, if not null. Used by context centric stuff. </summary>
		protected override void AddInternalsToContext()
		{
			// Collections that have not been created are skipped; they receive no context until
			// the getter builds them later.
			if(_action != null)
			{
				_action.ActiveContext = base.ActiveContext;
			}
			if(_filterField != null)
			{
				_filterField.ActiveContext = base.ActiveContext;
			}
			if(_filterProfile != null)
			{
				_filterProfile.ActiveContext = base.ActiveContext;
			}
			if(_report != null)
			{
				_report.ActiveContext = base.ActiveContext;
			}
			if(_rule != null)
			{
				_rule.ActiveContext = base.ActiveContext;
			}
			if(_view != null)
			{
				_view.ActiveContext = base.ActiveContext;
			}
			if(_profileCollectionViaFilterProfile != null)
			{
				_profileCollectionViaFilterProfile.ActiveContext = base.ActiveContext;
			}
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		protected virtual void InitClassMembers()
		{
			// Every relation starts null and is created lazily. Dependency injection runs after
			// the reset, so injected values are not overwritten.
			_action = null;
			_filterField = null;
			_filterProfile = null;
			_report = null;
			_rule = null;
			_view = null;
			_profileCollectionViaFilterProfile = null;
			_object = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FilterEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before InitClassMembers, because injected code and the
			// OnInitClassMembersComplete handler may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once, from the static constructor. Every field gets an empty dictionary so
			// lookups by field name find a key even though no custom properties are defined.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
		
			// ID field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			// ClientID field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			// Name field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			// Object_ID field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			// AdvanceFilter field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdvanceFilter", fieldHashtable);
			// IsSystemFilter field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystemFilter", fieldHashtable);
			// IsShared field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsShared", fieldHashtable);
			// UseLocationFilter field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseLocationFilter", fieldHashtable);
			// FilterType field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterType", fieldHashtable);
			// CreatedByUserID field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			// CreatedDate field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			// ModifiedByUserID field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			// ModifiedDate field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			// RowVersion field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			// AdvancedJoin field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdvancedJoin", fieldHashtable);
			// AdvancedWhere field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AdvancedWhere", fieldHashtable);
			// TimeZone field
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TimeZone", fieldHashtable);

		}
		#endregion

		
		/// <summary> Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "Filter" name passed here is the name under which the related ObjectEntity knows
			// this filter; it must match the names used in the Object setter.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FilterEntity.Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "Filter", resetFKFields, new int[] { (int)FilterFieldIndex.Object_ID } );
			// Cleared after the base call, because that call still needs the old reference to
			// unhook its handler.
			_object = null;
		}
	
		/// <summary> setups the sync logic for member _object </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// Unhook any previous Object, with notification and FK reset, before assigning the new
			// one, so the old entity does not keep a change handler pointing at this filter.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The empty field-name array means no fields are copied from the related entity by
			// this sync step.
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", FilterEntity.Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}


		/// <summary>Handles property changed events of related entities</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		/// <remarks>Is used for sync processes for example</remarks>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No Object property is mirrored onto this filter, so every change event is ignored.
			switch(e.PropertyName) 
			{
				default:
					break;
			}
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FilterRelations Relations
		{
			// A new instance is built on every access. Callers that mutate a returned relation,
			// for example by setting aliases, do not affect other callers.
			get	{ return new FilterRelations(); }
		}

		/// <summary> Collection with all metadata objects of the FilterEntity class from the DALRoot.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			// Each getter returns a fresh element, so callers may set sorting, filtering or limits
			// on it without sharing state.
			get	{ return new PrefetchPathElement2(new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), FilterEntity.Relations.ActionEntityUsingFilterId, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilterField
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FilterFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory))), FilterEntity.Relations.FilterFieldEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity, 0, null, null, null, null, "FilterField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilterProfile
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory))), FilterEntity.Relations.FilterProfileEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterProfileEntity, 0, null, null, null, null, "FilterProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), FilterEntity.Relations.ReportEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathRule
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<RuleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RuleEntityFactory))), FilterEntity.Relations.RuleEntityUsingFilterId, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.RuleEntity, 0, null, null, null, null, "Rule", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathView
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))), FilterEntity.Relations.ViewEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, 0, null, null, null, null, "View", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaFilterProfile
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation intermediateRelation = FilterEntity.Relations.FilterProfileEntityUsingFilterID;
				// The aliases on the intermediate relation must match the "FilterProfile_" alias
				// used in the relation collection below, so the prefetch merges profiles back to
				// the right filter.
				intermediateRelation.SetAliases(string.Empty, "FilterProfile_");
				relations.Add(FilterEntity.Relations.FilterProfileEntityUsingFilterID, "FilterEntity__", "FilterProfile_", JoinHint.None);
				relations.Add(FilterProfileEntity.Relations.ProfileEntityUsingProfileID, "FilterProfile_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, relations, null, "ProfileCollectionViaFilterProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary> Collection of prefetch path elements so they are reusable since they don't have to be altered in any way.</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// The 0 is the maximum number of elements to fetch; zero means no limit.
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), FilterEntity.Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, (int)SyteVio.G4Platform.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary> The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property is read-only. It will contain all user-set field search properties, which are run-time available.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property is read-only. It will contain all user-set field search properties, which are run-time available.</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The ID property of the Entity Filter<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The true argument asks the framework to return the type default instead of null for
			// a NULL field, so the cast to a non-nullable type does not fail on a new entity.
			get { return (System.Guid)GetValue((int)FilterFieldIndex.ID, true); }
			set { SetValue((int)FilterFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity Filter<br/><br/></summary>
		public virtual System.Nullable<System.Guid> ClientID
		{
			// Passes false because ClientID is nullable, so a NULL field comes back as null rather
			// than a default Guid.
			get { return (System.Nullable<System.Guid>)GetValue((int)FilterFieldIndex.ClientID, false); }
			set { SetValue((int)FilterFieldIndex.ClientID, value); }
		}

		/// <summary> The Name property of the Entity Filter<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.Name, true); }
			set { SetValue((int)FilterFieldIndex.Name, value); }
		}

		/// <summary> The Object_ID property of the Entity Filter<br/><br/></summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.Object_ID, true); }
			set { SetValue((int)FilterFieldIndex.Object_ID, value); }
		}

		/// <summary> The AdvanceFilter property of the Entity Filter<br/><br/></summary>
		public virtual System.String AdvanceFilter
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.AdvanceFilter, true); }
			set { SetValue((int)FilterFieldIndex.AdvanceFilter, value); }
		}

		/// <summary> The IsSystemFilter property of the Entity Filter<br/><br/></summary>
		public virtual System.Boolean IsSystemFilter
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.IsSystemFilter, true); }
			set { SetValue((int)FilterFieldIndex.IsSystemFilter, value); }
		}

		/// <summary> The IsShared property of the Entity Filter<br/><br/></summary>
		public virtual System.Boolean IsShared
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.IsShared, true); }
			set { SetValue((int)FilterFieldIndex.IsShared, value); }
		}

		/// <summary> The UseLocationFilter property of the Entity Filter<br/><br/></summary>
		public virtual System.Boolean UseLocationFilter
		{
			get { return (System.Boolean)GetValue((int)FilterFieldIndex.UseLocationFilter, true); }
			set { SetValue((int)FilterFieldIndex.UseLocationFilter, value); }
		}

		/// <summary> The FilterType property of the Entity Filter<br/><br/></summary>
		public virtual System.Int32 FilterType
		{
			get { return (System.Int32)GetValue((int)FilterFieldIndex.FilterType, true); }
			set { SetValue((int)FilterFieldIndex.FilterType, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Filter<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)FilterFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The CreatedDate property of the Entity Filter<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldIndex.CreatedDate, true); }
			set { SetValue((int)FilterFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Filter<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)FilterFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Filter<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldIndex.ModifiedDate, true); }
			set { SetValue((int)FilterFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity Filter<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter; the value is only read back, for use in concurrency checks.
			get { return (System.Byte[])GetValue((int)FilterFieldIndex.RowVersion, true); }
		}
		/// <summary> The AdvancedJoin property of the Entity Filter<br/><br/></summary>
		public virtual System.String AdvancedJoin
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.AdvancedJoin, true); }
			set { SetValue((int)FilterFieldIndex.AdvancedJoin, value); }
		}

		/// <summary> The AdvancedWhere property of the Entity Filter<br/><br/></summary>
		public virtual System.String AdvancedWhere
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.AdvancedWhere, true); }
			set { SetValue((int)FilterFieldIndex.AdvancedWhere, value); }
		}

		/// <summary> The TimeZone property of the Entity Filter<br/><br/></summary>
		public virtual System.String TimeZone
		{
			get { return (System.String)GetValue((int)FilterFieldIndex.TimeZone, true); }
			set { SetValue((int)FilterFieldIndex.TimeZone, value); }
		}

		/// <summary> Represents the collection of related entities of type 'Action', through a one or more - many relation.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ActionEntity))]
		public virtual EntityCollection<ActionEntity> Action
		{
			get
			{
				// Created on first access and tagged with this filter as its container, so
				// entities added to it get their FilterID synced to this filter.
				if(_action==null)
				{
					_action = new EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory)));
					_action.SetContainingEntityInfo(this, "Filter");
				}
				return _action;
			}
		}

		/// <summary> Represents the collection of related entities of type 'FilterField', through a one or more - many relation.</summary>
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

		/// <summary> Represents the collection of related entities of type 'FilterProfile', through a one or more - many relation.</summary>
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

		/// <summary> Represents the collection of related entities of type 'Report', through a one or more - many relation.</summary>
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

		/// <summary> Represents the collection of related entities of type 'Rule', through a one or more - many relation.</summary>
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

		/// <summary> Represents the collection of related entities of type 'View', through a one or more - many relation.</summary>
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

		/// <summary> Represents the collection of related entities of type 'Profile', through a complex relation using a RelationCollection with additional intermediate entity types as defined in this collection</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> ProfileCollectionViaFilterProfile
		{
			get
			{
				if(_profileCollectionViaFilterProfile==null)
				{
					_profileCollectionViaFilterProfile = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					// Read-only because membership is derived through FilterProfile rows. Unlike
					// the other collections, it gets no containing-entity info, so adding to it
					// never sets any FK on the profiles.
					_profileCollectionViaFilterProfile.IsReadOnly = true;
				}
				return _profileCollectionViaFilterProfile;
			}
		}

		/// <summary> Gets / sets the related entity of type 'ObjectEntity', using a relation of type 'm:1'.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// During deserialization, sync is wired directly without calling back into the
				// related entity, because the object graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Setting null when no Object is loaded does nothing. Otherwise, the unlink
					// and link are routed through the related ObjectEntity, which calls back into
					// SetRelatedEntity or UnsetRelatedEntity on this filter, so both sides stay
					// consistent.
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "Filter");
						}
					}
					else
					{
						// Assigning a non-null entity delegates to that entity, which adds this
						// filter to its own collection and calls back into SetRelatedEntity here.
						value.SetRelatedEntity(this, "Filter");
					}
				}
			}
		}


		#region LLBLGen Pro specific code

		/// <summary>Hierarchy Type of this entity. Used to determine which hierarchy type a certain entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, so it is never a subtype.
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype, otherwise false</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Returns the value of the type indicator of this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity; }
		}
		#endregion
	}
}
