namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'TemplateValueTag'.<br/><br/></summary>
	[System.Serializable]
	public class TemplateValueTagEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity> _templateValueTagParameter;
		private TemplateTagEntity _templateTag;
		private TemplateValueEntity _templateValue;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateTag</summary>
			public static readonly string TemplateTag = "TemplateTag";
			/// <summary>Member name TemplateValue</summary>
			public static readonly string TemplateValue = "TemplateValue";
			/// <summary>Member name TemplateValueTagParameter</summary>
			public static readonly string TemplateValueTagParameter = "TemplateValueTagParameter";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TemplateValueTagEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> Initializes a new instance of the <see cref="TemplateValueTagEntity"/> class.</summary>
		public TemplateValueTagEntity():base("TemplateValueTagEntity")
		{
			InitClassEmpty(null, this.CreateFields());
		}
			
		/// <summary> Initializes a new instance of the <see cref="TemplateValueTagEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateValueTagEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("TemplateValueTagEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateValueTagEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this TemplateValueTagEntity</param>
		public TemplateValueTagEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TemplateValueTagEntity")
		{
			InitClassEmpty(validator, this.CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateValueTagEntity"/> class.</summary>
		/// <param name="iD">PK value for TemplateValueTag which data should be fetched into this TemplateValueTag object</param>
		public TemplateValueTagEntity(System.Guid iD):base("TemplateValueTagEntity")
		{
			InitClassEmpty(null, this.CreateFields());
			// Only sets the primary key on a new, empty record. The data still has to be fetched
			// separately through an adapter.
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="TemplateValueTagEntity"/> class.</summary>
		/// <param name="iD">PK value for TemplateValueTag which data should be fetched into this TemplateValueTag object</param>
		/// <param name="validator">The custom validator object for this TemplateValueTagEntity</param>
		public TemplateValueTagEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("TemplateValueTagEntity")
		{
			InitClassEmpty(validator, this.CreateFields());
			this.ID = iD;
		}
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected TemplateValueTagEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Member fields are read back only outside Fast optimization, mirroring GetObjectData.
			// The two sides must use the same mode, or the stored names will not be present.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._templateValueTagParameter = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity>)info.GetValue("_templateValueTagParameter", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity>));
				this._templateTag = (TemplateTagEntity)info.GetValue("_templateTag", typeof(TemplateTagEntity));
				if(this._templateTag!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscriptions on the
					// related entities have to be attached again here.
					this._templateTag.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._templateValue = (TemplateValueEntity)info.GetValue("_templateValue", typeof(TemplateValueEntity));
				if(this._templateValue!=null)
				{
					this._templateValue.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				
				// Runs after all related members are restored, so the base class can rebuild field
				// info over the complete object graph.
				base.FixupDeserialization(SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TemplateValueTagFieldIndex)fieldIndex)
			{
				case TemplateValueTagFieldIndex.TemplateValueId:
					// A direct change to TemplateValueId makes the attached TemplateValue stale,
					// so it is detached and signalled. The FK field is not reset, because it holds
					// the value just set.
					DesetupSyncTemplateValue(true, false);
					break;
				case TemplateValueTagFieldIndex.TemplateTagId:
					// Same as for TemplateValueId: the tag reference is dropped but the newly set
					// TemplateTagId is kept.
					DesetupSyncTemplateTag(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TemplateTag":
					this.TemplateTag = (TemplateTagEntity)entity;
					break;
				case "TemplateValue":
					this.TemplateValue = (TemplateValueEntity)entity;
					break;
				case "TemplateValueTagParameter":
					// For the 1:n relation, the entity is added to the collection instead of
					// replacing it. Adding the same entity twice depends on how the collection
					// handles duplicates.
					this.TemplateValueTagParameter.Add((TemplateValueTagParameterEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Determines whether the specified one way relation is a one way relation of this entity instance. This method is used when InitClassMembers is called to determine whether a relation set up in code is actual a one way relation</summary>
		/// <param name="propertyName">Name of the property which represents the relation to check.</param>
		/// <returns>True if the propertyname represents a one way relation which is set up from the code, otherwise false.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 1;
			switch(propertyName) 
			{
				case null:
					// For a null name, the answer is true whenever this entity declares at least
					// one one-way relation, here the single TemplateTag relation. Only when the
					// count is zero does the base class decide.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "TemplateTag":
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			} 
		}

		/// <summary>Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which has to be manipulated.</param>
		/// <remarks>Looks up the reference to use when assigning using the name specified.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TemplateTag":
					SetupSyncTemplateTag(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateValue":
					SetupSyncTemplateValue(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateValueTagParameter":
					// Adding through the property creates the collection on first use, so this
					// also works before any parameters are loaded.
					this.TemplateValueTagParameter.Add((TemplateValueTagParameterEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. Reset's the property's value to null or removes the specified entity from the related entity collection, depending on what the cardinality is of the relation.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field which reflects the relation to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the manytoone related entity specified (if applicable) that the relation is gone. This parameter is used to prevent endless loops when unsetting a relation</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TemplateTag":
					// The related tag is not signalled, because the call comes from the relation's
					// own unset path. The FK field is reset so TemplateTagId no longer points at
					// the removed tag.
					DesetupSyncTemplateTag(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateValue":
					DesetupSyncTemplateValue(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateValueTagParameter":
					// signalRelatedEntityManyToOne is passed through, so a removal that started on
					// the parameter side does not call back into it and loop.
					base.PerformRelatedEntityRemoval(this.TemplateValueTagParameter, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entity instances which have an FK field pointing to this entity and where the FK field has an ON DELETE set to Cascade. </summary>
		/// <returns> Collection with entities of type 'TemplateValueTagEntity' which have to be deleted when this entity is deleted.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing cascades on delete from this record, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entity instances which have an FK field pointing to this entity and where the FK field has an ON DELETE set to No Action, None or Restrict. </summary>
		/// <returns> Collection with entities of type 'TemplateValueTagEntity' which have to be deleted before this entity can be deleted.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// The tag and value this record points to are returned here whenever they are loaded.
			// Unloaded references are left out, so the list holds between 0 and 2 entries.
			if(this._templateTag!=null)
			{
				toReturn.Add(this._templateTag);
			}
			if(this._templateValue!=null)
			{
				toReturn.Add(this._templateValue);
			}
			return toReturn;
		}
		
		/// <summary> Creates an <see cref="T:System.Collections.Generic.List{IEntityCollection2}"/> collection which is filled with all the entity collections referenced from this entity</summary>
		/// <returns> Collection with entity collections of type 'TemplateValueTagEntity'.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The getter is used so the list always holds a collection object, never null.
			toReturn.Add(this.TemplateValueTagParameter);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty parameter collection is written as null, to keep the payload small. On
				// load, the lazy getter builds a fresh empty collection when it is first used.
				// Nothing related is written for a record marked for deletion.
				info.AddValue("_templateValueTagParameter", ((this._templateValueTagParameter!=null) && (this._templateValueTagParameter.Count>0) && !this.MarkedForDeletion)?this._templateValueTagParameter:null);
				// A record marked for deletion serializes without its tag and value, so the
				// deleted record does not carry a related graph along.
				info.AddValue("_templateTag", (!this.MarkedForDeletion?this._templateTag:null));
				info.AddValue("_templateValue", (!this.MarkedForDeletion?this._templateValue:null));
			}
			// The base data is written after this entity's members, in every optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TemplateValueTagFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TemplateValueTagFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Creates a list of all contained EntityRelation objects.</summary>
		/// <returns>a List with all available EntityRelation objects of this entity and its inheritance branch</returns>
		/// <remarks>Used by DataAccessAdapter.FetchNewEntityCollection(), also public available for other users.</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.TemplateValueTagRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info specified by the passed property name.</summary>
		/// <returns>IRelationPredicateBucket object, ready to be added to a Relation list</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTemplateValueTagParameter()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Selects the parameters whose TemplateValueTagId equals this record's ID. For a new
			// record, ID is whatever value was assigned, or its default.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.TemplateValueTagParameterFields.TemplateValueTagId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified by the passed property name.</summary>
		/// <returns>IRelationPredicateBucket object, ready to be added to a Relation list</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTemplateTag()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters on the current TemplateTagId field value, not on any loaded TemplateTag
			// entity.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.TemplateTagFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, TemplateTagId));
			return bucket;
		}
		
		/// <summary>Gets the relation info specified by the passed property name.</summary>
		/// <returns>IRelationPredicateBucket object, ready to be added to a Relation list</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTemplateValue()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.TemplateValueFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, TemplateValueId));
			return bucket;
		}

		/// <summary>Creates the fields.</summary>
		/// <returns></returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the TypeDefaultValueProvider instance used by this entity.</summary>
		/// <returns></returns>		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity.
		/// <remarks>Factories are used in entity collections</remarks></summary>
		/// <returns>A new instance of the factory related to this entity.</returns>		
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueTagEntityFactory));
		}

		/// <summary>Adds the internal entity collection references to the passed queue. Is recursive</summary>
		/// <param name="collectionsQueue"> The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue: base
			// class first, then this collection.
			collectionsQueue.Enqueue(this._templateValueTagParameter);
		}
		/// <summary>Gets the internal entity collection references from the passed queue. Is recursive</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeued collection may be null if it was not required. The lazy getter then
			// creates it on the next access.
			this._templateValueTagParameter = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Determines whether there are populated member entity collections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even when it has no entries.
			if((this._templateValueTagParameter != null))
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">List with boolean which indicate which collections have to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Takes exactly one flag from requiredQueue for the single collection this entity
			// owns. When the flag is false, a null slot is enqueued so the positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueTagParameterEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("TemplateTag", this._templateTag);
			toReturn.Add("TemplateValue", this._templateValue);
			toReturn.Add("TemplateValueTagParameter", this._templateValueTagParameter);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Each related member gets this entity's context, which may itself be null. Members
			// that are not loaded are skipped.
			if(this._templateValueTagParameter!=null)
			{
				this._templateValueTagParameter.ActiveContext = base.ActiveContext;
			}
			if(this._templateTag!=null)
			{
				this._templateTag.ActiveContext = base.ActiveContext;
			}
			if(this._templateValue!=null)
			{
				this._templateValue.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Relations start empty. The parameter collection is created later, on first access
			// through its property.
			this._templateValueTagParameter = null;
			this._templateTag = null;
			this._templateValue = null;
	
			// Injection runs after the members are cleared, so injected values are not
			// overwritten. OnInitClassMembersComplete then sees the injected state.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary, so a lookup by field name is found
			// instead of missing. Adding a field to the entity needs a matching entry here.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateValueId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateTagId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TagOrder", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}


		/// <summary> Removes the sync logic for member _templateTag</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplateTag(bool signalRelatedEntity, bool resetFKFields)
		{
			// The empty related-side name matches TemplateTag being a one-way relation: the tag
			// keeps no collection of these records to update. Only the TemplateTagId field index
			// is reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity(_templateTag, new System.ComponentModel.PropertyChangedEventHandler(OnTemplateTagPropertyChanged), "TemplateTag", TemplateValueTagEntity.Relations.TemplateTagEntityUsingTemplateTagId, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)TemplateValueTagFieldIndex.TemplateTagId } );
			this._templateTag = null;
		}
	
		/// <summary> setups the sync logic for member _templateTag</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplateTag(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old tag is unhooked first, with signalling and FK reset, before the new one is
			// stored. This keeps a replaced tag from still holding the property-changed handler or
			// a stale TemplateTagId.
			DesetupSyncTemplateTag(true, true);
			_templateTag = (TemplateTagEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _templateTag, new System.ComponentModel.PropertyChangedEventHandler( OnTemplateTagPropertyChanged ), "TemplateTag", TemplateValueTagEntity.Relations.TemplateTagEntityUsingTemplateTagId, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on related entities</summary>
		/// <param name="sender">sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnTemplateTagPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _templateValue</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplateValue(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the TemplateTag variant, this passes "TemplateValueTag" as the name on the
			// related side. When signalled, the TemplateValue can then remove this record from its
			// own collection.
			base.PerformDesetupSyncRelatedEntity(_templateValue, new System.ComponentModel.PropertyChangedEventHandler(OnTemplateValuePropertyChanged), "TemplateValue", TemplateValueTagEntity.Relations.TemplateValueEntityUsingTemplateValueId, true, signalRelatedEntity, "TemplateValueTag", resetFKFields, new int[] { (int)TemplateValueTagFieldIndex.TemplateValueId } );
			this._templateValue = null;
		}
	
		/// <summary> setups the sync logic for member _templateValue</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplateValue(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Detaches the previous value, signalling it and resetting TemplateValueId, before the
			// new entity is attached. Otherwise both entities would stay hooked to this record.
			DesetupSyncTemplateValue(true, true);
			_templateValue = (TemplateValueEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _templateValue, new System.ComponentModel.PropertyChangedEventHandler( OnTemplateValuePropertyChanged ), "TemplateValue", TemplateValueTagEntity.Relations.TemplateValueEntityUsingTemplateValueId, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events on related entities</summary>
		/// <param name="sender">sender of the event.</param>
		/// <param name="e">Event arguments.</param>
		private void OnTemplateValuePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the Fields container, so it can be used. This method is called from several points, use this method to centralize code which has to be executed always, no matter which ctor is used for example.</summary>
		/// <param name="validator">The validator object for this TemplateValueTagEntity</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers, because member setup and the hooks
			// may read field values.
			this.Fields = fields;
			// Every constructor marks the record as new, including the ones that only set ID.
			// Setting the ID does not load any stored data.
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		/// <summary>Gets the relations collection with all the entity relations for this entity type</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.TemplateValueTagRelations Relations { get { return new SyteVio.G4Client.DAL.RelationClasses.TemplateValueTagRelations(); } }

		/// <summary> Gets the custom properties hashtable for this entity type</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary>A Prefetch path element (IPrefetchPathElement) object which contains all the information necessary to fetch a related entity of type 'TemplateValueTagParameter'. These related entities will become part of this entity instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTemplateValueTagParameter { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.TemplateValueTagParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueTagParameterEntityFactory))), TemplateValueTagEntity.Relations.TemplateValueTagParameterEntityUsingTemplateValueTagId, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueTagEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueTagParameterEntity, 0, null, null, null, null, "TemplateValueTagParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		
		/// <summary>A Prefetch path element (IPrefetchPathElement) object which contains all the information necessary to fetch a related entity of type 'TemplateTag'. These related entities will become part of this entity instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTemplateTag { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateTagEntityFactory))), TemplateValueTagEntity.Relations.TemplateTagEntityUsingTemplateTagId, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueTagEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateTagEntity, 0, null, null, null, null, "TemplateTag", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>A Prefetch path element (IPrefetchPathElement) object which contains all the information necessary to fetch a related entity of type 'TemplateValue'. These related entities will become part of this entity instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTemplateValue { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueEntityFactory))), TemplateValueTagEntity.Relations.TemplateValueEntityUsingTemplateValueId, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueTagEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueEntity, 0, null, null, null, null, "TemplateValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Gets the custom properties hashtable of this entity instance</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return TemplateValueTagEntity.CustomProperties;}}

		/// <summary> Gets the custom properties hashtable per field</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary> Gets the custom properties hashtable per field of this entity instance</summary>
		[System.Xml.Serialization.XmlIgnore, System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return TemplateValueTagEntity.FieldsCustomProperties;}}

		/// <summary>Gets / sets the ID.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagFieldIndex.ID, true); }
			set { SetValue((int)TemplateValueTagFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the TemplateValueId.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."TemplateValueId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid TemplateValueId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagFieldIndex.TemplateValueId, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.TemplateValueId, value); }
		}

		/// <summary>Gets / sets the TemplateTagId.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."TemplateTagId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid TemplateTagId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagFieldIndex.TemplateTagId, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.TemplateTagId, value); }
		}

		/// <summary>Gets / sets the TagOrder.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."TagOrder"<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual int TagOrder
		{
			get { return (int)GetValue((int)TemplateValueTagFieldIndex.TagOrder, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.TagOrder, value); }
		}

		/// <summary>Gets / sets the CreatedByUserId.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."CreatedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>Gets / sets the CreatedDate.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueTagFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets / sets the ModifiedByUserId.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ModifiedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueTagFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>Gets / sets the ModifiedDate.</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 23, 3, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueTagFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateValueTagFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets the RowVersion</summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual byte[] RowVersion
		{
			// Read-only. The value comes from the database timestamp column and is null until it
			// has been set from storage.
			get { return (byte[])GetValue((int)TemplateValueTagFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'TemplateValueTagParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Client.DAL.EntityClasses.TemplateValueTagParameterEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity> TemplateValueTagParameter
		{
			get
			{
				// Created lazily and tied to this entity as "TemplateValueTag". Entities added to
				// it then get linked back to this record.
				if(this._templateValueTagParameter==null)
				{
					this._templateValueTagParameter = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagParameterEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueTagParameterEntityFactory)));
					this._templateValueTagParameter.SetContainingEntityInfo(this, "TemplateValueTag");
				}
				return this._templateValueTagParameter;
			}
		}

		/// <summary>Gets / sets the related entity of type 'TemplateTag'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual TemplateTagEntity TemplateTag
		{
			get { return _templateTag; }
			set
			{
				if(this.IsDeserializing)
				{
					// While deserializing, the sync is set up directly, so OnRelatedEntitySet is
					// not raised and the tag is not asked to add this record back.
					SetupSyncTemplateTag(value);
				}
				else
				{
					if(value==null)
					{
						if(_templateTag != null)
						{
							UnsetRelatedEntity(_templateTag, "TemplateTag");
						}
					}
					else
					{
						SetRelatedEntity(value, "TemplateTag");
					}
				}
			}
		}

		/// <summary>Gets / sets the related entity of type 'TemplateValue'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual TemplateValueEntity TemplateValue
		{
			get { return _templateValue; }
			set
			{
				if(this.IsDeserializing)
				{
					// While deserializing, the relation is wired directly, without going through
					// SetRelatedEntity. That means no related-entity set event is raised and the
					// other side is not signalled.
					SetupSyncTemplateValue(value);
				}
				else
				{
					if(value==null)
					{
						if(_templateValue != null)
						{
							// Setting TemplateValue to null asks the current TemplateValue to drop
							// this record under the name "TemplateValueTag" instead of unsetting
							// it locally. The TemplateTag setter uses UnsetRelatedEntity on this
							// entity instead. A null assignment when no TemplateValue is attached
							// does nothing.
							_templateValue.UnsetRelatedEntity(this, "TemplateValueTag");
						}
					}
					else
					{
						((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "TemplateValueTag");
					}
				}
			}
		}

		/// <summary>Gets the InheritanceHierarchyType for this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Indicates whether this entity is a subclass</summary>
		/// <returns>Always false as there are no subclasses</returns>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the type of the entity, as a value of the enum EntityType. This value can be used in switch statements</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get {return (int)SyteVio.G4Client.DAL.EntityType.TemplateValueTagEntity; } }

	}
}
