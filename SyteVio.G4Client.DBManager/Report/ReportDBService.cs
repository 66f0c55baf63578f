/*
 * Provides database access for reports, report folders and dashboards through G4DataAdapter on
 * LLBLGen Pro. It works out which folders a user may see, checks profile permissions along folder
 * parent chains, runs reports and charts, and saves or deletes reports, dashboards and folders.
 * GetAllReportFolders gathers folders from several sources and filters them with
 * GetEffectiveFolderProfilePermissions and FindFolderProfilePermissionForUser, which merge
 * permission rows inherited from ancestors. The Run methods use cached SQL from
 * OrganizationData.Current.ReportQueries through QuickReportQueryExecutor when it is there;
 * otherwise they load the full report graph with FetchReportEntity and use ReportQueryExecutor.
 * Saves and multi-step deletes run inside MyTransactionScope, which commits only when Complete is
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Data.SqlClient;
using SyteVio.G4Client.DAL.DatabaseGeneric;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.G4Shared;
using System.Data;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager.Report
{
	/// <summary>
	/// A stateless set of static helpers whose only shared value is ApplicationFolderId. A method
	/// that needs the database opens its own G4DataAdapter unless an adapter is passed in.
	/// </summary>
	static class ReportDBService
	{
		/// <summary>
		/// Fixed folder id that GetAllReportFolders looks up regardless of owner. That folder, and
		/// its whole subtree when the folder is not already in the result, is then passed through
		/// AddShareReports.
		/// </summary>
		public static readonly Guid ApplicationFolderId = new Guid("BA190830-D007-4466-84FC-715FC868499C");

		/// <summary>
		/// Searches an in-memory collection, not the database, and returns the first folder whose
		/// ID matches, or null when none does. FindMatches returns the matching indices in
		/// collection order.
		/// </summary>
		static FolderEntity FindFolderEntity(Guid folderId, CollectionCore<FolderEntity> folders)
		{
			List<int> indices = folders.FindMatches(FolderFields.ID == folderId);
		    if(indices.Count > 0)
		    {
                return folders[indices[0]];
		    }

		    return null;
		}

		/// <summary>
		/// Walks from the given folder up through every ancestor, fetching each folder and its
		/// FolderProfilePermission rows, then reports whether any collected row names the profile.
		/// Permissions are inherited this way: a row on any ancestor grants access to every
		/// descendant. For example, for folder C under B under A, with a row for profile P only on
		/// A, the call for C and P returns true.
		/// </summary>
		public static bool ProfileHasAccessToFolder(Guid folderId, Guid profileId)
		{
			FolderEntity folder = new FolderEntity(folderId);

			EntityCollection<FolderProfilePermissionEntity> folderProfilePermission = new EntityCollection<FolderProfilePermissionEntity>();

			using (G4DataAdapter adapter = new G4DataAdapter())
			{
				adapter.FetchEntity(folder);

				// A starting folder whose RecordName is exactly location_subroot_folder grants
				// access to any profile without reading permission rows. Only the starting folder
				// is tested this way, never its ancestors.
				if (folder.RecordName == "location_subroot_folder")
                    return true;

				EntityCollection<FolderProfilePermissionEntity> canViewFolderPermissionResult = new EntityCollection<FolderProfilePermissionEntity>();
				var filter = new RelationPredicateBucket(FolderProfilePermissionFields.FolderID == folderId);
				adapter.FetchEntityCollection(canViewFolderPermissionResult, filter);

				// Push down the entities as I go due to gloabl scope
				folderProfilePermission.AddRange(canViewFolderPermissionResult);

				// Climbs one level per iteration until it reaches a folder without a parent. Each
				// level costs one fetch for the folder and one for its permission rows.
				while (folder.ParentFolderID.HasValue)
				{
					folder = new FolderEntity(folder.ParentFolderID.Value);
					adapter.FetchEntity(folder);

					canViewFolderPermissionResult = new EntityCollection<FolderProfilePermissionEntity>();
					// folderId is reassigned so the next filter targets the parent just fetched.
					// The original argument is no longer needed after the first query.
					folderId = folder.ID;
					filter = new RelationPredicateBucket(FolderProfilePermissionFields.FolderID == folderId);
					adapter.FetchEntityCollection(canViewFolderPermissionResult, filter);

					// Push down the entities as I go due to gloabl scope
					folderProfilePermission.AddRange(canViewFolderPermissionResult);
				}
			}

			// The match runs in memory over the merged rows of the folder and all its ancestors.
			// Any single row for the profile is enough; its Visible and FullAccess flags are not
			// looked at.
			List<int> indices = folderProfilePermission.FindMatches(FolderProfilePermissionFields.ProfileID == profileId);
			return indices.Count > 0;
		}

		/// <summary>
		/// Returns the first permission row that matches one of the user's profiles tied to
		/// locationId, taking the profiles in user.UserProfile order. With isLocation true the
		/// profile must sit at the location through UserProfile.LocationID; with false, locationId
		/// is compared with the profile's OwnerRegionID instead. user.UserProfile and each entry's
		/// Profile must already be loaded, because both are read without a fetch.
		/// </summary>
		static FolderProfilePermissionEntity FindFolderProfilePermissionForUser(CollectionCore<FolderProfilePermissionEntity> folderProfilePermissions, UserEntity user, Guid locationId, bool isLocation)
		{
			foreach (UserProfileEntity userProfile in user.UserProfile)
			{
				if (isLocation)
				{
					if (userProfile.LocationID == locationId && userProfile.Profile.ProfileTypeID > 20)	//Skip the Personal Profile
					{
						// When the list comes from GetEffectiveFolderProfilePermissions, the
						// folder's own rows come first and the ancestors' rows follow. So the
						// first index is the row nearest to the folder, and a closer row overrides
						// one further up.
						List<int> fppIndices = folderProfilePermissions.FindMatches(FolderProfilePermissionFields.ProfileID == userProfile.ProfileID);
						if (fppIndices.Count > 0)
						{
							return folderProfilePermissions[fppIndices[0]];
						}
					}
				}
				else
				{
					if (userProfile.Profile.OwnerRegionID == locationId && userProfile.Profile.ProfileTypeID > 20)
					{
						List<int> fppIndices = folderProfilePermissions.FindMatches(FolderProfilePermissionFields.ProfileID == userProfile.ProfileID);
						if (fppIndices.Count > 0)
						{
							return folderProfilePermissions[fppIndices[0]];
						}
					}
				}
			}

			return null;
		}

        /// <summary>
        /// The same search without a location constraint. The first profile with ProfileTypeID
        /// above 20, in UserProfile order, that has any row in the list decides the result.
        /// AddShareReports uses this overload for the folders it receives.
        /// </summary>
        static FolderProfilePermissionEntity FindFolderProfilePermissionForUser(CollectionCore<FolderProfilePermissionEntity> folderProfilePermissions, UserEntity user)
        {
            foreach (UserProfileEntity userProfile in user.UserProfile)
            {
                if (userProfile.Profile.ProfileTypeID > 20)	//Skip the Personal Profile
                {
                    List<int> fppIndices = folderProfilePermissions.FindMatches(FolderProfilePermissionFields.ProfileID == userProfile.ProfileID);
                    if (fppIndices.Count > 0)
                    {
                        return folderProfilePermissions[fppIndices[0]];
                    }
                }
            }

            return null;
        }

		/// <summary>
		/// Recursively get all child folders of a parent folder.
		/// </summary>
		public static void FetchChildFolders(Guid folderId, G4DataAdapter adapter, List<Guid> childFolderIDs)
		{
			// Works depth first: each child id is appended before that child's own descendants.
			// For A with children B (which has child D) and C, the list receives B, D, C. folderId
			// itself is never added, and every folder visited costs one query.
			EntityCollection<FolderEntity> folders = new EntityCollection<FolderEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(FolderFields.ParentFolderID == folderId);
			adapter.FetchEntityCollection(folders, filter);

			foreach (FolderEntity childFolder in folders)
			{
				childFolderIDs.Add(childFolder.ID);

				FetchChildFolders(childFolder.ID, adapter, childFolderIDs);
			}
		}

        /// <summary>
        /// Loads one report together with the graph the query executors read: its charts, its
        /// report fields with their field and parent-path info, its filter with ordered filter
        /// fields and filter profiles, and its folder with permission rows. RunReport and
        /// RunReportWithChart reject a report that comes back OutOfSync.
        /// </summary>
        public static ReportEntity FetchReportEntity(Guid reportId)
        {
            ReportEntity report = new ReportEntity(reportId);

            PrefetchPath2 reportPath = new PrefetchPath2((int)EntityType.ReportEntity);
            reportPath.Add(ReportEntity.PrefetchPathChart);

            var reportfieldPath = reportPath.Add(ReportEntity.PrefetchPathReportField);
            reportfieldPath.SubPath.Add(ReportFieldEntity.PrefetchPathField);

            // Parent-path steps are sorted by StepNumber ascending so that each field's path is
            // read in step order.
            SortExpression strateSorter = new SortExpression(FieldParentPathFields.StepNumber | SortOperator.Ascending);
            var fieldParentInfoPath = reportfieldPath.SubPath.Add(ReportFieldEntity.PrefetchPathFieldParentInfo);
            // In the Add overload with 0, null, null and a sorter, 0 means no row limit and the
            // two nulls mean no filter and no relations, so only the sort is applied.
            var fieldParentPathPath = fieldParentInfoPath.SubPath.Add(FieldParentInfoEntity.PrefetchPathFieldParentPath, 0, null, null, strateSorter);
            fieldParentPathPath.SubPath.Add(FieldParentPathEntity.PrefetchPathField);


            // Filter fields are ordered by FilterOrder, the same order GetAllReportFolders uses
            // when prefetchAll is set. GetParameterInfo later walks them in this order.
            SortExpression reportFilterSorter = new SortExpression(FilterFieldFields.FilterOrder | SortOperator.Ascending);
            var reportFilterPath = reportPath.Add(ReportEntity.PrefetchPathFilter);
            reportFilterPath.SubPath.Add(FilterEntity.PrefetchPathFilterField, 0, null, null, reportFilterSorter).SubPath.Add(FilterFieldEntity.PrefetchPathField);
            reportFilterPath.SubPath.Add(FilterEntity.PrefetchPathFilterProfile);
            // The folder and its permission rows are included in the report graph.
            reportPath.Add(ReportEntity.PrefetchPathFolder).SubPath.Add(FolderEntity.PrefetchPathFolderProfilePermission);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(report, reportPath);
            }

            return report;
        }

        /// <summary>
        /// Copies the parent chain of folder from availableFolders into accessableFolders, so that
        /// a visible folder brings its ancestors into the tree. It stops at a root, at a parent
        /// that is already present, or at a parent missing from availableFolders. Each parent added
        /// this way has its Report and Dashboard collections emptied, so the ancestor appears
        /// without its reports or dashboards.
        /// </summary>
        private static void TryAddParentFolder(EntityCollection<FolderEntity> accessableFolders, EntityCollection<FolderEntity> availableFolders, FolderEntity folder)
		{
			if (folder.ParentFolderID.HasValue)
			{
				if (FindFolderEntity(folder.ParentFolderID.Value, accessableFolders) == null)
				{
					FolderEntity parentFolder = FindFolderEntity(folder.ParentFolderID.Value, availableFolders);

					if (parentFolder != null)
					{
						// This only empties the in-memory collections of the entity object and
						// saves nothing. availableFolders holds the same object, so it loses them
						// there too.
						parentFolder.Report.Clear();
						parentFolder.Dashboard.Clear();

						accessableFolders.Add(parentFolder);
						TryAddParentFolder(accessableFolders, availableFolders, parentFolder);
					}
				}
			}
		}

		/// <summary>
		/// Deletes, bottom up, every descendant of parentFolderID that has no dashboards, no
		/// reports and no remaining subfolders. Returns true when no direct child is left;
		/// parentFolderID itself is never deleted here. Example: P has child A holding one report
		/// and child B whose only child C is empty. C is deleted, then B, while A stays, so the
		/// result is false.
		/// </summary>
		internal static bool DeleteEmptyChildFolders(G4DataAdapter adapter, Guid parentFolderID)
		{
			EntityCollection<FolderEntity> folders = new EntityCollection<FolderEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(FolderFields.ParentFolderID == parentFolderID);

			PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FolderEntity);

			prefetch.Add(FolderEntity.PrefetchPathDashboard);
			prefetch.Add(FolderEntity.PrefetchPathReport);

			adapter.FetchEntityCollection(folders, filter, prefetch);

			// A folder with no children has nothing to keep, so the caller may delete it if it has
			// no content of its own.
			if (folders.Count == 0)
				return true;

			foreach(FolderEntity folder in folders)
			{
				bool isFolderEmpty = DeleteEmptyChildFolders(adapter, folder.ID);

				if(isFolderEmpty)
				{
					// A folder whose subtree is gone still survives when it holds dashboards or
					// reports of its own.
					if(folder.Dashboard.Count == 0 && folder.Report.Count == 0)
					{
						// The delete runs at once on the given adapter; this method opens no
						// transaction of its own.
						adapter.DeleteEntity(folder);
					}
				}
			}

            // Surviving folders are told apart by their field state, because an entity removed
            // through DeleteEntity has the state Deleted.
            var firstFolder = folders.FirstOrDefault(f => f.Fields.State != SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Deleted);
			return firstFolder == null;
		}

		/// <summary>
		/// Deletes one folder after first pruning its empty descendants. Whatever remains under it
		/// (subfolders, dashboards and reports) is moved to replacementFolderId. When
		/// replacementFolderId is Guid.Empty and content remains, a new sibling folder with the
		/// same parent and owners and a " - Backup" suffix is created to receive it. Returns true
		/// when the folder was already gone or its delete succeeded.
		/// </summary>
		internal static bool DeleteReportFolder(Guid reportFolderId, Guid replacementFolderId)
		{
			EntityCollection<FolderEntity> folders = new EntityCollection<FolderEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(FolderFields.ParentFolderID == reportFolderId);

			FolderEntity folder = new FolderEntity(reportFolderId);
			bool isDeleted = false;

			PrefetchPath2 path = new PrefetchPath2((int)EntityType.FolderEntity);
			path.Add(FolderEntity.PrefetchPathDashboard);
			path.Add(FolderEntity.PrefetchPathReport);

			using (G4DataAdapter adapter = new G4DataAdapter())
			{
				// Pruning runs before the child fetch below. folders therefore counts only
				// children that survived, and a backup folder is created only when real content
				// remains.
				DeleteEmptyChildFolders(adapter, reportFolderId);

				adapter.FetchEntityCollection(folders, filter);
				adapter.FetchEntity(folder, path);

				// A folder that cannot be fetched is treated as already deleted, although the
				// pruning above may still have removed empty folders under its id.
				if (folder.Fields.State != EntityState.Fetched)
					return true;

				// When the replacement is empty and the folder has no content, replacementFolderId
				// stays empty and the loops below have nothing to move.
				if(replacementFolderId == Guid.Empty)
				{
					if(folders.Count > 0 || folder.Dashboard.Count > 0 || folder.Report.Count > 0)
					{
						replacementFolderId = Guid.NewGuid();
						FolderEntity newFolder = new FolderEntity(replacementFolderId);
						newFolder.ParentFolderID = folder.ParentFolderID;
						newFolder.OwnerLocationID = folder.OwnerLocationID;
						newFolder.OwnerUserID = folder.OwnerUserID;
						// For example, a folder named Sales gets a backup named "Sales - Backup".
						newFolder.RecordName = folder.RecordName + " - Backup";
						
						// This save runs before the transaction opened below, so that transaction
						// does not roll it back.
						adapter.SaveEntity(newFolder);
					}
				}
			}

			// The moves are made in memory first; they reach the database only through the saves
			// inside the transaction.
			foreach (FolderEntity entity in folders)
			{
				entity.ParentFolderID = replacementFolderId;
			}

			foreach (DashboardEntity entity in folder.Dashboard)
			{
				entity.FolderId = replacementFolderId;
			}

			foreach (ReportEntity entity in folder.Report)
			{
				entity.FolderID = replacementFolderId;
			}

			// The moves and the delete share one transaction. If DeleteEntity reports false,
			// Complete is skipped and the moved subfolders, dashboards and reports roll back too.
			using(MyTransactionScope ts = new MyTransactionScope())
			{
				using (G4DataAdapter adapter = new G4DataAdapter())
				{
					if(folders.Count > 0)
						adapter.SaveEntityCollection(folders);

					if(folder.Dashboard.Count > 0)
						adapter.SaveEntityCollection(folder.Dashboard);

					if(folder.Report.Count > 0)
						adapter.SaveEntityCollection(folder.Report);

					// Content is saved before the delete, so no moved child row still points at
					// the folder when it is removed.
					isDeleted = adapter.DeleteEntity(folder);
				}

				if (isDeleted)
					ts.Complete();
			}

			return isDeleted;
		}

        /// <summary>
        /// Looks up one profile and returns its owner location id with IsLocation true. When the
        /// profile has no location, it returns the profile's owner region id with IsLocation false.
        /// When no profile matches, the result is Guid.Empty with IsLocation true.
        /// </summary>
        static Guid ProfileOwnerLocationID(Guid ProfileID, out bool IsLocation)
        {
            Guid locationid;
            locationid = new Guid();
            IsLocation = true;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                EntityCollection<ProfileEntity> profiles = new EntityCollection<ProfileEntity>();
                RelationPredicateBucket filter = new RelationPredicateBucket(ProfileFields.ID == ProfileID);

                // 0, null, null mean no row limit, no sort and no prefetch path.
                adapter.FetchEntityCollection(profiles, filter, 0, null, null);

                if (profiles.Count > 0)
                {
                    if (profiles[0].OwnerLocationID.HasValue)
                    {
                        locationid = profiles[0].OwnerLocationID.Value;
                        IsLocation = true;
                    }
                    else
                    {
                        locationid = profiles[0].OwnerRegionID.Value;
                        IsLocation = false;
                    }
                }
            }
            return locationid;
        }

        /// <summary>
        /// Appends to ret, without duplicates, each folder of SharedFolders that the user may see.
        /// A global admin gets every folder. Anyone else gets a folder when, for any permission row
        /// on it, the user's profile type at that row's owner is 50 or more, or when an inherited
        /// row matching one of the user's profiles has Visible or FullAccess. Root folders are
        /// always added.
        /// </summary>
        static void AddShareReports(EntityCollection<FolderEntity> SharedFolders, SyteVio.G4Client.DAL.EntityClasses.UserEntity user, EntityCollection<FolderEntity> ret)
        {
            foreach (FolderEntity folder in SharedFolders)
            {
                if (UserServiceDBService.IsGlobalAdmin(user))
                {
                    if(!ret.Contains(folder))
                        ret.Add(folder);
                }
                else
                {
                    foreach (FolderProfilePermissionEntity folderProfilePermission in folder.FolderProfilePermission)
                    {
                        Guid locationid = new Guid();
                        bool IsLocation;
                        // Each permission row costs one profile lookup, and ProfileOwnerLocationID
                        // opens its own adapter for it.
                        locationid = ProfileOwnerLocationID(folderProfilePermission.ProfileID, out IsLocation);

                        // A profile type of 50 or more at the owner of this row's profile admits
                        // the folder without looking at the row's flags.
                        if (UserServiceDBService.FindUserProfileType(user, locationid) >= 50)
                        {
                            if (!ret.Contains(folder))
                                ret.Add(folder);
                        }
                        else
                        {
                            EntityCollection<FolderProfilePermissionEntity> effuctiveFolderProfilePermissions;
                            // The effective list holds this folder's rows followed by those of its
                            // ancestors found in SharedFolders, so the nearest matching row
                            // decides.
                            effuctiveFolderProfilePermissions = GetEffectiveFolderProfilePermissions(folder, SharedFolders);
                            FolderProfilePermissionEntity fpp;
                            fpp = FindFolderProfilePermissionForUser(effuctiveFolderProfilePermissions, user);
                            if (fpp != null)
                            {
                                if (fpp.Visible || fpp.FullAccess)
                                {
                                    if (!ret.Contains(folder))
                                        ret.Add(folder);
                                }
                           }
                        }

                    }
                    // A folder without rows of its own can only inherit access. When it does, its
                    // ancestor chain from SharedFolders is added too, so the tree stays connected.
                    if (folder.FolderProfilePermission.Count == 0)
                    {
                        EntityCollection<FolderProfilePermissionEntity> effuctiveFolderProfilePermissions;
                        effuctiveFolderProfilePermissions = GetEffectiveFolderProfilePermissions(folder, SharedFolders);
                        FolderProfilePermissionEntity fpp;
                        fpp = FindFolderProfilePermissionForUser(effuctiveFolderProfilePermissions, user);
                        if(fpp != null)
                        {
                            if (fpp.Visible || fpp.FullAccess)
                            {
                                if (!ret.Contains(folder))
                                {
                                    ret.Add(folder);
                                    EntityCollection<FolderEntity> fs = new EntityCollection<FolderEntity>();
                                    // AddParentFolderToTree fills a scratch collection, which is
                                    // filtered against ret below so that ancestors already present
                                    // are not added twice.
                                    AddParentFolderToTree(SharedFolders, fs, folder);
                                    foreach (FolderEntity folder1 in fs)
                                    {
                                        if (!ret.Contains(folder1))
                                            ret.Add(folder1);
                                    }
                                }
                            }
                        }
                    }
                    // Root folders of SharedFolders are added whatever their permissions, which
                    // keeps the top of the tree in the result.
                    if (!folder.ParentFolderID.HasValue)
                    {
                        if(!ret.Contains(folder))
                            ret.Add(folder);
                    }
                }
            }
        }

        /// <summary>
        /// Appends folder's parent, then that parent's parent and so on, from SharedFolders into
        /// ret, nearest first. It stops at a root or at a parent not found in SharedFolders and
        /// does no duplicate check of its own.
        /// </summary>
        private static void AddParentFolderToTree(EntityCollection<FolderEntity> SharedFolders, EntityCollection<FolderEntity> ret, FolderEntity folder)
        {
            List<int> indices = SharedFolders.FindMatches(FolderFields.ID == folder.ParentFolderID);
            if (indices.Count > 0)
            {
                FolderEntity rootFolder = SharedFolders[indices[0]];
                ret.Add(rootFolder);
                if (rootFolder.ParentFolderID.HasValue)
                {
                    AddParentFolderToTree(SharedFolders, ret, rootFolder);
                }
            }
        }

        /// <summary>
        /// Defaults includePlugins to true, so reports that have a plug-in name are kept.
        /// </summary>
        internal static EntityCollection<FolderEntity> GetAllReportFolders(Guid userId, bool prefetchAll)
        {
            return GetAllReportFolders(userId, prefetchAll, true);
        }

        /// <summary>
        /// Builds the folder list for a user in this order: folders the user owns; system-user
        /// folders passed through AddShareReports; location folders; and finally the application
        /// folder with its subtree, also through AddShareReports. A global admin gets every
        /// location-owned folder; anyone else gets folders per location, by profile type and
        /// effective permissions, plus their ancestors. Every fetch uses the same prefetch path and
        /// RecordName sort.
        /// </summary>
        internal static EntityCollection<FolderEntity> GetAllReportFolders(Guid userId, bool prefetchAll, bool includePlugins)
		{
			EntityCollection<FolderEntity> folders = new EntityCollection<FolderEntity>();

			PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FolderEntity);

            SortExpression dashboardSorters = new SortExpression(DashboardFields.Title | SortOperator.Ascending);
            SortExpression dashboardChartSorters = new SortExpression(DashboardChartFields.ColumnNumber | SortOperator.Ascending);
            dashboardChartSorters.Add(DashboardChartFields.RowNumber | SortOperator.Ascending);
            // Dashboards are ordered by Title and their charts by ColumnNumber, then RowNumber, so
            // a layout is read column by column.
            var dashboardPath = prefetch.Add(FolderEntity.PrefetchPathDashboard, 0, null, null, dashboardSorters);
            var dashboardChartPath = dashboardPath.SubPath.Add(DashboardEntity.PrefetchPathDashboardChart, 0, null, null, dashboardChartSorters);
            // The 1 limits the prefetched Chart of each dashboard chart to one row.
            dashboardChartPath.SubPath.Add(DashboardChartEntity.PrefetchPathChart, 1);

            SortExpression sorters = new SortExpression(ReportFields.RecordName | SortOperator.Ascending);
		    PredicateExpression filter = null;

		    // With includePlugins false, the report prefetch keeps only reports whose PlugInName
		    // is NULL.
		    if(!includePlugins)
		    {
                filter = new PredicateExpression();
                filter.Add(ReportFields.PlugInName == DBNull.Value);
		    }

            var reportPath = prefetch.Add(FolderEntity.PrefetchPathReport, 0, filter, null, sorters);
            reportPath.SubPath.Add(ReportEntity.PrefetchPathChart, 0);

            var filterPath = reportPath.SubPath.Add(ReportEntity.PrefetchPathFilter);
            var fieldPath = reportPath.SubPath.Add(ReportEntity.PrefetchPathReportField);
            fieldPath.SubPath.Add(ReportFieldEntity.PrefetchPathField);

            // Filter fields, their fields and filter profiles are prefetched only when prefetchAll
            // is true. Otherwise each report's Filter comes back without them.
            if(prefetchAll == true)
            {
                SortExpression filterFieldSorters = new SortExpression(FilterFieldFields.FilterOrder | SortOperator.Ascending);
                filterPath.SubPath.Add(FilterEntity.PrefetchPathFilterField, 0, null, null, filterFieldSorters).SubPath.Add(FilterFieldEntity.PrefetchPathField);
                filterPath.SubPath.Add(FilterEntity.PrefetchPathFilterProfile);
            }

            // Permission rows are prefetched on every folder because
            // GetEffectiveFolderProfilePermissions and AddShareReports read
            // FolderProfilePermission in memory.
            prefetch.Add(FolderEntity.PrefetchPathFolderProfilePermission);

            var foldersortr = new SortExpression(FolderFields.RecordName | SortOperator.Ascending);

            using (var adapter = new G4DataAdapter())
            {
                EntityCollection<FolderEntity> rootFolders = new EntityCollection<FolderEntity>();

                RelationPredicateBucket filterBucket = new RelationPredicateBucket(FolderFields.OwnerUserID == userId);

                adapter.FetchEntityCollection(rootFolders, filterBucket, 0, foldersortr, prefetch);
                folders.AddRange(rootFolders);

                SessionInfo info = SessionInfo.Current;
                EntityCollection<FolderEntity> sharedFolders = new EntityCollection<FolderEntity>();
                UserEntity user = null;
                // The cached session user is reused when the id is the current user's; any other
                // id is loaded through UserServiceDBService.
                if (userId == info.UserId)
                {
                    user = info.User;
                }
                else
                {
                    user = UserServiceDBService.GetUserEntity(userId, true);
                }

                EntityCollection<FolderEntity> tempSharedFolders = new EntityCollection<FolderEntity>();
                var tempSharedFilter = new RelationPredicateBucket(FolderFields.OwnerUserID == OrganizationData.Current.SystemUserId);
                // The system user's folders are fetched and filtered only when IsOrgSingleLocation
                // is false; otherwise they are left out entirely.
                if (!info.IsOrgSingleLocation)
                {
                    adapter.FetchEntityCollection(tempSharedFolders, tempSharedFilter, 0, foldersortr, prefetch);
                    AddShareReports(tempSharedFolders, user, folders);
                }

                if (UserServiceDBService.IsGlobalAdmin(user))
                {
                    // Global admins get every folder that has an owner location, with no
                    // permission check.
                    filterBucket = new RelationPredicateBucket(FolderFields.OwnerLocationID != DBNull.Value);
                    adapter.FetchEntityCollection(sharedFolders, filterBucket, 0, foldersortr, prefetch);
                }
                else
                {
                    #region Multiple Locations
                    EntityCollection<LocationEntity> locations = new EntityCollection<LocationEntity>();
                    UserServiceDBService.FetchUserLocations(userId, locations);

                    foreach (var location in locations)
                    {
                        EntityCollection<FolderEntity> locationFolders = new EntityCollection<FolderEntity>();
                        var locationFilter = new RelationPredicateBucket(FolderFields.OwnerLocationID == location.ID);
                        adapter.FetchEntityCollection(locationFolders, locationFilter, 0, foldersortr, prefetch);

                        // At a location where the user's profile type is 50 or more, all of that
                        // location's folders are taken as they are.
                        if (UserServiceDBService.FindUserProfileType(user, location.ID) >= 50)
                        {
                            sharedFolders.AddRange(locationFolders);
                        }
                        else
                        {
                            foreach (FolderEntity folder in locationFolders)
                            {
                                // A folder whose ID equals the location's ID is included without a
                                // permission check.
                                if (folder.ID == location.ID)
                                {
                                    sharedFolders.Add(folder);
                                }
                                else
                                {
                                    EntityCollection<FolderProfilePermissionEntity> effuctiveFolderProfilePermissions;
                                    // Ancestors are resolved only among this location's folders,
                                    // so inheritance does not reach past the location's own
                                    // folders.
                                    effuctiveFolderProfilePermissions = GetEffectiveFolderProfilePermissions(folder, locationFolders);
                                    FolderProfilePermissionEntity fpp;
                                    // With isLocation true, only the user's profiles assigned to
                                    // this location are matched against the rows.
                                    fpp = FindFolderProfilePermissionForUser(effuctiveFolderProfilePermissions, user, location.ID, true);
                                    if (fpp != null)
                                    {
                                        if (fpp.Visible || fpp.FullAccess)
                                        {
                                            sharedFolders.Add(folder);
                                        }
                                    }
                                }
                            }
                            // The bound Count - 1 visits every entry; entries added
                            // by TryAddParentFolder during the loop extend the range, so newly
                            // added parents are walked too.
                            for (int i = 0; i <= sharedFolders.Count - 1; i++)
                            {
                                // sharedFolders accumulates across locations, so folders from
                                // earlier locations are walked again, with their parents looked up
                                // among this location's folders.
                                TryAddParentFolder(sharedFolders, locationFolders, sharedFolders[i]);
                            }
                        }
                    }
                    #endregion
                }

                // Location folders are appended after the user's own folders and the system
                // folders without a duplicate check.
                folders.AddRange(sharedFolders);
                
                EntityCollection<FolderEntity> appFolders = new EntityCollection<FolderEntity>();
                var appFilter = new RelationPredicateBucket(FolderFields.ID == ApplicationFolderId);
                // The application folder is fetched by its fixed ID, whatever its owner.
                adapter.FetchEntityCollection(appFolders, appFilter, 0, foldersortr, prefetch);

                if (appFolders.Count > 0)
                {
                    FolderEntity appFolder = appFolders[0];
                    // The subtree is fetched only when the folder is not already in the result.
                    // Either way, the collected folders go through AddShareReports, which checks
                    // ret.Contains before each add.
                    if (!folders.Contains(appFolder))
                        FetchSubFolders(prefetch, foldersortr, adapter, appFilter, appFolder, appFolders);
                    AddShareReports(appFolders, user, folders);
                }
            }
            return folders;
		}

        /// <summary>
        /// Appends every descendant of ApplicationFolder to ApplicationFolders. All children of a
        /// folder are added before any of their own children are fetched: for children A and B, the
        /// order is A, B, then A's children, then B's. Each visited folder costs one query.
        /// </summary>
        private static void FetchSubFolders(PrefetchPath2 prefetch, SortExpression sorter, G4DataAdapter adapter, RelationPredicateBucket ApplicationFilter, FolderEntity ApplicationFolder, EntityCollection<FolderEntity> ApplicationFolders)
        {
            EntityCollection<FolderEntity> folders = new EntityCollection<FolderEntity>();

            var applicationFilter = new RelationPredicateBucket(FolderFields.ParentFolderID == ApplicationFolder.ID);
            adapter.FetchEntityCollection(folders, applicationFilter, 0, sorter, prefetch);
            if (folders.Count > 0)
            {
                ApplicationFolders.AddRange(folders);
                foreach (FolderEntity folder in folders)
                {
                    {
                        FetchSubFolders(prefetch, sorter, adapter, ApplicationFilter, folder, ApplicationFolders);
                    }
                }
            }
        }

        /// <summary>
        /// Collects the folder's own permission rows followed by those of each ancestor found in
        /// availableFolders, nearest first. It stops at a root or at the first parent missing from
        /// availableFolders. Nothing is fetched, so the rows must already be prefetched. Example:
        /// for C under B under A, with rows c1, b1 and a1, the result is c1, b1, a1.
        /// </summary>
        private static EntityCollection<FolderProfilePermissionEntity> GetEffectiveFolderProfilePermissions(FolderEntity folder, CollectionCore<FolderEntity> availableFolders)
        {
            EntityCollection<FolderProfilePermissionEntity> folderPermissions = new EntityCollection<FolderProfilePermissionEntity>();
            folderPermissions.AddRange(folder.FolderProfilePermission);

            while (folder.ParentFolderID.HasValue)
            {
                List<int> folderIndices = availableFolders.FindMatches(FolderFields.ID == folder.ParentFolderID.Value);

                if (folderIndices.Count <= 0)
                    break;

                folder = availableFolders[folderIndices[0]];
                folderPermissions.AddRange(folder.FolderProfilePermission);
            }

            return folderPermissions;
        }

		/// <summary>
		/// Filters the report's loaded ReportField collection in memory to one usage and sorts it
		/// by FieldOrder; no query is issued.
		/// </summary>
		internal static EntityCollection<ReportFieldEntity> GetReportFields(ReportEntity reportEntity, ReportFieldUsage reportFieldUsage)
		{
			EntityView2<ReportFieldEntity> view = new EntityView2<ReportFieldEntity>(reportEntity.ReportField);
			view.Filter = ReportFieldFields.FieldUsage == (int)reportFieldUsage;
			view.Sorter = new SortExpression(ReportFieldFields.FieldOrder | SortOperator.Ascending);

			// The as cast yields null if ToEntityCollection returns some other collection type.
			EntityCollection<ReportFieldEntity> reportFields = view.ToEntityCollection() as EntityCollection<ReportFieldEntity>;

			view.Dispose();

			return reportFields;
		}

		/// <summary>
		/// The same filter and sort, applied to a collection the caller supplies instead of the
		/// report's own ReportField.
		/// </summary>
		internal static EntityCollection<ReportFieldEntity> GetReportFields(EntityCollection<ReportFieldEntity> ClonedReportFields, ReportFieldUsage reportFieldUsage)
		{
			EntityView2<ReportFieldEntity> view = new EntityView2<ReportFieldEntity>(ClonedReportFields);
			view.Filter = ReportFieldFields.FieldUsage == (int)reportFieldUsage;
			view.Sorter = new SortExpression(ReportFieldFields.FieldOrder | SortOperator.Ascending);

			EntityCollection<ReportFieldEntity> reportFields = view.ToEntityCollection() as EntityCollection<ReportFieldEntity>;

			view.Dispose();

			return reportFields;
		}

		/// <summary>
		/// Runs the chart of the report with the given id.
		/// </summary>
		internal static DataSet RunReportChart(Guid reportId, Guid promptRecordId)
		{
			// Guid.Empty is rejected up front; any other id goes on to FetchReportEntity.
			if (reportId == Guid.Empty)
				throw new ArgumentNullException("reportId");

			ReportEntity report = FetchReportEntity(reportId);

			return RunReportChart(report, promptRecordId);
		}

		internal static DataSet RunReport(Guid reportId, Guid promptRecordId)
		{
            if (reportId == Guid.Empty)
                throw new ArgumentNullException("reportId");
			ReportEntity report = FetchReportEntity(reportId);

			return RunReport(report, promptRecordId);
		}

		/// <summary>
		/// Runs only the report part. A report whose state is OutOfSync is rejected as deleted
		/// before any executor is built.
		/// </summary>
		internal static DataSet RunReport(ReportEntity report, Guid promptRecordId)
		{
            if (report == null)
                throw new ArgumentNullException("report");

            if (report.Fields.State == EntityState.OutOfSync)
                throw new ArgumentException("This report has been deleted.");

            // The executor is disposed as soon as Execute has returned its DataSet.
            using (ReportQueryExecutor reportQueryExecutor = new ReportQueryExecutor(report, promptRecordId, ReportQueryExecutorType.Report))
            {
                return reportQueryExecutor.Execute();
            }
		}

        /// <summary>
        /// Prefers the SQL cached per report id in OrganizationData.Current.ReportQueries. When the
        /// entry has report statements, QuickReportQueryExecutor runs them with the given
        /// parameters, filter name and location flag. A missing entry, or one without report
        /// statements, falls back to loading the full report and calling RunReport. That fallback
        /// does not use primaryObjectId, reportType, parameters, filterName or useLocationFilter.
        /// </summary>
        internal static DataSet RunReportQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter)
		{
			OrganizationData organization = OrganizationData.Current;

			ReportSqlCacheInfo reportSqlCacheInfo = null;

            if(organization.ReportQueries.TryGetValue(reportId, out reportSqlCacheInfo))
            {
                if(reportSqlCacheInfo.HasReportSqlStatements)
                {
                    QuickReportQueryExecutor reportQueryExecutor = new QuickReportQueryExecutor(reportType, primaryObjectId, reportId, reportSqlCacheInfo, parameters, filterName, useLocationFilter, promptRecordId);
                    DataSet ret = reportQueryExecutor.Execute();
                    return ret;
                }
                else
                {
                    ReportEntity reportEntity = FetchReportEntity(reportId);
                    return RunReport(reportEntity, promptRecordId);
                }
            }
            else
            {
                ReportEntity reportEntity = FetchReportEntity(reportId);
                return RunReport(reportEntity, promptRecordId);
            }
		}

		/// <summary>
		/// Chart counterpart of RunReport: it builds the executor in Chart mode and returns the
		/// DataSet from ExecuteChart.
		/// </summary>
		internal static DataSet RunReportChart(ReportEntity report, Guid promptRecordId)
        {
            if (report == null)
                throw new ArgumentNullException("report");
			using (ReportQueryExecutor reportQueryExecutor = new ReportQueryExecutor(report, promptRecordId, ReportQueryExecutorType.Chart))
			{
				return reportQueryExecutor.ExecuteChart();
			}
		}

		/// <summary>
		/// Mirrors RunReportQuick for charts but is keyed on HasChartSqlStatements. Its fallback
		/// loads the report and calls RunReportChart.
		/// </summary>
		internal static DataSet RunReportChartQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter)
		{
			OrganizationData organization = OrganizationData.Current;

			ReportSqlCacheInfo reportSqlCacheInfo = null;

            if (organization.ReportQueries.TryGetValue(reportId, out reportSqlCacheInfo))
            {
                if (reportSqlCacheInfo.HasChartSqlStatements)
                {
                    QuickReportQueryExecutor reportQueryExecutor = new QuickReportQueryExecutor(reportType, primaryObjectId, reportId, reportSqlCacheInfo, parameters, filterName, useLocationFilter, promptRecordId);
                    DataSet ret = reportQueryExecutor.ExecuteChart();
                    return ret;
                }
                else
                {
                    ReportEntity reportEntity = FetchReportEntity(reportId);
                    return RunReportChart(reportEntity, promptRecordId);
                }
            }
            else
            {
                ReportEntity reportEntity = FetchReportEntity(reportId);
                return RunReportChart(reportEntity, promptRecordId);
            }
		}

		/// <summary>
		/// Builds a Report-mode executor as RunReport does, but returns GetReportDataSet instead of
		/// Execute and does not test for the OutOfSync state first.
		/// </summary>
		internal static DataSet GetReportData(Guid reportId, Guid promptRecordId)
		{
			if (reportId == Guid.Empty)
				throw new ArgumentNullException("reportId");

			ReportEntity report = FetchReportEntity(reportId);

			using (ReportQueryExecutor reportQueryExecutor = new ReportQueryExecutor(report, promptRecordId, ReportQueryExecutorType.Report))
			{
				return reportQueryExecutor.GetReportDataSet();
			}
		}

		/// <summary>
		/// Returns the dashboard charts whose referenced chart does not exist in the database, at
		/// one ChartExists query per entry. Each entry's Chart must be loaded, since
		/// component.Chart.ID is read directly.
		/// </summary>
		internal static EntityCollection<DashboardChartEntity> CheckCharts(EntityCollection<DashboardChartEntity> charts)
		{
			EntityCollection<DashboardChartEntity> ret = new EntityCollection<DashboardChartEntity>();

			foreach(DashboardChartEntity component in charts)
			{
				if(!ChartExists(component.Chart.ID))
				{
					ret.Add(component);
				}
			}

			return ret;
		}

		/// <summary>
		/// Fetches the rows with this chart id on a fresh adapter and answers true only when
		/// exactly one is found.
		/// </summary>
		internal static bool ChartExists(Guid chartID)
		{
			EntityCollection<ChartEntity> entities = new EntityCollection<ChartEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(ChartFields.ID == chartID);

			using(G4DataAdapter dataAdapter = new G4DataAdapter())
			{
				dataAdapter.FetchEntityCollection(entities, filter);
			}

			return entities.Count == 1;
		}

        /// <summary>
        /// Deletes the given dashboard charts, saves the dashboard, then saves its DashboardChart
        /// collection, all in one transaction. Returns the dashboard on commit and null otherwise.
        /// A delete list that removes zero rows counts as a failure, so nothing else is saved and
        /// the scope rolls back.
        /// </summary>
        internal static DashboardEntity SaveDashboard(DashboardEntity dashboard, EntityCollection<DashboardChartEntity> dashboardComponentsToDelete)
        {
            using (MyTransactionScope ts = new MyTransactionScope())
            {
                bool success = true;

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (dashboardComponentsToDelete != null && dashboardComponentsToDelete.Count > 0)
                    {
                        success = adapter.DeleteEntityCollection(dashboardComponentsToDelete) > 0;
                    }

                    success = success && adapter.SaveEntity(dashboard, true, false); // Recursive save fails due to SystemLockField being empty

                    // Save any new DashboardChart
                    if (success && dashboard.DashboardChart != null && dashboard.DashboardChart.Count > 0)
                    {
                        // true, false means the saved rows are refetched and no related entities
                        // are saved with them, so only the chart rows themselves are written.
                        adapter.SaveEntityCollection(dashboard.DashboardChart, true, false);
                    }
                }

                if (success)
                {
                    ts.Complete();

                    // Complete has already run, so the scope commits when the using block disposes
                    // it on return.
                    return dashboard;
                }
            }

            return null;
        }

		/// <summary>
		/// Deletes the listed report and filter fields, then saves the filter, its fields, the
		/// parent-path info, the report, its fields and its chart in one transaction. When the
		/// report has no chart, or its first chart has ChartTypes "000", its stored charts and
		/// their dashboard links are deleted instead. On commit the cached SQL for the report is
		/// evicted; null is returned when a save reports failure.
		/// </summary>
		internal static ReportEntity SaveReport(ReportEntity report, EntityCollection<ReportFieldEntity> reportFieldsToDelete, EntityCollection<FilterFieldEntity>  filterFieldsToDelete)
        {
            using (MyTransactionScope ts = new MyTransactionScope())
            {
                bool success;
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (reportFieldsToDelete != null && reportFieldsToDelete.Count > 0)
                    {
                        adapter.DeleteEntityCollection(reportFieldsToDelete);
                    }

                    if (filterFieldsToDelete != null && filterFieldsToDelete.Count > 0)
                    {
                        adapter.DeleteEntityCollection(filterFieldsToDelete);
                    }

					// The filter row is written first, then its filter fields, because each save
					// is non-recursive.
					if(report.Filter != null)
					{
						success = adapter.SaveEntity(report.Filter, true, false);

						if (success)
						{
							adapter.SaveEntityCollection(report.Filter.FilterField, true, false);
						}
					}
					else
					{
						success = true;
					}

                    if(success)
                    {
                        success = adapter.SaveEntity(report, true, false);

                        // Each field's FieldParentInfo and its path steps are written before the
                        // ReportField collection is saved below.
                        foreach (ReportFieldEntity reportField in report.ReportField)
                        {
                            if (reportField.FieldParentInfo != null)
                            {
                                // A Guid.Empty ID is replaced with a new one so that the
                                // FieldParentInfo row gets its own key before it is saved.
                                if (reportField.FieldParentInfo.ID == Guid.Empty)
                                    reportField.FieldParentInfo.ID = Guid.NewGuid();
                                adapter.SaveEntity(reportField.FieldParentInfo, true, false);
                                adapter.SaveEntityCollection(reportField.FieldParentInfo.FieldParentPath, true, false);
                            }
                        }
                        if (success)
                        {
                            adapter.SaveEntityCollection(report.ReportField, true, false);

                            if (report.Chart.Count > 0)
							{
								ChartEntity chart = report.Chart[0];

								// Only the first chart in report.Chart is looked at. With
								// ChartTypes "000" it is not saved, and the report's stored charts
								// are deleted instead.
								if(chart.ChartTypes != "000")
								{ 
									adapter.SaveEntity(chart, true, false);
								}
								else
								{
									DeleteOldReportChart(report, adapter);

									// Emptying the in-memory list keeps the returned report in
									// line with the deleted rows.
									report.Chart.Clear();
								}
							}
							else
							{
								DeleteOldReportChart(report, adapter);
							}
                        }
                    }
                }

                if (success)
                {
                    ts.Complete();
                    // With the cached entry gone, later Quick runs for this report id fall back to
                    // loading the saved report.
                    OrganizationData.Current.ReportQueries.RemoveSafe(report.ID);
                    return report;
                }
            }

            return null;
        }

		/// <summary>
		/// Removes every stored chart of the report. DashboardChart rows that reference those
		/// charts are deleted first, directly in the database, then the charts themselves. Runs on
		/// the caller's adapter, inside the caller's transaction.
		/// </summary>
		private static void DeleteOldReportChart(ReportEntity report, G4DataAdapter adapter)
		{
			EntityCollection<ChartEntity> charts = new EntityCollection<ChartEntity>();
			RelationPredicateBucket filter = new RelationPredicateBucket(ChartFields.ReportId == report.ID);

			adapter.FetchEntityCollection(charts, filter);

			// Found old chart.
			if (charts.Count > 0)
			{
				List<Guid> chartIDs = new List<Guid>();

				foreach (ChartEntity chart in charts)
				{
					chartIDs.Add(chart.ID);
				}

				//Delete dependent entry in DashboardChart first
				filter = new RelationPredicateBucket(DashboardChartFields.ChartId == chartIDs);
				// Comparing a field with a List<Guid> builds an IN predicate, so one statement
				// covers all the charts.
				adapter.DeleteEntitiesDirectly(typeof(DashboardChartEntity).Name, filter);

				adapter.DeleteEntityCollection(charts);
			}
		}

		/// <summary>
		/// Loads the report and runs both report and chart in one Both-mode executor, returning the
		/// array from ExecuteReportAndChart. A report whose state is OutOfSync is rejected as
		/// deleted, but Guid.Empty is not tested here, unlike in RunReport.
		/// </summary>
		internal static DataSet[] RunReportWithChart(Guid reportId, Guid promptRecordId)
		{
            var report = FetchReportEntity(reportId);

            if (report.Fields.State == EntityState.OutOfSync)
                throw new ArgumentException("This report has been deleted.");

            DataSet[] reportWithChart = null;
            using (ReportQueryExecutor reportQueryExecutor = new ReportQueryExecutor(report, promptRecordId, ReportQueryExecutorType.Both))
            {
                reportWithChart = reportQueryExecutor.ExecuteReportAndChart();
            }

            return reportWithChart;
		}

		/// <summary>
		/// Takes a report that is already loaded and runs it in Both mode, without the OutOfSync
		/// test.
		/// </summary>
		internal static DataSet[] RunMatrixSubReport(ReportEntity report, Guid promptRecordId)
		{
			if (report == null)
				throw new ArgumentNullException("report");

			DataSet[] ret = null;

			using (ReportQueryExecutor reportQueryExecutor = new ReportQueryExecutor(report, promptRecordId, ReportQueryExecutorType.Both))
			{
				ret = reportQueryExecutor.ExecuteReportAndChart();
			}

			return ret;
		}

		/// <summary>
		/// Uses cached SQL only when reportType is not 2 and both report and chart statements
		/// exist. Otherwise it falls back to RunReportWithChart, which does not use parameters,
		/// filterName or useLocationFilter.
		/// </summary>
		internal static DataSet[] RunReportWithChartQuick(Guid primaryObjectId, int reportType, Guid reportId, Guid promptRecordId, ReportParameterInfo parameters, string filterName, bool useLocationFilter)
		{
			OrganizationData organization = OrganizationData.Current;

			ReportSqlCacheInfo reportSqlCacheInfo = null;

			if (reportType != 2 && organization.ReportQueries.TryGetValue(reportId, out reportSqlCacheInfo)) //Matrix report is not supported
			{
				if(reportSqlCacheInfo.HasReportSqlStatements && reportSqlCacheInfo.HasChartSqlStatements)
				{
					QuickReportQueryExecutor reportQueryExecutor = new QuickReportQueryExecutor(reportType, primaryObjectId, reportId, reportSqlCacheInfo, parameters, filterName, useLocationFilter, promptRecordId);

					DataSet[] ret = reportQueryExecutor.ExecuteReportAndChart();

					reportQueryExecutor.Dispose();

					return ret;
				}
				else
				{
					return RunReportWithChart(reportId, promptRecordId);
				}
			}
			else
			{
				return RunReportWithChart(reportId, promptRecordId);
			}
		}

        /// <summary>
        /// Saves each entity in itemsToSave non-recursively, then removes the folder and everything
        /// under it through DeleteFolder, all in one transaction. A concurrency failure at any step
        /// rolls everything back and becomes a FaultException. The fault code then carries the
        /// failed entity's ID and its entity type value joined by a pipe.
        /// </summary>
        internal static bool DeleteReportFolderWithContent(List<IEntity2> itemsToSave, Guid folderId)
        {
            if (itemsToSave == null)
                throw new ArgumentNullException("itemsToSave");
            if (folderId == Guid.Empty)
                throw new ArgumentNullException("folderId");

            using (MyTransactionScope ts = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    try
                    {
                        // Save/delete all items
                        foreach (IEntity2 item in itemsToSave)
                        {
                            adapter.SaveEntity(item, true, false);
                        }

                        // Delete all reports within folder
                        DeleteFolder(folderId, adapter);

                        // Complete is reached only when every save and the folder removal ran
                        // without throwing; any other exception also leaves the scope uncommitted.
                        ts.Complete();

                        return true;
                    }
                    catch (ORMConcurrencyException e)
                    {
                        // These defaults are used when the failed entity or its id field cannot be
                        // identified.
                        string exceptionName = "UnknownConcurrencyException";
                        FaultCode faultCode = new FaultCode("Unknow");

                        IEntity2 failedEntity = (IEntity2)e.EntityWhichFailed;
                        if (failedEntity != null)
                        {
                            // The ID spelling is tried first, then Id when the first lookup yields
                            // null.
                            IEntityField2 id = failedEntity.Fields["ID"] ?? failedEntity.Fields["Id"];

                            if (id != null)
                            {
                                // For example, an id value X on an entity whose type value is 7
                                // gives the code "X|7".
                                faultCode = new FaultCode(id.CurrentValue + "|" + ((IEntity2)e.EntityWhichFailed).LLBLGenProEntityTypeValue);
                                exceptionName = "ConcurrencyException";
                            }
                        }

                        // Faultcode contains the ID of the entity whom failed.
                        throw new FaultException<object>(
                            null, // The actual exception would NEVER be serialized over the network anyway (Security risks, easiest to pass null here)
                            new FaultReason(exceptionName),
                            faultCode); 
                    }
                }
            }
        }

        /// <summary>
        /// NOTE: TransactionScope must be implemented before using this method.
        /// </summary>
        /// <param name="folderId"></param>
        private static void DeleteFolder(Guid folderId, G4DataAdapter adapter)
        {
            // Delete all reports
            EntityCollection<ReportEntity> reports = new EntityCollection<ReportEntity>();
            // Removes a folder tree with direct deletes: dashboards in the folder, then
            // DashboardChart, SectionChart and UserChartDock rows that point at charts of the
            // folder's reports, then the reports, then each subfolder, and finally the folder row.
            // It opens no transaction and relies on the caller's for atomicity.
            RelationPredicateBucket filter = new RelationPredicateBucket(ReportFields.FolderID == folderId);

            PrefetchPath2 path = new PrefetchPath2((int)EntityType.ReportEntity);
            path.Add(ReportEntity.PrefetchPathChart);

            // Reports are fetched with their charts only to collect chart ids; the reports
            // themselves are removed later by a direct delete.
            adapter.FetchEntityCollection(reports, filter, path);

            // Recursively delete all subfolders
            EntityCollection<FolderEntity> folders = new EntityCollection<FolderEntity>();
            filter = new RelationPredicateBucket(FolderFields.ParentFolderID == folderId);

            // Child folders are fetched now but are processed only after this folder's reports are
            // gone.
            adapter.FetchEntityCollection(folders, filter);
            filter = new RelationPredicateBucket(DashboardFields.FolderId == folderId);
            // DeleteEntitiesDirectly issues a single DELETE for the predicate without loading the
            // rows.
            adapter.DeleteEntitiesDirectly(typeof(DashboardEntity), filter);
            List<Guid> chartIds = new List<Guid>();
            foreach (ReportEntity entity in reports)
            {
                foreach (ChartEntity chart in entity.Chart)
                {
                    chartIds.Add(chart.ID);
                }
            }
            // With no charts there are no dependent links, and no IN predicate over an empty list
            // is built.
            if (chartIds.Count > 0)
            {
                filter = new RelationPredicateBucket(DashboardChartFields.ChartId == chartIds);
                adapter.DeleteEntitiesDirectly(typeof(DashboardChartEntity), filter);
                filter = new RelationPredicateBucket(SectionChartFields.ChartId == chartIds);
                adapter.DeleteEntitiesDirectly(typeof(SectionChartEntity), filter);
                filter = new RelationPredicateBucket(UserChartDockFields.ChartId == chartIds);
                adapter.DeleteEntitiesDirectly(typeof(UserChartDockEntity), filter);
            }
            filter = new RelationPredicateBucket(ReportFields.FolderID == folderId);
            // The reports are deleted after the links that pointed at their charts.
            adapter.DeleteEntitiesDirectly(typeof(ReportEntity), filter);
            foreach (FolderEntity entity in folders)
            {
                // Each subfolder is removed, depth first, before this folder's own row is deleted.
                DeleteFolder(entity.ID, adapter);
            }

            // Delete the folder
            filter = new RelationPredicateBucket(FolderFields.ID == folderId);
            adapter.DeleteEntitiesDirectly(typeof(FolderEntity), filter);
        }

        /// <summary>
        /// Loads the report, then runs report and chart through RunReportWithChartQuick with no
        /// prompt record. The filter's object id, name and location flag and its adjustable fields
        /// are passed along. The report must have a Filter, since its members are read directly;
        /// FetchReportEntity prefetches the filter fields and their Field, which GetParameterInfo
        /// reads.
        /// </summary>
        internal static DataSet[] RunHomePageReport(Guid reportId)
        {
            ReportEntity reportEntity = FetchReportEntity(reportId);

            return RunReportWithChartQuick(reportEntity.Filter.Object_ID, reportEntity.Type, reportId, Guid.Empty, GetParameterInfo(reportEntity), reportEntity.Filter.Name, reportEntity.Filter.UseLocationFilter);
        }
		
		/// <summary>
		/// Holds filter fields which is adjustable or dropdown for Quick Run
		/// </summary>
		/// <param name="reportEntity"></param>
		/// <returns></returns>
		private static ReportParameterInfo GetParameterInfo(ReportEntity reportEntity)
        {
            // Starts from the filter's time zone and keeps, in the prefetched FilterOrder
            // sequence, each filter field that is adjustable or whose field type id is 2 or 15. A
            // null Adjustable counts as false.
            ReportParameterInfo ret = new ReportParameterInfo(reportEntity.Filter.TimeZone);

            if (reportEntity.Filter.FilterField.Count > 0)
            {
                foreach (FilterFieldEntity filterField in reportEntity.Filter.FilterField)
                {
                    if (filterField.Adjustable.GetValueOrDefault() || filterField.Field.FieldTypeID == 2 || filterField.Field.FieldTypeID == 15) //Adjustable or DropDownList
                    {
                        ret.FilterFields.Add(filterField);
                    }
                }
            }

            return ret;
        }
    }
}
