using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'FormTabField'.<br/><br/></summary>
	[Serializable]
	public partial class FormTabFieldEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private FieldEntity _field;
		private FormObjectTabEntity _formObjectTab;
		private	static Dictionary<string, string> _customProperties;
		private	static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name FormObjectTab</summary>
			public static readonly string FormObjectTab = "FormObjectTab";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FormTabFieldEntity()
		{
			// The static dictionaries are filled once per type, before any instance exists.
			// CustomPropertiesOfType and FieldsCustomPropertiesOfType return these shared objects.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public FormTabFieldEntity():base("FormTabFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to use for this entity, instead of the newly constructed one. Mainly used in inheritance hierarchy scenario's.</param>
		public FormTabFieldEntity(IEntityFields2 fields):base("FormTabFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FormTabFieldEntity</param>
		public FormTabFieldEntity(IValidator validator):base("FormTabFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormTabField which data should be fetched into this FormTabField object</param>
		public FormTabFieldEntity(System.Guid iD):base("FormTabFieldEntity")
		{
			// ID is set after initialization, so the entity remains IsNew and holds only the key.
			// Fetching its data is left to the caller.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FormTabField which data should be fetched into this FormTabField object</param>
		/// <param name="validator">The custom validator object for this FormTabFieldEntity</param>
		public FormTabFieldEntity(System.Guid iD, IValidator validator):base("FormTabFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected FormTabFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written by GetObjectData.
			// Reading them here must be skipped in exactly the same cases, or GetValue would look
			// for keys that are not there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				if(this._field!=null)
				{
					// Event handlers are not serialized, so AfterSave subscriptions on the
					// restored related entities are re-attached by hand.
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._formObjectTab = (FormObjectTabEntity)info.GetValue("_formObjectTab", typeof(FormObjectTabEntity));
				if(this._formObjectTab!=null)
				{
					this._formObjectTab.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Called only after both related entities have been read back, so the fixup sees
				// the complete restored graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs setting up the sync logic for a FK field change. Called when a field of this entity which is used in a relation for which this entity is the FK part.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is to be synced.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FormTabFieldFieldIndex)fieldIndex)
			{
				// When an FK field is edited directly, the in-memory related entity no longer
				// matches it and is detached. The flags are signalRelatedEntity true and
				// resetFKFields false, so the new FK value the caller just set is kept.
				case FormTabFieldFieldIndex.FormObjectTabID:
					DesetupSyncFormObjectTab(true, false);
					break;
				case FormTabFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field":
					// The prefetch logic passes the entity typed only by interface. The cast
					// throws if a caller pairs a property name with an entity of another type.
					this.Field = (FieldEntity)entity;
					break;
				case "FormObjectTab":
					this.FormObjectTab = (FormObjectTabEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if for the navigator with the propertyName specified, current state is dirty (so has to be saved) which causes a check on the directions as well.</summary>
		/// <param name="propertyName">Name of the navigator property.</param>
		/// <returns>true if dirty, false otherwise</returns>
		/// <remarks>Used by lazy loading logic.</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				// A null name means all navigators. Field is treated as a one-way relation because
				// it is mapped only from this side, while FormObjectTab is left to the base check.
				case null:
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to add to the target's property or field</param>
		/// <param name="fieldName">Name of the property / field to assign relatedEntity to.</param>
		/// <remarks>Used by the generic sync logic in EntityBase</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Field":
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FormObjectTab":
					SetupSyncFormObjectTab(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to remove from the target's property or field</param>
		/// <param name="fieldName">Name of the property / field to remove relatedEntity from.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by the generic sync logic in EntityBase</remarks> 
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Field":
					// An unset arriving through the generic sync logic does not signal back, since
					// the caller is already handling that side. It does reset FieldID so the FK no
					// longer points at the removed entity.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FormObjectTab":
					// The tab is not signalled back because it initiated or is handling this
					// unset, which avoids an endless call loop. FormObjectTabID is reset.
					DesetupSyncFormObjectTab(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Collects the related entities which have a relation of type 'Depending on' with this entity (so this entity is depending on those entities)</summary>
		/// <returns>Currently unsaved dependent related entities, which have to be saved before this entity can be saved.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no relation is declared in which this entity depends on another.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Collects the related entities which have a relation of type 'Dependent (so those entities are depending on this entity)'.</summary>
		/// <returns>Currently unsaved dependent related entities, which have to be saved after this entity is saved.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are returned here only when they are loaded in memory. A null
			// navigator contributes nothing, and an empty list is valid.
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_formObjectTab!=null)
			{
				toReturn.Add(_formObjectTab);
			}
			return toReturn;
		}

		/// <summary>Collects the member entity collections which are currently in memory for this entity.</summary>
		/// <returns>Currently unsaved member entity collections, which have to be saved after this entity is saved.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to fill</param>
		/// <param name="context">The streaming context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor, so both sides
			// agree on which keys exist.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its related entities, so they
				// are not carried across the serialization boundary. The keys are still written,
				// with null values, because the deserialization constructor always reads both.
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_formObjectTab", (!this.MarkedForDeletion?_formObjectTab:null));
			}
			base.GetObjectData(info, context);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every per-field dictionary starts empty. Dictionary.Add throws on a repeated key, so
			// each field name may appear only once in this setup.
			_customProperties = new Dictionary<string, string>();			
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormObjectTabID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSortField", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeInSummary", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Field is mapped one-way, so the reverse navigator name is empty. Only the FieldID FK
			// field is reset, and only when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FormTabFieldEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FormTabFieldFieldIndex.FieldID } );
			_field = null;
		}
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// The previous related entity is detached first, with signalling and FK reset, so it
			// stops raising change events into this entity. Without this, replacing a Field would
			// leave the old one still subscribed.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FormTabFieldEntity.Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}
		/// <summary>Handles property change notifications which are sent from syncable entities, like _field</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the Field entity currently triggers any reaction. New cases go here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _formObjectTab</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFormObjectTab(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name "FormTabField" lets the tab be told to drop this row.
			// Only FormObjectTabID is reset, and only when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _formObjectTab, new PropertyChangedEventHandler( OnFormObjectTabPropertyChanged ), "FormObjectTab", FormTabFieldEntity.Relations.FormObjectTabEntityUsingFormObjectTabID, true, signalRelatedEntity, "FormTabField", resetFKFields, new int[] { (int)FormTabFieldFieldIndex.FormObjectTabID } );
			_formObjectTab = null;
		}
		/// <summary> setups the sync logic for member _formObjectTab</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFormObjectTab(IEntity2 relatedEntity)
		{
			// Detaching first means the old tab is signalled and unsubscribed before the new one
			// is hooked. Reversing the order would unhook the entity just assigned.
			DesetupSyncFormObjectTab(true, true);
			_formObjectTab = (FormObjectTabEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _formObjectTab, new PropertyChangedEventHandler( OnFormObjectTabPropertyChanged ), "FormObjectTab", FormTabFieldEntity.Relations.FormObjectTabEntityUsingFormObjectTabID, true, new string[] {  } );
		}
		/// <summary>Handles property change notifications which are sent from syncable entities, like _formObjectTab</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnFormObjectTabPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}



		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FormTabFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be assigned before IsNew and InitClassMembers run, because
			// InitClassMembers and its hooks may read field values.
			OnInitializing();
			this.Fields=fields;
			this.IsNew=true;
			
			this.Validator = validator;
			InitClassMembers();

			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}



		// __LLBLGENPRO_USER_CODE_REGION_START SyncExternalFKFieldExecution
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included code
		
		#endregion
		/// <summary>
		/// Creates an array list in which member entity collections which are currently in memory of this entity are stored, used internally
		/// by the generic sync and recursive delete / save methods.
		/// </summary>
		/// <param name="collectionsQueue">queue to add member entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>
		/// Retrieves the member entity collections which should be saved before this collection was saved during a recursive save or
		/// saved sinced the end of the recursive save if one started with this entity, used internally by the generic save sync / recursive save methods.
		/// </summary>
		/// <param name="collectionsQueue">The queue holding the member entity collections to save</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// returns whether or not this entity has populated member entity collections. Used by recursive delete methods.
		/// </summary>
		/// <returns>true if this entity has populated member entity collections, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates an array list in which required, related entities are stored, used internally by the generic save sync / recursive save methods.
		/// </summary>
		/// <param name="collectionsQueue">queue to add the related entities to</param>
		/// <param name="requiredQueue">queue to indicate for each entity in the collectionsQueue if it is required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		#region Custom Methods
		
		/// <summary>Gets a dictionary per entity instance wherein each key is a navigator name, with its value the related entities (which are currently in memory) this entity has.</summary>
		/// <returns>A Dictionary with key->value pairs: key is a navigator name (string) and value is a related entity with a relation defined with an entity which is related
		/// to this entity (many-one and one-one), a List with related entities (one side has a collection of this type), a single related entity (many-many). Will return an empty
		/// dictionary if this entity has no loaded related entities.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when a related entity is not loaded. In that case
			// the value is null, so callers must test for null rather than for a missing key.
			toReturn.Add("Field", _field);
			toReturn.Add("FormObjectTab", _formObjectTab);
			return toReturn;
		}
		
		#endregion
		
		#region Custom Methods which previously were in the Framework's FormTabFieldEntity in the Entity Class.

		/// <summary> Sets the Active Context and propagates this to any sub-objects, such as foreign key fields and collections.</summary>
		protected override void AddInternalsToContext()
		{
			// Each loaded related entity gets the same context, so that later fetches on them
			// resolve through one context. Null navigators are skipped.
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_formObjectTab!=null)
			{
				_formObjectTab.ActiveContext = base.ActiveContext;
			}
		}
	
		/// <summary>Method for setting up the default values which are configured on the model. </summary>
		protected virtual void InitClassMembers()
		{
			// Navigators are cleared before dependency injection so that injected code never sees
			// stale related entities.
			_field = null;
			_formObjectTab = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		#endregion
		
		#region Custom Methods which previously were in the Framework's FormTabFieldEntityBase in the EntityClasses namespace.
		/// <summary>Returns true if the original value for the field with the fieldIndex passed in is NULL</summary>
		/// <param name="fieldIndex">Field index of the field to check the original value for</param>
		/// <returns>true if the original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FormTabFieldFieldIndex fieldIndex)
		{
			// The value returned is the field's IsNull flag, which is read from the fields object
			// rather than from any separately stored original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in is NULL</summary>
		/// <param name="fieldIndex">Field index of the field to check the original value for</param>
		/// <returns>true if the current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FormTabFieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all related entities of this entity over all defined 1:1 and m:1 relations, including this entity.</summary>
		/// <returns>List with the related entities</returns>
		/// <remarks>Multiple calls to this method will return the same IEntity instances as long as new relations aren't set or initiated</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{		
			return (new FormTabFieldRelations()).GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains information on the relationship of FormTabField.FieldID->Field.ID</summary>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The bucket filters on the FieldID value current at the time of the call. Later
			// changes to FieldID do not update a bucket that was already built.
			toReturn.PredicateExpression.Add(FieldFields.ID == FieldID);
			return toReturn;
		}		

		/// <summary>Returns a new IRelationPredicateBucket object which contains information on the relationship of FormTabField.FormObjectTabID->FormObjectTab.ID</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFormObjectTab()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The bucket captures the current FormObjectTabID at the time of the call.
			toReturn.PredicateExpression.Add(FormObjectTabFields.ID == FormObjectTabID);
			return toReturn;
		}
		
		/// <summary>Gets the fields object for this instance, ready for use.</summary>
		/// <returns>IEntityFields2 instance</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FormTabFieldEntity);
		}
		
		/// <summary>Creates a new instance of the ITypeDefaultValue implementation object active for this type</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FormTabFieldEntityFactory));
		}
		#endregion
		
		#region Included Code

		#endregion
		
		#region Property Attribute Custom Properties
		/// <summary>CustomProperties of type Hashtable, which affects the entity objects of the type to which the attribute is related to, which build this CustomProperties Hashtable</summary>
		/// <remarks>Hashtable can only be read.</remarks>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }
		#endregion

		#region Relations defined in the model
		/// <summary> Creates new PrefetchPathElement2 instance to fetch the related entity of type 'Field' </summary>
		public static IPrefetchPathElement2 PrefetchPathField	{ get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldEntityFactory)))), FormTabFieldEntity.Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FormTabFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates new PrefetchPathElement2 instance to fetch the related entity of type 'FormObjectTab' </summary>
		public static IPrefetchPathElement2 PrefetchPathFormObjectTab	{ get { return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FormObjectTabEntityFactory)))), FormTabFieldEntity.Relations.FormObjectTabEntityUsingFormObjectTabID, (int)SyteVio.G4Platform.DAL.EntityType.FormTabFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormObjectTabEntity, 0, null, null, null, null, "FormObjectTab", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		#endregion

		#region Custom Entity code

		#endregion
	
		#region Custom Property Hashtable
		/// <summary>CustomProperties of type Hashtable, which affects the entity objects of the type to which the attribute is related to, which build this CustomProperties Hashtable</summary>
		/// <remarks>Hashtable can only be read, not written. Is the same as FormTabFieldEntity.CustomProperties.</remarks>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return FormTabFieldEntity.CustomProperties; } }
		
		/// <summary>CustomProperties of type Hashtable Field per Field, which affects the entity fields to which the attribute is related to, which build this FieldsCustomProperties Hashtable</summary>
		/// <remarks>Hashtable can only be read, not written. Is the same as FormTabFieldEntity.FieldsCustomProperties.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>CustomProperties of type Hashtable Field per Field, which affects the entity fields to which the attribute is related to, which build this FieldsCustomProperties Hashtable</summary>
		/// <remarks>Hashtable can only be read, not written. Is the same as FormTabFieldEntity.FieldsCustomProperties.</remarks>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FormTabFieldEntity.FieldsCustomProperties; } }
		#endregion

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static FormTabFieldRelations Relations { get { return new FormTabFieldRelations(); } }

		/// <summary>Gets / sets value of the field ID. </summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.ID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.ID, value); }
		}
		/// <summary>Gets / sets value of the field FormObjectTabID. </summary>
		public virtual System.Guid FormObjectTabID
		{
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.FormObjectTabID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.FormObjectTabID, value); }
		}
		/// <summary>Gets / sets value of the field FieldID. </summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.FieldID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.FieldID, value); }
		}
		/// <summary>Gets / sets value of the field FieldOrder. </summary>
		public virtual System.Int32 FieldOrder
		{
			get { return (System.Int32)GetValue((int)FormTabFieldFieldIndex.FieldOrder, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.FieldOrder, value); }
		}
		/// <summary>Gets / sets value of the field IsSortField. </summary>
		public virtual System.Boolean IsSortField
		{
			get { return (System.Boolean)GetValue((int)FormTabFieldFieldIndex.IsSortField, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.IsSortField, value); }
		}
		/// <summary>Gets / sets value of the field SortOrder. </summary>
		public virtual Nullable<System.Int32> SortOrder
		{
			// SortOrder is nullable, so it is read with false for the second argument, unlike the
			// non-nullable fields.
			get { return (Nullable<System.Int32>)GetValue((int)FormTabFieldFieldIndex.SortOrder, false); }
			set	{ SetValue((int)FormTabFieldFieldIndex.SortOrder, value); }
		}
		/// <summary>Gets / sets value of the field SortDirection. </summary>
		public virtual System.String SortDirection
		{
			get { return (System.String)GetValue((int)FormTabFieldFieldIndex.SortDirection, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.SortDirection, value); }
		}
		/// <summary>Gets / sets value of the field IncludeInSummary. </summary>
		public virtual System.Boolean IncludeInSummary
		{
			get { return (System.Boolean)GetValue((int)FormTabFieldFieldIndex.IncludeInSummary, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.IncludeInSummary, value); }
		}
		/// <summary>Gets value of the field RowVersion. </summary>
		public virtual Byte[] RowVersion
		{
			// RowVersion has no setter; its value is read only.
			get { return (Byte[])GetValue((int)FormTabFieldFieldIndex.RowVersion, true); }
		}
		/// <summary>Gets / sets value of the field ClientID. </summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FormTabFieldFieldIndex.ClientID, true); }
			set	{ SetValue((int)FormTabFieldFieldIndex.ClientID, value); }
		}
		/// <summary>Gets / sets related entity of type 'FieldEntity' in the Field relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			// During deserialization the other side of the relation is restored by its own
			// serialized state. So the setter only wires sync locally and never signals the
			// related entity. Outside deserialization, assigning null when nothing is set is a
			// no-op.
			set { if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							this.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						this.SetRelatedEntity(value, "Field");
					}
				}}
		}

		/// <summary>Gets / sets related entity of type 'FormObjectTabEntity' in the FormObjectTab relation.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FormObjectTabEntity FormObjectTab
		{
			get { return _formObjectTab; }
			// The same deserialization rule as Field applies. A null value while deserializing
			// still runs SetupSyncFormObjectTab, which unhooks any previous tab and leaves
			// _formObjectTab null.
			set { if(this.IsDeserializing)
				{
					SetupSyncFormObjectTab(value);
				}
				else
				{
					if(value==null)
					{
						if(_formObjectTab != null)
						{
							// Clearing the tab is routed through the tab's own UnsetRelatedEntity
							// under the name "FormTabField", so the tab drops this row from its
							// side first. The tab then calls back into this entity's
							// UnsetRelatedEntity to clear _formObjectTab. Setting _formObjectTab
							// directly here would leave the tab still holding this row.
							_formObjectTab.UnsetRelatedEntity(this, "FormTabField");
						}
					}
					else
					{
						// Assigning a tab is routed through the tab's SetRelatedEntity so the
						// tab's side of the relation and this side are updated by one call chain.
						// Assigning Field, by contrast, calls this entity's own SetRelatedEntity
						// directly, because only this side holds a reference.
						value.SetRelatedEntity(this, "FormTabField");
					}
				}}
		}

		/// <summary>Gets a value indicating the inheritance hierarchy type of this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
				

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>The EntityType this entity represents. </summary>
		[XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FormTabFieldEntity; }
		}
		
		#region Included Code

		#endregion
	}
	
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
}
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespace
// __LLBLGENPRO_USER_CODE_REGION_END
