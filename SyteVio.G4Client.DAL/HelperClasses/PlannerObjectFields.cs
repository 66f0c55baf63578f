namespace SyteVio.G4Client.DAL.HelperClasses
{
    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>Field Creation Class for entity PlannerObjectEntity</summary>
    public class PlannerObjectFields
    {
        /// <summary>Creates a new PlannerObjectEntity.ID field instance</summary>
        public static EntityField2 ID
        {
            // Every read goes through the factory, so each caller gets its own field object. An
            // alias, aggregate or object alias set on one instance for a query does not leak into
            // other queries. Caching the result in a static field would make all callers share and
            // mutate one object.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.ID)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Object_Id field instance</summary>
        public static EntityField2 Object_Id
        {
            // The enum member passed in selects the column. It must be the PlannerObjectFieldIndex
            // member of the same name, or the query silently targets a different column.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Object_Id)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.DefaultView field instance</summary>
        public static EntityField2 DefaultView
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.DefaultView)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Sunday field instance</summary>
        public static EntityField2 Sunday
        {
            // The seven weekday fields from Sunday to Saturday follow the same pattern. Each one
            // maps to its own index member, so renaming one member means updating only its own
            // getter.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Sunday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Monday field instance</summary>
        public static EntityField2 Monday
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Monday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Tuesday field instance</summary>
        public static EntityField2 Tuesday
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Tuesday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Wednesday field instance</summary>
        public static EntityField2 Wednesday
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Wednesday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Thursday field instance</summary>
        public static EntityField2 Thursday
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Thursday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Friday field instance</summary>
        public static EntityField2 Friday
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Friday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.Saturday field instance</summary>
        public static EntityField2 Saturday
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.Saturday)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.StartTime field instance</summary>
        public static EntityField2 StartTime
        {
            // StartTime and EndTime are separate fields. Any range filter built from them has to
            // combine both explicitly.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.StartTime)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.EndTime field instance</summary>
        public static EntityField2 EndTime
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.EndTime)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.AllDay field instance</summary>
        public static EntityField2 AllDay
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.AllDay)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.CreatedDate field instance</summary>
        public static EntityField2 CreatedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.CreatedDate)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.CreatedByUserID field instance</summary>
        public static EntityField2 CreatedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.CreatedByUserID)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.ModifiedDate field instance</summary>
        public static EntityField2 ModifiedDate
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.ModifiedDate)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.ModifiedByUserID field instance</summary>
        public static EntityField2 ModifiedByUserID
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.ModifiedByUserID)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.RowVersion field instance</summary>
        public static EntityField2 RowVersion
        {
            // This getter builds a field object like every other one here. Whatever concurrency
            // handling uses RowVersion depends on how callers apply the field, not on this getter.
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.RowVersion)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.IncludeEventReminder field instance</summary>
        public static EntityField2 IncludeEventReminder
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.IncludeEventReminder)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.LockDragDrop field instance</summary>
        public static EntityField2 LockDragDrop
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.LockDragDrop)));}
        }
        /// <summary>Creates a new PlannerObjectEntity.UseLocationTimeZone field instance</summary>
        public static EntityField2 UseLocationTimeZone
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(PlannerObjectFieldIndex.UseLocationTimeZone)));}
        }
    }
}
