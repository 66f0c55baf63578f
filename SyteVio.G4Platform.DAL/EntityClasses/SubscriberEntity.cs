namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Subscriber'.<br/><br/></summary>
	[System.Serializable]
	public class SubscriberEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private DeploymentEntity _deployment;
		private OrganizationEntity _organization;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name Deployment</summary>
			public static readonly string Deployment = "Deployment";
			/// <summary>Member name Organization</summary>
			public static readonly string Organization = "Organization";
		}

		#region Static CTor for customproperty hashtables
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is parsed.</summary>
		static SubscriberEntity()
		{
			// The custom property tables are filled once per type, before any instance exists.
			// Every instance shares them.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> CTor</summary>
		public SubscriberEntity():base("SubscriberEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields objecft for this entity</param>
		public SubscriberEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SubscriberEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SubscriberEntity</param>
		public SubscriberEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SubscriberEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Subscriber which data should be fetched into this Subscriber object</param>
		public SubscriberEntity(System.Guid iD):base("SubscriberEntity")
		{
			InitClassEmpty(null, CreateFields());
			// This only assigns the PK on a new entity. The entity stays IsNew, and nothing is
			// fetched here.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Subscriber which data should be fetched into this Subscriber object</param>
		/// <param name="validator">The custom validator object for this SubscriberEntity</param>
		public SubscriberEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SubscriberEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <remarks>Required by the .NET framework during deserialization of the object.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected SubscriberEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// This check must match the one in GetObjectData. The related entities are only
			// written when the optimization is not Fast, so they are only read back under the same
			// condition; otherwise the two keys would be missing from info.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// AfterSave handlers are not serialized, so each restored related entity gets
				// OnEntityAfterSave subscribed again here. A null entry, such as one written for a
				// deleted entity, is skipped.
				this._deployment = (DeploymentEntity)info.GetValue("_deployment", typeof(DeploymentEntity));
				if(_deployment!=null)
				{
					_deployment.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				this._organization = (OrganizationEntity)info.GetValue("_organization", typeof(OrganizationEntity));
				if(_organization!=null)
				{
					_organization.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// This runs after both references are restored, so the fixup sees the complete
				// related state.
				base.FixupDeserialization(SyteVio.G4Platform.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field has been changed. This function will look if the FK fields which influence reference entity fetches, from entity is not set anymore and if so, will desync that reference. For example, in OrderEntity, if CustomerId is set to NULL, the reference to Customer (if set) will be removed and that entity will be made disconnected. </summary>
		/// <remarks>Will be called after the FK field fieldIndex is set to NULL</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This is called once the FK field is already NULL. It signals the related entity but
			// passes false for resetting FK fields, because there is nothing left to reset.
			switch((SubscriberFieldIndex)fieldIndex)
			{
				case SubscriberFieldIndex.OrganizationId:
					DesetupSyncOrganization(true, false);
					break;
				case SubscriberFieldIndex.DeploymentId:
					DesetupSyncDeployment(true, false);
					break;
				default:
					// Any field that is not a foreign key here is left to the base class.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#region Class Property Declarations
		/// <summary>Gets / sets related entity of type 'DeploymentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DeploymentEntity Deployment
		{
			get { return _deployment; }
			set
			{
				// During deserialization the reference is wired up directly, without notifying the
				// other side, because that side may not be fully restored yet.
				if (IsDeserializing) {
					SetupSyncDeployment(value);
				} else {
					// Outside deserialization this setter never writes _deployment itself. The
					// field only changes through SetupSyncDeployment and DesetupSyncDeployment.
					// Setting null when nothing is set does nothing.
					if(value==null)
					{
						if(_deployment != null)
						{
							_deployment.UnsetRelatedEntity(this, "Subscriber");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Subscriber");
					}
				}
			}
		}

		/// <summary> Gets / sets the ID field. </summary>
		public virtual System.Guid ID
		{
			// The getter casts the stored value to Guid. The same pattern is used for every field
			// getter below.
			get { return (System.Guid)GetValue((int)SubscriberFieldIndex.ID, true); }
			set { SetValue((int)SubscriberFieldIndex.ID, value); }
		}

		/// <summary>Gets / sets the CreatedByUserId field. </summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SubscriberFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)SubscriberFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>Gets / sets the CreatedDate field. </summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SubscriberFieldIndex.CreatedDate, true); }
			set { SetValue((int)SubscriberFieldIndex.CreatedDate, value); }
		}

		/// <summary>Gets / sets the DeploymentId field. </summary>
		public virtual System.Guid DeploymentId
		{
			get { return (System.Guid)GetValue((int)SubscriberFieldIndex.DeploymentId, true); }
			set { SetValue((int)SubscriberFieldIndex.DeploymentId, value); }
		}

		/// <summary>Gets / sets the ModifiedByUserId field. </summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SubscriberFieldIndex.ModifiedByUserId, true); }
			set { SetValue((int)SubscriberFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>Gets / sets the ModifiedDate field. </summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SubscriberFieldIndex.ModifiedDate, true); }
			set { SetValue((int)SubscriberFieldIndex.ModifiedDate, value); }
		}

		/// <summary>Gets / sets related entity of type 'OrganizationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual OrganizationEntity Organization
		{
			get { return _organization; }
			set
			{
				// This follows the same rules as the Deployment setter. _organization is only
				// changed through SetupSyncOrganization and DesetupSyncOrganization.
				if (IsDeserializing) {
					SetupSyncOrganization(value);
				} else {
					if(value==null)
					{
						if(_organization != null)
						{
							_organization.UnsetRelatedEntity(this, "Subscriber");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "Subscriber");
					}
				}
			}
		}

		/// <summary>Gets / sets the OrganizationId field. </summary>
		public virtual System.Guid OrganizationId
		{
			get { return (System.Guid)GetValue((int)SubscriberFieldIndex.OrganizationId, true); }
			set { SetValue((int)SubscriberFieldIndex.OrganizationId, value); }
		}
		
		/// <summary>Gets a collection of all custom properties</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Gets a collection with all custom field properties</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets a collection of all custom properties</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Gets a collection with all custom field properties</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.SubscriberRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.SubscriberRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'DeploymentEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeployment
		{
			// A new element is built on each access. It describes a many-to-one fetch over
			// DeploymentId, targeting the property name "Deployment".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeploymentEntityFactory))), SubscriberEntity.Relations.DeploymentEntityUsingDeploymentId, (int)SyteVio.G4Platform.DAL.EntityType.SubscriberEntity, (int)SyteVio.G4Platform.DAL.EntityType.DeploymentEntity, 0, null, null, null, null, "Deployment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains all information to prefetch the related entities of type 'OrganizationEntity' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrganization
		{
			// A new element is built on each access. It describes a many-to-one fetch over
			// OrganizationId, targeting the property name "Organization".
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.OrganizationEntityFactory))), SubscriberEntity.Relations.OrganizationEntityUsingOrganizationId, (int)SyteVio.G4Platform.DAL.EntityType.SubscriberEntity, (int)SyteVio.G4Platform.DAL.EntityType.OrganizationEntity, 0, null, null, null, null, "Organization", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the type of the hierarchy this entity is a part of, if this entity is in a hierarchy (Members of that hierarchy type are load-able). Otherwise it returns HierarchyType.None </summary>
		/// <remarks>Subclasses overriding this property should return the right value</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an inheritance structure, otherwise false. </summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the EntityType value which indicates the exact type of this entity.<br/></summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.SubscriberEntity; }
		}
		#endregion
		
		#region Custom Entity event handlers
		/// <summary>Handles property change events of properties in the related entity of type 'DeploymentEntity'.</summary>
		private void OnDeploymentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property change is acted upon. Every name falls through to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Will desync the currently set related entity of type 'DeploymentEntity' from this entity. This desync action will result in the related entity being set to null and probably with its foreign key field(s) set to null, if the foreign key(s) are nullable. Otherwise an exception is thrown. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDeployment(bool signalRelatedEntity, bool resetFKFields)
		{
			// _deployment is passed before it is cleared on the next line, so the desync still
			// acts on the entity being dropped.
			this.PerformDesetupSyncRelatedEntity( _deployment, new System.ComponentModel.PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", SubscriberEntity.Relations.DeploymentEntityUsingDeploymentId, true, signalRelatedEntity, "Subscriber", resetFKFields, new int[] { (int)SubscriberFieldIndex.DeploymentId } );
			_deployment = null;
		}
		
		/// <summary>setups the sync logic for member _deployment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDeployment(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reassigning the same instance does nothing, so the old reference is not torn down
			// and its FK reset.
			if(_deployment!=relatedEntity)
			{		
				// The previous reference is detached first, with its FK field reset and the other
				// side signalled, before the new one is stored and subscribed.
				DesetupSyncDeployment(true, true);
				_deployment = (DeploymentEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _deployment, new System.ComponentModel.PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", SubscriberEntity.Relations.DeploymentEntityUsingDeploymentId, true, new string[] { } );
			}
		}
		/// <summary>Handles property change events of properties in the related entity of type 'OrganizationEntity'.</summary>
		private void OnOrganizationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property change is acted upon. Every name falls through to default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Will desync the currently set related entity of type 'OrganizationEntity' from this entity. This desync action will result in the related entity being set to null and probably with its foreign key field(s) set to null, if the foreign key(s) are nullable. Otherwise an exception is thrown. </summary>
		/// <param name="signalRelatedEntity">if set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrganization(bool signalRelatedEntity, bool resetFKFields)
		{
			// _organization is passed before it is cleared on the next line, so the desync still
			// acts on the entity being dropped.
			this.PerformDesetupSyncRelatedEntity( _organization, new System.ComponentModel.PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", SubscriberEntity.Relations.OrganizationEntityUsingOrganizationId, true, signalRelatedEntity, "Subscriber", resetFKFields, new int[] { (int)SubscriberFieldIndex.OrganizationId } );
			_organization = null;
		}
		
		/// <summary>setups the sync logic for member _organization</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrganization(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// This follows the same order as SetupSyncDeployment. A same instance does nothing.
			// Otherwise the old link is detached with its FK reset, then the new one is attached.
			if(_organization!=relatedEntity)
			{		
				DesetupSyncOrganization(true, true);
				_organization = (OrganizationEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _organization, new System.ComponentModel.PropertyChangedEventHandler( OnOrganizationPropertyChanged ), "Organization", SubscriberEntity.Relations.OrganizationEntityUsingOrganizationId, true, new string[] { } );
			}
		}
		#endregion

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it'll check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				case null:
					// This entity adds no one-way relations of its own, so the answer is whatever
					// the base reports.
					return (base.CheckOneWayRelations(null) || false);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is recognized as a property which represents a relation, it'll set it. Otherwise nothing happens.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set as a related entity.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// This is used by prefetch path logic. The property names match the names given to
			// PrefetchPathDeployment and PrefetchPathOrganization. The casts throw if the entity
			// has the wrong type.
			switch(propertyName)
			{
				case "Deployment":
					this.Deployment = (DeploymentEntity)entity;
					break;
				case "Organization":
					this.Organization = (OrganizationEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a new filter bucket which fetches the related entity of type 'DeploymentEntity' of this entity.</summary>
		/// <returns>Filter bucket matching the related entity on its primary key</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeployment()
		{
			// The filter matches the Deployment primary key against the current DeploymentId value
			// of this entity, not against a loaded reference.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.DeploymentFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.DeploymentId));
			return bucket;
		}
		/// <summary>Returns a new filter bucket which fetches the related entity of type 'OrganizationEntity' of this entity.</summary>
		/// <returns>Filter bucket matching the related entity on its primary key</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrganization()
		{
			// The filter matches the Organization primary key against the current OrganizationId
			// value of this entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.OrganizationFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrganizationId));
			return bucket;
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// The sync is set up before OnRelatedEntitySet is raised, so handlers see the new
			// reference already stored. Unknown names are ignored.
			switch(fieldName)
			{
				case "Deployment":
					SetupSyncDeployment(relatedEntity);
					OnRelatedEntitySet( relatedEntity, fieldName );
					break;
				case "Organization":
					SetupSyncOrganization(relatedEntity);
					OnRelatedEntitySet( relatedEntity, fieldName );
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the type with the name specified.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">The property which points to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// These calls come from the related side, so it is not signalled back, which prevents
			// a ping-pong of Unset calls. The FK field is reset.
			switch(fieldName)
			{
				case "Deployment":
					DesetupSyncDeployment(false, true);
					OnRelatedEntityUnset( relatedEntity, fieldName );
					break;
				case "Organization":
					DesetupSyncOrganization(false, true);
					OnRelatedEntityUnset( relatedEntity, fieldName );
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity depends on, all entities on the FkEntityDependent[] methodattributes and all 1:1 related entities</summary> 
		/// <returns>List with IEntity2 instances</returns> 
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity lists nothing it depends on.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity has a relation to which are depending on this entity</summary> 
		/// <returns>List with IEntity2 instances</returns> 
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Both referenced entities are listed here when they are set, and nulls are skipped.
			// The depending list above is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_deployment != null) { toReturn.Add(_deployment); }
			if(_organization != null) { toReturn.Add(_organization); }
			return toReturn;
		}

		/// <summary>Gets a list of all MemberEntityCollections this entity has a relation to with other entities (so N:1 side or 1:N side of the relation).</summary> 
		/// <returns>List with IEntityCollection2 instances</returns> 
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no member collections, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A deleted entity writes null for both references, so its deserialized copy comes
				// back with no Deployment or Organization.
				info.AddValue("_deployment", (!this.MarkedForDeletion?_deployment:null));
				info.AddValue("_organization", (!this.MarkedForDeletion?_organization:null));
			}
			// The base data is written after the related entities, whichever optimization is
			// active.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of field to test if its original value was NULL</param>
		/// <returns>true if the field's original value was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SubscriberFieldIndex fieldIndex)
		{
			// This reads IsNull on the field object held in Fields for the given index.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of field to test if its current value is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SubscriberFieldIndex fieldIndex)
		{
			// This is the current-value test, as opposed to the original-value test above.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity, as RelationInfo objects. This implementation returns relations for related entities for which a fetch operation is available. </summary>
		/// <returns>ArrayList with RelationInfo objects</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Platform.DAL.RelationClasses.SubscriberRelations().GetAllRelations();
		}

		/// <summary>Creates the fields object for this entity.</summary> 
		/// <returns>A new IEntityFields2 instance with the fields of this entity.</returns> 
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.SubscriberEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which serves the typed object the proper default values.</summary> 
		/// <returns>A new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue object</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SubscriberEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary> Initializes this instance which sets the member variables of this instance to their defaults </summary>
		protected virtual void InitClassMembers()
		{
			// Both references start out empty. Dependency injection and the completion hook run
			// only after that.
			_deployment = null;
			_organization = null;
			
			PerformDependencyInjection();
				
			OnInitClassMembersComplete();
		}

		/// <summary> Gets the related entities of this entity, keyed by the name of the property that maps them.</summary>
		/// <returns>Dictionary with the related entities of this entity</returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Both keys are always present, even when the reference is null.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Deployment", _deployment);
			toReturn.Add("Organization", _organization);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context, if the clone is attached to an ORMContext, otherwise does nothing.</summary>
		/// <remarks>Do not use this method directly.</remarks>
		protected override void AddInternalsToContext()
		{
			// Each set reference is moved into this entity's active context. Null references are
			// skipped.
			if(_deployment != null)
			{
				_deployment.ActiveContext = base.ActiveContext;
			}
			if(_organization != null)
			{
				_organization.ActiveContext = base.ActiveContext;
			}
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The entity-level table stays empty.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			// Each of the seven fields gets its own empty table, keyed by field name.
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrganizationId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeploymentId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
		}
		#endregion
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SubscriberEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be assigned before InitClassMembers runs, and the entity is marked new
			// even when a PK is set afterwards by a constructor.
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
	}
}
