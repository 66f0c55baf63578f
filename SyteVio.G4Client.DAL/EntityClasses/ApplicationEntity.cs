using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Application'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class ApplicationEntity : CommonEntityBase, ISerializable
	{

		#region Class Member Declarations
		/// <summary>
		/// Stays null until the ApplicationObject getter or deserialization creates it;
		/// HasPopulatedMemberEntityCollections and GetObjectData treat null as nothing loaded.
		/// </summary>
		private EntityCollection<ApplicationObjectEntity> _applicationObject;
		private EntityCollection<ApplicationProfileEntity> _applicationProfile;
		/// <summary>
		/// Static and filled once by the static constructor, so every instance shares the same
		/// dictionaries; changing them affects all Application entities.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isSelected;
		/// <summary>
		/// Guid.Empty means the application is assigned to no profile; IsAssigned is derived from
		/// this single value.
		/// </summary>
		private Guid _currentProfileId;
		private bool _isDefault;
		private bool _isAssigned;
		private ApplicationProfileEntity _relatedApplicationProfileEntity;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name ApplicationObject</summary>
			public static readonly string ApplicationObject = "ApplicationObject";
			/// <summary>Member name ApplicationProfile</summary>
			public static readonly string ApplicationProfile = "ApplicationProfile";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.
		/// </summary>
		static ApplicationEntity()
		{
			// Must run before any instance exists, because CustomPropertiesOfType and
			// FieldsCustomPropertiesOfType return these static dictionaries and would otherwise
			// hand out null.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApplicationEntity() : base("ApplicationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Only useful in entity inheritance scenarios, when inheriting from this entity. Used by inheriting entity to supply their own fields object to this entity.</remarks>
		public ApplicationEntity(IEntityFields2 fields) : base("ApplicationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApplicationEntity</param>
		public ApplicationEntity(IValidator validator) : base("ApplicationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Application which data should be fetched into this Application object</param>
		public ApplicationEntity(System.Guid iD) : base("ApplicationEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after InitClassEmpty because the fields object must exist before
			// SetValue can write into it; the entity still counts as new until fetched.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="validator">The custom validator object for this ApplicationEntity</param>
		public ApplicationEntity(System.Guid iD, IValidator validator) : base("ApplicationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor for deserialization</summary>
		/// <param name="info"> The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApplicationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the collections travel through the owned-data path (the member
			// collections queue) instead of the SerializationInfo; reading them here too would
			// expect entries that GetObjectData never wrote.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._applicationObject = (EntityCollection<ApplicationObjectEntity>)info.GetValue("_applicationObject", typeof(EntityCollection<ApplicationObjectEntity>));
				this._applicationProfile = (EntityCollection<ApplicationProfileEntity>)info.GetValue("_applicationProfile", typeof(EntityCollection<ApplicationProfileEntity>));
				// Runs only after both collections are restored so the fixup sees the complete
				// related data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when one or more FK fields which form the relation this entity represents are changed.</summary>
		/// <param name="fieldIndex">Fieldindex of the field which has been changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one of the collection properties in this entity, the entity is added to the collection, otherwise it will try to set one of the single properties.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName) 
			{
				case "ApplicationObject":
					(this.ApplicationObject).Add((ApplicationObjectEntity)entity);
					break;
				case "ApplicationProfile":
					(this.ApplicationProfile).Add((ApplicationProfileEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'll check if the entity has any single sided relations</summary>
		/// <param name="propertyName">Name of the property which should represent the relation to check for being single sided, or null to check if the entity has any single-sided relations</param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero here because neither relation is one way; a null name therefore defers
			// entirely to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null: 		// check all
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as one of the collection properties in this entity, the entity is added to the collection, otherwise it will try to set one of the single properties.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName) 
			{
				case "ApplicationObject":
					(this.ApplicationObject).Add((ApplicationObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ApplicationProfile":
					(this.ApplicationProfile).Add((ApplicationProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property with the specified property name. If it's a collection property, the related entity is removed from the collection. If it's a single property, the property is set to null. Usage of this method is the reverse of <see cref="SetRelatedEntity"/></summary>
		/// <remarks>Used by data-binding</remarks>
		/// <param name="relatedEntity">Entity that is currently related and which should be removed from the referencing collection, or if single property, the property will be set to null</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Set to true if data-binding is enabled and an event should be raised if the passed in entity is also containing references to this entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ApplicationObject":
					// PerformRelatedEntityRemoval is given the property rather than the field so
					// that the collection is created if it was still null.
					base.PerformRelatedEntityRemoval(this.ApplicationObject, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ApplicationProfile":
					base.PerformRelatedEntityRemoval(this.ApplicationProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of related entities on which this entity depends.</summary>
		/// <returns>A list of all related entities this entity depends on, which is empty for this entity</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;

		}

		/// <summary>Returns a list of related entities which depend on this entity.</summary>
		/// <returns>A list of all related entities depending on this entity, which is empty for this entity</returns>
		public override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity collections which store related entities of this entity. </summary>
		public override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections() 
		{
			return new List<IEntityCollection2>() 
			{
				ApplicationObject,
				ApplicationProfile,
			};
		}

	    /// <summary>Gets the object data.</summary>
	    /// <param name="info">The info.</param>
	    /// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and entities marked for deletion are written as null to keep
				// the stream small; the deserializing constructor then gets null and the getter
				// recreates an empty collection on first use.
				info.AddValue("_applicationObject", ((this._applicationObject!=null) && (this._applicationObject.Count>0) && !this.MarkedForDeletion)?this._applicationObject:null);
				info.AddValue("_applicationProfile", ((this._applicationProfile!=null) && (this._applicationProfile.Count>0) && !this.MarkedForDeletion)?this._applicationProfile:null);
			}
			// The base data is written after the collections; the deserializing constructor reads
			// by name, so only the names "_applicationObject" and "_applicationProfile" must stay
			// in step.
			base.GetObjectData(info, context);
		}

		/// <summary> Checks if the value in the field denoted by the field index specified is null</summary>
		/// <param name="fieldIndex">Index of the field to test for null value</param>
		/// <returns>true if the original value of the field in the datastore is null.</returns>
		public bool TestOriginalFieldValueForNull(ApplicationFieldIndex fieldIndex)
		{
			// Despite the method name this checks the field's IsNull flag rather than a separately
			// stored original value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Checks if the current value in the field denoted by the field index specified is null.</summary>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ApplicationFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the Application entity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		public override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new ApplicationRelations().GetAllRelations();
		}


		/// <summary> Returns the IRelationPredicateBucket object which contains all necessary elements for this entity to fetch the
		/// entities related to this entity using the relation ApplicationObjectEntityUsingApplicationID </summary>
		/// <returns>A fully set up IRelationPredicateBucket which can be used to fetch related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches child rows whose ApplicationID equals this entity's ID; for an unsaved
			// entity that ID may still be the default Guid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationObjectFields.ApplicationID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Returns the IRelationPredicateBucket object which contains all necessary elements for this entity to fetch the
		/// entities related to this entity using the relation ApplicationProfileEntityUsingApplicationId </summary>
		/// <returns>A fully set up IRelationPredicateBucket which can be used to fetch related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationProfileFields.ApplicationId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the type default value provider for this entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApplicationEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The base collections go in first and GetFromMemberEntityCollectionsQueue takes them
			// out first; both methods and CreateMemberEntityCollectionsQueue must keep the same
			// order, ApplicationObject then ApplicationProfile.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._applicationObject);
			collectionsQueue.Enqueue(this._applicationProfile);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._applicationObject = (EntityCollection<ApplicationObjectEntity>) collectionsQueue.Dequeue();
			this._applicationProfile = (EntityCollection<ApplicationProfileEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated even if it holds no entities, because
			// the getter creates collections only on demand.
			if (this._applicationObject != null)
			{
				return true;
			}
			if (this._applicationProfile != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is consumed per collection in the same fixed order; a false flag
			// enqueues null so positions in the queue stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApplicationObject", _applicationObject);
			toReturn.Add("ApplicationProfile", _applicationProfile);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_applicationObject!=null)
			{
				_applicationObject.ActiveContext = this.ActiveContext;
			}
			if(_applicationProfile!=null)
			{
				_applicationProfile.ActiveContext = this.ActiveContext;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every mapped field name needs an entry, even an empty one, so lookups by field name
			// never miss.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationType", fieldHashtable);
		}
		#endregion
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApplicationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// A freshly constructed entity is always treated as new, including when an ID was
			// passed in, until data is fetched into it.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Initializes the member collections and other members of this class.</summary>
		protected virtual void InitClassMembers()
		{
			// Collections are left null and created lazily by their property getters.
			_applicationObject = null;  // NS: without the hidden NonSerialized attribute for databinding it might have been handy to perform the initialization here.
			_applicationProfile = null;  // NS: without the hidden NonSerialized attribute for databinding it might have been handy to perform the initialization here.
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApplicationRelations Relations
		{
			// A new relations object is built on every access; callers should cache it if they use
			// it repeatedly.
			get	{ return new ApplicationRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApplicationObject' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApplicationObject
		{
			get
			{
				// 7 is this entity's type value (see LLBLGenProEntityTypeValue) and 8 the related
				// entity's type value; the relation is one-to-many keyed on ApplicationID.
				return new PrefetchPathElement2(new EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory))), Relations.ApplicationObjectEntityUsingApplicationID, 7, 8, 0, null, null, null, null, "ApplicationObject", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ApplicationProfile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApplicationProfile
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory))), Relations.ApplicationProfileEntityUsingApplicationId, 7, 9, 0, null, null, null, null, "ApplicationProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Application</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.ID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ID, value); }
		}

		/// <summary> The Name property of the Entity Application</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ApplicationFieldIndex.Name, true); }
			set	{ SetValue((int)ApplicationFieldIndex.Name, value); }
		}

		/// <summary> The Description property of the Entity Application</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ApplicationFieldIndex.Description, true); }
			set	{ SetValue((int)ApplicationFieldIndex.Description, value); }
		}

		/// <summary> The CreatedDate property of the Entity Application</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ApplicationFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Application</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Application</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Application</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Application</summary>
		public virtual System.Byte[] RowVersion
		{
			// The property has no setter, so the row version cannot be assigned through it.
			get { return (System.Byte[])GetValue((int)ApplicationFieldIndex.RowVersion, true); }
		}

		/// <summary> The ApplicationType property of the Entity Application</summary>
		public virtual System.Int32 ApplicationType
		{
			get { return (System.Int32)GetValue((int)ApplicationFieldIndex.ApplicationType, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ApplicationType, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApplicationObjectEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ApplicationObjectEntity))]
		public virtual EntityCollection<ApplicationObjectEntity> ApplicationObject
		{
			get
			{
				if(_applicationObject==null)
				{
					_applicationObject = new EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory)));
					_applicationObject.SetContainingEntityInfo(this, "Application");
				}
				return _applicationObject;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ApplicationProfileEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ApplicationProfileEntity))]
		public virtual EntityCollection<ApplicationProfileEntity> ApplicationProfile
		{
			get
			{
				if(_applicationProfile==null)
				{
					_applicationProfile = new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory)));
					_applicationProfile.SetContainingEntityInfo(this, "Application");
				}
				return _applicationProfile;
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
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// Must match the 7 passed as the source type in the prefetch path elements above.
			get { return 7; }
		}
		#endregion

		#region Custom ApplicationEntity

		public string KeyName { get; set; }

		/// <summary>
		/// The setter raises no change notification; use SetCurrentProfileId so that bound views
		/// refresh IsAssigned, IsDefaultEnabled and IsDefault.
		/// </summary>
		public Guid CurrentProfileId
		{
			get { return _currentProfileId; }
			set { _currentProfileId = value; }
		}

		public bool IsDefault
		{
			get { return _isDefault; }
			set
			{
				_isDefault = value;
				OnPropertyChanged("IsDefault");
			}
		}

		/// <summary>
		/// The default flag can only be edited while the application is assigned to a profile.
		/// </summary>
		public bool IsDefaultEnabled
		{
			get { return IsAssigned; }
		}

		/// <summary>
		/// Read-only in effect: the empty setter discards assignments, presumably so two-way
		/// binding does not fail; the value comes only from CurrentProfileId.
		/// </summary>
		public bool IsAssigned
		{
			get
			{
				if (_currentProfileId != Guid.Empty)
				{
					return true;
				}
				return false;
			}
			// Setting this property has no effect.
			set { }
		}

		public ApplicationProfileEntity RelatedApplicationProfileEntity
		{
			get { return _relatedApplicationProfileEntity; }
			set { _relatedApplicationProfileEntity = value; }
		}

		protected override void SerializeOwnedData(SerializationWriter writer, object context)
		{
			base.SerializeOwnedData(writer, context);
			// Only _isSelected is carried through fast serialization; KeyName, CurrentProfileId,
			// IsDefault and RelatedApplicationProfileEntity are not written, so they come back at
			// their default values.
			bool[] flags = new bool[] { _isSelected };
			writer.WriteOptimized(flags);
		}

		protected override void DeserializeOwnedData(SerializationReader reader, object context)
		{
			base.DeserializeOwnedData(reader, context);
			bool[] flags = reader.ReadOptimizedBooleanArray();
			// Order and count must match SerializeOwnedData exactly: index 0 is _isSelected.
			_isSelected = flags[0];
		}

		/// <summary>
		/// Updates the profile and raises change notifications for every property derived from it;
		/// for example, a non-empty Guid makes IsAssigned and IsDefaultEnabled true.
		/// </summary>
		public void SetCurrentProfileId(Guid currentProfileId)
		{
			CurrentProfileId = currentProfileId;
			OnPropertyChanged("IsAssigned");
			OnPropertyChanged("IsDefaultEnabled");
			OnPropertyChanged("IsDefault");
		}

		#endregion
	}
}
