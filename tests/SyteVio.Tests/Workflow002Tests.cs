using System;
using System.Reflection;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.Workflow;
using SyteVio.G4Client.DBManager.Report;
using SyteVio.G4Client.DBManager.FilterAndView;
using SyteVio.G4Client.G4Shared;
using BillingDBService = SyteVio.G4Client.DBManager.Billing.BillingDBService;
using SharedInvoiceStatus = SyteVio.G4Client.Shared.Enums.InvoiceStatus;
using Xunit;

namespace SyteVio.Tests
{
    public class Workflow002Tests
    {
        static Workflow002Tests()
        {
        }

        private static WorkFlowEntity Workflow(Guid objectId, bool active, bool onInsert, bool onUpdate)
        {
            return new WorkFlowEntity { ID = Guid.NewGuid(), Object_Id = objectId, Active = active, OnInsert = onInsert, OnUpdate = onUpdate, IsSynchronous = false };
        }

        /// <summary>
        /// A save of a record queues one work item when an active, asynchronous workflow of the
        /// record's object fires on that kind of change, and the commit hands it, with the
        /// organization of the request, to the queue that the background thread drains.
        /// </summary>
        [Fact]
        public void ASaveQueuesWorkOnlyForActiveWorkflowsOfItsObjectAndChangeAndTheCommitHandsItToTheBackgroundQueue()
        {
            var objectId = Guid.NewGuid();
            var orgData = new OrganizationData();
            orgData.Objects = new IObjectEntity[] { new ObjectEntity { ID = objectId, TableName = "Action" } };
            orgData.WorkFlows = new EntityCollection<WorkFlowEntity>
            {
                Workflow(objectId, true, true, false),
                Workflow(objectId, false, false, true),
                Workflow(Guid.NewGuid(), true, false, true),
            };
            var queue = (TQueue<WorkItem>)typeof(WorkflowEngineService).GetField("_queue", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var channels = new ChannelFactory<IDBService>(new BasicHttpBinding(), "http://127.0.0.1:8731/DBService");
            var previous = OperationContext.Current;
            OperationContext.Current = new OperationContext((IContextChannel)channels.CreateChannel());
            try
            {
                OperationContext.Current.Extensions.Add(orgData);
                var engine = new WorkflowEngineService();
                var saved = new ActionEntity { ID = Guid.NewGuid() };

                // Only an inactive workflow and another object's workflow fire on updates.
                engine.G4DataAdapter_SaveEntityCompleted(saved, new TransactionEventArgs(TransactionType.Update));
                engine.G4DataAdapter_TransactionCommitted(null, EventArgs.Empty);
                Assert.DoesNotContain(queue, w => w.Entity == saved);

                // Two saves of the record in one transaction make one item.
                engine.G4DataAdapter_SaveEntityCompleted(saved, new TransactionEventArgs(TransactionType.Insert));
                engine.G4DataAdapter_SaveEntityCompleted(saved, new TransactionEventArgs(TransactionType.Insert));
                engine.G4DataAdapter_TransactionCommitted(null, EventArgs.Empty);
                var item = Assert.Single(queue, w => w.Entity == saved);
                Assert.Equal(TransactionType.Insert, item.TransactionType);
                Assert.Equal(1, item.Level);
                Assert.Same(orgData, item.OrganizationData);
            }
            finally
            {
                OperationContext.Current = previous;
            }
        }

        /// <summary>
        /// A workflow's DivideValue tag on an empty number field counts the field as 0, as the other arithmetic
        /// tags do, and gives "0".
        /// </summary>
        [Fact]
        public void TheDivideValueTagOfAnEmptyNumberGivesZero()
        {
            var divide = new TemplateTagEntity { ID = Guid.NewGuid(), Tag = "DivideValue(n)", TagFunction = "DivideValue" };
            divide.TemplateTagParam.Add(new TemplateTagParamEntity { ID = Guid.NewGuid(), ParamName = "n", ParamType = "System.Decimal" });
            var tags = new EntityCollection<TemplateTagEntity> { divide };

            Assert.True(TemplateValueProcess.ValidateTag("DivideValue(4)", tags));
            TemplateValueProcess.InputParam = null;
            Assert.Equal("0", TemplateValueProcess.ParseTags(TemplateValueProcess.Tag, TemplateValueProcess.ParamValue, tags, CustFieldType.Decimal));
        }
    }

    /// <summary>The billing calculations of 002's BillingDBService that take their data as arguments.</summary>
    public class Billing002Tests
    {
        private static CustomObjectEntity Record(string objectName, params object[] namesAndValues)
        {
            var fields = new EntityFields2(namesAndValues.Length / 2);
            for (int i = 0; i < fields.Count; i++)
            {
                fields[i] = new EntityField2((string)namesAndValues[2 * i], null);
            }
            var record = new CustomObjectEntity(objectName, fields);
            for (int i = 0; i < fields.Count; i++)
            {
                fields[i].CurrentValue = namesAndValues[2 * i + 1];
            }
            return record;
        }

        private static CustomObjectEntity Invoice(SharedInvoiceStatus status, DateTime dueDate, decimal remainingBalance)
        {
            return Record("Invoice", "Status", (int)status, "InvoiceDueDate", dueDate, "RemainingBalance", remainingBalance,
                "FinanceInfoID", null, "Processor", 0, "NextBillingDate", null);
        }

        /// <summary>
        /// The next payment of a contract's transaction is its New invoices due by its next due date plus its
        /// delinquent cash invoices; later New invoices and invoices of other states add nothing, and an ongoing
        /// transaction is refused.
        /// </summary>
        [Fact]
        public void TheNextPaymentAddsNewInvoicesDueByTheNextDueDateAndDelinquentCashInvoices()
        {
            var nextDue = new DateTime(2026, 3, 10);
            var transaction = Record("Transaction", "Ongoing", false, "NextPaymentDueDate", nextDue);
            var invoices = new EntityCollection<CommonEntityBase>
            {
                Invoice(SharedInvoiceStatus.New, new DateTime(2026, 3, 5), 50m),
                Invoice(SharedInvoiceStatus.New, nextDue, 25m),
                Invoice(SharedInvoiceStatus.New, new DateTime(2026, 3, 20), 50m),
                Invoice(SharedInvoiceStatus.Delinquent, new DateTime(2026, 2, 10), 30m),
                Invoice((SharedInvoiceStatus)SyteVio.G4Client.DBManager.Billing.InvoiceStatus.Paid, new DateTime(2026, 3, 1), 40m),
            };

            Assert.Equal(105m, BillingDBService.CalcNextTransactionPaymentAmount(transaction, invoices));

            transaction.Fields["Ongoing"].CurrentValue = true;
            Assert.Throws<InvalidOperationException>(() => BillingDBService.CalcNextTransactionPaymentAmount(transaction, invoices));
        }
    }

    /// <summary>The SQL that 002's ReportQueryExecutor builds from a report's entities.</summary>
    public class Report002Tests
    {
        static Report002Tests()
        {
        }

        private static ReportFieldEntity ReportField(FieldEntity field, ReportFieldUsage usage, int order)
        {
            return new ReportFieldEntity { ID = Guid.NewGuid(), FieldID = field.ID, Field = field, FieldUsage = (int)usage, FieldOrder = order };
        }

        /// <summary>
        /// A summary report of a whole object (its filter has no criteria) selects its columns and its group field
        /// from the object's table, and its summary counts the records beside the total of the summary field; the
        /// where clause is left as a placeholder. Runs against the stand-in, where CustomObjectDBService loads
        /// the field types from the platform catalog.
        /// </summary>
        [Fact]
        public void ASummaryReportGroupsByItsGroupFieldAndTotalsItsSummaryField()
        {
            var objectId = Guid.NewGuid();
            Func<string, int, FieldEntity> field = (name, type) => new FieldEntity { ID = Guid.NewGuid(), Object_ID = objectId, CodeName = name, DisplayName = name, FieldTypeID = type };
            FieldEntity id = field("ID", (int)CustFieldType.PrimaryKey), city = field("City", (int)CustFieldType.SingleString), seats = field("Seats", (int)CustFieldType.SingleString);
            var orgData = new OrganizationData
            {
                Objects = new IObjectEntity[] { new LightObject { ID = objectId, SchemaName = "dbo", TableName = "Account", MyFields = new IFieldEntity[] { id, city, seats } } },
            };
            var report = new ReportEntity { ID = Guid.NewGuid(), Type = ReportType.Summary, Filter = new FilterEntity { ID = Guid.NewGuid(), Name = "_NoCriteria_Account", Object_ID = objectId } };
            report.ReportField.Add(ReportField(seats, ReportFieldUsage.Column, 0));
            report.ReportField.Add(ReportField(city, ReportFieldUsage.Group, 0));
            var total = ReportField(seats, ReportFieldUsage.Summary, 0);
            total.SummaryBitMask = (int)ReportFieldAggregateFunction.Sum;
            report.ReportField.Add(total);

            var channels = new ChannelFactory<IDBService>(new BasicHttpBinding(), "http://127.0.0.1:8731/DBService");
            var previous = OperationContext.Current;
            OperationContext.Current = new OperationContext((IContextChannel)channels.CreateChannel());
            try
            {
                var session = SessionInfo.GetSession(Guid.NewGuid().ToString());
                session.OrganizationId = Guid.NewGuid();
                session.DBName = "G4Template";
                session.User = new UserEntity(Guid.NewGuid()) { Username = "ann" };
                session.UserId = session.User.ID;
                session.IsOwner = true;
                SessionInfo.AddToOperationContext(session);
                OrganizationData.AddToOperationContext(orgData);
                var executorType = typeof(WorkflowEngineService).Assembly.GetType("SyteVio.G4Client.DBManager.Report.ReportQueryExecutor");
                object recordsOnly = Enum.Parse(executorType.Assembly.GetType("SyteVio.G4Client.DBManager.Report.ReportQueryExecutorType"), "ExecuteRecords");
                object executor = Activator.CreateInstance(executorType, BindingFlags.Instance | BindingFlags.Public, null,
                    new object[] { report, Guid.Empty, recordsOnly }, null);
                Func<string, SqlSelect> sql = name => (SqlSelect)executorType.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(executor);

                // The records select the key, the column and the group field, the summary counts and totals.
                string records = sql("_sqlStatement").SelectStatement, summary = sql("_reportSummarySqlStatement").SelectStatement;
                Assert.StartsWith("SELECT [dbo].[Account].[ID], ", records);
                Assert.Contains("[Seats] AS ", records);
                Assert.Contains("[City] AS ", records);
                Assert.StartsWith("SELECT Count(*) AS _RecordCount_,Sum(", summary);
                Assert.Contains("[Seats]) AS [Sum_", summary);
                Assert.DoesNotContain("City", summary);
                foreach (string statement in new[] { records, summary })
                {
                    Assert.Contains(" FROM [dbo].[Account] ", statement);
                    Assert.EndsWith(" _WHERECLAUSE_ ", statement);
                }
                SessionInfo.RemoveSession(session.SessionId);
                OrganizationData.RemoveOrganizationData(session.OrganizationId);
            }
            finally
            {
                OperationContext.Current = previous;
                channels.Abort();
            }
        }
    }
}
