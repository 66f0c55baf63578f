using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'ThemeSkinFieldValue'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ThemeSkinFieldValueEntity : CommonEntityBase, ISerializable
	{
		private ThemeSkinEntity _themeSkin;
		private ThemeTemplateFieldEntity _themeTemplateField;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering and to avoid magic strings.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ThemeSkin</summary>
			public static readonly string ThemeSkin = "ThemeSkin";
			/// <summary>Member name ThemeTemplateField</summary>
			public static readonly string ThemeTemplateField = "ThemeTemplateField";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static ThemeSkinFieldValueEntity()
		{
			// Runs before any instance is created and before any static member is touched.
			// CustomProperties and FieldsCustomProperties are therefore never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ThemeSkinFieldValueEntity():base("ThemeSkinFieldValueEntity")
		{
			// CreateFields resolves the fields by entity name. The name passed to the base
			// constructor has to match the name registered in EntityFieldsFactory.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. </param>
		public ThemeSkinFieldValueEntity(IEntityFields2 fields):base("ThemeSkinFieldValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ThemeSkinFieldValueEntity</param>
		public ThemeSkinFieldValueEntity(IValidator validator):base("ThemeSkinFieldValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ThemeSkinFieldValue which data should be fetched into this ThemeSkinFieldValue object</param>
		public ThemeSkinFieldValueEntity(System.Guid id):base("ThemeSkinFieldValueEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Id can only be set after InitClassEmpty, because SetValue needs the Fields object
			// assigned there.
			this.Id = id;
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for ThemeSkinFieldValue which data should be fetched into this ThemeSkinFieldValue object</param>
		/// <param name="validator">The custom validator object for this ThemeSkinFieldValueEntity</param>
		public ThemeSkinFieldValueEntity(System.Guid id, IValidator validator):base("ThemeSkinFieldValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ThemeSkinFieldValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are neither read here nor written by
			// GetObjectData, so this branch must stay in step with the matching check there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_themeSkin = (ThemeSkinEntity)info.GetValue("_themeSkin", typeof(ThemeSkinEntity));
				if((_themeSkin!=null))
				{
					// Event handlers are not serialized, so the AfterSave subscription on a
					// restored related entity has to be attached again here.
					_themeSkin.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_themeTemplateField = (ThemeTemplateFieldEntity)info.GetValue("_themeTemplateField", typeof(ThemeTemplateFieldEntity));
				if((_themeTemplateField!=null))
				{
					_themeTemplateField.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after both related references are restored, so the fixup sees the complete
				// related state of this entity.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. </summary>
		/// <param name="fieldIndex">Index of the field which value has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key was set directly, so the related object held in memory may no longer
			// match it. Only the reference is dropped. The FK field is not reset, because it
			// already holds the new value.
			switch((ThemeSkinFieldValueFieldIndex)fieldIndex)
			{
				case ThemeSkinFieldValueFieldIndex.SkinId:
					DesetupSyncThemeSkin(true, false);
					break;
				case ThemeSkinFieldValueFieldIndex.FieldId:
					DesetupSyncThemeTemplateField(true, false);
					break;
				default:
					// Fields that are not FK fields are passed on to the base class unchanged.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. Used by deserializing this entity and its related entities.</summary>
		/// <param name="propertyName">Name of the property to set the related entity to</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// Names that are not recognised are ignored silently, as they are in
				// SetRelatedEntity and UnsetRelatedEntity.
				case "ThemeSkin":
					this.ThemeSkin = (ThemeSkinEntity)entity;
					break;
				case "ThemeTemplateField":
					this.ThemeTemplateField = (ThemeTemplateFieldEntity)entity;
					break;
				default:
					break;
			}
		} 

		/// <summary>Check whether the one way relations currently used in the active graph are dirty. Not sync'ed with the real data but... an indication. If propertyname is
		/// null the check is for all the dependent entities, otherwise for that particular property.</summary>
		/// <param name="propertyName">Name of the property which has data which is written to the database in a recursive save. When null all dependents
		/// are examined</param>
		/// <returns>true if an dependent entity is new and thus requires a save, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfMarkedForDeletionEntities = 0;
			switch(propertyName)
			{
				case null:
					// The local counter stays 0, so the result for null depends only on the base
					// check.
					return (numberOfMarkedForDeletionEntities>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

	
		/// <summary>Sets the related entity property to the entity specified. The fieldName specifies which property should be set.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the property to set the related entity to</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ThemeSkin":
					SetupSyncThemeSkin(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ThemeTemplateField":
					SetupSyncThemeTemplateField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">The fieldname for the relation for which to unset a related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the method will call the ManyToOne field pattern handling routine for the
		/// related entity being unset. If an 1:1 relation entity is being used it is strongly recommended to set this parameter to false,
		///  to avoid nullification of the 1:1 relation in the related entity being unset.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ThemeSkin":
					// Unlike the FK-change path, this clears SkinId as well, because the relation
					// itself is being removed rather than retargeted.
					DesetupSyncThemeSkin(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ThemeTemplateField":
					// Clears FieldId along with the reference, matching the ThemeSkin case.
					DesetupSyncThemeTemplateField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the dependent entities for which the data has to be saved first, before the data of this entity can be saved. This collection
		/// can also be used to manually persist the entities depending on the one way relations utilized in the hierarchy of entities (defined in the designer).
		/// </summary>
		/// <returns>A list of IEntity2 objects which have to be saved before the data of this entity. </returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: nothing has to be saved before this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all the dependent entities for which Save() will be called, after the data of this entity is saved. This collection
		/// can also be used to manually persist the entities depending on the one way relations utilized in the hierarchy of entities (defined in the designer).
		/// </summary>
		/// <returns>A list of IEntity2 objects which have to be saved after the data of this entity. </returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// ThemeSkin and ThemeTemplateField are listed as entities saved after this one, each
			// only when a reference is held.
			if(_themeSkin!=null)
			{
				toReturn.Add(_themeSkin);
			}
			if(_themeTemplateField!=null)
			{
				toReturn.Add(_themeTemplateField);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all the member entity collections of this entity.</summary>
		/// <returns>A list of IEntityCollection2 objects for all the collection properties of this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info to add the data to.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its related entities, so a
				// deserialized copy comes back with ThemeSkin and ThemeTemplateField null.
				info.AddValue("_themeSkin", (!this.MarkedForDeletion?_themeSkin:null));
				info.AddValue("_themeTemplateField", (!this.MarkedForDeletion?_themeTemplateField:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Returns true if the original value for the field with the fieldIndex passed in was NULL. Is used by validator routines
		/// </summary>
		/// <param name="fieldIndex">Fieldindex of the field to query</param>
		/// <returns>true if the original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ThemeSkinFieldValueFieldIndex fieldIndex)
		{
			// Reads IsNull on the field object, which describes the value as it was loaded, not
			// the current in-memory value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>
		/// Returns true if the current in-memory value for the field with the fieldIndex passed in was NULL. Is used by validator routines
		/// </summary>
		/// <param name="fieldIndex">Fieldindex of the field to query</param>
		/// <returns>true if the current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ThemeSkinFieldValueFieldIndex fieldIndex)
		{
			// Checks the current in-memory value, which can differ from the loaded one after a
			// set.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the ThemeSkinFieldValue entity with other entities.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ThemeSkinFieldValueRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info instance representing the relation ThemeSkin</summary>
		/// <returns>A relation info which is a container for the relation between this entity and the entity where the relation points to (read: the target entity).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeSkin()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter captures SkinId at the moment of the call. Changing SkinId afterwards
			// does not update a bucket that was already built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeSkinFields.Id, null, ComparisonOperator.Equal, this.SkinId));
			return bucket;
		}

		/// <summary>Gets the relation info instance representing the relation ThemeTemplateField</summary>
		/// <returns>A relation info which is a container for the relation between this entity and the entity where the relation points to (read: the target entity).</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeTemplateField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Captures FieldId at call time, as GetRelationInfoThemeSkin does with SkinId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeTemplateFieldFields.Id, null, ComparisonOperator.Equal, this.FieldId));
			return bucket;
		}
		
		/// <summary>Creates the fields object for this entity</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		
		/// <summary> Creates a new ITypeDefaultValue instance which will be used to provide the default values for value types (not strings)</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinFieldValueEntityFactory));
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

		/// <summary> Gets all related data objects</summary>
		/// <returns>A Dictionary with an entry per related entity name</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present. A relation that is not loaded has a null value rather
			// than a missing key.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("ThemeSkin", _themeSkin);
			toReturn.Add("ThemeTemplateField", _themeTemplateField);
			return toReturn;
		}
		
		/// <summary> Adds internal parent structures and other items to the entity needed for proper
		/// (ActiveContext) operation.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			// Each related entity that is held is given the same ActiveContext as this entity.
			// Null references are skipped.
			if(_themeSkin!=null)
			{
				_themeSkin.ActiveContext = base.ActiveContext;
			}
			if(_themeTemplateField!=null)
			{
				_themeTemplateField.ActiveContext = base.ActiveContext;
			}
		}
	
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty inner dictionary, so looking up any of the six field
			// names finds an entry rather than throwing KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys must match the field names exactly, and Dictionary uses case-sensitive keys.
			// "CreatedByUserID" therefore has to be looked up with its capital "ID", while
			// "ModifiedByUserId" uses "Id".
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SkinId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OverrideValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _themeSkin</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the referenced entity, otherwise it won't. Only used when there is a
		/// relation between the two entities which is 1:1</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the entity referenced by this entity</param>
		private void DesetupSyncThemeSkin(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names the FK fields to reset when resetFKFields is true. Here that is
			// only SkinId.
			base.PerformDesetupSyncRelatedEntity(_themeSkin, new PropertyChangedEventHandler( OnThemeSkinPropertyChanged ), "ThemeSkin", ThemeSkinFieldValueEntity.Relations.ThemeSkinEntityUsingSkinId, true, signalRelatedEntity, "ThemeSkinFieldValue", resetFKFields, new int[] { (int)ThemeSkinFieldValueFieldIndex.SkinId } );		
			_themeSkin = null;
		}
		
		/// <summary> setups the sync logic for member _themeSkin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncThemeSkin(IEntity2 relatedEntity)
		{
			// The old reference is desynced first, which detaches its handler and resets SkinId.
			// PerformSetupSyncRelatedEntity then syncs the FK from the new entity.
			DesetupSyncThemeSkin(true, true);
			// The cast throws InvalidCastException if an entity of another type is passed under
			// the "ThemeSkin" name.
			_themeSkin = (ThemeSkinEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _themeSkin, new PropertyChangedEventHandler( OnThemeSkinPropertyChanged ), "ThemeSkin", ThemeSkinFieldValueEntity.Relations.ThemeSkinEntityUsingSkinId, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by the related entity of type 'ThemeSkinEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object which holds the information about the property which changed</param>
		private void OnThemeSkinPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _themeTemplateField</summary>
		/// <param name="signalRelatedEntity">if set to true it will call UnsetRelatedEntity on the referenced entity, otherwise it won't. Only used when there is a
		/// relation between the two entities which is 1:1</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the entity referenced by this entity</param>
		private void DesetupSyncThemeTemplateField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Only FieldId is reset for this relation.
			base.PerformDesetupSyncRelatedEntity(_themeTemplateField, new PropertyChangedEventHandler( OnThemeTemplateFieldPropertyChanged ), "ThemeTemplateField", ThemeSkinFieldValueEntity.Relations.ThemeTemplateFieldEntityUsingFieldId, true, signalRelatedEntity, "ThemeSkinFieldValue", resetFKFields, new int[] { (int)ThemeSkinFieldValueFieldIndex.FieldId } );		
			_themeTemplateField = null;
		}
		
		/// <summary> setups the sync logic for member _themeTemplateField</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncThemeTemplateField(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncThemeSkin: detach the old reference and reset FieldId before
			// assigning the new one.
			DesetupSyncThemeTemplateField(true, true);
			_themeTemplateField = (ThemeTemplateFieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _themeTemplateField, new PropertyChangedEventHandler( OnThemeTemplateFieldPropertyChanged ), "ThemeTemplateField", ThemeSkinFieldValueEntity.Relations.ThemeTemplateFieldEntityUsingFieldId, true, new string[] {  } );
		}
		
		/// <summary> Handles property change notifications which are forwarded by the related entity of type 'ThemeTemplateFieldEntity'</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event args object which holds the information about the property which changed</param>
		private void OnThemeTemplateFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes all class members, should be called from within every constructor of this entity (and if available, also from the deserialization constructor).</summary>
		protected virtual void InitClassMembers()
		{
			_themeSkin = null;
			_themeTemplateField = null;

			// Dependency injection runs after the related references are cleared and before
			// OnInitClassMembersComplete, so injected members see a blank entity.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes this entity's class empty.</summary>
		/// <param name="validator">The validator object for this ThemeSkinFieldValueEntity</param>
		/// <param name="fields">The fields object for this ThemeSkinFieldValueEntity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before Fields is assigned, so handlers of that event must not
			// read field values.
			OnInitializing();

			base.Fields = fields;
			// Every constructor marks the entity as new. The Guid constructors only set Id and do
			// not load anything; fetching data into the object is left to an adapter.
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ThemeSkinFieldValueRelations Relations
		{
			// Each access creates a new relations object, so a returned instance can be changed
			// without affecting later calls.
			get	{ return new ThemeSkinFieldValueRelations();}
		}
		
		/// <summary> Gets the hashtable filled with the custom properties of this entity. These custom properties are defined in the meta-data of this assembly</summary>
		public static Dictionary<string,string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ThemeSkin'
		/// for inclusion in a prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathThemeSkin
		{
			// Builds a new many-to-one prefetch element on every access. The 0 passed after the
			// entity types sets no limit on the number of fetched rows.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinEntityFactory))), (IEntityRelation)ThemeSkinFieldValueEntity.Relations.ThemeSkinEntityUsingSkinId, (int)EntityType.ThemeSkinFieldValueEntity, (int)EntityType.ThemeSkinEntity, 0, null, null, null, null, "ThemeSkin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ThemeTemplateField'
		/// for inclusion in a prefetch path.</summary>
		public static IPrefetchPathElement2 PrefetchPathThemeTemplateField
		{
			// Same shape as PrefetchPathThemeSkin, using the FieldId relation.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ThemeTemplateFieldEntityFactory))), (IEntityRelation)ThemeSkinFieldValueEntity.Relations.ThemeTemplateFieldEntityUsingFieldId, (int)EntityType.ThemeSkinFieldValueEntity, (int)EntityType.ThemeTemplateFieldEntity, 0, null, null, null, null, "ThemeTemplateField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Gets the custom properties of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string,string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field. 1st dimension: fieldname, 2nd: propertyname, value: the custom property value</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field. 1st dimension: fieldname, 2nd: propertyname, value: the custom property value</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string,string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The Id property of the Entity ThemeSkinFieldValue<br/><br/></summary>
		public virtual System.Guid Id
		{
			// The cast unboxes a Guid. If the stored value is not a Guid, the cast throws instead
			// of returning Guid.Empty.
			get { return (System.Guid)GetValue((int)ThemeSkinFieldValueFieldIndex.Id, true); }
			set	{ SetValue((int)ThemeSkinFieldValueFieldIndex.Id, value); }
		}

		/// <summary> The SkinId property of the Entity ThemeSkinFieldValue<br/><br/></summary>
		public virtual System.Guid SkinId
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldValueFieldIndex.SkinId, true); }
			set	{ SetValue((int)ThemeSkinFieldValueFieldIndex.SkinId, value); }
		}

		/// <summary> The FieldId property of the Entity ThemeSkinFieldValue<br/><br/></summary>
		public virtual System.Guid FieldId
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldValueFieldIndex.FieldId, true); }
			set	{ SetValue((int)ThemeSkinFieldValueFieldIndex.FieldId, value); }
		}

		/// <summary> The OverrideValue property of the Entity ThemeSkinFieldValue<br/><br/></summary>
		public virtual System.String OverrideValue
		{
			// The string cast allows null to pass through.
			get { return (System.String)GetValue((int)ThemeSkinFieldValueFieldIndex.OverrideValue, true); }
			set	{ SetValue((int)ThemeSkinFieldValueFieldIndex.OverrideValue, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity ThemeSkinFieldValue<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldValueFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ThemeSkinFieldValueFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ThemeSkinFieldValue<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldValueFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ThemeSkinFieldValueFieldIndex.CreatedByUserID, value); }
		}
		/// <summary> Gets / sets related entity of type 'ThemeSkinEntity' which has a m:1 relation with this entity. </summary>
		[Browsable(false)]
		public virtual ThemeSkinEntity ThemeSkin
		{
			get { return _themeSkin; }
			set
			{
				// While deserializing, the link is wired locally, because the other side is being
				// rebuilt by its own deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncThemeSkin(value);
				}
				else
				{
					// Assigning null when no skin is attached does nothing. Otherwise the unset is
					// routed through the related entity, so both sides of the relation change
					// together.
					if(value==null)
					{
						if(_themeSkin != null)
						{
							_themeSkin.UnsetRelatedEntity(this, "ThemeSkinFieldValue");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ThemeSkinFieldValue");
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'ThemeTemplateFieldEntity' which has a m:1 relation with this entity. </summary>
		[Browsable(false)]
		public virtual ThemeTemplateFieldEntity ThemeTemplateField
		{
			get { return _themeTemplateField; }
			set
			{
				// Same rules as the ThemeSkin setter.
				if(this.IsDeserializing)
				{
					SetupSyncThemeTemplateField(value);
				}
				else
				{
					if(value==null)
					{
						if(_themeTemplateField != null)
						{
							_themeTemplateField.UnsetRelatedEntity(this, "ThemeSkinFieldValue");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ThemeSkinFieldValue");
					}
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType value for this instance. If an entity is the root of a hierarchy, InheritanceHierarchyType.TargetPerEntity or InheritanceHierarchyType.TargetPerEntityHierarchy it will return the value for this entity, otherwise
		/// it will return the InheritanceHierarchyType wich has been set by the selected inheritance hierarchy in the code generator.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Represents the IsSubType value for this instance.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Gets the type of the entity this instance represents.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.ThemeSkinFieldValueEntity;}
		}


	}
}
