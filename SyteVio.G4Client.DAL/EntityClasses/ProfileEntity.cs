using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Profile'.<br/><br/></summary>
	[Serializable]
	public class ProfileEntity : CommonEntityBase, ISerializable, IProfile
	{
		private EntityCollection<ApplicationProfileEntity> _applicationProfile;
		private EntityCollection<ComponentProfileEntity> _componentProfile;
		private EntityCollection<FieldProfilePermissionEntity> _fieldProfilePermission;
		private EntityCollection<FilterProfileEntity> _filterProfile;
		private EntityCollection<FolderProfilePermissionEntity> _folderProfilePermission;
		private EntityCollection<ProfileAccessDateEntity> _profileAccessDate;
		private EntityCollection<ProfileAccessIPEntity> _profileAccessIP;
		private EntityCollection<ProfileFormEntity> _profileForm;
		private EntityCollection<ProfilePermissionEntity> _profilePermission;
		private EntityCollection<SharingRuleProfileEntity> _sharingRuleProfile;
		private EntityCollection<TemplateProfileEntity> _templateProfile;
		private EntityCollection<UserProfileEntity> _userProfile;
		private EntityCollection<ViewProfileEntity> _viewProfile;
		private LocationEntity _location;
		private RegionEntity _region;
		private ProfileAccessTimeEntity _profileAccessTime;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		static ProfileEntity() { SetupCustomPropertyHashtables(); }
		
		/// <summary>CTor</summary>
		public ProfileEntity():base("ProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used for entity projections</remarks>
		public ProfileEntity(IEntityFields2 fields):base("ProfileEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this ProfileEntity</param>
		public ProfileEntity(IValidator validator):base("ProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}
				
		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Profile which data should be fetched into this Profile object</param>
		public ProfileEntity(System.Guid iD):base("ProfileEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.ID = iD;
		}

		/// <summary>CTor</summary>
		/// <param name="iD">PK value for Profile which data should be fetched into this Profile object</param>
		/// <param name="validator">The custom validator object for this ProfileEntity</param>
		public ProfileEntity(System.Guid iD, IValidator validator):base("ProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Members are read back only when serialization is not in Fast mode. This must use the
			// same test as GetObjectData, or the reader will look for keys the writer never added.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key read here must match, letter for letter, a key that GetObjectData adds.
				// An empty collection was written as null, so after deserialization the field may
				// be null. The lazy property getter then creates a fresh collection.
				this._applicationProfile = (EntityCollection<ApplicationProfileEntity>)info.GetValue("_applicationProfile", typeof(EntityCollection<ApplicationProfileEntity>));
				this._componentProfile = (EntityCollection<ComponentProfileEntity>)info.GetValue("_componentProfile", typeof(EntityCollection<ComponentProfileEntity>));
				this._fieldProfilePermission = (EntityCollection<FieldProfilePermissionEntity>)info.GetValue("_fieldProfilePermission", typeof(EntityCollection<FieldProfilePermissionEntity>));
				this._filterProfile = (EntityCollection<FilterProfileEntity>)info.GetValue("_filterProfile", typeof(EntityCollection<FilterProfileEntity>));
				this._folderProfilePermission = (EntityCollection<FolderProfilePermissionEntity>)info.GetValue("_folderProfilePermission", typeof(EntityCollection<FolderProfilePermissionEntity>));
				this._profileAccessDate = (EntityCollection<ProfileAccessDateEntity>)info.GetValue("_profileAccessDate", typeof(EntityCollection<ProfileAccessDateEntity>));
				this._profileAccessIP = (EntityCollection<ProfileAccessIPEntity>)info.GetValue("_profileAccessIP", typeof(EntityCollection<ProfileAccessIPEntity>));
				this._profileForm = (EntityCollection<ProfileFormEntity>)info.GetValue("_profileForm", typeof(EntityCollection<ProfileFormEntity>));
				this._profilePermission = (EntityCollection<ProfilePermissionEntity>)info.GetValue("_profilePermission", typeof(EntityCollection<ProfilePermissionEntity>));
				this._sharingRuleProfile = (EntityCollection<SharingRuleProfileEntity>)info.GetValue("_sharingRuleProfile", typeof(EntityCollection<SharingRuleProfileEntity>));
				this._templateProfile = (EntityCollection<TemplateProfileEntity>)info.GetValue("_templateProfile", typeof(EntityCollection<TemplateProfileEntity>));
				this._userProfile = (EntityCollection<UserProfileEntity>)info.GetValue("_userProfile", typeof(EntityCollection<UserProfileEntity>));
				this._viewProfile = (EntityCollection<ViewProfileEntity>)info.GetValue("_viewProfile", typeof(EntityCollection<ViewProfileEntity>));
				// A related single entity comes back without its AfterSave subscription, because
				// GetObjectData does not serialize event handlers. So the subscription is
				// re-attached here for each one that is present.
				this._location = (LocationEntity)info.GetValue("_location", typeof(LocationEntity));
				// A null here means there was no related Location, or this entity was marked for
				// deletion when it was written. Either way, no handler is attached.
				if(this._location!=null)
				{
					this._location.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This follows the same re-hooking rule as Location. A null Region gets no
				// AfterSave handler.
				this._region = (RegionEntity)info.GetValue("_region", typeof(RegionEntity));
				if(this._region!=null)
				{
					this._region.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// ProfileAccessTime is re-hooked like Location and Region, even though its foreign
				// key lives on the related entity and not on this one.
				this._profileAccessTime = (ProfileAccessTimeEntity)info.GetValue("_profileAccessTime", typeof(ProfileAccessTimeEntity));
				if(this._profileAccessTime!=null)
				{
					this._profileAccessTime.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs only after every member field has been assigned. Moving it above the
				// reads would run it before the related entities are present.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field value has been changed. The entity related by the FK field will be dereferenced and optionally marked for deletion</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// This is reached when a foreign key field on this entity changes value directly. The
			// entity that the old key pointed to is dropped so the object graph and the key do not
			// disagree.
			switch((ProfileFieldIndex)fieldIndex)
			{
				// The related Location is told of the change (signal true). The FK field is not
				// reset (reset false), because the caller has just set it to the new value.
				case ProfileFieldIndex.OwnerLocationID:
					DesetupSyncLocation(true, false);
					break;
				// Region follows the same rule as Location: signal the old Region and keep the new
				// OwnerRegionID.
				case ProfileFieldIndex.OwnerRegionID:
					DesetupSyncRegion(true, false);
					break;
				// Fields that are not foreign keys, such as ID or Name, fall through to the base
				// handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is incorrect, it will throw an exception.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The switch labels must match the MemberNames values and the keys in GetRelatedData.
			// An unknown name reaches default and changes nothing. A wrong entity type for a known
			// name throws InvalidCastException at the cast.
			switch(propertyName)
			{
				// Single-valued relations go through the property setter, so the usual two-sided
				// sync applies. Collection relations below are added to, never replaced.
				case "Location":
					this.Location = (LocationEntity)entity;
					break;
				case "Region":
					this.Region = (RegionEntity)entity;
					break;
				// For collection members, the getter creates the collection on first use, so Add
				// never meets a null collection.
				case "ApplicationProfile":
					this.ApplicationProfile.Add((ApplicationProfileEntity)entity);
					break;
				case "ComponentProfile":
					this.ComponentProfile.Add((ComponentProfileEntity)entity);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)entity);
					break;
				case "FilterProfile":
					this.FilterProfile.Add((FilterProfileEntity)entity);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)entity);
					break;
				case "ProfileAccessDate":
					this.ProfileAccessDate.Add((ProfileAccessDateEntity)entity);
					break;
				case "ProfileAccessIP":
					this.ProfileAccessIP.Add((ProfileAccessIPEntity)entity);
					break;
				case "ProfileForm":
					this.ProfileForm.Add((ProfileFormEntity)entity);
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)entity);
					break;
				case "SharingRuleProfile":
					this.SharingRuleProfile.Add((SharingRuleProfileEntity)entity);
					break;
				case "TemplateProfile":
					this.TemplateProfile.Add((TemplateProfileEntity)entity);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)entity);
					break;
				case "ViewProfile":
					this.ViewProfile.Add((ViewProfileEntity)entity);
					break;
				// ProfileAccessTime is one-to-one and held as a single reference, so it is
				// assigned rather than added.
				case "ProfileAccessTime":
					this.ProfileAccessTime = (ProfileAccessTimeEntity)entity;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one-way relation.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way, so every name defers to the base class.
			switch(propertyName)
			{
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">The related entity to set the property to.</param>
		/// <param name="fieldName"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This is the receiving end used when a related entity links itself to this Profile.
			// Each case updates local state first and then raises OnRelatedEntitySet. Unknown
			// names are ignored.
			switch(fieldName)
			{
				// SetupSyncLocation first detaches any previous Location and then attaches the new
				// one. The event is raised after that, so handlers see the final state.
				case "Location":
					SetupSyncLocation(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "Region":
					SetupSyncRegion(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// Adding to the collection does not check for an entity that is already present.
				// Whether a duplicate is allowed is up to EntityCollection.
				case "ApplicationProfile":
					this.ApplicationProfile.Add((ApplicationProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ComponentProfile":
					this.ComponentProfile.Add((ComponentProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					this.FilterProfile.Add((FilterProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfileAccessDate":
					this.ProfileAccessDate.Add((ProfileAccessDateEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfileAccessIP":
					this.ProfileAccessIP.Add((ProfileAccessIPEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfileForm":
					this.ProfileForm.Add((ProfileFormEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "SharingRuleProfile":
					this.SharingRuleProfile.Add((SharingRuleProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateProfile":
					this.TemplateProfile.Add((TemplateProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "UserProfile":
					this.UserProfile.Add((UserProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ViewProfile":
					this.ViewProfile.Add((ViewProfileEntity)relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				// This is the one-to-one side whose foreign key is on ProfileAccessTime. It uses
				// the sync helper rather than a collection Add.
				case "ProfileAccessTime":
					SetupSyncProfileAccessTime(relatedEntity);
					OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relates to the fieldname specified.</summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		/// <param name="signalRelatedEntityManyToOne">Should be true typically. If true, the related entity is signalled about the removal.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// This is the counterpart of SetRelatedEntity. Single references are cleared through
			// their desetup helpers, and collections remove the entity through the base class.
			switch(fieldName)
			{
				// The call passes signal false because the related entity started this removal, so
				// signalling it back would loop. It passes reset true, so OwnerLocationID is
				// cleared along with the reference.
				case "Location":
					DesetupSyncLocation(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// Region uses the same flags as Location: no signal back, and OwnerRegionID is
				// reset.
				case "Region":
					DesetupSyncRegion(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// signalRelatedEntityManyToOne is passed through unchanged. When it is false, the
				// removed entity is not told that it lost its Profile.
				case "ApplicationProfile":
					base.PerformRelatedEntityRemoval(this.ApplicationProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ComponentProfile":
					base.PerformRelatedEntityRemoval(this.ComponentProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					base.PerformRelatedEntityRemoval(this.FieldProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					base.PerformRelatedEntityRemoval(this.FilterProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					base.PerformRelatedEntityRemoval(this.FolderProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfileAccessDate":
					base.PerformRelatedEntityRemoval(this.ProfileAccessDate, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfileAccessIP":
					base.PerformRelatedEntityRemoval(this.ProfileAccessIP, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfileForm":
					base.PerformRelatedEntityRemoval(this.ProfileForm, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					base.PerformRelatedEntityRemoval(this.ProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "SharingRuleProfile":
					base.PerformRelatedEntityRemoval(this.SharingRuleProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateProfile":
					base.PerformRelatedEntityRemoval(this.TemplateProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "UserProfile":
					base.PerformRelatedEntityRemoval(this.UserProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ViewProfile":
					base.PerformRelatedEntityRemoval(this.ViewProfile, relatedEntity, signalRelatedEntityManyToOne);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				// ProfileAccessTime carries the foreign key, so nothing on this entity is reset,
				// whatever flag is passed.
				case "ProfileAccessTime":
					DesetupSyncProfileAccessTime(false, true);
					OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a list with all related entities. This can be different from the set referenced, in that the entities in the result list don't have to be directly releated to this entity.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependingRelatedEntities() 
		{
			// This returns the entities that hold a foreign key to this Profile. Only the
			// one-to-one ProfileAccessTime is tracked that way here. The collection members are
			// reported through GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			// A null ProfileAccessTime simply leaves the list empty, and the method never returns
			// null.
			if(_profileAccessTime!=null)
			{
				toReturn.Add(_profileAccessTime);
			}
			return toReturn;
		}
		
		/// <summary>Returns a list with all related entities. This can be different from the set referenced, in that the entities in the result list don't have to be directly releated to this entity.</summary>
		/// <returns></returns>
		public override List<IEntity2> GetDependentRelatedEntities() 
		{
			// This returns the entities that this Profile points at through its own foreign keys,
			// OwnerLocationID and OwnerRegionID. Those entities hold the keys that this entity's
			// foreign keys refer to.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only references that are already loaded or set are included. A foreign key value
			// with no loaded entity adds nothing.
			if(_location!=null)
			{
				toReturn.Add(_location);
			}
			if(_region!=null)
			{
				toReturn.Add(_region);
			}
			return toReturn;
		}
		
		/// <summary>Gets all member entity collections of this entity.</summary>
		/// <returns></returns>
		public override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			// Reading through the properties rather than the fields creates every missing
			// collection. After this call, all thirteen member collections are non-null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApplicationProfile);
			toReturn.Add(this.ComponentProfile);
			toReturn.Add(this.FieldProfilePermission);
			toReturn.Add(this.FilterProfile);
			toReturn.Add(this.FolderProfilePermission);
			toReturn.Add(this.ProfileAccessDate);
			toReturn.Add(this.ProfileAccessIP);
			toReturn.Add(this.ProfileForm);
			toReturn.Add(this.ProfilePermission);
			toReturn.Add(this.SharingRuleProfile);
			toReturn.Add(this.TemplateProfile);
			toReturn.Add(this.UserProfile);
			toReturn.Add(this.ViewProfile);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Members are written only outside Fast mode, and the deserialization constructor
			// reads them under the same condition. The two must stay paired.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A null collection, an empty one, or any collection of an entity marked for
				// deletion is written as null. This keeps deleted graphs and empty sets out of the
				// stream, so an empty collection does not survive a round trip as an empty object.
				info.AddValue("_applicationProfile", ((_applicationProfile!=null) && (_applicationProfile.Count>0) && !this.MarkedForDeletion) ? _applicationProfile : null);
				info.AddValue("_componentProfile", ((_componentProfile!=null) && (_componentProfile.Count>0) && !this.MarkedForDeletion) ? _componentProfile : null);
				info.AddValue("_fieldProfilePermission", ((_fieldProfilePermission!=null) && (_fieldProfilePermission.Count>0) && !this.MarkedForDeletion) ? _fieldProfilePermission : null);
				info.AddValue("_filterProfile", ((_filterProfile!=null) && (_filterProfile.Count>0) && !this.MarkedForDeletion) ? _filterProfile : null);
				info.AddValue("_folderProfilePermission", ((_folderProfilePermission!=null) && (_folderProfilePermission.Count>0) && !this.MarkedForDeletion) ? _folderProfilePermission : null);
				info.AddValue("_profileAccessDate", ((_profileAccessDate!=null) && (_profileAccessDate.Count>0) && !this.MarkedForDeletion) ? _profileAccessDate : null);
				info.AddValue("_profileAccessIP", ((_profileAccessIP!=null) && (_profileAccessIP.Count>0) && !this.MarkedForDeletion) ? _profileAccessIP : null);
				info.AddValue("_profileForm", ((_profileForm!=null) && (_profileForm.Count>0) && !this.MarkedForDeletion) ? _profileForm : null);
				info.AddValue("_profilePermission", ((_profilePermission!=null) && (_profilePermission.Count>0) && !this.MarkedForDeletion) ? _profilePermission : null);
				info.AddValue("_sharingRuleProfile", ((_sharingRuleProfile!=null) && (_sharingRuleProfile.Count>0) && !this.MarkedForDeletion) ? _sharingRuleProfile : null);
				info.AddValue("_templateProfile", ((_templateProfile!=null) && (_templateProfile.Count>0) && !this.MarkedForDeletion) ? _templateProfile : null);
				info.AddValue("_userProfile", ((_userProfile!=null) && (_userProfile.Count>0) && !this.MarkedForDeletion) ? _userProfile : null);
				info.AddValue("_viewProfile", ((_viewProfile!=null) && (_viewProfile.Count>0) && !this.MarkedForDeletion) ? _viewProfile : null);
				// Single references are written even when this entity is not deleted but the
				// reference is null. Only MarkedForDeletion forces a null.
				info.AddValue("_location", (!this.MarkedForDeletion ? _location : null));
				info.AddValue("_region", (!this.MarkedForDeletion ? _region : null));
				info.AddValue("_profileAccessTime", (!this.MarkedForDeletion ? _profileAccessTime : null));
			}
			// The base class writes its own state after these members, whatever the optimization
			// mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if it was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(ProfileFieldIndex fieldIndex)
		{
			// This reads the stored field's IsNull flag. It reflects the value as read from
			// storage, not any value assigned since.
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">FieldIndex of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(ProfileFieldIndex fieldIndex)
		{
			// Unlike the method above, this checks the current value, so a field set after fetch
			// is judged by its new value.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a collection of all EntityRelation objects for which this entity is the parent (PK) side. For subtypes, the method will branch out to other subtype implementations</summary>
		/// <returns>A List{T} with EntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new ProfileRelations is created on every call, so the returned list is not shared
			// between callers.
			return new ProfileRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This filters ApplicationProfile rows on ProfileId equal to this entity's ID. The ID
			// must be set before the bucket is useful. Note the mixed casing: ProfileId here,
			// ProfileID in most other relations, which follows each field's declared name.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ApplicationProfileFields.ProfileId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoComponentProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ComponentProfileFields.ProfileId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFieldProfilePermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FieldProfilePermissionFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFilterProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FilterProfileFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFolderProfilePermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(FolderProfilePermissionFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfileAccessDate()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileAccessDateFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfileAccessIP()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileAccessIPFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfileForm()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFormFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfilePermission()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfilePermissionFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSharingRuleProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SharingRuleProfileFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateProfileFields.ProfileId, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoUserProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// For example, a Profile whose ID is G yields the predicate UserProfile.ProfileID = G.
			// Every 1:n RelationInfo method here follows that pattern with its own foreign key
			// field.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(UserProfileFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoViewProfile()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ViewProfileFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoLocation()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the many-to-one direction. It compares Location.ID to this entity's
			// OwnerLocationID, which is nullable, so the predicate value may be null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(LocationFields.ID, null, ComparisonOperator.Equal, this.OwnerLocationID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoRegion()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Region works like Location, keyed on the nullable OwnerRegionID.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(RegionFields.ID, null, ComparisonOperator.Equal, this.OwnerRegionID));
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfileAccessTime()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// This is the one-to-one direction, in which the foreign key is on ProfileAccessTime.
			// So it filters that entity's ProfileID on this entity's ID, not the reverse.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileAccessTimeFields.ProfileID, null, ComparisonOperator.Equal, this.ID));
			return toReturn;
		}

		/// <summary>Creates a new IEntityFields2 object holding all fields of this entity.</summary>
		/// <returns></returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// The field set is looked up by the entity name passed to the base constructor,
			// "ProfileEntity". Renaming that string would break field creation.
			return EntityFieldsFactory.CreateAllEntityFields(base.LLBLGenProEntityName);
		}
		
		/// <summary>Creates new ITypeDefaultValue implementation</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance</summary>
		/// <returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from a shared cache and is not created per entity.
			return EntityFactoryCache2.GetEntityFactory(typeof(ProfileEntityFactory));
		}
		
		/// <summary>Adds the member collections queue (used for prefetch path logic) so derived classes can add their own member collections to prefetch as well</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues its collections first, and this class appends its thirteen
			// in a fixed order. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use this same order, or collections get
			// assigned to the wrong members.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Raw fields are enqueued, so nulls go in for collections that were never created. The
			// dequeue side restores them as null.
			collectionsQueue.Enqueue(_applicationProfile);
			collectionsQueue.Enqueue(_componentProfile);
			collectionsQueue.Enqueue(_fieldProfilePermission);
			collectionsQueue.Enqueue(_filterProfile);
			collectionsQueue.Enqueue(_folderProfilePermission);
			collectionsQueue.Enqueue(_profileAccessDate);
			collectionsQueue.Enqueue(_profileAccessIP);
			collectionsQueue.Enqueue(_profileForm);
			collectionsQueue.Enqueue(_profilePermission);
			collectionsQueue.Enqueue(_sharingRuleProfile);
			collectionsQueue.Enqueue(_templateProfile);
			collectionsQueue.Enqueue(_userProfile);
			collectionsQueue.Enqueue(_viewProfile);
		}
		
		/// <summary>Gets the member collections queue from the queue (used for prefetch path logic) so derived classes can read their own member collections from prefetch as well</summary>
		/// <param name="collectionsQueue">The queue to read the collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues before this class, mirroring the enqueue order. Each cast assumes
			// the queue position holds the matching collection type, and a mismatch throws
			// InvalidCastException.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_applicationProfile = (EntityCollection<ApplicationProfileEntity>) collectionsQueue.Dequeue();
			_componentProfile = (EntityCollection<ComponentProfileEntity>) collectionsQueue.Dequeue();
			_fieldProfilePermission = (EntityCollection<FieldProfilePermissionEntity>) collectionsQueue.Dequeue();
			_filterProfile = (EntityCollection<FilterProfileEntity>) collectionsQueue.Dequeue();
			_folderProfilePermission = (EntityCollection<FolderProfilePermissionEntity>) collectionsQueue.Dequeue();
			_profileAccessDate = (EntityCollection<ProfileAccessDateEntity>) collectionsQueue.Dequeue();
			_profileAccessIP = (EntityCollection<ProfileAccessIPEntity>) collectionsQueue.Dequeue();
			_profileForm = (EntityCollection<ProfileFormEntity>) collectionsQueue.Dequeue();
			_profilePermission = (EntityCollection<ProfilePermissionEntity>) collectionsQueue.Dequeue();
			_sharingRuleProfile = (EntityCollection<SharingRuleProfileEntity>) collectionsQueue.Dequeue();
			_templateProfile = (EntityCollection<TemplateProfileEntity>) collectionsQueue.Dequeue();
			_userProfile = (EntityCollection<UserProfileEntity>) collectionsQueue.Dequeue();
			_viewProfile = (EntityCollection<ViewProfileEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has any member entity collection instantiated</summary>
		/// <returns>True if a member collection is set, otherwise the result of the base class</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any non-null collection counts, even an empty one. A collection that was only
			// touched through its getter therefore makes this return true.
			if(_applicationProfile!=null)
			{
				return true;
			}
			if(_componentProfile!=null)
			{
				return true;
			}
			if(_fieldProfilePermission!=null)
			{
				return true;
			}
			if(_filterProfile!=null)
			{
				return true;
			}
			if(_folderProfilePermission!=null)
			{
				return true;
			}
			if(_profileAccessDate!=null)
			{
				return true;
			}
			if(_profileAccessIP!=null)
			{
				return true;
			}
			if(_profileForm!=null)
			{
				return true;
			}
			if(_profilePermission!=null)
			{
				return true;
			}
			if(_sharingRuleProfile!=null)
			{
				return true;
			}
			if(_templateProfile!=null)
			{
				return true;
			}
			if(_userProfile!=null)
			{
				return true;
			}
			if(_viewProfile!=null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue (used for prefetch path logic)</summary>
		/// <param name="requiredQueue">Boolean array with true indicating the MemberEntityCollection at that position has to be initialized.</param>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One flag is consumed from requiredQueue per collection, in the same order as the
			// other queue methods. Too few flags throws InvalidOperationException from Dequeue. A
			// false flag enqueues null, which keeps the positions aligned.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ComponentProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileAccessDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessDateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileAccessIPEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessIPEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SharingRuleProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory))) : null);
		}
		
		/// <summary> Gets all related data objects, stored in a Dictionary, where the key is the name of the referenced member and the value is the referenced member itself, casted as IEntity2. The name can be used in the related entity's SetRelatedEntityProperty() method.</summary>
		/// <returns>Dictionary with all the related entities known by this instance.</returns>
		public override Dictionary<string, object> GetRelatedData() 
		{
			// Every member is added, including null ones, so the dictionary always has all sixteen
			// keys. Consumers must handle null values.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Location", _location);
			toReturn.Add("Region", _region);
			toReturn.Add("ApplicationProfile", _applicationProfile);
			toReturn.Add("ComponentProfile", _componentProfile);
			toReturn.Add("FieldProfilePermission", _fieldProfilePermission);
			toReturn.Add("FilterProfile", _filterProfile);
			toReturn.Add("FolderProfilePermission", _folderProfilePermission);
			toReturn.Add("ProfileAccessDate", _profileAccessDate);
			toReturn.Add("ProfileAccessIP", _profileAccessIP);
			toReturn.Add("ProfileForm", _profileForm);
			toReturn.Add("ProfilePermission", _profilePermission);
			toReturn.Add("SharingRuleProfile", _sharingRuleProfile);
			toReturn.Add("TemplateProfile", _templateProfile);
			toReturn.Add("UserProfile", _userProfile);
			toReturn.Add("ViewProfile", _viewProfile);
			toReturn.Add("ProfileAccessTime", _profileAccessTime);
			return toReturn;
		}

		/// <summary>Adds any internals which are available at the time of calling to the ActiveContext of this instance.</summary>
		protected override void AddInternalsToContext()
		{
			// The context is pushed only to members that already exist. A collection created
			// lazily after this call does not get it from here.
			if(_applicationProfile!=null)
			{
				_applicationProfile.ActiveContext = base.ActiveContext;
			}
			if(_componentProfile!=null)
			{
				_componentProfile.ActiveContext = base.ActiveContext;
			}
			if(_fieldProfilePermission!=null)
			{
				_fieldProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_filterProfile!=null)
			{
				_filterProfile.ActiveContext = base.ActiveContext;
			}
			if(_folderProfilePermission!=null)
			{
				_folderProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_profileAccessDate!=null)
			{
				_profileAccessDate.ActiveContext = base.ActiveContext;
			}
			if(_profileAccessIP!=null)
			{
				_profileAccessIP.ActiveContext = base.ActiveContext;
			}
			if(_profileForm!=null)
			{
				_profileForm.ActiveContext = base.ActiveContext;
			}
			if(_profilePermission!=null)
			{
				_profilePermission.ActiveContext = base.ActiveContext;
			}
			if(_sharingRuleProfile!=null)
			{
				_sharingRuleProfile.ActiveContext = base.ActiveContext;
			}
			if(_templateProfile!=null)
			{
				_templateProfile.ActiveContext = base.ActiveContext;
			}
			if(_userProfile!=null)
			{
				_userProfile.ActiveContext = base.ActiveContext;
			}
			if(_viewProfile!=null)
			{
				_viewProfile.ActiveContext = base.ActiveContext;
			}
			// Single related entities get the same context as the collections. A null reference is
			// skipped.
			if(_location!=null)
			{
				_location.ActiveContext = base.ActiveContext;
			}
			if(_region!=null)
			{
				_region.ActiveContext = base.ActiveContext;
			}
			if(_profileAccessTime!=null)
			{
				_profileAccessTime.ActiveContext = base.ActiveContext;
			}
		}
		
		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// Resetting to null makes every collection lazy. The first access through a property
			// creates it with its containing-entity info.
			_applicationProfile = null;
			_componentProfile = null;
			_fieldProfilePermission = null;
			_filterProfile = null;
			_folderProfilePermission = null;
			_profileAccessDate = null;
			_profileAccessIP = null;
			_profileForm = null;
			_profilePermission = null;
			_sharingRuleProfile = null;
			_templateProfile = null;
			_userProfile = null;
			_viewProfile = null;
			_location = null;
			_region = null;
			_profileAccessTime = null;
			// Dependency injection and the completion hook run only after all members are cleared,
			// so injected values are not overwritten by these resets.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
				
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// This runs once, from the static constructor, and fills type-level dictionaries
			// shared by every ProfileEntity instance.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty dictionary, so FieldsCustomProperties["X"] never
			// throws for these twelve field names. The keys must match the field names exactly.
			_fieldsCustomProperties.Add("ID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Name", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ParentProfileID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ProfileTypeID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerLocationID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OwnerRegionID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InheritPermissions", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CreatedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ModifiedByUserID", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RowVersion", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _location</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncLocation(bool signalRelatedEntity, bool resetFKFields)
		{
			// This detaches the Location reference. The relation is flagged as the side holding
			// the foreign key (true), and OwnerLocationID is the FK index reset when resetFKFields
			// is true.
			base.PerformDesetupSyncRelatedEntity(_location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", Relations.LocationEntityUsingOwnerLocationID, true, signalRelatedEntity, "Profile", resetFKFields, new int[] { (int)ProfileFieldIndex.OwnerLocationID } );
			// The field is cleared after the base call, because the base call still needs the old
			// instance to unhook its event handler.
			this._location = null;
		}
		
		/// <summary>setups the sync logic for member _location</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncLocation(IEntity2 relatedEntity)
		{
			// Any previous Location is detached first, with signal and reset both true. The old
			// entity hears about it, and OwnerLocationID is cleared before the new entity
			// presumably syncs it.
			DesetupSyncLocation(true, true);
			this._location = (LocationEntity)relatedEntity;
			// No property names are listed to watch. The PropertyChanged handler is attached, but
			// it reacts to nothing.
			base.PerformSetupSyncRelatedEntity( _location, new PropertyChangedEventHandler( OnLocationPropertyChanged ), "Location", Relations.LocationEntityUsingOwnerLocationID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnLocationPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// This is an empty switch: no Location property change affects this entity.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _region</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncRegion(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors DesetupSyncLocation, with OwnerRegionID as the foreign key on this
			// side.
			base.PerformDesetupSyncRelatedEntity(_region, new PropertyChangedEventHandler( OnRegionPropertyChanged ), "Region", Relations.RegionEntityUsingOwnerRegionID, true, signalRelatedEntity, "Profile", resetFKFields, new int[] { (int)ProfileFieldIndex.OwnerRegionID } );
			this._region = null;
		}
		
		/// <summary>setups the sync logic for member _region</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncRegion(IEntity2 relatedEntity)
		{
			// Detaching first ensures that at most one Region is ever hooked to this Profile.
			DesetupSyncRegion(true, true);
			this._region = (RegionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _region, new PropertyChangedEventHandler( OnRegionPropertyChanged ), "Region", Relations.RegionEntityUsingOwnerRegionID, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnRegionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// This is an empty switch: no Region property change affects this entity.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _profileAccessTime</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">Not used: the FK fields of this relation are on the related entity.</param>
		private void DesetupSyncProfileAccessTime(bool signalRelatedEntity, bool resetFKFields)
		{
			// The relation is flagged as not holding the foreign key (false), and the reset
			// argument is hard-coded to false. This entity's ID is passed as the related field,
			// since ProfileAccessTime references it.
			base.PerformDesetupSyncRelatedEntity(_profileAccessTime, new PropertyChangedEventHandler( OnProfileAccessTimePropertyChanged ), "ProfileAccessTime", Relations.ProfileAccessTimeEntityUsingProfileID, false, signalRelatedEntity, "Profile", false, new int[] { (int)ProfileFieldIndex.ID } );
			this._profileAccessTime = null;
		}
		
		/// <summary>setups the sync logic for member _profileAccessTime</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncProfileAccessTime(IEntity2 relatedEntity)
		{
			// Detaching first signals any previous ProfileAccessTime before the new one is stored.
			DesetupSyncProfileAccessTime(true, true);
			this._profileAccessTime = (ProfileAccessTimeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _profileAccessTime, new PropertyChangedEventHandler( OnProfileAccessTimePropertyChanged ), "ProfileAccessTime", Relations.ProfileAccessTimeEntityUsingProfileID, false, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are sent from the related entity via the PropertyChanged event.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The event arguments.</param>
		private void OnProfileAccessTimePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// This is an empty switch: no ProfileAccessTime property change affects this entity.
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>Initializes this instance with an empty inheritance tree of fields.</summary>
		/// <param name="validator">The validator instance to pass to the constructor of the fields object.</param>
		/// <param name="fields">The fields object to use at the class</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here. Fields must be assigned before InitClassMembers, because the
			// hooks called from there may read them.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity new, including those given an ID. Setting ID
			// does not fetch the row, so a separate fetch is needed to load existing data.
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static ProfileRelations Relations
		{
			// A new ProfileRelations is built on every access, so callers should cache it in hot
			// paths.
			get	{ return new ProfileRelations(); }
		}

		/// <summary> Holds the _customProperties dictionary of the entity class.</summary>
		public static new Dictionary<string, string> CustomProperties {get {return _customProperties;}}

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathApplicationProfile { get { return new PrefetchPathElement2(new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory))), (IEntityRelation)Relations.ApplicationProfileEntityUsingProfileId, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ApplicationProfileEntity, 0, null, null, null, null, "ApplicationProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathComponentProfile { get { return new PrefetchPathElement2(new EntityCollection<ComponentProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentProfileEntityFactory))), (IEntityRelation)Relations.ComponentProfileEntityUsingProfileId, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ComponentProfileEntity, 0, null, null, null, null, "ComponentProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathFieldProfilePermission { get { return new PrefetchPathElement2(new EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory))), (IEntityRelation)Relations.FieldProfilePermissionEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.FieldProfilePermissionEntity, 0, null, null, null, null, "FieldProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathFilterProfile { get { return new PrefetchPathElement2(new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory))), (IEntityRelation)Relations.FilterProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.FilterProfileEntity, 0, null, null, null, null, "FilterProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathFolderProfilePermission { get { return new PrefetchPathElement2(new EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory))), (IEntityRelation)Relations.FolderProfilePermissionEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.FolderProfilePermissionEntity, 0, null, null, null, null, "FolderProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileAccessDate { get { return new PrefetchPathElement2(new EntityCollection<ProfileAccessDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessDateEntityFactory))), (IEntityRelation)Relations.ProfileAccessDateEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessDateEntity, 0, null, null, null, null, "ProfileAccessDate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileAccessIP { get { return new PrefetchPathElement2(new EntityCollection<ProfileAccessIPEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessIPEntityFactory))), (IEntityRelation)Relations.ProfileAccessIPEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessIPEntity, 0, null, null, null, null, "ProfileAccessIP", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileForm { get { return new PrefetchPathElement2(new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory))), (IEntityRelation)Relations.ProfileFormEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileFormEntity, 0, null, null, null, null, "ProfileForm", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfilePermission { get { return new PrefetchPathElement2(new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory))), (IEntityRelation)Relations.ProfilePermissionEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfilePermissionEntity, 0, null, null, null, null, "ProfilePermission", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathSharingRuleProfile { get { return new PrefetchPathElement2(new EntityCollection<SharingRuleProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleProfileEntityFactory))), (IEntityRelation)Relations.SharingRuleProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.SharingRuleProfileEntity, 0, null, null, null, null, "SharingRuleProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateProfile { get { return new PrefetchPathElement2(new EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory))), (IEntityRelation)Relations.TemplateProfileEntityUsingProfileId, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.TemplateProfileEntity, 0, null, null, null, null, "TemplateProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserProfile { get { return new PrefetchPathElement2(new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory))), (IEntityRelation)Relations.UserProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.UserProfileEntity, 0, null, null, null, null, "UserProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathViewProfile { get { return new PrefetchPathElement2(new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory))), (IEntityRelation)Relations.ViewProfileEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ViewProfileEntity, 0, null, null, null, null, "ViewProfile", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathLocation { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(LocationEntityFactory))), (IEntityRelation)Relations.LocationEntityUsingOwnerLocationID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.LocationEntity, 0, null, null, null, null, "Location", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathRegion { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(RegionEntityFactory))), (IEntityRelation)Relations.RegionEntityUsingOwnerRegionID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.RegionEntity, 0, null, null, null, null, "Region", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> The PrefetchPathElement2 to use for this entity in a FetchPath when executing a fetch OR when using path.Add(this). You can reuse the returned value for multiple executes, but do not use the same instance inside a path simultaneously.</summary>
		public static IPrefetchPathElement2 PrefetchPathProfileAccessTime { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessTimeEntityFactory))), (IEntityRelation)Relations.ProfileAccessTimeEntityUsingProfileID, (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Client.DAL.EntityType.ProfileAccessTimeEntity, 0, null, null, null, null, "ProfileAccessTime", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>Returns the CustomProperties of the Type of this entity, as declared in the type designer, not of fields.</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType { get { return ProfileEntity.CustomProperties;}}

		/// <summary> Holds the _fieldsCustomProperties dictionary.</summary>
		public static new Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		
		/// <summary>Returns the FieldsCustomProperties of the Type of this entity</summary>
		[Browsable(false), XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return ProfileEntity.FieldsCustomProperties;}}
		
		/// <summary>Gets or sets the ID field.<br/><br/></summary>
		public virtual System.Guid ID
		{
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.ID, true); }
			// Setting the primary key goes through SetValue like any other field, so the change is
			// tracked.
			set	{ SetValue((int)ProfileFieldIndex.ID, value);}
		}

		/// <summary>Gets or sets the Name field.<br/><br/></summary>
		public virtual string Name
		{
			get { return (string)GetValue((int)ProfileFieldIndex.Name, true); }
			set	{ SetValue((int)ProfileFieldIndex.Name, value);}
		}

		/// <summary>Gets or sets the ParentProfileID field.<br/><br/></summary>
		public virtual Nullable<System.Guid> ParentProfileID
		{
			// The nullable fields pass false as the second GetValue argument, while the
			// non-nullable ones pass true. That distinction must stay aligned with each property's
			// type.
			get { return (Nullable<System.Guid>)GetValue((int)ProfileFieldIndex.ParentProfileID, false); }
			set	{ SetValue((int)ProfileFieldIndex.ParentProfileID, value);}
		}

		/// <summary>Gets or sets the ProfileTypeID field.<br/><br/></summary>
		public virtual int ProfileTypeID
		{
			get { return (int)GetValue((int)ProfileFieldIndex.ProfileTypeID, true); }
			set	{ SetValue((int)ProfileFieldIndex.ProfileTypeID, value);}
		}

		/// <summary>Gets or sets the OwnerLocationID field.<br/><br/></summary>
		public virtual Nullable<System.Guid> OwnerLocationID
		{
			// OwnerLocationID is the foreign key that Location keys on. Changing it directly
			// triggers PerformDesyncSetupFKFieldChange, which drops the loaded Location.
			get { return (Nullable<System.Guid>)GetValue((int)ProfileFieldIndex.OwnerLocationID, false); }
			set	{ SetValue((int)ProfileFieldIndex.OwnerLocationID, value);}
		}

		/// <summary>Gets or sets the OwnerRegionID field.<br/><br/></summary>
		public virtual Nullable<System.Guid> OwnerRegionID
		{
			// OwnerRegionID is the foreign key that Region keys on, and it is handled the same way
			// as OwnerLocationID.
			get { return (Nullable<System.Guid>)GetValue((int)ProfileFieldIndex.OwnerRegionID, false); }
			set	{ SetValue((int)ProfileFieldIndex.OwnerRegionID, value);}
		}

		/// <summary>Gets or sets the InheritPermissions field.<br/><br/></summary>
		public virtual bool InheritPermissions
		{
			get { return (bool)GetValue((int)ProfileFieldIndex.InheritPermissions, true); }
			set	{ SetValue((int)ProfileFieldIndex.InheritPermissions, value);}
		}

		/// <summary>Gets or sets the CreatedDate field.<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFieldIndex.CreatedDate, true); }
			set	{ SetValue((int)ProfileFieldIndex.CreatedDate, value);}
		}

		/// <summary>Gets or sets the CreatedByUserID field.<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.CreatedByUserID, true); }
			set	{ SetValue((int)ProfileFieldIndex.CreatedByUserID, value);}
		}

		/// <summary>Gets or sets the ModifiedDate field.<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFieldIndex.ModifiedDate, true); }
			set	{ SetValue((int)ProfileFieldIndex.ModifiedDate, value);}
		}

		/// <summary>Gets or sets the ModifiedByUserID field.<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.ModifiedByUserID, true); }
			set	{ SetValue((int)ProfileFieldIndex.ModifiedByUserID, value);}
		}

		/// <summary>Gets the RowVersion field.<br/><br/></summary>
		public virtual byte[] RowVersion
		{
			// RowVersion has only a getter, so the value comes from the store and cannot be set
			// through this class.
			get { return (byte[])GetValue((int)ProfileFieldIndex.RowVersion, true); }
		}

		/// <summary>Gets the collection of related entities of type 'ApplicationProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ApplicationProfileEntity))]
		public virtual EntityCollection<ApplicationProfileEntity> ApplicationProfile
		{
			get
			{
				// The collection is created on first read and tied back to this entity under the
				// name "Profile", which the related side uses for the back reference.
				if(_applicationProfile==null)
				{
					_applicationProfile = new EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApplicationProfileEntityFactory)));
					_applicationProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _applicationProfile;
			}
		}

		/// <summary>Gets the collection of related entities of type 'ComponentProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ComponentProfileEntity))]
		public virtual EntityCollection<ComponentProfileEntity> ComponentProfile
		{
			get
			{
				if(_componentProfile==null)
				{
					_componentProfile = new EntityCollection<ComponentProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ComponentProfileEntityFactory)));
					_componentProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _componentProfile;
			}
		}

		/// <summary>Gets the collection of related entities of type 'FieldProfilePermissionEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FieldProfilePermissionEntity))]
		public virtual EntityCollection<FieldProfilePermissionEntity> FieldProfilePermission
		{
			get
			{
				if(_fieldProfilePermission==null)
				{
					_fieldProfilePermission = new EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FieldProfilePermissionEntityFactory)));
					_fieldProfilePermission.SetContainingEntityInfo(this, "Profile");
				}
				
				return _fieldProfilePermission;
			}
		}

		/// <summary>Gets the collection of related entities of type 'FilterProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FilterProfileEntity))]
		public virtual EntityCollection<FilterProfileEntity> FilterProfile
		{
			get
			{
				if(_filterProfile==null)
				{
					_filterProfile = new EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FilterProfileEntityFactory)));
					_filterProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _filterProfile;
			}
		}

		/// <summary>Gets the collection of related entities of type 'FolderProfilePermissionEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(FolderProfilePermissionEntity))]
		public virtual EntityCollection<FolderProfilePermissionEntity> FolderProfilePermission
		{
			get
			{
				if(_folderProfilePermission==null)
				{
					_folderProfilePermission = new EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FolderProfilePermissionEntityFactory)));
					_folderProfilePermission.SetContainingEntityInfo(this, "Profile");
				}
				
				return _folderProfilePermission;
			}
		}

		/// <summary>Gets the collection of related entities of type 'ProfileAccessDateEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProfileAccessDateEntity))]
		public virtual EntityCollection<ProfileAccessDateEntity> ProfileAccessDate
		{
			get
			{
				if(_profileAccessDate==null)
				{
					_profileAccessDate = new EntityCollection<ProfileAccessDateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessDateEntityFactory)));
					_profileAccessDate.SetContainingEntityInfo(this, "Profile");
				}
				
				return _profileAccessDate;
			}
		}

		/// <summary>Gets the collection of related entities of type 'ProfileAccessIPEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProfileAccessIPEntity))]
		public virtual EntityCollection<ProfileAccessIPEntity> ProfileAccessIP
		{
			get
			{
				if(_profileAccessIP==null)
				{
					_profileAccessIP = new EntityCollection<ProfileAccessIPEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileAccessIPEntityFactory)));
					_profileAccessIP.SetContainingEntityInfo(this, "Profile");
				}
				
				return _profileAccessIP;
			}
		}

		/// <summary>Gets the collection of related entities of type 'ProfileFormEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProfileFormEntity))]
		public virtual EntityCollection<ProfileFormEntity> ProfileForm
		{
			get
			{
				if(_profileForm==null)
				{
					_profileForm = new EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfileFormEntityFactory)));
					_profileForm.SetContainingEntityInfo(this, "Profile");
				}
				
				return _profileForm;
			}
		}

		/// <summary>Gets the collection of related entities of type 'ProfilePermissionEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ProfilePermissionEntity))]
		public virtual EntityCollection<ProfilePermissionEntity> ProfilePermission
		{
			get
			{
				if(_profilePermission==null)
				{
					_profilePermission = new EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProfilePermissionEntityFactory)));
					_profilePermission.SetContainingEntityInfo(this, "Profile");
				}
				
				return _profilePermission;
			}
		}

		/// <summary>Gets the collection of related entities of type 'SharingRuleProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(SharingRuleProfileEntity))]
		public virtual EntityCollection<SharingRuleProfileEntity> SharingRuleProfile
		{
			get
			{
				if(_sharingRuleProfile==null)
				{
					_sharingRuleProfile = new EntityCollection<SharingRuleProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SharingRuleProfileEntityFactory)));
					_sharingRuleProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _sharingRuleProfile;
			}
		}

		/// <summary>Gets the collection of related entities of type 'TemplateProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(TemplateProfileEntity))]
		public virtual EntityCollection<TemplateProfileEntity> TemplateProfile
		{
			get
			{
				if(_templateProfile==null)
				{
					_templateProfile = new EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateProfileEntityFactory)));
					_templateProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _templateProfile;
			}
		}

		/// <summary>Gets the collection of related entities of type 'UserProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(UserProfileEntity))]
		public virtual EntityCollection<UserProfileEntity> UserProfile
		{
			get
			{
				if(_userProfile==null)
				{
					_userProfile = new EntityCollection<UserProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserProfileEntityFactory)));
					_userProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _userProfile;
			}
		}

		/// <summary>Gets the collection of related entities of type 'ViewProfileEntity' which are related to this entity via a relation of type '1:n'. If the collection doesn't exist yet, an empty one is created.<br/><br/></summary>
		[TypeContainedAttribute(typeof(ViewProfileEntity))]
		public virtual EntityCollection<ViewProfileEntity> ViewProfile
		{
			get
			{
				if(_viewProfile==null)
				{
					_viewProfile = new EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ViewProfileEntityFactory)));
					_viewProfile.SetContainingEntityInfo(this, "Profile");
				}
				
				return _viewProfile;
			}
		}

		/// <summary>Gets the singular related entity of type 'LocationEntity'</summary>
		[Browsable(false)]
		public virtual LocationEntity Location
		{
			get { return _location; }
			set
			{
				// During deserialization, the reference is attached locally only. The related
				// entity is not asked to link back, because the graph is being rebuilt.
				if(this.IsDeserializing)
				{
					SetupSyncLocation(value);
				}
				else
				{
					// Setting null when nothing is loaded does nothing. Otherwise the current
					// Location is asked to unset this Profile, and _location changes only if that
					// call comes back through UnsetRelatedEntity.
					if(value==null)
					{
						if(_location != null)
						{
							_location.UnsetRelatedEntity(this, "Profile");
						}
					}
					else
					{
						// The setter does not store value itself. The reference changes only if
						// the related entity calls SetRelatedEntity on this Profile with
						// "Location".
						value.SetRelatedEntity(this, "Profile");
					}
				}
			}
		}

		/// <summary>Gets the singular related entity of type 'RegionEntity'</summary>
		[Browsable(false)]
		public virtual RegionEntity Region
		{
			get { return _region; }
			set
			{
				// Region follows the same deserialization rule as Location: local hookup only.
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
							_region.UnsetRelatedEntity(this, "Profile");
						}
					}
					else
					{
						// As with Location, the field is not assigned here. It changes only
						// through SetRelatedEntity("Region").
						value.SetRelatedEntity(this, "Profile");
					}
				}
			}
		}

		/// <summary>Gets the singular related entity of type 'ProfileAccessTimeEntity'</summary>
		[Browsable(false)]
		public virtual ProfileAccessTimeEntity ProfileAccessTime
		{
			get { return _profileAccessTime; }
			set
			{
				// Unlike the FK-side members, this one-to-one reference is stored locally first.
				// In Fast mode, the back link on the related entity is also restored here, because
				// Fast mode skips the member data written by GetObjectData.
				if(this.IsDeserializing)
				{
					SetupSyncProfileAccessTime(value);
					if((SerializationHelper.Optimization == SerializationOptimization.Fast) && (value != null))
					{
						value.SetRelatedEntity(this, "Profile");
					}
				}
				else
				{
					if(value==null)
					{
						if(_profileAccessTime != null)
						{
							// The old instance is kept before desetup clears the field, so the
							// unset event can still name it.
							IEntity2 relatedEntityToUnset = _profileAccessTime;
							DesetupSyncProfileAccessTime(true, true);
							OnRelatedEntityUnset(relatedEntityToUnset, "ProfileAccessTime");
			
						}
					}
					else
					{
						// The related side is told first and then this side is synced. Both
						// directions are set here, instead of relying on a callback as Location
						// and Region do.
						IEntity2 relatedEntityToSet = value;
						relatedEntityToSet.SetRelatedEntity(this, "Profile");
						SetupSyncProfileAccessTime(relatedEntityToSet);						
						OnRelatedEntitySet(relatedEntityToSet, "ProfileAccessTime");
					}
				}
			}
		}

		/// <summary>Gets the inheritance hierarchy type of this entity; this entity is not part of a hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		
		/// <summary>Returns true if this entity is actually a subtype of another entity. isSubType will also be true when the instance is of the subtype itself.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the type of the entity as an int value.</summary>
		[Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)SyteVio.G4Client.DAL.EntityType.ProfileEntity; }
		}

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Location</summary>
			public static readonly string Location = "Location";
			/// <summary>Member name Region</summary>
			public static readonly string Region = "Region";
			/// <summary>Member name ApplicationProfile</summary>
			public static readonly string ApplicationProfile = "ApplicationProfile";
			/// <summary>Member name ComponentProfile</summary>
			public static readonly string ComponentProfile = "ComponentProfile";
			/// <summary>Member name FieldProfilePermission</summary>
			public static readonly string FieldProfilePermission = "FieldProfilePermission";
			/// <summary>Member name FilterProfile</summary>
			public static readonly string FilterProfile = "FilterProfile";
			/// <summary>Member name FolderProfilePermission</summary>
			public static readonly string FolderProfilePermission = "FolderProfilePermission";
			/// <summary>Member name ProfileAccessDate</summary>
			public static readonly string ProfileAccessDate = "ProfileAccessDate";
			/// <summary>Member name ProfileAccessIP</summary>
			public static readonly string ProfileAccessIP = "ProfileAccessIP";
			/// <summary>Member name ProfileForm</summary>
			public static readonly string ProfileForm = "ProfileForm";
			/// <summary>Member name ProfilePermission</summary>
			public static readonly string ProfilePermission = "ProfilePermission";
			/// <summary>Member name SharingRuleProfile</summary>
			public static readonly string SharingRuleProfile = "SharingRuleProfile";
			/// <summary>Member name TemplateProfile</summary>
			public static readonly string TemplateProfile = "TemplateProfile";
			/// <summary>Member name UserProfile</summary>
			public static readonly string UserProfile = "UserProfile";
			/// <summary>Member name ViewProfile</summary>
			public static readonly string ViewProfile = "ViewProfile";
			/// <summary>Member name ProfileAccessTime</summary>
			public static readonly string ProfileAccessTime = "ProfileAccessTime";
		}
	}
}
