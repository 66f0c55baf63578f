using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.RelationClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FolderProfilePermission'.<br/><br/></summary>
	[Serializable]
	public class FolderProfilePermissionEntity : CommonEntityBase, ISerializable
	{
		private FolderEntity _folder;
		private ProfileEntity _profile;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static FolderProfilePermissionEntity()
		{
			// This runs before any instance exists, so the static custom-property tables are never
			// null when read.
			SetupCustomPropertyHashtables();
		}
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static FolderProfilePermissionRelations Relations { get { return new FolderProfilePermissionRelations(); } }
		/// <summary> CTor</summary>
		public FolderProfilePermissionEntity() : base("FolderProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FolderProfilePermissionEntity(IEntityFields2 fields) : base("FolderProfilePermissionEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FolderProfilePermissionEntity</param>
		public FolderProfilePermissionEntity(IValidator validator) : base("FolderProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FolderProfilePermission which data should be fetched into this FolderProfilePermission object</param>
		public FolderProfilePermissionEntity(System.Guid iD) : base("FolderProfilePermissionEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Setting ID only fills the PK on a new, empty entity. No fetch happens here, and
			// IsNew stays true.
			this.ID = iD;
		}
		/// <summary> CTor</summary>
		/// <param name="iD">PK value for FolderProfilePermission which data should be fetched into this FolderProfilePermission object</param>
		/// <param name="validator">The custom validator object for this FolderProfilePermissionEntity</param>
		public FolderProfilePermissionEntity(System.Guid iD, IValidator validator) : base("FolderProfilePermissionEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}


		/// <summary> Initializes a new instance of the <see cref="FolderProfilePermissionEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FolderProfilePermissionEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under Fast optimization the related entities are never read back, so _folder and
			// _profile stay null after deserialization. This must mirror the condition in
			// GetObjectData, or the value names will not match.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_folder = (FolderEntity)info.GetValue("_folder", typeof(FolderEntity));
				if (_folder != null)
				{
					// Re-subscribing to AfterSave restores the notification link that the live
					// entity had before serialization, since event handlers are not serialized.
					_folder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_profile = (ProfileEntity)info.GetValue("_profile", typeof(ProfileEntity));
				if (_profile != null)
				{
					_profile.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fixup must run after the related entities are restored so that the field info it
				// resolves is applied to a complete object.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Unknown property names are ignored, and a wrong entity type throws an
			// InvalidCastException on the cast.
			switch(propertyName)
			{
				case "Folder":
				    this.Folder = (FolderEntity)entity;
					break;
				case "Profile":
				    this.Profile = (ProfileEntity)entity;
					break;
			}
		}


		/// <summary>Checks on which property the passed in entity is related and increases the appropriate counter.</summary>
		/// <param name="propertyName">name of the property on which to check our 1:1 relation</param>
		/// <remarks>used by prefetch path logic</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
		 	int numberOfOneToOneRelations = 0;
		 	switch(propertyName)
			{
				default:
					break;
			}
			// This entity has no 1:1 relations of its own, so the answer comes only from the base
			// class.
			return numberOfOneToOneRelations > 0 || base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Used by databinding logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Folder":
					SetupSyncFolder(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Profile":
					SetupSyncProfile(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
				break;
			}		
		}
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from the collection.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by databinding logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Folder":
					// The related side initiated this unset, so it is not signalled back, which
					// would recurse. The FK field is reset to match.
					DesetupSyncFolder(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Profile":
					// The related side initiated this unset, so it is not signalled back, which
					// would recurse. The FK field is reset to match.
					DesetupSyncProfile(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		/// <summary> Gets a collection of all the entities this entity has a relationship with. The returned Queue contains all the entities to be saved before the current entity can be saved.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary> Gets a collection of all the entities this entity has a relationship with. The returned Queue contains all the entities to be saved after the current entity is saved.</summary>
		/// <returns></returns>

		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Folder and Profile are the PK side of the m:1 relations, yet they are returned here
			// as entities saved after this one. Only the references that are set are included.
			if(_folder!=null)
			{
				toReturn.Add(_folder);
			}
			if(_profile!=null)
			{
				toReturn.Add(_profile);
			}

			return toReturn;
		}
		/// <summary> Gets a collection of all the entities which are in a m:n relationship with this entity.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}




		/// <summary>Gets the info required for (XML) serialization</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion writes null references, so a deleted row does not
				// drag its Folder and Profile into the serialized graph.
				info.AddValue("_folder", MarkedForDeletion?null:_folder);
				info.AddValue("_profile", MarkedForDeletion?null:_profile);

			}
			// The base data is written after the related entities in both modes, matching the
			// order in which the deserialization constructor reads them.
			base.GetObjectData(info, context);
		}




		/// <summary>Tests if the field with fieldIndex has the value 'NULL' stored in the database. The original field value is tested, before a new value was set to the field.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field has a NULL value</param>
		/// <returns>True if the field has its value set to NULL in the database, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(FolderProfilePermissionFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}

		/// <summary>Tests if the field with fieldIndex has the value 'NULL'. The current field value is test, so the new value which could be set inside the field, before the entity save.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field has a NULL value</param>
		/// <returns>True if the field has its value set to NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(FolderProfilePermissionFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets all relations of the FolderProfilePermissionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new FolderProfilePermissionRelations().GetAllRelations();
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the value of the LLBLGen Pro Runtime Framework eenum EntityType which corresponds to the actually represented entity in an inheritance hierarchy.</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EntityType.FolderProfilePermissionEntity; } 
		}

		#region Generated Constants
		public static class MemberNames
		{
			/// <summary>Member name Folder</summary>
			public static readonly string Folder = "Folder";
			/// <summary>Member name Profile</summary>
			public static readonly string Profile = "Profile";
		}
		#endregion
		/// <inheritdoc/>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Both keys are always present, with a null value when the related entity is not set.
			toReturn.Add("Folder", _folder);
			toReturn.Add("Profile", _profile);
			return toReturn;
		}

		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			
			if(_folder!=null)
			{
				_folder.ActiveContext = this.ActiveContext;
			}
			if(_profile!=null)
			{
				_profile.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Performs the desync setup for the fk field change event of the field with index fieldIndex.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((FolderProfilePermissionFieldIndex)fieldIndex)
			{
				case FolderProfilePermissionFieldIndex.FolderID:
					// When FolderID is changed by hand, the cached Folder no longer matches, so it
					// is detached. The FK is not reset, because it holds the new value just set.
					DesetupSyncFolder(true, false);
					break;
				case FolderProfilePermissionFieldIndex.ProfileID:
					// When ProfileID is changed by hand, the cached Profile no longer matches, so
					// it is detached. The FK is not reset, because it holds the new value just
					// set.
					DesetupSyncProfile(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Adds any member entity collections which have to be persisted to the queue passed in for persistence</summary>
		/// <param name="collectionsQueue">collections queue to add the member entity collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this instance has populated member entity collections.</summary>
		/// <returns><c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		/// <summary>Creates the member entity collections queue this instance needs for validation during save</summary>
		/// <param name="collectionsQueue">collections queue to add the member entity collections to</param>
		/// <param name="requiredQueue">collections which are required to be there</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>Removes the sync logic for member _folder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFolder(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_folder, new PropertyChangedEventHandler( OnFolderPropertyChanged ), "Folder", FolderProfilePermissionEntity.Relations.FolderEntityUsingFolderID, true, signalRelatedEntity, "FolderProfilePermission", resetFKFields, new int[] { (int)FolderProfilePermissionFieldIndex.FolderID } );		
			_folder = null;
		}
	
		/// <summary>setups the sync logic for member _folder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFolder(IEntity2 relatedEntity)
		{
			// The old link is undone first, with the related side signalled and the FK reset. This
			// ensures the previous folder no longer lists this entity before the new one is
			// attached.
			DesetupSyncFolder(true, true);
			_folder = (FolderEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _folder, new PropertyChangedEventHandler( OnFolderPropertyChanged ), "Folder", FolderProfilePermissionEntity.Relations.FolderEntityUsingFolderID, true, new string[] {  } );
		}
	
		/// <summary>Event handler which will be called when the sync event occurs for the property on the related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnFolderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The property name is read but not acted on, because no Folder field is synced into
			// this entity.
			string propertyName = e.PropertyName;
		}
		
		/// <summary>Removes the sync logic for member _profile</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncProfile(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FolderProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, signalRelatedEntity, "FolderProfilePermission", resetFKFields, new int[] { (int)FolderProfilePermissionFieldIndex.ProfileID } );		
			_profile = null;
		}
	
		/// <summary>setups the sync logic for member _profile</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfile(IEntity2 relatedEntity)
		{
			// The old link is undone first, with the related side signalled and the FK reset. This
			// ensures the previous profile no longer lists this entity before the new one is
			// attached.
			DesetupSyncProfile(true, true);
			_profile = (ProfileEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _profile, new PropertyChangedEventHandler( OnProfilePropertyChanged ), "Profile", FolderProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, true, new string[] {  } );
		}
	
		/// <summary>Event handler which will be called when the sync event occurs for the property on the related entity.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnProfilePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// The property name is read but not acted on, because no Profile field is synced into
			// this entity.
			string propertyName = e.PropertyName;
		}
		

		/// <summary>Gets the relation objects needed to get the related entity of the currently loaded entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation objects needed to reach the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoFolder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the FK value and not _folder, so it works even when no Folder has
			// been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FolderFields.ID, null, ComparisonOperator.Equal, this.FolderID));
			return bucket;
		}
		/// <summary>Gets the relation objects needed to get the related entity of the currently loaded entity.</summary>
		/// <returns>IRelationPredicateBucket with the relation objects needed to reach the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the FK value and not _profile, so it works even when no Profile has
			// been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ProfileID));
			return bucket;
		}

		/// <summary>Returns a new IEntityField2 object.</summary>
		/// <returns>A new IEntityField2 object or an object which implements that interface.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.FolderProfilePermissionEntity);
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_folder = null;	
			_profile = null;	

			// Dependency injection runs after the related references are cleared, so anything it
			// injects is not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Creates the provider of default values for the field types</summary>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		/// <summary> Initializes the class with empty data, as if it is a new FolderProfilePermissionEntity.</summary>
		/// <param name="validator">The custom validator object for this FolderProfilePermissionEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields; 
			// IsNew is set before the members are initialized, so the entity counts as an insert
			// until it is fetched or saved.
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();
	

			OnInitialized();

		}
		/// <summary>Returns a new, empty entity factory for entities of type FolderProfilePermissionEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory));
		}






		/// <summary>
		/// Every mapped field gets an entry, even an empty one, so lookups in
		/// FieldsCustomProperties by field name never miss for this entity.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FolderID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Visible", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FullAccess", fieldHashtable);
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


		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks> adding it here so the user doesn't have to override GetCustomProperties in a partial class.</remarks> 
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

	
		/// <summary>Gets the custom properties for the passed in field for this entity type</summary>
		/// <remarks> adding it here so the user doesn't have to override GetCustomProperties in a partial class.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}

		/// <summary>Gets the custom properties for this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>Gets the custom properties for the field of this entity type</summary>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }



		/// <summary>Represents the navigator which is mapped onto the association 'FolderProfilePermission.Folder - Folder.FolderProfilePermission (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathFolder { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FolderEntityFactory))), Relations.FolderEntityUsingFolderID, (int)SyteVio.G4Platform.DAL.EntityType.FolderProfilePermissionEntity, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, 0, null, null, null, null, "Folder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
			
		/// <summary>Represents the navigator which is mapped onto the association 'FolderProfilePermission.Profile - Profile.FolderProfilePermission (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathProfile { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory))), Relations.ProfileEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.FolderProfilePermissionEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, null, null, "Profile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }



		/// <summary>The ID property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."ID".<br/>Primary key (PK) of the (entity) table this entity represents. 
		/// Corresponds with a not-null, non-default value that is unique per table row.</remarks>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)FolderProfilePermissionFieldIndex.ID, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.ID, value); }
		}

		/// <summary>The ClientID property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."ClientID".<br/></remarks>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FolderProfilePermissionFieldIndex.ClientID, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.ClientID, value); }
		}

		/// <summary>The FolderID property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."FolderID".<br/></remarks>
		public virtual System.Guid FolderID
		{
			get { return (System.Guid)GetValue((int)FolderProfilePermissionFieldIndex.FolderID, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.FolderID, value); }
		}

		/// <summary>The ProfileID property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."ProfileID".<br/></remarks>
		public virtual System.Guid ProfileID
		{
			get { return (System.Guid)GetValue((int)FolderProfilePermissionFieldIndex.ProfileID, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.ProfileID, value); }
		}

		/// <summary>The Visible property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."Visible".<br/></remarks>
		public virtual System.Boolean Visible
		{
			get { return (System.Boolean)GetValue((int)FolderProfilePermissionFieldIndex.Visible, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.Visible, value); }
		}

		/// <summary>The FullAccess property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."FullAccess".<br/></remarks>
		public virtual System.Boolean FullAccess
		{
			get { return (System.Boolean)GetValue((int)FolderProfilePermissionFieldIndex.FullAccess, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.FullAccess, value); }
		}

		/// <summary>The CreatedDate property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."CreatedDate".<br/></remarks>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FolderProfilePermissionFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.CreatedDate, value); }
		}

		/// <summary>The CreatedByUserId property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."CreatedByUserId".<br/></remarks>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)FolderProfilePermissionFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.CreatedByUserId, value); }
		}

		/// <summary>The ModifiedDate property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."ModifiedDate".<br/></remarks>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FolderProfilePermissionFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.ModifiedDate, value); }
		}

		/// <summary>The ModifiedByUserId property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."ModifiedByUserId".<br/></remarks>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)FolderProfilePermissionFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)FolderProfilePermissionFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary>The RowVersion property of the Entity FolderProfilePermission<br/><br/></summary>
		/// <remarks>Mapped on  table field: "FolderProfilePermission"."RowVersion".<br/></remarks>
		public virtual byte[] RowVersion
		{
			// RowVersion has no setter. Its value comes only from the database.
			get { return (byte[])GetValue((int)FolderProfilePermissionFieldIndex.RowVersion, true); }
		}



		/// <summary>Gets / sets related entity of type 'FolderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual FolderEntity Folder
		{
			get { return _folder; }
			set
			{
				// During deserialization the reference is wired directly. Routing through the
				// folder's SetRelatedEntity there would re-add this entity to a collection that is
				// still being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncFolder(value);
				}
				else
				{
					// Assigning null only asks the current folder to drop this entity. When no
					// folder is set, this does nothing.
					if(value==null)
					{
						if(_folder != null)
						{
							_folder.UnsetRelatedEntity(this, "FolderProfilePermission");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FolderProfilePermission");
					}
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'ProfileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual ProfileEntity Profile
		{
			get { return _profile; }
			set
			{
				// During deserialization the reference is wired directly, for the same reason as
				// in Folder.
				if(this.IsDeserializing)
				{
					SetupSyncProfile(value);
				}
				else
				{
					// Assigning null only asks the current profile to drop this entity. When no
					// profile is set, this does nothing.
					if(value==null)
					{
						if(_profile != null)
						{
							_profile.UnsetRelatedEntity(this, "FolderProfilePermission");
						}
					}
					else
					{
						((IEntity2)value).SetRelatedEntity(this, "FolderProfilePermission");
					}
				}
			}
		}
	}
}
namespace SyteVio.G4Platform.DAL { 
	/// <summary>Used to connect to the PlatformDB Database </summary>
	public class PlatformClient
	{
    /// <summary>
    /// This lock guards _proxy and _platformService together, because the two must always refer to
    /// the same channel or both be null.
    /// </summary>
    private static object _locker = new object();
    private static System.ServiceModel.IClientChannel _proxy; 
    private static IPlatformService _platformService;
    private static System.ServiceModel.ChannelFactory<IPlatformService> _cf;
    static PlatformClient() {
      // "PlatformDB_TCP" must name a client endpoint in the application configuration. The factory
      // is built once and shared by every channel created later.
      _cf = new System.ServiceModel.ChannelFactory<IPlatformService>("PlatformDB_TCP");
      // This switches serialization to Fast for the whole process. With Fast, entity GetObjectData
      // and the deserialization constructor skip writing and reading the _folder and _profile
      // references.
      SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast;
    }
    public static IPlatformService Instance 
    {
      get {
        // The check and the reconnect run under one lock, so concurrent callers never open two
        // channels. ResetConnection takes the same lock again; this is allowed because Monitor
        // locks are re-entrant on the same thread.
        lock (_locker) {
          // Any state other than Opened triggers a reconnect, including Faulted, Closed and
          // Created. Callers therefore always get either an opened channel or null.
          if (_proxy == null || _proxy.State != System.ServiceModel.CommunicationState.Opened) {
            OpenConnection();
          }
          return _platformService;
        }
      }
    }
		private static void OpenConnection() {
      // At most two attempts are made. The loop stops as soon as _proxy is open. If both attempts
      // fail, _proxy and _platformService are left null, so Instance returns null rather than
      // throwing.
      for (int tries = 0; ((_proxy == null) || (_proxy.State != System.ServiceModel.CommunicationState.Opened)) && tries < 2; tries++) {
        try {
          // A non-null _proxy at this point means a channel exists but is not Opened. It is closed
          // or aborted after a two-second pause before a fresh channel is built.
          if (_proxy != null)
          {
            System.Threading.Thread.Sleep(2000);
            ResetConnection();
          }
          _platformService = _cf.CreateChannel();
          System.ServiceModel.IClientChannel newProxy = (System.ServiceModel.IClientChannel)_platformService;
          newProxy.Open();
          // _proxy is assigned only after Open succeeds, so the loop condition and Instance never
          // see a channel that failed to open.
          _proxy = newProxy;
        }
        catch (Exception) {
          System.Threading.Thread.Sleep(1000);
          ResetConnection();
        }
      }
    }
    public static void ResetConnection() {
      // This is the same lock as in Instance, so an external reset cannot interleave with a
      // reconnect in progress.
      lock (_locker) {
        if (_proxy != null) {
          try {
            // Close is only valid on a channel that is not faulted. A faulted channel must be
            // aborted instead, or Close would throw.
            if (_proxy.State != System.ServiceModel.CommunicationState.Faulted) {
                _proxy.Close();
            }
            else {
                _proxy.Abort();
            }
            _proxy.Dispose();
          }
          catch (Exception) {
          }
          _proxy = null;
        }
        // This is cleared even when _proxy was already null, because _platformService is the same
        // object as the channel and must not outlive it.
        _platformService = null;
      }
    }
		}
}
