// Stand-in for SQL Server (see Program.cs): the catalog views and object functions that SMO and the program read
// (sys.databases, sys.schemas, sys.tables, sys.views, sys.columns, sys.types, sys.indexes, sys.index_columns,
// sys.foreign_keys, sys.foreign_key_columns, sys.default_constraints, sys.check_constraints, sys.computed_columns,
// sys.fulltext_*; OBJECT_ID, OBJECT_NAME, SCHEMA_NAME), served from PostgreSQL's own catalog; the DDL forms of
// T-SQL that PostgreSQL spells differently (ALTER COLUMN, named defaults, DROP INDEX ... ON, timestamp columns);
// and sp_rename. Each catalog's views live in the PostgreSQL schema "<catalog>_sys", which sys.x names resolve to.
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves SQL Server's catalog views and OBJECT_ID, OBJECT_NAME and SCHEMA_NAME from
    /// PostgreSQL's own catalog, and turns T-SQL DDL and sp_rename into PostgreSQL forms. Views
    /// builds one catalog's sys views. Ddl rewrites token lists for the rewriter. Rename runs the
    /// rename and records the new name's spelling in public.standin_names, which standin_spelling
    /// reads back. Unlike SQL Server, which filters OBJECT_ID by its second argument (the object
    /// type), this stub ignores that argument. It also looks up an unqualified name only in dbo,
    /// not in the caller's default schema.
    /// </summary>
    public static class CatalogViews
    {
        /// <summary>Functions shared by every catalog; a name's spelling is the one its definition gave it.</summary>
        public const string Setup = @"
CREATE OR REPLACE FUNCTION public.standin_spelling(text) RETURNS text LANGUAGE sql STABLE AS
  'SELECT COALESCE((SELECT name FROM public.standin_names WHERE lower_name = $1), $1)';
CREATE OR REPLACE FUNCTION public.object_id(text) RETURNS integer LANGUAGE sql STABLE AS $$
  WITH p AS (SELECT string_to_array(lower(replace(replace($1, '[', ''), ']', '')), '.') AS a,
                    regexp_replace((current_schemas(false))[1], '_dbo$', '') AS cat)
  SELECT c.oid::int FROM p, pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE c.relname = a[cardinality(a)] AND n.nspname = CASE cardinality(a) WHEN 1 THEN cat || '_dbo' WHEN 2 THEN cat || '_' || a[1]
    ELSE a[cardinality(a) - 2] || '_' || COALESCE(NULLIF(a[cardinality(a) - 1], ''), 'dbo') END LIMIT 1 $$;
CREATE OR REPLACE FUNCTION public.object_id(text, text) RETURNS integer LANGUAGE sql STABLE AS 'SELECT public.object_id($1)';
CREATE OR REPLACE FUNCTION public.object_name(integer) RETURNS text LANGUAGE sql STABLE AS
  'SELECT public.standin_spelling(relname::text) FROM pg_class WHERE oid = $1::oid';
CREATE OR REPLACE FUNCTION public.schema_name(integer) RETURNS text LANGUAGE sql STABLE AS
  $$SELECT public.standin_spelling(substr(nspname, strpos(nspname, '_') + 1)) FROM pg_namespace WHERE oid = $1::oid$$;
";

        /// <summary>The views of one catalog, over the PostgreSQL schemas named "catalog_...".</summary>
        public static string Views(string catalog)
        {
            string prefix = catalog.ToLowerInvariant() + "_";
            string sys = TSqlLexer.QuoteName(prefix + "sys");
            string literal = prefix.Replace("'", "''");
            // These views differ from SQL Server's. sys.objects lists only tables and views,
            // always with parent_object_id 0, while SQL Server also lists constraints and other
            // objects. database_id and index_id are PostgreSQL oids, where SQL Server numbers a
            // table's indexes from 1 for the clustered one. A varbinary column's max_length is
            // always -1 and a decimal's always 9, where SQL Server gives the declared length and 5
            // to 17 by precision. Types outside the list report as nvarchar. Check definitions
            // carry CHECK and PostgreSQL syntax. is_descending_key and is_included_column are
            // always false.
            return (@"
CREATE SCHEMA IF NOT EXISTS {sys};
CREATE OR REPLACE VIEW {sys}.databases AS
  SELECT public.standin_spelling(left(nspname, length(nspname) - 4)) AS name, oid::int AS database_id, 'ONLINE'::text AS state_desc, 0 AS state
  FROM pg_namespace WHERE right(nspname, 4) = '_dbo';
CREATE OR REPLACE VIEW {sys}.schemas AS
  SELECT oid::int AS schema_id, public.standin_spelling(substr(nspname, length('{prefix}') + 1)) AS name, 1 AS principal_id
  FROM pg_namespace WHERE left(nspname, length('{prefix}')) = '{prefix}' AND nspname <> '{prefix}sys';
CREATE OR REPLACE VIEW {sys}.objects AS
  SELECT c.oid::int AS object_id, public.standin_spelling(c.relname::text) AS name, c.relnamespace::int AS schema_id,
    CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END::text AS type, CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'USER_TABLE' END::text AS type_desc,
    0 AS parent_object_id, false AS is_ms_shipped
  FROM pg_class c JOIN {sys}.schemas s ON s.schema_id = c.relnamespace::int WHERE c.relkind IN ('r', 'p', 'v');
CREATE OR REPLACE VIEW {sys}.tables AS SELECT * FROM {sys}.objects WHERE type = 'U';
CREATE OR REPLACE VIEW {sys}.views AS SELECT * FROM {sys}.objects WHERE type = 'V';
CREATE OR REPLACE VIEW {sys}.types AS
  SELECT id AS user_type_id, id AS system_type_id, name, max_length, false AS is_user_defined, 4 AS schema_id
  FROM (VALUES (127, 'bigint', 8), (104, 'bit', 1), (40, 'date', 3), (61, 'datetime', 8), (43, 'datetimeoffset', 10), (106, 'decimal', 17),
    (62, 'float', 8), (56, 'int', 4), (239, 'nchar', 8000), (231, 'nvarchar', 8000), (59, 'real', 4), (52, 'smallint', 2), (41, 'time', 5),
    (189, 'timestamp', 8), (36, 'uniqueidentifier', 16), (165, 'varbinary', 8000)) AS t(id, name, max_length);
CREATE OR REPLACE VIEW {sys}.columns AS
  SELECT a.attrelid::int AS object_id, public.standin_spelling(a.attname::text) AS name, a.attnum::int AS column_id,
    ty.id AS system_type_id, ty.id AS user_type_id,
    CASE WHEN ty.id IN (231, 239) THEN CASE WHEN a.atttypmod > 4 THEN 2 * (a.atttypmod - 4) ELSE -1 END
      WHEN ty.id = 165 THEN -1 WHEN ty.id = 189 THEN 8 WHEN ty.id = 106 THEN 9 ELSE a.attlen END::int AS max_length,
    CASE WHEN ty.id = 106 THEN CASE WHEN a.atttypmod > 4 THEN ((a.atttypmod - 4) >> 16) & 65535 ELSE 18 END ELSE 0 END AS precision,
    CASE WHEN ty.id = 106 AND a.atttypmod > 4 THEN (a.atttypmod - 4) & 65535 ELSE 0 END AS scale,
    NOT a.attnotnull AS is_nullable, a.attgenerated <> '' AS is_computed, a.attidentity <> '' AS is_identity,
    false AS is_rowguidcol, false AS is_filestream
  FROM pg_attribute a JOIN {sys}.objects o ON o.object_id = a.attrelid::int
  LEFT JOIN pg_attrdef d ON d.adrelid = a.attrelid AND d.adnum = a.attnum
  CROSS JOIN LATERAL (SELECT CASE a.atttypid WHEN 'int8'::regtype::oid THEN 127 WHEN 'bool'::regtype::oid THEN 104
    WHEN 'date'::regtype::oid THEN 40 WHEN 'timestamp'::regtype::oid THEN 61 WHEN 'timestamptz'::regtype::oid THEN 43
    WHEN 'numeric'::regtype::oid THEN 106 WHEN 'float8'::regtype::oid THEN 62 WHEN 'int4'::regtype::oid THEN 56
    WHEN 'bpchar'::regtype::oid THEN 239 WHEN 'float4'::regtype::oid THEN 59 WHEN 'int2'::regtype::oid THEN 52
    WHEN 'time'::regtype::oid THEN 41 WHEN 'uuid'::regtype::oid THEN 36
    WHEN 'bytea'::regtype::oid THEN CASE WHEN pg_get_expr(d.adbin, d.adrelid) LIKE '%standin_rowversion%' THEN 189 ELSE 165 END
    ELSE 231 END AS id) ty
  WHERE a.attnum > 0 AND NOT a.attisdropped;
CREATE OR REPLACE VIEW {sys}.computed_columns AS
  SELECT c.*, pg_get_expr(d.adbin, d.adrelid) AS definition, true AS is_persisted
  FROM {sys}.columns c JOIN pg_attrdef d ON d.adrelid = c.object_id::oid AND d.adnum = c.column_id WHERE c.is_computed;
CREATE OR REPLACE VIEW {sys}.default_constraints AS
  SELECT d.oid::int AS object_id, 'DF_' || o.name || '_' || c.name AS name, c.object_id AS parent_object_id, c.column_id AS parent_column_id,
    '(' || pg_get_expr(d.adbin, d.adrelid) || ')' AS definition, 'D'::text AS type, o.schema_id
  FROM {sys}.columns c JOIN {sys}.objects o ON o.object_id = c.object_id
  JOIN pg_attrdef d ON d.adrelid = c.object_id::oid AND d.adnum = c.column_id
  WHERE NOT c.is_computed AND pg_get_expr(d.adbin, d.adrelid) NOT LIKE '%standin_rowversion%';
CREATE OR REPLACE VIEW {sys}.indexes AS
  SELECT i.indrelid::int AS object_id, public.standin_spelling(ic.relname::text) AS name, i.indexrelid::int AS index_id,
    CASE WHEN i.indisclustered THEN 1 ELSE 2 END AS type, i.indisunique AS is_unique, i.indisprimary AS is_primary_key,
    EXISTS (SELECT 1 FROM pg_constraint k WHERE k.conindid = i.indexrelid AND k.conrelid = i.indrelid AND k.contype = 'u') AS is_unique_constraint
  FROM pg_index i JOIN pg_class ic ON ic.oid = i.indexrelid JOIN {sys}.objects o ON o.object_id = i.indrelid::int;
CREATE OR REPLACE VIEW {sys}.index_columns AS
  SELECT i.indrelid::int AS object_id, i.indexrelid::int AS index_id, k.ord::int AS index_column_id, k.attnum::int AS column_id,
    k.ord::int AS key_ordinal, false AS is_descending_key, false AS is_included_column
  FROM pg_index i JOIN {sys}.objects o ON o.object_id = i.indrelid::int
  CROSS JOIN LATERAL unnest(i.indkey::int2[]) WITH ORDINALITY AS k(attnum, ord) WHERE k.attnum > 0;
CREATE OR REPLACE VIEW {sys}.foreign_keys AS
  SELECT k.oid::int AS object_id, public.standin_spelling(k.conname::text) AS name, k.conrelid::int AS parent_object_id,
    k.confrelid::int AS referenced_object_id, o.schema_id, 'F'::text AS type, false AS is_disabled,
    CASE k.confdeltype WHEN 'c' THEN 1 WHEN 'n' THEN 2 WHEN 'd' THEN 3 ELSE 0 END AS delete_referential_action,
    CASE k.confupdtype WHEN 'c' THEN 1 WHEN 'n' THEN 2 WHEN 'd' THEN 3 ELSE 0 END AS update_referential_action
  FROM pg_constraint k JOIN {sys}.objects o ON o.object_id = k.conrelid::int WHERE k.contype = 'f';
CREATE OR REPLACE VIEW {sys}.foreign_key_columns AS
  SELECT k.oid::int AS constraint_object_id, c.ord::int AS constraint_column_id, k.conrelid::int AS parent_object_id,
    c.pc::int AS parent_column_id, k.confrelid::int AS referenced_object_id, c.rc::int AS referenced_column_id
  FROM pg_constraint k JOIN {sys}.objects o ON o.object_id = k.conrelid::int
  CROSS JOIN LATERAL unnest(k.conkey, k.confkey) WITH ORDINALITY AS c(pc, rc, ord) WHERE k.contype = 'f';
CREATE OR REPLACE VIEW {sys}.check_constraints AS
  SELECT k.oid::int AS object_id, public.standin_spelling(k.conname::text) AS name, k.conrelid::int AS parent_object_id,
    COALESCE(CASE WHEN cardinality(k.conkey) = 1 THEN k.conkey[1] END, 0)::int AS parent_column_id, pg_get_constraintdef(k.oid) AS definition,
    'C'::text AS type, o.schema_id
  FROM pg_constraint k JOIN {sys}.objects o ON o.object_id = k.conrelid::int WHERE k.contype = 'c';
CREATE OR REPLACE VIEW {sys}.fulltext_catalogs AS
  SELECT DISTINCT hashtext(catalog_name) AS fulltext_catalog_id, catalog_name AS name FROM public.standin_fulltext;
CREATE OR REPLACE VIEW {sys}.fulltext_indexes AS
  SELECT f.table_oid::int AS object_id, hashtext(f.catalog_name) AS fulltext_catalog_id, f.change_tracking AS change_tracking_state,
    true AS is_enabled, (SELECT i.index_id FROM {sys}.indexes i WHERE i.object_id = o.object_id AND (lower(i.name) = lower(f.key_index) OR i.is_primary_key)
      ORDER BY lower(i.name) = lower(f.key_index) DESC LIMIT 1) AS unique_index_id
  FROM public.standin_fulltext f JOIN {sys}.objects o ON o.object_id = f.table_oid::int;
CREATE OR REPLACE VIEW {sys}.fulltext_index_columns AS
  SELECT f.table_oid::int AS object_id, c.attnum::int AS column_id
  FROM public.standin_fulltext f JOIN {sys}.objects o ON o.object_id = f.table_oid::int CROSS JOIN LATERAL unnest(f.columns) AS c(attnum);
").Replace("{sys}", sys).Replace("{prefix}", literal);
        }

        private static Token Word(string word) { return new Token(TokenKind.Word, word, word); }

        private static readonly Token Space = new Token(TokenKind.Space, " ", null);

        private static List<Token> Spaced(IEnumerable<Token> tokens)
        {
            var list = new List<Token>();
            foreach (var t in tokens)
            {
                if (list.Count > 0) list.Add(Space);
                list.Add(t);
            }
            return list;
        }

        /// <summary>The PostgreSQL relation a T-SQL name chain (table, schema.table, catalog.schema.table) names.</summary>
        internal static string Relation(List<Token> chain, string catalog)
        {
            var parts = chain.Where(t => t.IsName).Select(t => t.Value).ToList();
            string schema = parts.Count >= 3 ? TSqlRewriter.SchemaName(parts[parts.Count - 3], parts[parts.Count - 2])
                : TSqlRewriter.SchemaName(catalog, parts.Count == 2 ? parts[0] : null);
            return TSqlLexer.QuoteName(schema) + "." + TSqlLexer.QuoteName(parts[parts.Count - 1]);
        }

        /// <summary>The name chain starting at s[k]; k moves past it.</summary>
        internal static List<Token> Chain(List<Token> s, ref int k)
        {
            var chain = new List<Token>();
            while (k < s.Count && (s[k].IsName || s[k].IsSymbol(".")))
            {
                chain.Add(s[k++]);
                if (k >= s.Count || !s[k].IsSymbol(".")) break;
                while (k < s.Count && s[k].IsSymbol(".")) chain.Add(s[k++]);
            }
            return chain;
        }

        /// <summary>T-SQL DDL that PostgreSQL spells differently, turned into T-SQL tokens that the rewriter takes.</summary>
        public static List<Token> Ddl(NpgsqlConnection pg, string catalog, List<Token> tokens)
        {
            var s = tokens.Where(t => t.IsSignificant).ToList();
            if (s.Count < 3) return tokens;
            int index = s.FindIndex(t => t.IsWord("INDEX")), on = s.FindIndex(t => t.IsWord("ON"));
            if (index > 0 && index < 4 && on == index + 2 && (s[0].IsWord("DROP") || s[0].IsWord("CREATE")))
            {
                // DROP INDEX name ON [schema].[table] -> DROP INDEX "catalog_schema".name; CREATE INDEX name ON the table's PostgreSQL name.
                int k = on + 1;
                var chain = Chain(s, ref k);
                string relation = Relation(chain, catalog), name = chain[chain.Count - 1].Value;
                if (s[0].IsWord("DROP"))
                    return Spaced(new[] { s[0], s[1], new Token(TokenKind.QuotedName, relation.Substring(0, relation.LastIndexOf("\".", StringComparison.Ordinal) + 2) + s[2].Text, s[2].Value) });
                int from = tokens.IndexOf(s[on + 1]), after = tokens.IndexOf(s[k - 1]);
                var result = tokens.Take(from).ToList();
                result.Add(new Token(TokenKind.QuotedName, relation, name));
                result.AddRange(tokens.Skip(after + 1));
                return result;
            }
            bool createTable = s[0].IsWord("CREATE") && s[1].IsWord("TABLE");
            bool alterTable = s[0].IsWord("ALTER") && s[1].IsWord("TABLE");
            if (!createTable && !alterTable) return tokens;
            int at = 2;
            var table = Chain(s, ref at);
            if (alterTable && at + 2 < s.Count)
            {
                var head = new List<Token> { s[0], Space, s[1], Space };
                head.AddRange(table);
                // ADD CONSTRAINT name DEFAULT (expr) FOR column -> ALTER COLUMN column SET DEFAULT (expr)
                if (s[at].IsWord("ADD") && s[at + 1].IsWord("CONSTRAINT") && at + 3 < s.Count && s[at + 3].IsWord("DEFAULT"))
                {
                    int forIndex = s.FindLastIndex(t => t.IsWord("FOR"));
                    // The constraint name given here is dropped, so sys.default_constraints later
                    // reports DF_table_column instead of it, unlike SQL Server, which keeps the
                    // given name.
                    head.AddRange(Spaced(new[] { Space, Word("ALTER"), Word("COLUMN") }.Concat(s.Skip(forIndex + 1))
                        .Concat(new[] { Word("SET"), Word("DEFAULT") }).Concat(s.Skip(at + 4).Take(forIndex - at - 4))));
                    return head;
                }
                // DROP CONSTRAINT name, where the name is a column's default -> ALTER COLUMN column DROP DEFAULT
                if (s[at].IsWord("DROP") && s[at + 1].IsWord("CONSTRAINT"))
                {
                    string column = DefaultColumn(pg, Relation(table, catalog), s[at + 2].Value);
                    if (column == null) return tokens;
                    head.AddRange(Spaced(new[] { Space, Word("ALTER"), Word("COLUMN"), new Token(TokenKind.QuotedName, TSqlLexer.QuoteName(column), column), Word("DROP"), Word("DEFAULT") }));
                    return head;
                }
                // ALTER COLUMN column type [NULL | NOT NULL] -> ALTER COLUMN column TYPE type USING CAST(...), ALTER COLUMN column SET/DROP NOT NULL
                if (s[at].IsWord("ALTER") && s[at + 1].IsWord("COLUMN"))
                {
                    var column = s[at + 2];
                    var type = s.Skip(at + 3).ToList();
                    string nullability = null;
                    if (type.Count > 0 && type[type.Count - 1].IsWord("NULL"))
                    {
                        bool not = type.Count > 1 && type[type.Count - 2].IsWord("NOT");
                        nullability = not ? "SET" : "DROP";
                        type.RemoveRange(type.Count - (not ? 2 : 1), not ? 2 : 1);
                    }
                    var alter = new[] { Space, Word("ALTER"), Word("COLUMN"), column };
                    head.AddRange(Spaced(alter.Concat(new[] { Word("TYPE") }).Concat(type).Concat(new[] { Word("USING"), Word("CAST"), Sql("("), column, Word("AS") })
                        .Concat(type).Concat(new[] { Sql(")") })));
                    if (nullability != null)
                        head.AddRange(Spaced(new[] { Sql(","), Word("ALTER"), Word("COLUMN"), column, Word(nullability), Word("NOT"), Word("NULL") }));
                    return head;
                }
            }
            // CREATE TABLE / ADD: a timestamp column is a rowversion; ROWGUIDCOL and FILESTREAM have no PostgreSQL form.
            var output = new List<Token>();
            Token before = null, previous = null;
            foreach (var t in tokens)
            {
                // These words are dropped, so sys.columns reports is_rowguidcol and is_filestream
                // false for such a column, where SQL Server marks it.
                if (t.IsWord("ROWGUIDCOL") || t.IsWord("FILESTREAM")) continue;
                var x = t;
                if (t.IsWord("TIMESTAMP") && previous != null && previous.IsName && before != null
                    && (before.IsSymbol("(") || before.IsSymbol(",") || before.IsWord("ADD") || before.IsWord("COLUMN")))
                    x = Word("rowversion");
                output.Add(x);
                if (t.IsSignificant) { before = previous; previous = t; }
            }
            return output;
        }

        private static Token Sql(string text) { return new Token(TokenKind.Symbol, text, text); }

        /// <summary>The column of a table whose default bears the name sys.default_constraints gives it, else null.</summary>
        private static string DefaultColumn(NpgsqlConnection pg, string relation, string name)
        {
            using (var cmd = new NpgsqlCommand(
                "SELECT a.attname FROM pg_attrdef d JOIN pg_attribute a ON a.attrelid = d.adrelid AND a.attnum = d.adnum " +
                "JOIN pg_class c ON c.oid = d.adrelid WHERE d.adrelid = to_regclass(@r) AND lower('df_' || c.relname || '_' || a.attname) = lower(@n) " +
                "AND NOT EXISTS (SELECT 1 FROM pg_constraint k WHERE k.conrelid = d.adrelid AND k.conname = lower(@n))", pg))
            {
                cmd.Parameters.AddWithValue("r", relation);
                cmd.Parameters.AddWithValue("n", name);
                return cmd.ExecuteScalar() as string;
            }
        }

        /// <summary>sp_rename 'object', 'new name' [, 'COLUMN' | 'INDEX' | 'OBJECT']: a table, a column, an index or key, a constraint.</summary>
        public static void Rename(NpgsqlConnection pg, string catalog, string objectName, string newName, string type)
        {
            int k = 0;
            var chain = Chain(TSqlLexer.Tokenize(objectName).Where(t => t.IsSignificant).ToList(), ref k);
            string quotedNew = TSqlLexer.QuoteName(newName), sql;
            var owner = chain.Take(chain.Count - 2).ToList();
            string last = TSqlLexer.QuoteName(chain[chain.Count - 1].Value);
            type = (type ?? "").ToUpperInvariant();
            if (type == "COLUMN")
                sql = "ALTER TABLE " + Relation(owner, catalog) + " RENAME COLUMN " + last + " TO " + quotedNew;
            else if (type == "INDEX")
                sql = "ALTER INDEX " + Relation(owner, catalog).Split('.')[0] + "." + last + " RENAME TO " + quotedNew;
            else
            {
                string relation = Relation(chain, catalog);
                using (var cmd = new NpgsqlCommand("SELECT conrelid::regclass::text FROM pg_constraint WHERE conname = @n AND connamespace = to_regnamespace(@s)", pg))
                {
                    cmd.Parameters.AddWithValue("n", chain[chain.Count - 1].Value.ToLowerInvariant());
                    cmd.Parameters.AddWithValue("s", relation.Substring(0, relation.IndexOf("\".", StringComparison.Ordinal) + 1));
                    string constrained = cmd.ExecuteScalar() as string;
                    sql = constrained != null ? "ALTER TABLE " + constrained + " RENAME CONSTRAINT " + last + " TO " + quotedNew
                        : "ALTER TABLE " + relation + " RENAME TO " + quotedNew;
                }
            }
            using (var cmd = new NpgsqlCommand(sql, pg)) cmd.ExecuteNonQuery();
            using (var cmd = new NpgsqlCommand("INSERT INTO public.standin_names (lower_name, name) VALUES (@l, @n) ON CONFLICT (lower_name) DO UPDATE SET name = excluded.name", pg))
            {
                cmd.Parameters.AddWithValue("l", newName.ToLowerInvariant());
                cmd.Parameters.AddWithValue("n", newName);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
