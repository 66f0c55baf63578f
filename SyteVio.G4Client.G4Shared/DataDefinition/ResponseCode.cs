namespace SyteVio.G4Client.G4Shared.DataDefinition
{
    /// <summary>
    /// The outcome of a sign-up or of creating a member account
    /// </summary>
    public enum ResponseCode
    {
        Unsuccessful,
        SignupSuccessful,
        UserCreated,
        MemberAccountCreated,
        UsernameAlreadyTaken,
    }
}
