/*
 * Removes a service's data and menus from the client and platform databases, and builds lookup
 * dictionaries from platform organization and user data. Each private delete helper opens its own
 * G4DataAdapter and sets IsForServiceInstallation before deleting. DeleteService does its work in
 * order on one adapter: it runs the platform stored procedure, resets the objects that reference
 * the service, deletes the client service row, and then applies the same reset to the objects held
 * in OrganizationData.Current. The subdomain and domain lookups run the same SQL either through
 * PlatformManager or through a local adapter, depending on DBService.UsePlatformService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SyteVio.G4Platform.DAL.EntityClasses;
using SyteVio.G4Platform.DAL.FactoryClasses;
using SyteVio.G4Platform.DAL.HelperClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using System.Linq.Expressions;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    public partial class PlatformServiceBL
    {
        #region methods
        delegate void MyDelegate(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity);

        /// <summary>
        /// Finds platform menus linked to the deployment through DeploymentRequirement rows, then
        /// deletes the client menus whose keys are those menus' ClientID values. It returns true on
        /// every path.
        /// </summary>
        private static bool DeleteMenus(Guid clientDeploymentId)
        {
            // An empty deployment id means there is nothing to clean up, so it counts as success.
            if (clientDeploymentId == Guid.Empty)
            {
                return true;
            }

            // The collection is created before the try, so the Count check below still has an
            // empty collection to read if the fetch throws.
            SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.MenuEntity> menusInDeployment = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.MenuEntity>();
            try
            {
                RelationPredicateBucket filter = new RelationPredicateBucket();
                // Joins each menu's ID to a requirement row's RecordId, so the predicates below
                // select menus through their requirement rows.
                filter.Relations.Add(new EntityRelation(SyteVio.G4Platform.DAL.HelperClasses.MenuFields.ID, SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.RecordId, RelationType.OneToOne));
                filter.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.DeploymentId == clientDeploymentId);
                filter.PredicateExpression.Add(SyteVio.G4Platform.DAL.HelperClasses.DeploymentRequirementFields.EntityId == 34);
                menusInDeployment = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.MenuEntity>)PlatformManager.Instance.FetchEntityCollection(menusInDeployment, filter, null, null, 0, null);
            }
            catch (Exception)
            {
            }


            if (menusInDeployment.Count > 0)
            {
                // Each client entity is built from a key only, so the collection delete removes
                // rows by primary key without fetching them first.
                SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.MenuEntity> menus = new SyteVio.G4Client.DAL.HelperClasses.EntityCollection<SyteVio.G4Client.DAL.EntityClasses.MenuEntity>();
                foreach (var menu in menusInDeployment)
                {
                    menus.Add(new SyteVio.G4Client.DAL.EntityClasses.MenuEntity(menu.ClientID));
                }

                using (var da = new G4DataAdapter())
                {
                    // Sets the same flag that the other private delete helpers set before they
                    // delete.
                    da.IsForServiceInstallation = true;
                    da.DeleteEntityCollection(menus);
                }
            }

            return true;
        }

        /// <summary>
        /// Deletes every row of the named entity that matches the filters in one statement, without
        /// loading the rows, and returns the count the adapter reports.
        /// </summary>
        private static int DeleteEntitiesDirectly(string entityName, IRelationPredicateBucket filters)
        {
            using (var da = new G4DataAdapter())
            {
                da.IsForServiceInstallation = true;
                return da.DeleteEntitiesDirectly(entityName, filters);
            }
        }

        /// <summary>
        /// Unlike the other helpers, this one builds the adapter with true and calls Commit after
        /// the delete, before it returns the adapter's result.
        /// </summary>
        private static bool DeleteEntity(IEntity2 entity)
        {
            bool res;
            using (var da = new G4DataAdapter(true))
            {
                da.IsForServiceInstallation = true;
                res = da.DeleteEntity(entity);
                da.Commit();
            }
            return res;
        }

        /// <summary>
        /// Returns the count of deleted entities that the adapter reports.
        /// </summary>
        private static int DeleteEntityCollection(IEntityCollection2 entityCollection)
        {
            using (var da = new G4DataAdapter())
            {
                da.IsForServiceInstallation = true;
                return da.DeleteEntityCollection(entityCollection);
            }
        }

        /// <summary>
        /// The client service row is deleted only after the objects that reference it are cleared
        /// in one bulk update. The cached objects are then reset in the same way so that memory
        /// matches the database. It returns true on every path.
        /// </summary>
        public static bool DeleteService(SyteVio.G4Platform.DAL.EntityClasses.ServiceEntity service)
        {
            using (G4DataAdapter da = new G4DataAdapter())
            {
                da.ExecuteSqlNonQuery(string.Format("exec G4Platform.dbo.DeleteApplication '{0}'", service.Id));

                SyteVio.G4Client.DAL.EntityClasses.ObjectEntity oe = new SyteVio.G4Client.DAL.EntityClasses.ObjectEntity();
                oe.AccessLevel = 0;
                oe.ServiceId = null;
                // On a new entity, setting a field to null may not flag it as changed. Forcing the
                // flag makes UpdateEntitiesDirectly write the null ServiceId along with
                // AccessLevel to every matching row.
                oe.Fields["ServiceId"].IsChanged = true;
                RelationPredicateBucket bucket = new RelationPredicateBucket(SyteVio.G4Client.DAL.HelperClasses.ObjectFields.ServiceId == service.Id);
                da.UpdateEntitiesDirectly(oe, bucket);

                //Delete service physically
                SyteVio.G4Client.DAL.EntityClasses.ServiceEntity serv = new SyteVio.G4Client.DAL.EntityClasses.ServiceEntity(service.Id);
                da.DeleteEntity(serv);

                //Disable objects of this service for all clients also
                var clientObjects = SyteVio.G4Client.DAL.HelperClasses.OrganizationData.Current.Objects.Where(f =>
                {
                    // Objects with no service are skipped. Only objects whose ServiceId equals the
                    // deleted id are reset.
                    var id = f.ServiceId;
                    return id.HasValue && id.Value == service.Id;
                }).ToList();
                //Disable
                foreach (var obj in clientObjects)
                {
                    obj.AccessLevel = 0;
                    obj.ServiceId = null;
                }
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Maps each platform organization ID to its Name. Dictionary.Add throws if the same ID
        /// appears twice.
        /// </summary>
        internal static Dictionary<Guid, string> GetOrganizationNames()
        {
            SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.OrganizationEntity> orgs = PlatformManager.Instance.FetchOrganizations();

            Dictionary<Guid, string> dic = new Dictionary<Guid, string>();
            foreach (SyteVio.G4Platform.DAL.EntityClasses.OrganizationEntity e in orgs)
            {
                dic.Add(e.ID, e.Name);
            }
            return dic;
        }
        /// <summary>
        /// Maps each PortalSubdomain to its organization Number as text. The WHERE clause excludes
        /// null subdomains, so the string cast in the loop has a value to convert.
        /// </summary>
        internal static Dictionary<string, string> GetPortalSubdomains()
        {
            DataTable result = null;
            string sql = "SELECT PortalSubdomain, Number FROM G4Platform.dbo.Organization WHERE PortalSubdomain IS NOT NULL";
            if (DBService.UsePlatformService)
            {
                result = PlatformManager.Instance.ExecuteQuery(sql);
            }
            else
            {
                using (G4DataAdapter da = new G4DataAdapter())
                {
                    result = da.ExecuteSQL(sql);
                }
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (DataRow row in result.Rows)
            {
                // The Number column is converted with ToString, so any column type works. A
                // subdomain that appears twice makes Add throw.
                dic.Add((string)row[0], row[1].ToString());
            }
            return dic;
        }
        /// <summary>
        /// Works like GetPortalSubdomains but keys on DomainName, and it has the same rule that a
        /// repeated key makes Add throw.
        /// </summary>
        internal static Dictionary<string, string> GetFulldomains()
        {
            DataTable result = null;
            string sql = "SELECT DomainName, Number FROM G4Platform.dbo.Organization WHERE DomainName IS NOT NULL";
            if (DBService.UsePlatformService)
            {
                result = PlatformManager.Instance.ExecuteQuery(sql);
            }
            else
            {
                using (G4DataAdapter da = new G4DataAdapter())
                {
                    result = da.ExecuteSQL(sql);
                }
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (DataRow row in result.Rows)
            {
                dic.Add((string)row[0], row[1].ToString());
            }
            return dic;
        }
        /// <summary>
        /// Fetches all platform users but loads only the three fields listed, and maps each ID to a
        /// display name.
        /// </summary>
        internal static Dictionary<Guid, string> GetPlatformUserNames()
        {
            SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.UserEntity> users = new SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.UserEntity>();
            SyteVio.G4Platform.DAL.EntityClasses.UserEntity ue = new SyteVio.G4Platform.DAL.EntityClasses.UserEntity();
            // With false, the list names the only fields to fetch, not the fields to skip.
            ExcludeIncludeFieldsList skippedFields = new ExcludeIncludeFieldsList(false);
            skippedFields.Add(ue.Fields["ID"]);
            skippedFields.Add(ue.Fields["FullName"]);
            skippedFields.Add(ue.Fields["Username"]);
            users = (SyteVio.G4Platform.DAL.HelperClasses.EntityCollection<SyteVio.G4Platform.DAL.EntityClasses.UserEntity>)PlatformManager.Instance.FetchEntityCollection(users, null, null, null, int.MaxValue, skippedFields);
            Dictionary<Guid, string> dic = new Dictionary<Guid, string>();
            foreach (SyteVio.G4Platform.DAL.EntityClasses.UserEntity user in users)
            {
                string u = "";
                // Appends the username in parentheses only when it has text other than whitespace.
                // For example, FullName "Admin" with Username "adm" gives "Admin(adm)", while a
                // null, empty or blank username gives "Admin".
                if (user.Username != null && user.Username != string.Empty && user.Username.Trim() != "")
                {
                    u = "(" + user.Username + ")";
                }
                dic.Add(user.ID, user.FullName + u);
            }
            return dic;
        }


    }




}
