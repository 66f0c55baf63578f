/*
 * Runs an hourly background timer that, during the 01:00 local hour, walks each active
 * organization database listed in the platform database, moves its old audit rows into an archive
 * table, then purges old recycle bin rows. ArchiveAudits drives the pass. It reads the
 * organization list, checks that each database exists, reads per-database age settings from the
 * Custom.Setup table, and fills the constant SQL templates, sending each statement through
 * ExecuteSqlHelper. A static busy flag is shared across ticks, so a tick that arrives while a pass
 * is running returns at once. StartAuditArchiveWorker must be called to start the timer.
 */
#region using

using System;

using System.Data;

using SyteVio.G4Client.DAL.HelperClasses;

using System.Threading;

#endregion

namespace SyteVio.G4Client.DBManager.AuditArchive
{
	#region class AuditArchiveWorker

	public class AuditArchiveWorker
	{
		private const string PLATFORM_DB                        = "G4Platform";
		/// <summary>
		/// In these templates, {0} takes the target database name, bracket-escaped where it sits
		/// inside brackets, and {1} takes a cutoff date string where one is used.
		/// </summary>
		private const string SQL_ORGANIZATIONS                  = "SELECT [DatabaseName] FROM [{0}].[dbo].[Organization] WHERE IsActive = 1";
		private const string SQL_FIND_DATABASE                  = "SELECT [name] FROM [master].[dbo].[sysdatabases] WHERE [name] = '{0}'";
		private const string SQL_CUSTOM_SETUP                   = "SELECT TABLE_NAME FROM [{0}].[INFORMATION_SCHEMA].[TABLES] WHERE [TABLE_SCHEMA] = 'Custom' AND [TABLE_NAME] = 'Setup'";
		private const string SQL_AUDIT_AGE                      = "SELECT [Setup].[Setup_Value] FROM [{0}].[Custom].[Setup] WHERE [Setup].[Setup_Name] = 'AuditAge'";
		private const string SQL_RECYCLE_AGE                    = "SELECT [Setup].[Setup_Value] FROM [{0}].[Custom].[Setup] WHERE [Setup].[Setup_Name] = 'DeleteRecycleBinItemsDays'";
		/// <summary>
		/// Copies Framework.Audit rows older than the cutoff into Framework.AuditArchive, mapping
		/// Object_Id to ObjectHistoryId; the matching delete runs after this copy.
		/// </summary>
		private const string SQL_COPY_AUDIT                     = "INSERT INTO [{0}].[Framework].[AuditArchive] ([Id], [ObjectHistoryId], [ObjectName], [RowId], [RecordName], [ActionID], [UserId], [LocationId], [AuditDate], [RecordValue] ) SELECT [Id], [Object_Id], [ObjectName], [RowId], [RecordName], [ActionID], [UserId], [LocationId], [AuditDate], [RecordValue] FROM [{0}].[Framework].[Audit] WHERE ([AuditDate] < '{1}')";
		private const string SQL_DELETE_AUDIT                   = "DELETE FROM [{0}].[Framework].[Audit] WHERE ([AuditDate] < '{1}')";
		/// <summary>
		/// Removes recycle bin rows whose linked Audit row, joined on AuditId, has an AuditDate
		/// before the cutoff.
		/// </summary>
		private const string SQL_DELETE_RECYCLE                 = "DELETE [{0}].[Framework].[RecycleBin] From [{0}].[Framework].[Audit] WHERE (Audit.ID = RecycleBin.AuditId and Audit.AuditDate < '{1}')";



		private static System.Threading.Timer _timer;

		private static bool _isBusy = false;
		private static int _timerInterval = 0;

		public static void StartAuditArchiveWorker()
		{
          // run once an hour
          _timerInterval = 3600 * 1000;
          // The first callback comes one interval after start and then every interval after that;
          // the static field keeps a reference to the timer.
          _timer = new System.Threading.Timer(new TimerCallback(ArchiveAudits), null, _timerInterval, _timerInterval);
		}

#region timer code

		private static void ArchiveAudits(object state)
		{
          if (_isBusy)
            return;

          // Only a tick that lands in the 01:00 local hour does any work, so with hourly ticks a
          // pass runs about once a day.
          if (DateTime.Now.Hour != 1)
            return;

          _isBusy = true;

          SessionInfo sessionInfo = SessionInfo.GetSession(Guid.NewGuid().ToString());
          sessionInfo.DBName      = PLATFORM_DB;

          #region get client databases

          DataTable dataTableOrgs;

          try
          {
            string sqlOrganizations         = String.Format(SQL_ORGANIZATIONS, PLATFORM_DB);

            dataTableOrgs                   = ExecuteSqlHelper.ExecuteSql(sqlOrganizations, PLATFORM_DB);

            // When there are no organizations, or the query fails, the busy flag is cleared before
            // returning so that later ticks can run again.
            if (dataTableOrgs == null || dataTableOrgs.Rows.Count == 0)
              {
                 _isBusy = false;
                return;
              }
          }
          catch
          {
            _isBusy = false;
            return;
          }
          #endregion
          
          foreach (DataRow dr in dataTableOrgs.Rows)
          {
            string dbName           = dr["DatabaseName"].ToString();

            if (DatabaseExists(dbName) == false)
              continue;

            int auditLife;

            try
            {
              auditLife             = AuditLifeSetting(dbName);
            }
            catch (Exception)
            {
              // continue on a database with an issue
              continue;
            }

            // AuditAge is counted in months: a value of 6 puts the cutoff six months before the
            // current UTC time, and zero or less skips archiving.
            if (auditLife > 0)
            {
              DateTime utcPast      = DateTime.UtcNow;

              DateTime minRepDate   = utcPast.AddMonths(-auditLife);  
              
              string auditDate      = minRepDate.ToString("yyyy/MM/dd hh:mm:ss tt");

              #region execute sql statement

              try
              {
                // The copy must succeed before the delete runs; if either one throws, the database
                // is skipped, including its recycle bin purge.
                string sqlCopy              = String.Format(SQL_COPY_AUDIT, EscapeIdentifier(dbName), auditDate);
                
                ExecuteSqlHelper.ExecuteSqlNonQuery(sqlCopy, dbName);

                string sqlDelete            = String.Format(SQL_DELETE_AUDIT, EscapeIdentifier(dbName), auditDate);

                ExecuteSqlHelper.ExecuteSqlNonQuery(sqlDelete, dbName);
              }
              catch (Exception)
              {
                // continue on a database with an issue
                continue;
              }
              #endregion
            }

            int recycleBinAudit       = 0;

            // A setting of -1 also skips the recycle bin purge; 0 and any other value still go on
            // to read the recycle setting.
            if (auditLife != -1)
            {
              try
              {
                recycleBinAudit       = RecycleBinLifeSetting(dbName);
              }
              catch (Exception)
              {
                continue;
              }

              if (recycleBinAudit > 0)
              {
                DateTime  utcPast     = DateTime.UtcNow;

                // DeleteRecycleBinItemsDays is counted in days: 30 puts the cutoff 30 days before
                // the current UTC time.
                string auditDate      = utcPast.AddDays(-recycleBinAudit).ToString("yyyy/MM/dd hh:mm:ss tt");

                #region execute sql statement
                try
                {
                  string sqlDelete = String.Format(SQL_DELETE_RECYCLE, EscapeIdentifier(dbName), auditDate);

                  ExecuteSqlHelper.ExecuteSqlNonQuery(sqlDelete, dbName);
                }
                catch (Exception)
                {
                }
                #endregion
              }
            }
          }
		  // The flag is reset only after every database has been handled, so the next eligible
		  // tick can start a new pass.
		  _isBusy = false;
		}

		private static bool DatabaseExists(string databaseName)
		{
			#region try to find the database
			// The name is placed inside a quoted string literal, so its quotes are doubled; the
			// query runs against the database itself as catalog, and any error counts as the
			// database not existing.
			string sqlFindDatabase    = String.Format(SQL_FIND_DATABASE, EscapeLiteral(databaseName));

			try
			{
        DataTable dataTable = ExecuteSqlHelper.ExecuteSql(sqlFindDatabase, databaseName);

        return (dataTable.Rows.Count > 0);
			}
			catch (Exception)
			{
			}
			#endregion

			return false;
		}

		/// <summary>
		/// Reads AuditAge from Custom.Setup. A missing row, a non-string value or an empty string
		/// gives 0, while a non-numeric string makes Convert.ToInt32 throw, and the caller then
		/// skips the database.
		/// </summary>
		private static int AuditLifeSetting(string databaseName)
		{
			int value   = 0;
		    #region look for the audits setting
		    string sqlAudits = String.Format(SQL_AUDIT_AGE, EscapeIdentifier(databaseName));

		    DataTable dataTable = ExecuteSqlHelper.ExecuteSql(sqlAudits, databaseName);

		    if (dataTable.Rows.Count > 0)
		    {
		        object obj0 = dataTable.Rows[0][0];

		        string value0 = obj0 as string;

		        if (string.IsNullOrEmpty(value0) == false)
		        {
		            value = Convert.ToInt32(value0);
		        }
		    }

		    #endregion
			return value;
		}
    /// <summary>
    /// Follows the same reading rules as AuditLifeSetting, but for DeleteRecycleBinItemsDays.
    /// </summary>
    private static int RecycleBinLifeSetting(string databaseName)
    {
      int value = 0;
      #region look for the recycle bin setting
      string sqlAudits = String.Format(SQL_RECYCLE_AGE, EscapeIdentifier(databaseName));

      DataTable dataTable = ExecuteSqlHelper.ExecuteSql(sqlAudits, databaseName);

      if (dataTable.Rows.Count > 0)
      {
        object obj0 = dataTable.Rows[0][0];

        string value0 = obj0 as string;

        if (string.IsNullOrEmpty(value0) == false)
        {
          value = Convert.ToInt32(value0);
        }
      }
      #endregion
      return value;
    }

    /// <summary>
    /// Doubles closing brackets so the name stays a single identifier inside the [ ] of the
    /// templates; null is passed through unchanged.
    /// </summary>
    private static string EscapeIdentifier(string name)
    {
      return name == null ? null : name.Replace("]", "]]");
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL string literal; null is
    /// passed through unchanged.
    /// </summary>
    private static string EscapeLiteral(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }

		#endregion

	}
	#endregion
}
