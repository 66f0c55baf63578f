namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity ProfileAccessIPEntity</summary>
    public class ProfileAccessIPFields
    {
        /// <summary>Creates a new ProfileAccessIPEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // A fresh field object is created per access, so aliasing one instance in a query does
            // not change the others.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.ID)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.ProfileID field instance</summary>
        public static EntityField2 ProfileID
        {
            // This has to use ProfileAccessIPFieldIndex. Copying the getter from another profile
            // access class without changing the enum would point at the wrong entity.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.ProfileID)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.IPStart field instance</summary>
        public static EntityField2 IPStart
        {
            // IPStart and IPEnd are separate fields. Any range comparison between them is built by
            // the caller, and this class adds no ordering or validation.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.IPStart)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.IPEnd field instance</summary>
        public static EntityField2 IPEnd
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.IPEnd)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.CreatedByUserID field instance</summary>
        public static EntityField2 CreatedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.CreatedByUserID)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.CreatedDate field instance</summary>
        public static EntityField2 CreatedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.CreatedDate)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.ModifiedByUserID field instance</summary>
        public static EntityField2 ModifiedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.ModifiedByUserID)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.ModifiedDate field instance</summary>
        public static EntityField2 ModifiedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.ModifiedDate)));}
        }
        /// <summary>Creates a new ProfileAccessIPEntity.RowVersion field instance</summary>
        public static EntityField2 RowVersion
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessIPFieldIndex.RowVersion)));}
        }
    }
}
