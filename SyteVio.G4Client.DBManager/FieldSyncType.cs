namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// How a field of a platform object syncs to the organizations (IPlatformService.FetchFieldSyncTypes).
    /// </summary>
    public enum FieldSyncType
    {
        Disabled = 0,
        Enabled = 1,
        Required = 2,
        RequiredCredentialBilling = 3
    }
}
