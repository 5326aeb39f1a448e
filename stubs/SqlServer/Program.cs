// Plain stand-in for SQL Server with the ERP database and its pfWeb… procedures, which can't be had
// here and which no served package can replace. It listens on 127.0.0.1 and speaks enough TDS 7.4 for
// System.Data.SqlClient: PRELOGIN (encryption not supported, so the login comes in clear), LOGIN7 (any
// login is accepted), SQL batches, RPC calls and transaction requests. It runs no SQL: each call is
// answered from a JSON fixture and appended to a journal.
//
//   mono SqlServerStandIn.exe <port> <fixture.json> [<journal file>]
//
// The fixture is a list of entries; the first that matches a call answers it:
//   "procedure": name of the procedure called (an RPC, or a batch that is only that name), or a list of names
//   "text":      a piece of the SQL statement's text (case ignored)
//   "params":    {"@name": value, …} that must equal the call's parameters
// and one answer: "result": {"columns": ["name:type", …], "rows": [[…]]} with the types nvarchar, int,
// bigint, float, decimal, bit, datetime (yyyy-MM-ddTHH:mm:ss) and varbinary (Base64); "scalar": a value
// (one unnamed column, one row); "rowsAffected": n; or "error": the text of a SqlException.
// A procedure that no entry matches gets "Could not find stored procedure 'X'."; another statement runs
// with no rows. Each call becomes one JSON line of the journal: {"procedure"|"statement": …, "params":
// {…}} (a table-valued parameter as its rows), or {"transaction": "begin"|"commit"|"rollback"}.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SqlServerStandIn
{
    public static class Program
    {
        private static JArray fixture;
        private static string journal;

        public static void Main(string[] args)
        {
            fixture = JArray.Parse(File.ReadAllText(args[1]));
            journal = args.Length > 2 ? args[2] : null;
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    for (byte[] request; (request = Receive(stream, out byte type)) != null;)
                        Send(stream, Answer(type, new TdsReader(request)));
                }
                catch (Exception e) when (!(e is IOException))
                {
                    Console.WriteLine(e);
                }
                catch (IOException) { }
            }
        }

        /// <summary>One request: the payloads of its packets up to the one marked end of message.</summary>
        private static byte[] Receive(Stream stream, out byte type)
        {
            MemoryStream payload = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            do
            {
                if (!Fill(stream, header)) return null;
                type = header[0];
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(stream, body)) return null;
                payload.Write(body, 0, body.Length);
            } while ((header[1] & 1) == 0);
            return payload.ToArray();
        }

        private static bool Fill(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            return true;
        }

        /// <summary>Sends an answer in tabular-result packets of at most 4096 bytes.</summary>
        private static void Send(Stream stream, byte[] answer)
        {
            int offset = 0;
            byte packet = 1;
            do
            {
                int size = Math.Min(4096 - 8, answer.Length - offset);
                bool last = offset + size == answer.Length;
                byte[] header = { 4, (byte)(last ? 1 : 0), (byte)((size + 8) >> 8), (byte)(size + 8), 0, 0x35, packet++, 0 };
                stream.Write(header, 0, 8);
                stream.Write(answer, offset, size);
                offset += size;
            } while (offset < answer.Length);
        }

        private static byte[] Answer(byte type, TdsReader request)
        {
            TdsWriter answer = new TdsWriter();
            switch (type)
            {
                case 18: // PRELOGIN: version, encryption not supported, instance, thread id, no MARS
                    answer.Bytes(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                                              13, 0, 0x0F, 0xA0, 0, 0, 2, 0, 0 });
                    break;
                case 16: // LOGIN7
                    answer.Token(0xAD, t => { t.Byte(1); t.Bytes(new byte[] { 0x74, 0, 0, 4 }); t.BVarChar("SqlServerStandIn"); t.Bytes(new byte[] { 13, 0, 0, 0 }); });
                    answer.Token(0xE3, t => { t.Byte(1); t.BVarChar("ERP"); t.BVarChar("master"); });
                    answer.Token(0xE3, t => { t.Byte(7); t.Byte(5); t.Bytes(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); t.Byte(0); });
                    answer.Token(0xE3, t => { t.Byte(4); t.BVarChar("4096"); t.BVarChar("4096"); });
                    answer.Done(0xFD, 0, 0, 0);
                    break;
                case 1: // SQL batch
                    request.SkipAllHeaders();
                    string text = request.Unicode(request.Remaining / 2);
                    Call(answer, Regex.IsMatch(text.Trim(), @"^[\w.\[\]]+$") ? text.Trim() : null, text, new JObject(), false);
                    break;
                case 3: // RPC: a procedure, or sp_executesql (id 10) with the statement and its declarations first
                    request.SkipAllHeaders();
                    int nameLength = request.UShort();
                    string procedure = nameLength == 0xFFFF ? (request.UShort() == 10 ? "sp_executesql" : "?") : request.Unicode(nameLength);
                    request.UShort();
                    JObject parameters = new JObject();
                    JArray values = new JArray();
                    while (request.Remaining > 0 && request.Peek() < 0x80)
                    {
                        string name = request.BVarChar();
                        request.Byte();
                        JToken value = request.Value(request.TypeInfo());
                        values.Add(value);
                        if (procedure != "sp_executesql" || values.Count > 2) parameters[name] = value;
                    }
                    if (procedure == "sp_executesql") Call(answer, null, (string)values[0], parameters, true);
                    else Call(answer, procedure, null, parameters, true);
                    break;
                case 14: // transaction manager: begin 5, commit 7, rollback 8
                    request.SkipAllHeaders();
                    int kind = request.UShort();
                    string transaction = kind == 5 ? "begin" : kind == 7 ? "commit" : "rollback";
                    Journal(new JObject { ["transaction"] = transaction });
                    byte[] descriptor = BitConverter.GetBytes(0x5354414E44494EL);
                    answer.Token(0xE3, t =>
                    {
                        t.Byte(kind == 5 ? 8 : kind == 7 ? 9 : 10);
                        if (kind != 5) t.Byte(0);
                        t.Byte(8);
                        t.Bytes(descriptor);
                        if (kind == 5) t.Byte(0);
                    });
                    answer.Done(0xFD, 0, 0, 0);
                    break;
                case 6: // attention
                    answer.Done(0xFD, 0x20, 0, 0);
                    break;
            }
            return answer.ToArray();
        }

        /// <summary>Journals a call and answers it from the first fixture entry that matches.</summary>
        private static void Call(TdsWriter answer, string procedure, string statement, JObject parameters, bool rpc)
        {
            Journal(new JObject { [procedure != null ? "procedure" : "statement"] = procedure ?? statement, ["params"] = parameters });
            JObject entry = fixture.OfType<JObject>().FirstOrDefault(e => Matches(e, procedure, statement, parameters));
            int done = rpc ? 0xFF : 0xFD, more = rpc ? 1 : 0;
            bool failed = false;
            if (entry == null && procedure != null)
            {
                answer.Error(2812, $"Could not find stored procedure '{procedure}'.");
                failed = true;
            }
            else if (entry?["error"] != null)
            {
                answer.Error(50000, (string)entry["error"]);
                failed = true;
            }
            else if (entry?["result"] is JObject result)
            {
                answer.ResultSet((JArray)result["columns"], (JArray)result["rows"]);
                answer.Done(done, 0x10 | more, 0xC1, result["rows"].Count());
            }
            else if (entry?["scalar"] is JToken scalar)
            {
                string type = scalar.Type == JTokenType.Integer ? "bigint" : scalar.Type == JTokenType.Float ? "float" : "nvarchar";
                answer.ResultSet(new JArray(":" + type), new JArray { new JArray(scalar) });
                answer.Done(done, 0x10 | more, 0xC1, 1);
            }
            else if (entry?["rowsAffected"] != null)
                answer.Done(done, 0x10 | more, 0xC5, (long)entry["rowsAffected"]);
            else if (!rpc)
                answer.Done(0xFD, 0, 0, 0);
            if (failed && !rpc) answer.Done(0xFD, 2, 0, 0);
            if (rpc) answer.Done(0xFE, failed ? 2 : 0, 0xE0, 0);
        }

        private static bool Matches(JObject entry, string procedure, string statement, JObject parameters)
        {
            JToken names = entry["procedure"];
            string text = (string)entry["text"];
            if (names != null && !(names is JArray ? names.Values<string>() : new[] { (string)names }).Any(n => string.Equals(n, procedure, StringComparison.OrdinalIgnoreCase)))
                return false;
            if (text != null && (statement == null || statement.IndexOf(text, StringComparison.OrdinalIgnoreCase) < 0)) return false;
            return (entry["params"] as JObject)?.Properties().All(p => JToken.DeepEquals(p.Value, parameters[p.Name])) ?? true;
        }

        private static void Journal(JObject line)
        {
            if (journal == null) return;
            lock (fixture) File.AppendAllText(journal, line.ToString(Formatting.None) + "\n");
        }
    }
}
