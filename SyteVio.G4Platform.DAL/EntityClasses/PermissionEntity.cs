using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Permission'.<br/><br/></summary>
	[Serializable]
	public class PermissionEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ProfilePermissionEntity> _profilePermission;
		private EntityCollection<ProfileEntity> _profileCollectionViaProfilePermission;
		private ServiceEntity _service;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Service</summary>
			public static readonly string Service = "Service";
			/// <summary>Member name ProfilePermission</summary>
			public static readonly string ProfilePermission = "ProfilePermission";
			/// <summary>Member name ProfileCollectionViaProfilePermission</summary>
			public static readonly string ProfileCollectionViaProfilePermission = "ProfileCollectionViaProfilePermission";
		}

		#region Statics
		static PermissionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public PermissionEntity():base("PermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PermissionEntity(IEntityFields2 fields):base("PermissionEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PermissionEntity</param>
		public PermissionEntity(IValidator validator):base("PermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Permission which data should be fetched into this Permission object</param>
		public PermissionEntity(System.Guid iD):base("PermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Permission which data should be fetched into this Permission object</param>
		/// <param name="validator">The custom validator object for this PermissionEntity</param>
		public PermissionEntity(System.Guid iD, IValidator validator):base("PermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de-)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_profilePermission = (EntityCollection<ProfilePermissionEntity>)info.GetValue("_profilePermission", typeof(EntityCollection<ProfilePermissionEntity>));
				_profileCollectionViaProfilePermission = (EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaProfilePermission", typeof(EntityCollection<ProfileEntity>));
				_service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
				if(_service!=null)
				{
					_service.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value was changed. The related entity for the FK field mentioned is desync'ed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			PermissionFieldIndex fieldIndexEnum = (PermissionFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case PermissionFieldIndex.ServiceID:
					DesetupSyncService(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Service":
					this.Service = (ServiceEntity)entity;
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)entity);
					break;
				case "ProfileCollectionViaProfilePermission":
					this.ProfileCollectionViaProfilePermission.IsReadOnly = false;
					this.ProfileCollectionViaProfilePermission.Add((ProfileEntity)entity);
					this.ProfileCollectionViaProfilePermission.IsReadOnly = true;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks whether all one-way related entities of this entity have been set. Each one-way relation which isn't set properly causes this method to return false</summary>
		/// <remarks>Only useful in scenario's where the entity graph for this entity is deep, like in entity framework usage.</remarks>
		/// <returns>True if all required fields are set, false otherwise.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfNonNullableOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfNonNullableOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
			
		}
		 
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Due to backward casting, the object has to be an instance of IEntity2. Will be casted to the correct object.</param>
		/// <param name="fieldName">Name of field.</param>
		/// <remarks>Used by data-binding and serializer logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Service":
					SetupSyncService(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Called when the entity object was set to null, for example via the Service property. It will unset the current relation this entity has with the entity of Type ServiceEntity. All referencing properties will be reset.</summary>
		/// <param name="relatedEntity">Due to backward casting, the object has to be an instance of IEntity2. Will be casted to the correct object.</param>
		/// <param name="fieldName">Name of field.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to false then the opposite direction won't be updated. For example PersonEntity.Email with value null won't signal OrderEntity.BillToEmail to also update its collection.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Service":
					DesetupSyncService(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					base.PerformRelatedEntityRemoval(this.ProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on this entity, meaning these entities have a relation to this entity and the fields they point to have to be set before this entity is saved, because they are required.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all entities which are depending from this entity, meaning that this entity has to be persisted first, because these entities point to this entity and the field(s) in this entity have to be filled in first.</summary>
		/// <returns>List with entities this entity depends on.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_service!=null)
			{
				toReturn.Add(_service);
			}

			return toReturn;
		}
	
		/// <summary>Gets a list with all the EntityCollections which have an M:1 relation with this entity. Used by the TargetPerEntity cascaded refetch logic.</summary> 
		/// <returns>List with EntityCollections with which this entity has an M:1 relation.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ProfilePermission);

			return toReturn;
		}

#if !CF
		/// <summary>Serializes this entity to the data in the SerializationInfo object specified. </summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{	
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_profilePermission", ((_profilePermission!=null) && (_profilePermission.Count>0) && !this.MarkedForDeletion)?_profilePermission:null);
				info.AddValue("_profileCollectionViaProfilePermission", ((_profileCollectionViaProfilePermission!=null) && (_profileCollectionViaProfilePermission.Count>0) && !this.MarkedForDeletion)?_profileCollectionViaProfilePermission:null);
				info.AddValue("_service", (!this.MarkedForDeletion?_service:null));
			}
			base.GetObjectData(info, context);
		}
#endif

		/// <summary>Checks if the specified field's value is Null.</summary>
		public bool TestOriginalFieldValueForNull(PermissionFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Checks if the current value of the field of the entity which corresponds with the field index specified is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null </param>
		/// <returns>true if the field's value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PermissionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the PermissionEntity.</summary>
		/// <returns>List with all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new PermissionRelations().GetAllRelations();
		}
		
		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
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
			_fieldsCustomProperties.Add("PermissionTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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
			_fieldsCustomProperties.Add("ApplyToOwnerOrAdmin", fieldHashtable);
		}
		#endregion

		/// <summary>Gets all related data objects, hard coded or DB driven.</summary>
		/// <returns>Dictionary with per member name (key) the related data object (value)</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Service", _service);
			toReturn.Add("ProfilePermission", _profilePermission);
			toReturn.Add("ProfileCollectionViaProfilePermission", _profileCollectionViaProfilePermission);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context for all member entity collections and any related entities.</summary>
		protected override void AddInternalsToContext()
		{
			if(_profilePermission!=null)
			{
				_profilePermission.ActiveContext = base.ActiveContext;
			}
			if(_profileCollectionViaProfilePermission!=null)
			{
				_profileCollectionViaProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_service!=null)
			{
				_service.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the internal members. Called by all constructors, except the deserialization constructor.</summary>
		protected virtual void InitClassMembers()
		{
			_profilePermission = null;
			_profileCollectionViaProfilePermission = null;
			_service = null;

			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initialized the class internal members with empty objects. If validator is not null, it will be attached to the entity after validation.</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			this.IsNew=true;
			base.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Sets the related entity property to NULL, or removes the entity from the related entity collection if isASingleton is false</summary>
		/// <param name="signalRelatedEntity">if set to false, it won't inform the fk fields of the related entity</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", PermissionEntity.Relations.ServiceEntityUsingServiceID, true, signalRelatedEntity, "Permission", resetFKFields, new int[] { (int)PermissionFieldIndex.ServiceID } );		
			_service = null;
		}
	
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <remarks>Use this method or the property to set the entity, not both.</remarks>
		private void SetupSyncService(IEntity2 relatedEntity)
		{
			DesetupSyncService(true, true);
			_service = (ServiceEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _service, new PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", PermissionEntity.Relations.ServiceEntityUsingServiceID, true, new string[] { } );
		}

		/// <summary>Handles property change notifications which are forwarded downwards to this entity from related entities.</summary>
		private void OnServicePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Creates the entity fields object for the PermissionEntity.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.PermissionEntity);
		}

		/// <summary>Creates the type default value provider for this entity.</summary>
		/// <returns>A new type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory for the entity type this PermissionEntity instance represents</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PermissionEntityFactory));
		}
		
		/// <summary>Adds the member entity collections with their entity fields to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_profilePermission);
			collectionsQueue.Enqueue(_profileCollectionViaProfilePermission);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_profilePermission = (EntityCollection<ProfilePermissionEntity>)collectionsQueue.Dequeue();
			_profileCollectionViaProfilePermission = (EntityCollection<ProfileEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Returns true if this entity has any initialized and populated member entity collections</summary>
		/// <returns>true if initialized member collections present, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_profilePermission != null)
			{
				return true;
			}
			if(_profileCollectionViaProfilePermission != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue with their entity fields to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue containing info if the collection is required</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PermissionRelations Relations
		{
			get	{ return new PermissionRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProfilePermission' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfilePermission
		{
			get
			{
				return new PrefetchPathElement2( new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory))), PermissionEntity.Relations.ProfilePermissionEntityUsingPermissionID, 47, 51, 0, (ISortExpression)null, (IPredicateExpression)null, (IRelationCollection)null, (IEntityFactory2)null, "ProfilePermission", RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Profile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaProfilePermission
		{
			get
			{
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation relation = PermissionEntity.Relations.ProfilePermissionEntityUsingPermissionID;
				relation.SetAliases(string.Empty, "ProfilePermission_");
				intermediateRelations.Add(PermissionEntity.Relations.ProfilePermissionEntityUsingPermissionID, "PermissionEntity__", "ProfilePermission_", JoinHint.None);
				intermediateRelations.Add(ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, "ProfilePermission_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2(new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), relation, 47, 49, 0, (ISortExpression)null, (IPredicateExpression)null, intermediateRelations, (IEntityFactory2)null, "ProfileCollectionViaProfilePermission", RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Service' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathService
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ServiceEntityFactory))), PermissionEntity.Relations.ServiceEntityUsingServiceID, 47, 59, 0, (ISortExpression)null, (IPredicateExpression)null, (IRelationCollection)null, (IEntityFactory2)null, "Service", RelationType.ManyToOne);
			}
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

		/// <summary> The ID property of the Entity Permission</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)PermissionFieldIndex.ID, true); }
			set	{ SetValue((int)PermissionFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity Permission</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)PermissionFieldIndex.ClientID, true); }
			set	{ SetValue((int)PermissionFieldIndex.ClientID, value); }
		}

		/// <summary> The PermissionTypeID property of the Entity Permission</summary>
		public virtual System.Int32 PermissionTypeID
		{
			get { return (System.Int32)GetValue((int)PermissionFieldIndex.PermissionTypeID, true); }
			set	{ SetValue((int)PermissionFieldIndex.PermissionTypeID, value); }
		}

		/// <summary> The ServiceID property of the Entity Permission</summary>
		public virtual System.Guid ServiceID
		{
			get { return (System.Guid)GetValue((int)PermissionFieldIndex.ServiceID, true); }
			set	{ SetValue((int)PermissionFieldIndex.ServiceID, value); }
		}

		/// <summary> The CodeName property of the Entity Permission</summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)PermissionFieldIndex.CodeName, true); }
			set	{ SetValue((int)PermissionFieldIndex.CodeName, value); }
		}

		/// <summary> The Description property of the Entity Permission</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)PermissionFieldIndex.Description, true); }
			set	{ SetValue((int)PermissionFieldIndex.Description, value); }
		}

		/// <summary> The CreatedDate property of the Entity Permission</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)PermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)PermissionFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Permission</summary>
		public virtual Nullable<System.Guid> CreatedByUserID
		{
			get { return (Nullable<System.Guid>)GetValue((int)PermissionFieldIndex.CreatedByUserID, false); }
			set	{ SetValue((int)PermissionFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Permission</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)PermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)PermissionFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Permission</summary>
		public virtual Nullable<System.Guid> ModifiedByUserID
		{
			get { return (Nullable<System.Guid>)GetValue((int)PermissionFieldIndex.ModifiedByUserID, false); }
			set	{ SetValue((int)PermissionFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Permission</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)PermissionFieldIndex.RowVersion, true); }
		}

		/// <summary> The ApplyToOwnerOrAdmin property of the Entity Permission</summary>
		public virtual System.Boolean ApplyToOwnerOrAdmin
		{
			get { return (System.Boolean)GetValue((int)PermissionFieldIndex.ApplyToOwnerOrAdmin, true); }
			set	{ SetValue((int)PermissionFieldIndex.ApplyToOwnerOrAdmin, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProfilePermissionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(ProfilePermissionEntity))]
		public virtual EntityCollection<ProfilePermissionEntity> ProfilePermission
		{
			get
			{
				if(_profilePermission==null)
				{
					_profilePermission = new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory)));
					_profilePermission.SetContainingEntityInfo(this, "Permission");
				}
				return _profilePermission;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ProfileEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual EntityCollection<ProfileEntity> ProfileCollectionViaProfilePermission
		{
			get
			{
				if(_profileCollectionViaProfilePermission==null)
				{
					_profileCollectionViaProfilePermission = new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					_profileCollectionViaProfilePermission.IsReadOnly=true;
				}
				return _profileCollectionViaProfilePermission;
			}
		}

		/// <summary> Gets / sets related entity of type 'ServiceEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ServiceEntity Service
		{
			get { return _service; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncService(value);
				}
				else
				{
					if(value==null)
					{
						if(_service != null)
						{
							_service.UnsetRelatedEntity(this, "Permission");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "Permission");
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
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 47; }
		}
		#endregion

		#region Custom LLBL methods

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'ProfilePermission' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ProfilePermissionFields.PermissionID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'Profile' to this entity via the m:n relation over ProfilePermission.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.Add(PermissionEntity.Relations.ProfilePermissionEntityUsingPermissionID, "PermissionEntity__", "ProfilePermission_", JoinHint.None);
			bucket.Relations.Add(ProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, "ProfilePermission_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.PermissionFields.ID, null, ComparisonOperator.Equal, this.ID, "PermissionEntity__"));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Service' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoService()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ServiceFields.Id, null, ComparisonOperator.Equal, this.ServiceID));
			return bucket;
		}
		#endregion
	}
}
