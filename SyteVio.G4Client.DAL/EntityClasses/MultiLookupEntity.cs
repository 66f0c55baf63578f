///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using System.Data.SqlTypes;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'MultiLookup'.<br/><br/></summary>
	[Serializable]
	public class MultiLookupEntity : CommonEntityBase, ISerializable, IMultiLookup
	{
		#region Statics
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		/// <summary>Initializes all Dictionaries in this Entity.</summary>
		static MultiLookupEntity()
		{
			SetupCustomPropertyHashtables();

		}
		#endregion

		#region Class Member Declarations
		private EntityCollection<SectionLookupEntity> _sectionLookup;
		private ObjectEntity _object;

		private bool _isDragable = true;
		#endregion

		/// <summary>Initializes a new instance of the <see cref="MultiLookupEntity"/> class.</summary>
		public MultiLookupEntity():base("MultiLookupEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="MultiLookupEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public MultiLookupEntity(IEntityFields2 fields):base("MultiLookupEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="MultiLookupEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this MultiLookupEntity</param>
		public MultiLookupEntity(IValidator validator):base("MultiLookupEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>Initializes a new instance of the <see cref="MultiLookupEntity"/> class.</summary>
		/// <param name="iD">PK value for MultiLookup which data should be fetched into this MultiLookup object</param>
		public MultiLookupEntity(System.Guid iD):base("MultiLookupEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>Initializes a new instance of the <see cref="MultiLookupEntity"/> class.</summary>
		/// <param name="iD">PK value for MultiLookup which data should be fetched into this MultiLookup object</param>
		/// <param name="validator">The custom validator object for this MultiLookupEntity</param>
		public MultiLookupEntity(System.Guid iD, IValidator validator):base("MultiLookupEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected constructor, for (de)serialization</summary>
		 [EditorBrowsable(EditorBrowsableState.Never)]
		protected MultiLookupEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run the field initializer, so the flag is reset here;
			// otherwise a deserialized entity would report false instead of the default true.
			_isDragable = true;
			// With fast serialization optimization the related members are never written by
			// GetObjectData, so reading them here would fail; this check must match the one in
			// GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_sectionLookup = (EntityCollection<SectionLookupEntity>)info.GetValue("_sectionLookup", typeof(EntityCollection<SectionLookupEntity>));
				_object = (ObjectEntity)info.GetValue("_object", typeof(ObjectEntity));
				if(_object!=null)
				{
					// The AfterSave handler is attached again because event subscriptions are not
					// part of the serialized state.
					_object.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
							
				// Runs only after both related members are restored, so that fix-up sees the
				// complete graph.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field component of the PK field is set, for PK tracing purposes</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((MultiLookupFieldIndex)fieldIndex)
			{
				case MultiLookupFieldIndex.BaseObjectID:
					// A change to BaseObjectID breaks the link to the current Object. The related
					// side is signalled, but the FK field is not reset, because the caller has
					// just assigned the new value.
					DesetupSyncObject(true, false);
					break;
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
				case "Object":
					// This goes through the Object setter, which routes the change through the
					// related entity when not deserializing, so both sides of the m:1 link stay in
					// step.
					this.Object = (ObjectEntity)entity;
					break;
				case "SectionLookup":
					// For a collection navigator the prefetched entity is appended, so prefetching
					// the same row twice adds it twice.
					this.SectionLookup.Add((SectionLookupEntity)entity);
					break;
			}
		}

		/// <summary>Checks whether the row to which the entity  points to is deleted by an action other than via this entity. If so, the entity is marked for deletion as well, preventing a refetch.</summary>
		/// <param name="propertyName">Name of the relation property which is being processed</param>
		/// <remarks>Only useful for entities which are persisted in a database</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity checks no one-way relations of its own, so the counter stays 0 and the
			// null case falls through to the base result.
			int numberOfNonFoundSiblings = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfNonFoundSiblings > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets a related entity for which this entity is the source in a 1:1 or m:1 relation.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field to set the related entity in</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SectionLookup":
					this.SectionLookup.Add((SectionLookupEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Object":
					// SetupSyncObject first detaches any previous Object and then binds the new
					// one, so only one owner is tracked at a time.
					SetupSyncObject(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity for which this entity is the target in a 1:m relation.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field to set the related entity in</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if present</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SectionLookup":
					base.PerformRelatedEntityRemoval(this.SectionLookup, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Object":
					// On unset the FK field BaseObjectID is reset, but the related side is not
					// signalled, because the call comes from that side.
					DesetupSyncObject(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		

		/// <summary>Gets a collection of all entities somehow related to this entity and which might be dependent on the values in this entity. The values
		/// which are stored in this entity in fields might have to be saved first in the related entities, which causes this direction of cascading. This
		/// list is handy when cascading deleting entities.</summary>
		/// <returns>IList of IEntity2 instances which are related to this entity somehow and which might be dependent on the values in this entity.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of all entities somehow related to this entity and which could be dependent on the values in this entity. If any of the values in the
		/// related entity might have change, due to changes in this entity, and the foreign key(s) are values in this entity, these entities are dependent on this entity.</summary>
		/// <returns>IList of IEntity2 instances which are related to this entity somehow and which might be dependent on the values in this entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Object holds the PK that BaseObjectID points to, so it has to be saved before this
			// entity; it is listed only when it is loaded.
			if(_object!=null)
			{
				toReturn.Add(_object);
			}
			return toReturn;
		}
		
		/// <summary>Gets all member entity collections of this entity.</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			return new List<IEntityCollection2> {
				SectionLookup,
			};
		}
		
		/// <summary>Gets the object data, used when serializing. Uses the passed seralizationinfo instance to write the serialized data of the entity to.</summary>
		/// <param name="info">Instance to store the serialized data into</param>
		/// <param name="context">context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection or an entity marked for deletion is written as null, which
				// keeps the payload small; on deserialization the collection is then rebuilt
				// lazily by the SectionLookup getter.
				info.AddValue("_sectionLookup", ((_sectionLookup!=null) && (_sectionLookup.Count>0) && !this.MarkedForDeletion)?_sectionLookup:null);
				// Related data of an entity marked for deletion is dropped, so a deleted entity
				// carries no graph across the wire.
				info.AddValue("_object", (!this.MarkedForDeletion?_object:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Tests the original field value of a field for DBNull.</summary>
		/// <param name="fieldIndex">Index of the field to test if its original value is NULL</param>
		/// <returns>True if the field's original value was NULL, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(MultiLookupFieldIndex fieldIndex)
		{
			// This reads the field's IsNull state from Fields rather than from an original-value
			// store, so it reflects what the field object reports.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Tests the current field value of a field for DBNull.</summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is NULL</param>
		/// <returns>True if the field's current value was NULL, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(MultiLookupFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Returns all relations of the entity, using the relations bundled with this entity class.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new MultiLookupRelations().GetAllRelations();
		}
		
		/// <summary>Returns the relation info of the related entity 'SectionLookup' for this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSectionLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filters SectionLookup rows on MultiLookupID equal to this entity's ID; for a
			// new entity the filter uses whatever ID is currently set.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SectionLookupFields.MultiLookupID, null, ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns the relation info of the related entity 'Object' for this entity.</summary>
		/// <returns>IRelationPredicateBucket with the relationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoObject()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This is the m:1 side: it selects the single Object whose ID equals BaseObjectID.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ObjectFields.ID, null, ComparisonOperator.Equal, this.BaseObjectID));
			return bucket;
		}
		
		/// <summary>CreateFields creates the fields for this type</summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(LLBLGenProEntityName);
		}

		/// <summary>Creates the type default value provider.</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			TypeDefaultValue toReturn = new TypeDefaultValue();
			return toReturn;
		}
		
		/// <summary>Creates the an instance of the EntityFactory for this entity.</summary>
		/// <returns>An instance of the EntityFactory for this entity.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(MultiLookupEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (detailedQueue) so deserialization can handle preperation of these related entities, the same way as for normal members.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, with the
			// base collections first.
			collectionsQueue.Enqueue(_sectionLookup);
		}
		
		/// <summary>Gets the collections from collections queue (detailedQueue) so deserialization can set these related entities as members to this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The value can be null when the collection was not required; the SectionLookup getter
			// then creates it on the next access.
			_sectionLookup = (EntityCollection<SectionLookupEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether any member entity collection of this entity is populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A non-null collection counts as populated even if it is empty.
			if(_sectionLookup != null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">Queue which holds boolean values indicating if the respective collection is required to be available</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection, in the same order as in
			// AddToMemberEntityCollectionsQueue; when the flag is false, null is queued to keep
			// the positions aligned.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))) : null));
		}
		
		/// <summary>Gets the related data objects of this entity, stored by their member names.</summary>
		/// <returns>Dictionary with the related data objects</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Object", _object);
			toReturn.Add("SectionLookup", _sectionLookup);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_sectionLookup!=null)
			{
				_sectionLookup.ActiveContext = base.ActiveContext;
			}
			if(_object!=null)
			{
				_object.ActiveContext = base.ActiveContext;
			}
		}

	
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_sectionLookup = null;
			_object = null;
			// Members are cleared before dependency injection, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		

		/// <summary>Initializes all dictionaries in this entity class.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field name has an empty per-field dictionary, so a lookup by field name finds
			// an entry instead of throwing KeyNotFoundException.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldCustomProperties = null;

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BaseObjectID", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LookupObjectID", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinObjectID", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinBaseFieldID", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("JoinLookupFieldID", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserId", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserId", fieldCustomProperties);

			fieldCustomProperties = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldCustomProperties);
		}





		private void DesetupSyncObject(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is detached from the current _object, if any. The two flags decide
			// whether the Object side is told and whether BaseObjectID is cleared.
			base.PerformDesetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", MultiLookupEntity.Relations.ObjectEntityUsingBaseObjectID, true, signalRelatedEntity, "MultiLookup", resetFKFields, new int[] { (int)MultiLookupFieldIndex.BaseObjectID } );
			_object = null;
		}
		
		/// <summary>setups the sync logic for member _object</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObject(IEntity2 relatedEntity)
		{
			// The old link is cleared with both signalling and FK reset before the new one is
			// bound; without this the previous Object would still hold this entity.
			DesetupSyncObject(true, true);
			_object = (ObjectEntity)relatedEntity;
			// Binding with an empty field list means no property change on Object is copied into
			// this entity; OnObjectPropertyChanged also does nothing.
			base.PerformSetupSyncRelatedEntity( _object, new PropertyChangedEventHandler( OnObjectPropertyChanged ), "Object", MultiLookupEntity.Relations.ObjectEntityUsingBaseObjectID, true, new string[] {  } );
		}
		
		/// <summary>Handles property changed events of related entities</summary>
		private void OnObjectPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			string propertyName = e.PropertyName;


		}

		/// <summary>Initializes the members of the entity and sets the passed validator (can be null) as the associated validator for this entity object</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">The fields.</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before IsNew and InitClassMembers, because the member setup and
			// the injection may read fields.
			this.Fields = fields;
			this.IsNew=true;

			this.Validator = validator;
			InitClassMembers();

			 OnInitialized();

		}
		
		/// <summary>Gets the relations object which represent the relations this entity has.</summary>
		/// <returns>Returns the relation objects for this entity</returns>
		public static MultiLookupRelations Relations
		{
			// Each access builds a new relations object, so callers can alter what they get
			// without affecting others.
			get	{ return new MultiLookupRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type which apply to the entity itself, not the fields. Will contain e.g. 'ReadOnly' = true or 'Source' = 'SD' etc.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary>Gets one of the PrefetchPathElement2 objects which forms the prefetch path for related element(s). When executed it
		/// fetches all SectionLookupEntity objects related to this MultiLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathSectionLookup
		{
			// A new element is built per call, because a prefetch path element holds fetch state
			// and cannot be shared.
			get { return new PrefetchPathElement2(new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory))), (IEntityRelation)MultiLookupEntity.Relations.SectionLookupEntityUsingMultiLookupID, (int)SyteVio.G4Client.DAL.EntityType.MultiLookupEntity, (int)SyteVio.G4Client.DAL.EntityType.SectionLookupEntity, 0, null, null, null, null, "SectionLookup", RelationType.OneToMany); }
		}
		
		/// <summary>Gets one of the PrefetchPathElement2 objects which forms the prefetch path for related element(s). When executed it
		/// fetches all ObjectEntity objects related to this MultiLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathObject
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ObjectEntityFactory))), (IEntityRelation)MultiLookupEntity.Relations.ObjectEntityUsingBaseObjectID, (int)SyteVio.G4Client.DAL.EntityType.MultiLookupEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectEntity, 0, null, null, null, null, "Object", RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties hashtable per field for this entity type which apply to the entity itself, not the fields. 
		/// Will contain e.g. for a field 'Gender' the following pair: 'Gender', ('EnumType', 'GenderEnum').</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}




		/// <summary>Represents the navigator which is mapped onto the association 'MultiLookup.ID - SectionLookup.MultiLookupID (1:n)'</summary>
		[TypeContainedAttribute(typeof(SectionLookupEntity))]
		public virtual EntityCollection<SectionLookupEntity> SectionLookup
		{
			get
			{
				if(_sectionLookup==null)
				{
					// The collection is created lazily, and the containing entity is set so that
					// adding a SectionLookup assigns its MultiLookup back-reference.
					_sectionLookup = new EntityCollection<SectionLookupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SectionLookupEntityFactory)));
					_sectionLookup.SetContainingEntityInfo(this, "MultiLookup");
				}
				return _sectionLookup;
			}
		}

		/// <summary>Represents the navigator which is mapped onto the association 'MultiLookup.BaseObjectID - Object.ID (m:1)'</summary>
		[Browsable(false)]
		public virtual ObjectEntity Object
		{
			get	{ return _object; }
			set	
			{
				// During deserialization the link is set directly, because the other side may not
				// be fully built and must not be signalled.
				if(this.IsDeserializing)
				{
					SetupSyncObject(value);
				}
				else
				{
					if(value==null)
					{
						if(_object != null)
						{
							// Clearing is delegated to the current Object, which removes this
							// entity and calls back UnsetRelatedEntity here; when _object is
							// already null, nothing happens.
							_object.UnsetRelatedEntity(this, "MultiLookup");
						}
					}
					else
					{
						// Assignment goes through the new Object, which calls back
						// SetRelatedEntity, so the FK and both sides of the link are updated
						// together.
						value.SetRelatedEntity(this, "MultiLookup");
					}
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type value of the entity class this instance is loaded with.</summary>
		/// <remarks>Does not perform a database action, the value returned is calculated based on the current type of this instance.</remarks>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this instance is a subtype.</summary>
		/// <remarks>Does not perform a database action, the value returned is calculated based on the current type of this instance.</remarks>
		protected override bool LLBLGenProIsSubType { get { return  false; }}

		/// <summary>Gets the value of the LLBLGenProEntityTypeValue field.</summary>
		/// <remarks>Does not perform a database action, returns a constant value.</remarks>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue{ get { return (int)SyteVio.G4Client.DAL.EntityType.MultiLookupEntity; } }

		/// <summary>Gets or sets a value indicating whether this instance is dragable.</summary>
		/// <value>
		///   <c>true</c> if this instance is dragable.; otherwise, <c>false</c>.
		/// </value>
		public bool IsDragable
		{
			get { return _isDragable; }
			set { _isDragable=value; }
		}



		/// <summary>Custom properties which are available in the GetCustomProperty() method which are specific for this entity type. These custom properties
		/// are meant for users to store information which will not be persisted.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>Custom field based property hashtable per field, which is available in the GetCustomProperty() method which are specific for this entity type. These custom properties
		/// are meant for users to store information which will not be persisted.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The ID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."ID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, true<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.ID, true); }
			set { SetValue((int)MultiLookupFieldIndex.ID, value); }
		}

		/// <summary>The BaseObjectID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."BaseObjectID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid BaseObjectID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.BaseObjectID, true); }
			set { SetValue((int)MultiLookupFieldIndex.BaseObjectID, value); }
		}

		/// <summary>The LookupObjectID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."LookupObjectID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid LookupObjectID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.LookupObjectID, true); }
			set { SetValue((int)MultiLookupFieldIndex.LookupObjectID, value); }
		}

		/// <summary>The JoinObjectID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."JoinObjectID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid JoinObjectID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.JoinObjectID, true); }
			set { SetValue((int)MultiLookupFieldIndex.JoinObjectID, value); }
		}

		/// <summary>The JoinBaseFieldID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."JoinBaseFieldID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid JoinBaseFieldID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.JoinBaseFieldID, true); }
			set { SetValue((int)MultiLookupFieldIndex.JoinBaseFieldID, value); }
		}

		/// <summary>The JoinLookupFieldID property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."JoinLookupFieldID"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid JoinLookupFieldID
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.JoinLookupFieldID, true); }
			set { SetValue((int)MultiLookupFieldIndex.JoinLookupFieldID, value); }
		}

		/// <summary>The CreatedDate property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."CreatedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)MultiLookupFieldIndex.CreatedDate, true); }
			set { SetValue((int)MultiLookupFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."CreatedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.CreatedByUserId, true); }
			set { SetValue((int)MultiLookupFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."ModifiedDate"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)MultiLookupFieldIndex.ModifiedDate, true); }
			set { SetValue((int)MultiLookupFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."ModifiedByUserId"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): false, false, true<br/></remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)MultiLookupFieldIndex.ModifiedByUserId, true); }
			set { SetValue((int)MultiLookupFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity MultiLookup<br/><br/></summary>
		/// <remarks>Mapped on  table field: "MultiLookup"."RowVersion"<br/>Table field type characteristics (type, precision, scale, length): Timestamp, 0, 0, 8<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>Property behavior configuration (is read only, is always fetched, is updatable): true, false, false<br/></remarks>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion is read-only because the database maintains it on every write; it exposes
			// only a getter, and for a new entity the value is null.
			get { return (System.Byte[])GetValue((int)MultiLookupFieldIndex.RowVersion, true); }
		}

		/// <summary>Names of the members which map onto related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Object</summary>
			public static readonly string Object = "Object";
			/// <summary>Member name SectionLookup</summary>
			public static readonly string SectionLookup = "SectionLookup";
		}
	}
}
