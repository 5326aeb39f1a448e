/*
 * Runs the service's periodic version report and update download on demand, with the service exe
 * executed in a fresh AppDomain per test so that it becomes that domain's entry assembly.
 * ReportOnce drives every test: it runs the exe, then uses DoCallBack to start the service and
 * check once, waits on a condition, optionally runs one more callback, stops the service and
 * always unloads the domain. The callbacks are static and share only the static field, so they
 * must run in that order inside the same domain. SmartApi starts a separate process that answers
 * the service's report and records each line it prints for the assertions.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using ROServerService;
using Xunit;

namespace smartBusiness2Go.Tests
{
    /// <summary>
    /// The 15-minute report, run at once: checkNewROVersion on a service started through its own OnStart,
    /// in an AppDomain that has run the service exe so that the exe is its entry assembly; then its OnStop.
    /// </summary>
    public class AutoUpdateTests
    {
        /// <summary>
        /// Statics are per AppDomain, so this is the child domain's copy: StartAndCheck sets it,
        /// and the later callbacks in the same domain read it.
        /// </summary>
        private static Service1 started;

        private static void StartAndCheck()
        {
            started = new Service1();
            // OnStart is not public, so it is reached by reflection; it takes a string array,
            // hence the single empty-array argument.
            typeof(Service1).GetMethod("OnStart", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(started, new object[] { new string[0] });
            // Calls the check directly rather than waiting for the timer interval.
            started.checkNewROVersion();
        }

        private static void Stop()
        {
            typeof(Service1).GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(started, null);
        }

        /// <summary>The watcher's Created and Changed events for one new exe, one right after the other.</summary>
        private static void ExecutableArrivesTwice()
        {
            // Sender is null and both events name the same file under the update folder, so the
            // handler sees one exe reported twice.
            MethodInfo newExecutable = typeof(Service1).GetMethod("NewExecutable", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (WatcherChangeTypes change in new[] { WatcherChangeTypes.Created, WatcherChangeTypes.Changed })
                newExecutable.Invoke(started, new object[] { null, new FileSystemEventArgs(change, "update", "smartBusiness2Go.exe") });
        }

        /// <summary>Starts the service of the folder, reports once, waits for the condition, runs then, then stops it.</summary>
        private static void ReportOnce(ServiceHost host, Func<bool> until, CrossAppDomainDelegate then = null)
        {
            // ApplicationBase is the test directory so the child domain can load this assembly,
            // whose static methods DoCallBack runs there.
            AppDomain domain = AppDomain.CreateDomain("service", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ShadowCopyFiles = "false" });
            try
            {
                // Must come before StartAndCheck, because it is what makes the service exe the
                // entry assembly of the domain.
                domain.ExecuteAssembly(Path.Combine(host.Folder, "smartBusiness2Go.exe"));
                domain.DoCallBack(StartAndCheck);
                ServiceHost.WaitFor(until);
                if (then != null) domain.DoCallBack(then);
                domain.DoCallBack(Stop);
            }
            finally
            {
                // Unloading in finally means a failing callback or wait still tears down the
                // domain and the service loaded in it.
                AppDomain.Unload(domain);
            }
        }

        private sealed class SmartApi : IDisposable
        {
            private readonly Process process;
            public readonly List<string> Output = new List<string>();

            public SmartApi(string updateFile = null)
            {
                Port = ServiceHost.FreePort();
                string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmartApiStandIn.exe");
                // With no update file the null interpolates as an empty string, so the process
                // gets only the port.
                process = Process.Start(new ProcessStartInfo("mono", $"{standIn} {Port} {updateFile}") { UseShellExecute = false, RedirectStandardOutput = true });
                // The handler runs on another thread while the test reads the list, so every
                // access locks it; the final null line at end of stream is added too.
                process.OutputDataReceived += (s, e) => { lock (Output) Output.Add(e.Data); };
                process.BeginOutputReadLine();
                // The first printed line is the readiness signal; the service is only started
                // after it.
                ServiceHost.WaitFor(() => { lock (Output) return Output.Count > 0; });
            }

            public int Port { get; }
            public string Url => $"http://127.0.0.1:{Port}/";

            /// <summary>
            /// Kill would throw on a process that has already exited, so it is checked first.
            /// </summary>
            public void Dispose() { if (!process.HasExited) process.Kill(); }
        }

        [Fact]
        public void OfferedUpdateIsDownloadedAndAutoUpdateLaunched()
        {
            string update = Path.GetTempFileName();
            File.WriteAllText(update, "the new service build");
            using (SmartApi api = new SmartApi(update))
            using (ServiceHost host = new ServiceHost(ServiceHost.FreePort(), api.Url, false))
            {
                string autoUpdateLog = Path.Combine(host.Folder, "AutoUpdate.log");
                // The AutoUpdate log appears only once the launch has happened, so its existence
                // ends the wait.
                ReportOnce(host, () => File.Exists(autoUpdateLog));
                Assert.Equal("the new service build", File.ReadAllText(Path.Combine(host.Folder, "update", "smartBusiness2Go.exe")));
                Assert.Contains("launched with folder " + host.Folder, File.ReadAllText(autoUpdateLog));
                // The ROID comes from the root of the settings XML and must appear in the report
                // line with version 1.0.0.0.
                string roid = System.Xml.Linq.XDocument.Load(host.SettingPath).Root.Attribute("ROID").Value;
                lock (api.Output) Assert.Contains($"report ROID={roid} ROVersion=1.0.0.0", api.Output);
                Assert.Contains("New Update found", host.Log);
                Assert.Contains("Download Completed !", host.Log);
            }
            File.Delete(update);
        }

        [Fact]
        public void NoUpdateOfferedNothingDownloaded()
        {
            using (SmartApi api = new SmartApi())
            using (ServiceHost host = new ServiceHost(ServiceHost.FreePort(), api.Url, false))
            {
                // One line is the readiness signal, so a second line means the report has arrived.
                ReportOnce(host, () => { lock (api.Output) return api.Output.Count > 1; });
                Assert.Empty(Directory.GetFiles(Path.Combine(host.Folder, "update")));
                Assert.DoesNotContain("New Update found", host.Log);
            }
        }

        [Fact]
        public void UnreachableSmartApiIsLogged()
        {
            // A second free port that nothing listens on makes the report fail.
            using (ServiceHost host = new ServiceHost(ServiceHost.FreePort(), $"http://127.0.0.1:{ServiceHost.FreePort()}/", false))
            {
                ReportOnce(host, () => File.Exists(Path.Combine(host.Folder, "smartBusiness2Go.log")));
                Assert.Contains("Error :", host.Log);
            }
        }

        [Fact]
        public void TwoWatcherEventsForOneExecutableLaunchOneAutoUpdate()
        {
            using (ServiceHost host = new ServiceHost(ServiceHost.FreePort(), start: false))
            {
                // The two watcher events are sent only after the first error line, and exactly one
                // Launching line must result.
                ReportOnce(host, () => host.Log.Contains("Error :"), ExecutableArrivesTwice);
                Assert.Single(host.Log.Split('\n').Where(line => line.Contains("Launching")));
            }
        }

        [Fact]
        public void StopAfterFailedStartIsLogged()
        {
            using (ServiceHost host = new ServiceHost(ServiceHost.FreePort(), start: false))
            {
                // A root element with no attributes makes OnStart fail; OnStop must still log its
                // stop line.
                File.WriteAllText(host.SettingPath, "<Server />");
                ReportOnce(host, () => host.Log.Contains("Error :"));
                Assert.Contains("Stop Server", host.Log);
            }
        }
    }
}
