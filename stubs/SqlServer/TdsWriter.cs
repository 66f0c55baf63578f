// Stand-in for SQL Server (see Program.cs): the TDS 7.4 tokens the server sends, and the value encodings of the
// column and parameter types the program uses.
using System;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    public static class TdsType
    {
        public const byte Null = 0x1F, Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, Int8 = 0x7F, DateTime4 = 0x3A, Float4 = 0x3B,
            Money = 0x3C, DateTime = 0x3D, Float8 = 0x3E, Money4 = 0x7A, Guid = 0x24, IntN = 0x26, BitN = 0x68, DecimalN = 0x6A,
            NumericN = 0x6C, FloatN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A,
            DateTimeOffsetN = 0x2B, BigVarBinary = 0xA5, BigVarChar = 0xA7, BigBinary = 0xAD, BigChar = 0xAF, NVarChar = 0xE7,
            NChar = 0xEF, Text = 0x23, NText = 0x63, Image = 0x22, Decimal = 0x37, Numeric = 0x3F;
    }

    /// <summary>A column's or parameter's type as TDS describes it.</summary>
    public class TypeInfo
    {
        public byte Type;
        public int MaxLength;
        public byte Precision, Scale;
        public bool IsPlp { get { return (Type == TdsType.NVarChar || Type == TdsType.BigVarBinary || Type == TdsType.BigVarChar) && MaxLength == 0xFFFF; } }

        public static TypeInfo For(Type clr, int precision, int scale)
        {
            if (clr == typeof(Guid)) return new TypeInfo { Type = TdsType.Guid, MaxLength = 16 };
            if (clr == typeof(bool)) return new TypeInfo { Type = TdsType.BitN, MaxLength = 1 };
            if (clr == typeof(byte)) return new TypeInfo { Type = TdsType.IntN, MaxLength = 1 };
            if (clr == typeof(short)) return new TypeInfo { Type = TdsType.IntN, MaxLength = 2 };
            if (clr == typeof(int)) return new TypeInfo { Type = TdsType.IntN, MaxLength = 4 };
            if (clr == typeof(long)) return new TypeInfo { Type = TdsType.IntN, MaxLength = 8 };
            if (clr == typeof(float)) return new TypeInfo { Type = TdsType.FloatN, MaxLength = 4 };
            if (clr == typeof(double)) return new TypeInfo { Type = TdsType.FloatN, MaxLength = 8 };
            if (clr == typeof(decimal))
                return new TypeInfo { Type = TdsType.DecimalN, MaxLength = 17, Precision = (byte)(precision > 0 ? Math.Min(precision, 38) : 38), Scale = (byte)(precision > 0 ? scale : 10) };
            if (clr == typeof(System.DateTime) || clr == typeof(DateTimeOffset)) return new TypeInfo { Type = TdsType.DateTimeN, MaxLength = 8 };
            if (clr == typeof(byte[])) return new TypeInfo { Type = TdsType.BigVarBinary, MaxLength = 0xFFFF };
            return new TypeInfo { Type = TdsType.NVarChar, MaxLength = 0xFFFF };
        }
    }

    public class TdsWriter
    {
        /// <summary>
        /// Every character column and parameter gets these same collation bytes, and Value encodes
        /// char and varchar text with code page 1252 whatever the column, whereas a real server
        /// sends each column's own collation.
        /// </summary>
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly System.DateTime Epoch1900 = new System.DateTime(1900, 1, 1);
        public readonly MemoryStream Buffer = new MemoryStream();
        private readonly BinaryWriter _w;

        public TdsWriter() { _w = new BinaryWriter(Buffer, Encoding.Unicode); }

        public void Byte(byte b) { _w.Write(b); }
        public void UShort(int v) { _w.Write((ushort)v); }
        public void Int(int v) { _w.Write(v); }
        public void Long(long v) { _w.Write(v); }
        public void Bytes(byte[] b) { _w.Write(b); }

        public void BVarChar(string s)
        {
            s = s ?? "";
            _w.Write((byte)s.Length);
            _w.Write(Encoding.Unicode.GetBytes(s));
        }

        public void UsVarChar(string s)
        {
            s = s ?? "";
            _w.Write((ushort)s.Length);
            _w.Write(Encoding.Unicode.GetBytes(s));
        }

        /// <summary>A token whose body starts with its 2-byte length.</summary>
        private void Sized(byte token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            _w.Write(token);
            _w.Write((ushort)inner.Buffer.Length);
            inner.Buffer.WriteTo(Buffer);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            Sized(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            Sized(0xE3, w =>
            {
                w.Byte(type);
                w.Byte((byte)newValue.Length); w.Bytes(newValue);
                w.Byte((byte)oldValue.Length); w.Bytes(oldValue);
            });
        }

        public void LoginAck()
        {
            Sized(0xAD, w =>
            {
                w.Byte(1);
                // The interface and version bytes and the program name are fixed here, whereas a
                // real server acknowledges a login with its own version.
                w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                w.BVarChar("Microsoft SQL Server");
                w.Bytes(new byte[] { 10, 50, 0x06, 0x40 });
            });
        }

        public void Message(bool error, int number, byte severity, string text, string server)
        {
            Sized(error ? (byte)0xAA : (byte)0xAB, w =>
            {
                w.Int(number);
                // The state is always 1, the procedure name empty and the line number 1, whereas a
                // real server reports the state, procedure and line that raised the message.
                w.Byte(1);
                w.Byte(severity);
                w.UsVarChar(text);
                w.BVarChar(server);
                w.BVarChar("");
                w.Int(1);
            });
        }

        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;

        public void Done(byte token, int status, int command, long rows)
        {
            _w.Write(token);
            _w.Write((ushort)status);
            _w.Write((ushort)command);
            _w.Write(rows);
        }

        public void ColumnMetadata(string[] names, TypeInfo[] types)
        {
            _w.Write((byte)0x81);
            _w.Write((ushort)names.Length);
            // Every column gets user type 0 and the same flags, so nullability is not told column
            // by column, unlike a real server's metadata.
            for (int i = 0; i < names.Length; i++)
            {
                _w.Write(0);                 // user type
                _w.Write((ushort)0x0009);    // nullable, updatable unknown
                TypeInfoBytes(types[i]);
                BVarChar(names[i]);
            }
        }

        public void TypeInfoBytes(TypeInfo t)
        {
            _w.Write(t.Type);
            switch (t.Type)
            {
                case TdsType.DecimalN: case TdsType.NumericN:
                    _w.Write((byte)t.MaxLength); _w.Write(t.Precision); _w.Write(t.Scale); break;
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                    _w.Write((ushort)t.MaxLength); _w.Write(Collation); break;
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                    _w.Write((ushort)t.MaxLength); break;
                default:
                    _w.Write((byte)t.MaxLength); break;
            }
        }

        public void Value(TypeInfo t, object value)
        {
            bool isNull = value == null || value is DBNull;
            switch (t.Type)
            {
                case TdsType.NVarChar: case TdsType.NChar: case TdsType.BigVarChar: case TdsType.BigChar:
                case TdsType.BigVarBinary: case TdsType.BigBinary:
                    byte[] data = isNull ? null : value is byte[] ? (byte[])value
                        : t.Type == TdsType.BigVarChar || t.Type == TdsType.BigChar ? Encoding.GetEncoding(1252).GetBytes(Text(value))
                        : Encoding.Unicode.GetBytes(Text(value));
                    if (t.IsPlp)
                    {
                        if (data == null) { _w.Write(ulong.MaxValue); return; }
                        _w.Write((long)data.Length);
                        if (data.Length > 0) { _w.Write(data.Length); _w.Write(data); }
                        _w.Write(0);
                    }
                    else
                    {
                        if (data == null) { _w.Write((ushort)0xFFFF); return; }
                        _w.Write((ushort)data.Length);
                        _w.Write(data);
                    }
                    return;
            }
            if (isNull) { _w.Write((byte)0); return; }
            switch (t.Type)
            {
                case TdsType.Guid:
                    _w.Write((byte)16); _w.Write(value is Guid ? ((Guid)value).ToByteArray() : new Guid(value.ToString()).ToByteArray()); return;
                case TdsType.BitN:
                    _w.Write((byte)1); _w.Write((byte)(Convert.ToBoolean(value) ? 1 : 0)); return;
                case TdsType.IntN:
                    _w.Write((byte)t.MaxLength);
                    long l = Convert.ToInt64(value);
                    if (t.MaxLength == 1) _w.Write((byte)l);
                    else if (t.MaxLength == 2) _w.Write((short)l);
                    else if (t.MaxLength == 4) _w.Write((int)l);
                    else _w.Write(l);
                    return;
                case TdsType.FloatN:
                    _w.Write((byte)t.MaxLength);
                    if (t.MaxLength == 4) _w.Write(Convert.ToSingle(value)); else _w.Write(Convert.ToDouble(value));
                    return;
                case TdsType.MoneyN:
                    long money = (long)Math.Round(Convert.ToDecimal(value) * 10000m);
                    _w.Write((byte)t.MaxLength);
                    if (t.MaxLength == 4) _w.Write((int)money);
                    else { _w.Write((int)(money >> 32)); _w.Write((int)money); }
                    return;
                case TdsType.DecimalN: case TdsType.NumericN:
                    WriteDecimal(Convert.ToDecimal(value), t.Scale);
                    return;
                case TdsType.DateTimeN:
                    var d = value is DateTimeOffset ? ((DateTimeOffset)value).LocalDateTime : Convert.ToDateTime(value);
                    _w.Write((byte)8);
                    int days = (int)(d.Date - Epoch1900).TotalDays;
                    long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    _w.Write(days);
                    _w.Write((uint)ticks);
                    return;
                case TdsType.DateTime2N: case TdsType.DateN: case TdsType.TimeN: case TdsType.DateTimeOffsetN:
                    WriteDateTime2(t, value);
                    return;
            }
            throw new NotSupportedException("TDS type 0x" + t.Type.ToString("X2"));
        }

        private void WriteDateTime2(TypeInfo t, object value)
        {
            var d = value is TimeSpan ? System.DateTime.MinValue + (TimeSpan)value
                : value is DateTimeOffset ? ((DateTimeOffset)value).UtcDateTime : Convert.ToDateTime(value);
            int timeLength = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
            int length = (t.Type == TdsType.DateN ? 0 : timeLength) + (t.Type == TdsType.TimeN ? 0 : 3) + (t.Type == TdsType.DateTimeOffsetN ? 2 : 0);
            _w.Write((byte)length);
            if (t.Type != TdsType.DateN)
            {
                long units = d.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - t.Scale);
                for (int i = 0; i < timeLength; i++) _w.Write((byte)(units >> (8 * i)));
            }
            if (t.Type != TdsType.TimeN)
            {
                int days = (int)(d.Date - System.DateTime.MinValue).TotalDays;
                _w.Write((byte)days); _w.Write((byte)(days >> 8)); _w.Write((byte)(days >> 16));
            }
            if (t.Type == TdsType.DateTimeOffsetN) _w.Write((short)(value is DateTimeOffset ? ((DateTimeOffset)value).Offset.TotalMinutes : 0));
        }

        private void WriteDecimal(decimal value, int scale)
        {
            int[] bits = decimal.GetBits(value);
            var magnitude = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
            int current = (bits[3] >> 16) & 0xFF;
            if (scale >= current) magnitude *= BigInteger.Pow(10, scale - current);
            else magnitude = BigInteger.Divide(magnitude + BigInteger.Pow(10, current - scale) / 2, BigInteger.Pow(10, current - scale));
            _w.Write((byte)17);
            _w.Write((byte)(bits[3] < 0 ? 0 : 1));
            var bytes = magnitude.ToByteArray();
            var fixedBytes = new byte[16];
            Array.Copy(bytes, fixedBytes, Math.Min(16, bytes.Length));
            _w.Write(fixedBytes);
        }

        private static string Text(object value)
        {
            if (value is System.DateTime) return ((System.DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff");
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
