// Stand-in for SQL Server (see Program.cs): turns T-SQL into PostgreSQL SQL, rewriting only what the two
// dialects spell differently. Each SQL Server catalog + schema is one PostgreSQL schema named "<catalog>_<schema>"
// (lower case) in one database; identifiers are folded to lower case, as SQL Server compares them without case.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum TokenKind { Space, Comment, String, QuotedName, Word, Number, Parameter, GlobalVariable, Symbol }

    public class Token
    {
        public TokenKind Kind;
        public string Text;   // the text sent to PostgreSQL
        public string Value;  // the name or string content

        public int Position;  // where it starts in the T-SQL text

        public Token(TokenKind kind, string text, string value) { Kind = kind; Text = text; Value = value; }

        public bool IsWord(string word) { return Kind == TokenKind.Word && string.Equals(Value, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsSymbol(string symbol) { return Kind == TokenKind.Symbol && Text == symbol; }
        public bool IsName { get { return Kind == TokenKind.Word || Kind == TokenKind.QuotedName; } }
        public bool IsSignificant { get { return Kind != TokenKind.Space && Kind != TokenKind.Comment; } }
        public override string ToString() { return Text; }
    }

    /// <summary>One statement, a BEGIN ... END block, or IF Condition Then [ELSE Else].</summary>
    public class BatchNode
    {
        public List<Token> Statement;
        public List<BatchNode> Block;
        public List<Token> Condition;
        public List<BatchNode> Then, Else;
    }

    public static class TSqlLexer
    {
        public static List<Token> Tokenize(string sql)
        {
            var tokens = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    Add(tokens, start, new Token(TokenKind.Space, sql.Substring(start, i - start), null));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    Add(tokens, start, new Token(TokenKind.Comment, " ", null));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    Add(tokens, start, new Token(TokenKind.Comment, " ", null));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var value = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { value.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        value.Append(sql[i++]);
                    }
                    Add(tokens, start, new Token(TokenKind.String, "'" + value.ToString().Replace("'", "''") + "'", value.ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var value = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { value.Append(close); i += 2; continue; }
                            i++;
                            break;
                        }
                        value.Append(sql[i++]);
                    }
                    Add(tokens, start, new Token(TokenKind.QuotedName, QuoteName(value.ToString()), value.ToString()));
                }
                else if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    i++;
                    bool global = c == '@' && i < n && sql[i] == '@';
                    if (global || (c == '#' && i < n && sql[i] == '#')) i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#' || sql[i] == '@')) i++;
                    string text = sql.Substring(start, i - start);
                    if (global) Add(tokens, start, new Token(TokenKind.GlobalVariable, text, text.Substring(2)));
                    else if (c == '@') Add(tokens, start, new Token(TokenKind.Parameter, "@" + text.Substring(1).ToLowerInvariant(), text.Substring(1)));
                    else if (c == '#') Add(tokens, start, new Token(TokenKind.QuotedName, QuoteName("tmp_" + text.TrimStart('#')), text));
                    else Add(tokens, start, new Token(TokenKind.Word, text, text));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2;
                        while (i < n && Uri.IsHexDigit(sql[i])) i++;
                        string hex = sql.Substring(start + 2, i - start - 2);
                        Add(tokens, start, new Token(TokenKind.String, "'\\x" + hex + "'::bytea", hex));
                        continue;
                    }
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    Add(tokens, start, new Token(TokenKind.Number, sql.Substring(start, i - start), sql.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    if (i < n && ((c == '<' && (sql[i] == '>' || sql[i] == '=')) || (c == '>' && sql[i] == '=') || (c == '!' && (sql[i] == '=' || sql[i] == '<' || sql[i] == '>'))))
                        i++;
                    string text = sql.Substring(start, i - start);
                    if (text == "!=") text = "<>";
                    Add(tokens, start, new Token(TokenKind.Symbol, text, text));
                }
            }
            return tokens;
        }

        private static void Add(List<Token> tokens, int start, Token token)
        {
            token.Position = start;
            tokens.Add(token);
        }

        public static string QuoteName(string name)
        {
            return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }

        /// <summary>Parses a batch into statements and the control flow around them (IF ... ELSE, BEGIN ... END).
        /// A statement ends at ';' or before a keyword that starts a new one.</summary>
        public static List<BatchNode> Parse(List<Token> tokens)
        {
            int pos = 0;
            return ParseList(tokens, ref pos, false);
        }

        private static void SkipTrivia(List<Token> tokens, ref int pos)
        {
            while (pos < tokens.Count && (!tokens[pos].IsSignificant || tokens[pos].IsSymbol(";"))) pos++;
        }

        private static List<BatchNode> ParseList(List<Token> tokens, ref int pos, bool inBlock)
        {
            var nodes = new List<BatchNode>();
            while (true)
            {
                SkipTrivia(tokens, ref pos);
                if (pos >= tokens.Count) break;
                if (inBlock && tokens[pos].IsWord("END")) { pos++; break; }
                nodes.Add(ParseOne(tokens, ref pos));
            }
            return nodes;
        }

        private static bool IsBlockBegin(List<Token> tokens, int pos)
        {
            if (!tokens[pos].IsWord("BEGIN")) return false;
            var next = tokens.Skip(pos + 1).FirstOrDefault(t => t.IsSignificant);
            return next == null || !(next.IsWord("TRAN") || next.IsWord("TRANSACTION"));
        }

        private static readonly HashSet<string> StatementWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "BEGIN", "SET", "EXEC", "EXECUTE", "RETURN", "DECLARE", "PRINT", "IF", "CREATE", "DROP", "ALTER", "TRUNCATE", "WITH",
        };

        private static BatchNode ParseOne(List<Token> tokens, ref int pos)
        {
            SkipTrivia(tokens, ref pos);
            if (IsBlockBegin(tokens, pos))
            {
                pos++;
                return new BatchNode { Block = ParseList(tokens, ref pos, true) };
            }
            int depth = 0;
            if (tokens[pos].IsWord("IF"))
            {
                pos++;
                var condition = new List<Token>();
                for (; pos < tokens.Count; pos++)
                {
                    var x = tokens[pos];
                    if (x.IsSymbol("(")) depth++;
                    else if (x.IsSymbol(")")) depth--;
                    if (depth == 0 && x.Kind == TokenKind.Word && StatementWords.Contains(x.Value) && condition.Any(t => t.IsSignificant)) break;
                    condition.Add(x);
                }
                var node = new BatchNode { Condition = condition, Then = new List<BatchNode> { ParseOne(tokens, ref pos) } };
                int save = pos;
                SkipTrivia(tokens, ref pos);
                if (pos < tokens.Count && tokens[pos].IsWord("ELSE"))
                {
                    pos++;
                    node.Else = new List<BatchNode> { ParseOne(tokens, ref pos) };
                }
                else pos = save;
                return node;
            }
            var current = new List<Token>();
            int cases = 0;
            Token previous = null;
            for (; pos < tokens.Count; pos++)
            {
                var x = tokens[pos];
                if (x.IsSymbol("(")) depth++;
                else if (x.IsSymbol(")")) depth--;
                if (depth == 0)
                {
                    if (x.IsSymbol(";")) { pos++; break; }
                    if (x.IsWord("CASE")) cases++;
                    else if (x.IsWord("END")) { if (cases > 0) cases--; else break; }
                    else if (x.IsWord("ELSE") && cases == 0) break;
                    else if (x.Kind == TokenKind.Word && previous != null && StartsStatement(current, x, previous) && !InAlterTable(current, tokens, pos)) break;
                }
                current.Add(x);
                if (x.IsSignificant) previous = x;
            }
            return new BatchNode { Statement = current };
        }

        /// <summary>ALTER TABLE t ALTER COLUMN / DROP COLUMN / DROP CONSTRAINT, ALTER FULLTEXT INDEX ON t DROP (...): one statement.</summary>
        private static bool InAlterTable(List<Token> current, List<Token> tokens, int pos)
        {
            var first = current.FirstOrDefault(t => t.IsSignificant);
            if (first == null || !first.IsWord("ALTER") || !(tokens[pos].IsWord("ALTER") || tokens[pos].IsWord("DROP"))) return false;
            int k = pos + 1;
            while (k < tokens.Count && !tokens[k].IsSignificant) k++;
            return k < tokens.Count && (tokens[k].IsWord("COLUMN") || tokens[k].IsWord("CONSTRAINT") || tokens[k].IsSymbol("("));
        }

        private static bool StartsStatement(List<Token> current, Token token, Token previous)
        {
            var first = current.FirstOrDefault(t => t.IsSignificant);
            if (first == null) return false;
            string word = token.Value.ToUpperInvariant();
            string prev = previous.Kind == TokenKind.Word ? previous.Value.ToUpperInvariant() : previous.Text;
            switch (word)
            {
                case "INSERT": case "DECLARE": case "USE": case "TRUNCATE": case "EXEC": case "EXECUTE": case "IF": case "PRINT": case "RETURN": case "BEGIN":
                    return !first.IsWord("CREATE") || word == "USE" || current.Where(t => t.IsSignificant).Skip(1).Take(1).Any(t => t.IsWord("TABLE"));
                case "CREATE": case "ALTER": case "DROP":
                    return prev != "(";
                case "DELETE": case "UPDATE":
                    return prev != "ON" && prev != "FOR" && !first.IsWord("CREATE") && !first.IsWord("ALTER");
                case "SET":
                    return !first.IsWord("UPDATE") && prev != "ON" && !first.IsWord("CREATE") && !first.IsWord("ALTER");
                case "SELECT":
                    if (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT" || prev == "(" || prev == "AS") return false;
                    if (first.IsWord("INSERT")) return current.Any(t => t.IsWord("VALUES"));
                    if (first.IsWord("WITH") || first.IsWord("CREATE") || first.IsWord("ALTER")) return false;
                    return true;
            }
            return false;
        }
    }

    /// <summary>Rewrites one statement's tokens. Schemas are asked of the session to tell a schema from a table alias.</summary>
    public class TSqlRewriter
    {
        private readonly string _catalog;
        private readonly Func<string, bool> _schemaExists;
        public readonly Dictionary<string, string> Spellings = new Dictionary<string, string>();
        public string CreatedTable;  // the table a CREATE TABLE makes, as PostgreSQL names it
        public readonly List<string> RowVersionColumns = new List<string>();

        /// <summary>
        /// tinyint becomes smallint, which also holds negatives and values over 255 that SQL
        /// Server's tinyint rejects; datetimeoffset becomes timestamptz, which keeps the instant
        /// but not the stored offset; sql_variant becomes text and loses the base type.
        /// </summary>
        private static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "datetime", "timestamp" }, { "datetime2", "timestamp" }, { "smalldatetime", "timestamp" }, { "nvarchar", "varchar" },
            { "nchar", "char" }, { "ntext", "text" }, { "uniqueidentifier", "uuid" }, { "bit", "boolean" }, { "tinyint", "smallint" },
            { "money", "numeric(19,4)" }, { "smallmoney", "numeric(10,4)" }, { "image", "bytea" }, { "varbinary", "bytea" },
            { "binary", "bytea" }, { "float", "float8" }, { "sysname", "varchar(128)" }, { "xml", "text" }, { "datetimeoffset", "timestamptz" },
            { "sql_variant", "text" },
            // SQL Server gives a rowversion column a new database-wide number on insert.
            { "rowversion", "bytea NOT NULL DEFAULT int8send(nextval('public.standin_rowversion'))" },
        };

        public TSqlRewriter(string catalog, Func<string, bool> schemaExists)
        {
            _catalog = catalog;
            _schemaExists = schemaExists;
        }

        public static string SchemaName(string catalog, string schema)
        {
            return (catalog + "_" + (string.IsNullOrEmpty(schema) ? "dbo" : schema)).ToLowerInvariant();
        }

        public string Rewrite(List<Token> input)
        {
            var tokens = input.Where(t => t.Kind != TokenKind.Comment).ToList();
            foreach (var t in tokens)
                if (t.IsName && !Spellings.ContainsKey(t.Value.ToLowerInvariant())) Spellings[t.Value.ToLowerInvariant()] = t.Value;
            tokens = FullText.RewriteContains(ResolveNames(tokens));
            int create = Next(tokens, -1), table = create < 0 ? -1 : Next(tokens, create);
            if (table >= 0 && tokens[create].IsWord("CREATE") && tokens[table].IsWord("TABLE") && Next(tokens, table) >= 0)
                CreatedTable = tokens[Next(tokens, table)].Text;
            tokens = RewriteFunctionsAndTypes(tokens);
            tokens = RewriteTop(tokens);
            tokens = SystemTables.DeleteFromSource(tokens);
            // INSERT [INTO], DELETE [FROM]: PostgreSQL needs the second word (not in a key's ON DELETE CASCADE).
            for (int k = 0; k < tokens.Count; k++)
            {
                int next = Next(tokens, k), previous = Previous(tokens, k);
                if (next < 0) break;
                if (tokens[k].IsWord("INSERT") && !tokens[next].IsWord("INTO")) tokens[k] = Sql(tokens[k].Text + " INTO");
                else if (tokens[k].IsWord("DELETE") && !tokens[next].IsWord("FROM") && tokens[next].IsName && !(previous >= 0 && tokens[previous].IsWord("ON"))) tokens[k] = Sql(tokens[k].Text + " FROM");
            }
            // #name tables are temporary: CREATE TABLE #t, SELECT ... INTO #t
            for (int k = 0; k < tokens.Count; k++)
            {
                int next = Next(tokens, k);
                if (next < 0 || tokens[next].Kind != TokenKind.QuotedName || !tokens[next].Value.StartsWith("#")) continue;
                int prev = Previous(tokens, k);
                if (tokens[k].IsWord("TABLE") && prev >= 0 && tokens[prev].IsWord("CREATE"))
                    tokens[k] = Sql("TEMP " + tokens[k].Text);
                else if (tokens[k].IsWord("INTO") && (prev < 0 || !tokens[prev].IsWord("INSERT")))
                    tokens[k] = Sql(tokens[k].Text + " TEMP");
            }
            // T-SQL's common table expressions may refer to themselves without saying RECURSIVE.
            int first = Next(tokens, -1);
            if (first >= 0 && tokens[first].IsWord("WITH") && Next(tokens, first) >= 0 && !tokens[Next(tokens, first)].IsWord("RECURSIVE"))
                tokens[first] = Sql("WITH RECURSIVE");
            return string.Concat(tokens.Select(t => t.Text));
        }

        private static readonly HashSet<string> TableContextWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM", "JOIN", "INTO", "UPDATE", "TABLE", "REFERENCES", "DELETE", "INSERT", "APPLY",
        };

        private static readonly HashSet<string> FromListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "ON", "SET", "SELECT", "VALUES", "OPTION", "FOR",
        };

        /// <summary>Dotted names. Where a table is named (after FROM, JOIN, INTO, UPDATE, TABLE ... and in a FROM list),
        /// catalog.schema.table and schema.table become "catalog_schema".table; in expressions catalog.schema.table.column
        /// and schema.table.column become "catalog_schema".table.column, and table.column stays.</summary>
        private List<Token> ResolveNames(List<Token> tokens)
        {
            var output = new List<Token>();
            int depth = 0, fromDepth = -1;
            Token previous = null;
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")") && --depth < fromDepth) fromDepth = -1;
                if (t.IsWord("FROM")) fromDepth = depth;
                else if (depth == fromDepth && t.Kind == TokenKind.Word && FromListEnd.Contains(t.Value)) fromDepth = -1;
                if (!t.IsName || (i > 0 && tokens[i - 1].IsSymbol(".")))
                {
                    output.Add(t);
                    if (t.IsSignificant) previous = t;
                    continue;
                }
                bool tableContext = previous != null && ((previous.Kind == TokenKind.Word && TableContextWords.Contains(previous.Value))
                    || (previous.IsSymbol(",") && depth == fromDepth) || (previous.IsSymbol("(") && OpensJoin(output)));
                // A dotted chain: a.b.c.d, a..c
                var parts = new List<Token> { t };
                int j = i + 1;
                while (j + 1 < tokens.Count && tokens[j].IsSymbol("."))
                {
                    if (tokens[j + 1].IsName || tokens[j + 1].IsSymbol("*")) { parts.Add(tokens[j + 1]); j += 2; }
                    else if (tokens[j + 1].IsSymbol(".") && j + 2 < tokens.Count && tokens[j + 2].IsName) { parts.Add(null); j += 1; }
                    else break;
                }
                previous = t;
                if (parts.Count == 1)
                {
                    output.Add(t);
                    continue;
                }
                int names = parts.Count;
                int objectNames = tableContext ? names : names - 1;  // the names before the table's own (or the column's)
                string schema = null;
                int rest = 0;
                if (objectNames >= 3)
                {
                    schema = SchemaName(parts[0].Value, parts[1] == null ? null : parts[1].Value);
                    rest = 2;
                }
                else if (objectNames == 2 && !tableContext && parts[1] != null && _schemaExists(SchemaName(parts[0].Value, parts[1].Value)))
                {
                    schema = SchemaName(parts[0].Value, parts[1].Value);
                    rest = 2;
                }
                else if (objectNames == 2 && parts[0] != null && (tableContext || _schemaExists(SchemaName(_catalog, parts[0].Value))))
                {
                    schema = SchemaName(_catalog, parts[0].Value);
                    rest = 1;
                }
                var text = new StringBuilder();
                if (schema != null) text.Append(TSqlLexer.QuoteName(schema));
                for (int k = rest; k < parts.Count; k++)
                {
                    if (text.Length > 0) text.Append('.');
                    text.Append(parts[k] == null ? "" : parts[k].Text);
                }
                output.Add(new Token(TokenKind.QuotedName, text.ToString(), parts[parts.Count - 1] == null ? "" : parts[parts.Count - 1].Value));
                i = j - 1;
            }
            return output;
        }

        /// <summary>Whether the '(' just written opens a join: FROM ( a INNER JOIN b ...), also nested.</summary>
        private static bool OpensJoin(List<Token> output)
        {
            int k = Previous(output, output.Count);
            while (k >= 0 && output[k].IsSymbol("(")) k = Previous(output, k);
            return k >= 0 && (output[k].IsWord("FROM") || output[k].IsWord("JOIN"));
        }

        private static int Next(List<Token> tokens, int i)
        {
            for (int k = i + 1; k < tokens.Count; k++)
                if (tokens[k].IsSignificant) return k;
            return -1;
        }

        private static int Previous(List<Token> tokens, int i)
        {
            for (int k = i - 1; k >= 0; k--)
                if (tokens[k].IsSignificant) return k;
            return -1;
        }

        /// <summary>Index of the ')' that closes the '(' at open.</summary>
        private static int Close(List<Token> tokens, int open)
        {
            int depth = 0;
            for (int k = open; k < tokens.Count; k++)
            {
                if (tokens[k].IsSymbol("(")) depth++;
                else if (tokens[k].IsSymbol(")") && --depth == 0) return k;
            }
            return tokens.Count - 1;
        }

        /// <summary>The arguments of a call whose '(' is at open, split at top-level commas.</summary>
        private static List<List<Token>> Arguments(List<Token> tokens, int open, int close)
        {
            var args = new List<List<Token>> { new List<Token>() };
            int depth = 0;
            for (int k = open + 1; k < close; k++)
            {
                if (tokens[k].IsSymbol("(")) depth++;
                else if (tokens[k].IsSymbol(")")) depth--;
                if (depth == 0 && tokens[k].IsSymbol(",")) args.Add(new List<Token>());
                else args[args.Count - 1].Add(tokens[k]);
            }
            return args;
        }

        private static Token Sql(string text) { return new Token(TokenKind.Symbol, text, text); }

        private List<Token> RewriteFunctionsAndTypes(List<Token> tokens)
        {
            var output = new List<Token>();
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                if (t.Kind == TokenKind.GlobalVariable && (t.Value.Equals("IDENTITY", StringComparison.OrdinalIgnoreCase)))
                {
                    output.Add(Sql("lastval()"));
                    continue;
                }
                if (t.IsWord("LIKE"))
                {
                    // ILIKE always ignores case, while SQL Server's LIKE follows the collation and
                    // is case sensitive under a _CS one; T-SQL's [a-c] and [^a] classes mean
                    // nothing to ILIKE, which matches brackets as plain characters.
                    output.Add(Sql("ILIKE"));
                    continue;
                }
                if (t.Kind != TokenKind.Word)
                {
                    output.Add(t);
                    continue;
                }
                int next = Next(tokens, i);
                bool call = next >= 0 && tokens[next].IsSymbol("(");
                string word = t.Value.ToUpperInvariant();
                int prev = Previous(tokens, i);
                if (prev >= 0 && tokens[prev].IsSymbol(".")) call = false;
                if (call)
                {
                    int close = Close(tokens, next);
                    var args = Arguments(tokens, next, close);
                    string replacement = null;
                    switch (word)
                    {
                        // COALESCE takes its type from all arguments by precedence, while SQL
                        // Server's ISNULL returns the first argument's type, so a varchar(5) first
                        // argument cuts a longer replacement to 5 characters there but not here.
                        case "ISNULL": replacement = "COALESCE"; break;
                        // PostgreSQL's length counts trailing spaces of text and varchar, where
                        // SQL Server's LEN leaves them out: for 'ab  ' LEN gives 2 and length
                        // gives 4.
                        case "LEN": replacement = "length"; break;
                        case "DATALENGTH": replacement = "octet_length"; break;
                        case "REPLICATE": replacement = "repeat"; break;
                        case "DB_NAME":
                            if (args.All(a => !a.Any(x => x.IsSignificant)))
                            {
                                output.Add(new Token(TokenKind.String, "'" + _catalog.Replace("'", "''") + "'", _catalog));
                                i = close;
                                continue;
                            }
                            break;
                        case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP":
                            // LOCALTIMESTAMP is the start time of the current PostgreSQL
                            // transaction, so every statement in one transaction sees the same
                            // value; SQL Server reads the clock for each query, and GETDATE's
                            // datetime moves in steps of about 3 ms.
                            output.Add(Sql("LOCALTIMESTAMP")); i = close; continue;
                        case "GETUTCDATE": case "SYSUTCDATETIME":
                            output.Add(Sql("(now() at time zone 'utc')")); i = close; continue;
                        // lastval() gives this session's latest value from any sequence;
                        // SCOPE_IDENTITY keeps to the current scope, so an insert by a trigger
                        // changes the result here but not there, and IDENT_CURRENT gives the named
                        // table's value from any session, its argument being dropped here.
                        case "SCOPE_IDENTITY": case "IDENT_CURRENT":
                            output.Add(Sql("lastval()")); i = close; continue;
                        case "NEWID":
                            output.Add(Sql("gen_random_uuid()")); i = close; continue;
                        case "IDENTITY":
                            if (prev >= 0 && (tokens[prev].Kind == TokenKind.Word || tokens[prev].IsSymbol(")")))
                            {
                                // Seed and increment are dropped, so the column counts 1, 2, 3
                                // where SQL Server's IDENTITY(100, 5) gives 100, 105, 110; BY
                                // DEFAULT also takes explicit values without the SET
                                // IDENTITY_INSERT that SQL Server requires.
                                output.Add(Sql("GENERATED BY DEFAULT AS IDENTITY")); i = close; continue;
                            }
                            break;
                        case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                            if (args.Count > 1 && args[0].Count(a => a.IsSignificant) == 1)
                            {
                                output.AddRange(new[] { Sql(word.ToLowerInvariant()), Sql("("), Sql("'" + args[0].First(a => a.IsSignificant).Value.ToLowerInvariant() + "'"), Sql(", ") });
                                output.AddRange(RewriteFunctionsAndTypes(tokens.Skip(next + 1 + args[0].Count + 1).Take(close - next - 2 - args[0].Count).ToList()));
                                output.Add(Sql(")"));
                                i = close;
                                continue;
                            }
                            break;
                        // A third, style argument is dropped, so CONVERT(varchar, @d, 112) gives
                        // PostgreSQL's default text form instead of yyyymmdd; TRY_CONVERT becomes
                        // a plain CAST, which raises an error where SQL Server returns NULL.
                        case "CONVERT":
                        case "TRY_CONVERT":
                            if (args.Count >= 2)
                            {
                                output.AddRange(new[] { Sql("CAST"), Sql("(") });
                                output.AddRange(RewriteFunctionsAndTypes(args[1]));
                                output.Add(Sql(" AS "));
                                output.AddRange(RewriteFunctionsAndTypes(args[0]));
                                output.Add(Sql(")"));
                                i = close;
                                continue;
                            }
                            break;
                        case "CHARINDEX":
                            // CHARINDEX with a third, start argument stays as written and goes to
                            // PostgreSQL as a charindex call.
                            if (args.Count == 2)
                            {
                                output.AddRange(new[] { Sql("strpos"), Sql("(") });
                                output.AddRange(RewriteFunctionsAndTypes(args[1]));
                                output.Add(Sql(", "));
                                output.AddRange(RewriteFunctionsAndTypes(args[0]));
                                output.Add(Sql(")"));
                                i = close;
                                continue;
                            }
                            break;
                        case "IIF":
                            if (args.Count == 3)
                            {
                                output.Add(Sql("CASE WHEN "));
                                output.AddRange(RewriteFunctionsAndTypes(args[0]));
                                output.Add(Sql(" THEN "));
                                output.AddRange(RewriteFunctionsAndTypes(args[1]));
                                output.Add(Sql(" ELSE "));
                                output.AddRange(RewriteFunctionsAndTypes(args[2]));
                                output.Add(Sql(" END"));
                                i = close;
                                continue;
                            }
                            break;
                        case "COUNT":
                            // SQL Server's COUNT is an int, PostgreSQL's a bigint.
                            output.AddRange(new[] { Sql("CAST"), Sql("("), Sql("COUNT"), Sql("(") });
                            output.AddRange(RewriteFunctionsAndTypes(tokens.Skip(next + 1).Take(close - next - 1).ToList()));
                            output.AddRange(new[] { Sql(")"), Sql(" AS int"), Sql(")") });
                            i = close;
                            continue;
                    }
                    if (replacement != null)
                    {
                        output.Add(Sql(replacement));
                        continue;
                    }
                }
                string type;
                if (TypeNames.TryGetValue(t.Value, out type) && IsTypePosition(tokens, prev))
                {
                    if (word == "ROWVERSION" && prev >= 0) RowVersionColumns.Add(tokens[prev].Value);
                    // nvarchar(max), varbinary(50): PostgreSQL's text and bytea take no length.
                    if (call)
                    {
                        int close = Close(tokens, next);
                        bool max = tokens.Skip(next).Take(close - next).Any(a => a.IsWord("MAX"));
                        if (max || type == "bytea" || type.Contains("("))
                        {
                            output.Add(Sql(max && type == "varchar" ? "text" : type));
                            i = close;
                            continue;
                        }
                    }
                    output.Add(Sql(type));
                    continue;
                }
                if ((word == "VARCHAR" || word == "CHAR") && call && tokens.Skip(next).Take(Close(tokens, next) - next).Any(a => a.IsWord("MAX")))
                {
                    output.Add(Sql("text"));
                    i = Close(tokens, next);
                    continue;
                }
                // The keywords are dropped, so a key or index here keeps rows in no clustered
                // order, unlike a SQL Server clustered index.
                if (word == "CLUSTERED" || word == "NONCLUSTERED")
                    continue;
                if (word == "WITH" && call)
                {
                    // Table hints: WITH (NOLOCK), WITH (UPDLOCK, ROWLOCK)
                    int close = Close(tokens, next);
                    var inner = tokens.Skip(next + 1).Take(close - next - 1).Where(a => a.IsSignificant).ToList();
                    // With hints removed, NOLOCK and READUNCOMMITTED still read only committed
                    // rows, since PostgreSQL never reads uncommitted data, and UPDLOCK, TABLOCK,
                    // XLOCK and the like take no extra locks.
                    if (inner.Count > 0 && inner.All(a => a.IsSymbol(",") || (a.Kind == TokenKind.Word && IsHint(a.Value))))
                    {
                        i = close;
                        continue;
                    }
                }
                output.Add(t);
            }
            // (NOLOCK) without WITH
            for (int k = 0; k + 2 < output.Count; k++)
                if (output[k].IsSymbol("(") && output[k + 1].Kind == TokenKind.Word && IsHint(output[k + 1].Value) && output[k + 2].IsSymbol(")"))
                    output.RemoveRange(k, 3);
            return output;
        }

        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "WHERE", "AND", "OR", "NOT", "ON", "BY", "SET", "FROM", "JOIN", "DISTINCT", "TOP", "WHEN", "THEN", "ELSE", "CASE",
            "IS", "IN", "LIKE", "VALUES", "INTO", "UPDATE", "INSERT", "DELETE", "RETURN", "GROUP", "ORDER", "HAVING", "UNION", "ALL",
            "EXISTS", "BETWEEN", "END", "ASC", "DESC", "OUTPUT", "NULL", "WITH",
        };

        /// <summary>A type name stands after a column name (DDL), a variable (DECLARE), AS (CAST), or first in CONVERT's arguments.</summary>
        private static bool IsTypePosition(List<Token> tokens, int prev)
        {
            if (prev < 0) return true;
            var p = tokens[prev];
            return p.Kind == TokenKind.QuotedName || p.Kind == TokenKind.Parameter || p.IsWord("AS") || (p.Kind == TokenKind.Word && !Keywords.Contains(p.Value));
        }

        private static bool IsHint(string word)
        {
            switch (word.ToUpperInvariant())
            {
                case "NOLOCK": case "READUNCOMMITTED": case "UPDLOCK": case "ROWLOCK": case "HOLDLOCK": case "READPAST": case "TABLOCK": case "TABLOCKX": case "PAGLOCK": case "XLOCK": case "NOWAIT":
                    return true;
            }
            return false;
        }

        /// <summary>SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of that query.</summary>
        private static List<Token> RewriteTop(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].IsWord("TOP")) continue;
                int prev = Previous(tokens, i);
                if (prev < 0 || !(tokens[prev].IsWord("SELECT") || tokens[prev].IsWord("DISTINCT") || tokens[prev].IsWord("ALL"))) continue;
                int k = Next(tokens, i);
                if (k < 0) continue;
                string limit;
                int end;
                if (tokens[k].IsSymbol("("))
                {
                    end = Close(tokens, k);
                    limit = string.Concat(tokens.Skip(k).Take(end - k + 1).Select(t => t.Text));
                }
                else
                {
                    end = k;
                    limit = tokens[k].Text;
                }
                int after = Next(tokens, end);
                bool percent = after >= 0 && tokens[after].IsWord("PERCENT");
                if (percent) end = after;
                tokens.RemoveRange(i, end - i + 1);
                // TOP n PERCENT is removed with no LIMIT, so every row comes back; SQL Server
                // returns that share of the rows.
                if (percent) continue;
                int depth = 0, stop = tokens.Count;
                for (int m = i; m < tokens.Count; m++)
                {
                    if (tokens[m].IsSymbol("(")) depth++;
                    else if (tokens[m].IsSymbol(")") && --depth < 0) { stop = m; break; }
                }
                tokens.Insert(stop, Sql(" LIMIT " + limit + " "));
            }
            return tokens;
        }
    }
}
