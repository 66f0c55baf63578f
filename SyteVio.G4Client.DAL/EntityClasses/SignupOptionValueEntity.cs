using System;
using System.ComponentModel;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'SignupOptionValue'.<br/><br/>
	/// </summary>
	[Serializable]
	public class SignupOptionValueEntity : CommonEntityBase, ISerializable
				
	{
		#region Statics

		/// <summary>
		/// Entity-level custom properties shared by every instance of this type; filled once by the
		/// static constructor and left empty here.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Per-field custom properties keyed by field name; every field gets an entry, even when it
		/// holds no properties, so lookups by field name find a dictionary.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion
		
				
		#region Class Constructors

				/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static SignupOptionValueEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null once an entity has been created.
			SetupCustomPropertyHashtables();
		}

				
		/// <summary> CTor</summary>
		public SignupOptionValueEntity() : base("SignupOptionValueEntity")
		{
			// A new entity gets a fresh field set from the factory and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SignupOptionValueEntity(IEntityFields2 fields) : base("SignupOptionValueEntity")
		{
			// Uses the supplied field set as is, so the caller decides its layout; it should match
			// SignupOptionValueFieldIndex or the typed properties read the wrong slots.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SignupOptionValueEntity</param>
		public SignupOptionValueEntity(IValidator validator) : base("SignupOptionValueEntity")
		{
			// Same as the default constructor, but the validator is attached before
			// InitClassMembers and the initialization hooks run.
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SignupOptionValue which data should be fetched into this SignupOptionValue object</param>
		public SignupOptionValueEntity(System.Guid iD) : base("SignupOptionValueEntity")
		{
			// Fields must exist before ID is assigned, because SetValue writes into the field set
			// created here.
			InitClassEmpty(null, CreateFields());
			// Setting the primary key only marks the entity as new with that key; no fetch happens
			// in this constructor.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SignupOptionValue which data should be fetched into this SignupOptionValue object</param>
		/// <param name="validator">The custom validator object for this SignupOptionValueEntity</param>
		public SignupOptionValueEntity(System.Guid iD, IValidator validator) : base("SignupOptionValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// The validator is already attached here, so it sees the ID assignment.
			this.ID = iD;
		}
		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SignupOptionValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the base handles field info itself; otherwise the field info
			// must be reattached from the provider singleton after deserialization.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		/// <summary>Performs the desync setup when a FK field value is changed in a subtype.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This entity has no foreign-key relations mapped, so no field change needs desync
			// handling beyond the base class.
			switch((SignupOptionValueFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		/// <summary>Sets the related property for the property 'propertyName' to the value 'entity', for the properties which have a relation to another entity.</summary>
		/// <param name="propertyName">Name of the property which the related entity should reside in.</param>
		/// <param name="entity">Entity to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// No related-entity properties exist on this type, so every property name is ignored.
			switch(propertyName)
			{
				default:
					break;
			}
		}
		/// <summary>
		/// Counts fields tied to one-way relations for this property; with none mapped, the answer
		/// comes only from the base class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfFieldsWithOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return ((numberOfFieldsWithOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}
		/// <summary>Sets the related property for all properties which have a relation to another entity.</summary>
		/// <param name="relatedEntity">Related entity instance, of which the relation property is going to be set.</param>
		/// <param name="fieldName">Name of the field to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// No relation fields exist, so nothing is set for any field name.
			switch(fieldName)
			{
				default:
					break;
				}
		}
		
		/// <summary> Unsets the related data using the property name specified. (Public Wrapper for UnsetRelatedData(relatedEntity, "propertyName"))</summary>
		/// <param name="relatedEntity">Instance of related entity, which has to be unset from this entity</param>
		/// <param name="fieldName">Name of the field on this entity, which holds the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">True to notify related entities which have a m:1 relation on the released related entity. In this context it doesn't matter, so it is here have uniform code.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No relation fields exist, so nothing is unset for any field name.
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance depends on. This means that all entities returned should be saved before this Entity instance. Returns empty list if there are no depending entities.</summary>
		/// <returns>List with entities this Entity instance depends on. These entities should be persisted before this entity. Returns empty list if there are no entities this entity depends on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity has no related entities that must be saved before it.
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity instance depends on, these entities should be persisted after this entity. Returns empty list if there are no such entities.</summary>
		/// <returns>Returns a list of all entities this entity depends on, which aren't in the dependingRelatedEntities list. These entities should be persisted after this entity. Returns empty list if there are no such entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty: no related entities are saved after this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored inside this entity instance. This means every EntityCollection which directly references this instance. </summary>
		/// <returns>a list of all entity collections stored inside this entity instance if there are any, otherwise empty list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Always empty: this entity holds no member collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Populates the serialization info with the data of this entity.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// All state is written by the base class; this type adds no extra members to
			// serialize.
			base.GetObjectData(info, context);
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}
#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each call replaces both dictionaries, which is why it only runs from the static
			// constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Keys match the property names below; Add throws on a duplicate name, so each field
			// may be listed only once.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SignupOptionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
#endregion

		/// <summary>Initializes the class members</summary>
			protected virtual void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so injected members
			// exist when that hook runs.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END			
			
			OnInitClassMembersComplete();
		}

		#region Custom Code
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SignupOptionValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields come first, then the new flag, then the validator, then member
			// setup, so each step sees the state set before it.
			OnInitializing();
			this.Fields = fields;
			// A freshly initialized entity counts as unsaved, so a save inserts it rather than
			// updates it.
			this.IsNew = true;


			this.Validator = validator;
			
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START PostInitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Returns a new relations object for this entity type.</summary>
		/// <returns>A new instance of SignupOptionValueRelations</returns>
		public static SignupOptionValueRelations Relations
		{
			// A new relations object is created on every access; callers should not rely on
			// getting the same instance back.
			get	{ return new SignupOptionValueRelations();}
		}



		/// <summary>Gets a reference to the custom properties hashtable of this class type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get {return _customProperties;}
		}

		/// <summary>Gets a reference to the custom properties hashtable of this type of entity</summary>
		/// <remarks>Is the same as the static property, only accessible during runtime</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Returns the same shared static dictionary, so a change made through any instance
			// affects all instances of this type.
			get { return CustomProperties;}
		}

		/// <summary>Gets a reference to the field custom properties hashtable of this class type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get {return _fieldsCustomProperties;}
		}

		/// <summary>Gets a reference to the field custom properties hashtable of this type of entity</summary>
		/// <remarks>Is the same as the static property, only accessible during runtime</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		/// <summary>Determines whether the value in the field with the specified field index is equal to null.</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SignupOptionValueFieldIndex fieldIndex)
		{
			// Despite the name, this reads the IsNull flag of the field in the current field set.
			return Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Determines whether the current value in the field with the specified field index is equal to null (doesn't check the database).</summary>
		/// <param name="fieldIndex">Index of the field to test.</param>
		/// <returns>true if the field's value is currently null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SignupOptionValueFieldIndex fieldIndex)
		{
			// Checks only the in-memory value; the database is never queried.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity type.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// Built from a new relations object on each call.
			return new SignupOptionValueRelations().GetAllRelations();
		}


		/// <summary>Creates the entity fields object for this type. used in the entity's constructor.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set is looked up by the entity name given to the base constructor, so that
			// name must match the factory's registration.
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new TypeDefaultValue instance and returns it.</summary>
		/// <returns>new instance of a TypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, so all instances of this type reuse one
			// factory object.
			return EntityFactoryCache2.GetEntityFactory(typeof(SignupOptionValueEntityFactory));
		}
			/// <summary>Adds the member collections to the collections queue (detached). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>
		/// No member collections are defined here, so the result comes only from the base class.
		/// </summary>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Adds nothing to either queue beyond what the base class adds.
		/// </summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets all directly related entities, regardless of their type. The ones which can be reused (are not project specific) are re-used. This method is used for refetching
		/// related data. EntityReferenceName is the name which is used in related data and expected in the refetch code as the entityReferenceName parameter.</summary>
		/// <returns>Dictionary with per name: the directly related entity. The entities are re-used and not cloned.</returns>		
		public override Dictionary<string, object> GetRelatedData()
		{
			// Always empty, since this entity has no directly related entities to refetch.
			var toReturn = new Dictionary<string, object>();
			return toReturn;
		}
		
		/// <summary>Adds the internals to the context to increase performance for deep saves</summary>
		protected override void AddInternalsToContext()
		{
		}
		#endregion
		#region Included Properties

		/// <summary> Gets/sets the value of the ID field<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The cast assumes a Guid is present; if the field holds null, unboxing it throws.
			get { return (System.Guid)GetValue((int)SignupOptionValueFieldIndex.ID, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.ID, value);}
		}

		/// <summary> Gets/sets the value of the SignupOptionID field<br/><br/></summary>
		public virtual System.Guid SignupOptionID
		{
			get { return (System.Guid)GetValue((int)SignupOptionValueFieldIndex.SignupOptionID, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.SignupOptionID, value);}
		}

		/// <summary> Gets/sets the value of the FieldID field<br/><br/></summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)SignupOptionValueFieldIndex.FieldID, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.FieldID, value);}
		}

		/// <summary> Gets/sets the value of the Value field<br/><br/></summary>
		public virtual System.String Value
		{
			// String cast, so a null field value comes back as null rather than throwing.
			get { return (System.String)GetValue((int)SignupOptionValueFieldIndex.Value, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.Value, value);}
		}

		/// <summary> Gets/sets the value of the CreatedByUserId field<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			// Unboxing cast: a null audit field throws here rather than returning Guid.Empty.
			get { return (System.Guid)GetValue((int)SignupOptionValueFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.CreatedByUserId, value);}
		}

		/// <summary> Gets/sets the value of the CreatedDate field<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			// Unboxing cast: a null date throws here rather than returning a default DateTime.
			get { return (System.DateTime)GetValue((int)SignupOptionValueFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.CreatedDate, value);}
		}

		/// <summary> Gets/sets the value of the ModifiedByUserId field<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SignupOptionValueFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.ModifiedByUserId, value);}
		}

		/// <summary> Gets/sets the value of the ModifiedDate field<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SignupOptionValueFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SignupOptionValueFieldIndex.ModifiedDate, value);}
		}

		/// <summary> Gets the value of the RowVersion field<br/><br/>
		/// ReadOnly property</summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the value is only ever set when it is loaded, never through this
			// property.
			get { return (System.Byte[])GetValue((int)SignupOptionValueFieldIndex.RowVersion, true); }
		}
		
		#endregion
								

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Not part of an inheritance hierarchy, so no subtype filtering applies.
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}
		#region Custom Entity Type Code


		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			// The type value must match the DAL's EntityType enum, which is used to pick the
			// factory and field set.
			get { return (int)SyteVio.G4Client.DAL.EntityType.SignupOptionValueEntity; }
		}


		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

	}
}
