using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace SyteVio
{
    /// <summary>
    /// Marks a service operation whose messages carry the CLR types of their values (entities,
    /// entity collections, predicate buckets) instead of data contracts, so that they come back as
    /// the same types. Used by both the client data service contract (IDBService) and the platform
    /// contract (IPlatformService), on the service and on the client side of the channel. The
    /// operation's formatter is replaced, which both .NET and Mono use. Each part is the binary
    /// serialization of its value (BinaryPartSerializer): Mono's NetDataContractSerializer does not
    /// read back what it writes for values in object-typed members (predicate expressions, boxed ids,
    /// DataTables, key/value pairs) nor a Dictionary with a comparer, and both ends are this program.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface)]
    public class NetDataContractAttribute : Attribute, IOperationBehavior, IContractBehavior
    {
        public void AddBindingParameters(OperationDescription description, BindingParameterCollection parameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription description, ClientOperation proxy)
        {
            proxy.SerializeRequest = true;
            proxy.DeserializeReply = true;
            proxy.Formatter = new NetDataContractFormatter(description, proxy.Parent);
        }

        public void ApplyDispatchBehavior(OperationDescription description, DispatchOperation dispatch)
        {
            dispatch.DeserializeRequest = true;
            dispatch.SerializeReply = true;
            dispatch.Formatter = new NetDataContractFormatter(description, null);
        }

        public void Validate(OperationDescription description)
        {
        }

        // On the contract interface the attribute stands for every operation of the contract.
        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (OperationDescription description in contractDescription.Operations)
            {
                foreach (ClientOperation operation in clientRuntime.Operations)
                {
                    if (operation.Name == description.Name)
                        ApplyClientBehavior(description, operation);
                }
            }
        }

        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            foreach (OperationDescription description in contractDescription.Operations)
            {
                foreach (DispatchOperation operation in dispatchRuntime.Operations)
                {
                    if (operation.Name == description.Name)
                        ApplyDispatchBehavior(description, operation);
                }
            }
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }

        /// <summary>
        /// Writes the body of a request as an element named after the operation holding each input
        /// part, and a reply as the operation's response element holding the return value and the
        /// out parts, every part through a BinaryPartSerializer.
        /// </summary>
        private class NetDataContractFormatter : IClientMessageFormatter, IDispatchMessageFormatter
        {
            private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

            private readonly OperationDescription _operation;
            private readonly ClientRuntime _client;

            public NetDataContractFormatter(OperationDescription operation, ClientRuntime client)
            {
                _operation = operation;
                _client = client;
            }

            private MessageDescription Request { get { return _operation.Messages[0]; } }

            private MessageDescription Reply { get { return _operation.Messages.Count > 1 ? _operation.Messages[1] : null; } }

            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
            {
                Message request = Message.CreateMessage(messageVersion, Request.Action, new PartsWriter(this, Request, null, parameters, false));
                // Mono's client runs the message inspectors (ContextPusher's SessionId header) on two-way
                // calls only; .NET runs them on one-way calls (LogError) too, after this formatter. No
                // inspector of the programs reads the channel, which Mono does not hand a formatter.
                if (OnMono && _client != null && _operation.IsOneWay)
                {
                    foreach (IClientMessageInspector inspector in _client.MessageInspectors)
                        inspector.BeforeSendRequest(ref request, null);
                }
                return request;
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                return ReadParts(message, Reply, parameters, true);
            }

            public void DeserializeRequest(Message message, object[] parameters)
            {
                ReadParts(message, Request, parameters, false);
            }

            public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
            {
                return Message.CreateMessage(messageVersion, Reply.Action, new PartsWriter(this, Reply, result, parameters, true));
            }

            // .NET hands the formatter the inputs or the outputs alone; Mono's client hands it every
            // parameter of the method, where a part stands at its parameter's position.
            private int Position(object[] parameters, MessagePartDescription part, bool output)
            {
                var parameterInfos = _operation.SyncMethod == null ? null : _operation.SyncMethod.GetParameters();
                if (parameterInfos == null || parameters.Length != parameterInfos.Length)
                    return part.Index;
                int partIndex = -1;
                for (int i = 0; i < parameterInfos.Length; i++)
                {
                    bool counts = output ? parameterInfos[i].ParameterType.IsByRef : !parameterInfos[i].IsOut;
                    if (counts && ++partIndex == part.Index)
                        return i;
                }
                return part.Index;
            }

            private object ReadParts(Message message, MessageDescription description, object[] parameters, bool output)
            {
                object result = null;
                if (message.IsEmpty || description == null)
                    return null;
                XmlDictionaryReader reader = message.GetReaderAtBodyContents();
                reader.ReadStartElement(description.Body.WrapperName, description.Body.WrapperNamespace);
                if (description.Body.ReturnValue != null)
                    result = ReadPart(reader, description.Body.ReturnValue);
                foreach (MessagePartDescription part in description.Body.Parts)
                    parameters[Position(parameters, part, output)] = ReadPart(reader, part);
                return result;
            }

            private static object ReadPart(XmlDictionaryReader reader, MessagePartDescription part)
            {
                reader.MoveToContent();
                return new BinaryPartSerializer(part.Name, part.Namespace).ReadObject(reader, false);
            }

            private class PartsWriter : BodyWriter
            {
                private readonly NetDataContractFormatter _formatter;
                private readonly MessageDescription _description;
                private readonly object _result;
                private readonly object[] _parameters;
                private readonly bool _output;

                public PartsWriter(NetDataContractFormatter formatter, MessageDescription description, object result, object[] parameters, bool output)
                    : base(true)
                {
                    _formatter = formatter;
                    _description = description;
                    _result = result;
                    _parameters = parameters;
                    _output = output;
                }

                protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
                {
                    writer.WriteStartElement(_description.Body.WrapperName, _description.Body.WrapperNamespace);
                    if (_description.Body.ReturnValue != null)
                        WritePart(writer, _description.Body.ReturnValue, _result);
                    foreach (MessagePartDescription part in _description.Body.Parts)
                        WritePart(writer, part, _parameters[_formatter.Position(_parameters, part, _output)]);
                    writer.WriteEndElement();
                }

                private static void WritePart(XmlDictionaryWriter writer, MessagePartDescription part, object value)
                {
                    new BinaryPartSerializer(part.Name, part.Namespace).WriteObject(writer, value);
                }
            }
        }

        /// <summary>
        /// Writes a value as an element of the part's name holding, in base64, what a BinaryFormatter
        /// writes of it (nothing for null), and reads it back. The values are [Serializable] or
        /// ISerializable (entities, collections and predicates); the plain result classes that are
        /// neither (SaveDataResult, SyncData...) go field by field (PlainObjectSurrogate).
        /// </summary>
        public class BinaryPartSerializer : XmlObjectSerializer
        {
            private readonly string _name;
            private readonly string _namespace;

            public BinaryPartSerializer(string name, string ns)
            {
                _name = name;
                _namespace = ns;
            }

            private static BinaryFormatter Formatter()
            {
                return new BinaryFormatter { SurrogateSelector = new PlainObjectSurrogate() };
            }

            public override void WriteStartObject(XmlDictionaryWriter writer, object graph)
            {
                writer.WriteStartElement(_name, _namespace);
            }

            public override void WriteObjectContent(XmlDictionaryWriter writer, object graph)
            {
                if (graph == null)
                    return;
                using (var buffer = new MemoryStream())
                {
                    Formatter().Serialize(buffer, graph);
                    writer.WriteBase64(buffer.GetBuffer(), 0, (int)buffer.Length);
                }
            }

            public override void WriteEndObject(XmlDictionaryWriter writer)
            {
                writer.WriteEndElement();
            }

            public override bool IsStartObject(XmlDictionaryReader reader)
            {
                return reader.IsStartElement(_name, _namespace);
            }

            public override object ReadObject(XmlDictionaryReader reader, bool verifyObjectName)
            {
                if (verifyObjectName && !IsStartObject(reader))
                    throw new SerializationException("Expecting element '" + _name + "' in namespace '" + _namespace + "'.");
                byte[] data = reader.ReadElementContentAsBase64();
                if (data.Length == 0)
                    return null;
                using (var buffer = new MemoryStream(data))
                    return Formatter().Deserialize(buffer);
            }
        }

        /// <summary>Serializes a class that is neither [Serializable] nor ISerializable by its fields.</summary>
        private class PlainObjectSurrogate : SurrogateSelector, ISerializationSurrogate
        {
            public override ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
            {
                selector = this;
                return type.IsSerializable || type.IsInterface || typeof(ISerializable).IsAssignableFrom(type) ? null : this;
            }

            private static IEnumerable<FieldInfo> Fields(Type type)
            {
                for (; type != null && type != typeof(object); type = type.BaseType)
                {
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        yield return field;
                }
            }

            public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
            {
                foreach (FieldInfo field in Fields(obj.GetType()))
                    info.AddValue(field.DeclaringType.Name + "+" + field.Name, field.GetValue(obj), field.FieldType);
            }

            public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
            {
                foreach (FieldInfo field in Fields(obj.GetType()))
                    field.SetValue(obj, info.GetValue(field.DeclaringType.Name + "+" + field.Name, field.FieldType));
                return obj;
            }
        }
    }
}
