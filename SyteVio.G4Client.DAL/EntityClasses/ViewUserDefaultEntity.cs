using System.ComponentModel;
using System.Runtime.Serialization;

namespace SyteVio.G4Client.DAL.EntityClasses {
	/// <summary>
	/// Entity class which represents the entity 'ViewUserDefault'.<br/><br/>
	/// 
	/// </summary>
	[System.Serializable]
	public class ViewUserDefaultEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private ObjectEntity _object;
		private UserEntity _user;
		private ViewEntity _view;

		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of navigators as defined in the element</summary>
		public static class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
			/// <summary>Member name View</summary>
			public static readonly string View = "View";
		}

		#region Static Constructor

		/// <summary>
		/// The custom property tables are static and filled once for the type. All instances share
		/// the same dictionaries.
		/// </summary>
		static ViewUserDefaultEntity()
		{
			SetupCustomPropertyHashtables();
		}

		#endregion
		
		/// <summary> CTor</summary>
		public ViewUserDefaultEntity():base("ViewUserDefaultEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ViewUserDefaultEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("ViewUserDefaultEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ViewUserDefaultEntity</param>
		public ViewUserDefaultEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ViewUserDefaultEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ViewUserDefault which data should be fetched into this ViewUserDefault object</param>
		public ViewUserDefaultEntity(System.Guid iD):base("ViewUserDefaultEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key is only assigned to a new, empty entity; nothing is fetched in this
			// constructor. IsNew stays true unless something later fetches the data into this
			// instance.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for ViewUserDefault which data should be fetched into this ViewUserDefault object</param>
		/// <param name="validator">The custom validator object for this ViewUserDefaultEntity</param>
		public ViewUserDefaultEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("ViewUserDefaultEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As in the constructor above, the key is set after initialization, so the validator
			// is already in place when the value is assigned.
			this.ID = iD;
		}

		/// <summary> Protected CTor, for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected ViewUserDefaultEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast serialization mode the related Object, User and View entities are not read
			// back here. They stay null unless the base class restores them another way. This
			// check must match the one in GetObjectData, or the stream will hold values that
			// nobody reads.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					// Each restored related entity gets the AfterSave handler again. Event
					// subscriptions are not carried through serialization, so without this a
					// restored graph would not react when a related entity is saved.
					_object.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_view = (ViewEntity)info.GetValue("_view", typeof(ViewEntity));
				if(_view!=null)
				{
					_view.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// This runs after all three related members are assigned, so the field info is
				// fixed up against a fully restored entity.
				FixupDeserialization(SyteVio.G4Client.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Performs the desync setup when a FK field changed, for those referenced entities which are not directly mapped onto fields or aren't based on these fields.</summary>
		/// <param name="fieldIndex">Index of the field which is to be synchronized with the active referenced entity</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((ViewUserDefaultFieldIndex)fieldIndex)
			{
				case ViewUserDefaultFieldIndex.UserID:
					// The foreign-key value was just changed directly, so the cached User no
					// longer matches it. The user is signalled, but the FK is not reset, because
					// resetting it would wipe out the value that was just set.
					DesetupSyncUser(true, false);
					break;
				case ViewUserDefaultFieldIndex.Object_ID:
					// This is the same rule for Object_ID: the stale Object is dropped, and the
					// new Object_ID value is kept.
					DesetupSyncObject(true, false);
					break;
				case ViewUserDefaultFieldIndex.ViewID:
					// This is the same rule for ViewID: the stale View is dropped, and the new
					// ViewID value is kept.
					DesetupSyncView(true, false);
					break;
				default:
					// Fields that are not foreign keys, such as the audit fields or RowVersion,
					// need no desync here, so they go to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}



		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "View":
					this.View = (ViewEntity)entity;
					break;
				// Unknown property names are ignored without any error. Callers get no feedback if
				// they misspell a name.
				default:
					break;
			}
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Exactly one one-way relation exists, namely Object. With the value fixed at 1, the
			// null case always returns true.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "Object":
					// Only Object is one-way. User and View are answered by the base class and are
					// treated as two-way.
					return true;
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Object":
					// The sync is set up before OnRelatedEntitySet runs, so handlers of that hook
					// already see the new entity in _object.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					SetupSyncView(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
 
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Object":
					// This is called by the related side or by the Object setter. The other side
					// is not signalled again, which avoids an endless ping-pong, but the FK field
					// is reset so that it no longer names the removed entity.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "User":
					DesetupSyncUser(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					DesetupSyncView(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all directly dependent entities, entities related to this entity through a m:1 or 1:1 relation, where the foreign key is defined on the mapped table.</summary>
		/// <returns>A list with dependent entities objects.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This list is always empty, because this entity keeps no related entity of that kind.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all directly dependent entities, entities related to this entity through a 1:1, 1:n or m:n relation, where the foreign key is defined on the related (dependent) entity or a separate table is used for related key values.</summary>
		/// <returns>A list with dependent entities objects.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Object, User and View are listed as dependent entities only when they have been
			// loaded. Unloaded relations are left out, not returned as null entries.
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			if(_user!=null)
			{
				toReturn.Add(_user);
			}
			if(_view!=null)
			{
				toReturn.Add(_view);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all directly related entity collections, collections with entities which are related to this entity through a 1:1, 1:n or m:n relation, where the foreign key is defined on the related (dependent) entity or a separate table is used for related key values.</summary>
		/// <returns>A list with directly related entity collections.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities. A
				// deserialized copy of a deleted row therefore comes back without links to its
				// Object, User or View.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
				info.AddValue("_view", (!this.MarkedForDeletion?_view:null));
			}
			// The base data is written after this class's own values. The deserialization
			// constructor reads the same keys, "_object", "_user" and "_view", so renaming a key
			// on one side only breaks restoring.
			base.GetObjectData(info, context);
		}


		/// <summary> Tests original field value for having a NULL value.</summary>
		/// <param name="fieldIndex">Field index of fieldname to test</param>
		/// <returns>true if the field is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ViewUserDefaultFieldIndex fieldIndex)
		{
			// This reads the field's null state through base.Fields, while the current-value test
			// below goes through CheckIfCurrentFieldValueIsNull.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests current field value for having a NULL value.</summary>
		/// <param name="fieldIndex">Field index of fieldname to test</param>
		/// <returns>true if the field is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ViewUserDefaultFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Returns all IEntityRelation objects, which enable getting related data from the current entity's perspective, including hierarchical relationships
		/// in the form of IEntityRelation objects.</summary>
		/// <returns>A list with all IEntityRelation objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.ViewUserDefaultRelations().GetAllRelations();
		}


		/// <summary>Gets an instance of the RelationPredicateBucket which embodies the total relationship between ViewUserDefaultEntity and ObjectEntity over the m:1 relation they have, using the relation between them. The RelationPredicateBucket object can be used in queries etc. to reference to related entities of type ObjectEntity</summary>
		/// <returns>
		/// A fully hooked up RelationPredicateBucket object, with the object passed in as the root of the bucket, or a new one if no root was specified.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoObject() {
			// The filter matches the Object row by this entity's current Object_ID value, so an
			// unsaved change to Object_ID is already reflected in the query.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.Object_ID));
			return toReturn;
		}
		/// <summary>Gets an instance of the RelationPredicateBucket which embodies the total relationship between ViewUserDefaultEntity and UserEntity over the m:1 relation they have, using the relation between them. The RelationPredicateBucket object can be used in queries etc. to reference to related entities of type UserEntity</summary>
		/// <returns>
		/// A fully hooked up RelationPredicateBucket object, with the object passed in as the root of the bucket, or a new one if no root was specified.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUser() {
			// The filter matches the User row by the current UserID.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.UserFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UserID));
			return toReturn;
		}
		/// <summary>Gets an instance of the RelationPredicateBucket which embodies the total relationship between ViewUserDefaultEntity and ViewEntity over the m:1 relation they have, using the relation between them. The RelationPredicateBucket object can be used in queries etc. to reference to related entities of type ViewEntity</summary>
		/// <returns>
		/// A fully hooked up RelationPredicateBucket object, with the object passed in as the root of the bucket, or a new one if no root was specified.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoView() {
			// The filter matches the View row by the current ViewID.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ViewFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ViewID));
			return toReturn;
		}

		/// <summary>
		/// Creates the IEntityFields2 object this entity references.
		/// </summary>
		/// <returns>Fully hooked up IEntityFields2 object.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// The fields are created by entity name, so LLBLGenProEntityName must match the name
			// passed to the base constructor.
			return SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields((this.LLBLGenProEntityName));
		}

		/// <summary>
		/// Creates the TypeDefaultValue object this entity uses for initializing newly fetched entities new field values
		/// </summary>
		/// <returns>Fully hooked up ITypeDefaultValue object.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>
		/// Creates a new related entitiy factory, related to this entity
		/// </summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ViewUserDefaultEntityFactory));
		}

		/// <summary> method which will add all member entity collections and add the collections to the queue passed in.</summary>
		/// <param name="collectionsQueue">Queue to add related collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Method which will remove the passed in collections and its related member collections out of the passed in queue</summary>
		/// <param name="collectionsQueue">Queue to remove the related collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Method which tests if this entity has populated member entity collections which aren't empty. </summary>
		/// <returns>true if the entity has populated member entity collections which contain entities, false if the entity has no related entities in member entity collections</returns>
		protected override bool HasPopulatedMemberEntityCollections() {
			return base.HasPopulatedMemberEntityCollections();
		}
 
		/// <summary> method which will traverse all member entity collections to set the current context to the related entity collections</summary>
		/// <param name="collectionsQueue">Queue to add the member entity collections to</param>
		/// <param name="requiredQueue">Queue to indicate in which mode the context has to be set</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) {
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// All three keys are always present. A relation that has not been loaded appears with
			// a null value instead of being left out.
			toReturn.Add("Object", _object);
			toReturn.Add("User", _user);
			toReturn.Add("View", _view);
			return toReturn;
		}

		/// <summary> Adds internals to the context if available in this entity, if they represent related entities.</summary>
		protected override void AddInternalsToContext()
		{
			// The active context is passed on only to related entities that are loaded.
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = base.ActiveContext;
			}
			if(_view!=null)
			{
				_view.ActiveContext = base.ActiveContext;
			}

		}

		/// <summary> Initializes the members of this entity and its instance collections and references.</summary>
		protected virtual void InitClassMembers()
		{
			_object = null;
			_user = null;
			_view = null;


			// Dependency injection runs after the related members are cleared, and the completion
			// hook runs last. Injected values can therefore rely on a reset entity.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// There is one entry per field, keyed by the exact field name, and each has an empty
			// table. Adding a field to the entity needs a matching entry here to keep the keys
			// aligned.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Object_ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ViewID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}		/// <summary> Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name is empty here, unlike User and View, which pass
			// "ViewUserDefault". This matches Object being reported as a one-way relation in
			// CheckOneWayRelations, so ObjectEntity holds no collection to update.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ViewUserDefaultEntity.Relations.ObjectEntityUsingObject_ID, true, signalRelatedEntity, "", resetFKFields, new int[] { (int)ViewUserDefaultFieldIndex.Object_ID } );		
			_object = null;
		}

		/// <summary> setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Any earlier Object link is torn down first, with signalling and FK reset. Without
			// this step, the old entity would keep its property-changed handler pointing at this
			// record.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// The empty array means no fields are copied from ObjectEntity into this entity on
			// change. The Object_ID value is kept in step by the relation itself.
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", ViewUserDefaultEntity.Relations.ObjectEntityUsingObject_ID, true, new string[] {  } );
		}

		/// <summary> Event handler for catching OnPropertyChanged events of field delegates for related entity ObjectEntity</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnObjectPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _user</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", ViewUserDefaultEntity.Relations.UserEntityUsingUserID, true, signalRelatedEntity, "ViewUserDefault", resetFKFields, new int[] { (int)ViewUserDefaultFieldIndex.UserID } );		
			_user = null;
		}

		/// <summary> setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old user is released and signalled before the new one is stored. Swapping users
			// therefore never leaves this record listed under both.
			DesetupSyncUser(true, true);
			_user = (UserEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", ViewUserDefaultEntity.Relations.UserEntityUsingUserID, true, new string[] {  } );
		}

		/// <summary> Event handler for catching OnPropertyChanged events of field delegates for related entity UserEntity</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnUserPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _view</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncView(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", ViewUserDefaultEntity.Relations.ViewEntityUsingViewID, true, signalRelatedEntity, "ViewUserDefault", resetFKFields, new int[] { (int)ViewUserDefaultFieldIndex.ViewID } );		
			_view = null;
		}

		/// <summary> setups the sync logic for member _view</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncView(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The previous view is released before the new one is stored, for the same reason as
			// with User and Object.
			DesetupSyncView(true, true);
			_view = (ViewEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", ViewUserDefaultEntity.Relations.ViewEntityUsingViewID, true, new string[] {  } );
		}

		/// <summary> Event handler for catching OnPropertyChanged events of field delegates for related entity ViewEntity</summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event args</param>
		private void OnViewPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>Initializes the class empty and adds the validator, if present.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// The fields must be assigned before IsNew and InitClassMembers, because the later
			// steps work on the fields that were just set.
			base.Fields = fields;
			this.IsNew = true;
			base.Validator = validator;
			// Every constructor ends here, so every new instance starts with no related entities
			// loaded.
			InitClassMembers();
					
			
			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.ViewUserDefaultRelations Relations
		{
			// A new relations object is built on every access. Callers that use it repeatedly
			// should keep a reference to it.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.ViewUserDefaultRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new ViewUserDefaultEntity.Object related prefetch path element, with no subpath defined.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathObject
		{
			// Each access builds a new prefetch element with no subpath and no filter, set up as a
			// many-to-one path from this entity to ObjectEntity.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ObjectEntityFactory))), ViewUserDefaultEntity.Relations.ObjectEntityUsingObject_ID, (int)SyteVio.G4Client.DAL.EntityType.ViewUserDefaultEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new ViewUserDefaultEntity.User related prefetch path element, with no subpath defined.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUser
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.UserEntityFactory))), ViewUserDefaultEntity.Relations.UserEntityUsingUserID, (int)SyteVio.G4Client.DAL.EntityType.ViewUserDefaultEntity, (int)SyteVio.G4Client.DAL.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new ViewUserDefaultEntity.View related prefetch path element, with no subpath defined.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathView
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ViewEntityFactory))), ViewUserDefaultEntity.Relations.ViewEntityUsingViewID, (int)SyteVio.G4Client.DAL.EntityType.ViewUserDefaultEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewEntity, 0, null, null, null, null, "View", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		[System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ViewUserDefaultEntity.CustomProperties;}
		}

		/// <summary> The fieldsCustomProperties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		[System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ViewUserDefaultEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity ViewUserDefault<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ViewUserDefaultFieldIndex.ID, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.ID, value); }		}

		/// <summary> The UserID property of the Entity ViewUserDefault<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Guid UserID
		{
			get { return (System.Guid)GetValue((int)ViewUserDefaultFieldIndex.UserID, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.UserID, value); }		}

		/// <summary> The Object_ID property of the Entity ViewUserDefault<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Guid Object_ID
		{
			get { return (System.Guid)GetValue((int)ViewUserDefaultFieldIndex.Object_ID, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.Object_ID, value); }		}

		/// <summary> The ViewID property of the Entity ViewUserDefault<br/><br/></summary>
		/// <remarks>Mandatory field.</remarks>
		public virtual System.Guid ViewID
		{
			get { return (System.Guid)GetValue((int)ViewUserDefaultFieldIndex.ViewID, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.ViewID, value); }		}

		/// <summary> The CreatedByUserID property of the Entity ViewUserDefault<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewUserDefaultFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.CreatedByUserID, value); }		}

		/// <summary> The CreatedDate property of the Entity ViewUserDefault<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ViewUserDefaultFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.CreatedDate, value); }		}

		/// <summary> The ModifiedByUserID property of the Entity ViewUserDefault<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ViewUserDefaultFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.ModifiedByUserID, value); }		}

		/// <summary> The ModifiedDate property of the Entity ViewUserDefault<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ViewUserDefaultFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ViewUserDefaultFieldIndex.ModifiedDate, value); }		}

		/// <summary> The RowVersion property of the Entity ViewUserDefault<br/><br/></summary>
		public virtual byte[] RowVersion
		{
			// RowVersion has a getter and no setter, so it cannot be assigned through this
			// property.
			get { return (byte[])GetValue((int)ViewUserDefaultFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable( false )]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			// Object is set up one way. It goes through this entity's own SetRelatedEntity and
			// UnsetRelatedEntity, so ObjectEntity is never told about this record. User and View
			// instead hand the call to the related entity. While deserializing, the sync is wired
			// directly, because the partner may not be usable yet.
			set { if(this.IsDeserializing) { SetupSyncObject(value); } else {
				if(value==null)
				{
					if(_object != null)
					{
						// Setting null when nothing is linked does nothing. Only an existing link
						// is undone, and the Object_ID field is reset along with it.
						UnsetRelatedEntity(_object, "Object");
					}
				}
				else
				{
					SetRelatedEntity(value, "Object");
				}
			}}
		}
		/// <summary> Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable( false )]
		public virtual UserEntity User
		{
			get { return _user; }
			set { if(this.IsDeserializing) { SetupSyncUser(value); } else {
				if(value==null)
				{
					if(_user != null)
					{
						// The user entity is asked to drop this record under the name
						// "ViewUserDefault". It is expected to call back into this entity's
						// UnsetRelatedEntity, which clears _user and resets UserID.
						_user.UnsetRelatedEntity(this, "ViewUserDefault");
					}
				}
				else
				{
					// Linking goes through the user entity, so both sides stay in step. This
					// entity's own _user is filled when the user calls back into SetRelatedEntity
					// with "User".
					value.SetRelatedEntity(this, "ViewUserDefault");
				}
			}}
		}
		/// <summary> Gets / sets related entity of type 'ViewEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable( false )]
		public virtual ViewEntity View
		{
			get { return _view; }
			set { if(this.IsDeserializing) { SetupSyncView(value); } else {
				if(value==null)
				{
					if(_view != null)
					{
						// This mirrors the User setter. The view entity removes this record and
						// then calls back to clear _view and ViewID.
						_view.UnsetRelatedEntity(this, "ViewUserDefault");
					}
				}
				else
				{
					value.SetRelatedEntity(this, "ViewUserDefault");
				}
			}}
		}

		/// <summary> Gets the inheritance hierarchy type this entity is in</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary> Gets a value indicating whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary> Returns the value of the EntityTypeValue of this entity. Only usable in inheritance hierarchies.</summary>
		[System.Xml.Serialization.XmlIgnore][System.ComponentModel.Browsable( false )]
		public override int LLBLGenProEntityTypeValue { get {return (int)SyteVio.G4Client.DAL.EntityType.ViewUserDefaultEntity; } }




	}
}
