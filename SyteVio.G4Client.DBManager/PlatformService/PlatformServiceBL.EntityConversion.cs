/*
 * Converts metadata entities from the platform data model into client entities, merges platform
 * changes into existing client rows, and adjusts particular entity types (services, forms,
 * folders, users, filters and views) while they are installed. All members are static and share
 * static state. The fieldConversion dictionary maps platform ids to client ids: it is filled when
 * a platform entity carries a ClientID and when filters and views are saved. ConvertPlatformId
 * reads it whenever a Guid field is copied, so an entity's mapping must be recorded before
 * entities that reference it are converted. The cached primaryLocationId is filled by
 * SetPrimaryOwnerLocationID and only read by SetSystemProfileForUser.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RelationPredicateBucket = SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket;
using PrefetchPath = SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPath2;
using ExcludeIncludeFieldsList = SD.LLBLGen.Pro.ORMSupportClasses.ExcludeIncludeFieldsList;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.RelationClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using System.Data;
using System.Data.SqlClient;
using entities = SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Platform.DAL;
using PlatformEntities = SyteVio.G4Platform.DAL.EntityClasses;
using PlatformHelpers = SyteVio.G4Platform.DAL.HelperClasses;


namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        /// <summary>
        /// Compares CodeName case-insensitively and returns the first match, so "subtotal" finds a
        /// field coded "SubTotal". Returns null when the object is null or no field matches.
        /// </summary>
        private static IFieldEntity FindFieldByCodeName(IObjectEntity objectEntity, string fieldCodeName)
        {
            if(objectEntity == null)
            {
                return null;
            }
            foreach(IFieldEntity field in objectEntity.MyFields)
            {
                if(field.CodeName.Equals(fieldCodeName, StringComparison.OrdinalIgnoreCase))
                {
                    return field;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives every form a new tab pointing at the related object through the lookup field. Each
        /// tab is added both to the form's own tab collection and to the caller's formObjectTabs
        /// list. Nothing is added if the main object, the related object or the lookup field is
        /// null.
        /// </summary>
        private static void AddRelatedTabs(EntityCollection<FormEntity> objForms, IObjectEntity mainObjectId, IObjectEntity relatedObjectId, IFieldEntity lookupField, EntityCollection<FormObjectTabEntity> formObjectTabs)
        {
            if(mainObjectId == null || relatedObjectId == null || lookupField == null)
            {
                return;
            }
            foreach(FormEntity form in objForms)
            {
                FormObjectTabEntity formObjectTab = new FormObjectTabEntity();
                formObjectTab.FormID = form.ID;
                formObjectTab.RelatedObject_ID = relatedObjectId.ID;
                formObjectTab.RelatedFieldId = lookupField.ID;
                // SortOrder is read before the Add, so the new tab goes last with a zero-based
                // position: a form that already has 2 tabs gets SortOrder 2.
                formObjectTab.SortOrder = form.FormObjectTab.Count;
                form.FormObjectTab.Add(formObjectTab);
                formObjectTabs.Add(formObjectTab);
            }
        }

        #region Service

        /// <summary>
        /// Fetches the client service with the platform id so the save updates the row when it
        /// exists. selectedDeployment is an index into service.Deployment, and an index out of
        /// range throws before anything is saved.
        /// </summary>
        private static void SaveServiceEntity(G4DataAdapter adapter, PlatformEntities.ServiceEntity service, int selectedDeployment)
        {
            var serviceEntity = new ServiceEntity(service.Id);
            adapter.FetchEntity(serviceEntity);
            // When no row is found, FetchEntity leaves the state New. The entity is then flagged
            // IsNew so SaveEntity inserts it, and its state is set to Fetched.
            if(serviceEntity.Fields.State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.New)
            {
                serviceEntity.IsNew = true;
                serviceEntity.Fields.State = SD.LLBLGen.Pro.ORMSupportClasses.EntityState.Fetched;
            }
            serviceEntity.Name = service.Name;
            serviceEntity.CodeName = service.CodeName;
            serviceEntity.Description = service.Description;
            serviceEntity.DeploymentID = service.Deployment[selectedDeployment].ID;
            serviceEntity.URL = service.URL;
            adapter.SaveEntity(serviceEntity);
        }

        #endregion

        #region Entity

        /// <summary>
        /// Shallow conversion: copies field values only and leaves child collections empty.
        /// </summary>
        private static IEntity2 ConvertPlatformEntityToClient(PlatformEntities.CommonEntityBase platformEntity)
        {
            return ConvertPlatformEntityToClient(platformEntity, false);
        }

        /// <summary>
        /// Builds a client entity of the same LLBLGen entity name through the factory. It copies
        /// every writable field that the platform entity also has, except the four audit fields.
        /// Unlike UpgradeClientEntity, the ID field is copied here, so a new client row keeps the
        /// platform key unless a mapping or ClientID replaces it.
        /// </summary>
        private static CommonEntityBase ConvertPlatformEntityToClient(PlatformEntities.CommonEntityBase platformEntity, bool recurse)
        {
            CustomObjectEntityFactory factory = new CustomObjectEntityFactory(platformEntity.LLBLGenProEntityName);
            CommonEntityBase clientEntity = (CommonEntityBase)factory.Create();
            foreach(IEntityField2 field in clientEntity.Fields)
            {
                if(platformEntity.Fields[field.Name] != null && !field.IsReadOnly)
                {
                    string lowerName = field.Name.ToLower();
                    if(lowerName != "createddate" && lowerName != "modifieddate" && lowerName != "createdbyuserid" && lowerName != "modifiedbyuserid")
                    {
                        // && binds tighter than ||. A Guid (or a non-null Guid?, which boxes as
                        // Guid) is translated through fieldConversion, and a null Guid? falls to
                        // the else branch and copies null.
                        if(platformEntity[field.Name] is Guid || (platformEntity[field.Name] is Guid?) && ((Guid?)platformEntity[field.Name]).HasValue)
                        {
                            clientEntity[field.FieldIndex] = ConvertPlatformId((Guid)platformEntity[field.Name]);
                        }
                        else
                        {
                            clientEntity[field.FieldIndex] = platformEntity.Fields[field.Name].CurrentValue;
                        }
                    }
                }
            }
            // for child entities that have reverse ids in the old versions and has same code name as the one in the new version.
            if (platformEntity.Fields["ClientID"] != null)
            {
                // When a ClientID is present it overrides the client key (field index 0). It also
                // records platform id to client id, so later entities whose Guid fields reference
                // this platform id are rewritten. Fields already copied above are not remapped by
                // this new entry.
                Guid clientId = (Guid)platformEntity["ClientID"];
                clientEntity[0] = clientId;
                fieldConversion[(Guid)platformEntity[0]] = clientId;
            }
            if(recurse)
            {
                var platformRelatedData = platformEntity.GetRelatedData();
                clientEntity.GetMemberEntityCollections();
                var clientRelatedData = clientEntity.GetRelatedData();
                foreach(string keyName in platformRelatedData.Keys)
                {
                    // Only collection-valued related data is followed, and single related entities
                    // are skipped. Each child is converted recursively and added to the client
                    // collection stored under the same key name.
                    if(platformRelatedData[keyName] is IEntityCollection2)
                    {
                        IEntityCollection2 platformCollection = (IEntityCollection2)platformRelatedData[keyName];
                        if(platformCollection.Count > 0)
                        {
                            IEntityCollection2 clientCollection = (IEntityCollection2)clientRelatedData[keyName];
                            foreach(IEntity2 child in platformCollection)
                            {
                                CommonEntityBase clientChild = ConvertPlatformEntityToClient((PlatformEntities.CommonEntityBase)child, true);
                                if(clientChild != null)
                                    clientCollection.Add(clientChild);
                            }
                        }
                    }
                }
            }
            return clientEntity;
        }

        /// <summary>
        /// Returns the recorded client id, or the platform id unchanged when there is no entry or
        /// the dictionary is null. With {P→C} recorded, P yields C and any other id yields itself.
        /// </summary>
        private static Guid ConvertPlatformId(Guid platformId)
        {
            Guid clientId = Guid.Empty;
            if (fieldConversion != null && fieldConversion.TryGetValue(platformId, out clientId))
            {
                return clientId;
            }
            else
            {
                return platformId;
            }
        }

        /// <summary>
        /// Overload that opens its own adapter and disposes it once the whole recursive upgrade has
        /// finished.
        /// </summary>
        private static void UpgradeClientEntity(CommonEntityBase clientEntity, PlatformEntities.CommonEntityBase platformEntity, bool recurse)
        {
            using(G4DataAdapter adapter = new G4DataAdapter())
            {
                UpgradeClientEntity(clientEntity, platformEntity, recurse, adapter);
            }
        }

        /// <summary>
        /// Merges a newer platform entity into an existing client entity, and optionally its child
        /// collections, reusing one adapter for every fetch.
        /// </summary>
        private static void UpgradeClientEntity(CommonEntityBase clientEntity, PlatformEntities.CommonEntityBase platformEntity, bool recurse, G4DataAdapter adapter)
        {
            if(clientEntity == null)
            {
                clientEntity = ConvertPlatformEntityToClient(platformEntity, recurse);
                return;
            }
            // When a previous platform version exists, a client field is overwritten only if it
            // still holds that previous value. Values the client has changed since then are kept.
            var previousPlatform = platformEntity.PreviousVersion;
            foreach (IEntityField2 field in clientEntity.Fields)
            {
                if (platformEntity.Fields[field.Name] != null && !field.IsReadOnly)
                {
                    string lowerName = field.Name.ToLower();
                    // The id is excluded so the primary key of an existing client row is never
                    // changed during an upgrade.
                    if (lowerName != "id" && lowerName != "createddate" && lowerName != "modifieddate" && lowerName != "createdbyuserid" && lowerName != "modifiedbyuserid")
                    {
                        // Without a previous version, a field is written only when its current
                        // client value differs from the platform value. With a previous version,
                        // the decision passes to IsFieldSame.
                        if (previousPlatform != null || platformEntity.Fields[field.Name] == null
                            || !object.Equals(clientEntity[field.FieldIndex], platformEntity.Fields[field.Name].CurrentValue))
                        {
                            if (previousPlatform == null || IsFieldSame(previousPlatform, field))
                            {
                                if(platformEntity[field.Name] is Guid || (platformEntity[field.Name] is Guid?) && ((Guid?)platformEntity[field.Name]).HasValue)
                                {
                                    clientEntity[field.FieldIndex] = ConvertPlatformId((Guid)platformEntity[field.Name]);
                                }
                                else
                                {
                                    clientEntity[field.FieldIndex] = platformEntity.Fields[field.Name].CurrentValue;
                                }
                            }
                        }
                    }
                }
            }
            // for child entities that have reverse ids in the old versions and has same code name as the one in the new version.
            if(platformEntity.Fields["ClientID"] != null)
            {
                // The mapping is recorded here, but the client key is left as fetched, unlike the
                // conversion path.
                Guid clientId = (Guid)platformEntity["ClientID"];
                fieldConversion[(Guid)platformEntity[0]] = clientId;
            }
            if (recurse)
            {
                // Each non-empty platform collection is paired with the client collection whose
                // factory builds the same entity name.
                foreach (SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 platformCollection in platformEntity.GetMemberEntityCollections())
                {
                    if(platformCollection.Count > 0)
                    {
                        IEntityCollection2 clientCollection = clientEntity.GetMemberEntityCollections().Find((IEntityCollection2 collection) => {
                            return collection.EntityFactoryToUse.ForEntityName == platformCollection.EntityFactoryToUse.ForEntityName;
                        });
                        foreach(PlatformEntities.CommonEntityBase platformChild in platformCollection)
                        {
                            // The probe entity is keyed by the platform child's ClientID when that
                            // field exists, otherwise by its own primary key. It is then fetched
                            // to see whether the client already has that row.
                            CommonEntityBase clientChild = (CommonEntityBase)clientCollection.EntityFactoryToUse.Create();
                            if(platformChild.Fields["ClientID"] != null)
                            {
                                clientChild.Fields.PrimaryKeyFields[0].CurrentValue = platformChild["ClientID"];
                            }
                            else
                            {
                                clientChild.Fields.PrimaryKeyFields[0].CurrentValue = platformChild.Fields.PrimaryKeyFields[0].CurrentValue;
                            }
                            adapter.FetchEntity(clientChild);
                            // A child with no client row is converted in full with its own
                            // children. An existing child is upgraded recursively and the fetched
                            // instance is added.
                            if(clientChild.Fields.State == SD.LLBLGen.Pro.ORMSupportClasses.EntityState.New)
                            {
                                clientCollection.Add(ConvertPlatformEntityToClient(platformChild, true));
                            }
                            else
                            {
                                UpgradeClientEntity(clientChild, platformChild, true, adapter);
                                clientCollection.Add(clientChild);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether the client value still equals the previous platform value. It returns
        /// true whenever either value is a Guid (ids are remapped, so they are not compared) or
        /// both are null. Byte arrays are compared element by element, and everything else uses
        /// Equals. For example, "A" against "A" is true, while null against "A" and "A" against
        /// null are both false.
        /// </summary>
        private static bool IsFieldSame(PlatformEntities.CommonEntityBase previousPlatform, IEntityField2 clientField)
        {
            object clientValue = clientField.CurrentValue;
            object platformValue = previousPlatform[clientField.Name];
            if(clientValue is Guid || platformValue is Guid || (clientValue == null && platformValue == null))
            {
                return true;
            }
            if(clientValue is Guid? || platformValue is Guid?)
            {
                return true;
            }

            if(clientValue is byte[] && platformValue is byte[])
            {
                return ((byte[])clientValue).SequenceEqual((byte[])platformValue);
            }

            return clientValue == null ? false : clientValue.Equals(platformValue);
        }

        #endregion

        #region G4Form

        /// <summary>
        /// For a form of a taxable object, inserts each field of type 41 that the form lacks
        /// directly below the SubTotal field, in column 0. It returns without changes when the
        /// form, its object, the SubTotal field or a section holding it cannot be found.
        /// </summary>
        private static void AddCustomTaxFields(IEntity2 entity)
        {
            FormEntity form = entity as FormEntity;
            if(form == null)
            {
                return;
            }

            if(_taxableObjects.Contains(form.Object_ID))
            {
                IObjectEntity objectEntity = OrganizationData.FindObjectEntity(form.Object_ID);
                if(objectEntity == null)
                {
                    return;
                }
                IFieldEntity subtotalField = objectEntity.MyFields.FirstOrDefault((IFieldEntity f) => { return f.CodeName == "SubTotal";});
                if(subtotalField == null)
                {
                    return;
                }
                SectionEntity givenSectionEntity = null;
                SectionFieldEntity givenFieldEntity = null;
                foreach(SectionEntity sectionEntity in form.Section)
                {
                    // Only a section holding the SubTotal field exactly once is taken, and the
                    // search stops at the first such section.
                    List<int> foundFieldIndex = sectionEntity.SectionField.FindMatches(SectionFieldFields.FieldID == subtotalField.ID);
                    if(foundFieldIndex.Count == 1)
                    {
                        givenSectionEntity = sectionEntity;
                        givenFieldEntity = sectionEntity.SectionField[foundFieldIndex[0]];
                        break;
                    }
                }
                if(givenSectionEntity == null)
                {
                    return;
                }
                // Existing form elements are matched by the string form of the field ID, so a
                // custom field already placed anywhere on the form is not added again.
                HashSet<string> customFieldIds = GetClientFormElements(form);
                List<IFieldEntity> customFields = (from f in objectEntity.MyFields where f.FieldTypeID == 41 select f).ToList();
                foreach(IFieldEntity customField in customFields)
                {
                    if(!customFieldIds.Contains(customField.ID.ToString()))
                    {
                        SectionFieldEntity newField = new SectionFieldEntity();
                        newField.SectionID = givenSectionEntity.ID;
                        newField.FieldID = customField.ID;
                        newField.RowNumber = givenFieldEntity.RowNumber + 1;
                        newField.ColumnNumber = 0;
                        newField.IsRequired = !customField.IsNullable;
                        newField.IsReadOnly = customField.IsReadOnly;
                        newField.CreatedByUserID = SessionInfo.Current.UserId;
                        newField.ModifiedByUserID = newField.CreatedByUserID;
                        // Pushes every column-0 field at or below the insertion row down by one.
                        // The new field is not yet in the collection, so it is not shifted itself.
                        // With SubTotal at row 3, the first custom field takes row 4 and the old
                        // rows 4 and 5 become 5 and 6. A second custom field also takes row 4,
                        // pushing the first to row 5, so the fields end up in reverse order.
                        foreach(SectionFieldEntity sf in givenSectionEntity.SectionField)
                        {
                            if(sf.RowNumber >= newField.RowNumber && sf.ColumnNumber == newField.ColumnNumber)
                            {
                                sf.RowNumber = sf.RowNumber + 1;
                            }
                        }
                        givenSectionEntity.SectionField.Add(newField);
                    }
                }
            }
        }
        #endregion

        #region Folders

        /// <summary>
        /// Makes the folder owned by the primary location and clears its owner user.
        /// </summary>
        private static void SetPrimaryOwnerLocationID(IEntity2 entity)
        {
            FolderEntity folderEntity = entity as FolderEntity;
            if((object)folderEntity == null)
            {
                return;
            }
            // The location is looked up once and cached in the static field. The session user's
            // location is used only when the franchising lookup returns an empty id, and later
            // calls reuse the cached value.
            if(primaryLocationId == Guid.Empty)
            {
                primaryLocationId = FranchisingDBService.GetPrimaryLocationID();
            }
            if(primaryLocationId == Guid.Empty)
            {
                primaryLocationId = SessionInfo.Current.User.LocationID;
            }
            folderEntity.OwnerLocationID = primaryLocationId;
            folderEntity.OwnerUserID = null;
        }
        #endregion

        #region UserEntity

        /// <summary>
        /// Puts the user in the cached primary location and gives it the machine profile, plus the
        /// location's default everyone profile when one is found. This method does not fill
        /// primaryLocationId, so it uses whatever value the field holds when it runs.
        /// </summary>
        private static void SetSystemProfileForUser(IEntity2 entity)
        {
            UserEntity user = entity as UserEntity;
            if(user == null)
            {
                return;
            }
            // Any exception is swallowed and the user keeps what was already assigned. If the
            // everyone-profile lookup throws, the LocationID is set but no profile is added.
            try
            {
                user.LocationID = primaryLocationId;
                UserProfileEntity profile = new UserProfileEntity();
                profile.ProfileID = machineProfileId;
                profile.LocationID = primaryLocationId;

                UserProfileEntity everyone = new UserProfileEntity();
                everyone.ProfileID = UserServiceDBService.FindDefaultEveryoneProfileId(primaryLocationId);
                everyone.LocationID = primaryLocationId;

                user.UserProfile.Add(profile);
                if(everyone.ProfileID != Guid.Empty)
                {
                    user.UserProfile.Add(everyone);
                }
            }
            catch(Exception)
            {
            }

        }
        #endregion

        #region Filters and Views

        /// <summary>
        /// Records platform to client ids for every filter and its first view before saving, so
        /// references among them translate during ProcessCollection. Inside one transaction it then
        /// saves the filters and gives the everyone profile access to each new object's no-criteria
        /// view. Nothing happens when the metadata has no filters.
        /// </summary>
        private static void SaveViewsAndFilters(List<Guid> clientObjectIDs, ApplicationMetadata metadata, PlatformHelpers.EntityCollection<PlatformEntities.ObjectEntity> newPlatformObjects)
        {
            if(metadata.Filters == null)
            {
                return;
            }
            foreach(PlatformEntities.FilterEntity filter in metadata.Filters)
            {
                fieldConversion[filter.ID] = filter.ClientID.Value;
                if(filter.View.Count > 0)
                {
                    fieldConversion[filter.View[0].ID] = filter.View[0].ClientID;
                }
            }
            using(MyTransactionScope tx = new MyTransactionScope())
            {
                using(G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.IsForServiceInstallation = true;
                    EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterEntity> clientFilters = new EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FilterEntity>();
                    RelationPredicateBucket viewProfileBucket = new RelationPredicateBucket();
                    ProcessCollection(adapter, metadata.Filters, clientFilters, viewProfileBucket, true, false, null, true);
                    Guid everyoneProfile = Guid.Empty;
                    // The everyone profile of the PrimaryLocationID setting is fetched only when
                    // there are new objects, because the loop below is the only place it is used.
                    if(newPlatformObjects.Count > 0)
                    {
                        everyoneProfile = UserServiceDBService.FetchEveryoneProfile(new Guid(UserServiceDBService.GetSetting("PrimaryLocationID"))).ID;
                    }
                    foreach(PlatformEntities.ObjectEntity platformObject in newPlatformObjects)
                    {
                        // Matches filters of this object whose Name is LIKE the no-criteria prefix
                        // followed by anything. Only the first match's first view is granted.
                        List<int> foundIndex = metadata.Filters.FindMatches(PlatformHelpers.FilterFields.Object_ID == platformObject.ID & PlatformHelpers.FilterFields.Name % (FilterAndView.FilterDBService._NoCriteriaFilterNamePrefix + "%"));
                        if(foundIndex.Count >= 1)
                        {
                            Guid viewId = metadata.Filters[foundIndex[0]].View[0].ClientID;
                            ViewProfileEntity viewProfile = new ViewProfileEntity();
                            viewProfile.ID = Guid.NewGuid();
                            viewProfile.ViewID = viewId;
                            viewProfile.ProfileID = everyoneProfile;
                            adapter.SaveEntity(viewProfile, false);
                        }
                    }
                    // Complete is reached only after every save has succeeded.
                    tx.Complete();
                }
            }
        }
        #endregion
    }
}
