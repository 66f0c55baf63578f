/*
 * Checks two billing jobs of DataManager against a running DBServiceHost. Each test logs a new
 * user on, adds a location and the Transaction, Invoice and Payment objects with the fields
 * billing reads, then logs on again so the new objects load. It saves records through SaveRecord,
 * runs a job on the invoice and reads the Payment table back with SQL. A finally block deletes the
 * objects, logs off and removes the location, so later jobs see the organization as before.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.Billing;
using SyteVio.G4Client.DBManager.DataDefinition;
using SyteVio.G4Client.G4Shared;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>
    /// Billing's jobs through DataManager against DBServiceHost, over the billing objects (Transaction, Invoice, Payment) as an
    /// organization adds them: AddCustObject and AddCustomField, with the fields that billing reads.
    /// </summary>
    [Collection("RunningPrograms")]
    public class BillingJobsTests
    {
        /// <summary>Saves a record of the object as the client does (SaveObjectRecord), with the values given by code name.</summary>
        private static Guid SaveRecord(ObjectEntity obj, OrganizationUser user, Dictionary<string, object> values)
        {
            // Called with the object's entity name and its fields as DataManager now holds them,
            // before any record of that object is built.
            CustomFieldsHelper.TranslateToFieldInfo(obj.TableName + "Entity", DataManager.Instance.GetObjectEntity(obj.ID).Field);
            // The ID given here is the one read back after the save.
            var record = new CustomObjectEntity(obj.TableName, Guid.NewGuid());
            // Every record is tied to the location the test inserted for the user.
            record.SetNewFieldValue("LocationId", user.LocationId);
            // Keys are field code names; values are set as given, with no conversion.
            foreach (var value in values)
                record.SetNewFieldValue(value.Key, value.Value);
            DataManager.Instance.SaveObjectRecord(record, null, null, null, null);
            // Returns the record's ID as its field holds it after SaveObjectRecord, so later
            // records can refer to it.
            return (Guid)record.Fields["ID"].CurrentValue;
        }

        /// <summary>
        /// The invoice is for 100 and a cash payment of 30 is already in process, so the job should
        /// add a payment of 100 - 30 = 70.
        /// </summary>
        [Fact]
        public void ProcessInvoiceInHouseSavesAPaymentOfTheBalanceLessThePaymentsInProcess()
        {
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                // The whole body, log-on to cleanup, runs on the thread MonoWcf.OnOwnThread
                // provides.
                MonoWcf.OnOwnThread(() =>
                {
                    // Clears any session on this thread so LogOn starts a fresh one.
                    ContextPusher.SessionId = null;
                    user.LogOn();
                    // Declared before try so the finally block deletes only the objects actually
                    // added, even if a later Add throws.
                    var objects = new List<ObjectEntity>();
                    // The location that the records name.
                    user.InsertLocation();
                    try
                    {
                        objects.Add(CustomObjects.Add("Transaction", (int)CustFieldType.SingleString, null, null, "Status 14", "RecurrenceID 6", "NextPaymentAmount 32"));
                        objects.Add(CustomObjects.Add("Invoice", (int)CustFieldType.SingleString, null, null, "Status 14", "Amount 32", "RemainingBalance 32", "TransactionID 6", "FinanceInfoID 6"));
                        // A payment's record name is its number.
                        objects.Add(CustomObjects.Add("Payment", (int)CustFieldType.AutoNumber, "PAY-{0000}", null, "Status 14", "PaymentStatus 14", "Amount 32", "Invoice 6",
                            "PaymentMethod 14", "PaymentType 14", "Type 14", "Processor 14", "ProcessedExternally 23", "ManualEntry 23", "FinanceInfoID 6"));
                        // A new log-on loads the organization's objects again, the new ones with them.
                        DataManager.Instance.LogOff();
                        ContextPusher.SessionId = null;
                        user.LogOn();

                        // The Guid in the record name keeps names distinct across runs.
                        Guid transaction = SaveRecord(objects[0], user, new Dictionary<string, object> { { "RecordName", "Gym membership " + Guid.NewGuid() }, { "Status", (int)TransactionStatus.Active } });
                        Guid invoice = SaveRecord(objects[1], user, new Dictionary<string, object>
                        {
                            { "RecordName", "Invoice " + Guid.NewGuid() }, { "Status", (int)InvoiceStatus.Scheduled }, { "Amount", 100m }, { "RemainingBalance", 100m }, { "TransactionID", transaction }
                        });
                        // A payment already in process against the invoice; its name is left to
                        // the AutoNumber format, so it becomes PAY-0001.
                        SaveRecord(objects[2], user, new Dictionary<string, object>
                        {
                            { "Status", (int)PaymentStatus.InProcess }, { "PaymentStatus", (int)PaymentStatus.InProcess }, { "Amount", 30m }, { "Invoice", invoice },
                            { "PaymentMethod", (int)PaymentMethod.Cash }, { "PaymentType", 0 }, { "Type", 0 }, { "Processor", 0 }, { "ProcessedExternally", false }, { "ManualEntry", true }
                        });

                        // The job under test; the expected new payment is the remaining 70.
                        DataManager.Instance.ProcessInvoiceInHouse(invoice);

                        // ORDER BY RecordName puts the earlier PAY-0001 ahead of the payment the
                        // job added.
                        DataTable payments = DataManager.Instance.ExecuteSQL("SELECT [RecordName], [Amount] FROM [Custom].[Payment] WHERE [Invoice] = '" + invoice + "' ORDER BY [RecordName]");
                        // Amounts go through Convert.ToDecimal so they compare with the decimal
                        // literals; any extra or missing payment changes the sequence and fails.
                        Assert.Equal(new object[] { "PAY-0001", 30m, "PAY-0002", 70m },
                            payments.Rows.Cast<DataRow>().SelectMany(r => new[] { r[0], Convert.ToDecimal(r[1]) }));
                    }
                    finally
                    {
                        // The organization keeps a single location and no billing objects for the other jobs.
                        objects.Reverse();
                        // Reversed first, so Payment is deleted before Invoice and Invoice before
                        // Transaction, the opposite of the order they were added in.
                        foreach (ObjectEntity obj in objects)
                            DataManager.Instance.DeleteCustObject(obj.ID);
                        // Logs off before removing the location the records used.
                        DataManager.Instance.LogOff();
                        user.DeleteLocation();
                        ContextPusher.SessionId = null;
                    }
                });
            }
        }

        /// <summary>
        /// No payment exists beforehand, so the job's payment is the only row for the invoice.
        /// </summary>
        [Fact]
        public void ProcessInvoiceNowInHouseJournalsThePaymentAsASettlement()
        {
            OrganizationUser user = OrganizationUser.Insert();
            using (RunningProgram.PlatformService())
            using (RunningProgram.DBServiceHost())
            {
                MonoWcf.OnOwnThread(() =>
                {
                    ContextPusher.SessionId = null;
                    user.LogOn();
                    var objects = new List<ObjectEntity>();
                    user.InsertLocation();
                    try
                    {
                        objects.Add(CustomObjects.Add("Transaction", (int)CustFieldType.SingleString, null, null, "Status 14", "RecurrenceID 6", "NextPaymentAmount 32"));
                        objects.Add(CustomObjects.Add("Invoice", (int)CustFieldType.SingleString, null, null, "Status 14", "Amount 32", "RemainingBalance 32", "TransactionID 6", "FinanceInfoID 6"));
                        // Same objects and fields as the first test, so each test works on its
                        // own.
                        objects.Add(CustomObjects.Add("Payment", (int)CustFieldType.AutoNumber, "PAY-{0000}", null, "Status 14", "PaymentStatus 14", "Amount 32", "Invoice 6",
                            "PaymentMethod 14", "PaymentType 14", "Type 14", "Processor 14", "ProcessedExternally 23", "ManualEntry 23", "FinanceInfoID 6"));
                        // Logging on again loads the objects just added.
                        DataManager.Instance.LogOff();
                        ContextPusher.SessionId = null;
                        user.LogOn();

                        Guid transaction = SaveRecord(objects[0], user, new Dictionary<string, object> { { "RecordName", "Gym membership " + Guid.NewGuid() }, { "Status", (int)TransactionStatus.Active } });
                        Guid invoice = SaveRecord(objects[1], user, new Dictionary<string, object>
                        {
                            { "RecordName", "Invoice " + Guid.NewGuid() }, { "Status", (int)InvoiceStatus.Scheduled }, { "Amount", 100m }, { "RemainingBalance", 100m }, { "TransactionID", transaction }
                        });

                        // Passes a ProcessNowInfo carrying 40, the InHouse processor and Cash,
                        // instead of paying the invoice's balance.
                        DataManager.Instance.ProcessInvoiceWithProcessNowInfo(invoice, false,
                            new ProcessNowInfo(40m, BillingProcessor.InHouse, PaymentMethod.Cash, null, null, null));

                        DataTable payments = DataManager.Instance.ExecuteSQL("SELECT [Amount], [PaymentType] FROM [Custom].[Payment] WHERE [Invoice] = '" + invoice + "'");
                        // Expects exactly one row: amount 40 with PaymentType equal to the
                        // settlement journal type, read as int.
                        Assert.Equal(new object[] { 40m, (int)PaymentJournalType.settlement },
                            payments.Rows.Cast<DataRow>().SelectMany(r => new object[] { Convert.ToDecimal(r[0]), Convert.ToInt32(r[1]) }));
                    }
                    finally
                    {
                        // Deletes in the reverse of the order the objects were added in, as the
                        // first test does.
                        objects.Reverse();
                        foreach (ObjectEntity obj in objects)
                            DataManager.Instance.DeleteCustObject(obj.ID);
                        DataManager.Instance.LogOff();
                        user.DeleteLocation();
                        ContextPusher.SessionId = null;
                    }
                });
            }
        }
    }
}
