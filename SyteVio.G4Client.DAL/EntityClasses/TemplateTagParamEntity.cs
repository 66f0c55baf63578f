using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateTagParam'.<br/><br/></summary>
	[Serializable]
	public class TemplateTagParamEntity : CommonEntityBase, ISerializable
	{
		private TemplateTagEntity _templateTag;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static TemplateTagParamEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static dictionaries are
			// never null when the properties below read them.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes a new instance of the <see cref="TemplateTagParamEntity"/> class.</summary>
		public TemplateTagParamEntity():base("TemplateTagParamEntity")
		{
			// Every constructor except the deserialization one goes through InitClassEmpty, so the
			// entity starts out new with no parent.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateTagParamEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateTagParamEntity(IEntityFields2 fields):base("TemplateTagParamEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateTagParamEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this TemplateTagParamEntity</param>
		public TemplateTagParamEntity(IValidator validator):base("TemplateTagParamEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateTagParamEntity"/> class.</summary>
		/// <param name="iD">PK value for TemplateTagParam which data should be fetched into this TemplateTagParam object</param>
		public TemplateTagParamEntity(System.Guid iD):base("TemplateTagParamEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the primary key on a new entity; nothing is fetched here.
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateTagParamEntity"/> class.</summary>
		/// <param name="iD">PK value for TemplateTagParam which data should be fetched into this TemplateTagParam object</param>
		/// <param name="validator">The custom validator object for this TemplateTagParamEntity</param>
		public TemplateTagParamEntity(System.Guid iD, IValidator validator):base("TemplateTagParamEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateTagParamEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				// In Fast mode the related entity was never written by GetObjectData, so there is
				// nothing to read, and the fix-up below is skipped as well.
				return;
			}
			// Only reached for non-Fast serialization; this must read the same "_templateTag" key
			// that GetObjectData writes, so renaming it on one side alone breaks deserialization.
			this._templateTag = (TemplateTagEntity)info.GetValue("_templateTag", typeof(TemplateTagEntity));
			if(this._templateTag!=null)
			{
				// The rebuilt parent gets the AfterSave handler again, because event subscriptions
				// are not part of the serialized data.
				this._templateTag.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			// Runs after the related entity is restored, so the fix-up sees the complete graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		#endregion


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();

			// Every field gets its own empty dictionary; the keys must match the field names, or
			// lookups by field name will fail.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateTagId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParamName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParamType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sequence", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion
		
		#region Overridden Code

		/// <summary>
		/// Performs the desync setup required for the passed field index
		/// </summary>
		/// <remarks>Only for framework usage.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			TemplateTagParamFieldIndex targetEnum = (TemplateTagParamFieldIndex)fieldIndex;
			switch(targetEnum)
			{
				case TemplateTagParamFieldIndex.TemplateTagId:
					// When TemplateTagId is changed directly, the old parent is signalled but the
					// FK is left alone, since it already holds the new value.
					DesetupSyncTemplateTag(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Only useful in entity fetches</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TemplateTag":
					this.TemplateTag = (TemplateTagEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the passed in one way relation property name is available in this class.</summary>
		/// <param name="propertyName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Only useful in entity fetches</remarks>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field which mapps onto the related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TemplateTag":
					// Setup comes before OnRelatedEntitySet, so handlers of that event already see
					// the new _templateTag.
					SetupSyncTemplateTag(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property on this entity.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field which mapps onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the one to many side.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TemplateTag":
					// The FK is reset here but the parent is not signalled again, because this
					// call comes from the parent's side.
					DesetupSyncTemplateTag(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities this entity depends on. This list will contain the not-nullable related entities</summary>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because the parent tag is listed as a dependent entity and not as one
			// this entity depends on.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities depending on this entity. This list will contain the nullable related entities</summary>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			// A parent that is not loaded is left out, so the list can be empty.
			if(this._templateTag!=null)
			{
				toReturn.Add(this._templateTag);
			}
			return toReturn;
		}

		/// <summary> Gets a list of all entities which are in member variables of this entity. </summary>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must stay the mirror of the check in the deserialization constructor,
			// or the reader will look for a key that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is serialized without its parent tag, so the
				// deserialized copy comes back with TemplateTag null.
				info.AddValue("_templateTag", (!this.MarkedForDeletion?_templateTag:null));
			}
		
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the field at the passed in index is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns> true if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TemplateTagParamFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag, which can differ from the current value once the
			// field has been changed in memory.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Determines whether the specified field value is null</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns> true if the field value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TemplateTagParamFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets a collection of all relations the entity has.</summary>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return (new TemplateTagParamRelations()).GetAllRelations();
		}

		/// <summary> Gets the related entity data the entity has, it it has FK fields pointing to related entities.</summary>
		/// <remarks>Only for framework usage.</remarks>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// The key is always present, with a null value when no parent is loaded.
			toReturn.Add("TemplateTag", this._templateTag);
			return toReturn;
		}

		#endregion
		#region Custom IRelationPredicateBucket methods

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the related TemplateTag entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateTag()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on this entity's current TemplateTagId, so the bucket follows later FK
			// changes only if it is built again.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateTagFields.ID, null, ComparisonOperator.Equal, this.TemplateTagId));
			return toReturn;
		}


		#endregion

		#region Custom Entity logic

		/// <summary>Creates a new EntityFields object with the EntityFields required by this entity class</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a new typedefaultvalue object for this entity</summary>
		/// <returns>Ready to use ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
        /// <summary>Creates the an <see cref="T:SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2"/> instance used to create entity objects.</summary>
        /// <returns>Ready to use IEntityFactory instance.</returns>
        /// <remarks>Only factories which have code generated for them are returned. For hierarchical types, always the root Entity Factory is created.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagParamEntityFactory));
		}

		/// <summary> Adds the member collections to queue, which should be deleted after the save is called</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has populated member entity collections </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates entity collection instances for collection properties that are target of prefetch paths</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">queue of collections which are required</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Adds internals into the active context</summary>
		protected override void AddInternalsToContext()
		{
			if(this._templateTag!=null)
			{
				// Keeps the parent in the same context as this entity.
				this._templateTag.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Cleared before dependency injection, so injected members never see a stale parent.
			this._templateTag = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		#endregion
		
		#region Custom Relations diagram code

		/// <summary> Desetups the sync logic for member _templateTag </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplateTag(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and, when resetFKFields is true, clears
			// TemplateTagId, the only FK field listed here.
			base.PerformDesetupSyncRelatedEntity( _templateTag, new PropertyChangedEventHandler( OnTemplateTagPropertyChanged ), "TemplateTag", TemplateTagParamEntity.Relations.TemplateTagEntityUsingTemplateTagId, true, signalRelatedEntity, "TemplateTagParam", resetFKFields, new int[] { (int)TemplateTagParamFieldIndex.TemplateTagId } );		
			// Cleared only after the base call, which still needs the old reference to unhook it.
			_templateTag = null;
		}
		
		/// <summary> setups the sync logic for member _templateTag</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplateTag(IEntity2 relatedEntity)
		{
			// Detaches any previous parent first, signalling it and resetting the FK, so the
			// entity never stays registered with two tags at once.
			DesetupSyncTemplateTag(true, true);
			_templateTag = (TemplateTagEntity)relatedEntity;
			// The empty string array means no parent property changes are copied into this entity;
			// only TemplateTagId is synced through the relation.
			base.PerformSetupSyncRelatedEntity( _templateTag, new PropertyChangedEventHandler( OnTemplateTagPropertyChanged ), "TemplateTag", TemplateTagParamEntity.Relations.TemplateTagEntityUsingTemplateTagId, true, new string[] {  } );
		}

		/// <summary> Handles property change events of properties in related entities</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnTemplateTagPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No parent property is handled, so changes on the tag never alter this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		#endregion



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateTagParamEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers, so injected code and
			// OnInitClassMembersComplete can read them.
			base.Fields = fields;
			// The entity counts as new until a fetch or a save changes this.
			base.IsNew = true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static TemplateTagParamRelations Relations
		{
			// Each read returns a new relations object; callers should not count on reference
			// equality.
			get	{ return new TemplateTagParamRelations(); }
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateTag' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplateTag
		{
			get
			{
				// The 115 is the same value as LLBLGenProEntityTypeValue, so the two must change
				// together; ManyToOne means at most one tag is fetched per parameter.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagEntityFactory))), TemplateTagParamEntity.Relations.TemplateTagEntityUsingTemplateTagId, 115, 113, 0, null, null, null, null, "TemplateTag", RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public  static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity TemplateTagParam</summary>
		public virtual System.Guid ID
		{
			// The cast fails if the field holds null, so read TestCurrentFieldValueForNull first
			// wherever the column can be null; the same applies to all value-type getters below.
			get { return (System.Guid)GetValue((int)TemplateTagParamFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.ID, value); }
		}

		/// <summary> The TemplateTagId property of the Entity TemplateTagParam</summary>
		public virtual System.Guid TemplateTagId
		{
			get { return (System.Guid)GetValue((int)TemplateTagParamFieldIndex.TemplateTagId, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.TemplateTagId, value); }
		}

		/// <summary> The ParamName property of the Entity TemplateTagParam</summary>
		public virtual System.String ParamName
		{
			get { return (System.String)GetValue((int)TemplateTagParamFieldIndex.ParamName, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.ParamName, value); }
		}

		/// <summary> The ParamType property of the Entity TemplateTagParam</summary>
		public virtual System.String ParamType
		{
			get { return (System.String)GetValue((int)TemplateTagParamFieldIndex.ParamType, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.ParamType, value); }
		}

		/// <summary> The Sequence property of the Entity TemplateTagParam</summary>
		public virtual System.Int32 Sequence
		{
			get { return (System.Int32)GetValue((int)TemplateTagParamFieldIndex.Sequence, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.Sequence, value); }
		}

		/// <summary> The DefaultValue property of the Entity TemplateTagParam</summary>
		public virtual System.Byte[] DefaultValue
		{
			// The byte array is returned as stored; it is not copied here.
			get { return (System.Byte[])GetValue((int)TemplateTagParamFieldIndex.DefaultValue, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.DefaultValue, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity TemplateTagParam</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateTagParamFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The CreatedDate property of the Entity TemplateTagParam</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateTagParamFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity TemplateTagParam</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateTagParamFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity TemplateTagParam</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateTagParamFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateTagParamFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity TemplateTagParam</summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter, so callers cannot write RowVersion through this property.
			get { return (System.Byte[])GetValue((int)TemplateTagParamFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'TemplateTagEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual TemplateTagEntity TemplateTag
		{
			get { return _templateTag; }
			set
			{
				// During deserialization the reference is wired directly, since the parent may not
				// be ready to take part in the two-way handshake.
				if(base.IsDeserializing)
				{
					SetupSyncTemplateTag(value);
				}
				else
				{
					// Assigning null when no parent is set does nothing.
					if(value==null)
					{
						if(_templateTag != null)
						{
							// Detaching goes through the parent, which then calls back
							// UnsetRelatedEntity on this entity.
							_templateTag.UnsetRelatedEntity(this, "TemplateTagParam");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateTagParam");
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
		
		/// <summary>Returns the EntityType value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// Must match the 115 passed in PrefetchPathTemplateTag.
			get { return 115; }
		}
		
		/// <summary> Collection of member names (useful for IDataErrorInfo implementations) </summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateTag</summary>
			public static readonly string TemplateTag = "TemplateTag";
		}

		#endregion
	}
}
