using System;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

using SyteVio.G4Platform.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SectionChart'.<br/><br/></summary>
	[Serializable]
	public class SectionChartEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Cached related Chart; set only through SetupSyncChart and cleared only through
		/// DesetupSyncChart, so the sync handlers and this reference never drift apart.
		/// </summary>
		private ChartEntity _chart;
		private SectionEntity _section;

	
		#region Static CustomProperty Hashtable initialization
		
		/// <summary>Initializes all hashtables with custom field mapping data.</summary>
		static SectionChartEntity() { SetupCustomPropertyHashtables(); }
		#endregion

	
		#region Custom Attributes
		/// <summary>Dictionary with all the custom properties meant for this type</summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>Dictionary with all the custom properties for the fields of this type.</summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion


		/// <summary> CTor</summary>
		public SectionChartEntity():base("SectionChartEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor with injected fields.</summary>
		/// <param name="fields">The fields object to inject</param>
		public SectionChartEntity(IEntityFields2 fields):base("SectionChartEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SectionChartEntity</param>
		public SectionChartEntity(IValidator validator):base("SectionChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SectionChart which data should be fetched into this SectionChart object</param>
		public SectionChartEntity(System.Guid iD):base("SectionChartEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SectionChart which data should be fetched into this SectionChart object</param>
		/// <param name="validator">The custom validator object for this SectionChartEntity</param>
		public SectionChartEntity(System.Guid iD, IValidator validator):base("SectionChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SectionChartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Related entities are written only by the non-Fast serialisation path, so reading
				// them back must be guarded by the same Optimization check used in GetObjectData.
				_chart = (ChartEntity)info.GetValue("_chart", typeof(ChartEntity));
				if(_chart!=null)
				{
					// Deserialised related entities come back without event wiring, so AfterSave
					// is re-attached here; without it a save of the Chart would not notify this
					// entity.
					_chart.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_section = (SectionEntity)info.GetValue("_section", typeof(SectionEntity));
				if(_section!=null)
				{
					_section.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup must run after both related entities are restored so the base can rebuild
				// its internal state over a complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field is de-synced.</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field makes the cached related entity stale, so it is
			// detached without resetting FK fields; resetting them here would wipe the value just
			// assigned.
			switch((SectionChartFieldIndex)fieldIndex)
			{
				case SectionChartFieldIndex.SectionId:
					DesetupSyncSection(true, false);
					break;
				case SectionChartFieldIndex.ChartId:
					DesetupSyncChart(true, false);
					break;
				// Fields that are not foreign keys fall through to the base class, which handles
				// any further desync logic.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Called by prefetch path logic with the property name of the path element, so the
			// names must match "Chart" and "Section" used in PrefetchPathChart and
			// PrefetchPathSection. Unknown names are ignored silently.
			switch(propertyName)
			{
				case "Chart":
					this.Chart = (ChartEntity)entity;
					break;
				case "Section":
					this.Section = (SectionEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays zero and the answer
			// for a null name comes entirely from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>
		/// Invoked by the related entity when it links itself to this one; the name must match the
		/// navigator names, and any other name is ignored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Chart":
					// Sync must be set up before OnRelatedEntitySet so that any handler sees
					// _chart already assigned.
					SetupSyncChart(relatedEntity);					
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					SetupSyncSection(relatedEntity);					
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unlinking resets the FK fields but does not signal the related entity back, because the
		/// call originates from that entity and signalling again would recurse.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Chart":
					DesetupSyncChart(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					DesetupSyncSection(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities of another type (which are not in a n:1 relation) with which this entity has a relation</summary>
		/// <returns>List with referenced objects which should be saved first before this instance is saved.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity references its Chart and Section but owns none, so nothing
			// must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities of another type (which are not in a 1:1 or 1:n relation) with which this entity has a relation</summary>
		/// <returns>List with referenced objects which require the instance of this class to be saved first.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Chart and Section are on the primary-key side of the FK fields, so they must be
			// saved first to supply ChartId and SectionId.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_chart!=null)
			{
				toReturn.Add(_chart);
			}
			if(_section!=null)
			{
				toReturn.Add(_section);
			}

			return toReturn;
		}


		/// <summary>Gets the list of all EntityCollections with which this entity has a relation.</summary>
		/// <returns>List with all the member entity collections which are related to this instance</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the serialized version of this object</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serialises no related entities, so the deleted
				// object does not carry its graph across.
				info.AddValue("_chart", (!this.MarkedForDeletion?_chart:null));
				info.AddValue("_section", (!this.MarkedForDeletion?_section:null));
			}

			// Base data is written after the related entities; the deserialisation constructor
			// reads them in the matching way.
			base.GetObjectData(info, context);
		}
		
		
		/// <summary>Tests if the original value of the field with the index passed in is NULL or not</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>True if the original value of the field with index indicated by fieldIndex is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SectionChartFieldIndex fieldIndex)
		{
			// Fields[...].IsNull reflects the value as fetched, not a pending change; use
			// TestCurrentFieldValueForNull for the current value.
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests if the current value of the field with the index passed in is NULL or not</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>True if the value of the field with index indicated by fieldIndex is NULL (not defined), false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SectionChartFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations of this type</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SectionChartRelations().GetAllRelations();
		}




		/// <summary> Gets the IRelationPredicateBucket object which contains the necessary predicate expression and relation collection to traverse the relation from ChartEntity to SectionChartEntity over the m:1 relation they have, using the relation between the fields: SectionChart.ChartId - Chart.ID</summary>
		public virtual IRelationPredicateBucket GetRelationInfoChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's ChartId; if ChartId was never set, the getter returns the
			// default Guid and the filter matches on that value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.ChartFields.ID, null, ComparisonOperator.Equal, this.ChartId));

			return bucket;
		}

		/// <summary> Gets the IRelationPredicateBucket object which contains the necessary predicate expression and relation collection to traverse the relation from SectionEntity to SectionChartEntity over the m:1 relation they have, using the relation between the fields: SectionChart.SectionId - Section.ID</summary>
		public virtual IRelationPredicateBucket GetRelationInfoSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters on this entity's SectionId; if SectionId was never set, the getter returns
			// the default Guid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.SectionFields.ID, null, ComparisonOperator.Equal, this.SectionId));

			return bucket;
		}
		

		/// <summary>Creates the fields for this enity type.</summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.SectionChartEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance so the entity can instantiate newly needed related entities by using the right concrete type</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new related-entity factory</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			// The factory comes from a shared cache, so repeated calls reuse a single instance
			// instead of creating new ones.
			return EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory));
		}


		/// <summary>Adds the member collections which are not considered to be repopulatable for refetch statements to the queue specified. Used by HandleMemberCollectionsAfterRefetch()</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections which are not considered to be repopulatable for refetch statements from the queue specified. Used by HandleMemberCollectionsAfterRefetch()</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has member collections which are not considered to be repopulatable for refetch statements.</summary>
		/// <returns>true if this entity has member collections which are not considered to be repopulatable for refetch statements, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Determines which collections for which member collections are not repopulatable for refetches and have to be collected and queued for refetch. Clears out the other member collections.</summary>
		/// <param name="collectionsQueue">Queue to enqueue member collections which are not repopulatable and which have to be queued for refetch into.</param>
		/// <param name="requiredQueue">Queue to enqueue flags telling whether a member collection is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}





		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Chart", _chart);
			toReturn.Add("Section", _section);

			return toReturn;
		}
		

		/// <summary>Sets the active context of this entity to all the populated sub entities of this entity</summary>
		protected override void AddInternalsToContext()
		{
			if(_chart!=null)
			{
				_chart.ActiveContext = base.ActiveContext;
			}
			if(_section!=null)
			{
				_section.ActiveContext = base.ActiveContext;
			}
		}


		


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both navigators are cleared before dependency injection, so anything injected sees a
			// fresh entity with no links.
			_chart = null;
			_section = null;
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes all hashtables with custom field mapping data.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor; every field gets an empty dictionary, so
			// lookups by field name always find an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion




		private void DesetupSyncChart(bool signalRelatedEntity, bool resetFKFields)
		{
			// The final argument lists the FK field indices to reset when resetFKFields is true;
			// the ChartId index must stay in step with the Chart relation.
			this.PerformDesetupSyncRelatedEntity( _chart, new PropertyChangedEventHandler( OnChartPropertyChanged ), "Chart", SectionChartEntity.Relations.ChartEntityUsingChartId, true, signalRelatedEntity, "SectionChart", resetFKFields, new int[] { (int)SectionChartFieldIndex.ChartId } );
			// Cleared after desetup because the desetup call needs the old reference in order to
			// unhook its handler.
			_chart = null;
		}

		/// <summary> setups the sync logic for member _chart</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChart(IEntity2 relatedEntity)
		{
			// Any previous Chart is detached first, with signalling and FK reset, so only one
			// Chart is ever linked and its event handler is never left attached twice.
			DesetupSyncChart(true, true);
			_chart = (ChartEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _chart, new PropertyChangedEventHandler( OnChartPropertyChanged ), "Chart", SectionChartEntity.Relations.ChartEntityUsingChartId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are send by entities to which this entity has a reference. This handler will update field values in this entity. The entity's fields which are updated are connected to the referenced entity via a relation, so they're kept in sync. Is used by event handlers setup in the SetupSync methods.</summary>
		/// <param name="sender">Sender of the event, a Chart instance</param>
		/// <param name="e">Event arguments</param>
		private void OnChartPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			// No Chart property maps onto a field of this entity, so change notifications are
			// received but never acted on.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		private void DesetupSyncSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// Mirror of DesetupSyncChart for the Section relation; the SectionId index must stay
			// in step with it.
			this.PerformDesetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionChartEntity.Relations.SectionEntityUsingSectionId, true, signalRelatedEntity, "SectionChart", resetFKFields, new int[] { (int)SectionChartFieldIndex.SectionId } );
			_section = null;
		}

		/// <summary> setups the sync logic for member _section</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSection(IEntity2 relatedEntity)
		{
			// Any previous Section is detached before the new one is linked, as with
			// SetupSyncChart.
			DesetupSyncSection(true, true);
			_section = (SectionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionChartEntity.Relations.SectionEntityUsingSectionId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are send by entities to which this entity has a reference. This handler will update field values in this entity. The entity's fields which are updated are connected to the referenced entity via a relation, so they're kept in sync. Is used by event handlers setup in the SetupSync methods.</summary>
		/// <param name="sender">Sender of the event, a Section instance</param>
		/// <param name="e">Event arguments</param>
		private void OnSectionPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



						
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionChartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields and IsNew are set before InitClassMembers, so member setup and
			// OnInitialized see a complete new entity.
			OnInitializing();
			
			this.Fields = fields;
			this.IsNew = true;

		
			this.Validator = validator;
			
			InitClassMembers();
			
			OnInitialized();
		}


		
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SectionChartRelations Relations
		{
			// A new relations object is created on every access; cache it locally when it is used
			// in a loop.
			get	{ return new SectionChartRelations(); }
		}


		/// <summary>Gets a CustomProperty value</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Chart' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathChart
		{
			get
			{ 
				IEntityRelation relation = SectionChartEntity.Relations.ChartEntityUsingChartId;
				// Declared as one-to-one, although the relation is reached through this entity's
				// ChartId; the property name "Chart" is what SetRelatedEntityProperty switches on.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))), relation, ((int)SyteVio.G4Platform.DAL.EntityType.SectionChartEntity), (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity, 0, null, null, null, null, "Chart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

			
		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Section' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSection
		{
			get
			{ 
				IEntityRelation relation = SectionChartEntity.Relations.SectionEntityUsingSectionId;
				// Same shape as PrefetchPathChart; the name "Section" must match the
				// SetRelatedEntityProperty case.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))), relation, ((int)SyteVio.G4Platform.DAL.EntityType.SectionChartEntity), (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}
		

		/// <summary>Gets a CustomProperty value of the entity type of this instance</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary> Gets the dictionary with all the custom fields hashtables</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>Gets the FieldsCustomProperties value of the entity type of this instance</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ID property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The getter casts straight to Guid, so a field whose value is null would throw; the
			// true flag lets the base return a default for unset fields.
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ID, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ID, value); }		}

		/// <summary>The ClientID property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ClientID, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ClientID, value); }		}

		/// <summary>The SectionId property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Guid SectionId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.SectionId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.SectionId, value); }		}

		/// <summary>The ChartId property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Guid ChartId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ChartId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ChartId, value); }		}

		/// <summary>The RowNumber property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)SectionChartFieldIndex.RowNumber, true); }
			set	{ SetValue((int)SectionChartFieldIndex.RowNumber, value); }		}

		/// <summary>The ColumnNumber property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)SectionChartFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ColumnNumber, value); }		}

		/// <summary>The CreatedDate property of the Entity SectionChart<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionChartFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SectionChartFieldIndex.CreatedDate, value); }		}

		/// <summary>The CreatedByUserId property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.CreatedByUserId, value); }		}

		/// <summary>The ModifiedDate property of the Entity SectionChart<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionChartFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ModifiedDate, value); }		}

		/// <summary>The ModifiedByUserId property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ModifiedByUserId, value); }		}

		/// <summary>The RowVersion property of the Entity SectionChart<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the row version is set by the database and used for concurrency checks,
			// so it has no setter.
			get { return (System.Byte[])GetValue((int)SectionChartFieldIndex.RowVersion, true); }
		}




		/// <summary>Represents the navigator which is mapped onto the association 'SectionChart.Chart - Chart.SectionChart (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartEntity Chart
		{
			get	{ return _chart; }
			set
			{
				// During deserialisation only local sync is rebuilt; going through the related
				// entity would re-signal an object graph that is not fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncChart(value);
				}
				else
				{
					if(value==null)
					{
						// Assigning null when nothing is linked does nothing; otherwise the Chart
						// is asked to unlink, and it calls back into UnsetRelatedEntity here.
						if(_chart != null)
						{
							_chart.UnsetRelatedEntity(this, "SectionChart");
						}
					}
					else
					{
						// The link is made through the other side, which calls SetRelatedEntity on
						// this entity, so both ends are updated in one path.
						value.SetRelatedEntity(this, "SectionChart");
					}
				}
			}
		}
		/// <summary>Represents the navigator which is mapped onto the association 'SectionChart.Section - Section.SectionChart (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual SectionEntity Section
		{
			get	{ return _section; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncSection(value);
				}
				else
				{
					if(value==null)
					{
						if(_section != null)
						{
							// As with Chart, unlinking goes through the Section so that both sides
							// stay consistent.
							_section.UnsetRelatedEntity(this, "SectionChart");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "SectionChart");
					}
				}
			}
		}


		/// <summary>Returns true if this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the ObjectInheritanceType for this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.SectionChartEntity; }
		}

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			///<summary>Member name Chart</summary>
			public static readonly string Chart = "Chart";
			///<summary>Member name Section</summary>
			public static readonly string Section = "Section";
		}
	}
}
