/*
 * Carries a transaction type in event arguments, and supplies an adapter context that binds a
 * DataAccessAdapter built around itself and creates SQL Server connections for it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    public class TransactionEventArgs : EventArgs
    {
        private TransactionType _transactionType;

        public TransactionType TransactionType
        {
            get
            {
                return _transactionType;
            }
            set
            {
                _transactionType = value;
            }
        }

        public TransactionEventArgs(TransactionType transactionType)
        {
            _transactionType = transactionType;
        }
    }

    public class ComPlusAdapterContext : ComPlusAdapterContextBase
    {
        public ComPlusAdapterContext() : base()
        {
            // The adapter receives this context in its constructor and is then registered through
            // SetAdapter, so context and adapter refer to each other once the base constructor has
            // run.
            SetAdapter(new DataAccessAdapter(this));
        }

        protected override IDbConnection CreateDatabaseConnection(string connectionString)
        {
            // A new SqlConnection starts closed.
            return new SqlConnection(connectionString);
        }
    }
}
