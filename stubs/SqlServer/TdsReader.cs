// Stand-in for SQL Server (see Program.cs): reads what the client sends inside a TDS message: login fields,
// RPC parameters with their TYPE_INFO and values.
using System;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public class RpcParameter
    {
        public string Name;
        public bool IsOutput;
        public TypeInfo Type;
        public object Value;
        public string DeclaredType;  // the T-SQL type of a DECLAREd variable
    }

    public class TdsReader
    {
        private readonly BinaryReader _r;
        public TdsReader(byte[] data) { _r = new BinaryReader(new MemoryStream(data), Encoding.Unicode); }

        public long Position { get { return _r.BaseStream.Position; } set { _r.BaseStream.Position = value; } }
        public long Length { get { return _r.BaseStream.Length; } }
        public byte Byte() { return _r.ReadByte(); }
        public ushort UShort() { return _r.ReadUInt16(); }
        public int Int() { return _r.ReadInt32(); }
        public byte[] Bytes(int n) { return _r.ReadBytes(n); }
        public string Chars(int n) { return Encoding.Unicode.GetString(_r.ReadBytes(n * 2)); }
        public string BVarChar() { return Chars(_r.ReadByte()); }
        public string UsVarChar() { return Chars(_r.ReadUInt16()); }

        /// <summary>Skips the ALL_HEADERS block that starts SQL batch, RPC and transaction manager requests.</summary>
        public void SkipAllHeaders()
        {
            // The headers are skipped unread, so a transaction descriptor or query notification
            // they carry has no effect in this stub, while a TDS server reads and applies them.
            int total = _r.ReadInt32();
            Position += total - 4;
        }

        public RpcParameter Parameter()
        {
            var p = new RpcParameter();
            p.Name = BVarChar();
            // Only the by-reference bit of the status byte is kept; the default-value bit that TDS
            // also defines in this byte is ignored, so such a parameter is still read as an
            // ordinary value.
            p.IsOutput = (Byte() & 0x01) != 0;
            p.Type = ReadTypeInfo();
            p.Value = ReadValue(p.Type);
            return p;
        }

        private TypeInfo ReadTypeInfo()
        {
            var t = new TypeInfo { Type = Byte() };
            switch (t.Type)
            {
                case TdsType.Null: break;
                case TdsType.Int1: case TdsType.Bit: t.MaxLength = 1; break;
                case TdsType.Int2: t.MaxLength = 2; break;
                case TdsType.Int4: case TdsType.DateTime4: case TdsType.Float4: case TdsType.Money4: t.MaxLength = 4; break;
                case TdsType.Int8: case TdsType.DateTime: case TdsType.Float8: case TdsType.Money: t.MaxLength = 8; break;
                case TdsType.DecimalN: case TdsType.NumericN: case TdsType.Decimal: case TdsType.Numeric:
                    t.MaxLength = Byte(); t.Precision = Byte(); t.Scale = Byte(); break;
                case TdsType.DateN: t.MaxLength = 3; break;
                case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN: t.Scale = Byte(); break;
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                    // The five skipped bytes are the collation; this stub discards it and later
                    // decodes every non-Unicode string with code page 1252, whereas in TDS that
                    // collation decides the code page.
                    t.MaxLength = UShort(); Bytes(5); break;
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                    t.MaxLength = UShort(); break;
                case TdsType.Text: case TdsType.NText:
                    t.MaxLength = Int(); Bytes(5); break;
                case TdsType.Image:
                    t.MaxLength = Int(); break;
                default:
                    t.MaxLength = Byte(); break;
            }
            return t;
        }

        private object ReadValue(TypeInfo t)
        {
            switch (t.Type)
            {
                case TdsType.Null: return DBNull.Value;
                case TdsType.Int1: return (short)Byte();
                case TdsType.Bit: return Byte() != 0;
                case TdsType.Int2: return _r.ReadInt16();
                case TdsType.Int4: return Int();
                case TdsType.Int8: return _r.ReadInt64();
                case TdsType.Float4: return _r.ReadSingle();
                case TdsType.Float8: return _r.ReadDouble();
                case TdsType.DateTime: return DateTimeValue(8);
                case TdsType.DateTime4: return DateTimeValue(4);
                case TdsType.Money: return MoneyValue(8);
                case TdsType.Money4: return MoneyValue(4);
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                {
                    byte[] data;
                    if (t.MaxLength == 0xFFFF) data = PlpBytes();
                    else
                    {
                        int length = UShort();
                        data = length == 0xFFFF ? null : Bytes(length);
                    }
                    return Convert(t, data);
                }
                case TdsType.Text: case TdsType.NText: case TdsType.Image:
                {
                    int length = Int();
                    return Convert(t, length == -1 ? null : Bytes(length));
                }
            }
            int n = Byte();
            if (n == 0) return DBNull.Value;
            switch (t.Type)
            {
                case TdsType.Guid: return new Guid(Bytes(16));
                case TdsType.BitN: return Byte() != 0;
                case TdsType.IntN:
                    return n == 1 ? (object)(short)Byte() : n == 2 ? (object)_r.ReadInt16() : n == 4 ? (object)Int() : _r.ReadInt64();
                case TdsType.FloatN: return n == 4 ? (object)_r.ReadSingle() : _r.ReadDouble();
                case TdsType.MoneyN: return MoneyValue(n);
                case TdsType.DateTimeN: return DateTimeValue(n);
                case TdsType.DecimalN: case TdsType.NumericN: case TdsType.Decimal: case TdsType.Numeric:
                {
                    bool positive = Byte() == 1;
                    var magnitude = new BigInteger(Concat(Bytes(n - 1), new byte[] { 0 }));
                    decimal value = (decimal)magnitude / (decimal)Math.Pow(10, t.Scale);
                    return positive ? value : -value;
                }
                case TdsType.DateN: case TdsType.TimeN: case TdsType.DateTime2N: case TdsType.DateTimeOffsetN:
                {
                    var bytes = Bytes(n);
                    int timeLength = t.Type == TdsType.DateN ? 0 : t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                    long units = 0;
                    for (int i = timeLength - 1; i >= 0; i--) units = (units << 8) | bytes[i];
                    var time = new TimeSpan(units * (long)Math.Pow(10, 7 - t.Scale));
                    if (t.Type == TdsType.TimeN) return time;
                    int days = bytes[timeLength] | (bytes[timeLength + 1] << 8) | (bytes[timeLength + 2] << 16);
                    var date = DateTime.MinValue.AddDays(days).Add(time);
                    if (t.Type == TdsType.DateTimeOffsetN)
                        return new DateTimeOffset(date, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(BitConverter.ToInt16(bytes, timeLength + 3)));
                    return date;
                }
            }
            Bytes(n);
            throw new NotSupportedException("TDS parameter type 0x" + t.Type.ToString("X2"));
        }

        private static byte[] Concat(byte[] a, byte[] b)
        {
            var r = new byte[a.Length + b.Length];
            a.CopyTo(r, 0);
            b.CopyTo(r, a.Length);
            return r;
        }

        private static object Convert(TypeInfo t, byte[] data)
        {
            if (data == null) return DBNull.Value;
            switch (t.Type)
            {
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.NText: return Encoding.Unicode.GetString(data);
                case TdsType.BigVarChar: case TdsType.BigChar: case TdsType.Text: return Encoding.GetEncoding(1252).GetString(data);
            }
            return data;
        }

        private byte[] PlpBytes()
        {
            ulong total = _r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (int chunk = Int(); chunk != 0; chunk = Int()) data.Write(Bytes(chunk), 0, chunk);
            return data.ToArray();
        }

        private DateTime DateTimeValue(int n)
        {
            if (n == 4)
            {
                int days4 = UShort(), minutes = UShort();
                return new DateTime(1900, 1, 1).AddDays(days4).AddMinutes(minutes);
            }
            int days = Int();
            uint ticks = _r.ReadUInt32();
            return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        }

        private decimal MoneyValue(int n)
        {
            long v = n == 4 ? Int() : ((long)Int() << 32) | _r.ReadUInt32();
            return v / 10000m;
        }
    }
}
