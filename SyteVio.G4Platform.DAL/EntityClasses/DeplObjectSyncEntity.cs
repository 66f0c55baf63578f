using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DeplObjectSync'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DeplObjectSyncEntity : CommonEntityBase, ISerializable
	{
		private DeploymentEntity _deployment;
		private ObjectEntity _object;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static DeplObjectSyncEntity()
		{
			// These lookup tables are built once per type, before any instance exists, and every
			// instance shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public DeplObjectSyncEntity():base("DeplObjectSyncEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> <see cref="IEntityFields2" /> based CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DeplObjectSyncEntity(IEntityFields2 fields):base("DeplObjectSyncEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Validator based CTor</summary>
		public DeplObjectSyncEntity(IValidator validator):base("DeplObjectSyncEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary> CTor which takes the field values which should be read into this entity's fields.</summary>
		public DeplObjectSyncEntity(System.Int32 id):base("DeplObjectSyncEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Id is set after InitClassEmpty, because SetValue needs the fields object that
			// InitClassEmpty assigns.
			this.Id = id;
		}
		/// <summary> CTor which takes the field values which should be read into this entity's fields.</summary>
		public DeplObjectSyncEntity(System.Int32 id, IValidator validator):base("DeplObjectSyncEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}
		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DeplObjectSyncEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Both sides of this check must agree: GetObjectData writes "_deployment" and
			// "_object" only when optimization is not Fast, so reading them under Fast would look
			// up names that were never stored and throw.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_deployment = (DeploymentEntity)info.GetValue("_deployment", typeof(DeploymentEntity));
				if(_deployment!=null)
				{
					// The AfterSave handler is attached here because event subscriptions are not
					// serialized; without it a deserialized graph would not react when the related
					// deployment is saved.
					_deployment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Field fixup runs only on this non-Fast path and only after both related
				// references have been restored, so it sees the complete related state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup during a FK Field change for the fieldInfo specified</summary>
		/// <param name="fieldIndex"></param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DeplObjectSyncFieldIndex)fieldIndex)
			{
				// A change to the DeploymentId key means the held Deployment reference no longer
				// matches it, so the reference is dropped and the related entity is signalled,
				// while the field just set is left alone.
				case DeplObjectSyncFieldIndex.DeploymentId:
					DesetupSyncDeployment(true, false);
					break;
				// Same rule for ObjectId: the held Object reference is dropped, the related entity
				// is signalled, and the new key value stays as it is.
				case DeplObjectSyncFieldIndex.ObjectId:
					DesetupSyncObject(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. Unknown property names are ignored.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Deployment":
					this.Deployment = (DeploymentEntity)entity;
					break;
				case "Object":
					this.Object = (ObjectEntity)entity;
					break;
			}
		}


		/// <summary>Checks if a one-way relation to entity is defined for property name specified. If no extra checks are taking place, passes the call to the base class.</summary>
		/// <param name="propertyName"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations, so the count stays 0 and a null
					// name leaves the answer to the base class.
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity for the field name specified. Unknown field names are ignored.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Deployment":
					SetupSyncDeployment(relatedEntity);
					// The related-entity-set notification fires only after the sync setup has
					// stored the reference, so handlers already see the new value.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Unknown field names are ignored on purpose, so a caller that passes a name not
				// handled here changes nothing.
				default:
					break;
			}
		}
		/// <summary>Unsets the related entity for the field name specified. Unknown field names are ignored.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Deployment":
					// When the other side unsets the link it is not signalled back, which stops
					// the unset from bouncing between the two entities, and the key field is
					// reset.
					DesetupSyncDeployment(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities which depend on this entity. This entity has none.</summary>
		/// <returns>Empty list.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		/// <summary>Gets a list of all entities this entity depends on, i.e. the related Deployment and Object when set.</summary>
		/// <returns>List with the related entities.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only references that are set are returned, so the list has between 0 and 2 items,
			// with the deployment before the object.
			if(_deployment != null)
			{
				toReturn.Add(_deployment);
			}
			if(_object != null)
			{
				toReturn.Add(_object);
			}

			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This entity has none.</summary>
		/// <returns>Empty list.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A record marked for deletion serializes null for both references, so the related
				// deployment and object are not carried along with a row that is about to go.
				info.AddValue("_deployment", (!this.MarkedForDeletion?_deployment:null));
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			// The base call comes after this class's own values so the base class can serialize
			// the remaining state, including the fields, into the same info.
			base.GetObjectData(info, context);
		}
		/// <summary>Tests if the original value of the field of the entity is NULL (not set). Should only be used for testing if a value for a field can be set</summary>
		/// <param name="fieldIndex">The DeplObjectSyncFieldIndex field index which's original value is to be tested</param>
		/// <returns>True if the field's original value is NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(DeplObjectSyncFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Tests if the current value of the field of the entity is NULL (not set). Should only be used for testing if a value for a field can be set</summary>
		/// <param name="fieldIndex">The DeplObjectSyncFieldIndex field index which's current value is to be tested</param>
		/// <returns>True if the field's current value is NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(DeplObjectSyncFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary> Gets the list with all relations for this entity type</summary>
		/// <returns>List with relations.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new DeplObjectSyncRelations().GetAllRelations();
		}

		/// <summary>Gets the IRelationPredicateBucket object for the Deployment relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoDeployment()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current DeploymentId, so a key changed but not saved will match
			// the new deployment. It holds exactly one equality predicate.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeploymentFields.ID, null, ComparisonOperator.Equal, this.DeploymentId));
			return bucket;
		}

		/// <summary>Gets the IRelationPredicateBucket object for the Object relation.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter matches ObjectFields.ID against the current ObjectId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.ObjectId));
			return bucket;
		}

		/// <summary> Creates a new instance of the EntityFields factory.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DeplObjectSyncEntity);
		}

		/// <summary> Creates a new Type Default value provider object eventually provided by this generated code</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return (ITypeDefaultValue) new TypeDefaultValue();
		}
		
		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DeplObjectSyncEntityFactory));
		}

		/// <summary> Adds the member collections of this entity to the queue specified. (not for this type)</summary>
		/// <param name="collectionsQueue">Queue to add them to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Obtain the entity collections of the entity collections queue, specified. (not for this type)</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns whether member entity collections are populated, as determined by the base class.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates related entity collection queue which have to be processed and keeps track of required collections. (not for this type)</summary>
		/// <param name="collectionsQueue">Queue to add them to</param>
		/// <param name="requiredQueue">collection which keeps track of required collections.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets a dictionary of related data that was eagerly fetched, when available. The Keys are the MemberNames of the properties so this is both type-safe
		/// and refactoring safe. The values are going to be populated only for related entities for which we already eagerly fetched.</summary>
		/// <returns>a dictionary of properties and their values</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Both keys are always present, and a value is null when that relation has not been
			// fetched or set.
			toReturn.Add("Deployment", _deployment);
			toReturn.Add("Object", _object);
			
			return toReturn;
		}


		/// <summary>Adds the internal elements of the entity to the context graph.</summary>
		protected override void AddInternalsToContext()
		{
			if(_deployment != null)
			{
				// The related entities take on this entity's context so that everything in the
				// graph shares one context.
				_deployment.ActiveContext = base.ActiveContext;
			}
			if(_object != null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Inits the member variables of this entity class to their intial values, e.g. nulling variables or creating new ones. Entity itself has to be created already, to be able to use PK field information.</summary>
		protected virtual void InitClassMembers()
		{
			// References are nulled before dependency injection and the completion hook run, so
			// neither of them sees a stale link.
			_deployment = null;
			_object = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			fieldHashtable = new Dictionary<string, string>();
			// Each field has its own empty table. A field name that is missing from the outer
			// dictionary fails lookups with a KeyNotFoundException rather than returning an empty
			// result.
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeploymentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _deployment</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDeployment(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _deployment, new PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", DeplObjectSyncEntity.Relations.DeploymentEntityUsingDeploymentId, true, signalRelatedEntity, "DeplObjectSync", resetFKFields, new int[] { (int)DeplObjectSyncFieldIndex.DeploymentId } );
			// The member is cleared only after the desetup call, because that call still needs the
			// current reference to detach the handler and signal the old deployment.
			_deployment = null;
		}

		/// <summary>setups the sync logic for member _deployment</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncDeployment(IEntity2 relatedEntity)
		{
			// The identity check makes assigning the same instance again a no-op, so the key field
			// is not reset and handlers are not attached twice.
			if(_deployment!=relatedEntity)
			{		
				// The old link is removed before the new reference is stored, and the key field is
				// reset, so at no point are two deployments both wired to this record.
				DesetupSyncDeployment(true, true);
				_deployment = (DeploymentEntity)relatedEntity;
				// The empty name array means no key field is copied from the deployment by name
				// here; the relation passed in is the one used for the link.
				this.PerformSetupSyncRelatedEntity( _deployment, new PropertyChangedEventHandler( OnDeploymentPropertyChanged ), "Deployment", DeplObjectSyncEntity.Relations.DeploymentEntityUsingDeploymentId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via it's PropertyChanged event.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDeploymentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}
		
		/// <summary>Removes the sync logic for member _object</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", DeplObjectSyncEntity.Relations.ObjectEntityUsingObjectId, true, signalRelatedEntity, "DeplObjectSync", resetFKFields, new int[] { (int)DeplObjectSyncFieldIndex.ObjectId } );
			// As with the deployment, the object reference is cleared only after the desetup call
			// has used it.
			_object = null;
		}

		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			if(_object!=relatedEntity)
			{		
				// The old object is unlinked and the ObjectId field reset before the new reference
				// is stored.
				DesetupSyncObject(true, true);
				_object = (ObjectEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", DeplObjectSyncEntity.Relations.ObjectEntityUsingObjectId, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications which are sent from a related entity via it's PropertyChanged event.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnObjectPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default: break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DeplObjectSyncEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields have to be assigned before InitClassMembers, because initializing the members
			// relies on field information being present.
			this.Fields = fields;
			// The instance is marked new before InitClassMembers runs, so the hooks called there
			// see a new, unsaved entity.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

		    OnInitialized();
		}

		#region Class Property Declarations

		/// <summary> Returns corresponding DeplObjectSyncRelations object, which allows access to all possible relations for this entity.</summary>
		public static DeplObjectSyncRelations Relations {
			// Every read of this property creates a new relations object, so callers should not
			// rely on getting the same instance back.
			get	{ return new DeplObjectSyncRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns prefetch path elements (SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2) which will load this entity's relation property 'Deployment'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeployment
		{
			get
			{
				// A new prefetch element is built on every read. It describes a many-to-one load
				// of Deployment through DeploymentId under the member name "Deployment".
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DeploymentEntityFactory))), DeplObjectSyncEntity.Relations.DeploymentEntityUsingDeploymentId, (int)EntityType.DeplObjectSyncEntity, (int)EntityType.DeploymentEntity, 0, null, null, null, null, "Deployment", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>Returns prefetch path elements (SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2) which will load this entity's relation property 'Object'.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathObject
		{
			get
			{
				// Likewise, each read builds a new many-to-one prefetch element for Object through
				// ObjectId.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), DeplObjectSyncEntity.Relations.ObjectEntityUsingObjectId, (int)EntityType.DeplObjectSyncEntity, (int)EntityType.ObjectEntity, 0, null, null, null, null, "Object", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public  override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return DeplObjectSyncEntity.CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a collection of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a collection of name-value pairs.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return DeplObjectSyncEntity.FieldsCustomProperties;}
		}



		/// <summary> The Id property of the Entity DeplObjectSync<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DEPL_OBJECT_SYNC"."ID".<br/>Description: </remarks>
		public virtual System.Int32 Id
		{
			// The cast to Int32 throws if the stored value is null, so test for null first when
			// the field may be unset.
			get { return (System.Int32)GetValue((int)DeplObjectSyncFieldIndex.Id, true); }
			set { SetValue((int)DeplObjectSyncFieldIndex.Id, value);}
		}

		/// <summary> The DeploymentId property of the Entity DeplObjectSync<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DEPL_OBJECT_SYNC"."DEPLOYMENT_ID".<br/>Description: </remarks>
		public virtual System.Guid DeploymentId
		{
			// The cast to Guid throws when DeploymentId is null, for example on a new entity
			// before it is assigned.
			get { return (System.Guid)GetValue((int)DeplObjectSyncFieldIndex.DeploymentId, true); }
			set { SetValue((int)DeplObjectSyncFieldIndex.DeploymentId, value);}
		}

		/// <summary> The ObjectId property of the Entity DeplObjectSync<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DEPL_OBJECT_SYNC"."OBJECT_ID".<br/>Description: </remarks>
		public virtual System.Guid ObjectId
		{
			get { return (System.Guid)GetValue((int)DeplObjectSyncFieldIndex.ObjectId, true); }
			set { SetValue((int)DeplObjectSyncFieldIndex.ObjectId, value);}
		}

		/// <summary> Gets / sets related entity of type 'DeploymentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual DeploymentEntity Deployment
		{
			get { return _deployment; }
			set
			{
				// During deserialization the link is set up directly, because the counterpart may
				// not be fully rebuilt yet and must not be asked to link back.
				if(base.IsDeserializing)
				{
					SetupSyncDeployment(value);
				}
				else
				{
					// Assigning null only asks the current deployment to unset this record, and if
					// none is held nothing happens. The actual clearing then happens through the
					// UnsetRelatedEntity callback.
					if(value==null)
					{
						if(_deployment != null)
						{
							// The name passed to the deployment is this entity's own name,
							// "DeplObjectSync", not the property name "Deployment".
							_deployment.UnsetRelatedEntity(this, "DeplObjectSync");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "DeplObjectSync");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/></summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get { return _object; }
			set
			{
				// The same deserialization shortcut applies to Object, so a link is not requested
				// back from a counterpart that is still being rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							// The object unsets this record by its own name, "DeplObjectSync", and
							// that triggers the local callback that clears the link.
							_object.UnsetRelatedEntity(this, "DeplObjectSync");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "DeplObjectSync");
					}
				}
			}
		}



	
		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>The Entity Type of this entity instance as a int. In hierarchies the entity type value of the root entity in the hierarchy</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			get
			{
				return (int)SyteVio.G4Platform.DAL.EntityType.DeplObjectSyncEntity;
			}
		}

		#endregion

		/// <summary> Member names class, which contains all member names per entity field, relation and navigator property. Can be used to prevent hard-coded strings </summary>
		public static class MemberNames
		{
			/// <summary>Member name Deployment</summary>
			public static readonly string Deployment = "Deployment";
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
		}
	}
}
