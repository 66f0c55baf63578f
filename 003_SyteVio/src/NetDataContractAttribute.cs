using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace SyteVio
{
    /// <summary>
    /// Marks a service operation whose messages are written with the NetDataContractSerializer
    /// instead of the DataContractSerializer, so that the CLR types of the values (entities,
    /// entity collections, predicate buckets) travel with them and come back as the same types.
    /// Used by both the client data service contract (IDBService) and the platform contract
    /// (IPlatformService), on the service and on the client side of the channel.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface)]
    public class NetDataContractAttribute : Attribute, IOperationBehavior
    {
        public void AddBindingParameters(OperationDescription description, BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription description, ClientOperation proxy)
        {
            if (!(IsMono && proxy != null))
                ReplaceDataContractSerializerOperationBehavior(description);
        }

        public void ApplyDispatchBehavior(OperationDescription description, DispatchOperation dispatch)
        {
            if (!(IsMono && dispatch != null))
                ReplaceDataContractSerializerOperationBehavior(description);
        }

        /// <summary>
        /// Mono builds its message formatters without the behavior's serializer, and it enumerates
        /// an operation's behaviors while it applies them to a channel, so there the swap is left
        /// out when a channel applies the attribute: changing the behaviors then stops the host or
        /// the client from opening.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        public void Validate(OperationDescription description)
        {
        }

        private static void ReplaceDataContractSerializerOperationBehavior(OperationDescription description)
        {
            DataContractSerializerOperationBehavior dataContractBehavior = description.Behaviors.Find<DataContractSerializerOperationBehavior>();
            if (dataContractBehavior is NetDataContractSerializerOperationBehavior)
            {
                return;
            }
            // Mono's contract description holds no DataContractSerializerOperationBehavior, so the
            // behavior is added even when there is none to replace.
            if (dataContractBehavior != null)
            {
                description.Behaviors.Remove(dataContractBehavior);
            }
            description.Behaviors.Add(new NetDataContractSerializerOperationBehavior(description));
        }

        /// <summary>The operation behavior that hands out a NetDataContractSerializer for every message part.</summary>
        public class NetDataContractSerializerOperationBehavior : DataContractSerializerOperationBehavior
        {
            public NetDataContractSerializerOperationBehavior(OperationDescription operation) : base(operation)
            {
            }

            public override XmlObjectSerializer CreateSerializer(Type type, string name, string ns, IList<Type> knownTypes)
            {
                return new NetDataContractSerializer(name, ns);
            }

            public override XmlObjectSerializer CreateSerializer(Type type, XmlDictionaryString name, XmlDictionaryString ns, IList<Type> knownTypes)
            {
                return new NetDataContractSerializer(name, ns);
            }
        }
    }
}
