/*
 * Writes a service's platform metadata into the client database. SaveReportsAndDashboards passes
 * folders, reports and dashboards to ProcessCollection, matched to client rows by ID inside one
 * transaction scope. SavePageLayouts first decides whether every page layout should be refreshed.
 * It then takes out of metadata.Forms each form that already exists on the client; these are
 * either upgraded in place through UpgradePageLayouts or passed to AddFieldConversions. The forms
 * that remain are new: they get unique names, are saved, and become default layouts on profiles
 * for newly added objects. Callers should expect metadata.Forms to be shortened and some
 * ReplacePageLayout flags to be set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using DAEntityClasses = SyteVio.G4Client.DAL.EntityClasses;
using DAHelperClasses = SyteVio.G4Client.DAL.HelperClasses;
using DAFactoryClasses = SyteVio.G4Client.DAL.FactoryClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        #region Reports and Dashboards

        /// <summary>
        /// All three saves share one adapter and one transaction scope, and scope.Complete is
        /// reached only after every ProcessCollection call has returned. Folders are filtered by
        /// the clientFolderIDs the caller supplies, while reports and dashboards are filtered by
        /// the ClientID values taken from the metadata itself.
        /// </summary>
        private static void SaveReportsAndDashboards(List<Guid> clientFolderIDs, ApplicationMetadata metadata)
        {
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // Allow data to be saved to read-only fields
                    dataAdapter.IsForServiceInstallation = true;

                    // Filter for the report client folders only
                    RelationPredicateBucket bucket = new RelationPredicateBucket();

                    // Save Folders
                    if (clientFolderIDs.Count > 0)
                    {
                        DAHelperClasses.EntityCollection<DAEntityClasses.FolderEntity> clientFolders = new DAHelperClasses.EntityCollection<DAEntityClasses.FolderEntity>();
                        // LLBLGen turns equality with a list into an IN predicate, so this matches
                        // any client folder whose ID is in clientFolderIDs.
                        bucket.PredicateExpression.Add(DAHelperClasses.FolderFields.ID == clientFolderIDs);

                        // Folders are the only collection here given an update delegate, and they
                        // use a different flag combination from reports and dashboards.
                        MyDelegate updateDel = SetPrimaryOwnerLocationID;
                        ProcessCollection(dataAdapter, (IEntityCollection2)metadata.Folders, clientFolders, bucket, false, false, updateDel, false);
                    }

                    // Save Reports
                    if (metadata.Reports != null && metadata.Reports.Count > 0)
                    {
                        // Client rows carry the platform entity's ClientID as their own ID, so
                        // these values select the client reports that correspond to the incoming
                        // ones.
                        List<Guid> queryIDs = new List<Guid>();
                        foreach (ReportEntity report in metadata.Reports)
                            queryIDs.Add(report.ClientID);

                        DAHelperClasses.EntityCollection<DAEntityClasses.ReportEntity> clientReports = new DAHelperClasses.EntityCollection<DAEntityClasses.ReportEntity>();
                        // A new bucket is needed because the folder predicate would otherwise
                        // remain and be ANDed with the report ID filter.
                        bucket = new RelationPredicateBucket();
                        bucket.PredicateExpression.Add(DAHelperClasses.ReportFields.ID == queryIDs);

                        ProcessCollection(dataAdapter, (IEntityCollection2)metadata.Reports, clientReports, bucket, true, true);
                    }

                    // Save Dashboards
                    if (metadata.Dashboards != null && metadata.Dashboards.Count > 0)
                    {
                        List<Guid> queryIDs = new List<Guid>();
                        foreach (DashboardEntity dashboard in metadata.Dashboards)
                            queryIDs.Add(dashboard.ClientID);

                        DAHelperClasses.EntityCollection<DAEntityClasses.DashboardEntity> clientDashboards = new DAHelperClasses.EntityCollection<DAEntityClasses.DashboardEntity>();
                        // Again replaced, so that the report ID filter does not also constrain the
                        // dashboard lookup.
                        bucket = new RelationPredicateBucket();
                        bucket.PredicateExpression.Add(DAHelperClasses.DashboardFields.ID == queryIDs);

                        ProcessCollection(dataAdapter, (IEntityCollection2)metadata.Dashboards, clientDashboards, bucket, true, true);
                    }

                    // Commit Transaction
                    scope.Complete();
                }
            }
        }
        #endregion

        #region Page Layouts

        private static void SavePageLayouts(List<Guid> clientObjectIDs, ApplicationMetadata metadata, EntityCollection<ObjectEntity> newPlatformObjects, bool isUpgrade)
        {
            // With no forms in the metadata there is nothing to compare, prune or save.
            if (metadata.Forms == null || metadata.Forms.Count == 0)
                return;

            // Check to see if we need to add the UnitName field to the layout
            if (!DAHelperClasses.SessionInfo.Current.IsOrgSingleLocation)
                AddLocationFieldToPageLayout(metadata);

            // These are the existing client layouts matched against metadata.Forms below; the list
            // is emptied before the final save.
            DAHelperClasses.EntityCollection<DAEntityClasses.FormEntity> clientForms = FetchClientPageLayouts(metadata);

            // Find new service PageLayoutIDs
            List<Guid> deploymentIDs = new List<Guid>();
            DAHelperClasses.EntityCollection<DAEntityClasses.ServiceEntity> clientServices = new DAHelperClasses.EntityCollection<DAEntityClasses.ServiceEntity> { };

            // Only services that record a deployment are fetched, which is why reading
            // DeploymentID.Value further down cannot hit a null.
            RelationPredicateBucket bucket = new RelationPredicateBucket(DAHelperClasses.ServiceFields.DeploymentID != DBNull.Value);

            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.FetchEntityCollection(clientServices, bucket);
            }

            foreach (DAEntityClasses.ServiceEntity svc in clientServices)
            {
                deploymentIDs.Add(svc.DeploymentID.Value);
            }

            EntityCollection<DeploymentEntity> platformDeploymentResult = new EntityCollection<DeploymentEntity>();
            bucket = new RelationPredicateBucket();
            // This gathers every platform deployment record belonging to the service being
            // installed.
            bucket.PredicateExpression.Add(DeploymentFields.ServiceId == metadata.Deployment.ServiceId);
            platformDeploymentResult = (EntityCollection<DeploymentEntity>)PlatformManager.Instance.FetchEntityCollection(platformDeploymentResult, bucket, null, null, 0, null);

            List<Guid> deploymentRecordIDs = new List<Guid>();

            foreach (DeploymentEntity depl in platformDeploymentResult)
            {
                deploymentRecordIDs.Add(depl.ID);
            }

            EntityCollection<DeploymentRequirementEntity> platformDeploymentReqResult = new EntityCollection<DeploymentRequirementEntity>();
            bucket = new RelationPredicateBucket();
            // The three predicates are ANDed. A row matches only if it is a Service requirement
            // whose record is one of this service's deployments and whose deployment is one
            // already installed on the client.
            bucket.PredicateExpression.Add(DeploymentRequirementFields.RecordId == deploymentRecordIDs);
            bucket.PredicateExpression.Add(DeploymentRequirementFields.EntityId == (int)Entities.Service);
            bucket.PredicateExpression.Add(DeploymentRequirementFields.DeploymentId == deploymentIDs);
            platformDeploymentReqResult = (EntityCollection<DeploymentRequirementEntity>)PlatformManager.Instance.FetchEntityCollection(platformDeploymentReqResult, bucket, null, null, 1, null);

            bool updateAllFormsFlag = false;

            // If no installed deployment has such a requirement, every existing layout is sent for
            // upgrade or replacement rather than just field conversion.
            if (platformDeploymentReqResult.Count == 0)
            {
                updateAllFormsFlag = true;
            }

            //Windows Loader will set the UpdatePageLayouts flag in deployment
            DataTable dt = null;
            // This returns a row only when the current deployment has UpdatePageLayouts set, and
            // that also forces the update-all path.
            string sql = "SELECT ID FROM G4Platform.Framework.Deployment WHERE ID = '" + metadata.Deployment.ID + "' AND UpdatePageLayouts = 1";
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                // The same query is run either through the platform service or directly on the
                // client adapter, and both paths return a DataTable.
                if (DBService.UsePlatformService)
                {
                    dt = PlatformManager.Instance.ExecuteQuery(sql);
                }
                else
                {
                    dt = dataAdapter.ExecuteSQL(sql);
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    updateAllFormsFlag = true;
                }
            }

            if (clientForms.Count > 0)
            {
                // These Form requirements of the current deployment are consulted only on a
                // non-upgrade install, to decide which existing layouts to replace.
                List<DeploymentRequirementEntity> prerequisiteReqs = GetDeploymentRequirements(metadata.Deployment, (int)Entities.Form);
                EntityCollection<FormEntity> formsToLeaveAlone = new EntityCollection<FormEntity>();

                // Prune out any forms that are equal to other service layouts or are not prerequisites
                for (int i = metadata.Forms.Count - 1; i >= 0; i--)
                {
                    foreach (DAEntityClasses.FormEntity clientForm in clientForms)
                    {
                        // ClientID.Value assumes every incoming form carries a client ID; matching
                        // is by that ID, not by name.
                        if (clientForm.ID == metadata.Forms[i].ClientID.Value)
                        {
                            // On a fresh install, a prerequisite requirement for this form sets
                            // ReplacePageLayout. On an upgrade the flag keeps whatever value the
                            // metadata delivered.
                            if (!isUpgrade)
                            {
                                foreach (DeploymentRequirementEntity req in prerequisiteReqs)
                                {
                                    if (req.RecordId == metadata.Forms[i].ID)
                                    {
                                        if (!req.IsPrerequisite)
                                        {
                                            // The resource is NOT a prerequisite, so leave it alone
                                            break;
                                        }

                                        // The resource IS a prerequisite
                                        metadata.Forms[i].ReplacePageLayout = true;
                                        break;
                                    }
                                }
                            }

                            // Example: a form already exists on the client, is not a prerequisite,
                            // and neither deployment check fired. It goes to AddFieldConversions
                            // and is removed. If either flag is true, it is queued for
                            // UpgradePageLayouts instead.
                            if (metadata.Forms[i].ReplacePageLayout || updateAllFormsFlag)
                                formsToLeaveAlone.Add(metadata.Forms[i]);
                            else
                                AddFieldConversions(metadata.Forms[i], true);

                            // RemoveAt shifts later items down, so the loop runs from the end to
                            // keep the remaining indices valid.
                            metadata.Forms.RemoveAt(i);
                            // Only the first client form with this ID is considered, and the inner
                            // loop must stop because index i no longer refers to the same form.
                            break;
                        }
                    }
                }
                // Upgrade Page Layouts
                UpgradePageLayouts(formsToLeaveAlone, clientForms, metadata.MultiLookups);
            }

            // When every incoming form matched an existing client layout, no new layouts remain to
            // insert or assign.
            if (metadata.Forms.Count == 0)
                return;

            // Ensure unique name for page layouts since the ownerless page layouts are not checked for.
            SetUniquePageLayoutName(metadata.Forms);

            // Empty the clientForms - make sure not to delete these because they reside within the metacache
            clientForms.Clear();

            // Save
            List<Guid> queryIDs = new List<Guid>();
            // The IDs of the remaining, new forms become the filter for the save below.
            foreach (FormEntity form in metadata.Forms)
                queryIDs.Add(form.ClientID.Value);

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter())
                {
                    // Allow data to be changed for read-only metadata field
                    dataAdapter.IsForServiceInstallation = true;

                    bucket = new RelationPredicateBucket();
                    bucket.PredicateExpression.Add(DAHelperClasses.FormFields.ID == queryIDs);
                    MyDelegate updateDel = AddCustomTaxFields;
                    ProcessCollection(dataAdapter, (IEntityCollection2)metadata.Forms, clientForms, bucket, true, false, updateDel, true);

                    // Loop over the new objects found
                    // Find the default form (layout) of each object and set it on the default profiles.
                    DAHelperClasses.EntityCollection<DAEntityClasses.ProfileEntity> defaultProfiles = new DAHelperClasses.EntityCollection<DAEntityClasses.ProfileEntity>();
                    // Profiles with ProfileTypeID of 20 or more are loaded once and passed to
                    // AssignDefaultForm for every new object.
                    bucket = new RelationPredicateBucket(DAHelperClasses.ProfileFields.ProfileTypeID >= 20);
                    dataAdapter.FetchEntityCollection(defaultProfiles, bucket);
                    foreach (ObjectEntity newObj in newPlatformObjects)
                    {
                        // The default layout is chosen in fallback order: a form flagged
                        // IsDefault, then one whose name is LIKE '%Default%', then any form of the
                        // object. In each case the first match is used.
                        List<int> matches = metadata.Forms.FindMatches(FormFields.Object_ID == newObj.ID & FormFields.IsDefault == true);
                        if (matches.Count == 0)
                        {
                            matches = metadata.Forms.FindMatches(FormFields.Object_ID == newObj.ID & FormFields.Name % "%Default%");
                        }
                        if (matches.Count == 0)
                        {
                            matches = metadata.Forms.FindMatches(FormFields.Object_ID == newObj.ID);
                        }

                        if (matches.Count >= 1)
                        {
                            // Example: an object has forms "Main" and "Default View" and neither
                            // is IsDefault, so the name search picks "Default View" and its
                            // ClientID becomes formId.
                            Guid formId = metadata.Forms[matches[0]].ClientID.Value;
                            Guid defOnlyFormId = formId;
                            // A form marked IsMemberDefault, if there is one, supplies the second
                            // ID; otherwise both IDs name the same form.
                            var existingObjectDefaultForms = metadata.Forms.FirstOrDefault(f => f.Object_ID == newObj.ID && f.IsMemberDefault);

                            if (existingObjectDefaultForms != null)
                            {
                                defOnlyFormId = existingObjectDefaultForms.ClientID.Value;
                            }
                            // The adapter opened inside this transaction scope is passed on to
                            // AssignDefaultForm.
                            UserServiceDBService.AssignDefaultForm(formId, defOnlyFormId, defaultProfiles, dataAdapter);
                        }
                    }

                    // Commit transaction
                    scope.Complete();
                }
            }
        }

        /// <summary>
        /// Renames incoming forms whose name already exists on the client for the same object by
        /// appending an increasing number. Only stored client forms are checked.
        /// </summary>
        private static void SetUniquePageLayoutName(EntityCollection<FormEntity> platformForms)
        {
            // Object IDs go through ConvertPlatformId so that they compare with the client's
            // Object_ID column, both in this query and in the name check below.
            List<Guid> objectIDs = platformForms.Select(f => ConvertPlatformId(f.Object_ID)).Distinct().ToList();
            DAHelperClasses.EntityCollection<DAEntityClasses.FormEntity> clientForms = new DAHelperClasses.EntityCollection<DAEntityClasses.FormEntity>();

            RelationPredicateBucket bucket = new RelationPredicateBucket(DAHelperClasses.FormFields.Object_ID == objectIDs);
            using (G4DataAdapter dataAdapter = new G4DataAdapter())
            {
                dataAdapter.FetchEntityCollection(clientForms, bucket);
            }

            // Speed up the upgrade in case there are no Page Layouts
            if (clientForms.Count == 0)
            {
                // With no client forms for these objects, no name can clash, so the forms are left
                // unchanged.
                return;
            }

            // Check to make sure the new form names don't duplicate an
            // existing form name; if so, increment the number until it doesn't
            foreach (FormEntity form in platformForms)
            {
                // Numbering starts at 2. If "Main" and "Main 2" exist, the loop tries "Main 2",
                // finds it taken, and settles on "Main 3"; each candidate is always built from the
                // original baseName.
                int inc = 2;
                string baseName = form.Name;
                DAEntityClasses.FormEntity matchingForm = null;
                do
                {
                    matchingForm = clientForms.FirstOrDefault(f => f.Name == form.Name && f.Object_ID == ConvertPlatformId(form.Object_ID));
                    if (matchingForm != null)
                    {
                        form.Name = baseName + " " + inc.ToString();
                        inc++;
                    }
                } while (matchingForm != null);
            }
        }

        /// <summary>
        /// Pairs each platform form with its client form by ClientID and either replaces or
        /// upgrades the client form. All changed client forms are then saved in one call under one
        /// transaction scope.
        /// </summary>
        private static void UpgradePageLayouts(EntityCollection<FormEntity> platformForms, DAHelperClasses.EntityCollection<DAEntityClasses.FormEntity> clientForms, EntityCollection<MultiLookupEntity> platformMultiLookups)
        {
            // An empty list on either side means there are no pairs to process, so no transaction
            // is opened.
            if (platformForms.Count == 0 || clientForms.Count == 0)
                return;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter dataAdapter = new G4DataAdapter(true))
                {
                    foreach (FormEntity platformForm in platformForms)
                    {
                        foreach (DAEntityClasses.FormEntity clientForm in clientForms)
                        {
                            if (clientForm.ID == platformForm.ClientID.Value)
                            {
                                // ReplacePageLayout was set either by the metadata or by the
                                // prerequisite check in SavePageLayouts.
                                if (platformForm.ReplacePageLayout)
                                {
                                    // Replace Screen Layout
                                    ReplacePageLayout(dataAdapter, clientForm, platformForm);
                                }
                                else
                                {
                                    // Page Layout / Filter Upgrade
                                    UpgradePageLayout(platformForm, clientForm, platformMultiLookups);
                                }

                                // Each platform form updates at most one client form.
                                break;
                            }
                        }
                    }

                    // Save the upgraded forms
                    dataAdapter.IsForServiceInstallation = true;
                    // LLBLGen's arguments here mean no refetch after saving and a recursive save
                    // of related entities. Only entities that have changed are written.
                    dataAdapter.SaveEntityCollection(clientForms, false, true);
                    scope.Complete();
                }
            }
        }
        #endregion
    }
}
