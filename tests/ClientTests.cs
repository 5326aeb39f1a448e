/*
 * Calls the service through the generated client proxies over the bin and json endpoints, and
 * checks the CORS headers and client access policy it serves. Every test shares one backend from
 * the "backend" collection, which supplies endpoint URLs, an encrypted connection string and
 * LastCall, the parameters the most recent call of a named procedure received. Each test therefore
 * checks both what the proxy returns and what reached SQL. The tests of one collection run one
 * after another, so LastCall always reflects the call just made.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using RemObjects.SDK;
using ROServerService;
using Xunit;

namespace smartBusiness2Go.Tests
{
    /// <summary>The client side in this assembly: the proxies over /bin and /json against the started service.</summary>
    [Collection("backend")]
    public class ClientTests
    {
        /// <summary>
        /// Shared collection fixture handed in by xUnit; all tests in the collection see the same
        /// instance.
        /// </summary>
        private readonly Backend b;

        public ClientTests(Backend backend) { b = backend; }

        [Fact]
        public void BinProxy_RecordArraysAndNestedRecords()
        {
            // The binary message is chosen here only through the URL ending in bin.
            ISmartMobile_ROService service = CoSmartMobile_ROService.Create(b.Service.Url("bin"));
            Customer[] customers = service.getCustomerList("C", "", "S0", b.Db);
            Assert.Equal(new[] { "Acme Trading", "Beta Stores" }, customers.Select(c => c.Name));
            Assert.Equal(1250.5, customers[0].OutStanding);
            // A null string field comes through the binary message as null, not as an empty
            // string.
            Assert.Null(customers[1].ShipAdd1);

            DocumentHeader header = new DocumentHeader { customerCode = "C001", docNo = "BIN-1", documentDate = new DateTime(2026, 12, 1), finalAmount = 39.75m,
                detailItem = new[] { new DocumentDetail { id = "1", stockCode = "STK001", uom = "PCS", qty = 3, itemTotalPrice = 39.75m } } };
            // The QUO type routes the post to the quotation procedure, whose recorded call is read
            // next.
            Assert.Equal("1", service.postDocument(b.Db, "A", "HQ", "u", header, "QUO").status);
            var call = b.LastCall("pfWebPostQuotation");
            // The header and detail go in as table-valued parameters: document number is column 2
            // of the header row and the first four detail columns are number, line id, UOM and
            // stock code.
            Assert.Equal("BIN-1", (string)call["@tvHeader"][0][2]);
            Assert.Equal(new[] { "BIN-1", "1", "PCS", "STK001" }, call["@tvDetail"][0].Take(4).Select(v => (string)v));

            CompanyBranchAccess[] access = { new CompanyBranchAccess { User = "u8", Type = "C", CompanyCode = "A", LocationCode = "" },
                                             new CompanyBranchAccess { User = "u8", Type = "B", CompanyCode = "A", LocationCode = "WH" } };
            Assert.Equal("S", service.postCompanyBranchAccess(b.Db, access, "A"));
            // Of the two access rows, the branch row (type B) carries the location that the delete
            // receives.
            Assert.Equal("WH", (string)b.LastCall("delete AcWebUserParameter")["@vcLocation1"]);
        }

        [Fact]
        public void JsonProxyAndSharedProxy()
        {
            ISmartMobile_ROService service = CoSmartMobile_ROService.Create(new Uri(b.Service.Url("json")));
            Assert.Equal(5, service.Sum(2, 3));
            // The second proxy wraps the first as IRemoteService and so calls the same json
            // endpoint.
            ISmartMobile_ROService shared = CoSmartMobile_ROService.Create((IRemoteService)service);
            Assert.Equal(new DateTime(2026, 11, 2), shared.getOutstandingDocumentList(b.Db, "A", "C001", "C")[0].DocumentDate);
            Assert.Equal("Y", shared.getSystemSetting(b.Db, "A").IsEnableGst);
        }

        [Fact]
        public void AsyncProxy_BeginEndWithCallback()
        {
            SmartMobile_ROService_AsyncProxy proxy = new SmartMobile_ROService_AsyncProxy(new BinMessage(), new IpHttpClientChannel { TargetUrl = b.Service.Url("bin") });
            ManualResetEventSlim called = new ManualResetEventSlim();
            // The state object must come back unchanged as AsyncState, and the callback only
            // signals the event.
            IAsyncResult pending = proxy.BegingetSalesPersonList(b.Db, r => called.Set(), "state");
            // Twenty seconds bound the wait so a lost callback fails the test instead of hanging
            // it.
            Assert.True(called.Wait(20000));
            Assert.Equal("state", pending.AsyncState);
            Assert.Equal("Sam Sales", proxy.EndgetSalesPersonList(pending)[0].Name);
            // Begin and End also work with no callback and no state.
            Assert.Equal(7, proxy.EndSum(proxy.BeginSum(3, 4, null, null)));
        }

        [Fact]
        public void ServerErrorRaisedInCaller()
        {
            // The explicit service name overrides the proxy's own, so the server rejects the call
            // and the error surfaces as a ServerException.
            SmartMobile_ROService_Proxy proxy = new SmartMobile_ROService_Proxy(new JsonMessage(), new IpHttpClientChannel { TargetUrl = b.Service.Url("json") }, "NoSuchService");
            Assert.Contains("Unknown service NoSuchService", Assert.Throws<ServerException>(() => proxy.Sum(1, 2)).Message);
            // Nothing listens on the free port and the two-second timeout keeps the failure quick;
            // the server's exception class name travels back with the error.
            string closed = Database.Encrypt($"Server=127.0.0.1,{ServiceHost.FreePort()};User ID=sa;Password=x;Connect Timeout=2");
            ISmartMobile_ROService service = CoSmartMobile_ROService.Create(new BinMessage(), new IpHttpClientChannel { TargetUrl = b.Service.Url("bin") });
            ServerException error = Assert.Throws<ServerException>(() => service.getTerm(closed));
            Assert.Equal("SqlException", error.ServerExceptionClass);
        }

        [Fact]
        public void CrossOriginHeaderPreflightAndPolicy()
        {
            using (HttpClient client = new HttpClient())
            {
                HttpRequestMessage preflight = new HttpRequestMessage(HttpMethod.Options, b.Service.Url("json"));
                preflight.Headers.Add("Origin", "http://app.test");
                preflight.Headers.Add("Access-Control-Request-Headers", "content-type");
                HttpResponseMessage answer = client.SendAsync(preflight).Result;
                Assert.Equal("*", answer.Headers.GetValues("Access-Control-Allow-Origin").Single());
                Assert.Equal("content-type", answer.Headers.GetValues("Access-Control-Allow-Headers").Single());
                // Not only the preflight: an actual POST must carry the allow-origin header as
                // well.
                Assert.True(client.PostAsync(b.Service.Url("json"), new StringContent("{\"method\":\"SmartMobile_ROService.Sum\",\"params\":{\"A\":1,\"B\":1}}")).Result
                    .Headers.Contains("Access-Control-Allow-Origin"));
                // The policy file must allow every domain.
                Assert.Contains("<domain uri=\"*\"/>", client.GetStringAsync(b.Service.Url("clientaccesspolicy.xml")).Result);
            }
        }
    }
}
