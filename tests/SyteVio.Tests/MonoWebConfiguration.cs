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
        /// <summary>
        /// Runs WCF calls on a thread of their own: Mono's WCF leaves an ambient transaction on the thread
        /// that opens a host or calls, which later tests on that thread would meet.
        /// </summary>
        internal static void OnOwnThread(Action action)
        {
            Exception failure = null;
            var thread = new System.Threading.Thread(() => { try { action(); } catch (Exception e) { failure = e; } });
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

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
