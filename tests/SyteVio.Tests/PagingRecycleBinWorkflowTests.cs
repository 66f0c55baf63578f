using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The jobs whose scopes meet Mono's SqlClient (issue 21), as a user runs them: DBServiceHost started, the user
    /// logged on, DataManager's calls through the channel.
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

        /// <summary>
        /// The object (Framework.Object and its Framework.Field rows, ColumnNumber the field index) of an organization
        /// table, which the organization's cache loads at log-on; the rows are deleted when the job is done.
        /// </summary>
        private static Guid InsertObject(List<Guid> inserted, OrganizationUser user, CommonEntityBase entity, string table, params string[] codeNames)
        {
            var objectId = Guid.NewGuid();
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Object] ([ID], [Name], [PluralName], [SchemaName], [TableName], [ObjectType], [AccessLevel], " +
                "[IsDeployed], [EnableReports], [EnableTrackAct], [AllowCustomFields], [EnableTemplating], [EnableCloning], [EnableImportExport], [CreatedByUserID], " +
                "[ModifiedByUserID], [AllowOnlyOneRecord], [EnableSocialSharing], [IsPage]) VALUES (@p0, @p1, @p2, 'Custom', @p1, 1, 1, 1, 1, 0, 1, 0, 0, 0, @p3, @p3, 0, 0, 0)",
                objectId, table, table + "s", user.UserId);
            inserted.Add(objectId);
            foreach (string codeName in codeNames)
            {
                int type = (int)(codeName == "ID" ? CustFieldType.PrimaryKey : codeName == "LocationId" ? CustFieldType.PredefinedLocationName : CustFieldType.SingleString);
                OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Field] ([ID], [FieldTypeID], [Object_ID], [DisplayName], [CodeName], [IsSystemField], [IsReadOnly], " +
                    "[IsNullable], [IsActive], [CanSearch], [ColumnNumber], [CreatedByUserID], [ModifiedByUserID], [IsPlugin], [IsFieldMap], [IsRequiredForPageLayout]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p3, 0, 0, 1, 1, 1, @p4, @p5, @p5, 0, 0, 0)", Guid.NewGuid(), type, objectId, codeName, entity.Fields[codeName].FieldIndex, user.UserId);
            }
            return objectId;
        }

        private static void DeleteObjects(List<Guid> inserted)
        {
            foreach (Guid objectId in inserted)
            {
                OrganizationUser.Execute("DELETE FROM [G4Template].[Framework].[Field] WHERE [Object_ID] = @p0", objectId);
                OrganizationUser.Execute("DELETE FROM [G4Template].[Framework].[Object] WHERE [ID] = @p0", objectId);
            }
        }

        private static AccountEntity SaveAccount(OrganizationUser user, string name)
        {
            return (AccountEntity)DataManager.Instance.SaveEntity(new AccountEntity { Name = name, RecordName = name, Rating = "Hot", LocationId = user.LocationId });
        }

        [Fact]
        public void AnEntityCollectionPageHoldsItsRowsAndTheTotalRowCount()
        {
            AsLoggedOnUser(user =>
            {
                string prefix = "Page " + Guid.NewGuid().ToString("N") + " ";
                foreach (string name in new[] { "Ada", "Bea", "Cy", "Dee", "Eve" })
                    SaveAccount(user, prefix + name);

                // No filter (a predicate in the bucket can't cross the channel under Mono yet): the page size that
                // makes three pages of the whole table.
                int total = DataManager.Instance.GetEntityCollectionSize(new EntityCollection<AccountEntity>(), null);
                int rowsPerPage = (total + 2) / 3;
                PagingFetcherResult page = DataManager.Instance.FetchEntityCollectionPage(new EntityCollection<AccountEntity>(), null,
                    new SortExpression(AccountFields.Name | SortOperator.Ascending), null, 0, null, rowsPerPage, 2);

                Assert.NotNull(page);
                Assert.Equal(total, page.TotalRecords);
                Assert.Equal(3, page.TotalPages);
                Assert.Equal(2, page.CurrentPage);
                var rows = (EntityCollection<AccountEntity>)page.PageData;
                Assert.Equal(rowsPerPage, rows.Count);
            });
        }
        [Fact]
        public void AnAsynchronousWorkflowFiredByASaveInsertsItsRecordOnTheBackgroundQueue()
        {
            OrganizationUser user = OrganizationUser.Insert();
            var objects = new List<Guid>();
            try
            {
                Guid contact = InsertObject(objects, user, new ContactEntity(), "Contact", "ID", "LastName", "RecordName", "LocationId");
                Guid account = InsertObject(objects, user, new AccountEntity(), "Account", "ID", "Name", "RecordName", "LocationId");
                using (RunningProgram.PlatformService())
                using (RunningProgram.DBServiceHost())
                {
                    MonoWebConfiguration.OnOwnThread(() => { try { Body(); } catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> f) { throw new Exception("DEBUG " + f.Detail.StackTrace + " INNER " + f.Detail.InnerException); } });
                    void Body()
                    {
                        user.LogOn();
                        string name = "Welcomed " + Guid.NewGuid().ToString("N");
                        var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Welcome account", ObjectId = account, TypeCode = 0, IsSystem = false };
                        FieldEntity nameField = DataManager.Instance.FetchEntity(new ObjectEntity(account), new PrefetchPath2((int)EntityType.ObjectEntity) { ObjectEntity.PrefetchPathField }) is ObjectEntity obj
                            ? obj.Field.Single(f => f.CodeName == "Name") : null;
                        template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = nameField.ID, Value = BinarySerializer.Serialize(name) });
                        DataManager.Instance.SaveEntity(template);
                        var workflow = new WorkFlowEntity
                        {
                            ID = Guid.NewGuid(), Object_Id = contact, Name = "An account for each new contact", IsSystem = false, OnInsert = true, OnUpdate = false, OnDelete = false,
                            OnCriteriaMeet = false, OnCustomButtonClick = false, Frequency = false, Active = true, OnTime = false, Frequency2 = 0, IsSynchronous = false
                        };
                        var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Always", SeqOrder = 0 };
                        rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.InsertRecord, TemplateId = template.ID });
                        workflow.Rule.Add(rule);
                        Assert.True(DataManager.Instance.SaveWorkFlow(workflow, null, null, null, null));

                        var saved = (ContactEntity)DataManager.Instance.SaveEntity(new ContactEntity { ID = Guid.NewGuid(), LastName = "Lovelace", RecordName = "Lovelace", LocationId = user.LocationId });

                        // The background queue runs the workflow after the save's reply.
                        var accounts = new EntityCollection<AccountEntity>();
                        var history = new EntityCollection<WorkFlowHistoryEntity>();
                        for (int i = 0; i < 60 && (accounts.Count == 0 || history.Count == 0); i++)
                        {
                            Thread.Sleep(500);
                            accounts = (EntityCollection<AccountEntity>)DataManager.Instance.FetchEntityCollection(new EntityCollection<AccountEntity>(), null);
                            accounts = new EntityCollection<AccountEntity>(accounts.Where(a => a.Name == name).ToList());
                            history = (EntityCollection<WorkFlowHistoryEntity>)DataManager.Instance.FetchEntityCollection(new EntityCollection<WorkFlowHistoryEntity>(), null);
                            history = new EntityCollection<WorkFlowHistoryEntity>(history.Where(h => h.WorkFlowId == workflow.ID).ToList());
                        }
                        Assert.Single(accounts);
                        Assert.Equal(saved.ID, Assert.Single(history).RecordId);
                        Assert.Equal((int)TransactionType.Insert, history[0].TransactionType);
                        DataManager.Instance.LogOff();
                        ContextPusher.SessionId = null;
                    }
                }
            }
            finally
            {
                DeleteObjects(objects);
            }
        }
    }
}
