/*
 * Builds a RunResultBucket holding one RunResult for each of the ten listed ResultCode values.
 * Each entry is made with the RunResult constructor that takes only a code.
 */
namespace MemberConversionAddin.Common
{
    public static class MemberConversionShareBL
    {
        public static RunResultBucket MakeEmptyResultBucket()
        {
            // The collection initializer calls the bucket's Add once per entry, in the order
            // listed, so editing this list changes which outcomes a new bucket holds from the
            // start.
            RunResultBucket updateResults = new RunResultBucket
            {
                new RunResult(ResultCode.InvitationEmailSuccessdullySent),
                new RunResult(ResultCode.MemberSuccessfullyCreated),
                new RunResult(ResultCode.SelectedByUserAndProcessed),
                new RunResult(ResultCode.RelinkedToExistingUser),
                new RunResult(ResultCode.SkippedBecauseTheRecordIsAlreadyLinkedToSomeUserAccount),
                new RunResult(ResultCode.SkippedDiffentLocation),
                new RunResult(ResultCode.SkippedNoValidEmail),
                new RunResult(ResultCode.SkippedNoNameAndNoValidEmail),
                new RunResult(ResultCode.SkippedUserNameAlreadyExistsAfter100Attempts),
                new RunResult(ResultCode.RegionProfilePickedButContactDoesNotBlong)
            };
            return updateResults;
        }
    }
}
