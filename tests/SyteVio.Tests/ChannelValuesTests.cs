/*
 * Integration tests that start the platform service and DBServiceHost, log on a newly inserted
 * organization user, and call DataManager so that object-typed values cross the service channel
 * and come back. AsLoggedOnUser sets the order for every test. The user is inserted before the
 * programs start, the log-on and the test run inside MonoWcf.OnOwnThread, and the session id is
 * cleared afterward even when the test throws. Tests pick out their own rows by a random name
 * prefix, a new Guid or the user's location. Tests that add a custom object or a location remove
 * them in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Server.G4ServiceInterface;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The values that cross DBService's channel in object-typed members (predicates, boxed ids, a DataTable, key/value
    /// pairs, cObject's dictionaries), sent through DataManager by a logged-on user to a running DBServiceHost.
    /// </summary>
    [Collection("RunningPrograms")]
    public class ChannelValuesTests
    {
        /// <summary>
        /// Runs one test as a logged-on user while both programs run. The usings dispose in reverse
        /// order, so DBServiceHost stops before the platform service, and only after the thread's
        /// work has returned.
        /// </summary>
        private static void AsLoggedOnUser(Action<OrganizationUser> test)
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
                        test(user);
                    }
                    finally
                    {
                        // The next test's log-on must not carry this session.
                        G4Client.DBManager.ContextPusher.SessionId = null;
                    }
                });
            }
        }

        /// <summary>
        /// Saves one CategoryEntity per name, each under a new Guid key and in the user's location,
        /// with one SaveEntity call per name. An empty list saves nothing.
        /// </summary>
        private static void SaveCategories(OrganizationUser user, params string[] names)
        {
            foreach (string name in names)
                DataManager.Instance.SaveEntity(new CategoryEntity(Guid.NewGuid()) { Name = name, LocationID = user.LocationId });
        }

        [Fact]
        public void AFilteredFetchReturnsJustTheMatchingRows()
        {
            AsLoggedOnUser(user =>
            {
                // The first ten hex characters of a new Guid give a prefix that other rows are
                // unlikely to share. The equality filter below can then match only the "-b" row
                // saved here.
                string prefix = Guid.NewGuid().ToString("N").Substring(0, 10);
                SaveCategories(user, prefix + "-a", prefix + "-b");

                // The predicate bucket crosses the channel in an object-typed member. If it were
                // lost on the way, the fetch would return both rows and the single-row assertion
                // would fail.
                var bucket = new RelationPredicateBucket(CategoryFields.Name == prefix + "-b");
                var fetched = DataManager.Instance.FetchEntityCollection(new EntityCollection<CategoryEntity>(), bucket);

                Assert.Equal(new[] { prefix + "-b" }, fetched.Cast<CategoryEntity>().Select(c => c.Name));
            });
        }

        [Fact]
        public void TheCacheChangeOfASaveReachesTheSession()
        {
            AsLoggedOnUser(user =>
            {
                // This call's result is discarded. The assertion below expects the next call to
                // report exactly one change: the one from this save.
                DataManager.Instance.GetRefreshCacheInfo();
                string setting = "Channel" + Guid.NewGuid().ToString("N");
                DataManager.Instance.SaveEntity(new SetupEntity(setting) { Setup_Value = "1" });

                Collection<CacheChangeInfo> changes = DataManager.Instance.GetRefreshCacheInfo();

                CacheChangeInfo change = Assert.Single(changes);
                Assert.Equal(EntityType.SetupEntity, change.EntityType);
                // Ids is a collection of key/value pairs keyed by CacheIdType. Its setupName entry
                // must hold the new setting's name.
                Assert.Equal(setting, change.Ids.Single(id => id.Key == CacheIdType.setupName).Value);
            });
        }

        [Fact]
        public void AViewPageComesBackWithItsRows()
        {
            AsLoggedOnUser(user =>
            {
                SaveCategories(user, "Cy", "Ada", "Bea");
                // The WHERE clause limits the view to the user's location, so the paging counts
                // the three categories saved above.
                var sql = new SqlSelect
                {
                    SelectClause = "SELECT [ID], [Name]", FromClause = "FROM [Custom].[Category]",
                    WhereClause = "WHERE [LocationID] = '" + user.LocationId + "'", OrderByClause = "ORDER BY [Name]", FirstField = "Name"
                };

                // With two rows per page and the names sorted Ada, Bea, Cy, page 1 holds Ada and
                // Bea and page 2 holds Cy alone. That gives TotalRecords 3 and TotalPages ceil(3 /
                // 2) = 2.
                PagingFetcherResult page = DataManager.Instance.GetViewPage(sql, 2, 2);

                Assert.Equal(3, page.TotalRecords);
                Assert.Equal(2, page.TotalPages);
                // PageData is typed as object and must arrive as a DataTable for this cast.
                Assert.Equal(new[] { "Cy" }, ((DataTable)page.PageData).Rows.Cast<DataRow>().Select(r => (string)r["Name"]));

                // With the sorting cleared, the rows are numbered by the first field.
                sql.OrderByClause = string.Empty;
                page = DataManager.Instance.GetViewPage(sql, 2, 2);
                Assert.Equal(new[] { "Cy" }, ((DataTable)page.PageData).Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            });
        }

        [Fact]
        public void AStaleCopyDoesNotOverwriteANewerSave()
        {
            AsLoggedOnUser(user =>
            {
                var id = Guid.NewGuid();
                DataManager.Instance.SaveEntity(new CategoryEntity(id) { Name = "Old", LocationID = user.LocationId });
                // Both copies are fetched from the same stored version of the record before either
                // is changed.
                var first = (CategoryEntity)DataManager.Instance.FetchEntity(new CategoryEntity(id), null);
                var stale = (CategoryEntity)DataManager.Instance.FetchEntity(new CategoryEntity(id), null);

                first.Name = "First";
                DataManager.Instance.SaveEntity(first);
                stale.Name = "Stale";
                // Saving first has already replaced the stored version, so saving the older copy
                // must fail. The check below confirms the stored name is still "First".
                Assert.ThrowsAny<Exception>(() => DataManager.Instance.SaveEntity(stale));

                Assert.Equal("First", ((CategoryEntity)DataManager.Instance.FetchEntity(new CategoryEntity(id), null)).Name);
            });
        }

        [Fact]
        public void AViewPageGroupedDescendingListsTheGroupsDescending()
        {
            AsLoggedOnUser(user =>
            {
                SaveCategories(user, "Cy", "Ada", "Bea");
                var sql = new SqlSelect
                {
                    SelectClause = "SELECT [ID], [Name]", FromClause = "FROM [Custom].[Category]",
                    WhereClause = "WHERE [LocationID] = '" + user.LocationId + "'", OrderByClause = "ORDER BY [ID]", FirstField = "Name"
                };
                // The group field's DESC orders the groups even though ORDER BY names ID, so the
                // names come back Cy, Bea, Ada.
                sql.GroupingFieldNames.Add("[Name] DESC");

                // One page of three rows, the first page, holds all three categories.
                PagingFetcherResult page = DataManager.Instance.GetViewPage(sql, 3, 1);

                Assert.Equal(new[] { "Cy", "Bea", "Ada" }, ((DataTable)page.PageData).Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            });
        }

        [Fact]
        public void CreatedAndUpsertedCObjectsAreStored()
        {
            AsLoggedOnUser(user =>
            {
                var created = new cObject("Category", "SyteVio.G4Service.CustomObject");
                created.SetValue("Name", "Created");
                created.LocationId = user.LocationId;
                // Create returns one SaveResult per object. The result's ID is the new record's
                // key, which the upsert below targets.
                SaveResult createResult = Assert.Single(DataManager.Instance.Create(new[] { created }));
                Assert.True(createResult.Success, createResult.ErrorMessage);

                var upserted = new cObject("Category", "SyteVio.G4Service.CustomObject") { ID = createResult.ID };
                // The field is named in lower case here, yet the assertion expects the stored Name
                // to become "Upserted". Upsert must therefore match field names regardless of
                // case.
                upserted.SetValue("name", "Upserted");
                upserted.LocationId = user.LocationId;
                SaveResult upsertResult = Assert.Single(DataManager.Instance.Upsert(new[] { upserted }));
                Assert.True(upsertResult.Success, upsertResult.ErrorMessage);

                var stored = (CategoryEntity)DataManager.Instance.FetchEntity(new CategoryEntity(createResult.ID), null);
                Assert.Equal("Upserted", stored.Name);
            });
        }

        [Fact]
        public void AnUpdateWithAStaleRowVersionReturnsAConcurrencyErrorAndTheStoredRecord()
        {
            AsLoggedOnUser(user =>
            {
                var created = new cObject("Category", "SyteVio.G4Service.CustomObject");
                created.SetValue("Name", "Old");
                created.LocationId = user.LocationId;
                SaveResult createResult = Assert.Single(DataManager.Instance.Create(new[] { created }));
                // Each call builds a fresh copy that carries the row version returned by Create.
                // The first update succeeds and changes the stored version, so the second call,
                // carrying the same old version, is stale.
                Func<string, SaveResult> update = name =>
                {
                    var copy = new cObject("Category", "SyteVio.G4Service.CustomObject") { ID = createResult.ID, RowVersion = createResult.RowVersion };
                    copy.SetValue("Name", name);
                    return Assert.Single(DataManager.Instance.Update(new[] { copy }));
                };
                Assert.True(update("First").Success);

                SaveResult stale = update("Stale");

                // The stale result carries the concurrency code. Its ConflictingObject holds the
                // record as stored, whose Name is the first update's value.
                Assert.Equal(ErrorCodes.ConcurrencyException, stale.ErrorCode);
                Assert.Equal("First", stale.ConflictingObject.GetValue("Name"));
            });
        }

        [Fact]
        public void AnUpdateWithAnEmptyLocationKeepsTheStoredLocation()
        {
            AsLoggedOnUser(user =>
            {
                // An eight-character random suffix keeps the table name from clashing with tables
                // from other runs.
                string table = "Parcel" + Guid.NewGuid().ToString("N").Substring(0, 8);
                ObjectEntity parcel = CustomObjects.Add(table, (int)CustFieldType.SingleString, null, null);
                // A new log-on loads the organization's objects again, the new one with them.
                DataManager.Instance.LogOff();
                // Clearing the session id first makes this log-on start a new session instead of
                // carrying the previous one.
                G4Client.DBManager.ContextPusher.SessionId = null;
                user.LogOn();
                user.InsertLocation();
                try
                {
                    var created = new cObject(table, "SyteVio.G4Service.CustomObject");
                    created.SetValue("RecordName", "Parcel");
                    created.LocationId = user.LocationId;
                    SaveResult createResult = Assert.Single(DataManager.Instance.Create(new[] { created }));
                    // The update copy leaves LocationId null. The raw SQL check below reads the
                    // column directly to show the location given at create is still stored.
                    var updated = new cObject(table, "SyteVio.G4Service.CustomObject") { ID = createResult.ID, LocationId = null };
                    updated.SetValue("RecordName", "Renamed");

                    SaveResult updateResult = Assert.Single(DataManager.Instance.Update(new[] { updated }));

                    Assert.True(updateResult.Success, updateResult.ErrorMessage);
                    Assert.Equal(user.LocationId, DataManager.Instance.ExecuteSQL("SELECT [LocationId] FROM [Custom].[" + table + "] WHERE [RecordName] = 'Renamed'").Rows[0][0]);
                }
                finally
                {
                    // The finally block runs even when an assertion fails, so the custom object
                    // and the inserted location are always removed.
                    DataManager.Instance.DeleteCustObject(parcel.ID);
                    user.DeleteLocation();
                }
            });
        }

        [Fact]
        public void AnImageFileNamedWithAParentFolderIsSavedInTheOrganizationsImageFolder()
        {
            AsLoggedOnUser(user =>
            {
                // DBServiceHost's ImageUploadPath, under its build folder.
                string organization = Path.Combine(RunningProgram.RepoRoot, "DBServiceHost/bin/Debug/net48/ImageUpload/Data", user.OrganizationId.ToString());
                try
                {
                    Assert.Equal("127.0.0.1/Data/" + user.OrganizationId + "/Images/", DataManager.Instance.SaveImageFile(new byte[] { 137, 80, 78, 71 }, "../logo.png"));

                    Assert.True(File.Exists(Path.Combine(organization, "Images", "logo.png")));
                    Assert.False(File.Exists(Path.Combine(organization, "logo.png")));
                    // Looking up the same "../" name must find the file that was saved under
                    // Images.
                    Assert.True(DataManager.Instance.SameNameFoundOnServer("../logo.png"));
                }
                finally
                {
                    // The whole organization folder is deleted recursively, whatever the
                    // assertions found.
                    if (Directory.Exists(organization))
                        Directory.Delete(organization, true);
                }
            });
        }

        [Fact]
        public void TheMaxLengthOfAFieldNamedOrderIsTheLengthOfItsLongestValue()
        {
            AsLoggedOnUser(user =>
            {
                ObjectEntity shipment = CustomObjects.Add("Shipment", (int)CustFieldType.SingleString, null, null, "Order 4");
                user.InsertLocation();
                try
                {
                    // The row is inserted with raw SQL rather than through the service. Order is a
                    // SQL keyword, so the column name must stay bracketed.
                    OrganizationUser.Execute("INSERT INTO [G4Template].[Custom].[Shipment] ([ID], [RecordName], [LocationId], [CreatedDate], [CreatedByUserID], [ModifiedDate], " +
                        "[ModifiedByUserID], [Order]) VALUES (@p0, 'Parcel', @p1, GETDATE(), @p2, GETDATE(), @p2, 'ORD-12345')", Guid.NewGuid(), user.LocationId, user.UserId);

                    // 'ORD-12345' has nine characters, so the longest stored value in the Order
                    // column gives a maximum length of 9.
                    Assert.Equal(9, DataManager.Instance.GetMaxLength("Order", "Custom", "Shipment"));
                }
                finally
                {
                    DataManager.Instance.DeleteCustObject(shipment.ID);
                    user.DeleteLocation();
                }
            });
        }

        [Fact]
        public void AnImageUploadIsReadAndReachesTheBlobStorage()
        {
            AsLoggedOnUser(user =>
            {
                // A container that nobody created: whichever blob server answers, if any, the put fails after it is sent.
                var image = new KeyValuePair<string, byte[]>("missing" + Guid.NewGuid().ToString("N") + "/logo.png", new byte[] { 137, 80, 78, 71 });
                // The server's failure arrives as FaultException<ExceptionDetail>, whose Detail
                // carries the server-side stack trace. Finding PutBlob in that trace shows the
                // upload was read and passed on to blob storage before it failed.
                var fault = Assert.Throws<FaultException<ExceptionDetail>>(() =>
                    DataManager.Instance.UploadImageFileToAzure(new Collection<DataToSave> { new DataToSave(image, DataSaveAction.SaveAzureImage) }));

                Assert.Contains("AzureStorage.PutBlob", fault.Detail.StackTrace);
            });
        }
    }
}
