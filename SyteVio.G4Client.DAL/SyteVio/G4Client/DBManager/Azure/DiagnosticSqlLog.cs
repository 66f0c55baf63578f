/*
 * Collects SQL statement text in a shared in-memory list and, once the list grows past a size
 * limit, copies and empties it and hands the copy to a new background thread. That thread turns
 * the strings into a one-column table and bulk-copies it into a log database table, using a
 * connection string whose password is derived at run time. Exceptions on both paths are swallowed,
 * so callers never see logging failures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace SyteVio.G4Client.DBManager.Azure
{
    public static class DiagnosticSqlLog
    {
        /// <summary>
        /// A flush happens only when the count exceeds this value, so the 301st added statement
        /// sends all 301 to be saved.
        /// </summary>
        private const int MaxNumOfStringToKeepInMemeory = 300;

        private static readonly List<string> StatementsToSave;

        static DiagnosticSqlLog()
        {
            StatementsToSave = new List<string>();
        }

        /// <summary>
        /// Because of Conditional, calls to this method are compiled only into callers that define
        /// the EXECESSIVELOGGING symbol and are dropped everywhere else.
        /// </summary>
        [Conditional("EXECESSIVELOGGING")]
        public static void StuffLog(string sqlString)
        {
            try
            {
                StatementsToSave.Add(sqlString);

                if (StatementsToSave.Count > MaxNumOfStringToKeepInMemeory)
                {
                    string[] stuffsToSave;
                    lock (StatementsToSave)
                    {
                        // Copying and then clearing under the lock passes the batch to the save
                        // thread and restarts the list empty.
                        stuffsToSave = StatementsToSave.ToArray();
                        StatementsToSave.Clear();
                    }

                    if (stuffsToSave.Length > 0)
                    {
                        var saveThread = new ParameterizedThreadStart(BulkSaveRawStrings);
                        var newThread = new Thread(saveThread);
                        newThread.Start(stuffsToSave);
                    }
                }
            }
                // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }
        }

        private static string GetConnectionString()
        {
            var encoder = new ASCIIEncoding();

            byte[] inputValue =
                encoder.GetBytes("<LOG_DB_PASSWORD_SEED>");

            // The password is the MD5 hash of the Base64 text of the seed's ASCII bytes,
            // Base64-encoded again; the hash is 16 bytes, so all of it becomes 24 characters.
            string resultEncode = Convert.ToBase64String(inputValue);
            var provider = new MD5CryptoServiceProvider();
            inputValue = provider.ComputeHash(encoder.GetBytes(resultEncode));
            string result = Convert.ToBase64String(inputValue, 0, 16);

            resultEncode = string.Format(CultureInfo.InvariantCulture,
                                         "data source=sqllog.example;initial catalog=AzureSqlLog;User ID=SqlLogWriter;Password='{0}';persist security info=False;",
                                         result);

            return resultEncode;
        }

        private static void BulkSaveRawStrings(object parameter)
        {
            try
            {
                // Any argument that is not a sequence of strings is ignored without an error.
                if (!(parameter is IEnumerable<string>))
                {
                    return;
                }

                string connectionString = GetConnectionString();
                var dtRawStrings = new DataTable();
                DataRow dr;

                // SqlBulkCopy maps columns by position by default, so this single column is
                // written to the destination's first column.
                dtRawStrings.Columns.Add("Body", typeof(string));
                foreach (string str in (IEnumerable<string>) parameter)
                {
                    dr = dtRawStrings.NewRow();
                    dr["Body"] = str;
                    dtRawStrings.Rows.Add(dr);
                }


                using (var bulkConnection = new SqlConnection(connectionString))
                {
                    bulkConnection.Open();
                    using (var s = new SqlBulkCopy(bulkConnection))
                    {
                        s.DestinationTableName = "[AzureSqlLog].[dbo].[RawSQL]";
                        try
                        {
                            s.WriteToServer(dtRawStrings);
                        }
                        catch (Exception ex)
                        {
                            // A failed write is only printed to the console; the batch is not
                            // retried, and the rows are cleared either way.
                            Console.WriteLine(ex.Message);
                        }
                        finally
                        {
                            dtRawStrings.Clear();
                        }
                    }
                }
            }

                // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }
        }
    }
}
