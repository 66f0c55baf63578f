/*
 * Installs a platform service deployment into the current client organization. It first decides
 * whether this is a reinstall: the service is already bound to a different deployment, in which
 * case earlier versions are copied from the old metadata onto the new one. It rejects the install
 * when incoming table names clash with other client objects, then converts or upgrades platform
 * objects and fields into client entities. These are saved together with the service record in one
 * transaction. After commit it builds search indexes, saves each remaining metadata kind in a
 * fixed order, runs deployment SQL and refreshes cached data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.RelationClasses;
using System.Collections;
using SyteVio.G4Client.DAL;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Client.G4Shared;
using System.Data.SqlClient;
using SyteVio.G4Client.DBManager.DataDefinition;

using SyteVio.G4Platform.DAL;
using System.Data;

using System.Security.Principal;
using System.Security.AccessControl;
using SyteVio.G4Client.G4SharedBL;
using System.Web;

using Microsoft.Win32;
using SyteVio.G4Platform.DAL.EntityClasses;
using ObjectFields = SyteVio.G4Client.DAL.HelperClasses.ObjectFields;
using System.Web.Security;
using System.Transactions;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        #region Private functions
        /// <summary>
        /// Returns a SaveDataResult whose ErrorMessage stays OtherDB on any early return that does
        /// not set it; it becomes NoError only at the very end, after every step has run.
        /// </summary>
        private static SaveDataResult InstallService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service, int selectedDeployment, ApplicationMetadata metadata)
        {
            bool isReinstall = false;
            SaveDataResult res = new SaveDataResult();
            res.ErrorMessage = SaveDataResult.SaveDataErrors.OtherDB;

            // Reinstall means the service already points at a client deployment and that
            // deployment differs from the incoming one. An empty id (first install) or the same id
            // leaves isReinstall false.
            if (service.ClientDeploymentId != Guid.Empty && service.ClientDeploymentId != metadata.Deployment.ID)
            {
                isReinstall = true;
                // The currently installed deployment's metadata is read before anything is saved.
                // Its entries are paired with the new metadata for every metadata kind, so the
                // later Save calls see the earlier versions.
                ApplicationMetadata oldMetadata = PlatformManager.Instance.FetchApplicationMetadata(service.ClientDeploymentId);
                SetPreviousVersions(oldMetadata.Objects, metadata.Objects);
                SetPreviousVersions(oldMetadata.Filters, metadata.Filters);
                SetPreviousVersions(oldMetadata.Forms, metadata.Forms);
                SetPreviousVersions(oldMetadata.Folders, metadata.Folders);
                SetPreviousVersions(oldMetadata.Reports, metadata.Reports);
                SetPreviousVersions(oldMetadata.Dashboards, metadata.Dashboards);
                SetPreviousVersions(oldMetadata.Templates, metadata.Templates);
                SetPreviousVersions(oldMetadata.Workflows, metadata.Workflows);
                SetPreviousVersions(oldMetadata.Applications, metadata.Applications);
                SetPreviousVersions(oldMetadata.MultiLookups, metadata.MultiLookups);
                SetPreviousVersions(oldMetadata.AddIns, metadata.AddIns);
                SetPreviousVersions(oldMetadata.Functions, metadata.Functions);
                SetPreviousVersions(oldMetadata.Buttons, metadata.Buttons);
                SetPreviousVersions(oldMetadata.FieldDependencies, metadata.FieldDependencies);
                SetPreviousVersions(oldMetadata.GlobalMenus, metadata.GlobalMenus);
                SetPreviousVersions(oldMetadata.Permissions, metadata.Permissions);
                SetPreviousVersions(oldMetadata.FieldParentInfos, metadata.FieldParentInfos);
                SetPreviousVersions(oldMetadata.FieldMappings, metadata.FieldMappings);
                SetPreviousVersions(oldMetadata.Profiles, metadata.Profiles);
            }

            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> oldObjects = null;
            // Only a first install collects the client objects whose cache needs refreshing.
            // oldObjects stays null on reinstall, and its only use, RefreshLabelChangedObjects, is
            // also skipped on reinstall.
            if (!isReinstall)
            {
                oldObjects = GetClientObjectsNeedToRefreshCache(metadata.Objects, service.Id);
            }

            // These existing client list-value IDs are used further down to skip list values that
            // are already present on an upgraded field.
            var fieldListValueIds = GetClientFieldListValueIDs();

            #region Check table existed
            // A clash is a client object with the same table name (compared in lower case) but a
            // different ID. Example: incoming table "Invoice" with ClientID X, and a client object
            // "Invoices" on table "invoice" with ID Y, adds the line "Invoices". " (System)" is
            // appended for system-level objects. Each incoming object adds at most one line, and
            // every clash is gathered before returning. Nothing has been saved yet.
            IEnumerable<IObjectEntity> clientObjects = OrganizationData.Current.Objects;
            if (metadata.Objects != null)
            {
                string error = "";
                foreach (SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity obj in metadata.Objects)
                {
                    string tableName = obj.TableName.ToLower();

                    foreach (IObjectEntity o in clientObjects)
                    {
                        if (tableName == o.TableName.ToLower() && o.ID != obj.ClientID)
                        {
                            string addition = o.AccessLevel == (byte)ClientAccessLevel.System_ ? " (System)" : "";
                            error += o.Name + addition + "\r\n";
                            break;
                        }
                    }
                }

                if (error.Length > 0)
                {
                    res.ActualErrorMessage = error.Trim();
                    res.ErrorMessage = SaveDataResult.SaveDataErrors.DuplicateInRequireContext;
                    return res;
                }
            }
            #endregion checking

            // Must run before the conversion loop below, which turns platform entities into client
            // entities.
            InitFieldConversion(metadata);

            // clientObjectEntities holds every object to install, new or upgraded.
            // clientFieldEntities holds new lookup and list fields, which are added through
            // CustomFieldDBService after the objects. convertedObjects keeps the platform objects
            // that had no client counterpart, for the view, filter and page layout steps.
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity> clientObjectEntities = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.ObjectEntity>();
            SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldEntity> clientFieldEntities = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.FieldEntity>();
            SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity> convertedObjects = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity>();

            #region Create objects and fields
            // noError is combined with && in each save below. After the first failure,
            // short-circuiting stops any further save call from running.
            bool noError = true;
            if (metadata.Objects != null && metadata.Objects.Count > 0)
            {
                foreach (SyteVio.G4Platform.DAL.EntityClasses.ObjectEntity platformEntity in metadata.Objects)
                {
                    // An object is skipped only when a deployment requirement marks it as a
                    // prerequisite and it carries no fields. A prerequisite that has fields is
                    // still installed. The first requirement matching the record decides.
                    bool isDeploymentPrerequisite = false;
                    foreach (SyteVio.G4Platform.DAL.EntityClasses.DeploymentRequirementEntity d in metadata.Deployment.DeploymentRequirement)
                    {
                        if (d.RecordId == platformEntity.ID && d.IsPrerequisite)
                        {
                            if (platformEntity.Field.Count == 0)
                            {
                                isDeploymentPrerequisite = true;
                            }
                            break;
                        }
                    }

                    if (!isDeploymentPrerequisite)
                    {
                        // A platform object maps to a client object through ClientID. With no
                        // match, a new client entity is converted from the platform one; otherwise
                        // the existing client object is loaded and upgraded in place.
                        IObjectEntity clientObject = clientObjects.FirstOrDefault(o => o.ID == platformEntity.ClientID);

                        SyteVio.G4Client.DAL.EntityClasses.ObjectEntity obj = null;
                        if (clientObject == null)
                        {
                            obj = (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity)ConvertPlatformEntityToClient(platformEntity);
                            if (platformEntity.ObjectSharingId != null)
                            {
                                obj.ObjectSharing = (SyteVio.G4Client.DAL.EntityClasses.ObjectSharingEntity)ConvertPlatformEntityToClient(platformEntity.ObjectSharing);
                            }
                            convertedObjects.Add(platformEntity);
                        }
                        else
                        {
                            obj = LightObject.ConvertToObject(clientObject);
                            // The client's ObjectSharingId is written onto the platform entity
                            // before the upgrade so the client's own sharing link is kept. If the
                            // client had no sharing and the platform object does, a new sharing
                            // entity is filled from the platform one.
                            var clientObjectSharing = platformEntity.ObjectSharing;
                            platformEntity.ObjectSharingId = obj.ObjectSharingId;
                            UpgradeClientEntity(obj, platformEntity, false);
                            if (obj.ObjectSharingId == null && clientObjectSharing != null)
                            {
                                obj.ObjectSharing = new SyteVio.G4Client.DAL.EntityClasses.ObjectSharingEntity();
                                UpgradeClientEntity(obj.ObjectSharing, clientObjectSharing, false);
                            }
                        }

                        // Objects at Default access level are installed as System_.
                        if (obj.AccessLevel == (byte)ClientAccessLevel.Default)
                        {
                            obj.AccessLevel = (byte)ClientAccessLevel.System_;
                        }

                        clientObjectEntities.Add(obj);
                        // The Address table loses its ServiceId unless the service code name is
                        // "Billing". Clearing IsChanged keeps the null from being written.
                        if (obj.TableName == "Address" && service.CodeName != "Billing")
                        {
                            obj.ServiceId = null;
                            obj.Fields["ServiceId"].IsChanged = false;
                        }

                        foreach (SyteVio.G4Platform.DAL.EntityClasses.FieldEntity platformField in platformEntity.Field)
                        {
                            // Date defaults are parsed and taken to UTC. Unless the date part is
                            // DateTime.MinValue, they are shifted with the organization's time
                            // zone and rewritten as "MM/dd/yyyy hh:mm:ss tt" (12-hour clock with
                            // AM/PM). A parse failure leaves the default as it was.
                            if (platformField.FieldTypeID == (int)FieldTypes.Date &&
                                platformField.DefaultValue != null)
                            {
                                try
                                {
                                    DateTime uniDateTime = DateTimeHelper.StringtoUniDateTime(platformField.DefaultValue);
                                    DateTime dateTimeUTC = uniDateTime.ToUniversalTime();
                                    if (dateTimeUTC.Date != DateTime.MinValue)
                                    {
                                        TimeZoneInfo timeZone = G4SharedBL.CommonUtil.TimeZoneHelper.GetEffectiveOrganizationTimeZone(OrganizationDBService.CurrentOrganization);
                                        platformField.DefaultValue = DateTimeHelper.ConvertToUTC(dateTimeUTC, timeZone).ToString("MM/dd/yyyy hh:mm:ss tt");
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // A platform field matches a client field by ClientID. With no match,
                            // a different client field with the same code name (case-insensitive)
                            // aborts the whole install with DuplicateName, before the transaction
                            // has started.
                            var existedFields = obj.Field.Where(f => f.ID == platformField.ClientID);
                            SyteVio.G4Client.DAL.EntityClasses.FieldEntity field = existedFields.FirstOrDefault();
                            if (field == null)
                            {
                                // Check if there is a redundant field code name
                                existedFields = obj.Field.Where(f => string.Equals(f.CodeName, platformField.CodeName, StringComparison.OrdinalIgnoreCase));
                                field = existedFields.FirstOrDefault();
                                if (field != null)
                                {
                                    string errorField = field.DisplayName;
                                    res.ActualErrorMessage = string.Format("There is a duplicate code name for field {0} in the {1} table.  Please rename this field and try again.", errorField, obj.Name);
                                    res.ErrorMessage = SaveDataResult.SaveDataErrors.DuplicateName;
                                    return res;
                                }

                                // A CurrentUserId field defaults to the installing user. That user
                                // also becomes the object's default sharing owner.
                                if (platformField.FieldTypeID == (int)CustomFieldTypes.CurrentUserId)
                                {
                                    platformField.DefaultValue = SessionInfo.Current.UserId.ToString();
                                    if (obj.ObjectSharing != null)
                                    {
                                        obj.ObjectSharing.DefaultOwnerId = SessionInfo.Current.UserId;
                                    }
                                }

                                var newField = (SyteVio.G4Client.DAL.EntityClasses.FieldEntity)ConvertPlatformEntityToClient(platformField, true);
                                newField.IsSystemField = true;
                                // Lookups with a display field, drop-downs, multi-selections and
                                // radios are queued in clientFieldEntities. Each gets a stub
                                // ObjectEntity carrying only the ID, schema and table name, used
                                // when the column is added. All other new fields join the object's
                                // Field collection and are saved with the object.
                                if ((platformField.FieldTypeID == (int)FieldTypes.Lookup &&
                                    platformField.LookupDisplayId != null) ||
                                    (platformField.FieldTypeID == (int)FieldTypes.DropDown ||
                                    platformField.FieldTypeID == (int)FieldTypes.MultiSelection ||
                                    platformField.FieldTypeID == (int)FieldTypes.Radio))
                                {
                                    SyteVio.G4Client.DAL.EntityClasses.ObjectEntity relatedObject = new SyteVio.G4Client.DAL.EntityClasses.ObjectEntity(newField.Object_ID);
                                    relatedObject.SchemaName = platformEntity.SchemaName;
                                    relatedObject.TableName = platformEntity.TableName;

                                    newField.Object = relatedObject;
                                    clientFieldEntities.Add(newField);
                                }
                                else
                                {
                                    obj.Field.Add(newField);
                                }
                            }
                            else
                            {
                                // When the client field is already Automatic, the platform's
                                // auto-number rows are cleared so the upgrade does not carry them
                                // onto it.
                                if (platformField.FieldAutoNumber.Count > 0 && field.FieldTypeID == (int)FieldTypes.Automatic)
                                {
                                    platformField.FieldAutoNumber.Clear();
                                }

                                UpgradeClientEntity(field, platformField, false);

                                // Only list values whose ClientID the client does not yet have are
                                // added. Existing values are left untouched.
                                foreach (SyteVio.G4Platform.DAL.EntityClasses.FieldListValueEntity platformValue in platformField.FieldListValue)
                                {
                                    if (!fieldListValueIds.Contains(platformValue.ClientID))
                                    {
                                        field.FieldListValue.Add((SyteVio.G4Client.DAL.EntityClasses.FieldListValueEntity)ConvertPlatformEntityToClient(platformValue, false));
                                    }
                                }
                            }
                        }
                    }
                }

                // For existing string fields on existing objects, the full-text index on the
                // column (by its stored code name) is dropped when nullability changes or max
                // length shrinks. A null length counts as 0. Example: 200 to 100 drops the index,
                // 100 to 200 does not. fieldTypes is indexed by FieldTypeID - 1.
                foreach (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity existingObject in clientObjectEntities)
                {
                    if (!existingObject.IsNew)
                    {
                        foreach (SyteVio.G4Client.DAL.EntityClasses.FieldEntity existingField in existingObject.Field)
                        {
                            if (!existingField.IsNew && CustomObjectDBService.fieldTypes[existingField.FieldTypeID - 1].ActualType == "System.String")
                            {
                                if ((bool)existingField.Fields["IsNullable"].DbValue != (bool)existingField.Fields["IsNullable"].CurrentValue ||
                                    ((int?)existingField.Fields["MaxLength"].DbValue).GetValueOrDefault() > ((int?)existingField.Fields["MaxLength"].CurrentValue).GetValueOrDefault())
                                {
                                    FullTextSearch.DeleteFullTextIndex(existingObject.TableName, (string)existingField.Fields["CodeName"].DbValue);
                                }
                            }
                        }
                    }
                }

                // Everything up to the field saves runs in one transaction scope on an adapter
                // with a 1000 command timeout. The service entity is saved first, inside that same
                // transaction.
                using (var scope = new MyTransactionScope())
                {
                    using (var ts = new G4DataAdapter(true))
                    {
                        ts.IsForServiceInstallation = true;
                        ts.CommandTimeOut = 1000;
                        ts.OpenConnection();

                        SaveServiceEntity(ts, service, selectedDeployment);
                        bool isCreateHiddenClassView = false;
                        // Class_Hidden is saved as a plain entity, and only when new; no table is
                        // installed for it, and the flag triggers creation of its view after
                        // commit. Every other object goes through InstallObject.
                        foreach (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity ce in clientObjectEntities)
                        {
                            if (ce.TableName == "Class_Hidden")
                            {
                                if (ce.IsNew)
                                {
                                    isCreateHiddenClassView = true;
                                    noError = noError && ts.SaveEntity(ce, true, true);
                                }
                            }
                            else
                            {
                                noError = noError && CustomObjectDBService.InstallObject(ce, ts);
                            }

                        }

                        // Radio fields are added in a first pass and all other queued fields in a
                        // second.
                        foreach (SyteVio.G4Client.DAL.EntityClasses.FieldEntity f in clientFieldEntities)
                        {
                            if (f.FieldTypeID == (int)FieldTypes.Radio)
                            {
                                noError = noError && CustomFieldDBService.AddCustomField(f.Object.TableName, f, false, null);
                            }
                        }

                        foreach (SyteVio.G4Client.DAL.EntityClasses.FieldEntity f in clientFieldEntities)
                        {
                            if (f.FieldTypeID != (int)FieldTypes.Radio)
                            {
                                SyteVio.G4Client.DAL.EntityClasses.ObjectEntity otherObject = null;
                                // A relation target is taken from the objects being installed only
                                // when exactly one matches; otherwise null is passed to
                                // AddCustomField.
                                if (f.RelationObjectID != null && f.RelationObjectID != Guid.Empty)
                                {
                                    var objects = clientObjectEntities.FindMatches(ObjectFields.ID == f.RelationObjectID.Value);
                                    if (objects.Count == 1)
                                    {
                                        otherObject = clientObjectEntities[objects[0]];
                                    }
                                }

                                // Class_Hidden is backed by a view over Custom.Class created after
                                // commit, so its fields are saved only as entity rows, not added
                                // as columns.
                                if (f.Object.TableName != "Class_Hidden")
                                {
                                    noError = noError && CustomFieldDBService.AddCustomField(f.Object.TableName, f, false, otherObject);
                                }
                                else
                                {
                                    noError = noError && ts.SaveEntity(f, true, false);
                                }
                            }
                        }
                        clientFieldEntities.Dispose();

                        // On success the scope is completed and disposed before index and view
                        // creation, so those run outside the installation transaction.
                        if (noError)
                        {
                            scope.Complete();
                            scope.Dispose();

                            foreach (SyteVio.G4Client.DAL.EntityClasses.ObjectEntity ce in clientObjectEntities)
                            {
                                // Full-text indexes are built for every installed object except
                                // Information objects and Class_Hidden.
                                if (ce.ObjectType != (int)ObjectType.Information && ce.TableName != "Class_Hidden")
                                    FullTextSearch.CreateAllIndexes(ce);
                            }

                            if (isCreateHiddenClassView)
                            {
                                using (var dataAdapter = new G4DataAdapter())
                                {
                                    // The view is created only if missing. It goes through
                                    // sp_executeSql because CREATE VIEW must be the first
                                    // statement in its batch.
                                    string sql = @"IF NOT EXISTS (SELECT * FROM sys.views WHERE object_id = OBJECT_ID(N'[Custom].[Class_Hidden]')) EXEC sp_executeSql N'CREATE VIEW Custom.Class_Hidden AS SELECT [ID], [RecordName], [StartTime], [Style], [Title] FROM [Custom].[Class]'";
                                    dataAdapter.ExecuteSqlNonQuery(sql);
                                }
                            }
                        }
                        else
                        {
                            // Disposing without Complete rolls the transaction back, and the
                            // result keeps OtherDB with a generic message.
                            scope.Dispose();
                            res.ActualErrorMessage = "Unknown error while creating tables and fields.";
                            return res;
                        }
                    }
                }
            }
            else
            {
                // With no objects in the metadata, only the service entity is saved, without a
                // transaction scope.
                using (var ts = new G4DataAdapter()){
                    ts.IsForServiceInstallation = true;
                    SaveServiceEntity(ts, service, selectedDeployment);
                }
            }
            #endregion

            // A subscriber row links the organization to the new deployment on the platform side,
            // outside the client transaction.
            SubscriberEntity sub = new SubscriberEntity();
            sub.OrganizationId = SessionInfo.Current.OrganizationId;
            sub.DeploymentId = metadata.Deployment.ID;
            PlatformManager.Instance.SaveEntity(sub);

            SaveFieldParentInfos(metadata);
            SaveFieldMappings(metadata);

            // allObjectIds covers both newly created and upgraded objects.
            List<Guid> allObjectIds = new List<Guid>();
            foreach (var co in clientObjectEntities)
            {
                allObjectIds.Add(co.ID);
            }

            SaveViewsAndFilters(allObjectIds, metadata, convertedObjects);

            // Each folder's platform ID is mapped to its client ID in fieldConversion before
            // SaveReportsAndDashboards runs.
            if (metadata.Folders != null)
            {
                List<Guid> allFolderIds = new List<Guid>();
                foreach (var cf in metadata.Folders)
                {
                    allFolderIds.Add(cf.ClientID);
                    fieldConversion[cf.ID] = cf.ClientID;
                }
                SaveReportsAndDashboards(allFolderIds, metadata);
            }

            SaveAddIns(metadata, service.ClientDeploymentId);
            SaveFunctions(metadata);
            SaveButtons(metadata);

            // Multi-lookups are saved twice, with false before SavePageLayouts and with true after
            // it. That order is kept here.
            SaveMultiLookups(metadata, false);
            SavePageLayouts(allObjectIds, metadata, convertedObjects, isReinstall);

            SaveMultiLookups(metadata, true);

            SaveTemplates(metadata);
            SaveWorkflows(metadata);
            SavePermissions(metadata);
            SaveUsers(metadata);
            SaveApplications(metadata);
            SaveFieldDependency(metadata);
            SaveGlobalMenu(metadata);
            SaveProfile(metadata);

            using (var dataAdapter = new G4DataAdapter())
            {
                // Copies the service's quick guide between the named PM database table and the
                // client table.
                RunInstallQuickGuide(
                       metadata.Deployment.ServiceId,
                       G4Client.G4Shared.PMService.DBName,
                       G4Client.G4Shared.PMService.PMQuickGuideTableName,
                       G4Client.G4Shared.PMService.ClientQuickGuideTableName);

                try
                {
                    // Deployment SQL runs only for certified deployments. Any failure is swallowed
                    // and the install still reports success.
                    if (metadata.Deployment.IsCertified && !string.IsNullOrEmpty(metadata.Deployment.SqlUpdate))
                    {
                        dataAdapter.ExecuteSqlNonQuery(metadata.Deployment.SqlUpdate);
                    }
                }
                catch (Exception)
                {
                    //ignore
                }

                try
                {
                    // Label SQL runs only on first install. The objects gathered earlier are then
                    // refreshed; errors are swallowed.
                    if (!isReinstall && !string.IsNullOrEmpty(metadata.Deployment.SqlUpdateLabel))
                    {
                        // this sql update is for label changes only. e.g. change <Task> to <Issue>
                        dataAdapter.ExecuteSqlNonQuery(metadata.Deployment.SqlUpdateLabel);
                        // refresh labels changed objects
                        RefreshLabelChangedObjects(oldObjects, dataAdapter);
                    }
                }
                catch (Exception)
                {

                }

                // Cached data is refreshed only after every save above, and custom fields are
                // reinitialized after that.
                dataAdapter.RefreshCacheData();
            }

            CustomFields.Initialize(true);

            // On first install of a service with code name "BillingService", Contact gets related
            // tabs for Transaction and FinanceInfo.
            if (service.CodeName == "BillingService" && !isReinstall)
            {
                Dictionary<string, string> relatedTabsObjects = new Dictionary<string, string>();
                relatedTabsObjects.Add("Transaction", "Contact");
                relatedTabsObjects.Add("FinanceInfo", "Contact");
                CreateRelatedTabsForObject("Contact", relatedTabsObjects);
            }

            // Reached only when no earlier step returned an error.
            res.ErrorMessage = SaveDataResult.SaveDataErrors.NoError;

            return res;
        }
        #endregion
    }
}
