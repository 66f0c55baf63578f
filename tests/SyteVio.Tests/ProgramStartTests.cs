using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The programs as their starts join them: DBServiceHost's server and the client that 004 and 013 use.</summary>
    public class ProgramStartTests
    {
        /// <summary>A program of the solution, run under Mono from its build folder until disposed.</summary>
        private sealed class RunningProgram : IDisposable
        {
            private readonly Process _process;

            public RunningProgram(string exeFromRepoRoot, string readyLine)
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "SyteVio.sln")))
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                string exe = Path.Combine(root, exeFromRepoRoot);
                _process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
                {
                    WorkingDirectory = Path.GetDirectoryName(exe),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardInput = true,
                });
                var ready = new ManualResetEvent(false);
                _process.OutputDataReceived += (sender, e) => { if (e.Data != null && e.Data.Contains(readyLine)) ready.Set(); };
                _process.BeginOutputReadLine();
                Assert.True(ready.WaitOne(TimeSpan.FromSeconds(90)), exeFromRepoRoot + " did not print \"" + readyLine + "\"");
            }

            public void Dispose()
            {
                if (!_process.HasExited)
                    _process.Kill();
                _process.WaitForExit();
            }
        }

        [Fact]
        public void DataManagerCallsTheServiceThatDBServiceHostOpens()
        {
            using (new RunningProgram("002_SyteVioG4ClientDBManager/DBServiceHost/bin/Debug/net48/DBServiceHost.exe", "DBService listening on"))
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    // As 004 does: the endpoint of the EndpointToUse setting, the address from configuration.
                    DataManager.InitDataManager(System.Configuration.ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
                    Assert.Equal(1, DataManager.Instance.Dummy());

                    // The server's own client of another DBService (internal to the library), on the same setting.
                    var onLineDataManager = typeof(DBService).Assembly.GetType("SyteVio.G4Client.DBManager.OnlineDBManager.OnLineDataManager");
                    onLineDataManager.GetMethod("InitDataManager", new[] { typeof(string) }).Invoke(null, new object[] { String.Empty });
                    var online = (IDBService)onLineDataManager.GetProperty("Instance").GetValue(null);
                    Assert.Equal(1, online.Dummy());
                });
            }
        }

        /// <summary>Runs one statement on the SQL Server stand-in of App.config, its values as parameters.</summary>
        private static void Execute(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(string.Format(ConfigurationManager.AppSettings["Main.ConnectionString"], "sa")))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void AnOrganizationUserLogsOnAndOffThroughDataManager()
        {
            // The organization, its DBManager (the address DBServiceHost opens) and the user, in the platform catalog and
            // in the organization's catalog, as the platform keeps them.
            var random = new Random();
            int serverId = random.Next(), dbManagerId = random.Next();
            Guid organizationId = Guid.NewGuid(), userId = Guid.NewGuid(), locationId = Guid.NewGuid();
            string username = "ann" + userId.ToString("N"), password = "stored-password";
            Execute("INSERT INTO [G4Platform].[dbo].[Server] ([ID], [Name]) VALUES (@p0, @p1)", serverId, "127.0.0.1");
            Execute("INSERT INTO [G4Platform].[dbo].[DBManager] ([ID], [Address], [ServerId]) VALUES (@p0, @p1, @p2)", dbManagerId, "http://127.0.0.1:8080/DBManager", serverId);
            Execute("INSERT INTO [G4Platform].[dbo].[Organization] ([ID], [Name], [DBManagerId], [DatabaseName], [LanguageId], [CreationType], [CreatedByUserId], [ModifiedByUserId], " +
                "[LocaleId], [IsActive], [TotalLogins], [EnableSocialSite]) VALUES (@p0, @p1, @p2, @p3, 1, 0, @p4, @p4, @p5, 1, 0, 0)",
                organizationId, "Acme", dbManagerId, "G4Template", userId, Guid.NewGuid());
            foreach (string catalog in new[] { "G4Platform", "G4Template" })
                Execute("INSERT INTO [" + catalog + "].[User].[User] ([ID], [Username], [Password], [Active], [DisplayReleaseNotes], [LastPasswordChangeDate], " +
                    "[CreatedByUserID], [ModifiedByUserID], [LocationID], [LastName]) VALUES (@p0, @p1, @p2, 1, 0, @p3, @p0, @p0, @p4, @p5)",
                    userId, username, password, DateTime.UtcNow, locationId, "Smith");
            // The organization's own row in its catalog (the catalog holds one).
            Execute("INSERT INTO [G4Template].[Custom].[Organization] ([ID], [Name], [Number], [CountryId], [LanguageId], [TimeZone], [IsEnabled], [CreatedByUserId], " +
                "[ModifiedByUserId], [LocaleId], [EnableSocialSite]) SELECT @p0, @p1, 1, 1, 1, 0, 1, @p2, @p2, @p3, 0 WHERE NOT EXISTS (SELECT 1 FROM [G4Template].[Custom].[Organization])",
                organizationId, "Acme", userId, Guid.NewGuid());
            // The Everyone profile of the user's location (ProfileType.Everyone), which sets no log-on restrictions.
            Execute("INSERT INTO [G4Template].[User].[Profile] ([ID], [Name], [ProfileTypeID], [OwnerLocationID], [InheritPermissions], [CreatedByUserID], [ModifiedByUserID]) " +
                "VALUES (@p0, @p1, 10, @p2, 0, @p3, @p3)", Guid.NewGuid(), "Everyone", locationId, userId);
            Execute("UPDATE [G4Platform].[User].[User] SET [OrganizationId] = @p0 WHERE [ID] = @p1", organizationId, userId);
            Execute("DELETE FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] IN ('RequiredClientVersion', 'SessionTimeOut', 'RefreshCacheData')");
            Execute("INSERT INTO [G4Template].[Custom].[Setup] ([Setup_Name], [Setup_Value]) VALUES ('RequiredClientVersion', @p0), ('SessionTimeOut', @p1), ('RefreshCacheData', @p2)", "9.0", "20", "false");

            using (new RunningProgram("stubs/G4PlatformService/bin/Debug/net48/G4PlatformServiceStandIn.exe", "listening on"))
            using (new RunningProgram("002_SyteVioG4ClientDBManager/DBServiceHost/bin/Debug/net48/DBServiceHost.exe", "DBService listening on"))
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    // As 004 does.
                    SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast;
                    DataManager.InitDataManager(ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
                    LogOnInfo refused = DataManager.Instance.LogOn(username, "wrong-password", "", 0, false, new Version("9.0"), false);
                    Assert.Equal(LogOnState.UserNameOrPasswordNotValid, refused.State);
                    Assert.Null(refused.SessionId);

                    LogOnInfo logOn = DataManager.Instance.LogOn(username, password, "", 0, false, new Version("9.0"), false);
                    Assert.Equal(LogOnState.ValidLocalUser, logOn.State);
                    Assert.Equal(organizationId, logOn.OrganizationId);
                    ContextPusher.SessionId = logOn.SessionId;
                    Assert.Equal(userId, DataManager.Instance.FetchLogOnUserInfo().User.ID);
                    Assert.True(DataManager.Instance.IsUserLoggedIn(userId));

                    DataManager.Instance.LogOff();
                    ContextPusher.SessionId = null;
                    Assert.False(DataManager.Instance.IsUserLoggedIn(userId));
                });
            }
        }
    }
}
