using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ButtonFunctionValue'.<br/><br/></summary>
	[Serializable]
	public class ButtonFunctionValueEntity : CommonEntityBase, ISerializable
	{
		/// <summary>
		/// Holds the parent ButtonFunction once it is set, fetched or deserialized; null when no
		/// parent object is attached, even if ButtonFunctionId holds a value.
		/// </summary>
		private ButtonFunctionEntity _buttonFunction;
		/// <summary>
		/// Shared by every instance of this type, so a change made through one instance is seen by
		/// all of them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Explicit static constructor to tell C# not to mark type as beforefieldinit</summary>
		static ButtonFunctionValueEntity()
		{
			// Runs once per type, before any instance exists, so CustomProperties and
			// FieldsCustomProperties are never null when an instance reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class.</summary>
		public ButtonFunctionValueEntity():base("ButtonFunctionValueEntity")
		{
			// Starts a new, unsaved entity with freshly created fields and no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Projections.</remarks>
		public ButtonFunctionValueEntity(IEntityFields2 fields):base("ButtonFunctionValueEntity")
		{
			// Uses the fields passed in as they are, so a projection can fill an entity without
			// building a second fields object.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this ButtonFunctionValueEntity</param>
		public ButtonFunctionValueEntity(IValidator validator):base("ButtonFunctionValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class</summary>
		/// <param name="iD">PK value for ButtonFunctionValue which data should be fetched into this ButtonFunctionValue object</param>
		public ButtonFunctionValueEntity(System.Guid iD):base("ButtonFunctionValueEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Only sets the key on a new entity; nothing is read from the database here, and the
			// entity stays marked as new until it is fetched.
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionValueEntity"/> class</summary>
		/// <param name="iD">PK value for ButtonFunctionValue which data should be fetched into this ButtonFunctionValue object</param>
		/// <param name="validator">The custom validator object for this ButtonFunctionValueEntity</param>
		public ButtonFunctionValueEntity(System.Guid iD, IValidator validator):base("ButtonFunctionValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// Sets the validator before the key, so the validator is already in place when ID is
			// assigned.
			this.ID = iD;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ButtonFunctionValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
				// In Fast mode the parent object was never written by GetObjectData, so reading
				// "_buttonFunction" here would find no entry.
				if(SerializationHelper.Optimization != SerializationOptimization.Fast)
				{
					this._buttonFunction = (ButtonFunctionEntity)info.GetValue("_buttonFunction", typeof(ButtonFunctionEntity));
					if(this._buttonFunction!=null)
					{
						// Reattaches the save notification the parent had before serialization,
						// because event subscriptions are not carried across serialization.
						this._buttonFunction.AfterSave+=new EventHandler(OnEntityAfterSave);
					}

				// Lets the base class rebuild its internal state once all members have been read.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary>Performs additional actions when a FK field is set for which no PK field reference is present.</summary>
		/// <param name="fieldIndex">Index of the field which is changed and which has no counterpart PK field set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Maps the raw index to this entity's field enum so that only the foreign key field
			// gets special handling.
			ButtonFunctionValueFieldIndex fieldIndexEnum = (ButtonFunctionValueFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case ButtonFunctionValueFieldIndex.ButtonFunctionId:
					// The key now points somewhere other than the held parent object, so that
					// object is dropped. The other side is told, but the new key value is kept.
					DesetupSyncButtonFunction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// Prefetch path logic fills the parent through the public setter by name. Any
				// other name is ignored.
				case "ButtonFunction":
					this.ButtonFunction = (ButtonFunctionEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relations which are single sided</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			var toReturn = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the answer rests on
					// the base class alone.
					return (toReturn > 0) || base.CheckOneWayRelations(null);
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
			switch(fieldName)
			{
				case "ButtonFunction":
					// Links the new parent first and raises the notification afterwards, so
					// handlers already see the parent in place.
					SetupSyncButtonFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>Unsets the related data for the property with the name specified. If the property is a collection, it will remove the entity specified from that collection</summary>
		/// <param name="relatedEntity">Entity to remove from the collection indicated by propertyName</param>
		/// <param name="fieldName">Name of the property in which the collection of relatedEntity resides OR which holds relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will also signal the other side of the relation, if there is any. This parameter is used to prevent endless recursion during recursive relation removal. Is an implementation detail.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "ButtonFunction":
					// Clears the foreign key too and does not signal the parent back, since that
					// call came from the parent side and doing so would recurse.
					DesetupSyncButtonFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a collection of all related entities through relations, of all types, related to this entity. Multiple entities of the same type can be returned.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, because nothing here has to be saved after this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a collection of all related entity instances through relations, of all types, related to this entity. Multiple entities of the same type can be returned.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is the only entity this one depends on. It is returned so that it can be
			// saved first and supply ButtonFunctionId.
			if(this._buttonFunction!=null)
			{
				toReturn.Add(this._buttonFunction);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity holds no child collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables() 
		{
			// Every field name gets its own empty dictionary, so a lookup by field name never has
			// to deal with a missing key. The names must match the field names used by the
			// properties below.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ButtonFunctionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ValueOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		#endregion

		#region GetObjectData
		/// <summary>Gets the object data, required for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Leaves out the parent of an entity marked for deletion, so its graph does not
				// travel with a record that is about to go away.
				info.AddValue("_buttonFunction", (!this.MarkedForDeletion?_buttonFunction:null));
			}

			// Runs after the entries that belong to this class are added, matching the
			// deserializing constructor, which reads "_buttonFunction" and then relies on the base
			// for the rest.
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original value found in the fields collection for the field with fieldIndex specified to be NULL. This value is the value currently persisted.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		public bool TestOriginalFieldValueForNull(ButtonFunctionValueFieldIndex fieldIndex)
		{
			// Tests the field object's IsNull, which is taken to reflect the value last read from
			// or written to the database rather than an unsaved edit.
			return (base.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests the value found in the passed in entity's fields collection for the field with fieldIndex specified to be NULL. This value is the currently set value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		public bool TestCurrentFieldValueForNull(ButtonFunctionValueFieldIndex fieldIndex)
		{
			// Unlike the original-value test, this one reflects a value set since the last fetch.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the ButtonFunctionValueEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations() 
		{
			return new ButtonFunctionValueRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'ButtonFunctionEntity' using a relation of type 'n:1', as a RelationPredicateBucket object</summary>
		public virtual IRelationPredicateBucket GetRelationInfoButtonFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current ButtonFunctionId, so the query returns the parent the key
			// points to now, even when that differs from the object held in ButtonFunction.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFunctionFields.ID, null, ComparisonOperator.Equal,  this.ButtonFunctionId));
			return bucket;
		}

		/// <summary>Creates the fields object for this entity</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set is looked up by entity type, so the order of fields must match
			// ButtonFunctionValueFieldIndex.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ButtonFunctionValueEntity);
		}

		/// <summary>Creates a new instance of the TypeDefaultValue related to this entity</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories come from a shared cache, so every call returns the same factory for this
			// type.
			return EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionValueEntityFactory));
		}

		/// <summary>Adds the member entity collections queues to the queue passed in, for saving inside an IUnitOfWork</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member entity collections queues from the queue passed in, after a save inside an IUnitOfWork</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the queue of member entity collections who should be saved before this entity is saved</summary>
		/// <param name="collectionsQueue">The queue of entity collections to save before this entity is saved</param>
		/// <param name="requiredQueue">For each of the collections, whether it should be saved before this entity</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in properties with attribute RelatedEntityAttribute (so all related entities ((1:1) or (1:n))), related to this entity, which have to be removed
		/// when this entity is deleted. </summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ButtonFunction", _buttonFunction);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_buttonFunction!=null)
			{
				// The parent is put in the same context as this entity, so both resolve to the
				// same instances there.
				_buttonFunction.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Clears the parent before the dependency injection and completion hooks run, so those
			// hooks never see a stale parent.
			_buttonFunction = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Removes the sync logic for member _buttonFunction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncButtonFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the property-changed handler and, depending on the flags, signals the parent
			// and resets ButtonFunctionId. The field is cleared only after the base call, which
			// still needs the old parent.
			base.PerformDesetupSyncRelatedEntity( _buttonFunction, new PropertyChangedEventHandler( OnButtonFunctionPropertyChanged ), "ButtonFunction", ButtonFunctionValueEntity.Relations.ButtonFunctionEntityUsingButtonFunctionId, true, signalRelatedEntity, "ButtonFunctionValue", resetFKFields, new int[] { (int)ButtonFunctionValueFieldIndex.ButtonFunctionId } );
			_buttonFunction = null;
		}

		/// <summary>Setup the sync logic for member _buttonFunction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncButtonFunction(IEntity2 relatedEntity)
		{
			if(_buttonFunction==relatedEntity)
			{
				return;
			}
			// Any previous parent is released in full, key included, before the new one is stored,
			// so one entity never stays subscribed to two parents.
			DesetupSyncButtonFunction(true, true);
			_buttonFunction = (ButtonFunctionEntity)relatedEntity;
			// The empty name array means no parent property change is copied onto this entity.
			base.PerformSetupSyncRelatedEntity( _buttonFunction, new PropertyChangedEventHandler( OnButtonFunctionPropertyChanged ), "ButtonFunction", ButtonFunctionValueEntity.Relations.ButtonFunctionEntityUsingButtonFunctionId, true, new string[] { } );
		}
		
		/// <summary>Called when a property of a related entity of this entity has changed</summary>
		private void OnButtonFunctionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No parent property is acted on yet. New cases go here when a parent change has to
			// reach this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ButtonFunctionValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Runs the hooks in a fixed order: first Initializing, then fields, the new flag and
			// the validator, then the members, and last Initialized. The members are set only once
			// the fields exist.
			OnInitializing();
			base.Fields = fields;
			base.IsNew=true;
			base.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static ButtonFunctionValueRelations Relations
		{
			// Returns a new object on every call, so callers can change what they get without
			// affecting anyone else.
			get	{ return new ButtonFunctionValueRelations(); }
		}

		/// <summary>Dictionary with custom properties, for custom in-memory extensions to entity instances of the current entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ButtonFunction' for this entity. Changing the default settings of the IPrefetchPathElement2 object returned can make it necessary to change the way the related entities are fetched.</summary>
		/// <returns>A new IPrefetchPathElement2 instance, which when used in a prefetch path, represents the fetch of a set of related entities to the entity they're fetched for.</returns>
		public static IPrefetchPathElement2 PrefetchPathButtonFunction
		{
			// Builds a many-to-one prefetch of ButtonFunction entities that is filled through
			// SetRelatedEntityProperty by the name "ButtonFunction".
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionEntityFactory))),
				(IEntityRelation)ButtonFunctionValueEntity.Relations.ButtonFunctionEntityUsingButtonFunctionId, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionValueEntity, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionEntity, 0, null, null, null, null, "ButtonFunction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}



		/// <summary>Dictionary with custom properties, for custom in-memory extensions to instances of the current entity type.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ButtonFunctionValueEntity.CustomProperties;}
		}
		
		/// <summary>Dictionary with per field a dictionary with custom properties, for custom in-memory extensions to instances of the current entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Dictionary with per field a dictionary with custom properties, for custom in-memory extensions to instances of the current entity type.</summary>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ButtonFunctionValueEntity.FieldsCustomProperties;}
		}


		/// <summary>The ID property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Guid ID
		{
			// Reads the current value. The cast fails if the field holds no value.
			get { return (System.Guid)GetValue((int)ButtonFunctionValueFieldIndex.ID, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionValueFieldIndex.ClientID, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ClientID, value); }
		}

		/// <summary>The ButtonFunctionId property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Guid ButtonFunctionId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionValueFieldIndex.ButtonFunctionId, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ButtonFunctionId, value); }
		}

		/// <summary>The Value property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.String Value
		{
			get { return (System.String)GetValue((int)ButtonFunctionValueFieldIndex.Value, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.Value, value); }
		}

		/// <summary>The ValueOrder property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Int32 ValueOrder
		{
			get { return (System.Int32)GetValue((int)ButtonFunctionValueFieldIndex.ValueOrder, true); }
			set	{ SetValue((int)ButtonFunctionValueFieldIndex.ValueOrder, value); }
		}

		/// <summary>The RowVersion property of the Entity ButtonFunctionValue<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// Has no setter because the database stamps this value. It is kept only to detect
			// concurrent changes.
			get { return (System.Byte[])GetValue((int)ButtonFunctionValueFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets / sets related entity of type 'ButtonFunctionEntity' which has to be assigned to the public property 'ButtonFunction'. Used for prefetch path elements.</summary>
		/// <remarks>The setter of this property does NOT synchronize the properties of this entity with the PK or FK fields in the related entities, this is performed first at a save action.</remarks>
		[Browsable(false)]
		public virtual ButtonFunctionEntity ButtonFunction
		{
			get { return _buttonFunction; }
			set
			{
				// During deserialization the link is made directly, since the parent side is
				// rebuilt on its own and must not be signalled again.
				if(base.IsDeserializing)
				{
					SetupSyncButtonFunction(value);
				}
				else
				{
					if(value==null)
					{
						if(_buttonFunction != null)
						{
							// Clearing goes through the parent, which calls back
							// UnsetRelatedEntity and resets ButtonFunctionId on this entity.
							_buttonFunction.UnsetRelatedEntity(this, "ButtonFunctionValue");
						}
					}
					else
					{
						// Setting goes through the new parent, which calls back SetRelatedEntity
						// on this entity, so both sides stay in step.
						value.SetRelatedEntity(this, "ButtonFunctionValue");
					}
				}
			}
		}

		/// <summary>Determines how the entity is persisted inside a typed list inheritance structure in the database</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get{return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this entity is a subtype, which means it represents only a partial definition of the entity. If true, every fetch done through this instance will be done directly on the subtype. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get {return (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionValueEntity; }
		}

		/// <summary>Names of the members which are mapped onto relations.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ButtonFunction</summary>
			public static readonly string ButtonFunction = "ButtonFunction";
		}



		#region Included Code

		#endregion
	}
}
