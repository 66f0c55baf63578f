using Microsoft.Win32;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Reads and writes the values of one key in the current user's registry. Value names are
    /// stored upper-cased, so "DBName" and "DBNAME" are the same value, as on Windows.
    /// </summary>
    public class ModifyRegistry
    {
        private const string SubKey = "SOFTWARE\\SyteVio\\G4Client";

        /// <summary>
        /// Returns null when the key or the value does not exist.
        /// </summary>
        public string Read(string keyName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey))
            {
                if (key == null)
                {
                    return null;
                }
                object value = key.GetValue(keyName.ToUpper());
                return value == null ? null : value.ToString();
            }
        }

        public void Write(string keyName, object value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SubKey))
            {
                key.SetValue(keyName.ToUpper(), value.ToString());
            }
        }

        /// <summary>
        /// Deletes one value; a missing value is not an error.
        /// </summary>
        public void DeleteKey(string keyName)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey, true))
            {
                if (key != null)
                {
                    key.DeleteValue(keyName.ToUpper(), false);
                }
            }
        }
    }
}
