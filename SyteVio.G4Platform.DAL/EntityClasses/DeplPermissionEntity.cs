using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DeplPermission'.<br/><br/></summary>
	[Serializable]
	public class DeplPermissionEntity : CommonEntityBase
		, ISerializable
		
	{
		#region Class Member Declarations
		private DeploymentEntity _deployment;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Deployment</summary>
			public static readonly string Deployment = "Deployment";
		}

		#region Statics

		static DeplPermissionEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public DeplPermissionEntity():base("DeplPermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeplPermissionEntity(IEntityFields2 fields):base("DeplPermissionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DeplPermissionEntity</param>
		public DeplPermissionEntity(IValidator validator):base("DeplPermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for DeplPermission which data should be fetched into this DeplPermission object</param>
		public DeplPermissionEntity(System.Guid id):base("DeplPermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The Id is set on a new, empty entity; this constructor does not read anything from
			// the database.
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">PK value for DeplPermission which data should be fetched into this DeplPermission object</param>
		/// <param name="validator">The custom validator object for this DeplPermissionEntity</param>
		public DeplPermissionEntity(System.Guid id, IValidator validator):base("DeplPermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DeplPermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Fast optimization skips the related deployment entirely, so after such a round
				// trip this entity comes back with no Deployment reference, only its DeploymentId
				// field.
				_deployment = (DeploymentEntity)info.GetValue("_deployment", typeof(DeploymentEntity));
				if(_deployment!=null)
				{
					// Re-attach the save handler because event subscriptions are not serialized;
					// without it this entity would not react when the deserialized deployment is
					// saved.
					_deployment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only on the non-fast path, after the related entity has been read back, so
				// fixup sees the full graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DeplPermissionFieldIndex)fieldIndex)
			{
				// Changing DeploymentId by hand detaches the cached Deployment object so it cannot
				// point at a different row than the FK; signal is true so the deployment drops
				// this entity too, and resetFKFields is false so the new value just set is kept.
				case DeplPermissionFieldIndex.DeploymentId:
					DesetupSyncDeployment(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				// Unknown property names are ignored without error, as in SetRelatedEntity and
				// UnsetRelatedEntity below.
				case "Deployment":
					this.Deployment = (DeploymentEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes from the base class alone.
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Deployment":
					SetupSyncDeployment(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Deployment":
					// Unlike the FK-change path, this resets the FK field and does not signal
					// back, because the call comes from the deployment side, which has already
					// removed this entity.
					DesetupSyncDeployment(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing depends on this entity; it is never on the PK side of a shown relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The deployment is the PK side, so during a recursive save it must be stored before
			// this row to give DeploymentId a valid value.
			if(_deployment!=null)
			{
				toReturn.Add(_deployment);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This condition must mirror the one in the deserialization constructor; if one side
			// writes "_deployment" and the other does not read it, the field sets disagree.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null instead of its deployment, so
				// deserializing it never rebuilds a link to an owner it is being removed from.
				info.AddValue("_deployment", (!this.MarkedForDeletion?_deployment:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value is NULL, use <see cref="TestCurrentFieldValueForNull"/> for that.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DeplPermissionFieldIndex fieldIndex)
		{
			// Reads the IsNull flag kept from the fetch, not the current value, so it stays true
			// even after a value has been assigned.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.
		/// Should not be used for testing if the original value (read from the db) is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DeplPermissionFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the DeplPermissionEntity.</summary>
		/// <returns>List of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new DeplPermissionRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Deployment' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeployment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on the current DeploymentId field value, not on the cached Deployment
			// object, so it works even when no deployment is loaded.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeploymentFields.ID, null, ComparisonOperator.Equal, this.DeploymentId));
			return bucket;
		}

		/// <summary>Creates the fields object for this entity.</summary>
		/// <returns>Fields object for this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.DeplPermissionEntity);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		/// <returns>the type default value provider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>the entity factory for this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeplPermissionEntityFactory));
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
			// The key is always present, with a null value when no deployment is linked.
			toReturn.Add("Deployment", _deployment);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_deployment!=null)
			{
				// Only the loaded deployment joins the context; an unloaded owner is not fetched
				// for this.
				_deployment.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Reset before dependency injection so injected code and the completion hook see a
			// clean entity with no owner.
			_deployment = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

        #region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Every field gets an empty inner dictionary so lookups by any field name find an
            // entry rather than a missing key; the names must match the field names used by the
            // properties below.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// One new dictionary per field, so no two fields share the same property set.
			Dictionary<string, string> fieldHashtable = null;
            fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PermissionTypeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeploymentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CodeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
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

		/// <summary> Removes the sync logic for member _deployment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDeployment(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field-index array lists DeploymentId as the FK field to clear when resetFKFields
			// is true.
			this.PerformDesetupSyncRelatedEntity( _deployment, new PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", Relations.DeploymentEntityUsingDeploymentId, true, signalRelatedEntity, "DeplPermission", resetFKFields, new int[] { (int)DeplPermissionFieldIndex.DeploymentId } );
			// Cleared after the framework call because that call needs the old reference to unhook
			// the handler.
			_deployment = null;
		}

		/// <summary> setups the sync logic for member _deployment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeployment(IEntity2 relatedEntity)
		{
			// Always detach the previous deployment first, including its event handler and
			// back-reference, so one entity is never hooked to two owners at once.
			DesetupSyncDeployment(true, true);
			_deployment = (DeploymentEntity)relatedEntity;
			// The empty string array means no field of the deployment is mirrored into this entity
			// beyond the FK sync the relation itself implies.
			this.PerformSetupSyncRelatedEntity( _deployment, new PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", Relations.DeploymentEntityUsingDeploymentId, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDeploymentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DeplPermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields must be set before IsNew, and members are initialised after
			// the validator so the hooks see a complete object.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static DeplPermissionRelations Relations
		{
			// A new relations object is built on each access, so callers may change the returned
			// relation without affecting later calls.
			get	{ return new DeplPermissionRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Returns a prefetch path element which can be used for eager loading of the related entity, 
		/// controlled by alias.</summary>
		public static IPrefetchPathElement2 PrefetchPathDeployment
		{
			// Many-to-one path from this entity to its deployment; the zero means no row limit,
			// and the nulls mean no extra filter, sort, or relations.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentEntityFactory))), Relations.DeploymentEntityUsingDeploymentId, (int)SyteVio.G4Platform.DAL.EntityType.DeplPermissionEntity, (int)SyteVio.G4Platform.DAL.EntityType.DeploymentEntity, 0, null, null, null, null, "Deployment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		#region Custom Properties
		/// <summary>Returns the value of a custom property keyed by the propertyName parameter. The Property
		/// value is the same for all instances of this type. If the propertyname is unknown, important
		/// for binding, an empty string is returned, which has to be bind to nothing.</summary>
		/// <param name="propertyName">Name of the property to return the value of.</param>
		/// <returns>Value of the custom property</returns>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DeplPermissionEntity.CustomProperties;}
		}

		/// <summary>Returns the value of a custom property for a field keyed by fieldname and propertyName
		/// parameter. The Property value is the same for all instances of this type. If the propertyname or
		/// the fieldname is unknown, important for binding, an empty string is returned, which has to be bind 
		/// to nothing.</summary>
		/// <param name="fieldName">Name of the field to get the value of the custom property of.</param>
		/// <param name="propertyName">Name of the property to return the value of.</param>
		/// <returns>Value of the custom property</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DeplPermissionEntity.FieldsCustomProperties;}
		}
		#endregion
		
		#region Field Properties (not including FK and PK fields)
		/// <summary>The Id property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.Guid Id
		{
			// The cast throws if the field holds null, so check TestCurrentFieldValueForNull first
			// on entities that were never filled.
			get { return (System.Guid)GetValue((int)DeplPermissionFieldIndex.Id, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.Id, value);}
		}
		/// <summary>The PermissionTypeId property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.Int32 PermissionTypeId
		{
			get { return (System.Int32)GetValue((int)DeplPermissionFieldIndex.PermissionTypeId, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.PermissionTypeId, value);}
		}
		/// <summary>The DeploymentId property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.Guid DeploymentId
		{
			get { return (System.Guid)GetValue((int)DeplPermissionFieldIndex.DeploymentId, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.DeploymentId, value);}
		}
		/// <summary>The CodeName property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.String CodeName
		{
			get { return (System.String)GetValue((int)DeplPermissionFieldIndex.CodeName, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.CodeName, value);}
		}
		/// <summary>The Description property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)DeplPermissionFieldIndex.Description, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.Description, value);}
		}
		/// <summary>The CreatedDate property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)DeplPermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.CreatedDate, value);}
		}
		/// <summary>The CreatedByUserId property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)DeplPermissionFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.CreatedByUserId, value);}
		}
		/// <summary>The ModifiedDate property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DeplPermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.ModifiedDate, value);}
		}
		/// <summary>The ModifiedByUserId property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)DeplPermissionFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)DeplPermissionFieldIndex.ModifiedByUserId, value);}
		}
		/// <summary>The RowVersion property of the Entity DeplPermission<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// No setter, so code cannot assign RowVersion; it is only read back from storage.
			get { return (System.Byte[])GetValue((int)DeplPermissionFieldIndex.RowVersion, true); }
		}
		#endregion
		
		#region Navigator Properties
		/// <summary>Gets / sets related entity of type 'DeploymentEntity' which has a many:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DeploymentEntity Deployment
		{
			get { return _deployment; }
			set
			{
				// During deserialization the sync is wired directly, since the related entity may
				// not yet be ready to run its own SetRelatedEntity logic.
				if(base.IsDeserializing)
				{
					SetupSyncDeployment(value);
				}
				else
				{
					// Setting null when no deployment is linked does nothing; otherwise the
					// deployment is told to unset this entity, and it calls back into
					// UnsetRelatedEntity here.
					if(value==null)
					{
						if(_deployment != null)
						{
							_deployment.UnsetRelatedEntity(this, "DeplPermission");
						}
					}
					else
					{
						// Assignment goes through the deployment, which adds this entity to its
						// side and then calls SetRelatedEntity on this one, so both sides stay in
						// step; assigning the current owner again still runs the full detach and
						// attach.
						value.SetRelatedEntity(this, "DeplPermission");
					}
				}
			}
		}
		#endregion

		#region Custom Entity code
		#region Properties

		/// <summary> Indicates how this entity relates to its inheritancy sibblings.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Indicates if this type is a subtype within an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the SyteVio.G4Platform.DAL.EntityType enum value for this entity</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.DeplPermissionEntity; }
		}

		#endregion
		#endregion
	}
}
