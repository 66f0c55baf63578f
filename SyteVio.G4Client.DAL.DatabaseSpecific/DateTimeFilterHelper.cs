namespace SyteVio.G4Client.DAL.DatabaseSpecific
{
	using System;
	using System.Collections.Generic;
	using System.Text;
	using SyteVio.G4Client.DAL.HelperClasses;
	using SyteVio.G4Client.G4Shared;
	using SyteVio.G4Client.G4SharedBL;
	using System.Globalization;
	
	#region Class DateTimeFilterHelper
	/// <summary>
	/// Provides a method to process a sql statement and resolve date time range references
	/// </summary>
	public static class DateTimeFilterHelper
	{
		/// <summary>
		/// Searchs a sql statement for date time range placeholders and replaces them with the computed value for that expression
		/// </summary>
		/// <param name="sql">The sql statament to search for date time range placeholders</param>
		/// <returns>Returns a sql statement with date time range placeholders resolved with their corresponding expressions</returns>
		public static string ProcessDateTimeRangePlaceHolder(string sql)
		{
			// if the date range place holder is not present then return the sql as is
			if (!sql.Contains("_DRBegin_"))
			{
				return sql;
			}

			// iterate thru the sql string and for all date time placeholder occurences replace it with the actual expression
			StringBuilder sb = new StringBuilder();

			// Each part after the first starts with marker arguments. A marker is "_DRBegin_" args
			// "_DREnd_", and text outside markers is copied unchanged. The first part never
			// follows a begin marker, so if it contains "_DREnd_" it is still rewritten as a
			// marker.
			string[] queryParts = sql.Split(new string[] { "_DRBegin_" }, StringSplitOptions.None);
			foreach (string value in queryParts)
			{
				// if not not contains _DREnd_ then just append the string part and move to the next part
				if (!value.Contains("_DREnd_"))
				{
					sb.Append(value);
					continue;
				}

				// Only the first "_DREnd_" in a part closes the marker. Any later "_DREnd_" text
				// in the same part is dropped, because only index 1 is appended.
				string[] StringParts = value.Split(new string[] { "_DREnd_" }, StringSplitOptions.None);
				// process the string and replace it in the sb
				sb.Append(ProcessDateTimeCriteria(StringParts[0]));
				// append the remainder of the string
				sb.Append(StringParts[1]);
			}

			return sb.ToString();
		}

		/// <summary>
		/// Determines the type of criteria to be processed and performs the processing of the rule
		/// </summary>
		/// <param name="parameters">List of parameters used to resolved the rules</param>
		/// <returns>Returns an expression that can be used form that particular instance of the date time rule</returns>
		private static string ProcessDateTimeCriteria(string parameters)
		{
			string retValue = string.Empty;

			// the first parameters always define how this criteria is processed, which can either be range or exact
			string[] arguments = parameters.Split(',');
			// Arguments are comma separated with fixed positions: type, span, offset, field,
			// operator, dateOnly, template, time zone, ignoreYear. The template must therefore
			// contain no commas, and fewer than nine arguments throws IndexOutOfRangeException. An
			// unknown type produces an empty string, which removes the marker from the query.
			string type = arguments[0];

			switch (type)
			{
				case "_Today_":
					retValue = ProcessDateTimeRange(arguments);
					break;
				case "_StartDayValue_":
					retValue = ProcessDateTimeExact(arguments);
					break;
			}

			return retValue;
		}

		/// <summary>
		/// Processes an exact criteria type
		/// </summary>
		/// <param name="arguments">List of parameters for determining how the exact criteria type is to be processed</param>
		/// <returns>Returns an expression that can be used form that particular instance of the date time rule</returns>
		private static string ProcessDateTimeExact(string[] arguments)
		{
			string retValue = null;

			// index of each parameter for clarity
			string dateSpan = arguments[1];
			// defaults to zero if the offset value is incorrect
			int offset;
			if (!int.TryParse(arguments[2], out offset))
			{
				offset = 0;
			}
			string fieldName = arguments[3];
			string op = arguments[4];
			// defaults to false if the value is not a boolean
			bool dateOnly;
			if (!bool.TryParse(arguments[5], out dateOnly))
			{
				dateOnly = false;
			}
			string expressionPlaceHolder = arguments[6];
			string timeZone = arguments[7];
			// The literal text "null" selects the session user's time zone.
			if (timeZone.Equals("null"))
			{
				timeZone = SessionInfo.Current.UserTimeZone;
			}
			// defaults to false if the value is not a boolean
			bool ignoreYear;
			if (!bool.TryParse(arguments[8], out ignoreYear))
			{
				ignoreYear = false;
			}

			// get the start date for the calculation
			DateTime startDate;
			// "Today" is taken as midnight in the user's zone, then converted back to UTC. For
			// example, at 01:00 UTC with a zone at UTC-5, the local date is the previous day, and
			// its midnight becomes 05:00 UTC of that previous day.
			DateTime dateInUserTimeZone = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, timeZone);
			// resolves to "_Today_" 000:000:0000
			dateInUserTimeZone = dateInUserTimeZone.Date;
			startDate = DateTimeHelper.ConvertToUTC(dateInUserTimeZone, timeZone);

			// With ignoreYear the start date is shifted back to local midnight as an
			// unspecified-kind date. The column is wrapped in dbo.DateOnly so the comparison works
			// on dates alone. The ignoreYear flag, not dateOnly, is passed as the range helpers'
			// dateOnly argument and selects their date-only branch.
			if (ignoreYear)
			{
				startDate = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
				startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
				//Added dateonly function for sql comparison
				fieldName = "dbo.DateOnly(" + fieldName + ")";
			}

			string[] rangeValues;
			switch (dateSpan)
			{
				case "Day":
					rangeValues = GetDayRangeExact(startDate, offset, op, timeZone, ignoreYear);
					break;
				case "Week":
					rangeValues = GetWeekRangeExact(startDate, offset, op, timeZone, ignoreYear);
					break;
				case "Month":
					rangeValues = GetMonthRangeExact(startDate, offset, op, timeZone, ignoreYear);
					break;
				case "Year":
					rangeValues = GetYearRangeExact(startDate, offset, op, timeZone, ignoreYear);
					break;
				default:
					rangeValues = GetDayRangeExact(startDate, offset, op, timeZone, ignoreYear);
					break;
			}

			string startValue = rangeValues[0];
			string endValue = rangeValues[1];

			// get the expression
			retValue = GetExpression(fieldName, op, startValue, endValue, dateOnly, expressionPlaceHolder);
			return retValue;
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetDayRangeExact(DateTime startDate, int offset, string op, string timeZone, bool dateOnly)
		{
			string startValue = string.Empty;
			string endValue = string.Empty;
			if (dateOnly)
			{
				//the beginning of the specified period
				DateTime currentDate = startDate.AddDays(offset);
				DateTime nextDateStart = currentDate.AddDays(1);
				//the beginning and ending of the specified period
				startValue = "'" + (currentDate.ToString("MM/dd/yyyy")) + "'";
				endValue = "'" + (nextDateStart.ToString("MM/dd/yyyy")) + "'";
				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateStart.AddDays(-1).ToString("MM/dd/yyyy")) + "'";
					}
				}
			}
			else
			{
				// the beginning of the specified period in the user defined time zone
				DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
				// Positive offsets are capped to one day here, but the branch below rebuilds the
				// start from the end date. offset / offset is always 1 there, so with offset 3 the
				// result is the single day from today+2 to today+3 in local time.
				currentDateTimeStamp = (currentDateTimeStamp.AddDays((offset > 1 ? 1 : offset)));
				// the end period in the user defined time zone
				DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays((offset == 0 ? 1 : Math.Abs(offset)));

				if (offset < 0)
				{
					// For negative offsets the end is first set to the current local time, and the
					// else branch below then replaces it with start + 1 day.
					nextDateTimeStampWithUTCbeginningTime =
						DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, timeZone);
				}
				if (offset > 0)
				{
					currentDateTimeStamp =
						nextDateTimeStampWithUTCbeginningTime.AddDays(-(offset / offset));
				}
				else
				{
					nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays(1);
				}

				// convert both dates back to UTC and quote them into the proper format
				DateTime currentDateTimeStampWithUTCbeginningTime =
					DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
				DateTime nextDateTerminatingTime =
					DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


				// the beginning and ending of the specified period
				startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						// Subtracting one second makes the end inclusive, for example 05:00:00
						// becomes 04:59:59.
						endValue = "'" + (nextDateTerminatingTime.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss")) + "'";
					}
				}
			}
			return new string[] { startValue, endValue };
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetWeekRangeExact(DateTime startDate, int offset, string op, string timeZone, bool dateOnly)
		{
			string startValue = string.Empty;
			string endValue = string.Empty;
			if (dateOnly)
			{
				//the beginning of the specified period
				DateTime currentDate = startDate.AddDays(offset * 7);
				DateTime nextDateStart = currentDate.AddDays(1);
				//the beginning and ending of the specified period
				startValue = "'" + (currentDate.ToString("MM/dd/yyyy")) + "'";
				endValue = "'" + (nextDateStart.ToString("MM/dd/yyyy")) + "'";
				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateStart.AddDays(-1).ToString("MM/dd/yyyy")) + "'";
					}
				}
			}
			else
			{
				// the beginning of the specified period in the user defined time zone
				DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
				currentDateTimeStamp = (currentDateTimeStamp.AddDays(offset * 7));
				// getting the beginning time
				currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
				// the end period in the user defined time zone
				DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays(1);

				// convert both dates back to UTC and quote them into the proper format
				DateTime currentDateTimeStampWithUTCbeginningTime =
					DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
				DateTime nextDateTerminatingTime =
					DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


				// the beginning and ending of the specified period
				startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateTerminatingTime.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss")) + "'";
					}
				}
			}
			return new string[] { startValue, endValue };
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetMonthRangeExact(DateTime startDate, int offset, string op, string timeZone, bool dateOnly)
		{
			string startValue = string.Empty;
			string endValue = string.Empty;
			if (dateOnly)
			{
				//the beginning of the specified period
				DateTime currentDate = startDate.AddMonths(offset);
				DateTime nextDateStart = currentDate.AddDays(1);
				//the beginning and ending of the specified period
				startValue = "'" + (currentDate.ToString("MM/dd/yyyy")) + "'";
				endValue = "'" + (nextDateStart.ToString("MM/dd/yyyy")) + "'";

				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateStart.AddDays(-1).ToString("MM/dd/yyyy")) + "'";
					}
				}

			}
			else
			{
				// the beginning of the specified period in the user defined time zone
				DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
				currentDateTimeStamp = (currentDateTimeStamp.AddMonths(offset));
				// getting the beginning time
				currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
				// the end period in the user defined time zone
				DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays(1);

				// convert both dates back to UTC and quote them into the proper format
				DateTime currentDateTimeStampWithUTCbeginningTime =
					DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
				DateTime nextDateTerminatingTime =
					DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


				// the beginning and ending of the specified period
				startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateTerminatingTime.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss")) + "'";
					}
				}
			}
			return new string[] { startValue, endValue };
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetYearRangeExact(DateTime startDate, int offset, string op, string timeZone, bool dateOnly)
		{
			string startValue = string.Empty;
			string endValue = string.Empty;
			if (dateOnly)
			{
				//the beginning of the specified period
				DateTime currentDate = startDate.AddYears(offset);
				DateTime nextDateStart = currentDate.AddDays(1);
				//the beginning and ending of the specified period
				startValue = "'" + (currentDate.ToString("MM/dd/yyyy")) + "'";
				endValue = "'" + (nextDateStart.ToString("MM/dd/yyyy")) + "'";

				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateStart.AddDays(-1).ToString("MM/dd/yyyy")) + "'";
					}
				}
			}
			else
			{
				// the beginning of the specified period in the user defined time zone
				DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
				currentDateTimeStamp = (currentDateTimeStamp.AddYears(offset));
				// getting the beginning time
				currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
				// the end period in the user defined time zone
				DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays(1);

				// convert both dates back to UTC and quote them into the proper format
				DateTime currentDateTimeStampWithUTCbeginningTime =
					DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
				DateTime nextDateTerminatingTime =
					DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


				// the beginning and ending of the specified period
				startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				if (op != null)
				{
					if (op == "GreaterThanOrEqualTo")
					{
						endValue = startValue;
					}
					if (op == "LessThan" || op == "LessThanOrEqualTo" || op == "GreaterThan")
					{
						endValue = "'" + (nextDateTerminatingTime.AddSeconds(-1).ToString("MM/dd/yyyy HH:mm:ss")) + "'";
					}
				}
			}
			return new string[] { startValue, endValue };
		}



		/// <summary>
		/// Processes a range criteria type
		/// </summary>
		/// <param name="arguments">List of parameters for determining how the range criteria type is to be processed</param>
		/// <returns>Returns an expression that can be used form that particular instance of the date time rule</returns>
		private static string ProcessDateTimeRange(string[] arguments)
		{
			string retValue = null;

			// index of each parameter for clarity
			string dateSpan = arguments[1];
			// defaults to zero if the offset value is incorrect
			int offset;
			if (!int.TryParse(arguments[2], out offset))
			{
				offset = 0;
			}
			string fieldName = arguments[3];
			string op = arguments[4];
			// defaults to false if the value is not a boolean
			bool dateOnly;
			if (!bool.TryParse(arguments[5], out dateOnly))
			{
				dateOnly = false;
			}
			string expressionPlaceHolder = arguments[6];
			string timeZone = arguments[7];
			if (timeZone.Equals("null"))
			{
				timeZone = SessionInfo.Current.UserTimeZone;
			}
			// defaults to false if the value is not a boolean
			bool ignoreYear;
			if (!bool.TryParse(arguments[8], out ignoreYear))
			{
				ignoreYear = false;
			}

			// get the start date for the calculation
			DateTime startDate;
			// The same today-at-local-midnight computation as in exact mode. Range mode differs in
			// that the span helpers snap to the start of the period and may cover several periods.
			DateTime dateInUserTimeZone = DateTimeHelper.ConvertToTimeZoneDate(DateTime.UtcNow, timeZone);
			// resolves to "_Today_" 000:000:0000
			dateInUserTimeZone = dateInUserTimeZone.Date;
			startDate = DateTimeHelper.ConvertToUTC(dateInUserTimeZone, timeZone);

			if (ignoreYear)
			{
                startDate = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
                startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
				//Added dateonly function for sql comparison
				fieldName = "dbo.DateOnly(" + fieldName + ")";
			}

			string[] rangeValues;
			switch (dateSpan)
			{
				case "Day":
					rangeValues = GetDayRange(startDate, offset, timeZone, ignoreYear);
					break;
				case "Week":
					rangeValues = GetWeekRange(startDate, offset, timeZone, ignoreYear);
					break;
				case "Month":
					rangeValues = GetMonthRange(startDate, offset, timeZone, ignoreYear);
					break;
				case "Year":
					rangeValues = GetYearRange(startDate, offset, timeZone, ignoreYear);
					break;
				default:
					rangeValues = GetDayRange(startDate, offset, timeZone, ignoreYear);
					break;
			}

			string startValue = rangeValues[0];
			string endValue = rangeValues[1];


			// get the expression
			retValue = GetExpression(fieldName, op, startValue, endValue, dateOnly, expressionPlaceHolder);

			return retValue;
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetYearRange(DateTime startDate, int offset, string timeZone, bool dateOnly)
		{
			if (dateOnly)
			{
				startDate = GetYearStart(startDate);
				startDate = (startDate.AddYears((offset > 0 ? 1 : offset)));
				DateTime nextDate = startDate.AddYears((offset == 0 ? 1 : Math.Abs(offset)));
				return new string[] { "'" + startDate.ToString("MM/dd/yyyy HH:mm:ss") + "'", "'" + (nextDate.ToString("MM/dd/yyyy HH:mm:ss")) + "'" };
			}
			// the beginning of the specified period in the user defined time zone
			DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
			// reduce the specified date to it's period
			currentDateTimeStamp = GetYearStart(currentDateTimeStamp);
			// apply the offset
			currentDateTimeStamp = (currentDateTimeStamp.AddYears(offset > 0 ? 1 : offset));
			// getting the beginning time
			currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
			// the end period in the user defined time zone
			DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddYears(offset == 0 ? 1 : Math.Abs(offset));

			// convert both dates back to UTC and quote them into the proper format
			DateTime currentDateTimeStampWithUTCbeginningTime = DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
			DateTime nextDateTerminatingTime = DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


			// the beginning and ending of the specified period
			string startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
			string endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";

			return new string[] { startValue, endValue };
		}

		/// <summary>
		/// Gets the beginning of the specified year
		/// </summary>
		/// <param name="date">Date to process</param>
		/// <returns>The beginning of the specified year</returns>
		private static DateTime GetYearStart(DateTime date)
		{
			return new DateTime(date.Year, 1, 1);
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetMonthRange(DateTime startDate, int offset, string timeZone, bool dateOnly)
		{
			if (dateOnly)
			{
				startDate = GetMonthStart(startDate);
				startDate = (startDate.AddMonths((offset > 0 ? 1 : offset)));
				DateTime nextDate = startDate.AddMonths((offset == 0 ? 1 : Math.Abs(offset)));
				return new string[] { "'" + startDate.ToString("MM/dd/yyyy HH:mm:ss") + "'", "'" + (nextDate.ToString("MM/dd/yyyy HH:mm:ss")) + "'" };
			}
			// the beginning of the specified period in the user defined time zone
			DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
			// reduce the specified date to it's period
			currentDateTimeStamp = GetMonthStart(currentDateTimeStamp);
			// apply the offset
			currentDateTimeStamp = (currentDateTimeStamp.AddMonths(offset > 0 ? 1 : offset));
			// getting the beginning time
			currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
			// the end period in the user defined time zone
			DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddMonths(offset == 0 ? 1 : Math.Abs(offset));

			// convert both dates back to UTC and quote them into the proper format
			DateTime currentDateTimeStampWithUTCbeginningTime = DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
			DateTime nextDateTerminatingTime = DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


			// the beginning and ending of the specified period
			string startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
			string endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";

			return new string[] { startValue, endValue };
		}

		/// <summary>
		/// Gets the beginning of the month that this date falls on
		/// </summary>
		/// <param name="date">Date to process</param>
		/// <returns>The beginning of the month that this date falls on</returns>
		private static DateTime GetMonthStart(DateTime date)
		{
			return new DateTime(date.Year, date.Month, 1);
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value will process the start date backwards</param>
		/// <returns>Returns the range of dates computed form the period specified</returns>
		private static string[] GetWeekRange(DateTime startDate, int offset, string timeZone, bool dateOnly)
		{
			if (dateOnly)
			{
				startDate = GetWeekStart(startDate);
				startDate = (startDate.AddDays((offset > 0 ? 1 : offset) * 7));
				DateTime nextDate = startDate.AddDays((offset == 0 ? 1 : Math.Abs(offset)) * 7);
				return new string[] { "'" + startDate.ToString("MM/dd/yyyy HH:mm:ss") + "'", "'" + (nextDate.ToString("MM/dd/yyyy HH:mm:ss")) + "'" };
			}
			// the beginning of the specified period in the user defined time zone
			DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
			// reduce the specified date to it's period
			currentDateTimeStamp = GetWeekStart(currentDateTimeStamp);
			// apply the offset
			currentDateTimeStamp = (currentDateTimeStamp.AddDays((offset > 0 ? 1 : offset) * 7));
			// getting the beginning time
			currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
			// the end period in the user defined time zone
			DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays((offset == 0 ? 1 : Math.Abs(offset)) * 7);

			// convert both dates back to UTC and quote them into the proper format
			DateTime currentDateTimeStampWithUTCbeginningTime = DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
			DateTime nextDateTerminatingTime = DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


			// the beginning and ending of the specified period
			string startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
			string endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";

			return new string[] { startValue, endValue };
		}

		/// <summary>
		/// Gets the beginning of the week that this date falls on. 
		/// Week is hard coded as starting on a monday
		/// </summary>
		/// <param name="date">Date to process</param>
		/// <returns>The beginning of the week that this date falls on</returns>
		private static DateTime GetWeekStart(DateTime date)
		{
			// DayOfWeek is 0 on Sunday, so days are counted from Monday and a Sunday moves back
			// six to the Monday before it. For example, Wed (3) moves by -2.
			return date.AddDays(-(((int)date.DayOfWeek + 6) % 7));
		}



		/// <summary>
		/// Gets the expression that was passes in
		/// </summary>
		/// <param name="fieldName">Name of the field in the expression</param>
		/// <param name="startValue">Start of the range</param>
		/// <param name="endValue">End of the range or blank if GreaterThan or LessThan operators</param>
		/// <param name="op">The operator for compare</param>
		/// <param name="ignoreYear">Should the year be ignored when doing the range</param>
		/// <param name="expressionPlaceHolder">Template for the resulting expression</param>
		/// <returns>An expression based off the parameters that were passed in</returns>
		private static string GetExpression(string fieldName, string op, string startValue, string endValue, bool ignoreYear, string expressionPlaceHolder)
		{
			string expression = string.Empty;
			if (op == "EqualTo" || op == "NotEqualTo")
			{
				// The quotes are removed so the values can be reparsed when comparing years. In
				// this method the ignoreYear parameter receives the caller's dateOnly flag.
				string trimStartValue = startValue.Replace("'", "");
				string trimEnddate = endValue.Replace("'", "");

				if (!ignoreYear)
				{
					return String.Format(CultureInfo.InvariantCulture, @"{0}{1}BETWEEN {2} AND {3}", fieldName, (op == "NotEqualTo") ? " NOT " : " ", startValue, string.Format("DATEADD(second,-1,{0})", endValue));
				}
				{
					DateTime startDateTime, endDateTime;
					string[] format = new string[] { "MM/dd/yyyy", "MM/dd/yyyy HH:mm:ss" };
					DateTime.TryParseExact(trimStartValue, format, null, DateTimeStyles.None, out startDateTime);
					DateTime.TryParseExact(trimEnddate, format, null, DateTimeStyles.None, out endDateTime);
					// Taking the exclusive end back one second gives the last instant inside the
					// range. The year difference then shows whether the range crosses a year
					// boundary.
					endDateTime = endDateTime.AddSeconds(-1);
					int yearDiff = endDateTime.Year - startDateTime.Year;
					switch (yearDiff)
					{
						case 0://match the year as well
							expression = string.Format(CultureInfo.InvariantCulture, @"dbo.ChangeToThisYear({0}){1}BETWEEN dbo.ChangeToThisYear({2}) AND dbo.ChangeToThisYear({3})", fieldName, (op == "NotEqualTo") ? " NOT " : " ", startValue, string.Format("DATEADD(second,-1,{0})", endValue));
							break;
						//Throwing Jan or Feb dates into the next year
						case 1://Break into 2 ranges DateTime endValue, DateTime startValue
							// For a range that wraps into the next year, the test is inverted to
							// match outside the complementary span after both bounds are mapped to
							// this year. The placeholders are swapped for this. Year differences
							// other than 0 or 1 leave the expression empty.
							expression = string.Format(CultureInfo.InvariantCulture, @"dbo.ChangeToThisYear({0}){1}BETWEEN dbo.ChangeToThisYear({3}) AND dbo.ChangeToThisYear({2})", fieldName, (op == "NotEqualTo") ? " " : " NOT ", string.Format("DATEADD(second,-1,{0})", startValue), endValue);
							break;
					}
				}
				return expression;
			}
			if (op == "GreaterThan" || op == "GreaterThanOrEqualTo")
			{
				//if op == GreaterThanOrEqualTo it just means GreaterThan(or equal to) start date
				if (op == "GreaterThanOrEqualTo")
				{
					endValue = startValue;
				}
				if (!ignoreYear)
				{
					return GetExpression(fieldName, op, endValue, null, expressionPlaceHolder);
				}
				return GetExpression(string.Format("dbo.ChangeToThisYear({0})", fieldName), op, string.Format("dbo.ChangeToThisYear({0})", endValue), null, expressionPlaceHolder);
			}
			if (op == "LessThan" || op == "LessThanOrEqualTo")
			{
				//if op == LessThanOrEqualTo it just means LessThan(or equal to) start date
				if (op == "LessThanOrEqualTo")
				{
					startValue = endValue;
				}
				if (!ignoreYear)
				{
					return GetExpression(fieldName, op, startValue, null, expressionPlaceHolder);
				}
				return GetExpression(string.Format("dbo.ChangeToThisYear({0})", fieldName), op, string.Format("dbo.ChangeToThisYear({0})", startValue), null, expressionPlaceHolder);
			}
			return null;
		}

		/// <summary>
		/// Constructs the expression that will be used for the conditional check on the date time field
		/// </summary>
		/// <param name="fieldName">The name of the date time field</param>
		/// <param name="op">The comparision operator</param>
		/// <param name="value1">The first value to check against</param>
		/// <param name="value2">The second value to check against. Optional for certain operators, no in user if op is not between</param>
		/// <returns>Returns an expression</returns>
		private static string GetExpression(string fieldName, string op, object value1, object value2, string expressionPlaceHolder)
		{
			if (value1 == null)
			{
				throw new ArgumentNullException("value1");
			}

			// The template uses <%FieldName%> for the column and {1} and {2} for the values. {2}
			// is filled only for "Between", and value2 is ignored for other operators.
			string expression = expressionPlaceHolder.Replace("<%FieldName%>", fieldName);
			if (op == "Between")
			{
				if (value2 == null)
				{
					throw new ArgumentNullException("value2");
				}
				return expression.Replace("{1}", value1.ToString()).Replace("{2}", value2.ToString());
			}

			return expression.Replace("{1}", value1.ToString());
		}

		/// <summary>
		/// Computes the range of dates that this period encompasses
		/// </summary>
		/// <param name="startDate">The date to start the calculation from</param>
		/// <param name="offset">The offset to apply to the start date. A negative value in the case of a range, will process the dates backward.</param>
		/// <returns>Returns the range of dates computed for the period specified</returns>
		private static string[] GetDayRange(DateTime startDate, int offset, string timeZone, bool dateOnly)
		{
			if (dateOnly)
			{
				//the beginning of the specified period
				startDate = (startDate.AddDays((offset > 0 ? 1 : offset)));
				DateTime nextDate = startDate.AddDays((offset == 0 ? 1 : Math.Abs(offset)));
				return new string[] { "'" + startDate.ToString("MM/dd/yyyy HH:mm:ss") + "'", "'" + (nextDate.ToString("MM/dd/yyyy HH:mm:ss")) + "'" };
			}
			else
			{
				// the beginning of the specified period in the user defined time zone
				DateTime currentDateTimeStamp = DateTimeHelper.ConvertToTimeZoneDate(startDate, timeZone);
				// apply the offset
				currentDateTimeStamp = (currentDateTimeStamp.AddDays((offset > 0 ? 1 : offset)));
				// getting the beginning time
				currentDateTimeStamp = new DateTime(currentDateTimeStamp.Year, currentDateTimeStamp.Month, currentDateTimeStamp.Day);
				// the end period in the user defined time zone
				DateTime nextDateTimeStampWithUTCbeginningTime = currentDateTimeStamp.AddDays((offset == 0 ? 1 : Math.Abs(offset)));

				// convert both dates back to UTC and quote them into the proper format
				DateTime currentDateTimeStampWithUTCbeginningTime = DateTimeHelper.ConvertToUTC(currentDateTimeStamp, timeZone);
				DateTime nextDateTerminatingTime = DateTimeHelper.ConvertToUTC(nextDateTimeStampWithUTCbeginningTime, timeZone);


				// the beginning and ending of the specified period
				string startValue = "'" + currentDateTimeStampWithUTCbeginningTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";
				string endValue = "'" + nextDateTerminatingTime.ToString("MM/dd/yyyy HH:mm:ss") + "'";

				return new string[] { startValue, endValue };
			}
		}
	}
	#endregion
}
