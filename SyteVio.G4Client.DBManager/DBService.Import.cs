/*
 * Imports rows of a serialized DataTable into records of a custom object and reports one outcome
 * per row. The mode picks the behaviour: 0 inserts every row, 1 only updates rows that match on a
 * unique field, and 2 updates on a match or inserts otherwise. Columns mapped to the Address
 * object are gathered into separate address entities, one per relation field. These are saved
 * before the record, and the record's relation field holds their keys. The same service also
 * exposes a batch API upsert that can trigger workflow once at the end, plus thin pass-throughs to
 * other business-logic services.
 */
#region " using statements"
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Web.Security;
using System.Transactions;
using System.Security;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DBManager.PlatformService;
using SyteVio.G4Client.DBManager.PM2;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Server.G4ServiceInterface;
#endregion
namespace SyteVio.G4Client.DBManager
{
    #region DBService

    public partial class DBService : IDBService, IDisposable
    {
        #region IDBService Members

        /// <summary>
        /// Returns one pair per row, in row order: the new or updated record's key and a message. A
        /// success has a null message. A failure or a not-found row in mode 1 has a null key and a
        /// message. A row's error is caught and reported, so it never stops the rest of the import.
        /// </summary>
        public List<KeyValuePair<string, string>> SaveCollection(int type, byte[] serializedDataTable, List<ImportMap> mappedFields)
        {
            // The table name doubles as the entity name, so it must match an object definition's
            // TableName or First throws.
            DataTable records = BinarySerializer.Deserialize(serializedDataTable) as DataTable;
            var ret = new List<KeyValuePair<string, string>>();

            SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 uniqueField = null;
            var entityName = records.TableName;
            var objects = OrganizationData.Current.Objects;
            var scopeDefinition = objects.First(o => o.TableName == entityName);
            var customEntity = new CustomObjectEntity(entityName);

            CommonEntityBase currentAddress = null;
            // Mapped fields whose ObjectID equals this definition's ID are routed to address
            // entities instead of the record.
            var addressDefinition = objects.First(o => o.TableName == "Address");
            // Keyed by the record's relation field ID, so each address relation on the record gets
            // exactly one address entity per row.
            var tmpAddresses = new Dictionary<Guid, CommonEntityBase>();

            if (type == 1 || type == 2)
            {
                // The first unique field that also appears as a column becomes the match key.
                // Modes 1 and 2 use it to look up existing records.
                foreach (var definition in scopeDefinition.MyFields)
                {
                    if (definition.IsUnique == true && records.Columns.Contains(definition.CodeName))
                    {
                        uniqueField = (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)customEntity.Fields[definition.CodeName];
                        break;
                    }
                }

                // Mode 2 tolerates a missing unique field by falling back to plain inserts; mode 1
                // has nothing to match on, so it refuses.
                if (type == 1 && Equals(uniqueField, null))
                {
                    throw new InvalidOperationException("Unable to find a unique field for importing.");
                }
            }

            // Reused for every lookup and cleared before each fetch, so it only ever holds the
            // current row's matches.
            var tmpCollection = new EntityCollection<CommonEntityBase>(entityName);

            var excludedFields = new ExcludeIncludeFieldsList(false);
            excludedFields.Add(uniqueField);

            using (var adapter = new G4DataAdapter(true))
            {
                // Workflow is off and audit is ignored for the import. SaveAddressForCurrentRecord
                // sets IgnoreAudit back to false after saving addresses, and it stays false for
                // later saves on this adapter.
                adapter.RunWorkFlow = false;
                adapter.IgnoreAudit = true;
                // Holds the display name of the field being mapped, so a mapping error names the
                // column that failed.
                string importFieldName = null;

                foreach (DataRow rec in records.Rows)
                {
                    string newRecordId = null;
                    string resultMessage = null;
                    // A fresh entity per row prevents values from the previous row leaking into
                    // this one.
                    customEntity = new CustomObjectEntity(entityName);

                    try
                    {
                        foreach (var mappedField in mappedFields)
                        {
                            importFieldName = mappedField.DisplayName;
                            if (mappedField.ObjectID == addressDefinition.ID)
                            {
                                // The first mapped column of a relation creates the address and
                                // gives it a new Guid. That Guid is written straight into the
                                // record's relation field, and later columns of the same relation
                                // reuse that entity.
                                if (!tmpAddresses.TryGetValue(mappedField.RelationFieldID, out currentAddress))
                                {
                                    var addressEntityId = Guid.NewGuid();
                                    currentAddress = new AddressEntity(addressEntityId);
                                    customEntity[mappedField.RelationFieldCodeName] = addressEntityId;
                                    tmpAddresses.Add(mappedField.RelationFieldID, currentAddress);
                                }
                            }
                            else
                            {
                                // The name currentAddress is reused here as "target entity": for
                                // non-address columns it points at the record itself.
                                currentAddress = customEntity;
                            }
                            var field = currentAddress.Fields[mappedField.EntityFieldIndex];

                            var value = rec[mappedField.SourceColumnIndex];
                            // DBNull becomes null so the entity field is cleared, not set to the
                            // DBNull object.
                            if (value == DBNull.Value)
                            {
                                field.CurrentValue = null;
                            }
                            else
                            {
                                field.CurrentValue = value;
                            }
                        }

                        // An empty name marks the save phase, so errors from here on are reported
                        // without a field prefix.
                        importFieldName = string.Empty;
                        if (type == 0)
                        {
                            try
                            {
                                // Empty addresses are dropped and their relation fields nulled
                                // before anything is written, so blank address columns create no
                                // address rows.
                                RemoveEmptyAddresses(mappedFields, customEntity, tmpAddresses);
                                SaveAddressForCurrentRecord(tmpAddresses, adapter);

                                // Forcing IsDirty makes the save go through even when all mapped
                                // values came out null. The true argument refetches the entity so
                                // its primary key can be read back.
                                customEntity.IsDirty = true;
                                adapter.SaveEntity(customEntity, true);
                                newRecordId = customEntity.Fields.PrimaryKeyFields[0].CurrentValue.ToString();
                            }
                            catch (Exception exc)
                            {
                                // Rollback address creation
                                if(tmpAddresses.Count > 0)
                                {
                                    // Addresses were saved before the record. If the record save
                                    // fails, they would be left unreferenced, so they are deleted
                                    // again. The exception is then rethrown with only its message
                                    // for the outer catch to report.
                                    DeleteAddressRecords(tmpAddresses.Values, adapter);
                                }
                                throw new Exception(exc.Message);
                            }
                        }
                        else
                        {
                            if (Equals(uniqueField, null))
                            {
                                RemoveEmptyAddresses(mappedFields, customEntity, tmpAddresses);
                                SaveAddressForCurrentRecord(tmpAddresses, adapter);
                                customEntity.IsNew = true;
                                adapter.SaveEntity(customEntity, true);
                                newRecordId = customEntity.Fields.PrimaryKeyFields[0].CurrentValue.ToString();
                            }
                            else
                            {
                                // Matches existing records whose unique field equals the value
                                // just imported for this row.
                                var existingCriteria = new RelationPredicateBucket(uniqueField == customEntity.Fields[uniqueField.Name].CurrentValue);

                                tmpCollection.Clear();
                                adapter.FetchEntityCollection(tmpCollection, existingCriteria, 0, null, null, excludedFields);
                                // When several records match, only the first one is updated.
                                if (tmpCollection.Count >= 1)
                                {
                                    var fieldsToDelete = new List<Guid>();
                                    foreach (var keyAddressPair in tmpAddresses)//We need to check if any new tmp address is empty so we delete the previous one
                                    {
                                        var address = (AddressEntity)keyAddressPair.Value;
                                        var addressFieldId = keyAddressPair.Key;
                                        var fieldDefinition = mappedFields.Find(e => e.RelationFieldID == addressFieldId);
                                        if (fieldDefinition != null)
                                        {
                                            // Addresses are reconciled only where the existing
                                            // record already references one. The temporary address
                                            // then takes over that existing key and is saved as an
                                            // update, not an insert. Otherwise it keeps its new
                                            // Guid and is inserted.
                                            if (tmpCollection[0].Fields[fieldDefinition.RelationFieldCodeName].CurrentValue != null)
                                            {
                                                address.IsNew = false;
                                                address.Fields.PrimaryKeyFields[0].CurrentValue = tmpCollection[0].Fields[fieldDefinition.RelationFieldCodeName].CurrentValue;
                                                // An import with all address columns blank clears
                                                // the existing address. The record's reference is
                                                // nulled and the old address row is queued for
                                                // deletion.
                                                if (IsEmptyAddressEntity(address))
                                                {
                                                    fieldsToDelete.Add(addressFieldId);
                                                    customEntity.Fields[fieldDefinition.RelationFieldCodeName].CurrentValue = null;
                                                }
                                                else
                                                {
                                                    address.IsDirty = true;
                                                    // Replaces the new Guid written during mapping with
                                                    // the existing address key, so the record keeps
                                                    // pointing at the same address row.
                                                    customEntity.Fields[fieldDefinition.RelationFieldCodeName].CurrentValue = tmpCollection[0].Fields[fieldDefinition.RelationFieldCodeName].CurrentValue;
                                                }
                                            }
                                        }
                                    }
                                    var currentDifferentAddresses = new EntityCollection<CommonEntityBase>();
                                    // Queued keys are removed after the loop, because removing
                                    // from a dictionary while enumerating it throws.
                                    foreach (var fieldId in fieldsToDelete)
                                    {
                                        currentDifferentAddresses.Add(tmpAddresses[fieldId]);
                                        tmpAddresses.Remove(fieldId);
                                    }

                                    SaveAddressForCurrentRecord(tmpAddresses, adapter);
                                    customEntity.IsNew = false;
                                    // Turning the row into an update of the matched record
                                    // requires both IsNew false and the matched primary key.
                                    customEntity.PrimaryKeyFields[0].CurrentValue = tmpCollection[0].Fields.PrimaryKeyFields[0].CurrentValue;
                                    
                                    customEntity.IsDirty = true;
                                    adapter.SaveEntity(customEntity);
                                    newRecordId = customEntity.Fields.PrimaryKeyFields[0].CurrentValue.ToString();
                                    tmpCollection.Clear();

                                    // Emptied addresses are deleted only after the record has been
                                    // saved without its reference to them.
                                    DeleteAddressRecords(currentDifferentAddresses, adapter);
                                }
                                else if (type == 1)
                                {
                                    resultMessage = "Record not found";
                                }
                                else
                                {
                                    RemoveEmptyAddresses(mappedFields, customEntity, tmpAddresses);
                                    SaveAddressForCurrentRecord(tmpAddresses, adapter);
                                    customEntity.IsNew = true;
                                    adapter.SaveEntity(customEntity);
                                    newRecordId = customEntity.Fields.PrimaryKeyFields[0].CurrentValue.ToString();
                                }
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Line feeds (10) and carriage returns (13) become spaces, so each result
                        // message stays on one line.
                        var message = exc.Message.Replace(Convert.ToChar(10), ' ').Replace(Convert.ToChar(13), ' ');
                        if (importFieldName == string.Empty)
                        {
                            resultMessage = message;
                        }
                        else
                        {
                            resultMessage = importFieldName + " - " + message;
                        }
                    }
                    // Addresses belong to a single row, so the dictionary is emptied whether the
                    // row succeeded or failed.
                    tmpAddresses.Clear();
                    ret.Add(new KeyValuePair<string, string>(newRecordId, resultMessage));
                }
            }

            return ret;
        }

        /// <summary>
        /// Removes any empty addresses on tmpAddresses and sets current record address field to null.
        /// </summary>
        /// <param name="mappedFields"></param>
        /// <param name="currentRecord"></param>
        /// <param name="tmpAddresses"></param>
        private static void RemoveEmptyAddresses(List<ImportMap> mappedFields, CommonEntityBase currentRecord, Dictionary<Guid, CommonEntityBase> tmpAddresses)
        {
            var fieldsToDelete = new List<Guid>();
            foreach (var keyAddressPair in tmpAddresses)
            {
                var address = (AddressEntity)keyAddressPair.Value;
                var addressFieldId = keyAddressPair.Key;

                if (IsEmptyAddressEntity(address))
                {
                    fieldsToDelete.Add(addressFieldId);
                    var fieldDefinition = mappedFields.Find(e => e.RelationFieldID == addressFieldId);
                    if (fieldDefinition != null)
                    {
                        currentRecord.Fields[fieldDefinition.RelationFieldCodeName].CurrentValue = null;
                    }
                }
            }

            foreach (var fieldId in fieldsToDelete)
            {
                tmpAddresses.Remove(fieldId);
            }
        }

        /// <summary>
        /// An address counts as empty only when street, city and postal code are null or empty and
        /// neither state/province nor country is set. A single non-blank value keeps it.
        /// </summary>
        private static bool IsEmptyAddressEntity(AddressEntity address)
        {
            if (String.IsNullOrEmpty(address.Street)
                && String.IsNullOrEmpty(address.City)
                && !address.StateProvID.HasValue
                && !address.CountryID.HasValue
                && String.IsNullOrEmpty(address.PostalCode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves every address still in the dictionary; this must run before the record save that
        /// refers to their keys.
        /// </summary>
        private static void SaveAddressForCurrentRecord(Dictionary<Guid, CommonEntityBase> tmpAddresses, G4DataAdapter adapter)
        {
            if (tmpAddresses.Count > 0)
            {
                adapter.IgnoreAudit = true;
                foreach (var address in tmpAddresses.Values)
                {
                    adapter.SaveEntity(address);
                }
                adapter.IgnoreAudit = false;
            }
        }

        /// <summary>
        /// Convenience overload that runs without workflow.
        /// </summary>
        public SaveResult[] Upsert(cObject[] cObjects)
        {
            return Upsert(cObjects, false);
        }

        /// <summary>
        /// Returns null when the session has no organization or when no objects are given.
        /// Otherwise it returns one result per input in the same order, all saved through one
        /// shared adapter.
        /// </summary>
        public SaveResult[] Upsert(cObject[] cObjects, bool runWorkflow)
        {
            if(SessionInfo.Current.OrganizationId == Guid.Empty)
            {
                return null;
            }

            if (cObjects == null || cObjects.Length == 0)
            {
                return null;
            }

            var length = cObjects.Length;
            var results = new SaveResult[length];
            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                // With workflow enabled, events are collected during the saves instead of being
                // processed per save. They are then handled in a single manual call after the
                // loop.
                if(runWorkflow)
                {
                    SetWorkflowEvents(adapter);
                    adapter.ManualProcessWorkflow = true;
                }

                for (int i = 0; i < length; i++)
                {
                    results[i] = APIDBService.Instance.Upsert(cObjects[i], adapter);
                }

                // Workflow manual trigger is here!!
                if (runWorkflow)
                {
                    // this scope call is to get access to the instance variables of this scope
                    DBService dbService = (DBService)OperationContext.Current.InstanceContext.GetServiceInstance();
                    // The service instance is taken from the current WCF operation context, so
                    // this path needs an active operation. The adapter is passed while it is still
                    // open inside the using block.
                    dbService.WorkflowEngine.G4DataAdapter_TransactionCommitted(adapter, null);
                }
            }

            return results;
        }

        #endregion

        /// <summary>
        /// Delegates to the platform service business layer.
        /// </summary>
        public Dictionary<Guid, string> GetPlatformUserNames()
        {
            return PlatformServiceBL.GetPlatformUserNames();
        }

        /// <summary>
        /// Delegates to the platform service business layer.
        /// </summary>
        public Dictionary<Guid, string> GetOrganizationNames()
        {
            return PlatformServiceBL.GetOrganizationNames();
        }


        public DataTable GetNumberOfRecordsForRelatedObjects(Guid objectID, Guid recordID, DataTable table)
        {
            // A new PM2ObjectService is built for each call and given this service instance.
            return new PM2ObjectService(this).GetNumberOfRecordsForRelatedObjects(objectID, recordID, table);
        }


        public DataTable CreateDataTableFromCollectionForMailMerge(string tableName, List<string> listOfMailMergeFields, System.Collections.ObjectModel.Collection<object> records)
        {
            // Pure pass-through to the application object service.
            return AppObjectDBService.CreateDataTableFromCollectionForMailMerge(tableName, listOfMailMergeFields, records);
        }


        public int GetNumberOfRecords(SqlSelect sqlSelect)
        {
            // Pure pass-through to the filter service, which counts the records selected by the
            // given query.
            return FilterDBService.GetNumberOfRecords(sqlSelect);
        }
    }
    #endregion
}
