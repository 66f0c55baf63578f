namespace MemberConversionAddin.Common
{
    /// <summary>
    /// The numeric values are fixed codes for each outcome of importing one member record.
    /// </summary>
    public enum ResultCode
    {
        SelectedByUserAndProcessed = 0, //User manually list items and import them
        RelinkedToExistingUser = 1, //This option is use for record that matches conditions - IFF Membership linking is set and there is matching user. We link automatically member
        SkippedBecauseTheRecordIsAlreadyLinkedToSomeUserAccount = 2,//Based on the title we consider account linked. User title is updated if member has active user record.
        SkippedDiffentLocation = 3, //No member created. I have user but he/she is different location.
        MemberSuccessfullyCreated = 4, // TAG_MemberCreatedInconverion should be set to true and one created
        SkippedNoValidEmail = 5, //Skipped because of no valid e-mail
        InvitationEmailSuccessdullySent= 6,
        SkippedNoNameAndNoValidEmail = 7, //Skipped no valid e-mail and no firstname and lastname
        /// <summary>
        /// Username generation gives up after 100 attempts.
        /// </summary>
        SkippedUserNameAlreadyExistsAfter100Attempts = 8, //Skipped username EXT_<EMail> already exists
        /// <summary>
        /// Also returned when the location's member options are not configured correctly.
        /// </summary>
        RegionProfilePickedButContactDoesNotBlong = 9, //Region profile selected but the new conact is not assigned to the region(Location) where profile is configurated. This could happen if the task is using second location configuration and profile is selected on the previous screen as populating region profile list is done only for first location. The other reason is that Tenant Configuration that store member option for specific location is not properly configurated.
    }
}
