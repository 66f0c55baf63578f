/*
 * A WCF message inspector that calls SessionInfo.GetSession with the current session ID for each
 * incoming request, before the operation runs. Replies pass through unchanged, and returning null
 * sends no correlation state to BeforeSendReply.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using SyteVio.G4Client.DAL.HelperClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Resolves the session for each incoming request
    /// </summary>
    internal class SessionHelper : IDispatchMessageInspector
    {
        #region Public

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            SessionInfo.GetSession(OperationContext.Current.SessionId);
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
        }

        #endregion
    }
}
