/*
 * Decides which GUI message code applies before a service is installed, and then installs it. Both
 * public entry points clear the thread-static service cache, so the Services property fetches a
 * fresh list from DataManager the next time it is read. IsDevDatabase and IsServiceInstalled both
 * read that freshly fetched list. Outcomes are returned as message-code strings, and some of them
 * carry a name after a comma.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager.DataDefinition;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DBManager.PlatformService;

namespace SyteVio.G4Client.DBManager
{
    public static class AppStoreDBService
    {
        #region members

        /// <summary>
        /// Code names are compared with ServiceEntity.CodeName. A billing install is only offered
        /// once the CRM service is installed on the client.
        /// </summary>
        private const string _billingServiceCodeName = "BillingService";
        private const string _crmServiceCodeName = "CRM";

        /// <summary>
        /// Because the field is thread-static, each thread has its own copy, and it starts as null.
        /// A list cached on one thread is never seen by another thread.
        /// </summary>
        [ThreadStatic]
        private static G4Platform.DAL.HelperClasses.EntityCollection<G4Platform.DAL.EntityClasses.ServiceEntity> _services;
        #endregion

        #region Public

        /// <summary>
        /// Installs the prerequesit.
        /// </summary>
        /// <param name="service">The service.</param>
        /// <returns>Message code that is used by the GUI</returns>
        public static string InstallPrerequesit(ServiceEntity service)
        {
            // Resetting the cache makes the checks below run against a newly fetched service list
            // rather than one cached earlier on this thread.
            _services = null;

            // The checks run in order and the first match wins. For example, a dev-database match
            // returns "DevDatabase" even while an installation is in progress.
            if (IsDevDatabase(service.ID))
            {
                return "DevDatabase";
            }

            if (OrganizationData.Current.ServiceInsatllationInProgress)
            {
                return "InstallerBusy";
            }

            // If the billing service is requested and CRM is found and installed, the confirmation
            // question is returned. If CRM is missing or not installed, the GUI is told to install
            // CRM first.
            if (service.CodeName == _billingServiceCodeName)
            {
                if (!IsServiceInstalled(_crmServiceCodeName))
                {
                    return "MsgInstallCRMFirst";
                }

                return "QuestionInstallBillingService";
            }
            else if (service.CodeName == _crmServiceCodeName)
            {
                // An existing standard application named after the CRM code name is a conflict.
                // The name is appended after a comma, for example "DuplicateApplicationName,CRM".
                EntityCollection<ApplicationEntity> applications = FetchAllApplicationsWithProfiles(ApplicationType.Standard);

                List<int> indexes = applications.FindMatches(ApplicationFields.Name == service.CodeName);
                if (indexes.Count > 0)
                {
                    return "DuplicateApplicationName," + service.CodeName;
                }
            }

            // An empty string means no prerequisite blocks the installation.
            return "";
        }


        #region Private
        /// <summary>
        /// Returns true only when three things hold. The service must be found in Services, it must
        /// have at least one deployment, and the first deployment's DevDatabase must equal the
        /// current organization's database name, ignoring case. Any later deployments are not
        /// compared.
        /// </summary>
        private static bool IsDevDatabase(Guid serviceID)
        {
            var service = Services.Where(f => (f.Id == serviceID)).FirstOrDefault();
            if (service != null && service.Deployment.Count > 0)
            {
                return service.Deployment[0].DevDatabase.Equals(GetOrgDBNameByNumberFromOrgID(SessionInfo.Current.OrganizationId), StringComparison.OrdinalIgnoreCase);
            }

            return false;
        }

        /// <summary>
        /// Loads the organization by ID and builds its database name from its number. For example,
        /// number 42 gives "G4" + 42 = "G442".
        /// </summary>
        private static string GetOrgDBNameByNumberFromOrgID(Guid orgid)
        {
            OrganizationEntity organization = new OrganizationEntity(orgid);
            using (var adapter = new G4DataAdapter())
            {
                adapter.FetchEntity(organization);
            }

            return "G4" + organization.Number;
        }

        #endregion

        /// <summary>
        /// Gets the services info.
        /// </summary>
        /// <value>The services info.</value>
        public static G4Platform.DAL.HelperClasses.EntityCollection<G4Platform.DAL.EntityClasses.ServiceEntity> Services
        {
            get
            {
                // The list is filled lazily. After a public method resets it, the first read here
                // triggers one DataManager fetch.
                if (_services == null)
                {
                    _services = DataManager.Instance.FetchAvailableServices();
                }

                return _services;
            }
        }

        /// <summary>
        /// Determines whether [is service installed] [the specified service code name].
        /// </summary>
        /// <param name="serviceCodeName">Name of the service code.</param>
        /// <returns>
        /// Returns true/false based on if service is installed or not
        /// </returns>
        private static bool IsServiceInstalled(string serviceCodeName)
        {
            // A null or empty code name returns false without reading Services.
            if (String.IsNullOrEmpty(serviceCodeName))
            {
                return false;
            }

            List<int> indexes = Services.FindMatches(ServiceFields.CodeName == serviceCodeName);
            // Only the first matching entry is checked. If several entries share the code name,
            // only the first one decides the result.
            return indexes.Count > 0 && Services[indexes[0]].IsInstalledOnClient;
        }

        /// <summary>
        /// Fetches all applications with profiles.
        /// </summary>
        /// <param name="type">The type.</param>
        public static EntityCollection<ApplicationEntity> FetchAllApplicationsWithProfiles(ApplicationType type)
        {
            // The query filters by application type and sorts applications by name. It also
            // prefetches each application's objects, sorted by Order, and its profiles, so callers
            // get the whole graph in one call.
            EntityCollection<ApplicationEntity> collection = new EntityCollection<ApplicationEntity>();
            SortExpression sortExpression = new SortExpression(ApplicationFields.Name | SortOperator.Ascending);
            SortExpression sortExpression1 = new SortExpression(ApplicationObjectFields.Order | SortOperator.Ascending);
            IPrefetchPath2 prefetchPath = new PrefetchPath2((int)EntityType.ApplicationEntity);
            prefetchPath.Add(ApplicationEntity.PrefetchPathApplicationObject, 0, null, null, sortExpression1).SubPath.Add(ApplicationObjectEntity.PrefetchPathObject);
            prefetchPath.Add(ApplicationEntity.PrefetchPathApplicationProfile).SubPath.Add(ApplicationProfileEntity.PrefetchPathProfile);

            IRelationPredicateBucket relationPredicateBucket = new RelationPredicateBucket();
            relationPredicateBucket.PredicateExpression.Add(ApplicationFields.ApplicationType == (int) (type));
           
            // The cast relies on DataManager handing back an EntityCollection<ApplicationEntity>.
            return (EntityCollection<ApplicationEntity>)SyteVio.G4Client.DBManager.DataManager.Instance.FetchEntityCollection(collection, relationPredicateBucket, sortExpression, prefetchPath);
           
        }

        /// <summary>
        /// Installs the service.
        /// </summary>
        /// <param name="serviceID">The service ID.</param>
        /// <returns>Message code that is used by the GUI</returns>
        public static string InstallService(Guid serviceID)
        {
            // The cache is reset so the ID is looked up in a freshly fetched list.
            _services = null;
            G4Platform.DAL.EntityClasses.ServiceEntity service = Services.Where(f => (f.Id == serviceID)).FirstOrDefault();
            // A service that is not found, or that has no deployment, cannot be installed.
            if (service == null || service.Deployment.Count <= 0)
            {
                return "ErrorGetService";
            }

            string returnVal;
            SaveDataResult result = DataManager.Instance.InstallService(service, SaveDataOptions.None);

            // The result maps to a code in this order. A null result gives "UnknowErrors". NoError
            // gives "NoErrors," plus the service name. UpdateConflict gives
            // "InstallationConflict". Any other error returns its actual message text when there
            // is one, and otherwise "InstallerBusy".
            if (result == null)
            {
                returnVal = "UnknowErrors";
            } else if (result.ErrorMessage == SaveDataResult.SaveDataErrors.NoError)
            {
                returnVal = "NoErrors" + "," + service.Name;
            }
            else if (result.ErrorMessage == SaveDataResult.SaveDataErrors.UpdateConflict)
            {
                returnVal = "InstallationConflict";
            }
            else if (!String.IsNullOrEmpty(result.ActualErrorMessage))
            {
                returnVal = result.ActualErrorMessage;
            }
            else
            {
                returnVal = "InstallerBusy";
            }

            return returnVal;
        }

        #endregion
    }
}
