/*
 * Hands out field info providers, one cached per organization id or per service name, each built
 * from a single shared default provider made in the static constructor. GetInstance looks for a
 * key first in the HTTP session, then in the HTTP request items, then in SessionInfo.Current, and
 * returns the shared default when none of these gives one. An organization's entry stays cached
 * until RemoveProvider drops it.
 */
using System;
using System.Collections.Generic;
using SyteVio.G4Client.DAL.DatabaseGeneric;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Web;

namespace SyteVio.G4Client.DAL.HelperClasses
{
    /// <summary>
    /// Singleton implementation for the field info provider core. This provider contains all database field information. 
    /// It keeps one provider per organization or service, and will cache all information after the first request.
    /// </summary>
    internal sealed class FieldInfoProviderSingleton
    {
        /// <summary>
        /// instance of our singleton
        /// </summary>
        private static readonly IFieldInfoProvider _providerInstance;
        /// <summary>
        /// Providers keyed by organization id; filled by both HTTP branches and by SessionInfo when
        /// it has no service name.
        /// </summary>
        private static readonly ThreadSafeDictionary<Guid, IFieldInfoProvider> _providerInstances;
        /// <summary>
        /// Providers keyed by service name; RemoveProvider never touches this map.
        /// </summary>
        private static readonly ThreadSafeDictionary<string, IFieldInfoProvider> _serviceProviderInstances;


        /// <summary>
        /// Private ctor to make sure this class can't be instantiated with new.
        /// </summary>
        private FieldInfoProviderSingleton()
        {
        }


        /// <summary>
        /// Static constructor to initialize the singleton
        /// </summary>
        static FieldInfoProviderSingleton()
        {
            _providerInstance = new FieldInfoProviderCore();
            _providerInstances =
                new ThreadSafeDictionary<Guid, IFieldInfoProvider>();
            _serviceProviderInstances = new ThreadSafeDictionary<string, IFieldInfoProvider>();
        }


        /// <summary>
        /// Gets the instance of the singleton.
        /// </summary>
        /// <returns>provider for database generic typed view fields.</returns>
        public static IFieldInfoProvider GetInstance()
        {
            // When a session exists, the request-items branch is skipped even if the session holds
            // no "OrganizationId"; in that case control falls through to the SessionInfo check
            // below.
            if (HttpContext.Current != null && HttpContext.Current.Session != null)    
            {
                // The cast accepts a missing key (null) but would throw if the session stored a
                // value of another type.
                Guid? orgId = (Guid?)HttpContext.Current.Session["OrganizationId"];
                if (orgId != null)
                {
                    IFieldInfoProvider orgProviderInstance;

                    if (!_providerInstances.TryGetValue(orgId.Value, out orgProviderInstance))
                    {
                        orgProviderInstance = new FieldInfoProviderCore(_providerInstance);
                        // The value returned by AddIfNotPresent is what gets returned, so callers
                        // use whatever instance the dictionary holds, not necessarily the one
                        // built on the line above.
                        orgProviderInstance = _providerInstances.AddIfNotPresent(orgId.Value, orgProviderInstance);
                    }
                    return orgProviderInstance;
                }
            }
            else if (HttpContext.Current != null && HttpContext.Current.Items.Count > 0)    
            {
                // Same lookup as the session branch, read from the per-request items instead.
                Guid? orgId = (Guid?)HttpContext.Current.Items["OrganizationId"];
                if (orgId != null)
                {
                    IFieldInfoProvider orgProviderInstance;

                    if (!_providerInstances.TryGetValue(orgId.Value, out orgProviderInstance))
                    {
                        orgProviderInstance = new FieldInfoProviderCore(_providerInstance);
                        orgProviderInstance = _providerInstances.AddIfNotPresent(orgId.Value, orgProviderInstance);
                    }
                    return orgProviderInstance;
                }
            }

            if (SessionInfo.Current != null)
            {
                IFieldInfoProvider orgProviderInstance = null;
                // An empty or null ServiceName means the caller is keyed by OrganizationId; any
                // other value, e.g. "Sync", selects a per-service provider.
                if (string.IsNullOrEmpty(SessionInfo.Current.ServiceName))
                {
                    Guid orgId = SessionInfo.Current.OrganizationId;
                    
                    if (!_providerInstances.TryGetValue(orgId, out orgProviderInstance))
                    {
                        orgProviderInstance = new FieldInfoProviderCore(_providerInstance);
                        orgProviderInstance = _providerInstances.AddIfNotPresent(orgId, orgProviderInstance);
                    }
                    
                }
                else
                {
                    string serviceName = SessionInfo.Current.ServiceName;
                    if (!_serviceProviderInstances.TryGetValue(serviceName, out orgProviderInstance))
                    {
                        orgProviderInstance = new FieldInfoProviderCore(_providerInstance);
                        orgProviderInstance = _serviceProviderInstances.AddIfNotPresent(serviceName, orgProviderInstance);
                    }

                }
                return orgProviderInstance;
            }

                // Reached only when no HTTP key was found and SessionInfo.Current is null.
                return _providerInstance;
        }
        public static void RemoveProvider(Guid orgID)
        {
            // Only drops the cached entry; the next GetInstance call for this organization builds
            // a new provider.
            _providerInstances.Remove(orgID);
        }
    }
}
