/*
 * Serializable request to fetch one entity, optionally with a prefetch path for related data; the
 * one-argument constructor leaves the path null, and both values stay settable afterwards.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace SyteVio.G4Client.DBManager
{
	[Serializable()]
	public class FetchEntity : FetchBase
	{
		private IEntity2 _entity;
		private IPrefetchPath2 _prefetchPath;

		public FetchEntity(IEntity2 entity)
		{
			_entity = entity;
		}

		public FetchEntity(IEntity2 entity, IPrefetchPath2 prefetchPath)
		{
			_entity = entity;
			_prefetchPath = prefetchPath;
		}

		public IEntity2 Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public IPrefetchPath2 PrefetchPath
		{
			get { return _prefetchPath; }
			set { _prefetchPath = value; }
		}
	}
}
