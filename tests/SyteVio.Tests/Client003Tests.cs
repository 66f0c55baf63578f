/*
 * These tests exercise the client side of the data service through the project's own classes.
 * FilterDateValue and the operants turn a date filter's stored text into SQL, and CustomValue does
 * the same for a custom filter. ContextPusher stamps the session and selected locations on each
 * request and raises static events from flags in a reply. The GZip message encoder compresses
 * messages and reads them back. Tests that set static or thread state restore it in finally blocks
 * so that later tests start from a clean state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.ServiceModel.Channels;
using System.Text;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.DBManager.FilterAndView;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>Part 003: the client side of the data service.</summary>
    public class Client003Tests
    {
        // A message as the service's endpoint encodes it: the project's GZip encoding over text.
        private static MessageEncoder GZipEncoder()
        {
            // The encoder comes from the binding element's own factory, so the test encodes
            // messages the same way an endpoint using that element would.
            return new GZipMessageEncodingBindingElement().CreateMessageEncoderFactory().Encoder;
        }

        private static Message BodyMessage(MessageEncoder encoder, string text)
        {
            // The body is the given string serialized under the encoder's message version.
            return Message.CreateMessage(encoder.MessageVersion, "http://localhost:8080/DBManager/IDBService/Dummy", text);
        }

        private static string Day(DateTime date)
        {
            return date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        // A date-only field (type 2) as a view runs it: the range is resolved for today in the user's zone.
        private static string Running(string value)
        {
            var equalTo = new Operants().GetOperant(OperantType.EqualTo, "System.DateTime");
            // Field type 2 is what wraps the field in dbo.DateOnly in the expected SQL. The zone
            // "UTC" is why the test computes today from DateTime.UtcNow.
            return new FilterDateValue { Value = value }.GetExpressionForRunning("[Birthdate]", 2, equalTo, "UTC");
        }

        [Fact]
        public void FilterDateValueResolvesNamedRangesForToday()
        {
            DateTime today = DateTime.UtcNow.Date;
            // DayOfWeek counts Sunday as 0, so Sunday is treated as 7 to go back six days. On a
            // Wednesday (3) the offset is 1-3 = -2, which lands on Monday.
            DateTime monday = today.AddDays(1 - (today.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)today.DayOfWeek));
            // This is the first day of the month after the current one.
            DateTime nextMonth = new DateTime(today.Year, today.Month, 1).AddMonths(1);
            const string field = "dbo.DateOnly([Birthdate])";

            // Each range ends one second before its exclusive end day. The lowercase text with a
            // doubled space shows that parsing ignores case and extra whitespace.
            Assert.Equal(field + " BETWEEN '" + Day(monday) + "' AND DATEADD(second,-1,'" + Day(monday.AddDays(7)) + "')", Running("this  week"));
            // The range starts five days back and runs through the end of today.
            Assert.Equal(field + " BETWEEN '" + Day(today.AddDays(-5)) + "' AND DATEADD(second,-1,'" + Day(today.AddDays(1)) + "')", Running("LAST 5 DAYS"));
            Assert.Equal(field + " BETWEEN '" + Day(nextMonth) + "' AND DATEADD(second,-1,'" + Day(nextMonth.AddMonths(1)) + "')", Running("Next Month"));
            // "N DAYS AGO" covers only that single day.
            Assert.Equal(field + " BETWEEN '" + Day(today.AddDays(-3)) + "' AND DATEADD(second,-1,'" + Day(today.AddDays(-2)) + "')", Running("3 DAYS AGO"));
            // A zero count and unrecognized text both give null instead of SQL.
            Assert.Null(Running("LAST 0 DAYS"));
            Assert.Null(Running("some day"));
        }

        [Fact]
        public void FilterDateValueOfAFixedDateCoversThatDayInTheUsersZone()
        {
            var equalTo = new Operants().GetOperant(OperantType.EqualTo, "System.DateTime");
            var value = new FilterDateValue { Value = "03/15/2024" };

            // GetDateExpression parses this prefixed stored text, not the raw value.
            string stored = value.ToString();
            Assert.StartsWith("//DateValue//", stored);
            // A type 1 field (date and time) gets a BETWEEN that spans the whole day. A type 2
            // field gets a plain equality on the date only.
            Assert.Equal("[Created] BETWEEN '03/15/2024 00:00:00' AND DATEADD(second,-1,'03/16/2024 00:00:00')",
                equalTo.GetDateExpression("[Created]", 1, stored, "UTC", true));
            Assert.Equal("dbo.DateOnly([Birthdate])='03/15/2024'", equalTo.GetDateExpression("[Birthdate]", 2, stored, "UTC", true));
        }

        [Fact]
        public void FilterDateValueOfAFixedDateKeepsItsSqlTextUnderAGermanCulture()
        {
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // de-DE would format dates day-first, so this checks that the SQL keeps month/day/year
            // under either last argument.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var equalTo = new Operants().GetOperant(OperantType.EqualTo, "System.DateTime");
                string stored = new FilterDateValue { Value = "03/15/2024" }.ToString();

                Assert.Equal("dbo.DateOnly([Birthdate])='03/15/2024'", equalTo.GetDateExpression("[Birthdate]", 2, stored, "UTC", false));
                Assert.Equal("dbo.DateOnly([Birthdate])='03/15/2024'", equalTo.GetDateExpression("[Birthdate]", 2, stored, "UTC", true));
            }
            finally
            {
                // The thread's culture is restored so that tests which run later on this thread
                // are unaffected.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FilterDateValueKeepsANamedRangeForTheServerToResolve()
        {
            var lessThan = new Operants().GetOperant(OperantType.LessThan, "System.DateTime");
            var value = new FilterDateValue { Value = "NEXT 2 WEEKS" };

            // A named range is not resolved on the client. Its unit, count, field, operator and
            // zone are passed as comma-separated text between begin and end markers.
            Assert.Equal(" _DRBegin__Today_,Week,2,[Created],LessThan,False,<%FieldName%><{1},UTC,False_DREnd_ ",
                lessThan.GetDateExpression("[Created]", 1, value.ToString(), "UTC", false));
        }

        [Fact]
        public void CustomValueRoundTripsThroughItsStringIntoTheOperantsSql()
        {
            var region = Guid.NewGuid();
            var equalTo = new Operants().GetOperant(OperantType.EqualTo, "System.Guid");
            string stored = new CustomValue(region, "North", true, null).ToString();

            Assert.StartsWith("//CustomValue//", stored);
            // The field is qualified with the table name and matched against a subquery built from
            // the region's ID.
            Assert.Equal("[dbo].[Contact].[LocationId] IN (Select ID from dbo.GetRegionLocationIDs('" + region + "'))",
                equalTo.GetCustomExpression("[LocationId]", stored, "[dbo].[Contact]", new Collection<Guid>(), null, null));

            var greaterThan = new Operants().GetOperant(OperantType.GreaterThan, "System.Int32");
            var link = new TableLink { PrimarySchemaName = "dbo", PrimaryTableName = "Contact", PrimaryKeyFieldName = "ID", ForeignKeyFieldName = "ContactID" };
            // The Count aggregation counts related rows joined on the link's primary key and
            // foreign key, then compares that count with the value, 3.
            Assert.Equal("(select Count(*) from [dbo].[Invoice] where [dbo].[Contact].[ID]=[ContactID])>3",
                greaterThan.GetCustomExpression("[Amount]", new CustomValue(AggregationType.Count, 3).ToString(), "[dbo].[Invoice]", null, link, null));
            // Text without the CustomValue prefix produces an empty string.
            Assert.Equal(string.Empty, equalTo.GetCustomExpression("[LocationId]", "North", "[dbo].[Contact]", null, null, null));
        }

        [Fact]
        public void ContextPusherStampsTheSessionAndRaisesTheServersFlags()
        {
            const string ns = "http://localhost:8080/DBManager";
            var location = Guid.NewGuid();
            var raised = new List<string>();
            // LogoutRequired passes the name of the triggering flag as its sender. The handler
            // records it so the order of raised events can be checked.
            EventHandler<EventArgs> logout = (sender, e) => raised.Add((string)sender);
            EventHandler<EventArgs> refresh = (sender, e) => raised.Add("RefreshCache");
            // These events are static, so the handlers are removed in finally to keep them out of
            // other tests.
            ContextPusher.LogoutRequired += logout;
            ContextPusher.RefreshCacheRequired += refresh;
            try
            {
                ContextPusher.SessionId = "session-1";
                DataManager.SelectedLocations = new List<Guid> { location };
                var pusher = new ContextPusher();
                var request = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, ns + "/IDBService/FetchAddressById");

                // Both headers are read from static state and written under the service's
                // namespace.
                pusher.BeforeSendRequest(ref request, null);

                Assert.Equal("session-1", request.Headers.GetHeader<string>("SessionId", ns));
                Assert.Equal(new[] { location }, request.Headers.GetHeader<List<Guid>>("SelectedLocations", ns));
                var reply = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, ns + "/IDBService/FetchAddressByIdResponse");
                reply.Headers.Add(MessageHeader.CreateHeader("RefreshCacheFlag", ns, true));
                reply.Headers.Add(MessageHeader.CreateHeader("InactiveFlag", ns, true));
                pusher.AfterReceiveReply(ref reply, null);
                // The refresh event is expected before the logout event raised for InactiveFlag.
                Assert.Equal(new[] { "RefreshCache", "InactiveFlag" }, raised);
            }
            finally
            {
                // Static session, location and timer state is cleared so other tests start with
                // none.
                ContextPusher.IsTimerEnabled = false;
                ContextPusher.SessionId = null;
                DataManager.SelectedLocations = null;
                ContextPusher.LogoutRequired -= logout;
                ContextPusher.RefreshCacheRequired -= refresh;
            }
        }

        [Fact]
        public void GZipEncoderCompressesALargeMessageAndReadsItBack()
        {
            var encoder = GZipEncoder();
            // The pool and the largest buffer are both 1 MiB (1,048,576 bytes).
            var bufferManager = BufferManager.CreateBufferManager(1 << 20, 1 << 20);
            // The 21-character phrase is repeated 400 times, giving 8,400 characters of highly
            // repetitive text.
            var text = new StringBuilder().Insert(0, "SyteVio offline row; ", 400).ToString();

            ArraySegment<byte> wire = encoder.WriteMessage(BodyMessage(encoder, text), 1 << 20, bufferManager, 0);

            // These are the two standard GZip header bytes, which show the payload really was
            // compressed.
            Assert.Equal(0x1f, wire.Array[wire.Offset]);
            Assert.Equal(0x8b, wire.Array[wire.Offset + 1]);
            // The text is repetitive, so the payload must come out under 2,100 bytes.
            Assert.True(wire.Count < text.Length / 4);
            // Reading back with the same encoder's content type must return the original body
            // unchanged.
            Message read = encoder.ReadMessage(wire, bufferManager, encoder.ContentType);
            Assert.Equal(text, read.GetBody<string>());
        }
    }
}
