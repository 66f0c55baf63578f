using System;
using SyteVio.G4Client.DAL.DatabaseSpecific;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Maintenance tasks on the organization's database.
    /// </summary>
    internal static class DBTasksDBSevice
    {
        /// <summary>
        /// Empties the recycle bin: every deleted record kept for restoring is dropped. Returns
        /// false when the delete fails.
        /// </summary>
        internal static bool DeleteRecycleBin()
        {
            try
            {
                using (var adapter = new G4DataAdapter())
                {
                    adapter.DeleteEntitiesDirectly("RecycleBinEntity", null);
                }
                return true;
            }
            catch (Exception ex)
            {
                new ServiceErrorHandler().HandleError(ex);
                return false;
            }
        }
    }
}
