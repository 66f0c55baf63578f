/*
 * Hosts the offline sync as a Windows service: Main hands one instance to ServiceBase.Run, OnStart
 * installs a WCF thread exception handler named after the service and calls SyncManager.Start, and
 * OnStop calls SyncManager.Stop.
 */
using System.ServiceModel.Dispatcher;
using System.ServiceProcess;
using SyteVio.G4Client.SyncOfflineWindowsService.SyncServiceBL;

namespace SyteVio.G4Client.SyncOfflineWindowsService
{
    /// <summary>
    /// The Windows service that syncs the offline database with the online one every five minutes.
    /// </summary>
    public class SyncOfflineService : ServiceBase
    {
        public const string Name = "SyncOfflineWindowsService";

        public SyncOfflineService()
        {
            ServiceName = Name;
        }

        protected override void OnStart(string[] args)
        {
            // Installed before SyncManager.Start, so exceptions on WCF asynchronous threads from
            // that point on reach this handler.
            ExceptionHandler.AsynchronousThreadExceptionHandler = new MyThreadExceptionHandler(ServiceName);
            SyncManager.Start();
        }

        protected override void OnStop()
        {
            SyncManager.Stop();
        }

        static void Main()
        {
            ServiceBase.Run(new SyncOfflineService());
        }
    }
}
