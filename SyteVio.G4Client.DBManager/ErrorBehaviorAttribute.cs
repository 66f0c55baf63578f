/*
 * Hooks an error handler into a WCF service host as a service behavior. WCF calls the three
 * IServiceBehavior methods while the host opens. Only ApplyDispatchBehavior does any work; the
 * binding and validation hooks are left empty.
 */
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace SyteVio.G4Client.DBManager
{
    /// <summary>
    /// Applied to the service class with the type of an IErrorHandler; installs one instance of
    /// that handler on every channel dispatcher of the host.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ErrorBehaviorAttribute : Attribute, IServiceBehavior
    {
        private readonly Type _errorHandlerType;

        public ErrorBehaviorAttribute(Type errorHandlerType)
        {
            _errorHandlerType = errorHandlerType;
        }

        public Type ErrorHandlerType
        {
            get { return _errorHandlerType; }
        }

        public void AddBindingParameters(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase, Collection<ServiceEndpoint> endpoints, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
            // The type must have a public parameterless constructor and implement IErrorHandler.
            // Otherwise CreateInstance or the cast throws, and the host fails to open.
            IErrorHandler errorHandler = (IErrorHandler)Activator.CreateInstance(_errorHandlerType);
            foreach (ChannelDispatcherBase dispatcherBase in serviceHostBase.ChannelDispatchers)
            {
                // Dispatchers of any other kind are skipped, because only a ChannelDispatcher has
                // an ErrorHandlers list.
                ChannelDispatcher channelDispatcher = dispatcherBase as ChannelDispatcher;
                if (channelDispatcher != null)
                {
                    channelDispatcher.ErrorHandlers.Add(errorHandler);
                }
            }
        }

        public void Validate(ServiceDescription serviceDescription, ServiceHostBase serviceHostBase)
        {
        }
    }
}
