using System;
using System.Collections.Generic;
using System.Data.Common;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	/// <summary>
	/// How a new DbConnectionScope relates to the one already current on the thread. The values are
	/// those of System.Transactions.TransactionScopeOption, which callers cast to this enum.
	/// </summary>
	public enum DbConnectionScopeOption
	{
		/// <summary>Joins the current scope, or starts a new one when there is none.</summary>
		Required = 0,
		/// <summary>Always starts a new scope with connections of its own.</summary>
		RequiresNew = 1,
		/// <summary>No scope is current until this one is disposed.</summary>
		Suppress = 2,
	}

	/// <summary>
	/// Holds one open connection per connection string for the code that runs on this thread inside
	/// it, so that adapters in one TransactionScope share a connection. Scopes nest; disposing a
	/// scope makes the previous one current again and closes the connections it added.
	/// </summary>
	public sealed class DbConnectionScope : IDisposable
	{
		[ThreadStatic]
		private static DbConnectionScope _current;

		private readonly DbConnectionScope _previous;
		private readonly Dictionary<string, DbConnection> _connections;
		private bool _isDisposed;

		public DbConnectionScope() : this(DbConnectionScopeOption.Required)
		{
		}

		public DbConnectionScope(DbConnectionScopeOption option)
		{
			_previous = _current;
			switch (option)
			{
				case DbConnectionScopeOption.Required:
					// A joined scope shares the connections of the current one.
					_connections = _previous != null ? _previous._connections : new Dictionary<string, DbConnection>();
					_current = _previous ?? this;
					break;
				case DbConnectionScopeOption.RequiresNew:
					_connections = new Dictionary<string, DbConnection>();
					_current = this;
					break;
				default:
					_current = null;
					break;
			}
		}

		/// <summary>The scope current on this thread, or null.</summary>
		public static DbConnectionScope Current
		{
			get { return _current; }
		}

		public bool ContainsKey(string key)
		{
			return _connections.ContainsKey(key);
		}

		public void AddConnection(string key, DbConnection connection)
		{
			_connections.Add(key, connection);
		}

		public DbConnection GetConnection(string key)
		{
			return _connections[key];
		}

		public bool TryGetConnection(string key, out DbConnection connection)
		{
			return _connections.TryGetValue(key, out connection);
		}

		public void Dispose()
		{
			if (_isDisposed)
			{
				return;
			}
			_isDisposed = true;
			_current = _previous;
			// Only the scope that created the connection store closes its connections.
			if (_connections != null && (_previous == null || _connections != _previous._connections))
			{
				foreach (DbConnection connection in _connections.Values)
				{
					connection.Dispose();
				}
				_connections.Clear();
			}
		}
	}
}
