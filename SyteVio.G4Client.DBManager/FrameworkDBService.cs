/*
 * Loads the metadata that is cached per profile and per object. That covers the object list with
 * master links taken from virtual-function fields, the profile's field permissions, and a bundle
 * for each object of forms, fields, reference fields, dependencies, views, templates and buttons.
 * For several objects at once, it fetches the objects and the forms visible to the profile. It
 * then runs the field, view and template queries on thread-pool workers while buttons load on the
 * calling thread, and finally splits the shared result collections per object with in-memory
 * FindMatches. The single-object path has the same shape, writes straight into the ObjectData
 * collections and can target another database by name. Related-object expansion follows reference
 * fields and uses a caller-supplied objectsCached collection as the record of ids already loaded.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using System.ServiceModel;
using SyteVio.G4Client.DBManager;
using System.Collections.Generic;
using SyteVio.G4Client.DBManager.FilterAndView;
using System.Collections.Concurrent;

namespace SyteVio.G4Client.DBManager {
    /// <summary>
    /// Holds only static members and one constant, so callers never create an instance. The batch
    /// and single-object entry points each build their own near-identical prefetch and sort setup,
    /// so a change to one fetch shape usually has to be repeated in its twin.
    /// </summary>
    class FrameworkDBService {

        /// <summary>
        /// Row cap passed to the field, reference-field and dependency fetches in
        /// GetFieldsCacheData. Most other fetches pass 0, which in LLBLGen's FetchEntityCollection
        /// means no cap; templates and buttons for a single object pass 100.
        /// </summary>
        private const int _fieldsLimit = 250;
        /// <summary>
        /// Returns every object sorted by name, with MasterObjName and MasterObjID filled from
        /// virtual-function fields. Both queries run on one adapter, and the links are then
        /// resolved in memory instead of by a join.
        /// </summary>
        public static EntityCollection<ObjectEntity> GetObjectList()  {

            EntityCollection<ObjectEntity> objectCollection = new EntityCollection<ObjectEntity>();
            // Sort on Name
            SortExpression objectSorter = new SortExpression(ObjectFields.Name | SortOperator.Ascending);
            // Get virtual function fields
            EntityCollection<FieldEntity> collFields = new EntityCollection<FieldEntity>();
            IRelationPredicateBucket relationsBucket = new RelationPredicateBucket();
            // Restricts the second query to fields of type VirtualFunction: their Object_ID names
            // the object that receives the link, and their RelationObjectID names the master
            // object.
            relationsBucket.PredicateExpression.Add(FieldFields.FieldTypeID == (int)G4Control.FieldType.VirtualFunction);
            using (G4DataAdapter adapter = new G4DataAdapter()) {
                // A null filter with a limit of 0 loads all objects, and the name sort fixes the
                // order of the returned list.
                adapter.FetchEntityCollection(objectCollection, null, 0, objectSorter);
                adapter.FetchEntityCollection(collFields, relationsBucket, 0);
            }

            // Example: a virtual-function field with Object_ID A and RelationObjectID B sets A's
            // MasterObjName to B's name and MasterObjID to B's ID. The field is skipped if either
            // object is missing from the list. If A has several such fields, the last one
            // processed wins.
            foreach (FieldEntity field in collFields) {
                // FindMatches scans the in-memory collection and returns the indexes of matching
                // entities; only the first index is used.
                List<int> resIdx = objectCollection.FindMatches(ObjectFields.ID == field.Object_ID);
                if (resIdx.Count > 0) {
                    List<int> idxRel = objectCollection.FindMatches(ObjectFields.ID == field.RelationObjectID);
                    if (idxRel.Count > 0) {
                        objectCollection[resIdx[0]].MasterObjName = objectCollection[idxRel[0]].Name;
                        objectCollection[resIdx[0]].MasterObjID = objectCollection[idxRel[0]].ID;
                    }
                }
            }

            return objectCollection;
        }

        /// <summary>
        /// Builds the per-profile cache: the full object list, that profile's field permissions,
        /// and every function with its parameters and function objects. Any exception is reported
        /// through ServiceErrorHandler with the profile id as Source and makes the method return
        /// null, so callers must check for null rather than expect partial data.
        /// </summary>
        public static FrameworkCacheData GetFrameworkCacheData(Guid profileId)  {
            // The FrameworkCacheData instance owns the collections that are filled below, so the
            // fetch writes into them directly.
            FrameworkCacheData cachedData = new FrameworkCacheData(profileId);

            try  {
                // Get object list
                EntityCollection<ObjectEntity> collObjects = FrameworkDBService.GetObjectList();

                //Get profile objects permissions
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                // This filter is used only for the permission fetch. The function fetch below
                // passes a null filter, so all functions are loaded regardless of profile.
                bucket.PredicateExpression.Add(FieldProfilePermissionFields.ProfileID == profileId);

                EntityCollection<FunctionEntity> collVirtualFunction = new EntityCollection<FunctionEntity>();
                // Applies only to the FunctionParameter prefetch, so each function's parameters
                // arrive in DisplayOrder; the functions themselves are fetched unsorted.
                SortExpression sortByDisplayOrder = new SortExpression(FunctionParameterFields.DisplayOrder | SortOperator.Ascending);
                
                // The root type of a prefetch path must match the entity being fetched,
                // FunctionEntity here.
                PrefetchPath2 functionPrefetch = new PrefetchPath2((int)EntityType.FunctionEntity);
                functionPrefetch.Add(FunctionEntity.PrefetchPathFunctionParameter, 0, null, null, sortByDisplayOrder);
                functionPrefetch.Add(FunctionEntity.PrefetchPathFunctionObject);

                using (G4DataAdapter adapter = new G4DataAdapter()) {
                    adapter.FetchEntityCollection(cachedData.FieldProfilePermissions, bucket);
                    adapter.FetchEntityCollection(collVirtualFunction, null, 0, null, functionPrefetch);
                }

                // Add current to master list
                cachedData.ObjectList.AddRange(collObjects);

                cachedData.VirtualFunctions = collVirtualFunction;
            }
            catch (Exception ErrMsg) {
                // Tags the exception with the profile id so the error handler can report which
                // profile failed.
                ErrMsg.Source = "ProfileId: " + profileId.ToString();
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(ErrMsg);
                // Makes any failure visible to the caller as a null result instead of a
                // half-filled cache.
                cachedData = null;
            }
            return cachedData;
        }


        /// <summary>
        /// Builds one ObjectData per id from objects and forms the caller has already fetched, and
        /// adds fields, reference fields, dependencies, views, templates and buttons queried here.
        /// Each kind is fetched once for the whole batch into a shared collection, and the loop
        /// below distributes the rows to each id with in-memory predicates.
        /// </summary>
        public static Collection<ObjectData> GetObjectData(Collection<Guid> objectIds, EntityCollection<ObjectEntity> objects,
            EntityCollection<FormEntity> forms)
        {
            Collection<ObjectData> objData = new Collection<ObjectData>();
            EntityCollection<FieldEntity> collFields = new EntityCollection<FieldEntity>();
            Dictionary<Guid,EntityCollection<FieldEntity>> collRefFields = new Dictionary<Guid,EntityCollection<FieldEntity>>();
            EntityCollection<FieldDependencyEntity> collFieldDependencies = new EntityCollection<FieldDependencyEntity>();
            EntityCollection<ViewEntity> collViews = new EntityCollection<ViewEntity>();
            EntityCollection<TemplateEntity> collTemplates = new EntityCollection<TemplateEntity>();
            EntityCollection<ButtonEntity> collButtons = new EntityCollection<ButtonEntity>();

            // The workers write into the collections created above. Each worker receives an object
            // array whose positions must match the casts inside that worker.
            using (ThreadPoolWait waitGroup = new ThreadPoolWait())
            {
                // OperationContext.Current is per-thread in WCF, so the caller's context travels
                // in the argument array and the worker installs it on the pool thread before any
                // session lookup.
                waitGroup.QueueUserWorkItem(FieldCacheWorker, new object[] { objectIds, collFields, collRefFields,
                    collFieldDependencies, OperationContext.Current});

                waitGroup.QueueUserWorkItem(ViewCacheWorker, new object[] { objectIds, collViews,
                        OperationContext.Current});

                waitGroup.QueueUserWorkItem(TemplateCacheWorker, new object[] { objectIds, collTemplates,
                        OperationContext.Current});

                // Buttons load synchronously on this thread while the three queued workers run, so
                // all four fetches overlap.
                ButtonCacheWorker(objectIds, collButtons);

                // The distribution loop below reads the worker-filled collections and so must come
                // after this wait. A worker that failed has already reported its error and leaves
                // its collection as far as it got.
                waitGroup.WaitOne(60000, false);
            }

            // An id with no matching object still gets an ObjectData; its Object is simply left
            // unset.
            foreach (Guid objectId in objectIds) {
                ObjectData data = new ObjectData(objectId);
                List<int> intMatches = objects.FindMatches(ObjectFields.ID == objectId);
                if (intMatches.Count > 0) {
                    data.Object = objects[intMatches[0]];
                }

                // The first matching form becomes UserFormLayout. intMatches keeps the form
                // indexes, so the next loop adds every form of the object to Forms in collection
                // order.
                intMatches = forms.FindMatches(FormFields.Object_ID == objectId);
                if (intMatches.Count > 0) {
                    data.UserFormLayout = forms[intMatches[0]];
                }

                data.Forms = new EntityCollection<FormEntity>();
                foreach (int formIdx in intMatches) {
                    data.Forms.Add(forms[formIdx]);
                }

                // In this batch path only the UserFormLayout's sections are flagged and re-sorted;
                // the object's other forms stay as fetched.
                if (data.UserFormLayout != null) {
                    foreach (SectionEntity section in data.UserFormLayout.Section)
                        {
                            section.IsInDatabase = true;
                            foreach (SectionFieldEntity sectionField in section.SectionField)
                            {
                                sectionField.IsInDatabase = true;
                            }
                            foreach (SectionChartEntity chart in section.SectionChart)
                            {
                                chart.IsInDatabase = true;
                            }
                        }
                    // Re-sorts the sections with the RowNumber index taken from SectionFieldFieldIndex.
                    // That index is applied to SectionEntity rows.
                    data.UserFormLayout.Section.Sort((int)SectionFieldFieldIndex.RowNumber, ListSortDirection.Ascending);
                }

                // Fields were fetched sorted by DisplayName, and FindMatches returns indexes in
                // collection order, so each object's fields keep that order.
                intMatches = collFields.FindMatches(FieldFields.Object_ID == objectId);
                foreach (int fieldIdx in intMatches) {
                    data.Fields.Add(collFields[fieldIdx]);
                }

                // FieldCacheWorker normally adds a key for every id. The key check avoids a
                // KeyNotFoundException when that worker stopped before reaching this id.
                if (collRefFields.ContainsKey(objectId))
                {
                    data.RefFields.AddRange(collRefFields[objectId]);
                }

                // The MemberPredicate tests the related ControlField entity, so a dependency goes
                // to the object that owns its controlling field. This matches how the worker
                // filtered dependencies.
                intMatches = collFieldDependencies.FindMatches(new MemberPredicate(FieldDependencyEntity.MemberNames.ControlField,
                    MemberOperator.Equal, (FieldFields.Object_ID == objectId)));
                foreach (int fIdx in intMatches)
                {
                    data.FieldDependencies.Add(collFieldDependencies[fIdx]);
                }

                // A view carries its object id on its related Filter entity, so the match is made
                // through that member.
                intMatches = collViews.FindMatches(new MemberPredicate(ViewEntity.MemberNames.Filter, MemberOperator.Equal,
                    (FilterFields.Object_ID == objectId)));
                foreach (int viewIdx in intMatches) {
                    data.Views.Add(collViews[viewIdx]);
                }

                // Templates hold the object id directly, so a plain field comparison is enough.
                intMatches = collTemplates.FindMatches(TemplateFields.ObjectId == objectId);
                foreach (int tIdx in intMatches)
                {
                    data.Templates.Add(collTemplates[tIdx]);
                }

                // Buttons come from ButtonCacheWorker, which ran on this thread before the wait.
                intMatches = collButtons.FindMatches(ButtonFields.Object_Id == objectId);
                foreach (int btnIdx in intMatches)
                {
                    data.CustomButtons.Add(collButtons[btnIdx]);
                }

                objData.Add(data);
            }
            return objData;
        }

        /// <summary>
        /// Batch field loader that runs on a pool thread. It fetches the ids' own fields, then
        /// fields of any object whose RelationObjectID is one of the ids, then dependencies. It
        /// then gives collRefFields one entry per id, holding its reference fields plus its
        /// attachment-mapped fields. Errors are reported through ServiceErrorHandler and not
        /// rethrown.
        /// </summary>
        private static void FieldCacheWorker(object args)
        {
            try
            {
                // Positions 0 to 4 must match the array built in GetObjectData: ids, fields,
                // ref-field dictionary, dependencies, operation context.
                object[] arguments = (object[])args;

                Collection<Guid> objectIds = (Collection<Guid>)arguments[0];
                EntityCollection<FieldEntity> collFields = (EntityCollection<FieldEntity>)arguments[1];
                Dictionary<Guid,EntityCollection<FieldEntity>> collRefFields = (Dictionary<Guid,EntityCollection<FieldEntity>>)arguments[2];
                EntityCollection<FieldEntity> collRefBaseFields = new EntityCollection<FieldEntity>();
                EntityCollection<FieldDependencyEntity> collFieldDependencies = (EntityCollection<FieldDependencyEntity>)arguments[3];
                OperationContext.Current = (OperationContext)arguments[4];

                var sessionInfo = SessionInfo.Current;

                using (var adapter = new G4DataAdapter())
                {
                    IRelationPredicateBucket bucket = new RelationPredicateBucket();
                    // In() becomes a SQL IN over all ids, so a single query covers the whole
                    // batch.
                    bucket.PredicateExpression.Add(FieldFields.Object_ID.In(objectIds));

                    SortExpression sorter = new SortExpression();
                    sorter.Add(FieldFields.DisplayName | SortOperator.Ascending);

                    PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FieldEntity);
                    prefetch.Add(FieldEntity.PrefetchPathFieldListValue, 0);
                    // Brings each field's FieldMapping_Service rows and, under them, the mapped
                    // Field.
                    prefetch.Add(FieldEntity.PrefetchPathFieldMapping_Service).SubPath.Add(
                        FieldMappingEntity.PrefetchPathField);
                    adapter.FetchEntityCollection(collFields, bucket, 0, sorter, prefetch);

                    
                    // Get ref fields
                    bucket = new RelationPredicateBucket();
                    // Unlike the single-object GetFieldsCacheData, this filter does not exclude
                    // fields owned by the batch's own objects. A field pointing at another id in
                    // the batch, or at its own object, is therefore kept.
                    bucket.PredicateExpression.Add(FieldFields.RelationObjectID.In(objectIds));

                    sorter = new SortExpression();
                    sorter.Add(FieldFields.ColumnNumber | SortOperator.Ascending);

                    prefetch = new PrefetchPath2((int)EntityType.FieldEntity);
                    // The owning Object is prefetched so each reference field can be traced to the
                    // object it lives on.
                    prefetch.Add(FieldEntity.PrefetchPathObject, 0);

                    adapter.FetchEntityCollection(collRefBaseFields, bucket, 0, sorter, prefetch);

                    // Get field dependency
                    bucket = new RelationPredicateBucket();
                    // Joins each dependency to its ControlField so that the Object_ID filter below
                    // applies to the control field's object.
                    bucket.Relations.Add(FieldDependencyEntity.Relations.FieldEntityUsingControlFieldID);
                    bucket.PredicateExpression.Add(FieldFields.Object_ID.In(objectIds));

                    prefetch = new PrefetchPath2((int)EntityType.FieldDependencyEntity);
                    prefetch.Add(FieldDependencyEntity.PrefetchPathControlField, 0);
                    prefetch.Add(FieldDependencyEntity.PrefetchPathDependentField, 0);
                    prefetch.Add(FieldDependencyEntity.PrefetchPathFieldDependencyValues, 0);

                    adapter.FetchEntityCollection(collFieldDependencies, bucket, 0, null, prefetch);

                    // Example with ids {A, B}: a reference field whose RelationObjectID is A lands
                    // in collRefFields[A], and then A's attachment-mapped fields are queried and
                    // appended. This loop issues one extra query per id.
                    foreach (Guid gObjId in objectIds)
                    {
                        // The dictionary belongs to the caller, so an entry is created only when
                        // absent.
                        if (!collRefFields.ContainsKey(gObjId))
                        {
                            collRefFields.Add(gObjId, new EntityCollection<FieldEntity>());
                        }

                        List<int> intMatches = collRefBaseFields.FindMatches(FieldFields.RelationObjectID == gObjId);
                        foreach (int fieldIdx in intMatches)
                        {
                            collRefFields[gObjId].Add(collRefBaseFields[fieldIdx]);
                        }

                        // fields in related object which are used in Attachment field mapping
                        EntityCollection<FieldEntity> attachmentFields = new EntityCollection<FieldEntity>();
                        // Joins the fetched field to FieldMapping on ServiceFieldId, then to a
                        // second Field aliased ParentField on CustomFieldId. It keeps
                        // attachment-type fields whose ParentField belongs to this object; the
                        // unaliased FieldTypeID filter applies to the fetched field.
                        bucket = new RelationPredicateBucket();
                        bucket.Relations.Add(FieldEntity.Relations.FieldMappingEntityUsingServiceFieldId);
                        bucket.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingCustomFieldId, "ParentField");
                        bucket.PredicateExpression.Add(FieldFields.Object_ID.SetObjectAlias("ParentField") == gObjId);
                        bucket.PredicateExpression.Add(FieldFields.FieldTypeID == (int)G4Control.FieldType.AttachmentField);
                        adapter.FetchEntityCollection(attachmentFields, bucket);
                        collRefFields[gObjId].AddRange(attachmentFields);
                    }
                }
            }
            catch (Exception Err)
            {
                // Names the worker in Source so the error handler can show where the failure came
                // from.
                Err.Source = "FieldCacheWorker: ";
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
            finally
            {
                // Runs on success and failure alike, so a reused pool thread does not keep the
                // caller's context.
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Pool-thread loader for the views of all the ids, delegated to ViewDBService. Its array
        /// positions are ids, views and context; errors and the context are handled as in the other
        /// workers.
        /// </summary>
        private static void ViewCacheWorker(object args)
        {
            try
            {
                // convert input arguments
                object[] arguments = (object[])args;

                Collection<Guid> objectIds = (Collection<Guid>)arguments[0];
                EntityCollection<ViewEntity> collViews = (EntityCollection<ViewEntity>)arguments[1];
                OperationContext.Current = (OperationContext)arguments[2];
                var sessionInfo = SessionInfo.Current;

                // fetch log on user's views and shared views
                FilterAndView.ViewDBService.FetchLogOnUserViewsAndSharedViews(collViews, objectIds);
            }
            catch (Exception Err)
            {
                Err.Source = "ViewCacheWorker: ";
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
            finally
            {
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Pool-thread loader for the templates of all ids, sorted by name, with values, value
        /// tags, tag parameters and template profiles. Array positions are ids, templates and
        /// context.
        /// </summary>
        private static void TemplateCacheWorker(object args)
        {
            try
            {
                // convert input arguments
                object[] arguments = (object[])args;

                Collection<Guid> objectIds = (Collection<Guid>)arguments[0];
                EntityCollection<TemplateEntity> collTemplates = (EntityCollection<TemplateEntity>)arguments[1];
                OperationContext.Current = (OperationContext)arguments[2];
                var sessionInfo = SessionInfo.Current;

                // get templates
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(TemplateFields.ObjectId.In(objectIds));

                SortExpression sorter = new SortExpression();
                sorter.Add(TemplateFields.Name | SortOperator.Ascending);

                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.TemplateEntity);
                // A three-level chain: each TemplateValue brings its tags, and each tag brings its
                // parameters.
                prefetch.Add(TemplateEntity.PrefetchPathTemplateValue).SubPath
                    .Add(TemplateValueEntity.PrefetchPathTemplateValueTag).SubPath
                    .Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);
                prefetch.Add(TemplateEntity.PrefetchPathTemplateProfile);

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(collTemplates, bucket, 0, null, prefetch);
                }
            }
            catch (Exception Err)
            {
                Err.Source = "TemplateCacheWorker: ";
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
            finally
            {
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Fetches the buttons of all ids on the calling thread, sorted by name. Each button comes
        /// with its functions ordered by RunOrder, each function's Function entity and values
        /// ordered by ValueOrder, and the trigger functions. Errors are reported and swallowed,
        /// leaving buttons as filled so far.
        /// </summary>
        private static void ButtonCacheWorker(Collection<Guid> objectIds, EntityCollection<ButtonEntity> buttons)
        {
            try
            {
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(ButtonFields.Object_Id.In(objectIds));

                SortExpression sorter = new SortExpression(ButtonFields.Name | SortOperator.Ascending);

                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ButtonEntity);
                SortExpression functionSorter = new SortExpression(ButtonFunctionFields.RunOrder | SortOperator.Ascending);
                // The element returned by Add is kept so that the next subpaths hang under
                // ButtonFunction rather than under Button.
                IPrefetchPathElement2 prefetchFunction = prefetch.Add(ButtonEntity.PrefetchPathButtonFunction,
                    0, null, null, functionSorter);
                prefetchFunction.SubPath.Add(ButtonFunctionEntity.PrefetchPathFunction, 0);

                SortExpression functionValueSorter = new SortExpression(ButtonFunctionValueFields.ValueOrder | SortOperator.Ascending);
                prefetchFunction.SubPath.Add(ButtonFunctionEntity.PrefetchPathButtonFunctionValue, 0, null, null, functionValueSorter);

                prefetch.Add(ButtonEntity.PrefetchPathFieldTriggerFunction, 0);

                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(buttons, bucket, 0, sorter, prefetch);
                }

                foreach (ButtonEntity btnRow in buttons)
                {
                    foreach (ButtonFunctionEntity btnFuncRow in btnRow.ButtonFunction)
                    {
                        // Keeps Function.Number when it is 2 or less and folds anything larger
                        // into 3; for example 1 stays 1, 2 stays 2 and 7 becomes 3. Function is
                        // loaded here because of the Function subpath prefetch above.
                        btnFuncRow.FunctionType = btnFuncRow.Function.Number > 2 ? 3 : btnFuncRow.Function.Number;
                    }
                }
            }
            catch (Exception Err)
            {
                Err.Source = "ButtonCacheWorker - objectIds: " + objectIds.ToString();
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
        }


        /// <summary>
        /// Builds the bundle for one object that has already been fetched. It attaches all the
        /// given forms and flags and re-sorts the sections of every form. Fields, views and
        /// templates then load on pool threads straight into data's own collections while buttons
        /// load here. fetchAllViews leaves UserFormLayout unset and makes the views worker use
        /// FetchAllViews; a non-empty dbName sends every fetch to that database.
        /// </summary>
        public static ObjectData GetObjectData(ObjectEntity objectEntity, EntityCollection<FormEntity> forms, bool fetchAllViews, string dbName)
        {
            ObjectData data = new ObjectData(objectEntity.ID);
            data.Object = objectEntity;
            data.Forms = forms;
            // With fetchAllViews false the first form becomes UserFormLayout; with it true
            // UserFormLayout stays unset.
            if (forms.Count > 0 && !fetchAllViews)
            {
                data.UserFormLayout = forms[0];
            }

            if (forms != null && forms.Count > 0)
            {
                foreach (FormEntity frm in forms)
                {
                    foreach (SectionEntity section in frm.Section)
                    {
                        section.IsInDatabase = true;
                        foreach (SectionFieldEntity sectionField in section.SectionField)
                        {
                            sectionField.IsInDatabase = true;
                        }
                        foreach (SectionChartEntity chart in section.SectionChart)
                        {
                            chart.IsInDatabase = true;
                        }
                    }
                    frm.Section.Sort((int)SectionFieldFieldIndex.RowNumber, ListSortDirection.Ascending);
                }
            }
            using (ThreadPoolWait waitGroup = new ThreadPoolWait())
            {
                // The workers fill data.Fields, data.RefFields and the other collections directly,
                // so no distribution step follows. Positions must match GetFieldsCacheDataWorker:
                // id, fields, refFields, dependencies, context, dbName.
                waitGroup.QueueUserWorkItem(GetFieldsCacheDataWorker, new object[] { objectEntity.ID, 
                        data.Fields, data.RefFields, data.FieldDependencies, OperationContext.Current, dbName });

                // fetchAllViews and dbName sit at positions 3 and 4, which GetViewsWorker reads
                // only when present.
                waitGroup.QueueUserWorkItem(GetViewsWorker, new object[] { objectEntity.ID, data.Views, 
                    OperationContext.Current, fetchAllViews, dbName });
                
                waitGroup.QueueUserWorkItem(GetTemplatesWorker, new object[] { objectEntity.ID, data.Templates, 
                    OperationContext.Current, dbName });

                // Unlike the queued workers, this call has no catch of its own, so an exception
                // here leaves the method after the wait group is disposed.
                GetCustomButtonCacheData(objectEntity.ID, data.CustomButtons, dbName);
                waitGroup.WaitOne(60000, false);
            }

            return data;
        }

        /// <summary>
        /// The id is read before the try so that the error Source can name it.
        /// </summary>
        private static void GetFieldsCacheDataWorker(object args)
        {
            object[] arguments = (object[]) args;
            Guid objId = (Guid)arguments[0];
            try
            {
                EntityCollection<FieldEntity> fields = (EntityCollection<FieldEntity>) arguments[1];
                EntityCollection<FieldEntity> refFields = (EntityCollection<FieldEntity>) arguments[2];
                EntityCollection<FieldDependencyEntity> fieldDependencies =
                (EntityCollection<FieldDependencyEntity>)arguments[3];
                OperationContext.Current = (OperationContext)arguments[4];
                var sessionInfo = SessionInfo.Current;

                // A null at position 5 casts to a null string, which GetFieldsCacheData treats
                // like an empty one, keeping the default database.
                GetFieldsCacheData(objId, fields, refFields, fieldDependencies, (string)arguments[5]);
            }
            catch (Exception Err)
            {
                Err.Source = "GetFieldsCacheDataWorker - ObjId: " + objId.ToString();
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
            finally
            {
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Pool-thread loader for one object's views. It chooses between all views and the log-on
        /// user's plus shared views.
        /// </summary>
        private static void GetViewsWorker(object args)
        {
            object[] arguments = (object[]) args;
            Guid objId = (Guid)arguments[0];
            try
            {
                EntityCollection<ViewEntity> views = (EntityCollection<ViewEntity>) arguments[1];
                OperationContext.Current = (OperationContext)arguments[2];
                var sessionInfo = SessionInfo.Current;

                bool fetchAllViews = false;
                // The length checks make positions 3 and 4 optional. A three-element array yields
                // the log-on user's and shared views, and dbName stays empty.
                if (arguments.Length >= 4)
                {
                    fetchAllViews = (bool)arguments[3];
                }

                string dbName = "";
                // dbName is passed only to FetchAllViews; the other branch does not take a
                // database name.
                if(arguments.Length >4 && arguments[4] != null)
                {
                    dbName = arguments[4].ToString();
                }

                if (fetchAllViews)
                {
                    FilterAndView.ViewDBService.FetchAllViews(views, objId, dbName);
                }
                else
                {
                    FilterAndView.ViewDBService.FetchLogOnUserViewsAndSharedViews(views, objId);
                }
            }
            catch (Exception Err)
            {
                Err.Source = "GetViewsWorker objId: " + objId.ToString();
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
            finally
            {
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// Array positions are id, templates, context and an optional dbName at position 3, which
        /// defaults to empty.
        /// </summary>
        private static void GetTemplatesWorker(object args)
        {
            object[] arguments = (object[])args;
            Guid objId = (Guid)arguments[0];

            try
            {
                EntityCollection<TemplateEntity> templates = (EntityCollection<TemplateEntity>)arguments[1];
                OperationContext.Current = (OperationContext)arguments[2];
                var sessionInfo = SessionInfo.Current;

                string dbName = "";
                if (arguments.Length > 3 && arguments[3] != null)
                {
                    dbName = arguments[3].ToString();
                }

                GetTemplatesCacheData(objId, templates, dbName);
            }
            catch (Exception Err)
            {
                Err.Source = "GetTemplatesWorker-objId: " + objId.ToString();
                ServiceErrorHandler objErrorHandler = new ServiceErrorHandler();
                objErrorHandler.HandleError(Err);
            }
            finally
            {
                OperationContext.Current = null;
            }
        }

        /// <summary>
        /// For one object, fetches its fields by DisplayName, reference fields from other objects
        /// by ColumnNumber, fields mapped as attachments to this object's fields, and dependencies
        /// whose control field belongs to the object. Everything lands in the caller's collections
        /// on one adapter, optionally switched to dbName.
        /// </summary>
        internal static void GetFieldsCacheData(Guid objectId, EntityCollection<FieldEntity> fields, EntityCollection<FieldEntity> refFields,
            EntityCollection<FieldDependencyEntity> fieldDependencies, string dbName)
        {

            using (G4DataAdapter adapter = new G4DataAdapter()) {
                // SetDatabaseToUse is called only for a non-empty name; otherwise the adapter's
                // default database is used.
                if (!String.IsNullOrEmpty(dbName))
                {
                    adapter.SetDatabaseToUse(dbName);
                }
                IRelationPredicateBucket bucket = new RelationPredicateBucket();
                bucket.PredicateExpression.Add(FieldFields.Object_ID == objectId);

                SortExpression sorter = new SortExpression();
                sorter.Add(FieldFields.DisplayName | SortOperator.Ascending);

                PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.FieldEntity);
                prefetch.Add(FieldEntity.PrefetchPathFieldListValue, 0);
                prefetch.Add(FieldEntity.PrefetchPathFieldMapping_Service).SubPath.Add(
                    FieldMappingEntity.PrefetchPathField);

                // Because the DisplayName sort is applied, the cap of 250 keeps the first 250
                // fields in name order.
                adapter.FetchEntityCollection(fields, bucket, _fieldsLimit, sorter, prefetch);

                // Get ref fields
                bucket = new RelationPredicateBucket();
                // Example for object A: a field of B with RelationObjectID A is kept, while a
                // field of A with RelationObjectID A is excluded by this condition.
                bucket.PredicateExpression.Add(FieldFields.Object_ID != objectId);
                IPredicate objIdFilter = FieldFields.RelationObjectID == objectId;
                bucket.PredicateExpression.Add(objIdFilter);

                sorter = new SortExpression();
                sorter.Add(FieldFields.ColumnNumber | SortOperator.Ascending);

                prefetch = new PrefetchPath2((int)EntityType.FieldEntity);
                prefetch.Add(FieldEntity.PrefetchPathObject, 0);

                adapter.FetchEntityCollection(refFields, bucket, _fieldsLimit, sorter, prefetch);

                // fields in related object which are used in Attachment field mapping
                bucket = new RelationPredicateBucket();
                bucket.Relations.Add(FieldEntity.Relations.FieldMappingEntityUsingServiceFieldId);
                bucket.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingCustomFieldId, "ParentField");
                bucket.PredicateExpression.Add(FieldFields.Object_ID.SetObjectAlias("ParentField") == objectId);
                bucket.PredicateExpression.Add(FieldFields.FieldTypeID == (int)G4Control.FieldType.AttachmentField);
                // This fetch has no row cap, and its attachment fields go into refFields after the
                // reference fields fetched above.
                adapter.FetchEntityCollection(refFields, bucket);

                // Get field dependency
                bucket = new RelationPredicateBucket();
                // The join lets the Object_ID filter below refer to the dependency's control
                // field.
                bucket.Relations.Add(FieldDependencyEntity.Relations.FieldEntityUsingControlFieldID);
                bucket.PredicateExpression.Add(FieldFields.Object_ID == objectId);

                prefetch = new PrefetchPath2((int)EntityType.FieldDependencyEntity);
                prefetch.Add(FieldDependencyEntity.PrefetchPathControlField, 0);
                prefetch.Add(FieldDependencyEntity.PrefetchPathDependentField, 0);
                prefetch.Add(FieldDependencyEntity.PrefetchPathFieldDependencyValues, 0);

                adapter.FetchEntityCollection(fieldDependencies, bucket, _fieldsLimit, null, prefetch);
            }
        }

        /// <summary>
        /// Overload that passes an empty name, so SetDatabaseToUse is skipped and the default
        /// database is used.
        /// </summary>
        internal static void GetTemplatesCacheData(Guid objectId, EntityCollection<TemplateEntity> templates)
        {
            GetTemplatesCacheData(objectId, templates, "");
        }

        /// <summary>
        /// Single-object twin of TemplateCacheWorker with the same prefetch chain. Exceptions are
        /// not caught here; they reach the caller, which is GetTemplatesWorker on the worker path.
        /// </summary>
        internal static void GetTemplatesCacheData(Guid objectId, EntityCollection<TemplateEntity> templates, string dbName)
        {
            string cacheKey = objectId.ToString();
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(TemplateFields.ObjectId == objectId);

            SortExpression sorter = new SortExpression();
            sorter.Add(TemplateFields.Name | SortOperator.Ascending);

            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.TemplateEntity);
            prefetch.Add(TemplateEntity.PrefetchPathTemplateValue).SubPath
                .Add(TemplateValueEntity.PrefetchPathTemplateValueTag).SubPath
                .Add(TemplateValueTagEntity.PrefetchPathTemplateValueTagParameter);
            prefetch.Add(TemplateEntity.PrefetchPathTemplateProfile);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (!String.IsNullOrEmpty(dbName))
                {
                    adapter.SetDatabaseToUse(dbName);
                }
                // At most 100 templates are returned for the object.
                adapter.FetchEntityCollection(templates, bucket, 100, null, prefetch);
            }

        }

        /// <summary>
        /// Overload that passes an empty name, keeping the adapter's default database.
        /// </summary>
        internal static void GetCustomButtonCacheData(Guid objectId, EntityCollection<ButtonEntity> customButtons)
        {
            GetCustomButtonCacheData(objectId, customButtons, "");
        }

        /// <summary>
        /// Single-object twin of ButtonCacheWorker, capped at 100 buttons sorted by name and
        /// applying the same FunctionType folding. Unlike the worker, it catches no exceptions.
        /// </summary>
        internal static void GetCustomButtonCacheData(Guid objectId, EntityCollection<ButtonEntity> customButtons, string dbName)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ButtonFields.Object_Id == objectId);

            SortExpression sorter = new SortExpression(ButtonFields.Name | SortOperator.Ascending);

            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ButtonEntity);
            SortExpression functionSorter = new SortExpression(ButtonFunctionFields.RunOrder | SortOperator.Ascending);
            IPrefetchPathElement2 prefetchFunction = prefetch.Add(ButtonEntity.PrefetchPathButtonFunction,
                0, null, null, functionSorter );
            prefetchFunction.SubPath.Add(ButtonFunctionEntity.PrefetchPathFunction, 0);

            SortExpression functionValueSorter = new SortExpression(ButtonFunctionValueFields.ValueOrder | SortOperator.Ascending);
            prefetchFunction.SubPath.Add(ButtonFunctionEntity.PrefetchPathButtonFunctionValue, 0, null, null, functionValueSorter);

            prefetch.Add(ButtonEntity.PrefetchPathFieldTriggerFunction, 0);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                if (!String.IsNullOrEmpty(dbName))
                {
                    adapter.SetDatabaseToUse(dbName);
                }
                adapter.FetchEntityCollection(customButtons, bucket, 100, sorter, prefetch);
            }

            foreach (ButtonEntity btnRow in customButtons)
            {
                foreach (ButtonFunctionEntity btnFuncRow in btnRow.ButtonFunction)
                {
                    btnFuncRow.FunctionType = btnFuncRow.Function.Number > 2 ? 3 : btnFuncRow.Function.Number;
                }
            }
        }

        /// <summary>
        /// Loads bundles for the ids and records each returned id in objectsCached, which the
        /// caller owns and which is modified in place. Duplicate ObjectIds are dropped, keeping the
        /// first occurrence. With fetchRelatedObjects, it appends objects linked through reference
        /// fields, using objectsCached to skip those already known.
        /// </summary>
        public static Collection<ObjectData> GetObjectDataById(Guid profileId, Collection<Guid> objectIds, 
            Collection<Guid> objectsCached, bool fetchRelatedObjects)
        {
            Collection<ObjectData> objData = new Collection<ObjectData>();

            Collection<ObjectData> collObjData = new Collection<ObjectData>();
            collObjData = GetObjectDataById(profileId, objectIds);

            bool diffObjId;
            foreach (ObjectData objDataRow in collObjData)
            {
                // Recording the ids before the related search lets GetRelatedObjectDataById skip
                // them.
                if (!objectsCached.Contains(objDataRow.ObjectId))
                {
                    objectsCached.Add(objDataRow.ObjectId);
                }

                // Check condition
                diffObjId = true;
                // A linear scan over the rows already added; a duplicate id in objectIds produces
                // a second bundle that this check discards.
                foreach (ObjectData existingObjDataRow in objData)
                {
                    if (existingObjDataRow.ObjectId == objDataRow.ObjectId)
                    {
                        diffObjId = false;
                        break;
                    }
                }

                if (diffObjId)
                    objData.Add(objDataRow);
            }

            if (fetchRelatedObjects)
            {
                 // The search starts from the original objectIds, and its results are deduplicated
                 // against everything added so far.
                 Collection<ObjectData> relatedData = GetRelatedObjectDataById(profileId, objectIds, objectsCached);
                 foreach (ObjectData objDataRow in relatedData)
            {
                // Check condition
                    diffObjId = true;
                    foreach (ObjectData existingObjDataRow in objData)
                {
                    if (existingObjDataRow.ObjectId == objDataRow.ObjectId)
                    {
                        diffObjId = false;
                        break;
                    }
                }

                    if (diffObjId)
                        objData.Add(objDataRow);
                }
            }

            return objData;
        }

        public static Collection<ObjectData> GetObjectDataById(Guid profileId, Guid objectId, Collection<Guid> objectsCached)
        {
            // Related objects are not fetched through this overload.
            return GetObjectDataById(profileId, objectId, objectsCached, false);
        }

		/// <summary>
		/// Gets object-related data from the database
		/// </summary>
		/// <param name="profileId">Profile Id</param>
		/// <param name="objectId">Object Id</param>
		/// <param name="objectsCached">List of Object IDs that are already cached</param>
		/// <param name="fetchRelatedObjects">If true, also fetch the data of objects related through its fields</param>
        public static Collection<ObjectData> GetObjectDataById(Guid profileId, Guid objectId, Collection<Guid> objectsCached, bool fetchRelatedObjects)
        {
            // Returns an empty collection when the fetched object's Fields are OutOfSync. In that
            // case objectsCached is not touched and no related objects are loaded.
            Collection<ObjectData> objData = new Collection<ObjectData>();
            ObjectData oData = GetObjectDataById(profileId, objectId);

            if (oData.Object.Fields.State != EntityState.OutOfSync)
            {
                objectsCached.Add(objectId);
                objData.Add(oData);

                if (fetchRelatedObjects)
                {
                    Collection<Guid> ObjectIds = new Collection<Guid>();
                    ObjectIds.Add(objectId);
                    // Related objects come from this object's own fields and reference fields, and
                    // the results are appended after the object itself.
                    Collection<ObjectData> relatedObjects = GetRelatedObjectDataByForm(profileId, oData, objectsCached);
                    foreach (ObjectData relatedObject in relatedObjects)
                    {
                        objData.Add(relatedObject);
                    }
                    // Set only after the related bundles have been added.
                    oData.IsRelatedDataFetched = true;
                }
            }

            return objData;
        }

		/// <summary>
		/// Gets the data of objects related to the given objects through reference fields
		/// </summary>
        private static Collection<ObjectData> GetRelatedObjectDataById(Guid profileId, Collection<Guid> objectIds, Collection<Guid> objectsCached)
        {
            // Fetches, in one query, every field that points at one of the ids, and every field
            // owned by one of the ids that points somewhere. It then collects the objects at the
            // far ends that objectsCached does not yet hold.
            EntityCollection<FieldEntity> refFields = new EntityCollection<FieldEntity>();
            // Comparing a field with a collection produces an IN predicate. The null predicate
            // with negate true adds RelationObjectID IS NOT NULL.
            IPredicateExpression subFilter = new PredicateExpression(FieldFields.Object_ID == objectIds);
            subFilter.AddWithAnd(
                new FieldCompareNullPredicate(FieldFields.RelationObjectID,
                null, true));

            // The bucket becomes RelationObjectID IN ids OR (Object_ID IN ids AND RelationObjectID
            // IS NOT NULL).
            IRelationPredicateBucket bucket = new RelationPredicateBucket(FieldFields.RelationObjectID == objectIds);
            bucket.PredicateExpression.AddWithOr(subFilter);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                adapter.FetchEntityCollection(refFields, bucket);
            }


            Collection<Guid> relatedObjectIds = new Collection<Guid>();
            foreach (FieldEntity fieldRow in refFields)
            {
                // Outgoing case. Example with ids {A}: a field of A pointing at B adds B. A field
                // of A pointing at A adds nothing, because the target is already among the ids.
                if (objectIds.Contains(fieldRow.Object_ID) && (fieldRow.RelationObjectID != null) && (!
                    objectIds.Contains(fieldRow.RelationObjectID.Value)))
                {
                    if (!objectsCached.Contains(fieldRow.RelationObjectID.Value))
                    {
                            relatedObjectIds.Add(fieldRow.RelationObjectID.Value);
                            // Recording the id at once stops a second field pointing at the same
                            // object from adding it again.
                            objectsCached.Add(fieldRow.RelationObjectID.Value);
                    }
                }

                // Get related objects from Ref Field records
                // Check condition
                if (!objectIds.Contains(fieldRow.Object_ID) && objectIds.Contains(fieldRow.RelationObjectID.Value) && !objectsCached.Contains(fieldRow.Object_ID))
                {
                    relatedObjectIds.Add(fieldRow.Object_ID);
                    objectsCached.Add(fieldRow.Object_ID);
                }
            }

            Collection<ObjectData> objData = new Collection<ObjectData>();
            if (relatedObjectIds.Count > 0)
            {
                // Loads the related objects one level deep; the batch loader does not follow their
                // relations further.
                objData = GetObjectDataById(profileId, relatedObjectIds);
            }

            return objData;
        }

		/// <summary>
		/// Gets the data of objects related to an object through its fields and reference fields
		/// </summary>
		/// <param name="objData">Data of the parent object</param>
        private static Collection<ObjectData> GetRelatedObjectDataByForm(Guid profileId, ObjectData objData, Collection<Guid> objectsCached)
        {
            // The HashSet removes duplicates when several fields point at the same object.
            HashSet<Guid> relatedObjectIds = new HashSet<Guid>();

            // Get related objects from Ref Field records
            foreach (FieldEntity fieldEntity in objData.RefFields)
            {
                // Check condition
                if (!objectsCached.Contains(fieldEntity.Object_ID))
                {
                    relatedObjectIds.Add(fieldEntity.Object_ID);
                }
            }

            // Get related objects from Field records
            foreach (FieldEntity fieldEntity in objData.Fields)
            {
                // Check condition
                if (fieldEntity.RelationObjectID != null)
                {
                    if (!objectsCached.Contains(fieldEntity.RelationObjectID.Value))
                    {
                        relatedObjectIds.Add(fieldEntity.RelationObjectID.Value);
                    }
                }
            }

            Collection<ObjectData> relatedData = new Collection<ObjectData>();
            if (relatedObjectIds.Count > 0)
            {
                var obIdsCollection = new Collection<Guid>();
                foreach(Guid id in relatedObjectIds) {
                    obIdsCollection.Add(id);
                }
                // The set is copied into a Collection because the batch loader takes
                // Collection<Guid>.
                relatedData = GetObjectDataById(profileId, obIdsCollection);
            }
            return relatedData;
        }

        /// <summary>
        /// Batch loader. It fetches the objects by id, with sharing rules down to their profiles
        /// and with multi-lookups. It also fetches the forms of those objects visible to the
        /// profile, with sections, section fields, lookups, charts, tabs and buttons, each in its
        /// sort order. Both are passed to GetObjectData, which adds the rest.
        /// </summary>
        public static Collection<ObjectData> GetObjectDataById(Guid profileId, Collection<Guid> objectIds)
        {
            EntityCollection<ObjectEntity> collObjects = new EntityCollection<ObjectEntity>();

            // Comparing ObjectFields.ID with the collection produces an IN predicate over all the
            // ids.
            IRelationPredicateBucket bucket = new RelationPredicateBucket(
                ObjectFields.ID == objectIds);

            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            prefetch.Add(ObjectEntity.PrefetchPathObjectSharing).SubPath
                .Add(ObjectSharingEntity.PrefetchPathSharingRule).SubPath
                .Add(SharingRuleEntity.PrefetchPathSharingRuleProfile).SubPath
                .Add(SharingRuleProfileEntity.PrefetchPathProfile);
            prefetch.Add(ObjectEntity.PrefetchPathMultiLookup);

            EntityCollection<FormEntity> collForms = new EntityCollection<FormEntity>();
            IRelationPredicateBucket formBucket = new RelationPredicateBucket();
            IPrefetchPath2 formPrefetch = new PrefetchPath2((int)EntityType.FormEntity);
            // An empty profile id loads every form of the objects and prefetches their ProfileForm
            // rows. Any other id joins ProfileForm and keeps only forms assigned to that profile;
            // for example, with F1 linked to profile P and F2 not, P gets only F1.
            bool isDevProfile = (profileId == Guid.Empty);

            if (isDevProfile)
            {
                formPrefetch.Add(FormEntity.PrefetchPathProfileForm);
            }
            else
            {
                formBucket.Relations.Add(FormEntity.Relations.ProfileFormEntityUsingFormID);
                formBucket.PredicateExpression.Add(ProfileFormFields.ProfileID == profileId);
            }
            formBucket.PredicateExpression.Add(FormFields.Object_ID.In(objectIds));

            // Section fields are ordered by RowNumber, then ColumnNumber.
            SortExpression sorter =
                new SortExpression(SectionFieldFields.RowNumber | SortOperator.Ascending);
            sorter.Add(SectionFieldFields.ColumnNumber | SortOperator.Ascending);

            SortExpression formObjTabSorter = new SortExpression(FormObjectTabFields.SortOrder | SortOperator.Ascending);
            SortExpression formTabFieldSorter = new SortExpression(FormTabFieldFields.FieldOrder | SortOperator.Ascending);
            // Tab fields are ordered by FieldOrder, with SortOrder breaking ties.
            formTabFieldSorter.Add(FormTabFieldFields.SortOrder | SortOperator.Ascending);

            IPrefetchPathElement2 section = formPrefetch.Add(FormEntity.PrefetchPathSection);
            // Each section field brings its Field, and that Field brings its list values.
            section.SubPath.Add(SectionEntity.PrefetchPathSectionField, 0, null, null, sorter).SubPath
                .Add(SectionFieldEntity.PrefetchPathField).SubPath.Add(FieldEntity.PrefetchPathFieldListValue);
            
            SortExpression sectionLookupSorter = new SortExpression(SectionLookupFields.RowNumber | SortOperator.Ascending);
            sectionLookupSorter.Add(SectionLookupFields.ColumnNumber | SortOperator.Ascending);
            section.SubPath.Add(SectionEntity.PrefetchPathSectionLookup, 0, null, null, sectionLookupSorter);

            SortExpression sectionChartSorter = new SortExpression(SectionChartFields.RowNumber | SortOperator.Ascending);
            sectionChartSorter.Add(SectionChartFields.ColumnNumber | SortOperator.Ascending);
            section.SubPath.Add(SectionEntity.PrefetchPathSectionChart, 0, null, null, sectionChartSorter).SubPath
                .Add(SectionChartEntity.PrefetchPathChart);
            formPrefetch.Add(FormEntity.PrefetchPathFormObjectTab, 0, null, null, formObjTabSorter).SubPath
                .Add(FormObjectTabEntity.PrefetchPathFormTabField, 0, null, null, formTabFieldSorter);

            SortExpression formButtonSortOrder = new SortExpression(FormButtonFields.ColumnNumber | SortOperator.Ascending);
            formPrefetch.Add(FormEntity.PrefetchPathFormButton, 0, null, null, formButtonSortOrder);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // Objects and forms are fetched as separate queries on one adapter and joined
                // later in memory by Object_ID.
                adapter.FetchEntityCollection(collObjects, bucket, 0, null, prefetch);
                adapter.FetchEntityCollection(collForms, formBucket, 0, null, formPrefetch);
            }

            Collection<ObjectData> objData = FrameworkDBService.GetObjectData(objectIds, collObjects,
                collForms);
            return objData;
        }

        public static ObjectData GetObjectDataById(Guid profileId, Guid objectId)
        {
            return GetObjectDataById(profileId, objectId, "");
        }
        /// <summary>
        /// Single-object loader with the same prefetch shapes as the batch version, optionally run
        /// against another database. An empty profile id both loads all forms and is passed on as
        /// fetchAllViews, so that caller gets every view and no UserFormLayout.
        /// </summary>
        public static ObjectData GetObjectDataById(Guid profileId, Guid objectId, string dbName)
        {
            // FetchEntity fills this entity by its primary key, together with the prefetched
            // sharing and multi-lookup data.
            ObjectEntity oEntity = new ObjectEntity(objectId);

            PrefetchPath2 prefetch = new PrefetchPath2((int)EntityType.ObjectEntity);
            prefetch.Add(ObjectEntity.PrefetchPathObjectSharing).SubPath
                .Add(ObjectSharingEntity.PrefetchPathSharingRule).SubPath
                .Add(SharingRuleEntity.PrefetchPathSharingRuleProfile).SubPath
                .Add(SharingRuleProfileEntity.PrefetchPathProfile);
            prefetch.Add(ObjectEntity.PrefetchPathMultiLookup);

            EntityCollection<FormEntity> collForms = new EntityCollection<FormEntity>();
            IRelationPredicateBucket formBucket = new RelationPredicateBucket();
            IPrefetchPath2 formPrefetch = new PrefetchPath2((int)EntityType.FormEntity);
            bool isDevProfile = (profileId == Guid.Empty);

            if (isDevProfile)
            {
                formPrefetch.Add(FormEntity.PrefetchPathProfileForm);
            }
            else
            {
                formBucket.Relations.Add(FormEntity.Relations.ProfileFormEntityUsingFormID);
                formBucket.PredicateExpression.Add(ProfileFormFields.ProfileID == profileId);
            }
            // The form filter uses a single object id here instead of the batch IN list.
            formBucket.PredicateExpression.Add(FormFields.Object_ID == objectId);

            SortExpression sorter =
                new SortExpression(SectionFieldFields.RowNumber | SortOperator.Ascending);
            sorter.Add(SectionFieldFields.ColumnNumber | SortOperator.Ascending);

            SortExpression formObjTabSorter = new SortExpression(FormObjectTabFields.SortOrder | SortOperator.Ascending);
            SortExpression formTabFieldSorter = new SortExpression(FormTabFieldFields.FieldOrder | SortOperator.Ascending);
            formTabFieldSorter.Add(FormTabFieldFields.SortOrder | SortOperator.Ascending);

            IPrefetchPathElement2 section = formPrefetch.Add(FormEntity.PrefetchPathSection);
            section.SubPath.Add(SectionEntity.PrefetchPathSectionField, 0, null, null, sorter).SubPath
                .Add(SectionFieldEntity.PrefetchPathField).SubPath.Add(FieldEntity.PrefetchPathFieldListValue);

            SortExpression sectionChartSorter = new SortExpression(SectionChartFields.RowNumber | SortOperator.Ascending);
            sectionChartSorter.Add(SectionChartFields.ColumnNumber | SortOperator.Ascending);
            section.SubPath.Add(SectionEntity.PrefetchPathSectionChart, 0, null, null, sectionChartSorter).SubPath
                .Add(SectionChartEntity.PrefetchPathChart);

            SortExpression sectionLookupSorter = new SortExpression(SectionLookupFields.RowNumber | SortOperator.Ascending);
            sectionLookupSorter.Add(SectionLookupFields.ColumnNumber | SortOperator.Ascending);
            section.SubPath.Add(SectionEntity.PrefetchPathSectionLookup, 0, null, null, sectionLookupSorter);

            formPrefetch.Add(FormEntity.PrefetchPathFormObjectTab, 0, null, null, formObjTabSorter).SubPath
                .Add(FormObjectTabEntity.PrefetchPathFormTabField, 0, null, null, formTabFieldSorter);

            SortExpression formButtonSortOrder = new SortExpression(FormButtonFields.ColumnNumber | SortOperator.Ascending);
            formPrefetch.Add(FormEntity.PrefetchPathFormButton, 0, null, null, formButtonSortOrder);

            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The database is switched before both fetches, so the object and its forms come
                // from the same database.
                if (!String.IsNullOrEmpty(dbName))
                {
                    adapter.SetDatabaseToUse(dbName);
                }

                adapter.FetchEntity(oEntity, prefetch);
                adapter.FetchEntityCollection(collForms, formBucket, 0, null, formPrefetch);
            }

            // isDevProfile doubles as fetchAllViews, which ties the view choice to whether a
            // profile was given.
            ObjectData objData = FrameworkDBService.GetObjectData(oEntity, collForms, isDevProfile, dbName);
            return objData;
        }

        /// <summary>
        /// Assembles user-service reference data: the primary location id plus skins, themes, user
        /// info, roles and regions from the current DBService instance. There is no error handling
        /// here, so any failing fetch throws to the caller.
        /// </summary>
        public static UserServiceCacheData GetUserServiceCacheData() {
            UserServiceCacheData userServiceCacheData = new UserServiceCacheData();

            // Primary location
            userServiceCacheData.PrimaryLocationId = FranchisingDBService.GetPrimaryLocationID();


            DBService dbService = DBService.CurrentInstance;
            userServiceCacheData.Skins.AddRange(dbService.FetchAllSkins());
            userServiceCacheData.Themes.AddRange(dbService.FetchAllThemes());
            userServiceCacheData.AllUsersInfo.AddRange(dbService.FetchAllUsersInfo());
            userServiceCacheData.Roles.AddRange(dbService.FetchAllRoles());
            userServiceCacheData.Regions.AddRange(dbService.FetchAllRegions());

            return userServiceCacheData;
        }
    }
}
