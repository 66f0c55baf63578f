/*
 * These methods gather the client configuration records chosen in a package, such as templates,
 * buttons, workflows, forms and filters. They load each set with its child records in one fetch
 * through LLBLGen prefetch paths. Each loaded collection is passed to
 * ConvertClientCollectionToPlatform, which fills the matching list on the ApplicationMetadata.
 * Templates and filters come from two places: the package's own lists and the rules and actions of
 * the package's workflows, read from the cached OrganizationData.Current.WorkFlows. Each method
 * opens its own G4DataAdapter and does not query the database when no IDs were collected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Platform.DAL;
using SyteVio.G4Client.DBManager.DataDefinition;
using EntityType = SyteVio.G4Client.DAL.EntityType;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class ClientToPlatformBL
    {
        #region Custom

        /// <summary>
        /// Template IDs come from the actions of the package's workflows plus the templates listed
        /// directly. The list can hold duplicates, for example when two actions share a template.
        /// That is harmless because the IDs only feed an IN-style predicate.
        /// </summary>
        internal static void ConvertTemplates(ApplicationMetadata metaData, PackageInfo packageInfo)
        {
            List<Guid> templateIDs = new List<Guid>();

            //
            //select all the templates that was assigned to Actions on the already selected Workflows
            //
            EntityView2<WorkFlowEntity> wfView = new EntityView2<WorkFlowEntity>(OrganizationData.Current.WorkFlows);
            // Filters the cached workflow collection in memory, so only workflows both in the
            // package and in the cache are walked for template references.
            wfView.Filter = (WorkFlowFields.ID == PackageInfo.GetRecordIDs(packageInfo.Workflows));

            foreach (WorkFlowEntity wf in wfView)
            {
                foreach (RuleEntity rl in wf.Rule)
                {
                    foreach (ActionEntity ac in rl.Action)
                    {
                        // Actions without a template are skipped rather than adding an empty ID.
                        if (ac.TemplateId != null)
                        {
                            templateIDs.Add(ac.TemplateId.Value);
                        }
                    }
                }
            }
            wfView.Dispose();

            foreach (PackageItem item in packageInfo.Templates)
            {
                templateIDs.Add(item.RecordID);
            }

            // With no IDs collected there is no fetch, and metaData.Templates is left as it was.
            if (templateIDs.Count > 0)
            {
                EntityCollection<TemplateEntity> templates = new EntityCollection<TemplateEntity>();
                RelationPredicateBucket filter = new RelationPredicateBucket(TemplateFields.ID == templateIDs);
                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.TemplateEntity);
                // The chain loads template, then its values, then each value's tags, then each
                // tag's parameters, so the whole tree arrives in a single fetch.
                prefetch.Add(TemplateEntity.PrefetchPathTemplateValue).SubPath.Add(TemplateValueEntity.PrefetchPathTemplateValueTag).SubPath.Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(templates, filter, 0, null, prefetch);
                    if (templates.Count > 0)
                    {
                        //remove template values that could not be converted properly
                        foreach (TemplateEntity template in templates)
                        {
                            //remove template values for unsupported templates
                            if (template.TypeCode == (int)TemplateType.HtmlTable
                                || template.TypeCode == (int)TemplateType.ListBox
                            || template.TypeCode == (int)TemplateType.Photo)
                            {
                                // For HtmlTable, ListBox and Photo templates, each value whose
                                // FieldId is not one of the template object's fields is removed
                                // before conversion.
                                IObjectEntity obj = adapter.GetObjectEntity(template.ObjectId);
                                // The loop runs backwards so that RemoveAt does not shift entries
                                // that have not been checked yet. With values A, B, C and B
                                // missing: i=2 keeps C, i=1 removes B, i=0 keeps A.
                                for (int i = template.TemplateValue.Count - 1; i >= 0; i--)
                                {
                                    Guid fieldId = template.TemplateValue[i].FieldId;
                                    if (!obj.MyFields.Any(f => f.ID == fieldId))
                                    {
                                        template.TemplateValue.RemoveAt(i);
                                    }
                                }
                            }
                        }

                        ConvertClientCollectionToPlatform(templates, metaData.Templates, true);
                    }
                }
            }
        }

        /// <summary>
        /// An empty recordIDs list means nothing is fetched. Otherwise the buttons are loaded with
        /// their functions and each function's values.
        /// </summary>
        internal static void ConvertButtons(ApplicationMetadata metaData, List<Guid> recordIDs)
        {
            if (recordIDs.Count > 0)
            {
                EntityCollection<ButtonEntity> buttons = new EntityCollection<ButtonEntity>();
                RelationPredicateBucket filter = new RelationPredicateBucket(ButtonFields.ID == recordIDs);
                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ButtonEntity);
                prefetch.Add(ButtonEntity.PrefetchPathButtonFunction).SubPath.Add(ButtonFunctionEntity.PrefetchPathButtonFunctionValue);
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(buttons, filter, 0, null, prefetch);
                    if (buttons.Count > 0)
                    {
                        ConvertClientCollectionToPlatform(buttons, metaData.Buttons, true);
                    }
                }
            }
        }

        /// <summary>
        /// Workflows are loaded with their rules and each rule's actions, so the converted
        /// workflows carry their complete rule tree.
        /// </summary>
        internal static void ConvertWorkflows(ApplicationMetadata metaData, List<Guid> recordIDs)
        {
            if (recordIDs.Count > 0)
            {
                EntityCollection<WorkFlowEntity> workflows = new EntityCollection<WorkFlowEntity>();
                RelationPredicateBucket filter = new RelationPredicateBucket(WorkFlowFields.ID == recordIDs);
                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.WorkFlowEntity);
                prefetch.Add(WorkFlowEntity.PrefetchPathRule).SubPath.Add(RuleEntity.PrefetchPathAction);

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(workflows, filter, 0, null, prefetch);
                    if (workflows.Count > 0)
                    {
                        ConvertClientCollectionToPlatform(workflows, metaData.Workflows, true);
                    }
                }
            }
        }

        internal static void ConvertPageLayout(ApplicationMetadata metaData, PackageInfo packageInfo, List<Guid> allowedObjectIDs)
        {
            // A package without forms ends here, before any prefetch is built or the database is
            // queried.
            if (packageInfo.Forms.Count == 0) return;

                EntityCollection<FormEntity> forms = new EntityCollection<FormEntity>();
                RelationPredicateBucket filter = new RelationPredicateBucket(FormFields.ID == PackageInfo.GetRecordIDs(packageInfo.Forms));
                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FormEntity);

                // only fetch formbuttons that still exists in the destination Configuration (PackageInfo may have been modified by user)
                if ( packageInfo.Buttons.Count > 0 )
                {
                    // When the package has no buttons, this path is never added, and the forms are
                    // converted without any form-button children.
                    PredicateExpression pe = new PredicateExpression(FormButtonFields.ButtonId == PackageInfo.GetRecordIDs(packageInfo.Buttons));
                    prefetch.Add(FormEntity.PrefetchPathFormButton, 0, pe);
                }

                // Object tabs, and their tab fields, are loaded only when the tab's related object
                // is in allowedObjectIDs.
                PredicateExpression expressionAllowedObjects = new PredicateExpression(FormObjectTabFields.RelatedObject_ID == allowedObjectIDs);
                prefetch.Add(FormEntity.PrefetchPathFormObjectTab, 0, expressionAllowedObjects).SubPath.Add(FormObjectTabEntity.PrefetchPathFormTabField);

                // The section element is kept in a variable so that the section-field and
                // section-chart subpaths can be attached to it below. Sections themselves are
                // loaded unfiltered.
                IPrefetchPathElement2 section = prefetch.Add(FormEntity.PrefetchPathSection);

                RelationPredicateBucket predicatesSectionField = new RelationPredicateBucket();
                predicatesSectionField.PredicateExpression.Add(FieldFields.RelationObjectID == allowedObjectIDs);
                // The OR makes the condition "in allowedObjectIDs or null", so fields not tied to
                // any object are still kept on their sections.
                predicatesSectionField.PredicateExpression.AddWithOr(FieldFields.RelationObjectID == DBNull.Value);
                // The predicate tests columns of the Field table, so this relation joins each
                // section field to its field for the filter to apply.
                predicatesSectionField.Relations.Add(SectionFieldEntity.Relations.FieldEntityUsingFieldID);

                section.SubPath.Add(SectionEntity.PrefetchPathSectionField, 0, predicatesSectionField.PredicateExpression, predicatesSectionField.Relations);

                // Section charts are loaded only when the package has reports, and then only
                // charts whose ReportId is among those reports. The join to Chart lets the
                // predicate reach ReportId.
                if (packageInfo.Reports.Count > 0)
                {
                    RelationPredicateBucket predicatesSectionChart = new RelationPredicateBucket(ChartFields.ReportId == PackageInfo.GetRecordIDs(packageInfo.Reports));
                    predicatesSectionChart.Relations.Add(SectionChartEntity.Relations.ChartEntityUsingChartId);

                    section.SubPath.Add(SectionEntity.PrefetchPathSectionChart, 0, predicatesSectionChart.PredicateExpression, predicatesSectionChart.Relations);
                }

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(forms, filter, 0, null, prefetch);
                    if (forms.Count > 0)
                    {
                        // add page layout forms to metadata
                        ConvertClientCollectionToPlatform(forms, metaData.Forms, true);

                    }
                }
        }

        /// <summary>
        /// Filter IDs are gathered from three sources: the rules and actions of the package's
        /// workflows, the selected reports and the selected views. The matching filters are then
        /// fetched once and converted.
        /// </summary>
        internal static void ConvertFilterAndViews(ApplicationMetadata metaData, PackageInfo packageInfo)
        {
            List<Guid> filterIDs = new List<Guid>();

            //
            //select all the filters assigned to WorkFlow rules
            //
            EntityView2<WorkFlowEntity> wfView = new EntityView2<WorkFlowEntity>(OrganizationData.Current.WorkFlows);
            wfView.Filter = (WorkFlowFields.ID == PackageInfo.GetRecordIDs(packageInfo.Workflows));

            foreach (WorkFlowEntity wf in wfView)
            {
                foreach (RuleEntity rl in wf.Rule)
                {
                    // A rule and each of its actions can carry its own filter, so both levels are
                    // checked and null IDs are skipped.
                    if (rl.FilterId != null)
                    {
                        filterIDs.Add(rl.FilterId.Value);
                    }

                    foreach (ActionEntity ac in rl.Action)
                    {
                        if (ac.FilterId != null)
                        {
                            filterIDs.Add(ac.FilterId.Value);
                        }
                    }
                }
            }
            wfView.Dispose();

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                ExcludeIncludeFieldsList fields = new ExcludeIncludeFieldsList(false);
                RelationPredicateBucket filter = null;

                //
                // get the filters assigned to selected reports
                //
                if (packageInfo.Reports.Count > 0)
                {
                    fields.Add(ReportFields.FilterID);

                    EntityCollection<ReportEntity> reports = new EntityCollection<ReportEntity>();
                    filter = new RelationPredicateBucket(ReportFields.ID == PackageInfo.GetRecordIDs(packageInfo.Reports));
                    // Reports are fetched without prefetch. Only their FilterID is read
                    // afterwards.
                    adapter.FetchEntityCollection(reports, filter);

                    foreach (ReportEntity report in reports)
                    {
                        // FilterID is added without a null check, unlike the nullable rule and
                        // action IDs above.
                        filterIDs.Add(report.FilterID);
                    }
                }

                if (packageInfo.Views.Count > 0)
                {
                    //
                    // get the filter assigned to selected views
                    //
                    fields.Clear();
                    fields.Add(ViewFields.FilterID);
                    EntityCollection<ViewEntity> views = new EntityCollection<ViewEntity>();
                    filter = new RelationPredicateBucket(ViewFields.ID == PackageInfo.GetRecordIDs(packageInfo.Views));
                    // The same adapter and filter variable are reused for the view lookup. The
                    // bucket is replaced, not extended, so the report predicate does not carry
                    // over.
                    adapter.FetchEntityCollection(views, filter);

                    foreach (ViewEntity view in views)
                    {
                        filterIDs.Add(view.FilterID);
                    }
                }

                // With no filter references from any source, nothing is fetched and
                // metaData.Filters is left as it was.
                if (filterIDs.Count > 0)
                {
                    //
                    //fetch the filters
                    //
                    EntityCollection<FilterEntity> filters = new EntityCollection<FilterEntity>();
                    filter = new RelationPredicateBucket(FilterFields.ID == filterIDs);
                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FilterEntity);
                    prefetch.Add(FilterEntity.PrefetchPathFilterField);
                    // Besides each filter's own fields, the views that reference each filter are
                    // loaded as its children, together with their view fields.
                    prefetch.Add(FilterEntity.PrefetchPathView).SubPath.Add(ViewEntity.PrefetchPathViewField);

                    adapter.FetchEntityCollection(filters, filter, 0, null, prefetch);
                    if (filters.Count > 0)
                    {
                        ConvertClientCollectionToPlatform(filters, metaData.Filters, true);
                    }
                }
            }

        }
        #endregion
    }
}
