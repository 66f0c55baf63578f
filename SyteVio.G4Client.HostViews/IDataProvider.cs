namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Older, smaller data interface, used by IWPFApp in place of IAddInDataProvider.
    /// </summary>
    public interface IDataProvider
    {
        /// <summary>
        /// Checks app permissions
        /// </summary>
        bool CheckPermission(string codeName, int permission);

        /// <summary>
        /// Deletes the passed entity
        /// </summary>
        bool DeleteEntity(object record);

        /// <summary>
        /// Gets an entity that you query for
        /// </summary>    
        object FetchEntity(object entity, object prefetchPath);

        /// <summary>
        /// Fetches a collection of entities that you query for
        /// </summary>      
        object FetchEntityCollection(string tableName, object filter);
        /// <summary>
        /// The extra form sorts the rows and caps them at numRows.
        /// </summary>
        object FetchEntityCollection(string tableName, object filter, object sorter, int numRows);

        /// <summary>
        /// Saves an entity you pass down
        /// </summary>
        object SaveEntity(object record);

        /// <summary>
        /// Saves a collection of entities you pass down
        /// </summary>
        object SaveEntityCollection(object records);

        /// <summary>
        /// Runs an operation with raw SQL to the server
        /// </summary>
        object ExecuteQuery(string sql);

        /// <summary>
        /// Has no arguments, so what gets cached is decided by the host.
        /// </summary>
        object CacheData();
    }
}
