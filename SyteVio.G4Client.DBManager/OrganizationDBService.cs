/*
 * Reads organization rows through the LLBLGen adapter. When WorkflowEngineService.Adapter is set,
 * that shared adapter is used; otherwise a G4DataAdapter is created for the single fetch and
 * disposed afterwards.
 */
using System;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Transactions;
using System.Data.Common;
using System.Data.SqlClient;
using SyteVio.G4Client.DBManager.Workflow;
using System.Security.Cryptography;


namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// This class offers the services relative to Organization
    /// </summary>
    /// 
    internal static class OrganizationDBService
    {
        /// <summary>
        /// Builds the entity from its primary key and lets FetchEntity fill it. The prefetch path
        /// holds no elements, so no related entities are loaded, and FetchEntity's boolean result
        /// is not checked.
        /// </summary>
        public static OrganizationEntity FetchOrganizationInfo(Guid organizationId)
        {
            OrganizationEntity organizationInfo = new OrganizationEntity(organizationId);
            PrefetchPath2 prefetch = new PrefetchPath2((int)G4EntityType.OrganizationEntity);
            if (WorkflowEngineService.Adapter != null)
                WorkflowEngineService.Adapter.FetchEntity(organizationInfo, prefetch);
            else
                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntity(organizationInfo, prefetch);
            return organizationInfo;

        }
        /// <summary>
        /// Fetches every organization row with no filter and returns the first one. An empty table
        /// makes col[0] throw, and the collection is disposed after indexing.
        /// </summary>
        public static OrganizationEntity CurrentOrganization
        {
            get
            {
                EntityCollection<OrganizationEntity> col = new EntityCollection<OrganizationEntity>();
                if (WorkflowEngineService.Adapter != null)
                    WorkflowEngineService.Adapter.FetchEntityCollection(col, null);
                else
                   using (G4DataAdapter adapter = new G4DataAdapter())
                            adapter.FetchEntityCollection(col, null);

                using (col)
                {
                    return col[0];
                }
            }
        }
    }
}
