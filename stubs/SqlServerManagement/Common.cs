// Stands in for SQL Server Management Objects (Microsoft.SqlServer.Management.Common): the connection the
// management objects work through, here the caller's own SqlConnection.
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;

namespace Microsoft.SqlServer.Management.Common
{
	public enum AutoDisconnectMode
	{
		DisconnectIfPooled,
		NoAutoDisconnect
	}

	public class ServerConnection
	{
		private readonly SqlConnection _connection;

		public ServerConnection(SqlConnection sqlConnection)
		{
			_connection = sqlConnection;
		}

		public SqlConnection SqlConnectionObject
		{
			get { return _connection; }
		}

		public AutoDisconnectMode AutoDisconnectMode { get; set; }

		public void Connect()
		{
			if (_connection.State != ConnectionState.Open)
			{
				_connection.Open();
			}
		}

		public Version ServerVersion
		{
			get
			{
				Connect();
				return new Version(_connection.ServerVersion);
			}
		}

		/// <summary>
		/// Runs a statement; a refusal of the server comes back as FailedOperationException, as the
		/// management objects report it.
		/// </summary>
		internal void ExecuteNonQuery(string sql, params object[] nameValuePairs)
		{
			Connect();
			using (SqlCommand command = CreateCommand(sql, nameValuePairs))
			{
				try
				{
					command.ExecuteNonQuery();
				}
				catch (SqlException ex)
				{
					throw new FailedOperationException("The operation failed: " + ex.Message, ex);
				}
			}
		}

		internal DataTable ExecuteQuery(string sql, params object[] nameValuePairs)
		{
			Connect();
			var table = new DataTable();
			using (SqlCommand command = CreateCommand(sql, nameValuePairs))
			using (var adapter = new SqlDataAdapter(command))
			{
				adapter.Fill(table);
			}
			return table;
		}

		private SqlCommand CreateCommand(string sql, object[] nameValuePairs)
		{
			var command = new SqlCommand(sql, _connection);
			for (int i = 0; i + 1 < nameValuePairs.Length; i += 2)
			{
				command.Parameters.AddWithValue((string)nameValuePairs[i], nameValuePairs[i + 1] ?? DBNull.Value);
			}
			return command;
		}
	}
}
