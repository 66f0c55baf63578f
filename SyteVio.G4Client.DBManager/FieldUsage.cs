using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// ReportFieldEntity.FieldUsage values the dashboard looks for.
    /// </summary>
    internal static class FieldUsage
    {
        /// <summary>
        /// A report field used as a filter prompt.
        /// </summary>
        internal const int ReportFieldFilterFlag = (int)ReportFieldUsage.Prompt;
    }
}
