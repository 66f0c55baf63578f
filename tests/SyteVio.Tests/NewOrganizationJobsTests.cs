/*
 * Runs each job of a new organization as a freshly inserted user, after logging that user on
 * through DataManager with the platform service and DBServiceHost running. Most jobs save through
 * DataManager and then use FetchEntity with a new entity of the saved id to check what the server
 * stored, including values the job never set, such as the creator and the created date. The error
 * job queries the logged tables directly, and the sign-up job checks only what the two SignUp
 * calls return. A job that adds shared organization state deletes it again, so the other jobs see
 * an organization with one location.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared.DataDefinition;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The jobs of a new organization on the catalog the schema ships, with only the organization and its user inserted:
    /// the user logs on through DataManager against DBServiceHost, and the metadata, reference rows, defaults and
    /// procedures each job reads come from the schema files.
    /// </summary>
    [Collection("RunningPrograms")]
    public class NewOrganizationJobsTests
    {
        /// <summary>
        /// The user is inserted before the hosts start, and the hosts are disposed only after the
        /// job's thread has been joined.
        /// </summary>
        private static void AsNewOrganizationUser(Action<OrganizationUser> job)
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
                        // If the job fails, the finally block still clears the session, and
                        // OnOwnThread then rethrows the failure on the test's thread.
                        job(user);
                    }
                    finally
                    {
                        // The next host knows no session of this one.
                        ContextPusher.SessionId = null;
                    }
                });
            }
        }

        [Fact]
        public void AContactSavedAsAnObjectRecordIsFetchedBackWhole()
        {
            AsNewOrganizationUser(user =>
            {
                var contact = new ContactEntity(Guid.NewGuid())
                {
                    RecordName = "Ada Lovelace", LocationId = user.LocationId, FirstName = "Ada", LastName = "Lovelace",
                    Email = "ada@example.org", Birthdate = new DateTime(1815, 12, 10), HomePhone_NoSpace = "5550100"
                };
                // The test sets no creator, so the save must fill CreatedByUserID with the
                // logged-on user; the assertion below checks that.
                DataManager.Instance.SaveObjectRecord(contact, null, null, null, null);

                var stored = (ContactEntity)DataManager.Instance.FetchEntity(new ContactEntity(contact.ID), null);
                // All eight values are compared as one array, so a mismatch shows every stored
                // value at once.
                Assert.Equal(new object[] { "Ada Lovelace", user.LocationId, "Ada", "Lovelace", "ada@example.org", new DateTime(1815, 12, 10), "5550100", user.UserId },
                    new object[] { stored.RecordName, stored.LocationId, stored.FirstName, stored.LastName, stored.Email, stored.Birthdate, stored.HomePhone_NoSpace, stored.CreatedByUserID });
            });
        }

        [Fact]
        public void ANewLocationIsAddedWithItsAddressAndEveryoneProfile()
        {
            AsNewOrganizationUser(user =>
            {
                var address = new AddressEntity { Street = "1 Main Street", City = "Springfield", PostalCode = "12345" };
                var location = new LocationEntity(Guid.NewGuid()) { Name = "Springfield", OwnerUserID = user.UserId, LocationLicenses = 1, UserLicenses = 5, LanguageID = 1, Active = true };
                // A true result means the location was added; the address is saved along with it
                // and linked through the location's Address id.
                Assert.True(DataManager.Instance.AddNewLocation(location, address, user.UserId, false));

                var stored = (LocationEntity)DataManager.Instance.FetchEntity(new LocationEntity(location.ID), null);
                Assert.Equal("Springfield", stored.Name);
                // The address is fetched by the id the stored location holds, which proves the
                // link was made.
                Assert.Equal("1 Main Street", ((AddressEntity)DataManager.Instance.FetchEntity(new AddressEntity(stored.Address.Value), null)).Street);
                // The organization keeps a single location for the other jobs.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Custom].[Location] WHERE [ID] = @p0", location.ID);
            });
        }

        [Fact]
        public void AChartIsSavedAndFetchedBack()
        {
            AsNewOrganizationUser(user =>
            {
                var chart = new ChartEntity(Guid.NewGuid()) { Title = "Contacts by city", SummaryFieldId = Guid.NewGuid(), Type = 1, ReportId = Guid.NewGuid(), LegendPosition = 0, IsChart3d = false };
                DataManager.Instance.SaveEntity(chart);

                var stored = (ChartEntity)DataManager.Instance.FetchEntity(new ChartEntity(chart.ID), null);
                Assert.Equal("Contacts by city", stored.Title);
                // The test never sets CreatedDate, so the save fills it, and it must fall on
                // today's UTC date.
                Assert.Equal(DateTime.UtcNow.Date, stored.CreatedDate.Date);
            });
        }

        [Fact]
        public void ALoggedErrorIsStoredWithItsOccurrence()
        {
            AsNewOrganizationUser(user =>
            {
                // The Guid makes the description unique, so the query below finds exactly this
                // test's error.
                string message = "Disk full " + Guid.NewGuid();
                try
                {
                    // The exception is thrown and caught so that LogError receives it with a stack
                    // trace, as a thrown exception carries.
                    throw new InvalidOperationException(message);
                }
                catch (InvalidOperationException ex)
                {
                    DataManager.Instance.LogError(ex);
                }

                DataTable errors = DataManager.Instance.ExecuteSQL("SELECT e.[ErrorType], o.[SystemState] FROM [KB].[Error] e INNER JOIN [KB].[ErrorOccurance] o ON o.[Error] = e.[ID] " +
                    "WHERE e.[Description] = '" + message + "'");
                DataRow error = Assert.Single(errors.Rows.Cast<DataRow>());
                Assert.Equal("System.InvalidOperationException", error["ErrorType"]);
                // The occurrence records the catalog name and the logged-on username as its system
                // state.
                Assert.Equal("G4Template - " + user.Username, error["SystemState"]);
            });
        }

        [Fact]
        public void ASignUpMakesANewContactAndASecondSignUpWithTheSameEmailFindsIt()
        {
            AsNewOrganizationUser(user =>
            {
                // A unique email guarantees that the first sign-up cannot match an existing
                // contact.
                string email = "grace" + Guid.NewGuid().ToString("N") + "@example.org";
                // Both sign-ups use this one delegate, so the second sends exactly the same values
                // and options.
                Func<SignupResult> signUp = () => DataManager.Instance.SignUp(
                    new Dictionary<string, string> { { "FirstName", "Grace" }, { "LastName", "Hopper" }, { "Email", email }, { "RecordName", "Grace Hopper " + email }, { "LocationId", user.LocationId.ToString() } },
                    new SignupOptions { OrganizationID = user.OrganizationId, TableNameForNewRecord = "Contact", PrimaryTableNames = new List<string> { "Contact" } });
                SignupResult result = signUp();

                Assert.Null(result.ErrorMessage);
                Assert.True(result.IsNewRecord);
                var stored = (ContactEntity)DataManager.Instance.FetchEntity(new ContactEntity(result.RecordID), null);
                Assert.Equal("Hopper", stored.LastName);
                Assert.Equal(email, stored.Email);

                // The contact's Email field (of the Email type) finds the returning contact.
                SignupResult again = signUp();
                Assert.Null(again.ErrorMessage);
                // The second call matches the existing contact by its email, so it creates no
                // record and returns the first record's id.
                Assert.False(again.IsNewRecord);
                Assert.Equal(result.RecordID, again.RecordID);
            });
        }
    }
}
