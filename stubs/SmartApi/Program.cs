// Plain stand-in for the vendor's SmartAPI server, which the service reports to every 15 minutes and
// downloads its updates from. It can't be had here.
//
//   mono SmartApiStandIn.exe <port> [<update file>]
//
// GET /smartUser?ROID=…&ROVersion=… writes "report ROID=… ROVersion=…" on standard output and answers a
// roReportToServer as application/json, whose UpdateFileLocation points at /update/<file name> when an
// update file was given (else it is empty); a GET of that location serves the file.
using System;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SmartApiStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = "http://127.0.0.1:" + args[0] + "/";
            string update = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("SmartAPI stand-in on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                HttpListenerResponse response = context.Response;
                string path = context.Request.Url.AbsolutePath;
                byte[] body;
                if (path == "/smartUser")
                {
                    string roid = context.Request.QueryString["ROID"], version = context.Request.QueryString["ROVersion"];
                    Console.WriteLine($"report ROID={roid} ROVersion={version}");
                    response.ContentType = "application/json";
                    body = Encoding.UTF8.GetBytes(new JObject
                    {
                        ["ROID"] = roid,
                        ["RoVersion"] = version,
                        ["DBVersion"] = "",
                        ["RequiredUpdate"] = update != null ? "Y" : "N",
                        ["UpdateFileLocation"] = update != null ? prefix + "update/" + Path.GetFileName(update) : "",
                        ["Status"] = "S"
                    }.ToString());
                }
                else if (update != null && path == "/update/" + Path.GetFileName(update))
                {
                    response.ContentType = "application/octet-stream";
                    body = File.ReadAllBytes(update);
                }
                else
                {
                    response.StatusCode = 404;
                    body = new byte[0];
                }
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
        }
    }
}
