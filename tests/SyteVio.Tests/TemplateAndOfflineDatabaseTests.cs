/*
 * Integration tests that drive DataManager against a running DBServiceHost and check the outcome
 * with direct SQL on the database named by the Main.ConnectionString app setting. Tests that call
 * DataManager wrap their work in AsLoggedOnUser, which starts the programs it needs, logs an
 * inserted organization user on and clears the session afterwards. Tests that insert rows
 * themselves delete them in finally blocks, so later tests in the shared "RunningPrograms"
 * collection find the organization as before. The audit archive tests shift the TZ variable until
 * local time reads 1 o'clock, then call the worker's private static ArchiveAudits through
 * reflection. Offline database tests poll for up to a minute because the restore runs on a thread
 * of its own.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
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
    [Collection("RunningPrograms")]
    public class TemplateAndOfflineDatabaseTests
    {
        /// <summary>Runs the job as the user logged on through DataManager, with the programs DBServiceHost needs.</summary>
        private static void AsLoggedOnUser(OrganizationUser user, Action job)
        {
            // Both programs are disposed after the job, DBServiceHost first, even when the job
            // throws.
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
                MonoWcf.OnOwnThread(() =>
                {
                    // The logon runs inside the delegate given to OnOwnThread, the same delegate
                    // that then runs the job.
                    user.LogOn();
                    try
                    {
                        job();
                    }
                    finally
                    {
                        // Clearing the session id in finally means a failing job cannot leave this
                        // user's session in ContextPusher for the next test.
                        ContextPusher.SessionId = null;
                    }
                });
        }

        /// <summary>The id of a field of the Contact object that the organization's metadata ships.</summary>
        private static Guid ContactField(string codeName)
        {
            // Joins Field to Object to pick the field with this CodeName on the object whose table
            // is Contact. When no row matches, ExecuteScalar yields null and the unboxing cast to
            // Guid throws.
            return (Guid)Scalar("SELECT [Field].[ID] FROM [G4Template].[Framework].[Field] INNER JOIN [G4Template].[Framework].[Object] ON [Object].[ID] = [Field].[Object_ID] " +
                "WHERE [Object].[TableName] = 'Contact' AND [Field].[CodeName] = @p0", codeName);
        }

        [Fact]
        public void ATemplateAddedIsFoundAndFillsANewRecord()
        {
            // Each test inserts its own organization user rather than sharing one.
            OrganizationUser user = OrganizationUser.Insert();
            // The Contact object's id serves both as the template's ObjectId and as the key for
            // the template cache lookup below.
            Guid contact = (Guid)Scalar("SELECT [ID] FROM [G4Template].[Framework].[Object] WHERE [TableName] = 'Contact'");
            AsLoggedOnUser(user, () =>
            {
                // A template with two values, one of them with a tag.
                var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Welcome", ObjectId = contact, TypeCode = 0, IsSystem = false };
                // Values are stored serialized, and GetNewTemplatedRecord has to turn them back
                // into the ContactEntity's LastName and Description.
                template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = ContactField("LastName"), Value = BinarySerializer.Serialize("Lovelace") });
                var description = new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = ContactField("Description"), Value = BinarySerializer.Serialize("Welcomed") };
                // The tag hangs under the description value, so one save writes three levels of
                // rows: template, values and a tag.
                description.TemplateValueTag.Add(new TemplateValueTagEntity { ID = Guid.NewGuid(), TemplateTagId = Guid.NewGuid(), TagOrder = 0 });
                template.TemplateValue.Add(description);

                Assert.True(DataManager.Instance.AddTemplateData(template));

                // The predicate overload of Assert.Single fails unless exactly one cached template
                // carries this id. The count of 2 then shows that both values were saved and read
                // back.
                TemplateEntity found = Assert.Single(DataManager.Instance.GetTemplatesCacheData(contact), t => t.ID == template.ID);
                Assert.Equal(2, found.TemplateValue.Count);
                var record = (ContactEntity)DataManager.Instance.GetNewTemplatedRecord(template.ID, null, null).Record;
                Assert.Equal("Lovelace", record.LastName);
                Assert.Equal("Welcomed", record.Description);
            });
        }

        [Fact]
        public void AFieldDependencysUpdateIsKept()
        {
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                // The control and dependent field ids are fresh guids, and the dependency starts
                // with no values.
                var dependency = new FieldDependencyEntity { ID = Guid.NewGuid(), ControlFieldID = Guid.NewGuid(), DependentFieldID = Guid.NewGuid(), DependentType = 1 };
                Assert.True(DataManager.Instance.AddFieldDependency(dependency));

                // Built from the id with IsNew false, the entity is written as an update of the
                // existing row. It also carries a child value that the first save did not have.
                var changed = new FieldDependencyEntity(dependency.ID)
                {
                    IsNew = false, ControlFieldID = dependency.ControlFieldID, DependentFieldID = dependency.DependentFieldID, DependentType = 2
                };
                changed.FieldDependencyValues.Add(new FieldDependencyValuesEntity { ID = Guid.NewGuid(), ControlFieldListValueID = Guid.NewGuid(), DependentFieldListValues = new byte[] { 1 } });
                Assert.True(DataManager.Instance.UpdateFieldDependency(changed));

                // Without the prefetch path, FetchEntity would not load FieldDependencyValues, and
                // the Single check would see an empty collection.
                var path = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.FieldDependencyEntity) { FieldDependencyEntity.PrefetchPathFieldDependencyValues };
                var stored = (FieldDependencyEntity)DataManager.Instance.FetchEntity(new FieldDependencyEntity(dependency.ID), path);
                Assert.Equal(2, stored.DependentType);
                Assert.Single(stored.FieldDependencyValues);
            });
        }

        [Fact]
        public void AFieldDependencysUpdateKeepsTheValuesLoadedWithIt()
        {
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                var dependency = new FieldDependencyEntity { ID = Guid.NewGuid(), ControlFieldID = Guid.NewGuid(), DependentFieldID = Guid.NewGuid(), DependentType = 1 };
                dependency.FieldDependencyValues.Add(new FieldDependencyValuesEntity { ID = Guid.NewGuid(), ControlFieldListValueID = Guid.NewGuid(), DependentFieldListValues = new byte[] { 1 } });
                Assert.True(DataManager.Instance.AddFieldDependency(dependency));

                // The dependency as a client loads it, its value left as it was.
                var path = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.FieldDependencyEntity) { FieldDependencyEntity.PrefetchPathFieldDependencyValues };
                // Loaded together with its value, as a client would have it. Only DependentType
                // changes below, so the update must neither drop nor alter the value it was given
                // unchanged.
                var loaded = (FieldDependencyEntity)DataManager.Instance.FetchEntity(new FieldDependencyEntity(dependency.ID), path);
                loaded.DependentType = 2;
                Assert.True(DataManager.Instance.UpdateFieldDependency(loaded));

                var stored = (FieldDependencyEntity)DataManager.Instance.FetchEntity(new FieldDependencyEntity(dependency.ID), path);
                Assert.Equal(2, stored.DependentType);
                // Byte-for-byte equality shows the single stored value is still the original { 1
                // }.
                Assert.Equal(new byte[] { 1 }, Assert.Single(stored.FieldDependencyValues).DependentFieldListValues);
            });
        }

        [Fact]
        public void DeletingARegionMovesEachOfItsLocationsToTheRegionGivenForIt()
        {
            OrganizationUser user = OrganizationUser.Insert();
            // One region to delete, two regions to receive its locations, and two locations to
            // move.
            Guid deleted = Guid.NewGuid(), east = Guid.NewGuid(), west = Guid.NewGuid(), shop = Guid.NewGuid(), depot = Guid.NewGuid();
            // Rows go straight into g4_Region, with the test user as both creator and modifier.
            foreach (var region in new[] { Tuple.Create(deleted, "Central"), Tuple.Create(east, "East"), Tuple.Create(west, "West") })
                OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[g4_Region] ([ID], [RecordName], [SortOrder], [CreatedByUserID], [ModifiedByUserID]) VALUES (@p0, @p1, 0, @p2, @p2)",
                    region.Item1, region.Item2, user.UserId);
            // Both locations start in the region that is about to be deleted.
            foreach (Guid location in new[] { shop, depot })
                OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[Location] ([ID], [RegionID], [OwnerUserID], [Name], [LocationLicenses], [UserLicenses], [LanguageID], " +
                    "[CreatedByUserID], [ModifiedByUserID], [Active]) VALUES (@p0, @p1, @p2, 'Branch', 1, 1, 1, @p2, @p2, 1)", location, deleted, user.UserId);
            try
            {
                AsLoggedOnUser(user, () =>
                {
                    // Each location is given with IsNew false and its new RegionID: shop goes to
                    // East and depot to West.
                    var moved = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<LocationEntity>
                    {
                        new LocationEntity(shop) { IsNew = false, RegionID = east }, new LocationEntity(depot) { IsNew = false, RegionID = west }
                    };
                    // The arguments are regions to save (none here), locations to move, and
                    // regions to delete. The result is read as regions that carry their Location
                    // collections.
                    var regions = DataManager.Instance.SaveRegions(new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity>(), moved,
                        new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<RegionEntity> { new RegionEntity(deleted) { IsNew = false } });

                    // Each target region must hold exactly one location, the one assigned to it.
                    Assert.Equal(shop, Assert.Single(regions.Single(r => r.ID == east).Location).ID);
                    Assert.Equal(depot, Assert.Single(regions.Single(r => r.ID == west).Location).ID);
                });
            }
            finally
            {
                // The organization keeps a single location and no regions for the other jobs.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[Location] WHERE [ID] IN (@p0, @p1)", shop, depot);
                // Locations are removed first because their RegionID values name these regions.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[g4_Region] WHERE [ID] IN (@p0, @p1, @p2)", deleted, east, west);
            }
        }

        [Fact]
        public void DataChangeInfoHoldsARecordForEachDeletedRecordsLogEntry()
        {
            OrganizationUser user = OrganizationUser.Insert();
            // The Contact object id that each DataChange row points to.
            Guid contact = (Guid)Scalar("SELECT [ID] FROM [G4Template].[Framework].[Object] WHERE [TableName] = 'Contact'");
            // Later than the other jobs' log entries.
            DateTime since = DateTime.UtcNow.Date.AddDays(1);
            // Two record ids that exist only in the change log, as records that have been deleted.
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            // Both rows are marked Deleted and dated exactly at since, tomorrow's date, so no
            // other test's entries share that date.
            foreach (Guid record in new[] { first, second })
                OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[DataChange] ([Object_ID], [RecordID], [Status], [ModifiedDate]) VALUES (@p0, @p1, @p2, @p3)",
                    contact, record, (int)DataChangeStatus.Deleted, since);
            try
            {
                AsLoggedOnUser(user, () =>
                {
                    var info = DataManager.Instance.GetChangedRecords("Contact", since);
                    // Each of the two log entries must appear, and each must produce its own entry
                    // in ChangedRecords.
                    Assert.Equal(2, info.DataChangeLogs.Count);
                    Assert.Equal(2, info.ChangedRecords.Count);
                });
            }
            finally
            {
                // The log rows are removed even when the assertions fail.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[DataChange] WHERE [RecordID] IN (@p0, @p1)", first, second);
            }
        }

        /// <summary>The first column of the first row of a query on the SQL Server stand-in of App.config.</summary>
        private static object Scalar(string sql, params object[] values)
        {
            // The connection string setting holds a format placeholder, and "sa" is filled into
            // it.
            using (var connection = new SqlConnection(string.Format(ConfigurationManager.AppSettings["Main.ConnectionString"], "sa")))
            using (var command = new SqlCommand(sql, connection))
            {
                // Values are bound by position as @p0, @p1 and so on, the names the queries in
                // this class use.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                // Returns null when the query yields no rows.
                return command.ExecuteScalar();
            }
        }

        private static void SetSetup(string name, string value)
        {
            // Deleting before inserting leaves exactly one row holding the new value, whether or
            // not the setting already existed.
            OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] = @p0", name);
            OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[Setup] ([Setup_Name], [Setup_Value]) VALUES (@p0, @p1)", name, value);
        }

        private static Guid InsertAudit(DateTime auditDate)
        {
            Guid id = Guid.NewGuid();
            // A single new guid, @p1, fills the object, row, user and location ids. ObjectName,
            // RecordName and ActionId are fixed.
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Audit] ([ID], [Object_Id], [ObjectName], [RowId], [RecordName], [ActionId], [UserId], [LocationId], [AuditDate]) " +
                "VALUES (@p0, @p1, 'Account', @p1, 'Acme', 3, @p1, @p1, @p2)", id, Guid.NewGuid(), auditDate);
            return id;
        }

        [Fact]
        public void TheArchiveTickAtItsHourMovesAuditsOlderThanTheAuditAgeOutOfAudit()
        {
            OrganizationUser.Insert();
            // With an audit age of 6, the 8-month-old audit is expected to be archived and the
            // 2-month-old one kept, which matches a count in months.
            SetSetup("AuditAge", "6");
            SetSetup("DeleteRecycleBinItemsDays", "30");
            // Three audits, dated 8 months ago, 2 months ago and now.
            Guid old = InsertAudit(DateTime.UtcNow.AddMonths(-8)), deleted = InsertAudit(DateTime.UtcNow.AddMonths(-2)), recent = InsertAudit(DateTime.UtcNow);
            // The recycle bin item points at the 2-month-old audit, which is older than the 30
            // recycle bin days.
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[RecycleBin] ([AuditId]) VALUES (@p0)", deleted);

            // The worker's timer tick, run at 1 o'clock local time: the time zone whose hour it is now.
            int offset = ((1 - DateTime.UtcNow.Hour) % 24 + 24) % 24;
            // Keeps the offset within -11..12 hours. Example at 02 UTC: (1-2)%24 is -1, plus 24 is
            // 23, and 23 % 24 is 23; that is over 12, so the offset becomes -1. At 15 UTC:
            // (1-15)%24 is -14, which becomes 10.
            if (offset > 12) offset -= 24;
            string timeZone = Environment.GetEnvironmentVariable("TZ");
            // Etc/GMT zone names use inverted signs, so an offset of +10 is written "Etc/GMT-10".
            // Example: 15 UTC plus 10 hours is 25, which reads as 1 o'clock local time.
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" + offset : offset < 0 ? "+" + (-offset) : ""));
            // Clears TimeZoneInfo's cache so DateTime.Now picks up the new TZ; the cache is
            // cleared again after TZ is restored.
            TimeZoneInfo.ClearCachedData();
            try
            {
                // Confirms the zone shift took effect before the tick runs.
                Assert.Equal(1, DateTime.Now.Hour);
                // ArchiveAudits takes one parameter, and it receives null.
                typeof(AuditArchiveWorker).GetMethod("ArchiveAudits", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null });
            }
            finally
            {
                // The original TZ, including null when it was unset, is put back even if the tick
                // throws.
                Environment.SetEnvironmentVariable("TZ", timeZone);
                TimeZoneInfo.ClearCachedData();
            }

            // The 8-month-old audit must have left Audit and now appear once in AuditArchive.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[Audit] WHERE [ID] = @p0", old)));
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[AuditArchive] WHERE [ID] = @p0", old)));
            // Both younger audits stay in Audit, including the one whose recycle bin item is
            // cleared.
            Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[Audit] WHERE [ID] IN (@p0, @p1)", deleted, recent)));
            // The recycle bin keeps no item whose audit is older than its days.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[RecycleBin] WHERE [AuditId] = @p0", deleted)));
        }

        /// <summary>The worker's timer tick, run at 1 o'clock local time.</summary>
        private static void ArchiveTickAtOne()
        {
            // Does the same zone shift as the test above, without checking the hour, so a test can
            // run several ticks in a row.
            int offset = ((1 - DateTime.UtcNow.Hour) % 24 + 24) % 24;
            if (offset > 12) offset -= 24;
            string timeZone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Etc/GMT" + (offset > 0 ? "-" + offset : offset < 0 ? "+" + (-offset) : ""));
            TimeZoneInfo.ClearCachedData();
            try
            {
                typeof(AuditArchiveWorker).GetMethod("ArchiveAudits", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null });
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", timeZone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void ATickOverAnAuditAgeThatIsNoNumberLeavesTheNextTickToArchive()
        {
            OrganizationUser.Insert();
            // "6 months" is not a plain number.
            SetSetup("AuditAge", "6 months");
            Guid old = InsertAudit(DateTime.UtcNow.AddMonths(-8));

            // The first tick runs with the unreadable age. The test checks only after the second
            // tick, with the age set to 6, that the old audit was archived.
            ArchiveTickAtOne();
            SetSetup("AuditAge", "6");
            ArchiveTickAtOne();

            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Framework].[AuditArchive] WHERE [ID] = @p0", old)));
        }

        [Fact]
        public void DownloadDBsSizeQueryReturnsTheDatabasesSize()
        {
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                // App.xaml.cs IsDBOverSized: the size in 8 KB pages, as gigabytes.
                DataTable size = DataManager.Instance.ExecuteSQL("select ((SUM(size))/1000.00/1000.00) * 8 from [G4Template].sys.database_files");
                // The division by decimal literals makes the column a decimal. Example: 12800
                // pages gives 12800/1000.00/1000.00 * 8, which is 0.1024.
                var gigabytes = (decimal)size.Rows[0][0];
                // The range checks only that the figure is plausible: above zero and below 4.
                Assert.InRange(gigabytes, 0.0001m, 4m);
            });
        }

        /// <summary>Whether the setting reads "false"; while the database is restored it can't be read.</summary>
        private static bool Restored(Func<object> setting)
        {
            try
            {
                // The string's Equals returns false for null or for a value that is not a string,
                // so a missing setting counts as not restored.
                return "false".Equals(setting());
            }
            catch (SqlException)
            {
                // Reads fail while the database is being restored, and that counts as not yet
                // restored.
                return false;
            }
        }

        [Fact]
        public void BackupDBLeavesAFileThatRestoreOfflineDBRestores()
        {
            OrganizationUser user = OrganizationUser.Insert();
            // The restore needs a read-only password for its login; the test below shows what
            // happens without one.
            SetSetup("ReadOnlyPwd", "read-only-password");
            // The restore sets this value to false when it finishes, and the loop below polls for
            // that.
            SetSetup("OfflineDBUpgrade", "true");
            // The install path ends with "/", because the folder and file names below are appended
            // to it directly.
            string offlineDBId = Guid.NewGuid().ToString(), install = Path.Combine(Path.GetTempPath(), "offline-" + offlineDBId) + "/";
            string backup = "/tmp/G4Template_" + user.OrganizationId + ".zip";
            Directory.CreateDirectory(install + "Database/Backup");
            // Deleting any earlier file means the length check can only pass on the file this
            // backup writes.
            File.Delete(backup);
            AsLoggedOnUser(user, () =>
            {
                DataManager.Instance.BackupDB("G4Template", user.OrganizationId.ToString(), offlineDBId);
                Assert.True(new FileInfo(backup).Length > 0);
                // BackupDB also records the offline database under the given id.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Custom].[OfflineDB] WHERE [ID] = @p0", new Guid(offlineDBId))));

                // The restore runs on a thread of its own: it backs the database up again, copies the file to the install
                // folder and restores it there, then marks the offline database as upgraded.
                DataManager.Instance.RestoreOfflineDB("G4Template", user.OrganizationId.ToString(), "", install, offlineDBId);
                Func<object> upgrade = () => Scalar("SELECT [Setup_Value] FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] = 'OfflineDBUpgrade'");
                // Polls once a second for up to 60 seconds.
                for (int i = 0; i < 60 && !Restored(upgrade); i++)
                    Thread.Sleep(1000);
                // Reads the setting once more, so a restore that never finished fails here, or
                // with the SqlException if the database still cannot be read.
                Assert.Equal("false", upgrade());
                Assert.True(File.Exists(install + "Database/Backup/G4Template_" + user.OrganizationId + ".zip"));
                // The user row inserted before the backup must be present in the restored
                // database.
                Assert.Equal(user.Username, Scalar("SELECT [Username] FROM [G4Template].[User].[User] WHERE [ID] = @p0", user.UserId));
            });
        }

        [Fact]
        public void RestoreOfflineDBWithoutAReadOnlyPasswordForItsLoginStaysPendingAndDBServiceHostGoesOn()
        {
            OrganizationUser user = OrganizationUser.Insert();
            // Removing the read-only password makes the login step of the restore fail.
            OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[Setup] WHERE [Setup_Name] = 'ReadOnlyPwd'");
            // The key is removed first, so the check at the end shows that the failed restore did
            // not set it.
            new ModifyRegistry().DeleteKey("OFFLINEENABLED");
            Guid offlineDBId = Guid.NewGuid();
            string install = Path.Combine(Path.GetTempPath(), "offline-" + offlineDBId) + "/";
            Directory.CreateDirectory(install + "Database/Backup");
            AsLoggedOnUser(user, () =>
            {
                DataManager.Instance.RestoreOfflineDB("G4Template", user.OrganizationId.ToString(), "", install, offlineDBId.ToString());
                // The copy is made once the online backup is taken and its OfflineDB row added; the restore takes the row away,
                // and the read-only login, which has no password to take, is the next step.
                Func<bool> restored = () =>
                {
                    try { return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM [G4Template].[Custom].[OfflineDB] WHERE [ID] = @p0", offlineDBId)) == 0; }
                    catch (SqlException) { return false; }
                };
                // Waits first for the copied backup, then for the OfflineDB row to disappear, then
                // two seconds more for the failing login step to have run.
                for (int i = 0; i < 60 && !File.Exists(install + "Database/Backup/G4Template_" + user.OrganizationId + ".zip"); i++)
                    Thread.Sleep(1000);
                for (int i = 0; i < 60 && !restored(); i++)
                    Thread.Sleep(1000);
                Thread.Sleep(2000);
                // InstallStatus stays Pending and OFFLINEENABLED stays unset, because the restore
                // stops before the steps that would change them.
                Assert.Equal("Pending", new ModifyRegistry().Read("InstallStatus"));
                Assert.Null(new ModifyRegistry().Read("OFFLINEENABLED"));
                // DBServiceHost still answers.
                Assert.Equal(1, Convert.ToInt32(DataManager.Instance.ExecuteSQL("SELECT COUNT(*) FROM [G4Template].[User].[User] WHERE [ID] = '" + user.UserId + "'").Rows[0][0]));
            });
        }
    }
}
