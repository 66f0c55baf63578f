/*
 * Saves and deletes a form's layout inside one transaction scope and one data adapter.
 * SaveFormLayout first has SavePageLayout save the form and its child rows, parent first, then
 * deletes the sections, tabs, fields, shapes and buttons the caller passed in as removed.
 * DeleteFormlayout saves the given profile forms, then deletes the form's buttons, its section
 * lookups and finally the form itself; GetFormButtons loads those buttons. Both public methods
 * track success in one flag and complete the scope only while it is still true, so any failed step
 * leaves the scope uncompleted.
 */
using System;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
    internal class FormLayoutDBService
    {
        /// <summary>
        /// Returns true only when the save and every requested delete succeed. Null or empty delete
        /// arguments are skipped.
        /// </summary>
        public static bool SaveFormLayout(FormEntity form, IEntityCollection2 delSections, IEntityCollection2[] delSectionShapes, IEntityCollection2 delFormObjectTabs, IEntityCollection2 delTabFields, IEntityCollection2 delFormButtons)
        {
            bool ret = false;

            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    ret = SavePageLayout(form, adapter);

                    // Shapes arrive as an array of collections, and only indexes 0 to 2 are
                    // deleted; further entries are not touched. All three groups are deleted
                    // before the sections.
                    if (delSectionShapes != null && delSectionShapes.Length > 0 && delSectionShapes[0].Count > 0)
                    {
                        // The && short-circuits, so after the first failure the remaining deletes
                        // are not run. A collection delete that counts zero rows also counts as
                        // failure.
                        ret = ret && adapter.DeleteEntityCollection(delSectionShapes[0]) > 0;
                    }

                    if (delSectionShapes != null && delSectionShapes.Length > 1 && delSectionShapes[1].Count > 0)
                    {
                        ret = ret && adapter.DeleteEntityCollection(delSectionShapes[1]) > 0;
                    }

                    if (delSectionShapes != null && delSectionShapes.Length > 2 && delSectionShapes[2].Count > 0)
                    {
                        ret = ret && adapter.DeleteEntityCollection(delSectionShapes[2]) > 0;
                    }

                    if (delSections != null && delSections.Count > 0)
                    {
                        // Sections are deleted one by one, and each delete must succeed.
                        foreach (SectionEntity sec in delSections)
                        {
                            ret = ret && adapter.DeleteEntity(sec);
                        }
                    }

                    // Tab fields are deleted before the tabs.
                    if (delTabFields != null && delTabFields.Count > 0)
                    {
                        ret = ret && adapter.DeleteEntityCollection(delTabFields) > 0;
                    }

                    if (delFormObjectTabs != null && delFormObjectTabs.Count > 0)
                    {
                        foreach (FormObjectTabEntity page in delFormObjectTabs)
                        {
                            ret = ret && adapter.DeleteEntity(page);
                        }
                    }

                    if (delFormButtons != null && delFormButtons.Count > 0)
                    {
                        ret = ret && adapter.DeleteEntityCollection(delFormButtons) > 0;
                    }
                }
                // The scope is completed after the adapter is disposed, and only on success.
                if (ret)
                    scope.Complete();
            }
            return ret;
        }

        /// <summary>
        /// Walks the form graph by hand, saving each entity with its own SaveEntity call. The order
        /// is the form, then for each section the section followed by its fields, charts and
        /// lookups, then for each tab the tab followed by its tab fields, then profile forms and
        /// buttons. Null child collections are skipped. It stops at the first failed save and
        /// returns false, leaving later entities unsaved, and the caller then does not complete the
        /// scope.
        /// </summary>
        private static bool SavePageLayout(FormEntity form, G4DataAdapter adapter)
        {
            bool ret = adapter.SaveEntity(form, true, false);
            if (!ret)
            {
                return false;
            }

            if (form.Section != null)
            {
                foreach (SectionEntity section in form.Section)
                {
                    ret = adapter.SaveEntity(section, true, false);
                    if (!ret)
                    {
                        return false;
                    }

                    if (section.SectionField != null)
                    {
                        foreach (SectionFieldEntity sectionField in section.SectionField)
                        {
                            ret = adapter.SaveEntity(sectionField, true, false);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                    }

                    if (section.SectionChart != null)
                    {
                        foreach (SectionChartEntity chart in section.SectionChart)
                        {
                            ret = adapter.SaveEntity(chart, true, false);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                    }

                    if (section.SectionLookup != null)
                    {
                        foreach (SectionLookupEntity lookup in section.SectionLookup)
                        {
                            ret = adapter.SaveEntity(lookup, true, false);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            if (form.FormObjectTab != null)
            {
                foreach (FormObjectTabEntity page in form.FormObjectTab)
                {
                    ret = adapter.SaveEntity(page, true, false);
                    if (!ret)
                    {
                        return false;
                    }

                    if (page.FormTabField != null)
                    {
                        foreach (FormTabFieldEntity formPageField in page.FormTabField)
                        {
                            ret = adapter.SaveEntity(formPageField, true, false);
                            if (!ret)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            if (form.ProfileForm != null)
            {
                foreach (ProfileFormEntity profileForm in form.ProfileForm)
                {
                    ret = adapter.SaveEntity(profileForm, true, false);
                    if (!ret)
                    {
                        return false;
                    }
                }
            }

            if (form.FormButton != null)
            {
                foreach (FormButtonEntity formButton in form.FormButton)
                {
                    ret = adapter.SaveEntity(formButton, true, false);
                    if (!ret)
                    {
                        return false;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Returns true when the profile forms save and the buttons and the form delete. Because
        /// ret starts true, null or empty profile forms do not count as failure.
        /// </summary>
        public static bool DeleteFormlayout(Guid objectId, Guid formId, EntityCollection<ProfileFormEntity> profileForms)
        {
            bool ret = true;
            using (MyTransactionScope scope = new MyTransactionScope())
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.OpenConnection();

                    if (profileForms != null && profileForms.Count > 0)
                    {
                        // A save that counts zero entities sets ret to false.
                        ret = adapter.SaveEntityCollection(profileForms) > 0;
                    }

                    // The form is built from its key only, which is enough for the filter and the
                    // delete below.
                    FormEntity formEntity = new FormEntity(formId);

                    EntityCollection<FormButtonEntity> formButtons = GetFormButtons(formId, adapter);
                    // With no buttons no delete is called and ret keeps its value.
                    if (formButtons.Count > 0)
                    {
                        ret = ret && adapter.DeleteEntityCollection(formButtons) > 0;
                    }

                    // Deletes every section lookup whose section has this form ID, directly in the
                    // database through the relation from section to lookup. Its count does not
                    // affect ret, so a form with no lookups still succeeds.
                    RelationPredicateBucket bucket = new RelationPredicateBucket();
                    bucket.Relations.Add(SectionEntity.Relations.SectionLookupEntityUsingSectionID);
                    bucket.PredicateExpression.Add(SectionFields.FormID == formEntity.ID);
                    adapter.DeleteEntitiesDirectly(typeof(SectionLookupEntity), bucket);

                    // The form is deleted last, after the rows filtered by its ID.
                    ret = ret && adapter.DeleteEntity(formEntity);
                }
            
                if (ret)
                    scope.Complete();
            }
            

            return ret;
        }

        /// <summary>
        /// Fetches every button whose FormId matches, through the given adapter; if there are none
        /// the collection comes back empty.
        /// </summary>
        private static EntityCollection<FormButtonEntity> GetFormButtons(Guid formId, G4DataAdapter adapter)
        {
            EntityCollection<FormButtonEntity> result = new EntityCollection<FormButtonEntity>();
            IPredicate predicate = FormButtonFields.FormId == formId;
            IRelationPredicateBucket bucket = new RelationPredicateBucket(predicate);

            adapter.FetchEntityCollection(result, bucket);

            return result;
        }
    }
}
