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
    /// The jobs whose scopes meet Mono's SqlClient (issue 21), as a user runs them: DBServiceHost started, the user
    /// logged on, DataManager's calls through the channel, over the objects the schema ships.
    /// </summary>
    [Collection("RunningPrograms")]
    public class PagingRecycleBinWorkflowTests
    {
        private static void AsLoggedOnUser(Action<OrganizationUser> job)
        {
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    user.LogOn();
                    try { job(user); }
                    finally { DataManager.Instance.LogOff(); ContextPusher.SessionId = null; }
                });
            }
        }

        private static AccountEntity SaveAccount(OrganizationUser user, string name)
        {
            return (AccountEntity)DataManager.Instance.SaveEntity(new AccountEntity { Name = name, RecordName = name, Rating = "Hot", LocationId = user.LocationId });
        }

        /// <summary>The records of the entity's table that match the filter, fetched through DataManager.</summary>
        private static EntityCollection<T> Fetch<T>(IPredicate filter, IPrefetchPath2 prefetch = null) where T : CommonEntityBase
        {
            return (EntityCollection<T>)DataManager.Instance.FetchEntityCollection(new EntityCollection<T>(), new RelationPredicateBucket(filter), null, prefetch, 0);
        }

        [Fact]
        public void AnEntityCollectionPageHoldsItsRowsAndTheTotalRowCount()
        {
            AsLoggedOnUser(user =>
            {
                string prefix = "Page " + Guid.NewGuid().ToString("N") + " ";
                foreach (string name in new[] { "Ada", "Bea", "Cy", "Dee", "Eve" })
                    SaveAccount(user, prefix + name);

                PagingFetcherResult page = DataManager.Instance.FetchEntityCollectionPage(new EntityCollection<AccountEntity>(),
                    new RelationPredicateBucket(AccountFields.Name % (prefix + "%")), new SortExpression(AccountFields.Name | SortOperator.Ascending),
                    null, 0, null, 2, 2);

                Assert.Equal(5, page.TotalRecords);
                Assert.Equal(3, page.TotalPages);
                Assert.Equal(2, page.CurrentPage);
                Assert.Equal(new[] { "Cy", "Dee" }, ((EntityCollection<AccountEntity>)page.PageData).Select(a => a.Name.Substring(prefix.Length)));
            });
        }

        [Fact]
        public void ADeletedRecordIsListedInTheRecycleBinAndRestoredWhole()
        {
            AsLoggedOnUser(user =>
            {
                AccountEntity account = SaveAccount(user, "Binned " + Guid.NewGuid().ToString("N"));
                Assert.True(DataManager.Instance.DeleteEntity(account));

                var locations = new EntityCollection<UserLocationEntity> { new UserLocationEntity { UserID = user.UserId, LocationID = user.LocationId } };
                PagingFetcherResult bin = DataManager.Instance.GetRecycleBinData(user.UserId, locations, 1);
                AuditEntity deletion = ((EntityCollection<AuditEntity>)bin.PageData).Single(a => a.RowId == account.ID);
                Assert.Equal(account.Name, deletion.RecordName);

                RecycleBinResult restored = DataManager.Instance.RestoreFromRecycleBin(new EntityCollection<RecycleBinEntity> { deletion.RecycleBin });
                Assert.Equal(string.Empty, restored.ActualErrorMessage);
                Assert.Empty(restored.ReturnCollection);
                AccountEntity back = Fetch<AccountEntity>(AccountFields.ID == account.ID).Single();
                Assert.Equal(new object[] { account.Name, account.Rating, user.LocationId }, new object[] { back.Name, back.Rating, back.LocationId });
                Assert.Empty(Fetch<RecycleBinEntity>(RecycleBinFields.AuditId == deletion.ID));
            });
        }

        [Fact]
        public void AnAsynchronousWorkflowFiredByASaveInsertsItsRecordOnTheBackgroundQueue()
        {
            AsLoggedOnUser(user =>
            {
                var path = new PrefetchPath2((int)EntityType.ObjectEntity) { ObjectEntity.PrefetchPathField };
                ObjectEntity account = Fetch<ObjectEntity>(ObjectFields.TableName == "Account", path).Single();
                ObjectEntity contact = Fetch<ObjectEntity>(ObjectFields.TableName == "Contact").Single();
                string name = "Welcomed " + Guid.NewGuid().ToString("N");
                var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Welcome account", ObjectId = account.ID, TypeCode = 0, IsSystem = false };
                foreach (string codeName in new[] { "Name", "RecordName" })
                {
                    template.TemplateValue.Add(new TemplateValueEntity
                    {
                        ID = Guid.NewGuid(), FieldId = account.Field.Single(f => f.CodeName == codeName).ID, Value = BinarySerializer.Serialize(name)
                    });
                }
                DataManager.Instance.SaveEntity(template);
                var workflow = new WorkFlowEntity
                {
                    ID = Guid.NewGuid(), Object_Id = contact.ID, Name = "An account for each new contact", IsSystem = false, OnInsert = true, OnUpdate = false,
                    OnDelete = false, OnCriteriaMeet = false, OnCustomButtonClick = false, Frequency = false, Active = true, OnTime = false, Frequency2 = 0,
                    IsSynchronous = false
                };
                var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Always", SeqOrder = 0 };
                rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.InsertRecord, TemplateId = template.ID });
                workflow.Rule.Add(rule);
                Assert.True(DataManager.Instance.SaveWorkFlow(workflow, null, null, null, null));

                var saved = (ContactEntity)DataManager.Instance.SaveEntity(new ContactEntity { LastName = "Lovelace", RecordName = "Lovelace", LocationId = user.LocationId });

                // The background queue runs the workflow after the save has answered.
                EntityCollection<WorkFlowHistoryEntity> history = null;
                for (int i = 0; i < 60 && (history == null || history.Count == 0); i++)
                {
                    Thread.Sleep(500);
                    history = Fetch<WorkFlowHistoryEntity>(WorkFlowHistoryFields.WorkFlowId == workflow.ID);
                }
                Assert.Equal(saved.ID, Assert.Single(history).RecordId);
                Assert.Equal((int)TransactionType.Insert, history[0].TransactionType);
                Assert.Single(Fetch<AccountEntity>(AccountFields.Name == name));
            });
        }
    }
}
