namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity ProfileEntity</summary>
    public class ProfileFields
    {
        /// <summary>Creates a new ProfileEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // Each access creates a new field object through the factory, so per-query settings on
            // the returned field stay local to that caller.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.ID)));}
        }
        /// <summary>Creates a new ProfileEntity.Name field instance</summary>
        public static EntityField2 Name
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.Name)));}
        }
        /// <summary>Creates a new ProfileEntity.ParentProfileID field instance</summary>
        public static EntityField2 ParentProfileID
        {
            // ParentProfileID is an ordinary field of this entity. This getter only builds the
            // field and does not walk any parent chain.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.ParentProfileID)));}
        }
        /// <summary>Creates a new ProfileEntity.ProfileTypeID field instance</summary>
        public static EntityField2 ProfileTypeID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.ProfileTypeID)));}
        }
        /// <summary>Creates a new ProfileEntity.OwnerLocationID field instance</summary>
        public static EntityField2 OwnerLocationID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.OwnerLocationID)));}
        }
        /// <summary>Creates a new ProfileEntity.OwnerRegionID field instance</summary>
        public static EntityField2 OwnerRegionID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.OwnerRegionID)));}
        }
        /// <summary>Creates a new ProfileEntity.InheritPermissions field instance</summary>
        public static EntityField2 InheritPermissions
        {
            // The index member must match the property name exactly. Mixing up two members still
            // compiles but queries the wrong column.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.InheritPermissions)));}
        }
        /// <summary>Creates a new ProfileEntity.CreatedDate field instance</summary>
        public static EntityField2 CreatedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.CreatedDate)));}
        }
        /// <summary>Creates a new ProfileEntity.CreatedByUserID field instance</summary>
        public static EntityField2 CreatedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.CreatedByUserID)));}
        }
        /// <summary>Creates a new ProfileEntity.ModifiedDate field instance</summary>
        public static EntityField2 ModifiedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.ModifiedDate)));}
        }
        /// <summary>Creates a new ProfileEntity.ModifiedByUserID field instance</summary>
        public static EntityField2 ModifiedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.ModifiedByUserID)));}
        }
        /// <summary>Creates a new ProfileEntity.RowVersion field instance</summary>
        public static EntityField2 RowVersion
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFieldIndex.RowVersion)));}
        }
    }
}
