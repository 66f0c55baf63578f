using SyteVio.G4Client.DAL;

namespace SyteVio.G4Client.DBManager.PlatformService
{
    /// <summary>
    /// Status and access-level values of the rows a publish reads: an add-in still New on the
    /// platform has no client counterpart yet; a System object is a shared system object.
    /// </summary>
    public static class General
    {
        public enum EntityStatus : short
        {
            New = 0
        }

        public enum AccessLevel : short
        {
            System = ObjectAccessLevel.System
        }
    }
}
