/*
 * Runs an organization sync every five minutes on a System.Timers timer, between Start and Stop.
 * Each tick creates a new OrgSyncManager and calls StartSync. The timer is stopped while a run is
 * in progress and started again afterwards, so runs do not overlap and each interval counts from
 * the end of the previous run. Failures are written to the trace and do not stop the schedule.
 */
using System;
using System.ServiceModel.Dispatcher;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Threading;
using System.Timers;

namespace SyteVio.G4Client.SyncOfflineWindowsService.SyncServiceBL
{
    public static class SyncManager
    {
        private static bool _isStopped;

        private static System.Timers.Timer _monitorTimer;
        private readonly static double _monitorTimerInterval;
        private static bool _monitorTimerIsBusy;

        private static DateTime _lastUpdate = DateTime.MinValue;

        static SyncManager()
        {
            // 60000 ms × 5 = 300000 ms, which is five minutes.
            _monitorTimerInterval = 60000 * 5;
        }

        public static void Start()
        {
            SerializationHelper.Optimization = SerializationOptimization.Fast;

            _isStopped = false;
            _monitorTimer = new System.Timers.Timer(_monitorTimerInterval);
            _monitorTimer.Elapsed += _monitorTimer_Elapsed;
            _monitorTimer.Start();
        }

        static void _monitorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_isStopped)
                return;
            // Guards against a tick that another thread raised before the timer was stopped below.
            if (_monitorTimerIsBusy)
                return;
            _monitorTimerIsBusy = true;
            _monitorTimer.Stop();
            try
            {
                var orgSyncManager = new OrgSyncManager();
                orgSyncManager.StartSync();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Organization sync failed: {0}", ex);
            }
            finally
            {
                _monitorTimerIsBusy = false;
                _monitorTimer.Start();

            }
        }

        static void OrganizationTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (_isStopped)
                return;
        }
      

        /// <summary>
        /// Setting _isStopped makes any tick still in progress return early. Start must have run
        /// first, because it creates _monitorTimer.
        /// </summary>
        public static void Stop()
        {
            _monitorTimer.Stop();
            _monitorTimer.Close();
            _isStopped = true;
        }

    }
}
