using System.Collections.Generic;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Represents the setup menu item.
    /// In the setup menu, we can have menu parent and
    /// menu item under each parent. 
    /// For setup by object, GetIsSetupByObject return true and 
    /// the API knows to create object ID setup page.
    /// </summary>
    public interface ISetupMenuItem
    {
        /// <summary>
        /// Returns the menu item's content
        /// </summary>
        /// <returns>
        /// The content to show in the menu
        /// </returns>
        string GetContent();

        /// <summary>
        /// Flag to indicate menu parent
        /// </summary>
        /// <returns>
        /// A boolean value indicating if it is a parent
        ///</returns>
        bool GetIsParent();

        /// <summary>
        /// Flag to indicate menu parent based item or not
        /// </summary>
        /// <returns>
        /// Returns the name of the parent
        /// </returns>
        string GetParent();

        /// <summary>
        /// Flag to indicate if it is setup by object
        /// </summary>
        /// <returns>
        /// A boolean value indicating if setup by object or not
        ///</returns>
        bool GetIsSetupByObject();

        /// <summary>
        /// Flag to indicate if it is setup by multiple Tabs based on the object
        /// This only valid when the item is for object
        /// </summary>
        bool GetIsMultiTab();

        /// <summary>
        /// Returns the list of string, which is the tab header
        /// </summary>
        IList<string> TabHeaders { get; }

        /// <summary>
        /// The name of add-in setup 
        /// </summary>
        string ISetupName { get; set; }

        /// <summary>
        /// The name of add-in app  
        /// </summary>
        string AddInAppName { get; set; }

        /// <summary>
        /// The object GUID
        /// </summary>
        System.Guid ObjectID { get; set; }
    }
}
