using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using System.Runtime.Serialization;

using System.ServiceModel;
namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DashboardChart'. </summary>
	[Serializable]
	public  partial class DashboardChartEntity : CommonEntityBase
    	, ISerializable
		{
		#region Class Member Declarations
		private ChartEntity _chart;
		private DashboardEntity _dashboard;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
	
		#region Statics

		static DashboardChartEntity()
		{
			SetupCustomPropertyHashtables();
		}

	
		#endregion
		/// <summary>CPP Constructor for default initialization. Using this constructor will create an empty object and will not create any 
		/// subordinate objects nor will retrieve anything from the persistent storage. The object is initialized as a new entity to be saved later to
		/// the persistent storage. If you want to initialize the object with data from the database, either use a factory to produce the desired entity object, or
		/// call the Fetch method (inherited from CommonEntityBase in the object hierarchy) with the appropriate filter to load the data.</summary>
		public DashboardChartEntity():base("DashboardChartEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary>CPP Constructor for default initialization. Using this constructor will create an empty object and will not create any 
		/// subordinate objects nor will retrieve anything from the persistent storage. The object is initialized as a new entity to be saved later to
		/// the persistent storage. If you want to initialize the object with data from the database, either use a factory to produce the desired entity object, or
		/// call the Fetch method (inherited from CommonEntityBase in the object hierarchy) with the appropriate filter to load the data.</summary>
		/// <param name="fields">Fields object to use for this object.</param>
		/// <remarks>Only useful in entity inheritance scenarios. Consult the documentation for more details.</remarks>
		public DashboardChartEntity(IEntityFields2 fields):base("DashboardChartEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CPP Constructor. Will initialize an empty object but not the related subordinate objects with the unique key specified. 
		/// The object is initialized as a new entity to be saved later to the persistent storage. If you want to initialize the object with data from the database, 
		/// either use a factory to produce the desired entity object, or
		/// call the Fetch method (inherited from CommonEntityBase in the object hierarchy) with the appropriate filter to load the data.</summary>
		/// <param name="validator">The validator object for this DashboardChartEntity</param>
		public DashboardChartEntity(IValidator validator):base("DashboardChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CPP Constructor. Will initialize an empty object but not the related subordinate objects with the unique key specified. 
		/// The object is initialized as a new entity to be saved later to the persistent storage. If you want to initialize the object with data from the database, 
		/// either use a factory to produce the desired entity object, or
		/// call the Fetch method (inherited from CommonEntityBase in the object hierarchy) with the appropriate filter to load the data.</summary>
		/// <param name="iD">PK value for DashboardChart which data should be fetched into this DashboardChart object</param>
		public DashboardChartEntity(System.Guid iD):base("DashboardChartEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is set after the fields exist; the entity stays new, so this does not fetch
			// the row.
			this.ID = iD;
		}
		
		/// <summary>CPP Constructor. Will initialize an empty object but not the related subordinate objects with the unique key specified. 
		/// The object is initialized as a new entity to be saved later to the persistent storage. If you want to initialize the object with data from the database, 
		/// either use a factory to produce the desired entity object, or
		/// call the Fetch method (inherited from CommonEntityBase in the object hierarchy) with the appropriate filter to load the data.</summary>
		/// <param name="iD">PK value for DashboardChart which data should be fetched into this DashboardChart object</param>
		/// <param name="validator">The custom validator object for this DashboardChartEntity</param>
		public DashboardChartEntity(System.Guid iD, IValidator validator):base("DashboardChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CCTOR for deserialization</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DashboardChartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related Chart and Dashboard are not read back here,
			// matching GetObjectData, which writes them only when the mode is not Fast; the two
			// sides must agree on mode or the stream will not line up.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// The related entities are restored straight into the fields rather than through the
			// properties, so the sync logic is not run here; only the AfterSave handler is hooked
			// again.
			_chart = (ChartEntity)info.GetValue("_chart", typeof(ChartEntity));
			if(_chart!=null)
			{
				// Re-attaching AfterSave lets this entity react when the related Chart is saved,
				// as it would have done before serialization.
				_chart.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			_dashboard = (DashboardEntity)info.GetValue("_dashboard", typeof(DashboardEntity));
			if(_dashboard!=null)
			{
				_dashboard.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Fixup runs last, after both related references are restored, so it sees the complete
			// object graph.
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		
		
		/// <summary>Performs a desync setup of a FK relationhip which was affected by a PK field change.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which was modified</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field breaks the link to the in-memory related entity,
			// since that entity no longer matches the new key value.
			switch((DashboardChartFieldIndex)fieldIndex)
			{
				case DashboardChartFieldIndex.ChartId:
					// The FK field is not reset here, because it holds the value just assigned;
					// only the Chart reference is dropped and the Chart is told.
					this.DesetupSyncChart(true, false);
					break;
				case DashboardChartFieldIndex.DashboardId:
					this.DesetupSyncDashboard(true, false);
					break;
				default:
					// Any other field goes to the base, which handles fields that are not foreign
					// keys of this entity.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related Entity property which has the name as specified by the parameter propertyName, to the value specified by parameter relatedEntity</summary>
		/// <remarks>This method is used from within the property setters of the.NET properties representing a relation in the related entity, to set the reference to the
		/// entity on the other side of the relation, for example order.Customer.Orders(propertyname Customer) = OrderCollection; in that case the property Customer of class Order
		/// has to be set to OrderCollection, because we have the property name (Customer)</remarks>
		/// <param name="entity">The entity to set as the related entity of this entity.</param>
		/// <param name="propertyName">Name of the property on this entity objec to set the related entity to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The property names match MemberNames; an unknown name is ignored without an error.
			switch(propertyName)
			{
				case "Chart":
				{
					this.Chart = (ChartEntity)entity;
					break;
				}
				case "Dashboard":
				{
					this.Dashboard = (DashboardEntity)entity;
					break;
				}
				default:
				{
					break;
				}
			}
		}
		
		/// <summary>Checks whether the entity has any of the related entities it has to have for being persisted.</summary>
		/// <param name="propertyName">Name of the property on this entity to set the related entity to.</param>
		/// <returns>true if an entity can be saved, if one or more entities are missing, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no non-one-way relations, so the count stays zero and the result for
			// null comes from the base alone.
			int numberOfNonOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
				{
					return ((numberOfNonOneWayRelations > 0) || base.CheckOneWayRelations(null));
				}
				default:
				{
					// property is specified which isn't in this set, check all relations with that property in mind.
					return base.CheckOneWayRelations(propertyName);
				}
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Chart":
				{
					// SetupSyncChart first removes any earlier Chart, then stores the new one and
					// hooks its change events.
					this.SetupSyncChart(relatedEntity);
					// The notification follows setup, so listeners already see the new Chart in
					// place.
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				}
				case "Dashboard":
				{
					this.SetupSyncDashboard(relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				}
				default:
				{
				break;
				}
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Chart":
				{
					// Here the related entity is not signalled, because the call comes from that
					// entity's side, and the ChartId field is reset.
					this.DesetupSyncChart(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				}
				case "Dashboard":
				{
					this.DesetupSyncDashboard(false, true);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				}
				default:
				{
				break;
				}
			}
		}
		
		/// <summary>Gets all related data objects, by type. Not recursive.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no collections of entities that depend on it, so the list is always
			// empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related data objects, by type. Not recursive.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Chart and Dashboard are the entities this placement depends on; they are listed only
			// when loaded, so the list may hold zero, one or two entries.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._chart!=null)
			{
				toReturn.Add(_chart);
			}
			if(this._dashboard!=null)
			{
				toReturn.Add(_dashboard);
			}
			return toReturn;
		}
		/// <summary>Gets all related data objects, by type. Not recursive.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
		
		/// <summary>Performs binary serialization of this entity with the LLBLGen Pro optimized serialization routine. Serializes all related entities which are in memory as well. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A placement marked for deletion is written without its Chart and Dashboard, so a
				// deleted row does not drag its related entities along in the stream.
				info.AddValue("_chart", (!this.MarkedForDeletion?_chart:null));
				info.AddValue("_dashboard", (!this.MarkedForDeletion?_dashboard:null));
			}
			// The base data is written after the related members in every mode, so the
			// deserialization constructor can call the base first and then read the named values.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Determines whether a field with the field index specified has the value null assigned by a call to SetNewFieldValue(int, object). In that case and after a successive
		/// call to CommitChanges() this value will be written to the persistent storage. If true, UnsetValue(int) on the same index will additionally be performed. Not recursive.
		/// </summary><param name="fieldIndex">The field index.</param>
		/// <returns>true if field should be persisted with NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DashboardChartFieldIndex fieldIndex)
		{
			// This reads the null flag of the field as stored, not any new value set since.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the field with the field index specified will be persisted with the value null, after a call to CommitChanges</summary>
		/// <param name="fieldIndex">The field index.</param>
		/// <returns>true if field will be persisted with NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DashboardChartFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets all relations of the DashboardChartEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DashboardChartRelations().GetAllRelations();
		}
		
		/// <summary>Creates the filter to retrieve the related entity of type 'ChartEntity' using the relation the related item 'Chart'</summary>
		/// <returns>A filter bucket to fetch the related ChartEntity object.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChart()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses the current ChartId even when no Chart is loaded, so it finds the
			// Chart the key points to.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ChartFields.ID, null, ComparisonOperator.Equal, this.ChartId));
			return toReturn;
		}
		
		/// <summary>Creates the filter to retrieve the related entity of type 'DashboardEntity' using the relation the related item 'Dashboard'</summary>
		/// <returns>A filter bucket to fetch the related DashboardEntity object.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDashboard()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// As with the Chart filter, this matches DashboardFields.ID against the current
			// DashboardId value.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardFields.ID, null, ComparisonOperator.Equal, this.DashboardId));
			return toReturn;
		}
		


		/// <summary>Creates the fields object which belongs to the entity type.</summary>
		/// <returns>New Fields object</returns>
		/// <remarks>Is called when the entity is constructed. Not recursive. Should only be called by the constructors</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.DashboardChartEntity);
		}
		/// <summary>Creates a new type default value provider for this class</summary>
		/// <returns>The type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>A new factory for dealing with entities of this type</returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory));
		}
		
		/// <summary>Method which will construct a collection of internal used collections </summary>
		/// <param name="collectionsQueue">Collection containing the collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Method which will distribute (and initialize) the collections given into the private member declarations</summary>
		/// <param name="collectionsQueue">Collection containing the IEntityCollection objects.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if any of the member entity collections are populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// There are no member collections here, so the result is whatever the base reports.
			return toReturn | base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>This method will create a new collection for each member entity collection which isn't populated yet.</summary>
		/// <param name="collectionsQueue">Queue to add the to create member entity collection objects to.</param>
		/// <param name="requiredQueue">Queue to add the flags for required collection to create to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Returns related data of this entity along with the name. Name should contain the name as used in code for the related data (e.g. property name or something)</summary>
		/// <returns>A dictionary with per found related entity the related object(s) with it's name.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")] 
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present; the value is null when that related entity is not
			// loaded.
			toReturn.Add("Chart", _chart);
			toReturn.Add("Dashboard", _dashboard);
			return toReturn;
		}
		
		/// <summary>Implementation of the routine which adds the internal references to other entities needed to be saved, so the uniqueness
		/// of these objects is respected.</summary>
		protected override void AddInternalsToContext()
		{
			if(_chart!=null)
			{
				// The related entities share this entity's context, so one Chart or Dashboard
				// object is used for the same row during a save.
				_chart.ActiveContext = this.ActiveContext;
			}
			if(_dashboard!=null)
			{
				_dashboard.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the members of this entity and sub Entities to their initial value.</summary>
		protected virtual void InitClassMembers()
		{
			// Both references start empty before dependency injection runs, so injected code never
			// sees a stale related entity.
			_chart = null;
			_dashboard = null;

			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables </summary>
		private static void SetupCustomPropertyHashtables()
		{ 
			// This runs once from the static constructor; every field gets its own empty
			// dictionary, so a lookup by any of the eleven field names always finds an entry.
			_customProperties = new Dictionary<string, string>();
 			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
 			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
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
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary>Removes the sync logic for member _chart</summary>
		private void DesetupSyncChart(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names ChartId as the FK field to clear when resetFKFields is
			// true.
			this.PerformDesetupSyncRelatedEntity( _chart, new PropertyChangedEventHandler( OnChartPropertyChanged ), "Chart", DashboardChartEntity.Relations.ChartEntityUsingChartId, true, signalRelatedEntity, "DashboardChart", resetFKFields, new int[] { (int)DashboardChartFieldIndex.ChartId } );
			// The reference is cleared after the base call, which needs the old Chart to unhook
			// its events.
			_chart = null;
		}
		
		/// <summary>setups the sync logic for member _chart</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncChart(IEntity2 relatedEntity)
		{
			// Both flags are true so the earlier Chart is told and ChartId is cleared before the
			// new Chart sets it again.
			DesetupSyncChart(true, true);

			_chart = (ChartEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _chart, new PropertyChangedEventHandler( OnChartPropertyChanged ), "Chart", DashboardChartEntity.Relations.ChartEntityUsingChartId, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events on _chart</summary>
		private void OnChartPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No Chart property is handled yet; every change falls to the default branch.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _dashboard</summary>
		private void DesetupSyncDashboard(bool signalRelatedEntity, bool resetFKFields)
		{
			// Works like DesetupSyncChart, with DashboardId as the FK field that may be reset.
			this.PerformDesetupSyncRelatedEntity( _dashboard, new PropertyChangedEventHandler( OnDashboardPropertyChanged ), "Dashboard", DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, true, signalRelatedEntity, "DashboardChart", resetFKFields, new int[] { (int)DashboardChartFieldIndex.DashboardId } );
			_dashboard = null;
		}
		
		/// <summary>setups the sync logic for member _dashboard</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDashboard(IEntity2 relatedEntity)
		{
			// The earlier Dashboard is released and DashboardId cleared before the new one is
			// linked.
			DesetupSyncDashboard(true, true);

			_dashboard = (DashboardEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _dashboard, new PropertyChangedEventHandler( OnDashboardPropertyChanged ), "Dashboard", DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, true, new string[] { } );
		}
		
		
		/// <summary>Event handler for property changed events on _dashboard</summary>
		private void OnDashboardPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields are set and the entity marked new before InitClassMembers,
			// so injected code sees a ready field set.
			OnInitializing();

			this.Fields = fields;
			// An entity built this way is always treated as new, even when an ID is passed, so a
			// save inserts a row unless the state is changed.
			this.IsNew = true;
			this.Validator = validator;
		
			InitClassMembers();
			

			OnInitialized();
		}

		
				
		/// <summary>Returns a new DashboardChartRelations object, to use in views for ExecuteMultiRowDataTable() calls.</summary>
		/// <returns></returns>
		public static DashboardChartRelations Relations { get {return new DashboardChartRelations();}	}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Returns a new IPrefetchPathElement object which fetches the related entity of type 'Chart', using a relation of type 'm:1'</summary>
		/// <returns>A new IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathChart
		{
			get
			{
				// The prefetch runs from DashboardChart to Chart as many-to-one and fills the
				// Chart property named here.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))), DashboardChartEntity.Relations.ChartEntityUsingChartId, (int)SyteVio.G4Platform.DAL.EntityType.DashboardChartEntity, (int)SyteVio.G4Platform.DAL.EntityType.ChartEntity, 0, null, null, null, null, "Chart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which fetches the related entity of type 'Dashboard', using a relation of type 'm:1'</summary>
		/// <returns>A new IPrefetchPathElement object</returns>
		public static IPrefetchPathElement2 PrefetchPathDashboard
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory))), DashboardChartEntity.Relations.DashboardEntityUsingDashboardId, (int)SyteVio.G4Platform.DAL.EntityType.DashboardChartEntity, (int)SyteVio.G4Platform.DAL.EntityType.DashboardEntity, 0, null, null, null, null, "Dashboard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		


		/// <summary>Gets or sets the custom properties hashtable per field for this entity. Mainly usefull for databinding in UI applications.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets or sets the custom properties hashtable per field for this entity. Mainly usefull for databinding in UI applications.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets or sets the custom properties hashtable per field for this entity. Mainly usefull for databinding in UI applications.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ID property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ID, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ID, value); }		}
		/// <summary>The ClientID property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ClientID, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ClientID, value); }		}
		/// <summary>The ChartId property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."ChartId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ChartId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ChartId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ChartId, value); }		}
		/// <summary>The DashboardId property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."DashboardId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid DashboardId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.DashboardId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.DashboardId, value); }		}
		/// <summary>The ColumnNumber property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."ColumnNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)DashboardChartFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ColumnNumber, value); }		}
		/// <summary>The RowNumber property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."RowNumber".<br/>Table field type characteristics (type, precision, scale, length): Int, 32, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)DashboardChartFieldIndex.RowNumber, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.RowNumber, value); }		}
		/// <summary>The CreatedDate property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)DashboardChartFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.CreatedDate, value); }		}
		/// <summary>The CreatedByUserId property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."CreatedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.CreatedByUserId, value); }		}
		/// <summary>The ModifiedDate property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DashboardChartFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ModifiedDate, value); }		}
		/// <summary>The ModifiedByUserId property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)DashboardChartFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)DashboardChartFieldIndex.ModifiedByUserId, value); }		}
		/// <summary>The RowVersion property of the Entity DashboardChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DashboardChart"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Is readonly.</remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter because the column is read-only and is filled by the
			// database.
			get { return (System.Byte[])GetValue((int)DashboardChartFieldIndex.RowVersion, true); }		}

		/// <summary>Gets / sest related entity of type 'ChartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ChartEntity Chart
		{
			get { return _chart; }
			set
			{
				// While deserializing, the reference is set up directly, because the Chart's own
				// side is being rebuilt at the same time.
				if(this.IsDeserializing)
				{
					SetupSyncChart(value);
				}
				else
				{
					// Setting null with no Chart loaded does nothing; otherwise the Chart itself
					// removes the link, which ends in UnsetRelatedEntity here.
					if(value==null)
					{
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

		/// <summary>Gets / sest related entity of type 'DashboardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DashboardEntity Dashboard
		{
			get { return _dashboard; }
			set
			{
				// The same rules as the Chart setter apply to the Dashboard reference.
				if(this.IsDeserializing)
				{
					SetupSyncDashboard(value);
				}
				else
				{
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
			/// <summary>Returns the InheritanceHierarchyType value of this entity regarding inheritance hierarchies.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this entity is a subtype, which means implicitly that TargetPerEntityHierarchy versions of the save/fetch/delete and refetch methods have to be used to update/refetch data on a per type base.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}		
		/// <summary>Returns the type of this entity as an integer.</summary>
		[XmlIgnore]  // XmlIgnore because otherwise this property would be serialized as well, and it would serialize and deserialize instance.LLBLGenProEntityTypeValue = x.
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{
			// This value must match the EntityType used by CreateFields and the prefetch paths.
			get { return (int)SyteVio.G4Platform.DAL.EntityType.DashboardChartEntity; }
		}

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Chart</summary>
			public static readonly string Chart = "Chart";
			/// <summary>Member name Dashboard</summary>
			public static readonly string Dashboard = "Dashboard";
		}
	}
}
