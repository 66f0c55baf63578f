using System;
using System.Collections.Generic;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// A cache-refresh notice: which kind of entity changed, how, and the ids of the changed record and its parents,
	/// queued per user session (or for PM2) and handed to the clients by GetRefreshCacheInfo.
	/// </summary>
	[Serializable]
	public class CacheChangeInfo
	{
		public CacheChangeInfo(EntityType entityType, CacheChangeType changeType, bool isPm2)
		{
			EntityType = entityType;
			ChangeType = changeType;
			IsPm2 = isPm2;
			Ids = new CacheIdList();
		}

		public EntityType EntityType { get; set; }

		public CacheChangeType ChangeType { get; set; }

		public bool IsPm2 { get; set; }

		/// <summary>The ids of the changed record and its parents, each with its kind; a kind may occur more than once.</summary>
		public CacheIdList Ids { get; set; }
	}

	/// <summary>The ids of a CacheChangeInfo, in the order they were added.</summary>
	[Serializable]
	public class CacheIdList : List<KeyValuePair<CacheIdType, object>>
	{
		public void Add(CacheIdType idType, object id)
		{
			Add(new KeyValuePair<CacheIdType, object>(idType, id));
		}
	}
}
