namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity Opportunity
    /// </summary>
    public class OpportunityFields
    {
        #region Class Member Declarations
        #region ID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ID
        {
            // No field object is cached here: every read calls the factory again, so state set on
            // one result, such as an alias, is not on the next read.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.ID);}
        }
        #endregion
        #region RecordName
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'RecordName'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordName
        {
            // Each getter passes the index member of the same name. A getter that passes another
            // entity's index enum still compiles but names the wrong column, so copy-pasted
            // getters need checking.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.RecordName);}
        }
        #endregion
        #region LocationId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'LocationId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.LocationId);}
        }
        #endregion
        #region CreatedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.CreatedDate);}
        }
        #endregion
        #region CreatedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CreatedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.CreatedByUserID);}
        }
        #endregion
        #region ModifiedDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.ModifiedDate);}
        }
        #endregion
        #region ModifiedByUserID
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ModifiedByUserID'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ModifiedByUserID
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.ModifiedByUserID);}
        }
        #endregion
        #region RowVersion
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'RowVersion'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RowVersion
        {
            // RowVersion is exposed as a plain field like the others. Nothing in this class marks
            // it as a concurrency column; that depends on how the factory and the entity set it
            // up.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.RowVersion);}
        }
        #endregion
        #region Name
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Name'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.Name);}
        }
        #endregion
        #region AccountId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'AccountId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.AccountId);}
        }
        #endregion
        #region ContactId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ContactId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.ContactId);}
        }
        #endregion
        #region LeadId
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'LeadId'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeadId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.LeadId);}
        }
        #endregion
        #region EstimatedValue
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'EstimatedValue'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EstimatedValue
        {
            // EstimatedValue, ActualValue and Probability are passed through unchanged. Their
            // types, ranges and units are set by the factory's field definition, not by this
            // class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.EstimatedValue);}
        }
        #endregion
        #region CloseDate
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'CloseDate'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CloseDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.CloseDate);}
        }
        #endregion
        #region ActualValue
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'ActualValue'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ActualValue
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.ActualValue);}
        }
        #endregion
        #region Probability
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Probability'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Probability
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.Probability);}
        }
        #endregion
        #region Description
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Description'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.Description);}
        }
        #endregion
        #region Type
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Type'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Type
        {
            // This property is named Type, so inside this class an unqualified Type means this
            // field, not System.Type. Other code must use the full name System.Type here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.Type);}
        }
        #endregion
        #region Stage
        /// <summary>
        /// Gets the fieldobject which represents the entity field with name: 'Stage'.<br/><br/>
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Stage
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)SyteVio.G4Client.DAL.FactoryClasses.EntityFieldFactory.Create(SyteVio.G4Client.DAL.OpportunityFieldIndex.Stage);}
        }
        #endregion
        #endregion

        #region Construction
        /// <summary>
        /// Static CTor for class initialization
        /// </summary>
        static OpportunityFields()
        {
        }
        #endregion
    }
}
