using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// DB Service Class for Managing BusinessProcess
    /// </summary>
    public class BusinessProcessDBService
    {
        /// <summary>
        /// Save or update a BusinessProcess entity
        /// </summary>
        /// <param name="businessProcess"></param>
        /// <returns>updated BusinessProcess</returns>
        public static BusinessProcessEntity SaveBusinessProcess(BusinessProcessEntity businessProcess)
        {
            // New and changed entities are saved; an unchanged entity is returned as it is.
            if (businessProcess.IsNew || businessProcess.IsDirty)
            {
                using (var txScope = new MyTransactionScope())
                {
                    using (var adapter = new G4DataAdapter())
                    {
                        // The connection is opened explicitly inside the scope so the save runs on
                        // it within the transaction.
                        adapter.OpenConnection();
                        // The entity is refetched after the save and not recursed into related
                        // entities. The scope completes only on a successful save; otherwise
                        // disposing it rolls back.
                        bool result = adapter.SaveEntity(businessProcess, true, false);
                        if (result)
                        {
                            txScope.Complete();
                        }
                    }
                }

                {
                    // Reloads through DataManager after the transaction has ended, so the returned
                    // entity holds the values stored in the database, even if the save failed.
                    IPrefetchPath2 prefetchPath =
                        new PrefetchPath2((int) EntityType.BusinessProcessEntity);
                    return (BusinessProcessEntity) DataManager.Instance.FetchEntity(businessProcess, prefetchPath);
                }
            }
            return businessProcess;
        }
    }
}
