/*
 * Saves an add-in, its functions and each function's parameters inside a MyTransactionScope, after
 * deleting the given parameter and function collections. Deletes run first, parameters before
 * functions, then the add-in is saved, then each function and its parameters. The scope is
 * completed only when the add-in and every function saved.
 */
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DBManager
{
    internal class AddinDBService
    {
        public static bool SaveAddin(AddInEntity addinEntity, EntityCollection<FunctionEntity> functionToBeDeleted, EntityCollection<FunctionParameterEntity> functionParameterToBeDeleted)
        {
            bool success;

            using (MyTransactionScope txScope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    // A null or empty collection is skipped, so deletion is optional.
                    if (functionParameterToBeDeleted != null && functionParameterToBeDeleted.Count > 0)
                        adapter.DeleteEntityCollection(functionParameterToBeDeleted);
                    
                    if (functionToBeDeleted != null && functionToBeDeleted.Count > 0)
                        adapter.DeleteEntityCollection(functionToBeDeleted);

                    success = adapter.SaveEntity(addinEntity, true);
                    // Returning here skips txScope.Complete().
                    if (!success)
                        return success;

                    foreach (var f in addinEntity.Function)
                    {
                        success = adapter.SaveEntity(f, true);
                        if (!success)
                            return success;
                        // The parameter save's result is not checked, so it never changes success.
                        if (f.FunctionParameter != null && f.FunctionParameter.Count > 0)
                            adapter.SaveEntityCollection(f.FunctionParameter, true);                        
                    }
                }

                if(success)
                    txScope.Complete();
            }

            // False means the add-in or some function failed to save.
            return success;
        }
    }
}
