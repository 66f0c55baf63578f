/*
 * An exception type that carries a message and optional inner exception through the standard
 * Exception constructors, and can be serialized.
 */
using System;

namespace SyteVio.G4Client.DBManager
{
    [Serializable]
    public class DBServiceException : Exception
    {
        public DBServiceException()
        {
        }
        public DBServiceException(string message)
            : base(message)
        {
        }
        public DBServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
        /// <summary>
        /// Rebuilds the exception from serialized data during runtime deserialization, letting the
        /// Serializable attribute work.
        /// </summary>
        protected DBServiceException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

    }
}
