namespace SyteVio.G4Platform.DAL.EntityClasses
{
    using SyteVio.G4Platform.DAL;
    using SyteVio.G4Platform.DAL.FactoryClasses;
    using SyteVio.G4Platform.DAL.HelperClasses;
    using SyteVio.G4Platform.DAL.RelationClasses;
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.Collections.Generic;
	
    /// <summary>
    /// Entity class which represents the entity 'Dashboard'.<br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public class DashboardEntity : CommonEntityBase, ISerializable
    {
        private EntityCollection<DashboardChartEntity> _dashboardChart;
        private FolderEntity _folder;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
        public static partial class MemberNames
        {
            /// <summary>Member name Folder</summary>
            public static readonly string Folder = "Folder";
            /// <summary>Member name DashboardChart</summary>
            public static readonly string DashboardChart = "DashboardChart";
        }

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static DashboardEntity()
        {
            SetupCustomPropertyHashtables();
        }

        /// <summary> CTor</summary>
        public DashboardEntity() : base("DashboardEntity")
        {
            InitClassEmpty(null, CreateFields());
        }

        /// <summary> CTor</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public DashboardEntity(IEntityFields2 fields) : base("DashboardEntity")
        {
            InitClassEmpty(null, fields);
        }

        /// <summary> CTor</summary>
        /// <param name="validator">The custom validator object for this DashboardEntity</param>
        public DashboardEntity(IValidator validator) : base("DashboardEntity")
        {
            InitClassEmpty(validator, CreateFields());
        }

        /// <summary> CTor</summary>
        ///<param name="iD">PK value for Dashboard which data should be fetched into this Dashboard object</param>
        public DashboardEntity(System.Guid iD) : base("DashboardEntity")
        {
            InitClassEmpty(null, CreateFields());
            this.ID = iD;
        }

        /// <summary> CTor</summary>
        /// <param name="iD">PK value for Dashboard which data should be fetched into this Dashboard object</param>
        /// <param name="validator">The custom validator object for this DashboardEntity</param>
        public DashboardEntity(System.Guid iD, IValidator validator) : base("DashboardEntity")
        {
            InitClassEmpty(validator, CreateFields());
            this.ID = iD;
        }
        
        /// <summary> Protected constructor for deserialization.</summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected DashboardEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if(SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
                // Fast serialization skips these members, so related entities are restored only
                // when optimization is not Fast; the keys must match those written in
                // GetObjectData.
                _dashboardChart = (EntityCollection<DashboardChartEntity>)info.GetValue("_dashboardChart", typeof(EntityCollection<DashboardChartEntity>));
                _folder = (FolderEntity)info.GetValue("_folder", typeof(FolderEntity));
				if(_folder!=null)
				{
					// A deserialized folder is not wired through SetupSyncFolder here, so only its
					// AfterSave event is hooked to keep this entity's FK in step after the folder
					// is saved.
					_folder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related members are restored, so the base fixup sees the
				// full graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>Performs the desync setup when a FK field has been changed. The related entity (if any) is dereferenced, 
        /// and if possible the entity is re-associated with the related entity using the new FK field value.</summary>
        /// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
            DashboardFieldIndex fieldIndexEnum = (DashboardFieldIndex)fieldIndex;
            switch(fieldIndexEnum)
			{
                case DashboardFieldIndex.FolderId:
					// Changing FolderId dereferences the loaded folder, signalling the folder but
					// keeping the new FK value; resetting FK fields here would wipe the value just
					// set.
					DesetupSyncFolder(true, false);
					break;
                default:
                    // Fields other than FolderId fall to the base, since this entity has no other
                    // FK-backed member.
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. It doesn't do anything else.</summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
	        switch(propertyName)
	        {
                case "Folder":
					this.Folder = (FolderEntity)entity;
					break;
                case "DashboardChart":
					// Adds rather than replaces: the chart collection accumulates, and adding the
					// same chart twice depends on the collection's own duplicate handling.
					this.DashboardChart.Add((DashboardChartEntity)entity);
					break;
                default:
					// Unknown property names are ignored silently, so a misspelled name gives no
					// error.
					break;
	        }
        }

 		/// <summary>Determines whether a related entity collection relation is one-way. If so, the relation is process bi-directionally, if not the relation is processed
		/// one-way (ManyToOne). Check has to be made on context as well as field used.</summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
   		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// With no one-way relations declared the local count is always zero, so the
					// answer comes only from the base.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
	    public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
	        switch(fieldName)
	        {
                case "Folder":
					// Sync setup runs before the related-entity-set event so listeners see _folder
					// already assigned.
					SetupSyncFolder(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
                case "DashboardChart":
					this.DashboardChart.Add((DashboardChartEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
                default:
					break;
	        }
		}
		
 		/// <summary>Unsets the related entity property to the entity specified. Will also behave on entities which are in the same inheritance hierarchy</summary>
	    [EditorBrowsable(EditorBrowsableState.Never)]
	    public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
	        switch(fieldName)
	        {
                case "Folder":
					// Unlike the FK-change path, this clears the FK fields and does not signal
					// back, because the folder itself initiated the unset.
					DesetupSyncFolder(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
                case "DashboardChart":
					// The flag decides whether the removed chart is told to drop its own
					// many-to-one link to this dashboard.
					base.PerformRelatedEntityRemoval(this.DashboardChart, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
                default:
					break;
	        }
		}

		/// <summary>Gets a list of all entities referenced by this entity (so not the entities referencing this entity)</summary>
		/// <returns>List with entity references</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing references this entity as a dependent, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which are also depending on this entity.</summary>
		/// <returns>List with entity references</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The folder is returned only when loaded in memory; a FolderId with no fetched folder
			// yields an empty list.
			if(this._folder != null)
			{
				toReturn.Add(this._folder);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of EntityCollection objects which points with their FK fields to this entity's PK field</summary>
		/// <returns>List with entity collection references</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The getter creates the collection on demand, so this list always has one non-null
			// entry.
			toReturn.Add(this.DashboardChart);
			return toReturn;
		}

		/// <summary>Populates the object with data for serialization purposes.</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any entity marked for deletion, writes null so no
				// related rows travel with it; the deserializing constructor must therefore accept
				// null for both keys.
				info.AddValue("_dashboardChart", ((_dashboardChart!=null) && (_dashboardChart.Count>0) && !this.MarkedForDeletion)?_dashboardChart:null);
				// A deleted entity drops its folder reference on serialization, so the graph is
				// not rebuilt around a removed row.
				info.AddValue("_folder", (!this.MarkedForDeletion?_folder:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original value of the field represented by the passed in index to see whether or not it's null.
		/// This method is useful in situations where the field's OriginalValue is DBNull by design, but the property is of a non-nullable type, so the
		/// original value cannot be directly accessed as a null value.
		/// </summary>
		/// <param name="fieldIndex">Field index of the field which is to be tested</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DashboardFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current value of the field represented by the passed in index to see whether or not it's null.
		/// This method is useful in situations where the field's OriginalValue is DBNull by design, but the property is of a non-nullable type, so the
		/// original value cannot be directly accessed as a null value.
		/// </summary>
		/// <param name="fieldIndex">Field index of the field which is to be tested</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DashboardFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary>Gets all relations of the DashboardEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DashboardRelations().GetAllRelations();
		}
		
		/// <summary>Gets all related data objects, by performing a join with DashboardChart over the 1:n relation it has, using the relation between itself and DashboardChart</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDashboardChart()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardChartFields.DashboardId, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}
		
		/// <summary>Gets all related data objects, by performing a join with Folder over the m:1 relation it has, using the relation between itself and Folder</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FolderFields.ID, null, ComparisonOperator.Equal, this.FolderId));

			return bucket;
		}

	
		/// <summary>Creates a new IEntityFields2 object.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.DashboardEntity);
		}
		
		/// <summary>Creates a new instance of the db type provider to use</summary>
		/// <returns>Type default value provider to use for default values of the SD.LLBLGen.Pro.ORMSupportClasses.TypeDefaultValue object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the factory which is responsible for creating the entity factory to use by this instance.</summary>
		/// <returns>Entity factory to use</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory)) as IEntityFactory2;
		}
		
		/// <summary>Adds the referencing collections of this instance to the queue specified, which is succesively fetched to save the hierarchy</summary>
		/// <param name="collectionsQueue">queue to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order must mirror GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: base first, then DashboardChart.
			collectionsQueue.Enqueue(this._dashboardChart);
 		}
		
		/// <summary>
		/// Gets from the member entity collections queue the next entity collection using the queue specified
		/// </summary>
		/// <param name="collectionsQueue">queue to get obects from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order it was enqueued; a subclass that adds collections must
			// keep base-then-own order on both sides.
			_dashboardChart = (EntityCollection<DashboardChartEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Obtains whether or the member entity collections contain an IEntity instance.
		/// </summary>
		/// <returns>true if the member entity collections contain an instance, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports populated when the collection exists at all, even if it holds no charts.
			if(this._dashboardChart != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the related member entity collection queues which have to be populated as the last elements in the save queue
		/// in the right order.</summary>
		/// <param name="collectionsQueue">The queue to populate with the required entity collections.</param>
		/// <param name="requiredQueue">Queue which holds bool instances which precisely match the count of the entity collection queue
		/// and which indicates which of the entity collections are required to save. If true, the collection has to be saved, if false the collection is re-used from
		/// the pool.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is consumed per collection; true creates a fresh chart collection, false
			// leaves null so a pooled one is reused.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory))) : null);
		}

		/// <summary>Gets all the related data that's currently in memory, for reporting purposes.</summary>
		/// <returns>A Dictionary with per FieldName the in-memory data related to that field</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Values may be null when the related data was never loaded or created.
			toReturn.Add("Folder", _folder);
			toReturn.Add("DashboardChart", _dashboardChart);
			return toReturn;
		}

		/// <summary>ApplyContext implementation for this entity, used for synced collections and entities which are inherited as well. </summary>
		/// <remarks>Runtime only</remarks>
		protected override void AddInternalsToContext()
		{
			if(this._dashboardChart != null)
			{
				// Related members join the same context only if already created; the lazy
				// DashboardChart getter does not set a context itself.
				this._dashboardChart.ActiveContext = base.ActiveContext;
			}
			if(this._folder != null)
			{
				this._folder.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both members start null; the chart collection is created lazily by its getter.
			_dashboardChart = null;
			_folder = null;

			// Runs after members are reset so injected values are not overwritten.
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets an empty table, so lookups by any of these field names succeed and
			// return no entries; names must match the field names exactly or Add throws on
			// duplicates.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FolderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Columns", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rows", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TitleColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TitleSize", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TextColor", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayHeader", fieldHashtable);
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

		/// <summary> Removes the sync logic for member FolderEntity</summary>
		private void DesetupSyncFolder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FolderId index is the FK reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _folder, new PropertyChangedEventHandler( OnFolderPropertyChanged ), "Folder", Relations.FolderEntityUsingFolderId, true, signalRelatedEntity, "Dashboard", resetFKFields, new int[] { (int)DashboardFieldIndex.FolderId } );
			// Cleared after desetup because the base call needs the old instance to detach its
			// handler.
			_folder = null;
		}

		/// <summary> setups the sync logic for member _folder </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFolder(IEntity2 relatedEntity)
		{
			if(_folder!=null)
			{
				// An existing folder is fully detached, with signalling and FK reset, before the
				// new one is attached, so handlers never stack on two folders.
				DesetupSyncFolder(true, true);
			}
			_folder = (FolderEntity)relatedEntity;
			// The empty array means no folder property changes are forwarded to this entity.
			base.PerformSetupSyncRelatedEntity( _folder, new PropertyChangedEventHandler( OnFolderPropertyChanged ), "Folder", Relations.FolderEntityUsingFolderId, true, new string[] {  } );
		}
		
		/// <summary> Handles property changed events of the entity this entity has a reference to via the Folder</summary>
		private void OnFolderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No folder properties are handled, so every change is ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DashboardEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity new, including those given an ID; fetching is
			// left to the caller.
			this.IsNew = true;

			this.Validator = validator;
			// Members are reset after Fields and Validator are set so injection can rely on them.
			InitClassMembers();
			OnInitialized();
		}
		
		/// <summary>Gets the relations object holding all relations of this entity with other entity classes.</summary>
		public static DashboardRelations Relations
		{
			// Each access builds a new relations object.
			get	{ return new DashboardRelations(); }
		}
		
		/// <summary>Gets all custom properties, stored hashed by name. Static version. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get	{ return _customProperties;	}
		}
		
		/// <summary> Gets a prefetch path element, which contains the definition on how to prefetch the related entities of type 'DashboardChart'</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboardChart
		{
			get
			{
				// The chart collection is created fresh per access, so a prefetch path element is
				// never shared between queries.
				return new PrefetchPathElement2(new EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory))), Relations.DashboardChartEntityUsingDashboardId, (int)SyteVio.G4Platform.DAL.EntityType.DashboardEntity, (int)SyteVio.G4Platform.DAL.EntityType.DashboardChartEntity, 0, null, null, null, null, "DashboardChart", RelationType.OneToMany);
			}
		}

		/// <summary> Gets a prefetch path element, which contains the definition on how to prefetch the related entities of type 'Folder'</summary>
		public static IPrefetchPathElement2 PrefetchPathFolder
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))), Relations.FolderEntityUsingFolderId, (int)SyteVio.G4Platform.DAL.EntityType.DashboardEntity, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, 0, null, null, null, null, "Folder", RelationType.ManyToOne);
			}
		}

        /// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Read-Only property</remarks>
        [XmlIgnore]
        [Browsable(false)]
        public override Dictionary<string, string> CustomPropertiesOfType
        {
            get { return CustomProperties;}
        }

		/// <summary>Gets all custom properties, stored hashed by name. For fields</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get { return _fieldsCustomProperties;}
        }
        
        /// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Read-Only property</remarks>
		[Browsable(false)]
		[XmlIgnore]
        public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }
				/// <summary> The ID property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid ID
		{ 
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.ID, true); }
			set	{ SetValue((int)DashboardFieldIndex.ID, value); }		
		}		
		/// <summary> The ClientID property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid ClientID
		{ 
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.ClientID, true); }
			set	{ SetValue((int)DashboardFieldIndex.ClientID, value); }		
		}		
		/// <summary> The Title property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String Title
		{ 
			get { return (System.String)GetValue((int)DashboardFieldIndex.Title, true); }
			set	{ SetValue((int)DashboardFieldIndex.Title, value); }		
		}		
		/// <summary> The FolderId property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid FolderId
		{ 
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.FolderId, true); }
			set	{ SetValue((int)DashboardFieldIndex.FolderId, value); }		
		}		
		/// <summary> The Columns property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Int32 Columns
		{ 
			get { return (System.Int32)GetValue((int)DashboardFieldIndex.Columns, true); }
			set	{ SetValue((int)DashboardFieldIndex.Columns, value); }		
		}		
		/// <summary> The Rows property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Int32 Rows
		{ 
			get { return (System.Int32)GetValue((int)DashboardFieldIndex.Rows, true); }
			set	{ SetValue((int)DashboardFieldIndex.Rows, value); }		
		}		
		/// <summary> The Description property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String Description
		{ 
			get { return (System.String)GetValue((int)DashboardFieldIndex.Description, true); }
			set	{ SetValue((int)DashboardFieldIndex.Description, value); }		
		}		
		/// <summary> The TitleColor property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String TitleColor
		{ 
			get { return (System.String)GetValue((int)DashboardFieldIndex.TitleColor, true); }
			set	{ SetValue((int)DashboardFieldIndex.TitleColor, value); }		
		}		
		/// <summary> The TitleSize property of the Entity Dashboard<br/><br/></summary>
		public virtual Nullable<System.Int32> TitleSize
		{ 
			// Only TitleSize is read without the default-value substitution, so a database null
			// comes back as null instead of a type default.
			get { return (Nullable<System.Int32>)GetValue((int)DashboardFieldIndex.TitleSize, false); }
			set	{ SetValue((int)DashboardFieldIndex.TitleSize, value); }		
		}		
		/// <summary> The TextColor property of the Entity Dashboard<br/><br/></summary>
		public virtual System.String TextColor
		{ 
			get { return (System.String)GetValue((int)DashboardFieldIndex.TextColor, true); }
			set	{ SetValue((int)DashboardFieldIndex.TextColor, value); }		
		}		
		/// <summary> The DisplayHeader property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Boolean DisplayHeader
		{ 
			get { return (System.Boolean)GetValue((int)DashboardFieldIndex.DisplayHeader, true); }
			set	{ SetValue((int)DashboardFieldIndex.DisplayHeader, value); }		
		}		
		/// <summary> The CreatedDate property of the Entity Dashboard<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{ 
			get { return (System.DateTime)GetValue((int)DashboardFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DashboardFieldIndex.CreatedDate, value); }		
		}		
		/// <summary> The CreatedByUserId property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{ 
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)DashboardFieldIndex.CreatedByUserId, value); }		
		}		
		/// <summary> The ModifiedDate property of the Entity Dashboard<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{ 
			get { return (System.DateTime)GetValue((int)DashboardFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DashboardFieldIndex.ModifiedDate, value); }		
		}		
		/// <summary> The ModifiedByUserId property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{ 
			get { return (System.Guid)GetValue((int)DashboardFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)DashboardFieldIndex.ModifiedByUserId, value); }		
		}		
		/// <summary> The RowVersion property of the Entity Dashboard<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{ 
			// RowVersion has no setter; its value comes from the database only.
			get { return (System.Byte[])GetValue((int)DashboardFieldIndex.RowVersion, true); }
		}		

		/// <summary> Retrieves the related entity of type 'DashboardChartEntity' using a relation of type '1:n'. This related entity is a collection object.<br/><br/></summary>
		/// <returns>SyteVio.G4Platform.DAL.HelperClasses.EntityCollection&lt;DashboardChartEntity></returns>
		[TypeContainedAttribute(typeof(DashboardChartEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity> DashboardChart
		{
			get 
			{
				// Created on first access and bound back to this dashboard as "Dashboard", so
				// added charts link to it.
				if(_dashboardChart==null)
				{
					_dashboardChart = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardChartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardChartEntityFactory)));
					_dashboardChart.SetContainingEntityInfo(this, "Dashboard");
				}
				return _dashboardChart;
			}
		}
		
		/// <summary> Retrieves the related entity of type 'FolderEntity', using a relation of type 'n:1'<br/><br/></summary>
		/// <returns>A fetched entity of type 'FolderEntity' which is related to this entity.</returns>
		[System.ComponentModel.Browsable(false)]
		public virtual FolderEntity Folder
		{
			get 
			{
				return _folder;
			}
			set
			{
				// During deserialization the sync is set up directly, because the other side may
				// not be fully rebuilt yet.
				if(base.IsDeserializing)
				{
					SetupSyncFolder(value);
				}
				else
				{
					if(value==null)
					{
						if(_folder != null)
						{
							// Setting null when no folder is loaded does nothing; FolderId is left
							// as it is.
							_folder.UnsetRelatedEntity(this, "Dashboard");
						}
					}
					else
					{
						// Assignment goes through the folder so both sides update; that call
						// returns here via SetRelatedEntity.
						value.SetRelatedEntity(this, "Dashboard");
					}
				}
			}
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity is in.</summary>
		/// <remarks>This property can be used to resolve a behavior in a method which gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instance and has to act on a concrete type.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType => SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;

		/// <summary>Gets a value indicating whether this entity is a sub-type of another entity.</summary>
		/// <remarks>
		/// Always returns false, as this type is no subtype of any other type and has no super types.<br/><br/>
		/// This property can be used to resolve a behavior in a method which gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 instance and has to act on a concrete type.
		/// </remarks>
		protected override bool LLBLGenProIsSubType => false;

		/// <summary>Gets the entity type value of this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue => (int)SyteVio.G4Platform.DAL.EntityType.DashboardEntity; 

	}
}
