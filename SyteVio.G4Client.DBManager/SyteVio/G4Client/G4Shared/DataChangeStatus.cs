namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// The Status of a data change log row, with the numbers DataChangeMonitor writes (cObjectState).
    /// </summary>
    public enum DataChangeStatus
    {
        Created = 1,
        Edited = 2,
        Deleted = 3
    }
}
