/*
 * Integration tests of DBService's view paging, saved summary and matrix reports, advanced filter
 * expressions and workflows, plus several DataManager jobs. WithDBService hosts the service at a
 * fixed local address and gives each test a channel and a callback. Metadata entities passed to
 * that callback are deleted after the test, whether it passes or throws. Each test saves its
 * metadata and records through a G4DataAdapter in one Session, then queries the service in a
 * second Session that carries its SessionId header through Call. Record names carry a GUID-based
 * prefix, so filters match only that test's rows. AsLoggedOnUser runs the platform service and
 * DBServiceHost, then logs a new organization user on through DataManager.
 */
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.DBManager.Report;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// DBService's view, report and workflow jobs, hosted as DBServiceHost does and called through a channel in the session
    /// of a logged-on user, against the SQL Server stand-in. Each test inserts the metadata (filter, view, report,
    /// workflow) over the objects and fields the schema ships, and the records it needs, through the DAL, then calls the
    /// service in a new organization session, which loads that metadata into its cache.
    /// </summary>
    [Collection("RunningPrograms")]
    public class DBServiceJobsTests
    {
        /// <summary>
        /// The host listens here and the client factory connects here. Tests in the same xUnit
        /// collection run one after another, so these tests never compete for the port.
        /// </summary>
        private static readonly Uri Address = new Uri("http://127.0.0.1:18945/DBManager");

        /// <summary>A user's session of a new organization, and an operation context carrying it for the DAL on this thread.</summary>
        private sealed class Session : IDisposable
        {
            /// <summary>
            /// The channel only serves to build an OperationContext for this thread, and nothing is
            /// called through it. Dispose aborts the factory.
            /// </summary>
            private readonly ChannelFactory<IDBService> _factory = new ChannelFactory<IDBService>(new BasicHttpBinding(), new EndpointAddress("http://localhost/DBManager"));
            /// <summary>
            /// A new GUID key per instance, so two Session objects never share one SessionInfo.
            /// </summary>
            private readonly SessionInfo _session = SessionInfo.GetSession(Guid.NewGuid().ToString());

            public Session()
            {
                // A new organization each time, so the service starts with an empty organization
                // cache. Dispose removes this organization's data again.
                _session.OrganizationId = Guid.NewGuid();
                // Every organization here uses the same database, which is why the raw SQL in
                // later tests names [G4Template] outright.
                _session.DBName = "G4Template";
                _session.UserId = Guid.NewGuid();
                _session.User = new UserEntity(_session.UserId) { Username = "ann" };
                _session.IsOwner = true;
                _session.PrimaryLocationId = Guid.NewGuid();
                _session.LogOnUserInfo = new LogOnUserInfo { User = _session.User, UserPrimaryLocationId = _session.PrimaryLocationId, IsGlobalAdmin = true };
                // OperationContext.Current is per thread. The context is installed before the
                // session is added to it, and Dispose clears it on the same thread.
                OperationContext.Current = new OperationContext((IContextChannel)_factory.CreateChannel());
                SessionInfo.AddToOperationContext(_session);
            }

            /// <summary>Calls DBService through the channel with this session's SessionId header.</summary>
            public T Call<T>(IDBService channel, Func<T> call)
            {
                // While the scope is open, OperationContext.Current is a context of this channel,
                // and leaving the scope restores the Session's context. Headers added inside the
                // scope go out only on calls made through this channel, so the call delegate must
                // use the same channel that is passed in.
                using (new OperationContextScope((IContextChannel)channel))
                {
                    // The service finds the caller's session by this header's value, so each call
                    // runs as this instance's user and organization.
                    OperationContext.Current.OutgoingMessageHeaders.Add(MessageHeader.CreateHeader("SessionId", "http://localhost:8080/DBManager", _session.SessionId));
                    return call();
                }
            }

            public void Dispose()
            {
                // Clears this thread's context first, then drops the session and the
                // organization's cached data, so the next Session starts empty.
                OperationContext.Current = null;
                SessionInfo.RemoveSession(_session.SessionId);
                OrganizationData.RemoveOrganizationData(_session.OrganizationId);
                _factory.Abort();
            }
        }

        /// <summary>
        /// Opens DBService as DBServiceHost does and runs the test with a channel to it, on a thread of its own (Mono's WCF
        /// leaves an ambient transaction on the thread that opens a host or calls); the metadata rows go at the end.
        /// </summary>
        private static void WithDBService(Action<IDBService, Action<IEntity2>> test)
        {
            MonoWcf.OnOwnThread(() =>
            {
                var host = new ServiceHost(typeof(DBService), Address);
                // The host is prepared as DBServiceHost prepares it before any endpoint is added,
                // so the endpoint below joins a host already configured like the program's.
                DBService.PrepareHost(host);
                // The wire of the programs' configurations: their IDBService endpoints name the netDataContract behavior.
                host.AddServiceEndpoint(typeof(IDBService), new BasicHttpBinding(), "").Behaviors.Add(new NetDataContractBehaviorElement());
                // The host is opened on another thread of its own, separate from the one the test
                // code and calls run on.
                MonoWcf.OnOwnThread(host.Open);
                // Background work starts only after the host is open.
                DBService.StartBackgroundWork();
                var factory = new ChannelFactory<IDBService>(new BasicHttpBinding(), new EndpointAddress(Address));
                // The client takes the same behavior as the service endpoint, so both ends agree
                // on how messages are serialized.
                factory.Endpoint.Behaviors.Add(new NetDataContractBehaviorElement());
                // Collects the entities a test registers through its second delegate. Entities
                // never passed to it stay in the database.
                var metadata = new EntityCollection<CommonEntityBase>();
                try
                {
                    // Registered entities must derive from CommonEntityBase, or the cast throws.
                    test(factory.CreateChannel(), entity => metadata.Add((CommonEntityBase)entity));
                }
                finally
                {
                    // Abort tears the channel and host down at once, without waiting for a
                    // graceful close. The client goes first, then the host.
                    factory.Abort();
                    host.Abort();
                    // Deletion needs a Session of its own, because the test's sessions are
                    // disposed by now. Each registered root entity is deleted one by one.
                    using (new Session())
                    using (var adapter = new G4DataAdapter())
                    {
                        foreach (CommonEntityBase entity in metadata)
                            adapter.DeleteEntity(entity);
                    }
                }
            });
        }

        /// <summary>The object of one of the organization tables, with its fields, as the schema ships it.</summary>
        private static ObjectEntity ShippedObject(string table)
        {
            var objects = new EntityCollection<ObjectEntity>();
            using (new Session())
            using (var adapter = new G4DataAdapter())
            {
                // The fields are prefetched with the object, so FieldOf searches obj.Field in
                // memory without another query.
                adapter.FetchEntityCollection(objects, new RelationPredicateBucket(ObjectFields.TableName == table),
                    new PrefetchPath2((int)EntityType.ObjectEntity) { ObjectEntity.PrefetchPathField });
            }
            // Single throws when no object, or more than one object, has this table name.
            return objects.Single();
        }

        private static FieldEntity FieldOf(ObjectEntity obj, string codeName)
        {
            // Throws when the object has no field with this code name, or has two.
            return obj.Field.Single(f => f.CodeName == codeName);
        }

        /// <summary>A filter of the object whose one criterion is that the field starts with the prefix.</summary>
        private static FilterEntity StartsWithFilter(ObjectEntity obj, string codeName, string prefix)
        {
            // Each call makes a new filter with new IDs, so the same object and prefix can back
            // several views or reports.
            var filter = new FilterEntity(Guid.NewGuid())
            {
                Name = "Starts with " + prefix, Object_ID = obj.ID, IsSystemFilter = false, IsShared = true, UseLocationFilter = false, FilterType = 0
            };
            // The one criterion has order 0. The advanced-filter test renumbers it, because its
            // expression refers to criteria by these order numbers.
            filter.FilterField.Add(new FilterFieldEntity(Guid.NewGuid())
            {
                FieldID = FieldOf(obj, codeName).ID, OperatorID = (int)OperantType.StartsWith, FilterValue = prefix, FilterOrder = 0
            });
            return filter;
        }

        private static void SaveAccounts(G4DataAdapter adapter, string prefix, params string[] namesAndRatings)
        {
            // Arguments come in name-and-rating pairs. For example, ("Ada", "Hot", "Bea", "Cold")
            // saves prefix+"Ada" rated Hot and prefix+"Bea" rated Cold. An odd count makes
            // namesAndRatings[i + 1] throw on the last name.
            for (int i = 0; i < namesAndRatings.Length; i += 2)
            {
                // Each account gets a new LocationId. The filters here set UseLocationFilter to
                // false.
                adapter.SaveEntity(new AccountEntity
                {
                    Name = prefix + namesAndRatings[i], RecordName = prefix + namesAndRatings[i], Rating = namesAndRatings[i + 1], LocationId = Guid.NewGuid()
                });
            }
        }

        [Fact]
        public void AViewsPageHoldsTheRecordsOfItsFilterInItsSortOrder()
        {
            WithDBService((channel, metadata) =>
            {
                // The GUID makes the prefix unique, so accounts left by earlier runs or other
                // tests fail the StartsWith criterion.
                string prefix = "View " + Guid.NewGuid().ToString("N") + " ";
                ObjectEntity account = ShippedObject("Account");
                var view = new ViewEntity(Guid.NewGuid()) { Name = "By name", IsShared = true, ViewType = 0, Filter = StartsWithFilter(account, "Name", prefix) };
                // Type "o" rows are the view's output columns, Name and Rating, at orders 0 and 1.
                view.ViewField.Add(new ViewFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldOrder = 0, Type = "o" });
                view.ViewField.Add(new ViewFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Rating").ID, FieldOrder = 1, Type = "o" });
                // A type "s" row on Name with direction "D", so the five matching accounts sort
                // Eve, Dee, Cy, Bea, Ada.
                view.ViewField.Add(new ViewFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldOrder = 0, Type = "s", SortDirection = "D" });
                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    // In LLBLGen's SaveEntity(entity, refetchAfterSave, recurse), recurse saves
                    // the view's filter, filter fields and view fields along with the view.
                    adapter.SaveEntity(view, false, true);
                    SaveAccounts(adapter, prefix, "Ada", "Hot", "Bea", "Cold", "Cy", "Warm", "Dee", "Hot", "Eve", "Cold");
                    // These names start with "Other ", not with the prefix, so the filter must
                    // leave them out.
                    SaveAccounts(adapter, "Other " + prefix, "Zed", "Hot");
                }

                using (var session = new Session())
                {
                    // What a client does to show a view: the view's SQL from its metadata, then a page of it from DBService.
                    SqlSelect sql = new ViewExecuter(account.ID, view.ID).sqlStatement;
                    // Page size 2, page 2. Of the descending list Eve, Dee, Cy, Bea, Ada, the
                    // second page of two rows is Cy, Bea.
                    PagingFetcherResult page = session.Call(channel, () => channel.GetViewPage(sql, 2, 2));

                    // Five prefixed accounts in pages of two give ceil(5 / 2) = 3 pages. The
                    // "Other" account is not counted.
                    Assert.Equal(5, page.TotalRecords);
                    Assert.Equal(3, page.TotalPages);
                    Assert.Equal(2, page.CurrentPage);
                    // Result columns are named after the filter and field. Substring strips the
                    // prefix, leaving only the given name.
                    Assert.Equal(new[] { "Cy", "Bea" }, ((DataTable)page.PageData).Rows.Cast<DataRow>().Select(r => ((string)r["_filter__Name"]).Substring(prefix.Length)));
                    // Cy was saved Warm and Bea Cold, so the second column follows the same page
                    // order.
                    Assert.Equal(new[] { "Warm", "Cold" }, ((DataTable)page.PageData).Rows.Cast<DataRow>().Select(r => (string)r["_filter__Rating"]));
                }
            });
        }

        [Fact]
        public void AnAdvancedFilterCombinesTheNumbersOfItsCriteriaAndTakesNoOtherText()
        {
            WithDBService((channel, metadata) =>
            {
                string prefix = "Advanced " + Guid.NewGuid().ToString("N") + " ";
                ObjectEntity account = ShippedObject("Account");
                // Builds a fresh filter on each call. Criterion 1 is that Name starts with the
                // prefix, 2 is Rating = Hot, 3 is Rating = Cold, and the expression refers to them
                // by these FilterOrder numbers.
                Func<string, FilterEntity> advancedFilter = expression =>
                {
                    FilterEntity filter = StartsWithFilter(account, "Name", prefix);
                    // Renumbers the criterion StartsWithFilter made at order 0, so the three
                    // criteria are numbered 1, 2 and 3.
                    filter.FilterField[0].FilterOrder = 1;
                    filter.FilterField.Add(new FilterFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Rating").ID, OperatorID = (int)OperantType.EqualTo, FilterValue = "Hot", FilterOrder = 2 });
                    filter.FilterField.Add(new FilterFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Rating").ID, OperatorID = (int)OperantType.EqualTo, FilterValue = "Cold", FilterOrder = 3 });
                    filter.AdvanceFilter = expression;
                    return filter;
                };
                // The second expression mixes SQL text into the criterion numbers. Each view is
                // named after its expression.
                var views = new[] { "1 AND (2 OR 3)", "1 AND Rating = 'Warm'" }.Select(expression => new ViewEntity(Guid.NewGuid()) { Name = expression, IsShared = true, ViewType = 0, Filter = advancedFilter(expression) }).ToArray();
                // Each report takes its own filter built from the same expression as its view, so
                // each report has its own filter rows.
                var reports = views.Select(view => new ReportEntity(Guid.NewGuid())
                {
                    RecordName = view.Name, Type = ReportType.Summary, ShowHeader = true, ShowGridLines = true, GrandTotalPosition = 0, Filter = advancedFilter(view.Name)
                }).ToArray();
                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    foreach (ViewEntity view in views)
                    {
                        // Each view outputs Name and sorts on it in ascending order.
                        view.ViewField.Add(new ViewFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldOrder = 0, Type = "o" });
                        view.ViewField.Add(new ViewFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldOrder = 0, Type = "s", SortDirection = "A" });
                        adapter.SaveEntity(view, false, true);
                    }
                    foreach (ReportEntity report in reports)
                    {
                        // Each report has Name as a column and sorts on it in ascending order.
                        report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Column, FieldOrder = 0 });
                        report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Sorting, FieldOrder = 0, SortDirection = "A" });
                        adapter.SaveEntity(report, false, true);
                    }
                    // Under "1 AND (2 OR 3)", Ada (Hot) and Bea (Cold) match, and Cy (Warm) fails
                    // criteria 2 and 3.
                    SaveAccounts(adapter, prefix, "Ada", "Hot", "Bea", "Cold", "Cy", "Warm");
                    SaveAccounts(adapter, "Other " + prefix, "Zed", "Hot");
                }

                using (var session = new Session())
                {
                    // The view (the client's SQL) and the report (the service's SQL) of "1 AND (2 OR 3)": the hot or cold accounts of the prefix.
                    SqlSelect sql = new ViewExecuter(account.ID, views[0].ID).sqlStatement;
                    // Page size 10, page 1, so every matching row fits on a single page.
                    PagingFetcherResult page = session.Call(channel, () => channel.GetViewPage(sql, 10, 1));
                    Assert.Equal(new[] { "Ada", "Bea" }, ((DataTable)page.PageData).Rows.Cast<DataRow>().Select(r => ((string)r["_filter__Name"]).Substring(prefix.Length)));
                    DataSet result = session.Call(channel, () => channel.RunSavedReport(reports[0].ID, Guid.Empty));
                    // The report's columns carry a different name stem from the view's, but list
                    // the same accounts in the same order.
                    Assert.Equal(new[] { "Ada", "Bea" }, result.Tables["Records"].Rows.Cast<DataRow>().Select(r => ((string)r["_FilterResult__Name"]).Substring(prefix.Length)));

                    // Text other than the numbers, AND, OR, NOT and parentheses is no part of the expression: neither runs it as SQL.
                    Assert.ThrowsAny<Exception>(() => new ViewExecuter(account.ID, views[1].ID));
                    // The service's failure reaches the client through the channel. ThrowsAny
                    // accepts any exception type, so a fault qualifies.
                    Assert.ThrowsAny<Exception>(() => session.Call(channel, () => channel.RunSavedReport(reports[1].ID, Guid.Empty)));
                }
            });
        }

        [Fact]
        public void ASavedSummaryReportRunsOverTheRecordsOfItsFilterInItsSortOrderWithItsSummary()
        {
            WithDBService((channel, metadata) =>
            {
                string prefix = "Report " + Guid.NewGuid().ToString("N") + " ";
                ObjectEntity account = ShippedObject("Account");
                var report = new ReportEntity(Guid.NewGuid())
                {
                    RecordName = "Accounts by rating", Type = ReportType.Summary, ShowHeader = true, ShowGridLines = true, GrandTotalPosition = 0,
                    Filter = StartsWithFilter(account, "Name", prefix)
                };
                // Name is the column, Rating the group, Name sorted descending, and the Max of
                // Name the summary.
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Column, FieldOrder = 0 });
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Rating").ID, FieldUsage = (int)ReportFieldUsage.Group, FieldOrder = 0 });
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Sorting, FieldOrder = 0, SortDirection = "D" });
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Summary, FieldOrder = 0, SummaryBitMask = (int)ReportFieldAggregateFunction.Max });
                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(report, false, true);
                    // Ada Hot, Bea Cold, Cy Hot, plus one non-matching "Other" account.
                    SaveAccounts(adapter, prefix, "Ada", "Hot", "Bea", "Cold", "Cy", "Hot");
                    SaveAccounts(adapter, "Other " + prefix, "Zed", "Hot");
                }

                using (var session = new Session())
                {
                    DataSet result = session.Call(channel, () => channel.RunSavedReport(report.ID, Guid.Empty));

                    // The records of the filter with the column and group fields, in the sort order; the summary over them.
                    DataTable records = result.Tables["Records"], summary = result.Tables["ReportSummary"];
                    // Rows follow the descending sort on Name and are not gathered by their Rating
                    // group. The next assertion shows this with Hot, Cold, Hot.
                    Assert.Equal(new[] { "Cy", "Bea", "Ada" }, records.Rows.Cast<DataRow>().Select(r => ((string)r["_FilterResult__Name"]).Substring(prefix.Length)));
                    Assert.Equal(new[] { "Hot", "Cold", "Hot" }, records.Rows.Cast<DataRow>().Select(r => (string)r["_FilterResult__Rating"]));
                    // Convert.ToInt32 lets the check work whatever integral type the count column
                    // holds.
                    Assert.Equal(3, Convert.ToInt32(summary.Rows[0]["_RecordCount_"]));
                    // Of prefix+"Ada", prefix+"Bea" and prefix+"Cy", the string maximum is
                    // prefix+"Cy".
                    Assert.Equal(prefix + "Cy", summary.Rows[0]["Max__FilterResult__Name"]);
                }
            });
        }

        [Fact]
        public void ASavedMatrixReportGroupedByRowsOnlyRunsOverTheRecordsOfItsFilterWithItsSummary()
        {
            WithDBService((channel, metadata) =>
            {
                string prefix = "Matrix " + Guid.NewGuid().ToString("N") + " ";
                ObjectEntity account = ShippedObject("Account");
                var report = new ReportEntity(Guid.NewGuid())
                {
                    RecordName = "Accounts by rating", Type = ReportType.Matrix, ShowHeader = true, ShowGridLines = true, GrandTotalPosition = 0,
                    Filter = StartsWithFilter(account, "Name", prefix)
                };
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Column, FieldOrder = 0 });
                // Rating groups the rows only, and no field groups the matrix's columns.
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Rating").ID, FieldUsage = (int)ReportFieldUsage.Group, FieldOrder = 0, GroupOrder = (int)ReportGroupType.Row });
                report.ReportField.Add(new ReportFieldEntity(Guid.NewGuid()) { FieldID = FieldOf(account, "Name").ID, FieldUsage = (int)ReportFieldUsage.Summary, FieldOrder = 0, SummaryBitMask = (int)ReportFieldAggregateFunction.Max });
                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(report, false, true);
                    // No non-matching account is saved here, so all three records are prefixed.
                    SaveAccounts(adapter, prefix, "Ada", "Hot", "Bea", "Cold", "Cy", "Hot");
                }

                using (var session = new Session())
                {
                    DataSet result = session.Call(channel, () => channel.RunSavedReport(report.ID, Guid.Empty));

                    // All three prefixed accounts come back as records, whatever their group.
                    Assert.Equal(3, result.Tables["Records"].Rows.Count);
                    Assert.Equal(prefix + "Cy", result.Tables["ReportSummary"].Rows[0]["Max__FilterResult__Name"]);
                }
            });
        }

        [Fact]
        public void ASynchronousWorkflowOnInsertUpdatesTheSavedRecordFromItsTemplate()
        {
            WithDBService((channel, metadata) =>
            {
                // The workflow reads the template's fields by their field types, which a log-on loads for the process
                // (CustomFields.Initialize reads CustomObjectDBService.fieldTypes); the sessions here skip the log-on.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(DBService).Assembly.GetType("SyteVio.G4Client.DBManager.CustomObjectDBService").TypeHandle);
                ObjectEntity contact = ShippedObject("Contact");
                var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "Welcome", ObjectId = contact.ID, TypeCode = 0, IsSystem = false };
                // Template values are stored as BinarySerializer output of the value, here the
                // string "Welcomed".
                template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = FieldOf(contact, "Description").ID, Value = BinarySerializer.Serialize("Welcomed") });
                // Only OnInsert is set, and IsSynchronous is true. The test fetches the record
                // right after the save and expects the update to be there already.
                var workflow = new WorkFlowEntity
                {
                    ID = Guid.NewGuid(), Object_Id = contact.ID, Name = "Welcome new contacts", IsSystem = false, OnInsert = true, OnUpdate = false, OnDelete = false,
                    OnCriteriaMeet = false, OnCustomButtonClick = false, Frequency = false, Active = true, OnTime = false, Frequency2 = 0, IsSynchronous = true
                };
                // The rule has no filter, so every inserted contact meets it.
                var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Always", SeqOrder = 0 };
                rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.UpdateRecord, Template = template });
                workflow.Rule.Add(rule);
                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    // The recursive save also stores the rule, its action, and the template with
                    // its values, which are reached through Action.Template.
                    adapter.SaveEntity(workflow, false, true);
                    // Registered so WithDBService deletes the workflow after the test.
                    metadata(workflow);
                }

                using (var session = new Session())
                {
                    // The insert goes through the service, which is what triggers the workflow.
                    // The returned entity supplies the new record's ID.
                    var saved = (ContactEntity)session.Call(channel, () => channel.SaveEntity(new ContactEntity { LastName = "Lovelace", RecordName = "Lovelace", LocationId = Guid.NewGuid() }));

                    // The record is fetched again, so the assertion reads what is stored and not
                    // the object the save returned.
                    var stored = (ContactEntity)session.Call(channel, () => channel.FetchEntity(new ContactEntity(saved.ID), null));
                    Assert.Equal("Welcomed", stored.Description);
                    var history = new EntityCollection<WorkFlowHistoryEntity>();
                    using (var adapter = new G4DataAdapter())
                    {
                        adapter.FetchEntityCollection(history, new RelationPredicateBucket(WorkFlowHistoryFields.WorkFlowId == workflow.ID));
                    }
                    // Assert.Single also requires exactly one history row for this workflow,
                    // recording the inserted contact.
                    Assert.Equal(saved.ID, Assert.Single(history).RecordId);
                    Assert.Equal((int)TransactionType.Insert, history[0].TransactionType);
                }
            });
        }

        /// <summary>
        /// Two scheduled runs (what ScheduledWorkFlowManager runs for each organization) of an on-time workflow that runs
        /// once on each record: the first runs its action on the matching record, the second finds the record's history row
        /// and runs it on no record.
        /// </summary>
        [Fact]
        public void TwoScheduledRunsOfAnOnceWorkflowRunItsActionOnceOnItsMatchingRecord()
        {
            WithDBService((channel, metadata) =>
            {
                string prefix = "Scheduled " + Guid.NewGuid().ToString("N") + " ";
                ObjectEntity contact = ShippedObject("Contact"), account = ShippedObject("Account");
                // The template builds an Account whose Name and RecordName are both
                // prefix+"Account", so the result can be counted by Name.
                var template = new TemplateEntity { ID = Guid.NewGuid(), Name = "An account", ObjectId = account.ID, TypeCode = 0, IsSystem = false };
                foreach (string codeName in new[] { "Name", "RecordName" })
                    template.TemplateValue.Add(new TemplateValueEntity { ID = Guid.NewGuid(), FieldId = FieldOf(account, codeName).ID, Value = BinarySerializer.Serialize(prefix + "Account") });
                // OnTime is set and no event trigger, with IsSynchronous false, so only a
                // scheduled run executes this workflow.
                var workflow = new WorkFlowEntity
                {
                    ID = Guid.NewGuid(), Object_Id = contact.ID, Name = "Once for each contact", IsSystem = false, OnInsert = false, OnUpdate = false, OnDelete = false,
                    OnCriteriaMeet = false, OnCustomButtonClick = false, Frequency = false, Active = true, OnTime = true, Frequency2 = 1, IsSynchronous = false
                };
                // Only contacts whose LastName starts with the prefix meet the rule. That is the
                // single contact saved below.
                var rule = new RuleEntity { ID = Guid.NewGuid(), Name = "Of the prefix", SeqOrder = 0, Filter = StartsWithFilter(contact, "LastName", prefix) };
                rule.Action.Add(new ActionEntity { ID = Guid.NewGuid(), ActionType = (int)SyteVio.G4Client.DBManager.Workflow.ActionType.InsertRecord, Template = template });
                workflow.Rule.Add(rule);
                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    adapter.SaveEntity(workflow, false, true);
                    metadata(workflow);
                    // The contact is saved after the workflow and before any run, so it already
                    // matches at the first run.
                    adapter.SaveEntity(new ContactEntity { LastName = prefix + "Lovelace", RecordName = "Lovelace", LocationId = Guid.NewGuid() });
                }

                using (new Session())
                using (var adapter = new G4DataAdapter())
                {
                    // What the organization's system log-on does before the run: the custom objects' fields (the Error's among them).
                    CustomFields.Initialize();
                    // Each run uses its own engine instance. The first run inserts the account,
                    // and the second must find the contact's history row and insert nothing.
                    new SyteVio.G4Client.DBManager.Workflow.WorkflowEngineService(true).RunScheduledWorkflows();
                    new SyteVio.G4Client.DBManager.Workflow.WorkflowEngineService(true).RunScheduledWorkflows();

                    var errors = new EntityCollection<WorkflowErrorOccuranceEntity>();
                    adapter.FetchEntityCollection(errors, new RelationPredicateBucket(WorkflowErrorOccuranceFields.WorkflowId == workflow.ID));
                    // An empty error list shows that neither run failed on the contact.
                    Assert.Empty(errors);
                    var accounts = new EntityCollection<AccountEntity>();
                    adapter.FetchEntityCollection(accounts, new RelationPredicateBucket(AccountFields.Name == prefix + "Account"));
                    // Exactly one account shows that the action ran once over the two runs.
                    Assert.Single(accounts);
                }
            });
        }

        /// <summary>Logs a new organization user on through DataManager to DBServiceHost, runs the job and logs off.</summary>
        private static void AsLoggedOnUser(Action<OrganizationUser> job)
        {
            // The organization user is created before the programs start, so it exists when it
            // logs on.
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    // Clearing the session id before LogOn makes the log-on start a new session.
                    // The finally block clears it again, so the next job starts clean.
                    ContextPusher.SessionId = null;
                    user.LogOn();
                    try { job(user); }
                    finally { ContextPusher.SessionId = null; }
                });
            }
        }

        [Fact]
        public void GetEventsWithinATimeSpanReturnsTheOwnersMeetingWithNoRecurrenceInTheSpan()
        {
            AsLoggedOnUser(user =>
            {
                // A meeting object as an administrator adds it, with its system fields, then the owner, start and recurrence of a calendar event.
                string table = "Meeting" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // Adds a custom object with a single-string primary field and the three listed
                // fields. The table name ends in 8 hex digits of a new GUID, so each run gets a
                // new table.
                ObjectEntity meeting = CustomObjects.Add(table, (int)CustFieldType.SingleString, null, null, "OwnerId 6", "StartTime 15", "RecurrenceId 6");
                // After the object exists, the user logs off and logs on again with a cleared
                // session id, so later calls run in a session made after the object was added.
                DataManager.Instance.LogOff();
                ContextPusher.SessionId = null;
                user.LogOn();
                // Two meetings of the user in its location, in March and in April, neither recurring.
                user.InsertLocation();
                // Both meetings are owned, created and modified by the user. Each start string
                // serves as both the RecordName suffix and StartTime. The values come from GUIDs
                // and fixed dates only.
                foreach (string start in new[] { "2030-03-12 10:00", "2030-04-12 10:00" })
                    DataManager.Instance.ExecuteSQLNonQuery(string.Format("INSERT INTO Custom.{0} (ID, RecordName, LocationId, CreatedByUserID, ModifiedByUserID, OwnerId, StartTime) " +
                        "VALUES ('{1}', 'Meeting {2}', '{3}', '{4}', '{4}', '{4}', '{2}')", table, Guid.NewGuid(), start, user.LocationId, user.UserId));

                // Registers the object's field information under the name table + "Entity" before
                // the events are queried.
                CustomFieldsHelper.TranslateToFieldInfo(table + "Entity", DataManager.Instance.GetObjectEntity(meeting.ID).Field);
                // The span runs from 1 March to 31 March 2030. The meeting of 12 March falls
                // inside it, and the one of 12 April does not.
                EntityCollection<CommonEntityBase> march = DataManager.Instance.GetEventsWithinATimeSpan(meeting.ID, meeting.ID, user.UserId,
                    new DateTime(2030, 3, 1), new DateTime(2030, 3, 31));
                // Assert.Single requires exactly one event, and its StartTime must be 12 March at
                // 10:00.
                Assert.Equal(new DateTime(2030, 3, 12, 10, 0, 0), Assert.Single(march).Fields["StartTime"].CurrentValue);
                // Removes the custom object, and its table, through DataManager.
                Assert.True(DataManager.Instance.DeleteCustObject(meeting.ID));
                // The organization keeps a single location for the other jobs.
                user.DeleteLocation();
            });
        }
    
        [Fact]
        public void DeletingAReportFolderKeepsItsSubfolderWhoseOwnSubfolderHoldsADashboard()
        {
            AsLoggedOnUser(user =>
            {
                // Folder A holds folder B, which holds nothing but folder C, which holds a dashboard.
                Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();
                string prefix = "Folder " + a.ToString("N") + " ";
                // {0} is filled with NULL for the root folder and @p3 for the others. The @pN
                // parameters take Execute's arguments in order.
                string insert = "INSERT INTO [G4Template].[Report].[Folder] ([ID], [RecordName], [ParentFolderID], [CreatedByUserID], [ModifiedByUserID]) VALUES (@p0, @p1, {0}, @p2, @p2)";
                // A is a root folder. B has A as its parent, and C has B as its parent.
                OrganizationUser.Execute(string.Format(insert, "NULL"), a, prefix + "A", user.UserId);
                OrganizationUser.Execute(string.Format(insert, "@p3"), b, prefix + "B", user.UserId, a);
                OrganizationUser.Execute(string.Format(insert, "@p3"), c, prefix + "C", user.UserId, b);
                // The dashboard sits in C, two levels below A.
                OrganizationUser.Execute("INSERT INTO [G4Template].[Report].[Dashboard] ([ID], [Title], [FolderId], [Columns], [Rows], [DisplayHeader], " +
                    "[CreatedByUserId], [ModifiedByUserId]) VALUES (@p0, 'Sales', @p1, 1, 1, 0, @p2, @p2)", Guid.NewGuid(), c, user.UserId);

                Assert.True(DataManager.Instance.DeleteReportFolder(a, Guid.Empty));

                // A is gone, its content moved to a backup folder: B is kept, and C stays below B.
                DataTable left = DataManager.Instance.ExecuteSQL("SELECT [RecordName], [ParentFolderID] FROM [Report].[Folder] WHERE [RecordName] LIKE '" + prefix + "%' ORDER BY [RecordName]");
                Assert.Equal(new[] { "A - Backup", "B", "C" }, left.Rows.Cast<DataRow>().Select(r => ((string)r[0]).Substring(prefix.Length)));
                // Row 2 is C, and its parent is still B.
                Assert.Equal(b, left.Rows[2][1]);
                // Cleanup deletes the dashboard before the folders, then every folder of the
                // prefix, the backup folder among them.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Report].[Dashboard] WHERE [FolderId] = @p0", c);
                OrganizationUser.Execute("DELETE FROM [G4Template].[Report].[Folder] WHERE [RecordName] LIKE @p0", prefix + "%");
            });
        }

        [Fact]
        public void GetBillingTransactionDataInAnOrganizationWithoutBillingObjectsReturnsAnEmptyResult()
        {
            AsLoggedOnUser(user =>
            {
                // The organization's catalog ships no Transaction, Invoice or Payment object.
                SyteVio.G4Client.DBManager.Billing.BillingTransactionData data = DataManager.Instance.GetBillingTransactionData(Guid.NewGuid());
                // With no billing objects, the result has no transaction and an empty invoice list
                // rather than null.
                Assert.Null(data.Transaction);
                Assert.Empty(data.Invoices);
            });
        }

        [Fact]
        public void SaveBusinessProcessWritesTheChangesOfAnExistingBusinessProcess()
        {
            AsLoggedOnUser(user =>
            {
                // The first save inserts the process. Its returned entity is what the second save
                // changes, so that save is an update of an existing row.
                var process = DataManager.Instance.SaveBusinessProcess(new BusinessProcessEntity(Guid.NewGuid()) { CreatedByUserId = user.UserId, ModifiedByUserId = user.UserId });
                Guid goal = Guid.NewGuid();
                // Only GoalFilterId changes between the two saves.
                process.GoalFilterId = goal;
                DataManager.Instance.SaveBusinessProcess(process);

                // The process is fetched fresh, so the assertion reads the stored GoalFilterId and
                // not the in-memory object's.
                Assert.Equal(goal, ((BusinessProcessEntity)DataManager.Instance.FetchEntity(new BusinessProcessEntity(process.ID), null)).GoalFilterId);
                // The process row is deleted by its ID, because nothing else removes it.
                OrganizationUser.Execute("DELETE FROM [G4Template].[Framework].[BusinessProcess] WHERE [ID] = @p0", process.ID);
            });
        }
    }
}
