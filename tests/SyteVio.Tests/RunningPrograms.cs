/*
 * Helpers shared by the integration tests. RunningProgram runs a program of the solution under
 * mono and waits for a given output line. OrganizationUser writes an organization, its user, a
 * profile and setup values straight into the SQL Server catalogs, then logs the user on through
 * DataManager. CustomObjects adds a custom object with its system fields through DataManager. The
 * expected order is Insert, then start the programs, then LogOn; fresh Guids and random ids keep
 * repeated runs from colliding on keys.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>A program of the solution, run under Mono from its build folder until disposed.</summary>
    internal sealed class RunningProgram : IDisposable
    {
        /// <summary>
        /// Owned by this instance: Dispose kills the process if it is still running.
        /// </summary>
        private readonly Process _process;

        /// <summary>
        /// The path is relative to the folder that holds SyteVio.sln. The program runs in its own
        /// folder, so relative paths inside it resolve there.
        /// </summary>
        public RunningProgram(string exeFromRepoRoot, string readyLine, string arguments = "")
        {
            string exe = Path.Combine(RepoRoot, exeFromRepoRoot);
            // The exe path is quoted so that spaces survive. Standard output is redirected so that
            // the ready line can be watched for.
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                WorkingDirectory = Path.GetDirectoryName(exe),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
            });
            // The event starts unset. The handler is attached before BeginOutputReadLine so that
            // every line read is checked against readyLine.
            var ready = new ManualResetEvent(false);
            // Data is null at the end of the stream, so that case is skipped.
            _process.OutputDataReceived += (sender, e) => { if (e.Data != null && e.Data.Contains(readyLine)) ready.Set(); };
            _process.BeginOutputReadLine();
            // Waits at most 90 seconds. On timeout the assertion fails with the program's path and
            // the line it expected.
            Assert.True(ready.WaitOne(TimeSpan.FromSeconds(90)), exeFromRepoRoot + " did not print \"" + readyLine + "\"");
        }

        internal static string RepoRoot
        {
            get
            {
                // Walks up one folder at a time from the test binaries until SyteVio.sln is found.
                // TrimEnd drops a trailing separator so that GetDirectoryName returns the parent
                // rather than the same folder. With no such file above, the walk ends in null and
                // Path.Combine throws.
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "SyteVio.sln")))
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                return root;
            }
        }

        /// <summary>DBServiceHost, as the README starts it.</summary>
        internal static RunningProgram DBServiceHost()
        {
            // Each factory gives a build output path and the text its program prints once it is
            // ready.
            return new RunningProgram("DBServiceHost/bin/Debug/net48/DBServiceHost.exe", "DBService listening on");
        }

        /// <summary>The G4Platform service stand-in, as the README starts it.</summary>
        internal static RunningProgram PlatformService()
        {
            return new RunningProgram("stubs/G4PlatformService/bin/Debug/net48/G4PlatformServiceStandIn.exe", "listening on");
        }

        /// <summary>The blob storage stand-in, as the README starts it.</summary>
        internal static RunningProgram BlobStorage()
        {
            return new RunningProgram("stubs/BlobStorage/bin/Debug/net48/BlobStorageStandIn.exe", "listening on");
        }

        public void Dispose()
        {
            // Kills the process only if it is still running, then waits for it to end so that the
            // next test's start does not overlap it.
            if (!_process.HasExited)
                _process.Kill();
            _process.WaitForExit();
        }
    }

    /// <summary>An organization and its user, inserted as the README says a platform keeps them, who log on through DataManager.</summary>
    internal sealed class OrganizationUser
    {
        /// <summary>
        /// Fresh Guids per instance keep each test's organization, user and location apart.
        /// </summary>
        public Guid OrganizationId = Guid.NewGuid(), UserId = Guid.NewGuid(), LocationId = Guid.NewGuid();
        /// <summary>
        /// The same password value is written to both User tables and passed to LogOn.
        /// </summary>
        public string Username, Password = "stored-password";

        /// <summary>Runs one statement on the SQL Server stand-in of App.config, its values as parameters.</summary>
        internal static void Execute(string sql, params object[] values)
        {
            // The App.config connection string is a format string that takes sa as its argument.
            // Each call opens its own connection and disposes it when done.
            using (var connection = new SqlConnection(string.Format(ConfigurationManager.AppSettings["Main.ConnectionString"], "sa")))
            using (var command = new SqlCommand(sql, connection))
            {
                // Values bind by position, the first to @p0, the next to @p1 and so on.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The organization, its DBManager (the address DBServiceHost opens) and the user, in the platform catalog and
        /// in the organization's catalog.
        /// </summary>
        internal static OrganizationUser Insert()
        {
            var user = new OrganizationUser();
            // Adding the user's Guid makes the user name unique for each test.
            user.Username = "ann" + user.UserId.ToString("N");
            var random = new Random();
            // Random.Next gives non-negative ints, used as the keys of the new Server and
            // DBManager rows.
            int serverId = random.Next(), dbManagerId = random.Next();
            Execute("INSERT INTO [G4Platform].[dbo].[Server] ([ID], [Name]) VALUES (@p0, @p1)", serverId, "127.0.0.1");
            Execute("INSERT INTO [G4Platform].[dbo].[DBManager] ([ID], [Address], [ServerId]) VALUES (@p0, @p1, @p2)", dbManagerId, "http://127.0.0.1:8080/DBManager", serverId);
            // Rows go in key order: Server, then the DBManager that names it, then the
            // Organization that names the DBManager. @p4, the user id, fills both CreatedBy and
            // ModifiedBy.
            Execute("INSERT INTO [G4Platform].[dbo].[Organization] ([ID], [Name], [DBManagerId], [DatabaseName], [LanguageId], [CreationType], [CreatedByUserId], [ModifiedByUserId], " +
                "[LocaleId], [IsActive], [TotalLogins], [EnableSocialSite]) VALUES (@p0, @p1, @p2, @p3, 1, 0, @p4, @p4, @p5, 1, 0, 0)",
                user.OrganizationId, "Acme", dbManagerId, "G4Template", user.UserId, Guid.NewGuid());
            // The same user row, with the same ID and password, goes into both the platform
            // catalog and the organization's catalog.
            foreach (string catalog in new[] { "G4Platform", "G4Template" })
                Execute("INSERT INTO [" + catalog + "].[User].[User] ([ID], [Username], [Password], [Active], [DisplayReleaseNotes], [LastPasswordChangeDate], " +
                    "[CreatedByUserID], [ModifiedByUserID], [LocationID], [LastName]) VALUES (@p0, @p1, @p2, 1, 0, @p3, @p0, @p0, @p4, @p5)",
                    user.UserId, user.Username, user.Password, DateTime.UtcNow, user.LocationId, "Smith");
            // The organization's own row in its catalog (the catalog holds one).
            Execute("INSERT INTO [G4Template].[Custom].[Organization] ([ID], [Name], [Number], [CountryId], [LanguageId], [TimeZone], [IsEnabled], [CreatedByUserId], " +
                "[ModifiedByUserId], [LocaleId], [EnableSocialSite]) SELECT @p0, @p1, 1, 1, 1, 0, 1, @p2, @p2, @p3, 0 WHERE NOT EXISTS (SELECT 1 FROM [G4Template].[Custom].[Organization])",
                user.OrganizationId, "Acme", user.UserId, Guid.NewGuid());
            // The Everyone profile of the user's location (ProfileType.Everyone), which sets no log-on restrictions.
            Execute("INSERT INTO [G4Template].[User].[Profile] ([ID], [Name], [ProfileTypeID], [OwnerLocationID], [InheritPermissions], [CreatedByUserID], [ModifiedByUserID]) " +
                "VALUES (@p0, @p1, 10, @p2, 0, @p3, @p3)", Guid.NewGuid(), "Everyone", user.LocationId, user.UserId);
            // The platform user was inserted without an organization and is linked to it here,
            // once the organization row exists.
            Execute("UPDATE [G4Platform].[User].[User] SET [OrganizationId] = @p0 WHERE [ID] = @p1", user.OrganizationId, user.UserId);
            // The four setup names are deleted first so that the insert below can run again on
            // every test without duplicates. RequiredClientVersion is set to 9.0, and
            // PrimaryLocationID becomes this user's location.
            Execute("DELETE FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] IN ('RequiredClientVersion', 'SessionTimeOut', 'RefreshCacheData', 'PrimaryLocationID')");
            Execute("INSERT INTO [G4Template].[Custom].[Setup] ([Setup_Name], [Setup_Value]) VALUES ('RequiredClientVersion', @p0), ('SessionTimeOut', @p1), ('RefreshCacheData', @p2), ('PrimaryLocationID', @p3)",
                "9.0", "20", "false", user.LocationId.ToString());
            return user;
        }

        /// <summary>The user's location in the organization's catalog, which the records that name it as their LocationId need.</summary>
        internal void InsertLocation()
        {
            // One licence of each kind and the user as owner and creator. DeleteLocation removes
            // the row again by the same LocationId.
            Execute("INSERT INTO [G4Template].[Custom].[Location] ([ID], [OwnerUserID], [Name], [LocationLicenses], [UserLicenses], [LanguageID], " +
                "[CreatedByUserID], [ModifiedByUserID], [Active]) VALUES (@p0, @p1, 'Head office', 1, 1, 1, @p1, @p1, 1)", LocationId, UserId);
        }

        internal void DeleteLocation()
        {
            Execute("DELETE FROM [G4Template].[Custom].[Location] WHERE [ID] = @p0", LocationId);
        }

        /// <summary>Logs the user on through DataManager as 004 does (fast serialization, the EndpointToUse endpoint) and keeps the session.</summary>
        internal LogOnInfo LogOn()
        {
            // Fast serialization is set process-wide before DataManager is initialized.
            SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast;
            DataManager.InitDataManager(ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
            // Version 9.0 matches the RequiredClientVersion that Insert stored. The log-on must
            // report ValidLocalUser, and its session id is kept on ContextPusher for the calls
            // that follow.
            LogOnInfo logOn = DataManager.Instance.LogOn(Username, Password, "", 0, false, new Version("9.0"), false);
            Assert.Equal(LogOnState.ValidLocalUser, logOn.State);
            ContextPusher.SessionId = logOn.SessionId;
            return logOn;
        }
    }

    /// <summary>Custom objects as an administrator adds them through DataManager.</summary>
    internal static class CustomObjects
    {
        /// <summary>
        /// Adds the object with the system fields of a custom object, its record name of the type given (an AutoNumber with the
        /// format and start given), then its fields ("CodeName typeId").
        /// </summary>
        internal static ObjectEntity Add(string table, int recordNameType, string autoNumFormat, int? autoNumStart, params string[] fields)
        {
            // A deployed custom object in the Custom schema, named after the table, with the
            // plural formed by adding s.
            var obj = new ObjectEntity(Guid.NewGuid())
            {
                Name = table, PluralName = table + "s", SchemaName = "Custom", TableName = table, ObjectType = 1, AccessLevel = 0, IsDeployed = true,
                EnableReports = true, EnableTrackAct = false, AllowCustomFields = true, EnableTemplating = false, EnableCloning = false,
                EnableImportExport = false, AllowOnlyOneRecord = false, EnableSocialSharing = false, IsPage = false
            };
            // Builds a field from "CodeName typeId"; text without a space and an integer type
            // makes Split or int.Parse fail. System fields are not nullable and the others are.
            // Decimal fields get length 18 with 2 places, other fields length 200. Only AutoNumber
            // fields get the format and start.
            Func<string, bool, FieldEntity> field = (codeAndType, isSystemField) =>
            {
                string[] parts = codeAndType.Split(' ');
                int type = int.Parse(parts[1]);
                return new FieldEntity(Guid.NewGuid())
                {
                    CodeName = parts[0], DisplayName = parts[0], FieldTypeID = type, IsSystemField = isSystemField, IsReadOnly = false,
                    IsNullable = !isSystemField, IsActive = true, CanSearch = true, MaxLength = type == (int)CustFieldType.Decimal ? 18 : 200,
                    DecimalPlaces = type == (int)CustFieldType.Decimal ? 2 : (int?)null, IsPlugin = false, IsFieldMap = false, IsRequiredForPageLayout = false,
                    Object_ID = obj.ID, AutoNumFormat = type == (int)CustFieldType.AutoNumber ? autoNumFormat : null,
                    AutoNumStart = type == (int)CustFieldType.AutoNumber ? autoNumStart : null
                };
            };
            // The system fields, with the record name taking the type passed in. An AutoNumber
            // type there is what gives the format and start to RecordName.
            foreach (string codeAndType in new[] { "ID 6", "RecordName " + recordNameType, "LocationId 21", "CreatedDate 15", "CreatedByUserID 6", "ModifiedDate 15",
                "ModifiedByUserID 6", "RowVersion 67" })
                obj.Field.Add(field(codeAndType, true));
            // The object and its system fields go in one call, which must report Error_None before
            // any other field is added.
            Assert.Equal(SaveDataResult.SaveDataErrors.Error_None, DataManager.Instance.AddCustObject(obj).ErrorMessage);
            foreach (string codeAndType in fields)
                Assert.True(DataManager.Instance.AddCustomField(table, field(codeAndType, false)), table + "." + codeAndType);
            return obj;
        }
    }
}
