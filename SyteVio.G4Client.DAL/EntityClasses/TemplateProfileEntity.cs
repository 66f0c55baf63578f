using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TemplateProfile'.<br/><br/>
	/// </summary>
	[System.Serializable]
	public class TemplateProfileEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private ProfileEntity _profile;
		private TemplateEntity _template;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;

		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
			/// <summary>Member name Template</summary>
			public static readonly string Template = "Template";
		}

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TemplateProfileEntity()
		{
			// This runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateProfileEntity"/> class.</summary>
		public TemplateProfileEntity() : base("TemplateProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateProfileEntity"/> class.</summary>
		/// <param name="fields">Fields of this entity</param>
		public TemplateProfileEntity(IEntityFields2 fields) : base("TemplateProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="TemplateProfileEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this TemplateProfileEntity</param>
		public TemplateProfileEntity(IValidator validator) : base("TemplateProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>Initializes a new instance of the <see cref="TemplateProfileEntity"/> class.</summary>
		/// <param name="iD">PK value for TemplateProfile which data should be fetched into this TemplateProfile object</param>
		public TemplateProfileEntity(System.Guid iD) : base("TemplateProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty, because the fields must exist before SetValue can
			// store into them.
			this.ID = iD;
		}
		
		/// <summary>Initializes a new instance of the <see cref="TemplateProfileEntity"/> class.</summary>
		/// <param name="iD">PK value for TemplateProfile which data should be fetched into this TemplateProfile object</param>
		/// <param name="validator">The custom validator object for this TemplateProfileEntity</param>
		public TemplateProfileEntity(System.Guid iD, IValidator validator) : base("TemplateProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor for deserialization</summary>
		/// <param name="info">The info object to deserialize from.</param>
		/// <param name="context">The context for the serialization action.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected TemplateProfileEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Related entities are only read back in non-Fast mode. This mirrors GetObjectData,
			// which only writes them in that mode. Both sides must test the same condition, or the
			// info object will lack the "_profile" and "_template" keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if(_profile!=null)
				{
					_profile.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_template = (TemplateEntity)info.GetValue("_template", typeof(TemplateEntity));
				if(_template!=null)
				{
					_template.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				// This runs only after both related entities are restored and re-subscribed, so
				// the base fixup sees the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TemplateProfileFieldIndex)fieldIndex)
			{
				case TemplateProfileFieldIndex.TemplateId:
					DesetupSyncTemplate(true, false);
					break;
				case TemplateProfileFieldIndex.ProfileId:
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Profile":
					this.Profile = (ProfileEntity)entity;
					break;
				case "Template":
					this.Template = (TemplateEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary> returns a value indicating whether the given property name is a one-way relation (ManyToOne or OneToOne) and this
		/// entity has a reference to the other side, making it a possible delete escalation </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}

			// No relation of this entity counts as one-way here, so the result comes only from the
			// base class.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Template":
					SetupSyncTemplate(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Profile":
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Template":
					DesetupSyncTemplate(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Retrieves all related entities having a reference to this entity, whether it be a 1:n or 1:1 relation</summary>
		/// <returns>A list with IEntity2 instances which are related to this entity via a relation of 1:n or 1:1. The entities are not fetched. If there are no
		/// referencing entities, the list will be empty.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Retrieves all related entities which have references to this entity, whether it be a 1:1 or m:1</summary>
		/// <returns>A list with IEntity2 instances which this entity has a relation to, via a 1:1 or m:1. The entities are not fetched. If there are no
		/// related entities, the list will be empty.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only references that are set are added, so the list holds 0 to 2 entries and never
			// contains null.
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}
			if(_template!=null)
			{
				toReturn.Add(_template);
			}
			return toReturn;
		}

		/// <summary>Retrieves all directly related entity collections which are referenced by this entity. These are all
		/// entity collections containing entities referencing this entity, so all 1:1 and m:1 related entity objects. These do not include
		/// sub-recursive relations.</summary>
		/// <returns>A list with IEntityCollection2 instances which this entity references, via a 1:1 or m:1. The entity collections are not fetched. If there are no
		/// referenced entity collections, the list will be empty.</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Fills the SerializationInfo with the NON-typed member data.</summary>
		/// <param name="info">Serialization info object where the member data is collected into</param>
		/// <param name="context">Context of the serialization</param>
		/// <remarks>Does not perform a delete of objects marked as DeleteOnDeserialize.</remarks>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This must match the check in the deserialization constructor. The keys written here
			// ("_profile", "_template") are the exact names read back there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion, null is written instead of the related
				// entity. A deleted link then does not carry its Template or Profile across the
				// wire.
				info.AddValue("_profile", (!this.MarkedForDeletion?_profile:null));
				info.AddValue("_template", (!this.MarkedForDeletion?_template:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in represents null/not set.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is null/not set</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(TemplateProfileFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not set.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's current value is null/not set</param>
		/// <returns>true if the field's current value is null, false otherwise.</returns>
		public new bool TestCurrentFieldValueForNull(TemplateProfileFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the TemplateProfileEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.TemplateProfileRelations().GetAllRelations();
		}
		
		/// <summary>Retrieves the related entity of type 'ProfileEntity', using the relation specified by the propertyName parameter</summary>
		/// <returns>Null if the related entity isn't available, the requested ProfileEntity entity instance otherwise. The entity is not fetched.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProfile()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter selects the Profile whose ID equals the current ProfileId value. That
			// value may be unsaved or changed, and is not necessarily the one last fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileId));
			return bucket;
		}
		
		/// <summary>Retrieves the related entity of type 'TemplateEntity', using the relation specified by the propertyName parameter</summary>
		/// <returns>Null if the related entity isn't available, the requested TemplateEntity entity instance otherwise. The entity is not fetched.</returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTemplate()
		{
			global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter selects the Template whose ID equals the current TemplateId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.TemplateFields.ID, null, ComparisonOperator.Equal, this.TemplateId));
			return bucket;
		}

		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}
		
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateProfileEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// Both keys are always present, even when the value is null. Callers can therefore
			// index "Profile" and "Template" without a key check.
			toReturn.Add("Profile", _profile);
			toReturn.Add("Template", _template);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Related entities that are set are moved into the same context as this entity, so
			// they stay tracked together.
			if(_profile!=null)
			{
				_profile.ActiveContext = this.ActiveContext;
			}
			if(_template!=null)
			{
				_template.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// References are cleared before dependency injection and the completion hook run, so
			// those steps see an entity with no related entities.
			_profile = null;
			_template = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are filled once here and shared by all instances. Each field name
			// gets its own empty dictionary; the names must match the field names of this entity.
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared after the base teardown, which still needs the old reference to
			// unsubscribe OnProfilePropertyChanged and to signal it.
			this.PerformDesetupSyncRelatedEntity( _profile, new global::System.ComponentModel.PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, true, signalRelatedEntity, "TemplateProfile", resetFKFields, new int[] { (int)TemplateProfileFieldIndex.ProfileId } );
			_profile = null;
		}

		/// <summary> setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _profile, new global::System.ComponentModel.PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, true, new string[] { } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnProfilePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _template</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the base call has used the old reference to
			// unsubscribe and signal.
			this.PerformDesetupSyncRelatedEntity( _template, new global::System.ComponentModel.PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, true, signalRelatedEntity, "TemplateProfile", resetFKFields, new int[] { (int)TemplateProfileFieldIndex.TemplateId } );
			_template = null;
		}

		/// <summary> setups the sync logic for member _template</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplate(IEntity2 relatedEntity)
		{
			DesetupSyncTemplate(true, true);
			_template = (TemplateEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _template, new global::System.ComponentModel.PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, true, new string[] { } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnTemplatePropertyChanged( object sender, global::System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When null is passed for fields, a fresh full field set is created. The constructor
			// that takes IEntityFields2 can therefore be given null.
			this.Fields = fields ?? CreateFields();
			// Every constructor path marks the entity as new. The ID constructors only set the PK
			// value and fetch nothing here.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TemplateProfileRelations Relations
		{
			// A new relations object is returned on each access; nothing is cached.
			get	{ return new TemplateProfileRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfile
		{
			// Each access builds a new prefetch element for the many-to-one Profile relation, so
			// callers may change the returned element without affecting others.
			get	{ return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))),	(IEntityRelation)TemplateProfileEntity.Relations.ProfileEntityUsingProfileId, (int)SyteVio.G4Client.DAL.EntityType.TemplateProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Template' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplate
		{
			get	{ return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(TemplateEntityFactory))),	(IEntityRelation)TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.TemplateProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity, 0, null, null, null, null, "Template", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity TemplateProfile</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ID, value); }
		}

		/// <summary> The TemplateId property of the Entity TemplateProfile</summary>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.TemplateId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.TemplateId, value); }
		}

		/// <summary> The ProfileId property of the Entity TemplateProfile</summary>
		public virtual System.Guid ProfileId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ProfileId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ProfileId, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity TemplateProfile</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The CreatedDate property of the Entity TemplateProfile</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity TemplateProfile</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateProfileFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity TemplateProfile</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateProfileFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateProfileFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity TemplateProfile</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)TemplateProfileFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// During deserialization the sync is wired directly on this side. The related
				// entity is not asked to call back, because the graph is still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Setting null only detaches when a Profile is currently set; otherwise it
					// does nothing. A non-null value is routed through the related entity's
					// SetRelatedEntity. That call then reaches this entity's SetRelatedEntity with
					// "Profile", so both sides are updated.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "TemplateProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateProfile");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'TemplateEntity' which has to be set using a fetch action earlier.</summary>
		[global::System.ComponentModel.Browsable(false)]
		public virtual TemplateEntity Template
		{
			get { return _template; }
			set
			{
				// This follows the same rules as the Profile setter. Sync is direct while
				// deserializing, null detaches only an existing Template, and a non-null value is
				// routed through the Template so both sides stay in step.
				if(this.IsDeserializing)
				{
					SetupSyncTemplate(value);
				}
				else
				{
					if(value==null)
					{
						if(_template != null)
						{
							_template.UnsetRelatedEntity(this, "TemplateProfile");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateProfile");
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

		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.TemplateProfileEntity; }
		}
		#endregion

		#region Custom Entity code

		#endregion

		#region Included Code

		#endregion
	}
}
