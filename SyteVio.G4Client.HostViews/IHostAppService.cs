namespace SyteVio.G4Client.HostViews
{
    /// <summary>
    /// UI services the host offers add-ins. Most calls take the add-in's name, so the host acts on
    /// that add-in's own tab.
    /// </summary>
    public interface IHostAppService
    {
		/// <summary>
		/// Create UI element that exists in Host UI component library and use it in add-in.
		/// </summary>
		/// <param name="type">The UI element type</param>
		/// <param name="arg">The argument is used to create UI element instance</param>
		object CreateHostControl(object type, object arg);

        /// <summary>
        /// Open a new main tab
        /// </summary>
        /// <param name="addInName">Current Add-In's name</param>
        /// <param name="pageName">MainPage name which will be displayed in the main tab header.</param>
        /// <param name="page">A FrameworkElement instance</param>
        void MainTabNavigate(string addInName, string pageName, object page);

		/// <summary>
		/// Show or hide the progress indicator
		/// </summary>
        /// <param name="addInName">Current Add-In's name</param>
        void ShowHideProgressIndicator(string addInName, bool show);

		/// <summary>
		/// Open a new inner tab with the specified header under the current active tab.
		/// </summary>
		/// <param name="addInName">Current Add-In's name</param>
		/// <param name="tabHeader">The header of the AddInner</param>
		/// <param name="content">The tab content. It must be a FrameworkElement instance.</param>
        void AddInnerTab(string addInName, string tabHeader, object content);

        /// <summary>
        /// Set help html file by adding it to directory structure in the current add-ins assembly
        /// directory. Dir structure is same as add-in framework dir structure. for example
        /// Say Setups PII has 3 setup's Barracuda, IPDS, Gun where IPDS needs to be displayed in 
        /// add-in. Eventhough PII supports one host control at a give time, you can have multiple 
        /// help pages per setup. To do so created a folder in <%current dir%>\SetupsPII\SetupsPII_en-US\
        /// named SetupsPII_[hostContol]. in this case it would be SetupsPII_IPDS directory. place the
        /// html file in it.  <%current dir%>\SetupsPII\SetupsPII_en-US\SetupsPII_IPDS\
        ///
        /// Host browser till provide a way to navigate to any host tag's if you dont have help 
        /// pages for each of your host control.
        /// </summary>
        /// <param name="helpId">The Help File name</param>

        void SetHelpId(string helpId);

		/// <summary>
		/// Show content in host application's main tab left pane
		/// </summary>
        /// <param name="addInName">Current Add-In's name</param>
		/// <param name="content">Frameworkelement</param>
        void SetMainTabLeftPaneHeader(string addInName, object content);

		/// <summary>
		/// Show content in host application's main tab left pane
		/// </summary>
        /// <param name="addInName">Current Add-In's name</param>
		/// <param name="content">Frameworkelement</param>
        void SetMainTabLeftPaneContent(string addInName, object content);


        /// <summary>
        /// Notify that the page is dirty
        /// </summary>
        /// <param name="addInName">Current Add-In's name</param>
        /// <param name="isDirty">The dirty flag of the current tab</param>
        void NotifyDirty(string addInName, bool isDirty);

        /// <summary>
        /// Go back to the main tab
        /// </summary>
        /// <param name="addInName">Current Add-In's name</param>
        void GoBack(string addInName);

        /// <summary>
        /// Select one inner tab. Unexpect index won't take any effect.
        /// </summary>
        /// <param name="addInName">Current Add-In's name</param>
        /// <param name="index">The inner tab index. 0 means the main tab.</param>
        void SelectInnerTab(string addInName, int index);

        /// <summary>
        /// Change left side width to the specified value.
        /// </summary>
        /// <param name="addInName">Current Add-In's name</param>
        /// <param name="width">The value specifies the width of the show or hide</param>
        void ChangeLeftSideWidthTo(string addInName, int width);
    }

}
