/*
 * Tests organization-server jobs that reach the G4Platform service. Each test inserts an
 * organization user and runs its job through LoggedOn, which starts the platform service and
 * DBServiceHost, logs the user on through DataManager on its own thread, and clears the session id
 * before logging on and again after the job. The jobs run SQL against the platform catalog, fetch
 * platform organizations, publish, install and uninstall a custom object as a service, list
 * package items and apply synced changes. AddCustomObject, Publish and Renew build the shared
 * fixtures, and EndsAtTheAddInStep accepts either a clean result or the add-in fault.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using Xunit;
using Client = SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.Tests
{
    /// <summary>The organization server's jobs that go to the G4Platform service: through DataManager, DBServiceHost and the service stand-in.</summary>
    [Collection("RunningPrograms")]
    public class PlatformServiceJobsTests
    {
        /// <summary>Starts the stand-in and DBServiceHost, logs the user on through DataManager, runs the job and logs off.</summary>
        private static void LoggedOn(OrganizationUser user, Action job)
        {
            // The two programs are disposed in reverse order when the block ends, DBServiceHost
            // first.
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    // Clearing first means LogOn starts with no session id from earlier code; the
                    // finally clears it again even when the job throws.
                    ContextPusher.SessionId = null;
                    user.LogOn();
                    try { job(); }
                    finally { ContextPusher.SessionId = null; }
                });
            }
        }

        [Fact]
        public void ExecuteSQLPlatformReadsAndChangesTheG4PlatformCatalog()
        {
            OrganizationUser user = OrganizationUser.Insert();
            LoggedOn(user, () =>
                {
                    // The filter is built as text because these calls take plain SQL; the
                    // organization Guid prints in its hyphenated form inside the quotes.
                    string where = " WHERE ID = '" + user.OrganizationId + "'";
                    DataTable before = DataManager.Instance.ExecuteSQLPlatform("SELECT Name, DatabaseName FROM G4Platform.dbo.Organization" + where);
                    Assert.Equal("Acme", before.Rows[0]["Name"]);
                    Assert.Equal("G4Template", before.Rows[0]["DatabaseName"]);

                    // The rename goes through the non-query call, and a fresh read through the
                    // query call confirms it reached the catalog.
                    DataManager.Instance.ExecuteSQLPlatformNonQuery("UPDATE G4Platform.dbo.Organization SET Name = 'Acme Renamed'" + where);
                    Assert.Equal("Acme Renamed", DataManager.Instance.ExecuteSQLPlatform("SELECT Name FROM G4Platform.dbo.Organization" + where).Rows[0][0]);
                });
        }

        [Fact]
        public void FetchEntityCollectionPlatFormReturnsPlatformOrganizations()
        {
            OrganizationUser user = OrganizationUser.Insert();
            LoggedOn(user, () =>
                {
                    // The bucket filters by the organization's ID, so Assert.Single also checks
                    // that exactly one organization comes back.
                    var organizations = (EntityCollection<OrganizationEntity>)DataManager.Instance.FetchEntityCollectionPlatForm(
                        new EntityCollection<OrganizationEntity>(), new RelationPredicateBucket(OrganizationFields.ID == user.OrganizationId));
                    Assert.Equal("Acme", Assert.Single(organizations).Name);
                });
        }

        [Fact]
        public void AServicePublishedFromACustomObjectIsListedByFetchAvailableServices()
        {
            OrganizationUser user = OrganizationUser.Insert();
            LoggedOn(user, () =>
                {
                    Client.ObjectEntity ticket = AddCustomObject(user);
                    ServiceEntity service = Publish(user, ticket);

                    // Exactly one listed service must have the published ID, and its single
                    // deployment must be the one Publish saved.
                    ServiceEntity listed = Assert.Single(DataManager.Instance.FetchAvailableServices(), s => s.Id == service.Id);
                    Assert.Equal(service.Deployment[0].ID, Assert.Single(listed.Deployment).ID);
                    // Published objects are looked up by ServiceId; the one whose ClientID is the
                    // custom object's ID must carry the same table name.
                    var published = (EntityCollection<ObjectEntity>)DataManager.Instance.FetchPlatformCollection(new EntityCollection<ObjectEntity>(),
                        new RelationPredicateBucket(ObjectFields.ServiceId == service.Id), null, null, 0);
                    Assert.Equal(ticket.TableName, Assert.Single(published, o => o.ClientID == ticket.ID).TableName);
                });
        }

        [Fact]
        public void InstallServiceIntoAnotherOrganizationCreatesTheObjectAndUninstallServiceRemovesIt()
        {
            OrganizationUser publisher = OrganizationUser.Insert(), subscriber = OrganizationUser.Insert();
            LoggedOn(publisher, () =>
                {
                    Client.ObjectEntity ticket = AddCustomObject(publisher);
                    ServiceEntity service = Publish(publisher, ticket);
                    // The organizations share the SQL Server stand-in's one catalog: the publisher's object goes, as the other's catalog has none.
                    Assert.True(DataManager.Instance.DeleteCustObject(ticket.ID));
                    // Table names carry a random suffix, so counting rows by name shows whether
                    // this object exists in the shared catalog.
                    string objectRows = "SELECT ID FROM Framework.Object WHERE TableName = '" + ticket.TableName + "'";

                    // Logs on as the subscriber, so the install runs for the other organization
                    // and recreates the deleted object.
                    Renew(subscriber);
                    EndsAtTheAddInStep(() => DataManager.Instance.InstallService(DataManager.Instance.FetchAvailableServices().Single(s => s.Id == service.Id), 0));
                    Assert.Equal(1, DataManager.Instance.ExecuteSQL(objectRows).Rows.Count);

                    // A fresh session is needed so the listed service reports IsInstalledOnClient
                    // after the install.
                    Renew(subscriber);
                    ServiceEntity installed = DataManager.Instance.FetchAvailableServices().Single(s => s.Id == service.Id);
                    Assert.True(installed.IsInstalledOnClient);
                    EndsAtTheAddInStep(() => DataManager.Instance.UninstallService(installed));
                    Assert.Equal(0, DataManager.Instance.ExecuteSQL(objectRows).Rows.Count);
                });
        }

        [Fact]
        public void FindAvailablePackageItemsOffersTheDefaultViewOfACustomObject()
        {
            OrganizationUser user = OrganizationUser.Insert();
            LoggedOn(user, () =>
                {
                    Client.ObjectEntity ticket = AddCustomObject(user);

                    PackageInfo package = DataManager.Instance.FindAvailablePackageItems(new List<Guid> { ticket.ID }, null);
                    // "(All)" is the name of the default view expected for the new object;
                    // Assert.Single also requires exactly one view for it.
                    Assert.Equal("(All)", Assert.Single(package.Views, v => v.ObjectName == ticket.Name).Name);
                    // Deletes the object so it does not stay in the shared catalog for later
                    // tests.
                    Assert.True(DataManager.Instance.DeleteCustObject(ticket.ID));
                });
        }

        [Fact]
        public void SyncSaveChangesAppliesTheSyncingFieldsOfAChangedRecord()
        {
            OrganizationUser user = OrganizationUser.Insert();
            LoggedOn(user, () =>
                {
                    // The platform's Contact object: its last name syncs (FieldSyncType.Enabled), its first name does not.
                    var platformContact = new ObjectEntity
                    {
                        ID = Guid.NewGuid(), ClientID = Guid.NewGuid(), Name = "Contact", PluralName = "Contacts", SchemaName = "Custom", TableName = "Contact", Number = 10,
                        ServiceId = Guid.NewGuid(), ObjectType = 1, AccessLevel = 1, IsDeployed = true, EnableReports = true, EnableTrackAct = false, AllowCustomFields = true,
                        EnableTemplating = false, EnableCloning = false, EnableImportExport = false, EnableSocialSharing = false, IsPage = false,
                        CreatedByUserID = user.UserId, ModifiedByUserID = user.UserId
                    };
                    // SyncType 1 is given to LastName only; the change below sets both fields, so
                    // the stored record shows which one was applied.
                    foreach (string codeName in new[] { "LastName", "FirstName" })
                    {
                        platformContact.Field.Add(new FieldEntity
                        {
                            ID = Guid.NewGuid(), ClientID = Guid.NewGuid(), FieldTypeID = (int)CustFieldType.SingleString, DisplayName = codeName, CodeName = codeName,
                            IsSystemField = false, IsReadOnly = false, IsNullable = true, IsActive = true, CanSearch = true, IsPlugin = false, IsFieldMap = false,
                            SyncType = codeName == "LastName" ? 1 : 0, IsRequiredForPageLayout = false, CreatedByUserID = user.UserId, ModifiedByUserID = user.UserId
                        });
                    }
                    Assert.True(DataManager.Instance.SavePlatformEntity(platformContact));
                    // Saved first with FirstName "Ada" and LastName "Lovelace", so changed and
                    // unchanged fields can be told apart after the sync.
                    var contact = new Client.ContactEntity(Guid.NewGuid()) { RecordName = "Ada Lovelace", LocationId = user.LocationId, FirstName = "Ada", LastName = "Lovelace" };
                    DataManager.Instance.SaveObjectRecord(contact, null, null, null, null);

                    // The change names the object by code name, links it to the platform object,
                    // and carries the record's ID with Edited status, so it applies to the
                    // existing contact.
                    var change = new SyteVio.G4Server.G4ServiceInterface.cObject("Contact", null) { PlatformObject_Id = platformContact.ID };
                    change.ID = contact.ID;
                    change.DataChangeStatus = (int)DataChangeStatus.Edited;
                    change.SetValue("LastName", "King");
                    change.SetValue("FirstName", "Augusta");
                    // One change gives one result; a failure shows the result's ErrorMessage.
                    DataSaveResult saved = Assert.Single(DataManager.Instance.SyncSaveChanges(new[] { change }));
                    Assert.True(saved.Success, saved.ErrorMessage);

                    var stored = (Client.ContactEntity)DataManager.Instance.FetchEntity(new Client.ContactEntity(contact.ID), null);
                    // LastName goes from "Lovelace" to "King" because it syncs; FirstName stays
                    // "Ada" although the change carried "Augusta".
                    Assert.Equal(new[] { "King", "Ada" }, new[] { stored.LastName, stored.FirstName });
                });
        }

        /// <summary>
        /// Install and uninstall end with their add-ins, after the objects' work; under Mono, which ships no System.AddIn,
        /// that step fails (AddInEntity, see the README).
        /// </summary>
        private static void EndsAtTheAddInStep(Func<SaveDataResult> call)
        {
            var fault = Record.Exception(() => Assert.Equal(SaveDataResult.SaveDataErrors.Error_None, call().ErrorMessage)) as FaultException<ExceptionDetail>;
            // A fault counts as the add-in step only when its message names System.AddIn or its
            // stack trace contains DeleteAddIns.
            if (fault != null)
                Assert.True(fault.Detail.Message.Contains("System.AddIn") || fault.Detail.StackTrace.Contains("DeleteAddIns"), fault.Detail.Message);
        }

        /// <summary>Logs off and the user on anew, so that the session's organization data holds what changed.</summary>
        private static void Renew(OrganizationUser user)
        {
            // Logging off and clearing the id before LogOn makes the new session load the
            // organization's current objects and services.
            DataManager.Instance.LogOff();
            ContextPusher.SessionId = null;
            user.LogOn();
        }

        /// <summary>A custom object with its record name, added through DataManager; the session is renewed so that the organization's objects hold it.</summary>
        private static Client.ObjectEntity AddCustomObject(OrganizationUser user)
        {
            // Eight hex characters of a new Guid make the name unique on each call, for example
            // "Ticket3f9a0c12", so repeated runs on the shared catalog do not collide.
            string table = "Ticket" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var ticket = new Client.ObjectEntity(Guid.NewGuid())
            {
                Name = table, PluralName = table + "s", SchemaName = "Custom", TableName = table, ObjectType = 1, AccessLevel = 0, IsDeployed = true,
                EnableReports = true, EnableTrackAct = false, AllowCustomFields = true, EnableTemplating = false, EnableCloning = false,
                EnableImportExport = false, AllowOnlyOneRecord = false, EnableSocialSharing = false, IsPage = false
            };
            // ID becomes a non-nullable system primary key; RecordName is a nullable single string
            // of up to 100 characters.
            foreach (string codeName in new[] { "ID", "RecordName" })
            {
                ticket.Field.Add(new Client.FieldEntity(Guid.NewGuid())
                {
                    CodeName = codeName, DisplayName = codeName, FieldTypeID = (int)(codeName == "ID" ? CustFieldType.PrimaryKey : CustFieldType.SingleString),
                    IsSystemField = codeName == "ID", IsReadOnly = false, IsNullable = codeName != "ID", IsActive = true, CanSearch = true, MaxLength = 100,
                    IsPlugin = false, IsFieldMap = false, IsRequiredForPageLayout = false
                });
            }
            Assert.Equal(SaveDataResult.SaveDataErrors.Error_None, DataManager.Instance.AddCustObject(ticket).ErrorMessage);
            // Renewing lets later calls such as FindAvailablePackageItems and Publish see the new
            // object in the session.
            Renew(user);
            return ticket;
        }

        /// <summary>A service of the user's organization with a deployment available online, saved on the platform, then published with the object.</summary>
        private static ServiceEntity Publish(OrganizationUser user, Client.ObjectEntity obj)
        {
            var service = new ServiceEntity
            {
                Id = Guid.NewGuid(), CodeName = "Tickets", Name = "Tickets", OrganizationId = user.OrganizationId, IsManaged = false, IsNative = false,
                EnableSync = false, CreatedByUserId = user.UserId, ModifiedByUserId = user.UserId
            };
            // A single deployment with IsAvailableOnline set makes FetchAvailableServices list the
            // service.
            service.Deployment.Add(new DeploymentEntity
            {
                ID = Guid.NewGuid(), Version = "1.0", Status = 0, IsCertified = false, IsAvailableOnline = true, CreatedByUserId = user.UserId, ModifiedByUserId = user.UserId
            });
            Assert.True(DataManager.Instance.SavePlatformEntity(service));
            // The service is fetched again as the listing returns it, and that copy is what
            // CreatePlatformApplication receives and callers compare against.
            service = DataManager.Instance.FetchAvailableServices().Single(s => s.Id == service.Id);
            // The package lists only the given object, so the published application holds that one
            // object.
            DataManager.Instance.CreatePlatformApplication(service, new PackageInfo { ObjectIDs = new List<Guid> { obj.ID } });
            return service;
        }
    }
}
