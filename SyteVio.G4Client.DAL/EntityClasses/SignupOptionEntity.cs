using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SignupOption'.<br/><br/></summary>
	[Serializable]
	public class SignupOptionEntity : CommonEntityBase, ISerializable
	{
		/// <summary>The member entity collection field which contains references to all related entities of this entity object, with cardinality 1:n. This collection will be returned if one of the following properties has been called: </summary>
		private EntityCollection<SignupOptionValueEntity> _signupOptionValue;
		/// <summary>
		/// These lookup tables are static and shared by every instance of this entity type. They
		/// are built once in the static constructor and are meant to be read only.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SignupOptionEntity()
		{
			// This runs before the first instance is created, so CustomProperties and
			// FieldsCustomProperties are never null when read through an instance.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SignupOptionEntity():base("SignupOptionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SignupOptionEntity(IEntityFields2 fields):base("SignupOptionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this SignupOptionEntity</param>
		public SignupOptionEntity(IValidator validator):base("SignupOptionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SignupOption which data should be fetched into this SignupOption object</param>
		public SignupOptionEntity(System.Guid iD):base("SignupOptionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only the primary key is set here and nothing is fetched. The entity is still marked
			// new by InitClassEmpty.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SignupOption which data should be fetched into this SignupOption object</param>
		/// <param name="validator">The custom validator object for this SignupOptionEntity</param>
		public SignupOptionEntity(System.Guid iD, IValidator validator):base("SignupOptionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SignupOptionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base class restores the related collection through the member
			// collection queue methods below. Reading it from info as well would handle it twice.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The key must match the one written in GetObjectData. An empty collection was
				// written as null, so the field can come back null.
				this._signupOptionValue = (EntityCollection<SignupOptionValueEntity>)info.GetValue("_signupOptionValue", typeof(EntityCollection<SignupOptionValueEntity>));
			
			
				// This restores the internal links after the object graph has been deserialized.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a field which is part of a PK or PartitionKey is set.</summary>
		/// <param name="fieldIndex">The index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Only SignupOptionValue is a settable relation. Any other property name is ignored
			// without an error.
			switch(propertyName)
			{
				case "SignupOptionValue":
					this.SignupOptionValue.Add((SignupOptionValueEntity)entity);
					break;
				default:
					break;
			}
		}
		/// <summary> Checks whether this entity type has one or more one-way relations
		/// with the entity name passed to the method.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if this entity has one or more one-way relations with the entity specified, otherwise false.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero, so a null name only gives the base class result.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Notifies the related entity. </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
		}
		/// <summary> Removes all links / relationships this entity has with other entities.</summary>
		/// <param name="relatedEntity">the related entity to unset the relation with</param>
		/// <param name="fieldName">the field name to get the corresponding relation from</param>
		/// <param name="signalRelatedEntityManyToOne">bool indicating whether to signal the other entity as well.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Returns a list of all entity objects which depend on this entity through FK constraints of type cascade, where NOT all FKs on the target entity are nullable,
		/// so they do have to be deleted as well. This method is used by the generic framework to remove depending objects when a delete action is executed. The target entities are returned
		/// because they depend on this entity.</summary>
		/// <returns>List with entity objects which have to be deleted before this entity object can be deleted.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so deleting this entity removes no depending entities
			// through this method.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		/// <summary>Returns a list of all entity objects which are depending on this entity by a FK constraint of type Cascade, so entities which 
		/// will be deleted when this entity is deleted. This method is used by the generic framework to remove dependent objects when a delete action is executed.
		/// The source entities are returned as they are depending on this entity.</summary>
		/// <returns>List with entity objects which are depending on this entity with a cascading filter</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty, so no dependent entity is deleted along with this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			return toReturn;
		}
		/// <summary>Returns a list of all member-entity-collections (1:n)</summary>
		/// <returns>List with member-entity-collections used by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Calling the property here creates the collection if it is missing, so the list never
			// holds null.
			return new List<IEntityCollection2>() {(IEntityCollection2)(SignupOptionValue)};
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Fast mode leaves member collections to the queue mechanism, which matches the check
			// in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, a missing collection, or an entity marked for deletion
				// writes null instead of the related values.
				info.AddValue("_signupOptionValue", ((_signupOptionValue!=null) && (_signupOptionValue.Count>0) && !this.MarkedForDeletion)?_signupOptionValue:null);
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SignupOptionFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as loaded from storage
			// rather than any later edits.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SignupOptionFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables() {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// Each field gets its own empty table. The names must match the entity field names
			// exactly, and a duplicate name would make Add throw in the static constructor.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ContactMemberProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LeadMemberProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FormID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrimaryTableNames", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TableNameForNewUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsMerge", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DuplicateFilter", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ReturnURL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ErrorURL", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Title", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SubmitText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The entity-level table and every field table stay empty here, so lookups find keys
			// but no values.
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The collection is only reset to null here. It is created lazily on first access to
			// the SignupOptionValue property.
			this._signupOptionValue = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SignupOptionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// This order matters: Fields must be set before InitClassMembers and the OnInitialized
			// hook run, because the hooks can read field values.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary> Creates a new SignupOptionRelations object.</summary>
		public static SignupOptionRelations Relations
		{
			// Each call builds a new relations object, and nothing is cached.
			get	{ return new SignupOptionRelations(); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SignupOptionValues' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSignupOptionValue
		{
			get
			{
				// This is a one-to-many path from SignupOption to SignupOptionValue that joins on
				// SignupOptionID and uses the property name "SignupOptionValue".
				return new PrefetchPathElement2((IEntityCollection2)new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SignupOptionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SignupOptionValueEntityFactory))), SignupOptionEntity.Relations.SignupOptionValueEntityUsingSignupOptionID, (int)EntityType.SignupOptionEntity, (int)EntityType.SignupOptionValueEntity, 0, null, null, null, null, "SignupOptionValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return SignupOptionEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains custom properties for each field which has custom properties specified in the selected custom field mapping file. The Name of the field is stored as the key of the entry in the Hashtable, the Value contains another Hashtable instance which represents the name-value pairs as they're found in the XML, stored as the Key and Value respectively.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return SignupOptionEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets / sets the value of the ID field<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The true flag is passed for non-nullable fields, while the nullable GUID getters
			// pass false, so each can return a typed default or null as its type allows.
			get { return (System.Guid)GetValue((int)SignupOptionFieldIndex.ID, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the value of the RecordName field<br/><br/></summary>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.RecordName, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.RecordName, value); }
		}

		/// <summary> Gets / sets the value of the LocationId field<br/><br/></summary>
		public virtual System.Guid LocationId
		{
			get { return (System.Guid)GetValue((int)SignupOptionFieldIndex.LocationId, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.LocationId, value); }
		}

		/// <summary> Gets / sets the value of the CreatedDate field<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SignupOptionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets / sets the value of the CreatedByUserID field<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)SignupOptionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> Gets / sets the value of the ModifiedDate field<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SignupOptionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets / sets the value of the ModifiedByUserID field<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)SignupOptionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> Gets / sets the value of the ContactMemberProfileID field<br/><br/></summary>
		public virtual Nullable<System.Guid> ContactMemberProfileID
		{
			// This returns null when the stored value is missing.
			get { return (Nullable<System.Guid>)GetValue((int)SignupOptionFieldIndex.ContactMemberProfileID, false); }
			set	{ SetValue((int)SignupOptionFieldIndex.ContactMemberProfileID, value); }
		}

		/// <summary> Gets / sets the value of the LeadMemberProfileID field<br/><br/></summary>
		public virtual Nullable<System.Guid> LeadMemberProfileID
		{
			get { return (Nullable<System.Guid>)GetValue((int)SignupOptionFieldIndex.LeadMemberProfileID, false); }
			set	{ SetValue((int)SignupOptionFieldIndex.LeadMemberProfileID, value); }
		}

		/// <summary> Gets / sets the value of the FormID field<br/><br/></summary>
		public virtual System.Guid FormID
		{
			get { return (System.Guid)GetValue((int)SignupOptionFieldIndex.FormID, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.FormID, value); }
		}

		/// <summary> Gets / sets the value of the ReferralUserID field<br/><br/></summary>
		public Nullable<System.Guid> ReferralUserID
		{
			get;
			set;
		}

		/// <summary> Gets / sets the value of the PrimaryTableNames field<br/><br/></summary>
		public virtual System.String PrimaryTableNames
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.PrimaryTableNames, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.PrimaryTableNames, value); }
		}

		/// <summary> Gets / sets the value of the TableNameForNewUser field<br/><br/></summary>
		public virtual System.String TableNameForNewUser
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.TableNameForNewUser, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.TableNameForNewUser, value); }
		}

		/// <summary> Gets / sets the value of the IsMerge field<br/><br/></summary>
		public virtual System.String IsMerge
		{
			// IsMerge is stored as a string, not a boolean, and is passed through as is.
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.IsMerge, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.IsMerge, value); }
		}

		/// <summary> Gets / sets the value of the DuplicateFilter field<br/><br/></summary>
		public virtual System.String DuplicateFilter
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.DuplicateFilter, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.DuplicateFilter, value); }
		}

		/// <summary> Gets / sets the value of the ReturnURL field<br/><br/></summary>
		public virtual System.String ReturnURL
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.ReturnURL, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.ReturnURL, value); }
		}

		/// <summary> Gets / sets the value of the ErrorURL field<br/><br/></summary>
		public virtual System.String ErrorURL
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.ErrorURL, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.ErrorURL, value); }
		}

		/// <summary> Gets / sets the value of the Title field<br/><br/></summary>
		public virtual System.String Title
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.Title, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.Title, value); }
		}

		/// <summary> Gets / sets the value of the Description field<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.Description, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.Description, value); }
		}

		/// <summary> Gets / sets the value of the SubmitText field<br/><br/></summary>
		public virtual System.String SubmitText
		{
			get { return (System.String)GetValue((int)SignupOptionFieldIndex.SubmitText, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.SubmitText, value); }
		}

		/// <summary> Gets / sets the value of the IsSystem field<br/><br/></summary>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)SignupOptionFieldIndex.IsSystem, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.IsSystem, value); }
		}

		/// <summary> Gets / sets the value of the Object_ID field<br/><br/></summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)SignupOptionFieldIndex.Object_ID, true); }
			set	{ SetValue((int)SignupOptionFieldIndex.Object_ID, value); }
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'SignupOptionValueEntity' which are related to this entity via a relation of type '1:n' (one to many)
		/// This related collection is created at the time the collection is retrieved for the first time though an entity fetch action or prefetch path action. 
		/// All attributes on this related entity collection which have to be set (like EntityFactoryToUse) are set before the collection is returned.</summary>
		[TypeContainedAttribute(typeof(SignupOptionValueEntity))]
		public virtual EntityCollection<SignupOptionValueEntity> SignupOptionValue
		{
			get
			{
				// The collection is created on first read, so this property never returns null.
				// This also makes HasPopulatedMemberEntityCollections report true afterwards.
				if(_signupOptionValue==null)
				{
					_signupOptionValue = new EntityCollection<SignupOptionValueEntity>((IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(SignupOptionValueEntityFactory)));
				}
				return _signupOptionValue;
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
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)EntityType.SignupOptionEntity; }
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SignupOptionRelations().GetAllRelations();
		}
		/// <summary> The relation object holding the relation between this entity and the SignupOptionValue type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSignupOptionValue()
		{
			IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter matches SignupOptionValue rows whose SignupOptionID equals this entity's
			// ID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SignupOptionValueFields.SignupOptionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		/// <summary> Creates the EntityFields object for this type.</summary>
		/// <returns>A newly fetched IEntityFields2 object with the EntityFields for this type of entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary> Creates a new TypeDefaultValue Instance and returns it.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates a new IEntityFactory2 instance which is meant for this entity type, and returns it.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SignupOptionEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue einto the queue specified (used by deserialization)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue in GetFromMemberEntityCollectionsQueue,
			// which is base first and then this collection. The collection may be null.
			collectionsQueue.Enqueue(this._signupOptionValue);
		}
		/// <summary>Gets from the queue specified the member entity collections queue (used by deserialization)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast accepts a null entry, which the else branch in
			// CreateMemberEntityCollectionsQueue enqueues.
			this._signupOptionValue = (EntityCollection<SignupOptionValueEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Returns true if there are PopulatedMemberEntityCollections is true</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This is true whenever the collection object exists, even when it is empty.
			if(_signupOptionValue != null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue (used by deserialization)</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is read per member collection, in the same order the base class uses. An
			// empty collection is created only when the flag is true.
			if(requiredQueue.Dequeue())
			{
				collectionsQueue.Enqueue(new EntityCollection<SignupOptionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SignupOptionValueEntityFactory))));
			}
			else
			{
				collectionsQueue.Enqueue(null);
			}
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The value can be null if the collection was never created.
			toReturn.Add("SignupOptionValue", _signupOptionValue);
			return toReturn;
		}
		/// <summary> Adds the internal entities to the context.</summary>
		protected override void AddInternalsToContext()
		{
			// A missing collection is skipped. It gets no context until it is created and this
			// method is called again.
			if(_signupOptionValue!=null)
				_signupOptionValue.ActiveContext = this.ActiveContext;
		}

		/// <summary>Class which holds all meta data for the SignupOption type.</summary>
		public static class MemberNames
		{
			/// <summary>Member name SignupOptionValue</summary>
			public static readonly string SignupOptionValue = "SignupOptionValue";
		}
	}
}
