using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The offline sync service's run and a workflow run on demand, through DataManager against DBServiceHost.</summary>
    [Collection("RunningPrograms")]
    public class OfflineSyncAndRunWorkFlowTests
    {
        /// <summary>The offline install's SQL Server (a second stand-in, on its own PostgreSQL database) and its DBService (DownloadDB's DBManagerAddress).</summary>
        private const string OfflineServer = "127.0.0.1,14331", OfflineDBManager = "http://localhost:9090/DBManager";

        private static object Scalar(string sql, params object[] values)
        {
            return Scalar("127.0.0.1,14330", sql, values);
        }

        private static object Scalar(string server, string sql, params object[] values)
        {
            using (var connection = new SqlConnection(string.Format(ConfigurationManager.AppSettings["Main.ConnectionString"], "sa").Replace("127.0.0.1,14330", server)))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs the job through DataManager against DBServiceHost, logged on as a new organization user, on a new contact and a "Call back"
        /// workflow (flagged IsSynchronous or not) whose action updates the record from a template; then the contact has the template's value.
        /// </summary>
        private static void WithCallBackWorkflow(bool isSynchronous, Action<WorkFlowEntity, ContactEntity> run)
        {
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    user.LogOn();
                    try
                    {
                        // The shipped Contact object and its Description field.
                        Guid contactObject = (Guid)Scalar("SELECT [ID] FROM [G4Template].[Framework].[Object] WHERE [TableName] = 'Contact'");
                        Guid descriptionField = (Guid)Scalar("SELECT [ID] FROM [G4Template].[Framework].[Field] WHERE [Object_ID] = @p0 AND [CodeName] = 'Description'", contactObject);
                        var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Called", ObjectId = contactObject, TypeCode = 0, IsSystem = false };
                        template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = descriptionField, Value = BinarySerializer.Serialize("Called back") });
                        DataManager.Instance.SaveEntity(template);
                        var workflow = new WorkFlowEntity
                        {
                            ID = Guid.NewGuid(), Object_Id = contactObject, Name = "Call back", IsSystem = false, OnInsert = false, OnUpdate = false, OnDelete = false,
                            OnCriteriaMeet = false, OnCustomButtonClick = true, Frequency = false, Active = true, OnTime = false, Frequency2 = 0, IsSynchronous = isSynchronous
                        };
                        var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Always", SeqOrder = 0 };
                        rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.UpdateRecord, TemplateId = template.ID });
                        workflow.Rule.Add(rule);
                        Assert.True(DataManager.Instance.SaveWorkFlow(workflow, null, null, null, null));

                        var contact = (ContactEntity)DataManager.Instance.SaveEntity(new ContactEntity { LastName = "Hopper", RecordName = "Hopper", LocationId = user.LocationId });
                        Assert.Null(contact.Description);
                        run(workflow, contact);
                        Assert.Equal("Called back", ((ContactEntity)DataManager.Instance.FetchEntity(new ContactEntity(contact.ID), null)).Description);
                    }
                    finally { DataManager.Instance.LogOff(); ContextPusher.SessionId = null; }
                });
            }
        }

        private static int HistoryRows(WorkFlowEntity workflow, ContactEntity contact)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[WorkFlowHistory] WHERE [WorkFlowId] = @p0 AND [RecordId] = @p1", workflow.ID, contact.ID));
        }

        [Fact]
        public void RunWorkFlowOfAnOnDemandWorkflowUpdatesTheRecordFromItsTemplate()
        {
            WithCallBackWorkflow(false, (workflow, contact) => Assert.True(DataManager.Instance.RunWorkFlow(workflow.ID, contact)));
        }

        [Fact]
        public void RunWorkflowSynchronousOfASynchronousWorkflowUpdatesTheRecordWritesItsHistoryAndReturnsTheEntity()
        {
            WithCallBackWorkflow(true, (workflow, contact) =>
            {
                var updated = (ContactEntity)DataManager.Instance.RunWorkflowSynchronous(workflow.ID, contact);
                Assert.Equal(contact.ID, updated.ID);
                Assert.Equal("Called back", updated.Description);
                Assert.Equal(1, HistoryRows(workflow, contact));
            });
        }

        [Fact]
        public void RunWorkflowSynchronousWithClientInfoOfAWorkflowNotFlaggedUpdatesTheRecordWritesItsHistoryAndReturnsItsResults()
        {
            WithCallBackWorkflow(false, (workflow, contact) =>
            {
                // An update action gives no function result, so the list holds that null alone.
                Assert.Equal(new object[] { null }, DataManager.Instance.RunWorkflowSynchronousWithClientInfo(workflow.ID, contact));
                Assert.Equal(1, HistoryRows(workflow, contact));
            });
        }

        /// <summary>DBServiceHost as the online server, another machine than the offline install's: a registry (HOME) of its own.</summary>
        private static RunningProgram OnlineDBServiceHost()
        {
            string home = Environment.GetEnvironmentVariable("HOME");
            Environment.SetEnvironmentVariable("HOME", Path.Combine(Path.GetTempPath(), "online-server-home"));
            try
            {
                return RunningProgram.DBServiceHost();
            }
            finally
            {
                Environment.SetEnvironmentVariable("HOME", home);
            }
        }

        /// <summary>The offline install's SQL Server: the stand-in on a new PostgreSQL database of its own.</summary>
        private static RunningProgram OfflineSqlServer()
        {
            using (var createDatabase = Process.Start(new ProcessStartInfo("psql", "-h 127.0.0.1 -U postgres -c \"DROP DATABASE IF EXISTS sytevio_offline WITH (FORCE)\" -c \"CREATE DATABASE sytevio_offline\"")
                { UseShellExecute = false, EnvironmentVariables = { { "PGPASSWORD", "postgres" } } }))
                createDatabase.WaitForExit();
            return new RunningProgram("stubs/SqlServer/bin/Debug/net48/SqlServerStandIn.exe", "listening",
                "14331 \"Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres;Database=sytevio_offline\" --schema \"" + Path.Combine(RunningProgram.RepoRoot, "SyteVio.G4Client.DAL.DatabaseSpecific/Database") + "\"");
        }

        /// <summary>
        /// The offline install as DownloadDB leaves it: the online catalog's OfflineDB row and a copy of the catalog (BACKUP on the online
        /// server, RESTORE on the offline one), the registry values it writes, and DBServiceHost run from a copy of its build folder on the
        /// offline server and address.
        /// </summary>
        private static RunningProgram OfflineInstall(OrganizationUser user, Guid offlineDBID)
        {
            OrganizationUser.Execute("INSERT INTO [G4Template].[User].[User] ([ID], [Username], [Password], [Active], [DisplayReleaseNotes], [LastPasswordChangeDate], [CreatedByUserID], " +
                "[ModifiedByUserID], [LocationID], [LastName]) SELECT @p0, 'SystemUser', '<SYSTEM_USER_PASSWORD>', 1, 0, @p1, @p0, @p0, @p2, 'System' " +
                "WHERE NOT EXISTS (SELECT 1 FROM [G4Template].[User].[User] WHERE [Username] = 'SystemUser')", Guid.NewGuid(), DateTime.UtcNow, user.LocationId);
            OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[OfflineDB] ([ID], [LastSync]) VALUES (@p0, @p1)", offlineDBID, DateTime.UtcNow);
            string backup = Path.Combine(Path.GetTempPath(), offlineDBID + ".zip");
            // The device is a literal, as the stand-in takes it.
            OrganizationUser.Execute("BACKUP DATABASE [G4Template] TO DISK = N'" + backup + "'");
            Scalar(OfflineServer, "RESTORE DATABASE [G4Template] FROM DISK = N'" + backup + "'");

            var registry = new ModifyRegistry();
            registry.Write("DBName", "G4Template");
            registry.Write("OrganizationId", user.OrganizationId);
            registry.Write("OfflineDBID", offlineDBID);
            registry.Write("OfflineInstallDir", Path.GetTempPath());
            registry.Write("DBManagerAddress", OfflineDBManager);

            string host = Path.Combine(Path.GetTempPath(), "offline-dbservicehost");
            string build = Path.Combine(RunningProgram.RepoRoot, "DBServiceHost/bin/Debug/net48");
            Directory.CreateDirectory(host);
            foreach (string file in Directory.GetFiles(build))
                File.Copy(file, Path.Combine(host, Path.GetFileName(file)), true);
            string config = Path.Combine(host, "DBServiceHost.exe.config");
            File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,14330", OfflineServer).Replace("127.0.0.1:8080", "127.0.0.1:9090"));
            return new RunningProgram(Path.Combine(host, "DBServiceHost.exe"), "DBService listening on");
        }

        private static Guid SaveContact(string name, Guid locationId)
        {
            var contact = (ContactEntity)DataManager.Instance.SaveEntity(new ContactEntity { LastName = name, RecordName = name, LocationId = locationId });
            DataManager.Instance.LogOff();
            ContextPusher.SessionId = null;
            return contact.ID;
        }

        [Fact]
        public void TheSyncServiceMovesAChangedRecordBothWaysAndSettlesTheChangeRows()
        {
            OrganizationUser user = OrganizationUser.Insert();
            Guid offlineDBID = Guid.NewGuid(), otherDBID = Guid.NewGuid();
            try
            {
                // The organization's other offline database, installed before by DownloadDB on another machine: its OfflineDB row online.
                OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[OfflineDB] ([ID], [LastSync]) VALUES (@p0, @p1)", otherDBID, DateTime.UtcNow);
                using (RunningProgram.PlatformService())
                using (OnlineDBServiceHost())
                using (OfflineSqlServer())
                using (OfflineInstall(user, offlineDBID))
                {
                    MonoWcf.OnOwnThread(() =>
                    {
                        user.LogOn();
                        Guid online = SaveContact("Online", user.LocationId);
                        DataManager.InitDataManager("ClientDB_Offline", OfflineDBManager);
                        ContextPusher.SessionId = DataManager.Instance.OrganizationLogOn(user.Username, user.Password, "", 0, new Version("9.0"), user.OrganizationId, "", true).SessionId;
                        Guid offline = SaveContact("Offline", user.LocationId);
                        Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Custom].[DataChangeOffline] WHERE [RecordID] = @p0", online)));
                        Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Custom].[DataChangeOffline_OfflineDB] l JOIN [G4Template].[Custom].[DataChangeOffline] c " +
                            "ON c.[ID] = l.[DataChangeOfflineID] WHERE c.[RecordID] = @p0 AND l.[OfflineDBID] IN (@p1, @p2)", online, offlineDBID, otherDBID)));
                        Assert.Equal(1, Convert.ToInt32(Scalar(OfflineServer, "SELECT COUNT(*) FROM [G4Template].[Custom].[DataChangeOffline] WHERE [RecordID] = @p0", offline)));

                        // The service started, and its timer's handler run as the five minutes' tick runs it.
                        Assembly service = Assembly.LoadFrom(Path.Combine(RunningProgram.RepoRoot, "SyncOfflineWindowsService/bin/Debug/net48/SyncOfflineWindowsService.exe"));
                        Type serviceType = service.GetType("SyteVio.G4Client.SyncOfflineWindowsService.SyncOfflineService");
                        object syncService = Activator.CreateInstance(serviceType);
                        serviceType.GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(syncService, new object[] { new string[0] });
                        MethodInfo tick = service.GetType("SyteVio.G4Client.SyncOfflineWindowsService.SyncServiceBL.SyncManager").GetMethod("_monitorTimer_Elapsed", BindingFlags.NonPublic | BindingFlags.Static);
                        tick.Invoke(null, new object[] { null, null });

                        foreach (string server in new[] { "127.0.0.1,14330", OfflineServer })
                            Assert.Equal(2, Convert.ToInt32(Scalar(server, "SELECT COUNT(*) FROM [G4Template].[Custom].[Contact] WHERE [ID] IN (@p0, @p1)", online, offline)));
                        // Settled: online, the change is no longer pending for this offline database (the record that came from it is
                        // logged again for any other offline database of the organization); offline, no change is left.
                        string onlineChangeFor = "SELECT COUNT(*) FROM [G4Template].[Custom].[DataChangeOffline_OfflineDB] l JOIN [G4Template].[Custom].[DataChangeOffline] c " +
                            "ON c.[ID] = l.[DataChangeOfflineID] WHERE c.[RecordID] = @p0 AND l.[OfflineDBID] = @p1";
                        Assert.Equal(0, Convert.ToInt32(Scalar(onlineChangeFor, online, offlineDBID)));
                        Assert.Equal(0, Convert.ToInt32(Scalar(OfflineServer, "SELECT COUNT(*) FROM [G4Template].[Custom].[DataChangeOffline] WHERE [RecordID] IN (@p0, @p1)", online, offline)));
                        // The online change stays, with its link, for the other offline database until that one syncs (this install's
                        // registry pointed at it, its server standing in for the other machine's).
                        Assert.Equal(1, Convert.ToInt32(Scalar(onlineChangeFor, online, otherDBID)));
                        new ModifyRegistry().Write("OfflineDBID", otherDBID);
                        tick.Invoke(null, new object[] { null, null });
                        serviceType.GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(syncService, null);
                        Assert.Equal(0, Convert.ToInt32(Scalar(onlineChangeFor, online, otherDBID)));
                        Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Custom].[DataChangeOffline] WHERE [RecordID] = @p0", online)));
                    });
                }
            }
            finally
            {
                ContextPusher.SessionId = null;
                // Uninstalled as DownloadDB does, so that later saves log no changes for it.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[DataChangeOffline_OfflineDB] WHERE [OfflineDBID] IN (@p0, @p1)", offlineDBID, otherDBID);
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[DataChangeOffline] WHERE [ID] NOT IN (SELECT [DataChangeOfflineID] FROM [G4Template].[Custom].[DataChangeOffline_OfflineDB])");
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[OfflineDB] WHERE [ID] IN (@p0, @p1)", offlineDBID, otherDBID);
            }
        }
    }
}
