using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;




namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'TemplateTag'.<br/><br/></summary>
	[Serializable]
	public class TemplateTagEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<TemplateTagFieldTypeEntity>	_templateTagFieldType;
		private EntityCollection<TemplateTagParamEntity>	_templateTagParam;

		private	static Dictionary<string, string>				_customProperties;
		private	static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;






		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static TemplateTagEntity()
		{
			// The static constructor runs once per AppDomain, before first use of the type, so the
			// static dictionaries below are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public TemplateTagEntity():base("TemplateTagEntity")
		{
			InitClassEmpty(null,  CreateFields());
		}
		
		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateTagEntity(IEntityFields2 fields):base("TemplateTagEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateTagEntity</param>
		public TemplateTagEntity(IValidator validator):base("TemplateTagEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for TemplateTag which data should be fetched into this TemplateTag object</param>
		public TemplateTagEntity(System.Guid iD):base("TemplateTagEntity")
		{
			InitClassEmpty(null, CreateFields());
			// ID is assigned only after InitClassEmpty has set Fields. The entity stays IsNew, so
			// this sets the key value rather than loading a row.
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for TemplateTag which data should be fetched into this TemplateTag object</param>
		/// <param name="validator">The custom validator object for this TemplateTagEntity</param>
		public TemplateTagEntity(System.Guid iD, IValidator validator):base("TemplateTagEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}
		
		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateTagEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The Fast optimization check here must match the one in GetObjectData. If the two
			// disagree, the reader asks for keys that were never written, or skips keys that were.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The value may be null, because GetObjectData writes null for empty collections.
				// The lazy getters then create a fresh collection on first access.
				_templateTagFieldType = (EntityCollection<TemplateTagFieldTypeEntity>)info.GetValue("_templateTagFieldType", typeof(EntityCollection<TemplateTagFieldTypeEntity>));
				_templateTagParam = (EntityCollection<TemplateTagParamEntity>)info.GetValue("_templateTagParam", typeof(EntityCollection<TemplateTagParamEntity>));
				// This runs only after both collections are restored, so fixup sees the complete
				// member state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}

		}


				
		/// <summary>Performs the desync setup when a FK field has changed, as indicated with the <i>fieldIndex</i> parameter.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}








		/// <summary>Method which is used by EntityFactory implementations to set properties in the entity.</summary>
		/// <param name="propertyName">Name of the property which is to be set</param>
		/// <param name="entity">Entity to set</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "TemplateTagFieldType":
					// An entity of the wrong type throws InvalidCastException. Unknown property
					// names are silently ignored.
					this.TemplateTagFieldType.Add((TemplateTagFieldTypeEntity)entity);
					break;
				case "TemplateTagParam":
					this.TemplateTagParam.Add((TemplateTagParamEntity)entity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Check to see if the passed in property is a one-way property and we're trying to set a new entity</summary>
		/// <param name="propertyName">Property to check</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int methodresult = 0;
			switch(propertyName)
			{
				case null:
					// methodresult is always 0 here, so the result is whatever the base returns
					// for null.
					return methodresult > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}




		/// <summary>Method which is used by EntityFactory implementations to set entities with a relation of this entity as the referenced entity. If this entity has any such referenced entities (they're counted by the GetRelatedEntitiesCount() method),
		/// they will be set through this method, using the relations.
		/// If the propertyName parameter is filled, only the related entities reached through that
		/// property will be set, which enables to set entities for the different relations this entity has, in different calls. If left to string.Empty,
		/// all relations which have related entities in memory, for this entity, are set.
		/// </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the related entity so the entity can decide which collection to add the related entity to in a 1:n relation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "TemplateTagParam":
					this.TemplateTagParam.Add((TemplateTagParamEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Method which is used by EntityFactory implementations to unset entities with a relation of this entity as the referenced entity. If this entity has any such referenced entities (they're counted by the GetRelatedEntitiesCount() method),
		/// they will be unset through this method, using the relations.
		/// If the propertyName parameter is filled, only the related entities reached through that
		/// property will be unset, which enables to unset entities for the different relations this entity has, in different calls. If left to string.Empty,
		/// all relations which have related entities in memory, for this entity, are unset.
		/// </summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the related entity so the entity can decide which collection to remove the related entity from in a 1:n relation.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, a delete action / call will signal the related entity to remove itself from its member
		/// m:1 or 1:1 related entity. Set to false when this UnsetRelatedEntity() call is the entry point
		/// of the cascaded call. Optimization to avoid circular calls</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "TemplateTagParam":
					// The signal flag is passed through unchanged, so the caller decides whether
					// the removed entity also drops its back reference.
					base.PerformRelatedEntityRemoval(this.TemplateTagParam, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

	
		/// <summary>Gets the dependent related entities, that means the related entities with a foreign key pointing to record(s) in this entity.
		/// These entities will always be deleted prior to deletion of this entity, to prevent a FK violation on deletion of this entity.
		/// This method doesn't return related entities of an m:1 or 1:1 relation.</summary>
		/// <returns>a list with zero or more dependent related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, so no related rows are deleted ahead of this entity on delete.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities, that means the related entities with a foreign key pointing to record(s) in this entity.
		/// These entities will have their values updated to null before this entity is deleted, to prevent a FK violation on deletion of this entity.
		/// This method doesn't return related entities of an m:1 or 1:1 relation.</summary>
		/// <returns>a list with zero or more dependent related entities</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Always empty, so no related foreign keys are set to null before this entity is
			// deleted.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets all related entities of the type 'EntityCollection' for this entity. The entities contained in the collection are not related to this entity through a relation of type m:1 or 1:1,
		/// but are related to this entity through a relation of type 1:n or m:n. <br/><br/>
		/// Some of these collections may be empty. An empty collection indicates that there are no related entities available in that collection for this entity, using the relation the collection handles.
		/// A collection is not empty if it has at least ONE entity in it.
		/// Note that not all related entity collections are persisted in the framework. Only related entity collections for 1:n and m:n relations are persisted.
		/// </summary>
		/// <returns>List with zero or more EntityCollection objects, referenced as IEntityCollection2 objects</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This uses the properties rather than the fields, so calling it creates both
			// collections if they did not exist yet. The list therefore never holds null.
			return new List<IEntityCollection2> 
				{
					TemplateTagFieldType,
					TemplateTagParam };
		}







		#region Custom Serialization code

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// With Fast optimization the collections are not written here, so the deserialization
			// constructor must skip reading them under the same condition.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, a missing one, and any collection of an entity marked for
				// deletion are all written as null. Related entities of a deleted tag therefore do
				// not travel with it.
				info.AddValue("_templateTagFieldType", ((_templateTagFieldType!=null) && (_templateTagFieldType.Count>0) && !this.MarkedForDeletion) ? _templateTagFieldType : null);
				info.AddValue("_templateTagParam", ((_templateTagParam!=null) && (_templateTagParam.Count>0) && !this.MarkedForDeletion) ? _templateTagParam : null);
			}
			base.GetObjectData (info, context);
		}

		#endregion
		

				
		
		/// <summary>Tests the original field value at the index specified for null. This function will throw when the index is out of range</summary>
		/// <param name="fieldIndex"></param>
		/// <returns>true if the value is null or if the field is not mapped or if the entity is new, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TemplateTagFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current field value at the index specified for null. This function will throw when the index is out of range</summary>
		/// <param name="fieldIndex"></param>
		/// <returns>true if the value is null or if the field is not mapped, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TemplateTagFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}
		
		/// <summary>Gets a list of all EntityRelation objects this entity has. Only direct relationships are returned, so no relationships of subtypes
		/// are returned.
		/// </summary>
		/// <returns>A list of all direct relations this entity has. </returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new TemplateTagRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>IRelationPredicateBucket with a predicateexpression which you can add to your filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateTagFieldType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();	
			// The filter matches related rows whose TemplateTagId equals the current ID value,
			// whatever that value is at call time.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateTagFieldTypeFields.TemplateTagId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <remarks>Only useful in entity fetches.</remarks>
		/// <returns>IRelationPredicateBucket with a predicateexpression which you can add to your filter</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateTagParam()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();	
			// This is the same filter as the field-type one, applied to the param table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateTagParamFields.TemplateTagId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}


		
		/// <summary>Creates the IEntityFields object for this TemplateTagEntity. Used by the base class Fields property</summary>
		/// <returns>Newly created IEntityFields object with the structure of this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new ITypeDefaultValue object used during the construction of an IEntityFields object.</summary>
		/// <returns>Freshly created ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory object which is capable of creating DataEntity objects for this entity.
		/// </summary>
		/// <returns>Ready to use IEntityFactory instance</returns>
		/// <remarks>Be aware that the IEntityFactory.Create() method will return the proper 
		/// subtype based on the field values of the entity</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagEntityFactory));	
		}
		

		/// <summary>Called from within the ObjectAssociation with the same name. Clears all internal entity collections and prepares them for re-use after a refresh.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueuing a null field still takes a slot, which keeps positions stable for the
			// matching dequeue.
			collectionsQueue.Enqueue(_templateTagFieldType);
			collectionsQueue.Enqueue(_templateTagParam);
		}


		/// <summary>Called from within the ObjectAssociation with the same name. Gets all internal entity collections, which have been updated / refetched from the persistent storage.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue: field types first, then params. Otherwise the
			// casts fail or the collections get swapped.
			_templateTagFieldType = (EntityCollection<TemplateTagFieldTypeEntity>)collectionsQueue.Dequeue();
			_templateTagParam = (EntityCollection<TemplateTagParamEntity>)collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity instance has any loaded internal entity collections, i.e. 'has sub-\member objects'</summary>
		/// <returns>True if this entity has any sub-member entity collections which have been read in or created.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated once it exists, even if it holds no entities.
			if (_templateTagFieldType != null) return true;
			if (_templateTagParam != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

			
		/// <summary>Creates the list all internal entity collections, mapped on the Queue of IEntityCollection objects passed</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// This consumes exactly one flag from requiredQueue per collection, in the same order
			// as the fields. A false flag enqueues null, so the slot count stays aligned with the
			// dequeue side.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateTagFieldTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagFieldTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateTagParamEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagParamEntityFactory))) : null);
		}


		/// <summary>Gets all related data objects, seen from this entity.</summary>
		/// <returns>A Dictionary with per related member name (key of the dictionary) the related data.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Values may be null when a collection was never created, because the fields are read
			// directly here instead of through the lazy getters.
			toReturn.Add("TemplateTagFieldType", _templateTagFieldType);
			toReturn.Add("TemplateTagParam", _templateTagParam);

			return toReturn;
		}


		/// <summary>Adds the internals to the passed in Context.</summary>
		protected override void  AddInternalsToContext()
		{
			// Null collections are skipped. A collection created later by a getter does not get
			// the context set here.
			if(_templateTagFieldType != null)
			{
				_templateTagFieldType.ActiveContext = base.ActiveContext;
			}
			if(_templateTagParam != null)
			{
				_templateTagParam.ActiveContext = base.ActiveContext;
			}
		}


		/// <summary> Initializes all internal member variables.</summary>
		protected virtual void InitClassMembers()
		{
			_templateTagFieldType = null;
			_templateTagParam = null;


			// Member collections are reset to null before injection, so anything injected sees a
			// clean state.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}



		

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Keys must match the entity's field names. Adding a duplicate key would throw and
			// make the type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;

			// Each field gets its own empty dictionary, so no custom property values exist for any
			// field.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Tag", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TagFunction", fieldHashtable);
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



		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateTagEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, including the one that receives a
			// prebuilt fields object.
			this.IsNew=true;
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}




		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static TemplateTagRelations Relations
		{
			// A new relations object is built on every access.
			get	{ return new TemplateTagRelations(); }
		}

		/// <summary> Retrieves all UI-bindable custom properties (all custom properties without a value).</summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This is one shared static instance. Changes made through any entity are visible to
			// all of them.
			get { return _customProperties;}
		}




		/// <summary> Represents the navigator which is mapped onto the association 'TemplateTag.TemplateTagFieldType (0:n) TemplateTagFieldType.TemplateTagId (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateTagFieldType { get { return new PrefetchPathElement2(new EntityCollection<TemplateTagFieldTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagFieldTypeEntityFactory))), Relations.TemplateTagFieldTypeEntityUsingTemplateTagId, (int)SyteVio.G4Client.DAL.EntityType.TemplateTagEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateTagFieldTypeEntity, 0, null, null, null, null, "TemplateTagFieldType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }
		/// <summary> Represents the navigator which is mapped onto the association 'TemplateTag.TemplateTagParam (0:n) TemplateTagParam.TemplateTagId (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateTagParam { get { return new PrefetchPathElement2(new EntityCollection<TemplateTagParamEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagParamEntityFactory))), Relations.TemplateTagParamEntityUsingTemplateTagId, (int)SyteVio.G4Client.DAL.EntityType.TemplateTagEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateTagParamEntity, 0, null, null, null, null, "TemplateTagParam", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Retrieves all UI-bindable custom properties of a custom type (all custom properties with a value)</summary>
		/// <remarks>Be aware this enumerable is not cached in the entity, so it will construct the enumerable at every call.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return TemplateTagEntity.CustomProperties;} }

		/// <summary> Retrieves the custom properties for the fields of each type. The string keys are the same as the string keys of the normal FieldInfo objects</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This shared static dictionary is also what FieldsCustomPropertiesOfType returns.
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Retrieves the custom properties for the fields of each type.</summary>
		/// <remarks>Be aware this enumerable is not cached in the entity, so it will construct the enumerable at every call.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return TemplateTagEntity.FieldsCustomProperties;} }

		/// <summary> The ID property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)TemplateTagFieldIndex.ID, true); }
			set { SetValue((int)TemplateTagFieldIndex.ID, value); }
		}

		/// <summary> The DisplayName property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)TemplateTagFieldIndex.DisplayName, true); }
			set { SetValue((int)TemplateTagFieldIndex.DisplayName, value); }
		}

		/// <summary> The Description property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)TemplateTagFieldIndex.Description, true); }
			set { SetValue((int)TemplateTagFieldIndex.Description, value); }
		}

		/// <summary> The Tag property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.String Tag
		{
			get { return (System.String)GetValue((int)TemplateTagFieldIndex.Tag, true); }
			set { SetValue((int)TemplateTagFieldIndex.Tag, value); }
		}

		/// <summary> The TagFunction property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.String TagFunction
		{
			get { return (System.String)GetValue((int)TemplateTagFieldIndex.TagFunction, true); }
			set { SetValue((int)TemplateTagFieldIndex.TagFunction, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateTagFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)TemplateTagFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The CreatedDate property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateTagFieldIndex.CreatedDate, true); }
			set { SetValue((int)TemplateTagFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateTagFieldIndex.ModifiedByUserId, true); }
			set { SetValue((int)TemplateTagFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateTagFieldIndex.ModifiedDate, true); }
			set { SetValue((int)TemplateTagFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity TemplateTag<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// There is no setter. The value is only read from the fields, as loaded from the
			// store.
			get { return (System.Byte[])GetValue((int)TemplateTagFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the collection of related entities of type 'TemplateTagFieldTypeEntity'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TemplateTagFieldTypeEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateTagFieldTypeEntity> TemplateTagFieldType
		{
			get
			{
				// The collection is created lazily, so the property never returns null.
				if(_templateTagFieldType==null)
				{
					_templateTagFieldType = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateTagFieldTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagFieldTypeEntityFactory)));
				}
				return _templateTagFieldType;
			}
		}

		/// <summary> Gets the collection of related entities of type 'TemplateTagParamEntity'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(TemplateTagParamEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateTagParamEntity> TemplateTagParam
		{
			get
			{
				if(_templateTagParam==null)
				{
					_templateTagParam = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateTagParamEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateTagParamEntityFactory)));
					// This links the param collection back to this entity under the name
					// "TemplateTag", so that entities added to it can be tied to this tag.
					_templateTagParam.SetContainingEntityInfo(this, "TemplateTag");
				}
				return _templateTagParam;
			}
		}


		/// <summary>Gets the inheritance hierarchy type. If the current entity is not involved with an inheritance hierarchy, it returns InheritanceHierarchyType.None.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if this instance is a subtype which has inherited from another entity (which is the super-type) in the inheritance hierarchy as defined in the ORM model.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the object representing the type of this entity. This is for reflection-free entity parsing enabling enum values to be set instead
		/// of string values as is required by GetNewFieldsObject() and EntityFieldsFactory.</summary>
		/// <remarks>Should not be used anywhere else then from within the library, as this method is for internal use only.</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.TemplateTagEntity; } }

		/// <summary>Names of the member collections of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name TemplateTagFieldType</summary>
			public static readonly string TemplateTagFieldType = "TemplateTagFieldType";
			/// <summary>Member name TemplateTagParam</summary>
			public static readonly string TemplateTagParam = "TemplateTagParam";
		}
	}
}
