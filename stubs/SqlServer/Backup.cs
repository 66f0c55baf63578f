// Stand-in for SQL Server (see Program.cs): BACKUP DATABASE ... TO DISK and RESTORE DATABASE ... FROM DISK. A backup
// file holds a first line naming the catalog, then PostgreSQL's archive (pg_dump's custom format) of the catalog's
// schemas with their tables and rows; a restore (pg_restore) puts those schemas in place of the catalog's, renamed when
// it restores under another name, and moves the full-text indexes of the tables it replaces over to them.
// ALTER DATABASE ... WITH ROLLBACK IMMEDIATE (SET SINGLE_USER before a restore) ends the other connections' open
// transactions on the catalog; user access, recovery model and the like have nothing to change here.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;

namespace SqlServerStandIn
{
    public partial class Session
    {
        private const string BackupHeader = "SqlServerStandIn backup of ";
        private readonly string _pgConnectionString;

        /// <returns>whether the statement was BACKUP DATABASE, RESTORE DATABASE or ALTER DATABASE, now done.</returns>
        private bool DatabaseStatement(string first, string second, List<Token> s)
        {
            if (second != "DATABASE" || !(first == "BACKUP" || first == "RESTORE" || first == "ALTER")) return false;
            if (first == "ALTER")
            {
                // WITH ROLLBACK IMMEDIATE: the other connections' open transactions on the catalog end, and those connections.
                if (s.Any(t => t.IsWord("IMMEDIATE")))
                    using (var cmd = new NpgsqlCommand("SELECT pg_terminate_backend(a.pid) FROM pg_stat_activity a WHERE a.pid <> pg_backend_pid() AND a.state LIKE 'idle in transaction%' " +
                        "AND EXISTS (SELECT 1 FROM pg_locks l JOIN pg_class c ON c.oid = l.relation JOIN pg_namespace n ON n.oid = c.relnamespace " +
                        "WHERE l.pid = a.pid AND n.nspname LIKE replace(@c, '_', '\\_') || '\\_%')", _pg))
                    {
                        cmd.Parameters.AddWithValue("c", s[2].Value.ToLowerInvariant());
                        cmd.ExecuteNonQuery();
                    }
                return true;
            }
            int disk = s.FindIndex(t => t.IsWord("DISK"));
            if (s.Count < 3 || disk < 0 || disk + 2 >= s.Count || s[disk + 2].Kind != TokenKind.String)
                throw new NotSupportedException(first + " DATABASE is supported to and from one DISK only");
            string catalog = s[2].Value.ToLowerInvariant(), path = s[disk + 2].Value;
            if (first == "BACKUP") BackupDatabase(catalog, path);
            else RestoreDatabase(catalog, path);
            return true;
        }

        private void BackupDatabase(string catalog, string path)
        {
            var schemas = CatalogSchemas(catalog);
            if (schemas.Count == 0) throw new InvalidOperationException("Database '" + catalog + "' does not exist.");
            using (var file = BackupDevice(path, FileMode.Create))
            {
                var header = Encoding.UTF8.GetBytes(BackupHeader + catalog + "\n");
                file.Write(header, 0, header.Length);
                PgTool("pg_dump", "--format=custom --no-owner " + string.Join(" ", schemas.Select(n => "\"--schema=" + n + "\"")), null, file);
            }
        }

        private void RestoreDatabase(string catalog, string path)
        {
            string source;
            List<string> replaced;
            using (var file = BackupDevice(path, FileMode.Open))
            {
                var header = new List<byte>();
                for (int b = file.ReadByte(); b >= 0 && b != '\n' && header.Count < 300; b = file.ReadByte()) header.Add((byte)b);
                source = Encoding.UTF8.GetString(header.ToArray());
                if (!source.StartsWith(BackupHeader)) throw new InvalidOperationException("The media family on device '" + path + "' is incorrectly formed.");
                source = source.Substring(BackupHeader.Length);
                // The schemas the archive brings back must be free: those of the catalog and of the one backed up.
                replaced = CatalogSchemas(catalog).Union(CatalogSchemas(source)).ToList();
                foreach (string name in replaced) RenameSchema(name, "standin_old_" + name);
                try
                {
                    PgTool("pg_restore", "--no-owner --single-transaction \"--dbname=" + new NpgsqlConnectionStringBuilder(_pgConnectionString).Database + "\"", file, null);
                }
                catch
                {
                    foreach (string name in replaced) RenameSchema("standin_old_" + name, name);
                    throw;
                }
            }
            if (source != catalog)
                foreach (string name in CatalogSchemas(source)) RenameSchema(name, catalog + name.Substring(source.Length));
            // The full-text indexes of the tables replaced go over to the restored tables of the same names.
            Run("UPDATE public.standin_fulltext f SET table_oid = nc.oid, columns = ARRAY(SELECT na.attnum FROM unnest(f.columns) WITH ORDINALITY AS c(n, i) " +
                "JOIN pg_attribute oa ON oa.attrelid = f.table_oid AND oa.attnum = c.n JOIN pg_attribute na ON na.attrelid = nc.oid AND na.attname = oa.attname ORDER BY c.i) " +
                "FROM pg_class oc JOIN pg_namespace ons ON ons.oid = oc.relnamespace, pg_class nc JOIN pg_namespace nns ON nns.oid = nc.relnamespace " +
                "WHERE oc.oid = f.table_oid AND nc.relname = oc.relname AND ons.nspname = 'standin_old_' || nns.nspname");
            foreach (string name in replaced)
            {
                if (source != catalog && name.StartsWith(source + "_") && !name.StartsWith(catalog + "_")) RenameSchema("standin_old_" + name, name);
                else Run("DROP SCHEMA " + TSqlLexer.QuoteName("standin_old_" + name) + " CASCADE");
            }
            LoadSchemas();
        }

        private void RenameSchema(string name, string newName)
        {
            Run("ALTER SCHEMA " + TSqlLexer.QuoteName(name) + " RENAME TO " + TSqlLexer.QuoteName(newName));
        }

        /// <summary>The PostgreSQL schemas of a catalog: "catalog_schema", but for its catalog views ("catalog_sys", CatalogViews).</summary>
        private List<string> CatalogSchemas(string catalog)
        {
            var schemas = new List<string>();
            using (var cmd = new NpgsqlCommand("SELECT nspname FROM pg_namespace WHERE nspname LIKE replace(@c, '_', '\\_') || '\\_%' AND nspname <> @c || '_sys'", _pg))
            {
                cmd.Parameters.AddWithValue("c", catalog);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) schemas.Add(r.GetString(0));
            }
            return schemas;
        }

        private static FileStream BackupDevice(string path, FileMode mode)
        {
            try
            {
                return new FileStream(path, mode, mode == FileMode.Open ? FileAccess.Read : FileAccess.Write);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new InvalidOperationException("Cannot open backup device '" + path + "'. " + e.Message);
            }
        }

        /// <summary>Runs a PostgreSQL client program on the stand-in's database, its standard input and output given.</summary>
        private void PgTool(string program, string arguments, Stream input, Stream output)
        {
            var pg = new NpgsqlConnectionStringBuilder(_pgConnectionString);
            var start = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false, RedirectStandardInput = input != null, RedirectStandardOutput = output != null, RedirectStandardError = true,
            };
            start.EnvironmentVariables["PGHOST"] = pg.Host;
            start.EnvironmentVariables["PGPORT"] = pg.Port.ToString();
            start.EnvironmentVariables["PGUSER"] = pg.Username;
            start.EnvironmentVariables["PGPASSWORD"] = pg.Password;
            start.EnvironmentVariables["PGDATABASE"] = pg.Database;
            using (var process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                if (input != null)
                {
                    input.CopyTo(process.StandardInput.BaseStream);
                    process.StandardInput.Close();
                }
                if (output != null) process.StandardOutput.BaseStream.CopyTo(output);
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException(program + ": " + error.Result.Trim());
            }
        }
    }
}
