/*
 * Runs the DAL against a live SQL Server database the way DBService does. Most tests open a
 * ServerSession, which puts the session of a new organization on the current OperationContext.
 * They then use G4DataAdapter to save, fetch and delete accounts with their opportunities. They
 * check the audit fields filled from the session and the DataChangeOffline rows written for
 * offline databases. The last test instead hosts DBService itself on a local HTTP address and
 * calls it over a channel, sending the session id in a message header. Each session and its
 * organization cache are removed in Dispose or in finally.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// The DAL as DBService uses it, against the SQL Server stand-in that .ci/run starts (App.config's
    /// Main.ConnectionString): a logged-on user's session on the operation context, and 006's G4DataAdapter,
    /// which loads the organization's cached metadata from the database and saves through the change monitor.
    /// </summary>
    public class EndToEndSqlServerTests
    {
        static EndToEndSqlServerTests()
        {
        }

        /// <summary>
        /// As DBService's background threads do (ScheduledWorkFlowManager, WorkflowEngineService): an operation context on a
        /// client channel that is never called, carrying the session of a user of a new organization, so every test loads
        /// its own organization cache.
        /// </summary>
        private sealed class ServerSession : IDisposable
        {
            /// <summary>
            /// The factory is kept only so that Dispose can abort it; its channel serves solely as
            /// the context channel.
            /// </summary>
            private readonly ChannelFactory<IDBService> _factory;
            /// <summary>
            /// Public so that tests can compare audit fields with Session.UserId.
            /// </summary>
            public readonly SessionInfo Session;

            public ServerSession()
            {
                _factory = new ChannelFactory<IDBService>(new BasicHttpBinding(), new EndpointAddress("http://localhost/DBManager"));
                // This sets the ambient OperationContext on the calling thread, where
                // AddToOperationContext later attaches the session.
                OperationContext.Current = new OperationContext((IContextChannel)_factory.CreateChannel());
                var user = new UserEntity(Guid.NewGuid()) { Username = "ann" };
                // A fresh random id gives each ServerSession a session entry that no other test
                // shares.
                Session = SessionInfo.GetSession(Guid.NewGuid().ToString());
                Session.OrganizationId = Guid.NewGuid();
                // G4Template is the same catalog that a G4DataAdapter names by default in
                // DatabaseSpecific006Tests.
                Session.DBName = "G4Template";
                Session.User = user;
                Session.UserId = user.ID;
                Session.IsOwner = true;
                Session.PrimaryLocationId = Guid.NewGuid();
                SessionInfo.AddToOperationContext(Session);
            }

            /// <summary>
            /// Dispose clears the context first, then the session entry and the organization cache.
            /// Finally it aborts the factory, which tears it down at once instead of closing it
            /// gracefully.
            /// </summary>
            public void Dispose()
            {
                OperationContext.Current = null;
                SessionInfo.RemoveSession(Session.SessionId);
                OrganizationData.RemoveOrganizationData(Session.OrganizationId);
                _factory.Abort();
            }
        }

        /// <summary>
        /// Builds an unsaved account whose opportunities are added to its Opportunity collection,
        /// all in one location. The fixed decimals check that amounts survive the round trip.
        /// </summary>
        private static AccountEntity NewAccount(string name, Guid locationId, params string[] opportunities)
        {
            var account = new AccountEntity { Name = name, RecordName = name, LocationId = locationId, AnnualRevenue = 1250000.50m };
            foreach (string opportunity in opportunities)
            {
                account.Opportunity.Add(new OpportunityEntity { Name = opportunity, RecordName = opportunity, LocationId = locationId, EstimatedValue = 99.95m });
            }
            return account;
        }

        [Fact]
        public void AnAccountWithItsOpportunitiesIsSavedFetchedAndDeleted()
        {
            using (var server = new ServerSession())
            {
                AccountEntity account = NewAccount("Acme " + Guid.NewGuid(), Guid.NewGuid(), "Renewal", "Upsell");
                using (var adapter = new G4DataAdapter())
                {
                    // In LLBLGen's overload the two flags mean refetch after save and recurse. So
                    // the opportunities are saved too, and the account comes back with its
                    // database-set values.
                    Assert.True(adapter.SaveEntity(account, true, true));
                }

                // An entity holding only the key; FetchEntity fills in the rest.
                var fetched = new AccountEntity(account.ID);
                using (var adapter = new G4DataAdapter())
                {
                    // The prefetch path loads the opportunities in the same fetch.
                    Assert.True(adapter.FetchEntity(fetched, new PrefetchPath2((int)EntityType.AccountEntity) { AccountEntity.PrefetchPathOpportunity }));
                }
                Assert.Equal(account.Name, fetched.Name);
                Assert.Equal(1250000.50m, fetched.AnnualRevenue);
                // Neither audit field was set on the account, so these values come from the
                // session user.
                Assert.Equal(server.Session.UserId, fetched.CreatedByUserID);
                Assert.Equal(server.Session.UserId, fetched.ModifiedByUserID);
                // CreatedDate is compared with UTC now, inside a five-minute window.
                Assert.True(Math.Abs((fetched.CreatedDate - DateTime.UtcNow).TotalMinutes) < 5);
                Assert.NotNull(fetched.RowVersion);
                // The names are sorted, because the fetch gives no order.
                Assert.Equal(new[] { "Renewal", "Upsell" }, fetched.Opportunity.Select(o => o.Name).OrderBy(n => n));
                Assert.All(fetched.Opportunity, o => Assert.Equal(account.ID, o.AccountId));

                fetched.Name = "Acme renamed";
                using (var adapter = new G4DataAdapter())
                {
                    // This time it refetches but does not recurse, so only the account row is
                    // written.
                    Assert.True(adapter.SaveEntity(fetched, true, false));
                    var reread = new AccountEntity(account.ID);
                    Assert.True(adapter.FetchEntity(reread));
                    Assert.Equal("Acme renamed", reread.Name);

                    // The loop runs over a copy of the collection. Opportunities are deleted
                    // before the account, so none is left referring to a deleted account.
                    foreach (OpportunityEntity opportunity in fetched.Opportunity.ToList())
                    {
                        Assert.True(adapter.DeleteEntity(opportunity));
                    }
                    Assert.True(adapter.DeleteEntity(fetched));
                    // FetchEntity returns false once no row has the key.
                    Assert.False(adapter.FetchEntity(new AccountEntity(account.ID)));
                    var left = new EntityCollection<OpportunityEntity>();
                    adapter.FetchEntityCollection(left, new RelationPredicateBucket(OpportunityFields.AccountId == account.ID));
                    Assert.Empty(left);
                }
            }
        }

        /// <summary>
        /// The filter names an Account column while fetching opportunities, so the relation to
        /// Account must be added to the bucket. The descending sort gives Beta before Alpha.
        /// </summary>
        [Fact]
        public void OpportunitiesAreFetchedThroughTheAccountRelationByAPredicateOnTheAccount()
        {
            using (new ServerSession())
            {
                Guid locationId = Guid.NewGuid();
                AccountEntity wanted = NewAccount("Globex " + Guid.NewGuid(), locationId, "Alpha", "Beta");
                AccountEntity other = NewAccount("Initech " + Guid.NewGuid(), locationId, "Gamma");
                using (var adapter = new G4DataAdapter())
                {
                    // No refetch, but with recursion, so the opportunities are saved as well; the
                    // return values aren't checked.
                    adapter.SaveEntity(wanted, false, true);
                    adapter.SaveEntity(other, false, true);

                    // Both accounts share the location, so only the Name comparison keeps the
                    // other account's Gamma out.
                    var bucket = new RelationPredicateBucket(AccountFields.Name == wanted.Name & OpportunityFields.LocationId == locationId);
                    bucket.Relations.Add(OpportunityEntity.Relations.AccountEntityUsingAccountId);
                    var opportunities = new EntityCollection<OpportunityEntity>();
                    // 0 as the row limit means no limit; the prefetch path also loads each
                    // opportunity's Account for the check below.
                    adapter.FetchEntityCollection(opportunities, bucket, 0, new SortExpression(OpportunityFields.Name | SortOperator.Descending),
                        new PrefetchPath2((int)EntityType.OpportunityEntity) { OpportunityEntity.PrefetchPathAccount });

                    Assert.Equal(new[] { "Beta", "Alpha" }, opportunities.Select(o => o.Name));
                    Assert.All(opportunities, o => Assert.Equal(wanted.Name, o.Account.Name));
                }
            }
        }

        /// <summary>
        /// Returns null when the record has no change row; SingleOrDefault throws if it has more
        /// than one.
        /// </summary>
        private static DataChangeOfflineEntity FindOfflineChange(G4DataAdapter adapter, Guid recordId)
        {
            var changes = new EntityCollection<DataChangeOfflineEntity>();
            adapter.FetchEntityCollection(changes, new RelationPredicateBucket(DataChangeOfflineFields.RecordID == recordId));
            return changes.SingleOrDefault();
        }

        /// <summary>
        /// The first session saves an offline database and a record, then settles any change row.
        /// The second session then checks how saves and deletes write and settle change rows.
        /// </summary>
        [Fact]
        public void OfflineChangeRowsAreWrittenOnSaveAndSettledOnDelete()
        {
            var offlineDb = new OfflineDBEntity(Guid.NewGuid()) { LastSync = DateTime.UtcNow.AddDays(-1) };
            AccountEntity synced = NewAccount("Synced " + Guid.NewGuid(), Guid.NewGuid());
            using (new ServerSession())
            using (var adapter = new G4DataAdapter())
            {
                adapter.SaveEntity(offlineDb);
                adapter.SaveEntity(synced);
                // The offline databases already hold it: the change rows of its save (where the catalog held an offline
                // database when this organization's cache was loaded) are settled.
                DataChangeOfflineEntity pending = FindOfflineChange(adapter, synced.ID);
                if (pending != null)
                {
                    // The link rows point at the change row through DataChangeOfflineID, so they
                    // are deleted before it.
                    adapter.DeleteEntitiesDirectly(typeof(DataChangeOffline_OfflineDBEntity), new RelationPredicateBucket(DataChangeOffline_OfflineDBFields.DataChangeOfflineID == pending.ID));
                    adapter.DeleteEntity(pending);
                }
            }

            // A new organization session loads the offline databases that now exist.
            using (new ServerSession())
            using (var adapter = new G4DataAdapter())
            {
                // This account is new to the offline databases.
                AccountEntity account = NewAccount("Offline " + Guid.NewGuid(), Guid.NewGuid());
                adapter.SaveEntity(account);

                DataChangeOfflineEntity change = FindOfflineChange(adapter, account.ID);
                // The change row records the table name, the object's ID from the organization
                // cache and the Created status.
                Assert.Equal("Account", change.TableName);
                Assert.Equal(OrganizationData.Current.Objects.Single(o => o.TableName == "Account").ID, change.Object_ID);
                Assert.Equal((int)cObjectState.Created, change.Status);
                var links = new EntityCollection<DataChangeOffline_OfflineDBEntity>();
                adapter.FetchEntityCollection(links, new RelationPredicateBucket(
                    DataChangeOffline_OfflineDBFields.DataChangeOfflineID == change.ID & DataChangeOffline_OfflineDBFields.OfflineDBID == offlineDb.ID));
                // Exactly one link joins this change to the offline database saved above.
                Assert.Equal((int)cObjectState.Created, Assert.Single(links).Status);

                // By key, as a client asks: the adapter fetches the row first. Created and not yet synced: the rows go.
                adapter.DeleteEntity(new AccountEntity(account.ID));

                // Both the change row and its link rows are gone.
                Assert.Null(FindOfflineChange(adapter, account.ID));
                links.Clear();
                adapter.FetchEntityCollection(links, new RelationPredicateBucket(DataChangeOffline_OfflineDBFields.DataChangeOfflineID == change.ID));
                Assert.Empty(links);

                // A record the offline databases already hold is marked Changed, then Deleted.
                var stored = new AccountEntity(synced.ID);
                // Fetched first, so Name is the only changed field in the save.
                adapter.FetchEntity(stored);
                stored.Name = "Synced renamed";
                adapter.SaveEntity(stored);
                // FindOfflineChange would throw on a second row, so the update and the delete
                // below must each leave one change row for the record.
                Assert.Equal((int)cObjectState.Changed, FindOfflineChange(adapter, synced.ID).Status);
                adapter.DeleteEntity(new AccountEntity(synced.ID));
                Assert.Equal((int)cObjectState.Deleted, FindOfflineChange(adapter, synced.ID).Status);

                // The offline database saved at the start is removed at the end.
                adapter.DeleteEntity(offlineDb);
            }
        }

        [Fact]
        public void AnAccountIsSavedFetchedAndDeletedThroughDBServiceInASession()
        {
            // The calls run on a thread of their own: Mono's WCF client leaves an ambient transaction on the caller.
            MonoWcf.OnOwnThread(SaveFetchAndDeleteThroughDBService);
        }

        /// <summary>
        /// Host, factory and session are set up before the try; finally aborts both and removes the
        /// session and its organization cache even when an assertion fails.
        /// </summary>
        private static void SaveFetchAndDeleteThroughDBService()
        {
            // DBService hosted as its host program does, called through a channel in the session of a logged-on user
            // (log-on itself reads the G4Platform catalog through the PlatformDB_TCP service, which has no stand-in).
            var address = new Uri("http://127.0.0.1:18944/DBManager");
            var host = new ServiceHost(typeof(DBService), address);
            // PrepareHost is called before the endpoint is added and before the host is opened.
            DBService.PrepareHost(host);
            host.AddServiceEndpoint(typeof(IDBService), new BasicHttpBinding(), "");
            // Mono's ServiceHost.Open leaves an ambient transaction on the thread that opens it: a thread of its own,
            // not a pool thread that WCF would then dispatch a call on.
            MonoWcf.OnOwnThread(host.Open);
            var factory = new ChannelFactory<IDBService>(new BasicHttpBinding(), new EndpointAddress(address));
            // The session lives in this process's SessionInfo store; the service, hosted in the
            // same process, gets only its id through the header.
            SessionInfo session = SessionInfo.GetSession(Guid.NewGuid().ToString());
            session.OrganizationId = Guid.NewGuid();
            session.DBName = "G4Template";
            session.UserId = Guid.NewGuid();
            session.User = new UserEntity(session.UserId) { Username = "ann" };
            session.IsOwner = true;
            session.PrimaryLocationId = Guid.NewGuid();
            try
            {
                IDBService channel = factory.CreateChannel();
                // Each call gets its own OperationContextScope, so the SessionId header goes only
                // on that call's outgoing message.
                Func<Func<object>, object> inSession = call =>
                {
                    using (new OperationContextScope((IContextChannel)channel))
                    {
                        OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("SessionId", "http://localhost:8080/DBManager", session.SessionId));
                        return call();
                    }
                };
                AccountEntity account = NewAccount("Hooli " + Guid.NewGuid(), Guid.NewGuid());

                // The service returns a new deserialized entity; the local account object is not
                // updated by the call.
                var saved = (AccountEntity)inSession(() => channel.SaveEntity(account));
                Assert.NotEqual(Guid.Empty, saved.ID);
                Assert.Equal(session.UserId, saved.CreatedByUserID);

                var fetched = (AccountEntity)inSession(() => channel.FetchEntity(new AccountEntity(saved.ID), null));
                Assert.Equal(account.Name, fetched.Name);
                Assert.Equal(1250000.50m, fetched.AnnualRevenue);

                Assert.True((bool)inSession(() => channel.DeleteEntity(fetched)));
                // Fetching a key that no longer exists still returns an entity, one that stays new
                // and unfilled.
                Assert.True(((AccountEntity)inSession(() => channel.FetchEntity(new AccountEntity(saved.ID), null))).IsNew);
            }
            finally
            {
                // Abort tears the factory and host down at once, whatever state a failed call left
                // them in.
                factory.Abort();
                host.Abort();
                SessionInfo.RemoveSession(session.SessionId);
                OrganizationData.RemoveOrganizationData(session.OrganizationId);
            }
        }
    }
}
