/*
 * A client-side WCF message inspector that adds a SessionId header to outgoing requests, plus a
 * SelectedLocations header when locations are chosen. Both values come from static state that
 * every inspector instance shares.
 */
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace SyteVio.G4Client.SyncOfflineWindowsService.OnlineDBManager
{
    public class ContextPusher : IClientMessageInspector
    {

        /// <summary>
        /// Static, so one value serves all inspector instances; while it is null, no headers are
        /// added at all.
        /// </summary>
        public static string SessionId { set; get; }

        static ContextPusher()
        {
          
        }

        #region IClientMessageInspector Members

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {

            if (SessionId != null)
            {
                MessageHeader header = MessageHeader.CreateHeader("SessionId", "http://localhost:8080/DBManager", SessionId);
                request.Headers.Add(header);

                // The location header is sent only together with a session, and only for a list
                // with at least one entry.
                if (OnLineDataManager.SelectedLocations != null && OnLineDataManager.SelectedLocations.Count > 0)
                {
                    header = MessageHeader.CreateHeader("SelectedLocations", "http://localhost:8080/DBManager", OnLineDataManager.SelectedLocations);
                    request.Headers.Add(header);

                }
            }

            // No correlation state is needed because AfterReceiveReply does nothing.
            return null;
        }

        #endregion
    }
}
