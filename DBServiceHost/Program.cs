using System;
using System.ServiceModel;
using System.Threading;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SyteVio.G4Client.DBManager;

namespace SyteVio.G4Client.DBServiceHost
{
    /// <summary>
    /// Does the part of the web host: opens DBService on the endpoints of App.config and keeps it open until
    /// the process is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Entities cross WCF in the fast form, as the service's own clients (OnLineDataManager, PlatformClient) and
            // the sync service set it: both ends of a channel must agree.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
            var stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
            using (var host = new ServiceHost(typeof(DBService)))
            {
                DBService.PrepareHost(host);
                host.Open();
                DBService.StartBackgroundWork();
                foreach (var endpoint in host.Description.Endpoints)
                    Console.WriteLine("DBService listening on " + endpoint.Address);
                stopped.WaitOne();
                host.Close();
            }
        }
    }
}
