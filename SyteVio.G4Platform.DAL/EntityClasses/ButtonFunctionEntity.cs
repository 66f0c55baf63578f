using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.EntityClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'ButtonFunction'.<br/><br/>
	/// </summary>
	[Serializable]
	public class ButtonFunctionEntity : CommonEntityBase, ISerializable
		
	{
		private EntityCollection<ButtonFunctionValueEntity> _buttonFunctionValue;
		private ButtonEntity _button;
		private FunctionEntity _function;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static ButtonFunctionEntity()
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
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomButtonId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FunctionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RunOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary> CTor</summary>
		public ButtonFunctionEntity() : base("ButtonFunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		public ButtonFunctionEntity(IEntityFields2 fields) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The IValidator object for this entity.</param>
		public ButtonFunctionEntity(IValidator validator) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ButtonFunction which data should be fetched into this ButtonFunction object</param>
		public ButtonFunctionEntity(System.Guid iD) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ButtonFunction which data should be fetched into this ButtonFunction object</param>
		/// <param name="validator">The custom validator object for this ButtonFunctionEntity</param>
		public ButtonFunctionEntity(System.Guid iD, IValidator validator) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ButtonFunctionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_buttonFunctionValue = (EntityCollection<ButtonFunctionValueEntity>)info.GetValue("_buttonFunctionValue", typeof(EntityCollection<ButtonFunctionValueEntity>));
				_button = (ButtonEntity)info.GetValue("_button", typeof(ButtonEntity));
				if(_button!=null)
				{
					_button.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(_function!=null)
				{
					_function.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Desync actions for FKs in this Entity
			switch((ButtonFunctionFieldIndex)fieldIndex)
			{
				case ButtonFunctionFieldIndex.CustomButtonId:
					DesetupSyncButton(true, false);
					break;
				case ButtonFunctionFieldIndex.FunctionId:
					DesetupSyncFunction(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>This function sets the member field which is associated with the passed in propertyname name to the specified value.
		/// The value is converted to the actual member field's value and the member field is set to that converted value</summary>
		/// <param name="propertyName">Name of the property to set the related entity for. Object hierarchy can be traversed in search of the entity, by adding extra '.'s (so 'Entity1.Entity2.Entity3' traverses the object hierarchy)</param>
		/// <param name="entity">entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Button":
					this.Button = (ButtonEntity)entity;
					break;
				case "Function":
					this.Function = (FunctionEntity)entity;
					break;
				case "ButtonFunctionValue":
					this.ButtonFunctionValue.Add((ButtonFunctionValueEntity)entity);
					break;
			}
		}

		/// <summary>This function checks if there are objects pending, which should first be saved before this entity is saved. 
		/// This is the case when a field in this object has to be updated with a value from a new related entity, which isn't saved yet.
		/// (so a pointer field in this entity has to be updated with a value of a field of the new related entity)</summary>
		/// <param name="propertyName">Name of the property for which should be checked if the related entity in that property has been saved already</param>
		/// <returns>true if this entity has objects pending, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// no properties specified so check all properties.
					return ((numberOfOneWayRelations > 0) || (base.CheckOneWayRelations(null)));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>This function sets the passed in relatedEntity to the property with the passed in name. The new related entity will receive the reference to the calling EntityBase
		/// object inside for the relation related to the property.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field to set the related entity to.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Button":
					SetupSyncButton(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Function":
					SetupSyncFunction(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ButtonFunctionValue":
					this.ButtonFunctionValue.Add((ButtonFunctionValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
			}
		}

		/// <summary>This function removes the passed in relatedEntity to the respective member field for the name specified.</summary>
		/// <param name="relatedEntity">Entity to remove as a related entity.</param>
		/// <param name="fieldName">The field to remove the related entity for.</param>
		/// <param name="signalRelatedEntityManyToOne">will execute the Set Related Entity call with the overwrite flag set to true. Used by the SyncRelatedEntity mechanism.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Button":
					DesetupSyncButton(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Function":
					DesetupSyncFunction(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ButtonFunctionValue":
					base.PerformRelatedEntityRemoval(this.ButtonFunctionValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references to other existing Entities using this instance as the starting point. This means for example
		/// that if this instance is of type of Order will return references to 1 entities (Customer), which are entities this instance has a reference to, either direct or through a RelatedEntity instance.</summary>
		/// <returns>List with dependent related entities.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a list of all entity references to the instance using this instance -as the target of all found references-. This means for example
		/// that this instance is of type of OrderDetail will return references to 1 entities (MyOrder), which entities have to this instance a reference to, either direct or through an EntityCollection instance.</summary>
		/// <returns>List with dependent related entities.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_button!=null)
			{
				toReturn.Add(_button);
			}
			if(_function!=null)
			{
				toReturn.Add(_function);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections which are directly related to this entity.</summary>
		/// <returns>All the related EntityCollections in a list.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			 List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(ButtonFunctionValue);
			return toReturn;
		}

		#region Custom Serializer
		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{ 
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_buttonFunctionValue", ((_buttonFunctionValue!=null) && (_buttonFunctionValue.Count>0) && !this.MarkedForDeletion)?_buttonFunctionValue:null);
				info.AddValue("_button", (!this.MarkedForDeletion?_button:null));
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
			}
			base.GetObjectData(info, context);
		} 
		#endregion

		
		/// <summary>Tests the original field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's original value is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ButtonFunctionFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests the current field value for NULL.</summary>
		/// <param name="fieldIndex">The fieldIndex.</param>
		/// <returns>true if the field's value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ButtonFunctionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all the relations this entity has.</summary>
		/// <returns>all relations this entity has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ButtonFunctionRelations().GetAllRelations();
		}
		
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ButtonFunctionValue'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoButtonFunctionValue()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFunctionValueFields.ButtonFunctionId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Button'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoButton()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ButtonFields.ID, null, ComparisonOperator.Equal, this.CustomButtonId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Function'.</summary>
		/// <returns>Ready to use IRelationPredicateBucket instance</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFunction()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FunctionFields.ID, null, ComparisonOperator.Equal, this.FunctionId));
			return bucket;
		}

		/// <summary> Creates a new IEntityFields2 object.</summary>
		/// <returns>Created Fields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ButtonFunctionEntity);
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
			return EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionEntityFactory));
		}
		/// <summary>Adds the member collections to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_buttonFunctionValue);
		}
		/// <summary> Gets from the queue the member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_buttonFunctionValue = (EntityCollection<ButtonFunctionValueEntity>) collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are populated member entity collections </summary>
		/// <returns>true if there are populated member entity collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (_buttonFunctionValue != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Fills the queue with m:1 entity collections which are not populated but required and have to be populated.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ButtonFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionValueEntityFactory))) : null);
		}
		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Button", _button);
			toReturn.Add("Function", _function);
			toReturn.Add("ButtonFunctionValue", _buttonFunctionValue);
			return toReturn;
		}

				/// <summary>Adds the internals to the context object.</summary>
		protected override void AddInternalsToContext()
		{
			if(_buttonFunctionValue!=null)
			{
				_buttonFunctionValue.ActiveContext = base.ActiveContext;
			}
			if(_button!=null)
			{
				_button.ActiveContext = base.ActiveContext;
			}
			if(_function!=null)
			{
				_function.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_buttonFunctionValue = null;
			_button = null;
			_function = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ButtonFunctionEntity</param>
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

		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		/// <returns>A readonly IDictionary(Of String, String) reference which contains custom properties</returns>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>
		/// Gets the custom properties for the passed in fieldname
		/// </summary>
		/// <returns>A readonly IDictionary(Of String, String) reference which contains custom properties for the passed in fieldname</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		#endregion

		#region LLBLGEN PRO HashtableAccessControl

		/// <summary>
		/// Gets the PrefetchPath which will fetch all data related to this entity.
		/// </summary>
		/// <returns>Ready to use IPrefetchPath implementation, which can be used to directly query all related data of this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathButtonFunctionValue
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ButtonFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionValueEntityFactory))), (IEntityRelation)ButtonFunctionEntity.Relations.ButtonFunctionValueEntityUsingButtonFunctionId, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionEntity, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionValueEntity, 0, null, null, null, null, "ButtonFunctionValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		/// <summary>
		/// Gets the PrefetchPath which will fetch all data related to this entity.
		/// </summary>
		/// <returns>Ready to use IPrefetchPath implementation, which can be used to directly query all related data of this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathButton
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ButtonEntityFactory))), (IEntityRelation)ButtonFunctionEntity.Relations.ButtonEntityUsingCustomButtonId, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionEntity, (int)SyteVio.G4Platform.DAL.EntityType.ButtonEntity, 0, null, null, null, null, "Button", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>
		/// Gets the PrefetchPath which will fetch all data related to this entity.
		/// </summary>
		/// <returns>Ready to use IPrefetchPath implementation, which can be used to directly query all related data of this entity</returns>
		public static IPrefetchPathElement2 PrefetchPathFunction
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FunctionEntityFactory))), (IEntityRelation)ButtonFunctionEntity.Relations.FunctionEntityUsingFunctionId, (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionEntity, 37, 0, null, null, null, null, "Function", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Custom properties which are mapped onto this entity. Will always return a non-null value. Is empty if there are no custom properties for this entity.</summary>
		/// <remarks>Mainly for databinding purposes, so one can bind on e.g. a custom "Error" property etc.</remarks>
		/// <remarks>All custom properties are returned by GetCustomProperty()</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ButtonFunctionEntity.CustomProperties; }
		}

		/// <summary>Custom field properties which are mapped onto this entity. Will always return a non-null value. Is empty if there are no custom properties for the fields of this entity.</summary>
		/// <remarks>Mainly for databinding purposes, so one can bind on e.g. a custom "Error" property etc.</remarks>
		/// <remarks>All custom field properties are returned by GetCustomProperty()</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ButtonFunctionEntity.FieldsCustomProperties; }
		}

		#endregion

		/// <summary>
		/// Internal property for exposing the IRelationFactory object outside this entity to be used for easy-queries. 
		/// </summary>
		public static ButtonFunctionRelations Relations 
		{
			get { return new ButtonFunctionRelations(); }
		}

		#region Entity properties

		/// <summary> The ID property of the Entity ButtonFunction</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.ID, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity ButtonFunction</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.ClientID, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.ClientID, value); }
		}

		/// <summary> The CustomButtonId property of the Entity ButtonFunction</summary>
		public virtual System.Guid CustomButtonId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.CustomButtonId, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.CustomButtonId, value); }
		}

		/// <summary> The FunctionId property of the Entity ButtonFunction</summary>
		public virtual System.Guid FunctionId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.FunctionId, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.FunctionId, value); }
		}

		/// <summary> The RunOrder property of the Entity ButtonFunction</summary>
		public virtual int RunOrder
		{
			get { return (int)GetValue((int)ButtonFunctionFieldIndex.RunOrder, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.RunOrder, value); }
		}

		/// <summary> The CreatedDate property of the Entity ButtonFunction</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ButtonFunctionFieldIndex.CreatedDate, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity ButtonFunction</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ButtonFunction</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ButtonFunctionFieldIndex.ModifiedDate, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity ButtonFunction</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ButtonFunctionFieldIndex.ModifiedByUserId, true); }
			set { SetValue((int)ButtonFunctionFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity ButtonFunction</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)ButtonFunctionFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ButtonFunctionValueEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ButtonFunctionValueEntity))]
		public virtual EntityCollection<ButtonFunctionValueEntity> ButtonFunctionValue
		{
			get
			{
				if(_buttonFunctionValue==null)
				{
					_buttonFunctionValue = new EntityCollection<ButtonFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ButtonFunctionValueEntityFactory)));
					_buttonFunctionValue.SetContainingEntityInfo(this, "ButtonFunction");
				}
				return _buttonFunctionValue;
			}
		}

		/// <summary> Gets / sets related entity of type 'ButtonEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ButtonEntity Button
		{
			get { return _button; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncButton(value);
				}
				else
				{
					if(value==null)
					{
						if(_button != null)
						{
							_button.UnsetRelatedEntity(this, "ButtonFunction");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ButtonFunction");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'FunctionEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FunctionEntity Function
		{
			get { return _function; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncFunction(value);
				}
				else
				{
					if(value==null)
					{
						if(_function != null)
						{
							_function.UnsetRelatedEntity(this, "ButtonFunction");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ButtonFunction");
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
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ButtonFunctionEntity; }
		}

		#endregion
		
		#region SetupSync for related entity helper methods
		/// <summary> Removes the sync logic for member _button</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncButton(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", ButtonFunctionEntity.Relations.ButtonEntityUsingCustomButtonId, true, signalRelatedEntity, "ButtonFunction", resetFKFields, new int[] { (int)ButtonFunctionFieldIndex.CustomButtonId } );
			_button = null;
		}
		
		/// <summary>setups the sync logic for member _button</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncButton(IEntity2 relatedEntity)
		{
			DesetupSyncButton(true, true);
			_button = (ButtonEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", ButtonFunctionEntity.Relations.ButtonEntityUsingCustomButtonId, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of a related entity of type 'Button'. These events cascade 'up' for entities that are directly or indirectly related to the current entity, e.g., if a 
		/// 'grandparent' entity changes a property, the 'parent' entity will cascade the event up to the 'child' entity so the 'child' entity can sync itself with the 'grandparent' 
		/// entity for the key field(s) that join each entity. Similarly, 'grandchild' entities cascade events 'down' to the 'parent' e ntity which principally raises the 
		/// PropertyChanged event when one of its related entities (typically 'child' entities) cascades an event to it.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnButtonPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _function</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", ButtonFunctionEntity.Relations.FunctionEntityUsingFunctionId, true, signalRelatedEntity, "ButtonFunction", resetFKFields, new int[] { (int)ButtonFunctionFieldIndex.FunctionId } );
			_function = null;
		}
		
		/// <summary>setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFunction(IEntity2 relatedEntity)
		{
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", ButtonFunctionEntity.Relations.FunctionEntityUsingFunctionId, true, new string[] { } );
		}
		
		/// <summary>Handles property changed events of a related entity of type 'Function'. These events cascade 'up' for entities that are directly or indirectly related to the current entity, e.g., if a 
		/// 'grandparent' entity changes a property, the 'parent' entity will cascade the event up to the 'child' entity so the 'child' entity can sync itself with the 'grandparent' 
		/// entity for the key field(s) that join each entity. Similarly, 'grandchild' entities cascade events 'down' to the 'parent' e ntity which principally raises the 
		/// PropertyChanged event when one of its related entities (typically 'child' entities) cascades an event to it.</summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The PropertyChangedEventArgs instance containing the event data.</param>
		private void OnFunctionPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			/// <summary>Member name Button</summary>
			public static readonly string Button = "Button";
			/// <summary>Member name Function</summary>
			public static readonly string Function = "Function";
			/// <summary>Member name ButtonFunctionValue</summary>
			public static readonly string ButtonFunctionValue = "ButtonFunctionValue";
		}
	}
}
