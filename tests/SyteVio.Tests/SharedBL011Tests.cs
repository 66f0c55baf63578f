/*
 * Unit tests of the shared business logic, run on entities built in memory with no database or
 * service. They cover recurrence patterns expanded into occurrence lists and next occurrences,
 * report group fields and a matrix table built from a DataSet of summaries, template tag checks
 * and parsing, permission checks, region and staff filtering, and the e-mail domain check.
 * Occurrences stores a pattern the way the factory writes it and reads it back through
 * RecurrenceSharedBL. The permission tests share two location Guids created once per run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DBManager;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.G4SharedBL;
using SyteVio.G4Client.G4SharedBL.Franchising;
using SyteVio.G4Client.G4SharedBL.Ownership;
using SyteVio.G4Client.G4SharedBL.Recurrence;
using Xunit;

namespace SyteVio.Tests
{
    public class SharedBL011Tests
    {
        #region Recurrence: RecurrenceSharedBL over the pattern XML stored in RecurrenceEntity.Properties

        /// <summary>
        /// Puts the pattern through its stored form: the factory writes Properties, and
        /// GetOccurenceList reads the type, start, end and properties back. Each recurrence test
        /// therefore covers both the storing and the expansion.
        /// </summary>
        static List<DateTime> Occurrences(RecurrencePattern kind, PatternBase pattern, DateTime from, DateTime to)
        {
            var recurrence = new RecurrenceEntity
            {
                PatternTypeId = (int)kind,
                StartDate = pattern.StartDate,
                EndDate = pattern.EndDate,
                Properties = RecurrencePatternFactory.GetPatternData(kind, pattern)
            };
            // Only occurrences between from and to are returned, as the span test below checks.
            return RecurrenceSharedBL.GetOccurenceList(recurrence, from, to);
        }

        static DateTime At9(int year, int month, int day)
        {
            // Occurrences keep the start's time of day, so expected values are built at 9:00 as
            // well.
            return new DateTime(year, month, day, 9, 0, 0);
        }

        [Fact]
        public void DailyEveryThreeDaysStopsAtTheEndDate()
        {
            // Every 3 days from the 1st to the 10th gives the 1st, 4th, 7th and 10th. The end
            // itself is an occurrence and is kept, and nothing follows it within the month asked
            // for.
            var pattern = new PatternDaily(At9(2024, 1, 1), At9(2024, 1, 10)) { RegenEveryXDays = 3 };

            var dates = Occurrences(RecurrencePattern.Daily, pattern, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));

            Assert.Equal(new[] { At9(2024, 1, 1), At9(2024, 1, 4), At9(2024, 1, 7), At9(2024, 1, 10) }, dates);
        }

        [Fact]
        public void WeeklyEveryOtherWeekOnWednesdayAndFridayStopsAfterTheCount()
        {
            // Four occurrences, every second week. The start's weekday, Wednesday, counts along
            // with Friday, so the list is the 3rd and 5th, then two weeks later the 17th and 19th,
            // where the count of 4 stops it.
            var pattern = new PatternWeekly(At9(2024, 1, 3), 4) { RegenEveryXWeeks = 2, IsFriday = true };

            var dates = Occurrences(RecurrencePattern.Weekly, pattern, new DateTime(2024, 1, 1), new DateTime(2024, 3, 31));

            Assert.Equal(new[] { At9(2024, 1, 3), At9(2024, 1, 5), At9(2024, 1, 17), At9(2024, 1, 19) }, dates);
        }

        [Fact]
        public void MonthlyOnTheLastFridayUntilTheEndDate()
        {
            // The last Friday of each month from the start to an end with no time of day gives
            // four dates. The last is late in the end month and still before the end.
            var pattern = new PatternMonthly(At9(2024, 1, 26), new DateTime(2024, 4, 30))
            {
                RegenType = MonthlyType.OnCustomDateFormat,
                SpecificDatePartOne = MonthlySpecificDatePartOne.Last,
                SpecificDatePartTwo = MonthlySpecificDatePartTwo.Friday
            };

            var dates = Occurrences(RecurrencePattern.Monthly, pattern, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));

            Assert.Equal(new[] { At9(2024, 1, 26), At9(2024, 2, 23), At9(2024, 3, 29), At9(2024, 4, 26) }, dates);
        }

        [Fact]
        public void YearlyOnTheLeapDayFallsBackToTheTwentyEighth()
        {
            // The day asked for is the 29th of February. In years without it the expected date is
            // the 28th, and in the next leap year it is the 29th again.
            var pattern = new PatternYearly(At9(2024, 2, 29))
            {
                RegenType = YearlyType.OnSpecificDayOfYear,
                RegenerateOnSpecificDateMonthValue = 2,
                RegenerateOnSpecificDateDayValue = 29
            };

            var dates = Occurrences(RecurrencePattern.Yearly, pattern, new DateTime(2024, 1, 1), new DateTime(2028, 12, 31));

            Assert.Equal(new[] { At9(2024, 2, 29), At9(2025, 2, 28), At9(2026, 2, 28), At9(2027, 2, 28), At9(2028, 2, 29) }, dates);
        }

        [Fact]
        public void OccurrencesBeforeTheStartOfTheAskedSpanAreLeftOut()
        {
            // With no interval set, the expected list shows one day per step. The span starts at
            // noon on the 5th, which drops that day's 9:00, and ends late on the 7th, which keeps
            // it.
            var pattern = new PatternDaily(At9(2024, 1, 1), At9(2024, 1, 10));

            var dates = Occurrences(RecurrencePattern.Daily, pattern, new DateTime(2024, 1, 5, 12, 0, 0), new DateTime(2024, 1, 7, 23, 0, 0));

            Assert.Equal(new[] { At9(2024, 1, 6), At9(2024, 1, 7) }, dates);
        }

        static List<DateTime> NextOccurrences(PatternBase pattern)
        {
            var dates = new List<DateTime>();
            // Starts from the day before the start so the start itself comes first, then feeds
            // each result back in. The loop stops at null, which ends the series, or after ten
            // dates.
            for (DateTime? next = pattern.GetNextOccurrence(pattern.StartDate.AddDays(-1), false); next != null && dates.Count < 10; next = pattern.GetNextOccurrence(next.Value, false))
                dates.Add(next.Value);
            return dates;
        }

        [Fact]
        public void CountedMonthlyAndYearlySeriesGiveTheirCountOfNextOccurrences()
        {
            // Both series are limited to 3 occurrences, so NextOccurrences stops after three dates
            // and never reaches its cap of ten.
            var monthly = new PatternMonthly(new DateTime(2024, 1, 10), 3) { RegenType = MonthlyType.OnSpecificDayOfMonth, RegenerateOnSpecificDateDayValue = 10 };
            var yearly = new PatternYearly(new DateTime(2024, 3, 10), 3) { RegenType = YearlyType.OnSpecificDayOfYear, RegenerateOnSpecificDateMonthValue = 3, RegenerateOnSpecificDateDayValue = 10 };

            Assert.Equal(new[] { new DateTime(2024, 1, 10), new DateTime(2024, 2, 10), new DateTime(2024, 3, 10) }, NextOccurrences(monthly));
            Assert.Equal(new[] { new DateTime(2024, 3, 10), new DateTime(2025, 3, 10), new DateTime(2026, 3, 10) }, NextOccurrences(yearly));
        }

        [Fact]
        public void WeeklyEveryOtherWeekStartsOnACheckedDayOfAnOccurrenceWeek()
        {
            // Starts on Wednesday the 3rd, every second week, with only Monday checked. Monday the
            // 1st is before the start and Monday the 8th falls in the skipped week, so the first
            // occurrence is the 15th.
            var pattern = new PatternWeekly(At9(2024, 1, 3)) { RegenEveryXWeeks = 2 };
            // ClearCheckedDay runs before IsMonday is set, so that only Monday is checked.
            pattern.ClearCheckedDay();
            pattern.IsMonday = true;

            Assert.Equal(At9(2024, 1, 15), pattern.GetActualStartDate());
        }

        [Fact]
        public void WeeklyNextOccurrenceBeforeTheStartIsTheFirstCheckedDayNotTheStart()
        {
            var pattern = new PatternWeekly(At9(2024, 1, 3));
            pattern.ClearCheckedDay();
            pattern.IsFriday = true;

            // Asked from the 1st, before the start on the 3rd, the answer is the first checked day
            // after the start, Friday the 5th, and not the start itself.
            Assert.Equal(At9(2024, 1, 5), pattern.GetNextOccurrence(new DateTime(2024, 1, 1), false));
        }

        [Fact]
        public void NextOccurrenceOnAnEndDateStoredAtMidnightIsStillGiven()
        {
            // Each end date is at midnight while the occurrences are at 9:00. The assertions
            // expect the occurrence on the end day to be given anyway, and nothing after it.
            var pattern = new PatternDaily(At9(2024, 1, 1), new DateTime(2024, 1, 10));
            var weekly = new PatternWeekly(At9(2024, 1, 1), new DateTime(2024, 1, 8));
            var monthly = new PatternMonthly(At9(2024, 1, 10), new DateTime(2024, 2, 10)) { RegenType = MonthlyType.OnSpecificDayOfMonth, RegenerateOnSpecificDateDayValue = 10 };
            var yearly = new PatternYearly(At9(2024, 3, 10), new DateTime(2025, 3, 10)) { RegenType = YearlyType.OnSpecificDayOfYear, RegenerateOnSpecificDateMonthValue = 3, RegenerateOnSpecificDateDayValue = 10 };

            Assert.Equal(At9(2024, 1, 10), pattern.GetNextOccurrence(At9(2024, 1, 9), false));
            // From 8:00 on the last day, that day's 9:00 is still ahead. Asked from 9:00 itself
            // the answer is null, so the next occurrence must be strictly later.
            Assert.Equal(At9(2024, 1, 10), pattern.GetNextOccurrence(new DateTime(2024, 1, 10, 8, 0, 0), false));
            Assert.Null(pattern.GetNextOccurrence(At9(2024, 1, 10), false));
            // A weekly series from Monday the 1st whose end is midnight on the 8th still yields
            // the 8th at 9:00.
            Assert.Equal(At9(2024, 1, 8), weekly.GetNextOccurrence(At9(2024, 1, 1), false));
            Assert.Equal(At9(2024, 2, 10), monthly.GetNextOccurrence(new DateTime(2024, 2, 10, 8, 0, 0), false));
            Assert.Equal(At9(2025, 3, 10), yearly.GetNextOccurrence(new DateTime(2025, 3, 10, 8, 0, 0), false));
        }

        [Fact]
        public void DailySeriesOfANewYorkOwnerIncludesItsEndDay()
        {
            // Start and end are at 14:00 and the owner's time zone is set by name. The end day
            // itself must count as an occurrence day.
            var pattern = new PatternDaily(new DateTime(2024, 1, 1, 14, 0, 0), new DateTime(2024, 1, 10, 14, 0, 0)) { OwnerTimeZone = "America/New_York" };

            Assert.True(pattern.IsOccurenceDay(new DateTime(2024, 1, 10, 14, 0, 0)));
        }

        #endregion

        #region Reports

        /// <summary>
        /// One object id shared by every report field built below.
        /// </summary>
        static readonly Guid OrderObjectId = Guid.NewGuid();

        /// <summary>
        /// Each call makes its own FieldEntity, so two calls with the same code name give different
        /// fields unless one is reassigned, as the matrix test does.
        /// </summary>
        static ReportFieldEntity ReportField(string codeName, ReportFieldUsage usage, int order, ReportGroupType? group = null, ReportSummaryType? summary = null)
        {
            var field = new FieldEntity { ID = Guid.NewGuid(), CodeName = codeName, DisplayName = codeName, FieldTypeID = 1, Object_ID = OrderObjectId };
            return new ReportFieldEntity
            {
                ID = Guid.NewGuid(),
                FieldID = field.ID,
                Field = field,
                FieldUsage = (int)usage,
                FieldOrder = (short)order,
                GroupOrder = (int?)group,
                SummaryBitMask = (int?)summary
            };
        }

        [Fact]
        public void GroupByFieldsAreTheGroupLevelFieldsOfOneAxisInFieldOrder()
        {
            var report = new ReportEntity();
            report.ReportField.Add(ReportField("Year", ReportFieldUsage.GroupLevel, 0, ReportGroupType.ByColumnGroup));
            report.ReportField.Add(ReportField("City", ReportFieldUsage.GroupLevel, 2, ReportGroupType.ByRowGroup));
            report.ReportField.Add(ReportField("Region", ReportFieldUsage.GroupLevel, 1, ReportGroupType.ByRowGroup));
            report.ReportField.Add(ReportField("Amount", ReportFieldUsage.List, 0, ReportGroupType.ByRowGroup));

            // Year is a column group and Amount is a List field, so only Region and City are row
            // group levels. Region's order 1 puts it before City's order 2, although City was
            // added first.
            var rows = ReportSharedBL.GetGroupByFields(report, ReportGroupType.ByRowGroup);

            Assert.Equal(new[] { "Region", "City" }, rows.Select(f => f.Field.CodeName));
        }

        /// <summary>
        /// The key column is typed int when the first row's first value is an int and string
        /// otherwise. The Sum and Avg columns of Amount follow, and each row lists its key (if
        /// any), the sum and the average.
        /// </summary>
        static DataTable Table(string name, string key, params object[][] rows)
        {
            var table = new DataTable(name);
            // A null key gives a table of totals only, as ReportSummary uses.
            if (key != null)
                table.Columns.Add(key, rows.Length > 0 && rows[0][0] is int ? typeof(int) : typeof(string));
            table.Columns.Add("Sum__FilterResult__Amount", typeof(double));
            table.Columns.Add("Avg__FilterResult__Amount", typeof(double));
            foreach (var row in rows)
                table.Rows.Add(row);
            return table;
        }

        [Fact]
        public void MatrixTableCrossesRowAndColumnGroupsWithTotalsAndAverages()
        {
            var report = new ReportEntity();
            var amount = ReportField("Amount", ReportFieldUsage.List, 0);
            report.ReportField.Add(amount);
            var summary = ReportField("Amount", ReportFieldUsage.Summary, 0, null, ReportSummaryType.Total | ReportSummaryType.Average);
            // The summary is given the list field's FieldEntity, so both refer to one Amount
            // field.
            summary.Field = amount.Field;
            report.ReportField.Add(summary);
            report.ReportField.Add(ReportField("Region", ReportFieldUsage.GroupLevel, 1, ReportGroupType.ByRowGroup));
            report.ReportField.Add(ReportField("Year", ReportFieldUsage.GroupLevel, 2, ReportGroupType.ByColumnGroup));

            var data = new DataSet();
            // Row-group totals per region, column-group totals per year, one matrix table per
            // region with its cells by year, and the report total. West's matrix table has no
            // second-year row, so its 2024 cell comes out empty.
            data.Tables.Add(Table("GroupSummary0", "Region", new object[] { "East", 300.0, 150.0 }, new object[] { "West", 50.0, 50.0 }));
            data.Tables.Add(Table("ColumnGroupSummary0", "Year", new object[] { 2023, 150.0, 75.0 }, new object[] { 2024, 200.0, 100.0 }));
            data.Tables.Add(Table("MatrixSummary00_0", "Year", new object[] { 2023, 100.0, 100.0 }, new object[] { 2024, 200.0, 200.0 }));
            data.Tables.Add(Table("MatrixSummary00_1", "Year", new object[] { 2023, 50.0, 50.0 }));
            data.Tables.Add(Table("ReportSummary", null, new object[] { 350.0, 87.5 }));

            // The expert gets no locations, no users and no names, and both lookup delegates
            // return null.
            var expert = new MatrixReportDataExpert(new EntityCollection<LocationEntity>(), new List<IUser>(), new Dictionary<Guid, string>());
            using (var generator = new MatrixReportDataTableGeneratorBL(report, data, id => null, (o, f, c) => null, expert))
            {
                DataTable matrix = generator.MatrixDataTable;

                // One column for the row group, one for the summary label, one per column-group
                // value, and the grand total.
                Assert.Equal(new[] { "RowGroupLevel1", "SummaryDescription", "Level1Row0", "Level1Row1", "GrandTotal" },
                    matrix.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                // The per-year columns keep generated names, and the year values become their
                // captions.
                Assert.Equal(new[] { "2023", "2024" }, new[] { matrix.Columns["Level1Row0"].Caption, matrix.Columns["Level1Row1"].Caption });
                var rows = matrix.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToList();
                // Each region gives a Sum row and an Average row, each ending with the region's
                // total from GroupSummary0. The Grand Total rows take the years from
                // ColumnGroupSummary0 (150 and 200, averages 75 and 100) and the overall figures
                // from ReportSummary (350 and 87.5).
                Assert.Equal(new[]
                {
                    "East|Sum of Amount|100|200|300",
                    "|Average Amount|100|200|150",
                    "West|Sum of Amount|50||50",
                    "|Average Amount|50||50",
                    "Grand Total|Sum of Amount|150|200|350",
                    "|Average Amount|75|100|87.5"
                }, rows);
            }
        }

        #endregion

        #region Templating

        static TemplateTagEntity Tag(string tag, string function, params string[] paramTypes)
        {
            // The tag text, the function it runs and one parameter per type given, named p0, p1
            // and so on.
            var entity = new TemplateTagEntity { ID = Guid.NewGuid(), Tag = tag, TagFunction = function };
            for (int i = 0; i < paramTypes.Length; i++)
                entity.TemplateTagParam.Add(new TemplateTagParamEntity { ID = Guid.NewGuid(), ParamName = "p" + i, ParamType = paramTypes[i] });
            return entity;
        }

        [Fact]
        public void TemplateTagsAreValidatedAgainstTheirDefinitionsAndParsedToValues()
        {
            var tags = new EntityCollection<TemplateTagEntity>
            {
                Tag("AddDays(n)", "AddDays", "System.Decimal"),
                Tag("Len(str)", "Len", "System.String"),
                Tag("Now()", "Now"),
                Tag("AddHours(n)", "AddHours", "System.Decimal")
            };

            // A function with no definition fails, and so does Len called without the one argument
            // its definition has.
            Assert.False(TemplatingSharedBL.ValidateTag("Unknown(1)", tags));
            Assert.False(TemplatingSharedBL.ValidateTag("Len()", tags));

            Assert.True(TemplatingSharedBL.ValidateTag("Len(\"abcd\")", tags));
            // Len of a four-character string parses to the text 4.
            Assert.Equal("4", TemplatingSharedBL.ParseTags("Len(\"abcd\")", TemplatingSharedBL.ParamValue, tags, null));

            // With no field type, the date-time tags give the UTC time.
            Assert.True(TemplatingSharedBL.ValidateTag("Now()", tags));
            // A minute either way covers the time between the call and the check.
            Assert.InRange(DateTime.Parse(TemplatingSharedBL.ParseTags("Now()", TemplatingSharedBL.ParamValue, tags, null)), DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
            Assert.True(TemplatingSharedBL.ValidateTag("AddHours(2)", tags));
            // AddHours(2) must land within a minute of two hours from now in UTC.
            Assert.InRange(DateTime.Parse(TemplatingSharedBL.ParseTags("AddHours(2)", TemplatingSharedBL.ParamValue, tags, null)), DateTime.UtcNow.AddMinutes(119), DateTime.UtcNow.AddMinutes(121));

            Assert.True(TemplatingSharedBL.ValidateTag("AddDays(5)", tags));
            // With 2 and true as the last two arguments, AddDays yields SQL text instead of a
            // value: a DateAdd of 5 days on the database's current date.
            Assert.Equal("DateAdd(day,5,[dbo].[DateOnly](getdate()))",
                TemplatingSharedBL.ParseTags("AddDays(5)", TemplatingSharedBL.ParamValue, tags, 2, true));
        }

        #endregion

        #region Permissions, ownership and franchising

        /// <summary>
        /// Two locations created once per run: Here holds the permission row and most users, and
        /// Elsewhere is the other site.
        /// </summary>
        static readonly Guid Here = Guid.NewGuid();
        static readonly Guid Elsewhere = Guid.NewGuid();

        static UserEntity User(string userName, int profileType, Guid? locationId, Guid? regionId = null)
        {
            // A null locationId gives the user Elsewhere as home location, while the profile keeps
            // the null together with the region given.
            var user = new UserEntity { ID = Guid.NewGuid(), Username = userName, LocationID = locationId ?? Elsewhere, Active = true };
            user.UserProfile.Add(new UserProfileEntity { ID = Guid.NewGuid(), LocationID = locationId, RegionID = regionId, Profile = new ProfileEntity { ID = Guid.NewGuid(), ProfileTypeID = profileType } });
            return user;
        }

        [Fact]
        public void StaffGetTheirSitesPermissionBitsWhileOwnersGetEverything()
        {
            var permissions = new List<PermissionEntity>
            {
                new PermissionEntity { ID = Guid.NewGuid(), CodeName = "Contact", Permission_LocationID = Here, Permission_EffectiveBitMask = (int)(PermissionBits.View | PermissionBits.Edit) }
            };

            // A user with profile type 10 is no owner and gets exactly the row's bits at Here:
            // Edit yes, Delete no, and nothing at Elsewhere. The lower-case code name still
            // matches Contact.
            var staff = new PermissionBL(User("staff", 10, Here), permissions, null);
            Assert.False(staff.IsOwner());
            Assert.True(staff.CheckPermission("contact", PermissionBits.Edit, Here));
            Assert.False(staff.CheckPermission("contact", PermissionBits.Delete, Here));
            Assert.False(staff.CheckPermission("contact", PermissionBits.View, Elsewhere));

            // With profile type 60 IsOwner holds, and Delete is granted even at Elsewhere, where
            // no permission row exists.
            var owner = new PermissionBL(User("owner", 60, Here), permissions, null);
            Assert.True(owner.IsOwner());
            Assert.True(owner.CheckPermission("Contact", PermissionBits.Delete, Elsewhere));
        }

        [Fact]
        public void AnOwnerRestrictionHoldsWhateverTheCaseOfTheAlias()
        {
            var permissions = new List<PermissionEntity>
            {
                new PermissionEntity { ID = Guid.NewGuid(), CodeName = "Contact", Permission_LocationID = Here, Permission_EffectiveBitMask = (int)PermissionBits.View, ApplyToOwnerOrAdmin = true }
            };
            // A types list with one default entry is passed instead of null.
            var types = new List<PermissionTypeEntity> { new PermissionTypeEntity() };

            var owner = new PermissionBL(User("owner", 60, Here), permissions, types);

            // The row has ApplyToOwnerOrAdmin set, so the owner is held to its View bit and
            // refused Delete, with the code name given in lower case.
            Assert.True(owner.CheckPermission("contact", PermissionBits.View, Here));
            Assert.False(owner.CheckPermission("contact", PermissionBits.Delete, Here));
        }

        static EntityCollection<RegionEntity> Regions(out RegionEntity parent, out RegionEntity child)
        {
            // North holds Here. North East is its child with two fresh locations, and South holds
            // Elsewhere and is unrelated to both.
            parent = new RegionEntity { ID = Guid.NewGuid(), RecordName = "North" };
            parent.Location.Add(new LocationEntity { ID = Here });
            child = new RegionEntity { ID = Guid.NewGuid(), RecordName = "North East", ParentID = parent.ID };
            child.Location.Add(new LocationEntity { ID = Guid.NewGuid() });
            child.Location.Add(new LocationEntity { ID = Guid.NewGuid() });
            var other = new RegionEntity { ID = Guid.NewGuid(), RecordName = "South" };
            other.Location.Add(new LocationEntity { ID = Elsewhere });
            return new EntityCollection<RegionEntity> { parent, child, other };
        }

        [Fact]
        public void RegionLocationsAreFoundDirectlyAndThroughSubRegions()
        {
            RegionEntity parent, child;
            var regions = Regions(out parent, out child);

            // A region found directly returns its own Location collection, the same instance, and
            // an unknown id returns null.
            Assert.Same(child.Location, CommonFranchisingBL.FindRegionLocations(child.ID, regions));
            Assert.Null(CommonFranchisingBL.FindRegionLocations(Guid.NewGuid(), regions));
            // The parent's location ids come first, then its child's: Here, followed by the
            // child's two.
            Assert.Equal(new[] { Here }.Concat(child.Location.Select(l => l.ID)), CommonFranchisingBL.GetRegionLocationIds(parent.ID, regions));
        }

        [Fact]
        public void StaffListKeepsActiveUsersOfTheAdminsSitesAndRegionsButNotSystemUsers()
        {
            RegionEntity parent, child;
            var regions = Regions(out parent, out child);
            // The admin sits at Here with profile type 50.
            var admin = new LogOnUserInfo { User = User("admin", 50, Here) };
            var sameSite = User("anna", 10, Here);
            var otherSite = User("bob", 10, Elsewhere);
            // This user has no location of their own; the profile names the North region, which
            // holds Here.
            var regional = User("ann-marie", 40, null, parent.ID);
            var inactive = User("annette", 10, Here);
            inactive.Active = false;
            var publicUser = User("public", 10, Here);
            publicUser.ID = SharedBLConstants.PublicUserId;
            var users = new List<IUser> { sameSite, otherSite, regional, inactive, publicUser };

            // Expected are the active user at Here and the regional user of the region holding
            // Here. The user at Elsewhere, the inactive user and the public user are left out.
            var visible = CommonOwnershipBL.FilterToOwner(true, null, users, admin, null, regions);
            Assert.Equal(new[] { "anna", "ann-marie" }, visible.Select(u => u.Username));

            // The text filter ignores case, so MARIE keeps only the regional user.
            var filtered = CommonOwnershipBL.FilterToOwner(true, "MARIE", users, admin, null, regions);
            Assert.Equal(new[] { "ann-marie" }, filtered.Select(u => u.Username));
        }

        #endregion

        [Fact]
        public void EmailDomainCheckerRejectsThrowawayDomainsAndAddressesWithoutOne()
        {
            // A listed throwaway domain is caught in mixed case, an address without an @ counts as
            // invalid, and an ordinary domain passes.
            Assert.True(EmailDomainChecker.IsInvalidDomain("someone@Mailinator.com"));
            Assert.True(EmailDomainChecker.IsInvalidDomain("no-at-sign"));
            Assert.False(EmailDomainChecker.IsInvalidDomain("someone@example.com"));
        }
    }
}
