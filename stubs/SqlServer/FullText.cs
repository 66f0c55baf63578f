// Stand-in for SQL Server (see Program.cs): full-text search. CREATE / ALTER / DROP FULLTEXT INDEX record a table's
// indexed columns (public.standin_fulltext, by the table's oid and the columns' numbers); OBJECTPROPERTYEX answers
// TableHasActiveFulltextIndex and TableFulltextItemCount from them; CONTAINS(*, ...), CONTAINS(column, ...) and
// CONTAINS((columns), ...) become PostgreSQL text search ('simple' configuration) over those columns. In a search
// condition "x*" is a prefix, "a b" a phrase, AND / OR / AND NOT / NOT as written; NEAR and ~ ask for both terms in
// the row, without SQL Server's distance. CREATE / DROP FULLTEXT CATALOG are taken and change nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    /// <summary>
    /// Records full-text indexes as rows of public.standin_fulltext and answers CONTAINS with
    /// PostgreSQL text search over the recorded or named columns. Define writes those rows, and
    /// RewriteContains replaces each CONTAINS call in a token list with a tsvector match. Query
    /// builds the tsquery for that match.
    /// </summary>
    public static class FullText
    {
        /// <summary>
        /// OBJECTPROPERTYEX here gives NULL for every property but the two full-text ones, unlike
        /// SQL Server, which answers many more. TableFulltextItemCount counts all of the table's
        /// current rows, not the rows an index population has taken in.
        /// </summary>
        public const string Setup = @"
CREATE TABLE IF NOT EXISTS public.standin_fulltext (table_oid oid PRIMARY KEY, columns smallint[] NOT NULL, key_index text, catalog_name text, change_tracking text);
CREATE OR REPLACE FUNCTION public.standin_fulltext_text(oid, jsonb) RETURNS text LANGUAGE sql STABLE AS
  $$SELECT string_agg($2 ->> a.attname, ' ') FROM public.standin_fulltext f CROSS JOIN LATERAL unnest(f.columns) AS c(attnum)
    JOIN pg_attribute a ON a.attrelid = f.table_oid AND a.attnum = c.attnum WHERE f.table_oid = $1$$;
CREATE OR REPLACE FUNCTION public.objectpropertyex(integer, text) RETURNS integer LANGUAGE plpgsql STABLE AS $$
DECLARE n bigint;
BEGIN
  IF NOT EXISTS (SELECT 1 FROM public.standin_fulltext WHERE table_oid = $1::oid) THEN
    RETURN CASE WHEN lower($2) IN ('tablehasactivefulltextindex', 'tablefulltextitemcount') THEN 0 END;
  END IF;
  IF lower($2) = 'tablehasactivefulltextindex' THEN RETURN 1; END IF;
  IF lower($2) = 'tablefulltextitemcount' THEN EXECUTE 'SELECT count(*) FROM ' || $1::oid::regclass::text INTO n; RETURN n; END IF;
  RETURN NULL;
END $$;
";

        /// <summary>CREATE / ALTER / DROP FULLTEXT INDEX ON table ..., CREATE / DROP FULLTEXT CATALOG.</summary>
        public static void Define(NpgsqlConnection pg, string catalog, List<Token> s)
        {
            // FULLTEXT CATALOG statements stop here, so sys.fulltext_catalogs lists a catalog only
            // while some index names it, unlike SQL Server, where a created catalog is listed even
            // with no index.
            if (!s[2].IsWord("INDEX")) return;
            int k = 4;
            string table = CatalogViews.Relation(CatalogViews.Chain(s, ref k), catalog);
            object oid;
            using (var cmd = new NpgsqlCommand("SELECT to_regclass(@t)::oid", pg))
            {
                cmd.Parameters.AddWithValue("t", table);
                oid = cmd.ExecuteScalar();
            }
            if (oid == null || oid is DBNull) throw new InvalidOperationException("Cannot find the object \"" + table + "\" because it does not exist.");
            string sql;
            var p = new Dictionary<string, object> { { "t", (long)(uint)oid } };
            if (s[0].IsWord("DROP"))
                sql = "DELETE FROM public.standin_fulltext WHERE table_oid = @t::oid";
            else if (s[0].IsWord("CREATE"))
            {
                int key = s.FindIndex(t => t.IsWord("KEY"));
                int on = s.FindIndex(key, t => t.IsWord("ON"));
                int tracking = s.FindIndex(t => t.IsWord("CHANGE_TRACKING"));
                p["c"] = Columns(pg, (uint)oid, s, k);
                p["k"] = key >= 0 && key + 2 < s.Count ? s[key + 2].Value : null;
                p["n"] = on >= 0 && on + 1 < s.Count ? (s[on + 1].IsSymbol("(") ? s[on + 2].Value : s[on + 1].Value) : "default";
                string mode = tracking < 0 ? "AUTO" : s.Skip(tracking + 1).First(t => !t.IsSymbol("=")).Value.ToUpperInvariant();
                p["m"] = mode == "OFF" ? "O" : mode == "MANUAL" ? "M" : "A";
                // An index already recorded for the table is replaced, where SQL Server refuses to
                // create a second full-text index on a table. The KEY INDEX name is stored without
                // the check that it names a unique index.
                sql = "INSERT INTO public.standin_fulltext (table_oid, columns, key_index, catalog_name, change_tracking) VALUES (@t::oid, @c, @k, @n, @m) " +
                      "ON CONFLICT (table_oid) DO UPDATE SET columns = excluded.columns, key_index = excluded.key_index, catalog_name = excluded.catalog_name, change_tracking = excluded.change_tracking";
            }
            else if (k < s.Count && (s[k].IsWord("ADD") || s[k].IsWord("DROP")) && k + 1 < s.Count && s[k + 1].IsSymbol("("))
            {
                p["c"] = Columns(pg, (uint)oid, s, k + 1);
                sql = s[k].IsWord("ADD")
                    ? "UPDATE public.standin_fulltext SET columns = ARRAY(SELECT DISTINCT unnest(columns || @c) ORDER BY 1) WHERE table_oid = @t::oid"
                    : "UPDATE public.standin_fulltext SET columns = ARRAY(SELECT unnest(columns) EXCEPT SELECT unnest(@c) ORDER BY 1) WHERE table_oid = @t::oid";
            }
            else
                return;  // ENABLE, DISABLE, START ... POPULATION, SET CHANGE_TRACKING: the index always answers from the rows.
            using (var cmd = new NpgsqlCommand(sql, pg))
            {
                foreach (var v in p) cmd.Parameters.AddWithValue(v.Key, v.Value ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The numbers of the columns listed in the parentheses at s[open]: (column [TYPE COLUMN x] [LANGUAGE n], ...).</summary>
        private static short[] Columns(NpgsqlConnection pg, uint oid, List<Token> s, int open)
        {
            var names = new List<string>();
            int depth = 0;
            bool first = true;
            for (int i = open; i < s.Count; i++)
            {
                if (s[i].IsSymbol("(")) { depth++; first = depth == 1; continue; }
                if (s[i].IsSymbol(")") && --depth == 0) break;
                if (depth == 1 && s[i].IsSymbol(",")) { first = true; continue; }
                // Only the first name of each entry counts, so TYPE COLUMN and LANGUAGE are
                // ignored and every column is searched with the 'simple' configuration, not a
                // language's word breaker.
                if (depth == 1 && first && s[i].IsName) { names.Add(s[i].Value.ToLowerInvariant()); first = false; }
            }
            var numbers = new List<short>();
            foreach (string name in names)
                using (var cmd = new NpgsqlCommand("SELECT attnum FROM pg_attribute WHERE attrelid = @t AND attname = @c AND NOT attisdropped", pg))
                {
                    cmd.Parameters.AddWithValue("t", NpgsqlTypes.NpgsqlDbType.Oid, oid);
                    cmd.Parameters.AddWithValue("c", name);
                    object n = cmd.ExecuteScalar();
                    if (n == null) throw new InvalidOperationException("Column '" + name + "' does not exist in the full-text index's table.");
                    numbers.Add((short)n);
                }
            return numbers.ToArray();
        }

        private static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WITH", "WHERE", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "CROSS", "OUTER", "ON", "GROUP", "ORDER", "UNION", "HAVING", "OPTION",
        };

        /// <summary>CONTAINS(columns, 'condition') -> text search; for *, the indexed columns of the table of the FROM before it.</summary>
        public static List<Token> RewriteContains(List<Token> tokens)
        {
            for (int i = 0; i < tokens.Count; i++)
            {
                if (!tokens[i].IsWord("CONTAINS")) continue;
                var s = new List<int>();
                for (int k = i + 1; k < tokens.Count && s.Count < 64; k++) if (tokens[k].IsSignificant) s.Add(k);
                if (s.Count < 4 || !tokens[s[0]].IsSymbol("(")) continue;
                int comma = s.FindIndex(k => tokens[k].IsSymbol(",") && Depth(tokens, s[0], k) == 1);
                if (comma < 0 || comma + 2 >= s.Count || tokens[s[comma + 1]].Kind != TokenKind.String || !tokens[s[comma + 2]].IsSymbol(")")) continue;
                string text;
                var columns = s.Take(comma).Skip(1).Select(k => tokens[k]).Where(t => !t.IsSymbol("(") && !t.IsSymbol(")")).ToList();
                if (columns.Count == 1 && columns[0].IsSymbol("*"))
                {
                    string table, row;
                    // On a table with no recorded index the * form finds no row, where SQL Server
                    // raises an error. The named-column form below searches any table, indexed or
                    // not.
                    if (!FromTable(tokens, i, out table, out row)) continue;
                    text = "public.standin_fulltext_text(to_regclass('" + table.Replace("'", "''") + "')::oid, to_jsonb(" + row + "))";
                }
                else
                    text = "concat_ws(' ', " + string.Concat(columns.Select(t => t.Text)) + ")";
                string query = Query(tokens[s[comma + 1]].Value);
                var replacement = new Token(TokenKind.Symbol, "(to_tsvector('simple', COALESCE(" + text + ", '')) @@ to_tsquery('simple', '" + query.Replace("'", "''") + "'))", null);
                tokens.RemoveRange(i, s[comma + 2] - i + 1);
                tokens.Insert(i, replacement);
            }
            return tokens;
        }

        private static int Depth(List<Token> tokens, int from, int to)
        {
            int depth = 0;
            for (int k = from; k < to; k++)
            {
                if (tokens[k].IsSymbol("(")) depth++;
                else if (tokens[k].IsSymbol(")")) depth--;
            }
            return depth;
        }

        /// <summary>The first table of the nearest FROM before position i at the same depth, and how its row is named.</summary>
        private static bool FromTable(List<Token> tokens, int i, out string table, out string row)
        {
            table = row = null;
            int depth = 0;
            for (int k = i - 1; k >= 0; k--)
            {
                if (tokens[k].IsSymbol(")")) depth++;
                else if (tokens[k].IsSymbol("(")) { if (depth == 0) return false; depth--; }
                if (depth != 0 || !tokens[k].IsWord("FROM")) continue;
                var after = new List<Token>();
                for (int m = k + 1; m < i && after.Count < 3; m++) if (tokens[m].IsSignificant) after.Add(tokens[m]);
                if (after.Count == 0 || after[0].Kind != TokenKind.QuotedName) return false;
                table = after[0].Text;
                row = TSqlLexer.QuoteName(after[0].Value);
                if (after.Count > 1 && after[1].IsWord("AS") && after.Count > 2) row = after[2].Kind == TokenKind.QuotedName ? after[2].Text : TSqlLexer.QuoteName(after[2].Value);
                else if (after.Count > 1 && after[1].IsName && !(after[1].Kind == TokenKind.Word && NotAlias.Contains(after[1].Value)))
                    row = after[1].Kind == TokenKind.QuotedName ? after[1].Text : TSqlLexer.QuoteName(after[1].Value);
                return true;
            }
            return false;
        }

        /// <summary>A CONTAINS search condition as a tsquery.</summary>
        internal static string Query(string condition)
        {
            var output = new StringBuilder();
            bool term = false;  // the last thing written is a term or ')'
            int i = 0, n = condition.Length;
            while (i < n)
            {
                char c = condition[i];
                if (char.IsWhiteSpace(c) || c == ',') { i++; continue; }
                string op = null;
                string words = null;
                if (c == '"')
                {
                    int end = condition.IndexOf('"', i + 1);
                    if (end < 0) end = n;
                    words = condition.Substring(i + 1, end - i - 1);
                    i = end + 1;
                }
                else if (c == '(' || c == ')') { op = c.ToString(); i++; }
                else if (c == '&' || c == '|' || c == '!' || c == '~') { op = c == '~' ? "&" : c.ToString(); i++; }
                else
                {
                    int start = i;
                    while (i < n && !char.IsWhiteSpace(condition[i]) && "\"()&|!~,".IndexOf(condition[i]) < 0) i++;
                    string word = condition.Substring(start, i - start);
                    switch (word.ToUpperInvariant())
                    {
                        case "AND": case "NEAR": op = "&"; break;
                        case "OR": op = "|"; break;
                        case "NOT": op = "!"; break;
                        default: words = word; break;
                    }
                }
                if (words != null)
                {
                    bool prefix = words.TrimEnd().EndsWith("*");
                    var parts = words.Split(new char[0], StringSplitOptions.RemoveEmptyEntries)
                        .SelectMany(w => SplitWord(w)).ToList();
                    if (parts.Count == 0) continue;
                    if (term) output.Append(" & ");
                    string phrase = string.Join(" <-> ", parts);
                    output.Append(parts.Count > 1 ? "(" + phrase + (prefix ? ":*" : "") + ")" : phrase + (prefix ? ":*" : ""));
                    term = true;
                }
                else if (op == "(")
                {
                    if (term) output.Append(" & ");
                    output.Append("(");
                    term = false;
                }
                else if (op == ")") { output.Append(")"); term = true; }
                else if (op == "!") { output.Append(term ? " & !" : "!"); term = false; }
                else if (term) { output.Append(" " + op + " "); term = false; }
            }
            return output.ToString().TrimEnd(' ', '&', '|', '!', '(');
        }

        private static IEnumerable<string> SplitWord(string word)
        {
            var parts = new List<string>();
            var current = new StringBuilder();
            foreach (char c in word)
            {
                if (char.IsLetterOrDigit(c)) current.Append(char.ToLowerInvariant(c));
                else if (current.Length > 0) { parts.Add(current.ToString()); current.Clear(); }
            }
            if (current.Length > 0) parts.Add(current.ToString());
            return parts;
        }
    }
}
