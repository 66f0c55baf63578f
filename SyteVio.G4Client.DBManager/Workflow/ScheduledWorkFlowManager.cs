/*
 * Runs scheduled workflows on a background thread, once per organization in the scheduled workflow
 * queue, under a fixed system logon. ProcessWorkflows starts the thread and hands it the caller's
 * WCF channel, so the worker can build its own operation context for each service call. The static
 * _isRunning flag keeps a second worker from being started while one is active, and the worker
 * clears it when it finishes. Setting Stop ends the loop after the organization being processed.
 * Failures are written to the Windows event log, and processing moves on to the next organization.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;

namespace SyteVio.G4Client.DBManager.Workflow
{
    internal static class ScheduledWorkFlowManager
    {
        internal static string SystemPassword { get { return _password; } }       
        internal static Version SystemVersion { get { return _version; } }       
       
        private static bool _stop = false;
        
        private static bool _isRunning = false;
        
        private static Version _version = new Version("99.0");
        
        private static string _username = @"SystemUser";

        private static string _password = @"<ENCRYPTED_SYSTEM_PASSWORD>";
        
        public static bool IsRunning
        {
            get { return _isRunning; }
            set { _isRunning = value; }
        }
        
        public static bool Stop
        {
            get { return _stop; }
            set { _stop = value; }
        }
        
        public static void StopProcessWorkflows()
        {
            Stop = true;
        }
        
        public static bool IsScheduledWorkflowRunning { get { return _isRunning; } }
        
     	/// <summary>
     	/// Returns true whether or not a new worker was started.
     	/// </summary>
     	public static bool ProcessWorkflows()
        {            
            if (!_isRunning)
            {
                _isRunning = true;
                var clientThread = new System.Threading.Thread(WorkflowThread);
                clientThread.IsBackground = true;
                // OperationContext.Current belongs to the calling thread, so its channel is
                // captured here and passed to the new thread.
                clientThread.Start(OperationContext.Current.Channel);
            }
            
            return true;
        }
        
        private static void WorkflowThread(object args)
        {
            IContextChannel lContextChannel = args as IContextChannel;
            
            try
            {
                if (!ScheduledWorkflowQue.IsInit)
                {
                    ScheduledWorkflowQue.Initilize();
                }
                
                WorkflowEngineService wfService = new WorkflowEngineService(true);
                
                // This thread needs its own operation context built on the caller's channel.
                OperationContext.Current = new OperationContext(lContextChannel);
                
                DBService dbService = new DBService();

                // Takes a snapshot of the queue's organization IDs, so the loop runs over a fixed
                // list.
                var orgIds = new List<Guid>(ScheduledWorkflowQue.OrgIds);

                foreach (var orgId in orgIds)
                {
                    try
                    {
                        OrgnizationLogon(dbService, orgId);
                        
                        try
                        {
                            // Errors from the workflows themselves are caught here, so LogOff
                            // below still runs for this organization.
                            wfService.RunScheduledWorkflows();
                        }
                        catch (Exception lex)
                        {
                            LogEvent(lex, orgId);
                        }
                        
                        // If the logon above throws, the outer catch skips this LogOff and the
                        // loop moves to the next organization.
                        dbService.LogOff(false);
                        
                        // This context should only be valid for one org ID
                        OperationContext.Current.Extensions.Clear();
                        
                        // Leave the loop if we are asked to stop
                        if (_stop) { break; }
                    }
                    catch (Exception ex)
                    {
                        LogEvent(ex, orgId);
                    }
                }
                
                OperationContext.Current = null;
            }
            catch (Exception ex)
            {
                LogEvent(ex);
            }
            
            // Every exception is caught above, so the flag is reset however the run ends, and a
            // later ProcessWorkflows call can start a new worker.
            _isRunning = false;
        }
        
        private static void LogEvent(Exception e)
        {
            try
            {
                // Any failure to write the log entry is swallowed, so logging can never end the
                // worker thread.
                EventLog.WriteEntry("ScheduledWorkFlowManager", e.ToString(), EventLogEntryType.Warning);
            }
            catch { }
        }

        private static void LogEvent(Exception e, Guid orgID)
        {
            try
            {
                EventLog.WriteEntry("ScheduledWorkFlowManager", "OrgID: " + orgID + Environment.NewLine + e.ToString(), EventLogEntryType.Warning);
            }
            catch { }
        }

        private static void OrgnizationLogon(DBService dbService, Guid orgId)
        {
            // The same stored value is passed as both password arguments, with the fixed version
            // 99.0 and the G4PM host type.
            dbService.SystemLogOn(_username, _password, _password, null, WindowsIdentityType.Windows, orgId, _version, (int)HostAppType.G4PM);
        }
    }
}
