using System;
using System.ComponentModel;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	///<summary>
	///Entity class which represents the entity 'Deployment'.<br/><br/>
	/// </summary>
	[Serializable()]
	public class DeploymentEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity> _addIn;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity> _deplObjectSync;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity> _deploymentRequirement;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity> _deplPermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity> _plugin;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity> _subscriber;
		private ServiceEntity _service;
		
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Service</summary>
			public static readonly string Service = "Service";
			/// <summary>Member name AddIn</summary>
			public static readonly string AddIn = "AddIn";
			/// <summary>Member name DeplObjectSync</summary>
			public static readonly string DeplObjectSync = "DeplObjectSync";
			/// <summary>Member name DeploymentRequirement</summary>
			public static readonly string DeploymentRequirement = "DeploymentRequirement";
			/// <summary>Member name DeplPermission</summary>
			public static readonly string DeplPermission = "DeplPermission";
			/// <summary>Member name Plugin</summary>
			public static readonly string Plugin = "Plugin";
			/// <summary>Member name Subscriber</summary>
			public static readonly string Subscriber = "Subscriber";
		}

	    /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		static DeploymentEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public DeploymentEntity():base("DeploymentEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeploymentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("DeploymentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DeploymentEntity</param>
		public DeploymentEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("DeploymentEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Deployment which data should be fetched into this Deployment object</param>
		public DeploymentEntity(System.Guid iD):base("DeploymentEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}
			
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Deployment which data should be fetched into this Deployment object</param>
		/// <param name="validator">The custom validator object for this DeploymentEntity</param>
		public DeploymentEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("DeploymentEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

#if !CF
		
		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected DeploymentEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._addIn = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity>)info.GetValue("_addIn", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity>));
				this._deplObjectSync = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>)info.GetValue("_deplObjectSync", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>));
				this._deploymentRequirement = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>)info.GetValue("_deploymentRequirement", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>));
				this._deplPermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity>)info.GetValue("_deplPermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity>));
				this._plugin = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity>)info.GetValue("_plugin", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity>));
				this._subscriber = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity>)info.GetValue("_subscriber", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity>));
				this._service = (ServiceEntity)info.GetValue("_service", typeof(ServiceEntity));
				if(this._service!=null)
				{
					this._service.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(SyteVio.G4Platform.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif

		/// <summary>Syncs the FK field Deployment.ServiceId when _service's PK fields are changed. Will desync the FK field in this entity if the entity stored in _service is desync'ed.</summary>
		/// <param name="fieldIndex">Index into the collection in Fields of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((int)fieldIndex)
			{
				case (int)DeploymentFieldIndex.ServiceId:
					this.DesetupSyncService(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Service":
					this.Service = (ServiceEntity)entity;
					break;

				case "AddIn":
					this.AddIn.Add((AddInEntity)entity);
					break;
					
				case "DeplObjectSync":
					this.DeplObjectSync.Add((DeplObjectSyncEntity)entity);
					break;
					
				case "DeploymentRequirement":
					this.DeploymentRequirement.Add((DeploymentRequirementEntity)entity);
					break;
					
				case "DeplPermission":
					this.DeplPermission.Add((DeplPermissionEntity)entity);
					break;
					
				case "Plugin":
					this.Plugin.Add((PluginEntity)entity);
					break;
					
				case "Subscriber":
					this.Subscriber.Add((SubscriberEntity)entity);
					break;
					
			}
		}
		
		/// <summary>Examines all related entities already in memory, seeks the one which has to be set on the passed in relatedEntity instance and links it to that entity.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if this entity was handled (so, fully processed) by this method, false otherwise.</returns>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			switch(propertyName)
			{
				default:
					break;
			}
			
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field..</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Service":
					this.SetupSyncService(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "AddIn":
					this.AddIn.Add((AddInEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DeplObjectSync":
					this.DeplObjectSync.Add((DeplObjectSyncEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DeploymentRequirement":
					this.DeploymentRequirement.Add((DeploymentRequirementEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "DeplPermission":
					this.DeplPermission.Add((DeplPermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Plugin":
					this.Plugin.Add((PluginEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Subscriber":
					this.Subscriber.Add((SubscriberEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.<br/><br/>If the passed in entity instance is not related to this entity, a SemanticException is thrown.</summary>
		/// <param name="relatedEntity">The related entity.</param>
		/// <param name="fieldName">Name of the field..</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Service":
					this.DesetupSyncService(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "AddIn":
					this.PerformRelatedEntityRemoval(this.AddIn, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DeplObjectSync":
					this.PerformRelatedEntityRemoval(this.DeplObjectSync, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DeploymentRequirement":
					this.PerformRelatedEntityRemoval(this.DeploymentRequirement, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "DeplPermission":
					this.PerformRelatedEntityRemoval(this.DeplPermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Plugin":
					this.PerformRelatedEntityRemoval(this.Plugin, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Subscriber":
					this.PerformRelatedEntityRemoval(this.Subscriber, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by FK fields in this Entity</summary>
		/// <returns>A list with IEntity2 implementations, which are referenced (related) to this entity through an FK field in this entity.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// nothing found to return
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referencing this Entity through the relations marked as targetPersistent in the predicate expressions.</summary>
		/// <returns>A list with IEntity2 implementations, which are referenced (related) to this entity through a relation marked as target persistent.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_service != null)
			{
				toReturn.Add(_service);
			}
			return toReturn;
		}


		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>A list with IEntityCollection2 instances.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(AddIn);
			toReturn.Add(DeplObjectSync);
			toReturn.Add(DeploymentRequirement);
			toReturn.Add(DeplPermission);
			toReturn.Add(Plugin);
			toReturn.Add(Subscriber);
			return toReturn;
		}

#if !CF
		/// <summary>Method which is used by .NET when serialization is initiated.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{		
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_addIn", ((this._addIn!=null) && (this._addIn.Count>0) && !this.MarkedForDeletion)?this._addIn:null);
				info.AddValue("_deplObjectSync", ((this._deplObjectSync!=null) && (this._deplObjectSync.Count>0) && !this.MarkedForDeletion)?this._deplObjectSync:null);
				info.AddValue("_deploymentRequirement", ((this._deploymentRequirement!=null) && (this._deploymentRequirement.Count>0) && !this.MarkedForDeletion)?this._deploymentRequirement:null);
				info.AddValue("_deplPermission", ((this._deplPermission!=null) && (this._deplPermission.Count>0) && !this.MarkedForDeletion)?this._deplPermission:null);
				info.AddValue("_plugin", ((this._plugin!=null) && (this._plugin.Count>0) && !this.MarkedForDeletion)?this._plugin:null);
				info.AddValue("_subscriber", ((this._subscriber!=null) && (this._subscriber.Count>0) && !this.MarkedForDeletion)?this._subscriber:null);
				info.AddValue("_service", (!this.MarkedForDeletion?this._service:null));
			}
			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Determines whether the field with the fieldIndex specified is null in the entity's field values.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is null</param>
		/// <returns>true if the field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DeploymentFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Determines whether the field with the fieldIndex specified is null in the entity's current field values, which can be original or new field values.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field is null</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(DeploymentFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns the list of all relations the entity class has.</summary>
		/// <returns></returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Platform.DAL.RelationClasses.DeploymentRelations().GetAllRelations();
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoAddIn()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.AddInFields.DeploymentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeplObjectSync()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.DeplObjectSyncFields.DeploymentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeploymentRequirement()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.DeploymentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeplPermission()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.DeplPermissionFields.DeploymentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPlugin()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.PluginFields.DeploymentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSubscriber()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.SubscriberFields.DeploymentId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new RelationPredicateBucket object and adds the only predicate onto it it really needs: the relation between this entity and the target entity, which describes the relation.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoService()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ServiceFields.Id, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ServiceId));
			return bucket;
		}

		/// <summary>Creates the fields collection used in this entity</summary>
		/// <returns>A required initialized SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 instance.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.DeploymentEntity);
		}
		
		/// <summary>Creates an instance of the TypeDefaultValue class which will supply with per-type default values for use in this and derived classes.</summary>
		/// <returns>A required initialized SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new entity factory instance.</summary>
		/// <returns>A required initialized SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeploymentEntityFactory));
		}

		/// <summary>Adds the entity objects in collections referenced through member variables to the queue specified. These
		/// objects are still an orphan, ff not yet saved to database, from the collections specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_addIn);
			collectionsQueue.Enqueue(_deplObjectSync);
			collectionsQueue.Enqueue(_deploymentRequirement);
			collectionsQueue.Enqueue(_deplPermission);
			collectionsQueue.Enqueue(_plugin);
			collectionsQueue.Enqueue(_subscriber);
		}
		
		/// <summary>Gets the related entities which wait for creation in a separate thread, from the queue specified, related to this entity. Use this method
		/// after a refetch session is creared</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_addIn = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity>)collectionsQueue.Dequeue();
			_deplObjectSync = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>)collectionsQueue.Dequeue();
			_deploymentRequirement = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>)collectionsQueue.Dequeue();
			_deplPermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity>)collectionsQueue.Dequeue();
			_plugin = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity>)collectionsQueue.Dequeue();
			_subscriber = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity>)collectionsQueue.Dequeue();
		}		

		/// <summary>Determines whether there are entities stored in the collections which are referenced by this entity.</summary>
		/// <returns>true if there are populated collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(_addIn!=null)
			{
				return true;
			}
			if(_deplObjectSync!=null)
			{
				return true;
			}
			if(_deploymentRequirement!=null)
			{
				return true;
			}
			if(_deplPermission!=null)
			{
				return true;
			}
			if(_plugin!=null)
			{
				return true;
			}
			if(_subscriber!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates new entity instances for the collections which are referenced by member variables. </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue with boolean instances, which indicated by true it's required to create the related entity.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.AddInEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplObjectSyncEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeploymentRequirementEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplPermissionEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.PluginEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SubscriberEntityFactory))) : null));
		}
		


		/// <summary>Gets all related data objects, stored in related member variable(s) and implicitly specified by foreign key fields in this entity.</summary>
		/// <returns></returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("Service", _service);
			toReturn.Add("AddIn", _addIn);
			toReturn.Add("DeplObjectSync", _deplObjectSync);
			toReturn.Add("DeploymentRequirement", _deploymentRequirement);
			toReturn.Add("DeplPermission", _deplPermission);
			toReturn.Add("Plugin", _plugin);
			toReturn.Add("Subscriber", _subscriber);
			return toReturn;
		}
		
		/// <summary>Adds the internals to the context passed in</summary>
		protected override void AddInternalsToContext()
		{
			if(_addIn!=null)
			{
				_addIn.ActiveContext = base.ActiveContext;
			}
			if(_deplObjectSync!=null)
			{
				_deplObjectSync.ActiveContext = base.ActiveContext;
			}
			if(_deploymentRequirement!=null)
			{
				_deploymentRequirement.ActiveContext = base.ActiveContext;
			}
			if(_deplPermission!=null)
			{
				_deplPermission.ActiveContext = base.ActiveContext;
			}
			if(_plugin!=null)
			{
				_plugin.ActiveContext = base.ActiveContext;
			}
			if(_subscriber!=null)
			{
				_subscriber.ActiveContext = base.ActiveContext;
			}
			if(_service!=null)
			{
				_service.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_addIn = null;
			_deplObjectSync = null;
			_deploymentRequirement = null;
			_deplPermission = null;
			_plugin = null;
			_subscriber = null;
			_service = null;
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is fetched.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
		    System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DevDatabase", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TestDriveDatabase", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Version", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApprovedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApprovedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCertified", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsAvailableOnline", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeploymentDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqlUpdate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqlUninstall", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqlPreUninstall", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UpdatePageLayouts", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SqlUpdateLabel", fieldHashtable);
		}

	    /// <summary>Removes the sync logic for member _service</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncService(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _service, new System.ComponentModel.PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", Relations.ServiceEntityUsingServiceId, true, signalRelatedEntity, "Deployment", resetFKFields, new int[] { (int)DeploymentFieldIndex.ServiceId } );		
			_service = null;
		}

		/// <summary>setups the sync logic for member _service</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncService(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_service!=relatedEntity)
			{
				DesetupSyncService(true, true);
				_service = (ServiceEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _service, new System.ComponentModel.PropertyChangedEventHandler( OnServicePropertyChanged ), "Service", Relations.ServiceEntityUsingServiceId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events of related entities and forwards these events to the entity's event subscribers.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnServicePropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DeploymentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			base.Fields = fields;
			base.IsNew = true;
			
			base.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.DeploymentRelations Relations
		{
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.DeploymentRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'AddIn' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathAddIn
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.AddInEntityFactory))), Relations.AddInEntityUsingDeploymentId, 16, 2, 0, null, null, null, null, "AddIn", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeplObjectSync' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeplObjectSync
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplObjectSyncEntityFactory))), Relations.DeplObjectSyncEntityUsingDeploymentId, 16, 15, 0, null, null, null, null, "DeplObjectSync", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeploymentRequirement' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeploymentRequirement
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeploymentRequirementEntityFactory))), Relations.DeploymentRequirementEntityUsingDeploymentId, 16, 17, 0, null, null, null, null, "DeploymentRequirement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DeplPermission' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeplPermission
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplPermissionEntityFactory))), Relations.DeplPermissionEntityUsingDeploymentId, 16, 18, 0, null, null, null, null, "DeplPermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Plugin' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPlugin
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.PluginEntityFactory))), Relations.PluginEntityUsingDeploymentId, 16, 48, 0, null, null, null, null, "Plugin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Subscriber' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSubscriber
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SubscriberEntityFactory))), Relations.SubscriberEntityUsingDeploymentId, 16, 62, 0, null, null, null, null, "Subscriber", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Service' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathService
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ServiceEntityFactory))), Relations.ServiceEntityUsingServiceId, 16, 59, 0, null, null, null, null, "Service", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Deployment</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)DeploymentFieldIndex.ID, true); }
			set	{ SetValue((int)DeploymentFieldIndex.ID, value); }
		}

		/// <summary> The ServiceId property of the Entity Deployment</summary>
		public virtual System.Guid ServiceId
		{
			get { return (System.Guid)GetValue((int)DeploymentFieldIndex.ServiceId, true); }
			set	{ SetValue((int)DeploymentFieldIndex.ServiceId, value); }
		}

		/// <summary> The DevDatabase property of the Entity Deployment</summary>
		public virtual System.String DevDatabase
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.DevDatabase, true); }
			set	{ SetValue((int)DeploymentFieldIndex.DevDatabase, value); }
		}

		/// <summary> The TestDriveDatabase property of the Entity Deployment</summary>
		public virtual System.String TestDriveDatabase
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.TestDriveDatabase, true); }
			set	{ SetValue((int)DeploymentFieldIndex.TestDriveDatabase, value); }
		}

		/// <summary> The Version property of the Entity Deployment</summary>
		public virtual System.String Version
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.Version, true); }
			set	{ SetValue((int)DeploymentFieldIndex.Version, value); }
		}

		/// <summary> The Status property of the Entity Deployment</summary>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)DeploymentFieldIndex.Status, true); }
			set	{ SetValue((int)DeploymentFieldIndex.Status, value); }
		}

		/// <summary> The ApprovedDate property of the Entity Deployment</summary>
		public virtual Nullable<System.DateTime> ApprovedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DeploymentFieldIndex.ApprovedDate, false); }
			set	{ SetValue((int)DeploymentFieldIndex.ApprovedDate, value); }
		}

		/// <summary> The ApprovedByUserId property of the Entity Deployment</summary>
		public virtual Nullable<System.Guid> ApprovedByUserId
		{
			get { return (Nullable<System.Guid>)GetValue((int)DeploymentFieldIndex.ApprovedByUserId, false); }
			set	{ SetValue((int)DeploymentFieldIndex.ApprovedByUserId, value); }
		}

		/// <summary> The IsCertified property of the Entity Deployment</summary>
		public virtual System.Boolean IsCertified
		{
			get { return (System.Boolean)GetValue((int)DeploymentFieldIndex.IsCertified, true); }
			set	{ SetValue((int)DeploymentFieldIndex.IsCertified, value); }
		}

		/// <summary> The IsAvailableOnline property of the Entity Deployment</summary>
		public virtual System.Boolean IsAvailableOnline
		{
			get { return (System.Boolean)GetValue((int)DeploymentFieldIndex.IsAvailableOnline, true); }
			set	{ SetValue((int)DeploymentFieldIndex.IsAvailableOnline, value); }
		}

		/// <summary> The DeploymentDate property of the Entity Deployment</summary>
		public virtual Nullable<System.DateTime> DeploymentDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)DeploymentFieldIndex.DeploymentDate, false); }
			set	{ SetValue((int)DeploymentFieldIndex.DeploymentDate, value); }
		}

		/// <summary> The CreatedDate property of the Entity Deployment</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)DeploymentFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)DeploymentFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity Deployment</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)DeploymentFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)DeploymentFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Deployment</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)DeploymentFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)DeploymentFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity Deployment</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)DeploymentFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)DeploymentFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity Deployment</summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)DeploymentFieldIndex.RowVersion, true); }
		}

		/// <summary> The SqlUpdate property of the Entity Deployment</summary>
		public virtual System.String SqlUpdate
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.SqlUpdate, true); }
			set	{ SetValue((int)DeploymentFieldIndex.SqlUpdate, value); }
		}

		/// <summary> The SqlUninstall property of the Entity Deployment</summary>
		public virtual System.String SqlUninstall
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.SqlUninstall, true); }
			set	{ SetValue((int)DeploymentFieldIndex.SqlUninstall, value); }
		}

		/// <summary> The SqlPreUninstall property of the Entity Deployment</summary>
		public virtual System.String SqlPreUninstall
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.SqlPreUninstall, true); }
			set	{ SetValue((int)DeploymentFieldIndex.SqlPreUninstall, value); }
		}

		/// <summary> The UpdatePageLayouts property of the Entity Deployment</summary>
		public virtual Nullable<System.Boolean> UpdatePageLayouts
		{
			get { return (Nullable<System.Boolean>)GetValue((int)DeploymentFieldIndex.UpdatePageLayouts, false); }
			set	{ SetValue((int)DeploymentFieldIndex.UpdatePageLayouts, value); }
		}

		/// <summary> The SqlUpdateLabel property of the Entity Deployment</summary>
		public virtual System.String SqlUpdateLabel
		{
			get { return (System.String)GetValue((int)DeploymentFieldIndex.SqlUpdateLabel, true); }
			set	{ SetValue((int)DeploymentFieldIndex.SqlUpdateLabel, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'AddInEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(AddInEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity> AddIn
		{
			get
			{
				if(_addIn==null)
				{
					_addIn = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<AddInEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.AddInEntityFactory)));
					_addIn.SetContainingEntityInfo(this, "Deployment");
				}
				return _addIn;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DeplObjectSyncEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeplObjectSyncEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity> DeplObjectSync
		{
			get
			{
				if(_deplObjectSync==null)
				{
					_deplObjectSync = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplObjectSyncEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplObjectSyncEntityFactory)));
					_deplObjectSync.SetContainingEntityInfo(this, "Deployment");
				}
				return _deplObjectSync;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DeploymentRequirementEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeploymentRequirementEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity> DeploymentRequirement
		{
			get
			{
				if(_deploymentRequirement==null)
				{
					_deploymentRequirement = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeploymentRequirementEntityFactory)));
					_deploymentRequirement.SetContainingEntityInfo(this, "Deployment");
				}
				return _deploymentRequirement;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DeplPermissionEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DeplPermissionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity> DeplPermission
		{
			get
			{
				if(_deplPermission==null)
				{
					_deplPermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DeplPermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DeplPermissionEntityFactory)));
					_deplPermission.SetContainingEntityInfo(this, "Deployment");
				}
				return _deplPermission;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PluginEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PluginEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity> Plugin
		{
			get
			{
				if(_plugin==null)
				{
					_plugin = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PluginEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.PluginEntityFactory)));
					_plugin.SetContainingEntityInfo(this, "Deployment");
				}
				return _plugin;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SubscriberEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SubscriberEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity> Subscriber
		{
			get
			{
				if(_subscriber==null)
				{
					_subscriber = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SubscriberEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.SubscriberEntityFactory)));
					_subscriber.SetContainingEntityInfo(this, "Deployment");
				}
				return _subscriber;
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
							_service.UnsetRelatedEntity(this, "Deployment");
						}
					}
					else
					{
						((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "Deployment");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the EntityType value for the entity this entity class represents.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return 16;}
		}
		#endregion
	}
}
