/*
 * Exposes the localized FieldValueChanged text from ResourceShare through one static method.
 */
using SyteVio.G4Client.G4Shared.Properties;

namespace SyteVio.G4Client.G4Shared
{
    public class Audit
    {
        public static string GetStringFieldValueShanged()
        {
            return ResourceShare.FieldValueChanged;
        }
    }
}
