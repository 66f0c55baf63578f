namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity ProfileAccessTimeEntity</summary>
    public class ProfileAccessTimeFields
    {
        /// <summary>Creates a new ProfileAccessTimeEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // Each read returns a new field instance from the factory, so per-query changes stay
            // with the caller.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.ID)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.ProfileID field instance</summary>
        public static EntityField2 ProfileID
        {
            // ProfileAccessTimeFieldIndex is required here. ProfileID exists in several index
            // enums with possibly different positions.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.ProfileID)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.SuTime1 field instance</summary>
        public static EntityField2 SuTime1
        {
            // The weekday fields come in pairs, Time1 and Time2, from Sunday (Su) through Saturday
            // (Sa). Each pair's index members must stay matched to the property names, or a query
            // reads another day's value.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.SuTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.SuTime2 field instance</summary>
        public static EntityField2 SuTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.SuTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.MoTime1 field instance</summary>
        public static EntityField2 MoTime1
        {
            // These are the Monday pair, following the same Time1 and Time2 pattern as Sunday.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.MoTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.MoTime2 field instance</summary>
        public static EntityField2 MoTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.MoTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.TuTime1 field instance</summary>
        public static EntityField2 TuTime1
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.TuTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.TuTime2 field instance</summary>
        public static EntityField2 TuTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.TuTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.WeTime1 field instance</summary>
        public static EntityField2 WeTime1
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.WeTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.WeTime2 field instance</summary>
        public static EntityField2 WeTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.WeTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.ThTime1 field instance</summary>
        public static EntityField2 ThTime1
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.ThTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.ThTime2 field instance</summary>
        public static EntityField2 ThTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.ThTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.FrTime1 field instance</summary>
        public static EntityField2 FrTime1
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.FrTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.FrTime2 field instance</summary>
        public static EntityField2 FrTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.FrTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.SaTime1 field instance</summary>
        public static EntityField2 SaTime1
        {
            // These are the Saturday pair, which is the last day in the sequence. All fourteen
            // weekday getters differ only by their index member.
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.SaTime1)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.SaTime2 field instance</summary>
        public static EntityField2 SaTime2
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.SaTime2)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.CreatedByUserID field instance</summary>
        public static EntityField2 CreatedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.CreatedByUserID)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.CreatedDate field instance</summary>
        public static EntityField2 CreatedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.CreatedDate)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.ModifiedByUserID field instance</summary>
        public static EntityField2 ModifiedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.ModifiedByUserID)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.ModifiedDate field instance</summary>
        public static EntityField2 ModifiedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.ModifiedDate)));}
        }
        /// <summary>Creates a new ProfileAccessTimeEntity.RowVersion field instance</summary>
        public static EntityField2 RowVersion
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ProfileAccessTimeFieldIndex.RowVersion)));}
        }
    }
}
