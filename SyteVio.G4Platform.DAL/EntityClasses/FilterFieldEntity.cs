using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'FilterField'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FilterFieldEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Class Member Declarations
		/// <summary>
		/// _field_ is the entity reached through RelatedFieldId. _field is the entity reached
		/// through FieldID. Both hold FieldEntity.
		/// </summary>
		private FieldEntity _field_;
		private FieldEntity _field;
		private FieldParentInfoEntity _fieldParentInfo;
		private FilterEntity _filter;
		/// <summary>
		/// Both dictionaries are static, so every instance shares them. The CustomProperties and
		/// FieldsCustomProperties getters hand out these same mutable objects, so a change made
		/// through one instance is seen by all.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Initializes the class members</summary>
		static FilterFieldEntity()
		{
			// The static tables are built before any instance or static property is used.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterFieldEntity"/> class.
		/// </summary>
		public FilterFieldEntity() : base("FilterFieldEntity")
		{
			// CreateFields is virtual and is called during construction. A subclass override
			// therefore runs before that subclass's own constructor body.
			InitClassEmpty(null, CreateFields());
		}
				
		/// <summary> Initializes a new instance of the <see cref="FilterFieldEntity"/> class.</summary>
		/// <param name="fields">Fields object used for the fields in this entity instance</param>
		/// <remarks>CreateEntityFactory will create the factory instance to use for this entity instance.</remarks>
		public FilterFieldEntity(IEntityFields2 fields) : base("FilterFieldEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FilterFieldEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this FilterFieldEntity</param>
		public FilterFieldEntity(IValidator validator)
			: base("FilterFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="FilterFieldEntity"/> class.</summary>
		/// <param name="iD">PK value for FilterField which data should be fetched into this FilterField object. This is an independent value, not used by this entity instance.</param>
		public FilterFieldEntity(System.Guid iD) : base("FilterFieldEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is assigned only after InitClassEmpty has created the fields. Nothing is fetched
			// here, and the entity stays IsNew with only its primary key set.
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="FilterFieldEntity"/> class.</summary>
		/// <param name="iD">PK value for FilterField which data should be fetched into this FilterField object. This is an independent value, not used by this entity instance.</param>
		/// <param name="validator">The custom validator object for this FilterFieldEntity</param>
		public FilterFieldEntity(System.Guid iD, IValidator validator)
			: base("FilterFieldEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		/// <param name="info">Serialization info</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FilterFieldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Related entities are restored only when the serialization mode is not Fast. This
			// must use the same condition and the same four keys that GetObjectData writes, or
			// GetValue will look for entries that were never written. Each restored entity gets
			// OnEntityAfterSave subscribed to its AfterSave event again, so saving that entity
			// still notifies this one.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    this._field_= (FieldEntity)info.GetValue("_field_", typeof(FieldEntity));
			    if(this._field_!=null)
				{
					this._field_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			    this._field= (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
			    if(this._field!=null)
				{
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			    this._fieldParentInfo= (FieldParentInfoEntity)info.GetValue("_fieldParentInfo", typeof(FieldParentInfoEntity));
			    if(this._fieldParentInfo!=null)
				{
					this._fieldParentInfo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			    this._filter= (FilterEntity)info.GetValue("_filter", typeof(FilterEntity));
			    if(this._filter!=null)
				{
					this._filter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

			    // Fixup runs only after all four references are back in place. The restored graph
			    // then gets its field info before any caller touches it.
			    base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function is used to desync the entity, and will call DesetupSync for members of this entity if necessary</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		/// <remarks>This function will call DesetupSync to remove the entity from a previously set related entity.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key value detaches the related entity that the old value pointed
			// to. The related side is signalled, but the FK fields are not reset, so the value
			// just assigned survives. Note that Field_ follows RelatedFieldId, while Field follows
			// FieldID. Any other field index goes to the base class.
			switch((FilterFieldFieldIndex)fieldIndex)
			{
				case FilterFieldFieldIndex.FilterID:
					DesetupSyncFilter(true, false);
					break;
				case FilterFieldFieldIndex.FieldID:
					DesetupSyncField(true, false);
					break;
				case FilterFieldFieldIndex.RelatedFieldId:
					DesetupSyncField_(true, false);
					break;
				case FilterFieldFieldIndex.FieldParentInfoId:
					DesetupSyncFieldParentInfo(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property does not have a property for the related entity, use SetRelatedEntity instead.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set. If null is specified, it will reset the related entity property to null.</param>
		/// <remarks>For references to entities created by a Linq query, the name of the property on the Filter object may not match the name of the role of the reference. Recommended is to use Filter#SetRelatedEntity to be safe.<br/>
		/// </remarks>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When a reference is set using Linq and the name of the property is different from the name of the role of the reference, use this method.</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">When the passed in Entity is not of the correct Type or derives from the correct Type.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Field_":
					// The cast throws if the entity is of another type. A null entity casts to
					// null, and the property setter treats null as a request to unset. Property
					// names that match no case are ignored.
					this.Field_ = (FieldEntity)entity;
					break;
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "FieldParentInfo":
					this.FieldParentInfo = (FieldParentInfoEntity)entity;
					break;
				case "Filter":
					this.Filter = (FilterEntity)entity;
					break;
				default:
					break;
			}
		}
		/// <summary>ONLY USE THIS FUNCTION IF YOU ARE BUILDING A DATAGRAPH, otherwise the datagraph can become really big and consume too much resources. Checks if one-way relations which are currently not set, are already defined with a different related entity. If so, it will set the foreign key fields and the active related entity objects in this entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Only Field_ and Field report a one-way relation. Their desync calls pass an empty
			// related property name, so the related FieldEntity keeps no back-reference to this
			// entity. FieldParentInfo and Filter pass "FilterField" and are kept in sync from both
			// sides.
			switch(propertyName)
			{
				case "Field_":
					return true;
				case "Field":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity to set the relation with.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>This function is equal to the 'SetRelatedEntity' functions in behavior in that they will also set the relation in the opposite direction. E.g. SalesOrder.CreditCard=CC; will also set the back reference in CC: CC.SalesOrders.Add(SalesOrder). 
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// The sync is set up before the base class is told, so OnRelatedEntitySet already sees
			// the new reference. Unknown names are ignored without an error.
			switch(fieldName)
			{
				case "Field_":
					SetupSyncField_(relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Field":
					SetupSyncField(relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					SetupSyncFieldParentInfo(relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Filter":
					SetupSyncFilter(relatedEntity);
					base.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Unsets the related entity property to the entity specified.
		/// </summary>
		/// <param name="relatedEntity">The entity to unset the relation for.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The related side already started the unset, so it is not signalled back. The FK
			// fields are reset, so the foreign key no longer points at the removed entity. Names
			// that match no case are ignored.
			switch(fieldName)
			{
				case "Field_":
					DesetupSyncField_(false, true);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Field":
					DesetupSyncField(false, true);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldParentInfo":
					DesetupSyncFieldParentInfo(false, true);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Filter":
					DesetupSyncFilter(false, true);
					base.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this instance references through FK fields (so this entity is the 'FK' side of the relation).</summary>
		/// <remarks>This method is an internal used method, only useful for process mechanics of the framework.</remarks>
		/// <returns>A list with all entities this instance references.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity always reports an empty list here, whatever references are set.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this instance (so entities in which this instance is referenced by a FK field on the other entit(y)(ies)).</summary>
		/// <remarks>This method is an internal used method, only useful for process mechanics of the framework.</remarks>
		/// <returns>A list with all entities depending on this instance.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list holds only the references that are set, in the order Field_, Field,
			// FieldParentInfo, Filter. With no references set it is empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._field_!=null)
			{
				toReturn.Add(this._field_);
			}
			if(this._field!=null)
			{
				toReturn.Add(this._field);
			}
			if(this._fieldParentInfo!=null)
			{
				toReturn.Add(this._fieldParentInfo);
			}
			if(this._filter!=null)
			{
				toReturn.Add(this._filter);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entitycollections this instance references. Use these collections to obtain all related entities.</summary>
		/// <remarks>This method is an internal used method, only useful for process mechanics of the framework.</remarks>
		/// <returns>A list with all entitycollections this instance references.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// FilterFieldEntity has no member collections, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Fills the passed in SerializationInfo instance with all properties and values this entity contains</summary>
		/// <param name="info">SerializationInfo instance to use</param>
		/// <param name="context">Context of serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The related entities are written before base.GetObjectData runs, under the same keys
			// the deserialization constructor reads.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			    // An entity marked for deletion writes null for every reference, so its related
			    // entities do not travel with it. After deserialization its four references are
			    // null, even if they were set when it was serialized.
			    info.AddValue("_field_", (!this.MarkedForDeletion?_field_:null));
			    info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
			    info.AddValue("_fieldParentInfo", (!this.MarkedForDeletion?_fieldParentInfo:null));
			    info.AddValue("_filter", (!this.MarkedForDeletion?_filter:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}


		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the database, was NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value was NULL, false otherwise</returns>
		/// <remarks>Only useful in entity event handlers, when you want to check if the original value in the database was NULL or not</remarks>
		public bool TestOriginalFieldValueForNull(FilterFieldFieldIndex fieldIndex)
		{
			// This reads IsNull from the field object itself, not the current value check that
			// TestCurrentFieldValueForNull uses.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the CURRENT value for the field with the fieldIndex passed in is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FilterFieldFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns all relations of this entity</summary>
		/// <returns>A list containing all relation objects this entity has with other entities</returns>
		public override List<IEntityRelation> GetAllRelations() { return new FilterFieldRelations().GetAllRelations(); }

		/// <summary>Retrieves the related entities which references this entity, using relation 'Field_'.</summary>
		/// <remarks>The query created will be based on the current property values of this entity. Any value being NULL will be part of the predicate.</remarks>
		/// <returns>IRelationPredicateBucket with the predicates to use for retrieval of the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField_()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// RelatedFieldId is nullable. When it is null, the predicate compares FieldFields.ID
			// with null rather than being left out.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.RelatedFieldId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities which references this entity, using relation 'Field'.</summary>
		/// <remarks>The query created will be based on the current property values of this entity. Any value being NULL will be part of the predicate.</remarks>
		/// <returns>IRelationPredicateBucket with the predicates to use for retrieval of the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldID));
			return toReturn;
		}

		/// <summary>Retrieves the related entities which references this entity, using relation 'FieldParentInfo'.</summary>
		/// <remarks>The query created will be based on the current property values of this entity. Any value being NULL will be part of the predicate.</remarks>
		/// <returns>IRelationPredicateBucket with the predicates to use for retrieval of the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFieldParentInfo()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldParentInfoFields.ID, null, ComparisonOperator.Equal, this.FieldParentInfoId));
			return toReturn;
		}

		/// <summary>Retrieves the related entities which references this entity, using relation 'Filter'.</summary>
		/// <remarks>The query created will be based on the current property values of this entity. Any value being NULL will be part of the predicate.</remarks>
		/// <returns>IRelationPredicateBucket with the predicates to use for retrieval of the related entities.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFilter()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FilterFields.ID, null, ComparisonOperator.Equal, this.FilterID));
			return toReturn;
		}		

		/// <summary>Creates the fields collection this entity uses.</summary>
		/// <remarks>Useful in cases where you want to replace the Fields collection with your own implementation.</remarks>
		protected virtual IEntityFields2 CreateFields()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START CreateFields
			// __LLBLGENPRO_USER_CODE_REGION_END
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity);
		}

		/// <summary>Creates a new typed empty type default value instance and returns that.Will be NULL if latest schema is used and belongs to 
		/// a typed view for</summary>
		/// <returns>ITypeDefaultValue if valid for this entity, otherwise NULL.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}
		/// <summary>Creates a new IEntityFactory2 instance which is used to create new entity instances. </summary>
		/// <returns>Pre-initialized IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FilterFieldEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once, from the static constructor. Each field name gets its own empty
			// dictionary, and the names match the entity's field names. Dictionary.Add throws on a
			// duplicate key, so each name may appear only once.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OperatorID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FilterOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Adjustable", fieldHashtable);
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
			_fieldsCustomProperties.Add("RelatedFieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RelationName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldParentInfoId", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _field_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array lists the FK field indexes that get reset when resetFKFields is true.
			// Here that is only RelatedFieldId. The empty string means the related FieldEntity has
			// no property that points back to this entity.
			this.PerformDesetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", FilterFieldEntity.Relations.FieldEntityUsingRelatedFieldId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FilterFieldFieldIndex.RelatedFieldId } );
			this._field_ = null;
		}
		/// <summary> setups the sync logic for member _field_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField_(IEntity2 relatedEntity)
		{
			// The old reference is always desynced first, with its FK field reset and its related
			// side signalled. Only then is the new entity stored and subscribed. Swapping the
			// order would leave this entity subscribed to both the old and the new related entity.
			this.DesetupSyncField_(true, true);

			this._field_ = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _field_, new PropertyChangedEventHandler( OnField_PropertyChanged ), "Field_", FilterFieldEntity.Relations.FieldEntityUsingRelatedFieldId, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are coming from the related property (in case it's set).</summary>
		/// <param name="sender">The object which property has changed.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnField_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers a reaction, so every change falls through
			// to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FilterFieldEntity.Relations.FieldEntityUsingFieldID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)FilterFieldFieldIndex.FieldID } );
			this._field = null;
		}
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			this.DesetupSyncField(true, true);

			this._field = (FieldEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", FilterFieldEntity.Relations.FieldEntityUsingFieldID, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are coming from the related property (in case it's set).</summary>
		/// <param name="sender">The object which property has changed.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFieldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary> Removes the sync logic for member _fieldParentInfo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFieldParentInfo(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the Field relations, "FilterField" names the member on FieldParentInfoEntity
			// that points back to this entity. That member is updated when the link is removed.
			this.PerformDesetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", FilterFieldEntity.Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, signalRelatedEntity, "FilterField", resetFKFields, new int[] { (int)FilterFieldFieldIndex.FieldParentInfoId } );
			this._fieldParentInfo = null;
		}
		/// <summary> setups the sync logic for member _fieldParentInfo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFieldParentInfo(IEntity2 relatedEntity)
		{
			this.DesetupSyncFieldParentInfo(true, true);

			this._fieldParentInfo = (FieldParentInfoEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _fieldParentInfo, new PropertyChangedEventHandler( OnFieldParentInfoPropertyChanged ), "FieldParentInfo", FilterFieldEntity.Relations.FieldParentInfoEntityUsingFieldParentInfoId, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are coming from the related property (in case it's set).</summary>
		/// <param name="sender">The object which property has changed.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFieldParentInfoPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}



		/// <summary> Removes the sync logic for member _filter</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFilter(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", FilterFieldEntity.Relations.FilterEntityUsingFilterID, true, signalRelatedEntity, "FilterField", resetFKFields, new int[] { (int)FilterFieldFieldIndex.FilterID } );
			this._filter = null;
		}
		/// <summary> setups the sync logic for member _filter</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFilter(IEntity2 relatedEntity)
		{
			this.DesetupSyncFilter(true, true);

			this._filter = (FilterEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _filter, new PropertyChangedEventHandler( OnFilterPropertyChanged ), "Filter", FilterFieldEntity.Relations.FilterEntityUsingFilterID, true, new string[] {  } );
		}


		/// <summary>Handles property change notifications which are coming from the related property (in case it's set).</summary>
		/// <param name="sender">The object which property has changed.</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFilterPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			// __LLBLGENPRO_USER_CODE_REGION_START OnRelatedPropertyChanged
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FilterFieldEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing fires before any fields exist, and OnInitialized fires last, after
			// the fields, IsNew, the validator and the class members are set. A handler that needs
			// field values belongs in OnInitialized. The validator may be null.
			OnInitializing();
			base.Fields = fields;
			base.IsNew=true;
			base.Validator = validator;

			// Class members are initialized only after Fields and IsNew are set, so code running
			// in InitClassMembers can already read field values.
			InitClassMembers();


			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Initializes the class members.</summary>
		protected virtual void InitClassMembers()
		{
			// All references are cleared before dependency injection runs. Injected code therefore
			// never sees a stale related entity.
			this._field_ = null;
			this._field = null;
			this._fieldParentInfo = null;
			this._filter = null;

			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitClassMembersComplete();
		}


		#region Custom Methods

	
		/// <summary>
		/// Adds the members of this instance to the passed in queue of IEntityCollection objects. If a member is already in the queue, the existing instance is reused.
		/// </summary>
		/// <param name="collectionsQueue">The queue to add this instance's IEntityCollection members to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Gathers the entity members which have been fetched with this instance and are in the queue passed in.
		/// </summary>
		/// <param name="collectionsQueue">The queue to get this instance's IEntityCollection members from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>
		/// Indicates whether this instance has any populated member entity collections, so subtypes of the entities.Excludes fetched references to other entities.
		/// </summary>
		/// <returns>True if the instance has any populated member EntityCollection in it, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates an updated queue with all IEntityCollection instances within this entity instance, which have not yet been fetched but are required in the future,
		/// and which belong to the list of non-IEntityRelation related collections: i.e. all member entitycollections instances except the directly related entity collections.
		/// For every req member, it will pass the already visited entity list in visitorInfo.
		/// </summary>
		/// <param name="collectionsQueue">Queue to add the IEntityCollection instances to if they're required</param>
		/// <param name="requiredQueue">Queue to add the booleans which indicate whether the entity is required or not</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a relation data dictionary containing related data, for field mapping for relations with entities in the complete entity model.</summary>
		/// <returns>Relation mapping dictionary for all related entities this entity has.</returns>
		/// <remarks>Mapping key: concatenate all names of all relations which have to be traversed to reach the related entity for which we want a mapping, using the dot '.'. E.g. "Order.Customer" for an fk field on the Order entity with a name "CustomerID" which points to a Customer entity.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// All four keys are always present, and an unset reference maps to null. The keys are
			// the property names used in the switch statements above.
			toReturn.Add("Field_", this._field_);
			toReturn.Add("Field", this._field);
			toReturn.Add("FieldParentInfo", this._fieldParentInfo);
			toReturn.Add("Filter", this._filter);

			return toReturn;
		}

		/// <summary>
		/// Adds any internal context to any sub entity in this graph. Used to set context on inheritance hierarchy special cases and shared object situations.
		/// </summary>
		protected override void AddInternalsToContext()
		{
			if(this._field_ != null)
			{
				// Each set reference gets this entity's ActiveContext, so the whole graph shares
				// one context. Null references are skipped.
				this._field_.ActiveContext = base.ActiveContext;
			}
			if(this._field != null)
			{
				this._field.ActiveContext = base.ActiveContext;
			}
			if(this._fieldParentInfo != null)
			{
				this._fieldParentInfo.ActiveContext = base.ActiveContext;
			}
			if(this._filter != null)
			{
				this._filter.ActiveContext = base.ActiveContext;
			}
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Gets the relations object holding the relations of this entity with other entity classes. </summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.FilterFieldRelations Relations
		{
			// A new relations object is created on every access, so callers should not compare
			// results by reference.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.FilterFieldRelations(); }
		}

		/// <summary>Gets a custom attribute hashtable of the entity FilterFieldEntity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations and referenced entities needed to walk from this entity (FilterField) to entities they're related to, so entities which are targets of this FilterField.<br/><br/><b>Important:</b><b>Apply this path to a new query in which FilterField is the target of the query.</b>This function is for creating a path to the entities this entity has a 1:1 relation with (so 1:1 or m:1 relations which have their foreign key on the side of FilterField). </summary>
		/// <returns>null if no path is available, or a double IPrefetchPathElement2 instance with the path to walk to the target(s) of the relations from this entity to another entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathField_
		{
			get
			{
				// Each access builds a new prefetch element for the ManyToOne relation from
				// RelatedFieldId to FieldEntity, under the property name "Field_".
				return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))), (IEntityRelation)FilterFieldEntity.Relations.FieldEntityUsingRelatedFieldId, (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations and referenced entities needed to walk from this entity (FilterField) to entities they're related to, so entities which are targets of this FilterField.<br/><br/><b>Important:</b><b>Apply this path to a new query in which FilterField is the target of the query.</b>This function is for creating a path to the entities this entity has a 1:1 relation with (so 1:1 or m:1 relations which have their foreign key on the side of FilterField). </summary>
		/// <returns>null if no path is available, or a double IPrefetchPathElement2 instance with the path to walk to the target(s) of the relations from this entity to another entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathField
		{
			get
			{
				// This path follows FieldID, not RelatedFieldId, even though it also targets
				// FieldEntity.
				return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))), (IEntityRelation)FilterFieldEntity.Relations.FieldEntityUsingFieldID, (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations and referenced entities needed to walk from this entity (FilterField) to entities they're related to, so entities which are targets of this FilterField.<br/><br/><b>Important:</b><b>Apply this path to a new query in which FilterField is the target of the query.</b>This function is for creating a path to the entities this entity has a 1:1 relation with (so 1:1 or m:1 relations which have their foreign key on the side of FilterField). </summary>
		/// <returns>null if no path is available, or a double IPrefetchPathElement2 instance with the path to walk to the target(s) of the relations from this entity to another entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFieldParentInfo
		{
			get
			{
				return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldParentInfoEntityFactory))), (IEntityRelation)FilterFieldEntity.Relations.FieldParentInfoEntityUsingFieldParentInfoId, (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity, 0, null, null, null, null, "FieldParentInfo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all relations and referenced entities needed to walk from this entity (FilterField) to entities they're related to, so entities which are targets of this FilterField.<br/><br/><b>Important:</b><b>Apply this path to a new query in which FilterField is the target of the query.</b>This function is for creating a path to the entities this entity has a 1:1 relation with (so 1:1 or m:1 relations which have their foreign key on the side of FilterField). </summary>
		/// <returns>null if no path is available, or a double IPrefetchPathElement2 instance with the path to walk to the target(s) of the relations from this entity to another entity.</returns>
		public static IPrefetchPathElement2 PrefetchPathFilter
		{
			get
			{
				return new PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory))), (IEntityRelation)FilterFieldEntity.Relations.FilterEntityUsingFilterID, (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, null, null, "Filter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}


		/// <summary>Gets the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FilterFieldEntity.CustomProperties; }
		}


		/// <summary>Gets the custom properties for the fields of the Entity FilterFieldEntity</summary>
		/// <remarks>Mainly used in Silverlight databinding</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. The returned hashtable is meant to be used when you're binding an entity to a UI.</summary>
		/// <return>Hashtable with per field a Hashtable with name-value pairs</return>
		/// <remarks>Mainly used in Silverlight databinding</remarks>
		[XmlIgnore, Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FilterFieldEntity.FieldsCustomProperties; }
		}

		/// <summary>The ID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid ID
		{
			// Getters for non-nullable types pass true, so a NULL value must come back as a usable
			// default: unboxing null into Guid, Int32 or DateTime would throw. Adjustable,
			// RelatedFieldId and FieldParentInfoId pass false and can return null.
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.ID, true); }
			set { SetValue((int)FilterFieldFieldIndex.ID, value); }
		}
		/// <summary>The ClientID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.ClientID, true); }
			set { SetValue((int)FilterFieldFieldIndex.ClientID, value); }
		}
		/// <summary>The FilterID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid FilterID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.FilterID, true); }
			set { SetValue((int)FilterFieldFieldIndex.FilterID, value); }
		}
		/// <summary>The FieldID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid FieldID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.FieldID, true); }
			set { SetValue((int)FilterFieldFieldIndex.FieldID, value); }
		}
		/// <summary>The OperatorID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Int32 OperatorID
		{
			get { return (System.Int32)GetValue((int)FilterFieldFieldIndex.OperatorID, true); }
			set { SetValue((int)FilterFieldFieldIndex.OperatorID, value); }
		}
		/// <summary>The FilterValue property of the Entity FilterField<br/><br/></summary>
		public virtual System.String FilterValue
		{
			get { return (System.String)GetValue((int)FilterFieldFieldIndex.FilterValue, true); }
			set { SetValue((int)FilterFieldFieldIndex.FilterValue, value); }
		}
		/// <summary>The FilterOrder property of the Entity FilterField<br/><br/></summary>
		public virtual System.Int32 FilterOrder
		{
			get { return (System.Int32)GetValue((int)FilterFieldFieldIndex.FilterOrder, true); }
			set { SetValue((int)FilterFieldFieldIndex.FilterOrder, value); }
		}
		/// <summary>The Adjustable property of the Entity FilterField<br/><br/></summary>
		public virtual Nullable<System.Boolean> Adjustable
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FilterFieldFieldIndex.Adjustable, false); }
			set { SetValue((int)FilterFieldFieldIndex.Adjustable, value); }
		}
		/// <summary>The CreatedDate property of the Entity FilterField<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldFieldIndex.CreatedDate, true); }
			set { SetValue((int)FilterFieldFieldIndex.CreatedDate, value); }
		}
		/// <summary>The CreatedByUserID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.CreatedByUserID, true); }
			set { SetValue((int)FilterFieldFieldIndex.CreatedByUserID, value); }
		}
		/// <summary>The ModifiedDate property of the Entity FilterField<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FilterFieldFieldIndex.ModifiedDate, true); }
			set { SetValue((int)FilterFieldFieldIndex.ModifiedDate, value); }
		}
		/// <summary>The ModifiedByUserID property of the Entity FilterField<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FilterFieldFieldIndex.ModifiedByUserID, true); }
			set { SetValue((int)FilterFieldFieldIndex.ModifiedByUserID, value); }
		}
		/// <summary>The RowVersion property of the Entity FilterField<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter, so it can be read but never assigned through this
			// property.
			get { return (System.Byte[])GetValue((int)FilterFieldFieldIndex.RowVersion, true); }
		}
		/// <summary>The RelatedFieldId property of the Entity FilterField<br/><br/></summary>
		public virtual Nullable<System.Guid> RelatedFieldId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FilterFieldFieldIndex.RelatedFieldId, false); }
			set { SetValue((int)FilterFieldFieldIndex.RelatedFieldId, value); }
		}
		/// <summary>The RelationName property of the Entity FilterField<br/><br/></summary>
		public virtual System.String RelationName
		{
			get { return (System.String)GetValue((int)FilterFieldFieldIndex.RelationName, true); }
			set { SetValue((int)FilterFieldFieldIndex.RelationName, value); }
		}
		/// <summary>The FieldParentInfoId property of the Entity FilterField<br/><br/></summary>
		public virtual Nullable<System.Guid> FieldParentInfoId
		{
			get { return (Nullable<System.Guid>)GetValue((int)FilterFieldFieldIndex.FieldParentInfoId, false); }
			set { SetValue((int)FilterFieldFieldIndex.FieldParentInfoId, value); }
		}

		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual FieldEntity Field_
		{
			get { return _field_; }
			set
			{
				// During deserialization the sync is set up directly, with no round trip through
				// SetRelatedEntity or the related entity. Otherwise a null value detaches only
				// when a reference is currently set, so assigning null to an empty reference does
				// nothing.
				if(base.IsDeserializing)
				{
					SetupSyncField_(value);
				}
				else
				{
					if(value==null)
					{
						if(_field_ != null)
						{
							base.UnsetRelatedEntity(_field_, "Field_");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field_");
					}
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field != null)
						{
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'FieldParentInfoEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual FieldParentInfoEntity FieldParentInfo
		{
			get { return _fieldParentInfo; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFieldParentInfo(value);
				}
				else
				{
					if(value==null)
					{
						if(_fieldParentInfo != null)
						{
							// FieldParentInfo and Filter are attached and detached through the
							// related entity under the role "FilterField". That entity then calls
							// back into SetRelatedEntity or UnsetRelatedEntity here, which keeps
							// both sides consistent. Field_ and Field are one-way, so they are
							// handled on this side only.
							_fieldParentInfo.UnsetRelatedEntity(this, "FilterField");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FilterField");
					}
				}
			}
		}


		/// <summary>Gets / sets related entity of type 'FilterEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual FilterEntity Filter
		{
			get { return _filter; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFilter(value);
				}
				else
				{
					if(value==null)
					{
						if(_filter != null)
						{
							_filter.UnsetRelatedEntity(this, "FilterField");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FilterField");
					}
				}
			}
		}


		/// <summary>Specifies which inheritance hierarchy type this entity type has.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Check if the type of this entity is a subtype in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Get the value of the hierarchytype of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.FilterFieldEntity; }
		}

		#endregion

		#region Helper classes
		
		/// <summary>
		/// Dedicated class for defining the field names for the fields in FilterFieldEntity which have to be used when referencing fields of this entity. This is especially useful when used in relations.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Field_</summary>
			public static readonly string Field_ = "Field_";

			/// <summary>Member name Field</summary>
			public static readonly string Field = "Field";

			/// <summary>Member name FieldParentInfo</summary>
			public static readonly string FieldParentInfo = "FieldParentInfo";

			/// <summary>Member name Filter</summary>
			public static readonly string Filter = "Filter";

		}

		#endregion
	}
}
