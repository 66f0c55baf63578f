/*
 * Reads and writes home-page data through a G4DataAdapter, with one adapter per call.
 * FetchAvailableComponents loads components with their parameters. Unless the current user is an
 * owner or admin, it narrows them to those available to the given profile or to the location's
 * default everyone profile. SaveComponentData and SaveHomePage each run inside a
 * MyTransactionScope and call Complete only when every save they attempt succeeds, so one failed
 * save leaves the scope uncompleted.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DBManager.PlatformService;

namespace SyteVio.G4Client.DBManager
{
    #region Class HomePageDBService
    public class HomePageDBService
    {
        /// <summary>
        /// Owners and admins get every component; anyone else gets only components joined through
        /// ComponentProfile to profileId or to the default everyone profile with IsAvailable set.
        /// For example, a non-admin with profile P sees a component only if it has a
        /// ComponentProfile row for P or for the everyone profile that is marked available.
        /// </summary>
        public static EntityCollection<ComponentEntity> FetchAvailableComponents(Guid profileId)
        {
            using (G4DataAdapter da = new G4DataAdapter())
            {
                da.OpenConnection();

                EntityCollection<ComponentEntity> availableComponents = new EntityCollection<ComponentEntity>();

                // The prefetch path loads each component's ComponentParameter collection in the
                // same fetch, so callers can read parameters without further queries.
                IPrefetchPath2 prefetch = new PrefetchPath2((int)SyteVio.G4Client.DAL.EntityType.ComponentEntity);
                prefetch.Add(SyteVio.G4Client.DAL.EntityClasses.ComponentEntity.PrefetchPathComponentParameter);

                // A null bucket means no filter, which is the owner or admin case.
                IRelationPredicateBucket filterBucket = null;
                if (!DBService.CurrentPermissionsBL.IsOwnerOrAdmin())
                {
                    filterBucket = new RelationPredicateBucket();
                    // The join to ComponentProfile is required because both predicates below test
                    // ComponentProfile fields.
                    filterBucket.Relations.Add(SyteVio.G4Client.DAL.EntityClasses.ComponentEntity.Relations.ComponentProfileEntityUsingComponentId);
                    Guid defProfileId = UserServiceDBService.FindDefaultEveryoneProfileId(SessionInfo.Current.PrimaryLocationId);
                    List<Guid> lstProfilesIds = new List<Guid>();
                    lstProfilesIds.Add(profileId);
                    lstProfilesIds.Add(defProfileId);

                    // Comparing the field with a list gives an IN test over both profile ids.
                    filterBucket.PredicateExpression.Add(ComponentProfileFields.ProfileId == lstProfilesIds);
                    filterBucket.PredicateExpression.Add(ComponentProfileFields.IsAvailable == true);
                }

                da.FetchEntityCollection(availableComponents, filterBucket, prefetch);
                return availableComponents;
            }
        }

        /// <summary>
        /// Saves only the component's ComponentProfile collection, not the component itself.
        /// Success means at least one entity was saved, so a component with no changed profiles
        /// returns false and the scope is not completed.
        /// </summary>
        public static bool SaveComponentData(ComponentEntity component)
        {
            bool success = false;
            using (MyTransactionScope trans = new MyTransactionScope())
            {
                using (var da = new G4DataAdapter())
                {
                    da.OpenConnection();

                    success = da.SaveEntityCollection(component.ComponentProfile) > 0;

                    da.CloseConnection();

                }
                if (success)
                    trans.Complete();
            }
            return success;

        }

        /// <summary>
        /// componentsToDelete must not be null, since its Count is read. Deletes run before the
        /// home page is saved, and all the work shares one transaction scope.
        /// </summary>
        internal static bool SaveHomePage(HomePageEntity homePage, EntityCollection<SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity> componentsToDelete)
        {
            bool success = false;
            // Without a session nothing is opened or written, and the method returns false.
            if (SessionInfo.Current == null)
            {
                return false;
            }
            using (MyTransactionScope trans = new MyTransactionScope())
            {
                using (var da = new G4DataAdapter())
                {
                    da.OpenConnection();

                    if (componentsToDelete.Count > 0)
                        da.DeleteEntityCollection(componentsToDelete);


                    bool isNew = homePage.IsNew;
                    // The home page is saved on its own, refetched and not recursive. Its
                    // components and values are saved one by one below so that each can be marked
                    // as an insert or an update.
                    success = da.SaveEntity(homePage, true, false);



                    if (success)
                    {
                        foreach (SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity component in homePage.HomePageComponent)
                        {
                            // A shallow clone is fetched instead of the component so that the
                            // fetch cannot overwrite the component's unsaved values. FetchEntity
                            // returning false means no row with that key exists, so the component
                            // is treated as new and inserted.
                            SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity compl = (SyteVio.G4Client.DAL.EntityClasses.HomePageComponentEntity)DataClone.CloneEntityShallow(component);
                            isNew = !da.FetchEntity(compl);

                            // A null Top ends the whole loop, not just this item: later components
                            // are not saved, success keeps its value, and the scope can still
                            // complete with the earlier saves.
                            if (component.Fields["Top"].CurrentValue == null)
                            {
                                break;//this means that it's a temp component (not yet existing in db so we should exit)
                            }
                            component.IsNew = isNew;
                            success &= da.SaveEntity(component, true, false);
                            if (!success) break;

                            foreach (var parms in component.HomePageComponentValue)
                            {
                                // Only changed values with a non-null Value are written, and the
                                // same clone-and-fetch test decides between insert and update.
                                if (parms.IsDirty && parms.Value != null)
                                {
                                    SyteVio.G4Client.DAL.EntityClasses.HomePageComponentValueEntity parm = (SyteVio.G4Client.DAL.EntityClasses.HomePageComponentValueEntity)DataClone.CloneEntityShallow(parms);
                                    isNew = !da.FetchEntity(parm);
                                    parms.IsNew = isNew;
                                    success &= da.SaveEntity(parms, true, false);
                                    if (!success) break;
                                }
                            }
                            // The inner break only leaves the value loop, so this check stops the
                            // component loop as well.
                            if (!success) break;

                        }
                    }

                    da.CloseConnection();
                }
                if (success)
                    trans.Complete();
            }
            return success;
        }
        #endregion
    }
}
