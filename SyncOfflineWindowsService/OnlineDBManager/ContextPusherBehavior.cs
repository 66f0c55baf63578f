/*
 * An endpoint behavior whose one effect is to attach a ContextPusher inspector to the client
 * runtime, so requests on that endpoint carry the session headers. Its other hooks are empty.
 */
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace SyteVio.G4Client.SyncOfflineWindowsService.OnlineDBManager
{
    public class ContextPusherBehavior : IEndpointBehavior
    {
        #region IEndpointBehavior Members

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {           
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Each client runtime gets a new inspector; the inspectors share data only through
            // ContextPusher's static properties.
            clientRuntime.MessageInspectors.Add(new ContextPusher());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        #endregion
    }
}
