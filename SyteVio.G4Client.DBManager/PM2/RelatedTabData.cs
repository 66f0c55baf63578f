using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4SharedBL.View;

namespace SyteVio.G4Client.DBManager.PM2
{
    internal class RelatedTabData
    {
        public string NewSql { get; private set; }
        private string UserTimeZone { get; set; }

        /// <summary>
        /// Gets or sets the parent object id.
        /// </summary>
        /// <value>The parent object id.</value>
        public Guid ParentObjectId { private get; set; }

        /// <summary>
        /// Gets or sets the field id(Guid.Empty if the parent from is displayed in Record header).
        /// </summary>
        /// <value>The field id.</value>
        public Guid? FieldId { private get; set; }

        /// <summary>
        /// Gets or sets the parent record id(null if field id is not empty).
        /// </summary>
        /// <value>The parent record id.</value>
        public Guid? ParentRecordId { private get; set; }

        /// <summary>
        /// Gets or sets the fields.
        /// </summary>
        /// <value>The fields.</value>
        public EntityCollection<FieldEntity> Fields { private get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RelatedTabData"/> class.
        /// </summary>
        /// <param name="dataManager">The data manager.</param>
        /// <param name="objectId">The object id.</param>
        public RelatedTabData(IDBService dataManager, Guid objectId, string userTimeZone)
        {
            this.DataManager = dataManager;
            this.ObjectId = objectId;
            this.UserTimeZone = userTimeZone;
        }

        /// <summary>
        /// Gets or sets the data manager.
        /// </summary>
        /// <value>The data manager.</value>
        private IDBService DataManager { get; set; }

        /// <summary>
        /// Gets or sets the object id.
        /// </summary>
        /// <value>The object id.</value>
        private Guid ObjectId { get; set; }

        /// <summary>
        /// Loads the data.
        /// </summary>
        /// <param name="view">The view.</param>
        public void LoadData(ViewEntity view)
        {
            FilterEntity filter = view.Filter;

            //Get the object entity from the data service.
            ObjectEntity objectEntity = DataManager.GetObjectEntity(ObjectId);
            
            FilterDataHelper filterHelper = new FilterDataHelper();
            FilterRelatedData filterRelatedData = filterHelper.GetFilterRelatedData(ObjectId);
           
            // The filter entity is changed in place: a view with no time zone keeps the user's
            // zone after this call.
            if (filter.TimeZone == null)
            {
                filter.TimeZone = UserTimeZone;
            }

            SqlViewTextGenerator1 sqlGenerator = new SqlViewTextGenerator1(filter, objectEntity, filterRelatedData.GraphNodes);
            // The generated WHERE clause is kept apart so the parent criteria can be joined to it
            // instead of added as a second WHERE.
            string oldSql = sqlGenerator.SqlViewText;

            string newCriteria;
            string oldCriteria = sqlGenerator.WhereClause;

           

            //Generate the criteria based on the parent record id.
            if (objectEntity.ObjectType == (int)ObjectType.PlugIn)
            {
                // Plug-in records are keyed by Object_ID and Record_ID columns, so they need both
                // the parent object and parent record ids, not a lookup field.
                newCriteria = GetCriteriaForPlugInObject(objectEntity);
            }
            else
            {
                newCriteria = GetCriteria(objectEntity);
            }

            // When no criteria can be built NewSql is left unchanged, which is null if LoadData
            // has not set it before.
            if (!string.IsNullOrEmpty(newCriteria))
            {
                NewSql = ChangeWhereClause(oldSql, oldCriteria, newCriteria);
            }

          
        }

        private string GetCriteriaForPlugInObject(ObjectEntity objectEntity)
        {
            string criteria = string.Format("([{0}].[{1}].[Object_ID]='{2}' and [{3}].[{4}].[Record_ID]='{5}')",
                                   objectEntity.SchemaName, objectEntity.TableName, ParentObjectId, objectEntity.SchemaName, objectEntity.TableName, ParentRecordId);

            return criteria;
        }

        //Generate the criteria based on the parent (ParentRecordId). 
        private string GetCriteria(ObjectEntity objectEntity)
        {
            FieldEntity parentField = null;
            // Without a FieldId, or when the id is not among Fields, no parent filter is built and
            // an empty string is returned.
            if (FieldId != null)
            {
                List<int> indexes = Fields.FindMatches(FieldFields.ID == FieldId.Value);
                if (indexes.Count > 0)
                    parentField = Fields[indexes[0]];
            }
            if (parentField != null)
            {
                // The parent record id is compared against the lookup field's column; a null
                // ParentRecordId gives ='' in the SQL.
                return string.Format("[{0}].[{1}].[{2}]='{3}'",
                        objectEntity.SchemaName, objectEntity.TableName, parentField.CodeName, ParentRecordId);
            }
            
            return string.Empty;
        }

        /// <summary>
        /// Changes the where clause.
        /// </summary>
        /// <param name="sql">The SQL.</param>
        /// <param name="where">The where.</param>
        /// <param name="criteria">The criteria.</param>
        /// <returns></returns>
        private static string ChangeWhereClause(string sql, string where, string criteria)
        {
            if (string.IsNullOrEmpty(where))
            {
                // With no existing clause, e.g. sql "SELECT ..." and criteria "c" give "SELECT ...
                // WHERE c".
                return sql + " WHERE " + criteria;
            }
            if (where.StartsWith("WHERE "))
            {
                where = where.Remove(0, 6);
            }
            string wherePlusCriteria = string.Format("({0}) AND {1}", where, criteria);
            // Each copy of the condition text is removed from sql and "(cond) AND criteria" is
            // appended, so the WHERE clause must come last in sql; e.g. "... WHERE a=1" becomes
            // "... WHERE (a=1) AND c".
            return sql.Replace(where, string.Empty) + wherePlusCriteria;
        }
    }
}
