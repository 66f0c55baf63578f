namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PasswordHistory
    /// </summary>
    public class PasswordHistoryFields
    {
        #region Class Member Declarations
        #region ID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // All fields of the same entity come from one factory keyed by
            // PasswordHistoryFieldIndex. Reordering the properties here has no effect on column
            // order.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.ID);}
        }
        #endregion
        #region UserId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'UserId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.UserId);}
        }
        #endregion
        #region Password
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Password'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Password
        {
            // This returns the column definition only. No value is read, and nothing here hashes
            // or otherwise changes what the Password column holds.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.Password);}
        }
        #endregion
        #region CreatedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
        {
            // CreatedDate is the obvious sort key for password history. Ordering is left to the
            // query that uses this field; this class applies none.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.CreatedDate);}
        }
        #endregion
        #region CreatedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.CreatedByUserID);}
        }
        #endregion
        #region ModifiedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.ModifiedDate);}
        }
        #endregion
        #region ModifiedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.ModifiedByUserID);}
        }
        #endregion
        #region RowVersion
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'RowVersion'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PasswordHistoryFieldIndex.RowVersion);}
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// Static CTor for class initialization
        /// </summary>
        static PasswordHistoryFields()
        {
        }
        #endregion    
    }
}
