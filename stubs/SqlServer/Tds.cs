// Part of the SQL Server stand-in (see Program.cs): reading and writing the TDS data types that
// System.Data.SqlClient sends as parameters and reads as result columns.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SqlServerStandIn
{
    /// <summary>A column's or parameter's TYPE_INFO.</summary>
    public class TypeInfo
    {
        public byte Type;
        public int Length;
        public byte Scale;
        public List<TypeInfo> Columns;
    }

    /// <summary>Reads a request's payload: the little-endian integers, strings and typed values of TDS.</summary>
    public class TdsReader
    {
        /// <summary>Day 0 of DATETIME values.</summary>
        internal static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);
        private readonly byte[] data;
        private int position;

        public TdsReader(byte[] data) { this.data = data; }

        public int Remaining => data.Length - position;
        public byte Peek() => data[position];
        public byte Byte() => data[position++];
        public ushort UShort() { position += 2; return BitConverter.ToUInt16(data, position - 2); }
        public int Int() { position += 4; return BitConverter.ToInt32(data, position - 4); }
        public long Long() { position += 8; return BitConverter.ToInt64(data, position - 8); }
        public void Skip(int count) => position += count;
        public byte[] Bytes(int count) { byte[] bytes = new byte[count]; Array.Copy(data, position, bytes, 0, count); position += count; return bytes; }
        public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
        public string BVarChar() => Unicode(Byte());

        /// <summary>ALL_HEADERS, which SQL batches, RPCs and transaction requests start with.</summary>
        public void SkipAllHeaders() => Skip(BitConverter.ToInt32(data, position));

        public TypeInfo TypeInfo()
        {
            TypeInfo info = new TypeInfo { Type = Byte() };
            switch (info.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
                    info.Length = Byte();
                    break;
                case 0x2A: // DATETIME2N: scale
                    info.Scale = Byte();
                    break;
                case 0x6A: case 0x6C: // DECIMALN NUMERICN: length, precision, scale
                    info.Length = Byte();
                    Byte();
                    info.Scale = Byte();
                    break;
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR NCHAR VARCHAR CHAR, with a collation
                    info.Length = UShort();
                    Skip(5);
                    break;
                case 0xA5: case 0xAD: // VARBINARY BINARY
                    info.Length = UShort();
                    break;
                case 0xF3: // table-valued parameter: type name, column metadata, optional tokens
                    BVarChar(); BVarChar(); BVarChar();
                    info.Columns = new List<TypeInfo>();
                    int count = UShort();
                    for (int i = 0; count != 0xFFFF && i < count; i++)
                    {
                        Skip(6); // user type, flags
                        info.Columns.Add(TypeInfo());
                        BVarChar();
                    }
                    for (byte token = Byte(); token != 0; token = Byte())
                        Skip(UShort() * (token == 0x10 ? 3 : 2)); // TVP_ORDER_UNIQUE, TVP_COLUMN_ORDERING
                    break;
                default:
                    throw new NotSupportedException("TDS type 0x" + info.Type.ToString("X2"));
            }
            return info;
        }

        /// <summary>A value of the type, as JSON: strings, numbers, true/false, dates as yyyy-MM-ddTHH:mm:ss,
        /// binary as Base64, a table as an array of rows.</summary>
        public JToken Value(TypeInfo info)
        {
            switch (info.Type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    byte[] bytes = info.Length == 0xFFFF ? Plp() : VarBytes();
                    if (bytes == null) return JValue.CreateNull();
                    if (info.Type == 0xA5 || info.Type == 0xAD) return Convert.ToBase64String(bytes);
                    return (info.Type == 0xE7 || info.Type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(bytes);
                case 0xF3:
                    JArray rows = new JArray();
                    while (Byte() == 0x01)
                    {
                        JArray row = new JArray();
                        foreach (TypeInfo column in info.Columns) row.Add(Value(column));
                        rows.Add(row);
                    }
                    return rows;
            }
            int length = Byte();
            if (length == 0) return JValue.CreateNull();
            switch (info.Type)
            {
                case 0x26: return length == 1 ? Byte() : length == 2 ? (short)UShort() : length == 4 ? Int() : Long();
                case 0x68: return Byte() != 0;
                case 0x6D: return length == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                case 0x6F:
                    DateTime date = SqlEpoch.AddDays(Int()).AddTicks((long)(uint)Int() * 100000 / 3);
                    return date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                case 0x2A: // time in units of 10^-scale seconds, then days since 0001-01-01
                    byte[] time = new byte[8];
                    Array.Copy(Bytes(length - 3), time, length - 3);
                    byte[] days = new byte[4];
                    Array.Copy(Bytes(3), days, 3);
                    DateTime date2 = DateTime.MinValue.AddDays(BitConverter.ToInt32(days, 0)).AddTicks(BitConverter.ToInt64(time, 0) * (long)Math.Pow(10, 7 - info.Scale));
                    return date2.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                case 0x6A: case 0x6C:
                    bool positive = Byte() == 1;
                    byte[] magnitude = new byte[16];
                    Array.Copy(Bytes(length - 1), magnitude, length - 1);
                    return new decimal(BitConverter.ToInt32(magnitude, 0), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), !positive, info.Scale);
                default:
                    return BitConverter.ToString(Bytes(length));
            }
        }

        private byte[] VarBytes()
        {
            int length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        /// <summary>A partially length-prefixed value: a total length (all ones for NULL), then chunks up to an empty one.</summary>
        private byte[] Plp()
        {
            if (Long() == -1) return null;
            MemoryStream value = new MemoryStream();
            for (int chunk = Int(); chunk != 0; chunk = Int()) value.Write(Bytes(chunk), 0, chunk);
            return value.ToArray();
        }
    }

    /// <summary>Writes the tokens of an answer.</summary>
    public class TdsWriter
    {
        private readonly MemoryStream buffer = new MemoryStream();

        public byte[] ToArray() => buffer.ToArray();
        public void Byte(int value) => buffer.WriteByte((byte)value);
        public void UShort(int value) => Bytes(BitConverter.GetBytes((ushort)value));
        public void Int(int value) => Bytes(BitConverter.GetBytes(value));
        public void Long(long value) => Bytes(BitConverter.GetBytes(value));
        public void Bytes(byte[] bytes) => buffer.Write(bytes, 0, bytes.Length);
        public void BVarChar(string text) { Byte(text.Length); Bytes(Encoding.Unicode.GetBytes(text)); }
        public void USVarChar(string text) { UShort(text.Length); Bytes(Encoding.Unicode.GetBytes(text)); }

        /// <summary>A token whose USHORT length follows its type byte.</summary>
        public void Token(int type, Action<TdsWriter> body)
        {
            TdsWriter content = new TdsWriter();
            body(content);
            byte[] bytes = content.ToArray();
            Byte(type);
            UShort(bytes.Length);
            Bytes(bytes);
        }

        public void Done(int token, int status, int command, long count)
        {
            Byte(token);
            UShort(status);
            UShort(command);
            Long(count);
        }

        public void Error(int number, string message)
        {
            Token(0xAA, t =>
            {
                t.Int(number);
                t.Byte(1);  // state
                t.Byte(16); // severity: raised to the caller as a SqlException
                t.USVarChar(message);
                t.BVarChar("SqlServerStandIn");
                t.BVarChar("");
                t.Int(1);
            });
        }

        /// <summary>COLMETADATA and ROW tokens for columns "name:type" and rows of JSON values.</summary>
        public void ResultSet(JArray columns, JArray rows)
        {
            Byte(0x81);
            UShort(columns.Count);
            byte[] scales = new byte[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                // Every column is sent with user type 0 and marked nullable, strings and binaries
                // always as the max (0xFFFF) kinds and decimals always as precision 38. SQL Server
                // instead describes each column with its own nullability, length and precision.
                Int(0);
                UShort(0x0001); // nullable
                string type = Type(columns[i]);
                switch (type)
                {
                    case "nvarchar": Byte(0xE7); UShort(0xFFFF); Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
                    case "varbinary": Byte(0xA5); UShort(0xFFFF); break;
                    case "int": Byte(0x26); Byte(4); break;
                    case "bigint": Byte(0x26); Byte(8); break;
                    case "float": Byte(0x6D); Byte(8); break;
                    case "bit": Byte(0x68); Byte(1); break;
                    case "datetime": Byte(0x6F); Byte(8); break;
                    case "decimal":
                        foreach (JArray row in rows)
                            if (row[i].Type != JTokenType.Null)
                                scales[i] = Math.Max(scales[i], (byte)(decimal.GetBits((decimal)row[i])[3] >> 16));
                        Byte(0x6A); Byte(17); Byte(38); Byte(scales[i]);
                        break;
                    default: throw new NotSupportedException("column type " + type);
                }
                BVarChar(((string)columns[i]).Split(':')[0]);
            }
            foreach (JArray row in rows)
            {
                Byte(0xD1);
                for (int i = 0; i < columns.Count; i++) Value(Type(columns[i]), scales[i], row[i]);
            }
        }

        private static string Type(JToken column) => ((string)column).Split(':')[1];

        private void Value(string type, byte scale, JToken value)
        {
            bool isNull = value == null || value.Type == JTokenType.Null;
            switch (type)
            {
                case "nvarchar": Plp(isNull ? null : Encoding.Unicode.GetBytes(value.ToString())); return;
                case "varbinary": Plp(isNull ? null : Convert.FromBase64String((string)value)); return;
            }
            if (isNull) { Byte(0); return; }
            switch (type)
            {
                case "int": Byte(4); Int((int)value); break;
                case "bigint": Byte(8); Long((long)value); break;
                case "float": Byte(8); Bytes(BitConverter.GetBytes((double)value)); break;
                case "bit": Byte(1); Byte((bool)value ? 1 : 0); break;
                case "datetime":
                    DateTime date = DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                    Byte(8);
                    Int((date.Date - TdsReader.SqlEpoch).Days);
                    Int((int)Math.Round(date.TimeOfDay.Ticks * 3 / 100000.0));
                    break;
                case "decimal":
                    decimal number = (decimal)value;
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(number) * (decimal)Math.Pow(10, scale)));
                    Byte(17);
                    Byte(number < 0 ? 0 : 1);
                    Int(bits[0]); Int(bits[1]); Int(bits[2]); Int(0);
                    break;
            }
        }

        private void Plp(byte[] bytes)
        {
            if (bytes == null) { Long(-1); return; }
            Long(bytes.Length);
            if (bytes.Length > 0) { Int(bytes.Length); Bytes(bytes); }
            Int(0);
        }
    }
}
