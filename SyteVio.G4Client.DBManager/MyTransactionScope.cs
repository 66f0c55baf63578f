using System;


using System.Data.Odbc;




using System.Transactions;


namespace SyteVio.G4Client.DBManager

{
    /// <summary>

    ///  Contains definition for transaction initiation

    /// </summary>

    /// <remarks>

    ///  This type is used by all database transactions initiated in dbmanager

    /// </remarks>

    internal class MyTransactionScope : IDisposable
    {
        #region Class Member Declarations

        private bool _isDisposed = false;
        private bool _isSuccess;

        protected TransactionScope ts;
        protected DAL.DatabaseSpecific.DbConnectionScope cs;
        public static bool IsUnitTestMode = false;

        private string _transactionId = null;

        private static TransactionOptions _options;

        #endregion

        #region Class Constructor(s)
        static MyTransactionScope() 
        {
            _options = new TransactionOptions();
            // All scopes share ReadCommitted because a nested scope that joins an ambient
            // transaction must request the same isolation level.
            _options.IsolationLevel = IsolationLevel.ReadCommitted;
        }
        internal MyTransactionScope()  
        {
            //Transaction would be started with same isolation level & transaction option
            ts = new TransactionScope(TransactionScopeOption.Required, _options);
            cs = new DAL.DatabaseSpecific.DbConnectionScope();
            // Nested Required scopes join the same transaction and get the same identifier.
            _transactionId = Transaction.Current.TransactionInformation.LocalIdentifier;
        }
        internal MyTransactionScope(TransactionScopeOption tsOption)
        {
            ts = new TransactionScope(tsOption, _options);
            // The cast assumes DbConnectionScopeOption has the same numeric values as
            // TransactionScopeOption; Enum.ToObject does not check that the value is defined.
            cs = new DAL.DatabaseSpecific.DbConnectionScope((DAL.DatabaseSpecific.DbConnectionScopeOption)Enum.ToObject(typeof(DAL.DatabaseSpecific.DbConnectionScopeOption), (int)tsOption));
            _transactionId = Transaction.Current != null ? Transaction.Current.TransactionInformation.LocalIdentifier : null;
        }

        #endregion

        #region Class Method Definitions

        /// <summary>
        /// Method to commit the transaction since transaction by default rolls back
        /// </summary>
        public void Complete()
        {
            // In unit test mode nothing is committed, so the transaction rolls back and its cache
            // changes are cleared.
            if (!IsUnitTestMode)
            {
                ts.Complete();
                _isSuccess = true;
            }
        }


        public void Dispose() 
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool isDisposing) 
        {
            if (!_isDisposed) 
            {
                if (isDisposing) 
                {
                    try
                    {
                        if (ts != null)
                        {
                            ts.Dispose();
                        }
                    }
                    catch
                    {
                        _isSuccess = false;
                        //Eat it
                    }
                    if (cs != null)
                        cs.Dispose();                  


                    _isDisposed = true;

                    // Notify the Cache Refresh Manager

                    if (_transactionId != null && (Transaction.Current == null || Transaction.Current.TransactionInformation.LocalIdentifier != _transactionId))
                    {
                        // Once ts is disposed the ambient transaction differs from this one only when
                        // this scope owned its transaction, so nested joining scopes leave the cache
                        // changes for the outer scope to handle.
                        if (_isSuccess)
                        {
                            DAL.DatabaseSpecific.CacheRefreshManager.AddCacheChangeForTransaction(_transactionId);
                        }
                        else
                        {
                            DAL.DatabaseSpecific.CacheRefreshManager.ClearCacheChangeForTransaction(_transactionId);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
