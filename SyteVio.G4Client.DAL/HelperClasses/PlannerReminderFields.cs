namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity PlannerReminderEntity</summary>
    public class PlannerReminderFields
    {
        /// <summary>Creates a new PlannerReminderEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // This returns a fresh field instance on every access, for the same reason as the
            // other field classes. Callers may alias or modify it freely for one query.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.ID)));}
        }
        /// <summary>Creates a new PlannerReminderEntity.Object_Id field instance</summary>
        public static EntityField2 Object_Id
        {
            // This uses PlannerReminderFieldIndex, not PlannerObjectFieldIndex, even though
            // PlannerObjectFields has a field with the same name. Passing the other entity's index
            // would build a field for the wrong entity.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.Object_Id)));}
        }
        /// <summary>Creates a new PlannerReminderEntity.RecordId field instance</summary>
        public static EntityField2 RecordId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.RecordId)));}
        }
        /// <summary>Creates a new PlannerReminderEntity.ReminderTypeId field instance</summary>
        public static EntityField2 ReminderTypeId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.ReminderTypeId)));}
        }
        /// <summary>Creates a new PlannerReminderEntity.RemindMinutesBefore field instance</summary>
        public static EntityField2 RemindMinutesBefore
        {
            // The cast is needed because the property is typed as EntityField2. It expects the
            // factory to produce that type for this index, and otherwise it throws
            // InvalidCastException at the moment the property is read.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.RemindMinutesBefore)));}
        }
        /// <summary>Creates a new PlannerReminderEntity.UserId field instance</summary>
        public static EntityField2 UserId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.UserId)));}
        }
        /// <summary>Creates a new PlannerReminderEntity.RemindedDate field instance</summary>
        public static EntityField2 RemindedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerReminderFieldIndex.RemindedDate)));}
        }
    }
}
