/*
 * Helpers that reconcile imported profiles with an application's metadata and register that
 * application locally. GetFilterAndViewProfile strips a profile's filter and view links whose IDs
 * the metadata does not carry. GetProfilePermissions keeps, remaps or drops each profile
 * permission, looking first in the metadata and then in platform permissions that
 * GetPlatformPermissionByObjectNames loads through a local lookup followed by a platform query.
 * UpdateClientObjects upserts the service row and attaches unowned custom objects to it, both in
 * the database and in the cached OrganizationData objects. SendNotificationEmail mails a
 * plain-text review request describing the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Platform.DAL;
using System.Transactions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class ClientToPlatformBL
    {
        /// <summary>
        /// Changes the profiles in place and saves nothing, so the caller must persist the trimmed
        /// collections. Filter links are matched by FilterID against each metadata filter's
        /// ClientID, and view links by ViewID against the ClientID of every view under those
        /// filters.
        /// </summary>
        private static void GetFilterAndViewProfile(EntityCollection<ProfileEntity> profiles, ApplicationMetadata metaData)
        {
            foreach (var profile in profiles)
            {
                if (profile.FilterProfile != null && profile.FilterProfile.Count > 0)
                {
                    var fpList = new EntityCollection<FilterProfileEntity>();

                    // With no filters in the metadata, every filter link is dropped. No views are
                    // available either, so every view link is dropped before the continue.
                    if (metaData.Filters == null || metaData.Filters.Count == 0)
                    {
                        profile.FilterProfile.Clear();
                        if (profile.ViewProfile != null) profile.ViewProfile.Clear();
                        continue;
                    }

                    // Every metadata filter must have a ClientID, since .Value on a null one
                    // throws.
                    var serviceFilterIDs = metaData.Filters.Select(a => a.ClientID.Value).ToList();
                    foreach (var fp in profile.FilterProfile)
                    {
                        // Example: metadata filters {A, B} and profile links to A and C leave only
                        // the link to A.
                        if (!serviceFilterIDs.Contains(fp.FilterID))
                        {
                            fpList.Add(fp);
                            continue;
                        }
                    }

                    // Removals are collected first and applied after the loop, so the collection
                    // is not changed while it is being enumerated.
                    if (fpList.Count > 0)
                    {
                        foreach (var fp in fpList)
                        {
                            profile.FilterProfile.Remove(fp);
                        }

                    }

                }

                if (profile.ViewProfile != null && profile.ViewProfile.Count > 0)
                {
                    var vpList = new EntityCollection<ViewProfileEntity>();
                    // Every view of each filter counts.
                    var serviceViewIDs = new List<Guid?>();
                    // A null metaData.Filters contributes no views.
                    if (metaData.Filters != null)
                    foreach (var filter in metaData.Filters)
                    {
                        if (filter.View != null && filter.View.Count > 0)
                        {
                            foreach (var v in filter.View) serviceViewIDs.Add(v.ClientID);
                        }
                    }

                    // Filters that exist but carry no views leave this list empty, so every view
                    // link goes; the continue only moves to the next profile, since this is the
                    // last step.
                    if (serviceViewIDs.Count == 0)
                    {
                        profile.ViewProfile.Clear();
                        continue;
                    }

                    foreach (var vp in profile.ViewProfile)
                    {
                        if (!serviceViewIDs.Contains(vp.ViewID))
                        {
                            vpList.Add(vp);
                            continue;
                        }
                    }

                    if (vpList.Count > 0)
                    {
                        foreach (var vp in vpList)
                        {
                            profile.ViewProfile.Remove(vp);
                        }

                    }

                }
            }
        }

        /// <summary>
        /// Each allowed object ID is looked up through OrganizationData.FindObjectEntity, and its
        /// TableName, lowercased, becomes a permission code name to search for. metaData.Objects
        /// and metaData.Permissions are read without null checks.
        /// </summary>
        private static void GetProfilePermissions(G4DataAdapter adapter, EntityCollection<ProfileEntity> profiles,
            List<Guid> allowedObjectIDs, ApplicationMetadata metaData)
        {
            var serviceIDs = metaData.Objects.Select(o => o.ServiceId).ToList();
            var objectCodeNames = new List<string>();
            foreach (var id in allowedObjectIDs)
            {
                objectCodeNames.Add(OrganizationData.FindObjectEntity(id).TableName.ToLower());
            }

            // Fetched once before the loop and shared by all profiles; it may be null, which the
            // lookup below treats as no match.
            var platformPermissions = GetPlatformPermissionByObjectNames(objectCodeNames, serviceIDs, adapter);

            foreach (var profile in profiles)
            {
                if (profile.ProfilePermission != null && profile.ProfilePermission.Count > 0)
                {
                    EntityCollection<ProfilePermissionEntity> itemToRemove = new EntityCollection<ProfilePermissionEntity>();

                    foreach (ProfilePermissionEntity p in profile.ProfilePermission)
                    {
                        var removeable = false;
                        var permission = metaData.Permissions.FirstOrDefault(o => o.ClientID == p.PermissionID); // find permission from the same application first
                        // A permission found in the metadata keeps its ID untouched; only links
                        // that fall back to the platform list are remapped or removed.
                        if (permission == null)
                        {
                            // if same permission is not found, find matching from customize tables
                            permission = platformPermissions != null ? platformPermissions.FirstOrDefault(o => o.ClientID == p.PermissionID) : null;
                            if (permission == null)
                            {
                                removeable = true;
                            }
                            else
                            {
                                // Example: a link with PermissionID X that matches a platform row
                                // whose ClientID is X and ID is Y ends up with PermissionID Y, so
                                // afterwards the IDs mix metadata client IDs and platform IDs.
                                p.PermissionID = permission.ID;
                            }
                        }

                        if (removeable)
                        {
                            itemToRemove.Add(p);
                        }
                    }

                    // Deferred removal, for the same enumeration reason as the filter links.
                    if (itemToRemove.Count > 0)
                    {
                        foreach (var ipp in itemToRemove)
                        {
                            profile.ProfilePermission.Remove(ipp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Local permissions whose CodeName is in objectTableNames supply client IDs; platform
        /// permissions are then fetched whose ClientID is among them or whose ServiceID is among
        /// myServiceIDs. Returns null, skipping the platform query, when no local permission
        /// matches.
        /// </summary>
        private static SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.PermissionEntity> GetPlatformPermissionByObjectNames(List<string> objectTableNames, List<Guid> myServiceIDs, G4DataAdapter adapter)
        {
            // The unqualified types here are the client DAL ones; platform types are always
            // written with full names.
            var coll = new EntityCollection<PermissionEntity>();
            // Comparing a field with a list builds a range (IN) predicate.
            var bucket = new RelationPredicateBucket(PermissionFields.CodeName == objectTableNames);
            adapter.FetchEntityCollection(coll, bucket);

            if (coll.Count == 0)
            {
                return null;
            }

            
            var permissionIDs = coll.Select(a => a.ID).ToList();
            var collPlatform = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.PermissionEntity>();
            bucket = new RelationPredicateBucket(SyteVio.G4Platform.DAL.HelperClasses.PermissionFields.ClientID == permissionIDs);

            // Without service IDs the filter is only the ClientID match; with them, the OR widens
            // the result to every permission of those services.
            if (myServiceIDs != null && myServiceIDs.Count > 0)
            {
                bucket.PredicateExpression.AddWithOr(SyteVio.G4Platform.DAL.HelperClasses.PermissionFields.ServiceID == myServiceIDs);
            }

            // Newest first, so the caller's FirstOrDefault on ClientID picks the most recently
            // created of several platform rows sharing that ClientID.
            var sort = new SortExpression(SyteVio.G4Platform.DAL.HelperClasses.PermissionFields.CreatedDate | SortOperator.Descending);
            // Fetched through PlatformManager.Instance rather than the passed adapter, which
            // serves only the local query.
            collPlatform = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.PermissionEntity>)PlatformManager.Instance.FetchEntityCollection(collPlatform, bucket, sort, null, 0, null);
            return collPlatform;
        }

        /// <summary>
        /// Opens and disposes its own adapter for both writes.
        /// </summary>
        private static void UpdateClientObjects(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service, List<Guid> customObjectIDs)
        {
            using (var adapter = new G4DataAdapter())
            {
                // add the service in case it is not already
                var serviceEntity = new ServiceEntity(service.Id);
                adapter.FetchEntity(serviceEntity);
                // The entity is switched to new when its state after the fetch is OutOfSync, so
                // SaveEntity inserts it instead of updating.
                if (serviceEntity.Fields.State == EntityState.OutOfSync)
                {
                    serviceEntity.IsNew = true;
                    serviceEntity.Fields.State = EntityState.New;
                }
                // Only these four fields are copied from the platform service; the ID comes from
                // the constructor.
                serviceEntity.Name = service.Name;
                serviceEntity.CodeName = service.CodeName;
                serviceEntity.Description = service.Description;
                serviceEntity.URL = service.URL;
                adapter.SaveEntity(serviceEntity);

                // update custom objects in case if any of them has not been associated with a service
                if (customObjectIDs.Count > 0)
                {
                    var objectEntity = new ObjectEntity();
                    objectEntity.AccessLevel = 1;
                    objectEntity.ServiceId = service.Id;

                    // The ServiceId null condition skips objects already tied to a service; the
                    // direct update writes AccessLevel 1 and the service ID in one statement
                    // without loading entities.
                    var bucket = new RelationPredicateBucket(ObjectFields.ID == customObjectIDs);
                    bucket.PredicateExpression.Add(ObjectFields.ServiceId == DBNull.Value);
                    adapter.UpdateEntitiesDirectly(objectEntity, bucket);

                    // The cached objects are updated to match, but for every listed ID, with no
                    // check on their previous ServiceId.
                    var contents = OrganizationData.Current.Objects.Where(o => customObjectIDs.Contains(o.ID)).ToList();
                    foreach (var c in contents)
                    {
                        c.AccessLevel = 1;
                        c.ServiceId = service.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Sends a plain-text review request for the service; the body ends with the username of
        /// the current session's user.
        /// </summary>
        private static void SendNotificationEmail(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service)
        {
            var emailMsg = new G4MailMessage();
            emailMsg.From = "appreview@vendor.example";
            emailMsg.To.Add("admin@vendor.example");
            emailMsg.Subject = "[APPLICATION REVIEW] - " + service.Name;

            var Msg = new StringBuilder();
            Msg.AppendLine("There's a new application to review!");
            Msg.AppendLine("Application: " + service.Name);
            Msg.AppendLine("Developer: " + service.DeveloperName);
            Msg.AppendLine("Email: " + service.Email);
            Msg.AppendLine("Website: " + service.URL);
            Msg.AppendLine("Description: " + service.Description);
            // Only the first deployment's version is reported, and the service needs at least one
            // deployment for this indexer to succeed.
            Msg.AppendLine("Version: " + service.Deployment[0].Version);
            Msg.AppendLine();
            Msg.AppendLine("Login to Review: " + SessionInfo.Current.User.Username);

            emailMsg.Body = Msg.ToString();
            EmailSMTPUtility.SMTPSendEMail(emailMsg);
        }
    }
}
