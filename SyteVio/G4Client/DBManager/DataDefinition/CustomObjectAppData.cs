namespace SyteVio.G4Client.DBManager.DataDefinition
{
    using System;
    using System.Collections.Generic;

    using SyteVio.G4Client.DAL.EntityClasses;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    /// <summary>
    /// Record than contains a CustomObject and it's children
    /// </summary>
    [Serializable]
    public class CustomObjectAppData : IDisposable
    {
        /// <summary>
        /// Dispose never touches MainRecord; whoever created it still owns it.
        /// </summary>
        private CommonEntityBase _mainRecord;

        /// <summary>
        /// Primary record of the custom object.
        /// The custom object must not depend on the DAL, so the type cannot be CustomObject.
        /// </summary>
        public CommonEntityBase MainRecord
        {
            get { return _mainRecord; }
            set { _mainRecord = value; }
        }
        
        /// <summary>
        /// Dispose enumerates this dictionary's values, so the setter must not be given null.
        /// </summary>
        private Dictionary<String, IEntityCollection2> _parentRecords = new Dictionary<String, IEntityCollection2>();

        /// <summary>
        /// Parent records
        /// </summary>
        public Dictionary<String, IEntityCollection2> ParentRecords
        {
            get { return _parentRecords; }
            set { _parentRecords = value; }
        }

        /// <summary>
        /// Dispose leaves these entities alone; only ParentRecords is released.
        /// </summary>
        private Dictionary<FieldEntity, AddressEntity> _addresses = new Dictionary<FieldEntity, AddressEntity>();

        /// <summary>
        /// Addresses
        /// </summary>
        public Dictionary<FieldEntity, AddressEntity> Addresses
        {
            get { return _addresses; }
            set { _addresses = value; }
        }

        /// <summary>
        /// A plain flag that defaults to false. Nothing derives it from MainRecord, so the caller
        /// must set it.
        /// </summary>
        private Boolean _isNewRecord;

        /// <summary>
        /// Is the main record a new record
        /// </summary>
        public Boolean IsNewRecord
        {
            get { return _isNewRecord; }
            set { _isNewRecord = value; }
        }

        #region IDisposable Members
        /// <summary>
        /// Disposes all children
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            // Collections are released only on an explicit Dispose() call, never with disposing
            // false.
            if (disposing)
            {
                foreach (IEntityCollection2 collection in _parentRecords.Values)
                {
                    // Collections that do not implement IDisposable are skipped. Null values fail
                    // the is test and are skipped too.
                    if (collection is IDisposable)
                    {
                        (collection as IDisposable).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// CodeSnippet to dispose orm classes
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
