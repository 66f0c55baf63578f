using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// Jobs that rest on the SQL Server stand-in's transactions and database statements, through DataManager against
    /// DBServiceHost: templates and field dependencies (saved in a transaction whose connection is reused), the offline
    /// database's backup and restore, the audit archive and DownloadDB's size check.
    /// </summary>
    public class TemplateAndOfflineDatabaseTests
    {
        /// <summary>Runs the job as the user logged on through DataManager, with the programs DBServiceHost needs.</summary>
        private static void AsLoggedOnUser(OrganizationUser user, Action job)
        {
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    user.LogOn();
                    try
                    {
                        job();
                    }
                    finally
                    {
                        ContextPusher.SessionId = null;
                    }
                });
        }

        /// <summary>A Contact object of the organization's metadata with its key and two text fields, which log-on loads.</summary>
        private static Guid InsertContactObject(out Guid lastNameField, out Guid descriptionField)
        {
            Guid objectId = Guid.NewGuid(), userId = Guid.NewGuid();
            OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Object] ([ID], [Name], [PluralName], [SchemaName], [TableName], [ObjectType], [AccessLevel], " +
                "[IsDeployed], [EnableReports], [EnableTrackAct], [AllowCustomFields], [EnableTemplating], [EnableCloning], [EnableImportExport], [CreatedByUserID], " +
                "[ModifiedByUserID], [AllowOnlyOneRecord], [EnableSocialSharing], [IsPage]) VALUES (@p0, 'Contact', 'Contacts', 'Custom', 'Contact', 1, 1, 1, 1, 0, 1, 1, 0, 0, @p1, @p1, 0, 0, 0)",
                objectId, userId);
            var fields = new[] { Guid.NewGuid(), lastNameField = Guid.NewGuid(), descriptionField = Guid.NewGuid() };
            string[] names = { "ID", "LastName", "Description" };
            for (int i = 0; i < fields.Length; i++)
                OrganizationUser.Execute("INSERT INTO [G4Template].[Framework].[Field] ([ID], [FieldTypeID], [Object_ID], [DisplayName], [CodeName], [IsSystemField], [IsReadOnly], " +
                    "[IsNullable], [IsActive], [CanSearch], [ColumnNumber], [CreatedByUserID], [ModifiedByUserID], [IsPlugin], [IsFieldMap], [IsRequiredForPageLayout]) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p3, @p4, 0, @p5, 1, 1, @p6, @p7, @p7, 0, 0, 0)",
                    fields[i], (int)(i == 0 ? CustFieldType.PrimaryKey : CustFieldType.SingleString), objectId, names[i], i == 0, i != 0, i, userId);
            return objectId;
        }

        [Fact]
        public void ATemplateAddedIsFoundAndFillsANewRecord()
        {
            Guid lastName, description;
            Guid contact = InsertContactObject(out lastName, out description);
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Welcome", ObjectId = contact, TypeCode = 0, IsSystem = false };
                template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = lastName, Value = BinarySerializer.Serialize("Lovelace") });
                var welcomed = new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = description, Value = BinarySerializer.Serialize("Welcomed") };
                welcomed.TemplateValueTag.Add(new TemplateValueTagEntity { ID = Guid.NewGuid(), TemplateTagId = Guid.NewGuid(), TagOrder = 0 });
                template.TemplateValue.Add(welcomed);

                Assert.True(DataManager.Instance.AddTemplateData(template));

                TemplateEntity found = Assert.Single(DataManager.Instance.GetTemplatesCacheData(contact), t => t.ID == template.ID);
                Assert.Equal(2, found.TemplateValue.Count);
                var result = DataManager.Instance.GetNewTemplatedRecord(template.ID, null, null);
                Console.WriteLine("RESULT " + result + " " + (result == null ? "" : string.Join("; ", result.ErrorMessages) + " " + result.Record));
                var record = (ContactEntity)result.Record;
                Assert.Equal("Lovelace", record.LastName);
                Assert.Equal("Welcomed", record.Description);
            });
        }

        [Fact]
        public void AFieldDependencysUpdateIsKept()
        {
            OrganizationUser user = OrganizationUser.Insert();
            AsLoggedOnUser(user, () =>
            {
                var dependency = new FieldDependencyEntity { ID = Guid.NewGuid(), ControlFieldID = Guid.NewGuid(), DependentFieldID = Guid.NewGuid(), DependentType = 1 };
                Assert.True(DataManager.Instance.AddFieldDependency(dependency));

                var changed = new FieldDependencyEntity(dependency.ID)
                {
                    IsNew = false, ControlFieldID = dependency.ControlFieldID, DependentFieldID = dependency.DependentFieldID, DependentType = 2
                };
                changed.FieldDependencyValues.Add(new FieldDependencyValuesEntity { ID = Guid.NewGuid(), ControlFieldListValueID = Guid.NewGuid(), DependentFieldListValues = new byte[] { 1 } });
                Assert.True(DataManager.Instance.UpdateFieldDependency(changed));

                var path = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.FieldDependencyEntity) { FieldDependencyEntity.PrefetchPathFieldDependencyValues };
                var stored = (FieldDependencyEntity)DataManager.Instance.FetchEntity(new FieldDependencyEntity(dependency.ID), path);
                Assert.Equal(2, stored.DependentType);
                Assert.Single(stored.FieldDependencyValues);
            });
        }
    }
}
