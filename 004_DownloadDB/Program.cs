using System;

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
            new App().Run();
        }
    }
}
