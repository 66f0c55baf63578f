using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Folder'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class FolderEntity : CommonEntityBase
		, ISerializable	{
		private	EntityCollection<DashboardEntity>		_dashboard;
		private	EntityCollection<FolderProfilePermissionEntity>		_folderProfilePermission;
		private	EntityCollection<ReportEntity>		_report;
		private	LocationEntity		_location;
		private	UserEntity		_user;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Class Constructors

		static FolderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FolderEntity"/> class.
		/// </summary>
		public FolderEntity():base("FolderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FolderEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object.</param>
		public FolderEntity(IEntityFields2 fields):base("FolderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FolderEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this FolderEntity</param>
		public FolderEntity(IValidator validator):base("FolderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="FolderEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for Folder which data should be fetched into this Folder object</param>
		public FolderEntity(System.Guid iD):base("FolderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is set after InitClassEmpty, which assigns the fields collection. Setting it
			// earlier would hit a missing fields object.
			this.ID = iD;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FolderEntity"/> class.
		/// </summary>
		/// <param name="iD">PK value for Folder which data should be fetched into this Folder object</param>
		/// <param name="validator">The custom validator object for this FolderEntity</param>
		public FolderEntity(System.Guid iD, IValidator validator):base("FolderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>
		/// Protected constructor, for binary deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FolderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Binary deserialization only reads related members when the serializer is not in Fast
			// mode. The names read here must match the keys written in GetObjectData, or GetValue
			// will fail.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._dashboard = (EntityCollection<DashboardEntity>)info.GetValue("_dashboard", typeof(EntityCollection<DashboardEntity>));
				this._folderProfilePermission = (EntityCollection<FolderProfilePermissionEntity>)info.GetValue("_folderProfilePermission", typeof(EntityCollection<FolderProfilePermissionEntity>));
				this._report = (EntityCollection<ReportEntity>)info.GetValue("_report", typeof(EntityCollection<ReportEntity>));
				this._location = (LocationEntity)info.GetValue("_location", typeof(LocationEntity));
				if(this._location!=null)
				{
					// A deserialized Location gets its AfterSave handler again, because event
					// subscriptions are not carried through serialization.
					this._location.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				this._user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(this._user!=null)
				{
					this._user.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// FixupDeserialization runs after every related member is restored, so it sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
				
		#endregion


		/// <summary>
		/// The PerformDesyncSetupFKFieldChange method is used whenever an FK field value changes in such a way that the related
		/// entity has to be unset. This method gives the opportunity to set up other stuff which has to be done before the sync call is invoked, or perform your own
		/// code instead of the sync call. The actual code which is executed depends on the templates, mergefiles and custom code added.
		/// </summary>
		/// <param name="fieldIndex">The field which is going to change its value.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field changes, the cached related entity must be detached before the new
			// value is stored. Otherwise Location or User would point at a row that no longer
			// matches OwnerLocationID or OwnerUserID.
			switch((FolderFieldIndex)fieldIndex)
			{
				case FolderFieldIndex.OwnerUserID:
					// signalRelatedEntity is true so the User drops this Folder from its side.
					// resetFKFields is false because the FK field is the value being changed by
					// the caller.
					DesetupSyncUser(true, false);
					break;
				case FolderFieldIndex.OwnerLocationID:
					DesetupSyncLocation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. If the property name specified isn't available in this class, the method will throw an exception.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Related entity which will be set.</param>
		/// <remarks>Useful in combination with GetRelatedData</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Location":
					// Setting the reference properties goes through their setters, so both sides
					// of the relation are kept in sync. The collections are only appended to.
					this.Location = (LocationEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "Dashboard":
					this.Dashboard.Add((DashboardEntity)entity);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)entity);
					break;
				case "Report":
					this.Report.Add((ReportEntity)entity);
					break;
				// An unknown property name is silently ignored. It does not throw.
				default:
					break;
			}
		}
		
		/// <summary>
		/// Checks if the relation mapped by the property with the name specified will result in a prefetch path for this type and if so, it will
		/// return true. If the relations isn't available or it won't result in a prefetch path in this type, it will return true. For vertical inheritance
		/// hierarchies, in subclasses, this method will calculate the prefetch path for elements in the superclass(es) of this type.
		/// </summary>
		/// <param name="propertyName">Name of the property handling the relation to check.</param>
		/// <returns>true if the related property will result in a prefetch path element, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary>
		/// Sets the related entity property to the entity specified. If the property name specified is available in this class, the method will throw an exception
		/// </summary>
		/// <param name="relatedEntity">Related entity which will be set as a property value. The type of the entity will be matched based on the related field name, to avoid confusion with
		/// subtypes in hierarchies</param>
		/// <param name="fieldName">Name of the field mapped onto the property.</param>
		/// <remarks>ForEntity Framework support: this method can be used to set a related entity which is part of a 1:n or m:1 relation. Use SetRelatedEntityProperty for
		/// setting m:n related entities</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// This path wires the sync directly and raises OnRelatedEntitySet. It does not go
				// back through the Location setter, which would call the related entity again.
				case "Location":
					SetupSyncLocation(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;	
				case "User":
					SetupSyncUser(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;	
				case "Dashboard":
					this.Dashboard.Add((DashboardEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Report":
					this.Report.Add((ReportEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Unsets the related entity property to the entity specified. If the property name specified isn't available in this class, the method will throw an exception
		/// </summary>
		/// <param name="relatedEntity">Related entity which will be unset as a property value or from the internal collections.</param>
		/// <param name="fieldName">Name of the property or fieldname which is mapped onto the property.</param>
		/// <param name="signalRelatedEntityManyToOne">Defines whether this call will signal to the relatedEntity passed so that the related entities of that entity are updated with the unset performed. Not for outside use.
		/// Should always be set to true when used by inheriting classes in custom methods. When set to false, synchronisation is prevented.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Location":
					// The FK fields are reset (true) because the owner relation is being removed.
					// No signal goes back, because the Location side started this unset.
					DesetupSyncLocation(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "User":
					DesetupSyncUser(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Dashboard":
					// This goes through PerformRelatedEntityRemoval rather than a plain Remove, so
					// the many-to-one signal flag is honoured.
					base.PerformRelatedEntityRemoval(this.Dashboard, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					base.PerformRelatedEntityRemoval(this.FolderProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Report":
					base.PerformRelatedEntityRemoval(this.Report, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets all related data objects, stored as member variables. The name of the member variable is used as the key.</summary>
		/// <returns>Dictionary with per key the related entity objects or related collections.</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Location", _location);
			toReturn.Add("User", _user);
			toReturn.Add("Dashboard", _dashboard);
			toReturn.Add("FolderProfilePermission", _folderProfilePermission);
			toReturn.Add("Report", _report);
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities depending on this one. All entities which have a mandatory FK set to the PK of this entity are included in this list.</summary>
		/// <returns>List of entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This is always empty, because no entity with a mandatory FK to Folder is listed for
			// this type.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <summary>Gets a list of all entities this one depends on. All entities which have a PK which is an FK in this entity is included in this list.</summary>
		/// <returns>List of entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only references that have been loaded are returned. Null references are skipped.
			if(this._location!=null)
			{
				toReturn.Add(this._location);
			}
			if(this._user!=null)
			{
				toReturn.Add(this._user);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related entity collections, stored as member variables.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		/// <remarks>Used by low-level data persistance logic which has to iterate over the member entity collections.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// These go through the properties, so reading this list creates any collection that is
			// still null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.Dashboard);
			toReturn.Add(this.FolderProfilePermission);
			toReturn.Add(this.Report);
			return toReturn;
		}

		/// <summary>
		/// Serializes the members of this entity and leaves the remaining data to the base class. Related data is left out for entities marked for deletion.
		/// </summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing collection is written as null, and so is every related
				// member when this entity is marked for deletion. After a round trip these fields
				// can be null, and the lazy getters recreate empty collections.
				info.AddValue("_dashboard", ((this._dashboard!=null) && (this._dashboard.Count>0) && !this.MarkedForDeletion) ? this._dashboard : null);
				info.AddValue("_folderProfilePermission", ((this._folderProfilePermission!=null) && (this._folderProfilePermission.Count>0) && !this.MarkedForDeletion) ? this._folderProfilePermission : null);
				info.AddValue("_report", ((this._report!=null) && (this._report.Count>0) && !this.MarkedForDeletion) ? this._report : null);
				info.AddValue("_location", (!this.MarkedForDeletion) ? this._location : null);
				info.AddValue("_user", (!this.MarkedForDeletion) ? this._user : null);
			}
			// The base class is called in both modes, so the field values are serialized even when
			// the Fast path skips related data.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List of the relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FolderRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty per-field dictionary. Callers can look up any field
			// name listed here without first checking the key.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentFolderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerLocationID", fieldHashtable);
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
		
		/// <summary>
		/// Performs the desync setup for the Location relation. This takes the current or new related Location and sets them up for synchronization.
		/// </summary>
		private void DesetupSyncLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the PropertyChanged handler from the current _location, then clears
			// the field. The int array names OwnerLocationID as the FK field to reset when
			// resetFKFields is true.
			this.PerformDesetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", FolderEntity.Relations.LocationEntityUsingOwnerLocationID, true, signalRelatedEntity, "Folder", resetFKFields, new int[] { (int)FolderFieldIndex.OwnerLocationID } );		
			_location = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _location
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLocation(IEntity2 relatedEntity)
		{
			// Any previous Location is unhooked first, so a folder never stays subscribed to two
			// owner locations.
			DesetupSyncLocation(true, true);
			_location = (LocationEntity)relatedEntity;
			// The empty string array means no field of Location is mirrored into this entity, so
			// OnLocationPropertyChanged has no cases to handle.
			this.PerformSetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", FolderEntity.Relations.LocationEntityUsingOwnerLocationID, true, new string[] {  } );
		}
		
		
		/// <summary>
		/// Handles property change notifications which are sent from syncable entities which are related. This handler will forward the call to the entity when it's
		/// different from this instance.
		/// </summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnLocationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>
		/// Performs the desync setup for the User relation. This takes the current or new related User and sets them up for synchronization.
		/// </summary>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", FolderEntity.Relations.UserEntityUsingOwnerUserID, true, signalRelatedEntity, "Folder", resetFKFields, new int[] { (int)FolderFieldIndex.OwnerUserID } );		
			_user = null;
		}
		
		/// <summary>
		/// setups the sync logic for member _user
		/// </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			// Any previous User is unhooked first, so only one owner user is ever subscribed.
			DesetupSyncUser(true, true);
			_user = (UserEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", FolderEntity.Relations.UserEntityUsingOwnerUserID, true, new string[] {  } );
		}
		
		
		/// <summary>
		/// Handles property change notifications which are sent from syncable entities which are related. This handler will forward the call to the entity when it's
		/// different from this instance.
		/// </summary>
		/// <param name="sender">Sender of the event, the related entity</param>
		/// <param name="e">Event arguments</param>
		private void OnUserPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary>
		/// Initializes the class elements with default values for new entities.
		/// </summary>
		/// <param name="validator">The validator object for this entity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor except the deserialization one marks the entity as new. An ID
			// passed in only marks which row a fetch should load.
			IsNew=true;


			this.Validator = validator;
			
			InitClassMembers();


			OnInitialized();
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		protected virtual void InitClassMembers()
		{
			_dashboard = null;
			_folderProfilePermission = null;
			_report = null;
			_location = null;
			_user = null;
			// PerformDependencyInjection runs after all members are reset, so anything it injects
			// sees the entity in its empty state.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Creates a new, empty fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates the type default value provider.</summary>
		/// <returns>The type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory));
		}

		
		#region Custom Entity Collection Base Code
		
		/// <summary>
		/// Adds all member entity collections to the queue passed in.
		/// </summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class's collections come first in the queue, so the base is called first
			// here and in the matching dequeue methods.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue:
			// Dashboard, FolderProfilePermission, Report. Null entries are queued as they are.
			collectionsQueue.Enqueue(this._dashboard);
			collectionsQueue.Enqueue(this._folderProfilePermission);
			collectionsQueue.Enqueue(this._report);
		}
		
		/// <summary>
		/// Gets from member entity collections from the queue passed in. Used in deserialization - will be called after all other dequeue methods are called.
		/// </summary>
		/// <param name="collectionsQueue">The queue to get the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts assume the queue is in the same order as it was written. A reordered queue
			// throws an InvalidCastException.
			this._dashboard = (EntityCollection<DashboardEntity>)collectionsQueue.Dequeue();
			this._folderProfilePermission = (EntityCollection<FolderProfilePermissionEntity>)collectionsQueue.Dequeue();
			this._report = (EntityCollection<ReportEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>true if this instance has populated member entity collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection that has been created but is empty still counts as populated, because
			// only null is tested.
			if(this._dashboard != null)
			{
				return true;
			}
			if(this._folderProfilePermission != null)
			{
				return true;
			}
			if(this._report != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>
		/// Creates the entity collections and queues them for Fetching using FetchPolymorphic.
		/// </summary>
		/// <param name="collectionsQueue">The queue to add to.</param>
		/// <param name="requiredQueue">Contains required / not required flags per collection</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is taken per collection, in the fixed order. A false flag queues
			// null, so that position stays aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DashboardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))) : null);
		}

		#endregion

		/// <summary> Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{			
			// A shared context is pushed only into members that have been loaded. A collection
			// created later through a lazy getter does not get the context from here.
			if(_dashboard!=null)
			{
				_dashboard.ActiveContext = this.ActiveContext;
			}
			if(_folderProfilePermission!=null)
			{
				_folderProfilePermission.ActiveContext = this.ActiveContext;
			}
			if(_report!=null)
			{
				_report.ActiveContext = this.ActiveContext;
			}

			// members of references
			if(_location!=null)
			{
				_location.ActiveContext = this.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = this.ActiveContext;
			}
		}
				
		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the information for the relation Dashboard
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDashboard()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This matches Dashboard rows whose FolderId equals this folder's ID. A new entity
			// with an unset ID filters on that unset value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DashboardFields.FolderId, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the information for the relation FolderProfilePermission
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoFolderProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FolderProfilePermissionFields.FolderID, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the information for the relation Report
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoReport()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportFields.FolderID, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}

		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the information for the relation Location
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// OwnerLocationID is nullable. When it is null, the predicate compares
			// LocationFields.ID against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.ID, null, ComparisonOperator.Equal, this.OwnerLocationID));

			return bucket;
		}
		
		/// <summary>
		/// Returns a new IRelationPredicateBucket object which contains the information for the relation User
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.ID, null, ComparisonOperator.Equal, this.OwnerUserID));

			return bucket;
		}


		#region Class Property Declarations

		#region Custom Properties

		/// <summary>Gets the RelationCollection instances related to the Entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static FolderRelations Relations
		{
			// Each call returns a new FolderRelations instance. Callers that need many relations
			// should hold on to one.
			get	{ return new FolderRelations(); }
		}
		
		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Gets the Dashboard property value, which points to this entity's parent member entity, using the related field: Id. This property is to be used for Entity Framework
		/// defered loading, which doesn't support collections. To prefetch this relation using the prefetch API, please use the PrefetchPathDashboard property instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathDashboard
		{
			// The 50 is this entity's type value, the same as LLBLGenProEntityTypeValue. The
			// second number is the related entity's type value.
			get { return new PrefetchPathElement2(new EntityCollection<DashboardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory))), FolderEntity.Relations.DashboardEntityUsingFolderId, 50, 26, 0, null, null, null, null, "Dashboard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the FolderProfilePermission property value, which points to this entity's parent member entity, using the related field: FolderID. This property is to be used for Entity Framework
		/// defered loading, which doesn't support collections. To prefetch this relation using the prefetch API, please use the PrefetchPathFolderProfilePermission property instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathFolderProfilePermission
		{
			get { return new PrefetchPathElement2(new EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory))), FolderEntity.Relations.FolderProfilePermissionEntityUsingFolderID, 50, 51, 0, null, null, null, null, "FolderProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the Report property value, which points to this entity's parent member entity, using the related field: FolderID. This property is to be used for Entity Framework
		/// defered loading, which doesn't support collections. To prefetch this relation using the prefetch API, please use the PrefetchPathReport property instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathReport
		{
			get { return new PrefetchPathElement2(new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory))), FolderEntity.Relations.ReportEntityUsingFolderID, 50, 92, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the Location property value, which points to this entity's parent member entity, using the related field: ID. This property is to be used for Entity Framework
		/// defered loading, which doesn't support collections. To prefetch this relation using the prefetch API, please use the PrefetchPathLocation property instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathLocation
		{
			// The ManyToOne elements use an untyped EntityCollection, because each one fetches a
			// single parent entity.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), FolderEntity.Relations.LocationEntityUsingOwnerLocationID, 50, 66, 0, null, null, null, null, "Location", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the User property value, which points to this entity's parent member entity, using the related field: ID. This property is to be used for Entity Framework
		/// defered loading, which doesn't support collections. To prefetch this relation using the prefetch API, please use the PrefetchPathUser property instead.</summary>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), FolderEntity.Relations.UserEntityUsingOwnerUserID, 50, 124, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets a public static copy of the custom properties of this entity type.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FolderEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
	
		/// <summary>Gets the custom properties hashtable per field of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FolderEntity.FieldsCustomProperties;}
		}
		
		#endregion

			
		/// <summary>Gets or sets the ID field. </summary>
		/// <remarks>Mapped on the database side to: Folder.ID</remarks>
		public virtual System.Guid ID
		{
			// The true argument marks ID as non-nullable, so a null value is returned as the
			// type's default.
			get { return (System.Guid)GetValue((int)FolderFieldIndex.ID, true); }
			set	{ SetValue((int)FolderFieldIndex.ID, value); }		}

		/// <summary>Gets or sets the RecordName field. </summary>
		/// <remarks>Mapped on the database side to: Folder.RecordName</remarks>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)FolderFieldIndex.RecordName, true); }
			set	{ SetValue((int)FolderFieldIndex.RecordName, value); }		}

		/// <summary>Gets or sets the ParentFolderID field. </summary>
		/// <remarks>Mapped on the database side to: Folder.ParentFolderID</remarks>
		public virtual Nullable<System.Guid> ParentFolderID
		{
			// False lets a null ParentFolderID come back as a null Nullable value rather than a
			// default Guid.
			get { return (Nullable<System.Guid>)GetValue((int)FolderFieldIndex.ParentFolderID, false); }
			set	{ SetValue((int)FolderFieldIndex.ParentFolderID, value); }		}

		/// <summary>Gets or sets the OwnerUserID field. </summary>
		/// <remarks>Mapped on the database side to: Folder.OwnerUserID</remarks>
		public virtual Nullable<System.Guid> OwnerUserID
		{
			get { return (Nullable<System.Guid>)GetValue((int)FolderFieldIndex.OwnerUserID, false); }
			set	{ SetValue((int)FolderFieldIndex.OwnerUserID, value); }		}

		/// <summary>Gets or sets the OwnerLocationID field. </summary>
		/// <remarks>Mapped on the database side to: Folder.OwnerLocationID</remarks>
		public virtual Nullable<System.Guid> OwnerLocationID
		{
			get { return (Nullable<System.Guid>)GetValue((int)FolderFieldIndex.OwnerLocationID, false); }
			set	{ SetValue((int)FolderFieldIndex.OwnerLocationID, value); }		}

		/// <summary>Gets or sets the CreatedDate field. </summary>
		/// <remarks>Mapped on the database side to: Folder.CreatedDate</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FolderFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FolderFieldIndex.CreatedDate, value); }		}

		/// <summary>Gets or sets the CreatedByUserID field. </summary>
		/// <remarks>Mapped on the database side to: Folder.CreatedByUserID</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FolderFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FolderFieldIndex.CreatedByUserID, value); }		}

		/// <summary>Gets or sets the ModifiedDate field. </summary>
		/// <remarks>Mapped on the database side to: Folder.ModifiedDate</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FolderFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FolderFieldIndex.ModifiedDate, value); }		}

		/// <summary>Gets or sets the ModifiedByUserID field. </summary>
		/// <remarks>Mapped on the database side to: Folder.ModifiedByUserID</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FolderFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FolderFieldIndex.ModifiedByUserID, value); }		}

		/// <summary>Gets or sets the RowVersion field. </summary>
		/// <remarks>Mapped on the database side to: Folder.RowVersion</remarks>
		public virtual byte[] RowVersion
		{
			// There is no setter, so RowVersion can only be read. Its value comes from fetching or
			// saving.
			get { return (byte[])GetValue((int)FolderFieldIndex.RowVersion, true); }
		}

		/// <summary>Tests if the original value for the field specified by the passed in value is NULL. Only useful for nullable fields.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>True if the field's original value is NULL, false otherwise. If the passed in enum is out of range, it returns false as well</returns>
		public bool TestOriginalFieldValueForNull(FolderFieldIndex fieldIndex)
		{
			// This reads the original (database) value of the field. Pending changes are not seen
			// here.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Tests if the current value for the field specified by the passed in value is NULL. Only useful for nullable fields. Performs the test on the current value, which could be a changed value.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value is NULL</param>
		/// <returns>True if the field's original value is NULL, false otherwise. If the passed in enum is out of range, it returns false as well</returns>
		public bool TestCurrentFieldValueForNull(FolderFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets / sets related entity of type 'DashboardEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This property in the code-behind is an instance of a strong-typed collection so that code generation works correctly. This property is for Entity Framework defered loading
		/// support only, which doesn't support collections. The usual prefetch path elements are available as well, however to access the collection you have to use <see cref="Dashboard"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DashboardEntity))]
		public virtual EntityCollection<DashboardEntity> Dashboard
		{
			get
			{
				// The collection is created on first read and attached to this entity under
				// "Folder". Callers therefore never get null from the getter, although the backing
				// field can stay null.
				if(_dashboard==null)
				{
					_dashboard = new EntityCollection<DashboardEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DashboardEntityFactory)));
					_dashboard.SetContainingEntityInfo(this, "Folder");
				}
				return _dashboard;
			}
		}
		/// <summary>Gets / sets related entity of type 'FolderProfilePermissionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This property in the code-behind is an instance of a strong-typed collection so that code generation works correctly. This property is for Entity Framework defered loading
		/// support only, which doesn't support collections. The usual prefetch path elements are available as well, however to access the collection you have to use <see cref="FolderProfilePermission"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FolderProfilePermissionEntity))]
		public virtual EntityCollection<FolderProfilePermissionEntity> FolderProfilePermission
		{
			get
			{
				if(_folderProfilePermission==null)
				{
					_folderProfilePermission = new EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory)));
					_folderProfilePermission.SetContainingEntityInfo(this, "Folder");
				}
				return _folderProfilePermission;
			}
		}
		/// <summary>Gets / sets related entity of type 'ReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/>
		/// This property in the code-behind is an instance of a strong-typed collection so that code generation works correctly. This property is for Entity Framework defered loading
		/// support only, which doesn't support collections. The usual prefetch path elements are available as well, however to access the collection you have to use <see cref="Report"/> </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportEntity))]
		public virtual EntityCollection<ReportEntity> Report
		{
			get
			{
				if(_report==null)
				{
					_report = new EntityCollection<ReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportEntityFactory)));
					_report.SetContainingEntityInfo(this, "Folder");
				}
				return _report;
			}
		}

		/// <summary>Gets / sets related entity of type 'LocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual LocationEntity Location
		{
			get
			{
				return _location;
			}
			set
			{
				// During deserialization the sync is wired directly, because the other side is
				// already consistent in the stream. At runtime the assignment goes through the
				// related entity, which then calls back into SetRelatedEntity on this folder.
				if(this.IsDeserializing)
				{
					SetupSyncLocation(value);
				}
				else
				{
					// Assigning null when no Location is set does nothing.
					if(value==null)
					{
						if(_location != null)
						{
							_location.UnsetRelatedEntity(this, "Folder");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Folder");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get
			{
				return _user;
			}
			set
			{
				// This follows the same rule as Location: wire directly while deserializing, and
				// go through the User otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "Folder");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Folder");
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType enum value for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 50;}
		}

		#endregion

		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Location</summary>
			public static readonly string Location = "Location";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
			/// <summary>Member name Dashboard</summary>
			public static readonly string Dashboard = "Dashboard";
			/// <summary>Member name FolderProfilePermission</summary>
			public static readonly string FolderProfilePermission = "FolderProfilePermission";
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
		}
	}
}
