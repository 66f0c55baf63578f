using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// Custom objects and fields, and full-text search, through DataManager against DBServiceHost: the tables go through the
    /// SMO stand-in and the SQL Server stand-in's catalog views.
    /// </summary>
    [Collection("RunningPrograms")]
    public class CustomObjectAndSearchTests
    {
        /// <summary>A custom object as an administrator defines it: its name and its system fields (key, record name, location, stamps).</summary>
        private static ObjectEntity NewObject(string table)
        {
            var obj = new ObjectEntity(Guid.NewGuid())
            {
                Name = table, PluralName = table + "s", SchemaName = "Custom", TableName = table,
                ObjectType = 1, AccessLevel = 1, IsDeployed = true, EnableReports = true, EnableTrackAct = false, AllowCustomFields = true,
                EnableTemplating = false, EnableCloning = false, EnableImportExport = false, AllowOnlyOneRecord = false,
                EnableSocialSharing = false, IsPage = false
            };
            obj.Field.Add(NewField(obj, "ID", CustFieldType.PrimaryKey));
            obj.Field.Add(NewField(obj, "RecordName", CustFieldType.SingleString));
            obj.Field.Add(NewField(obj, "LocationId", (CustFieldType)FieldTypeEntity.FieldDataTypeEnum.Location));
            foreach (string date in new[] { "CreatedDate", "ModifiedDate" })
                obj.Field.Add(NewField(obj, date, (CustFieldType)FieldTypeEntity.FieldDataTypeEnum.DateTime));
            foreach (string userId in new[] { "CreatedByUserID", "ModifiedByUserID" })
                obj.Field.Add(NewField(obj, userId, (CustFieldType)FieldTypeEntity.FieldDataTypeEnum.Guid));
            obj.Field.Add(NewField(obj, "RowVersion", (CustFieldType)FieldTypeEntity.FieldDataTypeEnum.RowVersion));
            // Read-only on the entity; the cache loads only the fields that have one. A field added later gets its number from the service.
            foreach (FieldEntity field in obj.Field) field.Fields["ColumnNumber"].CurrentValue = obj.Field.IndexOf(field);
            return obj;
        }

        private static FieldEntity NewField(ObjectEntity obj, string codeName, CustFieldType type)
        {
            return new FieldEntity(Guid.NewGuid())
            {
                CodeName = codeName, DisplayName = codeName, FieldTypeID = (int)type, MaxLength = 200,
                IsSystemField = codeName == "ID", IsReadOnly = false, IsNullable = type == CustFieldType.SingleString && codeName != "RecordName", IsActive = true,
                CanSearch = true, IsPlugin = false, IsFieldMap = false, IsRequiredForPageLayout = false, Object_ID = obj.ID
            };
        }

        /// <summary>
        /// Runs the job through DataManager against DBServiceHost, logged on as a new organization user, in the session that added a new custom object, whose table AddCustObject creates.
        /// </summary>
        private static void WithNewObject(Action<OrganizationUser, ObjectEntity> job, string name = "Gizmo")
        {
            OrganizationUser user = OrganizationUser.Insert();
            // The user's location, which the object's records name.
            user.InsertLocation();
            // The user administers its location (ProfileType.Admin): custom objects are an administrator's to define.
            Guid adminProfileId = Guid.NewGuid();
            OrganizationUser.Execute("INSERT INTO [G4Template].[User].[Profile] ([ID], [Name], [ProfileTypeID], [OwnerLocationID], [InheritPermissions], [CreatedByUserID], [ModifiedByUserID]) " +
                "VALUES (@p0, 'Administrators', 50, @p1, 0, @p2, @p2)", adminProfileId, user.LocationId, user.UserId);
            OrganizationUser.Execute("INSERT INTO [G4Template].[User].[UserProfile] ([ID], [UserID], [ProfileID], [LocationID], [InheritBySubRegions], [CreatedByUserID], [ModifiedByUserID]) " +
                "VALUES (@p0, @p1, @p2, @p3, 0, @p1, @p1)", Guid.NewGuid(), user.UserId, adminProfileId, user.LocationId);
            try
            {
                using (RunningProgram.PlatformService())
                using (RunningProgram.DBServiceHost())
                {
                    MonoWcf.OnOwnThread(() =>
                    {
                        ContextPusher.SessionId = null;
                        user.LogOn();
                        string table = name + Guid.NewGuid().ToString("N").Substring(0, 8);
                        ObjectEntity obj = NewObject(table);
                        Assert.True(DataManager.Instance.IsObjectTableNameUnique(Guid.Empty, table));
                        SaveDataResult added = DataManager.Instance.AddCustObject(obj);
                        Assert.True(added.ErrorMessage == SaveDataResult.SaveDataErrors.Error_None, added.ErrorMessage + ": " + added.ActualErrorMessage);
                        // The table now stands in the catalog that sys.tables shows, so its name is taken.
                        Assert.False(DataManager.Instance.IsObjectTableNameUnique(Guid.Empty, table));
                        // The client works in the user's location, which it names in each call's SelectedLocations header.
                        DataManager.SelectedLocations = new List<Guid> { user.LocationId };
                        try
                        {
                            job(user, obj);
                            DataManager.Instance.LogOff();
                        }
                        finally
                        {
                            DataManager.SelectedLocations = null;
                            ContextPusher.SessionId = null;
                        }
                    });
                }
            }
            finally
            {
                // The organization keeps one location for the other jobs: the user's administrator profile and location go.
                OrganizationUser.Execute("DELETE FROM [G4Template].[User].[UserProfile] WHERE [ProfileID] = @p0", adminProfileId);
                OrganizationUser.Execute("DELETE FROM [G4Template].[User].[Profile] WHERE [ID] = @p0", adminProfileId);
                user.DeleteLocation();
            }
        }

        /// <summary>Saves a record of the object through SaveObjectRecord, its fields (read back from the service) mapped as the client maps them.</summary>
        private static void SaveRecord(ObjectEntity obj, OrganizationUser user, string recordName, string codeName = null, object value = null)
        {
            CustomFieldsHelper.TranslateToFieldInfo(obj.TableName + "Entity", DataManager.Instance.GetObjectEntity(obj.ID).Field);
            var record = new CustomObjectEntity(obj.TableName, Guid.NewGuid());
            record.SetNewFieldValue("RecordName", recordName);
            record.SetNewFieldValue("LocationId", user.LocationId);
            if (codeName != null) record.SetNewFieldValue(codeName, value);
            DataManager.Instance.SaveObjectRecord(record, null, null, null, null);
        }

        [Fact]
        public void ACustomObjectAndItsFieldAreAddedHoldARecordAndAreDeleted()
        {
            WithNewObject((user, obj) =>
            {
                string table = obj.TableName;
                FieldEntity color = NewField(obj, "Color", CustFieldType.SingleString);
                Assert.True(DataManager.Instance.AddCustomField(table, color));
                SaveRecord(obj, user, "First", "Color", "teal");
                Assert.Equal("teal", DataManager.Instance.ExecuteSQL("SELECT [Color] FROM [Custom].[" + table + "]").Rows[0][0]);

                // UpdateCustomField renames the column, its value kept, and the field.
                var colour = (FieldEntity)DataManager.Instance.FetchEntity(new FieldEntity(color.ID), null);
                colour.CodeName = "Colour";
                Assert.True(DataManager.Instance.UpdateCustomField(table, "Color", colour));
                Assert.Equal("teal", DataManager.Instance.ExecuteSQL("SELECT [Colour] FROM [Custom].[" + table + "]").Rows[0][0]);
                Assert.Equal("Colour", ((FieldEntity)DataManager.Instance.FetchEntity(new FieldEntity(color.ID), null)).CodeName);

                Assert.True(DataManager.Instance.DeleteCustomField(table, color.ID, obj.ID));
                Assert.False(DataManager.Instance.ExecuteSQL("SELECT * FROM [Custom].[" + table + "]").Columns.Contains("Colour"));
                // In the session that added it, the object and its table go.
                Assert.True(DataManager.Instance.DeleteCustObject(obj.ID));
                Assert.True(DataManager.Instance.IsObjectTableNameUnique(Guid.Empty, table));
                // Its filters' views went with them (a view left without its filter faults ExecuteSearch).
                Assert.Equal(0, Convert.ToInt32(DataManager.Instance.ExecuteSQL("SELECT COUNT(*) FROM [Framework].[View] WHERE [FilterID] NOT IN (SELECT [ID] FROM [Framework].[Filter])").Rows[0][0]));
            });
        }

        [Fact]
        public void ASearchFindsTheTwoRecordsWithTheWordAndNotTheThird()
        {
            WithNewObject((user, obj) =>
            {
                // AddCustObject gave the object's table a full-text index on its record name.
                SaveRecord(obj, user, "Blue harbour lamp");
                SaveRecord(obj, user, "Harbour crane");
                SaveRecord(obj, user, "Desert road");
                DataSet found = DataManager.Instance.ExecuteSearch(false, "harbour", 10, 10, 1, 10);
                Assert.Equal(2, found.Tables[obj.TableName].Rows.Count);
                Assert.True(DataManager.Instance.DeleteCustObject(obj.ID));
            });
        }

        [Fact]
        public void ARelatedTabCountsTheRecordsOfAnObjectWhoseNameHoldsFrom()
        {
            // The view's SQL names the object's table ("GiftFrom...") in its select list, before its FROM.
            WithNewObject((user, obj) =>
            {
                SaveRecord(obj, user, "Vase");
                SaveRecord(obj, user, "Scarf");
                object viewId = DataManager.Instance.ExecuteSQL("SELECT [View].[ID] FROM [Framework].[View] JOIN [Framework].[Filter] ON [Filter].[ID] = [View].[FilterID] " +
                    "WHERE [Filter].[Object_ID] = '" + obj.ID + "'").Rows[0][0];
                // The tab of the user's location record lists the object's records whose LocationId names it.
                var tabs = new DataTable("Tabs");
                foreach (string column in new[] { "ObjectID", "FieldID", "ViewID" }) tabs.Columns.Add(column, typeof(Guid));
                tabs.Rows.Add(obj.ID, obj.Field.Single(f => f.CodeName == "LocationId").ID, viewId);
                DataTable counted = DataManager.Instance.GetNumberOfRecordsForRelatedObjects(Guid.Empty, user.LocationId, tabs);
                Assert.Equal(2, counted.Rows[0]["NumberOfRecords"]);
                Assert.True(DataManager.Instance.DeleteCustObject(obj.ID));
            }, "GiftFrom");
        }

        [Fact]
        public void AMailMergeOverMoreThanAHundredRecordsFillsTheMergeFieldOfTheLast()
        {
            WithNewObject((user, obj) =>
            {
                for (int i = 0; i <= 100; i++) SaveRecord(obj, user, "Letter " + i.ToString("D3"));
                var ids = new Collection<object>(DataManager.Instance.ExecuteSQL("SELECT [ID] FROM [Custom].[" + obj.TableName + "] ORDER BY [RecordName]").Rows.Cast<DataRow>().Select(r => r[0]).ToList());
                string field = "Custom." + obj.TableName + ":RecordName;";
                DataTable merged = DataManager.Instance.CreateDataTableFromCollectionForMailMerge(obj.TableName, new List<string> { field }, ids);
                Assert.Equal("Letter 100", merged.Rows[100][field]);
                Assert.True(DataManager.Instance.DeleteCustObject(obj.ID));
            });
        }

        [Fact]
        public void AnImportThatInsertsOrUpdatesUpdatesTheRecordOfTheSameUniqueValue()
        {
            WithNewObject((user, obj) =>
            {
                FieldEntity code = NewField(obj, "Code", CustFieldType.SingleString);
                code.IsUnique = true;
                Assert.True(DataManager.Instance.AddCustomField(obj.TableName, code));
                CustomFieldsHelper.TranslateToFieldInfo(obj.TableName + "Entity", DataManager.Instance.GetObjectEntity(obj.ID).Field);
                var fields = new CustomObjectEntity(obj.TableName).Fields;
                var columns = new[] { "Code", "RecordName", "LocationId" };
                var map = columns.Select((c, i) => new ImportMap { DisplayName = c, ObjectID = obj.ID, EntityFieldIndex = fields[c].FieldIndex, SourceColumnIndex = i }).ToList();
                // The same file imported twice, the second time with the record renamed (type 2: insert or update).
                foreach (string name in new[] { "First", "Renamed" })
                {
                    var records = new DataTable(obj.TableName);
                    foreach (string column in columns) records.Columns.Add(column, column == "LocationId" ? typeof(Guid) : typeof(string));
                    records.Rows.Add("A-1", name, user.LocationId);
                    Assert.Null(Assert.Single(DataManager.Instance.SaveCollection(2, BinarySerializer.Serialize(records), map)).Value);
                }
                DataTable rows = DataManager.Instance.ExecuteSQL("SELECT [RecordName] FROM [Custom].[" + obj.TableName + "]");
                Assert.Equal("Renamed", Assert.Single(rows.Rows.Cast<DataRow>())[0]);
                Assert.True(DataManager.Instance.DeleteCustObject(obj.ID));
            });
        }
    }
}
