using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.Design;

using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'FieldDependencyValues'.<br/><br/>
	/// </summary>
	[Serializable]
	public class FieldDependencyValuesEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private FieldDependencyEntity _fieldDependency;
		private FieldListValueEntity _fieldListValue;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name FieldDependency</summary>
			public static readonly string FieldDependency = "FieldDependency";
			/// <summary>Member name FieldListValue</summary>
			public static readonly string FieldListValue = "FieldListValue";
		}

		/// <summary>
		/// Initializes class
		/// </summary>
		static FieldDependencyValuesEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// CTor
		/// </summary>
		public FieldDependencyValuesEntity() : base("FieldDependencyValuesEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// CTor. Will create this entity using the passed fields
		/// </summary>
		/// <remarks>Hierarchy support: if the fields are of a subtype of this type, the entity will represent a subtype instance of this entity type.</remarks>
		/// <param name="fields">Fields to contain in entity</param>
		public FieldDependencyValuesEntity(IEntityFields2 fields) : base("FieldDependencyValuesEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor. Uses the passed validator instance for the entity.
		/// </summary>
		/// <param name="validator">Validator to use for this entity.</param>
		public FieldDependencyValuesEntity(IValidator validator) : base("FieldDependencyValuesEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="iD">PK value for FieldDependencyValues which data should be fetched into this FieldDependencyValues object</param>
		public FieldDependencyValuesEntity(System.Guid iD) : base("FieldDependencyValuesEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="iD">PK value for FieldDependencyValues which data should be fetched into this FieldDependencyValues object</param>
		/// <param name="validator">The custom validator object for this FieldDependencyValuesEntity</param>
		public FieldDependencyValuesEntity(System.Guid iD, IValidator validator) : base("FieldDependencyValuesEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FieldDependencyValuesEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are written to the stream only when optimization is not Fast, so
			// this read has to sit behind the same test as GetObjectData or the names will be
			// missing from the stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fieldDependency = (FieldDependencyEntity)info.GetValue("_fieldDependency", typeof(FieldDependencyEntity));
				if(_fieldDependency!=null)
				{
					// Deserialization does not restore event handlers, so the AfterSave
					// subscription to each related entity is wired up again here by hand.
					_fieldDependency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_fieldListValue = (FieldListValueEntity)info.GetValue("_fieldListValue", typeof(FieldListValueEntity));
				if(_fieldListValue!=null)
				{
					_fieldListValue.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after both related references are restored, so the fixup sees the
				// complete object graph rather than a half-built one.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key is changed by hand, the matching related entity is detached
			// without resetting the key again. Resetting it would undo the new value that was just
			// assigned.
			switch((FieldDependencyValuesFieldIndex)fieldIndex)
			{
				case FieldDependencyValuesFieldIndex.FieldDependencyID:
					// The arguments are signal=true and reset=false. The old FieldDependency is
					// told to drop this entity, while the FieldDependencyID that was just set is
					// left alone.
					DesetupSyncFieldDependency(true, false);
					break;
				case FieldDependencyValuesFieldIndex.ControlFieldListValueID:
					DesetupSyncFieldListValue(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets related entity property to the passed entity. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The names here must match the member names used in the prefetch paths below,
			// "FieldDependency" and "FieldListValue". An unknown name is ignored without any
			// error.
			switch(propertyName)
			{
				case "FieldDependency":
					// This goes through the public setter, not the private fields, so that both
					// sides of the relation are linked.
					this.FieldDependency = (FieldDependencyEntity)entity;
					break;
				case "FieldListValue":
					this.FieldListValue = (FieldListValueEntity)entity;
					break;
				default:
					break;
			}
		}
				
		/// <summary>Checks the one way relations. When passed a propertyname, checks if the propertyname is one way, if so, returns true</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>True if the propertyname passed is one-way, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays at zero and the answer for
			// null comes only from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This is called back from the related entity's SetRelatedEntity, which the property
			// setters start. Any other field name is ignored.
			switch(fieldName)
			{
				case "FieldDependency":
					this.SetupSyncFieldDependency(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					this.SetupSyncFieldListValue(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to NULL. Reverses the actions taken by SetRelatedEntity</summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FieldDependency":
					// The arguments are signal=false and reset=true. The related side is already
					// the one unsetting this entity, so signalling it again would loop, and the
					// foreign key is cleared here.
					DesetupSyncFieldDependency(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldListValue":
					DesetupSyncFieldListValue(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all the entities which depend on this entity.</summary>
		/// <returns>Collection with 0 or more entities which depend on this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, because this entity has no one-to-many or one-to-one
			// relations where another entity points to it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all the entities this entity depends on, i.e. the entities its FK fields point to.</summary>
		/// <returns>Collection with 0 or more entities this entity depends on</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the related entities that are actually loaded are returned. The list holds
			// between 0 and 2 items, FieldDependency first and then FieldListValue.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_fieldDependency!=null)
			{
				toReturn.Add(_fieldDependency);
			}
			if(_fieldListValue!=null)
			{
				toReturn.Add(_fieldListValue);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();

			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion sends null for its related entities, so a deleted
				// row does not carry its related entities along when it is serialized.
				info.AddValue("_fieldDependency", this.MarkedForDeletion?null:_fieldDependency);
				info.AddValue("_fieldListValue", this.MarkedForDeletion?null:_fieldListValue);

			}
			// The base call comes after the related entities are added, and it is made even in
			// Fast mode, so the field data is always written whatever the optimization setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Tests the original value of a field for NULL, as the fields can contain different values than the database, when the entity is dirty</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if OriginalValue is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FieldDependencyValuesFieldIndex fieldIndex)
		{
			// This reads IsNull on the field itself. It does not read a separately stored original
			// value.
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Tests the current value of a field for NULL, as the fields can contain different values than the database, when the entity is dirty</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FieldDependencyValuesFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Retrieves all related entities which have a mapping to this entity by at least one of their fields.</summary>
		/// <returns>List of all entities related to this entity.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FieldDependencyValuesRelations().GetAllRelations();
		}

		/// <summary>Retrieves the relation information for this entity, related to the relation correspondending with navigator property FieldDependency</summary>
		/// <returns>IRelationPredicateBucket with all the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldDependency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the FK value that is stored on this entity, so it works even when
			// the FieldDependency entity has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldDependencyFields.ID, null, ComparisonOperator.Equal, this.FieldDependencyID));

			return bucket;
		}

		/// <summary>Retrieves the relation information for this entity, related to the relation correspondending with navigator property FieldListValue</summary>
		/// <returns>IRelationPredicateBucket with all the relation information</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldListValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The FieldListValue relation is keyed on ControlFieldListValueID. No field on this
			// entity is named FieldListValueID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldListValueFields.ID, null, ComparisonOperator.Equal, this.ControlFieldListValueID));

			return bucket;
		}

		/// <summary>Creates a new instance of the fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the default value provider for this entity.</summary>
		/// <returns>The type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyValuesEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, even when the value is null, so callers can tell "not
			// loaded" apart from "unknown relation".
			toReturn.Add("FieldDependency", _fieldDependency);
			toReturn.Add("FieldListValue", _fieldListValue);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_fieldDependency!=null)
			{
				// The related entities are put into the same context as this entity, so that the
				// same rows are not duplicated across contexts.
				_fieldDependency.ActiveContext = this.ActiveContext;
			}
			if(_fieldListValue!=null)
			{
				_fieldListValue.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_fieldDependency = null;
			_fieldListValue = null;
			// Dependency injection runs after the related fields are cleared, so anything it
			// injects is not overwritten afterwards.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are filled once, from the static constructor, and every instance
			// shares them. There is one entry for each field, and each entry starts empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldDependencyID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ControlFieldListValueID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DependentFieldListValues", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _fieldDependency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFieldDependency(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field index array names the FK field that is reset when resetFKFields is true.
			// "FieldDependencyValues" is the name this entity has on the FieldDependency side.
			this.PerformDesetupSyncRelatedEntity( _fieldDependency, new PropertyChangedEventHandler( OnFieldDependencyPropertyChanged ), "FieldDependency", Relations.FieldDependencyEntityUsingFieldDependencyID, true, signalRelatedEntity, "FieldDependencyValues", resetFKFields, new int[] { (int)FieldDependencyValuesFieldIndex.FieldDependencyID } );
			// The field is set to null only after the event handler has been detached from the old
			// entity.
			_fieldDependency = null;
		}

		/// <summary> setups the sync logic for member _fieldDependency</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldDependency(IEntity2 relatedEntity)
		{
			// The previous related entity is fully detached first, and its FK is reset, so that
			// two related entities never stay subscribed at the same time.
			DesetupSyncFieldDependency(true, true);
			_fieldDependency = (FieldDependencyEntity)relatedEntity;
			// The empty string array means that no property changes on FieldDependency are copied
			// into this entity. The handler also has no cases.
			this.PerformSetupSyncRelatedEntity( _fieldDependency, new PropertyChangedEventHandler( OnFieldDependencyPropertyChanged ), "FieldDependency", Relations.FieldDependencyEntityUsingFieldDependencyID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFieldDependencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _fieldListValue</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFieldListValue(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the same pattern as for FieldDependency, but here the FK that is reset is
			// ControlFieldListValueID.
			this.PerformDesetupSyncRelatedEntity( _fieldListValue, new PropertyChangedEventHandler( OnFieldListValuePropertyChanged ), "FieldListValue", Relations.FieldListValueEntityUsingControlFieldListValueID, true, signalRelatedEntity, "FieldDependencyValues", resetFKFields, new int[] { (int)FieldDependencyValuesFieldIndex.ControlFieldListValueID } );
			_fieldListValue = null;
		}

		/// <summary> setups the sync logic for member _fieldListValue</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldListValue(IEntity2 relatedEntity)
		{
			// The old FieldListValue is detached before the new one is attached, for the same
			// reason as in SetupSyncFieldDependency.
			DesetupSyncFieldListValue(true, true);
			_fieldListValue = (FieldListValueEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _fieldListValue, new PropertyChangedEventHandler( OnFieldListValuePropertyChanged ), "FieldListValue", Relations.FieldListValueEntityUsingControlFieldListValueID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFieldListValuePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FieldDependencyValuesEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// The fields are assigned before InitClassMembers runs, so that code running during
			// initialization can already read field values.
			this.Fields = fields;
			// Every constructor marks the entity as new, including the ones that take an ID. The
			// ID constructors therefore create an entity ready for insert and do not fetch
			// anything.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations

		/// <summary>Returns the relations of entity FieldDependencyValuesEntity.</summary>
		public static FieldDependencyValuesRelations Relations
		{
			// A new relations object is created on every access, so callers can hold on to it
			// without it being shared.
			get	{ return new FieldDependencyValuesRelations(); }
		}

		/// <summary>Returns the custom properties hashtable for this type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which fetches the related entity, using an m:1 relation represented by the property related entity in this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldDependency
		{
			// The constructor arguments after the relation are the entity type values for this
			// entity and the related one, then 0, four nulls, the member name used by
			// SetRelatedEntityProperty, and a many-to-one relation type.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldDependencyEntityFactory))), (IEntityRelation)Relations.FieldDependencyEntityUsingFieldDependencyID, (int)SyteVio.G4Client.DAL.EntityType.FieldDependencyValuesEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldDependencyEntity, 0, null, null, null, null, "FieldDependency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which fetches the related entity, using an m:1 relation represented by the property related entity in this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldListValue
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FieldListValueEntityFactory))), (IEntityRelation)Relations.FieldListValueEntityUsingControlFieldListValueID, (int)SyteVio.G4Client.DAL.EntityType.FieldDependencyValuesEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldListValueEntity, 0, null, null, null, null, "FieldListValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns the custom properties hashtable for this type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return CustomProperties; } 
		}

		/// <summary>Returns the custom properties hashtable, per field, for this type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; } 
		}

		/// <summary>Returns the custom properties hashtable, per field, for this type</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; } 
		}

		/// <summary>The ID property of the Entity FieldDependencyValues<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The GUID cast would throw if the field held null. The key fields on this entity have
			// no nullable version.
			get { return (System.Guid)GetValue((int)FieldDependencyValuesFieldIndex.ID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.ID, value); }
		}

		/// <summary>The FieldDependencyID property of the Entity FieldDependencyValues<br/><br/></summary>
		public virtual System.Guid FieldDependencyID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyValuesFieldIndex.FieldDependencyID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.FieldDependencyID, value); }
		}

		/// <summary>The ControlFieldListValueID property of the Entity FieldDependencyValues<br/><br/></summary>
		public virtual System.Guid ControlFieldListValueID
		{
			get { return (System.Guid)GetValue((int)FieldDependencyValuesFieldIndex.ControlFieldListValueID, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.ControlFieldListValueID, value); }
		}

		/// <summary>The DependentFieldListValues property of the Entity FieldDependencyValues<br/><br/></summary>
		public virtual System.Byte[] DependentFieldListValues
		{
			get { return (System.Byte[])GetValue((int)FieldDependencyValuesFieldIndex.DependentFieldListValues, true); }
			set	{ SetValue((int)FieldDependencyValuesFieldIndex.DependentFieldListValues, value); }
		}

		/// <summary>The RowVersion property of the Entity FieldDependencyValues<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has only a getter, so it is read-only through this property.
			get { return (System.Byte[])GetValue((int)FieldDependencyValuesFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'FieldDependencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual FieldDependencyEntity FieldDependency
		{
			get { return _fieldDependency; }
			set
			{
				// During deserialization the relation is wired on this side only, because the
				// related entity is being rebuilt as well and must not be signalled.
				if(IsDeserializing)
				{
					SetupSyncFieldDependency(value);
				}
				else
				{
					if(value==null)
					{
						// Setting null when nothing is linked does nothing. Otherwise the related
						// side performs the unset, and that unset calls back into
						// UnsetRelatedEntity here.
						if(_fieldDependency != null)
						{
							_fieldDependency.UnsetRelatedEntity(this, "FieldDependencyValues");
						}
					}
					else
					{
						// The link is made from the related entity's side, which calls back into
						// SetRelatedEntity here, so both ends stay in step.
						value.SetRelatedEntity(this, "FieldDependencyValues");
					}
				}
			}
		}
		
		/// <summary>Gets / sets related entity of type 'FieldListValueEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual FieldListValueEntity FieldListValue
		{
			get { return _fieldListValue; }
			set
			{
				// This follows the same rule as FieldDependency: wire locally while deserializing,
				// otherwise let the related entity drive the link.
				if(IsDeserializing)
				{
					SetupSyncFieldListValue(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldListValue != null)
						{
							_fieldListValue.UnsetRelatedEntity(this, "FieldDependencyValues");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "FieldDependencyValues");
					}
				}
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Returns true if this entity is a subtype, false otherwise. </summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the LLBLGen Pro runtime type value for this entity class, as declared in the RuntimeCatalog runtime helper class.<br/><br/></summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.FieldDependencyValuesEntity; }
		}

		#endregion
	}
}
