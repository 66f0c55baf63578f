/*
 * Checks that a logged-on user's call still succeeds after the sign-up install logs its own
 * session on and off. The test inserts a user, a Signup row with the user's credentials and
 * organization, and a Contact row. It then runs the install and a file upload against the running
 * BlobStorage, PlatformService and DBServiceHost programs, on a thread of their own.
 */
using System;
using System.Configuration;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The sign-up's install, which logs a session of its own on and off, beside a user who is logged on, through DataManager against DBServiceHost.</summary>
    [Collection("RunningPrograms")]
    public class SignupInstallSessionTests
    {
        [Fact]
        public void ALoggedOnUsersCallStillWorksAfterTheSignupsInstall()
        {
            OrganizationUser user = OrganizationUser.Insert();
            Guid signupId = Guid.NewGuid(), contactId = Guid.NewGuid();
            // The sign-up reuses the user's username, password and organization.
            OrganizationUser.Execute("INSERT INTO [G4Platform].[dbo].[Signup] ([ID], [Email], [Username], [Password], [OrganizationID]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                signupId, "ann@example.com", user.Username, user.Password, user.OrganizationId);
            // @p3 fills both user columns, and @p1 fills both RecordName and LastName.
            OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[Contact] ([ID], [RecordName], [LocationId], [CreatedByUserID], [ModifiedByUserID], [LastName]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p3, @p1)", contactId, "Smith", user.LocationId, user.UserId);
            using (RunningProgram.BlobStorage())
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    user.LogOn();
                    try
                    {
                        DataManager.Instance.InstallServiceForSignup(signupId);
                        // The "N" format gives the contact id as 32 hex digits with no hyphens,
                        // which makes the file name unique to the run.
                        Assert.True(DataManager.Instance.AddNewFileContent("Contact", contactId, "Website", new byte[] { 1, 2 }, "plan " + contactId.ToString("N") + ".bin"));
                    }
                    finally
                    {
                        // The static session id is cleared in finally, so it is cleared even after
                        // a failure.
                        ContextPusher.SessionId = null;
                    }
                });
            }
        }
    }
}
