/*
 * Starts the real host programs and calls them through the client classes the way the other
 * programs do. Each test runs its calls through MonoWcf.OnOwnThread inside the using blocks that
 * keep DBServiceHost (and, for log-on, PlatformService) running. The first test checks that the
 * public DataManager and the library's internal OnLineDataManager both reach the host. The second
 * test inserts a user, checks that a wrong password is refused without a session, and then logs
 * the user on and off.
 */
using System;
using System.Configuration;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The programs as their starts join them: DBServiceHost's server and the client that 004 and 013 use.</summary>
    [Collection("RunningPrograms")]
    public class ProgramStartTests
    {
        [Fact]
        public void DataManagerCallsTheServiceThatDBServiceHostOpens()
        {
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    // As 004 does: the endpoint of the EndpointToUse setting, the address from configuration.
                    DataManager.InitDataManager(System.Configuration.ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
                    Assert.Equal(1, DataManager.Instance.Dummy());

                    // The server's own client of another DBService (internal to the library), on the same setting.
                    var onLineDataManager = typeof(DBService).Assembly.GetType("SyteVio.G4Client.DBManager.OnlineDBManager.OnLineDataManager");
                    // The parameter-type array selects the overload that takes one string, and the
                    // null target calls it as a static method.
                    onLineDataManager.GetMethod("InitDataManager", new[] { typeof(string) }).Invoke(null, new object[] { String.Empty });
                    // Instance is read as a static property and cast to IDBService, so the same
                    // Dummy call as above can be made on it.
                    var online = (IDBService)onLineDataManager.GetProperty("Instance").GetValue(null);
                    Assert.Equal(1, online.Dummy());
                });
            }
        }

        [Fact]
        public void AnOrganizationUserLogsOnAndOffThroughDataManager()
        {
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    // This is a process-wide LLBLGen setting, so it is set before InitDataManager
                    // and the first call that carries entities.
                    SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast;
                    DataManager.InitDataManager(ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
                    // A wrong password comes back as a refusal state in LogOnInfo rather than as
                    // an exception.
                    LogOnInfo refused = DataManager.Instance.LogOn(user.Username, "wrong-password", "", 0, false, new Version("9.0"), false);
                    Assert.Equal(LogOnState.UserNameOrPasswordNotValid, refused.State);
                    Assert.Null(refused.SessionId);

                    // LogOn is the test helper's own log-on; its result must name the user's
                    // organization.
                    Assert.Equal(user.OrganizationId, user.LogOn().OrganizationId);
                    Assert.Equal(user.UserId, DataManager.Instance.FetchLogOnUserInfo().User.ID);
                    Assert.True(DataManager.Instance.IsUserLoggedIn(user.UserId));

                    DataManager.Instance.LogOff();
                    // The static session id is cleared after LogOff so that the check below, and
                    // later tests in the collection, do not carry the ended session.
                    ContextPusher.SessionId = null;
                    Assert.False(DataManager.Instance.IsUserLoggedIn(user.UserId));
                });
            }
        }
    }
}
