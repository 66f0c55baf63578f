/*
 * Runs a list of add-in functions on the server through AddInManager, optionally against records
 * selected by ID. When IDs are given, ObjectId is resolved to a table name, the matching rows are
 * fetched by primary key into a dynamic entity collection, and each function gets either the whole
 * collection (batch mode) or one entity at a time, with the optional parameter packed alongside.
 * Without IDs, each function is called once with a null entity. All call results are ANDed
 * together, while outputResult keeps only the last call's output.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.AddInFramework;

namespace SyteVio.G4Client.DBManager
{
    public static class VirtualCodeDBService
    {
        /// <summary>
        /// Defaults to per-entity (non-batch) calls.
        /// </summary>
        public static bool RunVirtualCodeOnServer(List<AddInFunction> addinFuctions, List<Guid> selectedRecordsId, Guid ObjectId, object parameter, out object outputResult)
        {
            return RunVirtualCodeOnServer(addinFuctions, selectedRecordsId, ObjectId, parameter, false, out outputResult);
        }

        public static bool RunVirtualCodeOnServer(List<AddInFunction> addinFuctions, List<Guid> selectedRecordsId, Guid ObjectId, object parameter, bool batchAwareServerAddin, out object outputResult)
        {
            // Stays null when addinFuctions is empty, or when no fetched rows lead to a call in
            // per-entity mode.
            outputResult = null;
            // Starts true so an empty function list counts as success, and the result of each call
            // is ANDed in, so later calls still run after one fails.
            bool mbr = true;

            // Do we need to pass in the selected entities?
            if (selectedRecordsId != null && selectedRecordsId.Count > 0)
            {

                // get the object's table name
                string tableName = null;

                object[] parameters = null;

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Determine table name
                    var objectEntity = adapter.FindObject(ObjectId);
                    tableName = objectEntity.TableName;

                    var entity = new CustomObjectEntity(tableName);

                    
                    // Only the first primary-key field is used, so the lookup assumes a
                    // single-column key.
                    var keyField = (EntityField2)entity.Fields.PrimaryKeyFields[0]; 

                    // now fetch all entities that satisfies the selectedRecordsId list
                    EntityCollection<CommonEntityBase> selectedCollection = new EntityCollection<CommonEntityBase>(tableName);


                    // get the predicate
                    var relationPredicateBucket = new RelationPredicateBucket();
                    // Comparing the key field with a list builds a range (IN) predicate that
                    // matches every selected ID, and IDs with no row simply do not appear in the
                    // fetch.
                    relationPredicateBucket.PredicateExpression.Add(keyField == selectedRecordsId);


                    foreach(AddInFunction addInFuction in addinFuctions)
                    {
                        // The collection is cleared and fetched again for each function, so every
                        // function gets a fresh read rather than entities a previous function may
                        // have changed.
                        selectedCollection.Clear();

                        // fetch the entities
                        adapter.FetchEntityCollection(selectedCollection, relationPredicateBucket);

                        if (batchAwareServerAddin)
                        {
                            if (parameter != null)
                            {
                                // In batch mode with a parameter, the function gets a
                                // three-element array of collection, object ID and parameter, and
                                // without a parameter only the collection is passed.
                                parameters = new object[] { selectedCollection, ObjectId, parameter };
                                mbr &= AddInManager.RunFunction(addInFuction.AddInID, addInFuction.FunctionName, parameters, true, out outputResult);
                            }
                            else
                            {
                                mbr &= AddInManager.RunFunction(addInFuction.AddInID, addInFuction.FunctionName, selectedCollection, true, out outputResult);
                            }
                        }
                        else
                        {
                            // In per-entity mode there is one call per fetched row, so 3 selected
                            // rows and 2 functions make 6 calls.
                            foreach (CommonEntityBase entityb in selectedCollection)
                            {
                                if (parameter != null)
                                {
                                    parameters = new object[] { entityb, parameter };
                                    mbr &= AddInManager.RunFunction(addInFuction.AddInID, addInFuction.FunctionName, parameters, true, out outputResult);
                                }
                                else
                                {
                                    mbr &= AddInManager.RunFunction(addInFuction.AddInID, addInFuction.FunctionName, entityb, out outputResult);
                                }
                            }                            
                        
                        }
                    }
                }
            }
            else
            {
                foreach (AddInFunction addInFuction in addinFuctions)
                {
                    // The null is cast to CommonEntityBase to pick the overload of RunFunction
                    // that takes an entity.
                    mbr &= AddInManager.RunFunction(addInFuction.AddInID, addInFuction.FunctionName, (CommonEntityBase)null, out outputResult);
                }
            }

            return mbr;
        }
    }
}
