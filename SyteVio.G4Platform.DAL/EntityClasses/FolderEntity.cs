using System;
using System.Collections.Generic;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'Folder'. <br/><br/></summary>
	[Serializable()]
	public class FolderEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Class Member Declarations
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity> _dashboard;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity> _folderProfilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity> _report;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity> _profileCollectionViaFolderProfilePermission;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static FolderEntity()
		{
			// This runs once per AppDomain, before any instance exists, so the static property
			// dictionaries are ready for every constructor.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Default CTor</summary>
		public FolderEntity()
			: base("FolderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor which will initialize the entity with the passed field collection, which should contain all fields. After construction, the IsDirty flag is set to true.</summary>
		/// <param name="fields">Fieldcollection to take as the base for this entity.</param>
		public FolderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("FolderEntity")
		{
			// The supplied fields are used as given, so the caller must pass a complete Folder
			// field set.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor which will initialize the Entity with the validator passed.</summary>
		/// <param name="validator">The validator object for this FolderEntity</param>
		public FolderEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("FolderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor which sets the PK value of this entity.</summary>
		/// <param name="iD">PK value for Folder which data should be fetched into this Folder object</param>
		public FolderEntity(System.Guid iD)
			: base("FolderEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The primary key is set after initialization so that SetValue works against the
			// fields that were just created. The entity still counts as new.
			this.ID = iD;
		}

		/// <summary>CTor which sets the PK value of this entity and the validator passed.</summary>
		/// <param name="iD">PK value for Folder which data should be fetched into this Folder object</param>
		/// <param name="validator">The custom validator implementation for this Folder</param>
		public FolderEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("FolderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FolderEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Fast serialization skips this block, so the four member collections stay null after
			// deserialization and FixupDeserialization is not called here.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Each GetValue key must match the name written by GetObjectData, and the four
				// reads stay in step with those writes. A collection written as null comes back
				// null and is rebuilt empty on first access through its property.
				_dashboard = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity>)info.GetValue("_dashboard", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity>));
				_folderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>)info.GetValue("_folderProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>));
				_report = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity>)info.GetValue("_report", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity>));
				_profileCollectionViaFolderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>)info.GetValue("_profileCollectionViaFolderProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>));


				// Fixup runs only after all four collections are restored, so it sees the complete
				// related data.
				base.FixupDeserialization(SyteVio.G4Platform.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Performs the desync setup when a FK field has been changed. For Field Type Entity Relations, this method will sync the new values to the referenced field, otherwise it calls the base class.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// __LLBLGENPRO_USER_CODE_REGION_START DesyncFKFieldHook

			// __LLBLGENPRO_USER_CODE_REGION_END
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
			// __LLBLGENPRO_USER_CODE_REGION_START PostDesyncFKFieldHook

			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Dashboard":
					this.Dashboard.Add((DashboardEntity)entity);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)entity);
					break;
				case "Report":
					this.Report.Add((ReportEntity)entity);
					break;
				// This name has no case in SetRelatedEntity or UnsetRelatedEntity, so profiles can
				// enter only through this prefetch path and cannot be removed by name.
				case "ProfileCollectionViaFolderProfilePermission":
					// __LLBLGENPRO_USER_CODE_REGION_START PreProcessAddMNCode
					// __LLBLGENPRO_USER_CODE_REGION_END
					this.ProfileCollectionViaFolderProfilePermission.IsReadOnly = false;
					this.ProfileCollectionViaFolderProfilePermission.Add((ProfileEntity)entity);
					// If Add throws, the flag stays false and the collection remains writable.
					this.ProfileCollectionViaFolderProfilePermission.IsReadOnly = true;
					// __LLBLGENPRO_USER_CODE_REGION_START PostProcessAddMNCode
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
				// Unknown property names are ignored silently, so a misspelled name fails without
				// any error.
				default:
					break;
			}
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check. If null, all one way relations are checked.</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays 0 and the answer
			// for null comes entirely from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Dashboard":
					this.Dashboard.Add((DashboardEntity)relatedEntity);
					// The set event is raised only after the entity is already in the collection,
					// so handlers see the updated collection.
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Report":
					this.Report.Add((ReportEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// The m:n profile collection falls through to here and is never set through this
				// method.
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity's property to null. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">entity to remove from the collection, or set to null</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Dashboard":
					// The base class does the removal and, when signalRelatedEntityManyToOne is
					// true, notifies the related side. The unset event is raised only after that.
					base.PerformRelatedEntityRemoval(this.Dashboard, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					base.PerformRelatedEntityRemoval(this.FolderProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "Report":
					base.PerformRelatedEntityRemoval(this.Report, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// With no matching case, nothing is removed and OnRelatedEntityUnset is not
				// raised.
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities depending on this entity, which forces them to be fetched, saved or deleted before this entity. So all entities returned in this list have to be saved first.</summary>
		/// <returns>List with all entities depending on this entity, which thus forces them to be fetched, saved or deleted before this entity. Will be empty if none are found.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No related entity has to be saved before a folder, so this list is always empty.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();



			return toReturn;
		}
		
		/// <summary>Gets a list of all entities depending on this entity, which forces them to be fetched, saved or deleted after this entity. So all entities returned in this list have to be saved afterwards.</summary>
		/// <returns>List with all entities depending on this entity, which thus forces them to be fetched, saved or deleted after this entity. Will be empty if none are found.</returns>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// This list is always empty as well. The child collections are handled through the
			// member-collection queues, not through this list.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();


			return toReturn;
		}

		/// <summary>Creates a new list with all EntityCollections of this entity. Usefull for generic fetch methods</summary>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			// Going through the properties creates any missing collection, so the three entries
			// are never null. The read-only m:n collection is left out on purpose.
			toReturn.Add(this.Dashboard);
			toReturn.Add(this.FolderProfilePermission);
			toReturn.Add(this.Report);

			return toReturn;
		}

		/// <summary>Gets the object data.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This condition must match the one in the deserialization constructor, or the reader
			// will ask for names that were never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// An empty collection, a null collection, or any collection on an entity marked
				// for deletion is written as null, so deserialization cannot tell an empty
				// collection from one that was never loaded.
				info.AddValue("_dashboard", ((_dashboard!=null) && (_dashboard.Count>0) && !this.MarkedForDeletion)?_dashboard:null);
				info.AddValue("_folderProfilePermission", ((_folderProfilePermission!=null) && (_folderProfilePermission.Count>0) && !this.MarkedForDeletion)?_folderProfilePermission:null);
				info.AddValue("_report", ((_report!=null) && (_report.Count>0) && !this.MarkedForDeletion)?_report:null);
				info.AddValue("_profileCollectionViaFolderProfilePermission", ((_profileCollectionViaFolderProfilePermission!=null) && (_profileCollectionViaFolderProfilePermission.Count>0) && !this.MarkedForDeletion)?_profileCollectionViaFolderProfilePermission:null);

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written whatever the optimization setting, so base fields survive
			// even when Fast skips the member collections.
			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the original value of the given field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestOriginalFieldValueForNull(FolderFieldIndex fieldIndex)
		{
			return ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)base.Fields[(int)fieldIndex]).IsNull;
		}

		/// <summary>Determines whether the current value (not yet persisted) of the given field is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns></returns>
		public bool TestCurrentFieldValueForNull(FolderFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets all relations of the FolderEntity as a list of IEntityRelation objects.</summary>
		public override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Platform.DAL.RelationClasses.FolderRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects, hence field contents that represent relations</summary>
		/// <returns>A Dictionary with per fieldname (the name of the property in the object) the value, or null if the value is not set/has no valid value</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			// The fields are read directly, so any collection never accessed shows up as null here
			// instead of an empty collection.
			toReturn.Add("Dashboard", _dashboard);
			toReturn.Add("FolderProfilePermission", _folderProfilePermission);
			toReturn.Add("Report", _report);
			toReturn.Add("ProfileCollectionViaFolderProfilePermission", _profileCollectionViaFolderProfilePermission);
			return toReturn;
		}

		/// <summary>Applies the active transaction context to any members present in this instance that are directly or indirectly using a ITransactableEntityProvider instance.</summary>
		protected override void AddInternalsToContext()
		{
			// Collections that were never created are skipped. A collection created later through
			// its property does not get the active context from this call.
			if(_dashboard != null)
			{
				this._dashboard.ActiveContext = base.ActiveContext;
			}
			if(_folderProfilePermission != null)
			{
				this._folderProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_report != null)
			{
				this._report.ActiveContext = base.ActiveContext;
			}
			if(_profileCollectionViaFolderProfilePermission != null)
			{
				this._profileCollectionViaFolderProfilePermission.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All four collections start as null and are created lazily by their property getters.
			_dashboard = null;
			_folderProfilePermission = null;
			_report = null;
			_profileCollectionViaFolderProfilePermission = null;

			// Dependency injection runs after the members are reset, so anything it injects is not
			// wiped out.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers

			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use by the DataBinding properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// Each field gets its own empty dictionary. The keys must match the field names, and a
			// repeated key would make the static constructor throw.
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ClientID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RecordName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentFolderID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerLocationID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FolderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Fields, IsNew and the validator are set before InitClassMembers, so anything hooked
			// into member setup sees a fully formed new entity.
			OnInitializing();
			base.Fields = fields;
			// Every constructor except the deserializing one marks the entity as new, even when a
			// primary key is supplied, so saving it inserts unless the state is changed.
			base.IsNew = true;

			base.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty

			// __LLBLGENPRO_USER_CODE_REGION_END

			OnInitialized();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'DashboardEntity' over the 1:n relation, using the relation between the fields:
		/// Folder.ID - Dashboard.FolderId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDashboard()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The filter compares against the current ID when this method is called. On a new
			// entity that has not been saved, the ID is the default Guid, so the filter matches
			// whatever rows have that value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.DashboardFields.FolderId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'FolderProfilePermissionEntity' over the 1:n relation, using the relation between the fields:
		/// Folder.ID - FolderProfilePermission.FolderID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFolderProfilePermission()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FolderProfilePermissionFields.FolderID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entities of type 'ReportEntity' over the 1:n relation, using the relation between the fields:
		/// Folder.ID - Report.FolderID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoReport()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.ReportFields.FolderID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket;
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the relations and filter to fetch the related entities of type 'ProfileEntity' over the m:n relation, using the relation between the fields:
		/// Folder.ID - FolderProfilePermission.FolderID. FolderProfilePermission.ProfileID - Profile.ID</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProfileCollectionViaFolderProfilePermission()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();

			// The aliases have to match: "FolderEntity__" on this side and
			// "FolderProfilePermission_" on the intermediate table. The predicate below filters on
			// the "FolderEntity__" alias.
			bucket.Relations.Add(FolderEntity.Relations.FolderProfilePermissionEntityUsingFolderID, "FolderEntity__", "FolderProfilePermission_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// Profile takes the empty alias, so the selected rows are the Profile rows themselves.
			bucket.Relations.Add(FolderProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, "FolderProfilePermission_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
			// The ID is filtered through the aliased Folder table rather than the intermediate
			// table's FolderID.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Platform.DAL.HelperClasses.FolderFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID, "FolderEntity__"));
			return bucket;
		}
		
		/// <summary>Creates a new IEntityFields object which has the structure of this entity type. This method is used by the constructors to create the IEntityFields object.</summary>
		/// <returns>Newly created IEntityFields object with the structure of this entity type.</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Platform.DAL.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(SyteVio.G4Platform.DAL.EntityType.FolderEntity);
		}

		/// <summary>Creates the type default value provider.</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates a new specific entityfactory instance. this method is required for the GetEntityFactory() and GetEntityCollection() methods in this base class.</summary>
		/// <returns>Entityfactory with entity type specific persistence info.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive prefetch.</summary>
		/// <param name="collectionsQueue">Queue to enqueue added member collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base collections go first, so the base class must dequeue its entries before
			// this class reads its own four.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of the four collections must match the Dequeue order in
			// GetFromMemberEntityCollectionsQueue and in CreateMemberEntityCollectionsQueue. Null
			// entries are queued too, so every position stays in place.
			collectionsQueue.Enqueue(_dashboard);
			collectionsQueue.Enqueue(_folderProfilePermission);
			collectionsQueue.Enqueue(_report);
			collectionsQueue.Enqueue(_profileCollectionViaFolderProfilePermission);
		}

		/// <summary>Gets from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts rely on the queue order set in AddToMemberEntityCollectionsQueue. Any
			// reordering makes the cast throw.
			_dashboard = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity>) collectionsQueue.Dequeue();
			_folderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>) collectionsQueue.Dequeue();
			_report = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity>) collectionsQueue.Dequeue();
			_profileCollectionViaFolderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has populated member collections, so e.g. prefetch has been called successfully.</summary>
		/// <returns>true if it has populated member collections, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts as populated, even when it is empty, because a getter
			// call is enough to create one.
			if(_dashboard != null)
			{
				return true;
			}
			if(_folderProfilePermission != null)
			{
				return true;
			}
			if(_report != null)
			{
				return true;
			}
			if(_profileCollectionViaFolderProfilePermission != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for recursive save.</summary>
		/// <param name="collectionsQueue">Queue to enqueue added member collections into.</param>
		/// <param name="requiredQueue">Queue with bits to specify whether a collection can be empty when doing the save routine recursively.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag taken from requiredQueue pairs with one collection, in the same order. A
			// false flag queues null in that position.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DashboardEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ReportEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory))) : null);
		}

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.FolderRelations Relations
		{
			// A new relations object is returned on every access, so changing aliases on a
			// relation does not leak into other queries.
			get { return new SyteVio.G4Platform.DAL.RelationClasses.FolderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// This dictionary is shared across all instances and is not locked, so it is meant to
			// be read only.
			get { return _customProperties; }
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DashboardEntity' over the 1:n relation, using the relation between the fields:
		/// Folder.ID - Dashboard.FolderId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDashboard
		{
			get
			{
				// A new collection and element are built on every access, so callers can change
				// the result without affecting other prefetch paths.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DashboardEntityFactory))), Relations.DashboardEntityUsingFolderId, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, (int)SyteVio.G4Platform.DAL.EntityType.DashboardEntity, 0, null, null, null, null, "Dashboard", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FolderProfilePermissionEntity' over the 1:n relation, using the relation between the fields:
		/// Folder.ID - FolderProfilePermission.FolderID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFolderProfilePermission
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderProfilePermissionEntityFactory))), Relations.FolderProfilePermissionEntityUsingFolderID, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, (int)SyteVio.G4Platform.DAL.EntityType.FolderProfilePermissionEntity, 0, null, null, null, null, "FolderProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ReportEntity' over the 1:n relation, using the relation between the fields:
		/// Folder.ID - Report.FolderID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathReport
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ReportEntityFactory))), Relations.ReportEntityUsingFolderID, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, (int)SyteVio.G4Platform.DAL.EntityType.ReportEntity, 0, null, null, null, null, "Report", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ProfileEntity' over the m:n relation, using the relation between the fields:
		/// Folder.ID - FolderProfilePermission.FolderID. FolderProfilePermission.ProfileID - Profile.ID</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathProfileCollectionViaFolderProfilePermission
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection relations = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
				// The relation is taken from a new FolderRelations instance on every call, so
				// setting aliases on it does not change any shared relation object.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.FolderProfilePermissionEntityUsingFolderID;
				intermediateRelation.SetAliases(string.Empty, "FolderProfilePermission_");
				// This join set is for fetching the m:n profiles. The intermediate relation above,
				// with its own aliases, is what ties each fetched profile back to its folder.
				relations.Add(Relations.FolderProfilePermissionEntityUsingFolderID, "FolderEntity__", "FolderProfilePermission_", SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				relations.Add(FolderProfilePermissionEntity.Relations.ProfileEntityUsingProfileID, "FolderProfilePermission_", string.Empty, SD.LLBLGen.Pro.ORMSupportClasses.JoinHint.None);
				// The value 0 and the nulls are left at the library defaults, so no row limit,
				// filter or sort is applied to the prefetch.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory))), intermediateRelation, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, 0, null, null, relations, null, "ProfileCollectionViaFolderProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Not serialized</remarks>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return FolderEntity.CustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the fieldname as the key,
		/// the Dictionary value is a Dictionary (string, value) of custom properties.</summary>
		/// <remarks>Not serialized</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for the fields of this entity type. The outer Dictionary has the fieldname as the key,
		/// the Dictionary value is a Dictionary (string, value) of custom properties.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FolderEntity.FieldsCustomProperties; }
		}
		#endregion

		#region Properties

		/// <summary> The ID property of the Entity Folder<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The primary key is a non-nullable Guid.
			get { return (System.Guid)GetValue((int)FolderFieldIndex.ID, true); }
			set	{ SetValue((int)FolderFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity Folder<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)FolderFieldIndex.ClientID, true); }
			set	{ SetValue((int)FolderFieldIndex.ClientID, value); }
		}

		/// <summary> The RecordName property of the Entity Folder<br/><br/></summary>
		public virtual System.String RecordName
		{
			get { return (System.String)GetValue((int)FolderFieldIndex.RecordName, true); }
			set	{ SetValue((int)FolderFieldIndex.RecordName, value); }
		}

		/// <summary> The ParentFolderID property of the Entity Folder<br/><br/></summary>
		public virtual Nullable<System.Guid> ParentFolderID
		{
			// Nullable fields are read with false, so a database NULL comes back as null instead
			// of a type default.
			get { return (Nullable<System.Guid>)GetValue((int)FolderFieldIndex.ParentFolderID, false); }
			set	{ SetValue((int)FolderFieldIndex.ParentFolderID, value); }
		}

		/// <summary> The OwnerUserID property of the Entity Folder<br/><br/></summary>
		public virtual Nullable<System.Guid> OwnerUserID
		{
			get { return (Nullable<System.Guid>)GetValue((int)FolderFieldIndex.OwnerUserID, false); }
			set	{ SetValue((int)FolderFieldIndex.OwnerUserID, value); }
		}

		/// <summary> The OwnerLocationID property of the Entity Folder<br/><br/></summary>
		public virtual Nullable<System.Guid> OwnerLocationID
		{
			get { return (Nullable<System.Guid>)GetValue((int)FolderFieldIndex.OwnerLocationID, false); }
			set	{ SetValue((int)FolderFieldIndex.OwnerLocationID, value); }
		}

		/// <summary> The CreatedDate property of the Entity Folder<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)FolderFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)FolderFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Folder<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)FolderFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)FolderFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Folder<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)FolderFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)FolderFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Folder<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)FolderFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)FolderFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Folder<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter, so it can only be filled by a fetch.
			get { return (System.Byte[])GetValue((int)FolderFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DashboardEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DashboardEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity> Dashboard
		{
			get
			{
				// Lazy creation means reading this property on an unfetched folder gives an empty
				// collection, not the stored children.
				if(_dashboard==null)
				{
					_dashboard = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<DashboardEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.DashboardEntityFactory)));
					// The collection is tied to this entity under "Folder", so children added to
					// it are linked back to this folder.
					_dashboard.SetContainingEntityInfo(this, "Folder");
				}
				return _dashboard;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FolderProfilePermissionEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FolderProfilePermissionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity> FolderProfilePermission
		{
			get
			{
				if(_folderProfilePermission==null)
				{
					_folderProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderProfilePermissionEntityFactory)));
					_folderProfilePermission.SetContainingEntityInfo(this, "Folder");
				}
				return _folderProfilePermission;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'ReportEntity' which are related to this entity via a relation of type '1:n'. If the collection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ReportEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity> Report
		{
			get
			{
				if(_report==null)
				{
					_report = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ReportEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ReportEntityFactory)));
					_report.SetContainingEntityInfo(this, "Folder");
				}
				return _report;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'ProfileEntity' which are related to this entity via a relation of type 'm:n'. If the collection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity> ProfileCollectionViaFolderProfilePermission
		{
			get
			{
				if(_profileCollectionViaFolderProfilePermission==null)
				{
					_profileCollectionViaFolderProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory)));
					// The m:n collection is never given containing-entity info, so adding profiles
					// here does not create permission rows.
					_profileCollectionViaFolderProfilePermission.IsReadOnly = true;
				}
				return _profileCollectionViaFolderProfilePermission;
			}
		}

		/// <summary>Gets the inheritance hierarchy this instance is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Gets a value indicating whether this entity is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the integer value of this type, which is the value of one of the enum entries of the enum EntityType.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		public override int LLBLGenProEntityTypeValue
		{
			get
			{
				// This value must match FolderEntity in EntityType, because the prefetch paths
				// above pass the same value as the source type.
				return (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity;
			}
		}
		#endregion

		/// <summary>Names of the member properties which contain related entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Dashboard</summary>
			public static readonly string Dashboard = "Dashboard";
			/// <summary>Member name FolderProfilePermission</summary>
			public static readonly string FolderProfilePermission = "FolderProfilePermission";
			/// <summary>Member name Report</summary>
			public static readonly string Report = "Report";
			/// <summary>Member name ProfileCollectionViaFolderProfilePermission</summary>
			public static readonly string ProfileCollectionViaFolderProfilePermission = "ProfileCollectionViaFolderProfilePermission";
		}
	}
}
