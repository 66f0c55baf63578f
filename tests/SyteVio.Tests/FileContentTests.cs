using System;
using System.Collections.ObjectModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>Files of records in blob storage, through DataManager against DBServiceHost and the blob storage stand-in.</summary>
    [Collection("RunningPrograms")]
    public class FileContentTests
    {
        [Fact]
        public void FilesOfARecordAreStoredListedAndDeletedInTheOrganizationsContainer()
        {
            // Each run gets a new organization user; its ids fill both inserted rows below.
            OrganizationUser user = OrganizationUser.Insert();
            Guid signupId = Guid.NewGuid(), contactId = Guid.NewGuid();
            // The organization's sign-up, whose install creates the container, and a contact of the organization.
            OrganizationUser.Execute("INSERT INTO [G4Platform].[dbo].[Signup] ([ID], [Email], [Username], [Password], [OrganizationID]) VALUES (@p0, @p1, @p2, @p3, @p4)",
                signupId, "ann@example.com", user.Username, user.Password, user.OrganizationId);
            // @p3 fills both the creator and the modifier with the user's id, and @p1 puts "Smith"
            // into both RecordName and LastName.
            OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[Contact] ([ID], [RecordName], [LocationId], [CreatedByUserID], [ModifiedByUserID], [LastName]) " +
                "VALUES (@p0, @p1, @p2, @p3, @p3, @p1)", contactId, "Smith", user.LocationId, user.UserId);
            // The store of the blob storage stand-in, which DBServiceHost lists.
            string store = ConfigurationManager.OpenExeConfiguration(Path.Combine(RunningProgram.RepoRoot, "stubs/BlobStorage/bin/Debug/net48/BlobStorageStandIn.exe"))
                .AppSettings.Settings["AzureBlobFolder"].Value;
            // The container is named by the organization id as 32 hex digits without hyphens, the
            // form the install is checked against on the disk.
            string container = user.OrganizationId.ToString("N");
            // The values 0 and 255 make the plan a binary file rather than text, so the byte
            // comparison below covers the full byte range.
            byte[] plan = { 0, 1, 2, 255 }, notes = Encoding.UTF8.GetBytes("notes");
            // Names no other record holds (AddNewFileContent numbers a name that another record of the table holds).
            string planName = "plan " + contactId.ToString("N") + ".bin", notesName = "notes " + contactId.ToString("N") + ".txt";
            // The blob storage starts first and DBServiceHost last, and they are disposed in
            // reverse order.
            using (RunningProgram.BlobStorage())
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                // A failure inside the action comes back as an exception whose message and inner
                // exception are those of the failure.
                MonoWcf.OnOwnThread(() =>
                {
                    // The sign-up's install, before its user logs on.
                    SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast;
                    // This must come before any use of DataManager.Instance.
                    DataManager.InitDataManager(ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
                    DataManager.Instance.InstallServiceForSignup(signupId);
                    Assert.True(Directory.Exists(Path.Combine(store, container)));
                    user.LogOn();
                    try
                    {
                        Assert.True(DataManager.Instance.AddNewFileContent("Contact", contactId, "Website", plan, planName));
                        Assert.True(DataManager.Instance.AddNewFileContent("Contact", contactId, "Description", notes, notesName));
                        // With an empty field name the file is refused, and the two-name listing
                        // below confirms that nothing called "refused.txt" was stored.
                        Assert.False(DataManager.Instance.AddNewFileContent("Contact", contactId, "", notes, "refused.txt"));

                        // Ordering by name puts "notes …" before "plan …", so paths[0] is the
                        // notes and paths[1] is the plan.
                        var listed = DataManager.Instance.GetImageListFromAzure(container + "/attachments").OrderBy(blob => blob.Key).ToList();
                        Assert.Equal(new[] { notesName, planName }, listed.Select(blob => blob.Key));
                        // The address path without its leading slash is
                        // container/attachments/name, relative to the store. It is unescaped
                        // because the space in each name appears as %20.
                        string[] paths = listed.Select(blob => new Uri(blob.Value).AbsolutePath.TrimStart('/')).ToArray();
                        Assert.Equal(notes, File.ReadAllBytes(Path.Combine(store, Uri.UnescapeDataString(paths[0]))));
                        Assert.Equal(plan, File.ReadAllBytes(Path.Combine(store, Uri.UnescapeDataString(paths[1]))));

                        // Each listed path becomes a delete request, and all of them are sent in
                        // one collection.
                        DataManager.Instance.UploadImageFileToAzure(new Collection<DataToSave>(paths.Select(path => new DataToSave(path, DataSaveAction.DeleteAzureBlob)).ToList()));
                        Assert.Empty(DataManager.Instance.GetImageListFromAzure(container + "/attachments"));
                        // Beyond the empty listing, the plan's file must also be gone from the
                        // disk.
                        Assert.False(File.Exists(Path.Combine(store, Uri.UnescapeDataString(paths[1]))));
                    }
                    finally
                    {
                        // The next host knows no session of this one.
                        ContextPusher.SessionId = null;
                    }
                });
            }
        }
    }
}
