namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity ProfileAccessDateEntity</summary>
    public class ProfileAccessDateFields
    {
        /// <summary>Creates a new ProfileAccessDateEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // Like the other field classes, this builds a new field on each read. Callers can
            // change one instance without affecting any other.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.ID)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.ProfileID field instance</summary>
        public static EntityField2 ProfileID
        {
            // ProfileID comes from ProfileAccessDateFieldIndex, not ProfileFieldIndex. Each
            // entity's field class has to use its own index enum.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.ProfileID)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.StartDate field instance</summary>
        public static EntityField2 StartDate
        {
            // StartDate and EndDate are exposed as two independent fields. A date-range check must
            // reference both of them in its own predicate.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.StartDate)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.EndDate field instance</summary>
        public static EntityField2 EndDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.EndDate)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.CreatedByUserID field instance</summary>
        public static EntityField2 CreatedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.CreatedByUserID)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.CreatedDate field instance</summary>
        public static EntityField2 CreatedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.CreatedDate)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.ModifiedByUserID field instance</summary>
        public static EntityField2 ModifiedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.ModifiedByUserID)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.ModifiedDate field instance</summary>
        public static EntityField2 ModifiedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.ModifiedDate)));}
        }
        /// <summary>Creates a new ProfileAccessDateEntity.RowVersion field instance</summary>
        public static EntityField2 RowVersion
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessDateFieldIndex.RowVersion)));}
        }
    }
}
