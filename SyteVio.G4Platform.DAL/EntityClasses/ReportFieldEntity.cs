using System;
using System.Xml.Serialization;

using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.EntityClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportField'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ReportFieldEntity : CommonEntityBase
		
		
		, ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// _field_ is the optional related field reached through RelatedFieldId, while _field is
		/// the source field reached through FieldID. Both hold FieldEntity, so always check which
		/// foreign key a change must follow.
		/// </summary>
		private FieldEntity _field_;		private FieldEntity _field;		private FieldParentInfoEntity _fieldParentInfo;		private ReportEntity _report;		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom property tables, keyed by the field names used in
		/// SetupCustomPropertyHashtables. They are shared by all instances because they are static.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// </summary>
		static ReportFieldEntity()
		{
			// Runs once per AppDomain, before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReportFieldEntity"/> class.
		/// </summary>
		public ReportFieldEntity():base("ReportFieldEntity")
		{
			// New entities start with IsNew set to true and no related entities. Fields come from
			// the factory for EntityType.ReportFieldEntity.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ReportFieldEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public ReportFieldEntity(IEntityFields2 fields):base("ReportFieldEntity")
		{
			// The caller supplies the fields object, so it must match the ReportField layout
			// indexed by ReportFieldFieldIndex.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ReportFieldEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ReportFieldEntity</param>
		public ReportFieldEntity(IValidator validator):base("ReportFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ReportFieldEntity"/> class.</summary>
		/// <param name="iD">PK value for ReportField which data should be fetched into this ReportField object</param>
		public ReportFieldEntity(System.Guid iD):base("ReportFieldEntity")
		{
			// ID is set only after InitClassEmpty, so the entity is still marked new. Saving it
			// would insert unless IsNew is changed or the row is fetched first.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="ReportFieldEntity"/> class.</summary>
		/// <param name="iD">PK value for ReportField which data should be fetched into this ReportField object</param>
		/// <param name="validator">The custom validator object for this ReportFieldEntity</param>
		public ReportFieldEntity(System.Guid iD, IValidator validator):base("ReportFieldEntity")
		{
			// Same order as the ID-only constructor: initialise with the validator first, then
			// assign the key.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Protected constructor, for deserialization</summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected ReportFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the four related entities are not read back here.
			// GetObjectData writes them under the same condition, so both sides must agree on the
			// mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// Each key read here must match a name written in GetObjectData, or GetValue
				// throws a SerializationException.
				_field_ = (FieldEntity)info.GetValue("_field_", typeof(FieldEntity));
				if(_field_!=null)
				{
					// Rehooks AfterSave on the restored related entity, because event
					// subscriptions are not carried across serialization by this code.
					_field_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(_field!=null)
				{
					_field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fieldParentInfo = (FieldParentInfoEntity)info.GetValue("_fieldParentInfo", typeof(FieldParentInfoEntity));
				if(_fieldParentInfo!=null)
				{
					_fieldParentInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(_report!=null)
				{
					_report.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all four members are restored, so the fixup sees the complete set of
				// references.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}

		}

		/// <summary>
		/// Setups the sync logic for member _relatedEntityName when a field in the internal list of field with index 'fieldIndex' is changed.
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key directly detaches the related object that no longer matches
			// it. resetFKFields is false, so the new key value just written is kept.
			switch((ReportFieldFieldIndex)fieldIndex)
			{
				case ReportFieldFieldIndex.ReportID:
					DesetupSyncReport(true, false);
					break;
				case ReportFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case ReportFieldFieldIndex.RelatedFieldId:
					// RelatedFieldId drives Field_, not Field. The names differ only by the
					// trailing underscore.
					DesetupSyncField_(true, false);
					break;
				case ReportFieldFieldIndex.FieldParentInfoId:
					DesetupSyncFieldParentInfo(true, false);
					break;
				default:
					// Fields that are not foreign keys fall through to the base handling.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		
///<summary>Sets a related entity property to this entity. If the passed in entity instance is not of the property's type, the data in the related entities will not be present after save (if the property was in the prefetch path)</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity to set</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// An entity of the wrong type makes the cast throw InvalidCastException. Unknown
			// property names are silently ignored.
			switch(propertyName)
			{
				case "Field_":
					this.Field_ = (FieldEntity)entity;
					break;
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FieldParentInfo":
					this.FieldParentInfo = (FieldParentInfoEntity)entity;
					break;
				case "Report":
					this.Report = (ReportEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks the one way relations for the property with the name specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// true if the check could complete, otherwise false
		/// </returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Field_ and Field are the one-way relations: FieldEntity has no navigator back to
			// ReportField, which is why their desync calls pass string.Empty as the opposite
			// member name.
			int numberOfOneWayRelations = 2;
			switch(propertyName)
			{
				case null:
					// With two one-way relations present, a null name always returns true without
					// consulting the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "Field_":
					break;
				case "Field":
					break;
				default:
					// property name didn't match any property
					return base.CheckOneWayRelations(propertyName);
			}
			// Known one-way names need no further check.
			return true;
		}
		
		/// <summary>Sets a related entity to this entity, using the field name to determine which property to assign the instance to. If the field name doesn't match a property name for a property which is related
		/// with this entity, nothing is set. The new related entity will be synchronized afterward.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Each case hooks the sync logic first and then raises the related-entity-set
			// notification, so listeners see the member already assigned.
			switch(fieldName)
			{
				case "Field_":
					SetupSyncField_(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					SetupSyncFieldParentInfo(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Report":
					SetupSyncReport(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity, using the field name to determine which property to unset.
		/// </summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field_":
					// Unsetting tells the desync not to signal the related side (false), but to
					// clear the mapped foreign key (true).
					DesetupSyncField_(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Field":
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					DesetupSyncFieldParentInfo(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Report":
					DesetupSyncReport(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references which point to this entity. Clears out the list before it populates it with the current set of related entities.</summary>
		/// <returns>
		/// List with all entities this entity has a reference to.
		/// </returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because no entity holds a foreign key to ReportField through a member
			// collection of this class.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a List of all entities this Entity instance references. Clears out the list before it populates it with the current set of related entities</summary>
		/// <returns>
		/// List with all entities this entity has a reference to.
		/// </returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the many-to-one entities this row points at. Null members are skipped, so the
			// list has between zero and four items.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_field_!=null)
			{
				toReturn.Add(_field_);
			}
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_fieldParentInfo!=null)
			{
				toReturn.Add(_fieldParentInfo);
			}
			if(_report!=null)
			{
				toReturn.Add(_report);
			}
			return toReturn;
		}

		/// <summary>Gets a List of all entity collections stored as member variables in this entity.</summary>
		/// <returns>
		/// List with all member entity collections of this entity.
		/// </returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no member collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>
		/// Gets the info object with info necessary for serialization. Can be overriden to add extra info.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Must use the same condition as the deserialization constructor. Otherwise a reader
			// looks for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				// An entity marked for deletion serializes null references, so its related graph
				// is not carried along.
				info.AddValue("_field_", (!this.MarkedForDeletion?_field_:null));
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_fieldParentInfo", (!this.MarkedForDeletion?_fieldParentInfo:null));
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));

			}

			// The base data is written after the related members, in both modes.
			base.GetObjectData(info, context);
		}
		

		
		/// <summary> Tests the original field value for the passed in ReportFieldFieldIndex enum value for NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field with index 'fieldIndex' has NULL as value</returns>
		public bool TestOriginalFieldValueForNull(ReportFieldFieldIndex fieldIndex)
		{
			// Reads the Fields entry directly, as opposed to the current-value check below.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests the current field value for the passed in ReportFieldFieldIndex enum value for NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>True if the field with index 'fieldIndex' has NULL as value</returns>
		public bool TestCurrentFieldValueForNull(ReportFieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		

		/// <summary>Gets all relations of the ReportFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ReportFieldRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which
		/// is needed to fill the RelatedEntity property with the related entities</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
						// Uses the current RelatedFieldId, which is nullable, so the bucket
						// reflects whatever the foreign key holds at call time.
						bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.RelatedFieldId));
			return bucket;
		}

		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which
		/// is needed to fill the RelatedEntity property with the related entities</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
						// Filters FieldEntity by FieldID. This differs from GetRelationInfoField_
						// only in the foreign key used.
						bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}

		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which
		/// is needed to fill the RelatedEntity property with the related entities</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
						// FieldParentInfoId is nullable, like RelatedFieldId.
						bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentInfoId));
			return bucket;
		}

		
		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relationcollection which
		/// is needed to fill the RelatedEntity property with the related entities</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
						bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.ID, null, ComparisonOperator.Equal, this.ReportID));
			return bucket;
		}
		

		/// <summary> Creates the Fields object this Entity instance will use. It will also create all Field objects for the fields of this entity.
		/// The Fields object is essential, because it holds the values of the fields for this particular objects. All set/get actions on the fields 
		/// collection (of this entity) go through this object</summary>
		/// <returns>a ready to use IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Every instance gets its own fields object, built from the shared definition for this
			// entity type.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ReportFieldEntity);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue type used by this Entity class.</summary>
		/// <returns>Useable instance of TypeDefaultValue.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates a new instance of the EntityFactory related to this entity. A specific type for the factory to generate is passed.</summary>
		/// <returns>Factory to produce instances of type entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory));
		}
		

		/// <summary>Adds to member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Gets from member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if any member entity collection is populated, false otherwise</returns>
		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// No own collections exist, so only the base result matters.
			bool fieldsDirty = base.HasPopulatedMemberEntityCollections();
			return fieldsDirty;
		}


		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}

		/// <summary>Gets the dependent entities (1:1 and m:1) on the other side of the relations in which this entity instance is referenced as a FK holder in a dictionary: key is field name on which it had to be set, value is the related entity.</summary>
		/// <returns>
		/// Dictionary with per relation the dependent entities.
		/// </returns>
		/// <remarks>This is necessary to produce a proper dependency graph for recursive deletes and saves.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			// All four keys are always present, even when the value is null. The keys are the
			// navigator names used by SetRelatedEntity.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Field_", _field_);
			toReturn.Add("Field", _field);
			toReturn.Add("FieldParentInfo", _fieldParentInfo);
			toReturn.Add("Report", _report);
			return toReturn;
		}
		
		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			// Propagates this entity's context to each loaded related entity, so that all of them
			// share one context.
			if(_field_ != null)
			{
				_field_.ActiveContext = base.ActiveContext;
			}
			if(_field != null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_fieldParentInfo != null)
			{
				_fieldParentInfo.ActiveContext = base.ActiveContext;
			}
			if(_report != null)
			{
				_report.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clears the references before dependency injection and the completion hook run, so
			// both see an entity with no related objects.
			_field_ = null;	
			_field = null;	
			_fieldParentInfo = null;	
			_report = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete(); 
		}

		/// <summary>
		/// Sets up the custom property hashtables.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table. The keys must equal the field names, and
			// duplicate names would make Add throw, which would fail the static constructor and
			// the type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReportID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldUsage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("GroupDatesBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SummaryBitMask", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortDirection", fieldHashtable);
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
			_fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldParentInfoId", fieldHashtable);
		}

		/// <summary>Desets the sync logic for member '_field_' and optionally resets the FK's it is mapped on.</summary>
		/// <param name="resetFKFields">if set to true it also resets the FK fields mapped on the sync field</param>
		private void DesetupSyncField_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The old reference is still needed by the base call to unhook the handler, so _field_
			// is cleared only afterwards. Resetting affects RelatedFieldId alone.
			base.PerformDesetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", Relations.FieldEntityUsingRelatedFieldId, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)ReportFieldFieldIndex.RelatedFieldId } );		
			_field_ = null;
		}
		
		/// <summary>Sets the sync logic for member '_field_'.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncField_(IEntity2 relatedEntity)
		{
			// Reassigning the same instance is a no-op, which avoids unhooking and rehooking and
			// resetting the foreign key.
			if(_field_!=relatedEntity)
			{
				// Detaches the previous entity and clears RelatedFieldId before the new one is
				// synced in. With a null relatedEntity, the member simply ends up null.
				DesetupSyncField_(true, true);
				_field_ = (FieldEntity)relatedEntity;
				// The empty string array means no fields are copied from the related entity into
				// this one.
				base.PerformSetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", Relations.FieldEntityUsingRelatedFieldId, true, new string[] {  } );
			}
		}
		

		
		/// <summary>Handles property changed events of the related entity of type 'FieldEntity'.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnField_PropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No properties of the related entity are mirrored, so every change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
				/// <summary>Desets the sync logic for member '_field' and optionally resets the FK's it is mapped on.</summary>
		/// <param name="resetFKFields">if set to true it also resets the FK fields mapped on the sync field</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as DesetupSyncField_, but maps onto FieldID.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)ReportFieldFieldIndex.FieldID } );		
			_field = null;
		}
		
		/// <summary>Sets the sync logic for member '_field'.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			if(_field!=relatedEntity)
			{
				// Detaches the previous entity and resets FieldID before taking the new one.
				DesetupSyncField(true, true);
				_field = (FieldEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, new string[] {  } );
			}
		}
		

		
		/// <summary>Handles property changed events of the related entity of type 'FieldEntity'.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFieldPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the sync logic for member '_fieldParentInfo' and optionally resets the FK's it is mapped on.</summary>
		/// <param name="resetFKFields">if set to true it also resets the FK fields mapped on the sync field</param>
		private void DesetupSyncFieldParentInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the Field relations, this passes "ReportField" as the opposite member,
			// because FieldParentInfoEntity keeps a navigator back to this entity.
			base.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, signalRelatedEntity, "ReportField", resetFKFields, new int[] { (int)ReportFieldFieldIndex.FieldParentInfoId } );		
			_fieldParentInfo = null;
		}
		
		/// <summary>Sets the sync logic for member '_fieldParentInfo'.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			if(_fieldParentInfo!=relatedEntity)
			{
				// Detaches the previous entity and resets FieldParentInfoId before the new one is
				// synced in.
				DesetupSyncFieldParentInfo(true, true);
				_fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, new string[] { } );
			}
		}
		

		
		/// <summary>Handles property changed events of the related entity of type 'FieldParentInfoEntity'.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFieldParentInfoPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Desets the sync logic for member '_report' and optionally resets the FK's it is mapped on.</summary>
		/// <param name="resetFKFields">if set to true it also resets the FK fields mapped on the sync field</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// Report has a back navigator named "ReportField" too, so desync can update that side.
			base.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", Relations.ReportEntityUsingReportID, true, signalRelatedEntity, "ReportField", resetFKFields, new int[] { (int)ReportFieldFieldIndex.ReportID } );		
			_report = null;
		}
		
		/// <summary>Sets the sync logic for member '_report'.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncReport(IEntity2 relatedEntity)
		{
			if(_report!=relatedEntity)
			{
				// Detaches the previous report and resets ReportID before the new one is assigned.
				DesetupSyncReport(true, true);
				_report = (ReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", Relations.ReportEntityUsingReportID, true, new string[] { } );
			}
		}
		

		
		/// <summary>Handles property changed events of the related entity of type 'ReportEntity'.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnReportPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Initializes the ReportFieldEntity class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ReportFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields must exist before IsNew and the validator are set, and
			// InitClassMembers runs dependency injection only after that.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
	
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
		

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ReportFieldRelations Relations
		{
			// Returns a new relations object on every access. Callers that need it repeatedly
			// should keep one.
			get	{ return new ReportFieldRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// Shared static table. Changing it affects every ReportFieldEntity.
			get { return _customProperties;}
		}
		
		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'FieldEntity', using the relations specified in the parameters.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathField_
		{ 
			get
			{
				// A many-to-one prefetch over RelatedFieldId, filling the Field_ navigator.
				return new PrefetchPathElement2(new EntityCollection (EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), Relations.FieldEntityUsingRelatedFieldId, (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'FieldEntity', using the relations specified in the parameters.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{ 
			get
			{
				// A many-to-one prefetch over FieldID, filling the Field navigator. Mixing the two
				// gives the wrong FieldEntity.
				return new PrefetchPathElement2(new EntityCollection (EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'FieldParentInfoEntity', using the relations specified in the parameters.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo
		{ 
			get
			{
				return new PrefetchPathElement2(new EntityCollection (EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory))), Relations.FieldParentInfoEntityUsingFieldParentInfoId, (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity, 0, null, null, null, null, "FieldParentInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the info to prefetch the related entities of type 'ReportEntity', using the relations specified in the parameters.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReport
		{ 
			get
			{
				return new PrefetchPathElement2(new EntityCollection (EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), Relations.ReportEntityUsingReportID, (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <value>The custom properties for this entity type.</value>
		/// <remarks>Mainly used by the DataAccessAdapter when it has to adjust an resultset Dictionary which was returned using GetDatareaderForEntityFactory</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportFieldEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary with name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the custom properties for the fields of this entity type.</summary>
		/// <value>A Dictionary with per fieldname a Dictionary with name-value pairs.</value>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportFieldEntity.FieldsCustomProperties;}
		}
				/// <summary>Gets or sets the ID field. </summary>
		/// <remarks>Mapped on database field: ReportField.ID</remarks>
		public virtual System.Guid ID
		{
			// This getter is for a non-nullable Guid. A null value stored here would fail the
			// unboxing cast.
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ID, value); }
		}

		/// <summary>Gets or sets the ClientID field. </summary>
		/// <remarks>Mapped on database field: ReportField.ClientID</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ClientID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ClientID, value); }
		}

		/// <summary>Gets or sets the ReportID field. </summary>
		/// <remarks>Mapped on database field: ReportField.ReportID</remarks>
		public virtual System.Guid ReportID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ReportID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ReportID, value); }
		}

		/// <summary>Gets or sets the FieldID field. </summary>
		/// <remarks>Mapped on database field: ReportField.FieldID</remarks>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldID, value); }
		}

		/// <summary>Gets or sets the FieldUsage field. </summary>
		/// <remarks>Mapped on database field: ReportField.FieldUsage</remarks>
		public virtual System.Int32 FieldUsage
		{
			// FieldUsage is non-nullable, unlike the order, grouping and summary values that
			// follow.
			get { return (System.Int32)GetValue((int)ReportFieldFieldIndex.FieldUsage, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldUsage, value); }
		}

		/// <summary>Gets or sets the FieldOrder field. </summary>
		/// <remarks>Mapped on database field: ReportField.FieldOrder</remarks>
		public virtual System.Nullable<System.Int32> FieldOrder
		{
			// Nullable getters pass false to GetValue. Non-nullable ones pass true.
			get { return (System.Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.FieldOrder, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldOrder, value); }
		}

		/// <summary>Gets or sets the GroupOrder field. </summary>
		/// <remarks>Mapped on database field: ReportField.GroupOrder</remarks>
		public virtual System.Nullable<System.Int32> GroupOrder
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.GroupOrder, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.GroupOrder, value); }
		}

		/// <summary>Gets or sets the GroupDatesBy field. </summary>
		/// <remarks>Mapped on database field: ReportField.GroupDatesBy</remarks>
		public virtual System.Nullable<System.Int32> GroupDatesBy
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.GroupDatesBy, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.GroupDatesBy, value); }
		}

		/// <summary>Gets or sets the SummaryBitMask field. </summary>
		/// <remarks>Mapped on database field: ReportField.SummaryBitMask</remarks>
		public virtual System.Nullable<System.Int32> SummaryBitMask
		{
			// Stored as a nullable Int32. Null and zero are distinct values here.
			get { return (System.Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.SummaryBitMask, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.SummaryBitMask, value); }
		}

		/// <summary>Gets or sets the SortDirection field. </summary>
		/// <remarks>Mapped on database field: ReportField.SortDirection</remarks>
		public virtual System.String SortDirection
		{
			// SortDirection is a string, so this getter can return null without a cast error.
			get { return (System.String)GetValue((int)ReportFieldFieldIndex.SortDirection, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.SortDirection, value); }
		}

		/// <summary>Gets or sets the CreatedDate field. </summary>
		/// <remarks>Mapped on database field: ReportField.CreatedDate</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets or sets the CreatedByUserID field. </summary>
		/// <remarks>Mapped on database field: ReportField.CreatedByUserID</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>Gets or sets the ModifiedDate field. </summary>
		/// <remarks>Mapped on database field: ReportField.ModifiedDate</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets or sets the ModifiedByUserID field. </summary>
		/// <remarks>Mapped on database field: ReportField.ModifiedByUserID</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>Gets the RowVersion field. </summary>
		/// <remarks>Mapped on database field: ReportField.RowVersion</remarks>
		public virtual System.Byte[] RowVersion
		{
			// No setter is defined, so RowVersion can only be filled when the entity is fetched.
			get { return (System.Byte[])GetValue((int)ReportFieldFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets or sets the RelatedFieldId field. </summary>
		/// <remarks>Mapped on database field: ReportField.RelatedFieldId</remarks>
		public virtual System.Nullable<System.Guid> RelatedFieldId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ReportFieldFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.RelatedFieldId, value); }
		}

		/// <summary>Gets or sets the FieldParentInfoId field. </summary>
		/// <remarks>Mapped on database field: ReportField.FieldParentInfoId</remarks>
		public virtual System.Nullable<System.Guid> FieldParentInfoId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)ReportFieldFieldIndex.FieldParentInfoId, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldParentInfoId, value); }
		}
		

		/// <summary> Represents the navigator which is mapped onto the association 'ReportField.Field_'</summary>
		[Browsable(false)]
		public virtual FieldEntity Field_
		{
			get
			{
				return _field_;
			}
			set
			{
				// During deserialization the sync is set up directly, without notifying the other
				// side, since that side is being restored as well.
				if(base.IsDeserializing)
				{
					SetupSyncField_(value);
				}
				else
				{
					// A null value detaches the current field only when one is present. Assigning
					// null twice does nothing.
					if(value==null)
					{
						if(_field_ != null)
						{
							// Goes through the base unset, which clears RelatedFieldId through the
							// desync logic.
							base.UnsetRelatedEntity(_field_, "Field_");
						}
					}
					else
					{
						this.SetRelatedEntity(value, "Field_");
					}
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'ReportField.Field'</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get
			{
				return _field;
			}
			set
			{
				if(base.IsDeserializing)
				{
					// Same deserialization path as Field_, but for FieldID.
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						this.SetRelatedEntity(value, "Field");
					}
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'ReportField.FieldParentInfo'</summary>
		[Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get
			{
				return _fieldParentInfo;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFieldParentInfo(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldParentInfo != null)
						{
							// The two-way relation is changed from the FieldParentInfo side. That
							// side calls back into this entity, which then sets or clears
							// _fieldParentInfo.
							_fieldParentInfo.UnsetRelatedEntity(this, "ReportField");
						}
					}
					else
					{
						// The back navigator on value is expected to invoke SetRelatedEntity on
						// this entity with "FieldParentInfo". The member is not assigned here
						// directly.
						value.SetRelatedEntity(this, "ReportField");
					}
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'ReportField.Report'</summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get
			{
				return _report;
			}
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncReport(value);
				}
				else
				{
					if(value==null)
					{
						if(_report != null)
						{
							// The change is routed through the report so that its side of the
							// relation stays consistent with this one.
							_report.UnsetRelatedEntity(this, "ReportField");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "ReportField");
					}
				}
			}
		}

		/// <summary> Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// A flat entity, outside any inheritance hierarchy.
			get { return false;}
		}

		/// <summary> Gets a value indicating whichType of the hierarchy this instance is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}


		/// <summary> Gets the type value of this entity. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ReportFieldEntity; }
		}

		/// <summary>Names of the navigator properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field_</summary>
			public static readonly string Field_ = "Field_";
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldParentInfo</summary>
			public static readonly string FieldParentInfo = "FieldParentInfo";
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
		}
		
	}
}
