/*
 * Serializes any object to an XML string with XmlSerializer and returns an empty string instead of
 * throwing when Serialize fails.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace SyteVio.G4Client.G4Shared
{
    public class MySerializer
    {
        public static string ToString(object xmlObject)
        {
            // This line is outside the try block, so a null argument or a type that XmlSerializer
            // cannot handle throws to the caller.
            var serializer = new XmlSerializer(xmlObject.GetType());
            var sb = new StringBuilder();
            var writer = new StringWriter(sb);
            string result = string.Empty;

            try
            {
                serializer.Serialize(writer, xmlObject);
                result = writer.ToString();
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
