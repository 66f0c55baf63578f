// Stand-in for SQL Server (see Program.cs): the system tables the program reads by name, served from PostgreSQL's
// catalog by functions of the schema public: [master].[dbo].[sysdatabases] (the catalogs the stand-in holds, each
// known by its "<catalog>_dbo" schema) and [catalog].sys.database_files (one data file, its size in 8 KB pages from the
// size of the catalog's tables and indexes), and sys.server_principals (the logins CREATE LOGIN made, by name). Also
// T-SQL's DELETE target FROM source, which PostgreSQL spells USING.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn
{
    public static class SystemTables
    {
        public const string Setup = @"
CREATE OR REPLACE FUNCTION public.standin_sysdatabases() RETURNS TABLE (name text, dbid smallint) LANGUAGE sql STABLE AS
  $$SELECT COALESCE(s.name, c.catalog), CAST(row_number() OVER (ORDER BY c.catalog) AS smallint)
    FROM (SELECT left(nspname, -4) AS catalog FROM pg_namespace WHERE nspname LIKE '%\_dbo') c
    LEFT JOIN public.standin_names s ON s.lower_name = c.catalog$$;
CREATE OR REPLACE FUNCTION public.standin_database_files(catalog text) RETURNS TABLE (file_id int, type_desc text, name text, size int) LANGUAGE sql STABLE AS
  $$SELECT 1, 'ROWS'::text, $1, CAST(ceil(COALESCE(SUM(pg_total_relation_size(c.oid)), 0) / 8192.0) AS int)
    FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
    WHERE c.relkind IN ('r', 'm') AND n.nspname LIKE replace(lower($1), '_', '\_') || '\_%'$$;
CREATE TABLE IF NOT EXISTS public.standin_server_principals (name text PRIMARY KEY);
";

        /// <summary>Replaces a named system table (a dotted chain of names) by the function that returns its rows.</summary>
        public static List<Token> Substitute(List<Token> tokens, string catalog)
        {
            var output = new List<Token>();
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                if (!t.IsName || (i > 0 && tokens[i - 1].IsSymbol(".")))
                {
                    output.Add(t);
                    continue;
                }
                // A dotted chain: a.b.c, a..c
                var parts = new List<string> { t.Value };
                int j = i + 1;
                while (j + 1 < tokens.Count && tokens[j].IsSymbol("."))
                {
                    if (tokens[j + 1].IsName) { parts.Add(tokens[j + 1].Value); j += 2; }
                    else if (tokens[j + 1].IsSymbol(".")) { parts.Add(""); j += 1; }
                    else break;
                }
                string table = parts[parts.Count - 1], text = null;
                if (table.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase))
                    text = "public.standin_sysdatabases()";
                else if (table.Equals("database_files", StringComparison.OrdinalIgnoreCase) && parts.Count >= 2 && parts[parts.Count - 2].Equals("sys", StringComparison.OrdinalIgnoreCase))
                    text = "public.standin_database_files('" + (parts.Count >= 3 && parts[0] != "" ? parts[0] : catalog).Replace("'", "''") + "')";
                else if (table.Equals("server_principals", StringComparison.OrdinalIgnoreCase) && parts.Count >= 2 && parts[parts.Count - 2].Equals("sys", StringComparison.OrdinalIgnoreCase))
                    text = "public.standin_server_principals";
                if (text == null)
                {
                    output.Add(t);
                    continue;
                }
                output.Add(new Token(TokenKind.Symbol, text, text) { Position = t.Position });
                i = j - 1;
            }
            return output;
        }

        /// <summary>DELETE [FROM] target FROM source ... becomes DELETE [FROM] target USING source ... (names already resolved).</summary>
        public static List<Token> DeleteFromSource(List<Token> tokens)
        {
            var significant = new List<int>();
            for (int k = 0; k < tokens.Count && significant.Count < 4; k++)
                if (tokens[k].IsSignificant) significant.Add(k);
            if (significant.Count < 3 || !tokens[significant[0]].IsWord("DELETE")) return tokens;
            int target = tokens[significant[1]].IsWord("FROM") ? 2 : 1;
            if (target + 1 < significant.Count && tokens[significant[target]].IsName && tokens[significant[target + 1]].IsWord("FROM"))
                tokens[significant[target + 1]] = new Token(TokenKind.Word, "USING", "USING");
            return tokens;
        }
    }
}
