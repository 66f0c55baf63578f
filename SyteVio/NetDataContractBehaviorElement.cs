using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace SyteVio
{
    /// <summary>
    /// The endpoint behavior "netDataContract" of the programs' configuration: applies a
    /// [NetDataContract] that stands on a contract interface (IDBService) to every operation of the
    /// endpoint. .NET reads such a contract behavior from the interface itself; Mono reads only the
    /// operations' attributes, so the endpoints name this behavior.
    /// </summary>
    public class NetDataContractBehaviorElement : BehaviorExtensionElement, IEndpointBehavior
    {
        public override Type BehaviorType
        {
            get { return typeof(NetDataContractBehaviorElement); }
        }

        protected override object CreateBehavior()
        {
            return new NetDataContractBehaviorElement();
        }

        private static NetDataContractAttribute ContractAttribute(ServiceEndpoint endpoint)
        {
            Type contract = endpoint.Contract.ContractType;
            return contract == null ? null : (NetDataContractAttribute)Attribute.GetCustomAttribute(contract, typeof(NetDataContractAttribute), false);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            NetDataContractAttribute attribute = ContractAttribute(endpoint);
            if (attribute != null)
                attribute.ApplyClientBehavior(endpoint.Contract, endpoint, clientRuntime);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            NetDataContractAttribute attribute = ContractAttribute(endpoint);
            if (attribute != null)
                attribute.ApplyDispatchBehavior(endpoint.Contract, endpoint, endpointDispatcher.DispatchRuntime);
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
