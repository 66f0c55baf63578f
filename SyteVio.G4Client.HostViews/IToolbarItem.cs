namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Represensts a toolbar item that will be added to the
    /// host application's toolbar.
    /// </summary>
    public interface IToolbarItem
    {
        /// <summary>
        /// Gets the toolbar item content
        /// </summary>
        /// <returns>
        /// The toolbar item to be displayed
        /// </returns>
        string GetContent();
    }
}
