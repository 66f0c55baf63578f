/*
 * Holds one date filter operand, either a literal date or a relative phrase such as today, last N
 * weeks or N days ago, and turns it into SQL condition text for a field and an Operant.
 * GetExpression leaves relative phrases unresolved and emits a _DRBegin_..._DREnd_ token.
 * GetExpressionForRunning resolves them against the current day in a chosen time zone, using the
 * Set*Range helpers and then the six-argument GetExpression. For relative phrases, both paths
 * first normalise spacing with GetFixedStringValue and check the phrase with IsValidStringValue
 * against the StringValues table, with each digit run replaced by n. Date-only fields (field type
 * 2) are compared as plain MM/dd/yyyy days through dbo.DateOnly, while date-time fields get
 * local-day bounds converted to UTC, and an instance round-trips as text through ToString and
 * FromXml.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.G4Shared;
using SyteVio.G4Client.DBManager.Properties;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager.FilterAndView
{
    /// <summary>
    /// Serializable because ToString and FromXml pass the whole instance through the binary
    /// Serializer; dateValue, ignoreYear, _currentDateTimeFormat and _actualTimeZone are its
    /// instance state, while the static UserTimeZone belongs to the type and is shared by every
    /// instance.
    /// </summary>
    [Serializable]
    public class FilterDateValue
    {
        /// <summary>
        /// Pattern taken from the culture that is current when the instance is created. DateValue
        /// and ConversionSuccess both try an exact parse with it first, passing InvariantCulture as
        /// the provider, so the pattern's separators and names are read with invariant rules.
        /// </summary>
        private string _currentDateTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat.FullDateTimePattern;
        /// <summary>
        /// Process-wide fallback time zone for GetExpressionForRunning, used only when there is no
        /// current SessionInfo and no timeZone argument; because it is static, setting it affects
        /// every instance at once.
        /// </summary>
        public static string UserTimeZone;

        /// <summary>
        /// Time zone chosen by the most recent GetExpressionForRunning call; the date-time branches
        /// of every Set*Range helper read it, so those helpers give meaningful bounds only after
        /// that method has set it.
        /// </summary>
        private string _actualTimeZone;

        /// <summary>
        /// Raw operand text, either a literal date or a relative phrase. The literal-date branches
        /// of GetExpression and GetExpressionForRunning overwrite it with the reformatted date
        /// text.
        /// </summary>
        private string dateValue;
        public string Value
        {
            get
            {
                return this.dateValue;
            }

            set
            {
                this.dateValue = value;
            }
        }

        /// <summary>
        /// Re-parsed on every read: first exactly with CurrentDateTimeFormat, then with general
        /// invariant-culture parsing, returning null when neither works. GetExpression uses that
        /// null to tell a relative phrase from a literal date, and the invariant fallback reads
        /// MM/dd/yyyy, so a Value that GetExpression has rewritten still parses afterwards.
        /// </summary>
        public DateTime? DateValue
        {
            get
            {
                DateTime result;
                if (DateTime.TryParseExact(Value, CurrentDateTimeFormat, CultureInfo.InvariantCulture,
                    DateTimeStyles.None, out result) ||
                    DateTime.TryParse(Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                {
                    return result;
                }
                return null;
            }
        }

        /// <summary>
        /// When set, comparisons wrap both sides in dbo.ChangeToThisYear, ToDisplay appends a
        /// marker text, and SetWeekRange moves the range start one day earlier.
        /// </summary>
        private bool ignoreYear;
        public bool IgnoreYear
        {
            get
            {
                return this.ignoreYear;
            }
            set
            {
                this.ignoreYear = value;
            }
        }

        /// <summary>
        /// The text form is the marker //DateValue//, exactly 13 characters, followed by the Base64
        /// of the binary-serialized instance; FromXml depends on that exact prefix length.
        /// </summary>
        public override string ToString()
        {
            MemoryStream ms = G4Client.G4Shared.Serializer.Serialize(SerializeMode.Binary, this);
            string result = "//DateValue//" + Convert.ToBase64String(ms.ToArray());
            return result;
        }

        public string CurrentDateTimeFormat
        {
            get
            {
                return _currentDateTimeFormat;
            }
            set
            {
                _currentDateTimeFormat = value;
            }
        }

        /// <summary>
        /// Reverses ToString by skipping the first 13 characters without checking what they are and
        /// Base64-decoding the rest. Text shorter than the prefix yields null, and a remainder that
        /// is not Base64 makes Convert.FromBase64String throw a FormatException.
        /// </summary>
        public static FilterDateValue FromXml(string xmlText)
        {
            if (xmlText.Length < 13) { return null; }
            byte[] binaryData = Convert.FromBase64String(xmlText.Substring(13));
            FilterDateValue result = null;
            result = Serializer.Deserialize(SerializeMode.Binary, result, binaryData);
            return result;
        }

        /// <summary>
        /// Builds the user-facing text: a parsable Value is shown as a short date in the current
        /// culture, and anything else, such as a relative phrase, is shown as stored. IgnoreYear
        /// then appends the resource marker after a space.
        /// </summary>
        public string ToDisplay()
        {
            string value;
            DateTime dvt;
            // Parses with the current culture here, whereas DateValue falls back to the invariant
            // culture.
            if (DateTime.TryParse(this.dateValue, out dvt))
            {
                value = dvt.ToShortDateString();
            }
            else
            {
                value = this.dateValue;
            }
            if (this.IgnoreYear)
            {
                value += " " + Resources.DateValueIgnoreYear;
            }
            return value;
        }

        /// <summary>
        /// Accepts a phrase when, after spacing is normalised and every digit run becomes n, it
        /// matches a StringValues entry ignoring case. A phrase with a number must also have a
        /// nonzero count shorter than nine digits, and that count applied to today must stay inside
        /// the 1753 to 9999 bounds below. A phrase without digits must equal one of the count-free
        /// entries. Example: 'last 5 days' becomes 'last n days'; if that matches an entry, count 5
        /// with direction -1 gives today minus 5 days, which is inside the bounds, so the result is
        /// true.
        /// </summary>
        public static bool IsValidStringValue(string value)
        {
            value = GetFixedStringValue(value);
            string tempValue = Regex.Replace(value, "[0-9]+", "n");
            // Collects only the count-free entries by dropping the templates that carry an n (NEXT
            // n ..., LAST n ..., n ... AGO, n ... FROM NOW). So a literal 'LAST n DAYS' typed with
            // the letter n matches its template but finds no count-free match, and it is rejected.
            List<string> cleanDateValues = new List<string>();
            for (int i = 0; i < FilterDateValue.StringValues.Length; i++) {
                if (FilterDateValue.StringValues[i].StartsWith("NEXT n ") ||
                    FilterDateValue.StringValues[i].StartsWith("LAST n ")) {
                    continue;
                }
                if (FilterDateValue.StringValues[i].StartsWith("n") &&
                    (FilterDateValue.StringValues[i].EndsWith("AGO") ||
                    FilterDateValue.StringValues[i].EndsWith("FROM NOW"))) {
                    continue;
                }
                cleanDateValues.Add(FilterDateValue.StringValues[i]);
            }
            for (int i = 0; i < FilterDateValue.StringValues.Length; i++)
            {
                if (FilterDateValue.StringValues[i].Equals(tempValue, StringComparison.OrdinalIgnoreCase))
                {
                    // The entry differs from the value only when digits were replaced, that is,
                    // when the phrase carries a number; phrases without digits skip to the
                    // count-free check below.
                    if (!FilterDateValue.StringValues[i].Equals(value, StringComparison.OrdinalIgnoreCase)) {
                        // Only the first digit run is examined, so a phrase is checked by its
                        // first number.
                        Match m = Regex.Match(value, "[0-9]+");
                        // A run of nine or more digits is rejected outright, which keeps the
                        // parsed count within int range; 123456789 has nine digits and fails here.
                        if (m.Length < 9) {
                            // If parsing fails, TryParse leaves count at 0, which is then rejected
                            // exactly like an explicit zero.
                            int count = -1;
                            int.TryParse(m.Value, out count);
                            if (count == 0) {
                                return false;
                            }
                            // Direction is +1 for NEXT or FROM NOW and -1 for LAST or AGO; any
                            // other matched template keeps 0, so the range check below uses today
                            // unchanged.
                            int type = 0;
                            if (tempValue.StartsWith("NEXT n ") || tempValue.EndsWith("FROM NOW")) {
                                type = 1;
                            }
                            else if (tempValue.StartsWith("LAST n ") || tempValue.EndsWith("AGO")) {
                                type = -1;
                            }
                            try {
                                // Shifts today by count units, with the unit chosen by the first
                                // of DAYS, WEEKS, MONTHS or YEARS found in the template (weeks are
                                // counted as 7 days). A shift beyond DateTime's own range throws
                                // ArgumentOutOfRangeException, which the catch turns into false.
                                // Example: 'n YEARS AGO' with 300 lands before 1753 and returns
                                // false.
                                DateTime refDate = DateTime.Today;
                                if (tempValue.Contains("DAYS")) {
                                    refDate = refDate.AddDays(count * type);
                                }
                                else if (tempValue.Contains("WEEKS")) {
                                    refDate = refDate.AddDays(count * 7 * type);
                                }
                                else if (tempValue.Contains("MONTHS")) {
                                    refDate = refDate.AddMonths(count * type);
                                }
                                else if (tempValue.Contains("YEARS")) {
                                    refDate = refDate.AddYears(count * type);
                                }
                                // These bounds are the span that date comparisons may use; a
                                // refDate outside them rejects the phrase.
                                DateTime minDate = new DateTime(1753, 01, 01, 0, 0, 0);
                                DateTime maxDate = new DateTime(9999, 12, 31, 0, 0, 0);
                                if (refDate > maxDate || refDate < minDate) {
                                    return false;
                                }
                            }
                            catch {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                        return true;
                    }
                    // Reached for phrases without digits: the phrase is accepted only when a
                    // count-free entry equals it ignoring case, and otherwise the outer loop keeps
                    // looking and ends in false.
                    foreach (string cleanDateValue in cleanDateValues) {
                        if (string.Compare(cleanDateValue, value, true) == 0) {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Normalises spacing by splitting on the space character only, dropping empty pieces and
        /// rejoining with single spaces, so '  last   5  days ' becomes 'last 5 days'; tabs stay
        /// inside words. Null throws ArgumentNullException, so callers must not pass a null Value.
        /// </summary>
        public static string GetFixedStringValue(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            string[] tempArray = value.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            StringBuilder tempSb = new StringBuilder();
            for (int i = 0; i < tempArray.Length; i++)
            {
                tempSb.Append(tempArray[i] + " ");
            }
            return tempSb.ToString().Trim();
        }

        /// <summary>
        /// Builds a condition that stays valid when run later. A literal date is embedded as a
        /// quoted string, while a relative phrase becomes a token from ToDateRangeCriteriaString
        /// that carries the range type and signed offset instead of concrete dates. Returns null
        /// when the phrase fails IsValidStringValue or matches no resource text. fieldTypeId 2
        /// marks a date-only field, and timeZone is only copied into the token.
        /// </summary>
        public string GetExpression(string fieldName, int fieldTypeId, Operant op, string timeZone)
        {
            if (fieldName == null)
            {
                throw new ArgumentNullException("fieldName");
            }

            if (op == null)
            {
                throw new ArgumentNullException("op");
            }

            // MI-792
            // There was an inconsistency between how dates were handled in the reports and in the
            // queries. While the reports were interpreting all dates as in "user time zone", the
            // queries interpreted the dates as just "dates", excluding the time part. This function
            // will keep this behavior for dates, but for datetimes, it will handle them the same way
            // as they are handled in the reports.
            bool dateOnly = (fieldTypeId == 2);
            string ret;

            // A literal date takes this branch; it rewrites Value with the invariant-formatted
            // text, so building the expression changes the instance.
            if (DateValue != null)
            {
                ret = string.Empty;
                if (dateOnly)
                {
                    // MI 7934: If the field is type Date Only (like "Birthdate") we must remove the time
                    // from the field to make sure begin and end dates are inside the range.
                    fieldName = "dbo.DateOnly(" + fieldName + ")";
                    ret = DateValue.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                }
                else
                {
                    // Date-time fields keep the time part, written with a 24-hour clock in the
                    // invariant culture so the literal does not depend on the user's culture.
                    ret = DateValue.Value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                }

                Value = ret;
                // With IgnoreYear, both the field and the literal pass through
                // dbo.ChangeToThisYear before op compares them.
                if (!this.ignoreYear)
                {
                    return op.GetExpression(fieldName, string.Format(CultureInfo.InvariantCulture, "'{0}'", this.Value));
                }
                else
                {
                    return op.GetExpression(string.Format(CultureInfo.InvariantCulture, "dbo.ChangeToThisYear({0})", fieldName),
                        string.Format(CultureInfo.InvariantCulture, "dbo.ChangeToThisYear('{0}')", this.Value));
                }
            }

            // Relative-phrase path: spacing is normalised before validation and matching. The
            // resource comparisons below use the current culture, ignore case and return on the
            // first match.
            string beginValue = this.Value;
            beginValue = FilterDateValue.GetFixedStringValue(beginValue);
            if (!FilterDateValue.IsValidStringValue(beginValue))
            {
                return null;
            }

            // Each fixed phrase counts from _Today_ with an offset of -1, 0 or 1 of its unit; for
            // example, last month yields range type Month with offset -1.
            if (beginValue.Equals(Resources.DateValueYesterday, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Day, -1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueToday, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Day, 0, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueTomorrow, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Day, 1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueLastWeek, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Week, -1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueThisWeek, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Week, 0, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueNextWeek, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Week, 1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueLastMonth, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Month, -1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueThisMonth, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Month, 0, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueNextMonth, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Month, 1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueLastYear, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Year, -1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueThisYear, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Year, 0, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (beginValue.Equals(Resources.DateValueNextYear, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Year, 1, fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            // For counted phrases, the number is replaced by n to find the template and read back
            // from the first digit run. IsValidStringValue has already required that run to be
            // nonzero and shorter than nine digits, so int.Parse receives an int-sized number.
            // Example: 'next 3 weeks' gives Week with offset 3, and 'last 3 weeks' gives offset
            // -3.
            string tempValue = Regex.Replace(beginValue, "[0-9]+", "n");
            Match match = Regex.Match(beginValue, "[0-9]+");
            if (tempValue.Equals(Resources.DateValueNextNDays, StringComparison.CurrentCultureIgnoreCase)) 
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Day, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueLastNDays, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Day, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNextNWeeks, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Week, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueLastNWeeks, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Week, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNextNMonths, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Month, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueLastNMonths, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Month, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNextNYears, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Year, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueLastNYears, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_Today_", FilterAndView.DateRangeType.Year, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            // Ago and from-now phrases anchor on _StartDayValue_ rather than _Today_, with the
            // sign still carrying the direction. This mirrors GetExpressionForRunning, which sends
            // these phrases to the Set*RangeExact helpers that select a single day.
            if (tempValue.Equals(Resources.DateValueNDaysAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Day, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNDaysFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Day, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNWeeksAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Week, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNWeeksFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Week, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNMonthsAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Month, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNMonthsFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Month, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNYearsAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Year, 0 - int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            if (tempValue.Equals(Resources.DateValueNYearsFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                return ToDateRangeCriteriaString("_StartDayValue_", FilterAndView.DateRangeType.Year, int.Parse(match.Value), fieldName, op, ignoreYear, timeZone, dateOnly);
            }
            // No template matched, so no condition is produced.
            return null;

        }


        /// <summary>
        /// Resolves the filter now into concrete date bounds. A literal date yields a direct
        /// comparison for date-only fields or a one-day range for date-time fields. A relative
        /// phrase is mapped to begin and end strings, which the six-argument GetExpression
        /// assembles into SQL. Returns null for a phrase that fails validation.
        /// </summary>
        public string GetExpressionForRunning(string fieldName, int fieldTypeId, Operant op, string timeZone)
        {
            if (fieldName == null)
            {
                throw new ArgumentNullException("fieldName");
            }

            if (op == null)
            {
                throw new ArgumentNullException("op");
            }

            string beginValue;
            string endValue;
            string endValueLBound = string.Empty;
            string endValueUBound = string.Empty;

            // The time zone is chosen in increasing priority, each step overriding the last: the
            // static UserTimeZone, then the current session's user zone, then a non-empty timeZone
            // argument. The result is stored in _actualTimeZone for the range helpers.
            SessionInfo session = SessionInfo.Current;
            _actualTimeZone = FilterDateValue.UserTimeZone;
            if (session!=null)
            {
                _actualTimeZone = session.UserTimeZone;
            }

            // the timezone parameter must be used if it has a value
            if (!string.IsNullOrEmpty(timeZone))
            {
                _actualTimeZone = timeZone;
            }           
           
            DateTime dt;
            // Literal-date parsing tries, in order, CurrentDateTimeFormat exactly, then the
            // current culture in general, then exact invariant MM/dd/yyyy; the last attempt
            // catches values already rewritten by an earlier call.
            bool parsed = this.ConversionSuccess(out dt);
            if (!parsed)
            {
                parsed = DateTime.TryParseExact(Value, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt);
            }

            if (parsed)
            {
                string ret = string.Empty;
                // MI 7934: If the field is type Date Only (like "Birthdate") we must remove the time
                // from the field to make sure begin and end dates are inside the range.
                if (fieldTypeId == 2)
                {
                    fieldName = "dbo.DateOnly(" + fieldName + ")";
                    ret = dt.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                }
                else
                {
                    // For date-time literals, SetDayRange with offset 0 runs dt through the
                    // time-zone conversion and spans one day from there, converts both bounds back
                    // to UTC and lets the operator adjust the end bound.
                    ret = dt.ToString("MM/dd/yyyy HH:mm:ss");
                    beginValue = string.Empty;
                    endValue = string.Empty;
                    SetDayRange(dt, 0, false, out beginValue, out endValue, op);
                    return this.GetExpression(fieldName, op, beginValue, endValue, endValueLBound, endValueUBound);
                }
                // Only date-only literals reach this point; Value is replaced with the MM/dd/yyyy
                // text.
                this.Value = ret;
                if (!this.ignoreYear)
                {
                    return op.GetExpression(fieldName, string.Format(CultureInfo.InvariantCulture, "'{0}'", this.Value));
                }
                else
                {
                    return op.GetExpression(string.Format(CultureInfo.InvariantCulture, "dbo.ChangeToThisYear({0})", fieldName),
                        string.Format(CultureInfo.InvariantCulture, "dbo.ChangeToThisYear('{0}')", this.Value));
                }
            }

            // Relative-phrase path: beginValue and endValue are filled by whichever branch below
            // matches. If none matches, they stay empty strings and reach GetExpression that way.
            string tempValue = this.Value;
            tempValue = FilterDateValue.GetFixedStringValue(tempValue);
            if (!FilterDateValue.IsValidStringValue(tempValue))
            {
                return null;
            }

            beginValue = string.Empty;
            endValue = string.Empty;
            bool dateOnly = false;
            // Today's midnight in the user's zone is converted to the UTC instant of that
            // midnight. Each date-time range helper converts it back to local wall time, does its
            // calendar arithmetic there and converts each bound to UTC.
            DateTime currentDateTime = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, _actualTimeZone);            
            currentDateTime = currentDateTime.Date;
            DateTime currentDateTimeUTC = G4Shared.DateTimeHelper.ConvertToUTC(currentDateTime, _actualTimeZone);
            // MI-792
            // Handle dates differently if it's Date (just date with no time)
            if (fieldTypeId == 2)
            {
                dateOnly = true;
                // Date-only fields use the local calendar date with no UTC shift, because the
                // date-only branches of the helpers format only MM/dd/yyyy.
                currentDateTimeUTC = currentDateTime;
            }

            // These are separate ifs rather than an else-if chain, so every comparison runs, and
            // if two resource strings were equal the later branch's bounds would replace the
            // earlier ones. Yesterday is the only call with isYesterday true, which keeps its end
            // at the following midnight instead of extending it to include today.
            if (tempValue.Equals(Resources.DateValueYesterday, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRange(currentDateTimeUTC, -1, dateOnly, out beginValue, out endValue, op, true);
            }
            if (tempValue.Equals(Resources.DateValueToday, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRange(currentDateTimeUTC, 0, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueTomorrow, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRange(currentDateTimeUTC, 1, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueLastWeek, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRange(currentDateTimeUTC, -1, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueThisWeek, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRange(currentDateTimeUTC, 0, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueNextWeek, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRange(currentDateTimeUTC, 1, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueLastMonth, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRange(currentDateTimeUTC, -1, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueThisMonth, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRange(currentDateTimeUTC, 0, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueNextMonth, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRange(currentDateTimeUTC, 1, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueLastYear, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRange(currentDateTimeUTC, -1, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueThisYear, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRange(currentDateTimeUTC, 0, dateOnly, out beginValue, out endValue, op);
            }
            if (tempValue.Equals(Resources.DateValueNextYear, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRange(currentDateTimeUTC, 1, dateOnly, out beginValue, out endValue, op);
            }
            // Counted phrases: temp is the template with n and match holds the first number. Last
            // N passes a negative offset and Next N a positive one, and the range helpers turn the
            // sign into a direction.
            string temp = Regex.Replace(tempValue, "[0-9]+", "n");
            Match match = Regex.Match(tempValue, "[0-9]+");
            if (temp.Equals(Resources.DateValueNextNDays, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRange(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueLastNDays, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRange(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNextNWeeks, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRange(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueLastNWeeks, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRange(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op); 
            }
            if (temp.Equals(Resources.DateValueNextNMonths, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRange(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueLastNMonths, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRange(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNextNYears, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRange(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueLastNYears, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRange(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            // Ago and from-now phrases use the Exact helpers, which select the single day N units
            // away instead of a span of N units.
            if (temp.Equals(Resources.DateValueNDaysAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRangeExact(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNWeeksAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRangeExact(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNMonthsAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRangeExact(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNYearsAgo, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRangeExact(currentDateTimeUTC, 0 - int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNDaysFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetDayRangeExact(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNWeeksFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetWeekRangeExact(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNMonthsFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetMonthRangeExact(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }
            if (temp.Equals(Resources.DateValueNYearsFromNow, StringComparison.CurrentCultureIgnoreCase))
            {
                this.SetYearRangeExact(currentDateTimeUTC, int.Parse(match.Value), dateOnly, out beginValue, out endValue, op);
            }

            // MI 7934: If the field is type Date Only (like "Birthdate") we must remove the time
            // from the field to make sure begin and end dates are inside the range.
            if (dateOnly)
            {
                fieldName = string.Format("dbo.DateOnly({0})", fieldName);
            }

            // endValueLBound and endValueUBound are still empty here, so GetExpression falls back
            // to endValue.
            return this.GetExpression(fieldName, op, beginValue, endValue, endValueLBound, endValueUBound);
        }

        /// <summary>
        /// Same first attempt as DateValue, but the fallback uses the current culture instead of
        /// the invariant culture, so a date typed in the user's own format is accepted on this
        /// path.
        /// </summary>
        private bool ConversionSuccess(out DateTime dt)
        {
            return DateTime.TryParseExact(Value, CurrentDateTimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) ||
                DateTime.TryParse(Value, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
        }

        /// <summary>
        /// Returns the Monday of the week containing date and keeps its time of day. Sunday counts
        /// as day 7, so a Sunday goes back 6 days and a Wednesday (3) goes back 2.
        /// </summary>
        private static DateTime GetWeekStart(DateTime date)
        {
            int offset = date.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)date.DayOfWeek;
            return date.AddDays(-offset + 1);
        }

        /// <summary>
        /// First day of the month at midnight; the input's time part and Kind are dropped.
        /// </summary>
        private static DateTime GetMonthStart(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// First of January of the same year at midnight, used as the anchor for SetYearRange.
        /// </summary>
        private static DateTime GetYearStart(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        /// <summary>
        /// Passes a null Operant, so the end bound keeps its exclusive next-boundary value with no
        /// operator adjustment; isYesterday is false.
        /// </summary>
        [Obsolete("Use the one with Operant parameter instead")]
        private void SetDayRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue)
        {
            string endValueLBound = string.Empty;
            string endValueUBound = string.Empty;
            this.SetDayRange(startDate, offset, dateOnly, out startValue, out endValue, out endValueLBound, out endValueUBound, null, false);
        }

        /// <summary>
        /// Operator-aware day range without the yesterday special case.
        /// </summary>
        internal void SetDayRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            SetDayRange(startDate, offset, dateOnly, out startValue, out endValue, op, false);
        }

        /// <summary>
        /// Discards the endValueLBound and endValueUBound outputs of the full overload, which that
        /// overload always sets to empty.
        /// </summary>
        private void SetDayRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op, bool isYesterday)
        {
            string endValueLBound = string.Empty;
            string endValueUBound = string.Empty;
            this.SetDayRange(startDate, offset, dateOnly, out startValue, out endValue, out endValueLBound, out endValueUBound, op, isYesterday);
        }

        /// <summary>
        /// Picks one whole day that lies offset days from startDate. In the date-only branch, begin
        /// is that date and end is the next date. In the date-time branch, offset 5 traces as
        /// tempDateValue = local+1 and enDateValue = local+6, then tempDateValue = enDateValue-1 =
        /// local+5, giving [local+5, local+6). Offset -3 gives tempDateValue = local-3 and then
        /// enDateValue = local-2. IsValidStringValue has already rejected offset 0.
        /// </summary>
        private void SetDayRangeExact(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime date = startDate.AddDays(offset);
                DateTime endDate = date.AddDays(1);
                startValue = "'" + date.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + endDate.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    // Operator adjustment shared by every range helper: >= compares against the
                    // begin bound, while <, <= and > get the last moment inside the range, which
                    // is one day earlier for dates and one second earlier for date-times. EqualTo
                    // and NotEqualTo keep the exclusive end.
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + endDate.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                tempDateValue = tempDateValue.AddDays(offset > 1 ? 1 : offset);
                DateTime enDateValue = tempDateValue.AddDays(offset == 0 ? 1 : Math.Abs(offset));
                // For a negative offset the end is first set to the current local time, but the
                // else branch below replaces it with the day after the begin.
                if (offset < 0)
                {
                    enDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, _actualTimeZone);

                }
                if (offset > 0)
                {
                    // offset / offset is 1 for any nonzero offset, so the begin becomes the day
                    // before the exclusive end.
                    tempDateValue = enDateValue.AddDays(-(offset / offset));
                }
                else
                {
                    enDateValue = tempDateValue.AddDays(1);
                }
                

                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(enDateValue, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Selects the single day that lies offset weeks from startDate, not the whole week. For
        /// example, offset -2 gives the day exactly 14 days back, with the following day as the
        /// exclusive end. The date-time branch truncates to local midnight before converting both
        /// bounds to UTC.
        /// </summary>
        private void SetWeekRangeExact(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime endDate = startDate.AddDays(offset * 7);
                DateTime nextEnd = endDate.AddDays(1);
                startValue = "'" + endDate.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + nextEnd.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + nextEnd.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                tempDateValue = tempDateValue.AddDays((offset * 7));
                tempDateValue = new DateTime(tempDateValue.Year, tempDateValue.Month, tempDateValue.Day);
                DateTime endtempDate = tempDateValue.AddDays(1);

                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(endtempDate, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Selects the single day offset months away. AddMonths clamps to the last day of a shorter
        /// month, so moving from the 31st into a 30-day month lands on the 30th.
        /// </summary>
        private void SetMonthRangeExact(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime endDate = startDate.AddMonths(offset);
                DateTime nextEnd = endDate.AddDays(1);
                startValue = "'" + endDate.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + nextEnd.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + nextEnd.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                tempDateValue = tempDateValue.AddMonths(offset);
                tempDateValue = new DateTime(tempDateValue.Year, tempDateValue.Month, tempDateValue.Day);
                DateTime endtempDate = tempDateValue.AddDays(1);

                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(endtempDate, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        
        }

        /// <summary>
        /// Selects the single day offset years away; AddYears moves 29 February to 28 February when
        /// the target year is not a leap year.
        /// </summary>
        private void SetYearRangeExact(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime endDate = startDate.AddYears(offset);
                DateTime nextEnd = endDate.AddDays(1);
                startValue = "'" + endDate.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + nextEnd.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + nextEnd.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                tempDateValue = tempDateValue.AddYears(offset);
                tempDateValue = new DateTime(tempDateValue.Year, tempDateValue.Month, tempDateValue.Day);
                DateTime endtempDate = tempDateValue.AddDays(1);

                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(endtempDate, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Core day-range builder. Begin is startDate moved by offset, capped at one day ahead, and
        /// end is begin plus |offset| days, or one day for offset 0. So offset 0 gives [today,
        /// today+1), offset 1 gives [today+1, today+2), next 5 days gives [today+1, today+6) and
        /// yesterday gives [today-1, today). For any other negative offset, the end is extended to
        /// include today: the date-only branch adds a day, so last 3 days gives [today-3, today+1),
        /// and the date-time branch uses the current local time.
        /// </summary>
        private void SetDayRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue,
            out string endValueLBound, out string endValueUBound, Operant op, bool isYesterday)
        {
            endValueLBound = string.Empty;
            endValueUBound = string.Empty;

            if (dateOnly)
            {
                DateTime tempDateValue = startDate.AddDays(offset > 1 ? 1 : offset);
                DateTime enDateValue = tempDateValue.AddDays(offset == 0 ? 1 : Math.Abs(offset));
                if (this.ignoreYear)
                {
                    tempDateValue.AddDays(-1);
                }
                if (offset < 0  && !isYesterday)
                {
                    enDateValue = enDateValue.AddDays(1);
                }
                startValue = "'" + tempDateValue.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + enDateValue.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + enDateValue.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                // Date-time branch: the calendar arithmetic runs in the user's local time after
                // converting startDate back, and each bound is then converted to UTC and formatted
                // with seconds.
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                tempDateValue = tempDateValue.AddDays(offset > 1 ? 1 : offset);
                DateTime enDateValue = tempDateValue.AddDays(offset == 0 ? 1 : Math.Abs(offset));
                if (offset < 0 && !isYesterday)
                {
                    enDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, _actualTimeZone);                    
                }
                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(enDateValue, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Week ranges start on Monday through GetWeekStart. Begin is that Monday moved by offset
        /// weeks, capped at one week ahead, and end is begin plus |offset| weeks, or one week for
        /// offset 0. Examples: this week is [Mon, Mon+7), next 3 weeks is [Mon+7, Mon+28), and last
        /// 3 weeks is [Mon-21, Mon), which leaves out the current week.
        /// </summary>
        internal void SetWeekRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime weekStart = FilterDateValue.GetWeekStart(startDate);
                DateTime tempDateValue = weekStart.AddDays(offset > 1 ? 7 : (offset * 7));
                DateTime enDateValue = tempDateValue.AddDays((offset == 0 ? 1 : Math.Abs(offset)) * 7);
                if (this.ignoreYear)
                {
                    tempDateValue = tempDateValue.AddDays(-1);
                }
                startValue = "'" + tempDateValue.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + enDateValue.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + enDateValue.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                DateTime weekStart = FilterDateValue.GetWeekStart(tempDateValue);
                tempDateValue = weekStart.AddDays(offset > 1 ? 7 : (offset * 7));
                // Drops the time part so the local begin is midnight before it is converted to
                // UTC.
                tempDateValue = new DateTime(tempDateValue.Year, tempDateValue.Month, tempDateValue.Day);
                DateTime enDateValue = tempDateValue.AddDays((offset == 0 ? 1 : Math.Abs(offset)) * 7);
                if (ignoreYear)
                {
                    tempDateValue = tempDateValue.AddDays(-1);
                }
                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(enDateValue, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Month ranges are anchored on the first of the month. Begin moves offset months, capped
        /// at one month ahead, and end adds |offset| months, or one month for offset 0. So last 3
        /// months gives [first minus 3 months, first of this month), and next 2 months gives
        /// [first+1 month, first+3 months).
        /// </summary>
        private void SetMonthRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime monthStart = FilterDateValue.GetMonthStart(startDate);
                DateTime tempDateValue = monthStart.AddMonths(offset > 1 ? 1 : offset);
                DateTime enDateValue = tempDateValue.AddMonths(offset == 0 ? 1 : Math.Abs(offset));
                startValue = "'" + tempDateValue.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + enDateValue.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + enDateValue.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                DateTime monthStart = FilterDateValue.GetMonthStart(tempDateValue);
                tempDateValue = monthStart.AddMonths(offset > 1 ? 1 : offset);
                tempDateValue = new DateTime(tempDateValue.Year, tempDateValue.Month, tempDateValue.Day);
                DateTime enDateValue = tempDateValue.AddMonths(offset == 0 ? 1 : Math.Abs(offset));
                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(enDateValue, _actualTimeZone);

                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Year ranges are anchored on 1 January and follow the month pattern: last 2 years gives
        /// [1 January two years back, 1 January of this year), and next year gives [1 January next
        /// year, 1 January the year after).
        /// </summary>
        private void SetYearRange(DateTime startDate, int offset, bool dateOnly, out string startValue, out string endValue, Operant op)
        {
            if (dateOnly)
            {
                DateTime yearStart = FilterDateValue.GetYearStart(startDate);
                DateTime tempDateValue = yearStart.AddYears(offset > 1 ? 1 : offset);
                DateTime enDateValue = tempDateValue.AddYears(offset == 0 ? 1 : Math.Abs(offset));
                startValue = "'" + tempDateValue.ToString("MM/dd/yyyy") + "'";
                endValue = "'" + enDateValue.ToString("MM/dd/yyyy") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + enDateValue.AddDays(-1).ToString("MM/dd/yyyy") + "'";
                    }
                }
            }
            else
            {
                DateTime tempDateValue = G4Shared.DateTimeHelper.ConvertToTimeZoneDate(startDate, _actualTimeZone);
                DateTime yearStart = FilterDateValue.GetYearStart(tempDateValue);
                tempDateValue = yearStart.AddYears(offset > 1 ? 1 : offset);
                tempDateValue = new DateTime(tempDateValue.Year, tempDateValue.Month, tempDateValue.Day);
                DateTime enDateValue = tempDateValue.AddYears(offset == 0 ? 1 : Math.Abs(offset));

                DateTime bDate = G4Shared.DateTimeHelper.ConvertToUTC(tempDateValue, _actualTimeZone);
                DateTime eDate = G4Shared.DateTimeHelper.ConvertToUTC(enDateValue, _actualTimeZone);
                startValue = "'" + bDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                endValue = "'" + eDate.ToString("MM/dd/yyyy HH:mm:ss") + "'";
                if (op != null)
                {
                    if (op.OperantType == OperantType.GreaterThanOrEqualTo)
                    {
                        endValue = startValue;
                    }
                    if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo || op.OperantType == OperantType.GreaterThan)
                    {
                        endValue = "'" + eDate.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss") + "'";
                    }
                }
            }
        }

        /// <summary>
        /// Encodes an unresolved range as a token between _DRBegin_ and _DREnd_, padded with a
        /// space on each side. Its comma-separated fields are, in order: start anchor, range type
        /// name, signed offset, field name, operator type name, ignoreYear, the operator's
        /// ExpressionPlaceHolder, the time zone or the text null, and dateOnly. Enums and bools
        /// appear as their ToString text, so last 3 days starts with _DRBegin__Today_,Day,-3,
        /// followed by the field name. Changing the order changes the token format.
        /// </summary>
        private static string ToDateRangeCriteriaString(string startDateString, DateRangeType dateRangeType, int offset, string fieldName, Operant op, bool ignoreYear, string timeZone, bool dateOnly)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" ");
            sb.Append("_DRBegin_");
            sb.Append(startDateString);
            sb.Append(",");
            sb.Append(dateRangeType);
            sb.Append(",");
            sb.Append(offset);
            sb.Append(",");
            sb.Append(fieldName);
            sb.Append(",");
            sb.Append(op.OperantType);
            sb.Append(",");
            sb.Append(ignoreYear);
            sb.Append(",");
            sb.Append(op.ExpressionPlaceHolder);
            sb.Append(",");
            sb.Append(timeZone == null ? "null" : timeZone);
            sb.Append(",");
            sb.Append(dateOnly);
            sb.Append("_DREnd_");
            sb.Append(" ");
            return sb.ToString();
        }

        /// <summary>
        /// Table of accepted phrase templates, read from Resources once when the type initialises.
        /// Later changes to the resource culture therefore do not alter it, unlike the comparisons
        /// in the GetExpression methods, which read Resources on each call. Counted templates hold
        /// n where the number goes, and IsValidStringValue scans them in array order.
        /// </summary>
        public static readonly string[] StringValues = 
        {
            Resources.DateValueToday,
            Resources.DateValueTomorrow,
            Resources.DateValueYesterday,

            Resources.DateValueThisWeek,
            Resources.DateValueThisMonth,
            Resources.DateValueThisYear,

            Resources.DateValueLastWeek,
            Resources.DateValueLastMonth,
            Resources.DateValueLastYear,

            Resources.DateValueLastNDays,
            Resources.DateValueLastNWeeks,
            Resources.DateValueLastNMonths,
            Resources.DateValueLastNYears,

            Resources.DateValueNextWeek,
            Resources.DateValueNextMonth,
            Resources.DateValueNextYear,


            Resources.DateValueNextNDays,
            Resources.DateValueNextNWeeks,
            Resources.DateValueNextNMonths,
            Resources.DateValueNextNYears,


            Resources.DateValueNDaysFromNow,
            Resources.DateValueNWeeksFromNow,
            Resources.DateValueNMonthsFromNow,
            Resources.DateValueNYearsFromNow,


            Resources.DateValueNDaysAgo,
            Resources.DateValueNWeeksAgo,
            Resources.DateValueNMonthsAgo,
            Resources.DateValueNYearsAgo
        };

        /// <summary>
        /// Assembles SQL from prepared bounds. EqualTo and NotEqualTo become BETWEEN begin AND
        /// DATEADD(second,-1,end), which reaches one second before the exclusive end. Greater-than
        /// operators compare with endLBound if set and otherwise endValue, while less-than
        /// operators use the begin bound. Any other operator returns null.
        /// </summary>
        public string GetExpression(string fieldName, Operant op, string startValue, string endValue, string endLBound, string endUBound)
        {
            if (op.OperantType == OperantType.EqualTo ||
                op.OperantType == OperantType.NotEqualTo)
            {

                // MI - 548
                string egdv = startValue.Replace("'", "");
                // The quote-stripped bounds are used only by the IgnoreYear branch, to measure how
                // many year boundaries the range crosses.
                string eenv = endValue.Replace("'", "");
                if (!this.ignoreYear)
                {
                    // For today on a date-time field this yields field BETWEEN 'begin' AND
                    // DATEADD(second,-1,'end'), with NOT inserted for NotEqualTo.
                    return string.Format(CultureInfo.InvariantCulture, "{0}{1}BETWEEN {2} AND {3}",
                        fieldName, op.OperantType == OperantType.NotEqualTo ? " NOT " : " ",
                        startValue, string.Format("DATEADD(second,-1,{0})", endValue));
                }
                DateTime bDate;
                DateTime eDate;
                string[] formats = new string[] { "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss" };

                // A null provider means the current culture. A failed parse leaves
                // DateTime.MinValue, and the end is stepped back one second only when it parsed.
                DateTime.TryParseExact(egdv, formats, null, DateTimeStyles.None, out bDate);
                DateTime.TryParseExact(eenv, formats, null, DateTimeStyles.None, out eDate);
                if (eDate != DateTime.MinValue)
                {
                    eDate = eDate.AddSeconds(-1);
                }

                // The year span decides the shape of the condition. A span of 0 compares within
                // one year. A span of 1 means the range wraps the year end, so the test becomes
                // the complement: NOT BETWEEN end and one second before begin, or plain BETWEEN
                // for NotEqualTo. A span of two or more returns an empty string. Example: a week
                // that starts late in one year and ends early in the next has a span of 1.
                int yearDistance = eDate.Year - bDate.Year;
                switch (yearDistance)
                {
                    case 0:
                        // same year
                        return string.Format(CultureInfo.InvariantCulture, "dbo.ChangeToThisYear({0}){1}BETWEEN dbo.ChangeToThisYear({2}) AND dbo.ChangeToThisYear({3})",
                            fieldName, op.OperantType == OperantType.NotEqualTo ? " NOT " : " ",
                            startValue, string.Format("DATEADD(second,-1,{0})", endValue));
                    case 1:
                        // inverse
                        return string.Format(CultureInfo.InvariantCulture, "dbo.ChangeToThisYear({0}){1}BETWEEN dbo.ChangeToThisYear({3}) AND dbo.ChangeToThisYear({2})",
                            fieldName, op.OperantType == OperantType.NotEqualTo ? " " : " NOT ",
                            string.Format("DATEADD(second,-1,{0})", startValue), endValue);
                    default:
                        return string.Empty;
                }
                // endMI - 548
            }
            // Greater-than operators compare only with the end bound, which the range helpers have
            // already set to the begin for >= and to the last moment of the range for >. Both
            // branches of the DateValue check build the same expression.
            if (op.OperantType == OperantType.GreaterThan || op.OperantType == OperantType.GreaterThanOrEqualTo)
            {
                if (!this.ignoreYear)
                {
                    if (!DateValue.HasValue)
                    {
                        return op.GetExpression(fieldName, endLBound != string.Empty ? endLBound : endValue);
                    }
                    else
                    {
                        return op.GetExpression(fieldName, endLBound != string.Empty ? endLBound : endValue);
                    }
                }
                else
                {
                    if (!DateValue.HasValue)
                    {
                        return op.GetExpression(string.Format("dbo.ChangeToThisYear({0})", fieldName),
                            string.Format("dbo.ChangeToThisYear({0})", endLBound != string.Empty ? endLBound : endValue));
                    }
                    else
                    {
                        return op.GetExpression(string.Format("dbo.ChangeToThisYear({0})", fieldName),
                            string.Format("dbo.ChangeToThisYear({0})", endLBound != string.Empty ? endLBound : endValue));
                    }
                }
            }
            // Less-than operators compare with the begin bound. For relative phrases, where
            // DateValue is null, the end bound is also passed through the three-argument
            // op.GetExpression overload.
            if (op.OperantType == OperantType.LessThan || op.OperantType == OperantType.LessThanOrEqualTo)
            {
                if (!this.ignoreYear)
                {
                    if (!DateValue.HasValue)
                    {
                        return op.GetExpression(fieldName, startValue, endLBound != string.Empty ? endLBound : endValue);
                    }
                    else
                    {
                        return op.GetExpression(fieldName, startValue);
                    }
                }
                else
                {
                    if (!DateValue.HasValue)
                    {
                        return op.GetExpression(string.Format("dbo.ChangeToThisYear({0})", fieldName),
                            string.Format("dbo.ChangeToThisYear({0})", startValue),
                            string.Format("dbo.ChangeToThisYear({0})", endLBound != string.Empty ? endLBound : endValue));
                    }
                    else
                    {
                        return op.GetExpression(string.Format("dbo.ChangeToThisYear({0})", fieldName),
                            string.Format("dbo.ChangeToThisYear({0})", startValue));
                    }
                }

            }
            // Operators outside these groups produce no condition.
            return null;
        }
    }
}
