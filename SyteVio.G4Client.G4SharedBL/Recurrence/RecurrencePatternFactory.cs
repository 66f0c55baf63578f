using System.Xml.Serialization;
using System.Xml.Schema;
using SyteVio.G4Client.DAL.EntityClasses;
using SyteVio.G4Client.G4Shared;

namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    /// <summary>
    /// Create PatternBase objects from RecurrenceEntity.
    /// To ease the creation of pattern data objects for business layer
    /// behaviour we are creating wrapper objects for each
    /// recurrence.
    /// </summary>
    public class RecurrencePatternFactory
    {
        /// <summary>
        /// Creates the appropriate PatternBase type from RecurrenceEntity.
        /// In case PatternProperties is null, instantiates a new object of the
        /// appropriate pattern type using the value of StartDate.
        /// </summary>
        public static PatternBase GetPatternObject(RecurrenceEntity recurrence)
        {
            PatternBase output = null;

            // The stored integer is cast to RecurrencePattern without range checking; a value
            // outside the four handled cases returns null.
            switch ((RecurrencePattern)recurrence.PatternTypeId)
            {
                case RecurrencePattern.Daily:
                    // Null or empty Properties means nothing was saved yet, so a fresh pattern is
                    // seeded from StartDate; otherwise the stored XML is trusted over StartDate.
                    if (string.IsNullOrEmpty(recurrence.Properties))
                        output = new PatternDaily(recurrence.StartDate);
                    else
                        output = GetPatternObject(RecurrencePattern.Daily, recurrence.Properties);
                    break;
                case RecurrencePattern.Weekly:
                    if (string.IsNullOrEmpty(recurrence.Properties))
                        output = new PatternWeekly(recurrence.StartDate);
                    else
                        output = GetPatternObject(RecurrencePattern.Weekly, recurrence.Properties);
                    break;
                case RecurrencePattern.Monthly:
                    if (string.IsNullOrEmpty(recurrence.Properties))
                        output = new PatternMonthly(recurrence.StartDate);
                    else
                        output = GetPatternObject(RecurrencePattern.Monthly, recurrence.Properties);
                    break;
                case RecurrencePattern.Yearly:
                    if (string.IsNullOrEmpty(recurrence.Properties))
                        output = new PatternYearly(recurrence.StartDate);
                    else
                        output = GetPatternObject(RecurrencePattern.Yearly, recurrence.Properties);
                    break;
            }

            return output;
        }

        /// <summary>
        /// The pattern argument picks the concrete type the XML is read as, so it must match the
        /// type that was written.
        /// </summary>
        public static PatternBase GetPatternObject(RecurrencePattern pattern, string xmlObject)
        {
            return PatternSerializer.Deserialize(pattern, xmlObject);
        }

        /// <summary>
        /// Counterpart of the XML-reading overload; pass the same pattern value used here when
        /// reading the string back.
        /// </summary>
        public static string GetPatternData(RecurrencePattern pattern, PatternBase patternObject)
        {
            return PatternSerializer.Serialize(pattern, patternObject);
        }
    }
}
