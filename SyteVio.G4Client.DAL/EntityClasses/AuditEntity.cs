using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces    
	// __LLBLGENPRO_USER_CODE_REGION_END
    /// <summary>Entity class which represents the entity 'Audit'.<br/><br/></summary>
	[Serializable]
	public class AuditEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private RecycleBinEntity _recycleBin;


		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static AuditEntity()
		{
			// Runs once per AppDomain, before first use, so the static dictionaries are never null
			// when read through CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public AuditEntity() : base("AuditEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public AuditEntity(IEntityFields2 fields) : base("AuditEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this AuditEntity</param>
		public AuditEntity(IValidator validator) : base("AuditEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Audit which data should be fetched into this Audit object</param>
		public AuditEntity(System.Guid iD) : base("AuditEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty, because the fields container only exists once that
			// call has run.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Audit which data should be fetched into this Audit object</param>
		/// <param name="validator">The custom validator object for this AuditEntity</param>
		public AuditEntity(System.Guid iD, IValidator validator) : base("AuditEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTOR for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected AuditEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only the non-Fast path writes "_recycleBin" in GetObjectData, so it is read here
				// only under the same condition; in Fast mode the related entity is restored
				// through the RecycleBin setter while IsDeserializing is true.
				this._recycleBin = (RecycleBinEntity)info.GetValue("_recycleBin", typeof(RecycleBinEntity));
				if(this._recycleBin!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription on the
					// restored RecycleBin has to be attached again after deserialization.
					this._recycleBin.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after the related entity is restored, so that fixing up the deserialized
				// state already sees the RecycleBin reference.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <remarks>Used internally by generated code.</remarks>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Will set an entity property to the value specified. Used by addRelatedData, to set refetch results into the proper entity property</summary>
		/// <param name="propertyName">The name of the property to set</param>
		/// <param name="entity">The entity reference to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "RecycleBin":
					this.RecycleBin = (RecycleBinEntity)entity;
					break;

				default:
					break;
			}
		}
		
		/// <summary>
		/// This function will return true if the instance is dirty or one or more of it's related entities are dirty
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity keeps no one-way relations, so the counter stays 0 and the
					// result always comes from the base check.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}		
		}

		/// <summary>
		/// Sets the internal parameter related to the fieldname passed to the instance relatedEntity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "RecycleBin":
					// SetupSyncRecycleBin replaces any existing link before the set event is
					// raised.
					SetupSyncRecycleBin(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity relation to the passed in related entity and optionally will signal the related entity to disconnect this object (this object is an entity of a 1:N relation leg)
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "RecycleBin":
					// signalRelatedEntity is false here, because this call is made by the related
					// entity itself, and signalling it back would repeat the unset.
					DesetupSyncRecycleBin(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Get the related entities of type 'RecycleBinEntity' </summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The RecycleBin holds the FK to this Audit, so it depends on this entity and is
			// listed here only when it is loaded.
			if(this._recycleBin!=null)
			{
				toReturn.Add(this._recycleBin);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity objects which this entity depends on.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Audit has no FK of its own in the relations shown, so there is nothing it depends on
			// and the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns all related entities as a list of IEntityCollection with 1:n related entities of this instance</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must stay the same as the one in the deserialization constructor, or
			// the reader looks for a "_recycleBin" value that was never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion is written without its RecycleBin link, so the
				// related entity is not carried over into the serialized graph.
				info.AddValue("_recycleBin", (!this.MarkedForDeletion?_recycleBin:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns true if the original value for the field with the fieldIndex passed in was NULL, false otherwise.</summary>
		public bool TestOriginalFieldValueForNull(AuditFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Checks if the current field's value is null</summary>
		public bool TestCurrentFieldValueForNull(AuditFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all related data objects, based on the relations this entity has defined.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new AuditRelations().GetAllRelations();
		}


		/// <summary>Gets a predicate for the relation with name: RecycleBin</summary>
		public virtual IRelationPredicateBucket GetRelationInfoRecycleBin()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters RecycleBin rows whose AuditId equals this entity's ID. On a new entity this
			// compares against whatever ID holds, which may be Guid.Empty if none has been
			// assigned yet.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RecycleBinFields.AuditId, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}


		#region Class Property Declarations

		/// <summary> Creates a new fields container in a typed way.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}


		/// <summary> Creates a new ITypeDefaultValue for creating type defaults for LLBLGenPro supported types which so far didn't have there type default defined.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary> Creates a new factory instance for this entity type, this factory is used to create IEntity instances of the type associated with this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(AuditEntityFactory));
		}

		/// <summary>Adds the member collections of this entity to the queue passed in.</summary>
        /// <param name="collectionsQueue">queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Gets the member collections of this entity which have to be saved, from the queue passed in.</summary>
		/// <param name="collectionsQueue">queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Determines whether this entity has populated member collections.</summary>		
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}		

		/// <summary>Creates and fills the member entity collections queues which Save() will use to save data for this entity and its related entities.</summary>
        /// <param name="collectionsQueue">The queue of member collections which have to be saved</param>
        /// <param name="requiredQueue">The queue of member collections which are required and have to be saved before the entity itself</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data and returns it as a dictionary, being the key the Relation name and the value the related data object (or CLR type).</summary>
		public override Dictionary<string,object> GetRelatedData()
		{
			Dictionary<string,object> toReturn = new Dictionary<string,object>();
			// The key is added even when no RecycleBin is loaded, in which case the value is null.
			toReturn.Add("RecycleBin", _recycleBin);
			return toReturn;
		}


		/// <summary> Sets the internal reference to our ActiveContext object and forwards the call to all ActiveContext properties we reference. </summary>
		protected override void AddInternalsToContext()
		{
			if(_recycleBin!=null)
			{
				// Only a loaded RecycleBin joins the context; a null reference is skipped.
				_recycleBin.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_recycleBin = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// The keys must match the entity field names; each field gets its own empty
			// dictionary, so a duplicate key here would throw in the static constructor.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_Id", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ActionId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AuditDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordValue", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		
		/// <summary>DesetupSyncs the current instance related entity of the type 'RecycleBin'. Will recycle the current instance of that field if necessary. DesetupSynced entities will be unset (reset to their default)</summary>
		private void DesetupSyncRecycleBin(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is keyed on this entity's ID (RecycleBin.AuditId refers to Audit.ID),
			// so the ID field is the one passed as the related field index.
			this.PerformDesetupSyncRelatedEntity( _recycleBin, new PropertyChangedEventHandler( OnRecycleBinPropertyChanged ), "RecycleBin", (IEntityRelation)Relations.RecycleBinEntityUsingAuditId, false, signalRelatedEntity, "Audit", false, new int[] { (int)AuditFieldIndex.ID } );		
			// Cleared after the desync call, because that call still needs the old instance to
			// detach the OnRecycleBinPropertyChanged handler.
			_recycleBin = null;
		}

		/// <summary>Setups the sync logic for member _recycleBin</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRecycleBin(IEntity2 relatedEntity)
		{
			if(_recycleBin!=relatedEntity)
			{
				// A different RecycleBin that is already linked is desynced first, signalling that
				// entity, so that an old handler never stays attached next to the new one.
				DesetupSyncRecycleBin(true, true);

				_recycleBin = (RecycleBinEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _recycleBin, new PropertyChangedEventHandler( OnRecycleBinPropertyChanged ), "RecycleBin", Relations.RecycleBinEntityUsingAuditId, false, new string[] { } );
			}
		}

		/// <summary>Handles property changed events of related entity of type 'RecycleBin'. These events are used to do special actions, like performing FK field updates on this entity, which depend on field actions in the related entity.</summary>
		private void OnRecycleBinPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this AuditEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before InitClassMembers, so code run from
			// OnInitClassMembersComplete already sees the field container.
			this.Fields = fields;
			// Every constructor that is not for deserialization marks the entity as new, including
			// the one that takes an ID; that ID only sets the PK value.
			this.IsNew = true;
			this.Validator = validator;

	
			InitClassMembers();




			OnInitialized();
		}		

		/// <summary>Used to prefetch path elements on a fetch. Contains all model info required to set up prefetch elements. </summary>
		public static SyteVio.G4Client.DAL.RelationClasses.AuditRelations Relations
		{
			// Each read builds a new AuditRelations instance, so callers should not rely on
			// getting the same instance back.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.AuditRelations(); }
		}

		/// <summary>Returns the LLBLGen Pro runtime configuration custom properties hashtable</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RecycleBin' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathRecycleBin
		{
			// A new prefetch element is made on every read, as a 1:1 path from Audit to RecycleBin
			// named "RecycleBin".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RecycleBinEntityFactory))), (IEntityRelation)Relations.RecycleBinEntityUsingAuditId, (int)SyteVio.G4Client.DAL.EntityType.AuditEntity, (int)SyteVio.G4Client.DAL.EntityType.RecycleBinEntity, 0, null, null, null, null, "RecycleBin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Returns the LLBLGen Pro runtime configuration fields' custom properties hashtable</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The Field's custom properties for this entity type.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get	{ return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Audit<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The cast expects a non-null Guid in the field.
			get { return (System.Guid)GetValue((int)AuditFieldIndex.ID, true); }
			set	{ SetValue((int)AuditFieldIndex.ID, value); }		}

		/// <summary> The Object_Id property of the Entity Audit<br/><br/></summary>
		public virtual System.Guid Object_Id
		{
			get { return (System.Guid)GetValue((int)AuditFieldIndex.Object_Id, true); }
			set	{ SetValue((int)AuditFieldIndex.Object_Id, value); }		}

		/// <summary> The ObjectName property of the Entity Audit<br/><br/></summary>
		public virtual System.String ObjectName
		{
			get { return (System.String)GetValue((int)AuditFieldIndex.ObjectName, true); }
			set	{ SetValue((int)AuditFieldIndex.ObjectName, value); }		}

		/// <summary> The RowId property of the Entity Audit<br/><br/></summary>
		public virtual System.Guid RowId
		{
			get { return (System.Guid)GetValue((int)AuditFieldIndex.RowId, true); }
			set	{ SetValue((int)AuditFieldIndex.RowId, value); }		}

		/// <summary> The RecordName property of the Entity Audit<br/><br/></summary>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)AuditFieldIndex.RecordName, true); }
			set	{ SetValue((int)AuditFieldIndex.RecordName, value); }		}

		/// <summary> The ActionId property of the Entity Audit<br/><br/></summary>
		public virtual System.Int32 ActionId
		{
			get { return (System.Int32)GetValue((int)AuditFieldIndex.ActionId, true); }
			set	{ SetValue((int)AuditFieldIndex.ActionId, value); }		}

		/// <summary> The UserId property of the Entity Audit<br/><br/></summary>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)AuditFieldIndex.UserId, true); }
			set	{ SetValue((int)AuditFieldIndex.UserId, value); }		}

		/// <summary> The LocationId property of the Entity Audit<br/><br/></summary>
		public virtual System.Guid LocationId
		{
			get { return (System.Guid)GetValue((int)AuditFieldIndex.LocationId, true); }
			set	{ SetValue((int)AuditFieldIndex.LocationId, value); }		}

		/// <summary> The AuditDate property of the Entity Audit<br/><br/></summary>
		public virtual System.DateTime AuditDate
		{
			get { return (System.DateTime)GetValue((int)AuditFieldIndex.AuditDate, true); }
			set	{ SetValue((int)AuditFieldIndex.AuditDate, value); }		}

		/// <summary> The RecordValue property of the Entity Audit.<br/>
		/// Audit Record Value<br/><br/></summary>
		public virtual System.String RecordValue
		{
			get { return (System.String)GetValue((int)AuditFieldIndex.RecordValue, true); }
			set	{ SetValue((int)AuditFieldIndex.RecordValue, value); }		}

		/// <summary> The RowVersion property of the Entity Audit<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only, so it can only be filled from a fetch.
			get { return (System.Byte[])GetValue((int)AuditFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'RecycleBinEntity' which has a 1:1 relation with this entity.</summary>
		[Browsable(false)]
		public virtual RecycleBinEntity RecycleBin
		{
			get	{ return _recycleBin; }
			set
			{
				// While deserializing, only the sync is set up and no set or unset events are
				// raised. In Fast mode the back reference from the RecycleBin to this Audit is
				// also set here, because that mode does not store the "_recycleBin" value.
				if(this.IsDeserializing)
				{
					SetupSyncRecycleBin(value);
					if((SerializationHelper.Optimization == SerializationOptimization.Fast) && (value!=null))
					{
						value.SetRelatedEntity(this, "Audit");
					}
				}
				else
				{
					// Setting null when no RecycleBin is linked does nothing and raises no event.
					if(value==null)
					{
						if(_recycleBin!=null)
						{
							// The old reference is kept before the desync, because
							// DesetupSyncRecycleBin nulls _recycleBin and the unset event still
							// needs the entity that was removed.
							IEntity2 oldEntity = _recycleBin;
							DesetupSyncRecycleBin(true, true);
							OnRelatedEntityUnset(oldEntity, "RecycleBin");
						}
					}
					else
					{
						IEntity2 relatedEntity = value;
						// The RecycleBin gets its "Audit" back reference before this side syncs,
						// so both legs of the 1:1 relation point at each other before
						// OnRelatedEntitySet fires.
						relatedEntity.SetRelatedEntity(this, "Audit");
						SetupSyncRecycleBin(relatedEntity);
						OnRelatedEntitySet(relatedEntity, "RecycleBin");
					}
				}
			}
		}





		/// <summary>Returns true if the EntityType associated with this Entity is in a hierarchy of Types</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get	{ return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is an instance of a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get	{ return false;}
		}

		/// <summary> Returns the value of the 'type field', which defines the type of the instance of the object.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.AuditEntity; }
		}


		#endregion

		#region Custom Methods

		/// <summary>
		/// Name of the related entity mapped to the "RecycleBin" navigator property.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member name RecycleBin
			/// </summary>
			public static readonly string RecycleBin = "RecycleBin";
		}
		/// <summary>
		/// Held in memory only, because it is not one of the entity fields, so it is not persisted
		/// with the record. The same applies to UserName, LocationName and FormattedDate.
		/// </summary>
		bool _isRestored = false;
		public bool IsRestored
		{
			get { return _isRestored; }
			set { _isRestored = value; }
		}

		public string UserName { get; set; }
		public string LocationName { get; set; }

		/// <summary>
		/// The values start at 1, so Delete is 2, Update is 3, Login is 4 and ActionNotFound is 5.
		/// Adding a member in the middle would renumber everything after it.
		/// </summary>
		public enum LogAction
		{
			Add = 1,
			Delete,
			Update,
			Login,
			ActionNotFound,
		}

		/// <summary>
		/// Date of Audit
		/// </summary>
		public string FormattedDate { get; set; }
		#endregion

	}
}
