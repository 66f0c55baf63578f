using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ApplicationObject'.<br/></summary>
	[Serializable]
	public class ApplicationObjectEntity : CommonEntityBase
			, ISerializable
	{
		#region Class Member Declarations
		private ApplicationEntity _application;
		private ObjectEntity _object;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Application</summary>
			public static readonly string Application = "Application";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static ApplicationObjectEntity()
		{
			// The static dictionaries are built once per type, before any instance can read
			// CustomProperties or FieldsCustomProperties.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public ApplicationObjectEntity():base("ApplicationObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ApplicationObjectEntity(IEntityFields2 fields):base("ApplicationObjectEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApplicationObjectEntity</param>
		public ApplicationObjectEntity(IValidator validator):base("ApplicationObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}


		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ApplicationObject which data should be fetched into this ApplicationObject object</param>
		public ApplicationObjectEntity(System.Guid iD):base("ApplicationObjectEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID after initialization marks only the key; the rest of the data still has
			// to be fetched into this instance.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ApplicationObject which data should be fetched into this ApplicationObject object</param>
		/// <param name="validator">The custom validator object for this ApplicationObjectEntity</param>
		public ApplicationObjectEntity(System.Guid iD, IValidator validator):base("ApplicationObjectEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As above, the ID is set after initialization so the fields object exists when it is
			// assigned.
			this.ID = iD;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ApplicationObjectEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In Fast serialization mode the related entities are not written by GetObjectData, so
			// there is nothing to read back here; reading "_application" or "_object" would fail
			// because those entries were never added.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// The AfterSave handlers are reattached by hand because event subscriptions are not
			// serialized; without them a later save of a deserialized related entity would not be
			// seen by this entity.
			this._application = (ApplicationEntity)info.GetValue("_application", typeof(ApplicationEntity));
			if(this._application!=null)
			{
				this._application.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
			if(this._object!=null)
			{
				this._object.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			// __LLBLGENPRO_USER_CODE_REGION_END			
		}


		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK value is changed directly, the referenced entity no longer matches it and
			// is dropped; the FK field itself is not reset, since it holds the value just
			// assigned.
			switch((ApplicationObjectFieldIndex)fieldIndex)
			{
				case ApplicationObjectFieldIndex.ApplicationID:
					DesetupSyncApplication(true, false);
					break;
				case ApplicationObjectFieldIndex.Object_ID:
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Application":
					this.Application = (ApplicationEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a value indicating whether the entity has one to one related entities that depend on the entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the entity has one to one related entities depending on it.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays zero and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch (propertyName) {
				case null:
					return
						(numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Application":
					SetupSyncApplication(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to NULL if the property is scalar, or will remove the entity from the collection if the property is a collection.</summary>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="relatedEntity">Related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <c>true</c> it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Application":
					// Here the related side started the unset, so it is not signalled back, which
					// would loop; the FK field is reset so it no longer points at the removed
					// entity.
					DesetupSyncApplication(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					// Same as for Application: no signal back to the caller, and Object_ID is
					// reset.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity (so the entities which reference this entity, which will be saved after this entity).</summary>
		/// <returns>List with all entities depending on/referencing this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is referenced by nothing, so the list of entities saved after it is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity is depending on (so the entities referenced by this entity, which will be saved before this entity).</summary>
		/// <returns>List with all entities referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Referenced entities are listed as dependencies so they are saved before this row,
			// whose ApplicationID and Object_ID must point at existing rows.
			if(_application!=null)
			{
				toReturn.Add(_application);
			}
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all member entity collection (so all 1:n  and m:n related entities) which should be deleted before this entity can be deleted</summary>
		/// <returns>List with all entities depending on/referencing this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// No collections hang off this entity, so nothing has to be deleted before it.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary> ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must match the one in the deserialization constructor: both sides either
			// write and read "_application" and "_object" or skip them, otherwise deserialization
			// would look for entries that are absent.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so a
				// deserialized copy of a deleted row carries no references to other rows.
				info.AddValue("_application", (!this.MarkedForDeletion?_application:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary> Method which will determine if the original value of the field specified is NULL.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its original value was NULL</param>
		/// <returns>true if the field's original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ApplicationObjectFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag, which reflects the value as loaded, not later
			// edits in memory.
			return this.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is NULL.</param>
		/// <returns>true if the field's current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ApplicationObjectFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ApplicationObjectRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Application' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplication()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current ApplicationID value, so it finds the Application even
			// when the related entity has not been fetched; an unset ID yields whatever the field
			// getter returns.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationFields.ID, null, ComparisonOperator.Equal, this.ApplicationID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Object' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current Object_ID value, so it finds the Object even when the
			// related entity has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.Object_ID));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the default value provider for the entity.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory));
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
			toReturn.Add("Application", _application);
			toReturn.Add("Object", _object);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_application!=null)
			{
				_application.ActiveContext = this.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_application = null;
			_object = null;
			// Related entities are cleared before dependency injection so injected code never sees
			// references left from earlier state.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Fills the custom properties for this type of entity into the data structure.</summary>
		/// <remarks> Override in partial class to fill additional custom properties.</remarks>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level dictionary stays empty; each field gets its own empty dictionary so
			// lookups by any field name never miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApplicationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Order", fieldHashtable);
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
		}
		#endregion


		/// <summary>Removes the sync logic for member _application</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncApplication(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", ApplicationObjectEntity.Relations.ApplicationEntityUsingApplicationID, true, signalRelatedEntity, "ApplicationObject", resetFKFields, new int[] { (int)ApplicationObjectFieldIndex.ApplicationID } );		
			// The field is cleared after the desync call because PerformDesetupSyncRelatedEntity
			// still needs the current instance to unhook its handlers.
			_application = null;
		}
		
		/// <summary>setups the sync logic for member _application</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncApplication(IEntity2 relatedEntity)
		{
			// The old reference is removed first, with signalling and FK reset, so the previous
			// Application drops this entity and no stale AfterSave or property handlers stay
			// attached before the new one is hooked up.
			DesetupSyncApplication(true, true);
			_application = (ApplicationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _application, new PropertyChangedEventHandler( OnApplicationPropertyChanged ), "Application", ApplicationObjectEntity.Relations.ApplicationEntityUsingApplicationID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by Application. These properties are Dirty State indicators.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		/// <remarks> These events are used to signal dirty states from EntityClasses where the infrastructure has not been initialized yet.</remarks>
		private void OnApplicationPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ApplicationObjectEntity.Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "ApplicationObject", resetFKFields, new int[] { (int)ApplicationObjectFieldIndex.Object_ID } );		
			// The field is cleared after the desync call because PerformDesetupSyncRelatedEntity
			// still needs the current instance to unhook its handlers.
			_object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old reference is removed first, with signalling and FK reset, so the previous
			// Object drops this entity and no stale handlers stay attached before the new one is
			// hooked up.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ApplicationObjectEntity.Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent by Object. These properties are Dirty State indicators.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments</param>
		/// <remarks> These events are used to signal dirty states from EntityClasses where the infrastructure has not been initialized yet.</remarks>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			string propertyName = e.PropertyName;
			switch(propertyName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator object for this ApplicationObjectEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields and IsNew must be set before InitClassMembers runs, since
			// dependency injection and the completion hook may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ApplicationObjectRelations Relations
		{
			// A new relations object is returned on each call, so callers may hold or change the
			// result without affecting others.
			get	{ return new ApplicationObjectRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Application' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathApplication
		{
			get
			{
				// Application is the "one" side of a many-to-one relation, so the prefetch loads
				// at most one Application per ApplicationObject.
				return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationEntityFactory))),	(IEntityRelation)ApplicationObjectEntity.Relations.ApplicationEntityUsingApplicationID, (int)SyteVio.G4Client.DAL.EntityType.ApplicationObjectEntity, (int)SyteVio.G4Client.DAL.EntityType.ApplicationEntity, 0, null, null, null, null, "Application", RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Object' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				// Object is the "one" side of a many-to-one relation, so the prefetch loads at
				// most one Object per ApplicationObject.
				return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))),	(IEntityRelation)ApplicationObjectEntity.Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Client.DAL.EntityType.ApplicationObjectEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ApplicationObject</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ID, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.ID, value); }
		}

		/// <summary> The ApplicationID property of the Entity ApplicationObject</summary>
		public virtual System.Guid ApplicationID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ApplicationID, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.ApplicationID, value); }
		}

		/// <summary> The Object_ID property of the Entity ApplicationObject</summary>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.Object_ID, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.Object_ID, value); }
		}

		/// <summary> The Order property of the Entity ApplicationObject</summary>
		public virtual System.Int32 Order
		{
			get { return (System.Int32)GetValue((int)ApplicationObjectFieldIndex.Order, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.Order, value); }
		}

		/// <summary> The CreatedDate property of the Entity ApplicationObject</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationObjectFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity ApplicationObject</summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity ApplicationObject</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationObjectFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity ApplicationObject</summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationObjectFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ApplicationObjectFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity ApplicationObject</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter because the database sets it on each write; it is read to
			// detect concurrent changes.
			get { return (System.Byte[])GetValue((int)ApplicationObjectFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ApplicationEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ApplicationEntity Application
		{
			get	{ return _application; }
			set
			{
				// While deserializing, the sync is set up directly on this side only, because the
				// related entity may itself still be rebuilding and calling back into it could act
				// on half-restored state.
				if(this.IsDeserializing)
				{
					SetupSyncApplication(value);
				}
				else
				{
					// Outside deserialization the change is routed through the related entity, so
					// both sides of the relation are updated by one path; assigning null when
					// nothing is referenced does nothing.
					if(value==null)
					{
						if(_application != null)
						{
							_application.UnsetRelatedEntity(this, "ApplicationObject");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ApplicationObject");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get	{ return _object; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							_object.UnsetRelatedEntity(this, "ApplicationObject");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "ApplicationObject");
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
			get { return (int)SyteVio.G4Client.DAL.EntityType.ApplicationObjectEntity; }
		}
		#endregion
	}
}
