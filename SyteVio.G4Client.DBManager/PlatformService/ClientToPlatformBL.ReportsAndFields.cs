#region

#region Namespace Inclusions

using System;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using SyteVio.G4Platform.DAL;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;

using SyteVio.G4Client.DBManager.DataDefinition;

using PlatformFolderEntity = SyteVio.G4Platform.DAL.EntityClasses.FolderEntity;
using PlatformDeploymentRequirementEntity = SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity;

#endregion Namespace Inclusions

#endregion

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class ClientToPlatformBL
    {
        internal static void ConvertReportFolderDashboard(ApplicationMetadata metaData, PackageInfo packageInfo)
        {
            // Without reports there is nothing to package, so no folder, report or dashboard is
            // written.
            if (packageInfo.Reports.Count == 0)
            {
                return;
            }

            using (var aa = new G4DataAdapter())
            {
                // create a root folder

                var folder = new PlatformFolderEntity(Guid.NewGuid());

                // The root's ClientID is the MD5 of the service ID, so the same service always
                // gets the same value.
                var md5Hash = new Guid(GetMd5Hashcode(metaData.Deployment.ServiceId.ToString()));
                folder.ClientID = md5Hash;
                folder.RecordName = _serviceName;
                folder.CreatedByUserID = folder.ModifiedByUserID = OrganizationData.Current.SystemUserId;
                // This fixed ID is the platform parent that every generated root hangs under.
                folder.ParentFolderID = new Guid("ba190830-d007-4466-84fc-715fc868499c");

                // get all the sub folders
                var folders = new EntityCollection<FolderEntity>();
                aa.FetchEntityCollection(folders, null); // no sort needed here

                // retrieve the port home folders - they're the folders who don't have a parent
                var rootFolderIDs = new List<Guid>();
                foreach (var f in folders)
                {
                    // if it doesn't have a parent, it's some client's root folder
                    if(f.ParentFolderID == null)
                    {
                        rootFolderIDs.Add(f.ID);
                    }
                }

                // filter out the port homes folders, so we only save down the one the client actually exported
                folders.DefaultView.Filter = FolderFields.ID != rootFolderIDs;
                if (folders.DefaultView.Count > 0)
                {
                    // adjust the folders, where needed
                    foreach (var f in folders.DefaultView)
                    {
                        // looking for a folder who does have a parent
                        if (rootFolderIDs.Contains(f.ParentFolderID.Value))
                        {
                            // update parent to new root
                            f.ParentFolderID = folder.ID;
                        }
                    }
                    // These are the old client root's children, now under the new root, plus their
                    // descendants.
                    var savedFolders = (EntityCollection<FolderEntity>)folders.DefaultView.ToEntityCollection();

                    // we need to sort the folder before the save, so we can assure
                    // we save the parent first
                    var sortedFolders = new EntityCollection<FolderEntity>();
                    // Starts at the new root ID and only follows parent links down from it. A
                    // folder whose chain does not lead back to the root is left out of
                    // sortedFolders.
                    GetFolderSaveOrder(savedFolders, sortedFolders, folder.ID);

                    // convert the save them with the meta data
                    ConvertClientCollectionToPlatform(sortedFolders, metaData.Folders);
                }


                // insert the root folder at start
                metaData.Folders.Insert(0, folder);

                // now the reports
                var reports = new EntityCollection<ReportEntity>();
                var path = new PrefetchPath2((int)G4Client.DAL.EntityType.ReportEntity);

                path.Add(ReportEntity.PrefetchPathReportField);
                path.Add(ReportEntity.PrefetchPathChart);

                var reportIDs = PackageInfo.GetRecordIDs(packageInfo.Reports);

                var bucket = new RelationPredicateBucket(ReportFields.ID == reportIDs);

                aa.FetchEntityCollection(reports, bucket, path);
                if (reports.Count > 0)
                {
                    var chartIDs = new List<Guid>();
                    var saveFolder = new List<Guid>();

                    // The reports are converted first, so the folder and chart fixes below act on
                    // the platform copies.
                    ConvertClientCollectionToPlatform(reports, metaData.Reports, true); // always include extra childs when converting parents

                    // adjust the folder info
                    foreach (var r in metaData.Reports)
                    {
                        if (rootFolderIDs.Contains(r.FolderID))
                        {
                            // change the root folder
                            r.FolderID = folder.ID;
                        }

                        // collect the charts first
                        if (r.Chart.Count > 0)
                        {
                            // Only the first chart of each report is collected. Dashboards that
                            // show other charts are not matched.
                            chartIDs.Add(r.Chart[0].ClientID);
                        }

                        // collect the folders
                        if (!saveFolder.Contains(r.FolderID))
                        {
                            saveFolder.Add(r.FolderID);
                        }
                    }

                    // now the dashboards
                    var dashboards = new EntityCollection<DashboardEntity>();
                    var dashboardsIDs = PackageInfo.GetRecordIDs(packageInfo.Dashboards);

                    // With no charts or no dashboards chosen, nothing is fetched and the
                    // collection stays empty, so the conversion below adds nothing.
                    if (chartIDs.Count > 0 && dashboardsIDs.Count > 0)
                    {
                        bucket = new RelationPredicateBucket(DashboardFields.ID == dashboardsIDs);

                        path = new PrefetchPath2((int)G4Client.DAL.EntityType.DashboardEntity);

                        // only prefetch the dashboard charts showing one of the collected charts
                        var cf = new PredicateExpression(DashboardChartFields.ChartId == chartIDs);
                        // The prefetch filter only limits which dashboard charts are loaded.
                        // Dashboards with none of them still come back and are removed next.
                        path.Add(DashboardEntity.PrefetchPathDashboardChart, 0, cf);
                        
                        aa.FetchEntityCollection(dashboards, bucket, path);
                    }

                    // remove the ones without a chart
                    for (int i = dashboards.Count - 1; i >= 0; --i)
                    {
                        if (dashboards[i].DashboardChart.Count == 0)
                        {
                            dashboards.RemoveAt(i);
                        }
                    }

                    ConvertClientCollectionToPlatform(dashboards, metaData.Dashboards, true); // always include extra childs when converting parents

                    foreach (var d in metaData.Dashboards)
                    {
                        if (rootFolderIDs.Contains(d.FolderId))
                        {
                            // change the root folder
                            d.FolderId = folder.ID;
                        }

                        if (!saveFolder.Contains(d.FolderId))
                        {
                            saveFolder.Add(d.FolderId);
                        }
                    }

                    // now to the "root" folder to be saved on the deployment object
                    var deployReq = metaData.Deployment.DeploymentRequirement;

                    // collect the folder IDs
                    var parentFolderIDs = new List<Guid>();

                    // remove the folders which don't hold any report or dashboard at some point down the line
                    // and aren't their parents
                    for (int i = metaData.Folders.Count - 1; i > 0 /* 0 is the root folder */; --i)
                    {
                        var folder2 = metaData.Folders[i];
                        // this folder holds a report or a dashboard, keep it and
                        // keep track of their root parent
                        if (saveFolder.Contains(folder2.ID))
                        {
                            // A kept folder records its parent, so the parent is kept when it is
                            // reached later in the backward walk. Value assumes every folder after
                            // the root has a parent set.
                            parentFolderIDs.Add(folder2.ParentFolderID.Value);
                        }
                        else
                        {
                            // A folder that holds nothing is still kept when a kept descendant
                            // named it as parent.
                            if (parentFolderIDs.Contains(folder2.ID))
                            {
                                parentFolderIDs.Add(folder2.ParentFolderID.Value);
                            }
                            if (!parentFolderIDs.Contains(folder2.ID))
                            {
                                // is not a root folder itself, remove it
                                metaData.Folders.RemoveAt(i);

                                // remove the deployment requirement as well
                                for (int m = 0; m < deployReq.Count; ++m)
                                {
                                    var dr = deployReq[m];
                                    if (dr.RecordId == folder2.ID &&
                                        dr.EntityId == (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity)
                                    {
                                        // Only the first matching requirement is removed; the
                                        // break then ends the search.
                                        deployReq.RemoveAt(m);
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // add the folder in the meta data, because that one is newly generated
                    var deploymentReq = new PlatformDeploymentRequirementEntity();
                    deploymentReq.EntityId = (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity;
                    deploymentReq.RecordId = folder.ID;
                    // The generated root is added as a requirement because it is newly made.
                    metaData.Deployment.DeploymentRequirement.Add(deploymentReq);

                    // add the root folder too, because it may not be in the client closure but we still
                    // want to make sure it's validated
                    deploymentReq = new PlatformDeploymentRequirementEntity();
                    deploymentReq.EntityId = (int)SyteVio.G4Platform.DAL.EntityType.FolderEntity;
                    deploymentReq.RecordId = folder.ParentFolderID.Value;
                    // The fixed platform parent goes first in the list, so it is validated before
                    // anything under it.
                    metaData.Deployment.DeploymentRequirement.Insert(0, deploymentReq);
                }
                else
                {
                    // remove the root from metadata again
                    metaData.Folders.Clear();
                }
            }
        }


        /// <summary>
        /// This method was added because of the sequential save order dependencies in the FolderEntity
        /// </summary>
        /// <param name="folders"></param>
        /// <param name="sortedFolders"></param>
        /// <param name="rootFolderID"></param>
        static void GetFolderSaveOrder(EntityCollection<FolderEntity> folders, EntityCollection<FolderEntity> sortedFolders, Guid rootFolderID)
        {
            // FindMatches returns indexes into folders, not the entities.
            var matchedFolders = folders.FindMatches(FolderFields.ParentFolderID == rootFolderID);

            // All direct children are added before any grandchild, so each level is saved before
            // the next one down.
            foreach(var folderIndex in matchedFolders)
            {
                sortedFolders.Add(folders[folderIndex]);
            }

            foreach (var folderIndex in matchedFolders)
            {
                // Recurses for each child. A cycle in parent links would recurse without end.
                GetFolderSaveOrder(folders, sortedFolders, folders[folderIndex].ID);
            }
        }


        internal static void ConvertFieldParentInfos(ApplicationMetadata metaData)
        {
            var fpis = new EntityCollection<FieldParentInfoEntity>();
            var path = new PrefetchPath2((int)G4Client.DAL.EntityType.FieldParentInfoEntity);

            path.Add(FieldParentInfoEntity.PrefetchPathFieldParentPath);

            using (var aa = new G4DataAdapter())
            {
                // Fetches every field parent info with its paths. Unused ones are expected to be
                // removed later by RemoveUnusedFieldParentInfo.
                aa.FetchEntityCollection(fpis, null, 0, null, path);
                if (fpis.Count > 0)
                {
                    ConvertClientCollectionToPlatform(fpis, metaData.FieldParentInfos, true); // always include extra childs when converting parents
                }
            }
        }


        internal static void RemoveUnusedFieldParentInfo(ApplicationMetadata metaData)
        {
            // determine which field parent infos are actually used here, so we can
            // remove the unused ones
            var used = new HashSet<Guid>();

            // from filters
            foreach (var filter in metaData.Filters)
            {
                foreach (var ff in filter.FilterField)
                {
                    if (ff.FieldParentInfoId != null)
                    {
                        used.Add(ff.FieldParentInfoId.Value);
                    }
                }
                // from the filter's views
                if (filter.View.Count > 0)
                {
                    // Only the first view of each filter counts toward usage.
                    foreach (var vf in filter.View[0].ViewField)
                    {
                        if (vf.FieldParentInfoId != null)
                        {
                            used.Add(vf.FieldParentInfoId.Value);
                        }
                    }
                }
            }

            // from reports
            foreach (var report in metaData.Reports)
            {
                foreach (var rf in report.ReportField)
                {
                    if (rf.FieldParentInfoId != null)
                    {
                        used.Add(rf.FieldParentInfoId.Value);
                    }
                }
            }

            // now remove the unused fieldparentinfo from metaData
            var deployReq = metaData.Deployment.DeploymentRequirement;
            // Walks backwards so RemoveAt keeps the remaining indexes valid.
            for (int i = metaData.FieldParentInfos.Count - 1; i >= 0; --i)
            {
                var fpiId = metaData.FieldParentInfos[i].ID;
                if (!used.Contains(fpiId))
                {
                    metaData.FieldParentInfos.RemoveAt(i);

                    // remove the deployment requirement as well
                    for (int m = 0; m < deployReq.Count; ++m)
                    {
                        var dr = deployReq[m];
                        if (dr.RecordId == fpiId &&
                            dr.EntityId == (int)SyteVio.G4Platform.DAL.EntityType.FieldParentInfoEntity)
                        {
                            // Only the first matching requirement is removed.
                            deployReq.RemoveAt(m);
                            break;
                        }
                    }
                }
            }
        }

        internal static void ConvertFieldMappings(ApplicationMetadata metaData, List<Guid> selectedCustomObjects, PackageInfo packageInfo)
        {
            // maybe we don't have anything, in the case of exporting a report folder
            if (selectedCustomObjects.Count > 0)
            {
                var fms = new EntityCollection<FieldMappingEntity>();

                // find all relationships by service ID
                var bucket = new RelationPredicateBucket();

                // create the relation and give them a unique name
                bucket.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingCustomFieldId, "CustomField");
                // Two aliases are needed because both joins go to the field table, one through the
                // custom field and one through the service field.
                bucket.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingServiceFieldId, "ServiceField");

                // We need it to customizable partner
                bucket.PredicateExpression.Add(FieldFields.Object_ID.SetObjectAlias("ServiceField") == packageInfo.ObjectIDs);
                
                // now filter them on the selected custom object IDs
                bucket.PredicateExpression.Add(FieldFields.Object_ID.SetObjectAlias("CustomField") == selectedCustomObjects);

                using (var aa = new G4DataAdapter())
                {
                    aa.FetchEntityCollection(fms, bucket);
                    if (fms.Count > 0)
                    {
                        ConvertClientCollectionToPlatform(fms, metaData.FieldMappings);
                    }
                }

            }
        }
    }
}
