namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// The session that a service call runs in, found in the operation context's extensions.
    /// </summary>
    public interface ISessionInfo
    {
        string ServiceName { get; }
        string DbManagerSessionId { get; }
    }
}
