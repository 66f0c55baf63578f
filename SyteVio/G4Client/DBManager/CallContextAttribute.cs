/*
 * A contract behavior, usable as an attribute, that changes only the client side: it adds a
 * ContextPusher message inspector to each client runtime it is applied to, and its binding,
 * dispatch and validation hooks do nothing.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace SyteVio.G4Client.DBManager
{
	/// <summary>
	/// Contract behavior that pushes the call context into outgoing client messages
	/// </summary>
	public class CallContextAttribute : Attribute, IContractBehavior
	{
		public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
		{
		}

		/// <summary>
		/// WCF calls this once for each client runtime built for the contract, so every channel
		/// made from it gets its own inspector on the outgoing path.
		/// </summary>
		public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
		{
			clientRuntime.MessageInspectors.Add(new ContextPusher());
		}

		public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
		{
		}

		public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
		{
		}
	}
}
