using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'MenuAction'.
	/// </summary>
	[Serializable]
	public partial class MenuActionEntity : CommonEntityBase
		, ISerializable
		
	{
		#region Class Member Declarations
		private FunctionEntity _function;
		private MenuEntity _menu;
		#endregion
	
		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Initializes the <see cref="MenuActionEntity"/> class.
		/// </summary>
		static MenuActionEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuActionEntity"/> class.<br/><br/>
		/// The default constructor will initialize the object with default values for the entity fields.
		/// </summary>
		public MenuActionEntity() : base("MenuActionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuActionEntity"/> class.	
		/// </summary>
		/// <param name="fields">Field values of this entity, to initialize the entity with. This parameter is required.</param>
		public MenuActionEntity(IEntityFields2 fields) : base("MenuActionEntity")
		{
			InitClassEmpty(null, fields);
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="MenuActionEntity"/> class using a validator for customized validation logic, if what is build in isn't sufficient.  <br/><br/>
		/// The default constructor will initialize the object with default values.
		/// </summary>
		/// <param name="validator">The custom validator object for this MenuActionEntity</param>
		public MenuActionEntity(IValidator validator) : base("MenuActionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MenuActionEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for MenuAction which data should be fetched into this MenuAction object</param>
		public MenuActionEntity(System.Guid iD) : base("MenuActionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="MenuActionEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for MenuAction which data should be fetched into this MenuAction object</param>
		/// <param name="validator">The custom validator object for this MenuActionEntity</param>
		public MenuActionEntity(System.Guid iD, IValidator validator) : base("MenuActionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
	
		/// <summary>
		/// Protected constructor, for (de)serialization purposes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuActionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// Fast serialization writes no related entities in GetObjectData, so the constructor
			// must not read them either. Both sides test the same setting, and the keys read here
			// have to match the keys written there.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(_function!=null)
				{
					// Event subscriptions are not serialized, so the AfterSave handler is attached
					// again to each related entity that was restored.
					_function.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_menu = (MenuEntity)info.GetValue("_menu", typeof(MenuEntity));
				if(_menu!=null)
				{
					// Same re-subscription for the menu, and only when a menu was serialized with
					// the entity.
					_menu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
	
				// __LLBLGENPRO_USER_CODE_REGION_END
	
				// Always the LAST thing to do is to let the base class handle it. 
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				
	
		/// <summary>Performs the desync setup when a FK field component of the PK is set itself.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key field was assigned directly. The in-memory related entity is detached
			// so it cannot disagree with the new key value. The related side is signalled, but the
			// key is not reset, because the new value was just written.
			switch((MenuActionFieldIndex)fieldIndex)
			{
				case MenuActionFieldIndex.MenuID:
					// Without this, the old Menu reference would remain while MenuID points to
					// another row.
					DesetupSyncMenu(true, false);
					break;
				case MenuActionFieldIndex.FunctionID:
					DesetupSyncFunction(true, false);
					break;
				default:
					// Fields that are not foreign keys go to the base implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
	
		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The names must match the related property names in MemberNames and in
			// GetRelatedData. An unknown name is ignored silently.
			switch(propertyName)
			{
				case "Function":
					this.Function = (FunctionEntity)entity;
					break;
				case "Menu":
					this.Menu = (MenuEntity)entity;
					break;
				default:
					break;
			}
		}
	
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// tests if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which mapped relation should be tested</param>
		/// <returns>true if it is a single sided relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// There are no single-sided relations, so the result always comes from the base.
			int numberOfOneWayRelations = 0;
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}
		/// <summary> Sets a related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This is called from the related entity after the Function or Menu property setter
			// has asked that entity to link itself. It installs the sync and raises the set
			// notification.
			switch(fieldName)
			{
				case "Function":
					SetupSyncFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Menu":
					SetupSyncMenu(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Unknown field names are ignored, so nothing is linked.
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property. If the property is a m:1 relation, it will set it to null. If the property is a collection property, it will remove the entity from the collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related side started the unset, so it is not signalled back, which would
			// recurse. The foreign key field is reset because the link is gone.
			switch(fieldName)
			{
				case "Function":
					DesetupSyncFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Menu":
					DesetupSyncMenu(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Returns a List of all entity references this entity points to in a Dependent Relationship.</summary> 
		/// <returns>Returns a list of all entity references this entity is dependent upon and has built in its persistence lifecycle</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity is saved as a dependant of this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List of all entity references this entity points to in a Dependent Relationship which are NOT yet saved, so forming a 'dirty' graph</summary> 
		/// <returns>Returns a list of all entity references this entity is dependent upon and has built in its persistence lifecycle which are new</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Function and menu hold the primary keys that this entity's foreign keys copy. They
			// have to be saved first, so they are listed as entities this one depends on. Null
			// references are left out.
			if(_function!=null)
			{
				toReturn.Add(_function);
			}
			if(_menu!=null)
			{
				toReturn.Add(_menu);
			}
			return toReturn;
		}
	
		/// <summary>Returns a list of all member variables which are of type IEntityCollection2, so collections with related entities</summary>
		/// <returns>List of found related EntityCollections. If none are found, empty list</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}
	

		/// <summary>Gets the info from the parsed entity which is necessary for a proper serialization with freeze/thaw functionality.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The related entities are written only when the fast optimization is off. This
			// matches the reading in the deserialization constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
				// An entity marked for deletion is serialized without its related entities, so the
				// graph does not travel with a row that is being removed.
				info.AddValue("_menu", (!this.MarkedForDeletion?_menu:null));
				// __LLBLGENPRO_USER_CODE_REGION_END			
			}
			// The base data is written in every mode, and after the related entities, so field
			// values are always serialized.
			base.GetObjectData(info, context);
		}
				
		/// <summary>Tests if the original field value for the field specified was null. If it wasn't asks the base the test the field,
		/// which could result in a not-set exception.</summary>
		/// <param name="fieldIndex">Field's index</param>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(MenuActionFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the stored field object for the given index.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests if the current field value for the field specified is null.</summary>
		/// <param name="fieldIndex">Field's index</param>
		/// <returns>True if the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(MenuActionFieldIndex fieldIndex)
		{
			// Reads the current value through the base check.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets all the relationships this entity type has with other entity types.</summary>
		/// <returns>List of EntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations() 
		{
			// Builds a new relations object on each call.
			return new MenuActionRelations().GetAllRelations();
		}

		/// <summary>Retrieves the related entity of type 'FunctionEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance, ready to be used in a PrefetchPath</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// FunctionID is nullable, so the predicate compares against whatever the current value
			// is, which can be null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ID, null, ComparisonOperator.Equal, FunctionID));
			return bucket;
		}
		/// <summary>Retrieves the related entity of type 'MenuEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new IRelationPredicateBucket instance, ready to be used in a PrefetchPath</returns> 
		public virtual IRelationPredicateBucket GetRelationInfoMenu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// MenuID is not nullable, so the filter always holds a Guid value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuFields.ID, null, ComparisonOperator.Equal, MenuID));
			return bucket;
		}

		/// <summary>
		/// Creates the entity fields object for the MenuActionEntity. Used internally to create a new fields object on demand.
		/// </summary>
		/// <returns>Fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Creates all fields by the entity's name. The field indexes used by the properties
			// depend on this layout.
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityTypeCode
	
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>
		/// Creates a new TypeDefaultValue object, responsible for supply default values for value types when a new entity object is created.
		/// </summary>
		/// <remarks>Default implementation returns TypeDefaultValueStandard. Override to provide your own default value strategy.</remarks>
		/// <returns>Instance of a type implementing ITypeDefaultValue interface</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return (ITypeDefaultValue)new TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new entity factory of the type this entity collection collects. 
		/// </summary>
		/// <returns>Entityfactory for the Entity this collection collects</returns>
		protected override  IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache, not a new instance.
			return EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory));
		}
	
		/// <summary> Adds to the collection of related collections provided</summary>
		/// <param name="collectionsQueue">Collection of IEntityCollection2 instances where this collection could add itself to, to be used in the CreateMemberEntityCollections() method of inheriting classes</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)  
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the collection corresponding to the collection type specified, from the collectionQueue parameter
		/// This method searches the collection on related entities. 
		/// </summary>
		/// <param name="collectionsQueue">Queue of IEntityCollection2 instances to select the result collection instance from</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)  
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary> Checks if there are filled related entity collections left to return. Used by recursive enumeration of member entity collections
		/// </summary>
		/// <returns>True if there are still more filled member entity collections, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool HasPopulatedMemberEntityCollections()  
		{
			bool hasItems = base.HasPopulatedMemberEntityCollections();
			return hasItems;
		}
	
	
		/// <summary> Creates entity collections for the collections found in the entity.</summary>
		/// <param name="collectionsQueue">Collection queue to add found collections to</param>
		/// <param name="requiredQueue">Queue of required flags</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)  
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Retrieves all related entities of this entity in a dictionary with [Name of related property]/[Related entity reference].</summary> 
		/// <returns>Returns a Dictionary with Key: MemberEntityName, Value: Related Entity reference (or List of Entity references)</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The keys are the related property names, and the values can be null when nothing is
			// linked.
			toReturn.Add("Function", _function);
			toReturn.Add("Menu", _menu);
			return toReturn;
		}

		/// <summary> Adds the current entities and all sub-member entities found to the ActiveContext</summary> 
		protected override void AddInternalsToContext()
		{
			if(_function!=null)
			{
				// Related entities join the same context as this entity. Entities that are not set
				// are skipped.
				_function.ActiveContext = base.ActiveContext;
			}
			if(_menu!=null)
			{
				_menu.ActiveContext = base.ActiveContext;
			}
		}
		/// <summary>
		/// Initializes the member members of this Entity to start a proper entity graph/tree.
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// References are cleared before dependency injection, so injected code sees an empty
			// graph.
			_function = null;
			_menu = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>	
		/// Creates hashtables for the custom properties and field custom properties which are Generator based, which means which categories and C#/VB field names are defined by the Generator. 
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once from the static constructor. The dictionaries are shared by every instance
			// and returned as they are by the static and the per-instance property accessors.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// Custom Properties: (none) 

			fieldHashtable = new Dictionary<string, string>();
			// One entry per field name, each with an empty dictionary. The field names are the
			// keys looked up through FieldsCustomProperties.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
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
			_fieldsCustomProperties.Add("MenuID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RunOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _function</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the current function, which may be null. The FunctionID index is passed so
			// that the key is cleared only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", MenuActionEntity.Relations.FunctionEntityUsingFunctionID, true, signalRelatedEntity, "MenuAction", resetFKFields, new int[] { (int)MenuActionFieldIndex.FunctionID } );		
			// The reference is cleared after the base has used it to unsubscribe and signal.
			_function = null;
		}

		/// <summary> setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			// The previous function is detached first, with signalling and key reset, so it drops
			// this entity before the new one is stored.
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			// Subscribes to the new function's changes and syncs FunctionID from its key.
			base.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", MenuActionEntity.Relations.FunctionEntityUsingFunctionID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities. React on related entity change if necessary</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnFunctionPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the function triggers a reaction here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary> Removes the sync logic for member _menu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMenu(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as for the function, but for MenuID.
			base.PerformDesetupSyncRelatedEntity( _menu, new PropertyChangedEventHandler( OnMenuPropertyChanged ), "Menu", MenuActionEntity.Relations.MenuEntityUsingMenuID, true, signalRelatedEntity, "MenuAction", resetFKFields, new int [] { (int)MenuActionFieldIndex.MenuID } );		
			_menu = null;
		}

		/// <summary> setups the sync logic for member _menu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenu(IEntity2 relatedEntity)
		{
			// The old menu is released before the new one is attached, so this entity is never
			// linked to two menus.
			DesetupSyncMenu(true, true);
			_menu = (MenuEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _menu, new PropertyChangedEventHandler( OnMenuPropertyChanged ), "Menu", MenuActionEntity.Relations.MenuEntityUsingMenuID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded from related entities. React on related entity change if necessary</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event data object</param>
		private void OnMenuPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the menu triggers a reaction here.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the MenuActionEntity with default values.</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is: fields, then the new flag and the validator, then the members, so that
			// the hooks see a complete entity.
			OnInitializing();
			this.Fields = fields;
			// Every constructor marks the entity as new, including the ones that take an ID. Data
			// is not loaded here.
			this.IsNew = true;
			
			// Validator
			this.Validator = validator;

			// Runs after Fields is set, so injected code can read field values.
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static MenuActionRelations Relations
		{
			// A new relations object is created on each access.
			get	{ return new MenuActionRelations(); }
		}
	
		/// <summary> Gets a Dictionary with all the custom properties for this Entity.</summary>
		public static Dictionary<string, string> CustomProperties {  get {return _customProperties;} }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Function' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get
			{
				// Describes the many-to-one path from this entity to its function through
				// FunctionID.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), MenuActionEntity.Relations.FunctionEntityUsingFunctionID, 68, 56, 0, null, null, null, null, "Function", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Menu' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenu
		{
			get
			{
				// Describes the many-to-one path from this entity to its menu through MenuID.
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))), MenuActionEntity.Relations.MenuEntityUsingMenuID, 68, 67, 0, null, null, null, null, "Menu", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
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
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity MenuAction</summary>
		public virtual System.Guid ID
		{
			// The primary key. Assigning it in a constructor only sets the value and fetches
			// nothing.
			get { return (System.Guid)GetValue((int)MenuActionFieldIndex.ID, true); }
			set	{ SetValue((int)MenuActionFieldIndex.ID, value); }
		}

		/// <summary> The DisplayName property of the Entity MenuAction</summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)MenuActionFieldIndex.DisplayName, true); }
			set	{ SetValue((int)MenuActionFieldIndex.DisplayName, value); }
		}

		/// <summary> The CreatedDate property of the Entity MenuAction</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)MenuActionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)MenuActionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity MenuAction</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)MenuActionFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)MenuActionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity MenuAction</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)MenuActionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)MenuActionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity MenuAction</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)MenuActionFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)MenuActionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity MenuAction</summary>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: there is no setter, so this value only comes from fetched data.
			get { return (System.Byte[])GetValue((int)MenuActionFieldIndex.RowVersion, true); }
		}

		/// <summary> The MenuID property of the Entity MenuAction</summary>
		public virtual System.Guid MenuID
		{
			get { return (System.Guid)GetValue((int)MenuActionFieldIndex.MenuID, true); }
			set	{ SetValue((int)MenuActionFieldIndex.MenuID, value); }
		}

		/// <summary> The RunOrder property of the Entity MenuAction</summary>
		public virtual System.Int32 RunOrder
		{
			get { return (System.Int32)GetValue((int)MenuActionFieldIndex.RunOrder, true); }
			set	{ SetValue((int)MenuActionFieldIndex.RunOrder, value); }
		}

		/// <summary> The FunctionID property of the Entity MenuAction</summary>
		public virtual Nullable<System.Guid> FunctionID
		{
			// The field is read with false, where the other properties use true, and the result is
			// returned as a nullable Guid.
			get { return (Nullable<System.Guid>)GetValue((int)MenuActionFieldIndex.FunctionID, false); }
			set	{ SetValue((int)MenuActionFieldIndex.FunctionID, value); }
		}

		/// <summary> The IsSystem property of the Entity MenuAction</summary>
		public virtual Nullable<System.Boolean> IsSystem
		{
			// Nullable, read the same way as FunctionID.
			get { return (Nullable<System.Boolean>)GetValue((int)MenuActionFieldIndex.IsSystem, false); }
			set	{ SetValue((int)MenuActionFieldIndex.IsSystem, value); }
		}

		/// <summary> Gets / sets related entity of type 'FunctionEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FunctionEntity Function
		{
			get	{ return _function; }
			set
			{
				// While deserializing, the graph is being rebuilt, so the sync is installed
				// directly instead of asking the related entity, which may not be complete yet.
				if(this.IsDeserializing)
				{
					SetupSyncFunction(value);
				}
				else
				{
					// Outside deserialization, the change is routed through the related entity so
					// both sides stay consistent. It calls back into SetRelatedEntity or
					// UnsetRelatedEntity.
					if(value==null)
					{
						// Setting null when nothing is linked does nothing.
						if(_function != null)
						{
							// The function removes this entity, which ends in DesetupSyncFunction
							// and the FunctionID reset.
							_function.UnsetRelatedEntity(this, "MenuAction");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "MenuAction");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'MenuEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MenuEntity Menu
		{
			get	{ return _menu; }
			set
			{
				// Same rule as Function: during deserialization, link directly.
				if(this.IsDeserializing)
				{
					SetupSyncMenu(value);
				}
				else
				{
					if(value==null)
					{
						if(_menu != null)
						{
							// The menu unlinks this entity, which clears the reference and MenuID.
							_menu.UnsetRelatedEntity(this, "MenuAction");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "MenuAction");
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

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// The fixed type value of this entity. The prefetch paths above pass the same number.
			get { return 68; }
		}
		#endregion

		#region Relations sub-types

		/// <summary>
		/// Constant names of the related members. They match the strings in the switch statements
		/// and in GetRelatedData.
		/// </summary>
		public static class MemberNames
		{
			// __LLBLGENPRO_USER_CODE_REGION_START RelationMemberNamesExtra

			// __LLBLGENPRO_USER_CODE_REGION_END

		
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
			/// <summary>Member name Menu</summary>
			public static readonly string Menu = "Menu";
		}
		#endregion
	}
}
