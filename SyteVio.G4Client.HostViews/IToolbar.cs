using System;
using System.Collections.Generic;


namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Toolbar contract: the items can differ by object, and a click passes along the record and
    /// form it applies to.
    /// </summary>
    public interface IToolbar
    {
        /// <summary>
        /// Gets the toolbar addin name
        /// </summary>        
        string GetName();

        /// <summary>
        /// Gets the toolbar items that the add in provides
        /// </summary>
        /// <param name="objectId">
        /// The object ID for which the toolbar items are requested
        /// </param>        
        IList<IToolbarItem> GetToolbarItems(Guid objectId);

        /// <summary>
        /// Action to perform when a toolbar item is clicked
        /// </summary>
        /// <param name="toolbarItem">The toolbar item that was clicked</param>
        /// <param name="args">Arguments relevant to the toolbar item that was clicked</param>
        void ToolbarItemClicked(IToolbarItem toolbarItem, IToolbarItemClickEventArgs args);

        /// <summary>
        /// Sets the host's data provider to the add-in
        /// </summary>
        /// <param name="dataProvider">Data provider</param>
        void SetDataProvider(IAddInDataProvider dataProvider);
    }
}
