using System;
using System.Configuration;
using System.Reflection;

namespace SyteVio.Tests
{
    /// <summary>
    /// Under Mono (6.10 and later) the first use of System.Web's HttpRuntime - SessionInfo keeps its
    /// sessions in HttpRuntime.Cache - switches ConfigurationManager to the web configuration
    /// system, which does not read the test assembly's .config (appSettings, WCF endpoints). This
    /// starts HttpRuntime and then puts the client configuration system back. On .NET Framework the
    /// field is named otherwise and nothing changes.
    /// </summary>
    internal static class MonoWebConfiguration
    {
        internal static void KeepAppConfig()
        {
            GC.KeepAlive(System.Web.HttpRuntime.Cache);
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            Type clientSystem = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            if (configSystem != null && clientSystem != null && !clientSystem.IsInstanceOfType(configSystem.GetValue(null)))
            {
                configSystem.SetValue(null, Activator.CreateInstance(clientSystem, true));
            }
        }
    }
}
