using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace DownloadDB
{
    /// <summary>
    /// The start WPF's build generates from App.xaml: one App, run until OnStartup shuts it down.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Entities cross WCF in the fast form that DBService and the sync service use.
            SerializationHelper.Optimization = SerializationOptimization.Fast;
            new App().Run();
        }
    }
}
