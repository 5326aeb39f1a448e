using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace smartBusiness2Go.Tests
{
    /// <summary>
    /// The started service with the SQL Server stand-in behind it, answering from tests/fixture.json
    /// followed by the stand-in's sample fixture, and the encrypted connection string that reaches it.
    /// </summary>
    public sealed class Backend : IDisposable
    {
        private readonly Process database;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "sb2go-db-" + Guid.NewGuid().ToString("N"));

        public Backend()
        {
            string built = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(folder);
            JArray entries = JArray.Parse(File.ReadAllText(Path.Combine(built, "fixture.json")));
            foreach (JToken entry in JArray.Parse(File.ReadAllText(Path.Combine(built, "sample-fixture.json")))) entries.Add(entry);
            File.WriteAllText(Path.Combine(folder, "fixture.json"), entries.ToString());
            SqlPort = ServiceHost.FreePort();
            database = Process.Start(new ProcessStartInfo("mono", $"{Path.Combine(built, "SqlServerStandIn.exe")} {SqlPort} {Path.Combine(folder, "fixture.json")} {JournalPath}") { UseShellExecute = false });
            ServiceHost.WaitFor(() => { using (new TcpClient("127.0.0.1", SqlPort)) return true; });
            Service = new ServiceHost();
            Db = Encrypt($"Server=127.0.0.1,{SqlPort};User ID=sa;Password=x;Connect Timeout=5");
        }

        public ServiceHost Service { get; }
        public int SqlPort { get; }
        public string Db { get; }
        private string JournalPath => Path.Combine(folder, "journal.txt");

        public JToken Result(string operation, object parameters) => Service.Result(operation, parameters);

        /// <summary>The journal's lines, oldest first.</summary>
        public List<JObject> Journal() =>
            File.ReadAllLines(JournalPath).Select(l => JObject.Load(new JsonTextReader(new StringReader(l)) { DateParseHandling = DateParseHandling.None })).ToList();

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
            Service.Dispose();
            if (!database.HasExited) database.Kill();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("backend")]
    public class BackendCollection : ICollectionFixture<Backend> { }
}
