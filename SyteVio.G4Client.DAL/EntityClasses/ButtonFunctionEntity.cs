using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ButtonFunction'.</summary>
	[Serializable]
	public partial class ButtonFunctionEntity : CommonEntityBase  // __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
						, System.Runtime.Serialization.ISerializable		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity> _buttonFunctionValue;
		private ButtonEntity _button;
		private FunctionEntity _function;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private string _functionName;
		private int _functionType;

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.
		/// </summary>
		static ButtonFunctionEntity()
		{
			// The static dictionaries must exist before any instance asks for CustomProperties or
			// FieldsCustomProperties. Running this in the static constructor guarantees that, and
			// all instances share the one pair of dictionaries.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionEntity"/> class.</summary>
		/// <remarks>The entity is not intialized, and is empty. Please be sure to correctly initialize the object before passing it to 
		/// any method requiring this entity initialied, like a FetchUsingPK() call. The entity is not placed under any entity tracking, so no entity fetch or save logic in a unitOfWork or other framework logic will use this entity</remarks>
		public ButtonFunctionEntity() : base("ButtonFunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}


		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionEntity"/> class, using a SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 object.</summary>
		/// <param name="fields">Fields object to use for this entity instance.</param>
		/// <remarks>The entity is not placed under any entity tracking, so no entity fetch or save logic in a unitOfWork or other framework logic will use this entity</remarks>
		public ButtonFunctionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionEntity"/> class, using a IValidator implementation.</summary>
		/// <param name="validator">The custom validator implementation which should be used for this entity.</param>
		public ButtonFunctionEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}


		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionEntity"/> class.</summary>
		/// <param name="iD">PK value for ButtonFunction which data should be fetched into this ButtonFunction object.</param>
		/// <remarks>The entity is placed under the entity tracking of the caller.</remarks>
		public ButtonFunctionEntity(System.Guid iD) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set only after InitClassEmpty has created the fields, since SetValue
			// writes into them.
			this.ID = iD;
		}


		/// <summary>Initializes a new instance of the <see cref="ButtonFunctionEntity"/> class.</summary>
		/// <param name="iD">PK value for ButtonFunction which data should be fetched into this ButtonFunction object.</param>
		/// <param name="validator">The custom validator implementation which should be used for this entity.</param>
		/// <remarks>The entity is placed under the entity tracking of the caller.</remarks>
		public ButtonFunctionEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("ButtonFunctionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor for deserialization, restores the related entities and collections from the serialization info
		/// unless the fast serialization optimization is in use.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ButtonFunctionEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast optimization no related members are written by GetObjectData, so none are
			// read here. The check and the key names must stay identical to those in
			// GetObjectData, or deserialization will look up keys that were never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._buttonFunctionValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity>)info.GetValue("_buttonFunctionValue", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity>));
				this._button = (ButtonEntity)info.GetValue("_button", typeof(ButtonEntity));
				if(this._button!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription to the
					// restored related entity has to be attached again here.
					this._button.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._function = (FunctionEntity)info.GetValue("_function", typeof(FunctionEntity));
				if(this._function!=null)
				{
					this._function.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after every related member is restored, so the fixup sees the
				// complete graph.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key value changes, the related object held in memory no longer
			// matches it and is dropped. The new key is kept because resetFKFields is false.
			switch((ButtonFunctionFieldIndex)fieldIndex)
			{
				case ButtonFunctionFieldIndex.CustomButtonId:
					// signalRelatedEntity is true, so the button also removes this entity from its
					// side of the relation.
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

		/// <summary>Removes the sync logic for member _button</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncButton(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the foreign key fields that are cleared when resetFKFields is
			// true. Here that is only CustomButtonId.
			base.PerformDesetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", Relations.ButtonEntityUsingCustomButtonId, true, signalRelatedEntity, "ButtonFunction", resetFKFields, new int[] { (int)ButtonFunctionFieldIndex.CustomButtonId } );
			// Cleared after the desetup call, because that call still needs the old reference to
			// detach its handler.
			_button = null;
		}
		
		/// <summary>setups the sync logic for member _button</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncButton(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old button is detached first, with its foreign key reset, so the old and the new
			// button are never both wired to this entity.
			DesetupSyncButton(true, true);
			_button = (ButtonEntity)relatedEntity;
			// The empty string array means no field of this entity is copied from the button's
			// properties.
			this.PerformSetupSyncRelatedEntity( _button, new PropertyChangedEventHandler( OnButtonPropertyChanged ), "Button", Relations.ButtonEntityUsingCustomButtonId, true, new string[] { } );
		}
		

		/// <summary>Handles property change notifications which are sent from Entities which are related to this entity through a relation
		/// which is specified as a 'MappedByAttribute'. It sets the fields of this entity based on PK values of the related entity.
		/// </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event args, containing the name of the property which changed.</param>
		private void OnButtonPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No button property is mapped onto a field here, so every change notification is
			// ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Removes the sync logic for member _function</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFunction(bool signalRelatedEntity, bool resetFKFields)
		{
			// Same as the button case, but the only foreign key field reset is FunctionId.
			base.PerformDesetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionId, true, signalRelatedEntity, "ButtonFunction", resetFKFields, new int[] { (int)ButtonFunctionFieldIndex.FunctionId } );
			_function = null;
		}
		
		/// <summary>setups the sync logic for member _function</summary>
		/// <param name="relatedEntity">Related entity to setup sync logic for</param>
		private void SetupSyncFunction(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Detach the previous function first, resetting FunctionId, before wiring the new one.
			DesetupSyncFunction(true, true);
			_function = (FunctionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _function, new PropertyChangedEventHandler( OnFunctionPropertyChanged ), "Function", Relations.FunctionEntityUsingFunctionId, true, new string[] { } );
		}
		

		/// <summary>Handles property change notifications which are sent from Entities which are related to this entity through a relation
		/// which is specified as a 'MappedByAttribute'. It sets the fields of this entity based on PK values of the related entity.
		/// </summary>
		/// <param name="sender">The object which fired the event.</param>
		/// <param name="e">The event args, containing the name of the property which changed.</param>
		private void OnFunctionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No function property is mapped onto a field here, so notifications are ignored.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members of this entity.</summary>
		protected virtual void InitClassMembers()
		{
			// Related members start out null. ButtonFunctionValue creates its collection lazily
			// when first read.
			_buttonFunctionValue = null;
			_button = null;
			_function = null;
			// This runs before the user code region and OnInitClassMembersComplete, so both see
			// any injected dependencies.
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes the class empty with default values.</summary>
		/// <param name="validator">The validator object for this ButtonFunctionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before IsNew and before the members are set up, because
			// those steps work on the field set.
			this.Fields = fields;
			// A freshly constructed entity is treated as new, so a save inserts rather than
			// updates unless the flag is changed later.
			this.IsNew=true;
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Each field gets its own empty dictionary. Reusing one instance would make every
			// field share the same custom properties.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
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
		#endregion
		

		/// <summary>Creates new fields per the entity definition in the compiled mapper and returns the static cached version. Set's it to not tracking changes.</summary>
		/// <returns>A reference to the fields list of this entity.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The field set is looked up by LLBLGenProEntityName, so that name must match the name
			// passed to the base constructor.
			return FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}


		/// <summary>Checks if the current value for the field with the fieldIndex passed in is the null value</summary>
		/// <param name="fieldIndex">Index of the field to test if its CurrentValue is the null value</param>
		/// <returns>true if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ButtonFunctionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		

		/// <summary>Creates the <see cref="ITypeDefaultValue"/> instance used to construct an entity's fields with type default values. 
		/// Derived entity classes can override this method to construct their ITypeDefaultValue instance differently.</summary>
		/// <returns>The created ITypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}


		/// <summary>Creates the <see cref="IEntityFactory2"/> instance used to instantiate the entity.</summary>
		/// <returns>The created IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionEntityFactory));
		}
		

		/// <summary>Adds the member collections to the collections queue (on the BPI interface).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. GetFromMemberEntityCollectionsQueue must dequeue in
			// this same order, base first and then _buttonFunctionValue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_buttonFunctionValue);
		}
		

		/// <summary>Gets the member collections from the collections queue (on the ITP interface).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast expects the item this class enqueued. Any change to the enqueue order
			// breaks this.
			_buttonFunctionValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity>)collectionsQueue.Dequeue();
		}
		

		/// <summary>Determines whether this entity instance has any populated member entity collections (which can get deleted when this entity gets deleted)</summary>
		/// <returns>true if this instance has any populated member entity collections which can get deleted when this entity gets deleted, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that exists counts as populated even when it holds no items.
			if(_buttonFunctionValue != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		

		/// <summary>Creates the member entity collections queue, containing the collections which are dependent on this entity.</summary>
		/// <param name="requiredQueue">The queue indicating which member collection is required.</param>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// requiredQueue supplies one flag per collection, in the same order as the base. A
			// false flag enqueues null in place of a collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue()==true ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ButtonFunctionValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ButtonFunctionValueEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// The keys are the relation property names that SetRelatedEntityProperty accepts.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Button", _button);
			toReturn.Add("Function", _function);
			toReturn.Add("ButtonFunctionValue", _buttonFunctionValue);
			return toReturn;
		}


		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Each related member that is loaded is moved into the same active context as this
			// entity. Members that are null are skipped.
			if(_buttonFunctionValue!=null)
			{
				_buttonFunctionValue.ActiveContext = this.ActiveContext;
			}
			if(_button!=null)
			{
				_button.ActiveContext = this.ActiveContext;
			}
			if(_function!=null)
			{
				_function.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection is written as null. When this entity is marked for deletion,
				// no related data is written at all.
				info.AddValue("_buttonFunctionValue", ((_buttonFunctionValue!=null) && (_buttonFunctionValue.Count>0) && !this.MarkedForDeletion)?_buttonFunctionValue:null);
				info.AddValue("_button", (!this.MarkedForDeletion?_button:null));
				info.AddValue("_function", (!this.MarkedForDeletion?_function:null));
			}
			// The base class writes its own data after the related members, whichever optimization
			// is in use.
			base.GetObjectData(info, context);
		}
		

		/// <summary>Creates the <see cref="IRelationPredicateBucket"/> instance to get the related entity of type <see cref="ButtonFunctionValueEntity" /> to this entity instance using the relation with role name: 'ButtonFunctionValue'</summary>
		/// <returns>The bucket with the filter to fetch the related entities</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoButtonFunctionValue()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Child values are matched on their ButtonFunctionId against this entity's current ID.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ButtonFunctionValueFields.ButtonFunctionId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));		
			return bucket;
		}
		

		/// <summary>Creates the <see cref="IRelationPredicateBucket"/> instance to get the related entity of type <see cref="ButtonEntity" /> to this entity instance using the relation with role name: 'Button'</summary>
		/// <returns>The bucket with the filter to fetch the related entity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoButton()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			// Filters on the current CustomButtonId, so the result follows any unsaved change to
			// that key.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ButtonFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CustomButtonId));		
			return bucket;
		}
		

		/// <summary>Creates the <see cref="IRelationPredicateBucket"/> instance to get the related entity of type <see cref="FunctionEntity" /> to this entity instance using the relation with role name: 'Function'</summary>
		/// <returns>The bucket with the filter to fetch the related entity</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFunction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.FunctionFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FunctionId));		
			return bucket;
		}
		

		/// <summary>Returns a list of all the entities this entity instance references through many-to-one relations. For example from OrderEntity 
		/// the collection will contain all Employee, Shipper and Customer entities it is related to through the many-to-one relations defined on those entities</summary>
		/// <returns>A list of the entities referenced.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
	

		/// <summary>Returns a list of all the entities which depend on this entity instance through many to one relations. For example: from OrderEntity the vector will
		/// contain all OrderItemEntity objects it is related to through the many-to-one relation defined on OrderItemEntity.OrderID to OrderEntity.OrderID.</summary>
		/// <returns>A list of the depending entities.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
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
		

		/// <summary>Gets a list of all member entity collections of this entity.</summary>
		/// <returns>A list with the member entity collections</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> 
			{
				ButtonFunctionValue			};
		}
		
		/// <summary>Checks whether the one-way relations of this entity should be tested. This entity has no one-way relations of its own,
		/// so the check is handed to the base class.</summary>
		/// <returns>true if a one-way relation is found, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation is counted here, so the result is always that of the base class.
			int numberOfRelationsToTest=0;
			switch(propertyName)
			{
				case null:
				{
					// test every relation available for this entity
					break;
				}

				default:
				{
					// test only the specified relation (may be more than one), so fall back to the base
					return base.CheckOneWayRelations(propertyName);
				}
			}
			return numberOfRelationsToTest > 0 || base.CheckOneWayRelations(propertyName);
		}
		

		/// <summary>This method will set the relation between the entity and the related entity on a property level. This means that the entity passed will be the
		/// entity returned for the property with name propertyName.</summary>
		/// <param name="propertyName">Name of the property in this entity instance which is mapped to fieldName, which contains the relation which the relatedEntity should reside in</param>
		/// <param name="entity">The related entity. If set to null, any previous relation present will be removed from this entity instance</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Button":
				{
					// This goes through the property setter, which lets the button drive the
					// two-way link.
					this.Button = (ButtonEntity)entity;
					break;
				}
				case "Function":
				{
					this.Function = (FunctionEntity)entity;
					break;
				}
				case "ButtonFunctionValue":
				{
					// Reading ButtonFunctionValue creates the collection if it is missing, so this
					// never adds to null.
					this.ButtonFunctionValue.Add((ButtonFunctionValueEntity)entity);
					break;
				}
				default:
				{
					break;
				}
			}
		}
		

		/// <summary>This method will set the relation between the entity and the related entity. 
		/// You can also specify if the RelatedEntity.ForeignKey field(s) pointing to this entity (which resides in the related entity) should be updated with the values of the PK of this entity.
		/// If the currently related entity (passed in the constructor, for example in a 2-way 1:n relation the Customer in the Customer.Orders relation)
		/// is different from the entity set by this method, the relation is updated, that means the current related entity is removed from the relation. 
		/// When setting this related entity to null, the field(s) mapped by the related entity pointed to this entity are set to null and the relation to that entity is marked as dirty (non-recoverable)</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of field which has the relation mapped onto. NOTE: For this entity it's 'dummy', not pointing to existing fields, but what is set here is the related entity object</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Button":
				{
					// Setting a related entity replaces any previous one, through SetupSync.
					SetupSyncButton(relatedEntity);
			
					// notify of the related entity set action
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				}
				case "Function":
				{
					SetupSyncFunction(relatedEntity);
			
					// notify of the related entity set action
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				}
				case "ButtonFunctionValue":
				{
					// For the collection, the item is appended. Any earlier items are kept.
					this.ButtonFunctionValue.Add((ButtonFunctionValueEntity)relatedEntity);
					// notify of the related entity set action
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				}
				default:
				{
					break;
				}
			}
		}
		

		/// <summary>Removes the relation between the entity and the related entity as it's pointed to right now (so not a future relation). 
		/// If signalRelatedEntityManyToOne is true, the related entity is notified about the fact the relation was removed</summary>
		/// <param name="relatedEntity">Entity referenced right now in member variable 'relatedEntity'.</param>
		/// <param name="fieldName">Name of field which has the relation mapped onto.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, the entity referenced in relatedEntity is notified about this unset operation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Button":
				{
					// signalRelatedEntity is false because the related entity started the unset.
					// The foreign key is reset.
					DesetupSyncButton(false, true);
					// notify of the related entity unset action
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				}
				case "Function":
				{
					DesetupSyncFunction(false, true);
					// notify of the related entity unset action
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				}
				case "ButtonFunctionValue":
				{
					// signalRelatedEntityManyToOne is passed through to decide whether the removed
					// value entity is told of the removal.
					this.PerformRelatedEntityRemoval(this.ButtonFunctionValue, relatedEntity, signalRelatedEntityManyToOne);
					// notify of the related entity unset action
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				}
				default:
				{
					break;
				}
			}
		}

		/// <summary>Checks if the original value for the field with the fieldIndex passed in is the null value</summary>
		public bool TestOriginalFieldValueForNull(ButtonFunctionFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Gets all relations of the ButtonFunctionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.ButtonFunctionRelations().GetAllRelations();
		}
		
		#region Custom Entity property code
		/// <summary>Gets the functionName of the ButtonFunction. </summary>
		/// <returns>The functionName of the ButtonFunction</returns>
		public string FunctionName
		{
			// FunctionName and FunctionType are plain members outside Fields. They are not written
			// by GetObjectData, so they are not carried through this entity's serialization.
			get { return _functionName; }
			set { _functionName = value; }
		}		

		/// <summary> Gets the functionType of the ButtonFunction</summary>
		/// <returns>The functionType of the ButtonFunction</returns>
		public int FunctionType
		{
			get { return _functionType; }
			set { _functionType = value; }
		}
		#endregion
	}
}
