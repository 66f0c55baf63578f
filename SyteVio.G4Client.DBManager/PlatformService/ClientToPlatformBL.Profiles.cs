/*
 * Trims the profiles listed in a package down to what the client actually selected, then hands
 * them to the platform conversion. The package's profile IDs drive one prefetching fetch, which
 * loads each profile together with its permission, application, form, filter, view, template,
 * field and report-folder link rows. Each link collection is then pruned against the IDs found in
 * the application metadata. A link whose target is absent is removed, and for applications,
 * folders, templates and fields an empty target set clears the collection outright. The pruned
 * collection is converted into metaData.Profiles after all of these steps.
 */
namespace SyteVio.G4Client.DBManager.PlatformService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using G4Client.DBManager.DataDefinition;
    using G4Client.DAL.DatabaseSpecific;
    using G4Client.DAL.EntityClasses;
    using G4Client.DAL.HelperClasses;
    using G4Platform.DAL;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Contains the methods for retrieving the client data according to the platform database.
    /// </summary>
    public partial class ClientToPlatformBL
    {
        #region Method Convert Profiles

        /// <summary>
        /// Loads the profiles whose IDs the package records, strips links to objects missing from
        /// metaData, and converts the result into metaData.Profiles. allowedObjectIDs is only
        /// passed on to the permission step. Nothing is fetched or converted when the package lists
        /// no profile IDs or when none of them is found.
        /// </summary>
        private static void ConvertProfiles(ApplicationMetadata metaData, PackageInfo packageInfo, List<Guid> allowedObjectIDs)
        {
            var profileIds = PackageInfo.GetRecordIDs(packageInfo.Profiles);
            // With no IDs, metaData.Profiles is left untouched and no database round trip is made.
            if (profileIds.Count > 0)
            {
                var profiles = new EntityCollection<ProfileEntity>();
                // Comparing the ID field with a list matches any profile whose ID is in that list.
                var profileIDBucket = new RelationPredicateBucket(ProfileFields.ID == profileIds);

                // fetch from the database.
                var prefetchPath = new PrefetchPath2((int)G4Client.DAL.EntityType.ProfileEntity);
                // Profiles
                prefetchPath.Add(ProfileEntity.PrefetchPathProfilePermission).SubPath.Add(ProfilePermissionEntity.PrefetchPathPermission);
                // These prefetches put the link rows in memory so the pruning loops below can
                // inspect and remove them without further queries.
                prefetchPath.Add(ProfileEntity.PrefetchPathApplicationProfile);
                prefetchPath.Add(ProfileEntity.PrefetchPathProfileForm);
                prefetchPath.Add(ProfileEntity.PrefetchPathFilterProfile);
                prefetchPath.Add(ProfileEntity.PrefetchPathViewProfile);
                prefetchPath.Add(ProfileEntity.PrefetchPathTemplateProfile);
                // FieldProfiles
                prefetchPath.Add(ProfileEntity.PrefetchPathFieldProfilePermission);
                // ReportFolderProfiles
                prefetchPath.Add(ProfileEntity.PrefetchPathFolderProfilePermission);

                // The adapter stays open through the permission and report-folder steps, which
                // both receive it, so those calls must stay inside this block.
                using (var adapter = new G4DataAdapter())
                {
                    // A maximum of 0 items means no row limit, and the null argument means no sort
                    // order.
                    adapter.FetchEntityCollection(profiles, profileIDBucket, 0, null, prefetchPath);

                    if (profiles.Count > 0)
                    {
                        // Called before any pruning and given allowedObjectIDs, so it sees the
                        // profile links exactly as they were fetched.
                        GetProfilePermissions(adapter, profiles, allowedObjectIDs, metaData);

                        // Get the Profile, ApplicationProfile, ProfileForm relationships.
                        // Remove the relationships which associated with the objects which the client didn't select.
                        foreach (var profile in profiles)
                        {
#region Application Profiles

                            if (profile.ApplicationProfile != null && profile.ApplicationProfile.Count > 0)
                            {
                                // Links to drop are gathered into a separate collection first,
                                // because removing items from a collection while a foreach
                                // enumerates it throws.
                                var differenceApplicationProfiles = new EntityCollection<ApplicationProfileEntity>();
                                // With no applications selected, every application link of the
                                // profile is dropped.
                                if (metaData.Applications == null || metaData.Applications.Count == 0)
                                {
                                    // remove all the related applicationPermissions and applicationProfiles.
                                    profile.ApplicationProfile.Clear();
                                }
                                else
                                {
                                    // Each link's ApplicationId is matched against the
                                    // applications' ClientID values. For example, with selected
                                    // applications {A1} and a profile linked to A1 and A2, the A2
                                    // link is removed and the A1 link is kept.
                                    var allApplicationIDs = metaData.Applications.Select(a => a.ClientID).ToList();
                                    foreach (var applicationProfile in profile.ApplicationProfile)
                                    {
                                        if (!allApplicationIDs.Contains(applicationProfile.ApplicationId))
                                        {
                                            differenceApplicationProfiles.Add(applicationProfile);
                                        }
                                    }

                                    if (differenceApplicationProfiles.Count > 0)
                                    {
                                        foreach (var applicationProfile in differenceApplicationProfiles)
                                        {
                                            profile.ApplicationProfile.Remove(applicationProfile);
                                        }
                                    }
                                }
                            }

#endregion

#region Form Profiles

                            if (profile.ProfileForm != null && profile.ProfileForm.Count > 0)
                            {
                                var differenceProfileForms = new EntityCollection<ProfileFormEntity>();
                                // The allowed form IDs are the top-level forms plus the forms
                                // nested under every object. Unlike applications there is no
                                // clear-all branch, so when both sources are empty every form link
                                // lands in the difference list and is removed anyway.
                                var allFormIDs = metaData.Forms.Select(a => a.ClientID).ToList();
                                foreach (var objectItem in metaData.Objects)
                                {
                                    var formIDList = objectItem.Form.Select(a => a.ClientID).ToList();
                                    if (formIDList.Count > 0)
                                    {
                                        allFormIDs.AddRange(formIDList);
                                    }
                                }

                                foreach (var profileForm in profile.ProfileForm)
                                {
                                    if (!allFormIDs.Contains(profileForm.FormID))
                                    {
                                        differenceProfileForms.Add(profileForm);
                                    }
                                }

                                if (differenceProfileForms.Count > 0)
                                {
                                    foreach (var profileForm in differenceProfileForms)
                                    {
                                        profile.ProfileForm.Remove(profileForm);
                                    }
                                }
                            }

#endregion

                        }

                        // The remaining pruning steps each change the fetched collection in place.
                        // The report-folder step also receives the open adapter.
                        GetFieldProfile(profiles, metaData);

                        GetFilterAndViewProfile(profiles, metaData);

                        GetTemplateProfile(profiles, metaData);

                        GetReportFolderProfile(profiles, metaData, adapter);

                        // Conversion runs last so that only the pruned link collections reach
                        // metaData.Profiles.
                        ConvertClientCollectionToPlatform(
                            profiles, metaData.Profiles, true);
                    }
                }
            }
        }

        /// <summary>
        /// calculate the reportFolder profile into platform db profiles.
        /// </summary>
        /// <param name="profiles">the profiles which is only client ids.</param>
        /// <param name="metaData">the metaData need to be validate.</param>
        /// <param name="adapter">The adapter.</param>
        private static void GetReportFolderProfile(
            EntityCollection<ProfileEntity> profiles, 
            ApplicationMetadata metaData, 
            G4DataAdapter adapter)
        {
            // Follows the same pattern as the application links: no selected folders clears every
            // folder permission, and otherwise each permission is kept only if its FolderID is a
            // selected folder's ClientID.
            foreach (var profile in profiles)
            {
                #region Report Folder Profiles

                if (profile.FolderProfilePermission != null && profile.FolderProfilePermission.Count > 0)
                {
                    var differenceReportFolderProfiles = new EntityCollection<FolderProfilePermissionEntity>();

                    if (metaData.Folders == null || metaData.Folders.Count == 0)
                    {
                        // remove all the reportFolderPermissions.
                        profile.FolderProfilePermission.Clear();
                    }
                    else
                    {
                        // For example, with folders {F1, F2} and permissions on F2 and F9, only
                        // the F9 permission is removed.
                        var allReportFolderIDs = metaData.Folders.Select(a => a.ClientID).ToList();
                        foreach (var reportFolderPermission in profile.FolderProfilePermission)
                        {
                            if (!allReportFolderIDs.Contains(reportFolderPermission.FolderID))
                            {
                                differenceReportFolderProfiles.Add(reportFolderPermission);
                            }
                        }

                        if (differenceReportFolderProfiles.Count > 0)
                        {
                            // Removal happens after the scan for the same reason as above:
                            // removing during enumeration would throw.
                            foreach (var reportFolderPermission in differenceReportFolderProfiles)
                            {
                                profile.FolderProfilePermission.Remove(reportFolderPermission);
                            }
                        }
                    }
                }

                #endregion
            }            
        }

        /// <summary>
        /// calculate the field profile into platform db profiles.
        /// </summary>
        /// <param name="profiles">the profiles which is only client ids.</param>
        /// <param name="metaData">the metaData need to be validate.</param>
        private static void GetFieldProfile(EntityCollection<ProfileEntity> profiles, ApplicationMetadata metaData)
        {
            // Field permissions are checked against the fields of the selected objects, not
            // against a top-level list.
            foreach (var profile in profiles)
            {
                #region Field Profiles

                if (profile.FieldProfilePermission != null && profile.FieldProfilePermission.Count > 0)
                {
                    var differenceFieldProfiles = new EntityCollection<FieldProfilePermissionEntity>();
                    // The ID set is rebuilt for each profile and pools the fields of all objects,
                    // so a permission survives if its FieldID belongs to any selected object.
                    var allFieldIDs = new List<Guid>();
                    foreach (var objectItem in metaData.Objects)
                    {
                        var fieldIDs = objectItem.Field.Select(a => a.ClientID).ToList();
                        if (fieldIDs != null && fieldIDs.Count > 0)
                        {
                            allFieldIDs.AddRange(fieldIDs);
                        }
                    }

                    // If no object contributes a field, every field permission of the profile is
                    // cleared.
                    if (allFieldIDs == null || allFieldIDs.Count == 0)
                    {
                        // remove all the Field.
                        profile.FieldProfilePermission.Clear();
                    }
                    else
                    {
                        foreach (var fieldProfile in profile.FieldProfilePermission)
                        {
                            // For example, with object fields {A, B} and permissions on A and C,
                            // the C permission is collected and then removed.
                            if (!allFieldIDs.Contains(fieldProfile.FieldID))
                            {
                                differenceFieldProfiles.Add(fieldProfile);
                            }
                        }

                        if (differenceFieldProfiles != null && differenceFieldProfiles.Count > 0)
                        {
                            foreach (var fieldProfile in differenceFieldProfiles)
                            {
                                profile.FieldProfilePermission.Remove(fieldProfile);
                            }
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// calculate the template profile into platform db profiles.
        /// </summary>
        /// <param name="profiles">the profiles which is only client ids.</param>
        /// <param name="metaData">the metaData need to be validate.</param>
        private static void GetTemplateProfile(EntityCollection<ProfileEntity> profiles, ApplicationMetadata metaData)
        {
            // Applies the application-link pattern to template links, keyed on TemplateId.
            foreach (var profile in profiles)
            {
                #region Template Profiles

                if (profile.TemplateProfile != null && profile.TemplateProfile.Count > 0)
                {
                    var differenceTemplateProfiles = new EntityCollection<TemplateProfileEntity>();
                    // No selected templates means every template link of the profile is dropped.
                    if (metaData.Templates == null || metaData.Templates.Count == 0)
                    {
                        // remove all the TemplateProfiles.
                        profile.TemplateProfile.Clear();
                    }
                    else
                    {
                        // For example, with templates {T1} and links to T1 and T3, only the T3
                        // link is removed.
                        var allTemplateIDs = metaData.Templates.Select(a => a.ClientID).ToList();
                        foreach (var templateProfile in profile.TemplateProfile)
                        {
                            if (!allTemplateIDs.Contains(templateProfile.TemplateId))
                            {
                                differenceTemplateProfiles.Add(templateProfile);
                            }
                        }

                        if (differenceTemplateProfiles != null && differenceTemplateProfiles.Count > 0)
                        {
                            // Removal happens only after the scan over TemplateProfile is
                            // complete, so enumeration and modification never overlap.
                            foreach (var templateProfile in differenceTemplateProfiles)
                            {
                                profile.TemplateProfile.Remove(templateProfile);
                            }
                        }
                    }
                }

                #endregion
            }            
        }
        #endregion
    }
}
