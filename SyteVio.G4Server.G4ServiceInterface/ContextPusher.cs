using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace SyteVio.G4Server.G4ServiceInterface
{
    /// <summary>
    /// Stamps each call on a gateway channel with the session id of the calling thread's
    /// APIClient login; calls made while it is null (the login itself) go without one.
    /// </summary>
    public class ContextPusher : IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            if (APIClient.SessionId != null)
            {
                request.Headers.Add(MessageHeader.CreateHeader("SessionId", "http://localhost:8080/DBManager", APIClient.SessionId));
            }
            return null;
        }
    }
}
