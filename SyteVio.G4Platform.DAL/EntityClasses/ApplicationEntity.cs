using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Application'.<br/><br/>
	/// </summary>
	[Serializable]
	public partial class ApplicationEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ApplicationObjectEntity> _applicationObject;
		private EntityCollection<ApplicationProfileEntity> _applicationProfile;
		private EntityCollection<ProfileEntity> _profileCollectionViaApplicationProfile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is scoped, or the first static field of this class is accessed.</summary>
		static ApplicationEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> CTor</summary>
		public ApplicationEntity():base("ApplicationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for Prefetch Path logic</remarks>
		public ApplicationEntity(IEntityFields2 fields):base("ApplicationEntity")
		{
			InitClassEmpty(null, fields);
		}
		

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ApplicationEntity</param>
		public ApplicationEntity(IValidator validator):base("ApplicationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Application which data should be fetched into this Application object</param>
		public ApplicationEntity(System.Guid iD):base("ApplicationEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is set after fields are created; this only marks the primary key and does not
			// fetch any data.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Application which data should be fetched into this Application object</param>
		/// <param name="validator">The custom validator object for this ApplicationEntity</param>
		public ApplicationEntity(System.Guid iD, IValidator validator):base("ApplicationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Private CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected ApplicationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Must mirror the condition in GetObjectData: values are read only when they were
			// written, and in Fast mode none of the three names exist in the info.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_applicationObject = (EntityCollection<ApplicationObjectEntity>)info.GetValue("_applicationObject", typeof(EntityCollection<ApplicationObjectEntity>));
				_applicationProfile = (EntityCollection<ApplicationProfileEntity>)info.GetValue("_applicationProfile", typeof(EntityCollection<ApplicationProfileEntity>));
				_profileCollectionViaApplicationProfile = (EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaApplicationProfile", typeof(EntityCollection<ProfileEntity>));
				// Runs after all three collections are restored, so fixup sees the complete set of
				// related data.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	
		/// <summary> Performs the desync setup when a FK field of the entity is changed, which is used for setting the field on the related entity in the case that the FK field isn't part of the PK field.</summary>
		/// <param name="fieldIndex">The fieldindex which value is changed and which can require a desync setup.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary>Adds the entity specified to the related collection with the property name specified.</summary>
		/// <param name="propertyName"></param>
		/// <param name="entity"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ApplicationObject":
					this.ApplicationObject.Add((ApplicationObjectEntity)entity);
					break;
				case "ApplicationProfile":
					this.ApplicationProfile.Add((ApplicationProfileEntity)entity);
					break;
				case "ProfileCollectionViaApplicationProfile":
					// The m:n collection is kept read-only so callers cannot add to it directly;
					// the flag is lifted only for this one Add and set back straight after, so an
					// exception from the cast or Add would leave it writable.
					this.ProfileCollectionViaApplicationProfile.IsReadOnly = false;
					this.ProfileCollectionViaApplicationProfile.Add((ProfileEntity)entity);
					this.ProfileCollectionViaApplicationProfile.IsReadOnly = true;
					break;
				default:
					break;
			}
		}


		/// <summary>This method checks whether one of the properties on this entity is marked as 'Dirty'.</summary>
		/// <param name="propertyName">If no propertyname is specified, it will do the default behavior, otherwise the properties specified won't be checked upon.</param>
		/// <returns></returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// No one-way relations exist for this entity, so with a null name the result rests
				// entirely on the base check.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// A set of hardcoded methods are called for setting the properties of the entities with relations with ApplicationEntity</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of fieldname to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ApplicationObject":
					this.ApplicationObject.Add((ApplicationObjectEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ApplicationProfile":
					this.ApplicationProfile.Add((ApplicationProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it
		/// will remove the entity specified from that collection.
		/// A set of hardcoded methods are called for setting the properties of the entities with relations with 
		/// ApplicationEntity.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of fieldname to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Unknown field names, including the m:n collection, are silently ignored.
			switch(fieldName)
			{
				case "ApplicationObject":
					base.PerformRelatedEntityRemoval(this.ApplicationObject, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
  					break;
				case "ApplicationProfile":
					base.PerformRelatedEntityRemoval(this.ApplicationProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
  					break;
				default:
					break;
			}
		}
	
		/// <summary> Gets a list of all entities referenced /referencing this entity using a RelationPredicateBucket instance.</summary>
		/// <returns>List with EntityBase2 instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities which are depending on this entity using an FK, meaning they will be deleted if this entity is deleted.</summary>
		/// <returns>List with IEntity2 instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all member collections which are of the type EntityCollection</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Only the two directly mapped collections are listed; the read-only m:n collection is
			// left out, and reading these properties creates empty collections if they were null.
			toReturn.Add(this.ApplicationObject);
			toReturn.Add(this.ApplicationProfile);
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// In Fast optimization mode the member collections are not written here, which must
			// match the same test in the deserialization constructor or the reader would look for
			// values that were never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion; otherwise null is written so the
				// deserialization constructor reads back null and the lazy getter recreates an
				// empty collection on first use.
				info.AddValue("_applicationObject", ((_applicationObject!=null) && (_applicationObject.Count>0) && !this.MarkedForDeletion)?_applicationObject:null);
				info.AddValue("_applicationProfile", ((_applicationProfile!=null) && (_applicationProfile.Count>0) && !this.MarkedForDeletion)?_applicationProfile:null);
				info.AddValue("_profileCollectionViaApplicationProfile", ((_profileCollectionViaApplicationProfile!=null) && (_profileCollectionViaApplicationProfile.Count>0) && !this.MarkedForDeletion)?_profileCollectionViaApplicationProfile:null);
			}
			base.GetObjectData(info, context);
		}


		/// <summary> Method which will determine if the original value of the field specified is NULL.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test</param>
		/// <returns>true if the original field value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ApplicationFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the stored field, which reflects the value as fetched
			// rather than any later change.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field is NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test</param>
		/// <returns>true if the current field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ApplicationFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary> Gets a list of all relations of this entity</summary>
		/// <returns>List with IEntityRelation instances</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			ApplicationRelations relationsFactoryInstance = new ApplicationRelations();
			return relationsFactoryInstance.GetAllRelations();
		}


		/// <summary> Returns a new IRelationPredicateBucket object which contains the information for the relation with
		/// the name ApplicationObject</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Selects ApplicationObject rows whose ApplicationID equals this entity's ID; for a
			// new entity that ID is whatever has been assigned so far.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationObjectFields.ApplicationID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the information for the relation with
		/// the name ApplicationProfile</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationProfileFields.ApplicationId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object which contains the information for the relation with
		/// the name ProfileCollectionViaApplicationProfile</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfileCollectionViaApplicationProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The m:n path joins Application to ApplicationProfile and then to Profile; the
			// aliases "ApplicationEntity__" and "ApplicationProfile_" must match those used in the
			// predicate below and in PrefetchPathProfileCollectionViaApplicationProfile.
			bucket.Relations.Add(ApplicationEntity.Relations.ApplicationProfileEntityUsingApplicationId, "ApplicationEntity__", "ApplicationProfile_", JoinHint.None);
			bucket.Relations.Add(ApplicationProfileEntity.Relations.ProfileEntityUsingProfileId, "ApplicationProfile_", string.Empty, JoinHint.None);
			// The filter is on the aliased Application ID, so it restricts the joined rows to this
			// entity rather than to any unaliased Application in the query.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationFields.ID, null, ComparisonOperator.Equal, this.ID, "ApplicationEntity__"));
			return bucket;
		}


		/// <summary>Creates a new IEntityFields2 object which is prefilled with meta-data specific for this Entity. It further is initialized for usage inside the addresed FetchPath.</summary>
		/// <returns>new EntityFields of the type which is associated with this Entity class instance.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.ApplicationEntity);
		}


		/// <summary>Creates a new ITypeDefaultValue object which is used for determining if a value is the defined default value for a field</summary>
		/// <returns>new instance of IEntityTypeDefaultValueProvider</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}


		/// <summary>Creates a new next available IEntityFactory object which is related to the type of this entity.</summary>
		/// <returns>A new IEntityFactory implementation object.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return (IEntityFactory2)EntityFactoryCache2.GetEntityFactory(typeof(ApplicationEntityFactory));
		}


		/// <summary> Adds the member collections of this entity to the collectionsQueue specified for paged fetches. Is directly used by the DQE.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here, the dequeue order in GetFromMemberEntityCollectionsQueue and
			// the order in CreateMemberEntityCollectionsQueue must stay identical; the base
			// members come first in all three, and a reordering would cast a queued collection to
			// the wrong type.
			collectionsQueue.Enqueue(_applicationObject);
			collectionsQueue.Enqueue(_applicationProfile);
			collectionsQueue.Enqueue(_profileCollectionViaApplicationProfile);
		}


		/// <summary> Gets the member collections of this entity from the collectionsQueue specified for paged fetches. Is directly used by the DQE.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Base collections are dequeued before this entity's own, matching the order in which
			// AddToMemberEntityCollectionsQueue enqueued them.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_applicationObject = (EntityCollection<ApplicationObjectEntity>) collectionsQueue.Dequeue();
			_applicationProfile = (EntityCollection<ApplicationProfileEntity>) collectionsQueue.Dequeue();
			_profileCollectionViaApplicationProfile = (EntityCollection<ProfileEntity>) collectionsQueue.Dequeue();
		}


		/// <summary> Determines whether this entity has any member collections with populated data.</summary>
		/// <returns>True if any of the sub-member collections contains data, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it has been created, even when it is
			// empty, because only null is tested here.
			if(_applicationObject != null)
			{
				return true;
			}
			if(_applicationProfile != null)
			{
				return true;
			}
			if(_profileCollectionViaApplicationProfile != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Create member collections required for the queue specified. Is directly used by the DQE.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue to enqueue the actual required queued collections into.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued per collection in the fixed order ApplicationObject,
			// ApplicationProfile, ProfileCollectionViaApplicationProfile; a false flag enqueues
			// null so positions in the queue stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))) : null);
		}


		/// <summary>Retrieves all related data of this entity in related child EntityCollections and/or related entities. Any existing related data in those collections/entities will be discarded.</summary>
		/// <returns>Dictionary with per member name the related entities as an object if the member represents an entity, otherwise a typed list of entity</returns>
		/// <remarks>This method can be used to retrive all directly related entities/collections to this entity of a single level. It is used with prefetch paths. It will not recurse
		/// deeper in the graph.</remarks>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn=new Dictionary<string, object>();
			toReturn.Add("ApplicationObject", _applicationObject);
			toReturn.Add("ApplicationProfile", _applicationProfile);
			toReturn.Add("ProfileCollectionViaApplicationProfile", _profileCollectionViaApplicationProfile);
			return toReturn;
		}
		
		/// <summary> Gets all internal member variables which are set to be inside a transaction. Only called when an entity is fetched into an existing entity to make sure it has the proper transaction.</summary>
		/// <remarks>For internal use only</remarks>
		protected override void AddInternalsToContext()
		{
			// Only collections already created receive the context; collections created lazily
			// later are not attached here.
			if(_applicationObject!=null)
			{
				_applicationObject.ActiveContext = base.ActiveContext;
			}
			if(_applicationProfile!=null)
			{
				_applicationProfile.ActiveContext = base.ActiveContext;
			}
			if(_profileCollectionViaApplicationProfile!=null)
			{
				_profileCollectionViaApplicationProfile.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_applicationObject = null;
			_applicationProfile = null;
			_profileCollectionViaApplicationProfile = null;
			// Dependency injection runs after the collections are reset and before the completion
			// hook, so injected members see a clean state.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets its own empty dictionary, so lookups by any of the ten field names
			// never miss; CustomProperties for the entity stays empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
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
			_fieldsCustomProperties.Add("ApplicationType", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ApplicationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator, and members are reset last so
			// the init hooks observe a fully prepared entity.
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the instance of the RelationPredicateBucket class which represents this relation.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.ApplicationRelations Relations
		{
			// A new relations object is returned on every read, so changes to a returned relation
			// such as aliases do not leak to other callers.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.ApplicationRelations(); }
		}


		/// <summary>Gets a hashtable with key-value pairs representing the custom properties (as set in the Dataaccessadapter project) which apply to this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathApplicationObject
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory))), ApplicationEntity.Relations.ApplicationObjectEntityUsingApplicationID, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationObjectEntity, 0, null, null, null, null, "ApplicationObject", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathApplicationProfile
		{
			get
			{
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory))), ApplicationEntity.Relations.ApplicationProfileEntityUsingApplicationId, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationProfileEntity, 0, null, null, null, null, "ApplicationProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns prefetch path elements</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileCollectionViaApplicationProfile
		{
			get
			{
				// The intermediate relation gets aliases that leave the start side unaliased and
				// name the join table "ApplicationProfile_", while the relation collection reuses
				// the aliased chain used by GetRelationInfoProfileCollectionViaApplicationProfile.
				IRelationCollection intermediateRelations = new RelationCollection();
				IEntityRelation intermediateRelation = ApplicationEntity.Relations.ApplicationProfileEntityUsingApplicationId;
				// SetAliases is called on the instance just fetched; because Relations returns a
				// new ApplicationRelations each time, the instance added on the next line is a
				// separate relation object.
				intermediateRelation.SetAliases(string.Empty, "ApplicationProfile_");
				intermediateRelations.Add(ApplicationEntity.Relations.ApplicationProfileEntityUsingApplicationId, "ApplicationEntity__", "ApplicationProfile_", JoinHint.None);
				intermediateRelations.Add(ApplicationProfileEntity.Relations.ProfileEntityUsingProfileId, "ApplicationProfile_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2) new EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, intermediateRelations, null, "ProfileCollectionViaApplicationProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets a hashtable with key-value pairs representing the custom properties (the values part) per field (the key part, which is the fieldname).</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ApplicationEntity.CustomProperties;}
		}

		/// <summary>Gets a hashtable which contains per field a custom properties hashtable (value part)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets a hashtable which contains per field a custom properties hashtable (value part)</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ApplicationEntity.FieldsCustomProperties;}
		}

		/// <summary>The ID property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.ID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."ClientID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.ClientID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ClientID, value); }
		}

		/// <summary>The Name property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."Name".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ApplicationFieldIndex.Name, true); }
			set	{ SetValue((int)ApplicationFieldIndex.Name, value); }
		}

		/// <summary>The Description property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."Description".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)ApplicationFieldIndex.Description, true); }
			set	{ SetValue((int)ApplicationFieldIndex.Description, value); }
		}

		/// <summary>The CreatedDate property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."CreatedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ApplicationFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserID property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>The ModifiedDate property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."ModifiedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ApplicationFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserID property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."ModifiedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ApplicationFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary>The RowVersion property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."RowVersion".<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Byte[] RowVersion
		{
			// The row version is read-only here; it has no setter and may be null because the
			// column is nullable.
			get { return (System.Byte[])GetValue((int)ApplicationFieldIndex.RowVersion, true); }
		}

		/// <summary>The ApplicationType property of the Entity Application<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Application"."ApplicationType".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Int32 ApplicationType
		{
			get { return (System.Int32)GetValue((int)ApplicationFieldIndex.ApplicationType, true); }
			set	{ SetValue((int)ApplicationFieldIndex.ApplicationType, value); }
		}

		/// <summary>Represents the navigator which is mapped onto the association: ApplicationObject, Application</summary>
		[TypeContainedAttribute(typeof(ApplicationObjectEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity> ApplicationObject
		{
			get
			{
				// The collection is created lazily on first access and bound to this entity under
				// the name "Application" so added items are linked back to it.
				if(_applicationObject==null)
				{
					_applicationObject = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationObjectEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationObjectEntityFactory)));
					_applicationObject.SetContainingEntityInfo(this, "Application");
				}
				return _applicationObject;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association: ApplicationProfile, Application</summary>
		[TypeContainedAttribute(typeof(ApplicationProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity> ApplicationProfile
		{
			get
			{
				if(_applicationProfile==null)
				{
					_applicationProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory)));
					_applicationProfile.SetContainingEntityInfo(this, "Application");
				}
				return _applicationProfile;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association: Application.ApplicationProfile - Profile (m:n)</summary>
		[TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity> ProfileCollectionViaApplicationProfile
		{
			get
			{
				if(_profileCollectionViaApplicationProfile==null)
				{
					_profileCollectionViaApplicationProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory)));
					// Unlike the other navigators this one is not bound to a containing entity and
					// is read-only, since entries come only from the m:n fetch.
					_profileCollectionViaApplicationProfile.IsReadOnly=true;
				}
				return _profileCollectionViaApplicationProfile;
			}
		}


		/// <summary>Gets the inheritance hierarchy type this type is in. Is of the type InheritanceHierarchyType</summary>
		/// <remarks>In a situation where it's not applicable for an entity, InheritanceHierarchyType.None is returned.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this entity is a subtype in an entity inheritance hierarchy, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity; }
		}

		///<summary>Additional members declared in partial class.</summary>
		public static class MemberNames
		{
			///<summary>Member name ApplicationObject</summary>
			public static readonly string ApplicationObject = "ApplicationObject";
			///<summary>Member name ApplicationProfile</summary>
			public static readonly string ApplicationProfile = "ApplicationProfile";
			///<summary>Member name ProfileCollectionViaApplicationProfile</summary>
			public static readonly string ProfileCollectionViaApplicationProfile = "ProfileCollectionViaApplicationProfile";
		}
	}
}
