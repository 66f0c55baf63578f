using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

using System.Collections.Generic;


namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'ThemeTemplate'.</summary>
	[Serializable]
	public class ThemeTemplateEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<ThemeSkinEntity> _themeSkin;
		private EntityCollection<ThemeTemplateFieldEntity> _themeTemplateField;

		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		
		#region Class Constructors
		static ThemeTemplateEntity()
		{
			// This fills the static dictionaries once per type, before any instance or static
			// property can read them. Each field gets an empty dictionary, so lookups by these
			// names never miss.
			SetupCustomPropertyHashtables();
		}


		/// <summary> Initializes a new instance of the <see cref="ThemeTemplateEntity"/> class.</summary>
		public ThemeTemplateEntity() : base("ThemeTemplateEntity")
		{
			// A new instance always starts with IsNew set to true, including when built from an
			// Id. Setting Id alone does not load any data.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="ThemeTemplateEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.<see cref="IEntityFields2"/> for more information about IEntityFields</param>
		public ThemeTemplateEntity(IEntityFields2 fields) : base("ThemeTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="ThemeTemplateEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this ThemeTemplateEntity</param>
		public ThemeTemplateEntity(IValidator validator) : base("ThemeTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary> Initializes a new instance of the <see cref="ThemeTemplateEntity"/> class.</summary>
		/// <param name="id">PK value for ThemeTemplate which data should be fetched into this ThemeTemplate object</param>
		public ThemeTemplateEntity(System.Guid id) : base("ThemeTemplateEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Id is assigned after InitClassEmpty, so the fields exist before SetValue runs.
			// Reversing the order would write into unset fields.
			this.Id = id;
		}

		/// <summary> Initializes a new instance of the <see cref="ThemeTemplateEntity"/> class.</summary>
		/// <param name="id">PK value for ThemeTemplate which data should be fetched into this ThemeTemplate object</param>
		/// <param name="validator">The custom validator object for this ThemeTemplateEntity</param>
		public ThemeTemplateEntity(System.Guid id, IValidator validator) : base("ThemeTemplateEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.Id = id;
		}

		/// <summary> Protected constructor, for (de)serialization purposes.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ThemeTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Fast serialization skips the collection fields here, so the two collections stay
			// null after deserialization and are created empty on first access by the navigator
			// properties.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The keys "_themeSkin" and "_themeTemplateField" must match the ones written in
				// GetObjectData. A renamed key makes GetValue throw when older serialized data is
				// read.
				_themeSkin = (EntityCollection<ThemeSkinEntity>)info.GetValue("_themeSkin", typeof(EntityCollection<ThemeSkinEntity>));
				_themeTemplateField = (EntityCollection<ThemeTemplateFieldEntity>)info.GetValue("_themeTemplateField", typeof(EntityCollection<ThemeTemplateFieldEntity>));
			
				// Fixup runs after both collections are restored, so it sees the full object graph
				// rather than half-filled members.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


				
		/// <summary> Performs the desync setup when a FK field has been modified. The entity referenced based on the FK field is marked as dirty.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// ThemeTemplate has no FK field of its own with a related entity on this class, so
			// every index falls to the base handling.
			switch((ThemeTemplateFieldIndex)fieldIndex)
			{
				default:
					break;
			}
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "ThemeSkin":
					// The cast throws InvalidCastException if the entity passed is not a
					// ThemeSkinEntity. An unknown property name falls through and is ignored
					// without error.
					this.ThemeSkin.Add((ThemeSkinEntity)entity);
					break;
				case "ThemeTemplateField":
					this.ThemeTemplateField.Add((ThemeTemplateFieldEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Checks the one way relations and will throw an exception if there is an illegal one way relation set.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation and it is unset, otherwise false</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// numberOfOneWayRelations is always 0 here, so the result depends only on the
					// base implementation.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
			}
		}

		/// <summary>Sets the current entity based on the property name and the entity specified. If the property name points to a single value property, the relatedEntity
		/// is set directly using that property, otherwise the entity is added to the collection defined by the property specified by propertyname. After that the method OnRelatedEntitySet
		/// is called.</summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the property.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ThemeSkin":
					// Unlike SetRelatedEntityProperty, this path also raises OnRelatedEntitySet
					// after the add.
					this.ThemeSkin.Add((ThemeSkinEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ThemeTemplateField":
					this.ThemeTemplateField.Add((ThemeTemplateFieldEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the current entity based on the property name and the entity specified. If the property name points to a collection property, the relatedEntity
		/// is removed from that collection. After that the method OnRelatedEntityUnset is called.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true a recursive 'unset' loop with the related entity is prevented.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "ThemeSkin":
					// signalRelatedEntityManyToOne is passed through so that removal from this
					// side does not loop back through the child's own unset call.
					base.PerformRelatedEntityRemoval(this.ThemeSkin, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ThemeTemplateField":
					base.PerformRelatedEntityRemoval(this.ThemeTemplateField, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which depend on the current entity, whether they are directly related or indirectly related.</summary>
		/// <returns>A list of all entities which the current entity (recursively) depends on by an FK field relation and the current entity is the PK side.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The two collections are not reported here, so this list is always empty for this
			// entity.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which the current entity depends on, whether they are directly related or indirectly related</summary>
		/// <returns>A list of all entities which the current entity (recursively) depends on by an FK field relation and the current entity is the FK side.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methods is used for recursive graph
		/// traversal, for example in prefetch paths and for recursive saving. </summary>
		/// <returns>A list of all entity collections stored as member variables in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// These go through the navigator properties, so calling this creates empty collections
			// for any that were null. The list therefore never contains null, unlike
			// GetRelatedData.
			return new List<IEntityCollection2>() {this.ThemeSkin, this.ThemeTemplateField};
		}



		/// <summary>Gets the data of this entity so it can be serialized. It will serialize all non-transient private member variables,
		/// any Lazy loading specific member variable and any metadata the base class entity has.</summary>
		/// <param name="info">Serialization info object to add the data to</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This check must stay in step with the one in the deserializing constructor. If one
			// side writes the collections and the other does not, the reader looks for keys that
			// were never stored.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or one on an entity marked for deletion, is written as null
				// to keep the stream smaller. The deserializing constructor then gets null and the
				// navigator rebuilds an empty collection later, so an empty collection and a
				// never-loaded one come back the same.
				info.AddValue("_themeSkin", ((_themeSkin!=null) && (_themeSkin.Count>0) && !this.MarkedForDeletion)?_themeSkin:null);
				info.AddValue("_themeTemplateField", ((_themeTemplateField!=null) && (_themeTemplateField.Count>0) && !this.MarkedForDeletion)?_themeTemplateField:null);
			}
			// The base data is written last. The deserializing constructor reads it first through
			// the base constructor, and SerializationInfo lookups are by name, so the order here
			// does not matter.
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the specified field has a NULL value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if field value is NULL; otherwise false</returns>
		public bool TestOriginalFieldValueForNull(ThemeTemplateFieldIndex fieldIndex)
		{
			// This reads the field's stored null flag, while TestCurrentFieldValueForNull checks
			// the current value. The two can differ after a change that has not been saved.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the specified field has a NULL value.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if field value is NULL; otherwise false</returns>
		public bool TestCurrentFieldValueForNull(ThemeTemplateFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);	
		}

		/// <summary> Returns the relations of this entity</summary>
		/// <returns>all relations of this entity</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new ThemeTemplateRelations().GetAllRelations();
		}
		
		/// <summary>Gets the relation info for the ThemeSkin navigator</summary>
		/// <returns>Predicate bucket with all predicates necessary to fetch the navigator related to the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeSkin()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The predicate matches child rows whose TemplateId equals this entity's Id. On a new
			// entity Id is whatever was assigned or defaulted, so the bucket can match nothing
			// until Id is set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeSkinFields.TemplateId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}		
		/// <summary>Gets the relation info for the ThemeTemplateField navigator</summary>
		/// <returns>Predicate bucket with all predicates necessary to fetch the navigator related to the entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoThemeTemplateField()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This is the same TemplateId-to-Id filter as for ThemeSkin, used for the
			// ThemeTemplateField navigator.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ThemeTemplateFieldFields.TemplateId, null, ComparisonOperator.Equal, this.Id));
			return bucket;
		}
		

		/// <summary> Creates the entity fields object for this entity.</summary>
		/// <returns>A fully initialized entity fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}

		/// <summary> Gets the type of the DefaultValueProvider used by our IEntityFields fields to initialize the default values of its fields.</summary>
		/// <returns>A new instance of the type of TypeDefaultValue or descended type</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing entity objects for this entity. </summary>
		/// <returns>A new instance of an IEntityFactory2 type.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeTemplateEntityFactory));
		}

		/// <summary> Adds all member entity collections to the collection passed as-is</summary>
		/// <param name="collectionsQueue">Collections queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order, ThemeSkin then ThemeTemplateField, is a contract with
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue. All
			// three must change together, or each collection is cast to the wrong type on dequeue.
			collectionsQueue.Enqueue((IEntityCollection2)_themeSkin);
			collectionsQueue.Enqueue((IEntityCollection2)_themeTemplateField);
		}
		
		/// <summary> Gets from the queue the member entity collections, in the same order as they were stored. </summary>
		/// <param name="collectionsQueue">Collections queue to get from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must mirror AddToMemberEntityCollectionsQueue exactly, with the
			// base members taken first. A mismatch causes an InvalidCastException, or silently
			// swapped collections if the element types ever matched.
			_themeSkin = (EntityCollection<ThemeSkinEntity>)collectionsQueue.Dequeue();
			_themeTemplateField = (EntityCollection<ThemeTemplateFieldEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether any of the member entity collection member variables is populated</summary>
		/// <returns>true if one of the member entity collections is set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This checks for a non-null reference, not for items. Reading the ThemeSkin or
			// ThemeTemplateField property once creates an empty collection, which makes this
			// return true even when nothing was loaded.
			if((_themeSkin != null))
			{
				return true;
			}
			if((_themeTemplateField != null))
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Creates empty instances of all member variables which are of an entity collection type. </summary>
		/// <param name="collectionsQueue">Collections queue to add to.</param>
		/// <param name="requiredQueue">Bool queue which contains a value indicating whether the object has to be created too.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each call takes one flag from requiredQueue in the same order as the other queue
			// methods, so requiredQueue must hold at least one flag per collection after the base
			// class has taken its own. A false flag enqueues null rather than an empty collection.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeSkinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeSkinEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeTemplateFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeTemplateFieldEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary which contains the already prefetched child elements. The key value is the member name on this
		/// entity which points to the element prefetched.</summary>
		/// <returns>IDictionary instance with key-value pairs of prefetched related data, or an empty dictionary in case there was no data prefetched</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// The raw fields are used here, so a collection never touched or prefetched is stored
			// as null under its key rather than being left out.
			toReturn.Add("ThemeSkin", _themeSkin);
			toReturn.Add("ThemeTemplateField", _themeTemplateField);
			return toReturn;
		}

		/// <summary> Adds all internal variables relevant to the context of the entity to the context of the entity to the central location of the context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_themeSkin!=null)
				_themeSkin.ActiveContext = base.ActiveContext;
			if(_themeTemplateField!=null)
				_themeTemplateField.ActiveContext = base.ActiveContext;
		}
		
#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Id", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Body", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			// The key's case, "CreatedByUserID", follows the property name. Lookups using
			// "CreatedByUserId" will not find it.
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
		}
#endregion
		
		/// <summary> Initializes all internal member variables.</summary>
		protected virtual void InitClassMembers()
		{
			_themeSkin = null;
			_themeTemplateField = null;
			
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Method which initializes the class using empty data.</summary>
		/// <param name="validator">The validator object for this ThemeTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order is: fields, then IsNew and the validator, then the member reset and
			// dependency injection. Init hooks therefore see fully assigned fields.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			
			InitClassMembers();

			OnInitialized();
		}
		

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ThemeTemplateRelations Relations
		{
			// Each access builds a new relations object. The prefetch path properties use it for
			// the TemplateId relations.
			get	{ return new ThemeTemplateRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return ThemeTemplateEntity.CustomProperties;}
		}

		/// <summary> Returns a dictionary of custom field level properties for this type of entity's fields.
		/// The keys of the dictionary are the Field names and the value is a reference to a dictionary of properties (also Name/Value pairs). </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Returns a dictionary of custom field level properties for this type of entity's fields.
		/// The keys of the dictionary are the Field names and the value is a reference to a dictionary of properties (also Name/Value pairs). </summary>
		/// <remarks>This may used instead of FieldCustomProperties which is static. Instead this property is created
		/// based upon the type of entity for which the instance exists. This is only useful if you use
		/// CustomProperties in your code against Entity objects passed to it, of various types.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return ThemeTemplateEntity.FieldsCustomProperties; }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch this
		/// entity's related data of type 'ThemeSkin' </summary>
		public static IPrefetchPathElement2 PrefetchPathThemeSkin
		{
			get
			{
				// Each access returns a new element with a fresh empty collection, so a path
				// element is not shared between queries. The arguments 0 and nulls leave it with
				// no limit, filter, sort or sub-path.
				return new PrefetchPathElement2(new EntityCollection<ThemeSkinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeSkinEntityFactory))),
					Relations.ThemeSkinEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeSkinEntity, 0, null, null, null, null, "ThemeSkin", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch this
		/// entity's related data of type 'ThemeTemplateField' </summary>
		public static IPrefetchPathElement2 PrefetchPathThemeTemplateField
		{
			get
			{
				return new PrefetchPathElement2(new EntityCollection<ThemeTemplateFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeTemplateFieldEntityFactory))),
					Relations.ThemeTemplateFieldEntityUsingTemplateId, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateEntity, (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateFieldEntity, 0, null, null, null, null, "ThemeTemplateField", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
		
		/// <summary>The Id property of the Entity ThemeTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeTemplate"."Id".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.Guid Id
		{
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldIndex.Id, true);}
			set	{ SetValue((int)ThemeTemplateFieldIndex.Id, value); }
		}
		/// <summary>The Name property of the Entity ThemeTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeTemplate"."Name".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 512.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ThemeTemplateFieldIndex.Name, true);}
			set	{ SetValue((int)ThemeTemplateFieldIndex.Name, value); }
		}
		/// <summary>The Body property of the Entity ThemeTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeTemplate"."Body".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String Body
		{
			get { return (System.String)GetValue((int)ThemeTemplateFieldIndex.Body, true);}
			set	{ SetValue((int)ThemeTemplateFieldIndex.Body, value); }
		}
		/// <summary>The ParentId property of the Entity ThemeTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeTemplate"."ParentId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.Nullable<System.Guid> ParentId
		{
			// ParentId is the only nullable column, so it is read without the default-value
			// fallback and can return null. The Guid getters substitute a default instead of
			// throwing.
			get { return (System.Nullable<System.Guid>)GetValue((int)ThemeTemplateFieldIndex.ParentId, false);}
			set	{ SetValue((int)ThemeTemplateFieldIndex.ParentId, value); }
		}
		/// <summary>The ModifiedByUserId property of the Entity ThemeTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeTemplate"."ModifiedByUserId".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldIndex.ModifiedByUserId, true);}
			set	{ SetValue((int)ThemeTemplateFieldIndex.ModifiedByUserId, value); }
		}
		/// <summary>The CreatedByUserID property of the Entity ThemeTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ThemeTemplate"."CreatedByUserID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ThemeTemplateFieldIndex.CreatedByUserID, true);}
			set	{ SetValue((int)ThemeTemplateFieldIndex.CreatedByUserID, value); }
		}

		/// <summary>Represents the navigator to the collection of ThemeSkin<br/></summary>
		[TypeContainedAttribute(typeof(ThemeSkinEntity))]
		public virtual EntityCollection<ThemeSkinEntity> ThemeSkin
		{
			get
			{
				if(_themeSkin==null)
				{
					_themeSkin = new EntityCollection<ThemeSkinEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeSkinEntityFactory)));
					// The containing-entity info links the new collection back to this template
					// under the name "ThemeTemplate". Entities added to it can then have their
					// TemplateId synchronised with this entity's Id.
					_themeSkin.SetContainingEntityInfo(this, "ThemeTemplate");
				}
				return _themeSkin;
			}
		}

		/// <summary>Represents the navigator to the collection of ThemeTemplateField<br/></summary>
		[TypeContainedAttribute(typeof(ThemeTemplateFieldEntity))]
		public virtual EntityCollection<ThemeTemplateFieldEntity> ThemeTemplateField
		{
			get
			{
				if(_themeTemplateField==null)
				{
					_themeTemplateField = new EntityCollection<ThemeTemplateFieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ThemeTemplateFieldEntityFactory)));
					// This links the collection to this template under "ThemeTemplate", as done
					// for ThemeSkin.
					_themeTemplateField.SetContainingEntityInfo(this, "ThemeTemplate");
				}
				return _themeTemplateField;
			}
		}
		
		/// <summary>Returns the value of the IsSubType property.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Returns true if the current object is a subtype, by checking the LLBLGenProIsInHierarchyOfType property.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the entity type enum value of this object.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Client.DAL.EntityType.ThemeTemplateEntity; } }

		/// <summary>Member names of the navigators of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ThemeSkin</summary>
			public static readonly string ThemeSkin = "ThemeSkin";
			/// <summary>Member name ThemeTemplateField</summary>
			public static readonly string ThemeTemplateField = "ThemeTemplateField";
		}
	}
}
