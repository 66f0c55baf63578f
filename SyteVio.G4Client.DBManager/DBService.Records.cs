namespace SyteVio.G4Client.DBManager
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.DBManager.DataDefinition;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using SyteVio.G4Client.DAL;
    using System.Collections.ObjectModel;
    using SyteVio.G4Client.DAL.RelationClasses;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.DatabaseSpecific;
    using System.Data;
    using System.Data.SqlClient;
    using System.Configuration;
    using System.IO;
    using SyteVio.G4Client.G4Shared;
    using SyteVio.G4Client.DBManager.PlatformService;
    using System.Xml.XPath;
    using System.Text;
    using System.Transactions;
     
    using HostViews;
    using System.Diagnostics;
        using System.Threading;

    /// <summary>
    /// Defines methods exposed in the DBManager WCF service
    /// </summary>
    public partial class DBService : IDBService, IDisposable
    {
    
        public string SaveImageFile(byte[] FileImage, string fileName)
        {
            try
            {
                string orgId = SessionInfo.Current.OrganizationId.ToString();
                if (orgId == null) return null;
                string imageUploadFolder = ConfigurationManager.AppSettings["ImageUploadPath"];

                string repository = imageUploadFolder + "/Data/" + orgId + "/Images/";

                // Create a directory with orgid
                if (!Directory.Exists(repository))
                {
                    Directory.CreateDirectory(repository);
                }

                // Create a filestream
                using (FileStream fs = new FileStream(repository + Path.GetFileName(fileName), FileMode.Create))
                {
                    // Write the bytes into the file system
                    fs.Write(FileImage, 0, FileImage.Length);
                    fs.Close();
                }

                // Destination path for the webpage.
                string serverName = ConfigurationManager.AppSettings["ServerName"];
                return repository.Replace(imageUploadFolder, serverName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public bool SameNameFoundOnServer(string fileName)
        {
            try
            {
                string orgId = SessionInfo.Current.OrganizationId.ToString();
                if (orgId == null) return false;
                string imageUploadFolder = ConfigurationManager.AppSettings["ImageUploadPath"];

                string repository = imageUploadFolder + "/Data/" + orgId + "/Images/";
                string path = repository + Path.GetFileName(fileName);
                return File.Exists(path);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Calls the PlatformFormLayoutService to delete layout and security items
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="formId"></param>
        /// <param name="profileForms"></param>
        /// <returns></returns>
        public bool DeleteFormlayout(Guid objectId, Guid formId, EntityCollection<ProfileFormEntity> profileForms)
        {
            return FormLayoutDBService.DeleteFormlayout(objectId, formId, profileForms);
        }

        /// <summary>
        /// NOT IMPLEMENTED. This information is now fetched in one call using GetCustomObjectAppData() instead.
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="recordValue"></param>
        /// <returns></returns>
        [Obsolete("This information is now fetched in one call using GetCustomObjectAppData() instead.")]        
        public Dictionary<string, IEntityCollection2> GetParentAppObjectLists(Guid objectId, Guid recordValue)
        {
            return new Dictionary<string, IEntityCollection2>();
        }

        /// <summary>
        /// Calls AppObjectDBService to get delete occurrence information
        /// </summary>
        /// <param name="recordIds"></param>
        /// <returns></returns>
        public EntityCollection<DeleteOccurrenceEntity> GetDeletedOccurences(Collection<Guid> recordIds)
        {
            return AppObjectDBService.GetDeletedOccurences(recordIds);
        }
        public EntityCollection<ReminderEntity> GetReminders(Collection<Guid> recordIds)
        {
            return AppObjectDBService.GetReminders(recordIds);
        }

        /// <summary>
        /// Gets all tasks for a specific profile that takes place during the specified time
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="taskObjectId"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public EntityCollection<CommonEntityBase> GetTasksWithinATimeSpan(Guid objectId, Guid taskObjectId, Guid OwnerID, DateTime start, DateTime end)
        {
            return AppObjectDBService.GetTasksWithinATimeSpan(objectId, taskObjectId, OwnerID, start, end);
        }

        /// <summary>
        /// Gets all events for a specific profile that takes place during the specified time
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="eventObjectId"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public EntityCollection<CommonEntityBase> GetEventsWithinATimeSpan(Guid objectId, Guid eventObjectId, Guid OwnerID, DateTime start, DateTime end)
        {
            return AppObjectDBService.GetEventsWithinATimeSpan(objectId, eventObjectId, OwnerID, start, end);
        }

        /// <summary>
        /// Gets all events for a resource for a specific time
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="eventObjectId"></param>
        /// <param name="resourceFieldCodeName"></param>
        /// <param name="resourceRecordId"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public EntityCollection<CommonEntityBase> GetEventsWithinATimeSpanByResource(Guid objectId, Guid eventObjectId, string resourceFieldCodeName, Guid resourceRecordId, DateTime start, DateTime end)
        {
            return AppObjectDBService.GetEventsWithinATimeSpanByResource(objectId, eventObjectId, resourceFieldCodeName, resourceRecordId, start, end);
        }

        /// <summary>
        /// Calls AppObjectDBService to get updated and added events since the specified time for the specified profile
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="eventObjectId"></param>
        /// <param name="modifiedDate"></param>
        /// <returns></returns>
        public EntityCollection<CommonEntityBase> GetUpdatedAddedEventsSince(Guid objectId, Guid eventObjectId, Guid OwnerID, DateTime modifiedDate)
        {
            return AppObjectDBService.GetUpdatedAddedEventsSince(objectId, eventObjectId, OwnerID, modifiedDate);
        }

        /// <summary>
        /// Calls AppObjectDBService to get a specific record in the database
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="recordId"></param>
        /// <param name="fieldsToFetch"></param>
        /// <param name="fetchAddresses"></param>
        /// <returns></returns>
        public CustomObjectAppData GetCustomObjectAppData(Guid objectId, Guid recordId, Dictionary<Guid, List<string>> fieldsToFetch, bool fetchAddresses)
        {
            return AppObjectDBService.GetCustomObjectAppData(objectId, recordId, fieldsToFetch, fetchAddresses);
        }

        /// <summary>
        /// Calls AppObjectDBService to save a record to the database
        /// </summary>
        /// <param name="record"></param>
        /// <param name="addressesToBeSaved"></param>
        /// <param name="addressesToBeDeleted"></param>
        /// <param name="functionsToRun"></param>
        /// <param name="dataChange"></param>
        /// <returns></returns>
        public IEntity2 SaveObjectRecord(IEntity2 record, EntityCollection<AddressEntity> addressesToBeSaved, EntityCollection<AddressEntity> addressesToBeDeleted, List<AddInFunction> functionsToRun, Collection<DataToSave> dataChange)
        {
            return AppObjectDBService.SaveObjectRecord(record, addressesToBeSaved, addressesToBeDeleted, functionsToRun, dataChange);
        }

        /// <summary>
        /// Calls AppObjectDBService to delete a record from the database
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public string DeleteObjectRecord(IEntity2 record)
        {
            return AppObjectDBService.DeleteObjectRecord(record);
        }

        /// <summary>
        /// Calls AppObjectDBService to delete records from the database
        /// </summary>
        /// <param name="record"></param>
        /// <param name="functionsToRun"></param>
        /// <returns></returns>
        public string DeleteObjectRecord(IEntityCollection2 record, List<AddInFunction> functionsToRun)
        {
            return AppObjectDBService.DeleteObjectRecord(record, functionsToRun);
        }

        /// <summary>
        /// Gets object records filtered by one release based upon ID
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <param name="fieldValue"></param>
        /// <returns></returns>
        public EntityCollection<CommonEntityBase> GetObjectRecords(string tableName, string fieldName, object fieldValue)
        {
            return AppObjectDBService.GetObjectRecords(tableName, fieldValue, fieldName);
        }

        /// <summary>
        /// Gets object records filtered by and collection of release based upon ID
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="recordIds"></param>
        /// <returns></returns>
        public EntityCollection<CommonEntityBase> GetObjectRecordsById(string tableName, List<Guid> recordIds)
        {
            return AppObjectDBService.GetObjectRecords(tableName, recordIds);
        }

        /// <summary>
        /// Calls AppObjectDBService to check records that would be deleted from the database
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="idsToDelete"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public IEntityCollection2 CheckRecordsToDelete(string tableName, List<Guid> idsToDelete, out string message)
        {
            return AppObjectDBService.CheckRecordsToDelete(tableName, idsToDelete, out message);
        }

        /// <summary>
        /// Calls AppObjectDBService to ensure all records that would be deleted for aprofile can be
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="message"></param>
        /// <returns></returns>
        public IEntityCollection2 CheckAllRecordsToDelete(string tableName, out string message)
        {
            return AppObjectDBService.CheckAllRecordsToDelete(tableName, out message);
        }
         
        /// <summary>
        /// Calls AppObjectDBService to determine whether child objects have child records
        /// </summary>
        /// <param name="RecordID"></param>
        /// <param name="ObjectID"></param>
        /// <returns></returns>
        public bool HasChildObjectsWithRecords(Guid RecordID, Guid ObjectID)
        {
            return AppObjectDBService.HasChildObjectsWithRecords(RecordID, ObjectID);
        }
             
        /// <summary>
        /// Returns full list of objects in the Framework schema
        /// </summary>
        /// <returns></returns>
        public EntityCollection<ObjectEntity> GetObjectList()
        {
            return FrameworkDBService.GetObjectList();
        }
         
        /// <summary>
        /// Returns an entire cache of framework data related to a profile Id
        /// </summary>
        public FrameworkCacheData GetFrameworkCacheData(Guid profileId)
        {
            CodeRunTimer timer = new CodeRunTimer();
            timer.Start();
            FrameworkCacheData cacheData = FrameworkDBService.GetFrameworkCacheData(profileId);
            timer.Stop();
            return cacheData;
        }

        /// <summary>
        /// Returns following framework data related to a profile Id based on the options provided
        /// - ObjectDefinition
        /// - FieldDefinition
        /// - FormSecurity
        /// - FormFieldLayout
        /// - FormWidgetLayout
        /// - Global script       
        /// </summary>
        public Collection<ObjectData> GetObjectDataById(Guid profileId, Guid objectId, Collection<Guid> cachedObjects)
        {
            return FrameworkDBService.GetObjectDataById(profileId, objectId, cachedObjects);
        }

        public Collection<ObjectData> GetObjectDataById(Guid profileId, Guid objectId, Collection<Guid> cachedObjects, bool fetchRelatedObjects)
        {
            return FrameworkDBService.GetObjectDataById(profileId, objectId, cachedObjects, fetchRelatedObjects);
        }

        public Collection<ObjectData> GetObjectDataById(Guid profileId, Collection<Guid> objectIds, Collection<Guid> cachedObjects, bool fetchRelatedObjects)
        {
            return FrameworkDBService.GetObjectDataById(profileId, objectIds, cachedObjects, fetchRelatedObjects);
        }

        /// <summary>
        /// Searches for framework data based upon an objectId
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public ObjectData GetObjectDataById(Guid profileId, Guid objectId)
        {
            return FrameworkDBService.GetObjectDataById(profileId, objectId);
        }

        /// <summary>
        /// Calls FrameworkDBService for a specific object and specific database
        /// </summary>
        /// <param name="objectId"></param>
        /// <param name="dbName"></param>
        /// <returns></returns>
        public ObjectData GetObjectDataById(Guid profileId, Guid objectId, string dbName)
        {
            return FrameworkDBService.GetObjectDataById(profileId, objectId, dbName);
        }
         
        /// <summary>
        /// This method adds a template record to G4 system
        /// </summary>
        /// <param name="template"></param>
        /// <returns></returns>
        public bool AddTemplateData(TemplateEntity template)
        {
            return TemplateDBService.AddTemplateData(template);
        }

        /// <summary>
        /// Returns a cacheData of all templates in profile.XX.template based upon an objectId
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public EntityCollection<TemplateEntity> GetTemplatesCacheData(Guid objectId)
        {
            EntityCollection<TemplateEntity> templates = new EntityCollection<TemplateEntity>();
            FrameworkDBService.GetTemplatesCacheData(objectId, templates);
                      
            return templates;
        }

        /// <summary>
        /// Delete a template
        /// </summary>
        /// <param name="templateId"></param>
        /// <returns></returns>
        public bool DeleteTemplate(Guid templateId,bool isGeneralEntity)
        {
            return TemplateDBService.DeleteTemplate(templateId,isGeneralEntity);
        }

        /// <summary>
        /// Delete Template and valuetag in a templates
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="isGeneralEntity"></param>
        /// <returns></returns>
        public bool DeleteTemplateValueTags(Guid templateId, bool isGeneralEntity)
        {
            return TemplateDBService.DeleteTemplateValueTags(templateId,isGeneralEntity);
        }

        /// <summary>
        /// Constructs a new templated record given a Template involved and a trigger record.
        /// </summary>
        /// <param name="templateId"></param>
        /// <param name="triggerRecord"></param>
        /// <returns></returns>
        public TemplatedRecordResult GetNewTemplatedRecord(Guid templateId, CommonEntityBase triggerRecord, CommonEntityBase currentRecord)
        {
            return TemplateDBService.GetNewTemplatedRecord(templateId, triggerRecord, currentRecord);
        }

        /// <summary>
        /// This function adds custombutton and all of it associated Database setting
        /// </summary>
        /// <param name="customButton"></param>
        /// <returns></returns>
        public bool AddCustomButtonData(ButtonEntity customButton)
        {
            return CustomButtonDBService.AddCustomButtonData(customButton);
        }

        /// <summary>
        /// This function update custom button and all its associated database setting in a single transaction. 
        /// It updates all the existing setting and add new one if needed.
        /// </summary>
        /// <param name="customButton"></param>
        /// <returns></returns>
        public bool UpdateCustomButton(ButtonEntity customButton, EntityCollection<ButtonFunctionEntity> buttonFunctionsToBeDeleted, EntityCollection<ButtonFunctionValueEntity> buttonFunctionValueToBeDeleted,EntityCollection<FieldTriggerFunctionEntity> fieldTriggerFunctionsToBeDeleted)
        {
            return CustomButtonDBService.UpdateCustomButton(customButton, buttonFunctionsToBeDeleted, buttonFunctionValueToBeDeleted, fieldTriggerFunctionsToBeDeleted);
        }

        /// <summary>
        /// Saves global menu changes
        /// </summary>
        /// <param name="Menu"></param>
        public MenuEntity SaveGlobalMenu(MenuEntity Menu, EntityCollection<MenuActionEntity> _DeletedMenuActions)
        {
            return GlobalMenuDBService.SaveGlobalMenu(Menu, _DeletedMenuActions);
        }

        /// <summary>
        /// Deletes global menu 
        /// </summary>
        /// <param name="Menu"></param>
        public bool DeleteGlobalMenu(MenuEntity Menu)
        {
            return GlobalMenuDBService.DeleteGlobalMenu(Menu);
        }

        /// <summary>
        /// Delete customButton and all its associated database setting in a single transaction.
        /// </summary>
        /// <param name="customButtonId"></param>
        /// <returns></returns>
        public bool DeleteCustomButton(Guid customButtonId)
        {
            return CustomButtonDBService.DeleteCustomButton(customButtonId);
        }

        /// <summary>
        /// Return all CustomButton and its associated database setting based on an objectID
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns>EntityCollection<ButtonEntity></returns>
        public EntityCollection<ButtonEntity> GetCustomButtonsCacheData(Guid objectId)
        {
            EntityCollection<ButtonEntity> customButtons = new EntityCollection<ButtonEntity>();
            FrameworkDBService.GetCustomButtonCacheData(objectId, customButtons);
            return customButtons;
        }

        /// <summary>
        /// Returns System.Data.DataTable for platform ExecuteSQL
        /// </summary>
        public DataTable ExecuteSQLPlatform(string sql)
        {
            return PlatformManager.Instance.ExecuteQuery(sql); 
        }

        /// <summary>
        /// Calls SyteVio.G4Client.DBManager.PlatformService.PlatformManager
        /// </summary>
        /// <param name="sql"></param>
        public void ExecuteSQLPlatformNonQuery(string sql)
        {
            PlatformManager.Instance.ExecuteSqlNonQuery(sql);
        }

        /// <summary>
        /// Returns System.Data.DataTable for ExecuteSQL
        /// </summary>
        public DataTable ExecuteSQL(string sql)
        {
            return FindAndSearchDBService.ExecuteSQL(sql);
        }

        /// <summary>
        /// Does not return a dataType, made soley to run non query SQL
        /// </summary>
        public void ExecuteSQLNonQuery(string sql)
        {
            FindAndSearchDBService.ExecuteSQLNonQuery(sql);
        }

        public DataTable ExecuteSQLWithPaging(string sql, int pageNumber, int pageSize)
        {
            int orderByIndex = sql.LastIndexOf("ORDER BY");
            string pagingSql = (orderByIndex > 0) ? sql.Substring(0, orderByIndex) : sql;
            string rowCountSql = string.Format("SELECT Count(*) FROM ({0}) RowCountQuery", pagingSql);
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                int rowCount = (int)dataAdapter.ExecuteSqlScalar(rowCountSql);
                if (rowCount > pageSize)
                {
                    int startRow = pageNumber * pageSize + 1;
                    if (startRow > rowCount)
                    {
                        // Resulting startRow is too High. 
                        // Use the High Value to calculate the Rows to list
                        startRow = (((rowCount - 1) / pageSize) * pageSize) + 1;
                    }
                    int endRow = startRow + pageSize - 1;
                    // create the return portion of the SQL
                    // set the number make it pageSize + (pageNumber * pageSize - 1)
                    // the order of the original record in the result are always the beginning so need to add all the number here
                    sql = string.Format("WITH __actualSet AS ( SELECT *, ROW_NUMBER() OVER (ORDER BY CURRENT_TIMESTAMP) AS __rowcnt FROM ( {0} ) AS _tmpSet ) " +
                                                  "SELECT * FROM __actualSet WHERE [__rowcnt] BETWEEN {1} AND {2} ORDER BY [__rowcnt] ASC",
                                                  sql.Insert(6, " TOP " + endRow), startRow.ToString(), endRow.ToString());
                }
                DataTable result = dataAdapter.ExecuteSQL(sql);
                result.ExtendedProperties["RowCount"] = rowCount;
                return result;
            }
        }

        /// <summary>
        /// Calls searchSqlServices to do all the major work for ExecuteSearch
        /// </summary>
        public DataSet ExecuteSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage)
        {
            return FindAndSearchDBService.ExecuteSearch(enablePaging, filterCriteria, maxNumObj, maxNumRecordPerObj, pageNum, recordCountPerPage);                       
        }

        /// <summary>
        /// Calls searchSqlServices to do all the major work for ExecutePScanSearch
        /// </summary>
        public DataSet ExecutePScanSearch(bool enablePaging, string filterCriteria, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage, List<string> scanObjects)
        {
            return FindAndSearchDBService.ExecuteSearch(enablePaging, filterCriteria, maxNumObj, maxNumRecordPerObj, pageNum, recordCountPerPage, scanObjects);                       
        }

        /// <summary>
        /// Calls searchSqlServices to do all the major work for ExecuteMultiCriteriaSearch
        /// </summary>
        public DataSet ExecuteMultiCriteriaSearch(bool enablePaging, List<string> filterCriterias, int maxNumObj, int maxNumRecordPerObj, int pageNum, int recordCountPerPage, List<string> scanObjects)  
        {
            return FindAndSearchDBService.ExecuteMultiCriteriaSearch(enablePaging, filterCriterias, maxNumObj, maxNumRecordPerObj, pageNum, recordCountPerPage, scanObjects);  
        }

        /// <summary>
        /// Gets indexed tables from master.table
        /// </summary>
        public DataTable GetIndexedTables()
        {
            return FindAndSearchDBService.GetIndexedTables();
        }

        /// <summary>
        /// Calls RunVirtualCodeOnServer to run a list of function on selected records
        /// </summary>
        /// <param name="addinFuctions"></param>
        /// <param name="selectedRecordsId"></param>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public bool RunVirtualCodeOnServer(List<AddInFunction> addinFuctions, List<Guid> selectedRecordsId, Guid objectId)
        {
            object outs = null;
            return VirtualCodeDBService.RunVirtualCodeOnServer(addinFuctions, selectedRecordsId, objectId, null, out outs);
        }

        public bool RunVirtualCodeOnServer(List<AddInFunction> addinFuctions, List<Guid> selectedRecordsId, Guid objectId, object parameter)
        {
            object outs = null;
            return VirtualCodeDBService.RunVirtualCodeOnServer(addinFuctions, selectedRecordsId, objectId, parameter, out outs);
        }

        public bool RunVirtualCodeOnServer(List<AddInFunction> addinFuctions, List<Guid> selectedRecordsId, Guid objectId, object parameter, out object outs)
        {
            return VirtualCodeDBService.RunVirtualCodeOnServer(addinFuctions, selectedRecordsId, objectId, parameter, out outs);
        }

        public bool RunVirtualCodeOnServer(List<AddInFunction> addinFuctions, List<Guid> selectedRecordsId, Guid objectId, object parameter, bool batchAwareServerAddin, out object outs)
        {
            return VirtualCodeDBService.RunVirtualCodeOnServer(addinFuctions, selectedRecordsId, objectId, parameter, batchAwareServerAddin, out outs);
        }

        /// <summary>
        /// Method to return if an object has child records
        /// </summary>
        /// <param name="objId"></param>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public bool HasChildRecords(Guid objId, Guid recordId)
        {
            return ApplicationDBService.HasChildRecords(objId, recordId);            
        }
 
        /// <summary>
        /// Method to return a list of child object and child records
        /// </summary>
        /// <param name="objId"></param>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public ChildObjectInfo GetChildObejctAndRecords(Guid objId, List<Guid> recordId)
        {
            return ApplicationDBService.GetChildObejctAndRecords(objId, recordId);
        }
        
        /// <summary>
        /// Method to delete child records
        /// </summary>
        /// <param name="objId"></param>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public bool DeleteChildObejctAndRecords(ChildObjectInfo ChildObjectRecords, Guid objId, List<Guid> recordId)
        {
            return ApplicationDBService.DeleteChildObejctAndRecords(ChildObjectRecords, objId, recordId);
        }

        /// <summary>
        /// This method checks if the given record Id is in database
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="recordId"></param>
        /// <returns></returns>
        public bool IsEntityInDB(string schemaName, string tableName, Guid recordId)
        {
            string strSql= String.Format("select count(*) from [{0}].[{1}] where id='{2}'", (schemaName ?? "").Replace("]", "]]"), (tableName ?? "").Replace("]", "]]"), recordId);
            using(G4DataAdapter dataAdapter =new G4DataAdapter())
            {
                int resultCount= (int)dataAdapter.ExecuteSqlScalar(strSql);
                return resultCount > 0;
            }  
        }


        /// <summary>
        /// This method returns the length of the longest existing value for the given field
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public int GetMaxLength(string fieldName, string schemaName, string tableName)
        {
            try
            {
                string strSql = String.Format("SELECT max(len({0})) FROM [{1}].[{2}]", QuoteIdentifier(fieldName), (schemaName ?? "").Replace("]", "]]"), (tableName ?? "").Replace("]", "]]"));
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    int resultCount = (int)dataAdapter.ExecuteScalar(strSql);
                    return resultCount;
                }
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Calls UserServiceDBService to get a setting value
        /// </summary>
        /// <param name="setupName"></param>
        /// <returns></returns>
        public string GetSetting(string setupName)
        {
            return UserServiceDBService.GetSetting(setupName);   
        }

        public EntityCollection<SetupEntity> GetAllSettings()
        {
            return UserServiceDBService.GetAllSettings();
        }

        #region Multi-thread Restore offline DB

        /// <summary>
        /// Create and start a new Thread to call main function
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="start"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static Thread Start<T>(ParameterizedThreadStart<T> start, T value)
        {
            if (start == null) throw new ArgumentNullException("start");

            // Create thread 
            Thread result = new Thread(() => start((T)value));

            // let's Go
            result.Start();
            return result;
        }
        /// <summary>
        /// Main function
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="start"></param>
        /// <param name="value"></param>
        public static void StartOnThreadPool<T>(ParameterizedThreadStart<T> start, T value)
        {
            if (start == null) throw new ArgumentNullException("start");

            ThreadPool.QueueUserWorkItem(obj => start(value));
        }
        
        #region restore offline DB to cloud 
        /// <summary>
        /// Restore an offline database on SA from CLient
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="orgID"></param>
        /// <param name="connectionString"></param>
        /// <param name="localPath"></param>
        /// <param name="offlineDBID"></param>
        public void RestoreOfflineDB(string dbName, string orgID, string connectionString, string localPath, string offlineDBID)
        {
            // START THREAD 
            ParameterizedThreadStart<string[]> starter = new ParameterizedThreadStart<string[]>(RestoreOfflineDBFunction);
            Start(starter, new string[] { dbName, orgID, "", localPath, offlineDBID});
        }
        /// <summary>
        /// Restore the offline database on SA from Client database
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="orgID"></param>
        /// <param name="connectionString"></param>
        /// <param name="localPath"></param>
        /// <param name="offlineDBID"></param>
        /// <param name="needCheckSQLInstall"></param>
        public void RestoreOfflineDB(string dbName, string orgID, string connectionString, string localPath, string offlineDBID, string needCheckSQLInstall)
        {
            // START THREAD
            ParameterizedThreadStart<string[]> starter = new ParameterizedThreadStart<string[]>(RestoreOfflineDBFunction);
            Start(starter, new string[] { dbName, orgID, "", localPath, offlineDBID, needCheckSQLInstall });            
        }


       /// <summary>
       /// This is the main function run in thread
       /// </summary>
       /// <param name="value"></param>
        private void RestoreOfflineDBFunction(string[] value)
        {
            ModifyRegistry reg = new ModifyRegistry();
            reg.Write("InstallStatus", "Pending");
            string dbName = value[0];
            string orgID = value[1];
            string offlineTempFolder = System.Configuration.ConfigurationManager.AppSettings["OfflineTempDBFolder"];
            string connectionString = value[2];
            string installPath = value[3];
            string orgOfflineDBID = value[4];

            try
            {
                BackupOnlineDB(dbName, orgID, offlineTempFolder, connectionString, orgOfflineDBID);
                string onlineTempFile = dbName + "_" + orgID + ".zip";

                //get the copy to to the offlinetempfolderclient 
                string offlineClientTemp = System.Configuration.ConfigurationManager.AppSettings["OfflineTempDBFolderClient"];

                if (!CopyFile(offlineClientTemp, installPath + "Database\\Backup\\", onlineTempFile))
                    return;


                bool checkAndAddUser = false;
                if (value.Length > 5)
                {
                    checkAndAddUser = true;
                }

                CheckAndRestore(dbName, installPath, onlineTempFile, checkAndAddUser);
                string sqlconn = "data source=localhost\\PMSQLEXP2008;initial catalog=master;User ID=sa;Password='SA_PASSWORD_PLACEHOLDER';persist security info=False;";
                updateOnlineInfo(sqlconn, dbName, orgOfflineDBID, orgID);
                updateOfflineInfo(sqlconn, dbName, orgOfflineDBID);
            }
            catch (Exception)
            {
                // A failed step stops the restore and leaves the install "Pending", as a failed copy does.
                return;
            }
            reg.Write("InstallStatus", "Started");
            reg.Write("OFFLINEENABLED", "true");
        }

        private void updateOfflineInfo(string offlineConnectionString, string dbName, string offlineDBID)
        {
            //run on offline area after sucessful restore
            string query = "UPDATE " + QuoteIdentifier(dbName) + ".Custom.Setup SET Setup_Value = 'false' " +
                           "WHERE Setup_Name = 'OfflineDBUpgrade'";

            ExecuteQuery(offlineConnectionString, query.ToString());
        }

        private void updateOnlineInfo(string connectionString, string dbName, string offlineDBID, string orgID)
        {

            string installEntityId = Guid.Empty.ToString(); //Because it's only Online.
            string safeOfflineDBID = (offlineDBID ?? "").Replace("'", "''");
            string query = "IF NOT EXISTS (SELECT * FROM " + QuoteIdentifier(dbName) + ".Custom.OfflineDB WHERE ID = '" + safeOfflineDBID + "')   " +
                "INSERT INTO " + QuoteIdentifier(dbName) + ".Custom.OfflineDB VALUES ('" + safeOfflineDBID + "', '" + installEntityId + "', GETUTCDATE() )";

            ExecuteQuery(connectionString, query);

            if (OrganizationData.ContainsOrg(orgID))
            {
                try
                {
                    Guid newOrgId = new Guid(orgID);
                    OrganizationData cacheOrgData = OrganizationData.GetOrganizationData(newOrgId);
                    if (cacheOrgData == null) return;

                    using (G4DataAdapter dataAdapter = new G4DataAdapter())
                    {
                        dataAdapter.CatalogNameToUse = dbName;
                        dataAdapter.CatalogNameUsageSetting = SD.LLBLGen.Pro.ORMSupportClasses.CatalogNameUsage.ForceName;

                        EntityCollection<OfflineDBEntity> offlineDBs = new EntityCollection<OfflineDBEntity>();
                        dataAdapter.FetchEntityCollection(offlineDBs, null);

                        cacheOrgData.OfflineDBs = offlineDBs;
                    }
                }
                catch (Exception e)
                {
                    EventLog.WriteEntry("DBManager", "Unable to refresh offline DB list in the cache: " + e.ToString(), EventLogEntryType.Warning); 
                }
            }
        }


        /// <summary>
        /// Restore a Database
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="installPath"></param>
        /// <param name="dbSourceFile"></param>
        /// <param name="checkAddUser"></param>
        private void CheckAndRestore(string dbName, string installPath, string dbSourceFile, bool checkAddUser)
        {

            string conString = "data source=localhost\\PMSQLEXP2008;initial catalog=master;User ID=sa;Password='SA_PASSWORD_PLACEHOLDER';persist security info=False;";
            StringBuilder query;
            ModifyRegistry reg = new ModifyRegistry();

            if (checkAddUser)
            {
                Thread.Sleep(60000);
                while (!IsConnected(conString))
                {
                    Thread.Sleep(60000);
                }
            }

            query = new StringBuilder();

            if (!checkAddUser)
            {
                query.Append("ALTER DATABASE " + QuoteIdentifier(dbName));
                query.Append(" SET SINGLE_USER ");
                query.Append(" WITH ROLLBACK IMMEDIATE; \n");
            }


            string restoreQuery = " RESTORE DATABASE " + QuoteIdentifier(dbName) + " " +
                                  "FROM  DISK = N'" + EscapeLiteral(installPath + "Database\\Backup\\" + dbSourceFile) + "' " +
                                  "WITH  FILE = 1,  " +
                                  "MOVE N'G4EmptyDatabase' TO N'" + EscapeLiteral(installPath + "Database\\Data\\" + dbName + ".mdf") + "',  " +
                                  "MOVE N'ftrow_FtcClient' TO N'" + EscapeLiteral(installPath + "Database\\FullText\\" + dbName + "FtcClient0000") + "',  " +
                                  "MOVE N'G4EmptyDatabase_log' TO N'" + EscapeLiteral(installPath + "Database\\Log\\" + dbName + ".ldf") + "',  " +
                                  "NOUNLOAD,  " +
                                  "REPLACE,  " +
                                  "STATS = 10; \n";
            query.Append(restoreQuery);

            ExecuteQuery(conString, query.ToString());
            while (!IsConnected(conString, dbName))
            {
                Thread.Sleep(60000);
            }
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.ConnectionString = conString;

                //add user
                string loginPwd = "USE " + QuoteIdentifier(dbName) + " \n"
                    + " SELECT Setup_Value FROM Custom.Setup WHERE Setup_Name ='ReadOnlyPwd'";
                DataTable temp = dataAdapter.ExecuteSQL(loginPwd);
                AddUserLoginToSQL(dbName, temp.Rows[0][0].ToString());
                temp.Dispose();


            }
            restoreQuery = "USE " + QuoteIdentifier(dbName) + " "
                             + "\nEXEC sp_addrolemember N'db_datareader', N'" + EscapeLiteral(dbName) + "'"
                             + "\nEXEC sp_change_users_login 'Update_One', N'" + EscapeLiteral(dbName) + "', N'" + EscapeLiteral(dbName) + "'";
            ExecuteQuery(conString, restoreQuery);


            query = new StringBuilder();

            query.Append("DELETE  FROM " + QuoteIdentifier(dbName) + ".Custom.DataChangeOffline_OfflineDB; " +
                "DELETE FROM " + QuoteIdentifier(dbName) + ".Custom.DataChangeOffline; " +
                "UPDATE " + QuoteIdentifier(dbName) + ".Custom.Setup SET Setup_Value = 'true' " +
                "WHERE Setup_Name = 'RefreshCacheData'");
            ExecuteQuery(conString, query.ToString());
        }

        private void AddUserLoginToSQL(string dbName, string password)
        {
            string conString = "data source=localhost\\PMSQLEXP2008;initial catalog=master;User ID=sa;Password='SA_PASSWORD_PLACEHOLDER';persist security info=False;";
            string safePassword = (password ?? "").Replace("'", "''");

            string changeQ = "IF NOT  EXISTS (SELECT * FROM sys.server_principals WHERE name = N'G4ClientAdmin') \n" +
                            "BEGIN \n" +
                            " CREATE LOGIN [G4ClientAdmin] WITH PASSWORD='ADMIN_PASSWORD_PLACEHOLDER', DEFAULT_DATABASE=[master], DEFAULT_LANGUAGE=[us_english], CHECK_EXPIRATION=OFF, CHECK_POLICY=ON \n" +
                            "; \n" +
                            "EXEC sys.sp_addsrvrolemember @loginame = N'G4ClientAdmin', @rolename = N'sysadmin' ;  \n" +
                            "END \n" +

                            "IF NOT  EXISTS (SELECT * FROM sys.server_principals WHERE name = N'" + EscapeLiteral(dbName) + "') \n" +
                            "CREATE LOGIN " + QuoteIdentifier(dbName) + " WITH PASSWORD='" + safePassword + "', DEFAULT_DATABASE=" + QuoteIdentifier(dbName) + ", DEFAULT_LANGUAGE=[us_english], CHECK_EXPIRATION=OFF, CHECK_POLICY=OFF";
            ExecuteQuery(conString, changeQ);
        }

        private static string QuoteIdentifier(string name)
        {
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        private static string EscapeLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Execute query
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="query"></param>
        private void ExecuteQuery(string connectionString, string query)
        {

            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                using (SqlCommand myCommand = new SqlCommand(query, myConnection))
                {
                    myCommand.CommandTimeout = 6000;
                    try
                    {
                        myConnection.Open();
                        object returnvalue =  myCommand.ExecuteScalar();
 
                    }
                    catch (Exception)
                    {
                        throw;
                    }

                }

            }
        }

        /// <summary>
        /// Check Connection
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        private bool IsConnected(string connectionString)
        {
            bool conn = false;
            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                try
                {
                    myConnection.Open();
                    myConnection.Close();
                    conn = true;
                }
                catch
                {
                    conn = false;
                }
            }
            return conn;
        }
        #endregion
        #endregion
    }
}
