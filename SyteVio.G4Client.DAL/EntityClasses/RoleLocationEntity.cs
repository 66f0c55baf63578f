using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'RoleLocation'.<br/><br/></summary>
	[Serializable]
	public class RoleLocationEntity : CommonEntityBase, ISerializable
	{
		#region Class Member Declarations
		private LocationEntity _location;
		private RegionEntity _region;
		private RoleEntity _role;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Statics
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static partial class MemberNames
		{
			/// <summary>Member name Location</summary>
			public static readonly string Location = "Location";
			/// <summary>Member name Region</summary>
			public static readonly string Region = "Region";
			/// <summary>Member name Role</summary>
			public static readonly string Role = "Role";
		}
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created.</summary>
		static RoleLocationEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public RoleLocationEntity():base("RoleLocationEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public RoleLocationEntity(IEntityFields2 fields):base("RoleLocationEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The IValidator implementation which should be used for validating entity field values.</param>
		public RoleLocationEntity(IValidator validator):base("RoleLocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for RoleLocation which data should be fetched into this RoleLocation object</param>
		public RoleLocationEntity(System.Guid iD):base("RoleLocationEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for RoleLocation which data should be fetched into this RoleLocation object</param>
		/// <param name="validator">The custom validator object for this RoleLocationEntity</param>
		public RoleLocationEntity(System.Guid iD, IValidator validator):base("RoleLocationEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Deserializes this entity using the SerializationInfo passed.</summary>
		/// <param name="info">SerializationInfo with data</param>
		/// <param name="context">Context for serialization</param>
		/// <remarks>Used by the CLR for deserialization.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected RoleLocationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_location = (LocationEntity)info.GetValue("_location", typeof(LocationEntity));
				if(_location!=null)
				{
					_location.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_region = (RegionEntity)info.GetValue("_region", typeof(RegionEntity));
				if(_region!=null)
				{
					_region.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_role = (RoleEntity)info.GetValue("_role", typeof(RoleEntity));
				if(_role!=null)
				{
					_role.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((RoleLocationFieldIndex)fieldIndex)
			{
				case RoleLocationFieldIndex.LocationId:
					DesetupSyncLocation(true, false);
					break;
				case RoleLocationFieldIndex.RegionId:
					DesetupSyncRegion(true, false);
					break;
				case RoleLocationFieldIndex.RoleId:
					DesetupSyncRole(true, false);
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
				case "Location":
					this.Location = (LocationEntity)entity;
					break;
				case "Region":
					this.Region = (RegionEntity)entity;
					break;
				case "Role":
					this.Role = (RoleEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has a single sided relation collection, otherwise false</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check.</param>
		/// <returns>true if the relation is a single sided relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Location":
					SetupSyncLocation(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Region":
					SetupSyncRegion(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Role":
					SetupSyncRole(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Location":
					DesetupSyncLocation(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Region":
					DesetupSyncRegion(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Role":
					DesetupSyncRole(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields). These
		/// entities will have to be persisted after this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields). These
		/// entities will have to be persisted before this entity during a recursive save.</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_location!=null)
			{
				toReturn.Add(_location);
			}
			if(_region!=null)
			{
				toReturn.Add(_region);
			}
			if(_role!=null)
			{
				toReturn.Add(_role);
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
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_location", (!this.MarkedForDeletion?_location:null));
				info.AddValue("_region", (!this.MarkedForDeletion?_region:null));
				info.AddValue("_role", (!this.MarkedForDeletion?_role:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value is NULL, use <see cref="TestCurrentFieldValueForNull"/> for that.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(RoleLocationFieldIndex fieldIndex)
		{
			return ((IEntity2)this).Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.
		/// Should not be used for testing if the original value (read from the db) is NULL</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(RoleLocationFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the RoleLocationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new RoleLocationRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the entity of type 'LocationEntity' to be fetched with the fields of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLocation()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.ID, null, ComparisonOperator.Equal, this.LocationId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the entity of type 'RegionEntity' to be fetched with the fields of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRegion()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RegionFields.ID, null, ComparisonOperator.Equal, this.RegionId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter for the entity of type 'RoleEntity' to be fetched with the fields of this entity</summary>
		/// <returns>Ready to use IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoRole()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(RoleFields.ID, null, ComparisonOperator.Equal, this.RoleId));
			return bucket;
		}

		/// <summary>Creates the fields for this entity</summary>
		/// <returns>the fields of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Client.DAL.EntityType.RoleLocationEntity);
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(RoleLocationEntityFactory));
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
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
			bool toReturn = false;
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue.</summary>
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
			toReturn.Add("Location", _location);
			toReturn.Add("Region", _region);
			toReturn.Add("Role", _role);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			if(_location!=null)
			{
				_location.ActiveContext = this.ActiveContext;
			}
			if(_region!=null)
			{
				_region.ActiveContext = this.ActiveContext;
			}
			if(_role!=null)
			{
				_role.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_location = null;
			_region = null;
			_role = null;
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
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RegionId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IncludeSubRegions", fieldHashtable);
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

		/// <summary> Removes the sync logic for member _location</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", RoleLocationEntity.Relations.LocationEntityUsingLocationId, true, signalRelatedEntity, "RoleLocation", resetFKFields, new int[] { (int)RoleLocationFieldIndex.LocationId } );
			_location = null;
		}

		/// <summary> setups the sync logic for member _location</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLocation(IEntity2 relatedEntity)
		{
			DesetupSyncLocation(true, true);
			_location = (LocationEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", RoleLocationEntity.Relations.LocationEntityUsingLocationId, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnLocationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _region</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _region, new PropertyChangedEventHandler( OnRegionPropertyChanged ), "Region", RoleLocationEntity.Relations.RegionEntityUsingRegionId, true, signalRelatedEntity, "RoleLocation", resetFKFields, new int[] { (int)RoleLocationFieldIndex.RegionId } );
			_region = null;
		}

		/// <summary> setups the sync logic for member _region</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRegion(IEntity2 relatedEntity)
		{
			DesetupSyncRegion(true, true);
			_region = (RegionEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _region, new PropertyChangedEventHandler( OnRegionPropertyChanged ), "Region", RoleLocationEntity.Relations.RegionEntityUsingRegionId, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRegionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _role</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRole(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", RoleLocationEntity.Relations.RoleEntityUsingRoleId, true, signalRelatedEntity, "RoleLocation", resetFKFields, new int[] { (int)RoleLocationFieldIndex.RoleId } );
			_role = null;
		}

		/// <summary> setups the sync logic for member _role</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRole(IEntity2 relatedEntity)
		{
			DesetupSyncRole(true, true);
			_role = (RoleEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _role, new PropertyChangedEventHandler( OnRolePropertyChanged ), "Role", RoleLocationEntity.Relations.RoleEntityUsingRoleId, true, new string[] {  } );
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnRolePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this RoleLocationEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static RoleLocationRelations Relations
		{
			get	{ return new RoleLocationRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'LocationEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathLocation
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), RoleLocationEntity.Relations.LocationEntityUsingLocationId, (int)SyteVio.G4Client.DAL.EntityType.RoleLocationEntity, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, 0, null, null, null, null, "Location", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RegionEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRegion
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RegionEntityFactory))), RoleLocationEntity.Relations.RegionEntityUsingRegionId, (int)SyteVio.G4Client.DAL.EntityType.RoleLocationEntity, (int)SyteVio.G4Client.DAL.EntityType.RegionEntity, 0, null, null, null, null, "Region", RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RoleEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRole
		{
			get	{ return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RoleEntityFactory))), RoleLocationEntity.Relations.RoleEntityUsingRoleId, (int)SyteVio.G4Client.DAL.EntityType.RoleLocationEntity, (int)SyteVio.G4Client.DAL.EntityType.RoleEntity, 0, null, null, null, null, "Role", RelationType.ManyToOne); }
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)RoleLocationFieldIndex.ID, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.ID, value); }
		}

		/// <summary> The RoleId property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.Guid RoleId
		{
			get { return (System.Guid)GetValue((int)RoleLocationFieldIndex.RoleId, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.RoleId, value); }
		}

		/// <summary> The LocationId property of the Entity RoleLocation<br/><br/></summary>
		public virtual Nullable<System.Guid> LocationId
		{
			get { return (Nullable<System.Guid>)GetValue((int)RoleLocationFieldIndex.LocationId, false); }
			set	{ SetValue((int)RoleLocationFieldIndex.LocationId, value); }
		}

		/// <summary> The RegionId property of the Entity RoleLocation<br/><br/></summary>
		public virtual Nullable<System.Guid> RegionId
		{
			get { return (Nullable<System.Guid>)GetValue((int)RoleLocationFieldIndex.RegionId, false); }
			set	{ SetValue((int)RoleLocationFieldIndex.RegionId, value); }
		}

		/// <summary> The IncludeSubRegions property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.Boolean IncludeSubRegions
		{
			get { return (System.Boolean)GetValue((int)RoleLocationFieldIndex.IncludeSubRegions, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.IncludeSubRegions, value); }
		}

		/// <summary> The CreatedDate property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)RoleLocationFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)RoleLocationFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)RoleLocationFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)RoleLocationFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)RoleLocationFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity RoleLocation<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			get { return (System.Byte[])GetValue((int)RoleLocationFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets / sets related entity of type 'LocationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual LocationEntity Location
		{
			get	{ return _location; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncLocation(value);
				}
				else
				{
					if(value==null)
					{
						if(_location != null)
						{
							_location.UnsetRelatedEntity(this, "RoleLocation");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "RoleLocation");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RegionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RegionEntity Region
		{
			get	{ return _region; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRegion(value);
				}
				else
				{
					if(value==null)
					{
						if(_region != null)
						{
							_region.UnsetRelatedEntity(this, "RoleLocation");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "RoleLocation");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'RoleEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual RoleEntity Role
		{
			get	{ return _role; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncRole(value);
				}
				else
				{
					if(value==null)
					{
						if(_role != null)
						{
							_role.UnsetRelatedEntity(this, "RoleLocation");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "RoleLocation");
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
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return (int)SyteVio.G4Client.DAL.EntityType.RoleLocationEntity; }
		}
		#endregion
	}
}
