using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DataChangeOffline_OfflineDB'.<br/><br/></summary>
	[Serializable]
	public class DataChangeOffline_OfflineDBEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private DataChangeOfflineEntity _dataChangeOffline;
		private OfflineDBEntity _offlineDB;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name DataChangeOffline</summary>
			public static readonly string DataChangeOffline = "DataChangeOffline";
			/// <summary>Member name OfflineDB</summary>
			public static readonly string OfflineDB = "OfflineDB";
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static DataChangeOffline_OfflineDBEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary> CTor</summary>
		public DataChangeOffline_OfflineDBEntity():base("DataChangeOffline_OfflineDBEntity")
		{
			InitClassEmpty(null, CreateFields());
		}
	
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DataChangeOffline_OfflineDBEntity(IEntityFields2 fields):base("DataChangeOffline_OfflineDBEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this DataChangeOffline_OfflineDBEntity</param>
		public DataChangeOffline_OfflineDBEntity(IValidator validator):base("DataChangeOffline_OfflineDBEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DataChangeOffline_OfflineDB which data should be fetched into this DataChangeOffline_OfflineDB object</param>
		public DataChangeOffline_OfflineDBEntity(System.Guid iD):base("DataChangeOffline_OfflineDBEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for DataChangeOffline_OfflineDB which data should be fetched into this DataChangeOffline_OfflineDB object</param>
		/// <param name="validator">The custom validator object for this DataChangeOffline_OfflineDBEntity</param>
		public DataChangeOffline_OfflineDBEntity(System.Guid iD, IValidator validator):base("DataChangeOffline_OfflineDBEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DataChangeOffline_OfflineDBEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only read when serialization is not in Fast mode; GetObjectData writes these
				// keys under the same condition, so both sides must keep that check in step or the
				// keys will be missing.
				_dataChangeOffline = (DataChangeOfflineEntity)info.GetValue("_dataChangeOffline", typeof(DataChangeOfflineEntity));
				if(_dataChangeOffline!=null)
				{
					// The AfterSave handler is not serialized, so it is attached again here
					// whenever a related entity comes back from the stream.
					_dataChangeOffline.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_offlineDB = (OfflineDBEntity)info.GetValue("_offlineDB", typeof(OfflineDBEntity));
				if(_offlineDB!=null)
				{
					_offlineDB.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup runs only after both related references are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been changed. The entity referenced by the FK field will be dereferenced, which afterwards will callback into PerformSetupSyncRelatedEntity if the new value of the FK field isn't empty. This method is called from within the property setter of the field, as well as from within the method SetRelatedEntity.</summary>
		/// <param name="fieldIndex">Index of the field which will be changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((DataChangeOffline_OfflineDBFieldIndex)fieldIndex)
			{
				case DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID:
					// A changed FK value no longer matches the referenced entity, so the reference
					// is dropped and the other side is signalled; FK fields are not reset because
					// the caller is already setting one.
					DesetupSyncDataChangeOffline(true, false);
					break;
				case DataChangeOffline_OfflineDBFieldIndex.OfflineDBID:
					DesetupSyncOfflineDB(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity specified. Unknown property names are ignored.</summary>
		/// <param name="propertyName">Name of the property which will be set to the entity specified.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "DataChangeOffline":
					this.DataChangeOffline = (DataChangeOfflineEntity)entity;
					break;
				case "OfflineDB":
					this.OfflineDB = (OfflineDBEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation/ which is single sided</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					// This entity declares no one-way relations of its own, so the counter stays 0
					// and the answer comes from the base class alone.
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "DataChangeOffline":
					SetupSyncDataChangeOffline(relatedEntity);
					// Sync is set up before OnRelatedEntitySet, so handlers already see the new
					// reference in place.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "OfflineDB":
					SetupSyncOfflineDB(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "DataChangeOffline":
					// When unsetting, the related side is not signalled back, since it started the
					// call, but the FK fields are reset.
					DesetupSyncDataChangeOffline(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "OfflineDB":
					DesetupSyncOfflineDB(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity is never the PK side of a relation, so nothing has to be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Both related entities are on the PK side, so a recursive save must persist them
			// before this row; a null reference is skipped.
			if(_dataChangeOffline!=null)
			{
				toReturn.Add(_dataChangeOffline);
			}
			if(_offlineDB!=null)
			{
				toReturn.Add(_offlineDB);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. The contents of the ArrayList is used by the DataAccessAdapter to perform recursive saves. Only 1:n related collections are returned.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null for its related entities, so
				// deserializing it brings back no references.
				info.AddValue("_dataChangeOffline", (!this.MarkedForDeletion?_dataChangeOffline:null));
				info.AddValue("_offlineDB", (!this.MarkedForDeletion?_offlineDB:null));
			}
			// The base class serializes the fields; this class only adds the two related
			// references.
			base.GetObjectData(info, context);
		}

		/// <summary>Checks if the original value for the field specified has the 'null' value assigned.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the field has the null value assigned, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(DataChangeOffline_OfflineDBFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Checks if the current value for the field specified has the 'null' value assigned.</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>true if the current value of the field is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(DataChangeOffline_OfflineDBFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns></returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.DataChangeOffline_OfflineDBRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'DataChangeOffline'.</summary>
		/// <returns>A IRelationPredicateBucket object which contains all necessary information to view the related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDataChangeOffline()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The filter uses this entity's FK value, so it works even when the related entity was
			// never fetched.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.DataChangeOfflineFields.ID, null, ComparisonOperator.Equal, this.DataChangeOfflineID));
			return toReturn;
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'OfflineDB'.</summary>
		/// <returns>A IRelationPredicateBucket object which contains all necessary information to view the related data</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOfflineDB()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.OfflineDBFields.ID, null, ComparisonOperator.Equal, this.OfflineDBID));
			return toReturn;
		}

		/// <summary>Creates the fields collection for this type.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		
		/// <summary>Creates the typed default value object.</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the entity factory for objects of this type.</summary>
		/// <returns>New factory instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOffline_OfflineDBEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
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
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("DataChangeOffline", _dataChangeOffline);
			toReturn.Add("OfflineDB", _offlineDB);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_dataChangeOffline!=null)
			{
				_dataChangeOffline.ActiveContext = base.ActiveContext;
			}
			if(_offlineDB!=null)
			{
				_offlineDB.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// References are cleared before dependency injection and the completion hook run, so
			// both start from an empty state.
			_dataChangeOffline = null;
			_offlineDB = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// One empty per-field dictionary is created for every mapped field, so a lookup by
			// field name never misses.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DataChangeOfflineID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OfflineDBID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Status", fieldHashtable);
		}
		#endregion

		/// <summary> Removes the sync logic for member _dataChangeOffline</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncDataChangeOffline(bool signalRelatedEntity, bool resetFKFields)
		{
			// With an empty FK index array the reset has nothing to clear for other fields; only
			// DataChangeOfflineID can be reset here.
			base.PerformDesetupSyncRelatedEntity( _dataChangeOffline, new PropertyChangedEventHandler( OnDataChangeOfflinePropertyChanged ), "DataChangeOffline", DataChangeOffline_OfflineDBEntity.Relations.DataChangeOfflineEntityUsingDataChangeOfflineID, true, signalRelatedEntity, "DataChangeOffline_OfflineDB", resetFKFields, new int[] { (int)DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID } );
			// The field is cleared after the base call, which still needs the old reference to
			// detach its handler.
			_dataChangeOffline = null;
		}

		/// <summary> setups the sync logic for member _dataChangeOffline</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncDataChangeOffline(IEntity2 relatedEntity)
		{
			// Any earlier reference is detached first so its property-change handler and back-link
			// do not stay behind.
			DesetupSyncDataChangeOffline(true, true);
			// The cast throws if the entity has a different type; a null value leaves the
			// reference empty.
			_dataChangeOffline = (DataChangeOfflineEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _dataChangeOffline, new PropertyChangedEventHandler( OnDataChangeOfflinePropertyChanged ), "DataChangeOffline", DataChangeOffline_OfflineDBEntity.Relations.DataChangeOfflineEntityUsingDataChangeOfflineID, true, new string[] { } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnDataChangeOfflinePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity is mirrored, so every change is ignored.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _offlineDB</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOfflineDB(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _offlineDB, new PropertyChangedEventHandler( OnOfflineDBPropertyChanged ), "OfflineDB", DataChangeOffline_OfflineDBEntity.Relations.OfflineDBEntityUsingOfflineDBID, true, signalRelatedEntity, "DataChangeOffline_OfflineDB", resetFKFields, new int[] { (int)DataChangeOffline_OfflineDBFieldIndex.OfflineDBID } );
			_offlineDB = null;
		}

		/// <summary> setups the sync logic for member _offlineDB</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOfflineDB(IEntity2 relatedEntity)
		{
			DesetupSyncOfflineDB(true, true);
			_offlineDB = (OfflineDBEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _offlineDB, new PropertyChangedEventHandler( OnOfflineDBPropertyChanged ), "OfflineDB", DataChangeOffline_OfflineDBEntity.Relations.OfflineDBEntityUsingOfflineDBID, true, new string[] { } );
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnOfflineDBPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DataChangeOffline_OfflineDBEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters: fields are set before IsNew and the validator, and members are reset
			// before OnInitialized so its handlers see a fresh entity.
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Returns the RelationCollection for the relations this entity has.</summary>
		public static RelationClasses.DataChangeOffline_OfflineDBRelations Relations
		{
			// A new relations object is built on every access, so callers must not rely on getting
			// the same instance twice.
			get	{ return new RelationClasses.DataChangeOffline_OfflineDBRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a prefetch path element which can be used to eager load the related entity(DataChangeOfflineEntity) using a relation of the type m:1</summary>
		public static IPrefetchPathElement2 PrefetchPathDataChangeOffline
		{
			get	
			{
				IEntityFactory2 f = EntityFactoryCache2.GetEntityFactory(typeof(DataChangeOfflineEntityFactory));
				// The entity collection is built here only to carry the factory that creates the
				// fetched DataChangeOffline entities.
				return new PrefetchPathElement2(new EntityCollection(f), DataChangeOffline_OfflineDBEntity.Relations.DataChangeOfflineEntityUsingDataChangeOfflineID, (int)SyteVio.G4Client.DAL.EntityType.DataChangeOffline_OfflineDBEntity, (int)SyteVio.G4Client.DAL.EntityType.DataChangeOfflineEntity, 0, null, null, null, null, "DataChangeOffline", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary>Returns a prefetch path element which can be used to eager load the related entity(OfflineDBEntity) using a relation of the type m:1</summary>
		public static IPrefetchPathElement2 PrefetchPathOfflineDB
		{
			get	
			{
				IEntityFactory2 f = EntityFactoryCache2.GetEntityFactory(typeof(OfflineDBEntityFactory));
				return new PrefetchPathElement2(new EntityCollection(f), DataChangeOffline_OfflineDBEntity.Relations.OfflineDBEntityUsingOfflineDBID, (int)SyteVio.G4Client.DAL.EntityType.DataChangeOffline_OfflineDBEntity, (int)SyteVio.G4Client.DAL.EntityType.OfflineDBEntity, 0, null, null, null, null, "OfflineDB", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); 
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return DataChangeOffline_OfflineDBEntity.CustomProperties;}}
		
		/// <summary>The custom properties hashtable per field, for all fields in this entity. Hashtable contains per fieldname a Hashtable of name-value pairs.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>The custom properties hashtable per field, for all fields in this entity. Hashtable contains per fieldname a Hashtable of name-value pairs.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return DataChangeOffline_OfflineDBEntity.FieldsCustomProperties;}}

		/// <summary>The ID property of the Entity DataChangeOffline_OfflineDB<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DataChangeOffline_OfflineDB"."ID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)DataChangeOffline_OfflineDBFieldIndex.ID, true); }
			set	{ SetValue((int)DataChangeOffline_OfflineDBFieldIndex.ID, value);}
		}

		/// <summary>The DataChangeOfflineID property of the Entity DataChangeOffline_OfflineDB<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DataChangeOffline_OfflineDB"."DataChangeOfflineID".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Int32 DataChangeOfflineID
		{
			get { return (System.Int32)GetValue((int)DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID, true); }
			set	{ SetValue((int)DataChangeOffline_OfflineDBFieldIndex.DataChangeOfflineID, value);}
		}

		/// <summary>The OfflineDBID property of the Entity DataChangeOffline_OfflineDB<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DataChangeOffline_OfflineDB"."OfflineDBID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Guid OfflineDBID
		{
			get { return (System.Guid)GetValue((int)DataChangeOffline_OfflineDBFieldIndex.OfflineDBID, true); }
			set	{ SetValue((int)DataChangeOffline_OfflineDBFieldIndex.OfflineDBID, value);}
		}

		/// <summary>The Status property of the Entity DataChangeOffline_OfflineDB<br/><br/></summary>
		/// <remarks>Mapped on  table field: "DataChangeOffline_OfflineDB"."Status".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): false, false.</remarks>
		public virtual System.Int32 Status
		{
			get { return (System.Int32)GetValue((int)DataChangeOffline_OfflineDBFieldIndex.Status, true); }
			set	{ SetValue((int)DataChangeOffline_OfflineDBFieldIndex.Status, value);}
		}

		/// <summary>Gets / sets related entity of type 'DataChangeOfflineEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual DataChangeOfflineEntity DataChangeOffline
		{
			get { return _dataChangeOffline; }
			set
			{
				// During deserialization the other side is not involved, because its state is
				// being restored by the stream as well.
				if(this.IsDeserializing)
				{
					SetupSyncDataChangeOffline(value);
				}
				else
				{
					if(value==null)
					{
						if(_dataChangeOffline != null)
						{
							// Setting null asks the current related entity to drop this one; that
							// call comes back through UnsetRelatedEntity and clears the field.
							_dataChangeOffline.UnsetRelatedEntity(this, "DataChangeOffline_OfflineDB");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "DataChangeOffline_OfflineDB");
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'OfflineDBEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual OfflineDBEntity OfflineDB
		{
			get { return _offlineDB; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOfflineDB(value);
				}
				else
				{
					if(value==null)
					{
						if(_offlineDB != null)
						{
							// Assigning null when no OfflineDB is set does nothing.
							_offlineDB.UnsetRelatedEntity(this, "DataChangeOffline_OfflineDB");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "DataChangeOffline_OfflineDB");
					}
				}
			}
		}
		
		/// <summary>Gets the inheritance hierarchy type of this element. Is None if this element is not in a hierarchy.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the entity, represented as a value of an enum. The mapping from value to enum value is done in the Dataaccess Adapter Factory in use.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get 
			{
				return (int)SyteVio.G4Client.DAL.EntityType.DataChangeOffline_OfflineDBEntity; 
			}
		}
		#endregion
	}
}
