using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateValueTag'.<br/><br/></summary>
	[Serializable]
	public class TemplateValueTagEntity : CommonEntityBase
	{
		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private EntityCollection<TemplateValueTagParameterEntity>	_templateValueTagParameter;
		private TemplateValueEntity	_templateValue;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static TemplateValueTagEntity()
		{
			// Runs once per AppDomain, so the static dictionaries exist before any instance or
			// static property reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public TemplateValueTagEntity():base("TemplateValueTagEntity")
		{
			// A new entity starts with fresh fields and no validator, and is marked as new by
			// InitClassEmpty.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateValueTagEntity(IEntityFields2 fields):base("TemplateValueTagEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateValueTagEntity</param>
		public TemplateValueTagEntity(IValidator validator):base("TemplateValueTagEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for TemplateValueTag which data should be fetched into this TemplateValueTag object</param>
		public TemplateValueTagEntity(Guid iD):base("TemplateValueTagEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID only fills the primary key; no data is loaded until the entity is fetched
			// with an adapter.
			this.ID = iD;
		}
		
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for TemplateValueTag which data should be fetched into this TemplateValueTag object</param>
		/// <param name="validator">The custom validator object for this TemplateValueTagEntity</param>
		public TemplateValueTagEntity(Guid iD, IValidator validator):base("TemplateValueTagEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Private CTor, for (de)serialization initialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateValueTagEntity(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// With Fast optimization these member references are not written by GetObjectData, so
			// reading them here would fail; both methods must agree on the same condition and the
			// same key names.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_templateValueTagParameter = (EntityCollection<TemplateValueTagParameterEntity>)info.GetValue("_templateValueTagParameter", typeof(EntityCollection<TemplateValueTagParameterEntity>));
				_templateValue = (TemplateValueEntity)info.GetValue("_templateValue", typeof(TemplateValueEntity));
				if(_templateValue!=null)
				{
					_templateValue.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}

		/// <summary>Performs the desync setup when a FK field has been modified which is related to an internal entity, so the relation is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			TemplateValueTagFieldIndex fieldIndexAsEnum = (TemplateValueTagFieldIndex)fieldIndex;
			switch(fieldIndexAsEnum)
			{
				// Changing TemplateValueId by hand means the loaded parent object no longer
				// matches, so it is detached without resetting the FK field that was just written.
				case TemplateValueTagFieldIndex.TemplateValueId:
					DesetupSyncTemplateValue(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the member entity of the internally managed property 'TemplateValue' to null. Used by the deserializer to break recursion.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TemplateValue":
					this.TemplateValue = (TemplateValueEntity)entity;
					break;
				case "TemplateValueTagParameter":
					// Adds to the collection through the property, which creates the collection if
					// it does not exist yet.
					this.TemplateValueTagParameter.Add((TemplateValueTagParameterEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Performs setting up referential relations (1:1, m:1 and cardinality 1:n) in the datamodel using the data stored in this entity. Used for linking directly fetched entities.</summary>
		/// <param name="propertyName">the name of the referential relation to setup</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the counter stays 0 and
					// the answer comes from the base class.
					return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Adds the member entity to the internally managed property with the name 'fieldName'. Used as callback of the serialization routines, and can also be used by user-code. Method will not synchronize the opposite collection if that property is present. Also sets the set-by-user flag in the fields if applicable.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TemplateValue":
					SetupSyncTemplateValue(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateValueTagParameter":
					this.TemplateValueTagParameter.Add((TemplateValueTagParameterEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}		
		}

		/// <summary>Removes the member entity from the internally managed property with the name 'fieldName'. Used as callback of the serialization routines, and can also be used by user-code</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TemplateValue":
					// Unlinking here resets TemplateValueId but does not signal the parent, since
					// the parent started this removal.
					DesetupSyncTemplateValue(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateValueTagParameter":
					base.PerformRelatedEntityRemoval(this.TemplateValueTagParameter, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list of all entity references made to other entities. (e.g. for MyOrder, this could return a reference to an OrderItem entity. </summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: no entity here depends on this one through a member reference handled
			// by this method.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Returns a list of all entities this entity has a reference to (e.g. for MyOrder, this could return a reference to a Customer entity)</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The parent is returned only when loaded; when it is not, the list is empty even
			// though TemplateValueId may hold a value.
			if(_templateValue!=null)
			{
				toReturn.Add(_templateValue);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list of all member EntityCollections this entity has (e.g. for a Customer entity, this could be a collection of Orders associated with the Customer)</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.TemplateValueTagParameter);
			return toReturn;
		}
		
		/// <summary>Populates the object with data for serialization purposes.</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The child collection is written only when it holds at least one entity and this
				// entity is not marked for deletion; otherwise null is stored, which the
				// deserializing constructor reads back as "not created yet".
				info.AddValue("_templateValueTagParameter", ((_templateValueTagParameter!=null) && (_templateValueTagParameter.Count>0) && !this.MarkedForDeletion)?_templateValueTagParameter:null);
				// A deleted entity drops its parent reference from the stream, so the parent is
				// not carried along with something that is being removed.
				info.AddValue("_templateValue", (!this.MarkedForDeletion?_templateValue:null));
			}
			// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
			// __LLBLGENPRO_USER_CODE_REGION_END
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the field specified by the passed in enum value is set to NULL. In case the Field specified is not mapped with a database field, it throws an UndefinedFieldException.</summary>
		/// <param name="fieldIndex">the field which has to be checked for NULL value</param>
		/// <returns>true if the field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TemplateValueTagFieldIndex fieldIndex)
		{
			// Reads the field's IsNull flag directly, while TestCurrentFieldValueForNull goes
			// through the base helper for the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the field specified by the passed in enumvalue is set to NULL for the current value of the field. In case the Field specified is not mapped with a database field, it throws an UndefinedFieldException</summary>
		/// <param name="fieldIndex">the field which has to be checked for NULL current value</param>
		/// <returns>true if the current value of the field is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TemplateValueTagFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Retrieves all related entities which have a relation of the type 'one to many'.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new TemplateValueTagRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on a releated entity of the type 'TemplateValueTagParameterEntityUsingTemplateValueTagId'.</summary>
		/// <returns>A predicate expression to use in a predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateValueTagParameter()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters parameters on this tag's ID; for a new entity that ID is whatever value was
			// set, possibly the empty Guid.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateValueTagParameterFields.TemplateValueTagId, null, ComparisonOperator.Equal, this.ID));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoTemplateValueTagParameter
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Gets a predicate expression which filters on a releated entity of the type 'TemplateValueEntityUsingTemplateValueId'.</summary>
		/// <returns>A predicate expression to use in a predicate bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateValue()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Uses the foreign key field, so it works even when the TemplateValue object itself
			// has not been loaded.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateValueFields.ID, null, ComparisonOperator.Equal, this.TemplateValueId));

			// __LLBLGENPRO_USER_CODE_REGION_START GetRelationInfoTemplateValue
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>Creates the fields collection object used by this entity.</summary>
		/// <returns>Fully setup EntityFields object.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.TemplateValueTagEntity);
		}
		
		/// <summary>Creates the object which provides the default values for the field types of this entity.</summary>
		/// <returns>The type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Created the object responsible for creating new entity instances.</summary>
		/// <returns>The object responsible for creating new entity instances.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagEntityFactory));
		}
		
		/// <summary>Adds member entity collections to the queue of the object passed in. This method is used during construction of the entity. 
		/// Within this method, member collections are created so they're ready to use.</summary>
		/// <param name="collectionsQueue">The queue of entity collections to add one or more collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Order matters: base collections are queued first, then this one, and
			// GetFromMemberEntityCollectionsQueue must dequeue in exactly that order.
			collectionsQueue.Enqueue(_templateValueTagParameter);
		}
		
		/// <summary>Gets member entity collections from the queue passed in. This method is used during deserialization of the entity. 
		/// Within this method, the member collections are restored as member variables so they're ready to use.</summary>
		/// <param name="collectionsQueue">The queue of entity collections to load one or more collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must mirror AddToMemberEntityCollectionsQueue; a mismatch would assign the wrong
			// collection or throw on the cast.
			_templateValueTagParameter = (EntityCollection<TemplateValueTagParameterEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member entity collections in this entity</summary>
		/// <returns>true if one or more member entitycollections have been populated with entities, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Reports true as soon as the collection object exists, even when it holds no
			// entities.
			if(_templateValueTagParameter != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates entity collections in the passed collectionsqueue which are required for this entity. Requires the required bool queue to supply the value for the RequiredFlag property of the EntityCollections created, defining whether it's a required or an optional EntityCollection object.
		/// This method is used during construction of the entity.</summary>
		/// <param name="requiredQueue">queue with bool instances defining per collection in collectionsQueue whether it is required. </param>
		/// <param name="collectionsQueue">Queue with collections where the TemplateValueTagParameter collection have to be added to</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue per collection this class adds, so the number
			// and order of Dequeue calls must match AddToMemberEntityCollectionsQueue and
			// GetFromMemberEntityCollectionsQueue; a false flag enqueues null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateValueTagParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagParameterEntityFactory))) : null); 
		}
		
		/// <summary>Returns a dictionary with all member entities present in this class. The key of the directory entry is the name of the property to get the entity</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("TemplateValue", _templateValue);
			toReturn.Add("TemplateValueTagParameter", _templateValueTagParameter);
			return toReturn;
		}
		
		/// <summary>For all managed references to entities in this entity, the ActiveContext is added if not yet present. This method is used during (de)serialization</summary>
		protected override void AddInternalsToContext()
		{
			if(_templateValueTagParameter!=null)
			{
				// Passes this entity's active context on to the loaded members so they are tracked
				// in the same context after (de)serialization.
				_templateValueTagParameter.ActiveContext = base.ActiveContext;
			}
			if(_templateValue!=null)
			{
				_templateValue.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes all internal member variables, which have to be initialized to empty or null, when their value is returned by a Get() method and null/empty should be returned.</summary>
		protected virtual void InitClassMembers()
		{
			// The member references start as null; the collection is created on demand by its
			// property getter.
			_templateValueTagParameter = null;
			_templateValue = null;
			this.PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the hashtables for the custom properties and fields custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary; the keys must match the field
			// names, because lookups by name will otherwise fail.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateValueId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateTagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TagOrder", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _templateValue</summary>
		private void DesetupSyncTemplateValue(bool signalRelatedEntity, bool resetFKFields)
		{
			// The int array names TemplateValueId as the foreign key field tied to this relation;
			// it is the field cleared when resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _templateValue, new PropertyChangedEventHandler( OnTemplateValuePropertyChanged ), "TemplateValue", TemplateValueTagEntity.Relations.TemplateValueEntityUsingTemplateValueId, true, signalRelatedEntity, "TemplateValueTag", resetFKFields, new int[] { (int)TemplateValueTagFieldIndex.TemplateValueId } );
			_templateValue = null;
		}

		/// <summary> setups the sync logic for member _templateValue</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplateValue(IEntity2 relatedEntity)
		{
			// Assigning the same parent again is a no-op, which prevents detaching and
			// re-attaching the same object and resetting its foreign key.
			if(_templateValue!=relatedEntity)
			{		
				// The old parent must be detached before the new one is attached, so the old
				// parent's change handler and its back-reference to this tag are removed first;
				// passing true for resetting FK fields clears TemplateValueId for the old link.
				DesetupSyncTemplateValue(true, true);
				_templateValue = (TemplateValueEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _templateValue, new PropertyChangedEventHandler( OnTemplateValuePropertyChanged ), "TemplateValue", TemplateValueTagEntity.Relations.TemplateValueEntityUsingTemplateValueId, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from directly related entities.</summary>
		private void OnTemplateValuePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// Has no cases: nothing in this entity reacts to parent property changes, but the
			// handler has to exist for the sync setup.
			switch(e.PropertyName)
			{
				default:
					break;
			}		
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateValueTagEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			// The fields must be set before IsNew and before InitClassMembers, because later steps
			// read them.
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}
		
		/// <summary>Gets a new instance of the RelationFactory derived class resposible for providing objects implementing the IRelation interface.</summary>
		/// <remarks>Mainly intended for usage by the LLBLGen Pro runtime library but can be used by developers as well.</remarks>
		public static TemplateValueTagRelations Relations
		{
			// A new relations object is returned on every call.
			get	{ return new TemplateValueTagRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for use by the LLBLGen Pro runtime library</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Gets the prefetch path element to use for the specified data through the TemplateValueTagParameter property</summary>
		/// <remarks>Mainly intended for usage by the LLBLGen Pro runtime library but can be used by developers as well.</remarks>
		public static IPrefetchPathElement2 PrefetchPathTemplateValueTagParameter
		{
			// Each call builds a new path element with an empty collection, so a prefetch path
			// never shares state with another.
			get	{ return new PrefetchPathElement2((IEntityCollection2)(new EntityCollection<TemplateValueTagParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagParameterEntityFactory)))), TemplateValueTagEntity.Relations.TemplateValueTagParameterEntityUsingTemplateValueTagId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagParameterEntity, 0, null, null, null, null, "TemplateValueTagParameter", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Gets the prefetch path element to use for the specified data through the TemplateValue property</summary>
		/// <remarks>Mainly intended for usage by the LLBLGen Pro runtime library but can be used by developers as well.</remarks>
		public static IPrefetchPathElement2 PrefetchPathTemplateValue
		{
			get	{ return new PrefetchPathElement2(new EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueEntityFactory))), TemplateValueTagEntity.Relations.TemplateValueEntityUsingTemplateValueId, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueEntity, 0, null, null, null, null, "TemplateValue", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Mainly for use by the LLBLGen Pro runtime library</remarks>
		[XmlIgnoreAttribute()]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return TemplateValueTagEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Mainly for use by the LLBLGen Pro runtime library</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get {return _fieldsCustomProperties;} }

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Mainly for use by the LLBLGen Pro runtime library</remarks>
		[XmlIgnore()]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return TemplateValueTagEntity.FieldsCustomProperties;} }

		/// <summary>The ID property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)this.GetValue((int)TemplateValueTagFieldIndex.ID, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)this.GetValue((int)TemplateValueTagFieldIndex.ClientID, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.ClientID, value); }
		}

		/// <summary>The TemplateValueId property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."TemplateValueID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TemplateValueId
		{
			get { return (System.Guid)this.GetValue((int)TemplateValueTagFieldIndex.TemplateValueId, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.TemplateValueId, value); }
		}

		/// <summary>The TemplateTagId property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."TemplateTagID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid TemplateTagId
		{
			get { return (System.Guid)this.GetValue((int)TemplateValueTagFieldIndex.TemplateTagId, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.TemplateTagId, value); }
		}

		/// <summary>The TagOrder property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."TagOrder".<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 TagOrder
		{
			get { return (System.Int32)this.GetValue((int)TemplateValueTagFieldIndex.TagOrder, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.TagOrder, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)this.GetValue((int)TemplateValueTagFieldIndex.CreatedByUserId, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The CreatedDate property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)this.GetValue((int)TemplateValueTagFieldIndex.CreatedDate, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.CreatedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)this.GetValue((int)TemplateValueTagFieldIndex.ModifiedByUserId, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)this.GetValue((int)TemplateValueTagFieldIndex.ModifiedDate, true); }
			set	{ this.SetValue((int)TemplateValueTagFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The RowVersion property of the Entity TemplateValueTag<br/><br/></summary>
		/// <remarks>Mapped on  table field: "TemplateValueTag"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Binary, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// Read-only: the row version is produced by the database, and is not meant to be set
			// by the caller.
			get { return (System.Byte[])this.GetValue((int)TemplateValueTagFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'TemplateValueTagParameterEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(TemplateValueTagParameterEntity))]
		public virtual EntityCollection<TemplateValueTagParameterEntity> TemplateValueTagParameter
		{
			get
			{
				// Created on first access and bound to this entity as its container under the name
				// "TemplateValueTag", so entities added to it are linked back to this tag.
				if(_templateValueTagParameter==null)
				{
					_templateValueTagParameter = new EntityCollection<TemplateValueTagParameterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagParameterEntityFactory)));
					_templateValueTagParameter.SetContainingEntityInfo(this, "TemplateValueTag");
				}

				return _templateValueTagParameter;
			}
		}
		/// <summary>Gets / sets related entity of type 'TemplateValueEntity' which has to be added to the internal collection 'TemplateValue'. Setting this property will result in a new related entity being set of type 'TemplateValueEntity'</summary>
		[Browsable(false)]
		public virtual TemplateValueEntity TemplateValue
		{
			get
			{
				return _templateValue;
			}
			set
			{
				// While deserializing, the link is set up directly on this side only, because the
				// other side is being rebuilt by the same process and a two-way call would
				// recurse.
				if(this.IsDeserializing)
				{
					SetupSyncTemplateValue(value);
				}
				else
				{
					// Outside deserialization the change is routed through the parent, which then
					// calls back into SetRelatedEntity or UnsetRelatedEntity here, so both sides
					// stay in step; setting null with no current parent does nothing.
					if(value==null)
					{
						if(_templateValue != null)
						{
							_templateValue.UnsetRelatedEntity(this, "TemplateValueTag");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "TemplateValueTag");
					}
				}
			}
		}

		/// <summary>Returns true if this entity is in a type hierarchy, regardless if this entity is a subtype or a supertype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Returns true if this object is a subtype in a type hierarchy.</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary>Returns the Value of the Entity Type field for this entity.</summary>
		/// <remarks>Mainly for use by the LLBLGen Pro runtime library</remarks>
		[Browsable(false)]
		[XmlIgnoreAttribute()]
		public override int LLBLGenProEntityTypeValue
		{
			get	{ return (int)SyteVio.G4Platform.DAL.EntityType.TemplateValueTagEntity;}
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateValue</summary>
			public static readonly string TemplateValue = "TemplateValue";
			/// <summary>Member name TemplateValueTagParameter</summary>
			public static readonly string TemplateValueTagParameter = "TemplateValueTagParameter";
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included Code

		#endregion
	}
}
