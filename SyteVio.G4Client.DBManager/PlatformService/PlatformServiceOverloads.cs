using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Platform.DAL;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    /// <summary>
    /// The shorter forms of IPlatformService.FetchEntityCollection that the platform code calls:
    /// no sort, prefetch, limit or field list unless given.
    /// </summary>
    public static class PlatformServiceOverloads
    {
        public static IEntityCollection2 FetchEntityCollection(this IPlatformService service, IEntityCollection2 collection, IRelationPredicateBucket filters)
        {
            return service.FetchEntityCollection(collection, filters, null, null, 0, null);
        }

        public static IEntityCollection2 FetchEntityCollection(this IPlatformService service, IEntityCollection2 collection, IRelationPredicateBucket filters, ISortExpression sorter, IPrefetchPath2 prefetch)
        {
            return service.FetchEntityCollection(collection, filters, sorter, prefetch, 0, null);
        }
    }
}
