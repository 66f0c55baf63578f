using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;

namespace SyteVio.G4Client.G4Shared
{
    /// <summary>How Serializer writes an object: plain binary-formatter bytes, or those bytes zlib-compressed.</summary>
    public enum SerializeMode
    {
        Binary,
        Zlib
    }

    /// <summary>
    /// Serializes the filter values that are stored as text (Base64 of these bytes), and prepares DataTables for the wire.
    /// </summary>
    public static class Serializer
    {
        public static MemoryStream Serialize(SerializeMode mode, object graph)
        {
            var raw = new MemoryStream();
            new BinaryFormatter().Serialize(raw, graph);
            if (mode == SerializeMode.Binary)
            {
                raw.Position = 0;
                return raw;
            }

            // zlib format (RFC 1950): a two-byte header, the deflate data, then the Adler-32 of the uncompressed bytes.
            byte[] data = raw.ToArray();
            var result = new MemoryStream();
            result.WriteByte(0x78);
            result.WriteByte(0x9C);
            using (var deflate = new DeflateStream(result, CompressionMode.Compress, true))
            {
                deflate.Write(data, 0, data.Length);
            }
            uint adler = Adler32(data);
            result.WriteByte((byte)(adler >> 24));
            result.WriteByte((byte)(adler >> 16));
            result.WriteByte((byte)(adler >> 8));
            result.WriteByte((byte)adler);
            result.Position = 0;
            return result;
        }

        /// <summary>Reads back what Serialize wrote; the result argument only fixes the type and is returned when data is empty.</summary>
        public static T Deserialize<T>(SerializeMode mode, T result, byte[] data)
        {
            if (data == null || data.Length == 0)
                return result;
            Stream source = new MemoryStream(data);
            if (mode == SerializeMode.Zlib)
            {
                source = new DeflateStream(new MemoryStream(data, 2, data.Length - 6), CompressionMode.Decompress);
            }
            using (source)
            {
                return (T)new BinaryFormatter().Deserialize(source);
            }
        }

        /// <summary>Keeps the date columns' values as they are, so they are not shifted between time zones when the table is serialized.</summary>
        public static void SetDateColumnSerializationMode(DataTable table)
        {
            if (table == null)
                return;
            foreach (DataColumn column in table.Columns)
            {
                if (column.DataType == typeof(DateTime))
                    column.DateTimeMode = DataSetDateTime.Unspecified;
            }
        }

        private static uint Adler32(byte[] data)
        {
            uint a = 1, b = 0;
            foreach (byte value in data)
            {
                a = (a + value) % 65521;
                b = (b + a) % 65521;
            }
            return (b << 16) | a;
        }
    }
}
