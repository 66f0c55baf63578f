// Stand-in for SQL Server (see Program.cs): one client connection. Reads TDS messages, runs each statement on its own
// PostgreSQL connection after TSqlRewriter, and answers with TDS tokens. Every result comes from PostgreSQL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>A failure whose error tokens are already written.</summary>
    public class ReportedException : Exception { }

    public partial class Session : IDisposable
    {
        private static readonly object SchemaLock = new object();
        private static HashSet<string> _schemas;
        private static readonly Dictionary<string, string> Spellings = new Dictionary<string, string>();

        private readonly Stream _stream;
        private readonly NpgsqlConnection _pg;
        private string _catalog = "master";
        private string _loginCatalog = "master";
        private int _packetSize = 4096;
        private byte _packetId;
        private bool _inTransaction;
        private long _transactionId;
        private long _rowCount;
        private long _rowLimit;

        public Session(Stream stream, string pgConnectionString)
        {
            _stream = stream;
            _pgConnectionString = pgConnectionString;
            _pg = new NpgsqlConnection(pgConnectionString);
            _pg.Open();
            if (_schemas == null)
            {
                LoadSchemas();
                LoadSpellings();
            }
        }

        public void Dispose()
        {
            _pg.Dispose();
            if (_stream != null) _stream.Dispose();
        }

        private void LoadSchemas()
        {
            var set = new HashSet<string>();
            using (var cmd = new NpgsqlCommand("SELECT nspname FROM pg_namespace", _pg))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) set.Add(r.GetString(0));
            lock (SchemaLock) _schemas = set;
        }

        private static bool SchemaExists(string name)
        {
            lock (SchemaLock) return _schemas.Contains(name);
        }

        // ---- messages ----

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type, status;
                    var message = ReadMessage(out type, out status);
                    if (message == null) return;
                    if ((status & 0x18) != 0) ResetConnection((status & 0x10) != 0);
                    var w = new TdsWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(new TdsReader(message), w); break;
                        case 0x01: SqlBatch(new TdsReader(message), w); break;
                        case 0x03: Rpc(new TdsReader(message), w); break;
                        case 0x0E: TransactionManager(new TdsReader(message), w); break;
                        // This stub answers an attention with a done token only and cancels
                        // nothing, because it reads the next message only after the previous one
                        // has been answered; SQL Server stops the batch that is running when an
                        // attention arrives.
                        case 0x06: w.Done(0xFD, TdsWriter.DoneAttention, 0, 0); break;
                        default: Error(w, 50000, "TDS message type 0x" + type.ToString("X2") + " is not supported", 0xFD, false); break;
                    }
                    Send(w);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
        }

        private byte[] ReadMessage(out byte type, out byte status)
        {
            var message = new MemoryStream();
            type = 0; status = 0;
            var header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!ReadFully(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadFully(body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private bool ReadFully(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        private void Send(TdsWriter w)
        {
            if (_stream == null) return;
            var data = w.Buffer.ToArray();
            int offset = 0, payload = _packetSize - 8;
            do
            {
                int n = Math.Min(payload, data.Length - offset);
                bool last = offset + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[5] = 0x33;
                packet[6] = ++_packetId;
                Array.Copy(data, offset, packet, 8, n);
                _stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            _stream.Flush();
        }

        private static void PreLogin(TdsWriter w)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            byte[][] options = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte((byte)i);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte(0); w.Byte((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (var o in options) w.Bytes(o);
        }

        /// <summary>Login7: any user and password are let in (a stand-in, not a sign-in service); the login's database
        /// becomes the current catalog.</summary>
        private void Login(TdsReader r, TdsWriter w)
        {
            r.Position = 8;
            int packetSize = r.Int();
            if (packetSize >= 512 && packetSize <= 32767) _packetSize = packetSize;
            // Only the database name is read from the Login7 record. User name and password are
            // never looked at, where SQL Server checks them.
            r.Position = 68;
            int databaseOffset = r.UShort(), databaseLength = r.UShort();
            r.Position = databaseOffset;
            string database = r.Chars(databaseLength);
            _loginCatalog = string.IsNullOrEmpty(database) ? "master" : database;
            ChangeCatalog(_loginCatalog, w, "master");
            w.EnvChangeBytes(7, new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, _packetSize.ToString(), _packetSize.ToString());
            w.Done(0xFD, 0, 0, 0);
        }

        /// <summary>A reset (status 0x08) rolls back; one that keeps the transaction (0x10) keeps it.</summary>
        private void ResetConnection(bool keepTransaction)
        {
            if (_inTransaction && !keepTransaction) Run("ROLLBACK");
            _inTransaction = _inTransaction && keepTransaction;
            _rowLimit = 0;
            // Temporary tables are dropped on each reset, as SQL Server's connection reset does.
            // SET options such as the row limit are only partly reset here: only _rowLimit goes
            // back to 0.
            Run("DISCARD TEMP");
            if (!string.Equals(_catalog, _loginCatalog, StringComparison.OrdinalIgnoreCase)) ChangeCatalog(_loginCatalog, new TdsWriter(), _catalog);
        }

        private void ChangeCatalog(string catalog, TdsWriter w, string old)
        {
            string dbo = TSqlRewriter.SchemaName(catalog, "dbo");
            if (!SchemaExists(dbo))
            {
                Run("CREATE SCHEMA IF NOT EXISTS " + TSqlLexer.QuoteName(dbo));
                LoadSchemas();
            }
            if (!SchemaExists(TSqlRewriter.SchemaName(catalog, "sys")))
            {
                Run(CatalogViews.Views(catalog));
                LoadSchemas();
            }
            Run("SET search_path TO " + TSqlLexer.QuoteName(dbo) + ", public");
            _catalog = catalog;
            w.EnvChange(1, catalog, old);
        }

        private void Run(string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, _pg)) cmd.ExecuteNonQuery();
        }

        private void SqlBatch(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            string sql = r.Chars((int)(r.Length - r.Position) / 2);
            ExecuteBatch(sql, new Dictionary<string, RpcParameter>(), w, false);
        }

        /// <summary>Runs a batch of T-SQL (as a script file's batch, with no client to answer).</summary>
        public void ExecuteScript(string sql)
        {
            var w = new TdsWriter();
            if (!ExecuteBatch(sql, new Dictionary<string, RpcParameter>(), w, false))
                throw new InvalidOperationException(LastError);
        }

        public string LastError;

        private void Rpc(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            while (r.Position < r.Length)
            {
                int nameLength = r.UShort();
                // Only the procedure id of sp_executesql is understood. Any other id becomes "?",
                // which CallProcedure then reports as a missing procedure, whereas SQL Server also
                // runs sp_prepare, sp_execute and the cursor procedures by id.
                string name = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Chars(nameLength);
                r.UShort();
                var parameters = new List<RpcParameter>();
                while (r.Position < r.Length)
                {
                    long position = r.Position;
                    byte b = r.Byte();
                    r.Position = position;
                    if (b == 0x80 || b == 0xFF || b == 0xFE) { r.Byte(); break; }
                    parameters.Add(r.Parameter());
                }
                bool more = r.Position < r.Length;
                var variables = new Dictionary<string, RpcParameter>(StringComparer.OrdinalIgnoreCase);
                bool ok;
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    foreach (var p in parameters.Skip(2)) variables[p.Name.TrimStart('@')] = p;
                    ok = ExecuteBatch(parameters.Count > 0 ? Convert.ToString(parameters[0].Value) : "", variables, w, true);
                }
                else
                {
                    ok = CallProcedure(name, parameters, variables, w);
                }
                w.Byte(0x79);
                // The return status is only ever 0 or -6 here. SQL Server sends the value given by
                // a RETURN statement in the procedure body.
                w.Int(ok ? 0 : -6);
                for (int i = 0; i < parameters.Count; i++)
                {
                    var p = parameters[i];
                    if (!p.IsOutput) continue;
                    RpcParameter v;
                    object value = variables.TryGetValue(p.Name.TrimStart('@'), out v) ? v.Value : DBNull.Value;
                    var type = NullableType(p.Type);
                    w.Byte(0xAC);
                    w.UShort(i);
                    w.BVarChar(p.Name);
                    w.Byte(0x01);
                    w.Int(0);
                    w.UShort(0x0009);
                    w.TypeInfoBytes(type);
                    w.Value(type, value);
                }
                w.Done(0xFE, (ok ? 0 : TdsWriter.DoneError) | (more ? TdsWriter.DoneMore : 0), 0xE0, 0);
            }
        }

        private static TypeInfo NullableType(TypeInfo t)
        {
            switch (t.Type)
            {
                case TdsType.Int1: case TdsType.Int2: case TdsType.Int4: case TdsType.Int8: return new TypeInfo { Type = TdsType.IntN, MaxLength = t.MaxLength };
                case TdsType.Bit: return new TypeInfo { Type = TdsType.BitN, MaxLength = 1 };
                case TdsType.Float4: case TdsType.Float8: return new TypeInfo { Type = TdsType.FloatN, MaxLength = t.MaxLength };
                case TdsType.DateTime: case TdsType.DateTime4: return new TypeInfo { Type = TdsType.DateTimeN, MaxLength = 8 };
                case TdsType.Money: case TdsType.Money4: return new TypeInfo { Type = TdsType.MoneyN, MaxLength = t.MaxLength };
                case TdsType.Decimal: case TdsType.Numeric: return new TypeInfo { Type = TdsType.DecimalN, MaxLength = 17, Precision = t.Precision, Scale = t.Scale };
                case TdsType.Text: case TdsType.NText: return new TypeInfo { Type = TdsType.NVarChar, MaxLength = 0xFFFF };
                case TdsType.Image: return new TypeInfo { Type = TdsType.BigVarBinary, MaxLength = 0xFFFF };
                case TdsType.Null: return new TypeInfo { Type = TdsType.IntN, MaxLength = 4 };
            }
            return t;
        }

        private void TransactionManager(TdsReader r, TdsWriter w)
        {
            r.SkipAllHeaders();
            int request = r.UShort();
            try
            {
                switch (request)
                {
                    case 5: // begin
                        Begin(r.Byte(), w);
                        break;
                    case 7: // commit
                    case 8: // rollback
                        string name = r.BVarChar();
                        byte flags = r.Byte();
                        if (request == 8 && name.Length > 0)
                        {
                            Run("ROLLBACK TO SAVEPOINT " + TSqlLexer.QuoteName(name));
                            break;
                        }
                        End(request == 7, w);
                        if ((flags & 0x01) != 0) Begin(r.Byte(), w);
                        break;
                    case 9: // save
                        Run("SAVEPOINT " + TSqlLexer.QuoteName(r.BVarChar()));
                        break;
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (NpgsqlException e)
            {
                Error(w, e, 0xFD, false);
            }
        }

        private void Begin(byte isolation, TdsWriter w)
        {
            // TDS isolation level 5 is SNAPSHOT in SQL Server; this stub runs it as PostgreSQL
            // REPEATABLE READ, and 0 starts the transaction without setting a level.
            string[] levels = { null, "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };
            Run("BEGIN" + (isolation > 0 && isolation < levels.Length ? " ISOLATION LEVEL " + levels[isolation] : ""));
            _inTransaction = true;
            w.EnvChangeBytes(8, BitConverter.GetBytes(++_transactionId), new byte[0]);
        }

        private void End(bool commit, TdsWriter w)
        {
            Run(commit ? "COMMIT" : "ROLLBACK");
            _inTransaction = false;
            w.EnvChangeBytes((byte)(commit ? 9 : 10), new byte[0], BitConverter.GetBytes(_transactionId));
        }

        // ---- statements ----

        private void Error(TdsWriter w, int number, string message, byte doneToken, bool more)
        {
            LastError = message;
            // Every error goes out at severity 16 with server name "SqlServerStandIn", while SQL
            // Server gives each error number its own severity, for example 13 for the deadlock
            // error 1205.
            w.Message(true, number, 16, message, "SqlServerStandIn");
            w.Done(doneToken, TdsWriter.DoneError | (more ? TdsWriter.DoneMore : 0), 0, 0);
        }

        private void Error(TdsWriter w, Exception e, byte doneToken, bool more)
        {
            var pg = e as PostgresException;
            int number = 50000;
            if (pg != null)
            {
                switch (pg.SqlState)
                {
                    case "23505": number = 2627; break;   // unique key
                    case "23503": number = 547; break;    // foreign key
                    case "23502": number = 515; break;    // not null
                    case "42P01": number = 208; break;    // invalid object name
                    case "42P07": number = 2714; break;   // object already exists
                    case "42703": number = 207; break;    // invalid column name
                    case "40P01": number = 1205; break;   // deadlock
                }
            }
            Error(w, number, pg != null ? pg.MessageText : e.Message, doneToken, more);
        }

        /// <returns>false when a statement failed (the error is written and the batch stops).</returns>
        private bool ExecuteBatch(string sql, Dictionary<string, RpcParameter> variables, TdsWriter w, bool inProcedure)
        {
            byte done = inProcedure ? (byte)0xFF : (byte)0xFD;
            var tokens = TSqlLexer.Tokenize(sql);
            var significant = tokens.Where(t => t.IsSignificant).Take(4).ToList();
            List<BatchNode> nodes;
            if (significant.Count >= 2 && (significant[0].IsWord("CREATE") || significant[0].IsWord("ALTER"))
                && significant.Skip(1).Take(3).Any(t => t.IsWord("PROC") || t.IsWord("PROCEDURE")))
                nodes = new List<BatchNode> { new BatchNode { Statement = tokens } };
            else
                nodes = TSqlLexer.Parse(tokens);
            try
            {
                ExecuteNodes(nodes, variables, w, done, sql);
            }
            catch (ReportedException)
            {
                if (!inProcedure) w.Done(done, TdsWriter.DoneError, 0, 0);
                return false;
            }
            catch (Exception e) when (e is NpgsqlException || e is NotSupportedException || e is InvalidOperationException || e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                Error(w, e, done, inProcedure);
                return false;
            }
            if (!inProcedure) w.Done(done, 0, 0, 0);
            return true;
        }

        private void ExecuteNodes(List<BatchNode> nodes, Dictionary<string, RpcParameter> variables, TdsWriter w, byte done, string sql)
        {
            foreach (var node in nodes)
            {
                if (node.Block != null)
                {
                    ExecuteNodes(node.Block, variables, w, done, sql);
                }
                else if (node.Condition != null)
                {
                    // Here IF conditions are evaluated by PostgreSQL as a CASE expression after
                    // rewriting, so only conditions that the rewriter turns into valid PostgreSQL
                    // work. SQL Server evaluates the T-SQL condition itself.
                    bool holds = Convert.ToInt32(Scalar("SELECT CASE WHEN " + Rewrite(node.Condition) + " THEN 1 ELSE 0 END", variables)) == 1;
                    if (holds) ExecuteNodes(node.Then, variables, w, done, sql);
                    else if (node.Else != null) ExecuteNodes(node.Else, variables, w, done, sql);
                }
                else
                {
                    // A failed statement leaves SQL Server's transaction open, where PostgreSQL's would be aborted.
                    bool savepoint = _inTransaction;
                    if (savepoint) Run("SAVEPOINT standin_statement");
                    try
                    {
                        ExecuteStatement(node.Statement, variables, w, done, true, sql);
                    }
                    catch (Exception e) when (!(e is ReportedException))
                    {
                        Console.Error.WriteLine("SqlServerStandIn: " + e.Message + " in: " + string.Concat(node.Statement.Select(t => t.Text)).Trim());
                        if (savepoint && _inTransaction) Run("ROLLBACK TO SAVEPOINT standin_statement");
                        throw;
                    }
                    if (savepoint && _inTransaction) Run("RELEASE SAVEPOINT standin_statement");
                }
            }
        }

        private static List<Token> Significant(List<Token> tokens) { return tokens.Where(t => t.IsSignificant).ToList(); }

        private void ExecuteStatement(List<Token> tokens, Dictionary<string, RpcParameter> variables, TdsWriter w, byte done, bool more, string batchText)
        {
            int moreFlag = more ? TdsWriter.DoneMore : 0;
            var s = Significant(tokens);
            string first = s[0].Kind == TokenKind.Word ? s[0].Value.ToUpperInvariant() : "";
            string second = s.Count > 1 && s[1].Kind == TokenKind.Word ? s[1].Value.ToUpperInvariant() : "";
            if (DatabaseStatement(first, second, s))
            {
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "USE")
            {
                ChangeCatalog(s[1].Value, w, _catalog);
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "SET" && s.Count > 2 && s[1].Kind == TokenKind.Parameter)
            {
                int eq = tokens.IndexOf(s[2]);
                SetVariable(variables, s[1].Value, Scalar("SELECT " + Rewrite(tokens.Skip(eq + 1).ToList()), variables));
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "DROP" && (second == "PROC" || second == "PROCEDURE"))
            {
                var key = ProcedureKey(NameParts(tokens.Where(t => t.IsSignificant).Skip(2).ToList()));
                using (var cmd = new NpgsqlCommand("DELETE FROM public.standin_procedures WHERE catalog = @c AND schema_name = @s AND name = @n", _pg))
                {
                    cmd.Parameters.AddWithValue("c", key[0]);
                    cmd.Parameters.AddWithValue("s", key[1]);
                    cmd.Parameters.AddWithValue("n", key[2]);
                    cmd.ExecuteNonQuery();
                }
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            // Here the limit only trims the rows sent for result sets, and rows past it are never
            // read from PostgreSQL; in SQL Server, SET ROWCOUNT also stops UPDATE, INSERT and
            // DELETE after that many rows.
            if (first == "SET" && second == "ROWCOUNT" && s.Count > 2)
            {
                // Limits the rows of each later result on this connection; 0 lifts the limit.
                _rowLimit = s[2].Kind == TokenKind.Parameter ? Convert.ToInt64(Scalar("SELECT " + s[2].Text, variables)) : long.Parse(s[2].Text);
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            // All other SET options, such as NOCOUNT or XACT_ABORT, have no effect in this stub,
            // and PRINT sends no informational message, unlike SQL Server, which sends the printed
            // text to the client.
            if (first == "SET" || first == "PRINT")
            {
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "DECLARE")
            {
                // DECLARE @a type [= value], @b type
                foreach (var item in SplitTopLevel(s.Skip(1).ToList()))
                {
                    if (item.Count < 2 || item[0].Kind != TokenKind.Parameter) continue;
                    int eq = item.FindIndex(t => t.IsSymbol("="));
                    SetVariable(variables, item[0].Value, eq < 0 ? DBNull.Value : Scalar("SELECT " + Rewrite(item.Skip(eq + 1).ToList()), variables));
                    variables[item[0].Value].DeclaredType = item[1].Value;
                }
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            // Nesting is not counted. A second BEGIN TRAN starts no new level, and the first
            // COMMIT commits everything, whereas SQL Server only lowers @@TRANCOUNT until the
            // outermost COMMIT.
            if ((first == "BEGIN" || first == "COMMIT" || first == "ROLLBACK") && (second == "" || second == "TRAN" || second == "TRANSACTION" || second == "WORK"))
            {
                if (first == "BEGIN") Begin(0, w); else End(first == "COMMIT", w);
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "CREATE" && second == "SCHEMA")
            {
                Run("CREATE SCHEMA IF NOT EXISTS " + TSqlLexer.QuoteName(TSqlRewriter.SchemaName(_catalog, s[2].Value)));
                LoadSchemas();
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "CREATE" && second == "LOGIN")
            {
                // A login is kept by its name alone (sys.server_principals); its password and options are not checked.
                using (var cmd = new NpgsqlCommand("INSERT INTO public.standin_server_principals (name) VALUES (@n)", _pg))
                {
                    cmd.Parameters.AddWithValue("n", s[2].Value);
                    cmd.ExecuteNonQuery();
                }
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            // The procedure is stored as text without any syntax check, so mistakes in its body
            // show up only when it is called; SQL Server rejects a body with syntax errors at
            // CREATE or ALTER time.
            if ((first == "CREATE" || first == "ALTER") && s.Take(4).Any(t => t.IsWord("PROC") || t.IsWord("PROCEDURE")))
            {
                StoreProcedure(tokens, batchText);
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if (first == "EXEC" || first == "EXECUTE")
            {
                ExecuteProcedureStatement(tokens, variables, w, done, more);
                return;
            }
            // SELECT @x = expr, @y = expr [FROM ...]: assignments, as used for output parameters.
            if (first == "SELECT" && s.Count > 3 && s[1].Kind == TokenKind.Parameter && s[2].IsSymbol("="))
            {
                int from = s.Count, depth = 0;
                for (int i = 1; i < s.Count; i++)
                {
                    if (s[i].IsSymbol("(")) depth++;
                    else if (s[i].IsSymbol(")")) depth--;
                    else if (depth == 0 && s[i].IsWord("FROM")) { from = i; break; }
                }
                var targets = new List<string>();
                var expressions = new List<string>();
                foreach (var item in SplitTopLevel(s.Skip(1).Take(from - 1).ToList()))
                {
                    targets.Add(item[0].Value);
                    expressions.Add(Rewrite(item.Skip(2).ToList()));
                }
                string rest = from < s.Count ? " " + Rewrite(tokens.Skip(tokens.IndexOf(s[from])).ToList()) : "";
                using (var cmd = Command("SELECT " + string.Join(", ", expressions) + rest, variables))
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read())
                        for (int i = 0; i < targets.Count; i++) SetVariable(variables, targets[i], reader.GetValue(i));
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            if ((first == "CREATE" || first == "ALTER" || first == "DROP") && second == "FULLTEXT")
            {
                FullText.Define(_pg, _catalog, s);
                w.Done(done, moreFlag, 0, 0);
                return;
            }
            tokens = CatalogViews.Ddl(_pg, _catalog, tokens);
            var rewriter = new TSqlRewriter(_catalog, SchemaExists);
            string sql = rewriter.Rewrite(SubstituteGlobals(tokens));
            if (first == "CREATE" || first == "ALTER") KeepSpellings(rewriter);
            if (rewriter.CreatedTable != null && rewriter.RowVersionColumns.Count > 0)
                sql += "; CREATE TRIGGER standin_rowversion BEFORE UPDATE ON " + rewriter.CreatedTable +
                    " FOR EACH ROW EXECUTE FUNCTION public.standin_next_rowversion('" + rewriter.RowVersionColumns[0].ToLowerInvariant().Replace("'", "''") + "')";
            using (var cmd = Command(sql, variables))
            using (var reader = cmd.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount > 0)
                    {
                        var names = new string[reader.FieldCount];
                        var types = new TypeInfo[reader.FieldCount];
                        for (int i = 0; i < names.Length; i++)
                        {
                            names[i] = Spelling(reader.GetName(i), rewriter);
                            int precision = 0, scale = 0;
                            string typeName = reader.GetDataTypeName(i);
                            int open = typeName.IndexOf('(');
                            if (open > 0 && typeName.StartsWith("numeric"))
                            {
                                var facets = typeName.Substring(open + 1).TrimEnd(')').Split(',');
                                precision = int.Parse(facets[0]);
                                scale = facets.Length > 1 ? int.Parse(facets[1]) : 0;
                            }
                            types[i] = TypeInfo.For(reader.GetFieldType(i), precision, scale);
                        }
                        w.ColumnMetadata(names, types);
                        long rows = 0;
                        var values = new object[names.Length];
                        // The row limit is checked before reader.Read(), so with a limit of 3 a
                        // fourth row is never fetched, and the row count in the done token is 3.
                        while ((_rowLimit == 0 || rows < _rowLimit) && reader.Read())
                        {
                            reader.GetValues(values);
                            w.Byte(0xD1);
                            for (int i = 0; i < values.Length; i++) w.Value(types[i], values[i]);
                            rows++;
                        }
                        _rowCount = rows;
                        w.Done(done, moreFlag | TdsWriter.DoneCount, 0xC1, rows);
                    }
                    else
                    {
                        int affected = reader.RecordsAffected;
                        _rowCount = Math.Max(0, affected);
                        w.Done(done, moreFlag | (affected >= 0 ? TdsWriter.DoneCount : 0), 0, Math.Max(0, affected));
                    }
                } while (reader.NextResult());
            }
        }

        /// <summary>Result column names come back from PostgreSQL in lower case: they are given the spelling of the
        /// statement, else the one of the table's definition (kept in PostgreSQL), as SQL Server keeps it.</summary>
        private string Spelling(string name, TSqlRewriter rewriter)
        {
            // A column without a name is sent with an empty name, as SQL Server does for such
            // columns.
            if (name == "?column?") return "";
            string spelled;
            if (rewriter.Spellings.TryGetValue(name, out spelled)) return spelled;
            lock (Spellings) return Spellings.TryGetValue(name, out spelled) ? spelled : name;
        }

        private void LoadSpellings()
        {
            using (var cmd = new NpgsqlCommand("SELECT lower_name, name FROM public.standin_names", _pg))
            using (var r = cmd.ExecuteReader())
                lock (Spellings)
                    while (r.Read()) Spellings[r.GetString(0)] = r.GetString(1);
        }

        private void KeepSpellings(TSqlRewriter rewriter)
        {
            foreach (var pair in rewriter.Spellings)
            {
                if (pair.Key == pair.Value) continue;
                lock (Spellings) Spellings[pair.Key] = pair.Value;
                using (var cmd = new NpgsqlCommand("INSERT INTO public.standin_names (lower_name, name) VALUES (@l, @n) ON CONFLICT (lower_name) DO UPDATE SET name = excluded.name", _pg))
                {
                    cmd.Parameters.AddWithValue("l", pair.Key);
                    cmd.Parameters.AddWithValue("n", pair.Value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private string Rewrite(List<Token> tokens)
        {
            return new TSqlRewriter(_catalog, SchemaExists).Rewrite(SubstituteGlobals(tokens));
        }

        private List<Token> SubstituteGlobals(List<Token> tokens)
        {
            return SystemTables.Substitute(tokens.Select(t =>
            {
                if (t.Kind != TokenKind.GlobalVariable) return t;
                switch (t.Value.ToUpperInvariant())
                {
                    case "ROWCOUNT": return new Token(TokenKind.Number, _rowCount.ToString(), null);
                    // This gives only 1 or 0, whereas SQL Server counts each nested BEGIN TRAN.
                    case "TRANCOUNT": return new Token(TokenKind.Number, _inTransaction ? "1" : "0", null);
                    // @@ERROR is always 0 in this stub, unlike SQL Server, which gives the error
                    // number of the last statement.
                    case "ERROR": return new Token(TokenKind.Number, "0", null);
                    // Every connection reports the same session id, whereas SQL Server gives each
                    // session its own.
                    case "SPID": return new Token(TokenKind.Number, "51", null);
                    // The version text is fixed here; SQL Server reports its actual product
                    // version and edition.
                    case "VERSION": return new Token(TokenKind.String, "'Microsoft SQL Server (stand-in on PostgreSQL)'", null);
                    case "DBTS": return new Token(TokenKind.Symbol, "int8send((SELECT last_value FROM public.standin_rowversion))", null);
                }
                return t;
            }).ToList(), _catalog);
        }

        /// <summary>Splits tokens at commas outside parentheses, dropping spaces.</summary>
        private static List<List<Token>> SplitTopLevel(List<Token> tokens)
        {
            var items = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            foreach (var t in tokens.Where(x => x.IsSignificant))
            {
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")")) depth--;
                if (depth == 0 && t.IsSymbol(",")) items.Add(new List<Token>());
                else items[items.Count - 1].Add(t);
            }
            return items;
        }

        private static void SetVariable(Dictionary<string, RpcParameter> variables, string name, object value)
        {
            RpcParameter p;
            if (!variables.TryGetValue(name, out p)) variables[name] = p = new RpcParameter { Name = "@" + name };
            p.Value = value ?? DBNull.Value;
        }

        private object Scalar(string sql, Dictionary<string, RpcParameter> variables)
        {
            using (var cmd = Command(sql, variables)) return cmd.ExecuteScalar();
        }

        private NpgsqlCommand Command(string sql, Dictionary<string, RpcParameter> variables)
        {
            var cmd = new NpgsqlCommand(sql, _pg);
            var used = new HashSet<string>(TSqlLexer.Tokenize(sql).Where(t => t.Kind == TokenKind.Parameter).Select(t => t.Value.ToLowerInvariant()));
            foreach (var v in variables)
            {
                string name = v.Key.ToLowerInvariant();
                if (!used.Contains(name)) continue;
                var p = new NpgsqlParameter(name, v.Value.Value ?? DBNull.Value);
                // A declared variable or procedure parameter takes its value in the declared type, as SQL Server converts it.
                object value = v.Value.Value;
                var type = v.Value.DeclaredType == null ? PgType(v.Value.Type, value)
                    : value == null || value is DBNull ? DeclaredPgType(v.Value.DeclaredType)
                    : value is string && DeclaredPgType(v.Value.DeclaredType) != NpgsqlDbType.Text ? NpgsqlDbType.Unknown
                    : PgType(v.Value.Type, value);
                if (type.HasValue) p.NpgsqlDbType = type.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        private static NpgsqlDbType DeclaredPgType(string type)
        {
            switch (type.ToLowerInvariant())
            {
                case "uniqueidentifier": return NpgsqlDbType.Uuid;
                case "int": return NpgsqlDbType.Integer;
                case "bigint": return NpgsqlDbType.Bigint;
                case "smallint": case "tinyint": return NpgsqlDbType.Smallint;
                case "bit": return NpgsqlDbType.Boolean;
                case "decimal": case "numeric": case "money": case "smallmoney": return NpgsqlDbType.Numeric;
                case "float": return NpgsqlDbType.Double;
                case "real": return NpgsqlDbType.Real;
                case "datetime": case "datetime2": case "smalldatetime": return NpgsqlDbType.Timestamp;
                case "date": return NpgsqlDbType.Date;
                case "varbinary": case "binary": case "image": return NpgsqlDbType.Bytea;
            }
            return NpgsqlDbType.Text;
        }

        private static NpgsqlDbType? PgType(TypeInfo t, object value)
        {
            if (t == null) return value is string ? NpgsqlDbType.Text : value == null || value is DBNull ? NpgsqlDbType.Unknown : (NpgsqlDbType?)null;
            switch (t.Type)
            {
                case TdsType.Guid: return NpgsqlDbType.Uuid;
                case TdsType.Int1: case TdsType.Int2: return NpgsqlDbType.Smallint;
                case TdsType.Int4: return NpgsqlDbType.Integer;
                case TdsType.Int8: return NpgsqlDbType.Bigint;
                case TdsType.IntN: return t.MaxLength <= 2 ? NpgsqlDbType.Smallint : t.MaxLength == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Bigint;
                case TdsType.Bit: case TdsType.BitN: return NpgsqlDbType.Boolean;
                case TdsType.Float4: return NpgsqlDbType.Real;
                case TdsType.Float8: return NpgsqlDbType.Double;
                case TdsType.FloatN: return t.MaxLength == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                case TdsType.DecimalN: case TdsType.NumericN: case TdsType.Decimal: case TdsType.Numeric:
                case TdsType.Money: case TdsType.Money4: case TdsType.MoneyN: return NpgsqlDbType.Numeric;
                case TdsType.DateTime: case TdsType.DateTime4: case TdsType.DateTimeN: case TdsType.DateTime2N: return NpgsqlDbType.Timestamp;
                case TdsType.DateN: return NpgsqlDbType.Date;
                case TdsType.TimeN: return NpgsqlDbType.Time;
                case TdsType.DateTimeOffsetN: return NpgsqlDbType.TimestampTz;
                case TdsType.BigVarBinary: case TdsType.BigBinary: case TdsType.Image: return NpgsqlDbType.Bytea;
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.Text: case TdsType.NText:
                    return NpgsqlDbType.Text;
            }
            return NpgsqlDbType.Unknown;
        }

        // ---- stored procedures: kept as T-SQL text in PostgreSQL, run through the same rewriting when called ----

        private static List<string> NameParts(List<Token> chain)
        {
            return chain.Where(t => t.IsName).Select(t => t.Value).ToList();
        }

        private string[] ProcedureKey(List<string> parts)
        {
            string name = parts[parts.Count - 1];
            string schema = parts.Count >= 2 ? parts[parts.Count - 2] : "dbo";
            string catalog = parts.Count >= 3 ? parts[parts.Count - 3] : _catalog;
            return new[] { catalog.ToLowerInvariant(), schema.ToLowerInvariant(), name.ToLowerInvariant() };
        }

        private void StoreProcedure(List<Token> tokens, string sql)
        {
            var s = Significant(tokens);
            int k = s.FindIndex(t => t.IsWord("PROC") || t.IsWord("PROCEDURE")) + 1;
            var chain = new List<Token>();
            while (k < s.Count && (s[k].IsName || s[k].IsSymbol("."))) chain.Add(s[k++]);
            int asIndex = s.FindIndex(k, t => t.IsWord("AS"));
            string parameters = string.Join(" ", s.Skip(k).Take(asIndex - k).Select(t => t.Text));
            int bodyStart = tokens.IndexOf(s[asIndex]) + 1;
            string body = bodyStart < tokens.Count ? sql.Substring(tokens[bodyStart].Position).Trim() : "";
            var key = ProcedureKey(NameParts(chain));
            using (var cmd = new NpgsqlCommand("INSERT INTO public.standin_procedures (catalog, schema_name, name, parameters, body) VALUES (@c, @s, @n, @p, @b) " +
                "ON CONFLICT (catalog, schema_name, name) DO UPDATE SET parameters = excluded.parameters, body = excluded.body", _pg))
            {
                cmd.Parameters.AddWithValue("c", key[0]);
                cmd.Parameters.AddWithValue("s", key[1]);
                cmd.Parameters.AddWithValue("n", key[2]);
                cmd.Parameters.AddWithValue("p", parameters);
                cmd.Parameters.AddWithValue("b", body);
                cmd.ExecuteNonQuery();
            }
        }

        private bool CallProcedure(string name, List<RpcParameter> arguments, Dictionary<string, RpcParameter> variables, TdsWriter w)
        {
            var key = ProcedureKey(NameParts(TSqlLexer.Tokenize(name)));
            string parameters = null, body = null;
            using (var cmd = new NpgsqlCommand("SELECT parameters, body FROM public.standin_procedures WHERE catalog = @c AND schema_name = @s AND name = @n", _pg))
            {
                cmd.Parameters.AddWithValue("c", key[0]);
                cmd.Parameters.AddWithValue("s", key[1]);
                cmd.Parameters.AddWithValue("n", key[2]);
                using (var r = cmd.ExecuteReader())
                    if (r.Read()) { parameters = r.GetString(0); body = r.GetString(1); }
            }
            // sp_rename is only handled this way when no stored procedure has that name, so a
            // stored one of the same name takes its place.
            if (body == null && key[2] == "sp_rename" && arguments.Count >= 2)
            {
                CatalogViews.Rename(_pg, _catalog, Convert.ToString(arguments[0].Value), Convert.ToString(arguments[1].Value), arguments.Count > 2 ? Convert.ToString(arguments[2].Value) : null);
                return true;
            }
            // Server and database roles and the mapping of a database's users to logins: the stand-in grants no permissions.
            if (body == null && (key[2] == "sp_addsrvrolemember" || key[2] == "sp_addrolemember" || key[2] == "sp_change_users_login"))
                return true;
            if (body == null)
            {
                // A missing procedure is reported with SQL Server's error number 2812 and its
                // message form. The failure is flagged with the "more" bit, so the caller's RPC
                // done token still follows it.
                Error(w, 2812, "Could not find stored procedure '" + name + "'.", 0xFF, true);
                return false;
            }
            // Declared parameters: @name type [= default] [OUTPUT], in order.
            var declared = new List<KeyValuePair<string, List<Token>>>();
            var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var ptokens = Significant(TSqlLexer.Tokenize(parameters));
            for (int i = 0; i < ptokens.Count; i++)
            {
                if (ptokens[i].Kind != TokenKind.Parameter) continue;
                List<Token> defaultValue = null;
                int j = i + 1;
                int depth = 0;
                while (j < ptokens.Count && !(depth == 0 && (ptokens[j].IsSymbol(",") || ptokens[j].IsSymbol("=")))) { if (ptokens[j].IsSymbol("(")) depth++; if (ptokens[j].IsSymbol(")")) depth--; j++; }
                if (j < ptokens.Count && ptokens[j].IsSymbol("="))
                {
                    defaultValue = new List<Token>();
                    for (j++; j < ptokens.Count && !ptokens[j].IsSymbol(",") && !ptokens[j].IsWord("OUTPUT") && !ptokens[j].IsWord("OUT"); j++) defaultValue.Add(ptokens[j]);
                }
                declared.Add(new KeyValuePair<string, List<Token>>(ptokens[i].Value, defaultValue));
                types[ptokens[i].Value] = i + 1 < ptokens.Count ? ptokens[i + 1].Value : null;
            }
            for (int i = 0; i < arguments.Count; i++)
            {
                var a = arguments[i];
                string argName = string.IsNullOrEmpty(a.Name) ? (i < declared.Count ? declared[i].Key : "p" + i) : a.Name.TrimStart('@');
                variables[argName] = a;
            }
            foreach (var d in declared)
                if (!variables.ContainsKey(d.Key))
                    SetVariable(variables, d.Key, d.Value == null ? DBNull.Value : Scalar("SELECT " + string.Join(" ", d.Value.Select(t => t.Text)), variables));
            foreach (var t in types)
                if (variables.ContainsKey(t.Key)) variables[t.Key].DeclaredType = t.Value;
            var bodyTokens = Significant(TSqlLexer.Tokenize(body));
            if (bodyTokens.Count > 1 && bodyTokens[0].IsWord("BEGIN") && !bodyTokens[1].IsWord("TRAN") && !bodyTokens[1].IsWord("TRANSACTION") && bodyTokens[bodyTokens.Count - 1].IsWord("END"))
            {
                int start = body.IndexOf("BEGIN", StringComparison.OrdinalIgnoreCase) + 5;
                int end = body.LastIndexOf("END", StringComparison.OrdinalIgnoreCase);
                body = body.Substring(start, end - start);
            }
            return ExecuteBatch(body, variables, w, true);
        }

        /// <summary>EXEC name @a = value, ... or EXEC name value, ...</summary>
        private void ExecuteProcedureStatement(List<Token> tokens, Dictionary<string, RpcParameter> variables, TdsWriter w, byte done, bool more)
        {
            var s = Significant(tokens);
            int k = 1;
            var chain = new List<Token>();
            while (k < s.Count && (s[k].IsName || s[k].IsSymbol("."))) chain.Add(s[k++]);
            var arguments = new List<RpcParameter>();
            while (k < s.Count)
            {
                string name = null;
                if (k + 1 < s.Count && s[k].Kind == TokenKind.Parameter && s[k + 1].IsSymbol("=")) { name = s[k].Value; k += 2; }
                var value = new List<Token>();
                while (k < s.Count && !s[k].IsSymbol(",")) value.Add(s[k++]);
                k++;
                arguments.Add(new RpcParameter { Name = name, Value = Scalar("SELECT " + Rewrite(value), variables) });
            }
            string procedure = string.Join(".", NameParts(chain));
            bool ok;
            if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && arguments.Count > 0)
            {
                // EXEC sp_executesql N'statement', N'@a int, ...', @a = value, ...
                var inner = new Dictionary<string, RpcParameter>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in arguments.Skip(2).Where(a => a.Name != null)) inner[a.Name] = a;
                ok = ExecuteBatch(Convert.ToString(arguments[0].Value), inner, w, true);
            }
            else
                ok = CallProcedure(procedure, arguments, new Dictionary<string, RpcParameter>(StringComparer.OrdinalIgnoreCase), w);
            if (!ok)
                throw new ReportedException();
            w.Done(done, more ? TdsWriter.DoneMore : 0, 0, 0);
        }
    }
}
