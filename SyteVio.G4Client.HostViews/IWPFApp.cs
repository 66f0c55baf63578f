using System;
using System.Windows;

namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// Older app contract, built on IDataProvider. It has no location notice and only the
    /// single-argument InitAddinApp.
    /// </summary>
    public interface IWPFApp
    {
        /// <summary>
        /// Get the name of the app
        /// </summary>
        string GetName();

        /// <summary>
        /// Get the main view for a page with a specific name
        /// </summary>
        /// <param name="pageName">The name of the page. If this is not needed, give String.Empty or null</param>
        FrameworkElement CreateMainPage(string pageName, Object DataContext);

        /// <summary>
        /// Initialize the add-in app using the host's provided
        /// login token
        /// </summary>
        void InitAddinApp(Object DataContext);

        /// <summary>
        /// Icon
        /// The format is:
        ///      "colorName_#pixels_[loc,rem].png"
        ///   ex:  "blue_16_loc.png" or "yellow_32_rem.png"
        /// </summary>
        String GetIconName();

        /// <summary>
        /// A plain method on the interface, not IDisposable, so it isn't called by a using block.
        /// </summary>
        void Dispose();

		///<summary>
		///Provides a reference to the host application's IDataProvider so that the
		///add-in can request data
		///</summary>
        void SetDataProvider(IDataProvider dataProvider);

        ///<summary>
        ///Provides a reference to the host application's IHostAppService, so that the
        ///add-in can request functionality from it.
        ///</summary>
        void SetHostAppService(IHostAppService service);

        /// <summary>
        /// pageName is the page on which the button named buttonName was clicked.
        /// </summary>
        void NotifyButtonClick(String pageName, String buttonName);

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
