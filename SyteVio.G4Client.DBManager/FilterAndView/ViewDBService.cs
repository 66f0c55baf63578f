/*
 * Reads and writes saved list views for objects, along with each view's filter, filter fields,
 * view fields, field parent info and profile links, through G4DataAdapter and LLBLGen predicate
 * buckets and prefetch paths. Read paths load views for one or more object IDs, then
 * FetchLogOnUserViewsAndSharedViews narrows them to what the session user may see. AddNewView and
 * UpdateView write inside a MyTransactionScope: stale rows are deleted first, then the filter, the
 * view, its fields and its profiles are saved. UpdateView puts the filter ID in
 * OrganizationData.Current.UpdatingFilters while it writes, and ExecuteView waits briefly or
 * returns null while that ID is listed. CreateObjectDefaultView builds the "(All)" view that lists
 * every displayable field of an object.
 */
namespace SyteVio.G4Client.DBManager.FilterAndView
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Linq;

    using SyteVio.G4Client.DAL;
    using SyteVio.G4Client.DAL.DatabaseSpecific;
    using SyteVio.G4Client.DAL.EntityClasses;
    using SyteVio.G4Client.DAL.FactoryClasses;
    using SyteVio.G4Client.DAL.HelperClasses;
    using SyteVio.G4Client.G4Shared;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using System.Threading;

    /// <summary>
    /// 包括对CDE_View表的增删改查
    /// </summary>
    public static class ViewDBService
    {
        /// <summary>
        /// Name of an object's default view. CreateObjectDefaultView gives it to new views, and
        /// FetchLogOnUserViewsAndSharedViews moves views with this exact, case-sensitive name to
        /// the front of its result.
        /// </summary>
        public static readonly string _DefaultViewName = "(All)";

        /// <summary>
        /// 检查<see cref="ViewEntity"/>的名称在数据库中是否重名
        /// </summary>
        internal static bool CheckViewName(ViewEntity view)
        {
            EntityCollection<ViewEntity> views = null;
            Guid objId = Guid.Empty;

            // Reads view.Filter.Object_ID, so the view needs a loaded filter. Every view already
            // stored for that object is compared, including this view itself if it was saved
            // before, so an unchanged name on a stored view also reports a clash.
            views = ViewDBService.FetchViewsForObject(view.Filter.Object_ID);

            foreach (var item in views)
            {
                // Comparison ignores case: "Open Items" and "OPEN ITEMS" clash. The first match
                // returns false, and true means no stored view has the name.
                if (item.Name.ToUpper() == view.Name.ToUpper())
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 验证<see cref="viewFieldEntity"/>是否存在
        /// </summary>
        private static bool isViewFieldExist(ViewFieldEntity viewFiedEntity)
        {
            EntityCollection<ViewFieldEntity> viewFields = new EntityCollection<ViewFieldEntity>();
            // A row counts as existing only when ViewID, FieldID, Type and FieldParentInfoId all
            // match. The same field under another Type or another parent path is a different row.
            RelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket(ViewFieldFields.ViewID == viewFiedEntity.ViewID);
            relationPredicateBucket.PredicateExpression.Add(ViewFieldFields.FieldID == viewFiedEntity.FieldID);
            relationPredicateBucket.PredicateExpression.Add(ViewFieldFields.Type == viewFiedEntity.Type);
            relationPredicateBucket.PredicateExpression.Add(ViewFieldFields.FieldParentInfoId == viewFiedEntity.FieldParentInfoId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(viewFields, relationPredicateBucket);
            }

            // True when at least one matching row was fetched.
            return viewFields.Count > 0;

        }

        /// <summary>
        /// 修改<see cref="ViewEntity"/>, 其<see cref="ViewEntity.ViewField"/>和<see cref="ViewEntity.ViewProfile"/>将跟随<see cref="ViewEntity"/>被修改
        /// </summary>
        internal static SaveViewErros UpdateView(ViewEntity viewEntity, EntityCollection<ViewFieldEntity> viewFieldsToBeDeleted, EntityCollection<ViewProfileEntity> viewProfilesToBeDelete, EntityCollection<FilterFieldEntity> filterFieldsToBeDeleted, EntityCollection<FieldParentInfoEntity> fieldParentInfosToDelete)
        {
            // Stays false unless the filter and view saves succeed. It decides both the return
            // value and whether the transaction scope is completed.
            bool save = false;

            // 当一个字段在Filter中被引用时，修改视图中的字段信息并保存时会出现问题，
            // 字段是新添加的，但是已经存在了。这个是应为视图的修改过程中需要重新保存Filter，
            // 将原来的Filter全部删掉，然后重建Filter保存，添加视图字段时会出现这个情况。
            foreach (ViewFieldEntity viewField in viewEntity.ViewField)
            {
                // Searches the caller's in-memory delete list for the same ViewID, Type and
                // FieldID. FieldParentInfoId is not part of this check.
                var element = viewFieldsToBeDeleted.FindMatches(ViewFieldFields.ViewID == viewField.ViewID & ViewFieldFields.Type == viewField.Type & ViewFieldFields.FieldID == viewField.FieldID);
                // A new view field that already has a matching database row, and is not already
                // queued, gets a shallow clone added to the delete list. The old row is then
                // removed before the new entity is inserted with the same key values.
                if (element.Count == 0 && viewField.IsNew && ViewDBService.isViewFieldExist(viewField))
                {
                    viewFieldsToBeDeleted.Add(DataClone.CloneEntityShallow(viewField) as ViewFieldEntity);
                }
            }
            // Clones of the view and its filter become the parent of every entity being deleted.
            // The delete lists are then linked to the clones rather than to viewEntity and its
            // filter, whose collections are saved further down.
            ViewEntity deleteEntity = DataClone.CloneEntityShallow(viewEntity) as ViewEntity;
            deleteEntity.Filter = DataClone.CloneEntityShallow(viewEntity.Filter) as FilterEntity;

            // 修改filter的时候禁止计算filter count
            OrganizationData.Current.UpdatingFilters.Add(viewEntity.FilterID);

            // The try/catch clears the UpdatingFilters mark when an exception escapes. The early
            // ViewDelete return and the normal end clear it separately.
            try
            {
            // Complete is called only when save is still true. Leaving the scope without it is
            // what discards the deletes and saves made here.
            using (var scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter(true))
                {
                    // The connection is opened once, and every query and save below runs on it.
                    adapter.OpenConnection();
                    // Counts the view's row by ID. A result of 0 means the view was removed in the
                    // meantime, so nothing is written and ViewDelete is returned.
                    var count = (int)adapter.ExecuteScalar(String.Format("SELECT Count(ID) FROM [Framework].[View] WHERE ID = '{0}'", viewEntity.ID.ToString()));
                    if (count == 0)
                    {
                        // This return skips the removal at the end of the method, so the filter
                        // mark is cleared here first.
                        OrganizationData.Current.UpdatingFilters.Remove(viewEntity.FilterID);
                        return SaveViewErros.ViewDelete;
                    }

                    // viewFieldsToBeDeleted and viewProfilesToBeDelete are read without a null
                    // check, so callers must pass collections, empty if nothing is removed.
                    // filterFieldsToBeDeleted and fieldParentInfosToDelete may be null.
                    if (viewFieldsToBeDeleted.Count > 0)
                    {

                        foreach (ViewFieldEntity viewField in viewFieldsToBeDeleted)
                        {
                            viewField.View = deleteEntity;
                        }

                        adapter.DeleteEntityCollection(viewFieldsToBeDeleted);
                    }

                    if (viewProfilesToBeDelete.Count > 0)
                    {
                        foreach (ViewProfileEntity viewProfile in viewProfilesToBeDelete)
                        {
                            viewProfile.View = deleteEntity;
                        }

                        adapter.DeleteEntityCollection(viewProfilesToBeDelete);
                    }

                    if (filterFieldsToBeDeleted != null && filterFieldsToBeDeleted.Count > 0)
                    {
                        foreach (FilterFieldEntity filterField in filterFieldsToBeDeleted)
                        {
                            filterField.Filter = deleteEntity.Filter;
                        }

                        adapter.DeleteEntityCollection(filterFieldsToBeDeleted);
                    }

                    if (viewEntity.Filter != null)
                    {
                        // The filter is saved before the view, with refetch on and without
                        // recursion, so the view's FilterID points at a stored row. Its filter
                        // fields are saved only if the filter save reports success.
                        save = adapter.SaveEntity(viewEntity.Filter, true, false);
                        if (save)
                        {
                            adapter.SaveEntityCollection(viewEntity.Filter.FilterField, true, false);
                        }
                    }
                    else
                    {
                        // A view without a loaded filter treats the filter step as successful.
                        save = true;
                    }

                    if (viewEntity.ID == Guid.Empty)
                    {
                        viewEntity.ID = Guid.NewGuid();
                    }
                    // Uses & rather than &&, so the view is still saved when the filter save
                    // failed. save stays false in that case, and the scope is not completed.
                    save = save & adapter.SaveEntity(viewEntity, true, false);

                    if (save)
                    {
                        // Parent info and its path steps are saved before the view field that
                        // refers to them, and only when the path has at least one step. These
                        // results do not change save here.
                        foreach (ViewFieldEntity viewField in viewEntity.ViewField)
                        {
                            if (viewField.FieldParentInfo != null)
                            {
                                if (viewField.FieldParentInfo.FieldParentPath.Count > 0)
                                {
                                    adapter.SaveEntity(viewField.FieldParentInfo, false, false);
                                    adapter.SaveEntityCollection(viewField.FieldParentInfo.FieldParentPath, false, false);
                                }
                            }
                            adapter.SaveEntity(viewField, false, false);
                        }

                        // Profile links are written only after the view row itself saved.
                        adapter.SaveEntityCollection(viewEntity.ViewProfile, false, false);
                        if (fieldParentInfosToDelete != null && fieldParentInfosToDelete.Count > 0)
                        {

                            // Obsolete parent info rows are removed last, after every view field
                            // has been deleted or saved above.
                            adapter.DeleteEntityCollection(fieldParentInfosToDelete);
                        }
                    }
                }

                if (save)
                {
                    scope.Complete();
                }
            }
            }
            catch
            {
                OrganizationData.Current.UpdatingFilters.Remove(viewEntity.FilterID);
                throw;
            }

            OrganizationData.Current.UpdatingFilters.Remove(viewEntity.FilterID);
            if (save)
            {
                return SaveViewErros.Success;
            }
            else
            {
                return SaveViewErros.Failure;
            }
        }

        /// <summary>
        /// 添加<see cref="ViewEntity"/>, 其<see cref="ViewEntity.ViewField"/>和<see cref="ViewEntity.ViewProfile"/>将跟随<see cref="ViewEntity"/>被修改
        /// </summary>
        internal static SaveViewErros AddNewView(ViewEntity viewEntity)
        {
            bool save = false;
            // Any view field whose key values already exist in the database is queued, whether or
            // not the entity is new. Its stored row is then deleted before re-insertion.
            EntityCollection<ViewFieldEntity> viewFieldsToBeDelete = new EntityCollection<ViewFieldEntity>();
            foreach (ViewFieldEntity viewField in viewEntity.ViewField)
            {
                if (ViewDBService.isViewFieldExist(viewField))
                    viewFieldsToBeDelete.Add(DataClone.CloneEntityShallow(viewField) as ViewFieldEntity);
            }

            // Check the view name <strong>before</strong> save.
            if (!CheckViewName(viewEntity))
            {
                // The name check runs before the transaction opens, so a duplicate name returns
                // ViewNameExisted with no write. Unlike UpdateView, the filter is not marked in
                // UpdatingFilters during this save.
                return SaveViewErros.ViewNameExisted;
            }

            using (var scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    if (viewFieldsToBeDelete.Count > 0)
                    {
                        ViewEntity deleteEntity = DataClone.CloneEntityShallow(viewEntity) as ViewEntity;
                        foreach (ViewFieldEntity viewField in viewFieldsToBeDelete)
                        {
                            // Links each queued deletion to a clone of the view, not to
                            // viewEntity, whose ViewField collection is saved below.
                            viewField.View = deleteEntity;
                        }

                        adapter.DeleteEntityCollection(viewFieldsToBeDelete);
                    }

                    if (viewEntity.Filter != null)
                    {
                        // Same order as UpdateView: the filter and its filter fields come first,
                        // and a missing filter counts as success.
                        save = adapter.SaveEntity(viewEntity.Filter, true, false);
                        if (save)
                        {
                            adapter.SaveEntityCollection(viewEntity.Filter.FilterField, true, false);
                        }
                    }
                    else
                    {
                        save = true;
                    }

                    if (viewEntity.ID == Guid.Empty)
                    {
                        viewEntity.ID = Guid.NewGuid();
                    }
                    save = save & adapter.SaveEntity(viewEntity, true, false);

                    if (save)
                    {
                        foreach (ViewFieldEntity viewField in viewEntity.ViewField)
                        {
                            if (viewField.FieldParentInfo != null)
                            {
                                if (viewField.FieldParentInfo.FieldParentPath.Count > 0)
                                {
                                    // Here the parent info and view field results are folded into
                                    // save, so any failed field save leaves the scope uncompleted
                                    // and returns Failure.
                                    save = save & adapter.SaveEntity(viewField.FieldParentInfo, false, false);
                                    adapter.SaveEntityCollection(viewField.FieldParentInfo.FieldParentPath, false, false);
                                }
                            }
                            save = save & adapter.SaveEntity(viewField, false, false);
                        }

                        adapter.SaveEntityCollection(viewEntity.ViewProfile, false, false);

                    }
                }

                if (save)
                {
                    scope.Complete();
                }
            }

            if (save)
            {
                return SaveViewErros.Success;
            }
            else
            {
                return SaveViewErros.Failure;
            }
        }

        /// <summary>
        /// 删除指定的<see cref="ViewEntity"/>
        /// </summary>
        internal static bool DeleteView(ViewEntity view)
        {
            bool delete;

            using (var scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    // Only parent info already loaded on the view's ViewField collection is
                    // deleted. A view fetched without view fields or their parent info loses none
                    // of those rows.
                    foreach (ViewFieldEntity viewField in view.ViewField)
                    {
                        if (viewField.FieldParentInfo != null)
                        {
                            adapter.DeleteEntity(viewField.FieldParentInfo);
                        }
                    }

                    // The parent info deletes come before the view delete. Only the view delete
                    // result decides whether the scope completes.
                    delete = adapter.DeleteEntity(view);
                }

                if (delete)
                {
                    scope.Complete();
                }
            }

            return delete;
        }

        /// <summary>
        /// 取得<see cref="UserEntity"/>的<see cref="ViewEntity"/>集合
        /// </summary>
        internal static void FetchUserDefaultViews(Guid userId, EntityCollection<ViewUserDefaultEntity> userDefaultViews)
        {
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // Fills the caller's collection with every default-view row for the user. Fetched rows
            // are added to whatever the collection already holds.
            bucket.PredicateExpression.Add(ViewUserDefaultFields.UserID == userId);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(userDefaultViews, bucket);
            }
        }

        /// <summary>
        /// 取得指定登录者可见的<see cref="ViewEntity"/>集合
        /// </summary>
        /// <param name="views">返回的<see cref="ViewEntity"/>集合</param>
        /// <param name="objectIds">目标对象的ID集合</param>
        /// <example>
        /// <code>
        /// bool changed = false;
        /// EntityCollection&lt;ViewEntity&gt; views = new EntityCollection&lt;ViewEntity&gt;(new ViewFactory());
        /// ListClient.Instance.FetchAllViews(views, objId);
        /// ListClient.Instance.FetchLogOnUserViewsAndSharedViews(views, objId);
        ///
        /// if (views.Count != view0.Count)
        /// {
        ///     changed = true;
        ///     ViewsChanged(views);
        /// }
        /// else
        /// {
        ///     changed = (views.Except(view0).Count() != 0);
        ///     if (changed)
        ///     {
        ///         ViewsChanged(views);
        ///     }
        /// }
        /// </code>
        /// </example>
        internal static void FetchLogOnUserViewsAndSharedViews(EntityCollection<ViewEntity> views, Collection<Guid> objectIds)
        {
            if (views == null)
            {
                // Only views is checked; objectIds is used only when views starts empty.
                throw new ArgumentNullException("views");
            }

            SessionInfo session = SessionInfo.Current;

            EntityCollection<ViewEntity> existsViews = new EntityCollection<ViewEntity>();
            // With an empty collection, all views of the given objects are fetched as candidates.
            // Otherwise the caller's views are the candidates: they are copied out, and views is
            // cleared and refilled with only the visible ones, in a new order.
            if (views.Count == 0)
            {
                ViewDBService.FetchAllViews(existsViews, objectIds);
            }
            else
            {
                existsViews.AddRange(views);
                views.Clear();
            }

            EntityCollection<ProfileEntity> emptyLocationProfiles = new EntityCollection<ProfileEntity>();

            // The include list limits the fetch to OwnerLocationID, taken only from profiles whose
            // location is not null. These are searched by profile ID later, to find which location
            // owns a view's profile.
            ExcludeIncludeFieldsList fields = new ExcludeIncludeFieldsList(false)
                {
                    ProfileFields.OwnerLocationID
                };
            RelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket(ProfileFields.OwnerLocationID != DBNull.Value);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(emptyLocationProfiles, fields, relationPredicateBucket);
            }

            // 查询Owner(Organization的Administrator)可以得到所有组织视图
            bool isSessionOwner = session.IsOwner;
            bool isOwner = isSessionOwner;
            if (!isOwner)
            {
                foreach (UserProfileEntity up in session.User.UserProfile)
                {
                    if (up.Profile.ProfileTypeID >= (int)ProfileType.Administrator)
                    {
                        isOwner = true;
                        break;
                    }
                }
            }

            Collection<Guid> admins = UserServiceDBService.GetAccessableProfileIds(session.User);
            // Reads the Everyone profile of the primary location. new Guid throws FormatException
            // if the PrimaryLocationID setting is not a GUID string.
            ProfileEntity everyoneProfile = UserServiceDBService.FetchEveryoneProfile(new Guid(UserServiceDBService.GetSetting("PrimaryLocationID")));

            foreach (ViewEntity view in existsViews)
            {
                // The user's own views always pass. A default-named view goes to index 0, and
                // others are appended in fetch order. If several default-named views pass, the
                // last one inserted ends up first.
                if (view.CreatedByUserID == session.UserId)
                {
                    if (view.Name == _DefaultViewName)
                    {
                        views.Insert(0, view);
                    }
                    else
                    {
                        views.Add(view);
                    }

                    continue;
                }
                else if (isSessionOwner)
                {
                    if (view.Name == _DefaultViewName)
                    {
                        views.Insert(0, view);
                    }
                    else
                    {
                        views.Add(view);
                    }

                    continue;
                }

                // Views the user did not create stay hidden unless shared. Each profile link is
                // tried in order, and the first rule that adds the view breaks out, so a view is
                // added at most once.
                if (view.IsShared)
                {
                    foreach (var viewProfile in view.ViewProfile)
                    {

                        // Shared with Everyone: for an owner, the view is added only if the user
                        // has at least one accessible profile ID, and the loop stops either way.
                        // For a non-owner, this link still goes through the location and
                        // accessible-profile checks below.
                        if (viewProfile.ProfileID == everyoneProfile.ID)
                        {
                            if (isOwner)
                            {
                                if (admins.Count > 0)
                                {
                                    if (view.Name == _DefaultViewName)
                                    {
                                        views.Insert(0, view);
                                    }
                                    else
                                    {
                                        views.Add(view);
                                    }
                                }

                                break;
                            }
                        }

                        // The link's profile belongs to a location. The view is added if the
                        // session user administers that location.
                        ProfileEntity profile = emptyLocationProfiles.FirstOrDefault(p => p.ID == viewProfile.ProfileID);
                        if (profile != null)
                        {
                            if (UserServiceDBService.IsAdminOfLocation(session.User, (Guid)profile.OwnerLocationID))
                            {
                                if (view.Name == _DefaultViewName)
                                {
                                    views.Insert(0, view);
                                }
                                else
                                {
                                    views.Add(view);
                                }
                                break;
                            }
                        }

                        // Otherwise the view is added when the linked profile is one of the user's
                        // accessible profiles.
                        if (admins.Contains(viewProfile.ProfileID))
                        {
                            if (view.Name == _DefaultViewName)
                            {
                                views.Insert(0, view);
                            }
                            else
                            {
                                views.Add(view);
                            }
                            break;
                        }
                    }
                }
            }

            existsViews.Dispose();
        }

        /// <summary>
        /// 取得指定的ObjectID的所有<see cref="ViewEntity"/>集合
        /// </summary>
        internal static void FetchAllViews(EntityCollection<ViewEntity> views, Guid objectID)
        {
            // An empty database name means the session's current database.
            FetchAllViews(views, objectID, String.Empty);
        }


        /// <summary>
        /// 取得指定的ObjectID的所有<see cref="ViewEntity"/>集合
        /// </summary>
        /// <param name="views">返回的<see cref="ViewEntity"/>集合容器</param>
        /// <param name="objectID">对象的ID</param>
        /// <param name="dbName">指定查询的数据库</param>
        internal static void FetchAllViews(EntityCollection<ViewEntity> views, Guid objectID, string dbName)
        {
            Collection<Guid> objectIDs = new Collection<Guid>();
            objectIDs.Add(objectID);
            // A single object ID is wrapped in a one-item collection and sent to the multi-object
            // overload.
            FetchAllViews(views, objectIDs, dbName);
        }

        /// <summary>
        /// 取得指定的ObjectIDs的所有<see cref="ViewEntity"/>集合
        /// </summary>
        internal static void FetchAllViews(EntityCollection<ViewEntity> views, Collection<Guid> objectIds)
        {
            FetchAllViews(views, objectIds, String.Empty);
        }


        /// <summary>
        /// 取得指定的ObjectIDs的所有<see cref="ViewEntity"/>集合
        /// </summary>
        /// <param name="views">返回的<see cref="ViewEntity"/>集合容器</param>
        /// <param name="objectIds">对象的IDs</param>
        /// <param name="dbName">指定查询的数据库</param>
        internal static void FetchAllViews(EntityCollection<ViewEntity> views, Collection<Guid> objectIds, string dbName)
        {
            // A name equal to the session database is cleared, so the adapter is only switched
            // when a different database is requested.
            if (SessionInfo.Current.DBName == dbName)
            {
                dbName = "";
            }
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(ViewEntity.Relations.FilterEntityUsingFilterID);
            // Joins each view to its filter and keeps views whose filter Object_ID is any of the
            // given IDs. Comparing a field to a collection gives an IN predicate.
            bucket.PredicateExpression.Add(FilterFields.Object_ID == objectIds);
            SortExpression sort = new SortExpression(ViewFieldFields.FieldOrder | SortOperator.Ascending);
            var pre = new PrefetchPath2((int)EntityType.ViewEntity);
            // View fields come back ordered by FieldOrder, each with its Field and its parent
            // info. Parent path steps are ordered by StepNumber, so a path reads from first step
            // to last.
            var subpre = pre.Add(ViewEntity.PrefetchPathViewField, 0, null, null, sort);
            subpre.SubPath.Add(ViewFieldEntity.PrefetchPathField);
            var sort2 = new SortExpression(FieldParentPathFields.StepNumber | SortOperator.Ascending);
            subpre.SubPath.Add(ViewFieldEntity.PrefetchPathFieldParentInfo, 0).SubPath.Add(FieldParentInfoEntity.PrefetchPathFieldParentPath, 0, null, null, sort2);

            SortExpression sort1 = new SortExpression(FilterFieldFields.FilterOrder | SortOperator.Ascending);
            // The filter comes with its filter fields ordered by FilterOrder, each with its Field.
            // Profile links are loaded as well, since the visibility check reads them.
            pre.Add(ViewEntity.PrefetchPathFilter).SubPath.Add(FilterEntity.PrefetchPathFilterField, 0, null, null, sort1).SubPath.Add(FilterFieldEntity.PrefetchPathField);
            pre.Add(ViewEntity.PrefetchPathViewProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (!String.IsNullOrEmpty(dbName))
                {
                    adapter.SetDatabaseToUse(dbName);
                }
                // Results are added to the caller's collection rather than returned.
                adapter.FetchEntityCollection(views, bucket, pre);
            }
        }


        /// <summary>
        /// 取得指定对象的<see cref="ViewEntity"/>集合
        /// </summary>
        internal static EntityCollection<ViewEntity> FetchViewsForObject(Guid objectId)
        {
            // Same object join as FetchAllViews, but filter fields are not sorted and parent info
            // is not prefetched. Returns a new collection.
            EntityCollection<ViewEntity> views = new EntityCollection<ViewEntity>();

            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.Relations.Add(ViewEntity.Relations.FilterEntityUsingFilterID);
            bucket.PredicateExpression.Add(FilterFields.Object_ID == objectId);
            SortExpression sort = new SortExpression(ViewFieldFields.FieldOrder | SortOperator.Ascending);
            var pre = new PrefetchPath2((int)EntityType.ViewEntity);

            pre.Add(ViewEntity.PrefetchPathViewField, 0, null, null, sort).SubPath.Add(ViewFieldEntity.PrefetchPathField);

            pre.Add(ViewEntity.PrefetchPathFilter).SubPath.Add(FilterEntity.PrefetchPathFilterField).SubPath.Add(FilterFieldEntity.PrefetchPathField);
            pre.Add(ViewEntity.PrefetchPathViewProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(views, bucket, pre);
            }

            return views;
        }

        private static bool isSpecialObject(Guid objectID)
        {
            // Returns true only for objects whose TableName is exactly "SentEmailRecipient" or
            // "Feedback". An ID with no object entity gives false.
            bool isSpecial = false;
            // sent email
            IObjectEntity obj = OrganizationData.FindObjectEntity(objectID);
            if (obj == null)
            {
                return false;
            }
            if (obj.TableName == "SentEmailRecipient" || obj.TableName == "Feedback")
            {
                return true;
            }
            return isSpecial;
        }

        /// <summary>
        /// Wraps one object ID and filters visibility exactly as the multi-object overload does.
        /// </summary>
        internal static void FetchLogOnUserViewsAndSharedViews(EntityCollection<ViewEntity> views, Guid objectId)
        {
            Collection<Guid> objectIds = new Collection<Guid>();
            objectIds.Add(objectId);

            FetchLogOnUserViewsAndSharedViews(views, objectIds);
        }

        internal static DataTable ExecuteView(SqlSelect sqlSelect)
        {
            // Queries with no filter ID skip the wait. Otherwise, while UpdateView has the filter
            // marked, the loop sleeps 500 ms at most twice. Trace: marked throughout means sleep,
            // i=2, sleep, i=3, and null is returned after about one second. Released after the
            // first sleep means i=2, and the query runs.
            if (sqlSelect.FilterId != Guid.Empty)
            {
                int i = 1;
                OrganizationData srvOrg = OrganizationData.Current;
                if (srvOrg != null)
                {
                    for (; srvOrg.UpdatingFilters.Contains(sqlSelect.FilterId) && i < 3; i++)
                    {
                        Thread.Sleep(500);
                    }

                    if (i == 3)
                    {
                        return null;
                    } 
                }
            }
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Runs SelectStatement as is and returns the whole result table. It returns null
                // only from the wait above.
                DataTable dataTable = adapter.ExecuteSQL(sqlSelect.SelectStatement);
                return dataTable;
            }
        }

        internal static int FetchCountOfViewsUseFilter(Guid filterId)
        {
            // Fetches every view using the filter and returns how many there are.
            EntityCollection<ViewEntity> views = new EntityCollection<ViewEntity>();
            RelationPredicateBucket bucket = new RelationPredicateBucket(ViewFields.FilterID == filterId);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(views, bucket);
            }
            return views.Count;
        }

        internal static bool CreateObjectDefaultView(Guid objectId)
        {
            // The new view uses the object's no-criteria filter, is shared, and is linked only to
            // the primary location's Everyone profile.
            ViewEntity view = new ViewEntity();
            view.ID = Guid.NewGuid();
            view.FilterID = FilterDBService.GetNoCriteriaFilter(objectId).ID;
            view.IsShared = true;
            view.Name = _DefaultViewName;

            ViewProfileEntity viewProfile = new ViewProfileEntity();
            viewProfile.ID = Guid.NewGuid();
            viewProfile.ViewID = view.ID;
            viewProfile.ProfileID = UserServiceDBService.FetchEveryoneProfile(new Guid(UserServiceDBService.GetSetting("PrimaryLocationID"))).ID;
            view.ViewProfile.Add(viewProfile);

            EntityCollection<FieldEntity> allFields = GetCleanedFieldCollection(objectId);
            short order = 1;
            FieldEntity nameField = null;
            // One view field of Type "o" per cleaned field, numbered in column order from 1.
            // Example: fields Code, RecordName, Status get FieldOrder 1, 2, 3. If several fields
            // have CodeName "RecordName", the last one is kept for the next step.
            foreach (FieldEntity field in allFields)
            {
                if (field.CodeName == "RecordName")
                {
                    nameField = field;
                }
                ViewFieldEntity viewField = new ViewFieldEntity();
                viewField.ID = Guid.NewGuid();
                viewField.ViewID = view.ID;
                viewField.FieldID = field.ID;
                viewField.Type = "o";
                viewField.FieldOrder = order++;
                view.ViewField.Add(viewField);
            }

            // Adds a second entry for the RecordName field with Type "s", SortDirection "A" and
            // FieldOrder 1. No such entry is added when the object has no RecordName field.
            if (nameField != null)
            {
                ViewFieldEntity viewField = new ViewFieldEntity();
                viewField.ID = Guid.NewGuid();
                viewField.ViewID = view.ID;
                viewField.FieldID = nameField.ID;
                viewField.SortDirection = "A";
                viewField.Type = "s";
                viewField.FieldOrder = 1;
                view.ViewField.Add(viewField);
            }
            bool saved;
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The view is saved with refetch, then its fields and profile links, outside any
                // transaction scope. The returned flag reflects only the view row.
                saved = adapter.SaveEntity(view, true, false);
                if (saved)
                {
                    adapter.SaveEntityCollection(view.ViewField, false, false);
                    adapter.SaveEntityCollection(view.ViewProfile, false, false);
                }
            }
            return saved;
        }

        private static EntityCollection<FieldEntity> GetCleanedFieldCollection(Guid objectId)
        {
            EntityCollection<FieldEntity> allFields = GetObjectFields(objectId);
            EntityCollection<FieldEntity> vfs = new EntityCollection<FieldEntity>();
            foreach (FieldEntity fe in allFields)
            {
                // Drops grid, long HTML, long text, long XML, file and password fields, inactive
                // fields and the RowVersion field. The kept fields stay in ColumnNumber order.
                if (fe.FieldTypeID != (int)FieldTypes.Grid &&
                    fe.FieldTypeID != (int)FieldTypes.LongHtml &&
                    fe.FieldTypeID != (int)FieldTypes.LongText &&
                    fe.FieldTypeID != (int)FieldTypes.LongXml &&
                    fe.FieldTypeID != (int)FieldTypes.File &&
                    fe.FieldTypeID != (int)FieldTypes.Password &&
                    fe.IsActive &&
                    fe.CodeName != "RowVersion")
                {
                    vfs.Add(fe);
                }
            }

            // Only the source collection is disposed; the filtered one is returned to the caller.
            allFields.Dispose();

            return vfs;
        }

        /// <summary>
        /// 查询所有的Default out-of-the-box View
        /// </summary>
        /// <returns></returns>
        public static EntityCollection<ViewEntity> GetAllViews()
        {
            // Fetches every view named "(All)" across all objects, with view fields and their
            // Field, and the filter without its filter fields.
            EntityCollection<ViewEntity> views = new EntityCollection<ViewEntity>();
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ViewFields.Name == "(All)");
            PrefetchPath2 pre = new PrefetchPath2((int)EntityType.ViewEntity);
            pre.Add(ViewEntity.PrefetchPathViewField).SubPath.Add(ViewFieldEntity.PrefetchPathField);
            pre.Add(ViewEntity.PrefetchPathFilter);

            //since all views are standard and should be prepopulated 
            //fetch them with the workflow adapter when possible to avoid conflicts when updates are happening
            if(Workflow.WorkflowEngineService.Adapter != null)
                (Workflow.WorkflowEngineService.Adapter).FetchEntityCollection(views, bucket, 0, null, pre);
            else
            {
                // The local adapter is created and disposed only for this fetch. The workflow
                // adapter in the other branch is used but not disposed.
                using (G4DataAdapter adapter = new G4DataAdapter())
                    adapter.FetchEntityCollection(views, bucket, 0, null, pre);
            }
            return views;
        }

        private static EntityCollection<FieldEntity> GetObjectFields(Guid objectId)
        {
            // Returns all fields of the object, active or not, ordered by ColumnNumber.
            EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(FieldFields.Object_ID == objectId);

            ISortExpression se = new SortExpression();
            se.Add(FieldFields.ColumnNumber | SortOperator.Ascending);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fields, bucket, 0, se);
            }

            return fields;
        }

        internal static bool ViewRecordsChanged(SqlSelect sqlSelect, string additionalWhereClause, int lastRecordCount)
        {
            // A null table means the filter was still being updated, which is reported as no
            // change.
            DataTable dataTable = ExecuteView(sqlSelect);
            if (dataTable == null)
            {
                return false;
            }
            // A different row count alone is enough to report a change.
            if (dataTable.Rows.Count != lastRecordCount)
            {
                return true;
            }
            // Changes WhereClause on the caller's object, and the change remains after return. The
            // extra clause is appended as given, so when a clause already exists it must carry its
            // own connector, such as " AND ...".
            if (String.IsNullOrEmpty(sqlSelect.WhereClause))
            {
                sqlSelect.WhereClause = additionalWhereClause;
            }
            else
            {
                sqlSelect.WhereClause += additionalWhereClause;
            }

            dataTable = ExecuteView(sqlSelect);
            // When the counts match, any row returned with the extra clause counts as a change. A
            // null table here gives false.
            return (dataTable != null && dataTable.Rows.Count > 0);
        }

        internal static ViewEntity GetViewEntity(Guid viewId)
        {
            // Fetches by primary key with view fields ordered by FieldOrder, their fields, and the
            // filter with its filter fields. Profile links are not loaded. Returns null when no
            // row has this ID.
            ViewEntity viewEntity = new ViewEntity(viewId);
            var sort = new SortExpression(ViewFieldFields.FieldOrder | SortOperator.Ascending);
            var pre = new PrefetchPath2((int)EntityType.ViewEntity);
            pre.Add(ViewEntity.PrefetchPathViewField, 0, null, null, sort).SubPath.Add(ViewFieldEntity.PrefetchPathField);

            pre.Add(ViewEntity.PrefetchPathFilter).SubPath.Add(FilterEntity.PrefetchPathFilterField).SubPath.Add(FilterFieldEntity.PrefetchPathField);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (adapter.FetchEntity(viewEntity, pre))
                {
                    return viewEntity;
                }
            }
            return null;
        }
    }
}
