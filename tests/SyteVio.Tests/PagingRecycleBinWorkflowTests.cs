/*
 * Runs DataManager jobs end to end against the DBServiceHost and platform service processes: paged
 * fetches, deleting into the recycle bin and restoring from it, asynchronous workflows fired by a
 * saved contact, and a custom object whose record name is an auto number. Each test goes through
 * AsLoggedOnUser. It inserts a fresh organization user, starts both programs, logs that user on
 * and runs the job, then logs off and deactivates the new-contact workflows even when the job
 * fails. Names built from a fresh Guid keep one run's rows apart from those of other runs.
 */
using System;
using System.Linq;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The jobs whose scopes meet Mono's SqlClient, as a user runs them: DBServiceHost started, the user
    /// logged on, DataManager's calls through the channel, over the objects the schema ships.
    /// </summary>
    [Collection("RunningPrograms")]
    public class PagingRecycleBinWorkflowTests
    {
        /// <summary>
        /// The user rows are inserted before either program starts. The programs are disposed,
        /// which kills them, when the call that runs the job returns.
        /// </summary>
        private static void AsLoggedOnUser(Action<OrganizationUser> job)
        {
            OrganizationUser user = OrganizationUser.Insert();
            // The platform service starts first and DBServiceHost second. The nested using blocks
            // dispose them in reverse order.
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    user.LogOn();
                    try { job(user); }
                    finally
                    {
                        // Logging off and clearing ContextPusher.SessionId leaves no session
                        // behind for the next test to log on over.
                        DataManager.Instance.LogOff();
                        ContextPusher.SessionId = null;
                        // The workflows on new contacts end with their test: later jobs' contacts don't run them.
                        OrganizationUser.Execute("UPDATE [G4Template].[Framework].[WorkFlow] SET [Active] = 0 WHERE [Name] LIKE '%for each new contact'");
                    }
                });
            }
        }

        private static AccountEntity SaveAccount(OrganizationUser user, string name)
        {
            // The account takes its name, a rating and the user's location. The entity that
            // DataManager returns is kept because its ID is what later fetches and the recycle bin
            // match on.
            return (AccountEntity)DataManager.Instance.SaveEntity(new AccountEntity { Name = name, RecordName = name, Rating = "Hot", LocationId = user.LocationId });
        }

        /// <summary>The records of the entity's table that match the filter, fetched through DataManager.</summary>
        private static EntityCollection<T> Fetch<T>(IPredicate filter, IPrefetchPath2 prefetch = null) where T : CommonEntityBase
        {
            // Wraps the filter in a RelationPredicateBucket and passes null for the sort and 0 as
            // the last argument. The prefetch path, when given, loads related entities with the
            // rows, and the result is cast back to the requested collection type.
            return (EntityCollection<T>)DataManager.Instance.FetchEntityCollection(new EntityCollection<T>(), new RelationPredicateBucket(filter), null, prefetch, 0);
        }

        [Fact]
        public void AnEntityCollectionPageHoldsItsRowsAndTheTotalRowCount()
        {
            AsLoggedOnUser(user =>
            {
                // The fresh Guid in the prefix makes the LIKE filter below match only the five
                // accounts saved here.
                string prefix = "Page " + Guid.NewGuid().ToString("N") + " ";
                foreach (string name in new[] { "Ada", "Bea", "Cy", "Dee", "Eve" })
                    SaveAccount(user, prefix + name);

                // Five names sorted ascending, with 2 and 2 as the last two arguments. The
                // expected counts show 2 rows per page and page 2 asked for: 5 rows make 3 pages,
                // and page 2 holds the third and fourth names.
                PagingFetcherResult page = DataManager.Instance.FetchEntityCollectionPage(new EntityCollection<AccountEntity>(),
                    new RelationPredicateBucket(AccountFields.Name % (prefix + "%")), new SortExpression(AccountFields.Name | SortOperator.Ascending),
                    null, 0, null, 2, 2);

                Assert.Equal(5, page.TotalRecords);
                Assert.Equal(3, page.TotalPages);
                Assert.Equal(2, page.CurrentPage);
                // The prefix is cut off each name before comparing, so only the sorted short names
                // are checked.
                Assert.Equal(new[] { "Cy", "Dee" }, ((EntityCollection<AccountEntity>)page.PageData).Select(a => a.Name.Substring(prefix.Length)));
            });
        }

        [Fact]
        public void ADeletedRecordIsListedInTheRecycleBinAndRestoredWhole()
        {
            AsLoggedOnUser(user =>
            {
                AccountEntity account = SaveAccount(user, "Binned " + Guid.NewGuid().ToString("N"));
                // The delete is expected to leave an audit row that the recycle bin lists for this
                // user.
                Assert.True(DataManager.Instance.DeleteEntity(account));

                // Only the user's own location is selected, and page 1 is asked for.
                var locations = new EntityCollection<UserLocationEntity> { new UserLocationEntity { UserID = user.UserId, LocationID = user.LocationId } };
                PagingFetcherResult bin = DataManager.Instance.GetRecycleBinData(user.UserId, locations, 1);
                // Single on the row whose RowId is the account's ID picks this deletion out and
                // fails if it is missing or listed twice.
                AuditEntity deletion = ((EntityCollection<AuditEntity>)bin.PageData).Single(a => a.RowId == account.ID);
                Assert.Equal(account.Name, deletion.RecordName);

                // The restore takes the RecycleBin entity hanging off the audit row. An empty
                // error message and an empty ReturnCollection are what these assertions expect
                // from a successful restore.
                RecycleBinResult restored = DataManager.Instance.RestoreFromRecycleBin(new EntityCollection<RecycleBinEntity> { deletion.RecycleBin });
                Assert.Equal(string.Empty, restored.ActualErrorMessage);
                Assert.Empty(restored.ReturnCollection);
                AccountEntity back = Fetch<AccountEntity>(AccountFields.ID == account.ID).Single();
                // Name, rating and location are compared as one array, so a mismatch shows all
                // three values at once.
                Assert.Equal(new object[] { account.Name, account.Rating, user.LocationId }, new object[] { back.Name, back.Rating, back.LocationId });
                // Once restored, no recycle-bin row refers to that audit row any more.
                Assert.Empty(Fetch<RecycleBinEntity>(RecycleBinFields.AuditId == deletion.ID));
            });
        }

        [Fact]
        public void TheRecycleBinOfTwoSelectedLocationsPagesAndCountsTheDeletionsOfAll()
        {
            AsLoggedOnUser(user =>
            {
                AccountEntity account = SaveAccount(user, "Binned " + Guid.NewGuid().ToString("N"));
                Assert.True(DataManager.Instance.DeleteEntity(account));

                // The second location is a fresh Guid with no deletions. The bin's one row on one
                // page can therefore only come from the user's own location.
                var locations = new EntityCollection<UserLocationEntity>
                {
                    new UserLocationEntity { UserID = user.UserId, LocationID = user.LocationId },
                    new UserLocationEntity { UserID = user.UserId, LocationID = Guid.NewGuid() }
                };
                PagingFetcherResult bin = DataManager.Instance.GetRecycleBinData(user.UserId, locations, 1);
                Assert.Equal(account.ID, ((EntityCollection<AuditEntity>)bin.PageData).Single().RowId);
                Assert.Equal(new[] { 1, 1 }, new[] { bin.TotalRecords, bin.TotalPages });
            });
        }

        /// <summary>
        /// An asynchronous workflow on new contacts whose one action inserts an account with the values given (by code name).
        /// </summary>
        private static WorkFlowEntity SaveAccountOnNewContactWorkflow(string name, params string[] codeNamesAndValues)
        {
            // The prefetch path loads the Account object's Field collection, which the loop below
            // searches by code name.
            var path = new PrefetchPath2((int)EntityType.ObjectEntity) { ObjectEntity.PrefetchPathField };
            ObjectEntity account = Fetch<ObjectEntity>(ObjectFields.TableName == "Account", path).Single();
            ObjectEntity contact = Fetch<ObjectEntity>(ObjectFields.TableName == "Contact").Single();
            // The template describes an Account record, because ObjectId is the account object's
            // ID.
            var template = new TemplateEntity { ID = Guid.NewGuid(), Name = name, ObjectId = account.ID, TypeCode = 0, IsSystem = false };
            // The params array alternates code name and value, so it steps by two. Name, x,
            // RecordName, x gives two template values; an odd count would index past the end of
            // the array.
            for (int i = 0; i < codeNamesAndValues.Length; i += 2)
            {
                // Each value is stored binary-serialized. Single throws unless exactly one field
                // of the account object has that code name.
                template.TemplateValue.Add(new TemplateValueEntity
                {
                    ID = Guid.NewGuid(), FieldId = account.Field.Single(f => f.CodeName == codeNamesAndValues[i]).ID, Value = BinarySerializer.Serialize(codeNamesAndValues[i + 1])
                });
            }
            DataManager.Instance.SaveEntity(template);
            // The workflow belongs to the Contact object and fires on insert only, with every
            // other trigger off and IsSynchronous false.
            var workflow = new WorkFlowEntity
            {
                ID = Guid.NewGuid(), Object_Id = contact.ID, Name = name, IsSystem = false, OnInsert = true, OnUpdate = false,
                OnDelete = false, OnCriteriaMeet = false, OnCustomButtonClick = false, Frequency = false, Active = true, OnTime = false, Frequency2 = 0,
                IsSynchronous = false
            };
            // One rule whose one action inserts a record from the template saved above.
            var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Always", SeqOrder = 0 };
            rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.InsertRecord, TemplateId = template.ID });
            workflow.Rule.Add(rule);
            // SaveWorkFlow must report success. The returned entity keeps the IDs that the tests
            // later filter history and error occurrences by.
            Assert.True(DataManager.Instance.SaveWorkFlow(workflow, null, null, null, null));
            return workflow;
        }

        /// <summary>Fetches the rows until the background queue has written some (at most 30 seconds).</summary>
        private static EntityCollection<T> AwaitRows<T>(IPredicate filter) where T : CommonEntityBase
        {
            EntityCollection<T> rows = null;
            // Makes at most 60 tries, half a second apart, with the sleep before each fetch. If no
            // row ever comes it returns the last, empty collection, and the caller's Assert.Single
            // then fails.
            for (int i = 0; i < 60 && (rows == null || rows.Count == 0); i++)
            {
                Thread.Sleep(500);
                rows = Fetch<T>(filter);
            }
            return rows;
        }

        [Fact]
        public void AnAsynchronousWorkflowFiredByASaveInsertsItsRecordOnTheBackgroundQueue()
        {
            AsLoggedOnUser(user =>
            {
                string name = "Welcomed " + Guid.NewGuid().ToString("N");
                // Name and RecordName get the same fresh value so the account that the workflow
                // inserts can be found by name.
                WorkFlowEntity workflow = SaveAccountOnNewContactWorkflow("An account for each new contact", "Name", name, "RecordName", name);

                var saved = (ContactEntity)DataManager.Instance.SaveEntity(new ContactEntity { LastName = "Lovelace", RecordName = "Lovelace", LocationId = user.LocationId });

                // The background queue runs the workflow after the save has answered.
                EntityCollection<WorkFlowHistoryEntity> history = AwaitRows<WorkFlowHistoryEntity>(WorkFlowHistoryFields.WorkFlowId == workflow.ID);
                // Exactly one history row for this workflow is expected, and its RecordId must be
                // the saved contact's ID.
                Assert.Equal(saved.ID, Assert.Single(history).RecordId);
                Assert.Equal((int)TransactionType.Insert, history[0].TransactionType);
                // Exactly one account carries the workflow's name, so the action ran once.
                Assert.Single(Fetch<AccountEntity>(AccountFields.Name == name));
            });
        }

        [Fact]
        public void AWorkflowWhoseActionFailsLeavesAnErrorAndItsOccurrence()
        {
            AsLoggedOnUser(user =>
            {
                // An account without the Name that its table requires: the action's insert fails.
                WorkFlowEntity workflow = SaveAccountOnNewContactWorkflow("A nameless account for each new contact", "RecordName", "Nameless " + Guid.NewGuid().ToString("N"));

                DataManager.Instance.SaveEntity(new ContactEntity { LastName = "Babbage", RecordName = "Babbage", LocationId = user.LocationId });

                // The occurrence is looked up by the workflow's only action, whose ID was set
                // before the workflow was saved.
                WorkflowErrorOccuranceEntity occurrence = Assert.Single(AwaitRows<WorkflowErrorOccuranceEntity>(WorkflowErrorOccuranceFields.ActionId == workflow.Rule[0].Action[0].ID));
                // The error ID is a Guid placed inside the query text. A count of 1 means the
                // occurrence points at an error row that exists.
                Assert.Equal(1L, Convert.ToInt64(DataManager.Instance.ExecuteSQL("SELECT COUNT(*) FROM [KB].[Error] WHERE [ID] = '" + occurrence.ErrorID + "'").Rows[0][0]));
            });
        }

        [Fact]
        public void RecordsOfAnObjectWithAnAutoNumberRecordNameSaveWithTheNextFormattedNumbers()
        {
            AsLoggedOnUser(user =>
            {
                // Eight hex characters of a fresh Guid give a table name that earlier runs are
                // unlikely to have used.
                string table = "Receipt" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // The record name is an AutoNumber.
                ObjectEntity receipt = CustomObjects.Add(table, (int)CustFieldType.AutoNumber, "RCT-{0000}", 7);
                // A new log-on loads the organization's objects again, the new one with them.
                DataManager.Instance.LogOff();
                // The session id is cleared, as AsLoggedOnUser does, before logging on a second
                // time.
                ContextPusher.SessionId = null;
                // This log-on runs after the object was added, so the organization's objects load
                // with it.
                user.LogOn();
                // The location that the records name.
                user.InsertLocation();
                try
                {
                    // Hands the new object's fields to CustomFieldsHelper under the name of the
                    // table followed by Entity, before any record of it is built.
                    CustomFieldsHelper.TranslateToFieldInfo(table + "Entity", DataManager.Instance.GetObjectEntity(receipt.ID).Field);
                    // Two records are saved. With format RCT-{0000} and start 7, the assertion
                    // expects RCT-0007 and then RCT-0008.
                    for (int i = 0; i < 2; i++)
                    {
                        var record = new CustomObjectEntity(table, Guid.NewGuid());
                        record.SetNewFieldValue("LocationId", user.LocationId);
                        DataManager.Instance.SaveObjectRecord(record, null, null, null, null);
                    }
                    // Sorting by CreatedDate and then RecordName keeps number order even when both
                    // records share a creation time.
                    Assert.Equal(new[] { "RCT-0007", "RCT-0008" }, DataManager.Instance.ExecuteSQL("SELECT [RecordName] FROM [Custom].[" + table + "] ORDER BY [CreatedDate], [RecordName]")
                        .Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]));
                }
                finally
                {
                    // The organization keeps a single location for the other jobs.
                    Assert.True(DataManager.Instance.DeleteCustObject(receipt.ID));
                    // The location row that InsertLocation added is removed after the object.
                    user.DeleteLocation();
                }
            });
        }
    }
}
