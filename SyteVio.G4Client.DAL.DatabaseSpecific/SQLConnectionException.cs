using System;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>
	/// Thrown in place of a SqlException whose number is 10054 (the connection was reset by the
	/// server), so callers can tell a lost connection from a failed statement.
	/// </summary>
	[Serializable]
	public class SQLConnectionException : Exception
	{
		public SQLConnectionException() : base("The connection to the database server was lost.")
		{
		}
	}
}
