/*
 * Steps used while uninstalling a service. They read from the platform database, through
 * PlatformManager, the records a deployment installed, match each one to its client-side row by
 * ClientID, and delete those rows in the client database through G4DataAdapter. The methods are
 * private, static and independent of each other, so the caller decides their order.
 * DeleteSystemObjectCustomizations also appends the IDs of affected client objects to a list the
 * caller passes in. Inside it, deletions run in a fixed order: workflows, then filters (report
 * links first), then templates, then buttons, then fields in three passes by field type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        /// <summary>
        /// Reads the ID column of Custom.&lt;pmQuickGuideTableName&gt; in the pmServiceDbName
        /// catalog for rows whose AppStore matches the service ID text. It then deletes the rows
        /// with those IDs from clientQuickGuideTableName. Two separate adapters are used: the first
        /// is pinned to the service catalog, and the second uses the default catalog in
        /// service-installation mode.
        /// </summary>
        private static void RunUninstallQuickGuide(Guid serviceID, string pmServiceDbName, string pmQuickGuideTableName, string clientQuickGuideTableName)
        {
            DataTable quickGuides;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.CatalogNameToUse = pmServiceDbName;
                // ForceName makes the adapter use CatalogNameToUse as the catalog, so the SELECT
                // runs against pmServiceDbName.
                adapter.CatalogNameUsageSetting = CatalogNameUsage.ForceName;

                quickGuides = adapter.ExecuteSQL(string.Format("SELECT ID FROM Custom.{0} WHERE AppStore = '{1}'", pmQuickGuideTableName, serviceID.ToString()));
            }
            // With no matching rows there is nothing to delete, and returning here avoids building
            // an IN predicate over an empty list.
            if (quickGuides == null || quickGuides.Rows.Count == 0)
            {
                return;
            }
            // Field<Guid> throws when a cell holds DBNull, so every returned ID must be non-null.
            var ids = (from o in quickGuides.AsEnumerable() select o.Field<Guid>("ID")).ToList();
            // The entity is built from the table name only so that its ID field can be used in the
            // predicate below; nothing is loaded into it.
            var quickGuideEntities = new G4Client.DAL.EntityClasses.CustomObjectEntity(clientQuickGuideTableName);
            var quickGuideFields = (EntityField2)quickGuideEntities.Fields["ID"];
            // Comparing a field with a list gives a range (IN) predicate, so one predicate covers
            // every collected ID.
            var bucket = new RelationPredicateBucket(quickGuideFields == ids);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.IsForServiceInstallation = true;
                // The entity name is the table name plus "Entity". DeleteEntitiesDirectly removes
                // all matching rows in one statement without fetching them first.
                adapter.DeleteEntitiesDirectly(clientQuickGuideTableName + "Entity", bucket);
            }
        }

        /// <summary>
        /// Always returns true. It deletes the client profiles that the given deployment recorded
        /// as requirements with EntityId 39, linked through DeploymentRequirement.RecordId.
        /// </summary>
        private static bool DeleteProfiles(Guid clientDeploymentId)
        {
            //this extra fetch to make sure the Profile installed by this service be removed, if there is any.
            if (clientDeploymentId == Guid.Empty)
            {
                // An empty deployment ID means no deployment is recorded, so there is nothing to
                // look up.
                return true;
            }

            G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity> coll = new G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>();
            try
            {
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.Relations.Add(new EntityRelation(ProfileFields.ID, DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                bucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == clientDeploymentId);
                bucket.PredicateExpression.Add(DeploymentRequirementFields.EntityId == 39);

                // If this fetch throws, the exception is dropped and coll stays the empty
                // collection created above, so no profiles are deleted.
                coll = (G4Platform.DAL.HelperClasses.EntityCollection<ProfileEntity>)PlatformManager.Instance.FetchEntityCollection(coll, bucket);
            }
            catch (Exception)
            {
            }

            if (coll.Count > 0)
            {
                var dbCollection = new G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.ProfileEntity>();
                foreach (var p in coll)
                {
                    // Each client entity gets only its key, taken from the platform profile's
                    // ClientID, which is enough to target the row for deletion.
                    dbCollection.Add(new G4Client.DAL.EntityClasses.ProfileEntity(p.ClientID));
                }

                using (var adapter = new G4Client.DAL.DatabaseSpecific.G4DataAdapter())
                {
                    adapter.IsForServiceInstallation = true;
                    // Deletes every collected profile in one call, with the adapter in
                    // service-installation mode.
                    adapter.DeleteEntityCollection(dbCollection);
                }
            }
            return true;
        }

        /// <summary>
        /// Fetches the deployment with the given ID, loading only its SqlUninstall and
        /// SqlPreUninstall fields. If no row matches, it returns a new entity carrying just that
        /// ID, so callers get an object rather than null.
        /// </summary>
        private static DeploymentEntity GetDeploymentUninstallScripts(Guid deploymentID)
        {
            EntityCollection<DeploymentEntity> coll = new EntityCollection<DeploymentEntity>();

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(DeploymentFields.ID == deploymentID);

            // With false, the listed fields are the ones included in the fetch and every other
            // field is left out.
            ExcludeIncludeFieldsList fields = new ExcludeIncludeFieldsList(false);
            fields.Add(DeploymentFields.SqlUninstall);
            fields.Add(DeploymentFields.SqlPreUninstall);

            coll = PlatformManager.Instance.FetchEntityCollection(coll, bucket, null, null, 0, fields) as EntityCollection<DeploymentEntity>;

            if (coll.Count > 0)
            {
                return coll[0];
            }
            else
            {
                var deployment = new DeploymentEntity(deploymentID);
                return deployment;
            }
        }

        /// <summary>
        /// Runs an uninstall script on the client database with the default adapter. A null or
        /// empty script is skipped.
        /// </summary>
        private static void RunSQLUninstall(string sqlScript)
        {
            if (string.IsNullOrEmpty(sqlScript))
            {
                return;
            }

            using (G4DataAdapter dto = new G4DataAdapter())
            {
                try
                {
                    dto.ExecuteSqlNonQuery(sqlScript);
                }
                catch (Exception ex)
                {
                    // A failing script is written to the Windows event log under the source
                    // "DBManager" and is not rethrown, so the calling uninstall carries on.
                    System.Diagnostics.EventLog.WriteEntry("DBManager", ex.ToString());
                }
            }
        }

        /// <summary>
        /// Finds the system objects this service's client deployment lists as prerequisites
        /// (EntityId 1, IsPrerequisite true). It then removes only the workflows, filters,
        /// templates, buttons and fields on those objects that the same deployment installed.
        /// </summary>
        private static void DeleteSystemObjectCustomizations(ServiceEntity service, List<Guid> relatedObjectsToRefresh)
        {
            IEntityCollection2 deploymentRequirements = new G4Platform.DAL.HelperClasses.EntityCollection<DeploymentRequirementEntity>();
            RelationPredicateBucket deploymentRequirementsBucket = new RelationPredicateBucket();
            deploymentRequirementsBucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == service.ClientDeploymentId);
            deploymentRequirementsBucket.PredicateExpression.Add(DeploymentRequirementFields.EntityId == 1);
            deploymentRequirementsBucket.PredicateExpression.Add(DeploymentRequirementFields.IsPrerequisite == true);
            deploymentRequirements = PlatformManager.Instance.FetchEntityCollection(deploymentRequirements, deploymentRequirementsBucket);

            // With no prerequisite objects the ID list would be empty and every later query would
            // filter on nothing, so the method stops here.
            if (deploymentRequirements.Count == 0)
                return;

            List<Guid> ids = new List<Guid>();
            foreach (DeploymentRequirementEntity deploymentRequirement in deploymentRequirements)
            {
                ids.Add(deploymentRequirement.RecordId);
            }

            // Only ClientID is loaded for each platform object, because it is the sole value
            // needed to find the matching client object.
            ExcludeIncludeFieldsList excFields = new ExcludeIncludeFieldsList(false);
            excFields.Add(ObjectFields.ClientID);

            IEntityCollection2 systemObjects = new G4Platform.DAL.HelperClasses.EntityCollection<ObjectEntity>();
            RelationPredicateBucket predicate = new RelationPredicateBucket(ObjectFields.ID == ids);
            systemObjects = PlatformManager.Instance.FetchEntityCollection(systemObjects, predicate, null, null, 0, excFields);

            Dictionary<Guid, G4Client.DAL.EntityClasses.IObjectEntity> pmObjectToAppObjectDict = new Dictionary<Guid, G4Client.DAL.EntityClasses.IObjectEntity>();
            foreach (ObjectEntity o in systemObjects)
            {
                // Platform objects with no client counterpart are skipped. Their customizations
                // are still fetched below by platform object ID, but the field deletions need this
                // dictionary and pass over them.
                G4Client.DAL.EntityClasses.IObjectEntity obj = G4Client.DAL.HelperClasses.OrganizationData.FindObjectEntity(o.ClientID);
                if (obj != null)
                {
                    // relatedObjectsToRefresh is appended to, never cleared, so entries from
                    // earlier calls remain.
                    relatedObjectsToRefresh.Add(obj.ID);
                    pmObjectToAppObjectDict.Add(o.ID, obj);
                }
            }

            using (var dao = new G4DataAdapter())
            {
                // Delete all workflows.
                IEntityCollection2 clientCollection;
                IEntityCollection2 pmCollection = new G4Platform.DAL.HelperClasses.EntityCollection<WorkFlowEntity>();
                RelationPredicateBucket pmBucket = new RelationPredicateBucket();
                // Every query in this block joins the customization to DeploymentRequirement on
                // RecordId and filters on this deployment. Customizations on the same objects that
                // another deployment installed are therefore left untouched.
                pmBucket.Relations.Add(new EntityRelation(WorkFlowFields.ID, DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                pmBucket.PredicateExpression.Add(WorkFlowFields.Object_Id == ids);
                pmBucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == service.ClientDeploymentId);
                pmCollection = PlatformManager.Instance.FetchEntityCollection(pmCollection, pmBucket);

                if (pmCollection.Count > 0)
                {
                    foreach (WorkFlowEntity entity in pmCollection)
                    {
                        // Workflows are fetched and deleted one at a time through
                        // WorkFlowDBService rather than in a bulk statement.
                        var clientEntity = WorkFlowDBService.FetchWorkFlowEntity(entity.ClientID, false);
                        WorkFlowDBService.DeleteWorkFlowEntity(clientEntity);
                    }
                }

                pmCollection = new G4Platform.DAL.HelperClasses.EntityCollection<FilterEntity>();
                pmBucket = new RelationPredicateBucket();
                pmBucket.Relations.Add(new EntityRelation(FilterFields.ID, DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                pmBucket.PredicateExpression.Add(FilterFields.Object_ID == ids);
                pmBucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == service.ClientDeploymentId);
                pmCollection = PlatformManager.Instance.FetchEntityCollection(pmCollection, pmBucket);

                if (pmCollection.Count > 0)
                {
                    // Builds a quoted, comma-separated list of client filter IDs. For example, two
                    // filters give "'a','b'," and then "'a','b'" once the trailing comma is cut.
                    StringBuilder filterIds = new StringBuilder();
                    clientCollection = new G4Client.DAL.HelperClasses.EntityCollection<G4Client.DAL.EntityClasses.FilterEntity>();
                    foreach (FilterEntity f in pmCollection)
                    {
                        filterIds.Append("'" + f.ClientID.ToString() + "',");
                        // ClientID is nullable on filters, and .Value throws when it is null.
                        var c = new G4Client.DAL.EntityClasses.FilterEntity(f.ClientID.Value);
                        clientCollection.Add(c);
                        //Mark as not new so only the direct row from Filter is deleted later, not affecting the object it saves data to.
                        c.IsNew = false;
                    }
                    //Remove last comma
                    filterIds.Length -= 1;

                    //Remove reporting dependencies
                    string sql = string.Format(
                        "DELETE FROM [Report].DashboardChart " +
                        "WHERE ChartId IN (SELECT Chart.ID from Framework.Filter inner join Report.Report on FilterID = Filter.ID inner join Report.Chart ON ReportId = Report.ID WHERE Filter.ID IN ({0}))"
                        , filterIds.ToString());
                    // Dashboard and section chart links to charts of reports built on these
                    // filters are removed before the filters themselves are deleted.
                    dao.ExecuteSqlNonQuery(sql);

                    sql = string.Format(
                       "DELETE FROM [Report].SectionChart " +
                       "WHERE ChartId IN (SELECT Chart.ID from Framework.Filter inner join Report.Report on FilterID = Filter.ID inner join Report.Chart ON ReportId = Report.ID WHERE Filter.ID IN ({0}))"
                       , filterIds.ToString());
                    dao.ExecuteSqlNonQuery(sql);

                    // The filter rows go last, after their report dependencies.
                    dao.DeleteEntityCollection(clientCollection);
                }

                pmCollection = new G4Platform.DAL.HelperClasses.EntityCollection<TemplateEntity>();
                pmBucket = new RelationPredicateBucket();
                pmBucket.Relations.Add(new EntityRelation(TemplateFields.ID, DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                pmBucket.PredicateExpression.Add(TemplateFields.ObjectId == ids);
                pmBucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == service.ClientDeploymentId);
                pmCollection = PlatformManager.Instance.FetchEntityCollection(pmCollection, pmBucket);

                if (pmCollection.Count > 0)
                {
                    // Collects the client IDs of the deployment's templates so they can be removed
                    // with one direct delete.
                    List<Guid> templateIds = new List<System.Guid>();
                    foreach (TemplateEntity t in pmCollection)
                    {
                        templateIds.Add(t.ClientID);
                    }

                    // The predicate uses the client-side TemplateFields, because the IDs being
                    // matched are client IDs.
                    RelationPredicateBucket bucket = new RelationPredicateBucket(G4Client.DAL.HelperClasses.TemplateFields.ID == templateIds);

                    dao.DeleteEntitiesDirectly("TemplateEntity", bucket);
                }

                pmCollection = new G4Platform.DAL.HelperClasses.EntityCollection<ButtonEntity>();
                pmBucket = new RelationPredicateBucket();
                pmBucket.Relations.Add(new EntityRelation(ButtonFields.ID, DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                pmBucket.PredicateExpression.Add(ButtonFields.Object_Id == ids);
                pmBucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == service.ClientDeploymentId);
                pmCollection = PlatformManager.Instance.FetchEntityCollection(pmCollection, pmBucket);

                if (pmCollection.Count > 0)
                {
                    // Buttons follow the same pattern as templates: gather the client IDs, then
                    // delete them in one statement.
                    List<Guid> buttonIds = new List<System.Guid>();
                    foreach (ButtonEntity t in pmCollection)
                    {
                        buttonIds.Add(t.ClientID);
                    }

                    RelationPredicateBucket bucket = new RelationPredicateBucket(G4Client.DAL.HelperClasses.ButtonFields.ID == buttonIds);
                    dao.DeleteEntitiesDirectly("ButtonEntity", bucket);
                }

                // Fields are handled in three passes: type 20 first, then types 18 and 19, then
                // every other type. All fields of an earlier group are gone before the next group
                // starts.
                IEntityCollection2 fields = new G4Platform.DAL.HelperClasses.EntityCollection<FieldEntity>();
                pmBucket = new RelationPredicateBucket();
                pmBucket.Relations.Add(new EntityRelation(FieldFields.ID, DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                pmBucket.PredicateExpression.Add(FieldFields.Object_ID == ids);
                pmBucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == service.ClientDeploymentId);
                fields = PlatformManager.Instance.FetchEntityCollection(fields, pmBucket);
                if (fields.Count > 0)
                {
                    foreach (FieldEntity field in fields)
                    {
                        // A field whose object had no client counterpart is skipped in every pass,
                        // because the delete needs the client object's table name and ID.
                        if (field.FieldTypeID == 20 && pmObjectToAppObjectDict.ContainsKey(field.Object_ID))
                        {
                            CustomFieldDBService.DeleteCustomField(pmObjectToAppObjectDict[field.Object_ID].TableName, field.ClientID, pmObjectToAppObjectDict[field.Object_ID].ID, true);
                        }
                    }

                    foreach (FieldEntity field in fields)
                    {
                        if (field.FieldTypeID == 18 || field.FieldTypeID == 19)
                        {
                            G4Client.DAL.EntityClasses.IObjectEntity o;
                            if (pmObjectToAppObjectDict.TryGetValue(field.Object_ID, out o))
                            {
                                CustomFieldDBService.DeleteCustomField(o.TableName, field.ClientID, o.ID, true);
                            }
                        }
                    }

                    foreach (FieldEntity field in fields)
                    {
                        // This pass takes every field not handled by the two passes above, so each
                        // field is considered exactly once.
                        if (field.FieldTypeID != 20 && field.FieldTypeID != 18 && field.FieldTypeID != 19)
                        {
                            try
                            {
                                G4Client.DAL.EntityClasses.IObjectEntity o;
                                if (pmObjectToAppObjectDict.TryGetValue(field.Object_ID, out o))
                                {
                                    CustomFieldDBService.DeleteCustomField(o.TableName, field.ClientID, o.ID, true);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only a query exception that names the FK_Field_LookupDisplayId
                                // constraint is ignored. That field is left in place and the loop
                                // moves on, while any other error is rethrown.
                                if (ex.GetType().Name != "ORMQueryExecutionException" || !ex.Message.Contains("constraint \"FK_Field_LookupDisplayId\""))
                                {
                                    throw;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
