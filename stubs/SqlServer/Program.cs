// Stand-in for SQL Server, which no registry serves: a console program that listens on 127.0.0.1 at the port given
// and speaks as much of TDS 7.4 as System.Data.SqlClient uses (pre-login without encryption, login, SQL batches,
// RPC calls of sp_executesql and of stored procedures by name, transaction manager requests). It hands every
// statement to PostgreSQL, rewritten by TSqlRewriter; each SQL Server catalog + schema is one PostgreSQL schema.
// Usage: SqlServerStandIn <port> [<PostgreSQL connection string>] [--schema <folder of T-SQL files>]
// The T-SQL files of the folder run in name order, split at GO lines, through the same rewriting, before it listens.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    public static class Program
    {
        /// <summary>
        /// DATEDIFF here gives milliseconds for quarter, microsecond or any other unit it does not
        /// list, and DATEADD adds nothing for such units; SQL Server counts quarter boundaries,
        /// handles the finer units and rejects a datepart it does not know.
        /// </summary>
        private const string Setup = @"
CREATE SEQUENCE IF NOT EXISTS public.standin_rowversion;
CREATE OR REPLACE FUNCTION public.standin_next_rowversion() RETURNS trigger LANGUAGE plpgsql AS
  $$BEGIN NEW := jsonb_populate_record(NEW, jsonb_build_object(TG_ARGV[0], int8send(nextval('public.standin_rowversion')))); RETURN NEW; END$$;
CREATE TABLE IF NOT EXISTS public.standin_names (lower_name text PRIMARY KEY, name text);
CREATE TABLE IF NOT EXISTS public.standin_procedures (catalog text, schema_name text, name text, parameters text, body text, PRIMARY KEY (catalog, schema_name, name));
CREATE OR REPLACE FUNCTION public.standin_bool_int_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE OR REPLACE FUNCTION public.standin_int_bool_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT ($1 <> 0) = $2';
CREATE OR REPLACE FUNCTION public.standin_bool_int_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE OR REPLACE FUNCTION public.dateadd(text, double precision, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS
  $$SELECT $3 + make_interval(years => CASE WHEN $1 IN ('year','yy','yyyy') THEN $2::int ELSE 0 END,
    months => CASE WHEN $1 IN ('month','mm','m') THEN $2::int WHEN $1 IN ('quarter','qq','q') THEN 3 * $2::int ELSE 0 END,
    weeks => CASE WHEN $1 IN ('week','wk','ww') THEN $2::int ELSE 0 END,
    days => CASE WHEN $1 IN ('day','dd','d','dayofyear','dy','y','weekday','dw') THEN $2::int ELSE 0 END,
    hours => CASE WHEN $1 IN ('hour','hh') THEN $2::int ELSE 0 END,
    mins => CASE WHEN $1 IN ('minute','mi','n') THEN $2::int ELSE 0 END,
    secs => CASE WHEN $1 IN ('second','ss','s') THEN $2 WHEN $1 IN ('millisecond','ms') THEN $2 / 1000 ELSE 0 END)$$;
CREATE OR REPLACE FUNCTION public.datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN $1 IN ('year','yy','yyyy') THEN date_part('year', $3) - date_part('year', $2)
    WHEN $1 IN ('month','mm','m') THEN (date_part('year', $3) - date_part('year', $2)) * 12 + date_part('month', $3) - date_part('month', $2)
    WHEN $1 IN ('week','wk','ww') THEN floor((date_trunc('day', $3)::date - date_trunc('day', $2)::date + extract(dow from $2)::int) / 7.0)
    WHEN $1 IN ('day','dd','d') THEN $3::date - $2::date
    WHEN $1 IN ('hour','hh') THEN floor(extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
    WHEN $1 IN ('minute','mi','n') THEN floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    WHEN $1 IN ('second','ss','s') THEN floor(extract(epoch from date_trunc('second', $3) - date_trunc('second', $2)))
    ELSE floor(extract(epoch from $3 - $2) * 1000) END::int$$;
CREATE OR REPLACE FUNCTION public.datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN $1 IN ('weekday','dw') THEN extract(dow from $2)::int + 1
    ELSE date_part(CASE WHEN $1 IN ('yy','yyyy') THEN 'year' WHEN $1 IN ('mm','m') THEN 'month' WHEN $1 IN ('dd','d') THEN 'day'
      WHEN $1 IN ('dayofyear','dy','y') THEN 'doy' WHEN $1 IN ('hh') THEN 'hour' WHEN $1 IN ('mi','n') THEN 'minute' WHEN $1 IN ('ss','s') THEN 'second'
      WHEN $1 IN ('qq','q') THEN 'quarter' WHEN $1 IN ('wk','ww') THEN 'week' ELSE $1 END, $2)::int END$$;
CREATE OR REPLACE FUNCTION public.datename(text, timestamp) RETURNS text LANGUAGE sql IMMUTABLE AS
  $$SELECT CASE WHEN $1 IN ('month','mm','m') THEN to_char($2, 'FMMonth') WHEN $1 IN ('weekday','dw') THEN to_char($2, 'FMDay')
    ELSE public.datepart($1, $2)::text END$$;
CREATE OR REPLACE FUNCTION public.year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT date_part(''year'', $1)::int';
CREATE OR REPLACE FUNCTION public.month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT date_part(''month'', $1)::int';
CREATE OR REPLACE FUNCTION public.day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT date_part(''day'', $1)::int';
DO $$ BEGIN
  CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.standin_bool_int_eq);
  CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.standin_int_bool_eq);
  CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.standin_bool_int_ne);
  CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = pg_catalog.textcat);
EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;
UPDATE pg_cast SET castcontext = 'a' WHERE castsource = 'integer'::regtype AND casttarget = 'boolean'::regtype;
";

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("Usage: SqlServerStandIn <port> [<PostgreSQL connection string>] [--schema <folder>]");
                return 2;
            }
            int port = int.Parse(args[0]);
            string schemaFolder = null;
            string pg = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=sytevio";
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--schema" && i + 1 < args.Length) schemaFolder = args[++i];
                else pg = args[i];
            }
            using (var connection = new NpgsqlConnection(pg))
            {
                connection.Open();
                using (var cmd = new NpgsqlCommand(Setup + SystemTables.Setup, connection)) cmd.ExecuteNonQuery();
                using (var cmd = new NpgsqlCommand(FullText.Setup + CatalogViews.Setup, connection)) cmd.ExecuteNonQuery();
            }
            if (schemaFolder != null)
            {
                using (var session = new Session(null, pg))
                {
                    foreach (var file in Directory.GetFiles(schemaFolder, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
                    {
                        // A GO line with a count or a trailing comment matches no split here and
                        // stays inside the batch text, whereas sqlcmd runs a batch n times for GO
                        // n.
                        foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        {
                            if (batch.Trim().Length == 0) continue;
                            try
                            {
                                session.ExecuteScript(batch);
                            }
                            catch (Exception e)
                            {
                                Console.Error.WriteLine(Path.GetFileName(file) + ": " + e.Message);
                                return 1;
                            }
                        }
                    }
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Browser.Start(port);
            Console.WriteLine("SqlServerStandIn listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var thread = new Thread(() =>
                {
                    try
                    {
                        using (var session = new Session(client.GetStream(), pg)) session.Run();
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine("SqlServerStandIn: " + e);
                    }
                    finally
                    {
                        client.Close();
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }
        }
    }
}
