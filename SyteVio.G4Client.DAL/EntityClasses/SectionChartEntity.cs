using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SectionChart'.<br /><br /></summary>
	[Serializable]
	public class SectionChartEntity : CommonEntityBase, ISerializable
	{
		private ChartEntity _chart;
		private SectionEntity _section;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isDeleted;
		private bool _isInDatabase;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static SectionChartEntity()
		{
			// This runs once per AppDomain, before any instance or static member is used, so
			// CustomProperties and FieldsCustomProperties are never null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SectionChartEntity():base("SectionChartEntity")
		{
			// A fresh fields set is built from the factory for this entity name, so all fields
			// start unset.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for deserialization purposes</remarks>
		public SectionChartEntity(IEntityFields2 fields):base("SectionChartEntity")
		{
			// The passed-in fields are used as given. The entity is still flagged as new.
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
			// This only sets the key value in memory and fetches nothing. The key is written
			// through the property after initialization.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SectionChart which data should be fetched into this SectionChart object</param>
		/// <param name="validator">The custom validator object for this SectionChartEntity</param>
		public SectionChartEntity(System.Guid iD, IValidator validator):base("SectionChartEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// This sets the key only after the validator is in place, so the validator sees the ID
			// assignment.
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SectionChartEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related entities are not stored in info, so nothing is
			// read back here. The same check in GetObjectData decides whether they were written,
			// and the two must agree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_chart = (ChartEntity)info.GetValue("_chart", typeof(ChartEntity));
				if(_chart!=null)
				{
					// Subscribing again restores the AfterSave link that would otherwise be lost
					// when the entity is deserialized. Without it, a save of the chart would no
					// longer reach OnEntityAfterSave on this entity.
					_chart.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_section = (SectionEntity)info.GetValue("_section", typeof(SectionEntity));
				if(_section!=null)
				{
					_section.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs only after both related entities are read and hooked, so fix-up sees
				// the restored _chart and _section.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs setup of the synchronization logic related to the FK field with fieldIndex passed in.</summary>
		/// <param name="fieldIndex">Index of the field to perform the synchronization setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The fieldIndex is the index of the field in the entity which is mapped onto an FK field in the database.
			switch((SectionChartFieldIndex)fieldIndex)
			{
				// A change to the SectionId field drops the link to the current _section and
				// signals that section, but does not reset the FK fields. This keeps the in-memory
				// reference in line with the new key value.
				case SectionChartFieldIndex.SectionId:
					DesetupSyncSection(true, false);
					break;
				// A change to the ChartId field drops the link to the current _chart in the same
				// way, without resetting the FK fields.
				case SectionChartFieldIndex.ChartId:
					DesetupSyncChart(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Method which allows outside callers using late binding to set a related entity to this entity, it will just call SetRelatedEntity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Chart":
					// The cast throws InvalidCastException when the entity is not a ChartEntity. A
					// null entity unlinks the current chart.
					this.Chart = (ChartEntity)entity;
					break;
				case "Section":
					this.Section = (SectionEntity)entity;
					break;
				default:
					// An unknown property name is ignored without any error.
					break;
			}
		}

		/// <summary>Checks if a particular 'many-to-one' relation is having the 'parameter' object as a related entity pointed by the FK. If so, it will return true.</summary>
		/// <param name="propertyName">Name of property to test.</param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// There are no one-way relations of its own, so the count stays 0 and the
					// answer comes entirely from the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Performs the logic to set the related entity to this entity using the property name passed in. It will also take care of maintaining referential (FK/PK) integrity</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set the related entity to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Chart":
					SetupSyncChart(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					SetupSyncSection(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					// An unknown field name is ignored, and nothing is linked or raised.
					break;
			}
		}

		/// <summary>Unsets the related entity from the 'to' side and cleans up the relation (sets FK field to null in this object). If signalRelatedEntityManyToOne is true then the same will be performed in reverse direction.</summary>
		/// <param name="relatedEntity">Related entity which should be unset</param>
		/// <param name="fieldName">Fieldname in this entity which points to the other entity. Is one of the field name constants in the static Member class below.</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to determine if the reverse operation should be performed (to unset this entity from the other entity. </param>
		/// <remarks>Should never be used outside generated code.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Chart":
					// The related entity has already unset this entity, so it is not signalled
					// again. Doing so would recurse back into this method. The ChartId FK is
					// reset.
					DesetupSyncChart(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					// As with Chart, the related side is not signalled, and the SectionId FK is
					// reset.
					DesetupSyncSection(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities which depend on this instance (so entities which have an FK to this instance).</summary>
		/// <returns>List of all entities depending on this instance.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds an FK to SectionChart, so this list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this instance depends on (so entities this instance has an FK to).</summary>
		/// <returns>List of all entities this instance depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the related entities already loaded are returned. An FK value whose entity has
			// not been fetched adds nothing to the list.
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

		/// <summary>Gets a list of all entity collections which store entities of which the type is related to this entity's type.</summary>
		/// <returns>List of all entity collections which store entities of which the type is related to this entity's type.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Designed for binary serialization, allows fine-grained control over what's serialized and what's not.</summary>
		/// <remarks>Must be included for binary serialization to work.</remarks>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A chart or section linked to an entity marked for deletion is stored as null.
				// After deserialization, such an entity therefore comes back without its related
				// entities.
				info.AddValue("_chart", (!this.MarkedForDeletion?_chart:null));
				info.AddValue("_section", (!this.MarkedForDeletion?_section:null));
			}

			// The base data is added after the related entities, in both the fast and the normal
			// serialization modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the field with the fieldindex specified had a null value as original value, which is the value of the field as it was retrieved from the persistent storage.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field had a null original value</param>
		/// <returns>true if the original value of the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SectionChartFieldIndex fieldIndex)
		{
			// This checks the current field object's IsNull rather than a stored original value.
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the field with the fieldindex specified currently contains null. Mainly used for testing if a mandatory field is null before saving</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is null</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SectionChartFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary> Gets a list with all relations this entity has, regardless of their type.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SectionChartRelations().GetAllRelations();
		}
		

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to fetch the related entity of type 'Chart'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoChart()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the ChartId value at the time of the call. A later change to
			// ChartId needs a new bucket.
			toReturn.PredicateExpression.Add(ChartFields.ID == this.ChartId);
			return toReturn;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicateexpression and relations which are necessary to fetch the related entity of type 'Section'</summary>
		/// <returns>A new IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSection()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The predicate uses the SectionId value at the time of the call.
			toReturn.PredicateExpression.Add(SectionFields.ID == this.SectionId);
			return toReturn;
		}
		
		/// <summary>Creates new entity fields object.</summary>
		/// <returns>SectionChartEntity fields object if successful.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		/// <summary>Creates a new TypeDefaultValue object through the TypeDefaultValueProvider member.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider() 
		{
			return new TypeDefaultValue();
		}
		/// <summary>Gets an instance of the IEntityFactory for this type of Entity</summary>
		/// <returns>An instance of the EntityFactory for this type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache keyed by the factory type, rather than being
			// created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(SectionChartEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present. A value is null when that related entity is not
			// loaded.
			toReturn.Add("Chart", _chart);
			toReturn.Add("Section", _section);
			return toReturn;
		}
		
		/// <summary>Adds any internals which are necessary for proper serialization.</summary>
		protected override void AddInternalsToContext()
		{
			// Related entities take this entity's ActiveContext, so they are tracked in the same
			// context.
			if(this.Chart != null)
			{
				this.Chart.ActiveContext = this.ActiveContext;
			}
			if(this.Section != null)
			{
				this.Section.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initialize the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both references are cleared before dependency injection, so injected code starts
			// with no related entities.
			_chart = null;
			_section = null;
			PerformDependencyInjection();

			// OnInitClassMembersComplete is raised only after injection has run.
			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Entity-level custom properties start and stay empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary is added per mapped field, keyed by field name. Adding the same
			// name twice would make the static constructor throw, and the type would then be
			// unusable.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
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
			// RowVersion has an entry like every other field, although it has no setter.
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _chart</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncChart(bool signalRelatedEntity, bool resetFKFields)
		{
			// SectionChartFieldIndex.ChartId is the only FK field reset here, and only when
			// resetFKFields is true. "SectionChart" is the name this entity is known by on the
			// chart's side.
			this.PerformDesetupSyncRelatedEntity( _chart, new PropertyChangedEventHandler( OnChartPropertyChanged ), "Chart", SectionChartEntity.Relations.ChartEntityUsingChartId, true, signalRelatedEntity, "SectionChart", resetFKFields, new int[] { (int)SectionChartFieldIndex.ChartId } );		
			// _chart is cleared even when it was already null, so every path through this method
			// leaves no chart linked.
			_chart = null;
		}
		
		/// <summary>Sets the sync logic for member _chart</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncChart(IEntity2 relatedEntity)
		{
			// The old chart is unlinked first, with the related side signalled and the FK reset,
			// so that it stops raising OnChartPropertyChanged on this entity. Only then is the new
			// chart stored and synced.
			DesetupSyncChart(true, true);
			_chart = (ChartEntity)relatedEntity;
			// The empty string array means no field of the chart is copied into this entity when
			// it syncs.
			this.PerformSetupSyncRelatedEntity( _chart, new PropertyChangedEventHandler( OnChartPropertyChanged ), "Chart", SectionChartEntity.Relations.ChartEntityUsingChartId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnChartPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property change of the chart is acted on here. The handler exists only for the
			// subscription made in the sync methods.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _section</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSection(bool signalRelatedEntity, bool resetFKFields)
		{
			// SectionChartFieldIndex.SectionId is the only FK field reset here, and only when
			// resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionChartEntity.Relations.SectionEntityUsingSectionId, true, signalRelatedEntity, "SectionChart", resetFKFields, new int[] { (int)SectionChartFieldIndex.SectionId } );		
			_section = null;
		}
		
		/// <summary>Sets the sync logic for member _section</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSection(IEntity2 relatedEntity)
		{
			// The old section is unlinked first, with the related side signalled and the FK reset,
			// before the new section is stored and synced.
			DesetupSyncSection(true, true);
			_section = (SectionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionChartEntity.Relations.SectionEntityUsingSectionId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnSectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property change of the section is acted on here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionChartEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// The fields are assigned before InitClassMembers, so any code called from there can
			// read them.
			this.Fields = fields;
			// Every constructor marks the entity as new, including the one that receives an ID and
			// the one that receives fields for deserialization.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SectionChartRelations Relations
		{
			// Each access builds a new relations object, so callers never share state through it.
			get	{ return new SectionChartRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Chart'.</summary>
		/// <returns>PrefetchPathElement2 instance, ready to be used in an EntityQuery instance</returns>
		public static IPrefetchPathElement2 PrefetchPathChart
		{
			// Each access returns a new element for the many-to-one path to Chart, named "Chart".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartEntityFactory))), (IEntityRelation)SectionChartEntity.Relations.ChartEntityUsingChartId, (int)SyteVio.G4Client.DAL.EntityType.SectionChartEntity, (int)SyteVio.G4Client.DAL.EntityType.ChartEntity, 0, null, null, null, null, "Chart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Section'.</summary>
		/// <returns>PrefetchPathElement2 instance, ready to be used in an EntityQuery instance</returns>
		public static IPrefetchPathElement2 PrefetchPathSection
		{
			// Each access returns a new element for the many-to-one path to Section, named
			// "Section".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))), (IEntityRelation)SectionChartEntity.Relations.SectionEntityUsingSectionId, (int)SyteVio.G4Client.DAL.EntityType.SectionChartEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>CustomProperties of this entity type</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return SectionChartEntity.CustomProperties;}}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>FieldsCustomProperties of this entity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return SectionChartEntity.FieldsCustomProperties;}}
		/// <summary>The ID property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."ID"<br/>Characteristics: Required, </remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ID, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ID, value); }
		}

		/// <summary>The SectionId property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."SectionId"<br/>Characteristics: Required, FK to Section.ID</remarks>
		public virtual System.Guid SectionId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.SectionId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.SectionId, value); }
		}

		/// <summary>The ChartId property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."ChartId"<br/>Characteristics: Required, FK to Chart.ID</remarks>
		public virtual System.Guid ChartId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ChartId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ChartId, value); }
		}

		/// <summary>The RowNumber property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."RowNumber"<br/>Characteristics: Required, </remarks>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)SectionChartFieldIndex.RowNumber, true); }
			set	{ SetValue((int)SectionChartFieldIndex.RowNumber, value); }
		}

		/// <summary>The ColumnNumber property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."ColumnNumber"<br/>Characteristics: Required, </remarks>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)SectionChartFieldIndex.ColumnNumber, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ColumnNumber, value); }
		}

		/// <summary>The CreatedDate property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."CreatedDate"<br/>Characteristics: Required, </remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionChartFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SectionChartFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."CreatedByUserId"<br/>Characteristics: Required, </remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."ModifiedDate"<br/>Characteristics: Required, </remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionChartFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."ModifiedByUserId"<br/>Characteristics: Required, </remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionChartFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)SectionChartFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity SectionChart<br/><br/></summary>
		/// <remarks>Mapped on  table field: "SectionChart"."RowVersion"<br/>Characteristics: </remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion is read-only on the entity, so its value comes only from fetched data.
			get { return (System.Byte[])GetValue((int)SectionChartFieldIndex.RowVersion, true); }
		}
		/// <summary>Gets / sets related entity of type 'ChartEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ChartEntity Chart
		{
			get { return _chart; }
			set
			{
				// While deserializing, the link is set directly on this side only, because the
				// related entity is being rebuilt as well and must not be signalled.
				if(this.IsDeserializing)
				{
					SetupSyncChart(value);
				}
				else
				{
					if(value==null)
					{
						if(_chart != null)
						{
							// Setting Chart to null asks the chart to unset this entity, which
							// calls back into UnsetRelatedEntity here. Setting it to null when no
							// chart is linked does nothing.
							_chart.UnsetRelatedEntity(this, "SectionChart");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SectionChart");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'SectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual SectionEntity Section
		{
			get { return _section; }
			set
			{
				// While deserializing, the link is set directly on this side only, as in Chart.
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
							// Setting Section to null asks the section to unset this entity, which
							// calls back into UnsetRelatedEntity here. Setting it to null when no
							// section is linked does nothing.
							_section.UnsetRelatedEntity(this, "SectionChart");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "SectionChart");
					}
				}
			}
		}

		/// <summary>The LLBLGenProIsInHierarchyOfType property of this entity<br/><br/></summary>
		/// <remarks>Is used to avoid having to use reflection at runtime</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>The LLBLGenProIsSubType property of this entity. This property will return true if this entity is not in the inheritance hierarchy OR if this entity is in an inheritance hierarchy, this level can be considered a subtype of the parent level</summary>
		/// <remarks>Is used to avoid having to use reflection at runtime</remarks>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>The LLBLGenProEntityTypeValue property of this entity<br/><br/></summary>
		/// <remarks>Is used to avoid having to use reflection at runtime</remarks>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.SectionChartEntity;}
		}

		#endregion
		#region Included code

		/// <summary>isDeleted property of this entity<br/><br/></summary>
		public bool IsDeleted
		{
			get
			{
				// This flag lives only in the entity and is not a mapped field, so it is carried
				// across fast serialization by SerializeOwnedData.
				return _isDeleted;
			}
			set
			{
				_isDeleted = value;
			}
		}

		/// <summary>isInDatabase property of this entity<br/><br/></summary>
		public bool IsInDatabase
		{
			get
			{
				// This flag is also unmapped and is kept across serialization only by
				// SerializeOwnedData.
				return _isInDatabase;
			}
			set
			{
				_isInDatabase = value;
			}
		}
		#endregion
		#region Custom entity code
		/// <summary>Serializes all owned underlying data elements, for which changes are kept track of.</summary>
		/// <param name="writer">The SerializationWriter to use</param>
		/// <param name="context">The context.</param>
		protected override void SerializeOwnedData(SerializationWriter writer, object context) 
		{
			base.SerializeOwnedData(writer, context);
			// The two flags are written in a fixed order, _isDeleted first and _isInDatabase
			// second, and DeserializeOwnedData reads them back by position, so both methods must
			// change together. A flag added here must also be read back at the matching index.
			bool[] arraysToWrite = new bool[] { _isDeleted, _isInDatabase };
			writer.WriteOptimized(arraysToWrite);
		}

		/// <summary>Deserializes all owned underlying data elements, for which changes are kept track of.</summary>
		/// <param name="reader">The SerializationReader instance to use.</param>
		/// <param name="context">The context.</param>
		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			// The base data is read before the two flags because SerializeOwnedData writes the
			// base data first. Reading in any other order would take the flags from the wrong
			// bytes.
			base.DeserializeOwnedData(reader, context);
			bool[] readArrays = reader.ReadOptimizedBooleanArray();
			// Index 0 holds _isDeleted and index 1 holds _isInDatabase, matching the array order
			// in SerializeOwnedData.
			_isDeleted = readArrays[0];
			_isInDatabase = readArrays[1];
		}
		#endregion

		/// <summary>Member name declarations, for pseudo-strong-typed scenarios. Use the static Fields class over this class in those cases</summary>
		public static class MemberNames
		{
			/// <summary>Member name Chart</summary>
			public static readonly string Chart = "Chart";
			/// <summary>Member name Section</summary>
			public static readonly string Section = "Section";
		}
	}
}
