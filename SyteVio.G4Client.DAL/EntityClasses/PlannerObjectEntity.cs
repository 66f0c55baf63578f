///////////////////////////////////////////////////////////////
// This is generated code with the LLBLGen Pro ORM generator.
// Powered by LLBLGen Pro v3.5.
////////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;

using System.Xml.Serialization;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PlannerObject'.<br/><br/>
	/// 	
	/// </summary>
	[Serializable]
	public partial class PlannerObjectEntity : CommonEntityBase, ISerializable
		
	{
		private EntityCollection<EventResourceSetupEntity> _eventResourceSetup;
		private ObjectEntity _object;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class, is constructed. </summary>
		static PlannerObjectEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		#endregion

		#region Class Member Declarations
		#endregion

		/// <summary> Initializes a new instance of the <see cref="PlannerObjectEntity"/> class.</summary>
		public PlannerObjectEntity():base("PlannerObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="PlannerObjectEntity"/> class.</summary>
		/// <param name="fields">Fields object to set in this entity. Can be null, in which case an empty set of fields will be generated</param>
		public PlannerObjectEntity(IEntityFields2 fields) : base("PlannerObjectEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PlannerObjectEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this PlannerObjectEntity</param>
		public PlannerObjectEntity(IValidator validator):base("PlannerObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> Initializes a new instance of the <see cref="PlannerObjectEntity"/> class.</summary>
		/// <param name="iD">PK value for PlannerObject which data should be fetched into this PlannerObject object</param>
		public PlannerObjectEntity(System.Guid iD):base("PlannerObjectEntity")
		{
			// The key is assigned after the fields exist; the entity stays marked as new, so this
			// constructor does not fetch anything by itself.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="PlannerObjectEntity"/> class.</summary>
		/// <param name="iD">PK value for PlannerObject which data should be fetched into this PlannerObject object</param>
		/// <param name="validator">The custom validator object for this PlannerObjectEntity</param>
		public PlannerObjectEntity(System.Guid iD, IValidator validator):base("PlannerObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Private constructor, for (de)serialization.</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected PlannerObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// In Fast optimization mode these related members are neither written nor read here,
			// so after a round trip the collection and the Object reference start out null and the
			// collection is recreated lazily on first access.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_eventResourceSetup = (EntityCollection<EventResourceSetupEntity>)info.GetValue("_eventResourceSetup", typeof(EntityCollection<EventResourceSetupEntity>));
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					// The deserialized Object does not carry event subscriptions across
					// serialization, so the AfterSave handler must be hooked again here or saves
					// of the related Object would no longer reach this entity.
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after both related members are restored, so the base fixup sees the
				// final graph; in Fast mode the base class is left to handle this itself.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This means that the related entity is unset (if it was set) and/or the entity
		/// referenced through the FK field is dereferenced so a next retrieval will re-retrieve the related entity.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			PlannerObjectFieldIndex fieldIndexEnumValue = (PlannerObjectFieldIndex)fieldIndex;
			switch(fieldIndexEnumValue)
			{
				// Object_Id is the only FK on this entity. Changing it drops the cached Object
				// reference (signalling the Object so its side lets go too) without resetting the
				// FK, so the new value set by the caller survives and the next access refetches
				// the matching Object.
				case PlannerObjectFieldIndex.Object_Id:
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "EventResourceSetup":
					// Prefetch fills the collection one entity per call; the same entity added
					// twice is left to the collection's own handling.
					this.EventResourceSetup.Add((EventResourceSetupEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity contains any single-sided relations</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer for null
					// depends only on the base class.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which related entity to set.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "EventResourceSetup":
					// Adding through the property creates the collection on first use, so the
					// collection is never null here.
					this.EventResourceSetup.Add((EventResourceSetupEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property which relates to the name passed in, and sets this relatedEntity's relation property value to null/removes it from a collection, depending on the type
		/// of relation property (1:n or 1:1). </summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which related entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">true if the Unset call should signal the related entity when the relation is a m:1 or 1:1</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					// Called from the other side of the relation, so the Object is not signalled
					// again (avoiding a loop) but Object_Id is reset because the link is being
					// removed.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "EventResourceSetup":
					// The base removal only signals the removed setup entity when
					// signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(EventResourceSetup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current entity. E.g. OrderEntity is returned if the current entity is OrderDetailEntity</summary>
		/// <returns>A list of all entities which depend on the current entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which this entity depends on.</summary>
		/// <returns>A list of all entities which this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The Object is returned so it can be saved before this entity, since Object_Id must
			// refer to an existing row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all the EntityCollections residing in this entity, which store entities related to this entity or entities in this entity</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(EventResourceSetup);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or never-created collection and any entity marked for deletion are
				// written as null, which keeps the stream small and avoids reviving related data
				// for a deleted row. The key name must stay in step with the deserialization
				// constructor.
				info.AddValue("_eventResourceSetup", ((_eventResourceSetup!=null) && (_eventResourceSetup.Count>0) && !this.MarkedForDeletion)?_eventResourceSetup:null);
				// A deleted entity does not carry its related Object along; the constructor then
				// sees null and skips hooking AfterSave.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all related data objects, stored in properly named and typed Dictionary type properties</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Either value may be null when the relation was never loaded or set.
			toReturn.Add("Object", _object);
			toReturn.Add("EventResourceSetup", _eventResourceSetup);
			return toReturn;
		}



		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty entry so lookups by field name never miss, even though no
			// custom properties are defined. A new field needs a matching entry here.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DefaultView", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Sunday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Monday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tuesday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Wednesday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Thursday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Friday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Saturday", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllDay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeEventReminder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LockDragDrop", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UseLocationTimeZone", fieldHashtable);
		}
		#endregion

		
		#region Custom Methods
		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing true for the 1:1 flag tells the base to treat this as a one-to-one link;
			// "PlannerObject" is the property name on the Object side that is cleared when
			// signalRelatedEntity is true. resetFKFields only ever resets Object_Id.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", PlannerObjectEntity.Relations.ObjectEntityUsingObject_Id, true, signalRelatedEntity, "PlannerObject", resetFKFields, new int[] { (int)PlannerObjectFieldIndex.Object_Id } );		
			_object = null;
		}
		

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// Any previous Object is unhooked first, with its side signalled and the FK reset, so
			// the old Object no longer points back here and no property-changed handler stays
			// attached to it.
			if(_object!=relatedEntity)
			{
				DesetupSyncObject(true, true);
				_object = (ObjectEntity)relatedEntity;
				// The empty array means no fields of Object are mirrored into this entity; the
				// property-changed handler is still attached and currently ignores every property
				// name.
				base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", PlannerObjectEntity.Relations.ObjectEntityUsingObject_Id, true, new string[] {  } );
			}
		}

		/// <summary>Event handler which will be called when the related entity signals that its entity has changed (one of its field values changed).</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Both members start null; the collection is created lazily by the EventResourceSetup
			// getter.
			_eventResourceSetup = null;
			_object = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		#region Included code

		#endregion
		
		#endregion
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PlannerObjectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: Fields must be assigned before InitClassMembers runs, and
			// OnInitialized fires only after members and dependency injection are in place.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Gets the relations this entity has.</summary>
		public static PlannerObjectRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new PlannerObjectRelations(); }
		}

		
		/// <summary>Returns all Custom Property key-Value pairs of the type this object instance is, for all custom properties which apply to the entity as a whole</summary>
		public static Dictionary<string, string> CustomProperties {get {return _customProperties;}}
		/// <summary>The custom properties for the type of this entity instance. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return PlannerObjectEntity.CustomProperties;}}

		/// <summary>Returns all Custom Property key-Value pairs of the fields of this entity. If a particular field
		/// had no custom fields a field is returned with no key-value pairs in the collection</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>The custom properties for the fields of the type of this entity instance. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PlannerObjectEntity.FieldsCustomProperties;}}



		/// <summary>Represents the navigator which is mapped onto the association 'PlannerObject - EventResourceSetup' to get a related collection of 'EventResourceSetup'</summary>
		public static IPrefetchPathElement2 PrefetchPathEventResourceSetup
		{
			get { return new PrefetchPathElement2(new EntityCollection<EventResourceSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EventResourceSetupEntityFactory))), (IEntityRelation)PlannerObjectEntity.Relations.EventResourceSetupEntityUsingPlannerObjectId, (int)SyteVio.G4Client.DAL.EntityType.PlannerObjectEntity, (int)SyteVio.G4Client.DAL.EntityType.EventResourceSetupEntity, 0, null, null, null, null, "EventResourceSetup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Represents the navigator which is mapped onto the association 'PlannerObject.Object - Object.PlannerObject (1:1)' to get a related 'Object' instance</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), (IEntityRelation)PlannerObjectEntity.Relations.ObjectEntityUsingObject_Id, (int)SyteVio.G4Client.DAL.EntityType.PlannerObjectEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> The ID property of the Entity PlannerObject</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)PlannerObjectFieldIndex.ID, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.ID, value); }
		}

		/// <summary> The Object_Id property of the Entity PlannerObject</summary>
		public virtual System.Guid Object_Id
		{
			get { return (System.Guid)GetValue((int)PlannerObjectFieldIndex.Object_Id, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Object_Id, value); }
		}

		/// <summary> The DefaultView property of the Entity PlannerObject</summary>
		public virtual System.Int32 DefaultView
		{
			get { return (System.Int32)GetValue((int)PlannerObjectFieldIndex.DefaultView, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.DefaultView, value); }
		}

		/// <summary> The Sunday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Sunday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Sunday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Sunday, value); }
		}

		/// <summary> The Monday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Monday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Monday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Monday, value); }
		}

		/// <summary> The Tuesday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Tuesday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Tuesday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Tuesday, value); }
		}

		/// <summary> The Wednesday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Wednesday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Wednesday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Wednesday, value); }
		}

		/// <summary> The Thursday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Thursday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Thursday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Thursday, value); }
		}

		/// <summary> The Friday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Friday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Friday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Friday, value); }
		}

		/// <summary> The Saturday property of the Entity PlannerObject</summary>
		public virtual System.Boolean Saturday
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.Saturday, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.Saturday, value); }
		}

		/// <summary> The StartTime property of the Entity PlannerObject</summary>
		public virtual Nullable<System.DateTime> StartTime
		{
			// Nullable fields are read with false so a null column stays null instead of being
			// replaced by a type default.
			get { return (Nullable<System.DateTime>)GetValue((int)PlannerObjectFieldIndex.StartTime, false); }
			set	{ SetValue((int)PlannerObjectFieldIndex.StartTime, value); }
		}

		/// <summary> The EndTime property of the Entity PlannerObject</summary>
		public virtual Nullable<System.DateTime> EndTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)PlannerObjectFieldIndex.EndTime, false); }
			set	{ SetValue((int)PlannerObjectFieldIndex.EndTime, value); }
		}

		/// <summary> The AllDay property of the Entity PlannerObject</summary>
		public virtual Nullable<System.Boolean> AllDay
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PlannerObjectFieldIndex.AllDay, false); }
			set	{ SetValue((int)PlannerObjectFieldIndex.AllDay, value); }
		}

		/// <summary> The CreatedDate property of the Entity PlannerObject</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)PlannerObjectFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity PlannerObject</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)PlannerObjectFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity PlannerObject</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)PlannerObjectFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity PlannerObject</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)PlannerObjectFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity PlannerObject</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter; its value comes from the database.
			get { return (System.Byte[])GetValue((int)PlannerObjectFieldIndex.RowVersion, true); }
		}

		/// <summary> The IncludeEventReminder property of the Entity PlannerObject</summary>
		public virtual Nullable<System.Boolean> IncludeEventReminder
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PlannerObjectFieldIndex.IncludeEventReminder, false); }
			set	{ SetValue((int)PlannerObjectFieldIndex.IncludeEventReminder, value); }
		}

		/// <summary> The LockDragDrop property of the Entity PlannerObject</summary>
		public virtual Nullable<System.Boolean> LockDragDrop
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PlannerObjectFieldIndex.LockDragDrop, false); }
			set	{ SetValue((int)PlannerObjectFieldIndex.LockDragDrop, value); }
		}

		/// <summary> The UseLocationTimeZone property of the Entity PlannerObject</summary>
		public virtual System.Boolean UseLocationTimeZone
		{
			get { return (System.Boolean)GetValue((int)PlannerObjectFieldIndex.UseLocationTimeZone, true); }
			set	{ SetValue((int)PlannerObjectFieldIndex.UseLocationTimeZone, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'EventResourceSetupEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EventResourceSetupEntity))]
		public virtual EntityCollection<EventResourceSetupEntity> EventResourceSetup
		{
			get
			{
				if(_eventResourceSetup==null)
				{
					// Created on first read, so reading this property makes
					// HasPopulatedMemberEntityCollections return true even when the collection is
					// empty.
					_eventResourceSetup = new EntityCollection<EventResourceSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EventResourceSetupEntityFactory)));
					_eventResourceSetup.SetContainingEntityInfo(this, "PlannerObject");
				}
				return _eventResourceSetup;
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which is related to this entity via the relation 'PlannerObject.Object - Object.PlannerObject (1:1)'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual ObjectEntity Object
		{
			get
			{
				return _object;
			}
			set
			{
				// While deserializing, the related Object is attached directly without telling it
				// about this entity, since the other side is rebuilt by its own deserialization.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Assigning null when no Object is set does nothing. Otherwise the change is
					// routed through the Object's own Set/UnsetRelatedEntity so both sides of the
					// 1:1 link and Object_Id are updated together.
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "PlannerObject");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "PlannerObject");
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
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.PlannerObjectEntity; }
		}


		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PlannerObjectFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PlannerObjectFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations of this type</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PlannerObjectRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'EventResourceSetup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoEventResourceSetup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches setups by this entity's ID; for a new entity this is whatever ID currently
			// holds, possibly the empty Guid.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EventResourceSetupFields.PlannerObjectId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current Object_Id value, which may differ from the loaded Object if the FK
			// was changed.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_Id));
			return bucket;
		}
	

		/// <summary>Creates the fields of this entity and returns it </summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}


		/// <summary>Creates a new TypeDefaultValue instance which provides default values for this entity</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary> Creates the entity factory for this type.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PlannerObjectEntityFactory));
		}


		/// <summary>Adds to the collection the member collections which are assigned as FK (so they link to this entity). This method is one of the two methods which is used in a recursive scheme by GetDependentEntities()</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue and dequeue in GetFromMemberEntityCollectionsQueue must stay in the same
			// order, after the base call, or the collections are assigned to the wrong members. A
			// null collection is enqueued as null.
			collectionsQueue.Enqueue(_eventResourceSetup);
		}
		
		/// <summary>Gets the data from the collection(s) in the queue and assigns it to the appropriate member(s). This method is one of the two methods which are used in a recursive scheme by SetupFKSetCollections</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_eventResourceSetup = (EntityCollection<EventResourceSetupEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if one or more member collections have been populated with entities</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A created but empty collection still counts as populated.
			if(_eventResourceSetup != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates queue with all collections which are not to be refetched because they already have data in them. This method is one of the two methods
		/// which are used in a recursive scheme by GetDependentEntities().</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes one flag from requiredQueue per collection, in the same order; when the flag
			// is false a null placeholder keeps the queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EventResourceSetupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EventResourceSetupEntityFactory))) : null);

		}
		
		/// <summary>Adds the internals to the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_eventResourceSetup!=null)
			{
				// Only members that already exist join the context; a collection created later by
				// the getter is not added here.
				_eventResourceSetup.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
				
		#region Custom Property Management
		#endregion

		#region Included Code

		#endregion

		/// <summary>Member name constants for the related entity properties of this entity.</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name EventResourceSetup</summary>
			public static readonly string EventResourceSetup = "EventResourceSetup";
		}
		
	}
}
