using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>
    /// Turns a serializable object graph into bytes and back with the binary formatter
    /// (entity clones, template values stored as bytes).
    /// </summary>
    public static class BinarySerializer
    {
        public static byte[] Serialize(object graph)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, graph);
                return stream.ToArray();
            }
        }

        public static object Deserialize(byte[] data)
        {
            if (data == null || data.Length == 0)
                return null;
            using (var stream = new MemoryStream(data))
            {
                return new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
