using System;
using System.Collections.Generic;
using System.Windows;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Setup screen contract. Pages are created per menu item, per object and per tab order, and
    /// must be released through DisposePage or RemoveObjectSetupPage.
    /// </summary>
    public interface ISetup
    {
        /// <summary>
        /// Gets the name of setup
        /// </summary>        
        String GetName();

        /// <summary>
        /// Gets the hierarchy info of the setup menu
        /// </summary>        
        IList<ISetupMenuItem> GetSetupMenuItems();

        /// <summary>
        /// Creates a page based on setup menu item. 
        /// The setup menu item is by the app get GetSetupMenuItems
        /// </summary>
        /// <returns>
        /// A framework element 
        /// </returns>
        /// <param name="setupMenuItem">The setup menu item</param>
        FrameworkElement CreatePage(ISetupMenuItem setupMenuItem);

        /// <summary>
        /// Creates an object setup page for a certain object.
        /// </summary>
        /// <returns>
        /// A framework element. 
        /// </returns>
        /// <param name="setupMenuItem">The setup menu item</param>
        /// <param name="objectId">The Object GUID</param>
        /// <param name="isNew">Indicates whether it's a new object</param>
        FrameworkElement CreateObjectSetupPage(ISetupMenuItem setupMenuItem, Guid objectId, Boolean isNew);

        /// <summary>
        /// Creates a tab page for a given header and order. 
        /// </summary>
        /// <param name="setupMenuItem">The setup menu item</param>
        /// <param name="order">The order of the multi tab, 1,2, 3..</param>
        FrameworkElement CreateTabPage(ISetupMenuItem setupMenuItem, int order);

        /// <summary>
        /// Remove the object setup page for a certain object.
        /// </summary>
        /// <param name="setupMenuItem">The setup menu item</param>
        /// <param name="objectId">The Object GUID</param>
        void RemoveObjectSetupPage(ISetupMenuItem setupMenuItem, Guid objectId);

        /// <summary>
        /// Get all objects for setup 
        /// </summary>
        /// <param name="setupMenuItem">The setup menu item</param>
        object GetSetupObjects(ISetupMenuItem setupMenuItem);

        /// <summary>
        /// Sets the host's data provider to the add-ins
        /// </summary>
        /// <param name="dataProvider">The data provider</param>
        void SetDataProvider(IAddInDataProvider dataProvider);

        /// <summary>
        /// Notifies the setup module when a button is clicked.
        /// </summary>
        /// <param name="buttonName">The name of the button</param>
        bool NotifyButtonClick(String buttonName);

        /// <summary>
        /// Disposes the page with the setup item given
        /// </summary>
        void DisposePage(ISetupMenuItem setupMenuItem);
    }
}
