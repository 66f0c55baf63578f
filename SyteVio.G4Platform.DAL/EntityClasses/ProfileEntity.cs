///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// THIS IS GENERATED CODE: DO NOT MODIFY THIS FILE.
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Platform.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Profile'.<br/><br/></summary>
	[Serializable]
	public class ProfileEntity : CommonEntityBase
		, ISerializable
		
	{
		#region Class Member Declarations
		/// <summary>
		/// The 1:n members hold join-entity rows that point back to this profile. Each one is null
		/// until its getter, deserialization or the collections queue sets it.
		/// </summary>
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity> _applicationProfile;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity> _fieldProfilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity> _filterProfile;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity> _folderProfilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity> _profileForm;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity> _profilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity> _templateProfile;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity> _viewProfile;
		/// <summary>
		/// The m:n members hold the far-side entities reached through a join entity. They are
		/// created read-only by their getters.
		/// </summary>
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity> _applicationCollectionViaApplicationProfile;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity> _fieldCollectionViaFieldProfilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity> _filterCollectionViaFilterProfile;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity> _folderCollectionViaFolderProfilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity> _formCollectionViaProfileForm;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity> _permissionCollectionViaProfilePermission;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity> _templateCollectionViaTemplateProfile;
		private SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity> _viewCollectionViaViewProfile;
		/// <summary>
		/// This is static and shared by all instances. It is filled once by the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static ProfileEntity()
		{
			// The static constructor runs once per AppDomain, before any instance or static member
			// of this type is used. CustomProperties and FieldsCustomProperties are therefore
			// never null when read.
			SetupCustomPropertyHashtables();
		}

        /// <summary> CTor</summary>
		public ProfileEntity()
			: base("ProfileEntity")
		{
			// CreateFields builds the fields object for the ProfileEntity type. It has to be
			// passed in before any field property is read.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public ProfileEntity(IEntityFields2 fields)
			: base("ProfileEntity")
		{
			// The fields object passed in is used as given. No validator is set, and no new fields
			// object is created.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this ProfileEntity</param>
		public ProfileEntity(IValidator validator)
			: base("ProfileEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Profile which data should be fetched into this Profile object</param>
		public ProfileEntity(System.Guid iD)
			: base("ProfileEntity")
		{
			// InitClassEmpty must run before ID is assigned. The setter writes through SetValue
			// into the fields object that InitClassEmpty installs.
			InitClassEmpty(null, CreateFields());
			// Assigning the key leaves IsNew true, as InitClassEmpty set it. The entity holds only
			// the key value until data is fetched into it.
			this.ID = iD;
		}

		/// <summary> CTor</summary>
		/// <param name="iD">PK value for Profile which data should be fetched into this Profile object</param>
		/// <param name="validator">The custom validator object for this ProfileEntity</param>
		public ProfileEntity(System.Guid iD, IValidator validator)
			: base("ProfileEntity")
		{
			// This is the same order as the ID-only constructor: initialise empty with the
			// validator, then set the key.
			InitClassEmpty(validator, CreateFields());
			this.ID = iD;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected ProfileEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under the Fast serialization optimization the base class handles the graph itself,
			// so none of the sixteen collections are read here. The mode must be the same as when
			// GetObjectData wrote the stream. Otherwise the keys below are either absent or left
			// unread.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each GetValue key must match the key used in GetObjectData. The cast must match
				// the declared field type. A value written as null comes back as null, which
				// leaves the member unpopulated.
				_applicationProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>)info.GetValue("_applicationProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>));
				_fieldProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>)info.GetValue("_fieldProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>));
				_filterProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity>)info.GetValue("_filterProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity>));
				_folderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>)info.GetValue("_folderProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>));
				_profileForm = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity>)info.GetValue("_profileForm", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity>));
				_profilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity>)info.GetValue("_profilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity>));
				_templateProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>)info.GetValue("_templateProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>));
				_viewProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity>)info.GetValue("_viewProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity>));
				_applicationCollectionViaApplicationProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity>)info.GetValue("_applicationCollectionViaApplicationProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity>));
				_fieldCollectionViaFieldProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>)info.GetValue("_fieldCollectionViaFieldProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>));
				_filterCollectionViaFilterProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>)info.GetValue("_filterCollectionViaFilterProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>));
				_folderCollectionViaFolderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity>)info.GetValue("_folderCollectionViaFolderProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity>));
				_formCollectionViaProfileForm = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>)info.GetValue("_formCollectionViaProfileForm", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>));
				_permissionCollectionViaProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity>)info.GetValue("_permissionCollectionViaProfilePermission", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity>));
				_templateCollectionViaTemplateProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>)info.GetValue("_templateCollectionViaTemplateProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>));
				// This is the last collection read. The fixup that follows needs all of them
				// assigned.
				_viewCollectionViaViewProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity>)info.GetValue("_viewCollectionViaViewProfile", typeof(SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity>));


				// The fixup is done only after every collection field has been assigned. The base
				// logic can then see the restored member collections. Under Fast optimization this
				// call is not made here at all.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field which relates this entity is changed. Reject the change by setting the field value to the current value. Only rejected
        /// if this entity isRequired=true</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// do other FK related logic
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}


		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// The property name has to match one of the MemberNames strings exactly. An unknown
			// name falls through to default and the entity is silently dropped. The cast throws
			// InvalidCastException if the entity is not of the collection's element type.
			switch(propertyName)
			{
				case "ApplicationProfile":
					// The 1:n collections are not read-only, so entities are added without
					// toggling any flag. Reading the property creates the collection if it was
					// still null.
					this.ApplicationProfile.Add((ApplicationProfileEntity)entity);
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
				case "ProfileForm":
					this.ProfileForm.Add((ProfileFormEntity)entity);
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)entity);
					break;
				case "TemplateProfile":
					this.TemplateProfile.Add((TemplateProfileEntity)entity);
					break;
				case "ViewProfile":
					this.ViewProfile.Add((ViewProfileEntity)entity);
					break;
				// Only the prefetch logic fills the eight collections reached through a join
				// entity. SetRelatedEntity and UnsetRelatedEntity have no cases for them. A link
				// from the other side never adds to or removes from these collections.
				case "ApplicationCollectionViaApplicationProfile":
					// The m:n collections are kept read-only. The flag is lifted only for the
					// duration of this one Add and then set back. Code that adds to these
					// collections directly, without lifting the flag, will be refused by the
					// collection.
					this.ApplicationCollectionViaApplicationProfile.IsReadOnly = false;
					this.ApplicationCollectionViaApplicationProfile.Add((ApplicationEntity)entity);
					this.ApplicationCollectionViaApplicationProfile.IsReadOnly = true;
					break;
				case "FieldCollectionViaFieldProfilePermission":
					this.FieldCollectionViaFieldProfilePermission.IsReadOnly = false;
					this.FieldCollectionViaFieldProfilePermission.Add((FieldEntity)entity);
					this.FieldCollectionViaFieldProfilePermission.IsReadOnly = true;
					break;
				case "FilterCollectionViaFilterProfile":
					this.FilterCollectionViaFilterProfile.IsReadOnly = false;
					this.FilterCollectionViaFilterProfile.Add((FilterEntity)entity);
					this.FilterCollectionViaFilterProfile.IsReadOnly = true;
					break;
				case "FolderCollectionViaFolderProfilePermission":
					this.FolderCollectionViaFolderProfilePermission.IsReadOnly = false;
					this.FolderCollectionViaFolderProfilePermission.Add((FolderEntity)entity);
					this.FolderCollectionViaFolderProfilePermission.IsReadOnly = true;
					break;
				case "FormCollectionViaProfileForm":
					this.FormCollectionViaProfileForm.IsReadOnly = false;
					this.FormCollectionViaProfileForm.Add((FormEntity)entity);
					this.FormCollectionViaProfileForm.IsReadOnly = true;
					break;
				case "PermissionCollectionViaProfilePermission":
					this.PermissionCollectionViaProfilePermission.IsReadOnly = false;
					this.PermissionCollectionViaProfilePermission.Add((PermissionEntity)entity);
					this.PermissionCollectionViaProfilePermission.IsReadOnly = true;
					break;
				case "TemplateCollectionViaTemplateProfile":
					this.TemplateCollectionViaTemplateProfile.IsReadOnly = false;
					this.TemplateCollectionViaTemplateProfile.Add((TemplateEntity)entity);
					this.TemplateCollectionViaTemplateProfile.IsReadOnly = true;
					break;
				case "ViewCollectionViaViewProfile":
					this.ViewCollectionViaViewProfile.IsReadOnly = false;
					this.ViewCollectionViaViewProfile.Add((ViewEntity)entity);
					this.ViewCollectionViaViewProfile.IsReadOnly = true;
					break;
				default:
					// Unknown property names are ignored without error. A misspelled prefetch
					// element name is lost silently.
					break;
			}
		}

		/// <summary> Check for one way relations if the EntityCollections of this entity don't have to be empty at the moment of saving, or save the complete,
        /// referenced graph of objects.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if one of the collections has a count > 0</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The switch has only a default branch and the counter starts at zero. Control
			// therefore always reaches the base call with the same property name.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					if(numberOfOneWayRelations > 0)
					{
						// This return is only reached when the counter is above zero, which the
						// code here never makes it.
						return true;
					}
					break;
			}

			// The base result decides whether saving requires populated one-way relations for this
			// entity.
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary> Performs the logic that has to be executed when a related entity is set (so SetRelatedEntity) with a one-on-one relationship and the other entity
        /// is the referenced entity</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto relation</param>		
		/// <remarks>Used by datacontainer for related entity syncing. Don't use this method directly. Use SetRelatedEntity instead.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// This handles only the eight 1:n join collections. Any other field name, including
			// the m:n collection names, is ignored without error.
			switch(fieldName)
			{
				case "ApplicationProfile":
					this.ApplicationProfile.Add((ApplicationProfileEntity)relatedEntity);
					// OnRelatedEntitySet is raised only after the Add succeeds. If the cast
					// throws, no event is raised and the collection is unchanged.
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					this.FieldProfilePermission.Add((FieldProfilePermissionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					this.FilterProfile.Add((FilterProfileEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					this.FolderProfilePermission.Add((FolderProfilePermissionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfileForm":
					this.ProfileForm.Add((ProfileFormEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					this.ProfilePermission.Add((ProfilePermissionEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "TemplateProfile":
					this.TemplateProfile.Add((TemplateProfileEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				case "ViewProfile":
					this.ViewProfile.Add((ViewProfileEntity)relatedEntity);
					this.OnRelatedEntitySet(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Performs the logic that has to be executed when the relation to a related entity is to be removed (so UnsetRelatedEntity) with a one-on-one relationship and the other entity
        /// is the referenced entity</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity</param>
		/// <param name="fieldName">Name of field mapped onto relation</param>		
		/// <param name="signalRelatedEntityManyToOne">bool indicating if the related entity's m:1 Set Prim method has to be called async. (the other side)</param>
		/// <remarks>Used by datacontainer to remove related data. Don't use this method directly. Use UnsetRelatedEntity instead.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// As in SetRelatedEntity, only the eight 1:n collections are handled. Unknown names
			// are ignored.
			switch(fieldName)
			{
				case "ApplicationProfile":
					// The property getter is used, so a collection that was never created is
					// instantiated just to remove from it. The signal flag is passed through
					// unchanged to the base removal logic.
					this.PerformRelatedEntityRemoval(this.ApplicationProfile, relatedEntity, signalRelatedEntityManyToOne);
					// The unset event is raised after the removal call returns, mirroring the
					// order in SetRelatedEntity.
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FieldProfilePermission":
					this.PerformRelatedEntityRemoval(this.FieldProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FilterProfile":
					this.PerformRelatedEntityRemoval(this.FilterProfile, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "FolderProfilePermission":
					this.PerformRelatedEntityRemoval(this.FolderProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfileForm":
					this.PerformRelatedEntityRemoval(this.ProfileForm, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ProfilePermission":
					this.PerformRelatedEntityRemoval(this.ProfilePermission, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "TemplateProfile":
					this.PerformRelatedEntityRemoval(this.TemplateProfile, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				case "ViewProfile":
					this.PerformRelatedEntityRemoval(this.ViewProfile, relatedEntity, signalRelatedEntityManyToOne);
					this.OnRelatedEntityUnset(relatedEntity, fieldName);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities where this entity is a 'depending on' entity in a relation marked as 'visible', meaning they both will be serialized upon a service call.</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty; no related entity is added before returning.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities where this entity is a 'dependent' entity in a relation marked as 'visible', meaning they both will be serialized upon a service call.</summary>
		/// <returns>List of IEntity2 instances</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// The list is always empty, as in GetDependingRelatedEntities.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary>Gets a list of all directly related entity collections (so 1:n and m:n) where this entity is the PK side.</summary>
		/// <returns>List of IEntityCollection2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the eight 1:n join collections are listed. The m:n collections are not returned
			// here. Reading each property creates any collection that is still null, so after this
			// call all eight are non-null.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.ApplicationProfile);
			toReturn.Add(this.FieldProfilePermission);
			toReturn.Add(this.FilterProfile);
			toReturn.Add(this.FolderProfilePermission);
			toReturn.Add(this.ProfileForm);
			toReturn.Add(this.ProfilePermission);
			toReturn.Add(this.TemplateProfile);
			toReturn.Add(this.ViewProfile);
			return toReturn;
		}

		/// <summary> ISerializable member. Adds the populated member collections to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// This branch must use the same Fast check as the deserialization constructor. Both
			// sides have to agree on whether the collection keys exist in the SerializationInfo.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key written here must be spelled exactly as the matching info.GetValue key
				// in the deserialization constructor. A renamed or missing key makes GetValue
				// throw when the entity is rebuilt.
				info.AddValue("_applicationProfile", ((_applicationProfile!=null) && (_applicationProfile.Count>0) && !this.MarkedForDeletion)?_applicationProfile:null);
				info.AddValue("_fieldProfilePermission", ((_fieldProfilePermission!=null) && (_fieldProfilePermission.Count>0) && !this.MarkedForDeletion)?_fieldProfilePermission:null);
				info.AddValue("_filterProfile", ((_filterProfile!=null) && (_filterProfile.Count>0) && !this.MarkedForDeletion)?_filterProfile:null);
				info.AddValue("_folderProfilePermission", ((_folderProfilePermission!=null) && (_folderProfilePermission.Count>0) && !this.MarkedForDeletion)?_folderProfilePermission:null);
				info.AddValue("_profileForm", ((_profileForm!=null) && (_profileForm.Count>0) && !this.MarkedForDeletion)?_profileForm:null);
				info.AddValue("_profilePermission", ((_profilePermission!=null) && (_profilePermission.Count>0) && !this.MarkedForDeletion)?_profilePermission:null);
				info.AddValue("_templateProfile", ((_templateProfile!=null) && (_templateProfile.Count>0) && !this.MarkedForDeletion)?_templateProfile:null);
				info.AddValue("_viewProfile", ((_viewProfile!=null) && (_viewProfile.Count>0) && !this.MarkedForDeletion)?_viewProfile:null);
				info.AddValue("_applicationCollectionViaApplicationProfile", ((_applicationCollectionViaApplicationProfile!=null) && (_applicationCollectionViaApplicationProfile.Count>0) && !this.MarkedForDeletion)?_applicationCollectionViaApplicationProfile:null);
				info.AddValue("_fieldCollectionViaFieldProfilePermission", ((_fieldCollectionViaFieldProfilePermission!=null) && (_fieldCollectionViaFieldProfilePermission.Count>0) && !this.MarkedForDeletion)?_fieldCollectionViaFieldProfilePermission:null);
				info.AddValue("_filterCollectionViaFilterProfile", ((_filterCollectionViaFilterProfile!=null) && (_filterCollectionViaFilterProfile.Count>0) && !this.MarkedForDeletion)?_filterCollectionViaFilterProfile:null);
				info.AddValue("_folderCollectionViaFolderProfilePermission", ((_folderCollectionViaFolderProfilePermission!=null) && (_folderCollectionViaFolderProfilePermission.Count>0) && !this.MarkedForDeletion)?_folderCollectionViaFolderProfilePermission:null);
				info.AddValue("_formCollectionViaProfileForm", ((_formCollectionViaProfileForm!=null) && (_formCollectionViaProfileForm.Count>0) && !this.MarkedForDeletion)?_formCollectionViaProfileForm:null);
				info.AddValue("_permissionCollectionViaProfilePermission", ((_permissionCollectionViaProfilePermission!=null) && (_permissionCollectionViaProfilePermission.Count>0) && !this.MarkedForDeletion)?_permissionCollectionViaProfilePermission:null);
				info.AddValue("_templateCollectionViaTemplateProfile", ((_templateCollectionViaTemplateProfile!=null) && (_templateCollectionViaTemplateProfile.Count>0) && !this.MarkedForDeletion)?_templateCollectionViaTemplateProfile:null);
				// This is the last collection key. It must match the final GetValue key in the
				// deserialization constructor.
				info.AddValue("_viewCollectionViaViewProfile", ((_viewCollectionViaViewProfile!=null) && (_viewCollectionViaViewProfile.Count>0) && !this.MarkedForDeletion)?_viewCollectionViaViewProfile:null);

			}

			// The base call runs after the collections are added, and it runs whatever the
			// optimization mode. The entity's own fields are therefore serialized even when the
			// member collections are skipped.
			base.GetObjectData(info, context);
		}

		/// <summary> Tests the value of the original field with the fieldindex specified for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's value of the original version is null, false otherwise.</returns>
		public bool TestOriginalFieldValueForNull(ProfileFieldIndex fieldIndex)
		{
			// Despite the name, this reads the IsNull flag of the field object at that index. It
			// does not call a separate original-value check.
			return (base.Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary> Tests the current value of the field with the fieldindex specified for null.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field's current value is null, false otherwise.</returns>
		public bool TestCurrentFieldValueForNull(ProfileFieldIndex fieldIndex)
		{
			// The field index enum is cast to int and must line up with the positions in the
			// fields object built by CreateFields.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}


		/// <summary>Gets a multi-dimensional array of all related entity relations (1:1, 1:n or m:1). If a relation has more than 2 dimenions, it's returned twice 
        /// with 2 dimensions but from 2 sides. So if A - B - C is a relation, and it has more than 2 dimenions, it's returned twice: A-B-C and C-B-A</summary>
        /// <returns>List of IEntityRelation objects which represent the relations of this entity with other entities</returns>
        /// <remarks>Can be used for recursive graph traversal. With the returned array one can easy go to the next entities from this entity.</remarks>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so the returned list is not shared
			// between callers.
			return new SyteVio.G4Platform.DAL.RelationClasses.ProfileRelations().GetAllRelations();
		}

		#region Custom Property Hashtable Setup
        /// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Both dictionaries are created fresh on each run of this method. It is private and
            // called only from the static constructor, so it runs once.
            _customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            // A new instance is assigned before every Add, so no two fields share one inner
            // dictionary.
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            // Each field gets its own empty dictionary under its field name. Dictionary.Add throws
            // ArgumentException on a duplicate key, so each name may appear only once. The names
            // follow the property names of this entity.
            _fieldsCustomProperties.Add("ID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ClientID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Name", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ParentProfileID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("ProfileTypeID", fieldHashtable);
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
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("OwnerRegionID", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("OwnerLocationID", fieldHashtable);
		}
		#endregion

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All sixteen members start as null, not as empty collections. The lazy getters create
			// them, which keeps the null checks in the other methods meaningful.
			_applicationProfile = null;
			_fieldProfilePermission = null;
			_filterProfile = null;
			_folderProfilePermission = null;
			_profileForm = null;
			_profilePermission = null;
			_templateProfile = null;
			_viewProfile = null;
			_applicationCollectionViaApplicationProfile = null;
			_fieldCollectionViaFieldProfilePermission = null;
			_filterCollectionViaFilterProfile = null;
			_folderCollectionViaFolderProfilePermission = null;
			_formCollectionViaProfileForm = null;
			_permissionCollectionViaProfilePermission = null;
			_templateCollectionViaTemplateProfile = null;
			_viewCollectionViaViewProfile = null;
			// Dependency injection runs after the collections are nulled and before the completion
			// hook. Injected values are therefore not overwritten by this method.
			PerformDependencyInjection();

			// This hook runs after injection, so handlers can see injected values.
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this ProfileEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing is raised before Fields is assigned. Handlers at this point must not
			// read field values.
			OnInitializing();
			// Fields is assigned before IsNew and before InitClassMembers. The
			// dependency-injection step and the completion hooks can then access field values.
			this.Fields = fields;
			// Every constructor in this class goes through here, so a newly built entity is always
			// marked new, including one given an ID.
			this.IsNew=true;
			this.Validator = validator;
			// InitClassMembers resets all sixteen collections to null. After construction nothing
			// is populated until a getter or prefetch creates it.
			InitClassMembers();

			// OnInitialized is raised last, once fields, validator and members are all in place.
			OnInitialized();
		}
		

        /// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static SyteVio.G4Platform.DAL.RelationClasses.ProfileRelations Relations
		{
			// Each access returns a new ProfileRelations. Aliases set on a relation taken from it
			// affect only that instance.
			get	{ return new SyteVio.G4Platform.DAL.RelationClasses.ProfileRelations(); }
		}

		/// <summary> Gets the custom properties hashtable of the currently fetched fields, which contains custom properties set in the LLBLGen Pro designer.</summary>
		/// <remarks>Not in use by generated code. For custom code purposes.</remarks>
        public static Dictionary<string, string> CustomProperties
		{
			// This returns the dictionary built in the static constructor. No entries are added to
			// it by this class, so it starts empty.
			get { return _customProperties;}
		}


		/// <summary> Creates the fields object for this entity.</summary>
		/// <returns>A new fields object for the Profile entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// This creates a new fields object on each call. Each entity owns its own field
			// values.
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.ProfileEntity);
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared factory cache keyed by the factory type.
			return EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileEntityFactory));
		}

		/// <summary> Creates the provider of default values for the field types of this entity.</summary>
		/// <returns>A new type default value provider.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// The field types' default values come from the project's own TypeDefaultValue
			// provider.
			return new SyteVio.G4Platform.DAL.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			// Each collection is given the active context only if it already exists. A collection
			// created later by its getter does not get the context from this method.
			if(_applicationProfile!=null)
			{
				// The entity's current ActiveContext is copied, including null when the entity has
				// none.
				_applicationProfile.ActiveContext = base.ActiveContext;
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
			if(_profileForm!=null)
			{
				_profileForm.ActiveContext = base.ActiveContext;
			}
			if(_profilePermission!=null)
			{
				_profilePermission.ActiveContext = base.ActiveContext;
			}
			if(_templateProfile!=null)
			{
				_templateProfile.ActiveContext = base.ActiveContext;
			}
			if(_viewProfile!=null)
			{
				_viewProfile.ActiveContext = base.ActiveContext;
			}
			if(_applicationCollectionViaApplicationProfile!=null)
			{
				_applicationCollectionViaApplicationProfile.ActiveContext = base.ActiveContext;
			}
			if(_fieldCollectionViaFieldProfilePermission!=null)
			{
				_fieldCollectionViaFieldProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_filterCollectionViaFilterProfile!=null)
			{
				_filterCollectionViaFilterProfile.ActiveContext = base.ActiveContext;
			}
			if(_folderCollectionViaFolderProfilePermission!=null)
			{
				_folderCollectionViaFolderProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_formCollectionViaProfileForm!=null)
			{
				_formCollectionViaProfileForm.ActiveContext = base.ActiveContext;
			}
			if(_permissionCollectionViaProfilePermission!=null)
			{
				_permissionCollectionViaProfilePermission.ActiveContext = base.ActiveContext;
			}
			if(_templateCollectionViaTemplateProfile!=null)
			{
				_templateCollectionViaTemplateProfile.ActiveContext = base.ActiveContext;
			}
			if(_viewCollectionViaViewProfile!=null)
			{
				_viewCollectionViaViewProfile.ActiveContext = base.ActiveContext;
			}
		}
		

		/// <summary>Retrieves a Dictionary with all related entity collections, by the name of the member.</summary>
		/// <returns>Dictionary with the member names and the entity collection references, which are null when not populated</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// The raw fields are read, not the properties. A member never accessed is reported as
			// null and is not created by this call.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ApplicationProfile", _applicationProfile);
			toReturn.Add("FieldProfilePermission", _fieldProfilePermission);
			toReturn.Add("FilterProfile", _filterProfile);
			toReturn.Add("FolderProfilePermission", _folderProfilePermission);
			toReturn.Add("ProfileForm", _profileForm);
			toReturn.Add("ProfilePermission", _profilePermission);
			toReturn.Add("TemplateProfile", _templateProfile);
			toReturn.Add("ViewProfile", _viewProfile);
			toReturn.Add("ApplicationCollectionViaApplicationProfile", _applicationCollectionViaApplicationProfile);
			toReturn.Add("FieldCollectionViaFieldProfilePermission", _fieldCollectionViaFieldProfilePermission);
			toReturn.Add("FilterCollectionViaFilterProfile", _filterCollectionViaFilterProfile);
			toReturn.Add("FolderCollectionViaFolderProfilePermission", _folderCollectionViaFolderProfilePermission);
			toReturn.Add("FormCollectionViaProfileForm", _formCollectionViaProfileForm);
			toReturn.Add("PermissionCollectionViaProfilePermission", _permissionCollectionViaProfilePermission);
			toReturn.Add("TemplateCollectionViaTemplateProfile", _templateCollectionViaTemplateProfile);
			toReturn.Add("ViewCollectionViaViewProfile", _viewCollectionViaViewProfile);
			return toReturn;
		}

		/// <summary> Adds the member entity collections of this entity to the collectionsQueue.</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base members are enqueued first, then these sixteen, in declaration order.
			// GetFromMemberEntityCollectionsQueue dequeues in exactly this order and casts by
			// position. Adding, removing or reordering a line here without doing the same there
			// assigns collections to the wrong fields, or fails the cast.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null members are enqueued as null. The queue therefore always receives sixteen
			// entries from this class, whether or not a collection was ever created.
			collectionsQueue.Enqueue(_applicationProfile);
			collectionsQueue.Enqueue(_fieldProfilePermission);
			collectionsQueue.Enqueue(_filterProfile);
			collectionsQueue.Enqueue(_folderProfilePermission);
			collectionsQueue.Enqueue(_profileForm);
			collectionsQueue.Enqueue(_profilePermission);
			collectionsQueue.Enqueue(_templateProfile);
			collectionsQueue.Enqueue(_viewProfile);
			collectionsQueue.Enqueue(_applicationCollectionViaApplicationProfile);
			collectionsQueue.Enqueue(_fieldCollectionViaFieldProfilePermission);
			collectionsQueue.Enqueue(_filterCollectionViaFilterProfile);
			collectionsQueue.Enqueue(_folderCollectionViaFolderProfilePermission);
			collectionsQueue.Enqueue(_formCollectionViaProfileForm);
			collectionsQueue.Enqueue(_permissionCollectionViaProfilePermission);
			collectionsQueue.Enqueue(_templateCollectionViaTemplateProfile);
			// This is the final enqueue, and the matching GetFrom method expects it in this last
			// position.
			collectionsQueue.Enqueue(_viewCollectionViaViewProfile);
		}

		/// <summary> Gets the member entitycollections from the collectionsQueue. Used by the data-access logic.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base dequeues its entries first, mirroring the order of
			// AddToMemberEntityCollectionsQueue. Every Dequeue below relies on the position of the
			// matching Enqueue there.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A null entry dequeued here leaves the field null. The lazy getter will create a
			// fresh collection later.
			_applicationProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>)collectionsQueue.Dequeue();
			_fieldProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>)collectionsQueue.Dequeue();
			_filterProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity>)collectionsQueue.Dequeue();
			_folderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>)collectionsQueue.Dequeue();
			_profileForm = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity>)collectionsQueue.Dequeue();
			_profilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity>)collectionsQueue.Dequeue();
			_templateProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>)collectionsQueue.Dequeue();
			_viewProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity>)collectionsQueue.Dequeue();
			_applicationCollectionViaApplicationProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity>)collectionsQueue.Dequeue();
			_fieldCollectionViaFieldProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>)collectionsQueue.Dequeue();
			_filterCollectionViaFilterProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>)collectionsQueue.Dequeue();
			_folderCollectionViaFolderProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity>)collectionsQueue.Dequeue();
			_formCollectionViaProfileForm = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>)collectionsQueue.Dequeue();
			_permissionCollectionViaProfilePermission = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity>)collectionsQueue.Dequeue();
			_templateCollectionViaTemplateProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>)collectionsQueue.Dequeue();
			// The sixteenth Dequeue. The queue must still hold an entry here, or Dequeue throws
			// InvalidOperationException.
			_viewCollectionViaViewProfile = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity has a populated graph with local references</summary>
		/// <returns>true if any of the EntityCollections this entity has are populated, or any of the related entities is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// This only checks for null, not Count. A collection created by a getter and still
			// empty counts as populated. Any single non-null member returns true without checking
			// the rest, and without consulting the base.
			if(_applicationProfile!=null)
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
			if(_profileForm!=null)
			{
				return true;
			}
			if(_profilePermission!=null)
			{
				return true;
			}
			if(_templateProfile!=null)
			{
				return true;
			}
			if(_viewProfile!=null)
			{
				return true;
			}
			if(_applicationCollectionViaApplicationProfile!=null)
			{
				return true;
			}
			if(_fieldCollectionViaFieldProfilePermission!=null)
			{
				return true;
			}
			if(_filterCollectionViaFilterProfile!=null)
			{
				return true;
			}
			if(_folderCollectionViaFolderProfilePermission!=null)
			{
				return true;
			}
			if(_formCollectionViaProfileForm!=null)
			{
				return true;
			}
			if(_permissionCollectionViaProfilePermission!=null)
			{
				return true;
			}
			if(_templateCollectionViaTemplateProfile!=null)
			{
				return true;
			}
			if(_viewCollectionViaViewProfile!=null)
			{
				return true;
			}

			// The base is asked only when all sixteen members are still null.
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Populates the queue with new member entity collections of this entity, for each collection that is required.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required collections queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// One bool is consumed from requiredQueue for each collection, in the same
			// sixteen-slot order used by the other queue methods. A false value enqueues null, so
			// the slot is kept even when no collection is needed. Skipping a Dequeue would shift
			// every later flag onto the wrong collection.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each new collection is built with the entity factory for its element type. This is
			// the same factory the lazy property getter uses, so the instances are
			// interchangeable.
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationProfileEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterProfileEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileFormEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfilePermissionEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateProfileEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewProfileEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.PermissionEntityFactory))) : null);
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory))) : null);
			// This is the last of sixteen slots. requiredQueue must have held at least sixteen
			// more bools after the base took its share, or Dequeue throws
			// InvalidOperationException.
			collectionsQueue.Enqueue((bool)requiredQueue.Dequeue()? new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewEntityFactory))) : null);
		}


		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// For the 1:n buckets no join is added; the predicate filters the child table's
			// foreign key field directly. ApplicationProfile and TemplateProfile use fields named
			// ProfileId, the others ProfileID. The name must match the generated field class.
			bucket.PredicateExpression.Add(ApplicationProfileFields.ProfileId == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFieldProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The field is named ProfileID with upper-case "ID" in this join entity's field class.
			bucket.PredicateExpression.Add(FieldProfilePermissionFields.ProfileID == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFilterProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(FilterProfileFields.ProfileID == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFolderProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(FolderProfilePermissionFields.ProfileID == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfileForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(ProfileFormFields.ProfileID == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(ProfilePermissionFields.ProfileID == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This uses ProfileId (lower-case "d") to match the TemplateProfile field class, as
			// with ApplicationProfile.
			bucket.PredicateExpression.Add(TemplateProfileFields.ProfileId == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoViewProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(ViewProfileFields.ProfileID == this.ID);

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoApplicationCollectionViaApplicationProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The alias "ProfileEntity__" given to the Profile side here must be the same alias
			// passed to the predicate below. Otherwise the filter targets an unjoined copy of the
			// Profile table. The join entity alias "ApplicationProfile_" links the first join to
			// the second.
			bucket.Relations.Add(ProfileEntity.Relations.ApplicationProfileEntityUsingProfileId, "ProfileEntity__", "ApplicationProfile_", JoinHint.None);
			// The target Application side is left without an alias (string.Empty). The fetched
			// rows then map straight onto the un-aliased ApplicationEntity being fetched.
			bucket.Relations.Add(ApplicationProfileEntity.Relations.ApplicationEntityUsingApplicationId, "ApplicationProfile_", string.Empty, JoinHint.None);
			// The ID field is compared against this.ID under the "ProfileEntity__" alias. A new
			// entity whose ID has not been set will filter on the Guid held in its fields, not on
			// a saved row.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFieldCollectionViaFieldProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The aliases follow the same scheme as the application bucket. "ProfileEntity__" on
			// the Profile side, the join entity alias, then an empty alias for the fetched Field
			// rows.
			bucket.Relations.Add(ProfileEntity.Relations.FieldProfilePermissionEntityUsingProfileID, "ProfileEntity__", "FieldProfilePermission_", JoinHint.None);
			bucket.Relations.Add(FieldProfilePermissionEntity.Relations.FieldEntityUsingFieldID, "FieldProfilePermission_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFilterCollectionViaFilterProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The same alias scheme is used for filters reached through the FilterProfile join
			// entity.
			bucket.Relations.Add(ProfileEntity.Relations.FilterProfileEntityUsingProfileID, "ProfileEntity__", "FilterProfile_", JoinHint.None);
			bucket.Relations.Add(FilterProfileEntity.Relations.FilterEntityUsingFilterID, "FilterProfile_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFolderCollectionViaFolderProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The same alias scheme is used for folders reached through FolderProfilePermission.
			bucket.Relations.Add(ProfileEntity.Relations.FolderProfilePermissionEntityUsingProfileID, "ProfileEntity__", "FolderProfilePermission_", JoinHint.None);
			bucket.Relations.Add(FolderProfilePermissionEntity.Relations.FolderEntityUsingFolderID, "FolderProfilePermission_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoFormCollectionViaProfileForm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The same alias scheme is used for forms reached through ProfileForm.
			bucket.Relations.Add(ProfileEntity.Relations.ProfileFormEntityUsingProfileID, "ProfileEntity__", "ProfileForm_", JoinHint.None);
			bucket.Relations.Add(ProfileFormEntity.Relations.FormEntityUsingFormID, "ProfileForm_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPermissionCollectionViaProfilePermission()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The same alias scheme is used for permissions reached through ProfilePermission.
			bucket.Relations.Add(ProfileEntity.Relations.ProfilePermissionEntityUsingProfileID, "ProfileEntity__", "ProfilePermission_", JoinHint.None);
			bucket.Relations.Add(ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, "ProfilePermission_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateCollectionViaTemplateProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The same alias scheme is used for templates reached through TemplateProfile. This
			// relation member ends in "Id", not "ID", as generated.
			bucket.Relations.Add(ProfileEntity.Relations.TemplateProfileEntityUsingProfileId, "ProfileEntity__", "TemplateProfile_", JoinHint.None);
			bucket.Relations.Add(TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, "TemplateProfile_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful for entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoViewCollectionViaViewProfile()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The same alias scheme is used for views reached through ViewProfile.
			bucket.Relations.Add(ProfileEntity.Relations.ViewProfileEntityUsingProfileID, "ProfileEntity__", "ViewProfile_", JoinHint.None);
			bucket.Relations.Add(ViewProfileEntity.Relations.ViewEntityUsingViewID, "ViewProfile_", string.Empty, JoinHint.None);
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProfileFields.ID, null, ComparisonOperator.Equal, this.ID, "ProfileEntity__"));

			return bucket;
		}


		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related ApplicationProfile object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'ApplicationProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathApplicationProfile
		{
			// The element name "ApplicationProfile" is the key SetRelatedEntityProperty receives.
			// It must stay equal to the MemberNames entry and the switch case. Every access
			// returns a new element with its own empty collection.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationProfileEntityFactory))), (IEntityRelation)ProfileEntity.Relations.ApplicationProfileEntityUsingProfileId, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationProfileEntity, 0, null, null, null, null, "ApplicationProfile", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FieldProfilePermission object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'FieldProfilePermission'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFieldProfilePermission
		{
			// The name "FieldProfilePermission" is routed through SetRelatedEntityProperty and
			// must match its case label.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldProfilePermissionEntityFactory))), (IEntityRelation)ProfileEntity.Relations.FieldProfilePermissionEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldProfilePermissionEntity, 0, null, null, null, null, "FieldProfilePermission", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FilterProfile object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'FilterProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFilterProfile
		{
			// The name "FilterProfile" must match its case label in SetRelatedEntityProperty.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterProfileEntityFactory))), (IEntityRelation)ProfileEntity.Relations.FilterProfileEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterProfileEntity, 0, null, null, null, null, "FilterProfile", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FolderProfilePermission object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'FolderProfilePermission'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFolderProfilePermission
		{
			// The name "FolderProfilePermission" must match its case label in
			// SetRelatedEntityProperty.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderProfilePermissionEntityFactory))), (IEntityRelation)ProfileEntity.Relations.FolderProfilePermissionEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FolderProfilePermissionEntity, 0, null, null, null, null, "FolderProfilePermission", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related ProfileForm object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'ProfileForm'</remarks>
		public static IPrefetchPathElement2 PrefetchPathProfileForm
		{
			// The name "ProfileForm" must match its case label in SetRelatedEntityProperty.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileFormEntityFactory))), (IEntityRelation)ProfileEntity.Relations.ProfileFormEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfileFormEntity, 0, null, null, null, null, "ProfileForm", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related ProfilePermission object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'ProfilePermission'</remarks>
		public static IPrefetchPathElement2 PrefetchPathProfilePermission
		{
			// The name "ProfilePermission" must match its case label in SetRelatedEntityProperty.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfilePermissionEntityFactory))), (IEntityRelation)ProfileEntity.Relations.ProfilePermissionEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ProfilePermissionEntity, 0, null, null, null, null, "ProfilePermission", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related TemplateProfile object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'TemplateProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathTemplateProfile
		{
			// TemplateProfile uses the relation ending in "Id", matching the TemplateProfile field
			// naming.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateProfileEntityFactory))), (IEntityRelation)ProfileEntity.Relations.TemplateProfileEntityUsingProfileId, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateProfileEntity, 0, null, null, null, null, "TemplateProfile", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related ViewProfile object of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity with the fieldname 'ViewProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathViewProfile
		{
			// This element targets the ViewProfile join entities directly. RelationType is
			// OneToMany and no extra relations collection is passed.
			get { return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewProfileEntityFactory))), (IEntityRelation)ProfileEntity.Relations.ViewProfileEntityUsingProfileID, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewProfileEntity, 0, null, null, null, null, "ViewProfile", RelationType.OneToMany ); }
		}
		
		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related ApplicationCollectionViaApplicationProfile objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'ApplicationCollectionViaApplicationProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathApplicationCollectionViaApplicationProfile
		{
			get
			{
				// Every access builds a new relation collection and a new element. Callers can
				// change the returned element without affecting other prefetch paths.
				IRelationCollection relations = new RelationCollection();
				// Relations returns a new ProfileRelations on each access, so this relation object
				// is not shared. Calling SetAliases on it does not affect other users of the same
				// relation.
				IEntityRelation relation = ProfileEntity.Relations.ApplicationProfileEntityUsingProfileId;
				// The relation handed to the element carries only the join entity alias. The full
				// two-step join, including the "ProfileEntity__" alias, is passed separately
				// through the relations collection.
				relation.SetAliases(string.Empty, "ApplicationProfile_");
				// The Profile side receives the "ProfileEntity__" alias. This matches the alias
				// used in the GetRelationInfo m:n buckets, so both use the same join layout.
				relations.Add(ProfileEntity.Relations.ApplicationProfileEntityUsingProfileId, "ProfileEntity__", "ApplicationProfile_", JoinHint.None);
				// The second join leads from the join entity to the Application rows, which are
				// left un-aliased.
				relations.Add(ApplicationProfileEntity.Relations.ApplicationEntityUsingApplicationId, "ApplicationProfile_", string.Empty, JoinHint.None);
				// This uses the ManyToMany type, and the relations collection is passed in the
				// slot after the two nulls. The element name must equal the member name that
				// SetRelatedEntityProperty switches on. Otherwise prefetched entities are dropped
				// there.
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ApplicationEntity, 0, null, null, relations, null, "ApplicationCollectionViaApplicationProfile", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FieldCollectionViaFieldProfilePermission objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'FieldCollectionViaFieldProfilePermission'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFieldCollectionViaFieldProfilePermission
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// This uses the same pattern as the application prefetch path: a fresh relation
				// aliased on the join side only, plus the full join list.
				IEntityRelation relation = ProfileEntity.Relations.FieldProfilePermissionEntityUsingProfileID;
				relation.SetAliases(string.Empty, "FieldProfilePermission_");
				relations.Add(ProfileEntity.Relations.FieldProfilePermissionEntityUsingProfileID, "ProfileEntity__", "FieldProfilePermission_", JoinHint.None);
				relations.Add(FieldProfilePermissionEntity.Relations.FieldEntityUsingFieldID, "FieldProfilePermission_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FieldEntity, 0, null, null, relations, null, "FieldCollectionViaFieldProfilePermission", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FilterCollectionViaFilterProfile objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'FilterCollectionViaFilterProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFilterCollectionViaFilterProfile
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// This uses a fresh FilterProfile relation, aliased on the join side.
				IEntityRelation relation = ProfileEntity.Relations.FilterProfileEntityUsingProfileID;
				relation.SetAliases(string.Empty, "FilterProfile_");
				relations.Add(ProfileEntity.Relations.FilterProfileEntityUsingProfileID, "ProfileEntity__", "FilterProfile_", JoinHint.None);
				relations.Add(FilterProfileEntity.Relations.FilterEntityUsingFilterID, "FilterProfile_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FilterEntity, 0, null, null, relations, null, "FilterCollectionViaFilterProfile", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FolderCollectionViaFolderProfilePermission objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'FolderCollectionViaFolderProfilePermission'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFolderCollectionViaFolderProfilePermission
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// This uses a fresh FolderProfilePermission relation, aliased on the join side.
				IEntityRelation relation = ProfileEntity.Relations.FolderProfilePermissionEntityUsingProfileID;
				relation.SetAliases(string.Empty, "FolderProfilePermission_");
				relations.Add(ProfileEntity.Relations.FolderProfilePermissionEntityUsingProfileID, "ProfileEntity__", "FolderProfilePermission_", JoinHint.None);
				relations.Add(FolderProfilePermissionEntity.Relations.FolderEntityUsingFolderID, "FolderProfilePermission_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity, 0, null, null, relations, null, "FolderCollectionViaFolderProfilePermission", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related FormCollectionViaProfileForm objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'FormCollectionViaProfileForm'</remarks>
		public static IPrefetchPathElement2 PrefetchPathFormCollectionViaProfileForm
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// This uses a fresh ProfileForm relation, aliased on the join side only.
				IEntityRelation relation = ProfileEntity.Relations.ProfileFormEntityUsingProfileID;
				relation.SetAliases(string.Empty, "ProfileForm_");
				relations.Add(ProfileEntity.Relations.ProfileFormEntityUsingProfileID, "ProfileEntity__", "ProfileForm_", JoinHint.None);
				relations.Add(ProfileFormEntity.Relations.FormEntityUsingFormID, "ProfileForm_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.FormEntity, 0, null, null, relations, null, "FormCollectionViaProfileForm", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related PermissionCollectionViaProfilePermission objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'PermissionCollectionViaProfilePermission'</remarks>
		public static IPrefetchPathElement2 PrefetchPathPermissionCollectionViaProfilePermission
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// This uses a fresh ProfilePermission relation. Its aliases do not leak to other
				// callers.
				IEntityRelation relation = ProfileEntity.Relations.ProfilePermissionEntityUsingProfileID;
				relation.SetAliases(string.Empty, "ProfilePermission_");
				relations.Add(ProfileEntity.Relations.ProfilePermissionEntityUsingProfileID, "ProfileEntity__", "ProfilePermission_", JoinHint.None);
				relations.Add(ProfilePermissionEntity.Relations.PermissionEntityUsingPermissionID, "ProfilePermission_", string.Empty, JoinHint.None);
				// This is ManyToMany with the two-step join passed as relations. The result is
				// added through the read-only toggle in SetRelatedEntityProperty.
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.PermissionEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.PermissionEntity, 0, null, null, relations, null, "PermissionCollectionViaProfilePermission", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related TemplateCollectionViaTemplateProfile objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'TemplateCollectionViaTemplateProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathTemplateCollectionViaTemplateProfile
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// The Template relation ending in "Id" is used here, as in the Template bucket.
				IEntityRelation relation = ProfileEntity.Relations.TemplateProfileEntityUsingProfileId;
				relation.SetAliases(string.Empty, "TemplateProfile_");
				relations.Add(ProfileEntity.Relations.TemplateProfileEntityUsingProfileId, "ProfileEntity__", "TemplateProfile_", JoinHint.None);
				relations.Add(TemplateProfileEntity.Relations.TemplateEntityUsingTemplateId, "TemplateProfile_", string.Empty, JoinHint.None);
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.TemplateEntity, 0, null, null, relations, null, "TemplateCollectionViaTemplateProfile", RelationType.ManyToMany ); 
			}
		}

		/// <summary>Returns a PrefetchPathElement2 instance, pre-set for prefetching the related ViewCollectionViaViewProfile objects of this Profile object.</summary>
		/// <returns>Ready to use PrefetchPathElement2 instance</returns>
		/// <remarks>Use in a prefetchpath for the related entity collection with the fieldname 'ViewCollectionViaViewProfile'</remarks>
		public static IPrefetchPathElement2 PrefetchPathViewCollectionViaViewProfile
		{
			get
			{
				IRelationCollection relations = new RelationCollection();
				// The relation is fresh from the Relations property, so its aliases apply only to
				// this element.
				IEntityRelation relation = ProfileEntity.Relations.ViewProfileEntityUsingProfileID;
				relation.SetAliases(string.Empty, "ViewProfile_");
				relations.Add(ProfileEntity.Relations.ViewProfileEntityUsingProfileID, "ProfileEntity__", "ViewProfile_", JoinHint.None);
				relations.Add(ViewProfileEntity.Relations.ViewEntityUsingViewID, "ViewProfile_", string.Empty, JoinHint.None);
				// The last m:n path follows the same layout. The name must match the final case in
				// SetRelatedEntityProperty.
				return new PrefetchPathElement2((IEntityCollection2) new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewEntityFactory))), relation, (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity, (int)SyteVio.G4Platform.DAL.EntityType.ViewEntity, 0, null, null, relations, null, "ViewCollectionViaViewProfile", RelationType.ManyToMany ); 
			}
		}

		/// <summary> Gets the custom properties hashtable of this entity type, which contains custom properties set in the LLBLGen Pro designer.</summary>
		/// <remarks>Not in use by generated code. For custom code purposes.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// This forwards to the static dictionary, so every instance shares the same object.
			get { return ProfileEntity.CustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field of this entity, which contains custom properties set in the LLBLGen Pro designer per mapped field.</summary>
		/// <remarks>Not in use by generated code. For custom code purposes.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This returns the shared static dictionary, with one empty inner dictionary per field
			// name.
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field of this entity, which contains custom properties set in the LLBLGen Pro designer per mapped field.</summary>
		/// <remarks>Not in use by generated code. For custom code purposes.</remarks>
		[XmlIgnore]
		[Browsable(false)]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// This forwards to the shared static per-field dictionary.
			get { return ProfileEntity.FieldsCustomProperties;}
		}

		/// <summary> The ID property of the Entity Profile<br/><br/></summary>
		public virtual System.Guid ID
		{
			// The second GetValue argument is true for non-nullable types. The value can then be
			// unboxed straight to Guid even when the field holds no value.
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.ID, true); }
			set 	{ SetValue((int)ProfileFieldIndex.ID, value); }
		}

		/// <summary> The ClientID property of the Entity Profile<br/><br/></summary>
		public virtual System.Guid ClientID
		{
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.ClientID, true); }
			// This is non-nullable. An unset value is returned as the type default rather than
			// null.
			set 	{ SetValue((int)ProfileFieldIndex.ClientID, value); }
		}

		/// <summary> The Name property of the Entity Profile<br/><br/></summary>
		public virtual System.String Name
		{
			get { return (System.String)GetValue((int)ProfileFieldIndex.Name, true); }
			// Name is a string, so null can be stored even though the getter passes true.
			set 	{ SetValue((int)ProfileFieldIndex.Name, value); }
		}

		/// <summary> The ParentProfileID property of the Entity Profile<br/><br/></summary>
		public virtual System.Nullable<System.Guid> ParentProfileID
		{
			// The nullable properties pass false. A field with no value comes back as null instead
			// of a type default.
			get { return (System.Nullable<System.Guid>)GetValue((int)ProfileFieldIndex.ParentProfileID, false); }
			// Writing null is allowed here, unlike the non-nullable Guid fields.
			set	{ SetValue((int)ProfileFieldIndex.ParentProfileID, value); }
		}

		/// <summary> The ProfileTypeID property of the Entity Profile<br/><br/></summary>
		public virtual System.Int32 ProfileTypeID
		{
			// ProfileTypeID is a non-nullable int. The getter receives a default value when the
			// field is unset.
			get { return (System.Int32)GetValue((int)ProfileFieldIndex.ProfileTypeID, true); }
			set 	{ SetValue((int)ProfileFieldIndex.ProfileTypeID, value); }
		}

		/// <summary> The InheritPermissions property of the Entity Profile<br/><br/></summary>
		public virtual System.Boolean InheritPermissions
		{
			// This is a non-nullable bool, read with the same defaulting flag as the other
			// value-type fields.
			get { return (System.Boolean)GetValue((int)ProfileFieldIndex.InheritPermissions, true); }
			set 	{ SetValue((int)ProfileFieldIndex.InheritPermissions, value); }
		}

		/// <summary> The CreatedDate property of the Entity Profile<br/><br/></summary>
		public virtual System.DateTime CreatedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFieldIndex.CreatedDate, true); }
			// CreatedDate is non-nullable and is read with defaulting like the other value-type
			// fields.
			set 	{ SetValue((int)ProfileFieldIndex.CreatedDate, value); }
		}

		/// <summary> The CreatedByUserID property of the Entity Profile<br/><br/></summary>
		public virtual System.Guid CreatedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.CreatedByUserID, true); }
			// CreatedByUserID is a non-nullable Guid. An unset field is returned as the type
			// default.
			set 	{ SetValue((int)ProfileFieldIndex.CreatedByUserID, value); }
		}

		/// <summary> The ModifiedDate property of the Entity Profile<br/><br/></summary>
		public virtual System.DateTime ModifiedDate
		{
			get { return (System.DateTime)GetValue((int)ProfileFieldIndex.ModifiedDate, true); }
			// ModifiedDate is non-nullable. It is read the same way as CreatedDate.
			set 	{ SetValue((int)ProfileFieldIndex.ModifiedDate, value); }
		}

		/// <summary> The ModifiedByUserID property of the Entity Profile<br/><br/></summary>
		public virtual System.Guid ModifiedByUserID
		{
			get { return (System.Guid)GetValue((int)ProfileFieldIndex.ModifiedByUserID, true); }
			// ModifiedByUserID is non-nullable, like CreatedByUserID.
			set 	{ SetValue((int)ProfileFieldIndex.ModifiedByUserID, value); }
		}

		/// <summary> The RowVersion property of the Entity Profile<br/><br/></summary>
		public virtual System.Byte[] RowVersion
		{
			// RowVersion has a getter only. Its value is never written through this class and
			// comes from the stored row.
			get { return (System.Byte[])GetValue((int)ProfileFieldIndex.RowVersion, true); }
		}

		/// <summary> The OwnerRegionID property of the Entity Profile<br/><br/></summary>
		public virtual System.Nullable<System.Guid> OwnerRegionID
		{
			// This is nullable like ParentProfileID. Assigning null clears the field.
			get { return (System.Nullable<System.Guid>)GetValue((int)ProfileFieldIndex.OwnerRegionID, false); }
			set	{ SetValue((int)ProfileFieldIndex.OwnerRegionID, value); }
		}

		/// <summary> The OwnerLocationID property of the Entity Profile<br/><br/></summary>
		public virtual System.Nullable<System.Guid> OwnerLocationID
		{
			// Nullable; read with false so an unset value stays null.
			get { return (System.Nullable<System.Guid>)GetValue((int)ProfileFieldIndex.OwnerLocationID, false); }
			set	{ SetValue((int)ProfileFieldIndex.OwnerLocationID, value); }
		}

		/// <summary> Gets the collection of related entities of type 'ApplicationProfileEntity' (ApplicationProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.ApplicationProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity> ApplicationProfile
		{
			get
			{
				if(_applicationProfile==null)
				{
					_applicationProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationProfileEntityFactory)));
					// Setting the containing entity makes this profile the owner of the 1:n
					// collection. The "Profile" name is what links added children back to this
					// entity.
					_applicationProfile.SetContainingEntityInfo(this, "Profile");				
				}
				return _applicationProfile;
			}
		}

		/// <summary> Gets the collection of related entities of type 'FieldProfilePermissionEntity' (FieldProfilePermission).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FieldProfilePermissionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity> FieldProfilePermission
		{
			get
			{
				// This is the same lazy pattern as ApplicationProfile: created on first read, with
				// this profile set as the containing entity.
				if(_fieldProfilePermission==null)
				{
					_fieldProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldProfilePermissionEntityFactory)));
					_fieldProfilePermission.SetContainingEntityInfo(this, "Profile");				
				}
				return _fieldProfilePermission;
			}
		}

		/// <summary> Gets the collection of related entities of type 'FilterProfileEntity' (FilterProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FilterProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity> FilterProfile
		{
			get
			{
				if(_filterProfile==null)
				{
					_filterProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterProfileEntityFactory)));
					_filterProfile.SetContainingEntityInfo(this, "Profile");				
				}
				return _filterProfile;
			}
		}

		/// <summary> Gets the collection of related entities of type 'FolderProfilePermissionEntity' (FolderProfilePermission).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FolderProfilePermissionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity> FolderProfilePermission
		{
			get
			{
				if(_folderProfilePermission==null)
				{
					_folderProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderProfilePermissionEntityFactory)));
					_folderProfilePermission.SetContainingEntityInfo(this, "Profile");				
				}
				return _folderProfilePermission;
			}
		}

		/// <summary> Gets the collection of related entities of type 'ProfileFormEntity' (ProfileForm).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.ProfileFormEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity> ProfileForm
		{
			get
			{
				if(_profileForm==null)
				{
					_profileForm = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfileFormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfileFormEntityFactory)));
					_profileForm.SetContainingEntityInfo(this, "Profile");				
				}
				return _profileForm;
			}
		}

		/// <summary> Gets the collection of related entities of type 'ProfilePermissionEntity' (ProfilePermission).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.ProfilePermissionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity> ProfilePermission
		{
			get
			{
				if(_profilePermission==null)
				{
					_profilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ProfilePermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ProfilePermissionEntityFactory)));
					_profilePermission.SetContainingEntityInfo(this, "Profile");				
				}
				return _profilePermission;
			}
		}

		/// <summary> Gets the collection of related entities of type 'TemplateProfileEntity' (TemplateProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.TemplateProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity> TemplateProfile
		{
			get
			{
				if(_templateProfile==null)
				{
					_templateProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateProfileEntityFactory)));
					_templateProfile.SetContainingEntityInfo(this, "Profile");				
				}
				return _templateProfile;
			}
		}

		/// <summary> Gets the collection of related entities of type 'ViewProfileEntity' (ViewProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.ViewProfileEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity> ViewProfile
		{
			get
			{
				if(_viewProfile==null)
				{
					_viewProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewProfileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewProfileEntityFactory)));
					// The containing entity is set only when the collection is first created. A
					// collection assigned through deserialization or the queue keeps whatever
					// state it arrived with.
					_viewProfile.SetContainingEntityInfo(this, "Profile");				
				}
				return _viewProfile;
			}
		}

		/// <summary> Gets the read-only collection of related 'ApplicationEntity' entities, reached via ApplicationProfile (ApplicationCollectionViaApplicationProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.ApplicationEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity> ApplicationCollectionViaApplicationProfile
		{
			get
			{
				if(_applicationCollectionViaApplicationProfile==null)
				{
					_applicationCollectionViaApplicationProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ApplicationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ApplicationEntityFactory)));
					// Because the flag is set right after creation, ordinary Add calls on this
					// collection are refused. SetRelatedEntityProperty lifts it only for its own
					// Add.
					_applicationCollectionViaApplicationProfile.IsReadOnly=true;
				}
				return _applicationCollectionViaApplicationProfile;
			}
		}

		/// <summary> Gets the read-only collection of related 'FieldEntity' entities, reached via FieldProfilePermission (FieldCollectionViaFieldProfilePermission).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FieldEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity> FieldCollectionViaFieldProfilePermission
		{
			get
			{
				if(_fieldCollectionViaFieldProfilePermission==null)
				{
					_fieldCollectionViaFieldProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FieldEntityFactory)));
					_fieldCollectionViaFieldProfilePermission.IsReadOnly=true;
				}
				return _fieldCollectionViaFieldProfilePermission;
			}
		}

		/// <summary> Gets the read-only collection of related 'FilterEntity' entities, reached via FilterProfile (FilterCollectionViaFilterProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FilterEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity> FilterCollectionViaFilterProfile
		{
			get
			{
				if(_filterCollectionViaFilterProfile==null)
				{
					_filterCollectionViaFilterProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FilterEntityFactory)));
					_filterCollectionViaFilterProfile.IsReadOnly=true;
				}
				return _filterCollectionViaFilterProfile;
			}
		}

		/// <summary> Gets the read-only collection of related 'FolderEntity' entities, reached via FolderProfilePermission (FolderCollectionViaFolderProfilePermission).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FolderEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity> FolderCollectionViaFolderProfilePermission
		{
			get
			{
				if(_folderCollectionViaFolderProfilePermission==null)
				{
					_folderCollectionViaFolderProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FolderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FolderEntityFactory)));
					_folderCollectionViaFolderProfilePermission.IsReadOnly=true;
				}
				return _folderCollectionViaFolderProfilePermission;
			}
		}

		/// <summary> Gets the read-only collection of related 'FormEntity' entities, reached via ProfileForm (FormCollectionViaProfileForm).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.FormEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity> FormCollectionViaProfileForm
		{
			get
			{
				if(_formCollectionViaProfileForm==null)
				{
					_formCollectionViaProfileForm = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<FormEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.FormEntityFactory)));
					_formCollectionViaProfileForm.IsReadOnly=true;
				}
				return _formCollectionViaProfileForm;
			}
		}

		/// <summary> Gets the read-only collection of related 'PermissionEntity' entities, reached via ProfilePermission (PermissionCollectionViaProfilePermission).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.PermissionEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity> PermissionCollectionViaProfilePermission
		{
			get
			{
				if(_permissionCollectionViaProfilePermission==null)
				{
					_permissionCollectionViaProfilePermission = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<PermissionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.PermissionEntityFactory)));
					_permissionCollectionViaProfilePermission.IsReadOnly=true;
				}
				return _permissionCollectionViaProfilePermission;
			}
		}

		/// <summary> Gets the read-only collection of related 'TemplateEntity' entities, reached via TemplateProfile (TemplateCollectionViaTemplateProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.TemplateEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity> TemplateCollectionViaTemplateProfile
		{
			get
			{
				if(_templateCollectionViaTemplateProfile==null)
				{
					_templateCollectionViaTemplateProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.TemplateEntityFactory)));
					_templateCollectionViaTemplateProfile.IsReadOnly=true;
				}
				return _templateCollectionViaTemplateProfile;
			}
		}

		/// <summary> Gets the read-only collection of related 'ViewEntity' entities, reached via ViewProfile (ViewCollectionViaViewProfile).</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(SyteVio.G4Platform.DAL.EntityClasses.ViewEntity))]
		public virtual SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity> ViewCollectionViaViewProfile
		{
			get
			{
				if(_viewCollectionViaViewProfile==null)
				{
					_viewCollectionViaViewProfile = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<ViewEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SyteVio.G4Platform.DAL.FactoryClasses.ViewEntityFactory)));
					// This is the read-only flag for the last m:n collection.
					// SetRelatedEntityProperty sets it back to true after each prefetch Add.
					_viewCollectionViaViewProfile.IsReadOnly=true;
				}
				return _viewCollectionViaViewProfile;
			}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// The entity is not part of an inheritance hierarchy. The base logic therefore treats
			// it as a standalone type when fetching.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			// This is always false, consistent with the hierarchy type None above.
			get { return false;}
		}
		
		/// <summary>Gets the SyteVio.G4Platform.DAL.EntityType of this entity.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This must be the same EntityType value used in CreateFields and in the prefetch path
			// elements.
			get { return (int)SyteVio.G4Platform.DAL.EntityType.ProfileEntity; }
		}

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings are the property names used as keys in SetRelatedEntityProperty,
			/// SetRelatedEntity and GetRelatedData, and as prefetch element names. A change here
			/// must be matched in all of those places.
			/// </summary>
			public static readonly string ApplicationProfile = "ApplicationProfile";
			public static readonly string FieldProfilePermission = "FieldProfilePermission";
			public static readonly string FilterProfile = "FilterProfile";
			public static readonly string FolderProfilePermission = "FolderProfilePermission";
			public static readonly string ProfileForm = "ProfileForm";
			public static readonly string ProfilePermission = "ProfilePermission";
			public static readonly string TemplateProfile = "TemplateProfile";
			public static readonly string ViewProfile = "ViewProfile";
			/// <summary>
			/// The m:n member names below are accepted only by SetRelatedEntityProperty and
			/// GetRelatedData, not by SetRelatedEntity.
			/// </summary>
			public static readonly string ApplicationCollectionViaApplicationProfile = "ApplicationCollectionViaApplicationProfile";
			public static readonly string FieldCollectionViaFieldProfilePermission = "FieldCollectionViaFieldProfilePermission";
			public static readonly string FilterCollectionViaFilterProfile = "FilterCollectionViaFilterProfile";
			public static readonly string FolderCollectionViaFolderProfilePermission = "FolderCollectionViaFolderProfilePermission";
			public static readonly string FormCollectionViaProfileForm = "FormCollectionViaProfileForm";
			public static readonly string PermissionCollectionViaProfilePermission = "PermissionCollectionViaProfilePermission";
			public static readonly string TemplateCollectionViaTemplateProfile = "TemplateCollectionViaTemplateProfile";
			public static readonly string ViewCollectionViaViewProfile = "ViewCollectionViaViewProfile";
		}
	}
}
