using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Logs the errors of the service (through ErrorDBService, which writes to the organization's
    /// Error object or, without a session, to the event log) and turns an exception that leaves an
    /// operation into a fault that carries its message and details to the client. The service
    /// code also calls HandleError itself to log an error it has caught.
    /// </summary>
    public class ServiceErrorHandler : IErrorHandler
    {
        public bool HandleError(Exception error)
        {
            try
            {
                ErrorDBService.LogError(error);
            }
            catch
            {
            }
            return true;
        }

        /// <summary>
        /// A FaultException is passed on as it is; any other exception becomes a
        /// FaultException&lt;ExceptionDetail&gt; whose reason is the exception's message.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (error is FaultException)
            {
                return;
            }
            var faultException = new FaultException<ExceptionDetail>(new ExceptionDetail(error), new FaultReason(error.Message));
            MessageFault messageFault = faultException.CreateMessageFault();
            fault = Message.CreateMessage(version, messageFault, faultException.Action);
        }
    }
}
