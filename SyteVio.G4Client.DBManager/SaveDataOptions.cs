namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// The deployment InstallService installs, as an index into the service's deployments.
    /// </summary>
    public static class SaveDataOptions
    {
        /// <summary>
        /// No choice: the service's first deployment.
        /// </summary>
        public const int None = 0;
    }
}
