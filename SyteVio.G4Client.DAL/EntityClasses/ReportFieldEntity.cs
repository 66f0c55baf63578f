using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ReportField'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ReportFieldEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private FieldEntity _field;
		private FieldParentInfoEntity _fieldParentInfo;
		private ReportEntity _report;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END


		#region Statics

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FieldParentInfo</summary>
			public static readonly string FieldParentInfo = "FieldParentInfo";
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static ReportFieldEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once from the static constructor. Each field gets an empty dictionary, so
			// lookups by these names are valid for all instances. All instances share these
			// dictionaries, so changing one affects the whole type.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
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
			// The keys must match the entity field names. A field added to the entity without a
			// key here is missing from FieldsCustomProperties.
			_fieldsCustomProperties.Add("FieldParentInfoId", fieldHashtable);
		}
		#endregion

		#endregion

		/// <summary> CTor</summary>
		public ReportFieldEntity():base("ReportFieldEntity")
		{
			// Every constructor goes through InitClassEmpty, so the entity starts as new with null
			// related references until a fetch or assignment.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ReportFieldEntity(IEntityFields2 fields):base("ReportFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ReportFieldEntity</param>
		public ReportFieldEntity(IValidator validator):base("ReportFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ReportField which data should be fetched into this ReportField object</param>
		public ReportFieldEntity(System.Guid iD):base("ReportFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID here only supplies the primary key that a later fetch uses. The entity is
			// still marked new.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ReportField which data should be fetched into this ReportField object</param>
		/// <param name="validator">The custom validator object for this ReportFieldEntity</param>
		public ReportFieldEntity(System.Guid iD, IValidator validator):base("ReportFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ReportFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are not read here, so this must stay
			// paired with the same check in GetObjectData. If the two checks differ, the stream
			// written and the stream read will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(this._field!=null)
				{
					// AfterSave is not carried by binary serialization, so the handler is wired
					// again for each related entity that came back.
					this._field.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._fieldParentInfo = (FieldParentInfoEntity)info.GetValue("_fieldParentInfo", typeof(FieldParentInfoEntity));
				if(this._fieldParentInfo!=null)
				{
					this._fieldParentInfo.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._report = (ReportEntity)info.GetValue("_report", typeof(ReportEntity));
				if(this._report!=null)
				{
					this._report.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// This runs after all three related entities are restored, so that field info
				// fixup sees the full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remark>Used by prefetch path logic.</remark>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names not listed are ignored, so a mismatched prefetch name leaves the property
			// unset without an error.
			switch(propertyName)
			{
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

		/// <summary>Performs a check on one-way relations of this entity, determined by the passed in property name,
		/// whether or not the related data is necessary for the save action. If not, the check isn't necessary</summary>
		/// <param name="propertyName">name of the foreign key field to check for</param>
		/// <returns>true if a fetch is necessary, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// this entity type has one one-way relation: Field.
			switch(propertyName) {
				// A null property name means every relation is checked. It returns true, like
				// Field, the one relation with no inverse on the related side.
				case null:
					return true;
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remark>Used by PropertyChanged event handlers.</remark>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// Each case rewires the sync and then raises the related-entity event. Changing that
			// order would fire the event before _field, _fieldParentInfo or _report is updated.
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
				case "Report":
					SetupSyncReport(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remark>Used by PropertyChanged event handlers</remark>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the other entity that the current entity is being deleted, which is necessary for deletion in ManyToOne scenario's, but prevents recursive loops if it's called from that related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// signalRelatedEntity is false here because this call already comes from the
					// related side or from the setter. Signalling back would loop. FK fields are
					// reset, so FieldID is cleared as well.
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
		/// <summary>Gets a list of all entities, why are depending on this entity. Usually it will return just one entity, but this method can be overriden by proper logic, to retrieve entities depending
		/// on other entity field values, for example. </summary>
		/// <returns>Entities which are depending on this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one: it is always the many side of its relations.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

	
		/// <summary>Gets a list of all entities, which are depending on this entity and are currently in memory and should be persisted after
		/// the current entity has to be persisted... Usually it will return just one entity, but this method can be overriden by proper logic, to retrieve entities depending
		/// on other entity field values, for example. Always returned is the IEntity2 interface, so one is not bound to the type of entity. </summary>
		/// <returns>Entities which are depending on this entity, fieldvalues of this entity are potentially needed to persist the depending entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The related entities returned here are the ones this entity depends on. They are
			// persisted first so their keys can fill ReportID, FieldID and FieldParentInfoId. Only
			// the ones already loaded are included.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._fieldParentInfo!=null)
			{
				toReturn.Add(this._fieldParentInfo);
			}
			if(this._report!=null)
			{
				toReturn.Add(this._report);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List of entity collections stored as member variables in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		// __LLBLGENPRO_USER_CODE_REGION_START GetRelatedData
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary> Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null references, so a deleted row does not
				// drag its related graph into the stream.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_fieldParentInfo", (!this.MarkedForDeletion?_fieldParentInfo:null));
				info.AddValue("_report", (!this.MarkedForDeletion?_report:null));
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			base.GetObjectData(info, context);
		
		}

		#region Custom Property Hashtable Code
		/// <summary> Returns a hashtable with custom properties for this entity type, with as Key the name of the property.</summary>
		/// <returns>Hashtable with per name (key) the value of the custom property.</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a hashtable with per fieldname (key) a hashtable with custom properties for that field. Example: 
		/// Properties of field 'CustomerID' can be found in hashtable with key "CustomerID"</summary>
		/// <returns>Hashtable with per fieldname a hashtable with custom properties</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary> Returns a hashtable with custom properties for the type of this entity instance.</summary>
		/// <returns>Hashtable with per name (key) the value of the custom property.</returns>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ReportFieldEntity.CustomProperties;}
		}

		/// <summary> Returns a hashtable with per fieldname (key) a hashtable with custom properties for that field. Example: 
		/// Properties of field 'CustomerID' can be found in hashtable with key "CustomerID". Only available at runtime</summary>
		/// <returns>Hashtable with per fieldname a hashtable with its custom properties</returns>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ReportFieldEntity.FieldsCustomProperties;}
		}
		#endregion
		
		/// <summary> Tests the value of the passed in fieldindex for null, of the original value is requested.</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ReportFieldFieldIndex fieldIndex)
		{
			// This reads the stored value of the field object, not a pending one. The
			// current-value check is a separate call.
			return ((IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary> Tests the value of the passed in fieldindex for null.</summary>
		/// <param name="fieldIndex">Index of the field to test if it is null</param>
		/// <returns>true if null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ReportFieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets all relations of the ReportFieldEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new ReportFieldRelations().GetAllRelations();
		}

		/// <summary> Gets the relation information which specifies how to navigate from this entity to Field</summary>
		/// <returns>IRelationPredicateBucket which contains the predicate expression and relation collection to navigate to the requested related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is built from the current FieldID value, so it follows any change to the FK
			// even if the Field reference is not loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return bucket;
		}

		/// <summary> Gets the relation information which specifies how to navigate from this entity to FieldParentInfo</summary>
		/// <returns>IRelationPredicateBucket which contains the predicate expression and relation collection to navigate to the requested related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// FieldParentInfoId is nullable. When it is null, the predicate compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentInfoId));
			return bucket;
		}

		/// <summary> Gets the relation information which specifies how to navigate from this entity to Report</summary>
		/// <returns>IRelationPredicateBucket which contains the predicate expression and relation collection to navigate to the requested related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.ID, null, ComparisonOperator.Equal, this.ReportID));
			return bucket;
		}

		/// <summary>Creates the entity fields object for the ReportFieldEntity.</summary>
		/// <remark>Used by the entity constructor.</remark>
		/// <returns>Valid IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary> Creates a new ITypeDefaultValue instance which is used by LLBLGen Framework to obtain default values for fields when 
		/// a new entity is created (for example). By default this method returns an instance of TypeDefaultValue but can be overriden
		/// to return a different implementation. </summary>
		/// <returns>Default implementation of TypedefaultValue.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new entity collection factory for use in this instance. Needed for lazy loading </summary>
		/// <remarks> Only override this method if you have added extra entity collections to the generated partial entity class.</remarks>
		/// <returns> Entity Collection Factory implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, so repeated calls return one instance per
			// factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(ReportFieldEntityFactory));
		}


		/// <summary>Adds the member collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if this entity has one or more member entity collections that have (already) been populated</summary>
		/// <returns>true if there are any nonempty member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue and required queue. These 2 queues are filled with the member collections which have to be processed for saving / deletion / refetching etc.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the data of the related entities of this entity, contained in the entity fields or navigator properties of this entity</summary>
		/// <returns>Dictionary with per filedname of an entity field or navigator property as Key the related entities</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All three keys are always present, with null values where a related entity is not
			// loaded.
			toReturn.Add("Field", this._field);
			toReturn.Add("FieldParentInfo", this._fieldParentInfo);
			toReturn.Add("Report", this._report);
			return toReturn;
		}

		/// <summary> Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			// Each loaded related entity joins the same context, so fetches through that context
			// reuse these instances.
			if(this._field!=null)
			{
				_field.ActiveContext = this.ActiveContext;
			}
			if(this._fieldParentInfo!=null)
			{
				_fieldParentInfo.ActiveContext = this.ActiveContext;
			}
			if(this._report!=null)
			{
				_report.ActiveContext = this.ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members, all entityRelations are created and placed in a hashtable</summary>
		protected virtual void InitClassMembers()
		{
			// The references are cleared before dependency injection, so injected logic never sees
			// stale related entities.
			this._field = null;
			this._fieldParentInfo = null;
			this._report = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Relation type specific code
		#region Class Property Declarations


		/// <summary>Returns the RelationCollection to navigate from an instance of this entity to a collection of ReportField objects</summary>
		public static ReportFieldRelations Relations
		{
			// A new instance is built on every access, so callers never share relation objects.
			get	{ return new ReportFieldRelations(); }
		}




		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Field' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				// The 0 is the maximum number of items, which here means no limit. ManyToOne means
				// the prefetch sets one entity per ReportField, not a collection.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory))), (IEntityRelation)Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Client.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ));
			}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FieldParentInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldParentInfoEntityFactory))), (IEntityRelation)Relations.FieldParentInfoEntityUsingFieldParentInfoId, (int)SyteVio.G4Client.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldParentInfoEntity, 0, null, null, null, null, "FieldParentInfo", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ));
			}
		}


		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Report' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), (IEntityRelation)Relations.ReportEntityUsingReportID, (int)SyteVio.G4Client.DAL.EntityType.ReportFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne ));
			}
		}

		/// <summary> The ID property of the Entity ReportField</summary>
		public virtual System.Guid ID
		{
			// The second argument true returns the type default when the value is null, which
			// makes the cast to a non-nullable type work. The nullable properties pass false, so a
			// database NULL comes through as null.
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ID, value); }
		}

		/// <summary> The ReportID property of the Entity ReportField</summary>
		public virtual System.Guid ReportID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ReportID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ReportID, value); }
		}

		/// <summary> The FieldID property of the Entity ReportField</summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldID, value); }
		}

		/// <summary> The FieldUsage property of the Entity ReportField</summary>
		public virtual System.Int32 FieldUsage
		{
			get { return (System.Int32)GetValue((int)ReportFieldFieldIndex.FieldUsage, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldUsage, value); }
		}

		/// <summary> The FieldOrder property of the Entity ReportField</summary>
		public virtual Nullable<System.Int32> FieldOrder
		{
			// Passing false keeps a database NULL as null for this optional ordering value.
			get { return (Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.FieldOrder, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldOrder, value); }
		}

		/// <summary> The GroupOrder property of the Entity ReportField</summary>
		public virtual Nullable<System.Int32> GroupOrder
		{
			get { return (Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.GroupOrder, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.GroupOrder, value); }
		}

		/// <summary> The GroupDatesBy property of the Entity ReportField</summary>
		public virtual Nullable<System.Int32> GroupDatesBy
		{
			get { return (Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.GroupDatesBy, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.GroupDatesBy, value); }
		}

		/// <summary> The SummaryBitMask property of the Entity ReportField</summary>
		public virtual Nullable<System.Int32> SummaryBitMask
		{
			get { return (Nullable<System.Int32>)GetValue((int)ReportFieldFieldIndex.SummaryBitMask, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.SummaryBitMask, value); }
		}

		/// <summary> The SortDirection property of the Entity ReportField</summary>
		public virtual System.String SortDirection
		{
			get { return (System.String)GetValue((int)ReportFieldFieldIndex.SortDirection, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.SortDirection, value); }
		}

		/// <summary> The CreatedDate property of the Entity ReportField</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ReportField</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ReportField</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ReportFieldFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ReportField</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ReportFieldFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ReportFieldFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity ReportField</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter because the database supplies the value. It is read-only
			// from code.
			get { return (System.Byte[])GetValue((int)ReportFieldFieldIndex.RowVersion, true); }
		}

		/// <summary> The RelatedFieldId property of the Entity ReportField</summary>
		public virtual Nullable<System.Guid> RelatedFieldId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ReportFieldFieldIndex.RelatedFieldId, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.RelatedFieldId, value); }
		}

		/// <summary> The FieldParentInfoId property of the Entity ReportField</summary>
		public virtual Nullable<System.Guid> FieldParentInfoId
		{
			get { return (Nullable<System.Guid>)GetValue((int)ReportFieldFieldIndex.FieldParentInfoId, false); }
			set	{ SetValue((int)ReportFieldFieldIndex.FieldParentInfoId, value); }
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get	{ return _field; }
			set
			{
				if(this.IsDeserializing)
				{
					// While deserializing, sync is set up directly with no related-entity events.
					// The link is being rebuilt, not changed, so neither side should see a change
					// notification.
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							// Assigning null clears the link only when one exists. A repeated null
							// assignment is a no-op.
							UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldParentInfoEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get	{ return _fieldParentInfo; }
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
							// Field's setter changes this entity directly, but FieldParentInfo and
							// Report hand the change to the related entity under the name
							// "ReportField", which calls back into SetRelatedEntity or
							// UnsetRelatedEntity here. Field is the one-way relation, so there is
							// no inverse side to route it through.
							_fieldParentInfo.UnsetRelatedEntity(this, "ReportField");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ReportField");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ReportEntity Report
		{
			get	{ return _report; }
			set
			{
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
							// Clearing goes through the old Report, so both sides drop the link.
							// If _report is already null, assigning null does nothing and raises
							// no event.
							_report.UnsetRelatedEntity(this, "ReportField");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ReportField");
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
		
		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.ReportFieldEntity; }
		}
		#endregion





		#endregion

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		
		#region Included Code

		#endregion

		/// <summary> Initializes the class with empty data, as if it is a new ReportFieldEntity.</summary>
		/// <param name="validator">The validator object for this ReportFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// The entity is marked new before the validator and members are set, so any logic
			// during init treats it as unsaved.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}
	
		#region Included Code

		#endregion

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode2
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion		
		#region Desync methods


		/// <summary> Desynchronizes the data in this entity with the data in the related entity 'Field'.
		/// Only works when this entity is already saved. </summary>
		/// <param name="signalRelatedEntity">when set to false it will not update the related entity by setting it to null</param>
		/// <param name="resetFKFields">when set to true, it will reset the related KEY fields also</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// The inverse name is empty because Field keeps no back reference to this entity. Only
			// FieldID is reset, when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)ReportFieldFieldIndex.FieldID } );
			this._field = null;
		}
	
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The previous related entity is detached and signalled first. Its PropertyChanged
			// handler is removed before the new one is hooked, so a stale entity cannot keep
			// updating this one.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldID, true, new string[] { } );
		}

		/// <summary> Called when a property on the related entity 'Field' changes</summary>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// There are no properties of Field to sync, so every change notification is ignored.
			// The same holds for the other two handlers.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desynchronizes the data in this entity with the data in the related entity 'FieldParentInfo'.
		/// Only works when this entity is already saved. </summary>
		/// <param name="signalRelatedEntity">when set to false it will not update the related entity by setting it to null</param>
		/// <param name="resetFKFields">when set to true, it will reset the related KEY fields also</param>
		private void DesetupSyncFieldParentInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, signalRelatedEntity, "ReportField", resetFKFields, new int[] { (int)ReportFieldFieldIndex.FieldParentInfoId } );
			this._fieldParentInfo = null;
		}
	
		/// <summary> setups the sync logic for member _fieldParentInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			DesetupSyncFieldParentInfo(true, true);
			_fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, new string[] { } );
		}

		/// <summary> Called when a property on the related entity 'FieldParentInfo' changes</summary>
		private void OnFieldParentInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desynchronizes the data in this entity with the data in the related entity 'Report'.
		/// Only works when this entity is already saved. </summary>
		/// <param name="signalRelatedEntity">when set to false it will not update the related entity by setting it to null</param>
		/// <param name="resetFKFields">when set to true, it will reset the related KEY fields also</param>
		private void DesetupSyncReport(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", Relations.ReportEntityUsingReportID, true, signalRelatedEntity, "ReportField", resetFKFields, new int[] { (int)ReportFieldFieldIndex.ReportID } );
			this._report = null;
		}
	
		/// <summary> setups the sync logic for member _report</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncReport(IEntity2 relatedEntity)
		{
			DesetupSyncReport(true, true);
			_report = (ReportEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _report, new PropertyChangedEventHandler( OnReportPropertyChanged ), "Report", Relations.ReportEntityUsingReportID, true, new string[] { } );
		}

		/// <summary> Called when a property on the related entity 'Report' changes</summary>
		private void OnReportPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion
		

		/// <summary>Will perform a desync setup for the specified FKfields. This method calls base class implementations and lets the generated entity itself handle
		/// its desync actions. If the fieldindices match fields which are handled by this entity, it will perform the desync setup for these fields.</summary>
		/// <param name="fieldIndex">fieldindex which is changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ReportFieldFieldIndex)fieldIndex)
			{
				case ReportFieldFieldIndex.ReportID:
					// The FK value itself was changed. The now-mismatched related entity is
					// dropped with resetFKFields false, so the new FK value the caller just set is
					// kept and not cleared.
					DesetupSyncReport(true, false);
					break;
				case ReportFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case ReportFieldFieldIndex.FieldParentInfoId:
					DesetupSyncFieldParentInfo(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}		// switch
		}
	}
}
