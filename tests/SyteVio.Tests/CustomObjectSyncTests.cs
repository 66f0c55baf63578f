/*
 * Checks that a record edit sent through DataManager.SyncSaveChanges reaches the table of a custom
 * object that was added at run time. The platform service and DBServiceHost programs run for the
 * whole test. On a thread of its own, a newly inserted organization user logs on. The test adds
 * the object and its system fields through AddCustObject, saves a platform copy of the object, and
 * inserts a location row and one record by SQL. It then sends an Edited cObject for that record
 * and reads the column back. ContextPusher.SessionId is cleared before log-on and again in
 * finally, so a session id from another test is never used.
 */
using System;
using System.Linq;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using Xunit;
using Client = SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.Tests
{
    /// <summary>SyncSaveChanges of a record of a custom object that the organization added: through DataManager, DBServiceHost and the G4Platform stand-in.</summary>
    [Collection("RunningPrograms")]
    public class CustomObjectSyncTests
    {
        /// <summary>
        /// The class's xUnit collection "RunningPrograms" keeps this test from running in parallel
        /// with the other tests that start the same programs.
        /// </summary>
        [Fact]
        public void SyncSaveChangesAppliesAChangedRecordOfAnAddedCustomObject()
        {
            // The user is inserted before either program starts; LogOn is called only later,
            // inside the thread.
            OrganizationUser user = OrganizationUser.Insert();
            // The using blocks dispose DBServiceHost first and then the platform service, when the
            // block ends or throws.
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                // The whole body, log-on included, runs on the thread that OnOwnThread gives it,
                // as the WCF calls in EndToEndSqlServerTests do.
                MonoWcf.OnOwnThread(() =>
                {
                    ContextPusher.SessionId = null;
                    user.LogOn();
                    try
                    {
                        // "N" formats the Guid as 32 hex digits without hyphens, and the first
                        // eight are kept. For example, this could give "Ticket3f9a01bc", so each
                        // run creates a table of its own.
                        string table = "Ticket" + Guid.NewGuid().ToString("N").Substring(0, 8);
                        var ticket = new Client.ObjectEntity(Guid.NewGuid())
                        {
                            Name = table, PluralName = table + "s", SchemaName = "Custom", TableName = table, ObjectType = 1, AccessLevel = 0, IsDeployed = true,
                            EnableReports = true, EnableTrackAct = false, AllowCustomFields = true, EnableTemplating = false, EnableCloning = false,
                            EnableImportExport = false, AllowOnlyOneRecord = false, EnableSocialSharing = false, IsPage = false
                        };
                        // The system fields a custom object has, in their order (CustomObjectDBService.CreateSystemFields), with their field type ids.
                        foreach (string[] codeAndType in new[] { "ID 6", "RecordName 4", "LocationId 21", "CreatedDate 15", "CreatedByUserID 6", "ModifiedDate 15",
                            "ModifiedByUserID 6", "RowVersion 67" }.Select(field => field.Split(' ')))
                        {
                            // Every field is a system field with MaxLength 200 and none is
                            // nullable; LocationId is the only one left writable.
                            ticket.Field.Add(new Client.FieldEntity(Guid.NewGuid())
                            {
                                CodeName = codeAndType[0], DisplayName = codeAndType[0], FieldTypeID = int.Parse(codeAndType[1]), IsSystemField = true,
                                IsReadOnly = codeAndType[0] != "LocationId", IsNullable = false, IsActive = true, CanSearch = true, MaxLength = 200, IsPlugin = false,
                                IsFieldMap = false, IsRequiredForPageLayout = false
                            });
                        }
                        // The table must exist by the time of the INSERT below, so the test stops
                        // here unless the result reports Error_None.
                        Assert.Equal(SaveDataResult.SaveDataErrors.Error_None, DataManager.Instance.AddCustObject(ticket).ErrorMessage);

                        // The platform's copy of the object: its record name syncs (FieldSyncType.Enabled).
                        var platformTicket = new ObjectEntity
                        {
                            ID = Guid.NewGuid(), ClientID = ticket.ID, Name = table, PluralName = table + "s", SchemaName = "Custom", TableName = table, Number = 10,
                            ServiceId = Guid.NewGuid(), ObjectType = 1, AccessLevel = 1, IsDeployed = true, EnableReports = true, EnableTrackAct = false, AllowCustomFields = true,
                            EnableTemplating = false, EnableCloning = false, EnableImportExport = false, EnableSocialSharing = false, IsPage = false,
                            CreatedByUserID = user.UserId, ModifiedByUserID = user.UserId
                        };
                        // The platform field gets a fresh ClientID of its own, not the Guid of the
                        // client RecordName field added above.
                        platformTicket.Field.Add(new FieldEntity
                        {
                            ID = Guid.NewGuid(), ClientID = Guid.NewGuid(), FieldTypeID = (int)CustFieldType.SingleString, DisplayName = "RecordName", CodeName = "RecordName",
                            IsSystemField = false, IsReadOnly = false, IsNullable = true, IsActive = true, CanSearch = true, IsPlugin = false, IsFieldMap = false,
                            SyncType = 1, IsRequiredForPageLayout = false, CreatedByUserID = user.UserId, ModifiedByUserID = user.UserId
                        });
                        // The edit sent below points at platformTicket.ID, so this save has to
                        // succeed first.
                        Assert.True(DataManager.Instance.SavePlatformEntity(platformTicket));

                        // The same id is used for the SQL INSERT, for the cObject edit and for the
                        // read-back query.
                        Guid id = Guid.NewGuid();
                        // A record of the object, in the user's location.
                        DataManager.Instance.ExecuteSQLNonQuery(string.Format("INSERT INTO Custom.Location (ID, OwnerUserID, Name, LocationLicenses, UserLicenses, LanguageID, CreatedByUserID, " +
                            "ModifiedByUserID, Active) VALUES ('{2}', '{3}', 'Head office', 1, 1, 1, '{3}', '{3}', 1); INSERT INTO Custom.{0} " +
                            "(ID, RecordName, LocationId, CreatedByUserID, ModifiedByUserID) VALUES ('{1}', 'Printer jam', '{2}', '{3}', '{3}')", table, id, user.LocationId, user.UserId));
                        // The cObject is named by the new table and linked to the platform copy
                        // through PlatformObject_Id.
                        var change = new SyteVio.G4Server.G4ServiceInterface.cObject(table, null) { PlatformObject_Id = platformTicket.ID };
                        change.ID = id;
                        // The status is stored as the int of DataChangeStatus.Edited; RecordName
                        // is the only value set on the change.
                        change.DataChangeStatus = (int)DataChangeStatus.Edited;
                        change.SetValue("RecordName", "Printer fixed");
                        // Assert.Single fails unless exactly one result comes back, and returns
                        // that result.
                        DataSaveResult saved = Assert.Single(DataManager.Instance.SyncSaveChanges(new[] { change }));
                        // On failure, the result's ErrorMessage becomes the assertion message.
                        Assert.True(saved.Success, saved.ErrorMessage);

                        // Plain SQL reads the row back, so the check doesn't depend on the DAL
                        // that did the save; Rows[0][0] is the first column of the first row.
                        Assert.Equal("Printer fixed", DataManager.Instance.ExecuteSQL("SELECT RecordName FROM Custom." + table + " WHERE ID = '" + id + "'").Rows[0][0]);

                        // The organization keeps a single location for the other jobs.
                        OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[" + table + "]; DELETE FROM [G4Template].[Custom].[Location] WHERE [ID] = @p0", user.LocationId);
                    }
                    finally { ContextPusher.SessionId = null; }
                });
            }
        }
    }
}
