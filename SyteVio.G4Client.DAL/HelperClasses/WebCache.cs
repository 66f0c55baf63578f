using System;
using System.Configuration;
using System.Reflection;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;

namespace SyteVio.G4Client.DAL.HelperClasses
{
	/// <summary>
	/// The ASP.NET cache that the sessions and organizations are kept in. Under Mono, System.Web
	/// swaps in its web configuration the first time it starts, which hides the program's own
	/// configuration (appSettings, endpoints, mail settings), so the program's configuration is
	/// put back once it has started.
	/// </summary>
	internal static class WebCache
	{
		private static readonly object _locker = new object();

		internal static Cache Get()
		{
			if (Type.GetType("Mono.Runtime") == null)
			{
				return HttpRuntime.Cache;
			}
			lock (_locker)
			{
				const BindingFlags staticMember = BindingFlags.NonPublic | BindingFlags.Static;
				int loaded = ConfigurationManager.AppSettings.Count;
				FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", staticMember);
				object programConfiguration = configSystem.GetValue(null);
				Cache cache = HttpRuntime.Cache;
				object programSettings = typeof(WebConfigurationManager).GetField("oldConfig", staticMember).GetValue(null);
				configSystem.SetValue(null, programConfiguration);
				typeof(ConfigurationSettings).GetMethod("ChangeConfigurationSystem", staticMember).Invoke(null, new[] { programSettings });
				return cache;
			}
		}
	}
}
