/*
 * Writes every exception it is given to the Windows event log as an Error entry under the supplied
 * service name, then reports it as handled.
 */
using System;
using System.ServiceModel.Dispatcher;

namespace SyteVio.G4Client.SyncOfflineWindowsService
{
    public class MyThreadExceptionHandler : ExceptionHandler
    {
        private string _serviceName;

        public MyThreadExceptionHandler(string serviceName)
        {
            _serviceName = serviceName;
        }

        public override bool HandleException(Exception exception)
        {
            System.Diagnostics.EventLog.WriteEntry(_serviceName, exception.ToString(), System.Diagnostics.EventLogEntryType.Error);

            // Returning true tells WCF the exception is handled, so it is not rethrown.
            return true;
        }
    }
}
