///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.0
//////////////////////////////////////////////////////////////

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SyteVio.G4Client.DAL.HelperClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.EntityClasses;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DeletedRecurReminder'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class DeletedRecurReminderEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Cached related Recurrence; kept in step with the RecurrenceId foreign key by
		/// SetupSyncRecurrence and DesetupSyncRecurrence.
		/// </summary>
		private RecurrenceEntity _recurrence;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Recurrence</summary>
			public static readonly string Recurrence = "Recurrence";
		}
	    
		#region StaticConstructor
		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static DeletedRecurReminderEntity()
		{
			// Runs once per type, so CustomProperties and FieldsCustomProperties are filled before
			// any instance or static caller reads them.
			SetupCustomPropertyHashtables();
		}
		#endregion

				
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static DeletedRecurReminderRelations Relations { get { return new DeletedRecurReminderRelations(); } }

		/// <summary>
		/// Returns a ready to use prefetchpath element which can be added to other prefetchpaths
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathRecurrence { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RecurrenceEntityFactory))), (IEntityRelation)Relations.RecurrenceEntityUsingRecurrenceId, 31, 88, 0, null, null, null, null, "Recurrence", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
				
		
		
		/// <summary> CTor</summary>
		public DeletedRecurReminderEntity():base("DeletedRecurReminderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeletedRecurReminderEntity(IEntityFields2 fields):base("DeletedRecurReminderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DeletedRecurReminderEntity</param>
		public DeletedRecurReminderEntity(IValidator validator):base("DeletedRecurReminderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DeletedRecurReminder which data should be fetched into this DeletedRecurReminder object</param>
		public DeletedRecurReminderEntity(System.Guid iD):base("DeletedRecurReminderEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DeletedRecurReminder which data should be fetched into this DeletedRecurReminder object</param>
		/// <param name="validator">The custom validator object for this DeletedRecurReminderEntity</param>
		public DeletedRecurReminderEntity(System.Guid iD, IValidator validator):base("DeletedRecurReminderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DeletedRecurReminderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only in non-Fast serialization is the related Recurrence written by
				// GetObjectData, so only then is it read back here; the two branches must stay
				// symmetric.
				_recurrence = (RecurrenceEntity) info.GetValue("_recurrence", typeof(RecurrenceEntity));
				if(_recurrence!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription has to be
					// rebuilt by hand on the deserialized Recurrence.
					_recurrence.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				// Called only after the related entity is restored, so field info is fixed up
				// against a complete object graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing RecurrenceId by value breaks the link to the cached Recurrence object; the
			// related entity is signalled but the FK field is left alone, since it was just set.
			switch((DeletedRecurReminderFieldIndex)fieldIndex)
			{
				case DeletedRecurReminderFieldIndex.RecurrenceId:
					DesetupSyncRecurrence(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		



		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// The property name must match MemberNames.Recurrence and the name used in the
				// prefetch path, or the prefetch result is silently dropped by the empty default
				// branch.
				case "Recurrence":
					this.Recurrence = (RecurrenceEntity)entity;
					break;
				default:
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Recurrence":
					// The sync is set up before the event is raised so that handlers already see
					// _recurrence pointing at the new entity.
					SetupSyncRecurrence(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Recurrence":
					// The related entity started the unset, so it is not signalled back, but the
					// FK field is reset so RecurrenceId no longer points at it.
					DesetupSyncRecurrence(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
					
			return toReturn;
		}

		/// <summary>
		/// Recurrence sits on the PK side of the m:1 relation, so it must be saved before this
		/// entity; it is listed here only when loaded.
		/// </summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_recurrence!=null)
			{
				toReturn.Add(_recurrence);
			}
			return toReturn;
		}


		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion does not carry its Recurrence into the stream, so
				// deleting it never drags the related graph along.
				info.AddValue("_recurrence", (!this.MarkedForDeletion?_recurrence:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Creates the fields for this entity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeletedRecurReminderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_recurrence = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DeletedRecurReminderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			// Every constructor goes through here, so even an entity built with a known ID starts
			// as new; the ID constructors set the PK only and fetch nothing.
			base.IsNew = true;
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType	{ get { return CustomProperties; } }

		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The ID property of the Entity DeletedRecurReminder</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)DeletedRecurReminderFieldIndex.ID, true); }
			set	{ SetValue((int)DeletedRecurReminderFieldIndex.ID, value); }
		}

		/// <summary> The OccurrenceSequence property of the Entity DeletedRecurReminder</summary>
		public virtual System.Int32 OccurrenceSequence
		{
			get { return (System.Int32)GetValue((int)DeletedRecurReminderFieldIndex.OccurrenceSequence, true); }
			set	{ SetValue((int)DeletedRecurReminderFieldIndex.OccurrenceSequence, value); }
		}

		/// <summary> The RecurrenceId property of the Entity DeletedRecurReminder</summary>
		public virtual System.Guid RecurrenceId
		{
			get { return (System.Guid)GetValue((int)DeletedRecurReminderFieldIndex.RecurrenceId, true); }
			set	{ SetValue((int)DeletedRecurReminderFieldIndex.RecurrenceId, value); }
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
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// Must match the entity type value passed to the prefetch path element above (31).
			get { return 31; }
		}
		

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OccurrenceSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecurrenceId", fieldHashtable);

		}
		#endregion
		
		#region Include Setups
		


		/// <summary> Dissociates the connected entity of type 'RecurrenceEntity' via field 'DeletedRecurReminder.RecurrenceId - Recurrence.ID (m:1)'. </summary>
		/// <param name="signalRelatedEntity">if set to true it will notifiy the connected entity that we've set this to null, otherwise it won't.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncRecurrence(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing the FK field index lets the base reset RecurrenceId when resetFKFields is
			// true; _recurrence is cleared afterwards in every case.
			this.PerformDesetupSyncRelatedEntity(_recurrence, new PropertyChangedEventHandler( OnRecurrencePropertyChanged ), "Recurrence", Relations.RecurrenceEntityUsingRecurrenceId, true, signalRelatedEntity, "DeletedRecurReminder", resetFKFields, new int[] { (int)DeletedRecurReminderFieldIndex.RecurrenceId } );
			_recurrence = null;
		}
		
		/// <summary> setups the sync logic for member _recurrence</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRecurrence(IEntity2 relatedEntity)
		{
			// Any previous Recurrence is unhooked first, so the old one never keeps a
			// property-changed handler pointing at this entity.
			if(_recurrence!=relatedEntity)
			{
				DesetupSyncRecurrence(true, true);
				_recurrence = (RecurrenceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_recurrence, new PropertyChangedEventHandler( OnRecurrencePropertyChanged ), "Recurrence", Relations.RecurrenceEntityUsingRecurrenceId, true, new string[] { } );
			}
		}
		
		/// <summary>
		/// No Recurrence property needs handling, so every change falls through to the empty
		/// default.
		/// </summary>
		private void OnRecurrencePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}


		[Browsable(false)]
		public virtual RecurrenceEntity Recurrence
		{
			get
			{
				return _recurrence;
			}
			set
			{
				// During deserialization the link is rebuilt locally only; the other side is being
				// restored too and must not be signalled.
				if(IsDeserializing)
				{
					SetupSyncRecurrence(value);
				}
				else
				{
					// Outside deserialization the related entity drives the change, calling back
					// into UnsetRelatedEntity or SetRelatedEntity here, so both sides stay in
					// step.
					if(value==null)
					{
						if(_recurrence != null)
						{
							_recurrence.UnsetRelatedEntity(this, "DeletedRecurReminder");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "DeletedRecurReminder");
					}
				}
			}
		}

		#endregion

		/// <summary>
		/// Returns a relation predicate bucket which contains a predicate to fetch related entity/entities from this object. 
		/// </summary>
		/// <returns>Relation predicate bucket containing predicate(s) which will fetch the related entity/entities from this object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRecurrence()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters on the current RecurrenceId value, so the result follows the FK even when no
			// Recurrence object is loaded.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.RecurrenceFields.Id, null, ComparisonOperator.Equal, this.RecurrenceId));
			return toReturn;
		}
		#region Custom Methods
		
		/// <summary>
		/// Tests the original value of the field to see if it IsNull. Property alternative is ((EntityField2)Fields[(int)fieldIndex]).IsNull
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>
		/// 	<c>true</c> if [is original value for field null] [the specified field index]; otherwise, <c>false</c>.
		/// </returns>
		public bool TestOriginalFieldValueForNull(DeletedRecurReminderFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag rather than the current value, so it reflects the
			// state as fetched, not later in-memory edits.
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}
	
		
		/// <summary>
		/// Tests the current field value to see if it IsNull. Property alternative is (EntityField2)Fields[(int)fieldIndex].CurrentValue==null)
		/// </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>
		/// 	<c>true</c> if [is current field value null] [the specified field index]; otherwise, <c>false</c>.
		/// </returns>
		public bool TestCurrentFieldValueForNull(DeletedRecurReminderFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		#endregion
		
		#region Included Code
		
		#region Members for related entities

		/// <summary>Gets an ordered list of all relations the currently instantiated object has.</summary>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new DeletedRecurReminderRelations().GetAllRelations();
		}

		#endregion
		#endregion


		#region Methods to create new related entity objects

		public override Dictionary<string, object> GetRelatedData ()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The key is always added, with a null value when no Recurrence is loaded.
			toReturn.Add("Recurrence", _recurrence);
			return toReturn;
		}

		/// <summary>
		/// Performs the needed work for adding internals to the context within the entity
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if (_recurrence != null)
			{
				// Brings a loaded Recurrence into the same context as this entity, so both are
				// tracked together.
				_recurrence.ActiveContext = base.ActiveContext;
			}
		}

		#endregion
	}
}
