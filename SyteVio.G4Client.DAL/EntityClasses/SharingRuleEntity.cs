using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'SharingRule'.<br/><br/></summary>
	[Serializable]
	public class SharingRuleEntity : CommonEntityBase
		, ISharingRule
		, ISerializable		
	{
		#region Class Member Declarations
		private SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity> _sharingRuleProfile;
		private LocationEntity _location;
		private ObjectSharingEntity _objectSharing;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion

		/// <summary>Gets the related sharing rule profiles as a list of their interface type.</summary>
		public IList<ISharingRuleProfile> SharingRuleProfiles
		{
			// This returns a new list built on each call. Adding to or removing from it does not
			// change SharingRuleProfile.
			get { return this.SharingRuleProfile.Cast<ISharingRuleProfile>().ToList(); }
			// The list is read-only through this interface. Change the profiles through
			// SharingRuleProfile.
			set { throw new NotSupportedException(); }
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static SharingRuleEntity()
		{
			// This fills the shared dictionaries once per AppDomain, before any instance or static
			// property uses them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public SharingRuleEntity()
			: base("SharingRuleEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SharingRuleEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("SharingRuleEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SharingRuleEntity</param>
		public SharingRuleEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("SharingRuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SharingRule which data should be fetched into this SharingRule object</param>
		public SharingRuleEntity(System.Guid iD):
			base("SharingRuleEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The ID is only assigned here. The entity stays marked new until it is fetched.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for SharingRule which data should be fetched into this SharingRule object</param>
		/// <param name="validator">The custom validator object for this SharingRuleEntity</param>
		public SharingRuleEntity(System.Guid iD, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):
			base("SharingRuleEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Private CTor, for (de-)serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SharingRuleEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The fields below are read only when serialization optimization is not Fast. This
			// check must match the one in GetObjectData, or GetValue will ask for names that were
			// never written.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Keys here must match the names used in GetObjectData exactly. A null here means
				// the stream held no profiles, because empty collections are written as null.
				_sharingRuleProfile = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity>)info.GetValue("_sharingRuleProfile", typeof(SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity>));
				_location = (LocationEntity)info.GetValue("_location", typeof(LocationEntity));
				if(_location!=null)
				{
					// The AfterSave hook is reattached by hand because GetObjectData writes event
					// handlers out of the stream.
					_location.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_objectSharing = (ObjectSharingEntity)info.GetValue("_objectSharing", typeof(ObjectSharingEntity));
				if(_objectSharing!=null)
				{
					_objectSharing.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// This runs after all related members are restored, so the base class can rebind
				// fields against members that are already set.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has been modified.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a raw FK value breaks the link to the already-loaded related entity. The
			// related object is dropped without signalling it (signalRelatedEntity false) and
			// without resetting the FK fields, since the caller just set them.
			switch((SharingRuleFieldIndex)fieldIndex)
			{
				case SharingRuleFieldIndex.ObjectSharingID:
					// resetFKFields is false so the new ObjectSharingID value just written is
					// kept.
					DesetupSyncObjectSharing(true, false);
					break;
				case SharingRuleFieldIndex.LocationID:
					DesetupSyncLocation(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// This is called by prefetch path logic. Names that are not matched are ignored
			// without error.
			switch(propertyName)
			{
				case "Location":
					this.Location = (LocationEntity)entity;
					break;
				case "ObjectSharing":
					this.ObjectSharing = (ObjectSharingEntity)entity;
					break;
				case "SharingRuleProfile":
					// Profiles are appended, so each prefetched row adds one item; this does not
					// replace the collection.
					this.SharingRuleProfile.Add((SharingRuleProfileEntity)entity);
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if any of the fields underlying the contained properties have changed since they were last saved or fetched.</summary>
		/// <param name="propertyName">Name of 1-N related entity to check changes for, or null to check for fields.</param>
		/// <returns>true if the property with the name specified or one or more underlying fields have changed, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// The related entity calls this after it is assigned. The strings must match
			// MemberNames.
			switch(fieldName)
			{
				case "Location":
					this.SetupSyncLocation(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ObjectSharing":
					this.SetupSyncObjectSharing(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SharingRuleProfile":
					this.SharingRuleProfile.Add((SharingRuleProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;

			}
		}

		/// <summary> Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which has to be updated.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "Location":
					// The related side initiated this unset, so it is not signalled back (false),
					// and the FK field is reset (true).
					DesetupSyncLocation(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ObjectSharing":
					DesetupSyncObjectSharing(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SharingRuleProfile":
					// The removal goes through the base class, which decides by
					// signalRelatedEntityManyToOne whether the profile is told it lost its parent.
					base.PerformRelatedEntityRemoval(this.SharingRuleProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities referenced by this entity (depth = 1), which will be stored after this entity. </summary>
		/// <returns>List with all entities to persist</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity, because the profiles are reached through
			// GetMemberEntityCollections instead.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entities referenced by this entity (depth = 1), which depend on this entity. </summary>
		/// <returns>List with all entities to themselves</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Location and object sharing are returned as dependent entities, so a recursive save
			// stores them before this rule, whose FK fields point to them.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_location!=null)
			{
				toReturn.Add(_location);
			}
			if(_objectSharing!=null)
			{
				toReturn.Add(_objectSharing);
			}
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored as member variables in this entity (not subtype entity collections).</summary>
		/// <returns>List with all entities to themselves</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// The getter is used, so calling this forces an empty profile collection to be
			// created.
			toReturn.Add(this.SharingRuleProfile);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Profiles are written only when the collection holds at least one item and this
				// entity is not marked for deletion; otherwise null is stored, so the
				// deserializing side sees null rather than an empty collection.
				info.AddValue("_sharingRuleProfile", ((_sharingRuleProfile!=null) && (_sharingRuleProfile.Count>0) && !this.MarkedForDeletion)?_sharingRuleProfile:null);
				// A related entity is left out of the stream when this entity is marked for
				// deletion, so a deleted rule does not carry its location across serialization.
				info.AddValue("_location", (!this.MarkedForDeletion?_location:null));
				info.AddValue("_objectSharing", (!this.MarkedForDeletion?_objectSharing:null));
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets the related data (these are the related entities and related collections as well as FieldValues for fields which are mapped onto relations) of this entity. Only available for prefetched fields/relations.</summary>
		/// <returns>Dictionary with as Key the field/relation name, and as value the related entity/collection/fieldvalue. </returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Entries may be null when a relation was not fetched. All three keys are always
			// present.
			toReturn.Add("Location", _location);
			toReturn.Add("ObjectSharing", _objectSharing);
			toReturn.Add("SharingRuleProfile", _sharingRuleProfile);
			return toReturn;
		}



		/// <summary>Adds the internals to the context as associated with this element. This one is called for every element in a context graph. Used by the dependency finding algorithms. </summary>
		protected override void AddInternalsToContext()
		{
			// Each related member that is loaded joins the same context as this entity. Unloaded
			// ones are skipped.
			if(_sharingRuleProfile != null)
			{
				_sharingRuleProfile.ActiveContext = this.ActiveContext;
			}
			if(_location != null)
			{
				_location.ActiveContext = this.ActiveContext;
			}
			if(_objectSharing != null)
			{
				_objectSharing.ActiveContext = this.ActiveContext;
			}
		}


		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_sharingRuleProfile = null;
			_location = null;
			_objectSharing = null;

			// Members are cleared before dependency injection, so injected values are not
			// overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembersDeserialized
// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// There is one empty dictionary per field name. The set of names must match the
			// entity's fields, or field lookups by name fail with KeyNotFoundException.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Description", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SharingPermission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChangingOwnership", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ObjectSharingID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LocationID", fieldHashtable);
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
		
		/// <summary> Removes the sync logic for member _location</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index passed here names the field that is reset when resetFKFields is true.
			// It must stay LocationID, or a detached location would leave a stale foreign key.
			base.PerformDesetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", SharingRuleEntity.Relations.LocationEntityUsingLocationID, true, signalRelatedEntity, "SharingRule", resetFKFields, new int[] { (int)SharingRuleFieldIndex.LocationID } );		
			// The member is cleared only after the base call, which needs the old reference to
			// unhook its PropertyChanged handler.
			_location = null;
		}

		/// <summary> setups the sync logic for member _location</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLocation(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// The old location is detached first, with signalling and FK reset, so it never stays
			// subscribed to this entity after a new one is assigned. This also holds when the new
			// value is null.
			DesetupSyncLocation(true, true);
			_location = (LocationEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", SharingRuleEntity.Relations.LocationEntityUsingLocationID, true, new string[] {  } );
		}


		/// <summary> Handles property changed events on the object set by fieldname Location. It will Set the FK fields and perform factory logic for polymorphic relations</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnLocationPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _objectSharing</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncObjectSharing(bool signalRelatedEntity, bool resetFKFields)
		{
			// ObjectSharingID is the FK field reset when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _objectSharing, new PropertyChangedEventHandler( OnObjectSharingPropertyChanged ), "ObjectSharing", SharingRuleEntity.Relations.ObjectSharingEntityUsingObjectSharingID, true, signalRelatedEntity, "SharingRule", resetFKFields, new int[] { (int)SharingRuleFieldIndex.ObjectSharingID } );		
			_objectSharing = null;
		}

		/// <summary> setups the sync logic for member _objectSharing</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncObjectSharing(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Same order as for the location: detach the old object-sharing entity before storing
			// and hooking the new one.
			DesetupSyncObjectSharing(true, true);
			_objectSharing = (ObjectSharingEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _objectSharing, new PropertyChangedEventHandler( OnObjectSharingPropertyChanged ), "ObjectSharing", SharingRuleEntity.Relations.ObjectSharingEntityUsingObjectSharingID, true, new string[] {  } );
		}


		/// <summary> Handles property changed events on the object set by fieldname ObjectSharing. It will Set the FK fields and perform factory logic for polymorphic relations</summary>
		/// <param name="sender">sender of the event</param>
		/// <param name="e">event arguments</param>
		private void OnObjectSharingPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SharingRuleEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields must be set before IsNew and before InitClassMembers, which may read them
			// through injection hooks.
			this.Fields = fields;
			this.IsNew = true;

			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		/// <summary>Override which makes use of the static member _customProperties</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Override which makes use of the static member _fieldsCustomProperties</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		#region Included code
		/// <summary>Returns whether the value of the field specified is null in the field's original value.</summary>
		/// <param name="fieldIndex">The index of the field to check</param>
		public bool TestOriginalFieldValueForNull(SharingRuleFieldIndex fieldIndex)
		{
			return this.Fields[(int)fieldIndex].IsNull;
		}
		/// <summary>Returns whether the current value of the field specified is null.</summary>
		/// <param name="fieldIndex">The index of the field to check</param>
		public bool TestCurrentFieldValueForNull(SharingRuleFieldIndex fieldIndex)
		{
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#endregion


		#region Included Code

		/// <summary>Gets all relations of the SharingRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity has no relations.</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new SyteVio.G4Client.DAL.RelationClasses.SharingRuleRelations().GetAllRelations();
		}

		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entities of type 'SharingRuleProfile' to this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSharingRuleProfile() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This matches profiles whose SharingRuleID equals this entity's current ID value.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.SharingRuleProfileFields.SharingRuleID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ID));
			return bucket; 
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Location' to this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoLocation() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters on the current LocationID field, so a changed but unsaved FK fetches
			// the new target.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.LocationFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.LocationID));
			return bucket; 
		}
		/// <summary> Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'ObjectSharing' to this entity.</summary>
		/// <returns>IRelationPredicateBucket</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoObjectSharing() 
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(SyteVio.G4Client.DAL.HelperClasses.ObjectSharingFields.ID, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.ObjectSharingID));
			return bucket; 
		}
		
		#endregion

		#region Included Code

		/// <summary>Creates a new IEntityFields object.</summary>
		/// <returns></returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return SyteVio.G4Client.DAL.FactoryClasses.EntityFieldsFactory.CreateAllEntityFields(this.LLBLGenProEntityName);
		}
		#endregion
		/// <summary>Creates a new ITypeDefaultValue type which will provide a default value for a given .NET Type</summary>
		/// <returns>The requested ITypeDefaultValue type instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new SyteVio.G4Client.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates new entityfactory which is used by the base class for factory methods</summary>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SharingRuleEntityFactory));
		}


		#region Custom Methods
		/// <summary> Adds the member collections of this entity to the Queue specified, for transactional save operation using DQE</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{	
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// This may enqueue null when profiles were never loaded. The dequeue order in
			// GetFromMemberEntityCollectionsQueue must match.
			collectionsQueue.Enqueue(this._sharingRuleProfile);
		}

		/// <summary> Gets from the Queue specified, the member collections for transactional save operation using DQE</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// This dequeues in the same order as AddToMemberEntityCollectionsQueue after the base
			// class has taken its own entries.
			this._sharingRuleProfile = (SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity>) collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity has populated member collections.</summary>
		/// <returns>true if the entity has a populated member collection(s), false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any created collection counts as populated, even an empty one.
			if(this._sharingRuleProfile != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary> Add newly created member collections of this entity to the Queue specified, for transactional save operation using DQE</summary>
		/// <param name="collectionsQueue">Queue to add the member collections which are new to the queue</param>
		/// <param name="requiredQueue">Queue from which a flag is taken per member collection, which is true if the member collection has to be created, and false otherwise.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken per member collection, in declaration order. A false flag enqueues
			// null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SharingRuleProfileEntityFactory))) : null);
		}
		#endregion

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Client.DAL.RelationClasses.SharingRuleRelations Relations
		{
			// A new relations object is returned on each access.
			get { return new SyteVio.G4Client.DAL.RelationClasses.SharingRuleRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SharingRuleProfile' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathSharingRuleProfile
		{
			get
			{
				// This is a one-to-many path from this entity to its profiles, keyed by
				// SharingRuleID.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SharingRuleProfileEntityFactory))), SharingRuleEntity.Relations.SharingRuleProfileEntityUsingSharingRuleID, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleProfileEntity, 0, null, null, null, null, "SharingRuleProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'Location' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathLocation
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.LocationEntityFactory))), SharingRuleEntity.Relations.LocationEntityUsingLocationID, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, 0, null, null, null, null, "Location", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'ObjectSharing' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathObjectSharing
		{
			get
			{
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2( new SyteVio.G4Client.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.ObjectSharingEntityFactory))), SharingRuleEntity.Relations.ObjectSharingEntityUsingObjectSharingID, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity, (int)SyteVio.G4Client.DAL.EntityType.ObjectSharingEntity, 0, null, null, null, null, "ObjectSharing", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> The ID property of the Entity SharingRule</summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)SharingRuleFieldIndex.ID, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.ID, value); }
		}

		/// <summary> The Name property of the Entity SharingRule</summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)SharingRuleFieldIndex.Name, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.Name, value); }
		}

		/// <summary> The Description property of the Entity SharingRule</summary>
		public virtual System.String Description
		{
			get { return (System.String)GetValue((int)SharingRuleFieldIndex.Description, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.Description, value); }
		}

		/// <summary> The SharingPermission property of the Entity SharingRule</summary>
		public virtual System.Int32 SharingPermission
		{
			get { return (System.Int32)GetValue((int)SharingRuleFieldIndex.SharingPermission, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.SharingPermission, value); }
		}

		/// <summary> The ChangingOwnership property of the Entity SharingRule</summary>
		public virtual System.Int32 ChangingOwnership
		{
			get { return (System.Int32)GetValue((int)SharingRuleFieldIndex.ChangingOwnership, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.ChangingOwnership, value); }
		}

		/// <summary> The ObjectSharingID property of the Entity SharingRule</summary>
		public virtual System.Guid ObjectSharingID
		{
			get { return (System.Guid)GetValue((int)SharingRuleFieldIndex.ObjectSharingID, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.ObjectSharingID, value); }
		}

		/// <summary> The LocationID property of the Entity SharingRule</summary>
		public virtual System.Guid LocationID
		{
			get { return (System.Guid)GetValue((int)SharingRuleFieldIndex.LocationID, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.LocationID, value); }
		}

		/// <summary> The CreatedDate property of the Entity SharingRule</summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)SharingRuleFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserId property of the Entity SharingRule</summary>
		public virtual System.Guid CreatedByUserId
		{
			get { return (System.Guid)GetValue((int)SharingRuleFieldIndex.CreatedByUserId, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.CreatedByUserId, value); }
		}

		/// <summary> The ModifiedDate property of the Entity SharingRule</summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)SharingRuleFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserId property of the Entity SharingRule</summary>
		public virtual System.Guid ModifiedByUserId
		{
			get { return (System.Guid)GetValue((int)SharingRuleFieldIndex.ModifiedByUserId, true); }
			set	{ SetValue((int)SharingRuleFieldIndex.ModifiedByUserId, value); }
		}

		/// <summary> The RowVersion property of the Entity SharingRule</summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has no setter. It is read-only and filled by fetch or save.
			get { return (System.Byte[])GetValue((int)SharingRuleFieldIndex.RowVersion, true); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'SharingRuleProfileEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SharingRuleProfileEntity))]
		public virtual SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity> SharingRuleProfile
		{
			get
			{
				// The collection is created lazily on first read, so _sharingRuleProfile can be
				// null while SharingRuleProfile is never null. Code that reads the field directly
				// must handle null.
				if(_sharingRuleProfile==null)
				{
					_sharingRuleProfile = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SharingRuleProfileEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Client.DAL.FactoryClasses.SharingRuleProfileEntityFactory)));
					// This binds the collection to this entity under the "SharingRule" relation
					// name, so added profiles get their parent reference set.
					_sharingRuleProfile.SetContainingEntityInfo(this, "SharingRule");
				}
				return _sharingRuleProfile;
			}
		}

		/// <summary> Gets / sets related entity of type 'LocationEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual LocationEntity Location
		{
			get { return _location; }
			set
			{
				// During deserialization the sync is set up directly. The normal path routes
				// through the related entity's SetRelatedEntity, which calls back into this class.
				if(this.IsDeserializing)
				{
					SetupSyncLocation(value);
				}
				else
				{
					// Assigning null does nothing when no location is loaded. Otherwise the
					// location is asked to unset this entity, and the detach happens through
					// UnsetRelatedEntity.
					if(value==null)
					{
						if(_location != null)
						{
							_location.UnsetRelatedEntity(this, "SharingRule");
						}
					}
					else
					{
						((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "SharingRule");
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'ObjectSharingEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ObjectSharingEntity ObjectSharing
		{
			get { return _objectSharing; }
			set
			{
				// As with Location, deserialization bypasses the round trip through the related
				// entity.
				if(this.IsDeserializing)
				{
					SetupSyncObjectSharing(value);
				}
				else
				{
					if(value==null)
					{
						if(_objectSharing != null)
						{
							_objectSharing.UnsetRelatedEntity(this, "SharingRule");
						}
					}
					else
					{
						((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "SharingRule");
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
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
			get { return (int)SyteVio.G4Client.DAL.EntityType.SharingRuleEntity; }
		}
		#endregion

		#region Member Names
		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Location</summary>
			public static readonly string Location = "Location";
			/// <summary>Member name ObjectSharing</summary>
			public static readonly string ObjectSharing = "ObjectSharing";
			/// <summary>Member name SharingRuleProfile</summary>
			public static readonly string SharingRuleProfile = "SharingRuleProfile";
		}
		#endregion
	}
}
