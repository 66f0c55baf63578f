/*
 * Records which cached metadata becomes stale when entities are saved or deleted, and queues that
 * change for each registered session so that session can later pull and clear it. AddUser
 * registers a session in OrganizationData.CurrentUsers and can give it a change list in
 * CacheChanges, either under its own session id or under the single PM2CacheKey list that all PM2
 * sessions share. The save and delete entry points build a CacheChangeInfo and fill its Ids with
 * the changed entity's id and its parents' ids, fetching parents through the caller's adapter
 * where needed. UpdateUsersCacheStates then appends the info to every session list, or parks it
 * under the ambient transaction's id until AddCacheChangeForTransaction applies it or
 * ClearCacheChangeForTransaction drops it. RefreshCacheRequired and GetCurrentCacheInfoAndClear
 * read the current session's list, and appends and drains take CacheChangeLock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Collections.ObjectModel;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using System.Data;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    /// <summary>
    /// Holds no per-user state of its own: sessions, change lists and pending transaction lists all
    /// live in OrganizationData.Current, and the calling user is taken from SessionInfo.Current.
    /// Most methods therefore depend on the ambient session and organization of the calling thread.
    /// </summary>
    internal static class CacheRefreshManager
    {
        private static readonly int _loginExpireMinutes = 60;

        /// <summary>
        /// Raised with a null sender and EventArgs.Empty when a saved entity is an application,
        /// application profile, application object, object or field. Being static, a handler stays
        /// attached until it is removed.
        /// </summary>
        public static event EventHandler<EventArgs> ApiDirty;
        /// <summary>
        /// Carries an organization id and a change info to listeners. In this class it is raised
        /// only through OnCacheInfoChanged.
        /// </summary>
        public static event EventHandler<CacheInfoChangedEventArgs> CacheInfoChanged;

        /// <summary>
        /// Notifications that the changed entity information has changed. The listener will decide how to handle the change.
        /// </summary>
        internal class CacheInfoChangedEventArgs : EventArgs
        {
            private Guid _organizationId;
            public Guid OrganizationId
            {
                get { return _organizationId; }
            }

            private CacheChangeInfo _changeInfo;

            public CacheChangeInfo ChangeInfo
            {
                get { return _changeInfo; }
            }

            /// <summary>
            /// Both values are fixed here, and the class exposes no setters, so one handler cannot
            /// swap the organization or the info object that later handlers see.
            /// </summary>
            public CacheInfoChangedEventArgs(Guid organizationId, CacheChangeInfo changeInfo)
            {
                _organizationId = organizationId;
                _changeInfo = changeInfo;
            }
        }


        #region Event Notification Methods

        /// <summary>
        /// Called when [api dirty]. This is for remote instantiated cache manager only where events are not monitored.
        /// instead the context containing the instance will be referenced.
        /// </summary>
        private static void OnApiDirty()
        {
            // Does nothing when no handler is attached. The sender is null because the raising
            // class is static.
            if (ApiDirty != null)
                ApiDirty(null, EventArgs.Empty);           
        }

        /// <summary>
        /// Called when [cache info changed]. This is for the remote cache manager, where normally events are not tracked.
        /// context will reference it and notify other processes.
        /// </summary>
        /// <param name="organizationId">The organization id.</param>
        /// <param name="changeInfo">The change info.</param>
        private static void OnCacheInfoChanged(Guid organizationId, CacheChangeInfo changeInfo)
        {
            // A new args object is built on every raise, so each raise carries the organization id
            // and info passed to it.
            if (CacheInfoChanged != null)
                CacheInfoChanged(null, new CacheInfoChangedEventArgs(organizationId, changeInfo));
        }
        #endregion


        #region Cache Management Methods

        /// <summary>
        /// Adds the user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="sessionID">The session ID.</param>
        /// <param name="trackCacheChanges">if set to <c>true</c> [track cache changes].</param>
        /// <param name="isPM2">if set to <c>true</c> [IsPM2].</param>
        internal static void AddUser(Guid userId, string sessionID, bool trackCacheChanges, bool isPM2)
        {
            // The session id is the key in CurrentUsers. IsUserLoggedIn, SetForceLogout and
            // GetUserAccountInfo read that map, and RemoveUser takes the entry out again.
            var orgData = OrganizationData.Current;
            orgData.CurrentUsers.MergeSafe(sessionID, new UserAccountInfo(userId, isPM2));
            // Without trackCacheChanges the session is listed as a user but gets no change list.
            // AddChangeInfoToOrganizationData then queues nothing for it, and RefreshCacheRequired
            // stays false for it.
            if (trackCacheChanges)
            {
                // All PM2 sessions share one list under PM2CacheKey. AddIfNotPresent keeps an
                // existing shared list, along with anything already queued in it, when another PM2
                // session logs in. A regular session instead gets a list keyed by its own session
                // id.
                if (isPM2)
                    orgData.CacheChanges.AddIfNotPresent(OrganizationData.PM2CacheKey, new Collection<CacheChangeInfo>());
                else
                    orgData.CacheChanges.MergeSafe(sessionID, new Collection<CacheChangeInfo>());
            }

        }

        /// <summary>
        /// True only when the current session's list exists and holds at least one change. The
        /// check reads the count without taking CacheChangeLock and clears nothing, so draining the
        /// list is left to GetCurrentCacheInfoAndClear.
        /// </summary>
        internal static bool RefreshCacheRequired
        {
            get
            {
                SessionInfo sessionInfo = SessionInfo.Current;
                if (sessionInfo != null)
                {
                    string sessionId = sessionInfo.SessionId;

                    Collection<CacheChangeInfo> changes = null;
                    OrganizationData orgData = OrganizationData.Current;

                    // With no organization data, no list could have been created, so the answer is
                    // false.
                    if (orgData == null)
                        return false;                   

                    // Special processing for PM2 users
                    if (sessionInfo.IsPm2)
                    {
                        // A PM2 session looks only at the shared list. If that key is absent, the
                        // code falls through to the final false.
                        if (orgData.CacheChanges.TryGetValue(OrganizationData.PM2CacheKey, out changes))
                            return changes.Count > 0;
                    }
                    else
                    {
                        // A regular session needs a list under its own session id holding at least
                        // one change. An empty list or a missing key falls through to false.
                        if (orgData.CacheChanges.TryGetValue(sessionId, out changes) && changes.Count > 0)
                            return true;
                    }
                }

                return false;

            }
        }

        /// <summary>
        /// Gets the current cache info and clears the response.
        /// </summary>
        internal static Collection<CacheChangeInfo> GetCurrentCacheInfoAndClear()
        {
            // Copies the session's queued changes into a new collection and empties the stored
            // one, so each change is handed out once. It returns null rather than an empty
            // collection when there is no session, no list or nothing queued.
            var user = SessionInfo.Current;
            string sessionId;
            //user will be null during the CRC process
            if (user != null)
            {
                sessionId = user.SessionId;
                // PM2 sessions read the shared list. The first PM2 session to call this therefore
                // clears the changes for every other PM2 session as well.
                if (user.IsPm2) sessionId = OrganizationData.PM2CacheKey;
                Collection<CacheChangeInfo> actions = null;
                var orgData = OrganizationData.Current;

                if (orgData.CacheChanges.TryGetValue(sessionId, out actions))
                {
                    if (actions.Count > 0)
                    {
                        // Holding CacheChangeLock across both the copy and the Clear stops
                        // AddChangeInfoToOrganizationData from appending between them. Without it,
                        // an entry added after the copy but before the Clear would be wiped
                        // without ever being returned.
                        using (TimedLock.Lock(orgData.CacheChangeLock))
                        {
                            // A separate collection is returned because the stored one is emptied
                            // and stays registered for later changes. Example: a stored list with
                            // 3 changes yields a result of 3, the stored list drops to 0, and
                            // RefreshCacheRequired then reads false until the next save.
                            var result = new Collection<CacheChangeInfo>();

                            for (int i = 0; i < actions.Count; i++)
                            {
                                result.Add(actions[i]); // Transfer to temporary location
                            }

                            if (result.Count > 0)
                            {
                                // The Clear runs only after a non-empty copy, and the same
                                // collection object stays in CacheChanges, so later appends still
                                // reach this session.
                                actions.Clear();
                                return result;
                            }
                        }
                    }
                }
            }

            return null;

        }

        /// <summary>
        /// Gets the current cache info and clears the response.
        /// </summary>
        /// <param name="keepChange">if set to <c>true</c> [keep change].</param>
        internal static Collection<CacheChangeInfo> GetCurrentCacheInfoAndClear(bool keepChange)
        {
            // Works like the parameterless overload, except through keepChange. With keepChange
            // true it returns the copy but leaves the stored list untouched, so the same changes
            // come back on the next call and RefreshCacheRequired stays true.
            var user = SessionInfo.Current;
            string sessionId;
            //user will be null during the CRC process
            if (user != null)
            {
                sessionId = user.SessionId;
                if (user.IsPm2) sessionId = OrganizationData.PM2CacheKey;
                Collection<CacheChangeInfo> actions = null;
                var orgData = OrganizationData.Current;

                if (orgData.CacheChanges.TryGetValue(sessionId, out actions))
                {
                    if (actions.Count > 0)
                    {
                        using (TimedLock.Lock(orgData.CacheChangeLock))
                        {
                            var result = new Collection<CacheChangeInfo>();

                            for (int i = 0; i < actions.Count; i++)
                            {
                                result.Add(actions[i]); // Transfer to temporary location
                            }

                            if (result.Count > 0)
                            {
                                // With keepChange false this matches the parameterless overload:
                                // the stored list is emptied once its contents are copied.
                                if (!keepChange)
                                    actions.Clear();

                                return result;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Removes the user.
        /// </summary>
        internal static void RemoveUser()
        {
            // Outside a session this does nothing. Otherwise it removes the entry by the current
            // session id and PM2 flag, which also decides whether the shared PM2 list may go.
            var user = SessionInfo.Current;

            if (user != null)
            {
                RemoveUser(user.SessionId, user.IsPm2);
            }
        }

        /// <summary>
        /// Sets the cache info.
        /// </summary>        
        /// <param name="entityToSave">The entity to save.</param>
        internal static void SetEntityCacheDirtyInfo(IEntity2 entityToSave, G4DataAdapter adapter)
        {
            // Entry point for saves. A null entity or a missing session records nothing, and the
            // PM2 flag comes from the saving session.
            if (entityToSave == null)
                return;

            if (SessionInfo.Current == null)
                return;

            SetCacheChangeInfo(entityToSave, adapter, SessionInfo.Current.IsPm2);
        }

        /// <summary>
        /// Records nothing when there is no session, when the session's UserId is Guid.Empty, or
        /// when the entity has no changed fields.
        /// </summary>
        private static void SetCacheChangeInfo(IEntity2 entityToSave, G4DataAdapter adapter, bool isPM2)
        {
            if (SessionInfo.Current == null)
                return;

            if (SessionInfo.Current.UserId == Guid.Empty)
                return;

            //Exit if nothing has changed in this entity
            if (!entityToSave.IsDirty)
                return;

            //Identify the kind of entity type being saved
            var entityType = (EntityType)entityToSave.LLBLGenProEntityTypeValue;
            CacheChangeInfo info;
            // IsNew chooses Add over Change. Deletes never come through here; SetCacheDeleteInfo
            // builds its info with CacheChangeType.Delete.
            if (entityToSave.IsNew)
                info = new CacheChangeInfo(entityType, CacheChangeType.Add, isPM2);
            else
                info = new CacheChangeInfo(entityType, CacheChangeType.Change, isPM2);


            //everything greater than 0 basically requires these to be called
            if (OrganizationData.Current != null && OrganizationData.Current.CacheChanges.Count > 0)
            {
                AddInfoToUserState(entityToSave, entityType, info, adapter);
            }
        }

        /// <summary>
        /// Fills info.Ids with the changed entity's id and the ids of parents whose cached data
        /// depends on it, then queues the info. Parent ids come either from properties already on
        /// the entity or from FetchEntity calls on the caller's adapter, and a failed fetch simply
        /// leaves the higher parent ids out. Within any one case, helper chains included, each
        /// CacheIdType key is added at most once. Values are not all Guids: a subdomain or setup
        /// name is a string, and some cases store a List&lt;Guid&gt;.
        /// </summary>
        private static void AddInfoToUserState(IEntity2 entity, EntityType entityType, CacheChangeInfo info, G4DataAdapter adapter)
        {

            //Filter out the entities that will not require cv to be cleared            
            if (entity.Fields.State == EntityState.Deleted) return;

            // Entity types without a case reach the default branch with no ids.
            // UpdateUsersCacheStates drops an info whose Ids is empty, so such saves queue
            // nothing.
            switch (entityType)
            {
                case EntityType.ApplicationProfileEntity:
                    var ap = (ApplicationProfileEntity)entity;
                    info.Ids.Add(CacheIdType.ProfileId, ap.ProfileId);
                    // ApiDirty is raised here at once, before the change is queued. It therefore
                    // fires even when the change then waits in a transaction's pending list that
                    // may later be cleared.
                    OnApiDirty();
                    break;
                case EntityType.ApplicationEntity:
                    var a = (ApplicationEntity)entity;
                    info.Ids.Add(CacheIdType.objectId, a.ID);
                    OnApiDirty();
                    break;
                case EntityType.ApplicationObjectEntity:
                    var ao = (ApplicationObjectEntity)entity;
                    info.Ids.Add(CacheIdType.objectId, ao.ID);
                    OnApiDirty();
                    break;                
                case EntityType.ObjectEntity:
                    var o = (ObjectEntity)entity;
                    info.Ids.Add(CacheIdType.objectId, o.ID);
                    OnApiDirty();
                    break;
                case EntityType.FieldEntity:
                    var f = (FieldEntity)entity;
                    // A field records both its owning object id and its own id, read straight from
                    // the entity with no fetch.
                    info.Ids.Add(CacheIdType.objectId, f.Object_ID);                    
                    info.Ids.Add(CacheIdType.fieldId, f.ID);
                    OnApiDirty();
                    break;
                case EntityType.ProfileFormEntity:
                    var pf = (ProfileFormEntity)entity;
                    info.Ids.Add(CacheIdType.ProfileId, pf.ProfileID);
                    info.Ids.Add(CacheIdType.ProfileFormId, pf.ID);

                    // AddFormRelatedIds adds the form id and, only if the form can be fetched, its
                    // object id.
                    AddFormRelatedIds(info, pf.FormID, adapter);
                    break;
                case EntityType.FormEntity:
                    var frm = (FormEntity)entity;
                    info.Ids.Add(CacheIdType.objectId, frm.Object_ID);
                    info.Ids.Add(CacheIdType.formId, frm.ID);
                    break;
                case EntityType.FormButtonEntity:
                    var fb = (FormButtonEntity)entity;
                    info.Ids.Add(CacheIdType.formButtonId, fb.ID);

                    AddFormRelatedIds(info, fb.FormId, adapter);
                    break;
                case EntityType.FormObjectTabEntity:
                    var fr = (FormObjectTabEntity)entity;
                    info.Ids.Add(CacheIdType.formObjectTabId, fr.ID);

                    AddFormRelatedIds(info, fr.FormID, adapter);
                    break;
                case EntityType.FormTabFieldEntity:
                    var ffiel = (FormTabFieldEntity)entity;
                    info.Ids.Add(CacheIdType.formTabFieldId, ffiel.ID);
                    info.Ids.Add(CacheIdType.formObjectTabId, ffiel.FormObjectTabID);

                    // A tab field carries only its tab id, so the tab is fetched to reach its
                    // form. If that fetch fails, no form id or object id is added.
                    var tf = new FormObjectTabEntity(ffiel.FormObjectTabID);
                    if (adapter.FetchEntity(tf))
                    {
                        AddFormRelatedIds(info, tf.FormID, adapter);
                    }
                    break;
                case EntityType.SectionEntity:
                    var sc = (SectionEntity)entity;
                    info.Ids.Add(CacheIdType.sectionId, sc.ID);

                    AddFormRelatedIds(info, sc.FormID, adapter);
                    break;
                case EntityType.SectionFieldEntity:
                    var sf = (SectionFieldEntity)entity;
                    info.Ids.Add(CacheIdType.sectonFieldId, sf.ID);
                    info.Ids.Add(CacheIdType.sectionId, sf.SectionID);

                    //occurred while deleting a custom section, and all child records
                    if (sf.Section == null)
                    {
                        // When the related Section isn't loaded, the section is fetched by
                        // SectionID. Otherwise the value at index 2 of the loaded section's fields
                        // is cast to Guid and passed as the form id, so reordering the section's
                        // fields changes what gets looked up.
                        var section = new SectionEntity(sf.SectionID);
                        if (adapter.FetchEntity(section))
                            AddFormRelatedIds(info, section.FormID, adapter);
                    }
                    else
                        AddFormRelatedIds(info, (Guid)sf.Section.Fields[2].CurrentValue, adapter);
                    break;
                case EntityType.FieldListValueEntity:
                    var lv = (FieldListValueEntity)entity;
                    info.Ids.Add(CacheIdType.fieldListValueId, lv.ID);
                    info.Ids.Add(CacheIdType.fieldId, lv.FieldID);
                    // The field is fetched only to add its object id. A failed fetch still leaves
                    // the list value id and field id recorded.
                    var field = new FieldEntity(lv.FieldID);
                    if (adapter.FetchEntity(field))
                    {
                        info.Ids.Add(CacheIdType.objectId, field.Object_ID);
                    }
                    break;
                case EntityType.SectionChartEntity:
                    var scc = (SectionChartEntity)entity;
                    info.Ids.Add(CacheIdType.sectionChartId, scc.ID);

                    AddSectionRelatedIds(info, scc.SectionId, adapter);
                    break;
                case EntityType.ChartEntity:
                    var c = (ChartEntity)entity;
                    info.Ids.Add(CacheIdType.chartId, c.ID);

                    //find all sectionCharts where this chart is used and add them to change tracking as well                
                    var sectionCharts = new EntityCollection<SectionChartEntity>();
                    // Every section chart that references this chart is fetched, but ids are
                    // recorded only for the first one returned. Its section, form and object ids
                    // are then added through AddSectionRelatedIds.
                    var scFilter = new RelationPredicateBucket(SectionChartFields.ChartId == c.ID);
                    adapter.FetchEntityCollection(sectionCharts, scFilter);
                    if (sectionCharts.Count > 0)
                    {
                        var sscc = sectionCharts[0];
                        info.Ids.Add(CacheIdType.sectionChartId, sscc.ID);
                        AddSectionRelatedIds(info, sscc.SectionId, adapter);
                    }

                    break;
                case EntityType.ViewEntity:
                    var v = (ViewEntity)entity;
                    // No fetch happens here: only a Filter already loaded on the view contributes.
                    // As a side effect, the loaded filter is set to Fetched before its Object_ID
                    // is read.
                    if (v.Filter != null)
                    {
                        if (v.Filter.Fields.State != EntityState.Fetched)
                            v.Filter.Fields.State = EntityState.Fetched;
                        info.Ids.Add(CacheIdType.objectId, v.Filter.Object_ID);
                    }
                    break;
                case EntityType.ViewProfileEntity:
                    var vp = (ViewProfileEntity)entity;
                    // The object id is reached through the loaded view and then its loaded filter.
                    // If either is missing, the profile adds no ids and the change is dropped.
                    if (vp.View != null && vp.View.Filter != null)
                    {
                        if (vp.View.Filter.Fields.State != EntityState.Fetched)
                            vp.View.Filter.Fields.State = EntityState.Fetched;
                        info.Ids.Add(CacheIdType.objectId, vp.View.Filter.Object_ID);
                    }
                    break;
                case EntityType.ViewFieldEntity:
                    var vf = (ViewFieldEntity)entity;
                    // Uses the same loaded view and filter path as ViewProfileEntity, so a view
                    // field whose view or filter isn't loaded queues nothing.
                    if (vf.View != null && vf.View.Filter != null)
                    {
                        if (vf.View.Filter.Fields.State != EntityState.Fetched)
                            vf.View.Filter.Fields.State = EntityState.Fetched;
                        info.Ids.Add(CacheIdType.objectId, vf.View.Filter.Object_ID);
                    }

                    break;
                case EntityType.FilterEntity:
                    var fl = (FilterEntity)entity;
                    info.Ids.Add(CacheIdType.objectId, fl.Object_ID);

                    break;
                case EntityType.FilterFieldEntity:
                    var flf = (FilterFieldEntity)entity;

                    if (flf.Filter != null)
                    {
                        // Unlike the view cases, the filter's state is set to Fetched here without
                        // first checking what it currently is.
                        flf.Filter.Fields.State = EntityState.Fetched;
                        info.Ids.Add(CacheIdType.objectId, flf.Filter.Object_ID);
                    }
                    break;
                case EntityType.FieldDependencyEntity:
                    var fd = (FieldDependencyEntity)entity;
                    info.Ids.Add(CacheIdType.fieldDependencyId, fd.ID);
                    // The dependency's control field is passed to AddFieldRelatedIds, which adds
                    // that field id and, if the field fetches, its object id.
                    AddFieldRelatedIds(info, fd.ControlFieldID, adapter);
                    break;
                case EntityType.FieldDependencyValuesEntity:
                    var fdv = (FieldDependencyValuesEntity)entity;
                    info.Ids.Add(CacheIdType.fieldDependencyValuesId, fdv.ID);
                    info.Ids.Add(CacheIdType.fieldDependencyId, fdv.FieldDependencyID);

                    var dep = new FieldDependencyEntity(fdv.FieldDependencyID);
                    // The parent dependency is fetched to reach its control field. If that fetch
                    // fails, only the values id and dependency id are recorded.
                    if (adapter.FetchEntity(dep))
                    {
                        AddFieldRelatedIds(info, dep.ControlFieldID, adapter);
                    }
                    break;
                case EntityType.s__BuildScriptEntity:
                    //empty guid to allow refresh of everything
                    info.Ids.Add(CacheIdType.objectId, Guid.Empty);
                    break;
                case EntityType.ButtonEntity:
                    var btn = (ButtonEntity)entity;
                    info.Ids.Add(CacheIdType.buttonId, btn.ID);
                    // A button needs no fetch because its object id is already on the entity.
                    info.Ids.Add(CacheIdType.objectId, btn.Object_Id);     //objectId is needed for schema refresh
                    break;
                case EntityType.FunctionEntity:
                    var fn = (FunctionEntity)entity;
                    info.Ids.Add(CacheIdType.functionId, fn.ID);
                    break;
                case EntityType.ButtonFunctionEntity:
                    var bf = (ButtonFunctionEntity)entity;
                    info.Ids.Add(CacheIdType.buttonFunctionId, bf.ID);

                    AddCustomButtonRelatedIds(info, bf.CustomButtonId, adapter);
                    break;
                case EntityType.FieldTriggerFunctionEntity:
                    var ftf = (FieldTriggerFunctionEntity)entity;
                    info.Ids.Add(CacheIdType.FieldTriggerFunctionId, ftf.ID);

                    // TriggerFunctionID is passed as the button id, so the lookup fetches a
                    // ButtonEntity with that key.
                    AddCustomButtonRelatedIds(info, ftf.TriggerFunctionID, adapter);
                    break;
                case EntityType.ButtonFunctionValueEntity:
                    var dfv = (ButtonFunctionValueEntity)entity;
                    info.Ids.Add(CacheIdType.buttonFunctionValueId, dfv.ID);

                    // The chain runs value, then button function (fetched), then button (fetched),
                    // then object id. Each fetch that fails stops the chain at that level.
                    AddButtonFunctionRelatedIds(info, dfv.ButtonFunctionId, adapter);
                    break;
                case EntityType.TemplateEntity:
                    var bm = (TemplateEntity)entity;
                    info.Ids.Add(CacheIdType.templateId, bm.ID);
                    info.Ids.Add(CacheIdType.objectId, bm.ObjectId);
                    break;
                case EntityType.TemplateValueEntity:
                    var bmv = (TemplateValueEntity)entity;
                    info.Ids.Add(CacheIdType.templateValueId, bmv.ID);

                    // AddTemplateRelatedIds adds the template id and, when the template fetches,
                    // the object it belongs to.
                    AddTemplateRelatedIds(info, bmv.TemplateId, adapter);
                    break;
                case EntityType.TemplateValueTagEntity:
                    var te = (TemplateValueTagEntity)entity;
                    info.Ids.Add(CacheIdType.templateValueTagId, te.ID);

                    // AddTemplateValueRelatedIds adds the value id, fetches the value to find its
                    // template, and carries on to the template's object.
                    AddTemplateValueRelatedIds(info, te.TemplateValueId, adapter);
                    break;
                case EntityType.TemplateValueTagParameterEntity:
                    var tep = (TemplateValueTagParameterEntity)entity;
                    info.Ids.Add(CacheIdType.templateValueTagParameterId, tep.ID);
                    info.Ids.Add(CacheIdType.templateValueTagId, tep.TemplateValueTagId);

                    // This is the deepest chain. With every fetch succeeding, a saved parameter
                    // records five ids: its own, the tag, the template value, the template and the
                    // object.
                    var tet = new TemplateValueTagEntity(tep.TemplateValueTagId);
                    if (adapter.FetchEntity(tet))
                    {
                        AddTemplateValueRelatedIds(info, tet.TemplateValueId, adapter);
                    }
                    break;
                case EntityType.TemplateProfileEntity:
                    var tpe = (TemplateProfileEntity)entity;
                    info.Ids.Add(CacheIdType.templateProfileId, tpe.ID);

                    AddTemplateRelatedIds(info, tpe.TemplateId, adapter);
                    break;
                case EntityType.ThemeEntity:
                    var th = (ThemeEntity)entity;
                    info.Ids.Add(CacheIdType.themeId, th.ID);
                    break;
                case EntityType.SkinEntity:
                    //Skins should always be cleared on skin change
                    var sk = (SkinEntity)entity;
                    // A skin records only its own id, with no parent lookups.
                    info.Ids.Add(CacheIdType.skinId, sk.ID);
                    break;
                case EntityType.UserEntity:
                    var user = (UserEntity)entity;
                    info.Ids.Add(CacheIdType.userId, user.ID);
                    break;
                case EntityType.RoleEntity:
                    var role = (RoleEntity)entity;
                    info.Ids.Add(CacheIdType.ID, role.ID);  //Cache ID for Linking Service to G4
                    break;
                case EntityType.ServiceEntity:
                    var servc = (ServiceEntity)entity;
                    info.Ids.Add(CacheIdType.serviceId, servc.ID);
                    break;
                case EntityType.PermissionTypeEntity:
                    var pt = (PermissionTypeEntity)entity;
                    info.Ids.Add(CacheIdType.permissionTypeId, pt.ID);
                    break;
                case EntityType.ProfileEntity:
                    var profile = (ProfileEntity)entity;
                    info.Ids.Add(CacheIdType.ProfileId, profile.ID);
                    break;
                case EntityType.UserProfileEntity:
                    var up = (UserProfileEntity)entity;
                    // A user profile records three ids: its own, the user's and the profile's, all
                    // read from the entity.
                    info.Ids.Add(CacheIdType.UserProfileId, up.ID);     //to handle update of LicenseType when user profile is changed
                    info.Ids.Add(CacheIdType.userId, up.UserID);
                    info.Ids.Add(CacheIdType.ProfileId, up.ProfileID);
                    break;
                case EntityType.ProfilePermissionEntity:
                    var pp = (ProfilePermissionEntity)entity;
                    // The permission link records its own id along with the profile id and
                    // permission id it joins.
                    info.Ids.Add(CacheIdType.profilePermissionId, pp.ID);

                    info.Ids.Add(CacheIdType.ProfileId, pp.ProfileID);
                    info.Ids.Add(CacheIdType.permissionId, pp.PermissionID);
                    break;
                case EntityType.PermissionEntity:
                    var perm = (PermissionEntity)entity;
                    info.Ids.Add(CacheIdType.permissionId, perm.ID);
                    break;
                case EntityType.RegionEntity:
                    var region = (RegionEntity)entity;
                    info.Ids.Add(CacheIdType.regionId, region.ID);
                    break;
                case EntityType.LocationEntity:
                    var loc = (LocationEntity)entity;
                    info.Ids.Add(CacheIdType.locationId, loc.ID);
                    // A location adds its region id too, read straight from the entity.
                    info.Ids.Add(CacheIdType.regionId, loc.RegionID);
                    break;
                case EntityType.OrganizationEntity:
                    var org = (OrganizationEntity)entity;
                    // Only a non-empty subdomain is recorded. An organization saved without one
                    // adds no id, so the change is dropped.
                    if (!string.IsNullOrEmpty(org.PortalSubdomain))
                    {
                        info.Ids.Add(CacheIdType.subdomain, org.PortalSubdomain);
                    }
                    break;
                case EntityType.SetupEntity:
                    var set = (SetupEntity)entity;
                    info.Ids.Add(CacheIdType.setupName, set.Setup_Name);
                    break;
                case EntityType.ecSetupEntity:
                    // The value stored under objectId here is the integer 0.
                    info.Ids.Add(CacheIdType.objectId, 0);
                    break;
                case EntityType.BaseTableEntity:
                    //check events
                    //if the object is an event type and its changed, make sure to sent the event Object id, as well as the record itself
                    //that way other users can get the refresh for the event object id and G4 for events
                    if (IsEventTypeRecord(entity, adapter, out var evntObjId))
                    {
                        var ids = new List<Guid>();
                        ids.Add(evntObjId);
                        var m = (BaseTableEntity)entity;
                        ids.Add(m.ID);
                        info.Ids.Add(CacheIdType.RecurrenceId, ids);
                    }
                    break;
                case EntityType.RecurrenceEntity:
                    // The first primary-key field's raw value is stored as it is, with no cast.
                    info.Ids.Add(CacheIdType.recurrenceId, entity.Fields.PrimaryKeyFields[0].CurrentValue);
                    break;
                case EntityType.DeleteOccurrenceEntity:
                    var en = (DeleteOccurrenceEntity)entity;
                    // The occurrence's own id comes first in the list and its recurrence id
                    // second.
                    var pids = new List<Guid>();
                    pids.Add(en.Id);
                    pids.Add(en.RecurrenceId);
                    info.Ids.Add(CacheIdType.deleteOccurrenceId, pids);
                    break;
                case EntityType.FieldProfilePermissionEntity:
                    var fpp = (FieldProfilePermissionEntity)entity;
                    info.Ids.Add(CacheIdType.fieldProfilePermissionId, fpp.ID);
                    break;
                case EntityType.ReportEntity:
                    var repe = (ReportEntity)entity;
                    info.Ids.Add(CacheIdType.reportId, repe.ID);
                    break;
                case EntityType.ReportFieldEntity:
                    var repf = (ReportFieldEntity)entity;
                    // A report field records only its report's id, not its own.
                    info.Ids.Add(CacheIdType.reportId, repf.ReportID);
                    break;
                case EntityType.FolderEntity:
                    var fo = (FolderEntity)entity;
                    info.Ids.Add(CacheIdType.FolderId, fo.ID);
                    break;
                case EntityType.FolderProfilePermissionEntity:
                    var fop = (FolderProfilePermissionEntity)entity;
                    // A folder permission records the folder's id under FolderId, the same key a
                    // folder save uses.
                    info.Ids.Add(CacheIdType.FolderId, fop.FolderID);
                    break;
                case EntityType.DashboardEntity:
                    var dash = (DashboardEntity)entity;
                    info.Ids.Add(CacheIdType.DashboardId, dash.ID);
                    break;
                case EntityType.TaskObjectEntity:
                    var to = (TaskObjectEntity)entity;
                    info.Ids.Add(CacheIdType.TaskObjectId, to.ID);
                    break;
                default:
                    break;
            }
            

            //Update each user's cache state so that it knows to grab the latest data. 
            //(Although not intuitive, this is nececessary to allow users to still read their cache data and NOT the database while getting
            //a proper construct of their data when the cv refresh occurs)
            UpdateUsersCacheStates(info);

        }

        /// <summary>
        /// Looks for an object whose TableName equals the entity's ORM entity name, using the
        /// adapter's object list if it has one and the organization's otherwise. The first match
        /// sets eventObjectId even when it isn't a planner object, while the return value says
        /// whether it is. No match gives Guid.Empty and false.
        /// </summary>
        private static bool IsEventTypeRecord(IEntity2 entity, G4DataAdapter adapter, out Guid eventObjectId)
        {
            var tableName = entity.LLBLGenProEntityName;
            IEnumerable<IObjectEntity> objects = adapter.Objects;
            if (objects == null && OrganizationData.Current != null)
                objects = OrganizationData.Current.Objects;
            var eventObject = objects.FirstOrDefault(o => o.TableName == tableName);
            if(eventObject != null)
            {
                eventObjectId = eventObject.ID;
                return eventObject.IsPlannerObject;
            }
            eventObjectId = Guid.Empty;
            return false;
        }

        /// <summary>
        /// Updates the users cache states.
        /// </summary>
        /// <param name="info">The info.</param>
        public static void UpdateUsersCacheStates(CacheChangeInfo info)
        {
            // An info with no ids is ignored. Outside an ambient System.Transactions transaction,
            // the change goes straight into every session list. Inside one, it is held in
            // PendingCacheChanges under the transaction's LocalIdentifier and reaches users only
            // if AddCacheChangeForTransaction runs for that id.
            if (info.Ids.Count > 0)
            {
                string transactionId = Transaction.Current == null ? (string)null : Transaction.Current.TransactionInformation.LocalIdentifier;
                var orgData = OrganizationData.Current;
                if (transactionId == null)
                    AddChangeInfoToOrganizationData(info, orgData); //Update as if every user had no known cache state                
                else
                {
                    Collection<CacheChangeInfo> pendingList = null;
                    // Several saves in one transaction append to the same pending list in save
                    // order. Example: two saves under transaction T leave PendingCacheChanges[T]
                    // holding two infos, and nobody's list changes yet.
                    if (orgData.PendingCacheChanges.TryGetValue(transactionId, out pendingList))
                    {
                        pendingList.Add(info);
                    }
                    else
                    {
                        pendingList = new Collection<CacheChangeInfo>();
                        pendingList.Add(info);
                        orgData.PendingCacheChanges.Add(transactionId, pendingList);
                    }
                }
            }
        }

        private static void AddChangeInfoToOrganizationData(CacheChangeInfo info, OrganizationData orgData)
        {
            // Every session list, including the shared PM2 list once, receives a reference to the
            // same info object. A session registered after this call does not see the change.
            using (TimedLock.Lock(orgData.CacheChangeLock))
            {
                foreach (var cache in orgData.CacheChanges.Values)
                {
                    cache.Add(info);
                }
            }
        }

        //For remote instantiated cache manager. Their info is being sent in and will be stuffed into their own local cache org data.
        //The central CRC for the iis web service specifies diff orgIds
        //remote is for third party apis and when the acctual G4 is running on the same server and they update it generates timeout
        //where as communication is established the CRC refreshes properly. The remote instance would not pick it up.
        public static void UpdateUsersCacheStates(Guid organizationId, CacheChangeInfo info)
        {
            // Variant that takes an organization id. Without a transaction it looks up that
            // organization instead of the current one; when it is found, the info goes into each
            // of its session lists under that organization's lock. An organization that can't be
            // found drops the change. Inside a transaction the info is queued by transaction id,
            // as in the other overload.
            if (info.Ids.Count > 0)
            {
                string transactionId = Transaction.Current == null ? (string)null : Transaction.Current.TransactionInformation.LocalIdentifier;
                if (transactionId == null)
                {
                    var orgData = OrganizationData.GetOrganizationData(organizationId);
                    //org data can be null i.e. if sub-domain was not set
                    if (orgData != null)
                    {
                        using (TimedLock.Lock(orgData.CacheChangeLock))
                        {
                            foreach (var cache in orgData.CacheChanges.Values)
                            {
                                cache.Add(info);
                            }
                        }
                    }
                }                  
                else
                {
                    var orgData = OrganizationData.Current;
                    Collection<CacheChangeInfo> pendingList = null;
                    // Returning right after the append keeps the code below from adding a second
                    // list under a transaction id that already has one.
                    if (orgData.PendingCacheChanges.TryGetValue(transactionId, out pendingList))
                    {
                        pendingList.Add(info);
                        return;
                    }

                    pendingList = new Collection<CacheChangeInfo>();
                    pendingList.Add(info);
                    orgData.PendingCacheChanges.Add(transactionId, pendingList);
                }
            }
        }

        internal static void AddCacheChangeForTransaction(string transactionId)
        {
            // Takes a transaction's LocalIdentifier and does nothing for an id with no pending
            // list.
            var orgData = OrganizationData.Current;
            Collection<CacheChangeInfo> pendingList = null;
            if (orgData.PendingCacheChanges.TryGetValue(transactionId, out pendingList))
            {
                // The pending entry is removed before it is applied, so a repeated call for the
                // same id finds nothing and cannot queue the changes twice.
                orgData.PendingCacheChanges.Remove(transactionId);

                //Apply each change to the users cache state
                using (TimedLock.Lock(orgData.CacheChangeLock))
                {
                    // Pending changes reach every session list in the order they were saved within
                    // the transaction.
                    foreach (var item in pendingList)
                    {
                        AddChangeInfoToOrganizationData(item, orgData);
                    }
                }
            }
        }

        internal static void ClearCacheChangeForTransaction(string transactionId)
        {
            // Drops a transaction's pending changes without applying them, so none of them reaches
            // any session.
            OrganizationData.Current.PendingCacheChanges.RemoveSafe(transactionId);
        }

        /// <summary>
        /// True when any item has the same entity type and change type as info. Ids are not
        /// compared, so two changes to different records of one type count as a match.
        /// </summary>
        private static bool FindCacheChangeInfo(IEnumerable<CacheChangeInfo> collection, CacheChangeInfo info)
        {
            foreach (var item in collection)
            {
                if (item.EntityType == info.EntityType && item.ChangeType == info.ChangeType)
                    return true;
            }

            return false;
        }

        private static void AddTemplateValueRelatedIds(CacheChangeInfo info, Guid templateValueId, G4DataAdapter adapter)
        {
            // The template value id is always recorded. The fetch is needed only to climb on to
            // the template and its object.
            info.Ids.Add(CacheIdType.templateValueId, templateValueId);

            var tev = new TemplateValueEntity(templateValueId);
            if (adapter.FetchEntity(tev))
            {
                AddTemplateRelatedIds(info, tev.TemplateId, adapter);
            }
        }

        private static void AddTemplateRelatedIds(CacheChangeInfo info, Guid templateId, G4DataAdapter adapter)
        {
            // The template id is always recorded, and the object id only when the template fetch
            // succeeds.
            info.Ids.Add(CacheIdType.templateId, templateId);

            var tm = new TemplateEntity(templateId);
            if (adapter.FetchEntity(tm))
            {
                info.Ids.Add(CacheIdType.objectId, tm.ObjectId);
            }
        }

        private static void AddCustomButtonRelatedIds(CacheChangeInfo info, Guid buttonId, G4DataAdapter adapter)
        {
            // The button id is always recorded, and the object id only when the button fetch
            // succeeds.
            info.Ids.Add(CacheIdType.buttonId, buttonId);

            var btn = new ButtonEntity(buttonId);
            if (adapter.FetchEntity(btn))
            {
                info.Ids.Add(CacheIdType.objectId, btn.Object_Id);     //objectId is needed for schema refresh
            }
        }

        private static void AddButtonFunctionRelatedIds(CacheChangeInfo info, Guid buttonFunctionId, G4DataAdapter adapter)
        {
            // Climbs from the button function to its button, so a successful pair of fetches adds
            // the button function id, button id and object id.
            info.Ids.Add(CacheIdType.buttonFunctionId, buttonFunctionId);

            var bf = new ButtonFunctionEntity(buttonFunctionId);
            if (adapter.FetchEntity(bf))
            {
                AddCustomButtonRelatedIds(info, bf.CustomButtonId, adapter);
            }
        }

        private static void AddFieldRelatedIds(CacheChangeInfo info, Guid fieldId, G4DataAdapter adapter)
        {
            // The field id is always recorded, and its object id only when the field fetch
            // succeeds.
            info.Ids.Add(CacheIdType.fieldId, fieldId);

            var fl = new FieldEntity(fieldId);
            if (adapter.FetchEntity(fl))
            {
                info.Ids.Add(CacheIdType.objectId, fl.Object_ID);
            }
        }

        private static void AddViewRelatedIds(CacheChangeInfo info, Guid viewId, G4DataAdapter adapter)
        {
            // Climbs view, then filter, then object. Each fetch that fails stops the chain at the
            // last id already added.
            info.Ids.Add(CacheIdType.viewId, viewId);

            var v = new ViewEntity(viewId);
            if (adapter.FetchEntity(v))
            {
                AddFilterRelatedIds(info, v.FilterID, adapter);
            }
        }

        private static void AddFilterRelatedIds(CacheChangeInfo info, Guid filterId, G4DataAdapter adapter)
        {
            // The filter id is always recorded, and its object id only when the filter fetch
            // succeeds.
            info.Ids.Add(CacheIdType.filterId, filterId);

            var f = new FilterEntity(filterId);
            if (adapter.FetchEntity(f))
            {
                info.Ids.Add(CacheIdType.objectId, f.Object_ID);
            }
        }

        private static void AddFormRelatedIds(CacheChangeInfo info, Guid formId, G4DataAdapter adapter)
        {
            // The form id is always recorded, and its object id only when the form fetch succeeds.
            info.Ids.Add(CacheIdType.formId, formId);

            FormEntity f = new FormEntity(formId);
            if (adapter.FetchEntity(f))
            {
                info.Ids.Add(CacheIdType.objectId, f.Object_ID);
            }
        }

        private static void AddSectionRelatedIds(CacheChangeInfo info, Guid sectionId, G4DataAdapter adapter)
        {
            // Makes up to two fetches, section then form. If the section fetch fails, only the
            // section id is recorded.
            info.Ids.Add(CacheIdType.sectionId, sectionId);

            var s = new SectionEntity(sectionId);
            if (adapter.FetchEntity(s))
            {
                info.Ids.Add(CacheIdType.formId, s.FormID);

                var f = new FormEntity(s.FormID);
                if (adapter.FetchEntity(f))
                {
                    info.Ids.Add(CacheIdType.objectId, f.Object_ID);
                }
            }
        }

        /// <summary>
        /// Sets the cache delete info.
        /// </summary>
        /// <param name="entityToDelete">The entity to delete.</param>
        private static void SetCacheDeleteInfo(IEntity2 entityToDelete, G4DataAdapter adapter, bool isPM2)
        {
            //Exit if the SessionInfo.Current is null. This means that the method is running
            // on a separate thread and it should not be touching stuff
            if (SessionInfo.Current == null)
                return;

            // An empty UserId also ends the call without recording anything.
            if (SessionInfo.Current.UserId == Guid.Empty)
                return;

            EntityType entityType = (EntityType)entityToDelete.LLBLGenProEntityTypeValue;

            // Deletes are always recorded as CacheChangeType.Delete, and unlike saves there is no
            // IsDirty check.
            var info = new CacheChangeInfo(entityType, CacheChangeType.Delete, isPM2);

            // Ids are collected only when at least one session has a change list to receive them.
            if (OrganizationData.Current.CacheChanges.Count > 0)
            {
                AddInfoToUserState(entityToDelete, entityType, info, adapter);
            }
        }

        internal static void SetDeletedEntityInfo(IEntity2 entityToDelete, G4DataAdapter adapter)
        {
            // Entry point for deletes. A null entity or a missing session records nothing, and the
            // PM2 flag comes from the current session.
            if (entityToDelete == null)
                return;

            if (SessionInfo.Current == null)
                return;

            SetCacheDeleteInfo(entityToDelete, adapter, SessionInfo.Current.IsPm2);
        }

        /// <summary>
        /// Determines whether [is user logged in] [the specified user id].
        /// </summary>
        /// <param name="userId">The user id.</param>
        internal static bool IsUserLoggedIn(Guid userId)
        {
            // Scans every registered session, so a user with several sessions counts as logged in
            // while any one of them remains. It reads CurrentUsers rather than CacheChanges, so
            // sessions added without change tracking count too.
            if (OrganizationData.Current == null)
                return false;

            var cache = OrganizationData.Current.CurrentUsers.Values;
            foreach (UserAccountInfo item in cache)
            {
                if (item.UserID == userId)
                    return true;
            }

            return false;
        }

        internal static void RemoveUser(string sessionID, bool isPM2)
        {
            OrganizationData orgData = OrganizationData.Current;

            if (orgData != null)
            {
                // The PM2 check runs before the session leaves CurrentUsers, so
                // RemovePM2CacheChange still counts the departing session among the PM2 users.
                if (isPM2)
                    RemovePM2CacheChange(orgData);
                else
                    orgData.CacheChanges.RemoveSafe(sessionID);
                // The session entry is removed for both kinds, after its change list has been
                // dealt with.
                orgData.CurrentUsers.RemoveSafe(sessionID);
            }
        }

        private static void RemovePM2CacheChange(OrganizationData orgData)
        {
            // Counts PM2 sessions, stopping at two. Example: with three PM2 sessions the count
            // stops at 2 and the shared list is kept; with only the departing session the count is
            // 1 and the list is removed. A count of 0 also keeps the list.
            int pm2Count = 0;
            foreach (var item in orgData.CurrentUsers.Values)
            {
                if (item.IsPm2)
                {
                    pm2Count++;
                    if (pm2Count >= 2)
                        break;
                }
            }

            if (pm2Count == 1)
                orgData.CacheChanges.RemoveSafe(OrganizationData.PM2CacheKey);
        }


        internal static void SetForceLogout(Guid userId, bool value)
        {
            // With no organization data this has no effect.
            OrganizationData orgData = OrganizationData.Current;

            if (orgData != null)
            {
                // Sets the flag on every session belonging to the user, so a user logged in twice
                // has both sessions flagged or cleared together.
                foreach (var item in orgData.CurrentUsers.Values)
                {
                    if (item.UserID == userId)
                        item.ForceUserLogout = value;
                }
            }
        }

        /// <summary>
        /// Gets the user account info.
        /// </summary>
        internal static UserAccountInfo GetUserAccountInfo()
        {
            // Returns null when there is no session or no organization data, or when the session
            // was never added or has already been removed.
            UserAccountInfo userInfo = null;
            var sessionInfo = SessionInfo.Current;

            if (sessionInfo != null)
            {
                var orgData = OrganizationData.Current;

                if (orgData != null && orgData.CurrentUsers.TryGetValue(sessionInfo.SessionId, out userInfo))
                {
                    return userInfo;
                }
            }

            return null;
        }
        #endregion

    }
}
