// Stands in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo): servers, databases, tables,
// columns, indexes, keys and full-text indexes read from the catalog views, and created, changed, renamed and
// dropped with the DDL statements the server takes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
	public enum SqlSmoState { Pending, Creating, Existing, ToBeDropped, Dropped }

	public enum IndexKeyType { None, DriPrimaryKey, DriUniqueKey }

	public enum ForeignKeyAction { NoAction, Cascade, SetNull, SetDefault }

	public enum ChangeTracking { Off, Auto, Manual }

	public enum CompatibilityLevel { Version80 = 80, Version90 = 90, Version100 = 100, Version110 = 110 }

	public enum SqlDataType
	{
		None, BigInt, Binary, Bit, Char, Date, DateTime, DateTime2, DateTimeOffset, Decimal, Float, Image, Int, Money,
		NChar, NText, Numeric, NVarChar, NVarCharMax, Real, SmallDateTime, SmallInt, SmallMoney, Text, Time, Timestamp,
		TinyInt, UniqueIdentifier, VarBinary, VarBinaryMax, VarChar, VarCharMax, Variant, Xml
	}

	[Serializable]
	public class FailedOperationException : Exception
	{
		public FailedOperationException(string message, Exception innerException) : base(message, innerException) { }
	}

	/// <summary>
	/// Items of a collection found by name, without regard to case, as the server compares names.
	/// </summary>
	public class SmoCollection<T> : IEnumerable<T> where T : class
	{
		private readonly List<T> _items = new List<T>();
		private readonly Func<T, string> _name;
		private readonly Action _load;
		private bool _loaded;

		internal SmoCollection(Func<T, string> name, Action load)
		{
			_name = name;
			_load = load;
			_loaded = load == null;
		}

		private List<T> Items
		{
			get
			{
				if (!_loaded)
				{
					_loaded = true;
					_load();
				}
				return _items;
			}
		}

		public int Count { get { return Items.Count; } }

		public T this[int index] { get { return Items[index]; } }

		public T this[string name]
		{
			get { return Items.FirstOrDefault(i => string.Equals(_name(i), name, StringComparison.OrdinalIgnoreCase)); }
		}

		public bool Contains(string name)
		{
			return this[name] != null;
		}

		public void Add(T item)
		{
			Items.Add(item);
		}

		internal void Remove(T item)
		{
			Items.Remove(item);
		}

		internal void AddLoaded(T item)
		{
			_items.Add(item);
		}

		public IEnumerator<T> GetEnumerator() { return Items.GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Server
	{
		private readonly ServerConnection _connection;

		public Server(ServerConnection serverConnection)
		{
			_connection = serverConnection;
		}

		public ServerConnection ConnectionContext { get { return _connection; } }

		/// <summary>
		/// Each read builds a new collection, and that collection queries sys.databases again for
		/// every Count, lookup and enumeration, unlike SMO, which caches its databases until they
		/// are refreshed.
		/// </summary>
		public DatabaseCollection Databases { get { return new DatabaseCollection(this); } }
	}

	public class DatabaseCollection : IEnumerable<Database>
	{
		private readonly Server _server;

		internal DatabaseCollection(Server server)
		{
			_server = server;
		}

		private List<Database> Load()
		{
			return _server.ConnectionContext.ExecuteQuery("SELECT name FROM sys.databases").Rows.Cast<DataRow>()
				.Select(r => new Database(_server, (string)r[0])).ToList();
		}

		public int Count { get { return Load().Count; } }

		public Database this[string name]
		{
			get { return Load().FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)); }
		}

		public IEnumerator<Database> GetEnumerator() { return Load().GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Database
	{
		private TableCollection _tables;

		internal Database(Server parent, string name)
		{
			Parent = parent;
			Name = name;
		}

		public Server Parent { get; private set; }

		public string Name { get; private set; }

		/// <summary>
		/// A plain property here that is not read from the server, and setting it sends nothing,
		/// unlike SMO, which reads the database's level.
		/// </summary>
		public CompatibilityLevel CompatibilityLevel { get; set; }

		public TableCollection Tables
		{
			get { return _tables ?? (_tables = new TableCollection(this)); }
		}

		internal ServerConnection Connection { get { return Parent.ConnectionContext; } }

		public void ExecuteNonQuery(string sql)
		{
			Connection.ExecuteNonQuery(sql);
		}
	}

	public class TableCollection : IEnumerable<Table>
	{
		private readonly Database _database;
		private List<Table> _tables;

		internal TableCollection(Database database)
		{
			_database = database;
		}

		private List<Table> Tables
		{
			get
			{
				// Read once and kept, so a table created or dropped later is not added to or taken
				// from this list, unlike SMO, which keeps the parent collection in step.
				if (_tables == null)
				{
					_tables = _database.Connection.ExecuteQuery(
						"SELECT s.name, t.name FROM sys.tables t JOIN sys.schemas s ON s.schema_id = t.schema_id").Rows.Cast<DataRow>()
						.Select(r => new Table(_database, (string)r[1], (string)r[0], SqlSmoState.Existing)).ToList();
				}
				return _tables;
			}
		}

		public int Count { get { return Tables.Count; } }

		public Table this[int index] { get { return Tables[index]; } }

		public Table this[string name, string schema]
		{
			get
			{
				return Tables.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) &&
												  string.Equals(t.Schema, schema, StringComparison.OrdinalIgnoreCase));
			}
		}

		public bool Contains(string name, string schema)
		{
			return this[name, schema] != null;
		}

		public IEnumerator<Table> GetEnumerator() { return Tables.GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Table
	{
		private bool _fullTextIndexLoaded;
		private FullTextIndex _fullTextIndex;

		public Table(Database parent, string name, string schema) : this(parent, name, schema, SqlSmoState.Creating) { }

		internal Table(Database parent, string name, string schema, SqlSmoState state)
		{
			Parent = parent;
			Name = name;
			Schema = schema;
			State = state;
			bool existing = state == SqlSmoState.Existing;
			Columns = new SmoCollection<Column>(c => c.Name, existing ? (Action)LoadColumns : null);
			Indexes = new SmoCollection<Index>(i => i.Name, existing ? (Action)LoadIndexes : null);
			ForeignKeys = new SmoCollection<ForeignKey>(f => f.Name, existing ? (Action)LoadForeignKeys : null);
			Checks = new SmoCollection<Check>(c => c.Name, existing ? (Action)LoadChecks : null);
		}

		public Database Parent { get; private set; }
		public string Name { get; private set; }
		public string Schema { get; private set; }
		public SqlSmoState State { get; internal set; }
		public SmoCollection<Column> Columns { get; private set; }
		public SmoCollection<Index> Indexes { get; private set; }
		public SmoCollection<ForeignKey> ForeignKeys { get; private set; }
		public SmoCollection<Check> Checks { get; private set; }

		public FullTextIndex FullTextIndex
		{
			get
			{
				if (!_fullTextIndexLoaded && State == SqlSmoState.Existing)
				{
					_fullTextIndexLoaded = true;
					_fullTextIndex = FullTextIndex.Load(this);
				}
				return _fullTextIndex;
			}
		}

		internal ServerConnection Connection { get { return Parent.Connection; } }

		internal string FullName { get { return Quote(Schema) + "." + Quote(Name); } }

		internal static string Quote(string name)
		{
			return "[" + name.Replace("]", "]]") + "]";
		}

		internal void Execute(string sql)
		{
			Connection.ExecuteNonQuery(sql);
		}

		internal DataTable Query(string sql)
		{
			return Connection.ExecuteQuery(sql, "@table", FullName);
		}

		/// <summary>
		/// CREATE TABLE with the columns and their defaults, then the keys, indexes and foreign keys
		/// added to it.
		/// </summary>
		public void Create()
		{
			var definitions = Columns.Select(c => c.Definition()).ToList();
			Execute("CREATE TABLE " + FullName + " (" + string.Join(", ", definitions) + ")");
			State = SqlSmoState.Existing;
			foreach (Column column in Columns)
			{
				column.MarkExisting();
			}
			// Checks added to the table are not created here, unlike SMO's Create, which scripts
			// them with the table.
			foreach (Index index in Indexes)
			{
				index.Create();
			}
			foreach (ForeignKey foreignKey in ForeignKeys)
			{
				foreignKey.Create();
			}
		}

		public void Drop()
		{
			Execute("DROP TABLE " + FullName);
			State = SqlSmoState.Dropped;
		}

		public void Rename(string newName)
		{
			Execute("EXEC sp_rename N'" + FullName.Replace("'", "''") + "', N'" + newName.Replace("'", "''") + "'");
			Name = newName;
		}

		private void LoadColumns()
		{
			DataTable rows = Query(
				@"SELECT c.name, ty.name, c.max_length, c.precision, c.scale, c.is_nullable, c.is_computed, cc.definition,
						 c.is_rowguidcol, c.is_filestream, dc.name, dc.definition
				  FROM sys.columns c
				  JOIN sys.types ty ON ty.user_type_id = c.user_type_id
				  LEFT JOIN sys.computed_columns cc ON cc.object_id = c.object_id AND cc.column_id = c.column_id
				  LEFT JOIN sys.default_constraints dc ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id
				  WHERE c.object_id = OBJECT_ID(@table)
				  ORDER BY c.column_id");
			foreach (DataRow row in rows.Rows)
			{
				var column = new Column(this, (string)row[0]);
				column.Load(row);
				Columns.AddLoaded(column);
			}
		}

		internal DataRow QueryColumn(string name)
		{
			return Query(
				@"SELECT c.name, ty.name, c.max_length, c.precision, c.scale, c.is_nullable, c.is_computed, cc.definition,
						 c.is_rowguidcol, c.is_filestream, dc.name, dc.definition
				  FROM sys.columns c
				  JOIN sys.types ty ON ty.user_type_id = c.user_type_id
				  LEFT JOIN sys.computed_columns cc ON cc.object_id = c.object_id AND cc.column_id = c.column_id
				  LEFT JOIN sys.default_constraints dc ON dc.parent_object_id = c.object_id AND dc.parent_column_id = c.column_id
				  WHERE c.object_id = OBJECT_ID(@table)").Rows.Cast<DataRow>()
				.FirstOrDefault(r => string.Equals((string)r[0], name, StringComparison.OrdinalIgnoreCase));
		}

		private void LoadIndexes()
		{
			DataTable rows = Query(
				@"SELECT i.name, i.is_primary_key, i.is_unique_constraint, col.name, i.is_unique
				  FROM sys.indexes i
				  JOIN sys.index_columns ic ON ic.object_id = i.object_id AND ic.index_id = i.index_id
				  JOIN sys.columns col ON col.object_id = ic.object_id AND col.column_id = ic.column_id
				  WHERE i.object_id = OBJECT_ID(@table) AND i.name IS NOT NULL
				  ORDER BY i.index_id, ic.key_ordinal");
			foreach (DataRow row in rows.Rows)
			{
				Index index = Indexes[(string)row[0]];
				if (index == null)
				{
					index = new Index(this, (string)row[0]);
					index.IndexKeyType = (bool)row[1] ? IndexKeyType.DriPrimaryKey : (bool)row[2] ? IndexKeyType.DriUniqueKey : IndexKeyType.None;
					index.UniqueInCatalog = (bool)row[4];
					index.MarkExisting();
					Indexes.AddLoaded(index);
				}
				index.IndexedColumns.Add(new IndexedColumn(index, (string)row[3]));
			}
		}

		private void LoadForeignKeys()
		{
			DataTable rows = Query(
				@"SELECT fk.name, rs.name, rt.name, fk.delete_referential_action, pc.name, rc.name
				  FROM sys.foreign_keys fk
				  JOIN sys.foreign_key_columns fkc ON fkc.constraint_object_id = fk.object_id
				  JOIN sys.columns pc ON pc.object_id = fkc.parent_object_id AND pc.column_id = fkc.parent_column_id
				  JOIN sys.tables rt ON rt.object_id = fkc.referenced_object_id
				  JOIN sys.schemas rs ON rs.schema_id = rt.schema_id
				  JOIN sys.columns rc ON rc.object_id = fkc.referenced_object_id AND rc.column_id = fkc.referenced_column_id
				  WHERE fk.parent_object_id = OBJECT_ID(@table)
				  ORDER BY fk.name, fkc.constraint_column_id");
			foreach (DataRow row in rows.Rows)
			{
				ForeignKey foreignKey = ForeignKeys[(string)row[0]];
				if (foreignKey == null)
				{
					foreignKey = new ForeignKey(this, (string)row[0]);
					foreignKey.ReferencedTableSchema = (string)row[1];
					foreignKey.ReferencedTable = (string)row[2];
					foreignKey.DeleteAction = (ForeignKeyAction)Convert.ToInt32(row[3], CultureInfo.InvariantCulture);
					foreignKey.MarkExisting();
					ForeignKeys.AddLoaded(foreignKey);
				}
				foreignKey.Columns.Add(new ForeignKeyColumn(foreignKey, (string)row[4], (string)row[5]));
			}
		}

		private void LoadChecks()
		{
			foreach (DataRow row in Query("SELECT name FROM sys.check_constraints WHERE parent_object_id = OBJECT_ID(@table)").Rows)
			{
				Checks.AddLoaded(new Check(this, (string)row[0]));
			}
		}
	}

	public class DataType
	{
		public DataType(SqlDataType sqlDataType)
		{
			SqlDataType = sqlDataType;
			if (sqlDataType == SqlDataType.NVarCharMax || sqlDataType == SqlDataType.VarBinaryMax || sqlDataType == SqlDataType.VarCharMax)
			{
				MaximumLength = -1;
			}
			if (sqlDataType == SqlDataType.Decimal || sqlDataType == SqlDataType.Numeric)
			{
				NumericPrecision = 18;
			}
		}

		public SqlDataType SqlDataType { get; private set; }
		public int MaximumLength { get; set; }
		public int NumericPrecision { get; set; }
		public int NumericScale { get; set; }

		public static DataType UniqueIdentifier { get { return new DataType(SqlDataType.UniqueIdentifier); } }
		public static DataType DateTime { get { return new DataType(SqlDataType.DateTime); } }
		public static DataType Timestamp { get { return new DataType(SqlDataType.Timestamp); } }
		public static DataType NVarCharMax { get { return new DataType(SqlDataType.NVarCharMax); } }
		public static DataType VarBinaryMax { get { return new DataType(SqlDataType.VarBinaryMax); } }

		public static DataType NVarChar(int maxLength)
		{
			return new DataType(SqlDataType.NVarChar) { MaximumLength = maxLength };
		}

		/// <summary>
		/// The type as declared in DDL: nvarchar(200), decimal(12,2), varbinary(max)...
		/// </summary>
		internal string Declaration
		{
			get
			{
				switch (SqlDataType)
				{
					case SqlDataType.NVarCharMax: return "nvarchar(max)";
					case SqlDataType.VarCharMax: return "varchar(max)";
					case SqlDataType.VarBinaryMax: return "varbinary(max)";
					case SqlDataType.Decimal:
					case SqlDataType.Numeric:
						return BaseName + "(" + NumericPrecision + "," + NumericScale + ")";
					case SqlDataType.NVarChar:
					case SqlDataType.VarChar:
					case SqlDataType.NChar:
					case SqlDataType.Char:
					case SqlDataType.VarBinary:
					case SqlDataType.Binary:
						return MaximumLength > 0 ? BaseName + "(" + MaximumLength + ")" : MaximumLength < 0 ? BaseName + "(max)" : BaseName;
					default:
						return BaseName;
				}
			}
		}

		private string BaseName
		{
			get { return SqlDataType.ToString().ToLowerInvariant(); }
		}

		public override string ToString()
		{
			switch (SqlDataType)
			{
				case SqlDataType.NVarCharMax:
				case SqlDataType.VarCharMax:
				case SqlDataType.VarBinaryMax:
					return Declaration;
				default:
					return BaseName;
			}
		}

		/// <summary>
		/// The type of a catalog row: its type name, length in bytes, precision and scale.
		/// </summary>
		internal static DataType FromCatalog(string typeName, int maxLength, int precision, int scale)
		{
			SqlDataType type;
			// Type names the enum lacks, such as sysname or a user-defined type, become None and
			// are declared as none, unlike SMO, which has members for them.
			if (!Enum.TryParse(typeName, true, out type))
			{
				type = SqlDataType.None;
			}
			if (maxLength == -1)
			{
				if (type == SqlDataType.NVarChar) type = SqlDataType.NVarCharMax;
				else if (type == SqlDataType.VarChar) type = SqlDataType.VarCharMax;
				else if (type == SqlDataType.VarBinary) type = SqlDataType.VarBinaryMax;
			}
			var dataType = new DataType(type);
			if (type == SqlDataType.NVarChar || type == SqlDataType.NChar)
				dataType.MaximumLength = maxLength / 2;
			else if (type == SqlDataType.VarChar || type == SqlDataType.Char || type == SqlDataType.VarBinary || type == SqlDataType.Binary)
				dataType.MaximumLength = maxLength;
			else if (type == SqlDataType.Decimal || type == SqlDataType.Numeric)
			{
				dataType.NumericPrecision = precision;
				dataType.NumericScale = scale;
			}
			return dataType;
		}
	}

	public class Column
	{
		public Column(Table parent, string name)
		{
			Parent = parent;
			Name = name;
			Nullable = true;
			State = SqlSmoState.Creating;
		}

		public Table Parent { get; private set; }
		public string Name { get; private set; }
		public DataType DataType { get; set; }
		public bool Nullable { get; set; }
		public bool Computed { get; set; }
		public string ComputedText { get; set; }
		public bool IsPersisted { get; set; }
		public bool IsFileStream { get; set; }
		public bool RowGuidCol { get; set; }
		public DefaultConstraint DefaultConstraint { get; internal set; }
		public SqlSmoState State { get; private set; }

		public DefaultConstraint AddDefaultConstraint()
		{
			return AddDefaultConstraint("DF_" + Parent.Name + "_" + Name);
		}

		public DefaultConstraint AddDefaultConstraint(string name)
		{
			DefaultConstraint = new DefaultConstraint(this, name);
			return DefaultConstraint;
		}

		/// <summary>
		/// The column as declared in CREATE TABLE or ADD: its type, nullability and default.
		/// </summary>
		internal string Definition()
		{
			string definition = Table.Quote(Name);
			if (Computed)
			{
				return definition + " AS (" + ComputedText + ")" + (IsPersisted ? " PERSISTED" : "");
			}
			definition += " " + DataType.Declaration;
			if (IsFileStream) definition += " FILESTREAM";
			if (RowGuidCol) definition += " ROWGUIDCOL";
			definition += Nullable ? " NULL" : " NOT NULL";
			if (DefaultConstraint != null)
			{
				definition += " CONSTRAINT " + Table.Quote(DefaultConstraint.Name) + " DEFAULT (" + DefaultConstraint.Text + ")";
			}
			return definition;
		}

		internal void MarkExisting()
		{
			State = SqlSmoState.Existing;
			if (DefaultConstraint != null) DefaultConstraint.State = SqlSmoState.Existing;
		}

		public void Create()
		{
			Parent.Execute("ALTER TABLE " + Parent.FullName + " ADD " + Definition());
			MarkExisting();
			if (!Parent.Columns.Contains(Name))
			{
				Parent.Columns.Add(this);
			}
		}

		/// <summary>
		/// Sends the column's type and nullability, and a default added since it was read.
		/// </summary>
		public void Alter()
		{
			if (!Computed)
			{
				// Type and nullability are sent on every call, changed or not, unlike SMO, which
				// scripts only the properties that changed.
				Parent.Execute("ALTER TABLE " + Parent.FullName + " ALTER COLUMN " + Table.Quote(Name) + " " + DataType.Declaration + (Nullable ? " NULL" : " NOT NULL"));
			}
			if (DefaultConstraint != null && DefaultConstraint.State == SqlSmoState.Creating)
			{
				Parent.Execute("ALTER TABLE " + Parent.FullName + " ADD CONSTRAINT " + Table.Quote(DefaultConstraint.Name) +
							   " DEFAULT (" + DefaultConstraint.Text + ") FOR " + Table.Quote(Name));
				DefaultConstraint.State = SqlSmoState.Existing;
			}
		}

		/// <summary>
		/// Drops the column, and its default first, which the server requires.
		/// </summary>
		public void Drop()
		{
			if (DefaultConstraint != null && DefaultConstraint.State == SqlSmoState.Existing)
			{
				DefaultConstraint.Drop();
			}
			Parent.Execute("ALTER TABLE " + Parent.FullName + " DROP COLUMN " + Table.Quote(Name));
			State = SqlSmoState.Dropped;
			Parent.Columns.Remove(this);
		}

		public void Rename(string newName)
		{
			if (State == SqlSmoState.Existing)
			{
				Parent.Execute("EXEC sp_rename N'" + (Parent.FullName + "." + Table.Quote(Name)).Replace("'", "''") + "', N'" + newName.Replace("'", "''") + "', N'COLUMN'");
			}
			Name = newName;
		}

		/// <summary>
		/// Reads the column again from the catalog, dropping changes not sent.
		/// </summary>
		public void Refresh()
		{
			DataRow row = Parent.QueryColumn(Name);
			DefaultConstraint = null;
			if (row != null)
			{
				Load(row);
			}
		}

		internal void Load(DataRow row)
		{
			DataType = DataType.FromCatalog((string)row[1], Convert.ToInt32(row[2], CultureInfo.InvariantCulture),
											 Convert.ToInt32(row[3], CultureInfo.InvariantCulture), Convert.ToInt32(row[4], CultureInfo.InvariantCulture));
			Nullable = (bool)row[5];
			// IsPersisted is not read from the catalog and keeps its value, false for a new
			// column, unlike SMO, which reads it for a computed column.
			Computed = (bool)row[6];
			ComputedText = row[7] as string;
			RowGuidCol = (bool)row[8];
			IsFileStream = (bool)row[9];
			DefaultConstraint = null;
			if (row[10] != DBNull.Value)
			{
				DefaultConstraint = new DefaultConstraint(this, (string)row[10]) { Text = (string)row[11], State = SqlSmoState.Existing };
			}
			State = SqlSmoState.Existing;
		}
	}

	public class DefaultConstraint
	{
		internal DefaultConstraint(Column parent, string name)
		{
			Parent = parent;
			Name = name;
			State = SqlSmoState.Creating;
		}

		public Column Parent { get; private set; }
		public string Name { get; private set; }
		public string Text { get; set; }
		public SqlSmoState State { get; internal set; }

		public void Drop()
		{
			if (State == SqlSmoState.Existing)
			{
				Parent.Parent.Execute("ALTER TABLE " + Parent.Parent.FullName + " DROP CONSTRAINT " + Table.Quote(Name));
			}
			State = SqlSmoState.Dropped;
			Parent.DefaultConstraint = null;
		}
	}

	public class Index
	{
		private IndexKeyType _createdKeyType;

		public Index(Table parent, string name)
		{
			Parent = parent;
			Name = name;
			State = SqlSmoState.Creating;
			IndexedColumns = new SmoCollection<IndexedColumn>(c => c.Name, null);
		}

		public Table Parent { get; private set; }
		public string Name { get; private set; }
		public IndexKeyType IndexKeyType { get; set; }
		internal bool UniqueInCatalog;
		/// <summary>A key constraint, or an index the catalog holds as unique (CREATE UNIQUE INDEX).</summary>
		public bool IsUnique { get { return UniqueInCatalog || IndexKeyType != IndexKeyType.None; } }
		public SmoCollection<IndexedColumn> IndexedColumns { get; private set; }
		public SqlSmoState State { get; private set; }

		internal void MarkExisting()
		{
			State = SqlSmoState.Existing;
			_createdKeyType = IndexKeyType;
		}

		private string ColumnList
		{
			get { return "(" + string.Join(", ", IndexedColumns.Select(c => Table.Quote(c.Name))) + ")"; }
		}

		/// <summary>
		/// A primary or unique key is a constraint of the table; any other index is created on it.
		/// </summary>
		public void Create()
		{
			switch (IndexKeyType)
			{
				case IndexKeyType.DriPrimaryKey:
					Parent.Execute("ALTER TABLE " + Parent.FullName + " ADD CONSTRAINT " + Table.Quote(Name) + " PRIMARY KEY " + ColumnList);
					break;
				case IndexKeyType.DriUniqueKey:
					Parent.Execute("ALTER TABLE " + Parent.FullName + " ADD CONSTRAINT " + Table.Quote(Name) + " UNIQUE " + ColumnList);
					break;
				default:
					// Every index that is not a key is created plain, neither unique nor
					// clustered, since this stub has no settable IsUnique or IsClustered as SMO
					// has.
					Parent.Execute("CREATE INDEX " + Table.Quote(Name) + " ON " + Parent.FullName + " " + ColumnList);
					break;
			}
			MarkExisting();
			if (!Parent.Indexes.Contains(Name))
			{
				Parent.Indexes.Add(this);
			}
		}

		/// <summary>
		/// Drops the index the way it was made: a key constraint through the table, else the index.
		/// </summary>
		public void Drop()
		{
			if (_createdKeyType == IndexKeyType.None)
				Parent.Execute("DROP INDEX " + Table.Quote(Name) + " ON " + Parent.FullName);
			else
				Parent.Execute("ALTER TABLE " + Parent.FullName + " DROP CONSTRAINT " + Table.Quote(Name));
			State = SqlSmoState.Dropped;
			Parent.Indexes.Remove(this);
		}

		public void Rename(string newName)
		{
			Parent.Execute("EXEC sp_rename N'" + (Parent.FullName + "." + Table.Quote(Name)).Replace("'", "''") + "', N'" + newName.Replace("'", "''") + "', N'INDEX'");
			Name = newName;
		}
	}

	public class IndexedColumn
	{
		public IndexedColumn(Index parent, string name)
		{
			Parent = parent;
			Name = name;
		}

		public Index Parent { get; private set; }
		public string Name { get; private set; }
	}

	public class ForeignKey
	{
		public ForeignKey(Table parent, string name)
		{
			Parent = parent;
			Name = name;
			State = SqlSmoState.Creating;
			Columns = new SmoCollection<ForeignKeyColumn>(c => c.Name, null);
		}

		public Table Parent { get; private set; }
		public string Name { get; private set; }
		public string ReferencedTable { get; set; }
		public string ReferencedTableSchema { get; set; }
		public ForeignKeyAction DeleteAction { get; set; }
		public SmoCollection<ForeignKeyColumn> Columns { get; private set; }
		public SqlSmoState State { get; private set; }

		internal void MarkExisting()
		{
			State = SqlSmoState.Existing;
		}

		public void Create()
		{
			string action = DeleteAction == ForeignKeyAction.Cascade ? " ON DELETE CASCADE"
						  : DeleteAction == ForeignKeyAction.SetNull ? " ON DELETE SET NULL"
						  : DeleteAction == ForeignKeyAction.SetDefault ? " ON DELETE SET DEFAULT" : "";
			Parent.Execute("ALTER TABLE " + Parent.FullName + " ADD CONSTRAINT " + Table.Quote(Name) +
						   " FOREIGN KEY (" + string.Join(", ", Columns.Select(c => Table.Quote(c.Name))) + ")" +
						   " REFERENCES " + Table.Quote(ReferencedTableSchema) + "." + Table.Quote(ReferencedTable) +
						   " (" + string.Join(", ", Columns.Select(c => Table.Quote(c.ReferencedColumn))) + ")" + action);
			MarkExisting();
		}

		public void Drop()
		{
			Parent.Execute("ALTER TABLE " + Parent.FullName + " DROP CONSTRAINT " + Table.Quote(Name));
			State = SqlSmoState.Dropped;
			Parent.ForeignKeys.Remove(this);
		}
	}

	public class ForeignKeyColumn
	{
		public ForeignKeyColumn(ForeignKey parent, string name, string referencedColumn)
		{
			Parent = parent;
			Name = name;
			ReferencedColumn = referencedColumn;
		}

		public ForeignKey Parent { get; private set; }
		public string Name { get; private set; }
		public string ReferencedColumn { get; private set; }
	}

	public class Check
	{
		internal Check(Table parent, string name)
		{
			Parent = parent;
			Name = name;
		}

		public Table Parent { get; private set; }
		public string Name { get; private set; }

		public void Rename(string newName)
		{
			Parent.Execute("EXEC sp_rename N'" + (Table.Quote(Parent.Schema) + "." + Table.Quote(Name)).Replace("'", "''") + "', N'" + newName.Replace("'", "''") + "', N'OBJECT'");
			Name = newName;
		}
	}

	public class FullTextIndex
	{
		public FullTextIndex(Table parent)
		{
			Parent = parent;
			State = SqlSmoState.Creating;
			IndexedColumns = new SmoCollection<FullTextIndexColumn>(c => c.Name, null);
		}

		public Table Parent { get; private set; }
		public SmoCollection<FullTextIndexColumn> IndexedColumns { get; private set; }
		public ChangeTracking ChangeTracking { get; set; }
		public string UniqueIndexName { get; set; }
		public string CatalogName { get; set; }
		public SqlSmoState State { get; private set; }

		private static string Columns(IEnumerable<FullTextIndexColumn> columns)
		{
			return "(" + string.Join(", ", columns.Select(c => Table.Quote(c.Name))) + ")";
		}

		private string ChangeTrackingOption
		{
			get { return ChangeTracking == ChangeTracking.Auto ? "AUTO" : ChangeTracking == ChangeTracking.Manual ? "MANUAL" : "OFF"; }
		}

		public void Create()
		{
			Parent.Execute("CREATE FULLTEXT INDEX ON " + Parent.FullName + " " + Columns(IndexedColumns) +
						   " KEY INDEX " + Table.Quote(UniqueIndexName) + " ON " + Table.Quote(CatalogName) +
						   " WITH CHANGE_TRACKING " + ChangeTrackingOption);
			MarkExisting();
		}

		/// <summary>
		/// Adds to the index the columns added since it was read or created.
		/// </summary>
		public void Alter()
		{
			// Only added columns are sent, and a changed ChangeTracking is not, unlike SMO's
			// Alter, which sets it on the server.
			var added = IndexedColumns.Where(c => c.State == SqlSmoState.Creating).ToList();
			if (added.Count > 0)
			{
				Parent.Execute("ALTER FULLTEXT INDEX ON " + Parent.FullName + " ADD " + Columns(added));
			}
			MarkExisting();
		}

		private void MarkExisting()
		{
			State = SqlSmoState.Existing;
			foreach (FullTextIndexColumn column in IndexedColumns)
			{
				column.State = SqlSmoState.Existing;
			}
		}

		internal static FullTextIndex Load(Table table)
		{
			DataTable index = table.Query(
				@"SELECT i.name, c.name, fi.change_tracking_state
				  FROM sys.fulltext_indexes fi
				  JOIN sys.indexes i ON i.object_id = fi.object_id AND i.index_id = fi.unique_index_id
				  JOIN sys.fulltext_catalogs c ON c.fulltext_catalog_id = fi.fulltext_catalog_id
				  WHERE fi.object_id = OBJECT_ID(@table)");
			if (index.Rows.Count == 0)
			{
				return null;
			}
			var fullTextIndex = new FullTextIndex(table);
			fullTextIndex.UniqueIndexName = (string)index.Rows[0][0];
			fullTextIndex.CatalogName = (string)index.Rows[0][1];
			string tracking = Convert.ToString(index.Rows[0][2], CultureInfo.InvariantCulture);
			fullTextIndex.ChangeTracking = tracking == "A" ? ChangeTracking.Auto : tracking == "M" ? ChangeTracking.Manual : ChangeTracking.Off;
			foreach (DataRow row in table.Query(
				@"SELECT col.name FROM sys.fulltext_index_columns fc
				  JOIN sys.columns col ON col.object_id = fc.object_id AND col.column_id = fc.column_id
				  WHERE fc.object_id = OBJECT_ID(@table)").Rows)
			{
				fullTextIndex.IndexedColumns.Add(new FullTextIndexColumn(fullTextIndex, (string)row[0]));
			}
			fullTextIndex.MarkExisting();
			return fullTextIndex;
		}
	}

	public class FullTextIndexColumn
	{
		public FullTextIndexColumn(FullTextIndex parent, string name)
		{
			Parent = parent;
			Name = name;
			State = SqlSmoState.Creating;
		}

		public FullTextIndex Parent { get; private set; }
		public string Name { get; private set; }
		public SqlSmoState State { get; internal set; }

		public void Drop()
		{
			Parent.Parent.Execute("ALTER FULLTEXT INDEX ON " + Parent.Parent.FullName + " DROP (" + Table.Quote(Name) + ")");
			State = SqlSmoState.Dropped;
			Parent.IndexedColumns.Remove(this);
		}
	}
}
