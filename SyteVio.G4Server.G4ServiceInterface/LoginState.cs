namespace SyteVio.G4Server.G4ServiceInterface
{
    /// <summary>
    /// State of a gateway login. The callers name the logged-in state in several ways; those names
    /// share the value of Success, so each caller's check holds for the same login.
    /// </summary>
    public enum LoginState
    {
        ErrorOccurred = 0,
        Success = 1,
        LoginSuccess = Success,
        LoggedOn = Success,
        LoggedIn = Success,
        LOGGED_IN = Success,
        Authenticated = Success,
        ForceChangePassword = 2,
        AutoLoggedIn = 3,
        HAS_TOKEN = 4,
        Anonymous = 5
    }
}
