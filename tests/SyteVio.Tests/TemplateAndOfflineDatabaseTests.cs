using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.AuditArchive;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// Jobs that rest on the SQL Server stand-in's transactions and database statements, through DataManager against
    /// DBServiceHost: templates and field dependencies (saved in a transaction whose connection is reused), the offline
    /// database's backup and restore, the audit archive and DownloadDB's size check.
    /// </summary>
    public class TemplateAndOfflineDatabaseTests
    {
        /// <summary>Runs the job as the user logged on through DataManager, with the programs DBServiceHost needs.</summary>
        private static void AsLoggedOnUser(OrganizationUser user, Action job)
        {
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    user.LogOn();
                    try
                    {
                        job();
                    }
                    finally
                    {
                        ContextPusher.SessionId = null;
                    }
                });
        }

        /// <summary>
        /// A Contact object of the organization's metadata, which log-on loads, with the first three columns of the table
        /// (log-on maps each listed field by its ColumnNumber): the key, RecordName (text) and LocationId (a location).
        /// </summary>
        private static Guid InsertContactObject(out Guid recordNameField, out Guid locationField)
        {
            Guid objectId = Guid.NewGuid(), userId = Guid.NewGuid();
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Object] ([ID], [Name], [PluralName], [SchemaName], [TableName], [ObjectType], [AccessLevel], " +
                "[IsDeployed], [EnableReports], [EnableTrackAct], [AllowCustomFields], [EnableTemplating], [EnableCloning], [EnableImportExport], [CreatedByUserID], " +
                "[ModifiedByUserID], [AllowOnlyOneRecord], [EnableSocialSharing], [IsPage]) VALUES (@p0, 'Contact', 'Contacts', 'Custom', 'Contact', 1, 1, 1, 1, 0, 1, 1, 0, 0, @p1, @p1, 0, 0, 0)",
                objectId, userId);
            var fields = new[] { Guid.NewGuid(), recordNameField = Guid.NewGuid(), locationField = Guid.NewGuid() };
            string[] names = { "ID", "RecordName", "LocationId" };
            var types = new[] { CustFieldType.PrimaryKey, CustFieldType.SingleString, CustFieldType.PredefinedLocationName };
            for (int i = 0; i < fields.Length; i++)
                OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Field] ([ID], [FieldTypeID], [Object_ID], [DisplayName], [CodeName], [IsSystemField], [IsReadOnly], " +
                    "[IsNullable], [IsActive], [CanSearch], [ColumnNumber], [CreatedByUserID], [ModifiedByUserID], [IsPlugin], [IsFieldMap], [IsRequiredForPageLayout]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p3, @p4, 0, @p5, 1, 1, @p6, @p7, @p7, 0, 0, 0)",
                    fields[i], (int)types[i], objectId, names[i], i == 0, i != 0, i, userId);
            return objectId;
        }

        [Fact]
        public void ATemplateAddedIsFoundAndFillsANewRecord()
        {
            Guid recordName, location, office = Guid.NewGuid();
            Guid contact = InsertContactObject(out recordName, out location);
            OrganizationUser user = OrganizationUser.Insert();
            try
            {
                AsLoggedOnUser(user, () =>
                {
                    // A template with two values, one of them with a tag.
                    var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Welcome", ObjectId = contact, TypeCode = 0, IsSystem = false };
                    template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = recordName, Value = BinarySerializer.Serialize("Lovelace") });
                    var place = new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = location, Value = BinarySerializer.Serialize(office) };
                    place.TemplateValueTag.Add(new TemplateValueTagEntity { ID = Guid.NewGuid(), TemplateTagId = Guid.NewGuid(), TagOrder = 0 });
                    template.TemplateValue.Add(place);

                    Assert.True(DataManager.Instance.AddTemplateData(template));

                    TemplateEntity found = Assert.Single(DataManager.Instance.GetTemplatesCacheData(contact), t => t.ID == template.ID);
                    Assert.Equal(2, found.TemplateValue.Count);
                    var record = (ContactEntity)DataManager.Instance.GetNewTemplatedRecord(template.ID, null, null).Record;
                    Assert.Equal("Lovelace", record.RecordName);
                    Assert.Equal(office, record.LocationId);
                });
            }
            finally
            {
                OrganizationUser.Execute("DELETE FROM [G4Template].[Framework].[Field] WHERE [Object_ID] = @p0", contact);
                OrganizationUser.Execute("DELETE FROM [G4Template].[Framework].[Object] WHERE [ID] = @p0", contact);
            }
        }

        [Fact]
        public void AFieldDependencysUpdateIsKept()
        {
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                var dependency = new FieldDependencyEntity { ID = Guid.NewGuid(), ControlFieldID = Guid.NewGuid(), DependentFieldID = Guid.NewGuid(), DependentType = 1 };
                Assert.True(DataManager.Instance.AddFieldDependency(dependency));

                var changed = new FieldDependencyEntity(dependency.ID)
                {
                    IsNew = false, ControlFieldID = dependency.ControlFieldID, DependentFieldID = dependency.DependentFieldID, DependentType = 2
                };
                changed.FieldDependencyValues.Add(new FieldDependencyValuesEntity { ID = Guid.NewGuid(), ControlFieldListValueID = Guid.NewGuid(), DependentFieldListValues = new byte[] { 1 } });
                Assert.True(DataManager.Instance.UpdateFieldDependency(changed));

                var path = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.FieldDependencyEntity) { FieldDependencyEntity.PrefetchPathFieldDependencyValues };
                var stored = (FieldDependencyEntity)DataManager.Instance.FetchEntity(new FieldDependencyEntity(dependency.ID), path);
                Assert.Equal(2, stored.DependentType);
                Assert.Single(stored.FieldDependencyValues);
            });
        }

        /// <summary>The first column of the first row of a query on the SQL Server stand-in of App.config.</summary>
        private static object Scalar(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(string.Format(ConfigurationManager.AppSettings["Main.ConnectionString"], "sa")))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        private static void SetSetup(string name, string value)
        {
            OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] = @p0", name);
            OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[Setup] ([Setup_Name], [Setup_Value]) VALUES (@p0, @p1)", name, value);
        }

        private static Guid InsertAudit(DateTime auditDate)
        {
            Guid id = Guid.NewGuid();
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Audit] ([ID], [Object_Id], [ObjectName], [RowId], [RecordName], [ActionId], [UserId], [LocationId], [AuditDate]) " +
                "VALUES (@p0, @p1, 'Account', @p1, 'Acme', 3, @p1, @p1, @p2)", id, Guid.NewGuid(), auditDate);
            return id;
        }

        [Fact]
        public void TheArchiveTickAtItsHourMovesAuditsOlderThanTheAuditAgeOutOfAudit()
        {
            OrganizationUser.Insert();
            SetSetup("AuditAge", "6");
            SetSetup("DeleteRecycleBinItemsDays", "30");
            Guid old = InsertAudit(DateTime.UtcNow.AddMonths(-8)), deleted = InsertAudit(DateTime.UtcNow.AddMonths(-2)), recent = InsertAudit(DateTime.UtcNow);
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[RecycleBin] ([AuditId]) VALUES (@p0)", deleted);

            // The worker's timer tick, run at 1 o'clock local time: the time zone whose hour it is now.
            int offset = ((1 - DateTime.UtcNow.Hour) % 24 + 24) % 24;
            if (offset > 12) offset -= 24;
            string timeZone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" + offset : offset < 0 ? "+" + (-offset) : ""));
            TimeZoneInfo.ClearCachedData();
            try
            {
                Assert.Equal(1, DateTime.Now.Hour);
                typeof(AuditArchiveWorker).GetMethod("ArchiveAudits", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null });
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", timeZone);
                TimeZoneInfo.ClearCachedData();
            }

            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[Audit] WHERE [ID] = @p0", old)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[AuditArchive] WHERE [ID] = @p0", old)));
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[Audit] WHERE [ID] IN (@p0, @p1)", deleted, recent)));
            // The recycle bin keeps no item whose audit is older than its days.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[RecycleBin] WHERE [AuditId] = @p0", deleted)));
        }

        [Fact]
        public void DownloadDBsSizeQueryReturnsTheDatabasesSize()
        {
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                // App.xaml.cs IsDBOverSized: the size in 8 KB pages, as gigabytes.
                DataTable size = DataManager.Instance.ExecuteSQL("select ((SUM(size))/1000.00/1000.00) * 8 from [G4Template].sys.database_files");
                var gigabytes = (decimal)size.Rows[0][0];
                Assert.InRange(gigabytes, 0.0001m, 4m);
            });
        }

        /// <summary>Whether the setting reads "false"; while the database is restored it can't be read.</summary>
        private static bool Restored(Func<object> setting)
        {
            try
            {
                return "false".Equals(setting());
            }
            catch (SqlException)
            {
                return false;
            }
        }

        [Fact]
        public void BackupDBLeavesAFileThatRestoreOfflineDBRestores()
        {
            OrganizationUser user = OrganizationUser.Insert();
            SetSetup("ReadOnlyPwd", "read-only-password");
            SetSetup("OfflineDBUpgrade", "true");
            string offlineDBId = Guid.NewGuid().ToString(), install = Path.Combine(Path.GetTempPath(), "offline-" + offlineDBId) + "/";
            string backup = "/tmp/G4Template_" + user.OrganizationId + ".zip";
            Directory.CreateDirectory(install + "Database/Backup");
            File.Delete(backup);
            AsLoggedOnUser(user, () =>
            {
                DataManager.Instance.BackupDB("G4Template", user.OrganizationId.ToString(), offlineDBId);
                Assert.True(new FileInfo(backup).Length > 0);
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Custom].[OfflineDB] WHERE [ID] = @p0", new Guid(offlineDBId))));

                // The restore runs on a thread of its own: it backs the database up again, copies the file to the install
                // folder and restores it there, then marks the offline database as upgraded.
                DataManager.Instance.RestoreOfflineDB("G4Template", user.OrganizationId.ToString(), "", install, offlineDBId);
                Func<object> upgrade = () => Scalar("SELECT [Setup_Value] FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] = 'OfflineDBUpgrade'");
                for (int i = 0; i < 60 && !Restored(upgrade); i++)
                    Thread.Sleep(1000);
                Assert.Equal("false", upgrade());
                Assert.True(File.Exists(install + "Database/Backup/G4Template_" + user.OrganizationId + ".zip"));
                Assert.Equal(user.Username, Scalar("SELECT [Username] FROM [G4Template].[User].[User] WHERE [ID] = @p0", user.UserId));
            });
        }
    }
}