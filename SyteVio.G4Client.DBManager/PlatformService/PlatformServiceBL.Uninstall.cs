/*
 * Uninstalls a platform service from the client database as one long, ordered run of checks and
 * deletions. A flag on OrganizationData.Current blocks a second install or uninstall while this
 * one runs, and the finally block clears it. The method first refuses if the client service record
 * is missing, or if services with a deployment declare a requirement on this service's
 * deployments. It then runs the deployment's pre-uninstall SQL, strips each custom object's field
 * references, fields, indexes and mappings through one G4DataAdapter, and deletes reports,
 * applications, menus, functions, add-ins and the service record. Steps that return success are
 * chained with &&, so once one fails the later chained steps are skipped, but unchained steps
 * still run.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using System.Transactions;
using PlatformEntities = SyteVio.G4Platform.DAL.EntityClasses;
using PlatformHelpers = SyteVio.G4Platform.DAL.HelperClasses;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4Shared.DataDefinition;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        /// <summary>
        /// Uninstal the target service and all the related information.
        /// 1. Remove all the deployment records which are related with this service
        /// 2. Remove all the containers which are belong to this service
        /// 3. Remove this service record
        /// </summary>
        /// <param name="service">the service to be uninstalled</param>
        public static SaveDataResult UninstallService( PlatformEntities.ServiceEntity service )
        {
            SaveDataResult result = new SaveDataResult();
            // The result starts as a failure code and is only switched to Success at the very end,
            // so every early return reports NonFatalException unless it sets another code.
            result.ErrorMessage = SaveDataResult.SaveDataErrors.NonFatalException;

            // The busy check and the flag set both happen before the try block, so a call that is
            // turned away here leaves the flag as it is for the call that owns it.
            if ( OrganizationData.Current.ServiceInsatllationInProgress )
            {
                result.ActualErrorMessage = "The system is currently busy, please try again later.";

                return result;
            }

            OrganizationData.Current.ServiceInsatllationInProgress = true;

            try
            {
                // The client-side ServiceEntity is fetched by the platform service's Id. If no row
                // exists its state stays unfetched, which is read as an earlier uninstall; the
                // finally block still clears the busy flag on that return.
                ServiceEntity sEntity = new ServiceEntity( service.Id );

                DBService.CurrentInstance.FetchEntity( sEntity, null );

                if ( sEntity.Fields.State != EntityState.Fetched )
                {
                    result.ActualErrorMessage = "The service has already been uninstalled.";

                    return result;
                }

                //Get deployment
                PlatformHelpers.EntityCollection<PlatformEntities.DeploymentEntity> ecDeployment = new PlatformHelpers.EntityCollection<PlatformEntities.DeploymentEntity>();
                RelationPredicateBucket bucketDeployment = new RelationPredicateBucket( PlatformHelpers.DeploymentFields.ServiceId == service.Id );
                // Passing false makes this an include list, so the deployment fetch is limited to
                // the ServiceId column and the entity key. The same list is reused for the
                // dependent-deployment fetch below.
                ExcludeIncludeFieldsList excludeIncludeDeploymentFields = new ExcludeIncludeFieldsList( false );

                excludeIncludeDeploymentFields.Add( PlatformHelpers.DeploymentFields.ServiceId );

                ecDeployment = ( PlatformHelpers.EntityCollection<PlatformEntities.DeploymentEntity> )PlatformManager.Instance.FetchEntityCollection( ecDeployment, bucketDeployment, null, null, 0, excludeIncludeDeploymentFields );

                List<Guid> serviceDeploymentIds = ecDeployment.Select( s => s.ID ).ToList();
                // If the platform has no deployment rows for this service, the client deployment
                // Id stands in, so the dependency check still has an Id to match. For example,
                // with no rows the list becomes just [ClientDeploymentId].
                if ( serviceDeploymentIds.Count == 0 )
                {
                    serviceDeploymentIds.Add( service.ClientDeploymentId );
                }


                PlatformHelpers.EntityCollection<PlatformEntities.DeploymentEntity> ecDependentsDeployments = new PlatformHelpers.EntityCollection<PlatformEntities.DeploymentEntity>();

                RelationPredicateBucket bucketDepends = new RelationPredicateBucket();

                // The join to DeploymentRequirement finds other deployments whose requirement rows
                // point (RecordId) at one of this service's deployment Ids, filtered to
                // requirement rows with EntityId 36.
                bucketDepends.Relations.Add( PlatformEntities.DeploymentEntity.Relations.DeploymentRequirementEntityUsingDeploymentId );

                bucketDepends.PredicateExpression.Add( PlatformHelpers.DeploymentRequirementFields.EntityId == 36 );

                bucketDepends.PredicateExpression.AddWithAnd( PlatformHelpers.DeploymentRequirementFields.RecordId == serviceDeploymentIds );

                ecDependentsDeployments = ( PlatformHelpers.EntityCollection<PlatformEntities.DeploymentEntity> )PlatformManager.Instance.FetchEntityCollection( ecDependentsDeployments, bucketDepends, null, null, 0, excludeIncludeDeploymentFields );

                if ( ecDependentsDeployments.Count > 0 )
                {
                    List<Guid> depIds = new List<Guid>();

                    foreach ( PlatformEntities.DeploymentEntity ed in ecDependentsDeployments ) {
                        // Each dependent deployment contributes its ServiceId. Repeats are
                        // harmless because the list only feeds an IN predicate.
                        depIds.Add( ed.ServiceId );
                    }

                    EntityCollection<ServiceEntity> ecService = new EntityCollection<ServiceEntity>();
                    RelationPredicateBucket bucketSrv = new RelationPredicateBucket( ServiceFields.ID == depIds );

                    // Only dependent services that still have a DeploymentID on the client count,
                    // and they are sorted by name so the message lists them alphabetically.
                    bucketSrv.PredicateExpression.Add( ServiceFields.DeploymentID != System.DBNull.Value );

                    SortExpression dependentServiceNameSorter = new SortExpression(ServiceFields.Name | SortOperator.Ascending);
                    ecService = (EntityCollection<ServiceEntity>)DBService.CurrentInstance.FetchEntityCollection(ecService,
                                                                 bucketSrv, dependentServiceNameSorter, null);

                    if (ecService.Count > 0)
                    {
                        result.ActualErrorMessage = "Before this application can be uninstalled, you must first uninstall the following dependent applications:" + System.Environment.NewLine + System.Environment.NewLine;

                        foreach (ServiceEntity dependentService in ecService)
                        {
                            // Meeting one of these two services replaces the whole message instead
                            // of appending to it, and stops the loop. The ServiceHasDependents
                            // code is still set below.
                            if (dependentService.ID == new Guid("564480B5-62FC-47BF-A8D1-E7338BD3FF92") || //base
                                dependentService.ID == new Guid("1ACB5258-879C-4C31-8CEA-8F95FE4F9D62")) //common
                            {
                                result.ActualErrorMessage = "This application cannot be uninstalled.";
                                break;
                            }

                            result.ActualErrorMessage += dependentService.Name + System.Environment.NewLine;
                        }

                        // Trim drops the trailing newline. Dependents "A" and "B" give the header,
                        // a blank line, "A", a newline and then "B".
                        result.ActualErrorMessage = result.ActualErrorMessage.Trim();
                        result.ErrorMessage = SaveDataResult.SaveDataErrors.ServiceHasDependents;

                        return result;
                    }
                }

                // Uninstall scripts are read from the client deployment Id. The pre-uninstall SQL
                // runs before any object or field is removed.
                PlatformEntities.DeploymentEntity deployment = GetDeploymentUninstallScripts(service.ClientDeploymentId);

                RunSQLUninstall(deployment.SqlPreUninstall);

                //Get the custom objects which are belong to this service
                EntityCollection<ObjectEntity> customObjects = new EntityCollection<ObjectEntity>();
                RelationPredicateBucket bucketCO = new RelationPredicateBucket(ObjectFields.ServiceId == service.Id);
                // Custom objects are handled in descending Number order in every loop below. The
                // prefetch loads each object's Field collection so the first loop can gather field
                // Ids without further queries.
                SortExpression objectNumberSorter = new SortExpression(ObjectFields.Number | SortOperator.Descending);

                PrefetchPath2 prefetchCO = new PrefetchPath2((int)EntityType.ObjectEntity);
                prefetchCO.Add(ObjectEntity.PrefetchPathField);
                customObjects = DBService.CurrentInstance.FetchEntityCollection(customObjects, bucketCO,
                                                                                objectNumberSorter,
                                                                                prefetchCO) as EntityCollection<ObjectEntity>;

                // Every later step that returns a bool is ANDed into this flag, so one false skips
                // the remaining chained deletions.
                bool result_uninstall = true;

                DeleteFieldMappings(service.ClientDeploymentId, customObjects);

                // Object Ids collected here mark objects whose field mappings must be dropped.
                // DeleteSystemObjectCustomizations, DeleteReferenceFields and the parent-object
                // lookup all add to it.
                List<Guid> objectScriptsToDelete = new List<Guid>();

                //just in case that custom object has been removed manually while service is still deployed, fix #20423
                DeleteSystemObjectCustomizations( service, objectScriptsToDelete );

                using ( G4DataAdapter dataAccess = new G4DataAdapter( true ) )
                {
                    // Full-text indexes on every custom table are dropped first, before the
                    // timeout and installation mode are set on the adapter. They are recreated
                    // only on the failure path below.
                    foreach ( ObjectEntity obj in customObjects )
                    {
                        //drop existing FTS for tableName
                        FullTextSearch.DropFullTextIndex( obj.TableName, dataAccess );
                    }

                    dataAccess.CommandTimeOut = 1000; 
                    dataAccess.IsForServiceInstallation = true; 

                    foreach ( ObjectEntity obj in customObjects )
                    {
                        #region need to delete field refs to other fields because other fields are about to be deleted

                        List<Guid> fieldIds = new List<Guid>();

                        foreach (FieldEntity ef in obj.Field)
                        {
                            fieldIds.Add(ef.ID);
                        }

                        // Rows in forms, views, sections, reports, filters and event resources
                        // that point at these fields are deleted directly before the fields
                        // themselves, so no reference to a deleted field is left behind.
                        if (fieldIds.Count > 0)
                        {


                            bucketCO = new RelationPredicateBucket(FormObjectTabFields.RelatedFieldId == fieldIds);
                            dataAccess.DeleteEntitiesDirectly("FormObjectTabEntity", bucketCO);

                            bucketCO = new RelationPredicateBucket(ViewFieldFields.RelatedFieldId == fieldIds);
                            dataAccess.DeleteEntitiesDirectly("ViewFieldEntity", bucketCO);

                            bucketCO = new RelationPredicateBucket(SectionFieldFields.RelatedFieldId == fieldIds);
                            dataAccess.DeleteEntitiesDirectly("SectionFieldEntity", bucketCO);

                            bucketCO = new RelationPredicateBucket(ReportFieldFields.RelatedFieldId == fieldIds);
                            dataAccess.DeleteEntitiesDirectly("ReportFieldEntity", bucketCO);

                            bucketCO = new RelationPredicateBucket(FilterFieldFields.RelatedFieldId == fieldIds);
                            dataAccess.DeleteEntitiesDirectly("FilterFieldEntity", bucketCO);

                            bucketCO = new RelationPredicateBucket(EventResourceSetupFields.ResourceFieldId == fieldIds);
                            dataAccess.DeleteEntitiesDirectly("EventResourceSetupEntity", bucketCO);

                            #region also delete FieldDependencies
                            bucketCO = new RelationPredicateBucket(FieldDependencyFields.DependentFieldID == fieldIds);
                            EntityCollection<FieldDependencyEntity> fieldDependencyCollection = new EntityCollection<FieldDependencyEntity>();
                            // Dependency value rows are removed before their FieldDependency rows,
                            // using the fetched dependency Ids. The FieldDependency rows are then
                            // deleted with the same bucket that found them.
                            dataAccess.FetchEntityCollection(fieldDependencyCollection, bucketCO);
                            if (fieldDependencyCollection.Count > 0)
                            {
                                List<Guid> fieldDependencyIds = new List<Guid>();
                                foreach (FieldDependencyEntity fieldDependencyEntity in fieldDependencyCollection)
                                {
                                    fieldDependencyIds.Add(fieldDependencyEntity.ID);
                                }

                                if (fieldDependencyIds.Count > 0)
                                {
                                    RelationPredicateBucket bucketDependencyValues = new RelationPredicateBucket(FieldDependencyValuesFields.FieldDependencyID == fieldDependencyIds);
                                    dataAccess.DeleteEntitiesDirectly("FieldDependencyValuesEntity", bucketDependencyValues);
                                }

                                dataAccess.DeleteEntitiesDirectly("FieldDependencyEntity", bucketCO);
                            }
                            #endregion

                        }

                        // The null predicate with negate set to false limits the delete to fields
                        // whose LookupDisplayId IS NULL.
                        RelationPredicateBucket bucketCOF = new RelationPredicateBucket(FieldFields.Object_ID == obj.ID);

                        // fix #17537 - don't delete fields with a LookupDisplayId, because they depend on other field records
                        bucketCOF.PredicateExpression.AddWithAnd(new FieldCompareNullPredicate(FieldFields.LookupDisplayId, null, false));
                        dataAccess.DeleteEntitiesDirectly("FieldEntity", bucketCOF);

                        #endregion
                    }

                    // This second pass runs only after fields of every custom object were cleared,
                    // so reference fields across objects are already gone when each object is
                    // deleted.
                    foreach (ObjectEntity obj in customObjects)
                    {
                        // fix #22129
                        DeleteReferenceFields(dataAccess, obj.ID, objectScriptsToDelete);

                        // Once the flag is false, DeleteCustomObject is skipped for the remaining
                        // objects, but reference-field cleanup and parent-object collection still
                        // run for each of them.
                        result_uninstall = result_uninstall && CustomObjectDBService.DeleteCustomObject(obj.ID, false, true); //fix #18620

                        // We also need to cleanup any Client non-reference fields that reference this Deleted SubType or the parentObjectID, etc
                        var parentObjectList = FilterAndView.SqlViewTextGenerator.FetchParentObjects(obj.ID);
                        foreach (IObjectEntity parentObject in parentObjectList)
                        {
                            if (!objectScriptsToDelete.Contains(parentObject.ID))
                            {
                                objectScriptsToDelete.Add(parentObject.ID);
                            }
                        }
                        parentObjectList.Clear();
                    }

                    // Mappings are removed only for custom objects whose Id was collected, and
                    // each one is taken out of the list as it is handled. Ids of other objects
                    // stay in the list and are not used again here.
                    foreach (ObjectEntity obj in customObjects)
                    {
                        if (objectScriptsToDelete.Contains(obj.ID))
                        {
                            ObjectFieldMapper.RemoveObject(obj.TableName);
                            CustomFieldsHelper.RemoveFieldMapping(obj.TableName);
                            objectScriptsToDelete.Remove(obj.ID);
                        }
                    }

                    // The cache refresh and the custom-field re-initialization come after every
                    // mapping removal, so both rebuild from the reduced set of objects.
                    dataAccess.RefreshCacheData();
                    CustomFields.Initialize(true); //#20423
                }

                //last since it may depend on fields, etc.
                result_uninstall = result_uninstall && DeleteReportsAndDashboards(service.ClientDeploymentId);

                #region Delete the primary report folder

                // An empty Guid means no primary report folder exists, and the flag is left
                // unchanged.
                Guid primaryReportFolderId = PlatformManager.Instance.FetchPrimaryReportFolderID(service.ClientDeploymentId);

                if (primaryReportFolderId != System.Guid.Empty)
                {
                    result_uninstall = result_uninstall &&
                           SyteVio.G4Client.DBManager.Report.ReportDBService.DeleteReportFolder(primaryReportFolderId, System.Guid.Empty);
                }

                #endregion

                #region Delete the applications and application links
                List<Guid> serviceApplications = PlatformManager.Instance.FetchApplications(service.ClientDeploymentId);

                // Application profile rows that point at the applications are deleted before the
                // application rows. A non-negative delete count counts as success, including zero
                // rows.
                if (serviceApplications.Count > 0)
                {
                    RelationPredicateBucket bucketApplication = new RelationPredicateBucket();
                    bucketApplication.PredicateExpression.Add(ApplicationFields.ID == serviceApplications);

                    RelationPredicateBucket bucketAppProfiles = new RelationPredicateBucket();
                    bucketAppProfiles.PredicateExpression.Add(ApplicationProfileFields.ApplicationId == serviceApplications);

                    result_uninstall = result_uninstall && ( DeleteEntitiesDirectly( "ApplicationProfileEntity", bucketAppProfiles ) >= 0 );
                    result_uninstall = result_uninstall && ( DeleteEntitiesDirectly( "ApplicationEntity", bucketApplication ) >= 0 );
                }
                #endregion

                // Menus and service functions are not part of the && chain, so they are removed
                // even after an earlier failure.
                DeleteMenus(service.ClientDeploymentId);

                DeleteServiceFunctions(service.Id);

                result_uninstall = result_uninstall && DeleteAddIns(service.ClientDeploymentId);

                // The client service record is deleted only after everything that hangs off it.
                // The main uninstall SQL below runs whether or not the chain succeeded.
                result_uninstall = result_uninstall && DeleteEntity(sEntity);

                result_uninstall = result_uninstall && DeleteFieldParentInfos( service.ClientDeploymentId );

                RunSQLUninstall( deployment.SqlUninstall );

                if ( result_uninstall )
                {
                    //now remove the quick guide entries
                    RunUninstallQuickGuide( deployment.ServiceId, G4Shared.PMService.DBName, G4Shared.PMService.PMQuickGuideTableName, G4Shared.PMService.ClientQuickGuideTableName );


                    // Each statement below is run as its own batch, so this declaration of @objID
                    // is put in front of every one. When no Subscriber object exists, the IF guard
                    // turns each statement into a no-op.
                    string objectId = "DECLARE @objID UNIQUEIDENTIFIER SELECT @objID = ID FROM Framework.[Object] WHERE TableName LIKE 'Subscriber' ";

                    // {0} is the session's organization Id and {1} the service Id. Subscriber rows
                    // of this organization in any deployment of the service get a change row with
                    // Status 3, unless a change row for that record already exists.
                    string subSqlSync = "IF (@objID IS NOT NULL) INSERT INTO Custom.DataChange_Service (OrganizationID, [Object_ID], RecordID, [Status]) " +
                                        "\tSELECT '3a6e395e-0b73-4fea-bee8-e61385280a38', @objID, ID, 3 " +
                                        "\tFROM dbo.Subscriber " +
                                        "\tWHERE OrganizationId = '{0}' " +
                                        "\t\tAND DeploymentId IN ( SELECT ID FROM Framework.Deployment WHERE [ServiceId] = '{1}') " +
                                        "\t\tAND ID NOT IN (SELECT RecordID FROM Custom.DataChange_Service WHERE [Object_ID] = @objID) ";

                    PlatformManager.Instance.ExecuteSqlNonQuery(
                           String.Format(objectId + subSqlSync, SessionInfo.Current.OrganizationId, service.Id)
                       );

                    // Update pending changes
                    subSqlSync =  "IF (@objID IS NOT NULL) " +
                        "\tUPDATE Custom.DataChange_Service  " +
                        "\tSET [Status] = 3 " +
                        "\tWHERE [Status] = 2 AND RecordID in ( " +
                        "\t\tSELECT ID FROM dbo.Subscriber  " +
                        "\t\tWHERE  " +
                        "\t\tOrganizationId = '{0}'  " +
                        "\t\tAND DeploymentId IN ( SELECT ID FROM Framework.Deployment WHERE [ServiceId] = '{1}')  " +
                        "\t\tAND ID IN (SELECT RecordID FROM Custom.DataChange_Service WHERE [Object_ID] = @objID ))";

                    PlatformManager.Instance.ExecuteSqlNonQuery(
                            String.Format( objectId + subSqlSync, SessionInfo.Current.OrganizationId, service.Id )
                        );

                    // Change rows with Status 1 for those subscribers are deleted outright.
                    subSqlSync = "IF (@objID IS NOT NULL) " +
                                 "\tDELETE FROM Custom.DataChange_Service   " +
                                 "\tWHERE [Status] = 1 AND RecordID in ( " +
                                 "\t\tSELECT ID FROM dbo.Subscriber  " +
                                 "\t\tWHERE OrganizationId = '{0}'  " +
                                 "\t\tAND DeploymentId IN ( SELECT ID FROM Framework.Deployment WHERE [ServiceId] = '{1}')  " +
                                 "\t\tAND ID IN (SELECT RecordID FROM Custom.DataChange_Service WHERE [Object_ID] = @objID )) ";


                    PlatformManager.Instance.ExecuteSqlNonQuery(
                           String.Format( objectId + subSqlSync, SessionInfo.Current.OrganizationId, service.Id )
                       );

                    // Subscriber rows are deleted last, because the three change-tracking
                    // statements above select from dbo.Subscriber.
                    PlatformManager.Instance.ExecuteSqlNonQuery(
                           String.Format( "DELETE FROM dbo.Subscriber WHERE OrganizationId = '{0}' AND DeploymentId IN ( SELECT ID FROM Framework.Deployment WHERE [ServiceId] = '{1}')",
                           SessionInfo.Current.OrganizationId, service.Id )
                       );
                }
                else
                {
                    // On failure the indexes dropped earlier are rebuilt for every custom object,
                    // and the result keeps the NonFatalException code.
                    foreach (ObjectEntity obj in customObjects)
                    {
                        // Indexes are rebuilt from each ObjectEntity fetched earlier, even for
                        // objects whose delete succeeded before the failure.
                        FullTextSearch.CreateFullTextIndex(obj);
                    }
                }

                if ( result_uninstall )
                {
                    // On failure the code stays NonFatalException, and this path sets no
                    // ActualErrorMessage.
                    result.ErrorMessage = SaveDataResult.SaveDataErrors.Success;
                }

                return result;
            }
            finally
            {
                // Runs on every path through the try block, including the early returns for an
                // uninstalled service and for dependents, and on exceptions.
                OrganizationData.Current.ServiceInsatllationInProgress = false;
            }
        }
    }
}
