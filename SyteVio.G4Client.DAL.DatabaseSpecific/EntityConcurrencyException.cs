namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	using System;

	#region Class EntityConcurrencyException
	/// <summary>
	/// Custom exception type thrown for concurrency exceptions which holds the concurrency exception of the failing entity.
	/// </summary>
	[Serializable]
	public class EntityConcurrencyException : Exception
	{
		#region Class Member Declarations
		private SD.LLBLGen.Pro.ORMSupportClasses.ORMConcurrencyException _concurrencyException;
		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityConcurrencyException"/> class.
		/// </summary>
		/// <param name="ex">ConcurrencyException that was raised when we tried to save an entity</param>
		public EntityConcurrencyException(SD.LLBLGen.Pro.ORMSupportClasses.ORMConcurrencyException ex)
		{
			_concurrencyException = ex;
		}

		/// <summary>
		/// The concurrency exception that was raised when the entity was saved.
		/// </summary>
		public SD.LLBLGen.Pro.ORMSupportClasses.ORMConcurrencyException EntityWhichFailed
		{
			get { return _concurrencyException; }
			set { _concurrencyException = value; }
		}
	}
	#endregion
}
