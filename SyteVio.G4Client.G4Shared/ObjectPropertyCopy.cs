/*
 * Copies public instance property values from one object to another by reflection, working from
 * the declared type T. It descends into nested objects only to a limited depth.
 */
using System;
using System.Reflection;

namespace SyteVio.G4Client.G4Shared
{
    public static class ObjectPropertyCopy
    {
        public static void CopyAllProperty<T>(T srcObject, T destObject)
            where T : class
        {
            var hostType = typeof(T);
            CopyAllProperty(srcObject, destObject, hostType, 0);
        }

        static void CopyAllProperty(object srcObject, object destObject, Type hostType, int deepth)
        {
            // The first call passes depth 0 and each level adds one, so levels 0, 1 and 2 are
            // copied and anything deeper is ignored.
            if (deepth > 2)
                return;

            if (srcObject == null || destObject == null)
                return;

            deepth++;

            var bindingFlags = BindingFlags.Public | BindingFlags.Instance;

            foreach (var srcProperty in hostType.GetProperties(bindingFlags))
            {
                // Indexers are skipped because GetValue with no index arguments would throw for
                // them.
                if (srcProperty.GetIndexParameters().Length > 0) continue;

                // A property whose type has any writable public property counts as complex. Its
                // existing destination value is filled in place instead of being replaced, so a
                // null nested object on either side is skipped. A string has no writable
                // properties, so strings are assigned directly.
                var complexMark = 0;
                foreach (var tmpProperty in srcProperty.PropertyType.GetProperties(bindingFlags))
                    if (tmpProperty.CanWrite)
                        complexMark++;

                if (complexMark > 0)
                {
                    CopyAllProperty(srcProperty.GetValue(srcObject, null), srcProperty.GetValue(destObject, null),
                        srcProperty.PropertyType, deepth);
                }
                else if (srcProperty.CanWrite)
                {
                    try
                    {
                        // Read-only leaf properties are skipped, and any failure while setting a
                        // value is ignored.
                        srcProperty.SetValue(destObject, srcProperty.GetValue(srcObject, null), null);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
