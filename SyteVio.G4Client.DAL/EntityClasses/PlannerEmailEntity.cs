///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	// Base class
	/// <summary>Entity class which represents the entity 'PlannerEmail'.<br/><br/></summary>
	[Serializable]
	public class PlannerEmailEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion
	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PlannerEmailEntity()
		{
			// Runs once per AppDomain, before any instance exists, so the static custom property
			// tables are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="PlannerEmailEntity"/> class.</summary>
		public PlannerEmailEntity():base("PlannerEmailEntity")
		{
			// Fields come from the factory for this entity name, so a derived class that overrides
			// CreateFields gets its own field set here.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="PlannerEmailEntity"/> class. Uses the specified entity fields object.</summary>
		/// <param name="fields">Entity fields object. The fields set in the SortClauses of this object are cloned and set into the new sort expression of this entity instance.</param>
		public PlannerEmailEntity(IEntityFields2 fields):base("PlannerEmailEntity")
		{
			// The passed fields object is taken as is and the entity is still marked new, so it is
			// inserted, not updated, unless the caller changes IsNew.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="PlannerEmailEntity"/> class. Uses the specified validator.</summary>
		/// <param name="validator">The custom validator implementation which has to be used for validating this entity</param>
		public PlannerEmailEntity(IValidator validator):base("PlannerEmailEntity")
		{
			// A null validator is allowed; the entity is then created without custom validation.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="PlannerEmailEntity"/> class.</summary>
		/// <param name="iD">PK value for PlannerEmail which data should be fetched into this PlannerEmail object</param>
		public PlannerEmailEntity(System.Guid iD):base("PlannerEmailEntity")
		{
			// Fields must exist before ID is set, because SetValue writes into the fields created
			// by InitClassEmpty.
			InitClassEmpty(null, CreateFields());
			// Setting ID only fills the primary key; nothing is fetched here and the entity stays
			// marked new until an adapter loads it.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="PlannerEmailEntity"/> class. Uses the specified validator.</summary>
		/// <param name="iD">PK value for PlannerEmail which data should be fetched into this PlannerEmail object</param>
		/// <param name="validator">The custom validator implementation which has to be used for validating this entity</param>
		public PlannerEmailEntity(System.Guid iD, IValidator validator):base("PlannerEmailEntity")
		{
			// Same order as the single-key constructor: fields and validator first, then the key
			// value.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PlannerEmailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the base constructor has already restored the field info, so
			// the fixup only runs for the other modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Reattaches the shared field metadata, which is not part of the serialized data.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This entity has no foreign key relations of its own, so only the base handling
			// applies.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is single sided / one way, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared here, so the answer always comes from the base
			// class.
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Empty because this entity has no mapped relations; callers get an empty list, never
			// null.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Empty for the same reason: nothing this entity depends on is mapped.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No member collections exist, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// All state lives in the base fields, so the base serialization covers everything.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of property to test</param>
		/// <returns>true if the field's original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PlannerEmailFieldIndex fieldIndex)
		{
			// Reads IsNull on the field, which reflects the value last read from the database, not
			// a value set since.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of property to test</param>
		/// <returns>true if the field's current value is null/not defined, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PlannerEmailFieldIndex fieldIndex)
		{
			// Unlike the original-value test, this checks the current value, including values set
			// after the fetch.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relation objects which represent the relations this entity has with other entities.</summary>
		/// <returns>A list of all relations this entity has with other entities</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built per call; it holds no state, so nothing is shared
			// between calls.
			return new PlannerEmailRelations().GetAllRelations();
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The entity name passed to the base constructor selects the field set; a wrong name
			// gives the wrong fields.
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// Supplies the values the non-nullable getters return when a field is null.
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Taken from the shared factory cache, so repeated calls reuse one factory instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(PlannerEmailEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Only base collections exist; queue order must match
			// GetFromMemberEntityCollectionsQueue for serialization to line up.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Must read back in the same order the add method wrote, base first.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// With no member collections here, the result is the base answer.
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Adds nothing of its own, so the queue shape matches the two methods above.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// No related data is mapped, so the dictionary is always empty.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can rely on
			// injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Both tables start empty; only field names are added below, each with an empty
			// property set.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own dictionary; reusing one instance would make property edits
			// on one field show on all.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventObjectId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EventId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScheduledEmailId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScheduleType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ScheduledDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExpireDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Keys must match the field names exactly, since lookups are by the name string.
			_fieldsCustomProperties.Add("RecurrenceId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes class with the passed in validator, fields and initial contents.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are set before IsNew and the validator, and members are
			// initialized before OnInitialized, so hooks see a complete entity.
			OnInitializing();
			// Replaces any field set; a null here leaves the property getters with no fields to
			// read.
			this.Fields = fields;
			// Every construction path marks the entity new, including the ones given a primary
			// key.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the relations object, with which related entities of this entity can be retrieved</summary>
		public static PlannerEmailRelations Relations { get { return new PlannerEmailRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary>Gets the custom properties for this entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return PlannerEmailEntity.CustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the type of this entity instance. </summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PlannerEmailEntity.FieldsCustomProperties;} }

		/// <summary>Gets / sets the value of the ID field.<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The true flag makes a null database value return the type default, for a Guid the
			// empty Guid, instead of failing the cast.
			get { return (System.Guid)GetValue((int)PlannerEmailFieldIndex.ID, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the value of the EventObjectId field.<br/><br/></summary>
		public virtual System.Guid EventObjectId
		{
			// A null value reads as the empty Guid, so a stored null and an unset link look the
			// same here.
			get { return (System.Guid)GetValue((int)PlannerEmailFieldIndex.EventObjectId, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.EventObjectId, value); }
		}

		/// <summary>Gets / sets the value of the EventId field.<br/><br/></summary>
		public virtual System.Guid EventId
		{
			get { return (System.Guid)GetValue((int)PlannerEmailFieldIndex.EventId, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.EventId, value); }
		}

		/// <summary>Gets / sets the value of the ScheduledEmailId field.<br/><br/></summary>
		public virtual System.Guid ScheduledEmailId
		{
			get { return (System.Guid)GetValue((int)PlannerEmailFieldIndex.ScheduledEmailId, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.ScheduledEmailId, value); }
		}

		/// <summary>Gets / sets the value of the ScheduleType field.<br/><br/></summary>
		public virtual System.Int32 ScheduleType
		{
			// Plain Int32: a null reads as 0, so 0 can mean either an unset type or a stored null.
			get { return (System.Int32)GetValue((int)PlannerEmailFieldIndex.ScheduleType, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.ScheduleType, value); }
		}

		/// <summary>Gets / sets the value of the ScheduledDate field.<br/><br/></summary>
		public virtual System.DateTime ScheduledDate
		{
			// A null date reads as the DateTime default, not as null.
			get { return (System.DateTime)GetValue((int)PlannerEmailFieldIndex.ScheduledDate, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.ScheduledDate, value); }
		}

		/// <summary>Gets / sets the value of the ExpireDate field.<br/><br/></summary>
		public virtual Nullable<System.DateTime> ExpireDate
		{
			// False keeps a database null as null, so a missing expiry stays distinguishable from
			// a real date.
			get { return (Nullable<System.DateTime>)GetValue((int)PlannerEmailFieldIndex.ExpireDate, false); }
			set	{ SetValue((int)PlannerEmailFieldIndex.ExpireDate, value); }
		}

		/// <summary>Gets / sets the value of the ModifiedByUserId field.<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)PlannerEmailFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>Gets / sets the value of the CreatedByUserID field.<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			// The capital ID in this name must match the field index and the custom property key
			// exactly.
			get { return (System.Guid)GetValue((int)PlannerEmailFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)PlannerEmailFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>Gets / sets the value of the RecurrenceId field.<br/><br/></summary>
		public virtual Nullable<System.Guid> RecurrenceId
		{
			// Nullable and read with false, so a record without a recurrence returns null rather
			// than the empty Guid.
			get { return (Nullable<System.Guid>)GetValue((int)PlannerEmailFieldIndex.RecurrenceId, false); }
			set	{ SetValue((int)PlannerEmailFieldIndex.RecurrenceId, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity takes part in no inheritance hierarchy.
			get { return InheritanceHierarchyType.None; }
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary> The LLBLGenProEntityTypeValue which represents the entity type value of this instance in the inheritance hierarchy.</summary>
		/// <remarks>This property can be used by generic code which has to determine what kind of instance it got and knows it is dealing with a related entity type of a persistence hierarchy. </remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Fixed type value that identifies this entity type in generic code; it must stay
			// unique among the entity types.
			get { return 79; }
		}
		#endregion
	}
}
