// Plain stand-in for AutoUpdate.exe, the vendor's updater that the service launches with its folder
// when a new smartBusiness2Go.exe arrives in update/. It installs nothing: it records that it was
// launched, and with which folder, as a line of AutoUpdate.log beside itself.
using System;
using System.IO;
using System.Reflection;

namespace AutoUpdate
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string log = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "AutoUpdate.log");
            File.AppendAllText(log, DateTime.Now.ToString("s") + " : launched with folder " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
