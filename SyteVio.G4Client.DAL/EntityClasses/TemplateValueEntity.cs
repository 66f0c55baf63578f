using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'TemplateValue'.
	/// </summary>
	[Serializable]
	public class TemplateValueEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity> _templateValueTag;
		private FieldEntity _field;
		private TemplateEntity _template;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static TemplateValueEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public TemplateValueEntity():base("TemplateValueEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public TemplateValueEntity(IEntityFields2 fields):base("TemplateValueEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this TemplateValueEntity</param>
		public TemplateValueEntity(IValidator validator):base("TemplateValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TemplateValue which data should be fetched into this TemplateValue object</param>
		public TemplateValueEntity(System.Guid iD):base("TemplateValueEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for TemplateValue which data should be fetched into this TemplateValue object</param>
		/// <param name="validator">The custom validator object for this TemplateValueEntity</param>
		public TemplateValueEntity(System.Guid iD, IValidator validator):base("TemplateValueEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected TemplateValueEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only written outside Fast optimization; GetObjectData writes these same three
				// keys under the same check, so the two methods must change together or
				// deserialization reads keys that were never stored.
				this._templateValueTag = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>)info.GetValue("_templateValueTag", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>));
				this._field = (FieldEntity)info.GetValue("_field", typeof(FieldEntity));
				// Related entities come back without handlers because GetObjectData does not
				// serialize events, so AfterSave must be reattached here for each non-null
				// reference.
				if(this._field!=null)
				{
					this._field.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._template = (TemplateEntity)info.GetValue("_template", typeof(TemplateEntity));
				if(this._template!=null)
				{
					this._template.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after all members are restored so the fixup sees the deserialized related
				// entities and collection.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value is changed. This function is called for every FK field which is changed, enabling cascading deletes. It will desync the member object of this object
		/// if the FK value matches.</summary>
		/// <param name="fieldIndex">Index of field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((TemplateValueFieldIndex)fieldIndex)
			{
				// Changing TemplateId detaches the cached Template with signalRelatedEntity true
				// and resetFKFields false, so the new key value is kept and the template stops
				// holding this entity.
				case TemplateValueFieldIndex.TemplateId:
					DesetupSyncTemplate(true, false);
					break;
				// Same rule for FieldId: the cached Field reference is dropped because it no
				// longer matches the key.
				case TemplateValueFieldIndex.FieldId:
					DesetupSyncField(true, false);
					break;
				// Any other field, including non-key fields, is left to the base class.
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
				case "Field":
					this.Field = (FieldEntity)entity;
					break;
				case "Template":
					this.Template = (TemplateEntity)entity;
					break;
				case "TemplateValueTag":
					// Prefetch calls this once per fetched tag, so the collection grows by one
					// each call; it is never cleared here.
					this.TemplateValueTag.Add((TemplateValueTagEntity)entity);
					break;
				// Unknown property names are ignored without an error.
				default:
					break;
			}
		}
		/// <summary>Check if this entity has the relation represented by the propertyname specified. As CheckOneWayRelations() is overridden by GeneralEntityBase, KeepInSyncWith() and the rest of the code generated entity classes, that method will
		/// effectively call the base class CheckOneWayRelations(), meaning that any inheritance is evaluated. As this class doesn't support inheritance, this is a safe call.</summary>
		/// <param name="propertyName">Name of the property which points to the object</param>
		/// <returns>True if this entity has the one-way relation specified</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Field is the one one-way relation: the Template relation is kept in sync from both
			// sides, while Field is only known to this entity.
			int numberOfOneWayRelations = 1;
			switch(propertyName)
			{
				case null:
					// With a null name the answer is always true here, because the count is fixed
					// at 1.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				case "Field":
 					return true;
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity member which is mapped onto this entity property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) 
		{
			switch(fieldName)
			{
				case "Field":
					// SetupSyncField detaches any previous Field first, then OnRelatedEntitySet
					// raises the notification once the new reference is in place.
					SetupSyncField(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break; 
				case "Template":
					SetupSyncTemplate(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break; 
				case "TemplateValueTag":
					this.TemplateValueTag.Add((TemplateValueTagEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break; 
					
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity member which is mapped onto this entity property</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Field":
					// Unsetting passes resetFKFields true so FieldId is reset along with dropping
					// the reference, while signalRelatedEntity false avoids calling back into the
					// related entity that started the unset.
					DesetupSyncField(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break; 
				case "Template":
					DesetupSyncTemplate(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break; 
				case "TemplateValueTag":
					// The removal is delegated to the base, which receives
					// signalRelatedEntityManyToOne so it can decide whether to signal the tag's
					// side.
					base.PerformRelatedEntityRemoval(this.TemplateValueTag, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break; 
				default:
					break;
			}
		}

		///<summary>Gets a list of all directly related entities. This are all entities directly related to this entity through a relation. Indirectly related entities (e.g. N:M) are not
		/// retrieved. This method is used by the Delete() logic for cascade deletes.</summary>
		/// <returns>List with IEntity2 references.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty, so a cascade delete never follows any relation from this entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		///<summary>Gets a list of all entity references to entities which depend on this entity. This method looks at all the foreign key fields of this entity and returns all
		/// entities where the value of their field which represents the primary key targetted by the foreign key field is equal to the value in the foreign key field of this
		/// entity. This method is used by Delete()</summary>
		/// <returns>List with IEntity2 references.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Field and Template are returned when loaded; they are what this entity's foreign
			// keys point to.
			if(_field!=null)
			{
				toReturn.Add(_field);
			}
			if(_template!=null)
			{
				toReturn.Add(_template);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This method is used by Delete() and Refetch() to discover which collections have to be
		/// refetched / deleted</summary>
		/// <returns>List with IEntityCollection2 references.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// Reading the property creates the collection when it is null, so this list always has
			// one non-null entry.
			toReturn.Add(TemplateValueTag);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, as are all three members once the entity
				// is marked for deletion, so a deleted entity never carries its related graph
				// across serialization.
				info.AddValue("_templateValueTag", ((_templateValueTag!=null) && (_templateValueTag.Count>0) && !this.MarkedForDeletion)?_templateValueTag:null);
				info.AddValue("_field", (!this.MarkedForDeletion?_field:null));
				info.AddValue("_template", (!this.MarkedForDeletion?_template:null));
			}
			// The base call comes last so the member values above are already in the info before
			// the base fields are added.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the database, was NULL. Only useful in entity event handlers</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's original value was NULL</param>
		/// <returns>true if the field's original value in the database was NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(TemplateValueFieldIndex fieldIndex)
		{
			// Reads IsNull on the field, which reflects the value as read from the database rather
			// than later edits.
			return (this.Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Returns true if the value of the field with the index passed in is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's value is NULL</param>
		/// <returns>true if the field value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(TemplateValueFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		/// <summary>Gets a list of all relations of this entity.</summary>
		/// <returns>List with the relation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.TemplateValueRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'TemplateValueTag' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateValueTag()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches tags whose TemplateValueId equals this ID; on a new entity this is whatever
			// ID currently holds.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateValueTagFields.TemplateValueId, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Field' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the current FieldId value, not the loaded Field reference, so it follows key
			// edits.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FieldFields.ID, null, ComparisonOperator.Equal, this.FieldId));
			return bucket;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Template' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplate()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateFields.ID, null, ComparisonOperator.Equal, this.TemplateId));
			return bucket;
		}

		/// <summary>Creates entity fields object for this entity. Used in constructor to setup this entity in a polymorphic scenario.</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary>Creates a new instance of the type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueEntityFactory));
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Every field name gets its own empty dictionary, so a lookup by these names never
			// misses, though the dictionaries hold no entries. A field added to the entity needs a
			// matching line here.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TemplateId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FieldId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Value", fieldHashtable);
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
		#endregion

		/// <summary> Removes the sync logic for member _field</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncField(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passes an empty string where DesetupSyncTemplate passes "TemplateValue", because
			// Field has no back-reference to this entity.
			base.PerformDesetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldId, true, signalRelatedEntity, string.Empty, resetFKFields, new int[] { (int)TemplateValueFieldIndex.FieldId } );
			// Cleared after the base call, which still needs the old reference to detach its
			// handler.
			_field = null;
		}
		
		/// <summary> setups the sync logic for member _field</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncField(IEntity2 relatedEntity)
		{
			// Detaching first, with signalRelatedEntity and resetFKFields both true, ensures a
			// previous Field stops receiving this entity's handler before the new one is attached.
			DesetupSyncField(true, true);
			_field = (FieldEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _field, new PropertyChangedEventHandler( OnFieldPropertyChanged ), "Field", Relations.FieldEntityUsingFieldId, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of field Field. This is to make sure that the entity changes state when a property of a related object changes</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				// No Field property is acted on; the handler exists only so the sync setup has one
				// to attach.
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _template</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncTemplate(bool signalRelatedEntity, bool resetFKFields)
		{
			// "TemplateValue" is the member name on Template that points back here, used when the
			// template must be told to unset this entity.
			base.PerformDesetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, signalRelatedEntity, "TemplateValue", resetFKFields, new int[] { (int)TemplateValueFieldIndex.TemplateId } );
			_template = null;
		}
		
		/// <summary> setups the sync logic for member _template</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncTemplate(IEntity2 relatedEntity)
		{
			// Same order as SetupSyncField: the old template is detached and signalled before the
			// new one is stored.
			DesetupSyncTemplate(true, true);
			_template = (TemplateEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _template, new PropertyChangedEventHandler( OnTemplatePropertyChanged ), "Template", Relations.TemplateEntityUsingTemplateId, true, new string[] {  } );
		}

		/// <summary> Handles property changed events of field Template. This is to make sure that the entity changes state when a property of a related object changes</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">Event args</param>
		private void OnTemplatePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this TemplateValueEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are assigned and IsNew set before InitClassMembers, so
			// dependency injection and the OnInitClassMembersComplete callback see a fully
			// initialized new entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;	
			
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_templateValueTag = null;
			_field = null;
			_template = null;

			// Runs after the members are nulled so anything injected is not overwritten.
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>Adds the member entity collections of this entity to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The base enqueues first, and GetFromMemberEntityCollectionsQueue dequeues in the
			// same order; changing one order without the other assigns the wrong collections.
			collectionsQueue.Enqueue(_templateValueTag);
		}
		
		/// <summary>Gets the member entity collections of this entity from the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to read the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_templateValueTag = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Checks if any of its internal collections have fetched entities.</summary>
		/// <returns>true if one or more of the collections contains entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Counts as populated even when the collection exists but is empty.
			if(_templateValueTag!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections which are required and adds them to the queue passed in.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue which tells for each collection whether it is required.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is dequeued from requiredQueue per collection, in the same position as the
			// base entries; a false flag enqueues null to keep the queues aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueTagEntityFactory))) : null);
		}
		
		/// <summary>Creates a dictionary of the related entities mapped onto their propertynames. Only available if the related data is available. For examples on how to use this method, see
		/// the selfservicing example(s). If RelatedData is used, it is wise to prefetch the related data using Includes or PrefetchPaths to avoid catch-2 queries.</summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Values may be null when a related entity was never fetched; the keys are always
			// present.
			toReturn.Add("Field", _field);
			toReturn.Add("Template", _template);
			toReturn.Add("TemplateValueTag", _templateValueTag);
			return toReturn;
		}
		
		/// <summary>Gets called from within the CTor. Override this method and do your context registration in there. This method won't get called if the active context is null.</summary>
		protected override void AddInternalsToContext()
		{
			// Only members that already exist are moved into the context; a lazily created
			// collection made later is not.
			if(_templateValueTag!=null)
			{
				_templateValueTag.ActiveContext = base.ActiveContext;
			}
			if(_field!=null)
			{
				_field.ActiveContext = base.ActiveContext;
			}
			if(_template!=null)
			{
				_template.ActiveContext = base.ActiveContext;
			}
		}

		#region Included Code
		/// <summary>Class which contains the name of all navigator properties the EntityType supports.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Field.</summary>
			public static readonly string Field = "Field";
			/// <summary>Member name Template.</summary>
			public static readonly string Template = "Template";
			/// <summary>Member name TemplateValueTag.</summary>
			public static readonly string TemplateValueTag = "TemplateValueTag";
		}

		/// <summary>Gets the EntityRelations instance for this entity</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.TemplateValueRelations Relations
		{
			// Returns a new instance on every read, so keep a local if it is used repeatedly.
			get	{ return new SyteVio.G4Client.DAL.RelationClasses.TemplateValueRelations();}
		}
		
		/// <summary> Gets the custom properties hashtable for the type with name: TemplateValue</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Gets a IPrefetchPathElement2 object which represents the prefetch part for relation TemplateValueTag. </summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateValueTag { get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateValueTagEntityFactory))), Relations.TemplateValueTagEntityUsingTemplateValueId, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueTagEntity, 0, null, null, null, null, "TemplateValueTag", RelationType.OneToMany); } }

		/// <summary> Gets a IPrefetchPathElement2 object which represents the prefetch part for relation Field. </summary>
		public static IPrefetchPathElement2 PrefetchPathField { get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.FieldEntityFactory))), Relations.FieldEntityUsingFieldId, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldEntity, 0, null, null, null, null, "Field", RelationType.ManyToOne); } }

		/// <summary> Gets a IPrefetchPathElement2 object which represents the prefetch part for relation Template. </summary>
		public static IPrefetchPathElement2 PrefetchPathTemplate { get { return new PrefetchPathElement2(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.TemplateEntityFactory))), Relations.TemplateEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.TemplateValueEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateEntity, 0, null, null, null, null, "Template", RelationType.ManyToOne); } }
		#endregion
		
		#region Custom Properties
		/// <summary> The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}	}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}	}
		
		/// <summary> Contains the custom properties for the fields.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }
		#endregion

		#region Entity Properties
		/// <summary> The ID property of the Entity TemplateValue</summary>
		public virtual System.Guid ID
		{
			// GetValue is called with true for every property, so reading a field passes through
			// the base class's default value handling.
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.ID, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ID, value); }
		}

		/// <summary> The TemplateId property of the Entity TemplateValue</summary>
		public virtual System.Guid TemplateId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.TemplateId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.TemplateId, value); }
		}

		/// <summary> The FieldId property of the Entity TemplateValue</summary>
		public virtual System.Guid FieldId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.FieldId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.FieldId, value); }
		}

		/// <summary> The Value property of the Entity TemplateValue</summary>
		public virtual System.Byte[] Value
		{
			get { return (System.Byte[])GetValue((int)TemplateValueFieldIndex.Value, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.Value, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity TemplateValue</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The CreatedDate property of the Entity TemplateValue</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.CreatedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity TemplateValue</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)TemplateValueFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity TemplateValue</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)TemplateValueFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)TemplateValueFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The RowVersion property of the Entity TemplateValue</summary>
		public virtual System.Byte[] RowVersion
		{
			// No setter: RowVersion is read only from this entity's side.
			get { return (System.Byte[])GetValue((int)TemplateValueFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'TemplateValueTagEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(TemplateValueTagEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity> TemplateValueTag
		{
			get
			{
				if(_templateValueTag==null)
				{
					// Created lazily on first read, with this entity registered as the container
					// under "TemplateValue" so tags added to it can be linked back.
					_templateValueTag = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<TemplateValueTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateValueTagEntityFactory)));
					_templateValueTag.SetContainingEntityInfo(this, "TemplateValue");
				}
				return _templateValueTag;
			}
		}

		/// <summary> Gets / sets related entity of type 'FieldEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual FieldEntity Field
		{
			get { return _field; }
			set
			{
				// During deserialization the sync is set up directly, without raising relation
				// events on a graph that is only partly restored.
				if(this.IsDeserializing)
				{
					SetupSyncField(value);
				}
				else
				{
					if(value==null)
					{
						if(_field!=null)
						{
							// Setting null only acts when a Field is loaded, and goes through
							// UnsetRelatedEntity, which also resets FieldId.
							base.UnsetRelatedEntity(_field, "Field");
						}
					}
					else
					{
						SetRelatedEntity(value, "Field");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'TemplateEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual TemplateEntity Template
		{
			get { return _template; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncTemplate(value);
				}
				else
				{
					// Unlike Field, Template changes go through the template's side with
					// "TemplateValue", since that relation is kept in sync from both ends; the
					// template is then expected to call back into this entity's Set or Unset.
					if(value==null)
					{
						if(_template!=null)
						{
							_template.UnsetRelatedEntity(this, "TemplateValue");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "TemplateValue");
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
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.TemplateValueEntity; }
		}
		#endregion

	}
}
