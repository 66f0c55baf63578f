using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The organization server's jobs that go to the G4Platform service: through DataManager, DBServiceHost and the service stand-in.</summary>
    [Collection("RunningPrograms")]
    public class PlatformServiceJobsTests
    {
        /// <summary>Starts the stand-in and DBServiceHost, logs the user on through DataManager, runs the job and logs off.</summary>
        private static void LoggedOn(OrganizationUser user, Action job)
        {
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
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
                    string where = " WHERE ID = '" + user.OrganizationId + "'";
                    DataTable before = DataManager.Instance.ExecuteSQLPlatform("SELECT Name, DatabaseName FROM G4Platform.dbo.Organization" + where);
                    Assert.Equal("Acme", before.Rows[0]["Name"]);
                    Assert.Equal("G4Template", before.Rows[0]["DatabaseName"]);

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
                    var organizations = (EntityCollection<OrganizationEntity>)DataManager.Instance.FetchEntityCollectionPlatForm(
                        new EntityCollection<OrganizationEntity>(), new RelationPredicateBucket(OrganizationFields.ID == user.OrganizationId));
                    Assert.Equal("Acme", Assert.Single(organizations).Name);
                });
        }

        [Fact]
        public void AServiceSavedWithAnOnlineDeploymentIsListedByFetchAvailableServices()
        {
            OrganizationUser user = OrganizationUser.Insert();
            LoggedOn(user, () =>
                {
                    var service = new ServiceEntity
                    {
                        Id = Guid.NewGuid(), CodeName = "Tickets", Name = "Tickets", OrganizationId = user.OrganizationId, IsManaged = false, IsNative = false,
                        EnableSync = false, CreatedByUserId = user.UserId, ModifiedByUserId = user.UserId
                    };
                    var deployment = new DeploymentEntity
                    {
                        ID = Guid.NewGuid(), Version = "1.0", Status = 0, IsCertified = false, IsAvailableOnline = true,
                        CreatedByUserId = user.UserId, ModifiedByUserId = user.UserId
                    };
                    service.Deployment.Add(deployment);
                    Assert.True(DataManager.Instance.SavePlatformEntity(service));

                    ServiceEntity listed = Assert.Single(DataManager.Instance.FetchAvailableServices(), s => s.Id == service.Id);
                    Assert.Equal(deployment.ID, Assert.Single(listed.Deployment).ID);
                    Assert.False(listed.IsInstalledOnClient);
                });
        }
    }
}
