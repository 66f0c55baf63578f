/*
 * Answers view, field, object and permission queries on the server side of the view layer. Object
 * and field lookups search the in-memory OrganizationData.Current object cache and turn its light
 * entries into full entities through LightField and LightObject. Views, setup rows and reference
 * fields are read from the database instead. Session answers such as user info, selected locations
 * and permissions come from SessionInfo.Current.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4SharedBL.View;
using System.ServiceModel;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DAL.HelperClasses;
using System.Collections.ObjectModel;
using System.Linq;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    public class ServerSideViewDataProvider: ViewDataProvider
    {
        public override  ViewEntity GetObjectView(Guid objectId, Guid viewId)
        {
            // The view is resolved by viewId alone; a null result becomes a DBServiceException, so
            // callers never get null back.
            ViewEntity viewEntity = ViewDBService.GetViewEntity(viewId);

            if (viewEntity != null)
                return viewEntity;

            throw new DBServiceException("Cannot get the view entity from database.");
        }

        public override EntityCollection<FieldEntity> GetObjectFields(Guid objectId)
        {
            IObjectEntity objectEntityFromCache = FindObjectFromOrganizationCache(objectId);

            // An objectId missing from the cache yields an empty collection rather than null.
            if (objectEntityFromCache != null)
            {
                EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();
                foreach (IFieldEntity field in objectEntityFromCache.MyFields)
                {
                    // Each cached light field is converted to a FieldEntity, keeping the order of
                    // MyFields.
                    fields.Add(LightField.ConvertToEntity(field));
                }
                return fields;
            }
            
            return new EntityCollection<FieldEntity>();
        }

        public override MultiLookupEntity GetMultiLookup(Guid joinObjectID)
        {
            EntityCollection<MultiLookupEntity> multilookupEntities = OrganizationData.Current.MultiLookups;
            // FindMatches returns the positions of matching entities in the cached collection;
            // only the first match is returned, and null when nothing matches.
            List<int> list = multilookupEntities.FindMatches(MultiLookupFields.JoinObjectID == joinObjectID);

            if (list.Count > 0)
            {
                return multilookupEntities[list[0]];
            }

            return null;
        }

        private IObjectEntity FindObjectFromOrganizationCache(Guid objectId)
        {
            IEnumerable<IObjectEntity> objectEntities = OrganizationData.Current.Objects;
            // FirstOrDefault gives null when no cached object has this ID; if several share it,
            // the first in cache order wins.
            return objectEntities.FirstOrDefault(o=> o.ID == objectId);
        }

        private IObjectEntity FindObjectFromOrganizationCache(string tableName)
        {
            IEnumerable<IObjectEntity> objectEntities = OrganizationData.Current.Objects;
            // String == is an ordinal, case-sensitive comparison, so the table name must match
            // exactly.
            return objectEntities.FirstOrDefault(o => o.TableName == tableName);
        }

        public override EntityCollection<FieldEntity> GetRefFields(Guid objectId)
        {
            // Both fetches below fill this same collection: first the fields whose
            // RelationObjectID points at objectId, then fields reached through field mappings.
            EntityCollection<FieldEntity> fields = new EntityCollection<FieldEntity>();

            RelationPredicateBucket filter = new RelationPredicateBucket();
            IPredicate p = FieldFields.RelationObjectID == objectId;
           
     
            filter.PredicateExpression.Add(p); 

            SortExpression col = new SortExpression();
            // The sort applies only to the first fetch; the second fetch passes no sort
            // expression.
            col.Add(FieldFields.ColumnNumber | SortOperator.Ascending);

            // A workflow engine adapter, when present, is used as is and not disposed here;
            // otherwise a local G4DataAdapter is created and disposed by the using block.
            if (WorkflowEngineService.Adapter != null)
            {
                WorkflowEngineService.Adapter.FetchEntityCollection(fields, filter, 0, col);


                // The filter is rebuilt because the first predicate does not apply to the mapped
                // fields. The "ParentField" alias separates the custom field joined through
                // FieldMapping from the root service field. Object_ID is tested on that custom
                // field, and type 39 on the root field.
                filter = new RelationPredicateBucket();
                filter.Relations.Add(FieldEntity.Relations.FieldMappingEntityUsingServiceFieldId);                
                filter.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingCustomFieldId, "ParentField");
                filter.PredicateExpression.Add(FieldFields.Object_ID.SetObjectAlias("ParentField") == objectId);
                filter.PredicateExpression.Add(FieldFields.FieldTypeID == 39);
                WorkflowEngineService.Adapter.FetchEntityCollection(fields, filter);
            }
            else
            {
                using (G4DataAdapter adapter = new G4DataAdapter())
                {
                    adapter.FetchEntityCollection(fields, filter, 0, col);
                    filter = new RelationPredicateBucket();
                    filter.Relations.Add(FieldEntity.Relations.FieldMappingEntityUsingServiceFieldId);
                    filter.Relations.Add(FieldMappingEntity.Relations.FieldEntityUsingCustomFieldId, "ParentField");
                    filter.PredicateExpression.Add(FieldFields.Object_ID.SetObjectAlias("ParentField") == objectId);
                    filter.PredicateExpression.Add(FieldFields.FieldTypeID == 39);
                    adapter.FetchEntityCollection(fields, filter);
                }
            }

            return fields;
        }

        public override EntityCollection<FieldEntity> GetParentFields(Guid objectId)
        {
            EntityCollection<FieldEntity> allFields = new EntityCollection<FieldEntity>();
            // Parent fields come from the cached object fields, not from the database.
            EntityCollection<FieldEntity> fields = GetObjectFields(objectId);            
            EntityView2<FieldEntity> view = fields.DefaultView;
            
            ISortExpression sorter = new SortExpression(FieldFields.ColumnNumber | SortOperator.Ascending);
            // The & binds before |, and == before |. A field is kept when it has a relation object
            // and is not type 34, or when it is type 39. For example, a type 34 field with a
            // relation is dropped, while a type 39 field without one is kept.
            IPredicate filter = ((FieldFields.RelationObjectID != System.DBNull.Value) & (FieldFields.FieldTypeID != 34)) | FieldFields.FieldTypeID == 39;

            view.Filter = filter;
            view.Sorter = sorter;
            // ToEntityCollection copies the filtered, sorted entities out; the filter is then
            // reset so the view goes back to unfiltered.
            allFields = (EntityCollection<FieldEntity>)view.ToEntityCollection();
            view.Filter = null;

            return allFields;
        }

        public override Guid GetObjectIDByName(string tableName)
        {
            IObjectEntity objectEntityFromCache = FindObjectFromOrganizationCache(tableName);
            if (objectEntityFromCache != null)
            {
                return objectEntityFromCache.ID;
            }
            // Guid.Empty signals that no cached object has this table name.
            return Guid.Empty;
        }




        public override FieldTypeEntity GetFieldType(IFieldEntity field)
        {
            int typeId = field.FieldTypeID;
            // fieldTypes is read by position typeId - 1, which relies on type IDs matching list
            // order from 1; a type ID of 39 reads index 38.
            return (FieldTypeEntity)DataClone.CloneEntityShallow(CustomObjectDBService.fieldTypes[typeId - 1]);
        }

        public override LogOnUserInfo GetLogOnUserInfo()
        {
            return (LogOnUserInfo)SessionInfo.Current.LogOnUserInfo;
        }

        public override SetupEntity GetSetupEntity(string setupName)
        {
            using (G4DataAdapter adapter = new G4DataAdapter())
            {
                // The setup name is passed to the entity constructor as its key; FetchEntity
                // returns false when no row loads, and the method then returns null.
                SetupEntity entity = new SetupEntity(setupName);
                if (adapter.FetchEntity(entity))
                    return entity;
            }
            return null;
        }

        public override FieldEntity GetObjectField(Guid objectId, Guid fieldId)
        {
            IObjectEntity objectEntity;
            IFieldEntity service;

            objectEntity = FindObjectFromOrganizationCache(objectId);
            if (objectEntity != null)
            {
                // Null results when either the object or the field is not in the cache.
                service = objectEntity.MyFields.FirstOrDefault(f => f.ID == fieldId);
                if (service != null)
                {
                    return LightField.ConvertToEntity(service);
                }
                
            }

            return null;
        }

        public override ObjectEntity GetObjectEntity(Guid objectId)
        {
            IObjectEntity objectEntity = FindObjectFromOrganizationCache(objectId);
            if (objectEntity != null)
                return LightObject.ConvertToObject(objectEntity);
            return null;

        }

        public override ObjectEntity FindObjectByID(Guid objectId)
        {
            IObjectEntity objectEntity = FindObjectFromOrganizationCache(objectId);
            // Same cache lookup and conversion as GetObjectEntity.
            if (objectEntity != null)
                return LightObject.ConvertToObject(objectEntity);
            return null;
           
        }

        public override Collection<Guid> GetRegionLocationIds(Guid regionId)
        {
            return FranchisingDBService.GetRegionLocationIds(regionId);
        }

        public override EntityCollection<RoleEntity> GetAllRoles()
        {
            return OrganizationData.Current.Roles;
        }



        public override bool IsSingleLocationOrg()
        {
            return SessionInfo.Current.IsOrgSingleLocation;
        }

        public override bool CheckPermission(string permissionCodeName, PermissionBits bits, Guid regionOrLocationId)
        {
            // A new PermissionBL is built on every call from the session user and effective
            // permissions, plus a fresh fetch of all permission types.
            SyteVio.G4Client.G4SharedBL.PermissionBL pbl = new SyteVio.G4Client.G4SharedBL.PermissionBL(
                        SessionInfo.Current.User,
                        SessionInfo.Current.EffectivePermissions, UserServiceDBService.FetchAllPermissionTypes());
            return pbl.CheckPermission(permissionCodeName, bits, regionOrLocationId);
        }

        public override Guid GetUserIDByUserName(string userName)
        {
            return Guid.Empty;
        }

        public override Guid GetUserIDByUserNameForFilter(string userName)
        {
            return Guid.Empty;
        }

        public override Collection<ObjectData> GetObjectEntities(Collection<Guid> objIds)
        {
            Collection<ObjectData> result = new Collection<ObjectData>();
            return result;
        }

        public override List<Guid> GetSelectedLocationIds()
        {
            // A missing session and a missing selection both yield an empty list; otherwise the
            // session's own list instance is returned.
            if (SessionInfo.Current == null)
                return new List<Guid>();
            if (SessionInfo.Current.SelectedLocations == null)
                return new List<Guid>();

            return SessionInfo.Current.SelectedLocations;
        }

        public override List<FieldMapData> GetFieldMappings(FieldEntity serviceField)
        {
            // Mappings are looked up in the organization cache by the service field's ID.
            return OrganizationData.Current.GetMappedFields(serviceField.ID);
        }
    }
}
