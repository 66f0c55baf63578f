/*
 * Hands out persistence info providers scoped to the current session. With no session, a shared
 * default is returned. Otherwise there is one provider per service name, or one per organization
 * id if the session has no service name. Each scoped provider is built with the default as its
 * argument and cached per key. RemoveProvider drops an organization's entry, so the next call for
 * that organization builds a new one.
 */
using System.Collections.Generic;
using System;

using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;

namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
    internal sealed class PersistenceInfoProviderSingleton
    {
        private static readonly PersistenceInfoProviderCore _providerInstance;
        private static readonly ThreadSafeDictionary<Guid, PersistenceInfoProviderCore> _providerInstances;
        private static readonly ThreadSafeDictionary<string, PersistenceInfoProviderCore> _serviceDbProviderInstances;

        static PersistenceInfoProviderSingleton()
        {
            // The default is built with null, unlike scoped providers, which receive this
            // instance.
            _providerInstance = new PersistenceInfoProviderCore(null);
            _providerInstances = new ThreadSafeDictionary<Guid, PersistenceInfoProviderCore>();
            _serviceDbProviderInstances = new ThreadSafeDictionary<string, PersistenceInfoProviderCore>();
        }

        private PersistenceInfoProviderSingleton() {}

        public static PersistenceInfoProviderCore GetInstance()
        {
            HelperClasses.SessionInfo sessionInfo = HelperClasses.SessionInfo.Current;
            if (sessionInfo == null)
            {
                return _providerInstance;
            }

            PersistenceInfoProviderCore providerInstance = null;

            // A non-empty service name wins over the organization id, so service sessions use
            // their own cache keyed by name.
            if (string.IsNullOrEmpty(sessionInfo.ServiceName))
            {
                Guid orgID = sessionInfo.OrganizationId;
                if (!_providerInstances.TryGetValue(orgID, out providerInstance))
                {
                    providerInstance = new PersistenceInfoProviderCore(_providerInstance);
                    // The value returned by AddIfNotPresent replaces the new instance, so the
                    // caller gets whatever the dictionary holds for this key.
                    providerInstance = _providerInstances.AddIfNotPresent(orgID, providerInstance);
                }
            }
            else
            {
                string serviceName = sessionInfo.ServiceName;
                if (!_serviceDbProviderInstances.TryGetValue(serviceName, out providerInstance))
                {
                    providerInstance = new PersistenceInfoProviderCore(_providerInstance);
                    providerInstance = _serviceDbProviderInstances.AddIfNotPresent(serviceName, providerInstance);
                }
            }

            return providerInstance;
        }

        public static void RemoveProvider(Guid orgID)
        {
            // Only the organization cache is affected; providers keyed by service name stay
            // cached.
            _providerInstances.Remove(orgID);
        }
    }
}
