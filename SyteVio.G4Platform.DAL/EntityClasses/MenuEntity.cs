using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Menu'.<br/><br/>
	/// </summary>
	[Serializable]
	public class MenuEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<MenuEntity> _menu_;
		private EntityCollection<MenuActionEntity> _menuAction;
		private MenuEntity _menu;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static MenuEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SortOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentMenuID", fieldHashtable);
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
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public MenuEntity() : base("MenuEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		public MenuEntity(IEntityFields2 fields) : base("MenuEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public MenuEntity(IValidator validator) : base("MenuEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Menu which data should be fetched into this Menu object</param>
		public MenuEntity(System.Guid iD) : base("MenuEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Menu which data should be fetched into this Menu object</param>
		/// <param name="validator">The custom validator object for this MenuEntity</param>
		public MenuEntity(System.Guid iD, IValidator validator) : base("MenuEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected MenuEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_menu_ = (EntityCollection<MenuEntity>)info.GetValue("_menu_", typeof(EntityCollection<MenuEntity>));
				_menuAction = (EntityCollection<MenuActionEntity>)info.GetValue("_menuAction", typeof(EntityCollection<MenuActionEntity>));
				_menu = (MenuEntity)info.GetValue("_menu", typeof(MenuEntity));
				if(_menu!=null)
				{
					_menu.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MenuFieldIndex)fieldIndex)
			{
				case MenuFieldIndex.ParentMenuID:
					DesetupSyncMenu(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>This function sets the member field which is associated with the passed in propertyname name to the specified value.</summary>
		/// <param name="propertyName">Name of the property to set the related entity for.</param>
		/// <param name="entity">entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Menu":
					this.Menu = (MenuEntity)entity;
					break;
				case "Menu_":
					this.Menu_.Add((MenuEntity)entity);
					break;
				case "MenuAction":
					this.MenuAction.Add((MenuActionEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>This function checks if there are objects pending, which should first be saved before this entity is saved.</summary>
		/// <param name="propertyName">Name of the property for which should be checked if the related entity in that property has been saved already</param>
		/// <returns>true if this entity has objects pending, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This function sets the passed in relatedEntity to the property with the passed in name.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Menu":
					SetupSyncMenu(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Menu_":
					this.Menu_.Add((MenuEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "MenuAction":
					this.MenuAction.Add((MenuActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>This function removes the passed in relatedEntity to the respective member field for the name specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity.</param>
		/// <param name="fieldName">The field to remove the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">will execute the Set Related Entity call with the overwrite flag set to true.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Menu":
					DesetupSyncMenu(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Menu_":
					base.PerformRelatedEntityRemoval(this.Menu_, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "MenuAction":
					base.PerformRelatedEntityRemoval(this.MenuAction, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references to other existing Entities using this instance as the starting point.</summary>
		/// <returns>List with depending related entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references to the instance using this instance -as the target of all found references-.</summary>
		/// <returns>List with dependent related entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_menu!=null)
			{
				toReturn.Add(_menu);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which are directly related to this entity.</summary>
		/// <returns>All the related EntityCollections in a list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Menu_);
			toReturn.Add(this.MenuAction);
			return toReturn;
		}

		#region Custom Serializer
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_menu_", ((_menu_!=null) && (_menu_.Count>0) && !this.MarkedForDeletion)?_menu_:null);
				info.AddValue("_menuAction", ((_menuAction!=null) && (_menuAction.Count>0) && !this.MarkedForDeletion)?_menuAction:null);
				info.AddValue("_menu", (!this.MarkedForDeletion?_menu:null));
			}
			base.GetObjectData(info, context);
		}
		#endregion

		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(MenuFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(MenuFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new MenuRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Menu'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenu_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuFields.ParentMenuID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'MenuAction'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenuAction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuActionFields.MenuID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Menu'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMenu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MenuFields.ID, null, ComparisonOperator.Equal, this.ParentMenuID));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.MenuEntity);
		}

		/// <summary> Creates a new ITypeDefaultValue implementation.</summary>
		/// <returns>Created object.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The IEntityFactory2 for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory));
		}

		/// <summary>Adds the member collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_menu_);
			collectionsQueue.Enqueue(_menuAction);
		}

		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_menu_ = (EntityCollection<MenuEntity>) collectionsQueue.Dequeue();
			_menuAction = (EntityCollection<MenuActionEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections </summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (_menu_ != null) return true;
			if (_menuAction != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Fills the queue with m:1 entity collections which are not populated but required and have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Menu", _menu);
			toReturn.Add("Menu_", _menu_);
			toReturn.Add("MenuAction", _menuAction);
			return toReturn;
		}

		/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_menu_!=null)
			{
				_menu_.ActiveContext = base.ActiveContext;
			}
			if(_menuAction!=null)
			{
				_menuAction.ActiveContext = base.ActiveContext;
			}
			if(_menu!=null)
			{
				_menu.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_menu_ = null;
			_menuAction = null;
			_menu = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this MenuEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties for the passed in fieldname</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static MenuRelations Relations
		{
			get	{ return new MenuRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Menu' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenu_
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))), (IEntityRelation)MenuEntity.Relations.MenuEntityUsingParentMenuID, (int)SyteVio.G4Platform.DAL.EntityType.MenuEntity, (int)SyteVio.G4Platform.DAL.EntityType.MenuEntity, 0, null, null, null, null, "Menu_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MenuAction' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenuAction
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MenuActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory))), (IEntityRelation)MenuEntity.Relations.MenuActionEntityUsingMenuID, (int)SyteVio.G4Platform.DAL.EntityType.MenuEntity, (int)SyteVio.G4Platform.DAL.EntityType.MenuActionEntity, 0, null, null, null, null, "MenuAction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Menu' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMenu
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))), (IEntityRelation)MenuEntity.Relations.MenuEntityUsingIDParentMenuID, (int)SyteVio.G4Platform.DAL.EntityType.MenuEntity, (int)SyteVio.G4Platform.DAL.EntityType.MenuEntity, 0, null, null, null, null, "Menu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Gets the custom properties for this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return MenuEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties for the fields of this entity type.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return MenuEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Menu</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)MenuFieldIndex.ID, true); }
			set	{ SetValue((int)MenuFieldIndex.ID, value); }
		}

		/// <summary> The DisplayName property of the Entity Menu</summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)MenuFieldIndex.DisplayName, true); }
			set	{ SetValue((int)MenuFieldIndex.DisplayName, value); }
		}

		/// <summary> The SortOrder property of the Entity Menu</summary>
		public virtual System.Int32 SortOrder
		{
			get { return (System.Int32)GetValue((int)MenuFieldIndex.SortOrder, true); }
			set	{ SetValue((int)MenuFieldIndex.SortOrder, value); }
		}

		/// <summary> The ParentMenuID property of the Entity Menu</summary>
		public virtual Nullable<System.Guid> ParentMenuID
		{
			get { return (Nullable<System.Guid>)GetValue((int)MenuFieldIndex.ParentMenuID, true); }
			set	{ SetValue((int)MenuFieldIndex.ParentMenuID, value); }
		}

		/// <summary> The CreatedDate property of the Entity Menu</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)MenuFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)MenuFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Menu</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)MenuFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)MenuFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Menu</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)MenuFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)MenuFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Menu</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)MenuFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)MenuFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Menu</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)MenuFieldIndex.RowVersion, true); }
		}

		/// <summary> The IsSystem property of the Entity Menu</summary>
		public virtual Nullable<System.Boolean> IsSystem
		{
			get { return (Nullable<System.Boolean>)GetValue((int)MenuFieldIndex.IsSystem, true); }
			set	{ SetValue((int)MenuFieldIndex.IsSystem, value); }
		}

		/// <summary> The ClientID property of the Entity Menu</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)MenuFieldIndex.ClientID, true); }
			set	{ SetValue((int)MenuFieldIndex.ClientID, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MenuEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MenuEntity))]
		public virtual EntityCollection<MenuEntity> Menu_
		{
			get
			{
				if(_menu_==null)
				{
					_menu_ = new EntityCollection<MenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory)));
					_menu_.SetContainingEntityInfo(this, "Menu");
				}
				return _menu_;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'MenuActionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(MenuActionEntity))]
		public virtual EntityCollection<MenuActionEntity> MenuAction
		{
			get
			{
				if(_menuAction==null)
				{
					_menuAction = new EntityCollection<MenuActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuActionEntityFactory)));
					_menuAction.SetContainingEntityInfo(this, "Menu");
				}
				return _menuAction;
			}
		}

		/// <summary> Gets / sets related entity of type 'MenuEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual MenuEntity Menu
		{
			get { return _menu; }
			set
			{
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
							_menu.UnsetRelatedEntity(this, "Menu_");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Menu_");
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

		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.MenuEntity; }
		}

		#endregion

		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _menu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMenu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_menu, new PropertyChangedEventHandler( OnMenuPropertyChanged ), "Menu", MenuEntity.Relations.MenuEntityUsingIDParentMenuID, true, signalRelatedEntity, "Menu_", resetFKFields, new int[] { (int)MenuFieldIndex.ParentMenuID } );
			_menu = null;
		}

		/// <summary>setups the sync logic for member _menu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMenu(IEntity2 relatedEntity)
		{
			DesetupSyncMenu(true, true);
			_menu = (MenuEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _menu, new PropertyChangedEventHandler( OnMenuPropertyChanged ), "Menu", MenuEntity.Relations.MenuEntityUsingIDParentMenuID, true, new string[] { } );
		}

		/// <summary>Handles property changed events of a related entity of type 'Menu'.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnMenuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

		/// <summary>Statically available names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Menu</summary>
			public static readonly string Menu = "Menu";
			/// <summary>Member name Menu_</summary>
			public static readonly string Menu_ = "Menu_";
			/// <summary>Member name MenuAction</summary>
			public static readonly string MenuAction = "MenuAction";
		}
	}
}
