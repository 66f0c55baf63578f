// Stands in for the LLBLGen Pro 2.6 runtime (SD.LLBLGen.Pro.ORMSupportClasses): the exceptions the runtime throws.
using System;
using System.Data;
using System.Runtime.Serialization;

namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	[Serializable]
	public class ORMException : ApplicationException
	{
		public ORMException() { }
		public ORMException(string message) : base(message) { }
		public ORMException(string message, Exception innerException) : base(message, innerException) { }
		protected ORMException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ORMGeneralOperationException : ORMException
	{
		public ORMGeneralOperationException(string message) : base(message) { }
		protected ORMGeneralOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ORMQueryConstructionException : ORMException
	{
		public ORMQueryConstructionException(string message) : base(message) { }
		protected ORMQueryConstructionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>A query failed in the database; the message holds the database's message.</summary>
	[Serializable]
	public class ORMQueryExecutionException : ORMException
	{
		public ORMQueryExecutionException(string message, string queryExecuted, IDataParameterCollection parameters, Exception innerException)
			: base(message, innerException)
		{
			QueryExecuted = queryExecuted;
		}

		protected ORMQueryExecutionException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public string QueryExecuted { get; private set; }
	}

	/// <summary>An update or delete with a concurrency or restriction filter touched no row.</summary>
	[Serializable]
	public class ORMConcurrencyException : ORMException
	{
		public ORMConcurrencyException(string message, IEntityCore entityWhichFailed) : base(message)
		{
			EntityWhichFailed = entityWhichFailed;
		}

		protected ORMConcurrencyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
		public IEntityCore EntityWhichFailed { get; private set; }
	}

	/// <summary>A value of the wrong type was set on a field.</summary>
	[Serializable]
	public class ValueTypeMismatchException : ORMException
	{
		public ValueTypeMismatchException(string message) : base(message) { }
		protected ValueTypeMismatchException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
