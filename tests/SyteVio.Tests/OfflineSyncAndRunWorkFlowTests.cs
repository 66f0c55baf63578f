using System;
using System.Configuration;
using System.Data.SqlClient;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The offline sync service's run and a workflow run on demand, through DataManager against DBServiceHost.</summary>
    public class OfflineSyncAndRunWorkFlowTests
    {
        private static object Scalar(string sql, params object[] values)
        {
            using (var connection = new SqlConnection(string.Format(ConfigurationManager.AppSettings["Main.ConnectionString"], "sa")))
            using (var command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        /// <summary>The Contact object and its Description field, unless the catalog has them (issue 20 ships them).</summary>
        private static Guid ContactDescriptionField(OrganizationUser user)
        {
            Guid objectId = Guid.NewGuid();
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Object] ([ID], [Name], [PluralName], [SchemaName], [TableName], [ObjectType], [AccessLevel], [IsDeployed], " +
                "[EnableReports], [EnableTrackAct], [AllowCustomFields], [EnableTemplating], [EnableCloning], [EnableImportExport], [CreatedByUserID], [ModifiedByUserID], " +
                "[AllowOnlyOneRecord], [EnableSocialSharing], [IsPage]) SELECT @p0, 'Contact', 'Contacts', 'Custom', 'Contact', 1, 1, 1, 1, 0, 0, 0, 0, 0, @p1, @p1, 0, 0, 0 " +
                "WHERE NOT EXISTS (SELECT 1 FROM [G4Template].[Framework].[Object] WHERE [TableName] = 'Contact')", objectId, user.UserId);
            int column = 0;
            foreach (var field in new[] { Tuple.Create("ID", CustFieldType.PrimaryKey), Tuple.Create("Description", CustFieldType.SingleString) })
                OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Field] ([ID], [FieldTypeID], [Object_ID], [DisplayName], [CodeName], [IsSystemField], [IsReadOnly], " +
                    "[IsNullable], [IsActive], [CanSearch], [ColumnNumber], [CreatedByUserID], [ModifiedByUserID], [IsPlugin], [IsFieldMap], [IsRequiredForPageLayout]) " +
                    "SELECT @p0, @p1, @p2, @p3, @p3, 0, 0, 1, 1, 1, @p4, @p5, @p5, 0, 0, 0 WHERE EXISTS (SELECT 1 FROM [G4Template].[Framework].[Object] WHERE [ID] = @p2)",
                    Guid.NewGuid(), (int)field.Item2, objectId, field.Item1, column++, user.UserId);
            return (Guid)Scalar("SELECT f.[ID] FROM [G4Template].[Framework].[Field] f JOIN [G4Template].[Framework].[Object] o ON o.[ID] = f.[Object_ID] " +
                "WHERE o.[TableName] = 'Contact' AND f.[CodeName] = 'Description'");
        }

        [Fact]
        public void RunWorkFlowOfAnOnDemandWorkflowUpdatesTheRecordFromItsTemplate()
        {
            OrganizationUser user = OrganizationUser.Insert();
            Guid descriptionField = ContactDescriptionField(user);
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    user.LogOn();
                    Guid contactObject = (Guid)Scalar("SELECT [Object_ID] FROM [G4Template].[Framework].[Field] WHERE [ID] = @p0", descriptionField);
                    var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Called", ObjectId = contactObject, TypeCode = 0, IsSystem = false };
                    template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = descriptionField, Value = BinarySerializer.Serialize("Called back") });
                    DataManager.Instance.SaveEntity(template);
                    var workflow = new WorkFlowEntity
                    {
                        ID = Guid.NewGuid(), Object_Id = contactObject, Name = "Call back", IsSystem = false, OnInsert = false, OnUpdate = false, OnDelete = false,
                        OnCriteriaMeet = false, OnCustomButtonClick = true, Frequency = false, Active = true, OnTime = false, Frequency2 = 0, IsSynchronous = false
                    };
                    var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Always", SeqOrder = 0 };
                    rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.UpdateRecord, TemplateId = template.ID });
                    workflow.Rule.Add(rule);
                    Assert.True(DataManager.Instance.SaveWorkFlow(workflow, null, null, null, null));

                    var contact = (ContactEntity)DataManager.Instance.SaveEntity(new ContactEntity { LastName = "Hopper", RecordName = "Hopper", LocationId = user.LocationId });
                    Assert.Null(contact.Description);
                    Assert.True(DataManager.Instance.RunWorkFlow(workflow.ID, contact));
                    Assert.Equal("Called back", ((ContactEntity)DataManager.Instance.FetchEntity(new ContactEntity(contact.ID), null)).Description);
                });
            }
        }
    }
}
