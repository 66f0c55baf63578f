using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

///<summary>
///<para>Represents the entity class for the 'DashboardChart' table mapped onto the 'DashboardChart' mapping and mapped to the fields: 
//</para>
/// Mapping is defined in the 'G4ClientDB' mapping set.<br/>
/// Generated on: 7/18/2012 11:29:27 AM<br/>
/// Comments: -<br/>
/// </summary>
namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DashboardChart'.<br/><br/></summary>
	[Serializable]
	public class DashboardChartEntity : CommonEntityBase, ISerializable
	{
		private ChartEntity _chart;
		private DashboardEntity _dashboard;

		#region Hashtables for custom properties
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
  
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class (or derived) is constructed.</summary>
		static DashboardChartEntity()
		{
			// The static dictionaries must exist before any instance reads CustomProperties or
			// FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DashboardChartEntity():base("DashboardChartEntity")
		{
			// Creates a new entity with default fields and no validator.
			InitClassEmpty(null, CreateFields());		
		}

		/// <summary> CTor</summary>
		public DashboardChartEntity(IEntityFields2 fields):base("DashboardChartEntity")
		{
			// Takes a caller-supplied field set instead of creating one; the entity is still
			// marked new.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DashboardChartEntity</param>
		public DashboardChartEntity(IValidator validator):base("DashboardChartEntity")
		{
			InitClassEmpty(validator, CreateFields());		
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DashboardChart which data should be fetched into this DashboardChart object</param>
		public DashboardChartEntity(System.Guid iD):base("DashboardChartEntity")
		{
			InitClassEmpty(null, CreateFields());		
			// Only sets the key value; no data is fetched here, and the entity stays marked new.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DashboardChart which data should be fetched into this DashboardChart object</param>
		/// <param name="validator">The custom validator object for this DashboardChartEntity</param>
		public DashboardChartEntity(System.Guid iD, IValidator validator):base("DashboardChartEntity")
		{
			InitClassEmpty(validator, CreateFields());		
			// Same as the ID-only constructor, with a validator attached before the key is set.
			this.ID = iD;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DashboardChartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related chart and dashboard are not in the stream, so
			// they stay null after this constructor. This branch must read exactly the keys that
			// GetObjectData writes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_chart = (ChartEntity)info.GetValue("_chart", typeof(ChartEntity));
				if (_chart!=null)
				{
					// The AfterSave hookup is re-made by hand because event subscriptions are not
					// restored from the stream.
					_chart.AfterSave += OnEntityAfterSave;
				}
				_dashboard = (DashboardEntity)info.GetValue("_dashboard", typeof(DashboardEntity));
				if (_dashboard!=null)
				{
					_dashboard.AfterSave += OnEntityAfterSave;
				}

				// Runs after both related entities are read, so the fixup sees the final chart and
				// dashboard pointers.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs de setup process for foreign keys whose value has changed. Internal use only.</summary>
		/// <param name="fieldIndex">Index of the field where the desync occurred.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed ChartId or DashboardId means the held entity no longer matches the key.
			// The pointer is dropped with signalling on and key reset off, so the new key value
			// the caller just set is kept.
			switch((DashboardChartFieldIndex)fieldIndex)
			{
				case DashboardChartFieldIndex.ChartId:
					// Arguments are (signalRelatedEntity: true, resetFKFields: false); swapping
					// them would clear the key that was just changed.
					DesetupSyncChart(true, false);
					break;
				case DashboardChartFieldIndex.DashboardId:
					DesetupSyncDashboard(true, false);
					break;
				default:
					// Fields that are not foreign keys are handed to the base class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property name specified is invalid, the call is ignored silently</summary>
		/// <param name="propertyName">Name of the property which holds the entity pointer.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Names that match neither case are ignored without error, as the summary states;
			// prefetch logic relies on this to pass any member name.
			switch(propertyName)
			{
				case "Chart":
					// Goes through the Chart property, so the set follows the same deserializing
					// and two-way rules as a normal assignment.
					this.Chart = (ChartEntity)entity;
					break;
				case "Dashboard":
					this.Dashboard = (DashboardEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> Determines whether the related entity referenced by this entity requires to be set as a temporary reference in a GetMultiManyToOne() call.</summary>
		/// <param name="propertyName">Name of the related entity to check</param>
		/// <returns>true if the related entity should be set in a temporary manner, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations > 0)
					{
						return true;
					}
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Set the related entity mentioned as the entity this entity is related to using the relation specified by fieldName. This method searches the relation on both entities and removes the entity pointer from the old entity, expensively, and sets the entity pointer to the new related entity in both entities.</summary>
		/// <param name="relatedEntity">Entity which will be the target of the relation, meaning this entity is the content of the other entity</param>
		/// <param name="fieldName">Fieldname of field in this entity which represents the identifier of the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Chart":
					// Any previous chart is unhooked inside SetupSyncChart before the new one is
					// stored, so only one chart is ever tracked.
					SetupSyncChart(relatedEntity);
					// Raised only after the pointer and sync are in place, so handlers see the new
					// chart.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Dashboard":
					SetupSyncDashboard(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity mentioned as the entity this entity is related to using the relation specified by fieldName. This method searches the relation on both entities and removes the entity pointer from both entities. If signalRelatedEntityManyToOne is true, based upon the fieldName, it will signal a related entity collection that a related entity has been removed. If a field is circularly related the entity pointer is also removed from the 'other side'.</summary>
		/// <param name="relatedEntity">Entity which is the current target of the relation, meaning this entity is the content of the other entity</param>
		/// <param name="fieldName">Fieldname of field in this entity which represents the identifier of the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Chart":
					// Arguments are (signalRelatedEntity: false, resetFKFields: true). The related
					// entity started this call, so signalling it again would loop; the ChartId key
					// is reset because the link is gone.
					DesetupSyncChart(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Dashboard":
					// Same rule as Chart: no signal back to the dashboard, and DashboardId is
					// reset.
					DesetupSyncDashboard(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity instance has a dependent relation with and depends on. These entity are to be saved first before this entity can be saved.</summary>
		/// <returns>Entities which are depended on by this instance, which have to be persisted before this entity instance.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity reports nothing it depends on, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list of all entities this entity instance has a dependent relation with and is depended on. These entity are to be saved after this entity has been saved.</summary>
		/// <returns>Entities which are depending on this instance, which have to be persisted after this entity instance.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// Only related entities currently held in memory are listed; a null member is skipped
			// rather than added.
			if(this._chart!=null)
			{
				toReturn.Add(this._chart);
			}

			if(this._dashboard!=null)
			{
				toReturn.Add(this._dashboard);
			}

			return toReturn;
		}

		/// <summary> Gets a list of entity collections object which are related to this entity.</summary>
		/// <returns>Collections which contain entities directly related to this instance in N:1 direction.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no member collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>Gets the data for serialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for both related entities, so after a
				// round trip it holds no chart or dashboard.
				info.AddValue("_chart", (!this.MarkedForDeletion?_chart:null));
				info.AddValue("_dashboard", (!this.MarkedForDeletion?_dashboard:null));
			}
			// The base data goes last, after the related entity values; the deserializing
			// constructor reads them through the same keys.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Tests the value of the field having the fieldIndex specified to null or empty string.</summary>
		/// <param name = "fieldIndex">The field to test the value for</param>
		/// <returns>true if the value is null for the field specified or if it's string.empty, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DashboardChartFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the stored field, unlike TestCurrentFieldValueForNull,
			// which asks the base class about the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests the value of the field having the fieldIndex specified to null or empty string.</summary>
		/// <param name = "fieldIndex">The field to test the value for</param>
		/// <returns>true if the value is null for the field specified or if it's string.empty, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DashboardChartFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets a list of all the relations make this entity type in the form of a set of <see cref="IEntityRelation"/> objects. This since the entity doesn't have to have any relation to any other entity type.</summary>
		public override List<IEntityRelation> GetAllRelations() { return new DashboardChartRelations().GetAllRelations(); }
		/// <summary> Returns the predicate bucket to get the related entity, based on the relation specified.<br /><br />
		/// Generated on 7/18/2012 11:29:27 AM</summary>
		/// <returns>Predicate bucket containing predicates needed to retrieve the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Built from the current ChartId value, so if the key was changed and not yet saved,
			// the bucket targets the new chart.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ChartFields.ID, null, ComparisonOperator.Equal, this.ChartId));

			return bucket;
		}


		/// <summary> Returns the predicate bucket to get the related entity, based on the relation specified.<br /><br /> 
		/// Generated on 7/18/2012 11:29:27 AM</summary>
		/// <returns>Predicate bucket containing predicates needed to retrieve the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDashboard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Built from the current DashboardId value, with the same behaviour as the chart
			// bucket for unsaved key changes.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardFields.ID, null, ComparisonOperator.Equal, this.DashboardId));

			return bucket;
		}


		/// <summary> Creates the fields collection for this entity instance.</summary>
		/// <returns>the constructed fields collection</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields come from the factory by entity name, so their order must match
			// DashboardChartFieldIndex for the index-based getters below.
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary> Implementation of the overridden method which creates a new instance of the TypeDefaultValue object of LLBLGen Pro and returns it.</summary>
		/// <returns>New TypeDefaultValue object of the right type (static) for common code.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates a new entity factory instance for this entity and returns a reference to it</summary>
		/// <returns>a new entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache rather than being created for each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory));
		}
		
		/// <summary> Adds the member entity collections queue to the collectionsQueue stack. If there are no member entity collections, this method will simply return the current stack.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets the member entity collections queue from the collectionsQueue stack. If there are no member entity collections in the queue, this method will simply return the current stack.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// true if this instance has populated member entity collections; otherwise, false.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates the member entity collection queue, if this entity has member collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this entity. The data returned is the current in-memory related entities of this entity. 
		/// Not all related entities have to be available, this method doesn't fetch data from the persistent storage.
		/// </summary>
		/// <returns>
		/// A Dictionary with per member name the related entities collected with it. Not all related data has to be in this Dictionary, and the content
		/// of the returned Dictionary can change if related entity data is retrieved using one the GetRelatedEntity member methods. The keys in the 
		/// returned dictionary match the names returned in the array with GetMemberEntityCollectionNames(), and match the property names on entities. 
		/// Also the key values match the field names used in the method SetRelatedEntity()
		/// </returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when the value is null, so callers can test the
			// value rather than the key.
			toReturn.Add("Chart", _chart);
			toReturn.Add("Dashboard", _dashboard);
			return toReturn;
		}

		/// <summary> Adds the internals to the context, allowing fetches to re-use these internals in other queries.</summary>
		protected override void AddInternalsToContext()
		{
			// Each held entity is given this entity's context so a later fetch can reuse it; a
			// null member is skipped.
			if(_chart != null)
			{
				_chart.ActiveContext = base.ActiveContext;
			}
			if(_dashboard != null)
			{
				_dashboard.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			this._chart = null;
			this._dashboard = null;
			// Runs after the pointers are cleared, so injected members see a fresh entity with no
			// related entities.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor, so the dictionaries are shared by every
			// instance. Each field gets its own empty dictionary; adding a key twice here would
			// throw and stop the type from loading.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChartId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DashboardId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key names match the property names of this entity; a new field needs an entry
			// here or lookups by its name will fail.
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		
		/// <summary> Removes the sync logic for member _chart</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChart(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property change handler and, depending on the flags, tells the chart to
			// drop this entity and resets ChartId. The field is cleared afterwards, so the base
			// call still sees the old chart.
			base.PerformDesetupSyncRelatedEntity(_chart, new PropertyChangedEventHandler(OnChartPropertyChanged), "Chart", DashboardChartEntity.Relations.ChartEntityUsingChartId, true, signalRelatedEntity, "DashboardChart", resetFKFields, new int[] { (int)DashboardChartFieldIndex.ChartId } );
			_chart = null;
		}
	
		/// <summary> setups the sync logic for member _chart </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChart(IEntity2 relatedEntity)
		{
			// The old chart is unhooked with signalling and key reset before the new one is
			// stored, so the old chart no longer lists this entity.
			DesetupSyncChart(true, true);
			_chart = (ChartEntity)relatedEntity;
			// Sets up the handler and the link on the new chart; this is where ChartId is brought
			// in line with the chart.
			this.PerformSetupSyncRelatedEntity(_chart, new PropertyChangedEventHandler(OnChartPropertyChanged), "Chart", DashboardChartEntity.Relations.ChartEntityUsingChartId, true, new string[] { });
		}
		/// <summary> Handles property change events on the related entity referenced by this entity</summary>
		/// <param name="sender">The related entity which fired the event</param>
		/// <param name="e">The PropertyChangedEvent object.</param>
		private void OnChartPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _dashboard</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDashboard(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same steps as DesetupSyncChart, for the dashboard and DashboardId; _dashboard is
			// cleared only after the base call has used it.
			base.PerformDesetupSyncRelatedEntity(_dashboard, new PropertyChangedEventHandler(OnDashboardPropertyChanged), "Dashboard", DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, true, signalRelatedEntity, "DashboardChart", resetFKFields, new int[] { (int)DashboardChartFieldIndex.DashboardId } );
			_dashboard = null;
		}
	
		/// <summary> setups the sync logic for member _dashboard </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDashboard(IEntity2 relatedEntity)
		{
			// Clears the previous dashboard link, with signalling and key reset, before taking the
			// new one.
			DesetupSyncDashboard(true, true);
			_dashboard = (DashboardEntity)relatedEntity;
			// Sets up the handler and link on the new dashboard, bringing DashboardId in line with
			// it.
			this.PerformSetupSyncRelatedEntity(_dashboard, new PropertyChangedEventHandler(OnDashboardPropertyChanged), "Dashboard", DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, true, new string[] { });
		}
		/// <summary> Handles property change events on the related entity referenced by this entity</summary>
		/// <param name="sender">The related entity which fired the event</param>
		/// <param name="e">The PropertyChangedEvent object.</param>
		private void OnDashboardPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DashboardChartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are set and the entity marked new before InitClassMembers, so
			// injection and OnInitialized see a complete new entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor except the deserializing one goes through here, so an entity built
			// with a given ID is still marked new until it is fetched or saved.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();

		}

		#region Custom Property Functions
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with per name a value, containing custom properties set in the ORM designer</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		/// <legalnotice>If you're using the .NET 1.x version of the LLBLGen Pro runtime framework, you can't use these properties</legalnotice>
		/// <returns>Dictionary with per FieldIndex (int) a collection of name value pairs, containing custom properties set in the ORM designer</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DashboardChartEntity.CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field for this entity type</summary>
		/// <returns>Dictionary with per FieldIndex (int) a collection of name value pairs, containing custom properties set in the ORM designer</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		/// <summary>Gets the custom properties hashtable per field for this entity instance</summary>
		/// <remarks>Only available in .NET 2.0 or higher</remarks>
		/// <legalnotice>If you're using the .NET 1.x version of the LLBLGen Pro runtime framework, you can't use these properties</legalnotice>
		/// <returns>Dictionary with per FieldIndex (int) a collection of name value pairs, containing custom properties set in the ORM designer</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DashboardChartEntity.FieldsCustomProperties; }
		}
		#endregion
		
		/// <summary>Gets the PrefetchPathElement for the 'Chart' member of type 'ChartEntity' when fetching a list of 'ChartClasses'</summary>
		public static IPrefetchPathElement2 PrefetchPathChart {  get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))), DashboardChartEntity.Relations.ChartEntityUsingChartId, (int)SyteVio.G4Client.DAL.EntityType.DashboardChartEntity, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, 0, null, null, null, null, "Chart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }		
		/// <summary>Gets the PrefetchPathElement for the 'Dashboard' member of type 'DashboardEntity' when fetching a list of 'DashboardClasses'</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboard {  get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory))), DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, (int)SyteVio.G4Client.DAL.EntityType.DashboardChartEntity, (int)SyteVio.G4Client.DAL.EntityType.DashboardEntity, 0, null, null, null, null, "Dashboard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }		

		/// <summary>Gets a new DashboardChartRelations object, to create predicate expressions.</summary>
		public static DashboardChartRelations Relations { get { return new DashboardChartRelations(); } }

		/// <summary> Indicates whether the concrete entity type is a subtype of another entity</summary>
		/// <remarks>Property is only valid in the context of a typed view or typed entity</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary> Indicates whether the concrete entity is a subtype of another entity</summary>
		/// <remarks>Property is only valid in the context of a typed view or typed entity</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary> Returns the value object of the EntityType's enum which matches with the entity represented by this instance.</summary>
		/// <remarks>Is used during (de-)serialization.</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.DashboardChartEntity; } 
		}

		/// <summary> The ID property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ID, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ID, value);}
		}

		/// <summary> The ChartId property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Guid ChartId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ChartId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ChartId, value);}
		}

		/// <summary> The DashboardId property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Guid DashboardId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.DashboardId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.DashboardId, value);}
		}

		/// <summary> The ColumnNumber property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)DashboardChartFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ColumnNumber, value);}
		}

		/// <summary> The RowNumber property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)DashboardChartFieldIndex.RowNumber, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.RowNumber, value);}
		}

		/// <summary> The CreatedDate property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)DashboardChartFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.CreatedDate, value);}
		}

		/// <summary> The CreatedByUserId property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.CreatedByUserId, value);}
		}

		/// <summary> The ModifiedDate property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DashboardChartFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ModifiedDate, value);}
		}

		/// <summary> The ModifiedByUserId property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ModifiedByUserId, value);}
		}

		/// <summary> The RowVersion property of the Entity DashboardChart<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter; the value is read only through this entity.
			get { return (System.Byte[])GetValue((int)DashboardChartFieldIndex.RowVersion, true); }
		}


		/// <summary> Gets / sets related entity of type 'ChartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SyteVio.G4Client.DAL.EntityClasses.ChartEntity Chart
		{
			get { return _chart; }
			set
			{
				// During deserialization the other side of the relation may not be rebuilt yet, so
				// the pointer is wired directly here rather than asking the chart to call back
				// through SetRelatedEntity.
				if(this.IsDeserializing)
				{
					SetupSyncChart(value);
				}
				else
				{
					// Outside deserialization the related chart drives the change: it calls back
					// into SetRelatedEntity or UnsetRelatedEntity on this entity, so both sides
					// update through one path.
					if(value==null)
					{
						// Setting null when no chart is held does nothing; there is no pointer to
						// remove and no callback to trigger.
						if(_chart != null)
						{
							_chart.UnsetRelatedEntity(this, "DashboardChart");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "DashboardChart");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'DashboardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual SyteVio.G4Client.DAL.EntityClasses.DashboardEntity Dashboard
		{
			get { return _dashboard; }
			set
			{
				// Same rule as Chart: while deserializing, the pointer is set up locally because
				// the dashboard side may not be ready to call back.
				if(this.IsDeserializing)
				{
					SetupSyncDashboard(value);
				}
				else
				{
					// Null with no current dashboard is a no-op; otherwise the dashboard removes
					// this entity, which reaches UnsetRelatedEntity here.
					if(value==null)
					{
						if(_dashboard != null)
						{
							_dashboard.UnsetRelatedEntity(this, "DashboardChart");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "DashboardChart");
					}
				}
			}
		}
	
		/// <summary> Names of the members of this entity which hold related entities.</summary>
		public static class MemberNames
		{
			public static readonly string Chart = "Chart";
			public static readonly string Dashboard = "Dashboard";
		}
	}
}
