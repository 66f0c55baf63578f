/*
 * Tests the SQL text that the database-specific layer produces. DateTimeFilterHelper expands
 * date-range placeholders into UTC bounds, using the local day of each placeholder's own time
 * zone. G4DataAdapter.GetSqlQuery writes filters with their values inlined, and names sub-query
 * tables with the catalog the adapter is set to. UtcText converts a local date in a zone to UTC,
 * in the format the expected SQL uses.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.HelperClasses;
using Xunit;

namespace SyteVio.Tests
{
    public class DatabaseSpecific006Tests
    {
        static DatabaseSpecific006Tests()
        {
        }

        /// <summary>
        /// For example, midnight in New York on a standard-time day (UTC-5) becomes "05:00:00" on
        /// the same date; midnight in Tokyo (UTC+9) becomes 15:00:00 on the day before.
        /// </summary>
        private static string UtcText(DateTime localDate, TimeZoneInfo zone)
        {
            return TimeZoneInfo.ConvertTimeToUtc(localDate, zone).ToString("MM/dd/yyyy HH:mm:ss");
        }

        /// <summary>
        /// Today with offset 0 and EqualTo becomes a BETWEEN from local midnight to one second
        /// before the next local midnight. Day with offset -1 and GreaterThanOrEqualTo becomes
        /// &gt;= the previous local midnight. All bounds are in UTC.
        /// </summary>
        [Fact]
        public void DateRangePlaceHoldersResolveToTheLocalDayOfEachTimeZoneInUtc()
        {
            var newYork = TimeZoneInfo.FindSystemTimeZoneById("America/New_York");
            var tokyo = TimeZoneInfo.FindSystemTimeZoneById("Asia/Tokyo");
            // Each zone's today is taken separately, so at the same instant the two dates can
            // differ by a day.
            DateTime newYorkToday = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, newYork).Date;
            DateTime tokyoToday = TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, tokyo).Date;

            // "Today" in New York, and "from yesterday on" in Tokyo, as FilterDateValue writes them.
            string sql = "SELECT ID FROM Custom.Contact WHERE"
                + " _DRBegin__Today_,Day,0,[Contact].[CreatedDate],EqualTo,False,<%FieldName%> = {1},America/New_York,False_DREnd_"
                + " AND _DRBegin__Today_,Day,-1,[Contact].[ModifiedDate],GreaterThanOrEqualTo,False,<%FieldName%> >= {1},Asia/Tokyo,False_DREnd_";

            string result = DateTimeFilterHelper.ProcessDateTimeRangePlaceHolder(sql);

            Assert.Equal("SELECT ID FROM Custom.Contact WHERE"
                + " [Contact].[CreatedDate] BETWEEN '" + UtcText(newYorkToday, newYork) + "' AND DATEADD(second,-1,'" + UtcText(newYorkToday.AddDays(1), newYork) + "')"
                + " AND [Contact].[ModifiedDate] >= '" + UtcText(tokyoToday.AddDays(-1), tokyo) + "'", result);
        }

        [Fact]
        public void GetSqlQueryInlinesTheFilterOnAMappedEntitysColumns()
        {
            var objectId = new Guid("6f1c1a52-8d7e-4d0e-9a59-0d6b3f1c2e11");
            var filter = new RelationPredicateBucket(FieldFields.CodeName == "O'Neil" & FieldFields.Object_ID == objectId);

            using (var adapter = new G4DataAdapter())
            {
                string sql = adapter.GetSqlQuery(filter);

                Assert.Contains("[Field].[CodeName] = 'O''Neil'", sql);
                Assert.Contains("[Field].[Object_ID] = '" + objectId + "'", sql);
                Assert.DoesNotContain("@p", sql);
            }
        }

        /// <summary>
        /// The sub-query's table is qualified with G4Template by default, then with whatever
        /// SetDatabaseToUse or CatalogNameToUse set last.
        /// </summary>
        [Fact]
        public void SubQueriesNameTheMappedSchemaInTheCatalogTheAdapterIsSetTo()
        {
            using (var adapter = new G4DataAdapter())
            {
                // The query is rebuilt on each call, so each assertion sees the adapter's current
                // catalog setting.
                Func<string> locationSubQuery = () => adapter.GetSqlQuery(new RelationPredicateBucket(new FieldCompareSetPredicate(
                    FieldFields.Object_ID, null, LocationFields.ID, null, SetOperator.In, null)));

                Assert.Contains("[Field].[Object_ID] IN (SELECT [Location].[ID] FROM [G4Template].[Custom].[Location])", locationSubQuery());

                adapter.SetDatabaseToUse("Acme");
                Assert.Contains("FROM [Acme].[Custom].[Location])", locationSubQuery());

                adapter.CatalogNameToUse = "Globex";
                Assert.Contains("FROM [Globex].[Custom].[Location])", locationSubQuery());
            }
        }
    }
}
