namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PermissionType
    /// </summary>
    public class PermissionTypeFields
    {
        #region Class Member Declarations
        #region ID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // PermissionType has no modified or row-version fields here; CreatedDate is its only
            // audit column. Code that expects the full audit set shared by the other entities will
            // not find it.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionTypeFieldIndex.ID);}
        }
        #endregion
        #region CodeName
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CodeName'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CodeName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionTypeFieldIndex.CodeName);}
        }
        #endregion
        #region Description
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Description'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionTypeFieldIndex.Description);}
        }
        #endregion
        #region ColumnBitMask
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ColumnBitMask'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColumnBitMask
        {
            // ColumnBitMask is returned as a single field. Any bitwise test must be built into the
            // query predicate by the caller.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionTypeFieldIndex.ColumnBitMask);}
        }
        #endregion
        #region CreatedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionTypeFieldIndex.CreatedDate);}
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// Static CTor for class initialization
        /// </summary>
        static PermissionTypeFields()
        {
        }
        #endregion
    }
}
