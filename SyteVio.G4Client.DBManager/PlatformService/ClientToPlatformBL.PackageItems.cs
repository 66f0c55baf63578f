/*
 * Works out which configuration items can be packaged for a chosen set of objects, so that each
 * returned item depends only on fields, filters, workflows or objects inside that set. All the
 * data-access calls share one adapter. Fields of the chosen objects form the base set, and each
 * stage uses what the earlier stages accepted. Filters are gated by fields, views and reports by
 * those filters, dashboards by reports, workflows by filters and templates, and buttons by
 * workflows and objects. Accepted items go into the PackageInfo lists with a parent label taken
 * from the owning object's name or from a fixed group name.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.Report;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class ClientToPlatformBL
    {
        /// <summary>
        /// Temporarily adds default object IDs and a workflow object ID to the caller's objectIDs
        /// list and removes them again before returning. Every ID must resolve through FindObject,
        /// because its Name is read without a check.
        /// </summary>
        public static PackageInfo FindAvailablePackageItems(List<Guid> objectIDs, Guid? currentServiceID)
        {
            PackageInfo p = new PackageInfo();
            // Maps each object ID, and later each accepted filter ID, to the owning object's name.
            // Views, reports, templates, workflows and buttons look up their parent label here by
            // object ID or filter ID.
            Dictionary<Guid, string> parents = new Dictionary<Guid, string>(objectIDs.Count);
            // Holds every field ID of the chosen objects. A filter, view, report or template is
            // usable only if all the fields it references are in this set.
            HashSet<Guid> availableFields = new HashSet<Guid>();
            HashSet<Guid> availableFilters = new HashSet<Guid>();
            HashSet<Guid> availableWorkflows = new HashSet<Guid>();
            // Holds the same IDs as availableFilters, in list form for the IN predicates on views
            // and reports.
            List<Guid> filterIds = new List<Guid>();
            HashSet<Guid> availableViews = new HashSet<Guid>();

            using (G4DataAdapter da = new G4DataAdapter())
            {
                //Add some default objects to give UserView
                List<Guid> tempUserViewIds = new List<Guid>() { da.FindObjectByTableName("Address").ID, 
                da.FindObjectByTableName("Audit").ID, da.FindObjectByTableName("UserView").ID, da.FindObjectByTableName("Location").ID };
                // Adds each default only when it is missing, because a repeated ID would make
                // parents.Add below throw on a duplicate key.
                foreach (Guid tempUserViewId in tempUserViewIds)
                {
                    if (!objectIDs.Contains(tempUserViewId))
                    {
                        objectIDs.Add(tempUserViewId);
                    }
                }

                foreach (Guid objectID in objectIDs)
                {
                    IObjectEntity ie = da.FindObject(objectID);
                    // The caller's list must therefore hold no duplicates, since Dictionary.Add
                    // throws when a key repeats.
                    parents.Add(objectID, ie.Name);
                    foreach (IFieldEntity field in ie.MyFields)
                    {
                        availableFields.Add(field.ID);
                    }
                }

                
                EntityCollection<FilterEntity> filterCollection = new EntityCollection<FilterEntity>();
                RelationPredicateBucket bucket = new RelationPredicateBucket();
                // Comparing a field with a list builds an IN predicate, which fetches only the
                // filters owned by the chosen objects.
                bucket.PredicateExpression.Add(FilterFields.Object_ID == objectIDs);
                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FilterEntity);
                // The false argument makes this an include list, so the prefetch loads only
                // FieldID from each filter field rather than every column.
                ExcludeIncludeFieldsList excludes = new ExcludeIncludeFieldsList(false);
                excludes.Add(FilterFieldFields.FieldID);
                prefetch.Add(FilterEntity.PrefetchPathFilterField, excludes);
                da.FetchEntityCollection(filterCollection, bucket, 0, null, prefetch);
                foreach (FilterEntity filter in filterCollection)
                {
                    // A filter with no filter fields stays available, because the loop never runs.
                    bool isAvailable = true;
                    foreach (FilterFieldEntity ffe in filter.FilterField)
                    {
                        // Both the field and its related field, if any, must be in the set. For
                        // example, FieldID A in the set with RelatedFieldId B not in it falls
                        // through to isAvailable = false.
                        if (availableFields.Contains(ffe.FieldID))
                        {
                            if (!ffe.RelatedFieldId.HasValue || availableFields.Contains(ffe.RelatedFieldId.Value))
                            {
                                continue;
                            }
                        }
                        isAvailable = false;
                        break;
                    }
                    if (isAvailable)
                    {
                        // Filters are fetched only for IDs in objectIDs, and each of those IDs is
                        // in parents, so this lookup finds the owning object's name. The filter
                        // then gets the same label.
                        string parent = parents[filter.Object_ID];
                        parents.Add(filter.ID, parent);
                        availableFilters.Add(filter.ID);
                        filterIds.Add(filter.ID);
                    }
                }

                ExcludeIncludeFieldsList viewFields = new ExcludeIncludeFieldsList(false);
                // Views and reports are selected only by filter ID, so both stages are skipped
                // when no filter passed.
                if (filterIds.Count > 0)
                {
                    EntityCollection<ViewEntity> viewCollection = new EntityCollection<ViewEntity>();
                    viewFields.Add(ViewFields.Name);
                    bucket = new RelationPredicateBucket();
                    bucket.PredicateExpression.Add(ViewFields.FilterID == filterIds);
                    ExcludeIncludeFieldsList viewViewFields = new ExcludeIncludeFieldsList(false);
                    viewViewFields.Add(ViewFieldFields.FieldID);
                    prefetch = new PrefetchPath2((int)EntityType.ViewEntity);
                    prefetch.Add(ViewEntity.PrefetchPathViewField, viewViewFields);
                    ExcludeIncludeFieldsList viewFilterFields = new ExcludeIncludeFieldsList(false);
                    viewFilterFields.Add(FilterFields.Object_ID);
                    prefetch.Add(ViewEntity.PrefetchPathFilter, viewFilterFields);
                    // The last argument limits the main view columns to Name, and the two
                    // prefetches bring in each view field's FieldID and the filter's Object_ID.
                    da.FetchEntityCollection(viewCollection, bucket, 0, null, prefetch, viewFields);
                    foreach (ViewEntity view in viewCollection)
                    {
                        bool isAvailable = true;
                        // Uses the same rule as for filters: each view field and its related field
                        // must be in availableFields.
                        foreach (ViewFieldEntity vfe in view.ViewField)
                        {
                            if (availableFields.Contains(vfe.FieldID))
                            {
                                if (!vfe.RelatedFieldId.HasValue || availableFields.Contains(vfe.RelatedFieldId.Value))
                                {
                                    continue;
                                }
                            }
                            isAvailable = false;
                            break;
                        }
                        if (isAvailable)
                        {
                            string parent = parents[view.Filter.Object_ID];
                            PackageItem pi = new PackageItem(view.ID, view.Name, parent);
                            // For an "(All)" view of a local object, or of an object in the
                            // current service, of the user-owned, location or asset type,
                            // RequiredItems is set to an empty list. Every other view keeps
                            // whatever the constructor gave it.
                            if (view.Name == "(All)")
                            {
                                IObjectEntity ie = da.FindObject(view.Filter.Object_ID);
                                if (ie.AccessLevel == 0 || (ie.ServiceId.HasValue && ie.ServiceId == currentServiceID)) //ie.AccessLevel is 1 = 'Shared System Object', 0='Local Object'
                                {
                                    if (ie.ObjectType == (int)ObjectType.UserOwned || 
                                        ie.ObjectType == (int)ObjectType.Location ||
                                        ie.ObjectType == (int)ObjectType.Asset)
                                    {
                                        //No children for these views
                                        pi.RequiredItems = new List<Guid>();
                                    }
                                }
                            }
                            p.Views.Add(pi);
                            // Recorded here but not read again in this method.
                            availableViews.Add(view.ID);
                        }
                    }

                    EntityCollection<ReportEntity> reportCollection = new EntityCollection<ReportEntity>();
                    viewFields = new ExcludeIncludeFieldsList(false);
                    viewFields.Add(ReportFields.RecordName);
                    bucket = new RelationPredicateBucket();
                    bucket.PredicateExpression.Add(ReportFields.FilterID == filterIds);
                    prefetch = new PrefetchPath2((int)EntityType.ReportEntity);
                    ExcludeIncludeFieldsList reportReportFields = new ExcludeIncludeFieldsList(false);
                    reportReportFields.Add(ReportFieldFields.FieldID);
                    prefetch.Add(ReportEntity.PrefetchPathReportField, reportReportFields);
                    Guid reportsFolderId=new Guid("ba190830-d007-4466-84fc-715fc868499c");
                    // The list starts with the root folder ID. FetchChildFolders receives the list
                    // and the adapter before the list is used below as a NOT IN condition, so
                    // reports filed under those folders are left out.
                    List<Guid> ignoreFolderIds = new List<Guid>() { reportsFolderId };
                    ReportDBService.FetchChildFolders(reportsFolderId, da, ignoreFolderIds);
                    bucket.PredicateExpression.Add(ReportFields.FolderID != ignoreFolderIds);
                    da.FetchEntityCollection(reportCollection, bucket, 0, null, prefetch, viewFields);
                    foreach (ReportEntity report in reportCollection)
                    {
                        bool isAvailable = true;
                        // Uses the same all-fields rule as for filters and views.
                        foreach (ReportFieldEntity rfe in report.ReportField)
                        {
                            if (availableFields.Contains(rfe.FieldID))
                            {
                                if (!rfe.RelatedFieldId.HasValue || availableFields.Contains(rfe.RelatedFieldId.Value))
                                {
                                    continue;
                                }
                            }
                            isAvailable = false;
                            break;
                        }
                        if (isAvailable)
                        {
                            // The report's FilterID is in parents because only accepted filters
                            // were queried, and each accepted filter was given its object's name
                            // above.
                            string parent = parents[report.FilterID];
                            p.Reports.Add(new PackageItem(report.ID, report.RecordName, parent));
                        }
                    }
                }

                //Remove default objects after get UserViews
                foreach (Guid tempUserViewId in tempUserViewIds)
                {
                    // Later stages (templates, dashboards, workflows, buttons, suites and forms)
                    // use only the caller's own objects. Views and reports already found for the
                    // default objects stay in the result.
                    objectIDs.Remove(tempUserViewId);
                }

                EntityCollection<MenuEntity> menuCollection = new EntityCollection<MenuEntity>();
                viewFields = new ExcludeIncludeFieldsList(false);
                viewFields.Add(MenuFields.DisplayName);
                // Menus do not depend on the chosen objects. Every non-system menu is listed under
                // the one "Global Menu" label.
                bucket = new RelationPredicateBucket(MenuFields.IsSystem == false);
                da.FetchEntityCollection(menuCollection, bucket, 0, null, null, viewFields);
                foreach (MenuEntity menu in menuCollection)
                {
                    p.GlobalMenu.Add(new PackageItem(menu.ID, menu.DisplayName, "Global Menu"));
                }

                // With no caller objects left, the package holds only menus and any views and
                // reports from the default objects. Templates, dashboards, workflows, buttons,
                // suites, forms and profiles are skipped.
                if (objectIDs.Count == 0)
                {
                    return p;
                }

                EntityCollection<TemplateEntity> templateCollection = new EntityCollection<TemplateEntity>();
                viewFields = new ExcludeIncludeFieldsList(false);
                viewFields.Add(TemplateFields.Name);
                bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(TemplateFields.ObjectId == objectIDs);
                // Only email, wizard and print templates are considered.
                List<int> typeCodes = new List<int> { (int)TemplateType.Email, (int)TemplateType.Wizard, (int)TemplateType.Print };
                bucket.PredicateExpression.Add(TemplateFields.TypeCode == typeCodes);
                ExcludeIncludeFieldsList tvExcludes = new ExcludeIncludeFieldsList(false);
                tvExcludes.Add(TemplateValueFields.FieldId);
                ExcludeIncludeFieldsList fieldExcludes = new ExcludeIncludeFieldsList(false);
                fieldExcludes.Add(FieldFields.LookupDisplayId);
                prefetch = new PrefetchPath2((int)EntityType.TemplateEntity);
                // Prefetches each template value and its field, loading only FieldId and
                // LookupDisplayId. These are what CheckTemplate is given along with
                // availableFields.
                prefetch.Add(TemplateEntity.PrefetchPathTemplateValue, tvExcludes).SubPath
                    .Add(TemplateValueEntity.PrefetchPathField, fieldExcludes);
                da.FetchEntityCollection(templateCollection, bucket, 0, null, prefetch, viewFields);
                OrganizationData od = OrganizationData.Current;
                foreach (TemplateEntity template in templateCollection)
                {
                    // CheckTemplate decides availability from the organization data, the field set
                    // and the fetched template.
                    if (CheckTemplate(od, availableFields, template))
                    {
                        string parent = parents[template.ObjectId];
                        p.Templates.Add(new PackageItem(template.ID, template.Name, parent));
                    }
                }

                // Dashboards are gated on reports accepted above, so their IDs are collected
                // first.
                List<Guid> reportIds = new List<Guid>();
                foreach (PackageItem reportItem in p.Reports)
                {
                    reportIds.Add(reportItem.RecordID);
                }
                if (reportIds.Count > 0)
                {
                    EntityCollection<DashboardEntity> dashboardCollection = new EntityCollection<DashboardEntity>();
                    viewFields = new ExcludeIncludeFieldsList(false);
                    viewFields.Add(DashboardFields.Title);
                    bucket = new RelationPredicateBucket();
                    bucket.Relations.Add(DashboardEntity.Relations.DashboardChartEntityUsingDashboardId);
                    bucket.Relations.Add(DashboardChartEntity.Relations.ChartEntityUsingChartId);
                    // The join through DashboardChart to Chart picks each dashboard with at least
                    // one chart on an accepted report.
                    bucket.PredicateExpression.Add(ChartFields.ReportId == reportIds);
                    prefetch = new PrefetchPath2((int)EntityType.DashboardEntity);
                    ExcludeIncludeFieldsList chartFields = new ExcludeIncludeFieldsList(false);
                    chartFields.Add(ChartFields.ReportId);
                    prefetch.Add(DashboardEntity.PrefetchPathChartCollectionViaDashboardChart, chartFields);
                    da.FetchEntityCollection(dashboardCollection, bucket, 0, null, prefetch, viewFields);
                    foreach (DashboardEntity dashboard in dashboardCollection)
                    {
                        PackageItem dashboardItem = new PackageItem(dashboard.ID, dashboard.Title, "Dashboards");
                        dashboardItem.RequiredItems = new List<Guid>();
                        // The prefetch is not filtered by report, so RequiredItems lists the
                        // report ID of each chart loaded for the dashboard.
                        foreach (ChartEntity chart in dashboard.ChartCollectionViaDashboardChart)
                        {
                            dashboardItem.RequiredItems.Add(chart.ReportId);
                        }
                        p.Dashboards.Add(dashboardItem);
                    }
                }

                // Workflows come from the in-memory organization data rather than a database
                // query, filtered to the chosen objects by an entity view.
                EntityView2<WorkFlowEntity> workflowView = new EntityView2<WorkFlowEntity>(OrganizationData.Current.WorkFlows);
                workflowView.Filter = WorkFlowFields.Object_Id==objectIDs;
                Guid emailTemplateWorkflowId = da.FindObjectByTableName("EmailTemplateWorkflow").ID; //Groove005744938 - need EmailTemplateWorkflow here
                // Adding this object lets actions whose template belongs to it pass the ownership
                // check below. It is removed again after the loop.
                objectIDs.Add(emailTemplateWorkflowId);
                foreach (WorkFlowEntity workflow in workflowView)
                {
                    string parent = parents[workflow.Object_Id];
                    bool isAvailable = true;
                    foreach (RuleEntity rule in workflow.Rule)
                    {
                        foreach (ActionEntity action in rule.Action)
                        {
                            
                            if (action.Template != null)
                            {
                                    // A template action passes only if its template's object is in
                                    // objectIDs and CheckTemplate accepts it.
                                    if (!objectIDs.Contains(action.Template.ObjectId) || !CheckTemplate(od, availableFields, action.Template))
                                    {
                                        isAvailable = false;
                                        // This break leaves only the action loop. The check after
                                        // it carries the failure out of the rule loop.
                                        break;
                                    }
                            }
                            // A filter action needs a filter that was accepted in the filter
                            // stage.
                            if (action.Filter != null && !availableFilters.Contains(action.Filter.ID))
                            {
                                isAvailable = false;
                                break;
                            }
                        }
                        if (!isAvailable)
                        {
                            break;
                        }
                    }
                    if (isAvailable)
                    {
                        p.Workflows.Add(new PackageItem(workflow.ID, workflow.Name, parent));
                        availableWorkflows.Add(workflow.ID);
                    }
                }
                objectIDs.Remove(emailTemplateWorkflowId); //Groove005744938 - need EmailTemplateWorkflow here

                // Disposed explicitly because the view is not inside a using block.
                workflowView.Dispose();


                EntityCollection<ButtonEntity> buttonCollection = new EntityCollection<ButtonEntity>();
                viewFields = new ExcludeIncludeFieldsList(false);
                viewFields.Add(ButtonFields.Name);
                bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ButtonFields.Object_Id == objectIDs);
                prefetch = new PrefetchPath2((int)EntityType.ButtonEntity);
                // Prefetches each button function with its values and its function definition,
                // because the function number and the values decide availability.
                IPrefetchPathElement2 bfPath = prefetch.Add(ButtonEntity.PrefetchPathButtonFunction);
                bfPath.SubPath.Add(ButtonFunctionEntity.PrefetchPathButtonFunctionValue);
                bfPath.SubPath.Add(ButtonFunctionEntity.PrefetchPathFunction);
                da.FetchEntityCollection(buttonCollection, bucket, 0, null, prefetch, viewFields);
                foreach (ButtonEntity button in buttonCollection)
                {
                    string parent = parents[button.Object_Id];
                    PackageItem buttonItem = new PackageItem(button.ID, button.Name, parent);
                    // Collects the IDs this button depends on, such as a popup's parent ID or a
                    // started workflow.
                    buttonItem.RequiredItems = new List<Guid>();
                    bool isAvailable = true;
                    foreach (ButtonFunctionEntity bf in button.ButtonFunction)
                    {
                        int fNumber = bf.Function.Number;
                        if (fNumber == (int)FunctionType.OpenPopup)
                        {
                            // For a popup, the value with ValueOrder 1 holds the popup object's
                            // ID. The popup is checked only when exactly one such value exists.
                            List<int> keys = bf.ButtonFunctionValue.FindMatches(ButtonFunctionValueFields.ValueOrder == 1);
                            if (keys.Count == 1)
                            {
                                try
                                {
                                    Guid popupId = new Guid(bf.ButtonFunctionValue[keys[0]].Value);
                                    // A popup on an object outside the chosen set drops the
                                    // button. The break leaves the function loop with isAvailable
                                    // false.
                                    if (!objectIDs.Contains(popupId))
                                    {
                                        isAvailable = false;
                                        break;
                                    }
                                    else
                                    {
                                        // With exactly two values, the other value is taken as a
                                        // parent ID. For example, if the match is at index 0 then
                                        // i = 1; if it is at index 1 then i stays 0.
                                        if (bf.ButtonFunctionValue.Count == 2)
                                        {
                                            int i = 0;
                                            if (keys[0] == 0)
                                            {
                                                i = 1;
                                            }
                                            Guid parentId = new Guid(bf.ButtonFunctionValue[i].Value);
                                            buttonItem.RequiredItems.Add(parentId);
                                        }
                                    }
                                }
                                catch (FormatException) { }
                            }
                        }
                        if (fNumber == (int)FunctionType.StartWorkflow)
                        {
                            // A missing or unparsable value leaves Guid.Empty. That fails the
                            // check below unless an accepted workflow has that ID.
                            Guid workflowId = Guid.Empty;
                            if (bf.ButtonFunctionValue.Count > 0)
                            {
                                try
                                {
                                    workflowId = new Guid(bf.ButtonFunctionValue[0].Value);
                                }
                                catch { }

                            }
                            // Only workflows accepted in the workflow stage count. A button that
                            // starts any other workflow is dropped.
                            if (!availableWorkflows.Contains(workflowId))
                            {
                                isAvailable = false;
                                break;
                            }
                            buttonItem.RequiredItems.Add(workflowId);
                        }
                    }
                    if (isAvailable)
                    {
                        p.Buttons.Add(buttonItem);
                    }
                }

                EntityCollection<ApplicationEntity> appCollection = new EntityCollection<ApplicationEntity>();
                viewFields = new ExcludeIncludeFieldsList(false);
                viewFields.Add(ApplicationFields.Name);
                viewFields.Add(ApplicationFields.ApplicationType);
                bucket = new RelationPredicateBucket();
                // Suites are joined through ApplicationObject, so a suite is listed when it is
                // linked to any chosen object.
                bucket.Relations.Add(ApplicationEntity.Relations.ApplicationObjectEntityUsingApplicationID);
                bucket.PredicateExpression.Add(ApplicationObjectFields.Object_ID == objectIDs);
                da.FetchEntityCollection(appCollection, bucket, 0, null, null, viewFields);
                foreach (ApplicationEntity ae in appCollection)
                {
                    string parent = "Application Suites";
                    // ApplicationType 1 is labelled as a setup suite, and any other value as an
                    // application suite.
                    if (ae.ApplicationType == 1)
                    {
                        parent = "Setup Suites";
                    }
                    p.AppSuites.Add(new PackageItem(ae.ID, ae.Name, parent));
                }

                EntityCollection<FormEntity> formCollection = new EntityCollection<FormEntity>();
                viewFields = new ExcludeIncludeFieldsList(false);
                viewFields.Add(FormFields.Name);
                bucket = new RelationPredicateBucket(FormFields.Object_ID == objectIDs);
                bucket.Relations.Add(FormEntity.Relations.ObjectEntityUsingObject_ID);
                //access<>none And serviceid<>serviceid
                bucket.PredicateExpression.Add(ObjectFields.AccessLevel == (int)ObjectAccessLevel.SharedSystemObject & ObjectFields.ServiceId != currentServiceID.GetValueOrDefault());
                da.FetchEntityCollection(formCollection, bucket, 0, null, null, viewFields);
                foreach (FormEntity form in formCollection)
                {
                    p.Forms.Add(new PackageItem(form.ID, form.Name, "Page Layout"));
                }

                EntityCollection<ProfileEntity> profileCollection = new EntityCollection<ProfileEntity>();
                viewFields = new ExcludeIncludeFieldsList(false);
                viewFields.Add(ProfileFields.Name);
                bucket = new RelationPredicateBucket();
                // Profiles are not tied to the chosen objects. Every profile of the three listed
                // types is offered under "Profiles".
                bucket.PredicateExpression.Add(ProfileFields.ProfileTypeID == (int)ProfileType.FromPageClass | 
                    ProfileFields.ProfileTypeID == (int)ProfileType.Actions | 
                    ProfileFields.ProfileTypeID == (int)ProfileType.MapMarker);
                da.FetchEntityCollection(profileCollection, bucket, 0, null, null, viewFields);
                foreach (ProfileEntity profile in profileCollection)
                {
                    p.Profiles.Add(new PackageItem(profile.ID, profile.Name, "Profiles"));
                }
            }

            // Reached only when at least one caller object remains. The early return above covers
            // the other case.
            return p;
        }
    }
}
