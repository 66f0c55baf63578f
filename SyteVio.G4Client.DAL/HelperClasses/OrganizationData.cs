/*
 * Keeps per-organization metadata, connection strings and per-session cache-change state in the
 * shared ASP.NET cache, keyed by organization Guid string or by service database name. Callers
 * store an instance with SetOrganizationData and reach it later through Current. Current checks
 * the WCF OperationContext extensions first, then falls back to the cache entry for
 * SessionInfo.Current's organization. Entries expire after sliding idle time, and when an
 * organization entry leaves the cache OnRemoveCallback lowers TotalOrgs, clears the instance's
 * collections and raises OnRemoved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Web;
using System.Web.Caching;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	public class OrganizationData:IExtension<OperationContext>
	{
		/// <summary>
		/// Returned as-is by UpdatingFilters, so callers add to and remove from this same list.
		/// </summary>
		private List<Guid> _updatingFilters = new List<Guid>();

		public object CacheChangeLock = new object();
		public object InitFieldsLock = new object();
		
		private ThreadSafeDictionary<string, Collection<CacheChangeInfo>> _pendingCacheStates = new ThreadSafeDictionary<string, Collection<CacheChangeInfo>>();
		/// <summary>
		/// Keyed by session ID, plus PM2CacheKey for the shared PM2 entry; RemoveUser drops a
		/// session's entry here and in CurrentUsers.
		/// </summary>
		private ThreadSafeDictionary<string, Collection<CacheChangeInfo>> _usersCacheStates = new ThreadSafeDictionary<string, Collection<CacheChangeInfo>>();
		private ThreadSafeDictionary<string, UserAccountInfo> _usersAccountInfo = new ThreadSafeDictionary<string, UserAccountInfo>();
		private ThreadSafeDictionary<Guid, ReportSqlCacheInfo> _reportQueries = new ThreadSafeDictionary<Guid, ReportSqlCacheInfo>();

		private static System.Web.Caching.Cache cache = WebCache.Get();
		private static TimeSpan sessionTimeout = new TimeSpan(0, 31, 0);

		/// <summary>
		/// Raised after a cached organization is disposed, with its Guid boxed as the sender.
		/// </summary>
		public static event EventHandler<EventArgs> OnRemoved;

		/// <summary>
		/// Static, so one offline flag is shared by every organization in the process.
		/// </summary>
		private static bool _isOffline;
		public static readonly string PM2CacheKey = new Guid().ToString();

        #region Sync objects

        public static HashSet<Guid> SyncServiceObjectIDs { get; set; }
        public static HashSet<Guid> SyncClientObjectIDs { get; set; }

        #endregion

		public static OrganizationData Current
		{
			get
			{
				OrganizationData data=null;

				// Outside a WCF operation, or with no extensions, the cache result is returned
				// without being attached to any context.
				if (OperationContext.Current == null|| OperationContext.Current.Extensions.Count==0)
				{
					if (SessionInfo.Current != null)
					{
						data = cache[SessionInfo.Current.OrganizationId.ToString()] as OrganizationData;
					}
					return data;
				}
				
				data = OperationContext.Current.Extensions.Find<OrganizationData>();

				// A context without an attached instance falls back to the cache and attaches the
				// hit, so later reads in the same operation find it directly.
				if (data == null && SessionInfo.Current != null)
				{
					data = cache[SessionInfo.Current.OrganizationId.ToString()] as OrganizationData;
					if (data != null)
					{
						AddToOperationContext(data);
					}
				}
			    return data;
			}
		}

		/// <summary>
		/// Does nothing without an OperationContext, and keeps any instance already attached rather
		/// than adding a second.
		/// </summary>
		public static void AddToOperationContext(OrganizationData data)
		{
			if (OperationContext.Current != null)
			{
				if (OperationContext.Current.Extensions.Find<OrganizationData>() == null)
				{
					OperationContext.Current.Extensions.Add(data);
				}
			}

		}

	    /// <summary>
	    /// Raised on every SetOrganizationData and lowered on every removal callback; Interlocked
	    /// is used because the callback can run on another thread.
	    /// </summary>
	    private static int _totalOrgs = 0;

	    public static int TotalOrgs
	    {
            get { return _totalOrgs;}
	    }

	    public IEnumerable<IObjectEntity> Objects { get; set; }

		public Hashtable FieldIdToObjectId { get; set; }
		public EntityCollection<RoleEntity> Roles { get; set; }
		public DateTime _roleChangedTime;
		public DateTime roleChangedTime
		{
			get { return _roleChangedTime; }
			set { _roleChangedTime = value; }
		}
		public static bool IsOffline
		{
			get { return _isOffline; }
			set { _isOffline = value; }
		}

		public string ReadOnlyConnection { get; set; }
		public string MainConnection { get; set; }
		public static bool ContainsOrg(string organizationId)
		{
		    if (string.IsNullOrEmpty(organizationId))
		    {
		        return false;
		    }
			return cache[organizationId] != null;
		}

		public EntityCollection<WorkFlowEntity> WorkFlows { get; set; }

		public static OrganizationData GetOrganizationData(Guid organizationId)
		{
			OrganizationData data = cache[organizationId.ToString()] as OrganizationData;

			return data;
		}

		/// <summary>
		/// Idle minutes come from SessionInfo.Current.SessionTimeoutInterval, else 31; NotRemovable
		/// keeps the entry from eviction under memory pressure, so only expiry or explicit removal
		/// ends it.
		/// </summary>
		public static void SetOrganizationData(Guid organizationId, OrganizationData data)
		{
			CacheItemRemovedCallback callback = OnRemoveCallback;

			if ( SessionInfo.Current != null )
			{
				TimeSpan time = new TimeSpan( 0 , SessionInfo.Current.SessionTimeoutInterval , 0 );

				cache.Insert( organizationId.ToString() , data , null ,
							 System.Web.Caching.Cache.NoAbsoluteExpiration ,
							 time , CacheItemPriority.NotRemovable ,
							 callback );
			}
			else
			{
				cache.Insert( organizationId.ToString() , data , null ,
							 System.Web.Caching.Cache.NoAbsoluteExpiration , sessionTimeout ,
							  CacheItemPriority.NotRemovable , callback );	
			}

		    // Replacing an existing key fires the removal callback for the old item, which
		    // decrements, so the count stays balanced.
		    Interlocked.Increment(ref _totalOrgs);
		}

		/// <summary>
		/// Skips Guid.Empty; removal fires OnRemoveCallback for entries stored by
		/// SetOrganizationData.
		/// </summary>
		public static void RemoveOrganizationData(Guid organizationId)
		{
		    if (organizationId != Guid.Empty)
		    {
		        cache.Remove(organizationId.ToString());
		    }
		}

		private static void OnRemoveCallback(string key, object value, CacheItemRemovedReason reason)
		{

		    Interlocked.Decrement(ref _totalOrgs);

			Guid temp=Guid.Empty;

			try
			{
				temp = new Guid(key);
			}
			catch
			{
				// A key that is not a Guid returns after the decrement, without disposing or
				// raising OnRemoved.
				return;
			}

			OrganizationData oData = value as OrganizationData;
			oData.Dispose();
		    if (OnRemoved != null)
		    {
		        OnRemoved(temp, EventArgs.Empty);
		    }
		}
		/// <summary>
		/// Expects Objects, MultiLookups and WorkFlows to be set and Objects to be an ICollection;
		/// CurrentUsers and FieldMappings are left untouched.
		/// </summary>
		private void Dispose()
		{
			foreach (var item in Objects)
			{
				((ICollection<IFieldEntity>)item.MyFields).Clear();
			}
			((ICollection<IObjectEntity>)Objects).Clear();
			CacheChanges.Clear();
			
			MultiLookups.Dispose();
			PendingCacheChanges.Clear();
			ReportQueries.Clear();
			WorkFlows.Dispose();
		}

		public EntityCollection<MultiLookupEntity> MultiLookups { get; set; }

		/// <summary>
		/// Needs Current to resolve; returns the first object whose TableName matches exactly
		/// (case-sensitive), or null.
		/// </summary>
		internal static IObjectEntity FindObjectEntity(string tableName)
		{
            var objList = Current.Objects;
            if (objList == null)
            {
                return null;
            }

            return objList.FirstOrDefault(o => o.TableName == tableName);

		}
		/// <summary>
		/// Same lookup by ID; null when Objects is unset or nothing matches.
		/// </summary>
		internal static IObjectEntity FindObjectEntity(Guid objId)
		{
            var objList = Current.Objects;
            if (objList == null)
            {
                return null;
            }

            return objList.FirstOrDefault(o => o.ID == objId);
		}



		#region IExtension<OperationContext> 成员

		/// <summary>
		/// The empty Attach and Detach only satisfy IExtension so an instance can sit in
		/// OperationContext.Extensions; its lifetime follows the cache entry.
		/// </summary>
		public void Attach(OperationContext owner)
		{
		}

		public void Detach(OperationContext owner)
		{
		}

		#endregion

		internal static void RemoveOrgData(Guid organizationID)
		{
			cache.Remove(organizationID.ToString());
		}

		/// <summary>
		/// CacheChanges is handled before CurrentUsers so the leaving PM2 session is still counted
		/// by RemovePM2CacheChange.
		/// </summary>
		public static void RemoveUser(Guid organizationId, string sessionID,bool isPM2)
		{
			if (cache[organizationId.ToString()] == null)
			{
				return;
			}

			OrganizationData orgData = cache[organizationId.ToString()] as OrganizationData;
			if (orgData == null)
			{
				return;
			}
			if (orgData.CacheChanges != null)
			{
                if (isPM2)
                {
                    RemovePM2CacheChange(orgData);
                }
                else
                {
                    orgData.CacheChanges.RemoveSafe(sessionID);
                }
			}
			if (orgData.CurrentUsers != null)
			{
				orgData.CurrentUsers.RemoveSafe(sessionID);
			}
		}

		private static void RemovePM2CacheChange(OrganizationData orgData)
		{
			int pm2Count = 0;
			foreach (UserAccountInfo userInfo in orgData.CurrentUsers.Values)
			{
				if (userInfo.IsPm2)
				{
					pm2Count++;

					if (pm2Count >= 2)
					{
						break;
					}
				}
			}

			// With the leaving session still in CurrentUsers, a count of 1 means it is the last
			// PM2 user: two PM2 users keep the entry, one removes it.
			if (pm2Count == 1)
			{
				orgData.CacheChanges.RemoveSafe(PM2CacheKey);
			}
		}

		public static OrganizationData GetServiceOrganizationData(string serviceDbName)
		{
			OrganizationData data = cache[serviceDbName] as OrganizationData;

			return data;
		}

		/// <summary>
		/// Stored with no removal callback, so service entries never change TotalOrgs, are not
		/// disposed and raise no OnRemoved.
		/// </summary>
		internal static void SetServiceOrganizationData(string serviceDbName, OrganizationData data)
		{
			if ( SessionInfo.Current != null )
			{
				TimeSpan time = new TimeSpan( 0 , SessionInfo.Current.SessionTimeoutInterval , 0 );

				cache.Insert( serviceDbName , data , null ,
							 System.Web.Caching.Cache.NoAbsoluteExpiration ,
							 time , CacheItemPriority.NotRemovable , null );
				return;
			}

			cache.Insert( serviceDbName , data , null ,
						 System.Web.Caching.Cache.NoAbsoluteExpiration , sessionTimeout ,
						 CacheItemPriority.NotRemovable , null );
		}

		public ThreadSafeDictionary<string, Collection<CacheChangeInfo>> PendingCacheChanges
		{
			get { return _pendingCacheStates; }
		}

		public ThreadSafeDictionary<string, Collection<CacheChangeInfo>> CacheChanges
		{
			get { return _usersCacheStates; }
		}

		public ThreadSafeDictionary<string, UserAccountInfo> CurrentUsers
		{
			get { return _usersAccountInfo; }
		}

		public ThreadSafeDictionary<Guid, ReportSqlCacheInfo> ReportQueries
		{
			get { return _reportQueries; }
		}

		public Guid SystemUserId { get; set; }

		public List<FieldMapData> FieldMappings { get; set; }

		/// <summary>
		/// Returns a new list of every mapping for the service field, empty when none;
		/// FieldMappings must be set.
		/// </summary>
		public List<FieldMapData> GetMappedFields(Guid serviceFieldId)
		{
			return FieldMappings.Where(t => t.ServiceFieldId == serviceFieldId).ToList();
		}

		public EntityCollection<OfflineDBEntity> OfflineDBs { get; set; }

		public bool _ServiceInsatllationInProgress = false;
		public bool ServiceInsatllationInProgress
		{
			get { return _ServiceInsatllationInProgress; }
			set { _ServiceInsatllationInProgress = value; }
		}
		public List<System.Guid> UpdatingFilters
		{
			get { return _updatingFilters; }
		}
	}
}
