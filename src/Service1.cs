/*
 * Runs as a Windows service that hosts a RemObjects SDK HTTP server channel and keeps itself
 * updated. OnStart reads the listening port from roSetting.xml next to the executable, opens the
 * channel, starts watching the update folder and starts a 15-minute timer. Each timer tick sends
 * the stored ROID and the assembly version to the SmartAPI address from the same file. A non-empty
 * UpdateFileLocation in the reply is downloaded into the update folder and moved to the executable
 * name the watcher filters on. The watcher then launches AutoUpdate.exe, one instance at a time,
 * and every step logs through writeLog.
 */
using System;
using System.Reflection;
using System.ServiceProcess;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using System.Xml;
using System.Web;
using System.Net.Http;
using System.Diagnostics;
using System.Linq;
using System.Net.Http.Formatting;

namespace ROServerService
{
    public class Service1 : ServiceBase
    {
        /// <summary>
        /// Created in OnStart and stopped, disposed and set to null in OnStop.
        /// </summary>
        public System.Timers.Timer timer;
        IpHttpServerChannel serverChannel;
        BinMessage message;
        JsonMessage jsonMessage;
        /// <summary>
        /// Stays empty until OnStart builds the path, and writeLog resolves the file from it on
        /// every call.
        /// </summary>
        private string logFilePath = "";
        private FileSystemWatcher fileSystemWatcher;
        /// <summary>
        /// Holds the last updater process that was launched, so NewExecutable can tell whether one
        /// is still running.
        /// </summary>
        private Process autoUpdate;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Service1()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // serverChannel was constructed with this container, so disposing the container
            // releases the channel as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers two dispatchers on one channel, so "bin" requests use the binary message and
        /// "json" requests use the JSON message. Port 10301 is only an initial value, because
        /// OnStart overwrites both ports before it opens the channel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serverChannel = new RemObjects.SDK.Server.IpHttpServerChannel(this.components);
            this.message = new RemObjects.SDK.BinMessage();
            this.jsonMessage = new RemObjects.SDK.JsonMessage();
            ((System.ComponentModel.ISupportInitialize)(this.serverChannel)).BeginInit();
            this.serverChannel.Dispatchers.Add(new RemObjects.SDK.Server.MessageDispatcher("bin", this.message));
            this.serverChannel.Dispatchers.Add(new RemObjects.SDK.Server.MessageDispatcher("json", this.jsonMessage));
            this.serverChannel.HttpServer.Port = 10301;
            this.serverChannel.Port = 10301;
            this.serverChannel.SendClientAccessPolicyXml = RemObjects.SDK.Server.ClientAccessPolicyType.Generic;
            this.serverChannel.SendCrossOriginHeader = true;
            this.message.ContentType = "application/octet-stream";
            this.message.SerializerInstance = null;
            this.jsonMessage.ContainsData = false;
            this.jsonMessage.ContentType = "application/Json";
            this.jsonMessage.CurrentObject = null;
            this.jsonMessage.Id = null;
            this.jsonMessage.SerializerInstance = null;
            this.ServiceName = "smartBusiness2Go";
            ((System.ComponentModel.ISupportInitialize)(this.serverChannel)).EndInit();

        }

        /// <summary>
        /// The main entry point for the process
        /// </summary>
        static void Main()
        {
            // Hands the service to the Service Control Manager, which then calls OnStart and
            // OnStop.
            ServiceBase.Run(new ServiceBase[] { new Service1() });
        }

        protected override void OnStart(string[] args)
        {
            // Used when roSetting.xml is absent, and it replaces the 10301 set in
            // InitializeComponent.
            int port = 8099;
            try
            {
                //Log File
                logFilePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\smartBusiness2Go.log";
                writeLog("Start " + Assembly.GetEntryAssembly().Location);
                AssemblyName assName = AssemblyName.GetAssemblyName(Assembly.GetEntryAssembly().Location);
                writeLog("Version : " + assName.Version?.ToString());
                

                FileInfo checkConfigFile = new FileInfo(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\roSetting.xml");
                if (checkConfigFile.Exists)
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load(checkConfigFile.FullName);
                    // If the Port attribute is missing, reading Value throws. The catch below then
                    // logs it, and the channel, watcher and timer are never started.
                    port = Convert.ToInt32(xdoc.SelectSingleNode("/Server/@Port").Value);
                    writeLog("Server Port : " + port.ToString());
                    // The ROID is generated only once and saved back into the file, so every later
                    // report from checkNewROVersion sends the same identifier.
                    if (xdoc.SelectSingleNode("/Server/@ROID") == null)
                    {
                        XmlNode node = xdoc.SelectSingleNode("//Server");
                        XmlAttribute newAttr = xdoc.CreateAttribute("ROID");
                        newAttr.Value = Guid.NewGuid().ToString();
                        node.Attributes.Append(newAttr);
                        xdoc.Save(checkConfigFile.FullName);
                    }
                }
                else
                {
                    writeLog("Server Port : Missing roSetting.xml File. Please contact support.");
                }

                this.serverChannel.HttpServer.Port = port;
                this.serverChannel.Port = port;
                serverChannel.Open();

                writeLog("Intialize File System Watcher");
                IntializeFileSystemWatcher();

                //set report to server
                writeLog("Start Timer 15 minute Report To Server");
                // 900000 ms is 15 × 60 × 1000. With AutoReset the timer fires repeatedly, and the
                // first report is sent only after the first 15 minutes, not at start.
                timer = new System.Timers.Timer(900000);//15 mins
                timer.Elapsed += OnTimedEvent;
                timer.AutoReset = true;
                timer.Enabled = true;
                GC.KeepAlive(timer);
            }
            catch (Exception e)
            {
                // Only the message is logged, and the service keeps running with whatever steps
                // finished before the failure.
                writeLog(e.Message);
            }
        }
               
        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            checkNewROVersion();
        }

        /// <summary>
        /// Runs on a timer thread and blocks until the report, the optional download and the file
        /// moves finish. Every failure ends in the catch, which logs it.
        /// </summary>
        public void checkNewROVersion()
        {

            string packageFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\update\\";
            string roID = "";
            string roVersion = "";
            string Url = "";
            try
            {
                FileInfo checkConfigFile = new FileInfo(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\roSetting.xml");
                if (checkConfigFile.Exists)
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.Load(checkConfigFile.FullName);
                    roID = Convert.ToString(xdoc.SelectSingleNode("/Server/@ROID").Value);
                    // If the file is missing, roID and Url stay empty. new Uri("") then throws,
                    // and the catch below logs it.
                    Url = Convert.ToString(xdoc.SelectSingleNode("/Server/@SmartAPI").Value);
                }
                roVersion = AssemblyName.GetAssemblyName(Assembly.GetEntryAssembly().Location).Version.ToString();

                // The relative URI resolves against BaseAddress. With a base path ending in
                // "/api/" the request goes to ".../api/smartUser?...". Without the trailing slash,
                // the last segment is replaced instead.
                string requestUri = $"smartUser?ROID={HttpUtility.UrlEncode(roID)}&ROVersion={HttpUtility.UrlEncode(roVersion)}";
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(Url);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                    // .Result blocks the thread and wraps failures in an AggregateException, whose
                    // own message is generic. That is why the catch also logs the inner message.
                    HttpResponseMessage response = client.GetAsync(requestUri).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        // ReadAsAsync from System.Net.Http.Formatting deserializes the JSON body
                        // into roReportToServer.
                        roReportToServer results = response.Content.ReadAsAsync<roReportToServer>().Result;

                        if (!string.IsNullOrEmpty(results.UpdateFileLocation))
                        {
                            writeLog("New Update found, download " + results.UpdateFileLocation);
                            using (WebClient webClient = new WebClient())
                                webClient.DownloadFile(new Uri(results.UpdateFileLocation), packageFolder + "smartBusiness2Go.smartUpdate");
                            fileDownloadCompleted();
                        }
                    }
                    else
                    {
                        writeLog(response.ReasonPhrase);
                    }
                }                
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    writeLog("Error :" + ex.Message + ". " + ex.InnerException.Message);
                }
                else
                {
                    writeLog("Error :" + ex.Message);
                }
            }
        }

        private void fileDownloadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            fileDownloadCompleted();
        }

        /// <summary>
        /// Does nothing unless the downloaded file has content. Stale copies are deleted first
        /// because File.Move throws when the target already exists. Moving the file back into the
        /// update folder under the executable name is what raises the watcher's Created event.
        /// </summary>
        private void fileDownloadCompleted()
        {
            string baseFolder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            writeLog("Download Completed !");
            try
            {
                // If the downloaded file does not exist, reading Length throws
                // FileNotFoundException, and the catch logs it.
                if (new System.IO.FileInfo(baseFolder + "\\update\\smartBusiness2Go.smartUpdate").Length > 0)
                {
                    File.Delete(baseFolder + "\\smartBusiness2Go.smartUpdate");
                    File.Delete(baseFolder + "\\update\\smartBusiness2Go.exe");

                    File.Move(baseFolder + "\\update\\smartBusiness2Go.smartUpdate",
                                baseFolder + "\\smartBusiness2Go.smartUpdate");
                    File.Move(baseFolder + "\\smartBusiness2Go.smartUpdate",
                                baseFolder + "\\update\\smartBusiness2Go.exe");
                }
            }
            catch(Exception ex)
            {
                writeLog(ex.Message);
            }

        }

        /// <summary>
        /// If OnStart failed before the timer was created, timer.Stop throws here, and the catch
        /// skips disposing the watcher.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                writeLog("Stop Server");
                this.serverChannel.Close();
                timer.Stop();
                timer.Dispose();
                timer = null;
                fileSystemWatcher.Dispose();
            }
            catch (Exception ex)
            {
                writeLog(ex.Message);
            }

        }

        /// <summary>
        /// Opens the file on every call, creating it or appending to it, and writes one line such
        /// as "&lt;local time&gt; : Stop Server".
        /// </summary>
        public void writeLog(string strLog)
        {
            FileStream fs = null;

            DirectoryInfo logDirInfo = null;

            FileInfo logFileInfo = new FileInfo(logFilePath);

            logDirInfo = new DirectoryInfo(logFileInfo.DirectoryName);

            if (!logDirInfo.Exists)

                logDirInfo.Create();

            if (!logFileInfo.Exists)

                fs = logFileInfo.Create();

            else

                fs = new FileStream(logFilePath, FileMode.Append);

            StreamWriter m_streamWriter = new StreamWriter(fs);

            m_streamWriter.WriteLine(DateTime.Now.ToString() + " : " + strLog);

            // Closing the writer flushes it and also closes the underlying FileStream.
            m_streamWriter.Close();
        }

        #region Watch AutoUpdate Exe Starter

        /// <summary>
        /// Watches only the update folder and only files matching the executable name.
        /// </summary>
        private void IntializeFileSystemWatcher()
        {
            string filter = "smartBusiness2Go.exe";
            fileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\update", filter);
            // Associate an Event Handler to the watcher
            fileSystemWatcher.Created += new FileSystemEventHandler(NewExecutable);
            // A move into the folder raises Created and an overwrite raises Changed, and one write
            // can raise several events, so both go to the same handler.
            fileSystemWatcher.Changed += new FileSystemEventHandler(NewExecutable);
            fileSystemWatcher.EnableRaisingEvents = true;
        }

        private void NewExecutable(object source, FileSystemEventArgs e)
        {
            // Repeated events for the same file are ignored while a previously launched updater is
            // still running.
            if (autoUpdate != null && !autoUpdate.HasExited) return;
            string folder =  Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            writeLog("Launching "+ folder + "\\AutoUpdate.exe");
            // Passes the install folder as the only argument and uses the runas verb.
            autoUpdate = new Process { StartInfo = { FileName = folder + "\\AutoUpdate.exe", Arguments = folder, Verb = "runas" }};
            autoUpdate.Start();

        }


        #endregion

    }

    /// <summary>
    /// Only UpdateFileLocation is read by this code. The other properties are filled from the JSON
    /// reply but not used.
    /// </summary>
    public class roReportToServer
    {
        public string ROID { get; set; }
        public string RoVersion { get; set; }
        public string DBVersion { get; set; }
        public string RequiredUpdate { get; set; }
        public string UpdateFileLocation { get; set; }
        public string Status { get; set; }
    }

}
