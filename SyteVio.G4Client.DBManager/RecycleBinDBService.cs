/*
 * Pages through recycle-bin audit records, deletes recycle-bin rows, and restores deleted records
 * from their audit snapshots. GetRecycleBinData builds a predicate bucket that joins recycle-bin
 * rows to audit rows, narrows it by location and user rights through AddLocationFilter, and hands
 * it to FetchPagingRecords for one sorted page. Restoring goes RestoreFromRecycleBin →
 * RestoreEntity → GetRestoreCustomObject → FillEntityData. There the audit's XML snapshot is
 * turned back into a new entity, saved, and the recycle-bin row deleted inside one transaction
 * scope. Results and failures are handed back as message strings and collections rather than
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DAL;
using System.Collections.ObjectModel;
using System.Xml;
using System.Collections;
using SyteVio.G4Client.DAL.HelperClasses.Collections;
using System.Transactions;
using SyteVio.G4Client.DBManager.Properties;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace SyteVio.G4Client.DBManager
{
    class RecycleBinDBService
    {
        /// <summary>
        /// Returns one page of audit rows that have recycle-bin entries, newest first, with page
        /// counts; an empty selLocations for a non-admin yields a default PagingFetcherResult with
        /// no fetch.
        /// </summary>
        internal static PagingFetcherResult GetRecycleBinData(Guid userId, EntityCollection<UserLocationEntity> selLocations, int currentPageNumber)
        {
            int currentPage = currentPageNumber;
            EntityCollection<AuditEntity> ret = new EntityCollection<AuditEntity>();


            // The prefetch path loads each audit's related recycle-bin data along with the page,
            // so callers can reach the RecycleBinEntity without another query.
            IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.AuditEntity);
            prefetchPath.Add(AuditEntity.PrefetchPathRecycleBin);

            UserEntity userEntity = UserServiceDBService.GetUserEntity(userId, true);

            // Page size is fixed here and passed both to the fetcher constructor and to
            // RowsPerPage.
            int pageSize = 100;
            PagingFetcherResult fetchPagingResult = new PagingFetcherResult();
 
            SortExpression sorter = new SortExpression(AuditFields.AuditDate | SortOperator.Descending);

            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                // Global admins see every audit row that has a location, limited only by the
                // session's location filter; other users go through per-location rights below.
                if (UserServiceDBService.IsGlobalAdmin(userEntity))
                {
                    RelationPredicateBucket relationBucket = new RelationPredicateBucket(AuditFields.LocationId != DBNull.Value);
                    
                    
                    // The relation joins RecycleBin to Audit on AuditId, so the predicate applies
                    // to audit rows linked to recycle-bin entries.
                    relationBucket.Relations.Add(RecycleBinEntity.Relations.AuditEntityUsingAuditId);

                    AddLocationFilter(relationBucket);

                    fetchPagingResult = FetchPagingRecords(ret, prefetchPath, pageSize, sorter, relationBucket, currentPage);
                }
                else
                {
                    // Every selected location is combined into one query, so paging and totals
                    // cover all of them.
                    RelationPredicateBucket combinedBucket = new RelationPredicateBucket();
                    combinedBucket.Relations.Add(RecycleBinEntity.Relations.AuditEntityUsingAuditId);

                    foreach (UserLocationEntity selUserLocation in selLocations)
                    {

                        EntityCollection<AuditEntity> entityCollection = new EntityCollection<AuditEntity>();

                        
                        RelationPredicateBucket relationBucket = new RelationPredicateBucket(AuditFields.LocationId == selUserLocation.LocationID);
                        
                        
                        relationBucket.Relations.Add(RecycleBinEntity.Relations.AuditEntityUsingAuditId);


                        // When the user's profile type for this location is below 50, only audit
                        // rows written by this user are included for that location.
                        if (UserServiceDBService.FindUserProfileType(userEntity, selUserLocation.LocationID) < 50)
                        {
                            relationBucket.PredicateExpression.AddWithAnd(AuditFields.UserId == userId);
                        }
                        // The session location filter is added inside each location's predicate,
                        // so it is part of every OR branch rather than applied once outside.
                        AddLocationFilter(relationBucket);

                        // Each location's conditions are joined with OR into the combined query.
                        combinedBucket.PredicateExpression.AddWithOr(relationBucket.PredicateExpression);

                        if (entityCollection.Count > 0)
                            ret.AddRange(entityCollection);
                    }

                    // With no selected locations the combined predicate stays empty, and no fetch
                    // is made rather than fetching unfiltered rows.
                    if (combinedBucket.PredicateExpression.Count > 0)
                        fetchPagingResult = FetchPagingRecords(ret, prefetchPath, pageSize, sorter, combinedBucket, currentPage);
                    
                }
            
            }

            return fetchPagingResult;
        } // GetRecycleBinData main

        /// <summary>
        /// Fills ret with the requested page and copies the fetcher's paging totals into a new
        /// result; bucket decides which rows count toward TotalRows.
        /// </summary>
        private static PagingFetcherResult FetchPagingRecords(EntityCollection<AuditEntity> ret, IPrefetchPath2 prefetchPath, int pageSize, SortExpression sorter, RelationPredicateBucket bucket, int pageNumber)
        {
            PagingFetcherResult fetchPagingResult = new PagingFetcherResult();

            EntityCollectionPagingFetcher fetcher = new EntityCollectionPagingFetcher(ret, bucket, sorter, prefetchPath, pageSize, null);
            fetcher.RowsPerPage = pageSize;
            fetcher.CurrentPageNo = pageNumber;
            fetchPagingResult.PageData = fetcher.FetchData();
            // The reported page is clamped to the last page: if the fetcher reports 3 total pages
            // and page 5 was requested, CurrentPage becomes 3.
            fetchPagingResult.CurrentPage = (fetcher.TotalPages >= fetcher.CurrentPageNo ? fetcher.CurrentPageNo : fetcher.TotalPages);
            fetchPagingResult.TotalPages = fetcher.TotalPages;
            fetchPagingResult.TotalRecords = fetcher.TotalRows;

            return fetchPagingResult;

        } // FetchPagingRecords

        /// <summary>
        /// Only multi-location databases are filtered; otherwise the bucket is left unchanged.
        /// </summary>
        private static void AddLocationFilter(RelationPredicateBucket bucket)
        {
            if (FranchisingDBService.IsMultiLocationDatabase)
            {
                if (SessionInfo.Current.SelectedLocations != null && SessionInfo.Current.SelectedLocations.Count > 0)
                {
                    // Comparing the field with a list builds a range predicate, matching audit
                    // rows whose LocationId is any of the session's selected locations.
                    bucket.PredicateExpression.Add(AuditFields.LocationId == (IList)SessionInfo.Current.SelectedLocations);
                    return;
                }
                // With no session locations selected, the filter compares against a freshly
                // generated Guid, so in practice no rows match and the page comes back empty.
                bucket.PredicateExpression.Add(AuditFields.LocationId == Guid.NewGuid());
            }
        }

        /// <summary>
        /// It will remove records from database using batch delete
        /// </summary>
        /// <param name="delItems"></param>
        /// <returns></returns>
        public static int DeleteFromRecycleBin(IEntityCollection2 delItems)
        {

            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                // Returns the number of entities the adapter reports as deleted.
                return dataAdapter.DeleteEntityCollection(delItems);
            }
        }

        /// <summary>
        /// Restores each item separately, so one failure does not stop the rest; ReturnCollection
        /// holds only the items that failed.
        /// </summary>
        public static RecycleBinResult RestoreFromRecycleBin(IEntityCollection2 restoreItems)
        {
            EntityCollection<RecycleBinEntity> notRestoreItems = new EntityCollection<RecycleBinEntity>();
            RecycleBinResult returnResult = new RecycleBinResult();
            string restoreResult;

            foreach(RecycleBinEntity recycleBinItem in restoreItems)
            {
                restoreResult = RestoreEntity(recycleBinItem);
                // RestoreEntity returns an empty string on success, so any other text marks a
                // failure.
                if(!String.Equals(restoreResult, String.Empty))
                {
                    notRestoreItems.Add(recycleBinItem);

                    // Only the first failure's message is kept while ActualErrorMessage still
                    // equals the empty string; later failures are counted only through
                    // ReturnCollection.
                    if (returnResult.ActualErrorMessage == String.Empty)
                        returnResult.ActualErrorMessage = restoreResult;
                }

            }
            
            returnResult.ReturnCollection = notRestoreItems;

            return returnResult;
        }

        /// <summary>
        /// Rebuilds the deleted record and removes its recycle-bin row within one transaction
        /// scope; returns the error text, or an empty string when nothing failed.
        /// </summary>
        public static string RestoreEntity(RecycleBinEntity recycleItem)
        {
            bool result = false;
            string error = String.Empty;

            try
            {
                using (MyTransactionScope scope = new MyTransactionScope())
                {
                    using (G4DataAdapter dataAdapter = new G4DataAdapter())
                    {
                        // Workflow is switched off on the adapter while the restore saves and
                        // deletes, then switched back on before the adapter is disposed.
                        dataAdapter.RunWorkFlow = false;
                        IEntity2 customObject = GetRestoreCustomObject(recycleItem.AuditId);
                        if(customObject != null)
                        {
                            // The second argument asks the adapter to refetch after saving; the
                            // Fetched state check below confirms the insert was read back before
                            // the recycle-bin row is removed.
                            result = dataAdapter.SaveEntity(customObject, true);

                            if(result && customObject.Fields.State == EntityState.Fetched)
                            {
                                result = dataAdapter.DeleteEntity(recycleItem);
                            }
                        }
                        else
                        {
                            result = false;
                            error = Resources.msgObjectIsDeleted;
                        }
                        dataAdapter.RunWorkFlow = true;
                    }
                    // Complete is called only when both the save and the delete returned true.
                    if (result)
                        scope.Complete();

                }
            }
            catch (Exception ex)
            {
                ServiceErrorHandler g4Exception = new ServiceErrorHandler();
                g4Exception.HandleError(ex);
                result = false;
                error = ex.Message;
            }

            return error;
        }

        /// <summary>
        /// Loads the audit row, looks up the object definition it refers to, creates an empty
        /// entity for that definition's table and fills it from the audit's stored record; returns
        /// null when no object definition is found.
        /// </summary>
        public static CommonEntityBase GetRestoreCustomObject(Guid auditId)
        {
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                AuditEntity audit = new AuditEntity(auditId);
                dataAdapter.FetchEntity(audit);


                IObjectEntity obj = dataAdapter.GetObjectEntity(audit.Object_Id);
                if (obj != null)
                {
                    var tableName = obj.TableName;
                    CustomObjectEntityFactory objFactory = new CustomObjectEntityFactory(tableName);

                    CommonEntityBase customObject =  (CommonEntityBase)objFactory.Create();
                    // Marking the entity new makes the later SaveEntity insert it as a new row
                    // instead of updating.
                    customObject.IsNew = true;

                    return FillEntityData(customObject, audit.RecordValue, obj);
                }
            }

            return null;
        }
        /// <summary>
        /// Copies values from an XML snapshot shaped as /Object/Fields/Field elements, each with a
        /// FieldName attribute and a CurValue child, into matching entity fields; null or empty XML
        /// returns the entity untouched.
        /// </summary>
        private static CommonEntityBase FillEntityData(CommonEntityBase customObject, string xmlData, IObjectEntity obj)
        {
            XmlDocument document = new XmlDocument();
            if (string.IsNullOrEmpty(xmlData))
            {
                return customObject;
            }
            document.LoadXml(xmlData);
            XmlNodeList selectNodes = document.SelectNodes("/Object/Fields/Field");
            if (selectNodes.Count > 0)
            {
                for (int i = 0; i < customObject.Fields.Count; i++)
                {   
                    var bindField = customObject.Fields[i];
                    // Fields are matched by exact, case-sensitive name; if several Field nodes
                    // share a name, each is applied in document order and the last one wins.
                    Collection<XmlNode> fieldNode = GetFieldNode(selectNodes, bindField.Name);
                    if (fieldNode.Count > 0 )
                    {
                        foreach (XmlNode node in fieldNode)
                        {
                            // A field is only restored when the object definition has a field with
                            // the same CodeName; the definition supplies the type, nullability and
                            // default used below.
                            IFieldEntity fieldEntity = obj.MyFields.FirstOrDefault(f => f.CodeName == bindField.Name);
                            if (fieldEntity != null && node != null)
                            {
                                string xmlValue = null;
                                XmlNode node2 = node.SelectSingleNode("CurValue/text()");
                                // A missing or empty CurValue leaves a nullable field unset, while
                                // a non-nullable field gets its DefaultValue, or an empty string
                                // if that is null.
                                if (node2 == null)
                                {
                                    if (!fieldEntity.IsNullable)
                                        xmlValue = fieldEntity.DefaultValue != null ? fieldEntity.DefaultValue : String.Empty;
                                }
                                else
                                {
                                    xmlValue = node2.Value;
                                }

                                if (xmlValue != null)
                                {
                                    // Field types not listed in this switch, and Image fields, are
                                    // skipped, so they keep whatever value the new entity was
                                    // created with.
                                    switch ((FieldType)fieldEntity.FieldTypeID)
                                    {
                                        case FieldType.Image:
                                            break;
                                        case FieldType.Character:
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, xmlValue);
                                            break;
                                        case FieldType.Boolean:
                                            bool flag;
                                            // "1" means true; otherwise TryParse accepts
                                            // "true"/"false" in any letter case, and any other
                                            // text leaves flag false.
                                            if (xmlValue == "1")
                                            {
                                                flag = true;
                                            }
                                            else
                                            {
                                                Boolean.TryParse(xmlValue, out flag);
                                            }
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, flag);
                                            break;
                                        case FieldType.Date:
                                            DateTime uniDate = SyteVio.G4Client.G4Shared.DateTimeHelper.StringtoUniDateTime(xmlValue);
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, uniDate);
                                            break;

                                        case FieldType.AuditTimeStamp:
                                            DateTime auditDate = SyteVio.G4Client.G4Shared.DateTimeHelper.StringtoUniDateTimeAudit(xmlValue);
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, auditDate);
                                            break;

                                        case FieldType.Integer:
                                            // int.Parse throws FormatException on text such as an
                                            // empty default, and that exception ends the whole
                                            // restore through the catch in RestoreEntity.
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, int.Parse(xmlValue));
                                            break;
                                        case FieldType.AutoNumber:
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, int.Parse(xmlValue));
                                            break;
                                        case FieldType.Decimal:
                                        case FieldType.Currency:
                                        case FieldType.Percent:
                                            // decimal.Parse uses the current culture, so the
                                            // snapshot's decimal separator must match it.
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, decimal.Parse(xmlValue));
                                            break;
                                        case FieldType.ComboBox:
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, Int32.Parse(xmlValue));
                                            break;
                                        case FieldType.ZipPostal:
                                        case FieldType.Phone:
                                        case FieldType.State:
                                        case FieldType.Country:
                                        case FieldType.Tax:
                                        case FieldType.RuleEnabledCharacter:
                                        case FieldType.CurrencyLocale:
                                        case FieldType.NativeCurrencyCode:
                                        case FieldType.TimeStamp:
                                        case FieldType.FinancialYear:
                                            if (String.IsNullOrEmpty(xmlValue) && !fieldEntity.IsNullable)
                                                xmlValue = "";
                                            customObject.SetNewFieldValue(fieldEntity.CodeName, xmlValue);
                                            break;

                                        case FieldType.UniqueKeyIdentifier:
                                        case FieldType.ReferenceId:
                                        case FieldType.ReferenceLookup:
                                        case FieldType.ReferenceParent:
                                        case FieldType.CrossTable:
                                        case FieldType.LookupTable:
                                        case FieldType.ClassLink:
                                        case FieldType.RuleSetToExecute:
                                            // A value that is not a valid Guid is ignored and the
                                            // field stays unset, unlike the numeric types whose
                                            // parse errors abort the restore.
                                            try
                                            {
                                                customObject.SetNewFieldValue(fieldEntity.CodeName, new Guid(xmlValue));
                                            }
                                            catch (FormatException)
                                            {

                                            }

                                            break;

                                        
                                    }




                                }
                            }
                        }

                    }
                }
            }
           

            return customObject;
        }
        /// <summary>
        /// Linear scan returning every node whose FieldName attribute equals fieldName by ordinal
        /// comparison; an empty collection means the XML has no value for that field.
        /// </summary>
        private static Collection<XmlNode> GetFieldNode(XmlNodeList nodeList, string fieldName)
        {
            Collection<XmlNode> collection = new Collection<XmlNode>();
            string str;
            foreach (XmlNode node in nodeList)
            {
                str = node.Attributes.GetNamedItem("FieldName").Value;
                if (string.Equals(fieldName, str))
                {
                    collection.Add(node);
                }
            }
            return collection;
        }

    }
}
