using System;
using System.Reflection;
using System.ServiceModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.Workflow;
using BillingDBService = SyteVio.G4Client.DBManager.Billing.BillingDBService;
using SharedInvoiceStatus = SyteVio.G4Client.Shared.Enums.InvoiceStatus;
using Xunit;

namespace SyteVio.Tests
{
    public class Workflow002Tests
    {
        static Workflow002Tests()
        {
            MonoWebConfiguration.KeepAppConfig();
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
                Invoice((SharedInvoiceStatus)(int)SyteVio.G4Client.DBManager.Billing.InvoiceStatus.Paid, new DateTime(2026, 3, 1), 40m),
            };

            Assert.Equal(105m, BillingDBService.CalcNextTransactionPaymentAmount(transaction, invoices));

            transaction.Fields["Ongoing"].CurrentValue = true;
            Assert.Throws<InvalidOperationException>(() => BillingDBService.CalcNextTransactionPaymentAmount(transaction, invoices));
        }
    }
}
