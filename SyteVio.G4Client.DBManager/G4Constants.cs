using System;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Values the server gives a meaning of their own.
    /// </summary>
    public static class G4Constants
    {
        /// <summary>
        /// The value a template stores in a location field for "the location of the record that
        /// triggered the workflow".
        /// </summary>
        public static readonly Guid TriggeredLocationId = new Guid("7d1c3a52-0b4e-4f0e-9a65-3c8f2e1d9b40");

        /// <summary>
        /// The merge field TriggeredLocationId stands for: the trigger record's LocationId
        /// (read by TemplateValueProcess.ParseMergeField).
        /// </summary>
        public const string TriggeredLocationIdStr = "{Trigger.LocationId}";
    }
}
