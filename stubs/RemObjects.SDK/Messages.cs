// Replacement for the RemObjects SDK messages: the Serializer that records stream themselves through,
// and the two message formats the service dispatches, JsonMessage (named values, see README.md) and
// BinMessage (a positional binary format of this stub's own design).
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RemObjects.SDK.Server;
using RemObjects.SDK.Types;

namespace RemObjects.SDK
{
    /// <summary>Reads and writes named values; records, arrays and null among them.</summary>
    public abstract class Serializer
    {
        /// <summary>True when records are streamed in their declared order, false for the name order.</summary>
        public abstract bool RecordStrictOrder { get; }

        protected abstract object ReadValue(string name, Type type);

        protected abstract void WriteValue(string name, object value, Type type);

        public string ReadAnsiString(string name) { return (string)ReadValue(name, typeof(string)); }
        public int ReadInt32(string name) { return (int)ReadValue(name, typeof(int)); }
        public long ReadInt64(string name) { return (long)ReadValue(name, typeof(long)); }
        public double ReadDouble(string name) { return (double)ReadValue(name, typeof(double)); }
        public decimal ReadDecimal(string name) { return (decimal)ReadValue(name, typeof(decimal)); }
        public decimal ReadCurrency(string name) { return (decimal)ReadValue(name, typeof(decimal)); }
        public DateTime ReadDateTime(string name) { return (DateTime)ReadValue(name, typeof(DateTime)); }
        public bool ReadBoolean(string name) { return (bool)ReadValue(name, typeof(bool)); }
        public object Read(string name, Type type, StreamingFormat format) { return ReadValue(name, type); }

        public void WriteAnsiString(string name, string value) { WriteValue(name, value, typeof(string)); }
        public void WriteInt32(string name, int value) { WriteValue(name, value, typeof(int)); }
        public void WriteInt64(string name, long value) { WriteValue(name, value, typeof(long)); }
        public void WriteDouble(string name, double value) { WriteValue(name, value, typeof(double)); }
        public void WriteDecimal(string name, decimal value) { WriteValue(name, value, typeof(decimal)); }
        public void WriteCurrency(string name, decimal value) { WriteValue(name, value, typeof(decimal)); }
        public void WriteDateTime(string name, DateTime value) { WriteValue(name, value, typeof(DateTime)); }
        public void WriteBoolean(string name, bool value) { WriteValue(name, value, typeof(bool)); }
        public void Write(string name, object value, Type type, StreamingFormat format) { WriteValue(name, value, type); }

        /// <summary>An empty record of the type, made by the activator its RemotableAttribute names.</summary>
        protected static ComplexType CreateRecord(Type type)
        {
            RemotableAttribute remotable = type.GetCustomAttribute<RemotableAttribute>();
            if (remotable?.ActivatorClass != null)
                return (ComplexType)((TypeActivator)Activator.CreateInstance(remotable.ActivatorClass)).CreateInstance();
            return (ComplexType)Activator.CreateInstance(type);
        }

        protected static bool IsRecord(Type type) { return typeof(ComplexType).IsAssignableFrom(type); }
    }

    public interface IMessage
    {
        string ReadAnsiString(string name);
        int ReadInt32(string name);
        long ReadInt64(string name);
        double ReadDouble(string name);
        DateTime ReadDateTime(string name);
        bool ReadBoolean(string name);
        object Read(string name, Type type, StreamingFormat format);
        void WriteAnsiString(string name, string value);
        void WriteInt32(string name, int value);
        void WriteInt64(string name, long value);
        void WriteDouble(string name, double value);
        void WriteDateTime(string name, DateTime value);
        void WriteBoolean(string name, bool value);
        void Write(string name, object value, Type type, StreamingFormat format);
        void InitializeRequestMessage(IClientChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName);
        void InitializeResponseMessage(IServerChannelInfo aChannelInfo, string aLibraryName, string aInterfaceName, string aMessageName);
        void FinalizeMessage();
        void Clear();
    }

    /// <summary>
    /// One request or answer. The sender initializes it, writes the values and finalizes it; the
    /// channel carries it with WriteToStream and loads the other end's bytes with ReadFromStream.
    /// </summary>
    public abstract class Message : Serializer, IMessage
    {
        public string ContentType { get; set; }
        public Serializer SerializerInstance { get; set; }
        /// <summary>The service and operation a loaded request names.</summary>
        public string InterfaceName { get; protected set; }
        public string MessageName { get; protected set; }
        /// <summary>Set when a loaded answer is an error: the exception's type name and text.</summary>
        public string ErrorName { get; protected set; }
        public string ErrorMessage { get; protected set; }

        public abstract void InitializeRequestMessage(IClientChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName);
        public abstract void InitializeResponseMessage(IServerChannelInfo aChannelInfo, string aLibraryName, string aInterfaceName, string aMessageName);
        public abstract void InitializeErrorMessage(Exception exception);
        public virtual void FinalizeMessage() { }
        public abstract void WriteToStream(Stream stream);
        public abstract void ReadFromStream(Stream stream);

        public virtual void Clear()
        {
            InterfaceName = MessageName = ErrorName = ErrorMessage = null;
        }

        /// <summary>An empty message of the same kind and content type, for one request.</summary>
        public Message Clone()
        {
            Message copy = (Message)MemberwiseClone();
            copy.Clear();
            return copy;
        }

        protected void SetError(string name, string message)
        {
            ErrorName = name;
            ErrorMessage = message;
        }
    }

    /// <summary>
    /// {"id":…,"method":"Service.Operation","params":{…}}, answered by {"id":…,"result":{…}} or
    /// {"id":…,"error":{"name":…,"message":…}}. Records are objects keyed by member name.
    /// </summary>
    public class JsonMessage : Message
    {
        private JObject root;
        private JToken id;

        public JsonMessage() { ContentType = "application/json"; }

        public bool ContainsData { get; set; }
        /// <summary>The object whose members are read or written now: params, result or a record.</summary>
        public JObject CurrentObject { get; set; }
        public string Id { get { return (string)id; } set { id = value; } }

        public override bool RecordStrictOrder { get { return false; } }

        public override void Clear()
        {
            base.Clear();
            root = CurrentObject = null;
            id = null;
            ContainsData = false;
        }

        public override void InitializeRequestMessage(IClientChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            Clear();
            InterfaceName = aInterfaceName;
            MessageName = aMessageName;
            id = Guid.NewGuid().ToString();
            CurrentObject = new JObject();
            root = new JObject { ["id"] = id, ["method"] = aInterfaceName + "." + aMessageName, ["params"] = CurrentObject };
        }

        public override void InitializeResponseMessage(IServerChannelInfo aChannelInfo, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            CurrentObject = new JObject();
            root = new JObject { ["id"] = id, ["result"] = CurrentObject };
        }

        public override void InitializeErrorMessage(Exception exception)
        {
            CurrentObject = null;
            root = new JObject { ["id"] = id, ["error"] = new JObject { ["name"] = exception.GetType().Name, ["message"] = exception.Message } };
        }

        public override void WriteToStream(Stream stream)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(root.ToString(Formatting.None));
            stream.Write(bytes, 0, bytes.Length);
        }

        public override void ReadFromStream(Stream stream)
        {
            Clear();
            using (JsonTextReader reader = new JsonTextReader(new StreamReader(stream, Encoding.UTF8)))
            {
                reader.DateParseHandling = DateParseHandling.None;
                reader.FloatParseHandling = FloatParseHandling.Decimal;
                root = JObject.Load(reader);
            }
            ContainsData = true;
            id = root["id"];
            string method = (string)root["method"];
            if (method != null)
            {
                int dot = method.LastIndexOf('.');
                InterfaceName = dot < 0 ? "" : method.Substring(0, dot);
                MessageName = method.Substring(dot + 1);
                CurrentObject = root["params"] as JObject ?? new JObject();
            }
            else if (root["error"] is JObject error)
                SetError((string)error["name"], (string)error["message"]);
            else
                CurrentObject = root["result"] as JObject ?? new JObject();
        }

        protected override object ReadValue(string name, Type type)
        {
            return FromToken(CurrentObject?[name], type);
        }

        protected override void WriteValue(string name, object value, Type type)
        {
            CurrentObject[name] = ToToken(value, type);
        }

        private object FromToken(JToken token, Type type)
        {
            if (token == null || token.Type == JTokenType.Null)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsArray)
            {
                JArray items = (JArray)token;
                Array array = Array.CreateInstance(type.GetElementType(), items.Count);
                for (int i = 0; i < items.Count; i++) array.SetValue(FromToken(items[i], type.GetElementType()), i);
                return array;
            }
            if (IsRecord(type))
            {
                ComplexType record = CreateRecord(type);
                JObject outer = CurrentObject;
                CurrentObject = (JObject)token;
                try { record.ReadComplex(this); }
                finally { CurrentObject = outer; }
                return record;
            }
            if (type == typeof(DateTime))
                return DateTime.Parse((string)token, CultureInfo.InvariantCulture);
            return token.ToObject(type);
        }

        private JToken ToToken(object value, Type type)
        {
            if (value == null) return JValue.CreateNull();
            if (value is DateTime date) return new JValue(date.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            if (value is Array array)
            {
                JArray items = new JArray();
                foreach (object item in array) items.Add(ToToken(item, type.GetElementType()));
                return items;
            }
            if (value is ComplexType record)
            {
                JObject outer = CurrentObject;
                CurrentObject = new JObject();
                try { record.WriteComplex(this); return CurrentObject; }
                finally { CurrentObject = outer; }
            }
            return new JValue(value);
        }
    }

    /// <summary>
    /// Positional binary message: a kind byte (0 request with service and operation names, 1 answer,
    /// 2 error with type name and text), then each value in the order it is written, with no names.
    /// Strings, records and arrays carry a presence flag (arrays a length of -1 when null); records
    /// are streamed in their declared order.
    /// </summary>
    public class BinMessage : Message
    {
        private MemoryStream buffer;
        private BinaryWriter writer;
        private BinaryReader reader;

        public BinMessage() { ContentType = "application/octet-stream"; }

        public override bool RecordStrictOrder { get { return true; } }

        public override void Clear()
        {
            base.Clear();
            buffer = null;
            writer = null;
            reader = null;
        }

        private void Start(byte kind)
        {
            buffer = new MemoryStream();
            writer = new BinaryWriter(buffer, Encoding.UTF8);
            writer.Write(kind);
        }

        public override void InitializeRequestMessage(IClientChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            Clear();
            Start(0);
            writer.Write(aInterfaceName);
            writer.Write(aMessageName);
        }

        public override void InitializeResponseMessage(IServerChannelInfo aChannelInfo, string aLibraryName, string aInterfaceName, string aMessageName)
        {
            Start(1);
        }

        public override void InitializeErrorMessage(Exception exception)
        {
            Start(2);
            writer.Write(exception.GetType().Name);
            writer.Write(exception.Message);
        }

        public override void WriteToStream(Stream stream)
        {
            writer.Flush();
            buffer.WriteTo(stream);
        }

        public override void ReadFromStream(Stream stream)
        {
            Clear();
            MemoryStream received = new MemoryStream();
            stream.CopyTo(received);
            received.Position = 0;
            reader = new BinaryReader(received, Encoding.UTF8);
            byte kind = reader.ReadByte();
            if (kind == 0)
            {
                InterfaceName = reader.ReadString();
                MessageName = reader.ReadString();
            }
            else if (kind == 2)
                SetError(reader.ReadString(), reader.ReadString());
        }

        protected override object ReadValue(string name, Type type)
        {
            if (type == typeof(string)) return reader.ReadBoolean() ? reader.ReadString() : null;
            if (type == typeof(int)) return reader.ReadInt32();
            if (type == typeof(long)) return reader.ReadInt64();
            if (type == typeof(double)) return reader.ReadDouble();
            if (type == typeof(decimal)) return reader.ReadDecimal();
            if (type == typeof(bool)) return reader.ReadBoolean();
            if (type == typeof(DateTime)) return DateTime.FromBinary(reader.ReadInt64());
            if (type.IsArray)
            {
                int count = reader.ReadInt32();
                if (count < 0) return null;
                Array array = Array.CreateInstance(type.GetElementType(), count);
                for (int i = 0; i < count; i++) array.SetValue(ReadValue(null, type.GetElementType()), i);
                return array;
            }
            if (IsRecord(type))
            {
                if (!reader.ReadBoolean()) return null;
                ComplexType record = CreateRecord(type);
                record.ReadComplex(this);
                return record;
            }
            throw new NotSupportedException("BinMessage can't read " + type);
        }

        protected override void WriteValue(string name, object value, Type type)
        {
            if (type == typeof(string))
            {
                writer.Write(value != null);
                if (value != null) writer.Write((string)value);
            }
            else if (type == typeof(int)) writer.Write((int)value);
            else if (type == typeof(long)) writer.Write((long)value);
            else if (type == typeof(double)) writer.Write((double)value);
            else if (type == typeof(decimal)) writer.Write((decimal)value);
            else if (type == typeof(bool)) writer.Write((bool)value);
            else if (type == typeof(DateTime)) writer.Write(((DateTime)value).ToBinary());
            else if (type.IsArray)
            {
                Array array = (Array)value;
                writer.Write(array == null ? -1 : array.Length);
                if (array != null)
                    foreach (object item in array) WriteValue(null, item, type.GetElementType());
            }
            else if (IsRecord(type))
            {
                writer.Write(value != null);
                ((ComplexType)value)?.WriteComplex(this);
            }
            else throw new NotSupportedException("BinMessage can't write " + type);
        }
    }
}
