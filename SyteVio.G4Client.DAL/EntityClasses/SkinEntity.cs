using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Skin'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class SkinEntity : CommonEntityBase, ISerializable
	{
		private EntityCollection<ThemeEntity> _theme;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or a derived entity class is constructed. </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static SkinEntity()
		{
			// Runs once per AppDomain, before any instance is constructed, so CustomProperties and
			// FieldsCustomProperties are never null when read.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SkinEntity() : base("SkinEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SkinEntity(IEntityFields2 fields) : base("SkinEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this SkinEntity</param>
		public SkinEntity(IValidator validator) : base("SkinEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Skin which data should be fetched into this Skin object</param>
		public SkinEntity(System.Guid iD) : base("SkinEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the primary key on a new entity; the entity still has IsNew true, so it is not
			// loaded until an adapter fetches it.
			this.ID = iD;
		}
		
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Skin which data should be fetched into this Skin object</param>
		/// <param name="validator">The custom validator object for this SkinEntity</param>
		public SkinEntity(System.Guid iD, IValidator validator) : base("SkinEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SkinEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Full serialization restores the theme collection here; with Fast optimization
				// the base constructor handles related data, and _theme stays null until Theme is
				// first read.
				_theme = (EntityCollection<ThemeEntity>)info.GetValue("_theme", typeof(EntityCollection<ThemeEntity>));

				// Runs after _theme is restored so that field info and related-entity links are
				// rebuilt against the deserialized collection.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when an FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field which was set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}
		

		/// <summary>Sets the related entity property to the entity specified. If the property links to a collection, the entity will be added to that collection.</summary>
		/// <param name="propertyName">Name of the property which will get the related entity assigned</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Only usable in entity adapter scenarios</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Theme":
					// Unknown property names are ignored silently. The cast throws if an entity
					// other than ThemeEntity is passed for "Theme".
					this.Theme.Add((ThemeEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns true if the property with the name specified is a one-way set-able property, ergo a property only used by the deserializer to set related entities</summary>
		/// <param name="propertyName">Name of the property to check</param>
		/// <returns>true if the property exists and is one-way set-able, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations exist for Skin, so the counter stays zero and the decision
			// always goes to the base class.
			int propertiesFound=0;
			switch(propertyName)
			{
				default:
					if(propertiesFound>0)
					{
						return true;
						
					}
					else
					{
						return base.CheckOneWayRelations(propertyName);
					}
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The entity which will be related to this entity</param>
		/// <param name="fieldName">Name of the field which will get the related entity assigned</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Theme":
					// Adds the theme and then raises the related-set notification; unknown field
					// names do nothing.
					this.Theme.Add((ThemeEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <remarks>If the property-to-set is a collection, the entity passed will be removed from that collection.</remarks>
		/// <param name="relatedEntity">The entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field which points to the entity to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal if this entity (the one this call was made on) was deleted</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Theme":
					// Removes the theme from the collection, creating it first if needed through
					// the Theme getter, and then raises the unset notification.
					base.PerformRelatedEntityRemoval(this.Theme, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities collections directly or indirectly related to this instance.</summary>
		/// <returns>
		/// A list with all dependent entities.
		/// </returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities directly or indirectly related to this instance.</summary>
		/// <returns>
		/// A list with all dependent entities.
		/// </returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

								
		/// <summary>Gets a list of all member-entity-collections.</summary>
		/// <returns>List with EntityCollections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading Theme here creates the collection if it was null, so the list always holds
			// one non-null entry.
			return new List<IEntityCollection2> {
					Theme,
				};
		}

		/// <summary>Adds the data of this entity and its related collections to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Writes null instead of an empty collection or one held by an entity marked for
				// deletion, so a deleted skin does not carry its themes across the wire. The key
				// "_theme" must match the one read in the deserialization constructor.
				info.AddValue("_theme", ((_theme!=null) && (_theme.Count > 0) && !this.MarkedForDeletion) ? _theme : null);
			}
			// Base data is written after the theme entry; both steps are skipped or taken together
			// only for the theme part, depending on the optimization mode.
			base.GetObjectData(info, context);
		}
		/// <summary>Determines whether is original field value null for the specified SkinFieldIndex.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's OriginalValue is null</param>
		/// <returns>true if the field's original value is null, false otherwise (even if fieldIndex is out of bounds)</returns>
		public bool TestOriginalFieldValueForNull(SkinFieldIndex fieldIndex)
		{ 
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether is the current field's value is null for the specified SkinFieldIndex.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field's CurrentValue is null</param>
		/// <returns>true if the field's current value is null, false otherwise (even if fieldIndex is out of bounds)</returns>
		public bool TestCurrentFieldValueForNull(SkinFieldIndex fieldIndex)
		{ 
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Returns a list of all the relations the entity has with other entities..</summary>
		/// <returns>IList with all relations</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new SkinRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'ThemeEntity' which is related to this entity.</summary>
		/// <returns>A IRelationPredicateBucket with the predicate information to get the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTheme()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters themes whose SkinId equals this skin's ID. With a new, unsaved skin the ID
			// is whatever was assigned, so the fetch may return no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate((IEntityFieldCore)ThemeFields.SkinId, null, ComparisonOperator.Equal, this.ID));

			return bucket;
		}


		/// <summary>Creates the entity fields object for this type.</summary>
		/// <returns>A fully initialized entity fields object</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates a typed value provider so that the types defaults can be consulted from this entity object (= iterhance info provider).</summary>
		/// <returns>Fully initialized ITypeDefaultValue object</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Implementation of the routine to create the entity factory</summary>
		/// <returns>Ready to use IEntityFactory2 implementation</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SkinEntityFactory));
		}
	
		/// <summary> Adds the member entity collections queues to the data context.</summary>
		/// <param name="collectionsQueue">the queue to save after this entity</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueued after the base members, matching the order in which
			// GetFromMemberEntityCollectionsQueue dequeues them; changing one order without the
			// other assigns the wrong collection.
			collectionsQueue.Enqueue(_theme);
		}
		
		/// <summary> Gets the member entity collections queues from the data context.</summary>
		/// <param name="collectionsQueue">the queue to save after this entity</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast fails if the queue order differs from AddToMemberEntityCollectionsQueue; a
			// null item leaves _theme null, and the Theme getter recreates it on demand.
			_theme = (EntityCollection<ThemeEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether there are populated member entity collections</summary>
		/// <returns>true if there are populated member entity collections queues, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null _theme counts as populated even when it holds no themes, because the
			// Theme getter creates an empty collection on first access.
			if(_theme != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates the member entity collections queues.</summary>
		/// <param name="collectionsQueue">The queue with collections.</param>
		/// <param name="requiredQueue">The queue with 'required' booleans.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag from requiredQueue and enqueues exactly one item (a new
			// collection or null). The base call runs first, so its items precede this one;
			// GetFromMemberEntityCollectionsQueue must dequeue in the same order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ThemeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeEntityFactory))) : null);
		}
		
		/// <summary> Gets all related data objects, related to this entity, by fieldname.</summary>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// Uses the field directly, so the value is null when no themes were loaded or
			// accessed.
			toReturn.Add("Theme", _theme);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only an existing collection joins the context; a collection created later through
			// Theme is not attached here.
			if(_theme!=null)
			{
				_theme.ActiveContext = ActiveContext;
			}
		}
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
					
			// Resets the collection before dependency injection and the completion hook, so those
			// steps see no themes.
			_theme = null;
			
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
						fieldHashtable = new Dictionary<string, string>();
			// One empty dictionary per field (ID, DisplayName, Folder); the keys must match the
			// field names.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Folder", fieldHashtable);
		}
		
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SkinEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before IsNew and the validator, and member initialization comes
			// last so that hooks see a fully set entity.
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> Gets the relations of this entity.</summary>
		public static SkinRelations Relations
		{
					// Returns a new instance on each read.
					get { return new SkinRelations(); }
		}

		/// <summary> Gets the custom properties hashtable per field for this entity</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The PrefetchPathElement instance for the 'Theme' relation. When using the PrefetchPathElement to walk a relation, this element will walk the 1:n relation to the 'Theme' entities. </summary>
		public static IPrefetchPathElement2 PrefetchPathTheme
		{
			// 107 matches LLBLGenProEntityTypeValue for Skin; the relation is one skin to many
			// themes joined on SkinId. A new element and collection are built on every read, so
			// paths do not share state.
			get { return new PrefetchPathElement2(new EntityCollection<ThemeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeEntityFactory))), SkinEntity.Relations.ThemeEntityUsingSkinId, 107, 119, 0, null, null, null, null, "Theme", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Gets the custom properties hashtable per field for this entity</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get {return CustomProperties;}
		}
		
		/// <summary> Gets the custom property hashtable per field, per field name for this entity</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary> Gets the custom property hashtable per field, per field name for this entity</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> Represents the field ID in the Skin entity. </summary>
		public virtual Guid ID
		{
			// Casting to Guid throws if the stored value is null, so a null ID cannot be read
			// through this property.
			get { return (System.Guid)GetValue((int)SkinFieldIndex.ID, true); }
			set	{ SetValue((int)SkinFieldIndex.ID, value);}
		}

		/// <summary> Represents the field DisplayName in the Skin entity. </summary>
		public virtual System.String DisplayName
		{
			get { return (System.String)GetValue((int)SkinFieldIndex.DisplayName, true); }
			set	{ SetValue((int)SkinFieldIndex.DisplayName, value);}
		}

		/// <summary> Represents the field Folder in the Skin entity. </summary>
		public virtual System.String Folder
		{
			get { return (System.String)GetValue((int)SkinFieldIndex.Folder, true); }
			set	{ SetValue((int)SkinFieldIndex.Folder, value);}
		}

		/// <summary> Gets / sets related entity of type 'ThemeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ThemeEntity))]
		public virtual EntityCollection<ThemeEntity> Theme
		{
			get
			{
				if(_theme==null)
				{
					// Created lazily, so reading Theme always gives a collection, never null, even
					// on an entity built by deserialization with Fast optimization.
					_theme = new EntityCollection<ThemeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ThemeEntityFactory)));
					// Links the collection back to this skin under the "Skin" property, so themes
					// added to it are tied to this entity.
					_theme.SetContainingEntityInfo(this, "Skin");
				}
				return _theme;
			}
		}

		/// <summary>Gets the hierarchy type of this Entity</summary> 
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return InheritanceHierarchyType.None;} 
		}

		/// <summary>Gets the currect entity is of a subtype</summary> 
		protected override bool LLBLGenProIsSubType
		{
			get { return false;} 
		}

		/// <summary>Gets the related entity type ID.</summary> 
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			// Type id for Skin; must stay equal to the 107 used in PrefetchPathTheme.
			get { return 107; } 
		}

		/// <summary>Names of the member properties of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Theme</summary>
			public static readonly string Theme = "Theme";
		}
	}
}
