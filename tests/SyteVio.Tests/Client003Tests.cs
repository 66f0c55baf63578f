using System;
using System.ServiceModel.Channels;
using System.Text;
using SyteVio.G4Client.DBManager;
using Xunit;

namespace SyteVio.Tests
{
    /// <summary>Part 003: the client side of the data service.</summary>
    public class Client003Tests
    {
        // A message as the service's endpoint encodes it: the project's GZip encoding over text.
        private static MessageEncoder GZipEncoder()
        {
            return new GZipMessageEncodingBindingElement().CreateMessageEncoderFactory().Encoder;
        }

        private static Message BodyMessage(MessageEncoder encoder, string text)
        {
            return Message.CreateMessage(encoder.MessageVersion, "http://localhost:8080/DBManager/IDBService/Dummy", text);
        }

        [Fact]
        public void GZipEncoderCompressesALargeMessageAndReadsItBack()
        {
            var encoder = GZipEncoder();
            var bufferManager = BufferManager.CreateBufferManager(1 << 20, 1 << 20);
            var text = new StringBuilder().Insert(0, "SyteVio offline row; ", 400).ToString();

            ArraySegment<byte> wire = encoder.WriteMessage(BodyMessage(encoder, text), 1 << 20, bufferManager, 0);

            Assert.Equal(0x1f, wire.Array[wire.Offset]);
            Assert.Equal(0x8b, wire.Array[wire.Offset + 1]);
            Assert.True(wire.Count < text.Length / 4);
            Message read = encoder.ReadMessage(wire, bufferManager, encoder.ContentType);
            Assert.Equal(text, read.GetBody<string>());
        }
    }
}
