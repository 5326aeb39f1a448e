/*
 * Starts the built service as a separate mono-service process in its own temporary folder and
 * talks to it over HTTP for tests. The constructor copies the binaries, writes roSetting.xml and
 * blocks until the port accepts connections and the log file exists. Call, Result and Parse wrap
 * the /json endpoint. Stop sends SIGTERM, and Dispose stops the process and then removes the
 * folder, so Log must be read before Dispose. FreePort and WaitFor are static helpers that the
 * constructor and tests share.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace smartBusiness2Go.Tests
{
    /// <summary>
    /// Runs the built service the way its users do: under mono-service, from a folder of its own
    /// holding the exe, roSetting.xml and update/; SIGTERM on Dispose.
    /// </summary>
    public sealed class ServiceHost : IDisposable
    {
        /// <summary>
        /// One client is shared by every host in the test run, so no connections are opened per
        /// instance.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        private readonly Process process;

        /// <summary>
        /// A loopback port the OS just handed out is written into roSetting.xml for the service to
        /// listen on.
        /// </summary>
        public ServiceHost() : this(FreePort()) { }

        /// <param name="port">The Port of roSetting.xml; 0 leaves roSetting.xml out.</param>
        /// <param name="start">False prepares the folder only.</param>
        internal ServiceHost(int port, string smartApi = "http://127.0.0.1:1/", bool start = true)
        {
            // A new GUID folder per host keeps settings, log and lock file apart when several
            // hosts run at once.
            Folder = Path.Combine(Path.GetTempPath(), "sb2go-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "update"));
            string built = AppDomain.CurrentDomain.BaseDirectory;
            // Takes every dll plus any file whose name begins with smartBusiness2Go.exe, such as
            // its .config, from the test output folder.
            foreach (string file in Directory.GetFiles(built))
                if (file.EndsWith(".dll") || Path.GetFileName(file).StartsWith("smartBusiness2Go.exe") || Path.GetFileName(file) == "AutoUpdate.exe")
                    File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
            // Port 0 writes no setting file, and the host then expects the service's fallback of
            // 8099.
            Port = port == 0 ? 8099 : port;
            if (port != 0)
                File.WriteAllText(SettingPath, $"<Server Port=\"{port}\" SmartAPI=\"{smartApi}\" />");
            // When start is false, process stays null, which makes Stop and Dispose skip the kill.
            if (!start) return;
            ProcessStartInfo service = new ProcessStartInfo("mono-service",
                $"--debug -d:{Folder} -l:{Path.Combine(Folder, "service.lock")} {Path.Combine(Folder, "smartBusiness2Go.exe")}")
            { UseShellExecute = false };
            // MONO_IOMAP=all lets Mono ignore case and separator differences in file paths, and
            // MONO_MANAGED_WATCHER selects Mono's managed file watcher.
            service.EnvironmentVariables["MONO_IOMAP"] = "all";
            service.EnvironmentVariables["MONO_MANAGED_WATCHER"] = "1";
            process = Process.Start(service);
            // The TcpClient constructor throws while the port refuses connections, and WaitFor
            // retries that for up to 20 s. The log file must also exist before the host counts as
            // started.
            WaitFor(() => { using (new TcpClient("127.0.0.1", Port)) return File.Exists(Path.Combine(Folder, "smartBusiness2Go.log")); });
        }

        public string Folder { get; }
        public int Port { get; }
        public string SettingPath => Path.Combine(Folder, "roSetting.xml");
        /// <summary>
        /// The file is read again on every access, so text logged during Stop is visible
        /// afterwards.
        /// </summary>
        public string Log => File.ReadAllText(Path.Combine(Folder, "smartBusiness2Go.log"));
        public string Url(string path) => $"http://127.0.0.1:{Port}/{path}";

        /// <summary>Posts one JSON request and returns the whole answer.</summary>
        public JObject Call(string operation, object parameters = null)
        {
            // Every request carries id "1". A null parameters object becomes an empty params
            // object, not a JSON null.
            JObject request = new JObject { ["id"] = "1", ["method"] = "SmartMobile_ROService." + operation, ["params"] = parameters == null ? new JObject() : JObject.FromObject(parameters) };
            HttpResponseMessage response = client.PostAsync(Url("json"), new StringContent(request.ToString(), Encoding.UTF8, "application/json")).Result;
            return Parse(response.Content.ReadAsStringAsync().Result);
        }

        /// <summary>A JSON object whose dates stay the strings they were sent as.</summary>
        public static JObject Parse(string json)
        {
            // With DateParseHandling.None, "2026-12-01T00:00:00" stays that exact string instead
            // of becoming a DateTime that reformats when read back.
            using (JsonTextReader reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
                return JObject.Load(reader);
        }

        /// <summary>The Result of a call that must succeed.</summary>
        public JToken Result(string operation, object parameters = null)
        {
            JObject answer = Call(operation, parameters);
            if (answer["error"] != null) throw new Exception(answer["error"].ToString());
            // The payload sits two levels deep: result, then Result.
            return answer["result"]["Result"];
        }

        /// <summary>Sends SIGTERM, as stopping the service does, and waits for the process to end.</summary>
        public void Stop()
        {
            // Returning early makes a second Stop, such as the one inside Dispose after a test
            // already stopped the host, a no-op.
            if (process == null || process.HasExited) return;
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            // If the service has not exited within 20000 ms of SIGTERM, it is killed outright.
            if (!process.WaitForExit(20000)) process.Kill();
        }

        public void Dispose()
        {
            Stop();
            // Only IOException is swallowed, so a folder still in use is left behind rather than
            // failing the test.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        public static int FreePort()
        {
            // Binding port 0 makes the OS choose a free port, which is read back and released at
            // once.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Polls every 200 ms, so the default 20 s allows about 100 tries. Exceptions are swallowed
        /// only before the deadline; one thrown after it propagates as itself, while a plain false
        /// after it raises TimeoutException.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (true)
            {
                try { if (condition()) return; }
                catch (Exception) when (DateTime.Now < end) { }
                if (DateTime.Now >= end) throw new TimeoutException("condition not met in " + seconds + " s");
                Thread.Sleep(200);
            }
        }
    }
}
