using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces

	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'ThemeSkin'.<br/><br/></summary>
	[Serializable]
	public class ThemeSkinEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private EntityCollection<ThemeSkinFieldValueEntity> _themeSkinFieldValue;
		private EntityCollection<ThemeTemplateFieldEntity> _themeTemplateFieldCollectionViaThemeSkinFieldValue;
		private ThemeTemplateEntity _themeTemplate;

		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		static ThemeSkinEntity()
		{
			// The custom property tables are built once per type and shared by every instance.
			SetupCustomPropertyHashtables();
		}
		#endregion
		

		/// <summary>Initializes a new instance of the <see cref="ThemeSkinEntity"/> class.</summary>
		public ThemeSkinEntity():base("ThemeSkinEntity")
		{
			InitClassEmpty(null, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START DefaultConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes a new instance of the <see cref="ThemeSkinEntity"/> class using on the passed in <see cref="IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object. The new Entity will be using this object to get/set its values from/in.</param>
		public ThemeSkinEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ThemeSkinEntity")
		{
			InitClassEmpty(null, fields);
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes a new instance of the <see cref="ThemeSkinEntity"/> class using the specified validator object.</summary>
		/// <param name="validator">The custom validator implementation to use for this entity.</param>
		public ThemeSkinEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ThemeSkinEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes a new instance of the <see cref="ThemeSkinEntity"/> class.</summary>
		/// <param name="id">PK value for ThemeSkin which data should be fetched into this ThemeSkin object</param>
		public ThemeSkinEntity(System.Guid id):base("ThemeSkinEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting Id on a new entity only marks the field changed. Data still has to be
			// fetched into the entity for it to hold stored values.
			this.Id = id;
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes a new instance of the <see cref="ThemeSkinEntity"/> class.</summary>
		/// <param name="id">PK value for ThemeSkin which data should be fetched into this ThemeSkin object</param>
		/// <param name="validator">The custom validator implementation to use for this entity.</param>
		public ThemeSkinEntity(System.Guid id, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ThemeSkinEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
			// __LLBLGENPRO_USER_CODE_REGION_START CustomInitialize
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary> Protected constructor, for deserialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ThemeSkinEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related members are read back only when the serialization mode is not Fast. This
			// must match the same check in GetObjectData, or the reader will ask for values that
			// were never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// This can come back null, because GetObjectData writes null for an empty
				// collection or for a deleted entity. The ThemeSkinFieldValue getter then creates
				// a fresh collection on first access.
				this._themeSkinFieldValue = (EntityCollection<ThemeSkinFieldValueEntity>)info.GetValue("_themeSkinFieldValue", typeof(EntityCollection<ThemeSkinFieldValueEntity>));

				this._themeTemplateFieldCollectionViaThemeSkinFieldValue = (EntityCollection<ThemeTemplateFieldEntity>)info.GetValue("_themeTemplateFieldCollectionViaThemeSkinFieldValue", typeof(EntityCollection<ThemeTemplateFieldEntity>));

				// This is null when the entity was marked for deletion at serialization time or
				// had no template loaded.
				this._themeTemplate = (ThemeTemplateEntity)info.GetValue("_themeTemplate", typeof(ThemeTemplateEntity));
				if(this._themeTemplate!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// template has to be attached again here.
					this._themeTemplate.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// check for change tracking; this has to be done after all members which could be set by property are de-serialized
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs a desync setup of the FK field change. To be used in SetupSyncRelatedEntity and UnsetRelatedEntity. </summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			ThemeSkinFieldIndex fieldIndexAsEnum = (ThemeSkinFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				case ThemeSkinFieldIndex.TemplateId:
					// TemplateId itself is being changed, so the template is signalled but the FK
					// field is not reset. Resetting it would wipe out the value just assigned.
					DesetupSyncThemeTemplate(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ThemeTemplate":
					this.ThemeTemplate = (ThemeTemplateEntity)entity;
					break;
				case "ThemeSkinFieldValue":
					// Adding to the collection lets the collection link the field value to this
					// skin, because the collection was registered with this entity as its
					// container.
					this.ThemeSkinFieldValue.Add((ThemeSkinFieldValueEntity)entity);
					break;
				// The m:n collection is read-only to callers. It is opened only for this single
				// add and closed again, so it stays read-only afterwards.
				case "ThemeTemplateFieldCollectionViaThemeSkinFieldValue": this.ThemeTemplateFieldCollectionViaThemeSkinFieldValue.IsReadOnly = false; this.ThemeTemplateFieldCollectionViaThemeSkinFieldValue.Add((ThemeTemplateFieldEntity)entity); this.ThemeTemplateFieldCollectionViaThemeSkinFieldValue.IsReadOnly = true; break;
				default:
					break;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the null case always defers to base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// A null propertyName asks whether any one-way relation exists at all, not
					// about one specific property.
					return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ThemeTemplate":
					SetupSyncThemeTemplate(relatedEntity);
					// This is raised after the sync is set up, so listeners see the new template
					// in place.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ThemeSkinFieldValue":
					// The OnRelatedEntitySet call follows the add, so handlers see the value
					// already in the collection.
					this.ThemeSkinFieldValue.Add((ThemeSkinFieldValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ThemeTemplate":
					// The template has already started the unset, so it is not signalled back. The
					// TemplateId field is reset because the link is gone.
					DesetupSyncThemeTemplate(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ThemeSkinFieldValue":
					// The base removal decides, using signalRelatedEntityManyToOne, whether the
					// removed field value is told to drop its reference to this skin.
					base.PerformRelatedEntityRemoval(this.ThemeSkinFieldValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a List of all entity references made by this entity in the raw fieldname format (so targetentityfieldname)</summary>
		/// <returns>Filled List if there are any relations which have active references, otherwise empty List</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a List of all entities referenced BY this entity (so the entities this entity depends on / are the targets of the relation). For example:
		/// if this entity is an OrderEntity, the entities returned may contain a CustomerEntity instance.</summary>
		/// <returns>Filled list if this entity depends on other entities, otherwise empty list</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The template is listed only when it is loaded in memory; a TemplateId alone does not
			// add it.
			if(_themeTemplate!=null)
			{
				toReturn.Add(_themeTemplate);
			}
			return toReturn;
		}
		
		/// <summary>Gets a List of all EntityCollections with an etity of the type of this entity somewhere in it. For Example: pass an OrderEntity, and a list containing EntityCollection{Order},
		/// Customer.Orders, and Employee.Orders is returned.</summary>
		/// <returns>Filled List if there are entity collections which have active instances, otherwise empty list</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// This goes through the property getter, so it creates an empty field-value collection
			// if none exists yet.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> {
				ThemeSkinFieldValue};
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one item and the
				// entity is not marked for deletion; otherwise null is written. Key names must
				// stay identical to the ones read in the deserialization constructor.
				info.AddValue("_themeSkinFieldValue", ((this._themeSkinFieldValue!=null) && (this._themeSkinFieldValue.Count>0) && !this.MarkedForDeletion)?this._themeSkinFieldValue:null);

				info.AddValue("_themeTemplateFieldCollectionViaThemeSkinFieldValue", ((this._themeTemplateFieldCollectionViaThemeSkinFieldValue!=null) && (this._themeTemplateFieldCollectionViaThemeSkinFieldValue.Count>0) && !this.MarkedForDeletion)?this._themeTemplateFieldCollectionViaThemeSkinFieldValue:null);

				// The template is dropped from the stream when this entity is marked for deletion.
				info.AddValue("_themeTemplate", (!this.MarkedForDeletion?_themeTemplate:null));
			}
   
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <summary> Tests if a field has a NULL value </summary>
		public bool TestOriginalFieldValueForNull(ThemeSkinFieldIndex fieldIndex)
		{
			// This reads the field's stored null flag. TestCurrentFieldValueForNull also considers
			// the value currently set on the instance.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests if a field has a NULL value in this instance or a NULL value in the previously saved version in the database</summary>
		public bool TestCurrentFieldValueForNull(ThemeSkinFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all relations of this entity.</summary>
		/// <returns></returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.ThemeSkinRelations().GetAllRelations();
		}
		
		/// <summary>Gets the ("virtual") list of related entities of type 'ThemeSkinFieldValue' to this entity using a relation of type '1:n'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance. You can add predicates to this bucket to further limit the relation filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoThemeSkinFieldValue()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects field values whose SkinId equals this entity's Id. On a new entity the Id is
			// whatever has been assigned so far.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.ThemeSkinFieldValueFields.SkinId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id));
			return bucket;
		}


		/// <summary>Gets the ("virtual") list of related entities of type 'ThemeTemplateFieldCollectionViaThemeSkinFieldValue' to this entity using a m:n relation.</summary>
		/// <returns>AN SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance. You can add predicates to this bucket to further limit the relation filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoThemeTemplateFieldCollectionViaThemeSkinFieldValue()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The alias "ThemeSkinEntity__" must match the alias given to the predicate below.
			// Otherwise the Id filter would not bind to the joined ThemeSkin table.
			bucket.Relations.Add(ThemeSkinEntity.Relations.ThemeSkinFieldValueEntityUsingSkinId, "ThemeSkinEntity__", "ThemeSkinFieldValue_", JoinHint.None);
			bucket.Relations.Add(ThemeSkinFieldValueEntity.Relations.ThemeTemplateFieldEntityUsingFieldId, "ThemeSkinFieldValue_", string.Empty, JoinHint.None);

			// Filters on this skin's Id through the aliased ThemeSkin. For example, Id 7f...
			// yields only template fields reached via this skin's field-value rows.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.ThemeSkinFields.Id, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Id, "ThemeSkinEntity__"));
			return bucket;
		}


		/// <summary>Gets the ("virtual") list of related entities of type 'ThemeTemplateEntity' to this entity using a relation of type 'm:1'</summary>
		/// <returns>A SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket instance. You can add predicates to this bucket to further limit the relation filter.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoThemeTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Uses the current TemplateId, so an unsaved change to TemplateId already changes
			// which template is matched.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.ThemeTemplateFields.Id, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TemplateId));
			return bucket;
		}


		/// <summary> Creates the fields collection for this entity.</summary>
		/// <returns>ready to use IEntityFields2 object</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary> Creates the type default value provider for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new HelperClasses.TypeDefaultValue();
		}

		/// <summary> Creates the entity factory for his entity. Used only in ctor to initialize the Factory property. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeSkinEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. Swapping any of them would cast the wrong
			// collection type.
			collectionsQueue.Enqueue(_themeSkinFieldValue);
			collectionsQueue.Enqueue(_themeTemplateFieldCollectionViaThemeSkinFieldValue);
		}

		/// <summary>Gets the member entity collections from the collections queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeues in the same order the collections were enqueued: field values first, then
			// template fields.
			_themeSkinFieldValue = (EntityCollection<ThemeSkinFieldValueEntity>)collectionsQueue.Dequeue();
			_themeTemplateFieldCollectionViaThemeSkinFieldValue = (EntityCollection<ThemeTemplateFieldEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Indicates whether the entity has any member collections with initialized items. Used for serialization.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even if it is
			// empty.
			if(_themeSkinFieldValue!=null) return true;
			if(_themeTemplateFieldCollectionViaThemeSkinFieldValue!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates a queue of the member entity collections based on the passed collection and the required queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag from requiredQueue is consumed in the same order as the enqueues. True
			// creates an empty collection of the right type, and false keeps the slot as null so
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeSkinFieldValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeSkinFieldValueEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeTemplateFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeTemplateFieldEntityFactory))) : null);
		}

		/// <summary>Gets a list of the name-object pairs of related entities currently stored in the entity, prefetched during a fetch.</summary>
		/// <returns>A list of all prefetched related entities.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// All three keys are always present. Their values are null when the related data was
			// never loaded.
			toReturn.Add("ThemeTemplate", _themeTemplate);
			toReturn.Add("ThemeSkinFieldValue", _themeSkinFieldValue);
			toReturn.Add("ThemeTemplateFieldCollectionViaThemeSkinFieldValue", _themeTemplateFieldCollectionViaThemeSkinFieldValue);
			return toReturn;
		}

		/// <summary>Adds any member collections or inner entities to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist are moved into the active context. Collections
			// created later by the getters do not join it here.
			if(_themeSkinFieldValue!=null) { _themeSkinFieldValue.ActiveContext = base.ActiveContext; };
			if(_themeTemplateFieldCollectionViaThemeSkinFieldValue!=null) { _themeTemplateFieldCollectionViaThemeSkinFieldValue.ActiveContext = base.ActiveContext; };
			if(_themeTemplate!=null) { _themeTemplate.ActiveContext = base.ActiveContext; };
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_themeSkinFieldValue = null;
			_themeTemplateFieldCollectionViaThemeSkinFieldValue = null;
			_themeTemplate = null;
			PerformDependencyInjection();
			
			//__LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			//__LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}
		
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary. A lookup by field name therefore finds an
			// entry but no properties.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Active", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods

		private void DesetupSyncThemeTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
            base.PerformDesetupSyncRelatedEntity( _themeTemplate, new PropertyChangedEventHandler( OnThemeTemplatePropertyChanged ), "ThemeTemplate", ThemeSkinEntity.Relations.ThemeTemplateEntityUsingTemplateId, true, signalRelatedEntity, "ThemeSkin", resetFKFields, new int[] { (int)ThemeSkinFieldIndex.TemplateId } );			
			// The reference is cleared only after the base call, which still needs the old
			// instance to detach its handler.
			_themeTemplate = null;
		}
		
		private void SetupSyncThemeTemplate(IEntity2 relatedEntity)
		{
			if(_themeTemplate!=relatedEntity)
			{
			// The previous template is unhooked first, with the signal sent and the FK fields
			// reset. This ensures its property-changed handler and FK sync do not remain attached
			// alongside the new one.
			DesetupSyncThemeTemplate(true, true);
			_themeTemplate = (ThemeTemplateEntity)relatedEntity;
			// The empty array means no template fields are mirrored onto this skin.
			// OnThemeTemplatePropertyChanged has no cases for the same reason.
			base.PerformSetupSyncRelatedEntity( _themeTemplate, new PropertyChangedEventHandler( OnThemeTemplatePropertyChanged ), "ThemeTemplate", ThemeSkinEntity.Relations.ThemeTemplateEntityUsingTemplateId, true, new string[] {  } );
			}
		}
		
		private void OnThemeTemplatePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ThemeSkinEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers, which resets only the related
			// members and leaves field values alone.
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			// This runs after IsNew and Validator are set, so code run from
			// OnInitClassMembersComplete sees a fully configured new entity.
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		#region Class Property Declarations
		/// <summary>Returns a new IRelation object, implementing a relation mapping.</summary>
		/// <returns>the IRelation for the m:n relation</returns>
		public static RelationClasses.ThemeSkinRelations Relations
		{
			// A new relations object is returned on every access. Callers can set aliases on the
			// result without affecting other callers.
			get	{ return new RelationClasses.ThemeSkinRelations(); }
		}

		/// <summary>Gets the custom properties hashtable which is stored in a static field, which stores custom properties per type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements which can be used for fetching this related entity with the different related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathThemeSkinFieldValue
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new EntityCollection<ThemeSkinFieldValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeSkinFieldValueEntityFactory))), ThemeSkinEntity.Relations.ThemeSkinFieldValueEntityUsingSkinId, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinFieldValueEntity, 0, null, null, null, null, "ThemeSkinFieldValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns prefetch path elements which can be used for fetching this related entity with the different related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathThemeTemplateFieldCollectionViaThemeSkinFieldValue
		{
			get
			{
				var relationBucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				IEntityRelation intermediateRelation = ThemeSkinEntity.Relations.ThemeSkinFieldValueEntityUsingSkinId;
				// The intermediate relation's aliases must agree with the "ThemeSkinFieldValue_"
				// alias used in relationBucket. Otherwise the m:n prefetch cannot join the two
				// steps.
				intermediateRelation.SetAliases(string.Empty, "ThemeSkinFieldValue_");
				relationBucket.Add(ThemeSkinEntity.Relations.ThemeSkinFieldValueEntityUsingSkinId, "ThemeSkinEntity__", "ThemeSkinFieldValue_", JoinHint.None);
				relationBucket.Add(ThemeSkinFieldValueEntity.Relations.ThemeTemplateFieldEntityUsingFieldId, "ThemeSkinFieldValue_", string.Empty, JoinHint.None);

				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new EntityCollection<ThemeTemplateFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeTemplateFieldEntityFactory))), (IEntityRelation)intermediateRelation, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateFieldEntity, 0, null, null, relationBucket, null, "ThemeTemplateFieldCollectionViaThemeSkinFieldValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Returns prefetch path elements which can be used for fetching this related entity with the different related entities</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathThemeTemplate
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeTemplateEntityFactory))), ThemeSkinEntity.Relations.ThemeTemplateEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateEntity, 0, null, null, null, null, "ThemeTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		#endregion

		#region Custom Property Hashtable Setup

		/// <summary> The custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string>	CustomPropertiesOfType
		{
			get	{ return ThemeSkinEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field which is stored in a static field, which stores custom properties per field per type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return ThemeSkinEntity.FieldsCustomProperties;}
		}
		#endregion


		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
	
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		#region Custom Attributes

		// __LLBLGENPRO_USER_CODE_REGION_START CustomAttributes
		// __LLBLGENPRO_USER_CODE_REGION_END


		#endregion
		/// <summary>The Id property of the Entity ThemeSkin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeSkin"."Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid Id
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldIndex.Id, true); }
			set	{ SetValue((int)ThemeSkinFieldIndex.Id, value); }
		}
		/// <summary>The Name property of the Entity ThemeSkin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeSkin"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ThemeSkinFieldIndex.Name, true); }
			set	{ SetValue((int)ThemeSkinFieldIndex.Name, value); }
		}
		/// <summary>The TemplateId property of the Entity ThemeSkin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeSkin"."TemplateId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldIndex.TemplateId, true); }
			set	{ SetValue((int)ThemeSkinFieldIndex.TemplateId, value); }
		}
		/// <summary>The Active property of the Entity ThemeSkin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeSkin"."Active".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean Active
		{
			get { return (System.Boolean)GetValue((int)ThemeSkinFieldIndex.Active, true); }
			set	{ SetValue((int)ThemeSkinFieldIndex.Active, value); }
		}
		/// <summary>The ModifiedByUserId property of the Entity ThemeSkin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeSkin"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)ThemeSkinFieldIndex.ModifiedByUserId, value); }
		}
		/// <summary>The CreatedByUserID property of the Entity ThemeSkin<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeSkin"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ThemeSkinFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ThemeSkinFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ThemeSkinFieldValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ThemeSkinFieldValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ThemeSkinFieldValueEntity> ThemeSkinFieldValue
		{
			get
			{
				if(_themeSkinFieldValue==null)
				{
					_themeSkinFieldValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ThemeSkinFieldValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeSkinFieldValueEntityFactory)));
					// Registering this skin as the container lets items added to the collection be
					// tied back to it under the name "ThemeSkin".
					_themeSkinFieldValue.SetContainingEntityInfo(this, "ThemeSkin");

					// __LLBLGENPRO_USER_CODE_REGION_START CreateThemeSkinFieldValue
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _themeSkinFieldValue;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'ThemeTemplateFieldEntity' which are related to this entity via a relation of type 'm:n'.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ThemeTemplateFieldEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ThemeTemplateFieldEntity> ThemeTemplateFieldCollectionViaThemeSkinFieldValue
		{
			get
			{
				if(_themeTemplateFieldCollectionViaThemeSkinFieldValue==null)
				{
					_themeTemplateFieldCollectionViaThemeSkinFieldValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ThemeTemplateFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.ThemeTemplateFieldEntityFactory)));
					// The m:n view is read-only; items enter it only through fetching or
					// SetRelatedEntityProperty.
					_themeTemplateFieldCollectionViaThemeSkinFieldValue.IsReadOnly=true;

					// __LLBLGENPRO_USER_CODE_REGION_START CreateThemeTemplateFieldCollectionViaThemeSkinFieldValue
					// __LLBLGENPRO_USER_CODE_REGION_END
				}
				return _themeTemplateFieldCollectionViaThemeSkinFieldValue;
			}
		}

		/// <summary> Gets / sets related entity of type 'ThemeTemplateEntity', using the relation 'FK_ThemeSkin_ThemeTemplate'.<br/><br/></summary>
		[Browsable(false)]
		public virtual SyteVio.G4Client.DAL.EntityClasses.ThemeTemplateEntity ThemeTemplate
		{
			get { return _themeTemplate; }
			set
			{
				// While deserializing, the link is wired directly without notifying the template,
				// because the template is itself still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncThemeTemplate(value);
				}
				else
				{
					// Assigning null when no template is set does nothing.
					if(value==null)
					{
						if(_themeTemplate != null)
						{
							// The change is routed through the template so both sides of the
							// relation update. The template calls back into this entity to clear
							// the reference.
							_themeTemplate.UnsetRelatedEntity(this, "ThemeSkin");
						}
					}
					else
					{
						// The change goes through the new template rather than the field so both
						// sides are synced. SetRelatedEntity on this entity then runs
						// SetupSyncThemeTemplate.
						value.SetRelatedEntity(this, "ThemeSkin");
					}
				}
			}
		}

		/// <summary>Gets the hierarchy type this entity is in. See the documentation of SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType enum for more information</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false; }
		}
		/// <summary> The EntityType value which maps to this entity type. This is used to create the related EntityTypeValue property. </summary>
		[Browsable(false), XmlIgnore]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinEntity; }
		}
		#region Included Code

		#endregion

		public static class MemberNames
		{
			public static readonly string ThemeTemplate = "ThemeTemplate";
			public static readonly string ThemeSkinFieldValue = "ThemeSkinFieldValue";
			public static readonly string ThemeTemplateFieldCollectionViaThemeSkinFieldValue = "ThemeTemplateFieldCollectionViaThemeSkinFieldValue";
		}
	}
}
