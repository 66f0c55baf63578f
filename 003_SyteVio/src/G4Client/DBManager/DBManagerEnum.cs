namespace SyteVio.G4Client.DBManager
{
    public enum MessageType
    {
        Receive,
        UserEnter,
        UserLeave,
    }

    public enum SystemRequest
    {
        Unknown,
        IsFieldInPlatform,
    }

    /// <summary>
    /// Values are implicit from zero in declaration order, so insert new states only at the end to
    /// keep numeric values stable across client and server.
    /// </summary>
    public enum LogOnState
    {
        Success,
        SuccesswithTempPassword,
        Denied,
        InvalidUsernameOrPassword,
        InvalidLogOnDate,
        InvalidLogOnIP,
        InvalidLogOnHour,
        UserDisabled,
        UserLocked,
        ErrorOccured,
        PasswordExpired,
        DatabaseUpgrading,
        InvalidClientVersion,
        InvalidSyncVersion,
        InvalidUsername,
        InvalidPassword,
        LoginConcurrency,
        LoginConcurrencySameIP,
        SuccesswithSecurityQuestion,
        InActiveOrganization,
        MemberProfile,
        UserNotLinkedToOrg,
    }
}
