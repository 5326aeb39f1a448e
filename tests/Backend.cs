using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace smartBusiness2Go.Tests
{
    /// <summary>The SQL Server stand-in on a port of its own, answering from the given fixture entries.</summary>
    public sealed class Database : IDisposable
    {
        private readonly Process process;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sb2go-db-" + Guid.NewGuid().ToString("N"));

        public Database(JArray entries)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "fixture.json"), entries.ToString());
            Port = ServiceHost.FreePort();
            string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServerStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", $"{standIn} {Port} {Path.Combine(folder, "fixture.json")} {JournalPath}") { UseShellExecute = false });
            ServiceHost.WaitFor(() => { using (new TcpClient("127.0.0.1", Port)) return true; });
            Db = Encrypt($"Server=127.0.0.1,{Port};User ID=sa;Password=x;Connect Timeout=5");
        }

        public int Port { get; }
        /// <summary>The encrypted connection string that reaches this stand-in.</summary>
        public string Db { get; }
        private string JournalPath => Path.Combine(folder, "journal.txt");

        /// <summary>The journal's lines, oldest first.</summary>
        public List<JObject> Journal() =>
            !File.Exists(JournalPath) ? new List<JObject>() : File.ReadAllLines(JournalPath).Select(ServiceHost.Parse).ToList();

        /// <summary>The parameters of the last call of the procedure (or of a statement holding the text).</summary>
        public JObject LastCall(string procedureOrText) =>
            (JObject)Journal().Last(l => (string)l["procedure"] == procedureOrText || ((string)l["statement"])?.Contains(procedureOrText) == true)["params"];

        /// <summary>The app's encryption of a connection string: Base64 of IV and AES-256-CBC cipher text, keyed by SHA-256 of the secret.</summary>
        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                return Convert.ToBase64String(aes.IV.Concat(cipher).ToArray());
            }
        }

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The started service with the SQL Server stand-in behind it, answering from tests/fixture.json
    /// followed by the stand-in's sample fixture.
    /// </summary>
    public sealed class Backend : IDisposable
    {
        public Backend()
        {
            string built = AppDomain.CurrentDomain.BaseDirectory;
            JArray entries = JArray.Parse(File.ReadAllText(Path.Combine(built, "fixture.json")));
            foreach (JToken entry in JArray.Parse(File.ReadAllText(Path.Combine(built, "sample-fixture.json")))) entries.Add(entry);
            Database = new Database(entries);
            Service = new ServiceHost();
        }

        public Database Database { get; }
        public ServiceHost Service { get; }
        public string Db => Database.Db;
        public int SqlPort => Database.Port;

        public JToken Result(string operation, object parameters) => Service.Result(operation, parameters);
        public List<JObject> Journal() => Database.Journal();
        public JObject LastCall(string procedureOrText) => Database.LastCall(procedureOrText);

        public void Dispose()
        {
            Service.Dispose();
            Database.Dispose();
        }
    }

    [CollectionDefinition("backend")]
    public class BackendCollection : ICollectionFixture<Backend> { }
}
