using System;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The jobs whose scopes meet Mono's SqlClient (issue 21), as a user runs them: DBServiceHost started, the user
    /// logged on, DataManager's calls through the channel.
    /// </summary>
    [Collection("RunningPrograms")]
    public class PagingRecycleBinWorkflowTests
    {
        private static void AsLoggedOnUser(Action<OrganizationUser> job)
        {
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    user.LogOn();
                    try { job(user); }
                    finally { DataManager.Instance.LogOff(); ContextPusher.SessionId = null; }
                });
            }
        }

        private static AccountEntity SaveAccount(OrganizationUser user, string name)
        {
            return (AccountEntity)DataManager.Instance.SaveEntity(new AccountEntity { Name = name, RecordName = name, Rating = "Hot", LocationId = user.LocationId });
        }

        [Fact]
        public void AnEntityCollectionPageHoldsItsRowsAndTheTotalRowCount()
        {
            AsLoggedOnUser(user =>
            {
                string prefix = "Page " + Guid.NewGuid().ToString("N") + " ";
                foreach (string name in new[] { "Ada", "Bea", "Cy", "Dee", "Eve" })
                    SaveAccount(user, prefix + name);

                // No filter (a predicate in the bucket can't cross the channel under Mono yet): the page size that
                // makes three pages of the whole table.
                int total = DataManager.Instance.GetEntityCollectionSize(new EntityCollection<AccountEntity>(), null);
                int rowsPerPage = (total + 2) / 3;
                PagingFetcherResult page = DataManager.Instance.FetchEntityCollectionPage(new EntityCollection<AccountEntity>(), null,
                    new SortExpression(AccountFields.Name | SortOperator.Ascending), null, 0, null, rowsPerPage, 2);

                Assert.NotNull(page);
                Assert.Equal(total, page.TotalRecords);
                Assert.Equal(3, page.TotalPages);
                Assert.Equal(2, page.CurrentPage);
                var rows = (EntityCollection<AccountEntity>)page.PageData;
                Assert.Equal(rowsPerPage, rows.Count);
            });
        }
    }
}
