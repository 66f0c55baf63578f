/*
 * Merges and prepares form layouts and templates using the client data model and platform
 * metadata. AddCustomFieldsToForm compares an original form with its client layout and copies
 * section fields and charts the layout lacks into a new two-column "Custom Fields" section, while
 * placing certain system header fields under the SubTotal field. FetchClientPageLayouts loads the
 * forms named by the metadata's client IDs, with their sections, fields, charts, lookups, tabs and
 * buttons in row and column order. AddLocationFieldToPageLayout gives each metadata form a
 * location field if it has none, and SaveTemplates passes the metadata templates to
 * ProcessCollection inside one transaction scope.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        /// <summary>
        /// Mutates updatedPage only: it may add rows to the section holding SubTotal and append one
        /// new section, while originalPage is only read and its entities are shallow-cloned before
        /// reuse.
        /// </summary>
        private static void AddCustomFieldsToForm(FormEntity originalPage, FormEntity updatedPage)
        {
            // Lookups below use the FieldID string, with the RelatedFieldId value appended for
            // related fields, or the ChartId string, so only elements absent from the client
            // layout are carried over.
            HashSet<string> clientFormElements = GetClientFormElements(updatedPage);

            var customFieldSection = new SectionEntity();
            customFieldSection.Name = "Custom Fields";
            customFieldSection.NumColumns = 2;
            customFieldSection.DisplayNameOnDetail = true;
            customFieldSection.DisplayNameOnEdit = true;
            // Takes the next order after the existing sections, e.g. 3 sections give DisplayOrder
            // 3.
            customFieldSection.DisplayOrder = updatedPage.Section.Count;
            customFieldSection.Expandable = true;

            var objectEntity = OrganizationData.FindObjectEntity(originalPage.Object_ID);

            // Keys run -1, -2, -3 in discovery order, so the ascending SortedList yields the
            // last-found header field first; see the insertion below for why that restores the
            // original order.
            int customHeaderFieldRowNumber = -1;
            List<SectionFieldEntity> customFields = new List<SectionFieldEntity>();
            SortedList<int, SectionFieldEntity> customHeaderFields = new SortedList<int, SectionFieldEntity>();
            foreach (SectionEntity originalSection in originalPage.Section)
            {
                foreach (SectionFieldEntity sectionField in originalSection.SectionField)
                {
                    var fieldEntity = objectEntity.MyFields.FirstOrDefault(f => f.ID == sectionField.FieldID);

                    // A field not found on the object goes to the else branch like a custom field,
                    // while system fields of any type other than 41 are dropped.
                    if (fieldEntity != null && fieldEntity.IsSystemField)
                    {
                        if (fieldEntity.FieldTypeID == 41)
                        {
                            if (!clientFormElements.Contains(sectionField.FieldID.ToString()))
                            {
                                customHeaderFields.Add(customHeaderFieldRowNumber--, sectionField);
                            }
                        }
                    }
                    else
                    {
                        // The related field ID is appended with no separator, so a related field
                        // matches only its combined key, never its plain FieldID.
                        string id = sectionField.FieldID.ToString();
                        if (sectionField.RelatedFieldId != null)
                        {
                            id += sectionField.RelatedFieldId.Value;
                        }
                        if (!clientFormElements.Contains(id))
                        {
                            customFields.Add(sectionField);
                        }
                    }
                }
            }


            // Sorting reads t.Field, so each section field needs its Field loaded, as the prefetch
            // in FetchClientPageLayouts provides, or this throws.
            customFields = customFields.OrderBy(t => t.Field.DisplayName).
                ToList();

            if (customHeaderFields.Count > 0)
            {
                var subtotalField = objectEntity.MyFields.FirstOrDefault(f => f.CodeName == "SubTotal");
                if (subtotalField != null)
                {
                    SectionEntity priceMatchSection = null;
                    SectionFieldEntity priceMatchField = null;
                    foreach (SectionEntity updatedSection in updatedPage.Section)
                    {
                        // FindMatches returns indexes; only a section with exactly one SubTotal
                        // entry is used, and without such a section the header fields are not
                        // placed anywhere.
                        var matchFields = updatedSection.SectionField.FindMatches(SectionFieldFields.FieldID == subtotalField.ID);
                        if (matchFields.Count == 1)
                        {
                            priceMatchSection = updatedSection;
                            priceMatchField = updatedSection.SectionField[matchFields[0]];
                            break;
                        }
                    }

                    if (priceMatchSection != null)
                    {
                        foreach (var field in customHeaderFields.Values)
                        {
                            SectionFieldEntity newItem = (SectionFieldEntity) DataClone.CloneEntityShallow(field);

                            // Each field goes directly below SubTotal after pushing that column's
                            // rows down by one. Trace with A found first and B second: B is
                            // inserted at row r+1, then A at r+1 shifts B to r+2, leaving A, B in
                            // discovery order.
                            newItem.RowNumber = priceMatchField.RowNumber + 1;
                            newItem.ColumnNumber = priceMatchField.ColumnNumber;
                            foreach (var item in priceMatchSection.SectionField)
                            {
                                if (item.RowNumber >= newItem.RowNumber &&
                                    item.ColumnNumber == newItem.ColumnNumber)
                                {
                                    item.RowNumber = item.RowNumber + 1;
                                }
                            }

                            priceMatchSection.SectionField.Add(newItem);
                        }
                    }
                }
            }


            // Fields fill the section row-major: with 2 columns, items 0, 1, 2 land at (0,0),
            // (0,1), (1,0).
            int rowNumber = 0;
            {
                int colNumber = 0;
                foreach (SectionFieldEntity field in customFields)
                {
                    SectionFieldEntity newItem = (SectionFieldEntity) DataClone.CloneEntityShallow(field);

                    newItem.RowNumber = rowNumber;
                    newItem.ColumnNumber = colNumber;

                    colNumber++;
                    if (colNumber >= customFieldSection.NumColumns)
                    {
                        colNumber = 0;
                        rowNumber++;
                    }

                    customFieldSection.SectionField.Add(newItem);
                }

                // With an odd number of fields the last row is half full, so charts start on a
                // fresh row; the literal 1 matches the two-column layout.
                if (colNumber == 1)
                {
                    rowNumber++;
                    colNumber = 0;
                }

                {
                    foreach (SectionEntity originalSection in originalPage.Section)
                    {
                        foreach (SectionChartEntity sectionChart in originalSection.SectionChart)
                        {
                            string id = sectionChart.ChartId.ToString();
                            if (!clientFormElements.Contains(id))
                            {
                                SectionChartEntity newItem = (SectionChartEntity) DataClone.CloneEntityShallow(sectionChart);

                                newItem.RowNumber = rowNumber;
                                newItem.ColumnNumber = colNumber;

                                colNumber++;
                                if (colNumber >= customFieldSection.NumColumns)
                                {
                                    colNumber = 0;
                                    rowNumber++;
                                }

                                customFieldSection.SectionChart.Add(newItem);
                            }
                        }
                    }
                }


                // The loops advance rowNumber after filling a row, so an ending column of 0 means
                // one row too many. Trace: 3 fields end at row 2, column 0, giving NumRows 2; with
                // no fields or charts, rowNumber becomes -1 and NumRows 0.
                if (colNumber == 0)
                {
                    rowNumber--;
                }

                customFieldSection.NumRows = rowNumber + 1;


                // An empty custom section is discarded rather than added.
                if (customFieldSection.SectionField.Count > 0 ||
                    customFieldSection.SectionChart.Count > 0)
                {
                    updatedPage.Section.Add(customFieldSection);
                }
            }
        }

        /// <summary>
        /// Returns forms whose ID is any metadata form's ClientID, with the child collections the
        /// merging code reads already sorted by the database.
        /// </summary>
        private static EntityCollection<FormEntity> FetchClientPageLayouts(SyteVio.G4Platform.DAL.ApplicationMetadata metadata)
        {
            List<Guid> pageLayoutIds = new List<Guid>();

            foreach (var formExtra in metadata.Forms)
            {
                // Reading Value throws InvalidOperationException for a form whose ClientID is
                // null.
                pageLayoutIds.Add(formExtra.ClientID.Value);
            }


            EntityCollection<FormEntity> pageLayouts = new EntityCollection<FormEntity>();

            RelationPredicateBucket filter = new RelationPredicateBucket();

            // Comparing a field with a list builds an IN predicate over all collected IDs.
            filter.PredicateExpression.Add(FormFields.ID == pageLayoutIds);

            IPrefetchPath2 prefetchPath = new PrefetchPath2((int) EntityType.FormEntity);

            // Section fields are ordered by row and then column, matching the row-major layout
            // that AddCustomFieldsToForm writes.
            SortExpression sectionFieldSort = new SortExpression(SectionFieldFields.RowNumber | SortOperator.Ascending);
            sectionFieldSort.Add(SectionFieldFields.ColumnNumber | SortOperator.Ascending);

            SortExpression tabSort = new SortExpression(FormObjectTabFields.SortOrder | SortOperator.Ascending);

            SortExpression tabFieldSort = new SortExpression(FormTabFieldFields.FieldOrder | SortOperator.Ascending);
            tabFieldSort.Add(FormTabFieldFields.SortOrder | SortOperator.Ascending);

            IPrefetchPathElement2 formSectionPath =
                prefetchPath.Add(FormEntity.PrefetchPathSection);

            var sfPath = formSectionPath.SubPath.Add(SectionEntity.PrefetchPathSectionField, 0, null, null, sectionFieldSort);
            // Loading each section field's Field is what lets AddCustomFieldsToForm sort by
            // Field.DisplayName.
            sfPath.SubPath.Add(SectionFieldEntity.PrefetchPathField);


            SortExpression sectionChartSort = new SortExpression(SectionChartFields.RowNumber | SortOperator.Ascending);
            sectionChartSort.Add(SectionChartFields.ColumnNumber | SortOperator.Ascending);
            formSectionPath.SubPath.Add(SectionEntity.PrefetchPathSectionChart, 0, null, null, sectionChartSort);

            SortExpression sectionLookupSort = new SortExpression(SectionLookupFields.RowNumber | SortOperator.Ascending);
            sectionLookupSort.Add(SectionLookupFields.ColumnNumber | SortOperator.Ascending);
            formSectionPath.SubPath.Add(SectionEntity.PrefetchPathSectionLookup, 0, null, null, sectionLookupSort);

            var tabPath = prefetchPath.Add(FormEntity.PrefetchPathFormObjectTab, 0, null, null, tabSort);
            // Tab fields are ordered by FieldOrder first and SortOrder only to break ties.
            tabPath.SubPath.Add(FormObjectTabEntity.PrefetchPathFormTabField, 0, null, null, tabFieldSort);

            SortExpression buttonSort = new SortExpression(FormButtonFields.ColumnNumber | SortOperator.Ascending);
            prefetchPath.Add(FormEntity.PrefetchPathFormButton, 0, null, null, buttonSort);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // All entities and prefetched children come back through a single adapter call,
                // and the adapter is disposed before the collection is returned.
                adapter.FetchEntityCollection(pageLayouts, filter, 0, null, prefetchPath);
            }

            return pageLayouts;
        }



        /// <summary>
        /// Adds one required location field to each metadata form that has none, drawing candidates
        /// from fields whose FieldTypeID is 21.
        /// </summary>
        static void AddLocationFieldToPageLayout(SyteVio.G4Platform.DAL.ApplicationMetadata metadata)
        {
            EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
            RelationPredicateBucket filter = new RelationPredicateBucket(FieldFields.FieldTypeID == 21);
            // The include list limits the fetched columns, since only ID and Object_ID are used
            // below.
            ExcludeIncludeFieldsList fieldsToReturn = new ExcludeIncludeFieldsList(false);
            fieldsToReturn.Add(FieldFields.Object_ID);
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(fields, fieldsToReturn, filter);
            }

            Dictionary<Guid, FieldEntity> locationFields = new Dictionary<Guid, FieldEntity>();
            foreach (var item in fields)
            {
                locationFields.Add(item.ID, item);
            }


            foreach (var form in metadata.Forms)
            {
                // Sorting first makes Section[0] below the section with the lowest DisplayOrder
                // value.
                form.Section.Sort((int) SyteVio.G4Platform.DAL.SectionFieldIndex.DisplayOrder, System.ComponentModel.ListSortDirection.Ascending);

                bool isFormFieldExists = false;
                foreach (var section in form.Section)
                {
                    foreach (var sectionField in section.SectionField)
                    {
                        // Platform IDs are converted before comparison with the client IDs held in
                        // locationFields.
                        Guid fieldId = ConvertPlatformId(sectionField.FieldID);
                        if (locationFields.ContainsKey(fieldId))
                        {
                            isFormFieldExists = true;
                            break;
                        }
                    }
                    if (isFormFieldExists)
                    {
                        break;
                    }
                }


                if (!isFormFieldExists)
                {
                    // Expects the form to have at least one section; an empty list would fail this
                    // index.
                    SyteVio.G4Platform.DAL.EntityClasses.SectionEntity section = form.Section[0];

                    SyteVio.G4Platform.DAL.EntityClasses.SectionFieldEntity newSectionField = new SyteVio.G4Platform.DAL.EntityClasses.SectionFieldEntity();

                    newSectionField.ID = Guid.NewGuid();
                    newSectionField.ClientID = Guid.NewGuid();

                    Guid objectId = ConvertPlatformId(form.Object_ID);

                    // A field is added only when the form's object has exactly one location field;
                    // with none or several the new entity is dropped.
                    var result = fields.FindMatches(FieldFields.Object_ID == objectId);
                    if (result.Count == 1)
                    {
                        if (section.NumRows == null)
                        {
                            section.NumRows = 4;
                        }


                        newSectionField.FieldID = fields[result[0]].ID;
                        // Appends a row at the bottom: a null NumRows defaults to 4, is
                        // incremented to 5, and the field goes to row 5, column 0.
                        newSectionField.RowNumber = (++section.NumRows).Value;
                        newSectionField.ColumnNumber = 0;
                        newSectionField.IsRequired = true;
                        newSectionField.IsReadOnly = false;

                        section.SectionField.Add(newSectionField);
                    }
                }
            }

            // The fetched collection is disposed only after every form has used its matches.
            fields.Dispose();
        }








        /// <summary>
        /// Saves metadata templates through ProcessCollection, using the templates' client IDs as
        /// the database filter.
        /// </summary>
        private static void SaveTemplates(SyteVio.G4Platform.DAL.ApplicationMetadata metadata)
        {
            // Null and empty template lists both return without opening a transaction or adapter.
            if (metadata.Templates == null || metadata.Templates.Count == 0)
            {
                return;
            }

            List<Guid> templateIds = new List<Guid>();
            foreach (var item in metadata.Templates)
            {
                templateIds.Add(item.ClientID);
            }



            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.IsForServiceInstallation = true;



                    EntityCollection<TemplateEntity> templates = new EntityCollection<TemplateEntity>();
                    RelationPredicateBucket filter = new RelationPredicateBucket();
                    // The filter limits the database side to templates whose ID equals a metadata
                    // template's ClientID.
                    filter.PredicateExpression.Add(TemplateFields.ID == templateIds);


                    ProcessCollection(adapter, metadata.Templates, templates, filter, true);


                    // Complete is reached only when ProcessCollection returns without throwing.
                    scope.Complete();
                }
            }
        }

    }
}
