/*
 * Finds the active organizations whose own databases hold at least one active, time-triggered
 * workflow. FetchOrgsWithScheduledWorkflows first clears any current service operation context,
 * then reads organization ids and database names from the G4Platform catalog through
 * GetOrganizationsInfo. FetchRecords then runs a one-row probe against each organization's
 * database by switching the catalog of a single adapter, and keeps the ids that return a row.
 * Query errors are swallowed. A failure while building the organization list returns whatever was
 * collected up to that point, and a failure for one organization just leaves it out of the result.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ServiceModel;
using System.Messaging;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4Shared;
using System.Activities;
using System.Runtime.DurableInstancing;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace SyteVio.G4Client.DBManager.Workflow
{
    /// <summary>
    /// Class that holds the logic for Multi-Org Time triggered workflows
    /// </summary>
    internal static class AllOrgnizationInfoClass
    {
        /// <summary>
        /// Query the Platform database for organizations
        /// </summary>
        /// <param name="sql1">The sql1.</param>
        /// <returns></returns>
        public static Dictionary<Guid, string> GetOrganizationsInfo(string sql1)
        {
            // Forcing the explicit catalog makes the query run against G4Platform whatever the
            // adapter's default catalog is.
            string catalogNameToUse = "G4Platform";

            //org id -> database name
            var orgsInfo = new Dictionary<Guid, string>();
            DataTable resultsOrgInfo = new DataTable("Organization");
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                try
                {
                    adapter.CatalogNameToUse = catalogNameToUse;
                    adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceExplicit;
                    resultsOrgInfo = adapter.ExecuteSQL(sql1);

                    foreach (DataRow row in resultsOrgInfo.Rows)
                    {
                        // The query must select the id first and the name second. A duplicate id,
                        // a null name or a wrong type throws, and the catch returns the entries
                        // added before that row.
                        Guid id = (Guid) row[0];
                        string name = (string) row[1];
                        orgsInfo.Add(id, name);
                    }
                }
                catch (Exception )
                {
                    return orgsInfo;
                }
            }
            return orgsInfo;
        }


        /// <summary>
        /// Fetches the orgs with scheduled workflows.
        /// </summary>
        /// <returns></returns>
        public static List<Guid> FetchOrgsWithScheduledWorkflows()
        {
            //Fetch all orgs and their database names
            List<Guid> qualifiedOrgs = new List<Guid>(); 
            
            //Prevent current service context
            if (OperationContext.Current != null)
                OperationContext.Current = null;

            // The platform database itself is excluded, so it is never probed as if it belonged to
            // an organization.
            string sql1 =
                "SELECT DISTINCT Organization.ID AS OrgID, Organization.DatabaseName AS DatabaseName FROM dbo.Organization WHERE IsActive = 1 AND DatabaseName <> 'G4Platform'";

            Dictionary<Guid, string> orgsInfo = GetOrganizationsInfo(sql1);
            
            //Fetch tuples that have at least 1 active trigger record
            string sql = "SELECT TOP 1 ID FROM [Framework].[WorkFlow] WHERE (Active = 1 AND OnTime = 1)";

            // TOP 1 limits each probe to a single row, because one active time-triggered workflow
            // is enough to qualify an organization.
            qualifiedOrgs = FetchRecords(sql, orgsInfo );
            return qualifiedOrgs;
        }

        /// <summary>
        /// Actually fetches the orgs that have active automated workflows
        /// </summary>
        /// <param name="sql">The sql.</param>
        /// <param name="orgsInfo">The orgs info.</param>
        /// <returns></returns>
        private static List<Guid> FetchRecords(string sql, Dictionary<Guid, string> orgsInfo)
        {
            var qualifiedOrgs = new List<Guid>();
            using (G4DataAdapter adapter = new G4DataAdapter(true))
            {
                // One adapter serves every organization. Only its catalog name changes per
                // iteration, and explicit usage makes each query hit that catalog.
                adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceExplicit;
                foreach (var orgInfo in orgsInfo)
                {
                    try
                    {
                        // The database name from the platform table is used as the catalog for
                        // this organization's probe.
                        adapter.CatalogNameToUse = orgInfo.Value;
                        DataTable results = adapter.ExecuteSQL(sql);
                        // Any returned row qualifies the organization; an empty result or a query
                        // error leaves it out.
                        if (results.Rows.Count > 0)
                            qualifiedOrgs.Add(orgInfo.Key);
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            return qualifiedOrgs;
        }

        
    }
}
