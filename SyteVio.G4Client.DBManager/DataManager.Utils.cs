/*
 * Checks the session on each incoming request and tags each reply with status flags.
 * ApplyDispatchBehavior registers the attribute as a message inspector. AfterReceiveRequest then
 * puts the session info into the operation context, or, once the session has expired, rejects
 * every call except log-off and log-on. BeforeSendReply adds flag headers and removes the session
 * from the context again.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using SyteVio.G4Client.DAL.HelperClasses;
using SyteVio.G4Client.DAL.DatabaseSpecific;
using SyteVio.G4Client.DAL.DatabaseGeneric.HelperClasses;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Serves both as the service behavior that installs the inspector and as the inspector itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class SessionInfoAttribute : Attribute, IServiceBehavior, IDispatchMessageInspector
    {
        /// <summary>
        /// Returns null as the correlation state, which BeforeSendReply receives and does not read.
        /// </summary>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            if (SessionInfo.IsSessionExpired == false)
            {
                SessionInfo.AddToOperationContext();
            }
            else
            {
                // The name is the text after the last '/', e.g. 'Svc/LogOff' gives index 4 and
                // 'LogOff'. With no slash the index is 0 and the whole action is kept. Names are
                // matched by prefix below, so anything starting with LogOff or LogOnPM2 gets
                // through.
                int indexOfSlash = request.Headers.Action.LastIndexOf('/') + 1;
                string methodName = request.Headers.Action.Substring(indexOfSlash);
                RemoteEndpointMessageProperty endpointProperty = null;
                // For net.pipe channels no remote endpoint is read, so the expiry message carries
                // no address.
                if (channel.LocalAddress.Uri.Scheme != Uri.UriSchemeNetPipe)
                {
                    endpointProperty =
                        OperationContext.Current.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as
                        RemoteEndpointMessageProperty;
                }

                // Disable all calls, except for Logoff
                if (!methodName.StartsWith("LogOff") && !methodName.StartsWith("LogOnPM2"))
                {
                    //Session expired.
                    throw new CommunicationException("Session Expired: " + methodName + (endpointProperty == null ? "" : " " + endpointProperty.Address));
                }
            }

            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            // Even without headers to tag, the session is still removed from the operation
            // context.
            if (reply == null || reply.Headers == null)
            {
                SessionInfo.RemoveFromOperationContext();
                return;
            }

            MessageHeader refreshCacheMessageHeader = null;
            if (CacheRefreshManager.RefreshCacheRequired == true)
            {
                // Each of up to three conditions adds its own header with the value true, and one
                // variable is reused for all of them.
                refreshCacheMessageHeader = MessageHeader.CreateHeader("RefreshCacheFlag", "http://localhost:8080/DBManager", true);
                reply.Headers.Add(refreshCacheMessageHeader);
            }

            if (DataManager.IsLogoutRequired)
            {
                refreshCacheMessageHeader = MessageHeader.CreateHeader("LogoutFlag", "http://localhost:8080/DBManager", true);
                reply.Headers.Add(refreshCacheMessageHeader);
            }

            // A null account info adds no inactive flag.
            UserAccountInfo uas = CacheRefreshManager.GetUserAccountInfo();
            if (uas != null && uas.ForceUserLogout == true)
            {
                refreshCacheMessageHeader = MessageHeader.CreateHeader("InactiveFlag", "http://localhost:8080/DBManager", true);
                reply.Headers.Add(refreshCacheMessageHeader);
            }
            SessionInfo.RemoveFromOperationContext();
        }

        #region IServiceBehavior Members

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // The same instance goes onto every endpoint of every channel dispatcher.
            foreach (ChannelDispatcher cDispatcher in serviceHostBase.ChannelDispatchers)
            {
                foreach (EndpointDispatcher endpointDispatcher in cDispatcher.Endpoints)
                {
                    endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this);
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }

        #endregion
    }
}
