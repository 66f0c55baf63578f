namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PlannerEmail
    /// </summary>
    public class PlannerEmailFields
    {
        #region Class Member Declarations
        #region ID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // ID is created through the same factory path as every other field. There is no
            // separate primary-key handling in this class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.ID);}
        }
        #endregion
        #region EventObjectId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'EventObjectId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventObjectId
        {
            // EventObjectId and EventId are distinct fields. Joins must use the one that matches
            // the target key.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.EventObjectId);}
        }
        #endregion
        #region EventId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'EventId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EventId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.EventId);}
        }
        #endregion
        #region ScheduledEmailId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ScheduledEmailId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduledEmailId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.ScheduledEmailId);}
        }
        #endregion
        #region ScheduleType
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ScheduleType'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduleType
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.ScheduleType);}
        }
        #endregion
        #region ScheduledDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ScheduledDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScheduledDate
        {
            // ScheduledDate and ExpireDate are independent columns. Nothing here requires
            // ExpireDate to come after ScheduledDate.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.ScheduledDate);}
        }
        #endregion
        #region ExpireDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ExpireDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpireDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.ExpireDate);}
        }
        #endregion
        #region ModifiedByUserId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedByUserId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserId
        {
            // This entity has ModifiedByUserId but CreatedByUserID, with mixed case, and no
            // CreatedDate or ModifiedDate. Generic audit code must not assume the full set.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.ModifiedByUserId);}
        }
        #endregion
        #region CreatedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.CreatedByUserID);}
        }
        #endregion
        #region RecurrenceId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'RecurrenceId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecurrenceId
        {
            // RecurrenceId is exposed like any other field. How recurring schedules are expanded
            // is not decided by this class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PlannerEmailFieldIndex.RecurrenceId);}
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// Static CTor for class initialization
        /// </summary>
        static PlannerEmailFields()
        {
        }
        #endregion
    }
}
