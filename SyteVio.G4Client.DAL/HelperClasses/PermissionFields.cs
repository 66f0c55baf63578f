namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity Permission
    /// </summary>
    public class PermissionFields
    {
        #region Class Member Declarations
        #region ID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // Like its siblings, this class has only static members and an empty static
            // constructor. It holds no state, so reads from several threads share nothing here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.ID);}
        }
        #endregion
        #region PermissionTypeID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'PermissionTypeID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PermissionTypeID
        {
            // PermissionTypeID links to PermissionTypeFields.ID only through a relation defined
            // elsewhere. This class declares no relation between the two.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.PermissionTypeID);}
        }
        #endregion
        #region ServiceID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ServiceID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.ServiceID);}
        }
        #endregion
        #region CodeName
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CodeName'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CodeName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.CodeName);}
        }
        #endregion
        #region Description
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Description'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.Description);}
        }
        #endregion
        #region CreatedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.CreatedDate);}
        }
        #endregion
        #region CreatedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.CreatedByUserID);}
        }
        #endregion
        #region ModifiedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.ModifiedDate);}
        }
        #endregion
        #region ModifiedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.ModifiedByUserID);}
        }
        #endregion
        #region RowVersion
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'RowVersion'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.RowVersion);}
        }
        #endregion
        #region CustomObjectID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CustomObjectID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomObjectID
        {
            // CustomObjectID and ServiceID are separate fields. Filtering on one does not restrict
            // the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.CustomObjectID);}
        }
        #endregion
        #region ApplyToOwnerOrAdmin
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ApplyToOwnerOrAdmin'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApplyToOwnerOrAdmin
        {
            // ApplyToOwnerOrAdmin is exposed as-is. Any rule about owners or admins is applied by
            // the code that reads it.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.PermissionFieldIndex.ApplyToOwnerOrAdmin);}
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// Static CTor for class initialization
        /// </summary>
        static PermissionFields()
        {
        }
        #endregion
    }
}
