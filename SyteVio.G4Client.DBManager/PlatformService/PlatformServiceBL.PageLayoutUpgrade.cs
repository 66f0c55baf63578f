/*
 * Merges a platform form's page layout into its client copy. UpgradePageLayout pairs each platform
 * section with the client section whose ID equals its ClientID, creating the section if missing.
 * It adds any field, single-section multi lookup or chart the client form lacks, and moves an item
 * to a free overflow row when its slot is already used. It then renumbers sections and hands off
 * to UpgradeFormTabsAndButtons. ReplacePageLayout deletes a client layout's sections, children,
 * buttons and tabs in the database, rebuilds them from the platform form, and re-adds custom
 * fields from a clone taken beforehand.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using System;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        /// <summary>
        /// Mutates clientForm in place and records platform-to-client id pairs in the shared
        /// fieldConversion map. Platform ClientID values must be set, since .Value on a null
        /// Nullable throws.
        /// </summary>
        private static void UpgradePageLayout(
            SyteVio.G4Platform.DAL.EntityClasses.FormEntity platformForm,
            SyteVio.G4Client.DAL.EntityClasses.FormEntity clientForm,
            SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.MultiLookupEntity> platformMultiLookups)
        {
            // Built once before anything is added, so it holds only elements the client form had
            // before this call; items added below are not entered into it.
            var clientElements = GetClientFormElements(clientForm);
            fieldConversion[platformForm.ID] = platformForm.ClientID.Value;

            foreach (var section in platformForm.Section)
            {
                fieldConversion[section.ID] = section.ClientID.Value;
                bool sectionExists = false;
                SectionEntity sectionThatExists = null;

                foreach (var sr in clientForm.Section)
                {
                    if (sr.ID == section.ClientID.Value)
                    {
                        sectionExists = true;
                        sectionThatExists = sr;
                        break;
                    }
                }

                if (!sectionExists)
                {
                    // The new section goes in at its platform DisplayOrder, and saved sections at
                    // or after that order move down one. For example, inserting at 2 among orders
                    // 0,1,2,3 gives 0,1,3,4 plus the new 2. Sections created earlier in this loop
                    // are IsNew and are not shifted.
                    sectionThatExists = (SectionEntity)ConvertPlatformEntityToClient(section, false);
                    foreach (SyteVio.G4Client.DAL.EntityClasses.SectionEntity item in clientForm.Section)
                    {
                        if (!item.IsNew && item.DisplayOrder >= sectionThatExists.DisplayOrder)
                            item.DisplayOrder += 1;
                    }
                    clientForm.Section.Add(sectionThatExists);
                }

                // Overflow slots start on the row after the highest used row, at column 0. If the
                // highest row is 4, relocated items go to row 5; an empty section yields 0, so
                // they start at row 1.
                int maxRowNumber = FindMaxRowNumber(sectionThatExists);
                int rowNumber = maxRowNumber + 1;
                int columnNumber = 0;

                foreach (var scr in section.SectionField)
                {
                    var clientId = ConvertPlatformId(scr.FieldID);
                    // Same key shape as GetClientFormElements: the client field id text, with the
                    // related field id text appended and no separator.
                    var scrIndex = clientId.ToString();
                    if (scr.RelatedFieldId != null)
                    {
                        scrIndex += ConvertPlatformId(scr.RelatedFieldId.Value);
                    }
                    if (!clientElements.Contains(scrIndex))
                    {
                        var cScr = (SectionFieldEntity)ConvertPlatformEntityToClient(scr, false);
                        cScr.ID = Guid.NewGuid();

                        // Only saved sections are checked for collisions; items in a newly created
                        // section keep their platform positions. A relocated item takes the next
                        // overflow slot and wraps to a new row at NumColumns. With 2 columns from
                        // row 5 the slots are (5,0), (5,1), (6,0).
                        if (!sectionThatExists.IsNew && IsPositionTaken(sectionThatExists, cScr.RowNumber, cScr.ColumnNumber))
                        {
                            cScr.RowNumber = rowNumber;
                            cScr.ColumnNumber = columnNumber;
                            columnNumber++;
                            if (columnNumber >= sectionThatExists.NumColumns)
                            {
                                rowNumber++;
                                columnNumber = 0;
                            }
                        }

                        sectionThatExists.SectionField.Add(cScr);
                    }
                }

                if (platformMultiLookups != null)
                {
                    foreach (var ml in platformMultiLookups)
                    {
                        // Only lookups linked to exactly one section, and that section being this
                        // platform section, are placed here.
                        if (ml.SectionLookup.Count == 1 && ml.SectionLookup[0].SectionID == section.ID)
                        {
                            // Compared against the MultiLookupID strings that
                            // GetClientFormElements collected for client lookups.
                            var mlIndex = ml.ClientID.ToString();
                            if (!clientElements.Contains(mlIndex))
                            {
                                // add multi lookup to the target section
                                var cMl = (SectionLookupEntity)ConvertPlatformEntityToClient(ml.SectionLookup[0], false);
                                cMl.ID = Guid.NewGuid();
                                if (!sectionThatExists.IsNew && IsPositionTaken(sectionThatExists, cMl.RowNumber, cMl.ColumnNumber))
                                {
                                    cMl.RowNumber = rowNumber;
                                    cMl.ColumnNumber = columnNumber;
                                    columnNumber++;
                                    if (columnNumber >= sectionThatExists.NumColumns)
                                    {
                                        rowNumber++;
                                        columnNumber = 0;
                                    }
                                }

                                sectionThatExists.SectionLookup.Add(cMl);
                            }
                        }
                    }
                }

                foreach (var sc in section.SectionChart)
                {
                    var clientId = ConvertPlatformId(sc.ChartId);
                    var clientIndex = clientId.ToString();
                    if (!clientElements.Contains(clientIndex))
                    {
                        // The client set holds both ChartId and ID of each existing chart, so a
                        // chart is skipped when either its converted chart id or its ClientID is
                        // already there.
                        if (!clientElements.Contains(sc.ClientID.ToString()))
                        {
                            var cSc = (SectionChartEntity)ConvertPlatformEntityToClient(sc, false);
                            cSc.ID = Guid.NewGuid();
                            if (!sectionThatExists.IsNew && IsPositionTaken(sectionThatExists, cSc.RowNumber, cSc.ColumnNumber))
                            {
                                cSc.RowNumber = rowNumber;
                                cSc.ColumnNumber = columnNumber;
                                columnNumber++;
                                if (columnNumber >= sectionThatExists.NumColumns)
                                {
                                    rowNumber++;
                                    columnNumber = 0;
                                }
                            }

                            sectionThatExists.SectionChart.Add(cSc);
                        }
                    }
                }

                // If the last overflow row received nothing (column back at 0), step back so
                // rowNumber is the last used row. Example: highest row 4, then three items in 2
                // columns end at rowNumber 6, column 1, so NumRows becomes 7. With nothing
                // relocated, rowNumber drops back to 4 and NumRows is 5.
                if (columnNumber == 0)
                    rowNumber--;
                // NumRows is recomputed for every saved section, even when nothing was added to
                // it.
                if (!sectionThatExists.IsNew)
                    sectionThatExists.NumRows = rowNumber + 1;

                // A new section that received no field, chart or lookup is dropped instead of
                // being saved empty; existing sections are kept even when nothing was added.
                if (sectionThatExists.IsNew && sectionThatExists.SectionField.Count + sectionThatExists.SectionChart.Count + sectionThatExists.SectionLookup.Count == 0)
                {
                    clientForm.Section.Remove(sectionThatExists);
                }
            }

            // Sorting by DisplayOrder and then renumbering 0..n-1 closes gaps left by removed
            // sections and by the shifts made above.
            clientForm.Section.Sort((int)SectionFieldIndex.DisplayOrder, ListSortDirection.Ascending);
            for (int i = 0; i < clientForm.Section.Count; i++)
            {
                clientForm.Section[i].DisplayOrder = i;
            }
            // Runs after the sections are settled and works only on clientForm's tab and button
            // collections.
            UpgradeFormTabsAndButtons(clientForm, platformForm);

            // The client name is overwritten only when the platform renamed the form since its
            // previous version. Otherwise a name changed on the client side is kept.
            if (platformForm.PreviousVersion != null && platformForm.PreviousVersion is SyteVio.G4Platform.DAL.EntityClasses.FormEntity)
            {
                var pr = platformForm.PreviousVersion as SyteVio.G4Platform.DAL.EntityClasses.FormEntity;
                if (pr.Name != platformForm.Name)
                {
                    clientForm.Name = platformForm.Name;
                }
            }
        }

        /// <summary>
        /// Returns string keys for everything already laid out on the client form. Fields use field
        /// id plus related field id, charts add both their ChartId and their own ID, and lookups
        /// use MultiLookupID. Callers test membership with keys built the same way.
        /// </summary>
        private static System.Collections.Generic.HashSet<string> GetClientFormElements(SyteVio.G4Client.DAL.EntityClasses.FormEntity clientForm)
        {
            var indexList = new System.Collections.Generic.HashSet<string>();

            foreach (SyteVio.G4Client.DAL.EntityClasses.SectionEntity section in clientForm.Section)
            {
                foreach (SyteVio.G4Client.DAL.EntityClasses.SectionFieldEntity fld in section.SectionField)
                {
                    string key = fld.FieldID.ToString();
                    if (fld.RelatedFieldId != null)
                        key += fld.RelatedFieldId.ToString();
                    indexList.Add(key);
                }
                foreach (SyteVio.G4Client.DAL.EntityClasses.SectionChartEntity chart in section.SectionChart)
                {
                    indexList.Add(chart.ChartId.ToString());
                    indexList.Add(chart.ID.ToString());
                }
                foreach (SyteVio.G4Client.DAL.EntityClasses.SectionLookupEntity ml in section.SectionLookup)
                {
                    indexList.Add(ml.MultiLookupID.ToString());
                }
            }

            return indexList;
        }

        /// <summary>
        /// Appends platform tabs and buttons that the client form lacks and leaves existing ones
        /// untouched. Tabs are keyed by converted related object id plus related field id, and
        /// buttons by converted ButtonId only.
        /// </summary>
        private static void UpgradeFormTabsAndButtons(SyteVio.G4Client.DAL.EntityClasses.FormEntity clientForm, SyteVio.G4Platform.DAL.EntityClasses.FormEntity platformForm)
        {
            var indexList = new System.Collections.Generic.HashSet<string>();
            foreach (SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity fot in clientForm.FormObjectTab)
            {
                var key = fot.RelatedObject_ID.ToString();
                if (fot.RelatedFieldId != null)
                    key += fot.RelatedFieldId.ToString();
                indexList.Add(key);
            }

            foreach (SyteVio.G4Platform.DAL.EntityClasses.FormObjectTabEntity fot in platformForm.FormObjectTab)
            {
                var clientId = ConvertPlatformId(fot.RelatedObject_ID);
                var key = clientId.ToString();
                if (fot.RelatedFieldId != null)
                    key += ConvertPlatformId(fot.RelatedFieldId.Value).ToString();

                if (!indexList.Contains(key))
                {
                    var cot = (SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity)ConvertPlatformEntityToClient(fot, true);
                    // SortOrder equals the count before the add, which places each new tab after
                    // all current ones.
                    cot.SortOrder = clientForm.FormObjectTab.Count;
                    clientForm.FormObjectTab.Add(cot);
                }
            }

            var existingButtons = new HashSet<Guid>();
            foreach (var cButton in clientForm.FormButton)
            {
                existingButtons.Add(cButton.ButtonId);
            }
            foreach (var button in platformForm.FormButton)
            {
                var buttonId = ConvertPlatformId(button.ButtonId);
                if (!existingButtons.Contains(buttonId))
                {
                    var cButton = (SyteVio.G4Client.DAL.EntityClasses.FormButtonEntity)ConvertPlatformEntityToClient(button, false);
                    // A new button's ColumnNumber is the count before the add, so new buttons are
                    // appended to the right in platform order.
                    cButton.ColumnNumber = clientForm.FormButton.Count;
                    clientForm.FormButton.Add(cButton);
                }
            }
        }

        /// <summary>
        /// Searches the section's in-memory field, chart and lookup collections for the exact (row,
        /// column) pair, stopping at the first collection with a match. Unsaved items added during
        /// the upgrade count too.
        /// </summary>
        private static bool IsPositionTaken(SyteVio.G4Client.DAL.EntityClasses.SectionEntity section, int row, int column)
        {
            bool isTaken = false;

            isTaken = section.SectionField.FindMatches(SectionFieldFields.RowNumber == row & SectionFieldFields.ColumnNumber == column).Count > 0;
            if (isTaken)
                return true;

            isTaken = section.SectionChart.FindMatches(SectionChartFields.RowNumber == row & SectionChartFields.ColumnNumber == column).Count > 0;
            if (isTaken)
                return true;

            isTaken = section.SectionLookup.FindMatches(SectionLookupFields.RowNumber == row & SectionLookupFields.ColumnNumber == column).Count > 0;

            return isTaken;
        }

        /// <summary>
        /// Returns the largest RowNumber among fields, charts and lookups, or 0 when the section
        /// has none; rows below 0 never raise the result.
        /// </summary>
        private static int FindMaxRowNumber(SyteVio.G4Client.DAL.EntityClasses.SectionEntity section)
        {
            int maxRowNumber = 0;

            foreach (SyteVio.G4Client.DAL.EntityClasses.SectionFieldEntity field in section.SectionField)
            {
                if (field.RowNumber > maxRowNumber)
                    maxRowNumber = field.RowNumber;
            }

            foreach (SyteVio.G4Client.DAL.EntityClasses.SectionChartEntity chart in section.SectionChart)
            {
                if (chart.RowNumber > maxRowNumber)
                    maxRowNumber = chart.RowNumber;
            }

            foreach (SyteVio.G4Client.DAL.EntityClasses.SectionLookupEntity ml in section.SectionLookup)
            {
                if (ml.RowNumber > maxRowNumber)
                    maxRowNumber = ml.RowNumber;
            }

            return maxRowNumber;
        }

        /// <summary>
        /// Rebuilds a client page layout from the platform layout instead of merging into it.
        /// Custom fields from the old layout are carried over afterwards.
        /// </summary>
        private static void ReplacePageLayout(G4DataAdapter adapter, SyteVio.G4Client.DAL.EntityClasses.FormEntity pageLayout, SyteVio.G4Platform.DAL.EntityClasses.FormEntity platformPageLayout)
        {
            var sectionIdList = new List<Guid>();
            foreach (SyteVio.G4Client.DAL.EntityClasses.SectionEntity section in pageLayout.Section)
            {
                sectionIdList.Add(section.ID);
            }
            // Child rows are deleted before the sections themselves, so no field, chart or lookup
            // row still references a section when sections are removed.
            var bucket = new RelationPredicateBucket(SectionFieldFields.SectionID == sectionIdList);
            adapter.DeleteEntitiesDirectly(typeof(SyteVio.G4Client.DAL.EntityClasses.SectionFieldEntity), bucket);

            bucket = new RelationPredicateBucket(SectionChartFields.SectionId == sectionIdList);
            adapter.DeleteEntitiesDirectly(typeof(SyteVio.G4Client.DAL.EntityClasses.SectionChartEntity), bucket);

            bucket = new RelationPredicateBucket(SectionLookupFields.SectionID == sectionIdList);
            adapter.DeleteEntitiesDirectly(typeof(SyteVio.G4Client.DAL.EntityClasses.SectionLookupEntity), bucket);

            bucket = new RelationPredicateBucket(SectionFields.ID == sectionIdList);
            adapter.DeleteEntitiesDirectly(typeof(SyteVio.G4Client.DAL.EntityClasses.SectionEntity), bucket);

            // Buttons and object tabs are deleted by form ID, not by section, because they belong
            // to the form.
            bucket = new RelationPredicateBucket(FormButtonFields.FormId == pageLayout.ID);
            adapter.DeleteEntitiesDirectly(typeof(SyteVio.G4Client.DAL.EntityClasses.FormButtonEntity), bucket);

            bucket = new RelationPredicateBucket(FormObjectTabFields.FormID == pageLayout.ID);
            adapter.DeleteEntitiesDirectly(typeof(SyteVio.G4Client.DAL.EntityClasses.FormObjectTabEntity), bucket);

            // The clone is taken before the collections are cleared, so it keeps the old layout
            // that AddCustomFieldsToForm reads.
            var cloneOfPl = (SyteVio.G4Client.DAL.EntityClasses.FormEntity)SyteVio.G4Client.DAL.HelperClasses.DataClone.CloneEntity(pageLayout);
            // The in-memory collections are emptied to match the deleted database rows, so the
            // rebuild starts from an empty layout.
            pageLayout.Section.Clear();
            pageLayout.FormButton.Clear();
            pageLayout.FormObjectTab.Clear();
            pageLayout.FormObjectTab_.Clear();
            UpgradeClientEntity(pageLayout, platformPageLayout, true, adapter);
            AddCustomFieldsToForm(cloneOfPl, pageLayout);
        }
    }
}
