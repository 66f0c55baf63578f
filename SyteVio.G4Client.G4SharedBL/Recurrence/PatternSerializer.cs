/*
 * Converts recurrence pattern objects to and from XML strings, picking the concrete XmlSerializer
 * type from the RecurrencePattern value. Serialize writes without an XML declaration, and
 * Deserialize reads the text back and casts the result to PatternBase. Both directions rely on
 * GetPatternType, so a round trip must pass the same pattern value each way.
 */
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using SyteVio.G4Client.G4Shared;


namespace SyteVio.G4Client.G4SharedBL.Recurrence
{
    public static class PatternSerializer
    {
        public static string Serialize(RecurrencePattern pattern, PatternBase patternObj)
        {
            Type objType = GetPatternType(pattern);
            // The serializer is built for the concrete type, so patternObj must be of that type;
            // for example, Weekly expects a PatternWeekly.
            XmlSerializer sWV = new XmlSerializer(objType);
            StringBuilder s = new StringBuilder();
            XmlWriterSettings setting = new XmlWriterSettings();
            // Without the declaration, the string holds only the pattern element.
            setting.OmitXmlDeclaration = true;
            XmlWriter writer = XmlWriter.Create(s, setting);
            sWV.Serialize(writer, patternObj);            
            return  s.ToString();
        }

        public static PatternBase Deserialize(RecurrencePattern pattern, string xml)
        {
            Type objType = GetPatternType(pattern);
            XmlSerializer sWV = new XmlSerializer(objType);            
            StringReader s = new StringReader(xml);
            XmlReader r = XmlReader.Create(s);
            // The cast relies on every mapped type deriving from PatternBase.
            PatternBase output = (PatternBase)sWV.Deserialize(r);
            return output;
        }

        private static Type GetPatternType(RecurrencePattern pattern)
        {
            switch (pattern)
            {
                case RecurrencePattern.Daily:
                    return typeof(PatternDaily);                    
                case RecurrencePattern.Monthly:
                    return typeof(PatternMonthly);                                        
                case RecurrencePattern.Weekly:
                    return typeof(PatternWeekly);                                        
                case RecurrencePattern.Yearly:
                    return typeof(PatternYearly);                    
            }

            // Any value other than the four listed maps to null.
            return null;
        }
    }
}
