/*
 * Defines string constants, each equal to its own name, in add/delete/update groups for custom
 * objects, custom fields, field dependencies and page layouts, plus codes for templates.
 */
namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Holds only constants; C# copies const values into the calling assemblies at compile time, so
    /// changing a value requires rebuilding those callers.
    /// </summary>
    public class NotifyClientCode
    {
        #region Const

        public const string AddCustomObject = "AddCustomObject";
        public const string DeleteCustomObject = "DeleteCustomObject";
        public const string UpdateCustomObject = "UpdateCustomObject";

        public const string AddCustomField = "AddCustomField";
        public const string DeleteCustomField = "DeleteCustomField";
        public const string UpdateCustomField = "UpdateCustomField";

        public const string AddFieldDependency = "AddFieldDependency";
        public const string DeleteFieldDependency = "DeleteFieldDependency";
        public const string UpdateFieldDependency = "UpdateFieldDependency";

        public const string AddPageLayout = "AddPageLayout";
        public const string DeletePageLayout = "DeletePageLayout";
        public const string UpdatePageLayout = "UpdatePageLayout";

        /// <summary>
        /// Templates have only delete and save codes, not separate add and update codes.
        /// </summary>
        public const string DeleteTemplate = "DeleteTemplate";
        public const string SaveTemplate = "SaveTemplate";
        #endregion
    }
}
