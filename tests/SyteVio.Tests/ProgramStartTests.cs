using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>The programs as their starts join them: DBServiceHost's server and the client that 004 and 013 use.</summary>
    public class ProgramStartTests
    {
        /// <summary>A program of the solution, run under Mono from its build folder until disposed.</summary>
        private sealed class RunningProgram : IDisposable
        {
            private readonly Process _process;

            public RunningProgram(string exeFromRepoRoot, string readyLine)
            {
                string root = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(root, "SyteVio.sln")))
                    root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
                string exe = Path.Combine(root, exeFromRepoRoot);
                _process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"")
                {
                    WorkingDirectory = Path.GetDirectoryName(exe),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardInput = true,
                });
                var ready = new ManualResetEvent(false);
                _process.OutputDataReceived += (sender, e) => { if (e.Data != null && e.Data.Contains(readyLine)) ready.Set(); };
                _process.BeginOutputReadLine();
                Assert.True(ready.WaitOne(TimeSpan.FromSeconds(90)), exeFromRepoRoot + " did not print \"" + readyLine + "\"");
            }

            public void Dispose()
            {
                if (!_process.HasExited)
                    _process.Kill();
                _process.WaitForExit();
            }
        }

        [Fact]
        public void DataManagerCallsTheServiceThatDBServiceHostOpens()
        {
            using (new RunningProgram("002_SyteVioG4ClientDBManager/DBServiceHost/bin/Debug/net48/DBServiceHost.exe", "DBService listening on"))
            {
                MonoWebConfiguration.OnOwnThread(() =>
                {
                    // As 004 does: the endpoint of the EndpointToUse setting, the address from configuration.
                    DataManager.InitDataManager(System.Configuration.ConfigurationManager.AppSettings["EndpointToUse"], String.Empty);
                    Assert.Equal(1, DataManager.Instance.Dummy());

                    // The server's own client of another DBService (internal to the library), on the same setting.
                    var onLineDataManager = typeof(DBService).Assembly.GetType("SyteVio.G4Client.DBManager.OnlineDBManager.OnLineDataManager");
                    onLineDataManager.GetMethod("InitDataManager", new[] { typeof(string) }).Invoke(null, new object[] { String.Empty });
                    var online = (IDBService)onLineDataManager.GetProperty("Instance").GetValue(null);
                    Assert.Equal(1, online.Dummy());
                });
            }
        }
    }
}
