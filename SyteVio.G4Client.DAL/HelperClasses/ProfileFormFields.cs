namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity ProfileFormEntity</summary>
    public class ProfileFormFields
    {
        /// <summary>Creates a new ProfileFormEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // A new field object is created on every access. This keeps aliases and other
            // per-query settings from being shared between queries.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.ID)));}
        }
        /// <summary>Creates a new ProfileFormEntity.ProfileID field instance</summary>
        public static EntityField2 ProfileID
        {
            // This must come from ProfileFormFieldIndex. Every Profile* class declares its own
            // ProfileID member.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.ProfileID)));}
        }
        /// <summary>Creates a new ProfileFormEntity.FormID field instance</summary>
        public static EntityField2 FormID
        {
            // FormID is a plain field of this entity. This getter performs no lookup of the form
            // itself.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.FormID)));}
        }
        /// <summary>Creates a new ProfileFormEntity.CreatedDate field instance</summary>
        public static EntityField2 CreatedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.CreatedDate)));}
        }
        /// <summary>Creates a new ProfileFormEntity.CreatedByUserID field instance</summary>
        public static EntityField2 CreatedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.CreatedByUserID)));}
        }
        /// <summary>Creates a new ProfileFormEntity.ModifiedDate field instance</summary>
        public static EntityField2 ModifiedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.ModifiedDate)));}
        }
        /// <summary>Creates a new ProfileFormEntity.ModifiedByUserID field instance</summary>
        public static EntityField2 ModifiedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.ModifiedByUserID)));}
        }
        /// <summary>Creates a new ProfileFormEntity.RowVersion field instance</summary>
        public static EntityField2 RowVersion
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileFormFieldIndex.RowVersion)));}
        }
    }
}
