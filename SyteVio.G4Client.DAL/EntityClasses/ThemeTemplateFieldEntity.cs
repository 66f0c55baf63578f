using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'ThemeTemplateField'.<br/><br/></summary>
	[Serializable]
	public class ThemeTemplateFieldEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<ThemeSkinFieldValueEntity> _themeSkinFieldValue;
		private EntityCollection<ThemeSkinEntity> _themeSkinCollectionViaThemeSkinFieldValue;
		private ThemeTemplateEntity _themeTemplate;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static ThemeTemplateFieldEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ThemeTemplateFieldEntity():base("ThemeTemplateFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ThemeTemplateFieldEntity(IEntityFields2 fields):base("ThemeTemplateFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ThemeTemplateFieldEntity</param>
		public ThemeTemplateFieldEntity(IValidator validator):base("ThemeTemplateFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="id">PK value for ThemeTemplateField which data should be fetched into this ThemeTemplateField object</param>
		public ThemeTemplateFieldEntity(System.Guid id):base("ThemeTemplateFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for ThemeTemplateField which data should be fetched into this ThemeTemplateField object</param>
		/// <param name="validator">The custom validator object for this ThemeTemplateFieldEntity</param>
		public ThemeTemplateFieldEntity(System.Guid id, IValidator validator):base("ThemeTemplateFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ThemeTemplateFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode the related entities and collections are not read here,
			// so they stay null until the base fixup or a later fetch sets them.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}

			// The key names read here must match the ones written in GetObjectData; a rename on
			// one side only makes GetValue throw on deserialization.
			_themeSkinFieldValue = (EntityCollection<ThemeSkinFieldValueEntity>)info.GetValue("_themeSkinFieldValue", typeof(EntityCollection<ThemeSkinFieldValueEntity>));
			_themeSkinCollectionViaThemeSkinFieldValue = (EntityCollection<ThemeSkinEntity>)info.GetValue("_themeSkinCollectionViaThemeSkinFieldValue", typeof(EntityCollection<ThemeSkinEntity>));
			_themeTemplate = (ThemeTemplateEntity)info.GetValue("_themeTemplate", typeof(ThemeTemplateEntity));
			// A null template is stored when none was set or when this entity was marked for
			// deletion at serialization time, so the handler is hooked only when a template came
			// back.
			if(_themeTemplate!=null)
			{
				// Re-subscribing AfterSave restores the save notification from the template, which
				// is not carried across serialization.
				_themeTemplate.AfterSave+= new EventHandler(OnEntityAfterSave);
			}

			// Fixup must run after the related members are assigned, so that the base class can
			// rebuild sync state for them.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion


		/// <summary>Performs the desync setup when a FK field has been changed. </summary>
		/// <param name="fieldIndex">The index of the FK field which value has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Only TemplateId is a foreign key in this entity; changing it drops the in-memory
			// template reference, because it would no longer match the stored key.
			ThemeTemplateFieldFieldIndex fkField = (ThemeTemplateFieldFieldIndex)fieldIndex;
			switch(fkField)
			{
				case ThemeTemplateFieldFieldIndex.TemplateId:
					// The related template is told to drop this entity, but TemplateId is not
					// reset, since it holds the new value that caused the change.
					DesetupSyncThemeTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Will set the property propertyName for the IEntity2 related entity to the value referenced by entity.</summary>
		/// <remarks>Will not set entities in lists or collections.</remarks>
		/// <param name="propertyName">Name of the property to set the related entity for. In case of an m:1 or 1:1 related entity, the referenced FK sub type entity will also be synched.</param>
		/// <param name="entity">Entity to set as the property related entity, or whose entity collection to add this entity to, depending on the type of the relation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ThemeTemplate":
					this.ThemeTemplate = (ThemeTemplateEntity)entity;
					break;
				case "ThemeSkinFieldValue":
					this.ThemeSkinFieldValue.Add((ThemeSkinFieldValueEntity)entity);
					break;
				case "ThemeSkinCollectionViaThemeSkinFieldValue":
					// This collection is read-only by default, so it is opened just for the add
					// and closed again; if Add throws, the collection stays writable.
					this.ThemeSkinCollectionViaThemeSkinFieldValue.IsReadOnly = false;
					this.ThemeSkinCollectionViaThemeSkinFieldValue.Add((ThemeSkinEntity)entity);
					this.ThemeSkinCollectionViaThemeSkinFieldValue.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		/// <summary>Checks if for the property with the name specified the entity should be excluded for delete cascade traversal.</summary>
		/// <remarks>Is for example used in entities with referential cycles.</remarks>
		/// <param name="propertyName">Name of the property to exclude if applicable.</param>
		/// <returns>True if the property has to be traversed for cascading deletes, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no one-way relations here, so only a null property name falls through to
			// the base check, and the count never makes the result true by itself.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Will set an IEntity2 reference for properties holding a 1:1 or m:1 related entity.</summary>
		/// <remarks>Will set related entity having a reference to this entity as well, most of the time. The instance given 
		/// won't be set if identical with the current related entity, as recursion would otherwise occur.</remarks>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapped onto this property to set the reference for.
		/// <br/><br/>
		/// In case of a 1:1 relation where the PK entity is related to the FK entity, the first element of fieldname is the related entity name, and the second element is name of the field mapped in the related entity.
		/// <br/><br/>
		/// In case of a m:1 relation, it is simply the name of the field mapped onto this property in this entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ThemeTemplate":
					// Setup first removes any current template link and resets TemplateId, then
					// wires the new one.
					SetupSyncThemeTemplate(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ThemeSkinFieldValue":
					this.ThemeSkinFieldValue.Add((ThemeSkinFieldValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Will unset a 1:1 or m:1 set IEntity2 reference. </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity, or which has to be removed from a collection.</param>
		/// <param name="fieldName">Name of the property related entity of which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">In case of 1:1 or m:1, if true it will signal to the related entity the collection in which this entity is contained (if applicable) to remove this entity from the collection.  If false it will not do this. This parameter should always be set to true from the generated base classes.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ThemeTemplate":
					// Unlike the FK-change path, this resets TemplateId, since the link itself is
					// being removed rather than replaced through the key.
					DesetupSyncThemeTemplate(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ThemeSkinFieldValue":
					base.PerformRelatedEntityRemoval(this.ThemeSkinFieldValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities that depend on this entity, that is, entities who's PK is used as an FK for this entity, or their dependent entities. Normally this method only returns entities which have to be saved when this entity is saved. (the contents of the elements of the list could have changed).</summary>
		/// <remarks>This data is not copied, so if changes are made to the entities, these changes will be reflected in this instance.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no primary key used as a foreign key by an entity that must be
			// saved with it, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that this entity depends on, that is, entities whose PK this entity uses as FK, or their dependee entities. Normally this method only returns entities which have to be saved in advance of saving this entity (the contents of the elements of the list could have changed).</summary>
		/// <remarks>This data is not copied, so if changes are made to the entities, these changes will be reflected in this instance.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The template is returned so it can be saved before this entity; its Id feeds
			// TemplateId.
			if(_themeTemplate!=null)
			{
				toReturn.Add(_themeTemplate);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities that are directly (so 1:n) related to this entity.</summary>
		/// <remarks>This data is not copied, so if changes are made to the entities, these changes will be reflected in this instance.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// The many-to-many skin collection is left out because it is read-only and reached
			// only through the field values.
			toReturn.Add(this.ThemeSkinFieldValue);
			return toReturn;
		}
		/// <summary>Gets the data of the properties which are mapped onto an entity field.</summary>
		/// <param name="info">Serialization info object to add the data to.</param>
		/// <param name="context">Context of the serialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion write null, which keeps the
				// stream small and stops deleted graphs from being carried along.
				info.AddValue("_themeSkinFieldValue", ((_themeSkinFieldValue!=null) && (_themeSkinFieldValue.Count>0) && !this.MarkedForDeletion)?_themeSkinFieldValue:null);
				info.AddValue("_themeSkinCollectionViaThemeSkinFieldValue", ((_themeSkinCollectionViaThemeSkinFieldValue!=null) && (_themeSkinCollectionViaThemeSkinFieldValue.Count>0) && !this.MarkedForDeletion)?_themeSkinCollectionViaThemeSkinFieldValue:null);
				info.AddValue("_themeTemplate", (!this.MarkedForDeletion?_themeTemplate:null));
			}

			// The base call writes the field values themselves, so it runs in both serialization
			// modes.
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Determines whether the fieldvalue for the field with the fieldIndex specified is NULL or not. For Value Types, false can also mean the field has the default system value.</summary>
		/// <param name="fieldIndex">Index of the field to test if is NULL</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		/// <remarks>Uses the original value of the field.</remarks>
		public bool TestOriginalFieldValueForNull(ThemeTemplateFieldFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Determines whether the field with the fieldIndex specified has the default system value.</summary>
		/// <param name="fieldIndex">Index of the field to test if is NULL</param>
		/// <returns>true if the field's value equals null or an empty date time object, false otherwise</returns>
		/// <remarks>Uses the current value of the field.</remarks>
		public bool TestCurrentFieldValueForNull(ThemeTemplateFieldFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the ThemeTemplateFieldEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by the persistence layer to determine related entities during fetches.</remarks>
		/// <returns>Related field names as a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ThemeTemplateFieldRelations().GetAllRelations();
		}
	

		/// <summary>Retrieves a IRelationPredicateBucket object for a relation PK->FK with the target entity</summary>
		/// <returns>a relation bucket with the PK->FK relation data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeSkinFieldValue()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter fetches the field values whose FieldId equals this entity's Id; on a new
			// entity that has no key yet it matches nothing.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeSkinFieldValueFields.FieldId, null, ComparisonOperator.Equal, this.Id));
			return toReturn;
		}
	
		/// <summary>Retrieves a IRelationPredicateBucket object for a relation PK->FK with the target entity</summary>
		/// <returns>a relation bucket with the PK->FK relation data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeSkinCollectionViaThemeSkinFieldValue()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The aliases "ThemeTemplateFieldEntity__" and "ThemeSkinFieldValue_" tie the two
			// joins together, and the predicate below must use the same start alias.
			toReturn.Relations.Add(ThemeTemplateFieldEntity.Relations.ThemeSkinFieldValueEntityUsingFieldId, "ThemeTemplateFieldEntity__", "ThemeSkinFieldValue_", JoinHint.None);
			toReturn.Relations.Add(ThemeSkinFieldValueEntity.Relations.ThemeSkinEntityUsingSkinId, "ThemeSkinFieldValue_", string.Empty, JoinHint.None);
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeTemplateFieldFields.Id, null, ComparisonOperator.Equal, this.Id, "ThemeTemplateFieldEntity__"));
			return toReturn;
		}
	
		/// <summary>Retrieves a IRelationPredicateBucket object which can be used as a filter when querying the opposing side of a 1:1 relation. It will retrieve an IPredicateExpression which will filter using the fields of this instance which should match with the related entity.</summary>
		/// <returns>a relation bucket with the related entity predicates</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeTemplate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter matches the template on TemplateId, so it fetches the template this
			// entity points to, not ones pointing back.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeTemplateFields.Id, null, ComparisonOperator.Equal, this.TemplateId));
			return toReturn;
		}
		

		/// <summary>Creates a new IEntityFields2 object which contains all the fields of this entity</summary>
		/// <returns>A new IEntityFields2 object with all the fields of this entity type</returns>
		/// <remarks>Used by base class CommonEntityBase for general entity manipulation</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new ITypeDefaultValue object which provides the default values for the fields of this entity.</summary>
		/// <returns>A new ITypeDefaultValue object with the default values for the fields of this entity.</returns>
		/// <remarks>Used by base class CommonEntityBase for general entity manipulation</remarks>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 object which is the entity factory for this type of entity </summary>
		/// <returns>A new IEntityFactory2 object which is meant to produce entities of the type ThemeTemplateFieldEntity</returns>
		/// <remarks>Used by base class CommonEntityBase for general entity manipulation</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ThemeTemplateFieldEntityFactory));
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// These dictionaries are static and shared by all instances, and are filled once by
			// the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each entry's key must match a field name of this entity; every one is an empty
			// dictionary because no custom properties are defined.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FactoryValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
		}
		#endregion



		/// <summary>Collects the related collections for property collections and queues them using the collectionQueue specified for a fetch cascade save.</summary>
		/// <param name="collectionsQueue">the queue to add the created collections of related entity to this entities memberentitycollections.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, because
			// the queues are matched by position only.
			collectionsQueue.Enqueue(this._themeSkinFieldValue);
			collectionsQueue.Enqueue(this._themeSkinCollectionViaThemeSkinFieldValue);
		}
		/// <summary>Gets the related entity collections from the collection queue specified using the Dequeue method.</summary>
		/// <param name="collectionsQueue">the queue containing the nextly to fetch collections.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue was built in the order above; a mismatch throws
			// InvalidCastException.
			_themeSkinFieldValue = (EntityCollection<ThemeSkinFieldValueEntity>)collectionsQueue.Dequeue();
			_themeSkinCollectionViaThemeSkinFieldValue = (EntityCollection<ThemeSkinEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Checks whether one of its member collections contains entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated when it has been created at all, even if it holds
			// no entities.
			if(_themeSkinFieldValue != null)
			{
				return true;
			}
			if(_themeSkinCollectionViaThemeSkinFieldValue != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue needed for member entity collection fetching.</summary>
		/// <param name="collectionsQueue">the queue we have to add our collections to which we want to fetch based on properties set to include in the fetch.</param>
		/// <param name="requiredQueue">the queue we have to add booleans telling us whether or not our properties are set to include in the fetch.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One bool is taken from requiredQueue for each collection, in the same order; an
			// unrequested collection is queued as null to keep the positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeSkinFieldValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinFieldValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeSkinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinEntityFactory))) : null);
		}

		/// <summary>Gets the dictionary with entities and their EntityCollections.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ThemeTemplate", _themeTemplate);
			toReturn.Add("ThemeSkinFieldValue", _themeSkinFieldValue);
			toReturn.Add("ThemeSkinCollectionViaThemeSkinFieldValue", _themeSkinCollectionViaThemeSkinFieldValue);
			return toReturn;
		}




		/// <summary>Adds the internals to the context, used for recursive saves.</summary>
		protected override void AddInternalsToContext()
		{
			// Each related member joins the same context, so a recursive save hands back the same
			// instances instead of duplicates.
			if(_themeSkinFieldValue!=null)
			{
				_themeSkinFieldValue.ActiveContext = this.ActiveContext;
			}
			if(_themeSkinCollectionViaThemeSkinFieldValue!=null)
			{
				_themeSkinCollectionViaThemeSkinFieldValue.ActiveContext = this.ActiveContext;
			}
			if(_themeTemplate!=null)
			{
				_themeTemplate.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_themeSkinFieldValue = null;
			_themeSkinCollectionViaThemeSkinFieldValue = null;
			_themeTemplate = null;
			// Dependency injection runs after the members are reset, so anything it sets is not
			// wiped out.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region ThemeTemplate Association

		// __LLBLGENPRO_USER_CODE_REGION_START FieldsThemeTemplateCollection
		// __LLBLGENPRO_USER_CODE_REGION_END
		/// <summary>Desetup the sync logic for member _themeTemplate</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncThemeTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The "true" argument marks this side as the FK side of the relation; the array lists
			// the FK fields to reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _themeTemplate, new PropertyChangedEventHandler( OnThemeTemplatePropertyChanged ), "ThemeTemplate", ThemeTemplateFieldEntity.Relations.ThemeTemplateEntityUsingTemplateId, true, signalRelatedEntity, "ThemeTemplateField", resetFKFields, new int[] { (int)ThemeTemplateFieldFieldIndex.TemplateId } );
			_themeTemplate = null;
		}

		/// <summary>setups the sync logic for member _themeTemplate</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncThemeTemplate(IEntity2 relatedEntity)
		{
			if(_themeTemplate==relatedEntity)
			{
				return;
			}
			// Detaching the old template before the new one is assigned keeps the old template's
			// collection from still holding this entity.
			DesetupSyncThemeTemplate(true, true);
			_themeTemplate = (ThemeTemplateEntity)relatedEntity;
			// The empty string array means no fields are copied from the template besides the key
			// sync done by the relation.
			base.PerformSetupSyncRelatedEntity( _themeTemplate, new PropertyChangedEventHandler( OnThemeTemplatePropertyChanged ), "ThemeTemplate", ThemeTemplateFieldEntity.Relations.ThemeTemplateEntityUsingTemplateId, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by sync partner's change events, to signal navigator PropertyChanged receivers.</summary>
		/// <param name="sender">Sender of the event. Forwarde sync partner event.</param>
		/// <param name="e">Eventargs instance containing the data of the original event.</param>
		private void OnThemeTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
		}

		#endregion
	


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">Validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// A new entity is treated as an insert on save until it is fetched or its state is
			// changed.
			this.IsNew = true;
			this.Validator = validator;
			
			// Members are reset after Fields is assigned, because dependency injection inside may
			// read field values.
			InitClassMembers();
			
		

			OnInitialized();
		}

		/// <summary>Gets the relations of this entity with a target with alias</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches or filters.</remarks>
		public static ThemeTemplateFieldRelations Relations
		{
			// A new relations object is built on each access, so callers can set aliases on it
			// without changing other callers.
			get	{ return new ThemeTemplateFieldRelations(); }
		}
		
		/// <summary>Returns the custom properties defined on entity level for the entity represented by this class. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Specifies which entities have to be eagerly fetched together with this one. This path can be used when doing queries on a datasource.</summary>
		/// <returns>IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathThemeSkinFieldValue
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ThemeSkinFieldValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinFieldValueEntityFactory))), ThemeTemplateFieldEntity.Relations.ThemeSkinFieldValueEntityUsingFieldId, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinFieldValueEntity, 0, null, null, null, null, "ThemeSkinFieldValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>Specifies which entities have to be eagerly fetched together with this one. This path can be used when doing queries on a datasource.</summary>
		/// <returns>IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathThemeSkinCollectionViaThemeSkinFieldValue
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				IEntityRelation relation = ThemeTemplateFieldEntity.Relations.ThemeSkinFieldValueEntityUsingFieldId;
				// Aliases are set on this relation instance only; because Relations returns a
				// fresh object, the copy added below keeps its own aliases.
				relation.SetAliases(string.Empty, "ThemeSkinFieldValue_");
				relations.Add(ThemeTemplateFieldEntity.Relations.ThemeSkinFieldValueEntityUsingFieldId, "ThemeTemplateFieldEntity__", "ThemeSkinFieldValue_", JoinHint.None);
				relations.Add(ThemeSkinFieldValueEntity.Relations.ThemeSkinEntityUsingSkinId, "ThemeSkinFieldValue_", string.Empty, JoinHint.None);
				// The path goes from this entity through ThemeSkinFieldValue to ThemeSkin; the
				// relations collection carries the intermediate join.
				return new PrefetchPathElement2(new EntityCollection<ThemeSkinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinEntityFactory))), relation, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinEntity, 0, null, null, relations, null, "ThemeSkinCollectionViaThemeSkinFieldValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		
		/// <summary>Specifies which entities have to be eagerly fetched together with this one. This path can be used when doing queries on a datasource.</summary>
		/// <returns>IPrefetchPathElement2 object.</returns>
		public static IPrefetchPathElement2 PrefetchPathThemeTemplate
		{
			get
			{
				// A non-generic collection is used here because this is the m:1 side, which
				// fetches one template per field.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ThemeTemplateEntityFactory))), ThemeTemplateFieldEntity.Relations.ThemeTemplateEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateFieldEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateEntity, 0, null, null, null, null, "ThemeTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		

		#region Custom Entity Methods
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Included code

		/// <summary>Gets the custom properties of the entity type, for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ThemeTemplateFieldEntity.CustomProperties;}
		}
		
		/// <summary>Gets the custom properties of the entity type's fields for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties of the entity type's fields.</summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ThemeTemplateFieldEntity.FieldsCustomProperties;}
		}
		#endregion
		

		/// <summary>Gets or sets the Id field. </summary>
		public virtual System.Guid Id
		{
			// GetValue may return null for an unset field; casting that to a value type such as
			// Guid or Int32 then throws.
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldFieldIndex.Id, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.Id, value); }
		}
	
		/// <summary>Gets or sets the TemplateId field. </summary>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldFieldIndex.TemplateId, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.TemplateId, value); }
		}
	
		/// <summary>Gets or sets the CodeName field. </summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)ThemeTemplateFieldFieldIndex.CodeName, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.CodeName, value); }
		}
	
		/// <summary>Gets or sets the DisplayName field. </summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)ThemeTemplateFieldFieldIndex.DisplayName, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.DisplayName, value); }
		}
	
		/// <summary>Gets or sets the Description field. </summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ThemeTemplateFieldFieldIndex.Description, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.Description, value); }
		}
	
		/// <summary>Gets or sets the FactoryValue field. </summary>
		public virtual System.String FactoryValue
		{
			get { return (System.String)GetValue((int)ThemeTemplateFieldFieldIndex.FactoryValue, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.FactoryValue, value); }
		}
	
		/// <summary>Gets or sets the FieldType field. </summary>
		public virtual System.Int32 FieldType
		{
			get { return (System.Int32)GetValue((int)ThemeTemplateFieldFieldIndex.FieldType, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.FieldType, value); }
		}
	
		/// <summary>Gets or sets the ModifiedByUserId field. </summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.ModifiedByUserId, value); }
		}
	
		/// <summary>Gets or sets the CreatedByUserID field. </summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ThemeTemplateFieldFieldIndex.CreatedByUserID, value); }
		}
	
		/// <summary>Gets the EntityCollection with the related entities of type 'ThemeSkinFieldValueEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hadn't been fetched before, this property property will fetch the collection from the persistent storage using a new query.</summary>
		[TypeContainedAttribute(typeof(ThemeSkinFieldValueEntity))]
		public virtual EntityCollection<ThemeSkinFieldValueEntity> ThemeSkinFieldValue
		{
			get
			{
				if(_themeSkinFieldValue==null)
				{
					// The collection is created on first access and tied back to this entity, so
					// entities added to it get their FieldId synced to this Id.
					_themeSkinFieldValue = new EntityCollection<ThemeSkinFieldValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinFieldValueEntityFactory)));
					_themeSkinFieldValue.SetContainingEntityInfo(this, "ThemeTemplateField");
				}
				return _themeSkinFieldValue;
			}
		}


		/// <summary>Gets the collection of the many-to-many related entities of type 'ThemeSkinEntity', via the intermediate entity of type 'ThemeSkinFieldValueEntity'.</summary>
		[TypeContainedAttribute(typeof(ThemeSkinEntity))]
		public virtual EntityCollection<ThemeSkinEntity> ThemeSkinCollectionViaThemeSkinFieldValue
		{
			get
			{
				if(_themeSkinCollectionViaThemeSkinFieldValue==null)
				{
					_themeSkinCollectionViaThemeSkinFieldValue = new EntityCollection<ThemeSkinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeSkinEntityFactory)));
					// Skins reached through the field values cannot be added directly; the link is
					// made by adding a ThemeSkinFieldValue instead.
					_themeSkinCollectionViaThemeSkinFieldValue.IsReadOnly = true;
				}
				return _themeSkinCollectionViaThemeSkinFieldValue;
			}
		}
		/// <summary>Gets / sets related entity of type 'ThemeTemplateEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ThemeTemplateEntity ThemeTemplate
		{
			get
			{
				return _themeTemplate;
			}
			set
			{
				// During deserialization the template is wired locally only, because the template
				// object may not be fully built yet and must not be signalled.
				if(this.IsDeserializing)
				{
					SetupSyncThemeTemplate(value);
				}
				else
				{
					// Setting null when no template is set does nothing.
					if(value==null)
					{
						if(_themeTemplate != null)
						{
							// The template removes this entity from its collection and calls back
							// into UnsetRelatedEntity, which clears _themeTemplate and TemplateId.
							_themeTemplate.UnsetRelatedEntity(this, "ThemeTemplateField");
						}
					}
					else
					{
						// The template adds this entity to its collection and calls back into
						// SetRelatedEntity, so _themeTemplate is set through that call.
						value.SetRelatedEntity(this, "ThemeTemplateField");
					}
				}
			}
		}
		
		/// <summary>Returns the value indicating which Inheritance type this entity is using, as value of the InheritanceHierarchyType enum</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType)InheritanceHierarchyType.None; } }

		/// <summary>Returns if this entity is a subType of another entity.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Returns the entity type value of this entity.</summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue { get { return (int)EntityType.ThemeTemplateFieldEntity; } }

		#region Included Code

		#endregion


		#region LLBLGen Pro Code Generator Code

		/// <summary>Member names class, to enable code completion for MemberOf filter specification.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ThemeTemplate.</summary>
			public static readonly string ThemeTemplate = "ThemeTemplate";
			/// <summary>Member name ThemeSkinFieldValue.</summary>
			public static readonly string ThemeSkinFieldValue = "ThemeSkinFieldValue";
			/// <summary>Member name ThemeSkinCollectionViaThemeSkinFieldValue.</summary>
			public static readonly string ThemeSkinCollectionViaThemeSkinFieldValue = "ThemeSkinCollectionViaThemeSkinFieldValue";
		}		
		#endregion
	}
}
