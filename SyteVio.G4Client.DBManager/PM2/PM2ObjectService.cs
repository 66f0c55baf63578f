using System;
using System.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.FilterAndView;

namespace SyteVio.G4Client.DBManager.PM2
{
    /// <summary>
    /// Counts, for a record, the records of each related tab. Each row of the table names a tab:
    /// the related object (ObjectID), the lookup field of that object that points at the record
    /// (FieldID, null for a plug-in object) and the view the tab shows (ViewID); the count goes
    /// into the NumberOfRecords column.
    /// </summary>
    public class PM2ObjectService
    {
        private readonly DBService _service;

        public PM2ObjectService(DBService service)
        {
            _service = service;
        }

        public DataTable GetNumberOfRecordsForRelatedObjects(Guid objectID, Guid recordID, DataTable table)
        {
            if (!table.Columns.Contains("NumberOfRecords"))
            {
                table.Columns.Add("NumberOfRecords", typeof(int));
            }

            string userTimeZone = SessionInfo.Current == null ? null : SessionInfo.Current.UserTimeZone;
            foreach (DataRow row in table.Rows)
            {
                Guid relatedObjectId = (Guid)row["ObjectID"];
                ViewEntity view = ViewDBService.GetViewEntity((Guid)row["ViewID"]);
                if (view == null)
                {
                    continue;
                }

                var fields = new EntityCollection<FieldEntity>();
                var bucket = new RelationPredicateBucket(FieldFields.Object_ID == relatedObjectId);
                _service.FetchEntityCollection(fields, bucket);

                var tabData = new RelatedTabData(_service, relatedObjectId, userTimeZone);
                tabData.ParentObjectId = objectID;
                tabData.ParentRecordId = recordID;
                tabData.FieldId = row["FieldID"] == DBNull.Value ? (Guid?)null : (Guid)row["FieldID"];
                tabData.Fields = fields;
                tabData.LoadData(view);
                if (string.IsNullOrEmpty(tabData.NewSql))
                {
                    continue;
                }

                using (var adapter = new G4DataAdapter())
                {
                    row["NumberOfRecords"] = Convert.ToInt32(adapter.ExecuteScalar(ViewSqlManipulator.GetSqlForCount(tabData.NewSql)));
                }
            }
            return table;
        }
    }
}
