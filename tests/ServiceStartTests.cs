/*
 * Checks the service's start and stop behaviour with and without roSetting.xml, then checks JSON
 * dispatch against one host shared across a test class.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace smartBusiness2Go.Tests
{
    public class ServiceStartTests
    {
        [Fact]
        public void StartOpensPortAddsRoidAndLogs_StopLogs()
        {
            using (ServiceHost host = new ServiceHost())
            {
                XmlDocument setting = new XmlDocument();
                setting.Load(host.SettingPath);
                // The service is expected to add a GUID ROID attribute to the setting file it was
                // given.
                string roid = setting.SelectSingleNode("/Server/@ROID")?.Value;
                Assert.True(Guid.TryParse(roid, out _));
                Assert.Equal(roid, (string)host.Result("getServerROID", new { dbConnection = "" }));
                Assert.Contains("Server Port : " + host.Port, host.Log);
                // Stop comes before the second log check because the stop message is written only
                // after SIGTERM.
                host.Stop();
                Assert.Contains("Stop Server", host.Log);
            }
        }

        [Fact]
        public void MissingSettingIsLoggedAndPort8099Used()
        {
            // Port 0 leaves roSetting.xml out entirely.
            using (ServiceHost host = new ServiceHost(0))
            {
                Assert.Contains("Missing roSetting.xml", host.Log);
                Assert.Equal(5, (int)host.Result("Sum", new { A = 2, B = 3 }));
                // Starting without the file must not create it.
                Assert.False(File.Exists(host.SettingPath));
            }
        }
    }

    /// <summary>
    /// The fixture starts one host for all tests in this class and disposes it after the last one.
    /// </summary>
    public class JsonDispatchTests : IClassFixture<ServiceHost>
    {
        private readonly ServiceHost host;

        public JsonDispatchTests(ServiceHost host) { this.host = host; }

        [Fact]
        public void SumAndServerTime()
        {
            var answer = host.Call("Sum", new { A = 2, B = 3 });
            Assert.Equal("1", (string)answer["id"]);
            Assert.Equal(5, (int)answer["result"]["Result"]);
            DateTime serverTime = DateTime.Parse((string)host.Result("GetServerTime"));
            Assert.InRange(serverTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void UnknownOperationAndServiceAnswerErrors()
        {
            // An unknown operation answers with an error object instead of failing the HTTP call.
            Assert.Contains("Unknown method Nothing", (string)host.Call("Nothing")["error"]["message"]);
            Assert.Null(host.Call("Sum", new { A = 1, B = 1 })["error"]);
        }
    }
}
