using System;
using System.Collections.Generic;
using System.ComponentModel;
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
	/// Entity class which represents the entity 'Template'.
	/// </summary>
	[Serializable]
	public class TemplateEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity> _action;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity> _templateProfile;
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity> _templateValue;
		private ObjectEntity _object;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		#endregion
		
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed. </summary>
		static TemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TemplateEntity():base("TemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public TemplateEntity(IEntityFields2 fields):base("TemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateEntity</param>
		public TemplateEntity(IValidator validator):base("TemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Template which data should be fetched into this Template object</param>
		public TemplateEntity(System.Guid iD):base("TemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the PK only; the row is not fetched, the entity stays new until an adapter
			// fetches it.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Template which data should be fetched into this Template object</param>
		/// <param name="validator">The custom validator object for this TemplateEntity</param>
		public TemplateEntity(System.Guid iD, IValidator validator):base("TemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast mode the base class already restored every member, so reading the named
			// values here would find nothing; this early return must mirror the early return in
			// GetObjectData.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				// The entity has been serialized using the Fast mode, variables have been loaded by the base class.
				return;
			}
			// The keys read here must match the keys written in GetObjectData, and a missing
			// collection comes back as null so the lazy getter can create it on first use.
			this._action = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>)info.GetValue("_action", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>));
			this._templateProfile = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>)info.GetValue("_templateProfile", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>));
			this._templateValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity>)info.GetValue("_templateValue", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity>));
			this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
			// Only the Object reference is rewired: it re-subscribes OnEntityAfterSave, which is
			// not carried through serialization.
			if(this._object!=null)
			{
				this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
			}

			
			// Runs last so it sees the members restored above.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field update triggered a desync with a PK field it's mapped on</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the ObjectId FK by hand makes the cached Object stale, so the link is
			// dropped and Object is told, but ObjectId keeps the new value.
			switch((TemplateFieldIndex)fieldIndex)
			{
				case TemplateFieldIndex.ObjectId:
					DesetupSyncObject(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "Action":
					this.Action.Add((ActionEntity)entity);
					break;
				case "TemplateProfile":
					this.TemplateProfile.Add((TemplateProfileEntity)entity);
					break;
				case "TemplateValue":
					this.TemplateValue.Add((TemplateValueEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any relation is one way; this entity adds none, so the
				// count stays zero and the answer comes from the base.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					// SetupSyncObject drops any previous Object before linking this one.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Action":
					this.Action.Add((ActionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateProfile":
					this.TemplateProfile.Add((TemplateProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateValue":
					this.TemplateValue.Add((TemplateValueEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity of the type specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// Unsetting Object also clears ObjectId, unlike the FK-change path which keeps the
				// newly set value.
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Action":
					// The flag decides whether the removed child is told to drop its back
					// reference.
					base.PerformRelatedEntityRemoval(this.Action, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateProfile":
					base.PerformRelatedEntityRemoval(this.TemplateProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateValue":
					base.PerformRelatedEntityRemoval(this.TemplateValue, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entity references which point to values inside this entity and which can turn dirty when this entity is saved, causing a lost reference when re-fetching this entity.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity holds no FK values that other related entities depend on, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity references which will be lost if this entity is directly deleted from the persistent storage, but which were set, causing a reference needed during the delete action.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the many-to-one Object counts here; the three 1:n collections hold children
			// that do not need to exist before this row is deleted.
			if(_object!=null)
			{
				toReturn.Add(_object);
			}

			return toReturn;
		}

		/// <summary>Gets a list of all member variables which are of type IEntityCollection. This method is used for recursive features like refetch / save</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading the properties, not the fields, creates any missing collection, so the list
			// never holds null.
			return new List<IEntityCollection2> {
					this.Action,
					this.TemplateProfile,
					this.TemplateValue,
				};
		}
	
		/// <summary>ISerializable member. Does custom serialization of the member variables.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				// Take a fast path to serialization: let the base class handle it by walking the variables, but skip our own member serialization.
				base.GetObjectData(info, context);
				return;
			}
			
			// persist the non-null members which have data. We can't persist empty members, as they will be considered 'set' when deserialized.
			info.AddValue("_action", ((this._action!=null) && (this._action.Count > 0) && !this.MarkedForDeletion)?this._action:null);
			info.AddValue("_templateProfile", ((this._templateProfile!=null) && (this._templateProfile.Count > 0) && !this.MarkedForDeletion)?this._templateProfile:null);
			info.AddValue("_templateValue", ((this._templateValue!=null) && (this._templateValue.Count > 0) && !this.MarkedForDeletion)?this._templateValue:null);
			info.AddValue("_object", (!this.MarkedForDeletion?this._object:null));
			
			// The base call must come last so the base class writes its own state after these
			// members.
			base.GetObjectData(info, context);		// Always call this at the end
		}

		/// <summary>Tests if the original value of the field with the fieldindex specified contains null, which indicates it's a null value in the persistent storage.</summary>
		public bool TestOriginalFieldValueForNull(TemplateFieldIndex fieldIndex)
		{
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary>Tests if the current value of the field with the fieldindex specified contains null.</summary>
		public bool TestCurrentFieldValueForNull(TemplateFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the TemplateEntity as a list of IEntityRelation objects.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new TemplateRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'ActionEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which is setup so it precisely references this entity via the relations the entity has.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoAction() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters children on TemplateId equal to this ID, so it is only meaningful once ID is
			// set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ActionFields.TemplateId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'TemplateProfileEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which is setup so it precisely references this entity via the relations the entity has.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateProfile() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateProfileFields.TemplateId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'TemplateValueEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which is setup so it precisely references this entity via the relations the entity has.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateValue() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateValueFields.TemplateId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
	
		/// <summary>Returns a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'ObjectEntity' to this entity.</summary>
		/// <returns>IRelationPredicateBucket instance which is setup so it precisely references this entity via the relations the entity has.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the ObjectId FK value, so it works even when Object has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.ObjectId));
			return bucket;
		}
	
		/// <summary>Creates the fields collection for this entity and initializes it.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}

		/// <summary>Creates type default value provider for this entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Gets the singleton instance of the EntityFactory responsible for this entity.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateEntityFactory));
		}

		/// <summary>Adds the Eager prefetch loaded member collections to the queue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base members go first in every queue method so that each class reads back only
			// its own slice.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order Action, TemplateProfile, TemplateValue must match the Dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue; a
			// mismatch makes the casts there fail or assign the wrong collection.
			collectionsQueue.Enqueue(_action);
			collectionsQueue.Enqueue(_templateProfile);
			collectionsQueue.Enqueue(_templateValue);
		}

		/// <summary>Gets the already fetched prefetched data for the member collections passed in through the Queue.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Entries may be null when a collection was not required; the getters then create an
			// empty one later.
			_action = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>)collectionsQueue.Dequeue();
			_templateProfile = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>)collectionsQueue.Dequeue();
			_templateValue = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated any of its own member collections with related entities.</summary>
		/// <returns> True if at least one member collections was populated with related entities.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A null field means the collection was never touched; the getter creates it, so
			// reading a property here would always report true.
			if(_action!=null)
				return true;
			if(_templateProfile!=null)
				return true;
			if(_templateValue!=null)
				return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates new member collections based on the bool flags passed in its queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag decides whether that collection is created or left null, and three flags
			// are consumed in the same order as the enqueues above.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary filled with key-object pairs which represent directly related entities for this entity.</summary>
		/// <returns> Dictionary with the name of the property representing the related entity as the key and the related entity instance as the value.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("Action", _action);
			toReturn.Add("TemplateProfile", _templateProfile);
			toReturn.Add("TemplateValue", _templateValue);
			return toReturn;
		}

		/// <summary>Adds the member collections which were fetched in prefetch paths to the active context. If they're already in the context, the instances in the context
		/// are used to replace the ones in the collections. </summary>
		protected override void AddInternalsToContext()
		{
			// Each member is checked for null so that unused collections are not created just to
			// set the context.
			if(_action!=null)
			{
				_action.ActiveContext = base.ActiveContext;
			}
			if(_templateProfile!=null)
			{
				_templateProfile.ActiveContext = base.ActiveContext;
			}
			if(_templateValue!=null)
			{
				_templateValue.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}
	
		/// <summary>
		/// Initializes all class member variables used by this instance.
		/// </summary>
		protected virtual void InitClassMembers()
		{
			// Starting every related member at null keeps the collections lazy: the getters create
			// them on first access.
			_action = null;
			_templateProfile = null;
			_templateValue = null;
			_object = null;
			// Dependency injection runs after the members are reset and before the completion
			// hook, so the hook sees injected values.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Creates the Hashtables used for custom functionality support for all properties, per property and per field. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty dictionary, so lookups by any field name succeed; the
			// keys must match the field names.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TypeCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsSystem", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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
		
		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The true argument marks this side as the FK side of the relation with Object; the
			// int array lists the ObjectId index so it can be reset when resetFKFields is set.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler(OnObjectPropertyChanged), "Object", TemplateEntity.Relations.ObjectEntityUsingObjectId, true, signalRelatedEntity, "Template", resetFKFields, new int[] { (int)TemplateFieldIndex.ObjectId } );		
			// Cleared after desync so the handler detach above still had the old instance.
			_object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// Removes any previous link first, telling the old Object and clearing its FK, so an
			// entity is never subscribed to two Objects.
			if(_object!=relatedEntity)
			{
				DesetupSyncObject(true, true);
				_object = (ObjectEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", TemplateEntity.Relations.ObjectEntityUsingObjectId, true, new string[] {  } );
			}
		}
		
		/// <summary> Handles property change events on 'single' related entities, like one-to-one or many-to-one.</summary>
		/// <param name="sender">The entity which had a property changed</param>
		/// <param name="e">The property change event args</param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Initializes the class empty, used by CTors with no parameters and the deserialization CTor.
		/// </summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must be set before InitClassMembers so that dependency injection and the
			// hooks can read them; IsNew marks the entity unsaved until a fetch fills it.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static TemplateRelations Relations
		{
			// A new relations object is built on every access; callers should not depend on
			// instance identity.
			get	{ return new TemplateRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Action' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathAction
		{
			get	{ return new PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory))), TemplateEntity.Relations.ActionEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Client.DAL.EntityType.ActionEntity, 0, null, null, null, null, "Action", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateProfile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplateProfile
		{
			get	{ return new PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory))), TemplateEntity.Relations.TemplateProfileEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateProfileEntity, 0, null, null, null, null, "TemplateProfile", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'TemplateValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathTemplateValue
		{
			get	{ return new PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueEntityFactory))), TemplateEntity.Relations.TemplateValueEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueEntity, 0, null, null, null, null, "TemplateValue", RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			// The element uses a non-generic collection because this is a many-to-one path that
			// yields a single Object.
			get	{ return new PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), TemplateEntity.Relations.ObjectEntityUsingObjectId, (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.ManyToOne); }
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

		/// <summary> The ID property of the Entity Template</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateFieldIndex.ID, value); }
		}

		/// <summary> The Name property of the Entity Template</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)TemplateFieldIndex.Name, true); }
			set	{ SetValue((int)TemplateFieldIndex.Name, value); }
		}

		/// <summary> The ObjectId property of the Entity Template</summary>
		public virtual System.Guid ObjectId
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ObjectId, true); }
			set	{ SetValue((int)TemplateFieldIndex.ObjectId, value); }
		}

		/// <summary> The TypeCode property of the Entity Template</summary>
		public virtual System.Int16 TypeCode
		{
			get { return (System.Int16)GetValue((int)TemplateFieldIndex.TypeCode, true); }
			set	{ SetValue((int)TemplateFieldIndex.TypeCode, value); }
		}

		/// <summary> The IsSystem property of the Entity Template</summary>
		public virtual System.Boolean IsSystem
		{
			get { return (System.Boolean)GetValue((int)TemplateFieldIndex.IsSystem, true); }
			set	{ SetValue((int)TemplateFieldIndex.IsSystem, value); }
		}

		/// <summary> The Description property of the Entity Template</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)TemplateFieldIndex.Description, true); }
			set	{ SetValue((int)TemplateFieldIndex.Description, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity Template</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The CreatedDate property of the Entity Template</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity Template</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Template</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity Template</summary>
		public virtual System.Byte[] RowVersion
		{
			// Read only: the value comes from the database on fetch and is not meant to be set in
			// code.
			get { return (System.Byte[])GetValue((int)TemplateFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ActionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(ActionEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity> Action
		{
			get
			{
				// Created on first read with this entity as owner under "Template", so added items
				// get their TemplateId synced to this ID.
				if(_action==null)
				{
					_action = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<ActionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ActionEntityFactory)));
					_action.SetContainingEntityInfo(this, "Template");
				}
				return _action;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'TemplateProfileEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(TemplateProfileEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity> TemplateProfile
		{
			get
			{
				if(_templateProfile==null)
				{
					_templateProfile = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory)));
					_templateProfile.SetContainingEntityInfo(this, "Template");
				}
				return _templateProfile;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'TemplateValueEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(TemplateValueEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity> TemplateValue
		{
			get
			{
				if(_templateValue==null)
				{
					_templateValue = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueEntityFactory)));
					_templateValue.SetContainingEntityInfo(this, "Template");
				}
				return _templateValue;
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// During deserialization the other side is being rebuilt too, so the link is set
				// up directly without calling back into Object.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					// Setting null with no current Object does nothing; otherwise the Object side
					// drives the unlink, which calls back into UnsetRelatedEntity here.
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "Template");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Template");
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
		
		/// <summary>Returns the SyteVio.G4Client.DAL.EntityType enum value for this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity; }
		}
		#endregion

		#region Member names
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name Action</summary>
			public static readonly string Action = "Action";
			/// <summary>Member name TemplateProfile</summary>
			public static readonly string TemplateProfile = "TemplateProfile";
			/// <summary>Member name TemplateValue</summary>
			public static readonly string TemplateValue = "TemplateValue";
		}
		#endregion
	}
}
