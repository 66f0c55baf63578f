/*
 * Enumerations for the client's data manager: message kinds, system request kinds and the results
 * a log on attempt can report. Members count up from 0 in declaration order, so the first member
 * of each enum is also its default value.
 */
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
        /// <summary>
        /// Unknown is 0, so an unset request reads as Unknown.
        /// </summary>
        Unknown,
        IsFieldInPlatform,
    }

    public enum LogOnState
    {
        /// <summary>
        /// Success is 0, so a LogOnState that was never assigned reads as Success.
        /// </summary>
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
        AccountLocked,
        Invalid,
        InnerInvalid,
        NoProfile,
        InavlidDate,
        InavlidIP,
        InavlidHour,
        PasswordExpiring,
        PasswordEncryptInfoExpired,
        LoginFromTemporaryPassword,
        SuccessUsingTempPassword,
        UserNameOrPasswordNotValid,
        UsernameOrPasswordErorr,
        UsernameLockedByInvalidLoginAttempts,
        InvalidUserName,
        UnlistedPassword,
        OrganizationNoActive,
        LogoutInProgree,
        WrongClientVersion,
        RequestTryLater,
        CreateCacheUserSuccess,
        GetUserInfoSuccess,
        OnlyUseUserNameSuccess,
        DBManagerUpdated,
        SetPassword,
        ChangePasswordRequired,
        NeedsToChangePassword,
        MustChangePassword,
        LogoutRequired,
        UserIsLocked,
        UserIsDisabled,
        UserExpired,
        ExceedGlobalUsersQuota,
        IPIsNotAllowed,
        LogonHourConflict,
        ValidConsumerUser,
        ValidGlobalAdmin,
        ValidOrganizationsAccount,
        /// <summary>
        /// NoCaptchaOverride is the last distinct value; the names after it add no new values.
        /// </summary>
        NoCaptchaOverride,
        // The server, the sync service and the download tool name the plain successful log on
        // differently; these names are that one state.
        LogOnOk = Success,
        Ok = Success,
        OK = Success,
        ValidLocalUser = Success,
    }
}
