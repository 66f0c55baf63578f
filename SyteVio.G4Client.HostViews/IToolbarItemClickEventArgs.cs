using System;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Argument passing to toolbar item, such as the form, object entity,
    /// </summary>
    public interface IToolbarItemClickEventArgs
    {
        /// <summary>
        /// Gets Object entity
        /// </summary>
        object GetObjectEntity();

        /// <summary>
        /// Get the current record we are on
        /// </summary>
        object GetCurrentRecord();

        /// <summary>
        /// Get the list of currently selected records for current object entity
        /// </summary>
        object GetCurrentRecords();

        /// <summary>
        /// Gets Form entity
        /// </summary>
        object GetFormEntity();

    }

}
