using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Platform.DAL.RelationClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SectionLookup'.<br/><br/></summary>
	[Serializable]
	public class SectionLookupEntity : CommonEntityBase, ISerializable
	{
		private MultiLookupEntity _multiLookup;
		private SectionEntity _section;
		private ViewEntity _view;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name MultiLookup</summary>
			public static readonly string MultiLookup = "MultiLookup";
			/// <summary>Member name Section</summary>
			public static readonly string Section = "Section";
			/// <summary>Member name View</summary>
			public static readonly string View = "View";
		}

		/// <summary>
		/// The static dictionaries are built once per type, before any instance uses them.
		/// </summary>
		static SectionLookupEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes a new instance of the <see cref="SectionLookupEntity"/> class.</summary>
		public SectionLookupEntity()
			: base("SectionLookupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="SectionLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SectionLookupEntity(IEntityFields2 fields)
			: base("SectionLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="SectionLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this SectionLookupEntity</param>
		public SectionLookupEntity(IValidator validator)
			: base("SectionLookupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes a new instance of the <see cref="SectionLookupEntity"/> class.</summary>
		/// <param name="iD">PK value for SectionLookup which data should be fetched into this SectionLookup object</param>
		public SectionLookupEntity(System.Guid iD)
			: base("SectionLookupEntity")
		{
			// The ID is set after initialization, so the entity stays new and only carries the key
			// to fetch by.
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> Initializes a new instance of the <see cref="SectionLookupEntity"/> class.</summary>
		/// <param name="iD">PK value for SectionLookup which data should be fetched into this SectionLookup object</param>
		/// <param name="validator">The custom validator object for this SectionLookupEntity</param>
		public SectionLookupEntity(System.Guid iD, IValidator validator)
			: base("SectionLookupEntity")
		{
			// The ID is set after initialization, so the entity stays new and only carries the key
			// to fetch by.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}


		/// <summary> Protected constructor, for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SectionLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities are not written, so this branch only
			// runs for the other modes; the keys read here must match those written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Deserialized related entities get their AfterSave handler attached here so that
				// saving one of them still notifies this entity.
				_multiLookup = (MultiLookupEntity)info.GetValue("_multiLookup", typeof(MultiLookupEntity));
				if(_multiLookup!=null)
				{
					_multiLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_section = (SectionEntity)info.GetValue("_section", typeof(SectionEntity));
				if(_section!=null)
				{
					_section.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_view = (ViewEntity)info.GetValue("_view", typeof(ViewEntity));
				if(_view!=null)
				{
					_view.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all three related entities are restored, so the fixup sees the
				// complete related graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. This function will look up all related entities based on FK relationships (so entity fields in this entity) and if found, will desync the related entity. This is used when a new related entity is set, to 'overwrite' the data coming from a possible previous related entity.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) {
			// A changed foreign key field no longer matches the entity held in memory, so that
			// entity is dropped and told to unlink. FK fields are not reset, so the value just
			// assigned stays.
			switch((SectionLookupFieldIndex)fieldIndex)
			{
				case SectionLookupFieldIndex.SectionID:
					DesetupSyncSection(true, false);
					break;
				case SectionLookupFieldIndex.MultiLookupID:
					DesetupSyncMultiLookup(true, false);
					break;
				case SectionLookupFieldIndex.JoinViewID:
					DesetupSyncView(true, false);
					break;
				// Any field other than these three foreign keys goes to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The property setters route the entity through the related side, so the link is kept
			// on both ends. Unknown names are ignored.
			switch(propertyName)
			{
				case "MultiLookup":
					this.MultiLookup = (MultiLookupEntity)entity;
					break;
				case "Section":
					this.Section = (SectionEntity)entity;
					break;
				case "View":
					this.View = (ViewEntity)entity;
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it checks if there is any relation which is mapped onto a real database relation is a one way relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if this object has any relation which is a one way relation</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relation is counted here, so the null case depends on the base result
			// alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field which is mapped onto the foreign key field in the database which this relation represents.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName) 
		{ 
			// The related entity is wired first and the notification is raised afterwards, so
			// listeners see the new entity already in place.
			switch(fieldName)
			{
				case "MultiLookup":
					SetupSyncMultiLookup(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Section":
					SetupSyncSection(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "View":
					SetupSyncView(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// An unknown field name is ignored; no related entity is set.
				default:
					break;
			}
		}  
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity which is related to this entity.</param>
		/// <param name="fieldName">Name of field which is mapped onto the foreign key field in the database which this relation represents.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// This is called from the related entity's side, so it is not signalled back. The FK
			// field is reset, so no key to the removed entity is left.
			switch(fieldName)
			{
				case "MultiLookup":
					DesetupSyncMultiLookup(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Section":
					DesetupSyncSection(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "View":
					DesetupSyncView(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// An unknown field name is ignored without an error.
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities which are directly or indirectly related to this entity. Indirectly related entities are entities which are related to this entity through another entity. For indirectly related entities, the entity is queued at most once, so in a tree structure of entities which all are related to each other, each reachable entity is returned once</summary>
		/// <returns>A list with all entities directly and indirectly related to this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no 1:n collections, so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
			
		/// <summary>Gets a list of all directly related entities, thus related entities through 1:1 or m:1 relations. The entities returned will be queued for saving after the save action for this entity is performed.</summary>
		/// <returns>A list with all entities directly related to this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the related entities actually held in memory are listed; null members are
			// skipped.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_multiLookup!=null)
			{
				toReturn.Add(_multiLookup);
			}
			if(_section!=null)
			{
				toReturn.Add(_section);
			}
			if(_view!=null)
			{
				toReturn.Add(_view);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are stored as member variables in this entity. Only 1:n related collections are returned.</summary>
		/// <returns>A list with all 1:n related entity collections</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// There are no 1:n collections here, so this list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Gets the data of the entity.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]		
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is written without its related entities, so the
				// serialized graph does not carry them along with a deleted entity.
				info.AddValue("_multiLookup", (!this.MarkedForDeletion?_multiLookup:null));
				info.AddValue("_section", (!this.MarkedForDeletion?_section:null));
				info.AddValue("_view", (!this.MarkedForDeletion?_view:null));
			}
			// The base data is written after the related entities, whatever the serialization
			// mode.
			base.GetObjectData(info, context);
		}


		/// <summary>Tests if a field has a null value. If the field object doesn't exist, it will throw an exception.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if field is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(SectionLookupFieldIndex fieldIndex)
		{
			// This reads the null flag of the field object, not the current value.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests if a field has a null value. If the field object doesn't exist, it will throw an exception.</summary>
		/// <param name="fieldIndex">Index of the field to test if it's null</param>
		/// <returns>true if field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(SectionLookupFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns all related entities of this entity, by retrieving all related entities of all member collections as well as related entities to this entity. </summary>
		/// <returns>A list with all related entities</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call.
			return new SyteVio.G4Platform.DAL.RelationClasses.SectionLookupRelations().GetAllRelations();
		}				

		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'MultiLookupEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new predicate bucket filtering on the related entity's key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoMultiLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current MultiLookupID value, even when it has not been saved
			// yet.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MultiLookupFields.ID, null, ComparisonOperator.Equal, this.MultiLookupID));
			return bucket;
		}
		
		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'SectionEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new predicate bucket filtering on the related entity's key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current SectionID value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionFields.ID, null, ComparisonOperator.Equal, this.SectionID));
			return bucket;
		}
		
		/// <summary>Creates a new predicate bucket to fetch the related entity of type 'ViewEntity', using a relation of type 'm:1'</summary>
		/// <returns>A new predicate bucket filtering on the related entity's key</returns>
		public virtual IRelationPredicateBucket GetRelationInfoView()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The View relation is keyed on JoinViewID, not on a field named ViewID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ViewFields.ID, null, ComparisonOperator.Equal, this.JoinViewID));
			return bucket;
		}

		/// <summary> Creates from the current values inside the entity a new IEntityFields object which represents this entity's fields.</summary>
		/// <returns>A new IEntityFields object with values set to the values of this entity instance.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The fields object comes from the factory keyed by this entity type, so all
			// constructors share the same field layout.
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which is used by the entity to get default values for types when creating a new entity with CreateNewRelatedEntities set to true in the constructor.</summary>
		/// <returns>A new ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
				
		/// <summary>Creates the factory instance needed for this entity, so other frameworks have access to the proper factory without the use of reflection</summary>
		/// <returns>an instance of IEntityFactory2</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from a shared cache, not created for each entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory));
		}
		
		
		
		
		
		
		
		
		/// <summary>Adds all member entity collections to the passed in queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// There are no member collections here, so only the base queue handling applies.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets from the queue all member entity collections.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
								
		/// <summary>Determines whether this entity instance has any member entity collections.</summary>
		/// <returns>true if any member entity collections are populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
            // No collections of its own exist, so the result depends on the base alone.
            return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Fills collectionsQueue and requiredQueue with entity collections found in argument collectionsQueue</summary>
		/// <param name="collectionsQueue">Queue with ordered entitycollections</param>
		/// <param name="requiredQueue">Queue with boolean enties, true if matching entity is required to be there</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		

		/// <summary>Returns the list of related entities based on a property name.</summary>
		/// <returns>Related entities for this entity.</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Every key is added even when its entity is null, so callers always get all three
			// entries. The keys match the names in MemberNames.
			toReturn.Add("MultiLookup", _multiLookup);
			toReturn.Add("Section", _section);
			toReturn.Add("View", _view);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Only related entities held in memory join the context; null members are skipped.
			if(_multiLookup!=null)
			{
				_multiLookup.ActiveContext = base.ActiveContext;
			}
			if(_section!=null)
			{
				_section.ActiveContext = base.ActiveContext;
			}
			if(_view!=null)
			{
				_view.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// The related entities start out unset; they are only filled through the sync setup
			// methods.
			_multiLookup = null;
			_section = null;
			_view = null;
			// Dependency injection runs after the members are reset, so anything it injects is not
			// cleared again.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

			
		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables() 
        {
			// Each field name gets its own empty dictionary. The keys must match the entity's
			// field names so a lookup by field name finds an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SectionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MultiLookupID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinViewID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ColumnNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("MaxSelectedItems", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DisplayColumns", fieldHashtable);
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

		/// <summary> Removes the sync logic for member _multiLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncMultiLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is cleared only after the library has unhooked the handler from it,
			// because the call needs the old reference.
			this.PerformDesetupSyncRelatedEntity( _multiLookup, new PropertyChangedEventHandler( OnMultiLookupPropertyChanged ), "MultiLookup", SectionLookupEntity.Relations.MultiLookupEntityUsingMultiLookupID, true, signalRelatedEntity, "SectionLookup", resetFKFields, new int[] { (int)SectionLookupFieldIndex.MultiLookupID } );
			_multiLookup = null;
		}

		/// <summary> setups the sync logic for member _multiLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncMultiLookup(IEntity2 relatedEntity)
		{
			// The previous related entity is unlinked, signalled and has its FK field reset before
			// the new one is stored, so at most one entity is tracked per relation.
			DesetupSyncMultiLookup(true, true);
			_multiLookup = (MultiLookupEntity)relatedEntity;
			// The empty name array means no further fields are copied from the related entity
			// beyond the relation's own FK handling.
			this.PerformSetupSyncRelatedEntity( _multiLookup, new PropertyChangedEventHandler( OnMultiLookupPropertyChanged ), "MultiLookup", SectionLookupEntity.Relations.MultiLookupEntityUsingMultiLookupID, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnMultiLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is watched yet, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _section</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSection(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionLookupEntity.Relations.SectionEntityUsingSectionID, true, signalRelatedEntity, "SectionLookup", resetFKFields, new int[] { (int)SectionLookupFieldIndex.SectionID } );
			_section = null;
		}

		/// <summary> setups the sync logic for member _section</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSection(IEntity2 relatedEntity)
		{
			// The previous related entity is unlinked, signalled and has its FK field reset before
			// the new one is stored, so at most one entity is tracked per relation.
			DesetupSyncSection(true, true);
			_section = (SectionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _section, new PropertyChangedEventHandler( OnSectionPropertyChanged ), "Section", SectionLookupEntity.Relations.SectionEntityUsingSectionID, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is watched yet, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _view</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncView(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", SectionLookupEntity.Relations.ViewEntityUsingJoinViewID, true, signalRelatedEntity, "SectionLookup", resetFKFields, new int[] { (int)SectionLookupFieldIndex.JoinViewID } );
			_view = null;
		}

		/// <summary> setups the sync logic for member _view</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncView(IEntity2 relatedEntity)
		{
			// The previous related entity is unlinked, signalled and has its FK field reset before
			// the new one is stored, so at most one entity is tracked per relation.
			DesetupSyncView(true, true);
			_view = (ViewEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _view, new PropertyChangedEventHandler( OnViewPropertyChanged ), "View", SectionLookupEntity.Relations.ViewEntityUsingJoinViewID, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnViewPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is watched yet, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SectionLookupEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields are assigned before InitClassMembers, so code in the initialization hooks can
			// already read fields.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path builds a new entity; a later fetch is what sets the stored
			// state.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		# region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.SectionLookupRelations Relations {get { return new SyteVio.G4Platform.DAL.RelationClasses.SectionLookupRelations(); }}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'MultiLookup'</summary>
		public static IPrefetchPathElement2 PrefetchPathMultiLookup { get {	return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(MultiLookupEntityFactory))), (IEntityRelation)Relations.MultiLookupEntityUsingMultiLookupID, (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity, (int)SyteVio.G4Platform.DAL.EntityType.MultiLookupEntity, 0, null, null, null, null, "MultiLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Section'</summary>
		public static IPrefetchPathElement2 PrefetchPathSection { get {	return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SectionEntityFactory))), (IEntityRelation)Relations.SectionEntityUsingSectionID, (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity, (int)SyteVio.G4Platform.DAL.EntityType.SectionEntity, 0, null, null, null, null, "Section", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'View'</summary>
		public static IPrefetchPathElement2 PrefetchPathView { get {	return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ViewEntityFactory))), (IEntityRelation)Relations.ViewEntityUsingJoinViewID, (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, 0, null, null, null, null, "View", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }


		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}


		/// <summary> The custom properties for the fields of this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}


		/// <summary> Gets / sets the value of the field ID.</summary>
		public virtual System.Guid ID
		{
			// Each getter casts straight to a non-nullable type; TestCurrentFieldValueForNull
			// tells whether the stored value is null.
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.ID, true); }
			set { SetValue((int)SectionLookupFieldIndex.ID, value); }
		}

		/// <summary> Gets / sets the value of the field ClientID.
		/// <br/><br/>Foreign key in table Client.ID</summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.ClientID, true); }
			set { SetValue((int)SectionLookupFieldIndex.ClientID, value); }
		}

		/// <summary> Gets / sets the value of the field SectionID.
		/// <br/><br/>Section</summary>
		public virtual System.Guid SectionID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.SectionID, true); }
			set { SetValue((int)SectionLookupFieldIndex.SectionID, value); }
		}

		/// <summary> Gets / sets the value of the field MultiLookupID.
		/// <br/><br/>Multi[Table Id] Lookup.</summary>
		public virtual System.Guid MultiLookupID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.MultiLookupID, true); }
			set { SetValue((int)SectionLookupFieldIndex.MultiLookupID, value); }
		}

		/// <summary> Gets / sets the value of the field JoinViewID.
		/// <br/><br/>View</summary>
		public virtual System.Guid JoinViewID
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.JoinViewID, true); }
			set { SetValue((int)SectionLookupFieldIndex.JoinViewID, value); }
		}

		/// <summary> Gets / sets the value of the field RowNumber.</summary>
		public virtual System.Int32 RowNumber
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.RowNumber, true); }
			set { SetValue((int)SectionLookupFieldIndex.RowNumber, value); }
		}

		/// <summary> Gets / sets the value of the field ColumnNumber.</summary>
		public virtual System.Int32 ColumnNumber
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.ColumnNumber, true); }
			set { SetValue((int)SectionLookupFieldIndex.ColumnNumber, value); }
		}

		/// <summary> Gets / sets the value of the field MaxSelectedItems.</summary>
		public virtual System.Int32 MaxSelectedItems
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.MaxSelectedItems, true); }
			set { SetValue((int)SectionLookupFieldIndex.MaxSelectedItems, value); }
		}

		/// <summary> Gets / sets the value of the field DisplayColumns.</summary>
		public virtual System.Int32 DisplayColumns
		{
			get { return (System.Int32)GetValue((int)SectionLookupFieldIndex.DisplayColumns, true); }
			set { SetValue((int)SectionLookupFieldIndex.DisplayColumns, value); }
		}

		/// <summary> Gets / sets the value of the field CreatedDate.
		/// <br/><br/>CREATE DATE/TIME OF RECORD</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SectionLookupFieldIndex.CreatedDate, true); }
			set { SetValue((int)SectionLookupFieldIndex.CreatedDate, value); }
		}

		/// <summary> Gets / sets the value of the field CreatedByUserId.
		/// <br/><br/>PERSON CREATED RECORD</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)SectionLookupFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> Gets / sets the value of the field ModifiedDate.
		/// <br/><br/>DATE/TIME LAST MODIFIED RECORD</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SectionLookupFieldIndex.ModifiedDate, true); }
			set { SetValue((int)SectionLookupFieldIndex.ModifiedDate, value); }
		}

		/// <summary> Gets / sets the value of the field ModifiedByUserId.
		/// <br/><br/>PERSON LAST MODIFIED RECORD</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SectionLookupFieldIndex.ModifiedByUserId, true); }
			set { SetValue((int)SectionLookupFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> Gets the value of the field RowVersion. </summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter; its value is only read from the stored row.
			get { return (System.Byte[])GetValue((int)SectionLookupFieldIndex.RowVersion, true); }
		}


		/// <summary> Gets / sets the related entity of type 'MultiLookupEntity' which has a relation of type 'm:1' with this entity.</summary>
		[Browsable(false)]
		public virtual MultiLookupEntity MultiLookup
		{
			get { return _multiLookup; }			
			set
			{
				// While deserializing, the entity is wired directly, without asking the related
				// side to link back.
				if(this.IsDeserializing)
				{
					SetupSyncMultiLookup(value);
				}
				else
				{
					// Null unlinks through the current related entity. If none is set, nothing
					// happens.
					if(value==null)
					{
						if(_multiLookup != null)
						{
							_multiLookup.UnsetRelatedEntity(this, "SectionLookup");
						}
					}
					else
					{
						// The related entity is asked to link to this one, so both sides end up
						// consistent.
						value.SetRelatedEntity(this, "SectionLookup");
					}
				}
			}
		}
		
		/// <summary> Gets / sets the related entity of type 'SectionEntity' which has a relation of type 'm:1' with this entity.</summary>
		[Browsable(false)]
		public virtual SectionEntity Section
		{
			get { return _section; }			
			set
			{
				// While deserializing, the entity is wired directly, without asking the related
				// side to link back.
				if(this.IsDeserializing)
				{
					SetupSyncSection(value);
				}
				else
				{
					// Null unlinks through the current related entity. If none is set, nothing
					// happens.
					if(value==null)
					{
						if(_section != null)
						{
							_section.UnsetRelatedEntity(this, "SectionLookup");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "SectionLookup");
					}
				}
			}
		}
		
		/// <summary> Gets / sets the related entity of type 'ViewEntity' which has a relation of type 'm:1' with this entity.</summary>
		[Browsable(false)]
		public virtual ViewEntity View
		{
			get { return _view; }			
			set
			{
				// While deserializing, the entity is wired directly, without asking the related
				// side to link back.
				if(this.IsDeserializing)
				{
					SetupSyncView(value);
				}
				else
				{
					// Null unlinks through the current related entity. If none is set, nothing
					// happens.
					if(value==null)
					{
						if(_view != null)
						{
							_view.UnsetRelatedEntity(this, "SectionLookup");
						}
					}
					else
					{
						value.SetRelatedEntity(this, "SectionLookup");
					}
				}
			}
		}	
		
		/// <summary> Gets a value indicating which type of hierarchy this entity represents. This entity is not part of a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return InheritanceHierarchyType.None;} }
		
		/// <summary>Gets a value indicating if this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType { get {return false;} }
		
		/// <summary> Gets a value indicating the SyteVio.G4Platform.DAL.EntityType</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return (int)SyteVio.G4Platform.DAL.EntityType.SectionLookupEntity; } }
		
		#endregion		
	}
}
