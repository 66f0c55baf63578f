namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Outcome of a save; NoError is the default.
    /// </summary>
    public enum ErrorCodes
    {
        NoError,
        Error,
        Conflict,
        Deleted,
        Concurrency,
        InternalException,
        ConcurrencyException,
        ViolationUniqueConstraintException,
        RecordNotExistException
    }
}
