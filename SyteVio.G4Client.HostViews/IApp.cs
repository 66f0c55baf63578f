using System;
using System.Windows;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Main page add-in contract. Unlike IWPFApp, it takes an IAddInDataProvider and gets notified
    /// when locations change.
    /// </summary>
    public interface IApp
    {
        /// <summary>
        /// Get the name of the app
        /// </summary>
        string GetName();

        /// <summary>
        /// Get the main view for a page with a specific name
        /// </summary>
        /// <param name="pageName">The name of the page. If this is not needed, give String.Empty or null</param>
        /// <returns>A main page view</returns>
        FrameworkElement CreateMainPage(string pageName, Object DataContext);

        /// <summary>
        /// Deprecated as of version 4.3.a, but left for backward
        /// compatibility.  Changes in InitAddinApp(Object loginToken)
        /// instead.
        /// </summary>
        /// <param name="DataContext">The login token</param>
        void InitAddinApp(Object DataContext);

        /// <summary>
        /// Initialize the add-in app using the host's provided
        /// login token
        /// </summary>
        void InitAddinApp(Object DataContext, Boolean ignoreDataContextChange);

        /// <summary>
        /// Returns the icon name of the add-in
        /// The format is:
        ///      "colorName_#pixels_[loc,rem,del].png"
        ///   ex:  "blue_16_loc.png" or "yellow_32_rem.png"
        ///   
        /// Note: The add-in's icon file must be called with one of these names to ensure
        /// that it's displayed in the G4Client Add-In Manager properly.
        /// </summary>
        /// <returns>The icon's filename</returns>
        String GetIconName();

        /// <summary>
        /// A plain method on the interface, not IDisposable, so it isn't called by a using block.
        /// </summary>
        void Dispose();

		///<summary>
		///Provides a reference to the host application's IAddInDataProvider so that the
		///add-in can request data
		///</summary>
        void SetDataProvider(IAddInDataProvider dataProvider);

        ///<summary>
        ///Provides a reference to the host application's IHostAppService, so that the
        ///add-in can request functionality from it.
        ///</summary>
        void SetHostAppService(IHostAppService service);

        /// <summary>
        /// Notifies the app when a button is clicked
        /// </summary>
        /// <param name="pageName">The page on which it was clicked</param>
        /// <param name="buttonName">The button's name</param>
        void NotifyButtonClick(String pageName, String buttonName);

        /// <summary>
        /// add-in method Allows app to notify add-in that locations have changed. 
        /// </summary>
        void OnLocationsChanged();

        /// <summary>
        /// Method that allows you to override the add-in display name
        ///   
        /// Note: This method is optional and does not need to be implemented... simply return
        /// an emptry string if you do not customize your display name
        /// </summary>
        /// <returns>The display name</returns>
        String GetDisplayName();

        /// <summary>
        /// Method that allows custom add-ins to return information about their layouts and capabilities
        /// of those layouts
        /// </summary>
        object GetAddInMainPageInfo(string pageName);
    }
}
