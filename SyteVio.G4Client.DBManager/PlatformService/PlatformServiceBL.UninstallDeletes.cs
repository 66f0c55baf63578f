/*
 * Private static helpers that remove data tied to a service or client deployment being
 * uninstalled. Report, dashboard, field-mapping and field-parent-info helpers share one pattern:
 * they query the platform database through PlatformManager for records linked to the deployment by
 * DeploymentRequirement rows of a given entity kind, then delete the matching client entities,
 * keyed by each record's ClientID, through a G4DataAdapter with IsForServiceInstallation set. The
 * other helpers delete straight from the client database by foreign key. Deployment-based helpers
 * return true at once for Guid.Empty, and platform fetch failures are swallowed so deletion
 * proceeds as if nothing matched.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Linq;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        #region FieldReferenceFields 
        
        /**
        * Delete reference fields for this object
        */
        private static void DeleteReferenceFields(G4DataAdapter adapter, Guid objectId, List<Guid> relatedObjectsToRefresh)
        {
            // Selects fields in any object whose RelationObjectID points at objectId, meaning
            // fields elsewhere that reference the object being removed.
            RelationPredicateBucket referenceBucket = new RelationPredicateBucket();
            referenceBucket.PredicateExpression.Add(FieldFields.RelationObjectID == objectId);

            // The prefetch path loads each field's owning Object, so TableName is available below.
            // Without it result.Object stays null and every field would be skipped.
            PrefetchPath2 referencePath = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.FieldEntity);
            referencePath.Add(FieldEntity.PrefetchPathObject);

            EntityCollection<FieldEntity> results = new EntityCollection<FieldEntity>();
            adapter.FetchEntityCollection(results, referenceBucket, referencePath);

            foreach (FieldEntity result in results)
            {
                // Fields whose owning object did not load are neither deleted nor added to the
                // refresh list.
                if (result.Object != null)
                {
                    // Deletes the custom field using the owning object's table name, the field's
                    // own ID and the owning object's ID.
                    CustomFieldDBService.DeleteCustomField(result.Object.TableName, result.ID, result.Object_ID, true);

                    // Check whether the object has custom fields which implies its UI needs to be refreshed
                    if (!relatedObjectsToRefresh.Contains(result.Object_ID))
                        relatedObjectsToRefresh.Add(result.Object_ID);
                }
            }

            // relatedObjectsToRefresh is owned by the caller and is filled in place, so it can
            // collect IDs across several calls without duplicates.
            results.Dispose();
        }

        /**
        * Delete all reports and dashboards of the client
        */
        private static bool DeleteReportsAndDashboards(Guid clientDeploymentId)
        {
            // An empty deployment id means nothing is linked, so nothing is deleted and the result
            // is still true.
            if (clientDeploymentId == Guid.Empty)
                return true;

            // Created before the try so that, if the fetch throws, the empty collection makes the
            // Count check below skip report deletion.
            var reports = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ReportEntity>();

            try
            {
                var bucketReport = new RelationPredicateBucket();
                // Joins each platform report to its DeploymentRequirement row by RecordId, then
                // keeps rows for this deployment with entity kind 13.
                bucketReport.Relations.Add(new EntityRelation(SyteVio.G4Platform.DAL.HelperClasses.ReportFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                bucketReport.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.DeploymentId == clientDeploymentId);
                bucketReport.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.EntityId == 13);

                // The fetch returns the filled collection as a base type, so it is cast back to
                // the platform ReportEntity collection.
                reports = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ReportEntity>)PlatformManager.Instance.FetchEntityCollection(reports, bucketReport, null, null, 0, null);
            }
            catch (Exception)
            {
            }

            if (reports.Count > 0) // Check if there are reports belonging to this client deployment.
            {
                // Builds a quoted, comma-separated ID list for the raw SQL below. For two reports
                // with ClientIDs A and B it holds 'A','B', before trimming.
                var sbReportIDs = new StringBuilder();
                var entCollReport = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ReportEntity>();
                foreach (var report in reports)
                {
                    // Client entities are built from ClientID, the report's key in the client
                    // database, not from the platform record's ID.
                    entCollReport.Add(new SyteVio.G4Client.DAL.EntityClasses.ReportEntity(report.ClientID));
                    sbReportIDs.Append("'" + report.ClientID + "'" + ",");
                }
                // Drops the trailing comma, giving 'A','B'. The Count check above guarantees at
                // least one entry, so the length never goes negative.
                sbReportIDs.Length -= 1;

                using (var adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
                {
                    // Runs before the reports are deleted because the subquery finds the charts by
                    // joining Report.Chart to Report.Report. Once the reports are gone that join
                    // matches nothing and the DashboardChart rows would stay.
                    string deleteChart = string.Format("DELETE FROM [Report].DashboardChart WHERE ChartId IN (SELECT Chart.ID from Report.Report inner join Report.Chart ON ReportId = Report.ID WHERE Report.ID IN ({0}))", sbReportIDs.ToString());
                    adapter.ExecuteSqlNonQuery(deleteChart);
                    // Set after the raw SQL, so only the entity deletion runs with the
                    // service-installation flag.
                    adapter.IsForServiceInstallation = true;
                    adapter.DeleteEntityCollection(entCollReport);
                }
            }

            // Dashboards are handled the same way with entity kind 15, whether or not any reports
            // were found or deleted.
            var dashboards = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.DashboardEntity>();

            try
            {
                var bucketDashboard = new RelationPredicateBucket();
                bucketDashboard.Relations.Add(new EntityRelation(SyteVio.G4Platform.DAL.HelperClasses.DashboardFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                bucketDashboard.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.DeploymentId == clientDeploymentId);
                bucketDashboard.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.EntityId == 15);

                dashboards = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.DashboardEntity>)PlatformManager.Instance.FetchEntityCollection(dashboards, bucketDashboard, null, null, 0, null);
            }
            catch (Exception)
            {
            }

            if (dashboards.Count > 0) // Check if there are dashboards belonging to this client deployment.
            {
                var entCollDashboard = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.DashboardEntity>();
                foreach (var dashboard in dashboards)
                {
                    // As with reports, each dashboard is keyed by its ClientID.
                    entCollDashboard.Add(new SyteVio.G4Client.DAL.EntityClasses.DashboardEntity(dashboard.ClientID));
                }

                using (var adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
                {
                    adapter.IsForServiceInstallation = true;
                    adapter.DeleteEntityCollection(entCollDashboard);
                }
            }

            // Always true. Failed platform fetches are ignored, not reported.
            return true;
        }
        #endregion


        #region Delete ServiceFunctions

        /**
         * Delete service functions and all releated functions
         */
        private static void DeleteServiceFunctions(Guid serviceId)
        {
            // Selects every function registered under serviceId.
            RelationPredicateBucket deleteBucket = new RelationPredicateBucket();
            deleteBucket.PredicateExpression.Add(FunctionFields.ServiceId == serviceId);

            // Delete webservice functions and its parameters
            EntityCollection<FunctionEntity> functionCollection = new EntityCollection<FunctionEntity>();
            // Fetched through the shared DBService instance rather than a local adapter.
            DBService.CurrentInstance.FetchEntityCollection(functionCollection, deleteBucket);

            // For each function, rows in four dependent tables are removed by FunctionId before
            // the function rows themselves.
            foreach (var function in functionCollection)
            {
                RelationPredicateBucket funcParamBucket = new RelationPredicateBucket();
                funcParamBucket.PredicateExpression.Add(FunctionParameterFields.FunctionId == function.ID);
                // The class-level DeleteEntitiesDirectly runs a set-based delete from the
                // predicate without loading the rows.
                DeleteEntitiesDirectly("FunctionParameterEntity", funcParamBucket);

                RelationPredicateBucket funcBtnFuncBucket = new RelationPredicateBucket();
                funcBtnFuncBucket.PredicateExpression.Add(ButtonFunctionFields.FunctionId == function.ID);
                DeleteEntitiesDirectly("ButtonFunctionEntity", funcBtnFuncBucket);

                RelationPredicateBucket funcMenuActionBucket = new RelationPredicateBucket();
                funcMenuActionBucket.PredicateExpression.Add(MenuActionFields.FunctionID == function.ID);
                DeleteEntitiesDirectly("MenuActionEntity", funcMenuActionBucket);

                // Passing the predicate to the constructor builds the same filter as adding it to
                // PredicateExpression.
                RelationPredicateBucket funcRelBucket = new RelationPredicateBucket(FunctionObjectFields.FunctionID == function.ID);
                DeleteEntitiesDirectly("FunctionObjectEntity", funcRelBucket);
            }

            // Function rows are deleted last, after all rows that refer to them.
            DeleteEntityCollection(functionCollection);
        }

        #endregion 

        #region AddIn

        /**
        * Delete all add-ins of the client
        */
        private static bool DeleteAddIns(Guid clientDeploymentId)
        {
            // An empty deployment id means no add-ins to unlink, so the method returns true
            // without opening an adapter.
            if (clientDeploymentId == Guid.Empty)
                return true;

            RelationPredicateBucket deploymentAddInBucket = new RelationPredicateBucket();
            deploymentAddInBucket.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.DeploymentAddInFields.DeploymentID == clientDeploymentId);

            using (var adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                // Set before the fetch, so both the fetch and the deletes below run with the
                // service-installation flag.
                adapter.IsForServiceInstallation = true;
                var deploymentAddIns = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.DeploymentAddInEntity>();
                adapter.FetchEntityCollection(deploymentAddIns, deploymentAddInBucket);
                // When the deployment has no add-in links, neither deletion runs.
                if (deploymentAddIns.Count > 0)
                {
                    // Deletes addin deployment info
                    adapter.DeleteEntitiesDirectly("DeploymentAddInEntity", deploymentAddInBucket);
                    // Deletes orphan addins
                    var addInIds = deploymentAddIns.Select(t => t.AddInID).ToList();
                    // The bucket is replaced. The new one left-joins AddIn to DeploymentAddIn and
                    // keeps add-ins that have no link left and were linked to this deployment. The
                    // links must be deleted first, or every such add-in would still match a link
                    // and survive. Example: add-in X linked to deployments D1 and D2; removing D1
                    // leaves X's D2 link, so X is kept.
                    deploymentAddInBucket = new RelationPredicateBucket();
                    deploymentAddInBucket.Relations.Add(SyteVio.G4Client.DAL.EntityClasses.AddInEntity.Relations.DeploymentAddInEntityUsingAddInID, JoinHint.Left);
                    deploymentAddInBucket.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.DeploymentAddInFields.AddInID == System.DBNull.Value);
                    // Comparing a field to a list yields an IN predicate over the add-in IDs
                    // collected before the links were deleted.
                    deploymentAddInBucket.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.AddInFields.ID == addInIds);
                    adapter.DeleteEntitiesDirectly("AddInEntity", deploymentAddInBucket);
                }
            }

            // Always true once the guard is passed.
            return true;
        }
        #endregion

        #region FieldMapping
        /**
        * Delete all addin field mappings related to the client objects
        */
        private static bool DeleteFieldMappings(Guid clientDeploymentId, EntityCollection<ObjectEntity> clientObjects)
        {
            // This client-side cleanup runs even when clientDeploymentId is Guid.Empty, because
            // the guard comes after it.
            using (var adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
            {
                // With no client objects the list stays empty and the mapping delete is skipped.
                List<Guid> objectIds = new List<Guid>();
                foreach (ObjectEntity creationObject in clientObjects)
                {
                    objectIds.Add(creationObject.ID);
                }

                if (objectIds.Count > 0)
                {
                    // Delete old field mapping references
                    RelationPredicateBucket fieldMappingBucket = new RelationPredicateBucket();
                    // Joins each field mapping to the field named by its ServiceFieldId, so the
                    // filter below can test that field's owning object.
                    fieldMappingBucket.Relations.Add(SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity.Relations.FieldEntityUsingServiceFieldId);

                    // Matches mappings whose service field belongs to any of the client objects,
                    // as an IN over objectIds.
                    fieldMappingBucket.PredicateExpression.Add(SyteVio.G4Client.DAL.HelperClasses.FieldFields.Object_ID == objectIds);
                    adapter.DeleteEntitiesDirectly("FieldMappingEntity", fieldMappingBucket);
                }
            }

            // The deployment-based cleanup needs a deployment id, so an empty one ends the method
            // here.
            if (clientDeploymentId == Guid.Empty)
                return true;

            {
                // Same platform lookup as reports and dashboards, using entity kind 38. A fetch
                // failure leaves this collection empty.
                var fieldMappings = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.FieldMappingEntity>();
                try
                {
                    var bucketFieldMapping = new RelationPredicateBucket();
                    bucketFieldMapping.Relations.Add(new EntityRelation(SyteVio.G4Platform.DAL.HelperClasses.FieldMappingFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                    bucketFieldMapping.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.DeploymentId == clientDeploymentId);
                    bucketFieldMapping.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.EntityId == 38);

                    fieldMappings = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.FieldMappingEntity>)PlatformManager.Instance.FetchEntityCollection(fieldMappings, bucketFieldMapping, null, null, 0, null);
                }
                catch (Exception)
                {
                }

                if (fieldMappings.Count > 0) // Check if there are any field mappings belonging to this client deployment.
                {
                    var entColl = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity>();
                    foreach (var fieldMapping in fieldMappings)
                    {
                        // Each mapping is deleted in the client database by its ClientID.
                        entColl.Add(new SyteVio.G4Client.DAL.EntityClasses.FieldMappingEntity(fieldMapping.ClientID));
                    }

                    using (var adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
                    {
                        adapter.IsForServiceInstallation = true;
                        adapter.DeleteEntityCollection(entColl);
                    }
                }
            }
            // Always true. Failures in the platform fetch are not reported.
            return true;
        }
        #endregion 

        #region FieldParentInfo
        /**
        * Delete all field parent info of the client
        */
        private static bool DeleteFieldParentInfos(Guid clientDeploymentId)
        {
            // An empty deployment id returns true without querying the platform.
            if (clientDeploymentId == Guid.Empty)
                return true;

            // Created before the try so that a failed fetch leaves it empty and deletion is
            // skipped.
            var fieldParentInfos = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.FieldParentInfoEntity>();

            try
            {
                var bucketFieldParentInfo = new RelationPredicateBucket();
                bucketFieldParentInfo.Relations.Add(new EntityRelation(SyteVio.G4Platform.DAL.HelperClasses.FieldParentInfoFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                bucketFieldParentInfo.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.DeploymentId == clientDeploymentId);
                // Entity kind 37 selects the field parent info records among this deployment's
                // requirements.
                bucketFieldParentInfo.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.EntityId == 37);

                fieldParentInfos = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.FieldParentInfoEntity>)PlatformManager.Instance.FetchEntityCollection(fieldParentInfos, bucketFieldParentInfo, null, null, 0, null);
            }
            catch (Exception)
            {
            }

            if (fieldParentInfos.Count > 0) // Check if there are any field parent infos belonging to this client deployment.
            {
                var entColl = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldParentInfoEntity>();
                foreach (var fieldParentInfo in fieldParentInfos)
                {
                    // Keyed by ClientID, as in the other deployment-based helpers.
                    entColl.Add(new SyteVio.G4Client.DAL.EntityClasses.FieldParentInfoEntity(fieldParentInfo.ClientID));
                }

                using (var adapter = new SyteVio.G4Client.DAL.DatabaseSpecific.G4DataAdapter())
                {
                    // The flag is set on this adapter before the deletion, matching the other
                    // platform-driven deletes.
                    adapter.IsForServiceInstallation = true;
                    adapter.DeleteEntityCollection(entColl);
                }
            }
            // Always true.
            return true;
        }
        #endregion

    }
}
