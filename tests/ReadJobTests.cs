/*
 * Checks the service's read methods over json; Result returns the JSON result of one call and
 * LastCall the parameters the named stored procedure last received. Beyond the values read, the
 * tests pin how the service shapes its input and output: null strings become empty parameters,
 * search values gain a wildcard, times are dropped from dates, unset date ranges get fixed bounds
 * and sales flags become upper-case text. They also fix what failures answer: an unreachable
 * server yields an error message and a failing procedure yields an empty or default result. All
 * tests share the collection's backend and assert right after each call.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace smartBusiness2Go.Tests
{
    /// <summary>The read jobs over /json, through the started service and the SQL Server stand-in.</summary>
    [Collection("backend")]
    public class ReadJobTests
    {
        /// <summary>
        /// Same shared fixture as the other tests of the "backend" collection.
        /// </summary>
        private readonly Backend b;

        public ReadJobTests(Backend backend) { b = backend; }

        [Fact]
        public void ApiConnection_EncryptedPlainAndUnreachable()
        {
            // With encrypt true the encrypted connection string from the fixture is used; with
            // false a plain one to the same SQL port is passed as is.
            Assert.Equal("Connected", (string)b.Result("getAPIConnection", new { dbConnection = b.Db, encrypt = true }));
            Assert.Equal("Connected", (string)b.Result("getAPIConnection", new { dbConnection = $"Server=127.0.0.1,{b.SqlPort};User ID=sa;Password=x", encrypt = false }));
            string closed = $"Server=127.0.0.1,{ServiceHost.FreePort()};User ID=sa;Password=x;Connect Timeout=3";
            // The failure is answered with the error text rather than thrown, so the result holds
            // the message naming SNI.
            Assert.Contains("SNI", (string)b.Result("getAPIConnection", new { dbConnection = Database.Encrypt(closed), encrypt = true }));
        }

        [Fact]
        public void Customers()
        {
            // Both customers come back although the name is "Ac"; the test checks results and the
            // parameters passed, not the filtering itself.
            JArray list = (JArray)b.Result("getCustomerList", new { Type = "C", Name = "Ac", SalesPerson = "S0", dbConnection = b.Db });
            Assert.Equal(new[] { "C001", "C002" }, list.Select(c => (string)c["ID"]));
            Assert.Equal(1250.5, (double)list[0]["OutStanding"]);
            Assert.Equal("", (string)list[1]["Email"]);
            Assert.Equal(0, (double)list[1]["OutStanding"]);
            // The sales person "S0" reaches the procedure as "S0%", so a trailing wildcard is
            // appended.
            Assert.Equal("S0%", (string)b.LastCall("pfWebCustomerList")["@vcSalesPerson"]);

            JArray batch = (JArray)b.Result("getCustomerListByBatch", new { Type = "C", Name = "", SalesPerson = "", dbConnection = b.Db, StartIndex = 20L });
            Assert.Equal(2, (int)batch[1]["Index"]);
            // StartIndex is sent as a long and reaches the integer parameter unchanged.
            Assert.Equal(20, (long)b.LastCall("pfWebCustomerListByBatch")["@iStartIndex"]);

            JToken address = b.Result("getCustomerAddress", new { Company = "A", dbConnection = b.Db, CustomerCode = "C001", AddressType = "S" })[0];
            Assert.Equal("Stores", (string)address["Attention"]);
            Assert.Equal("S", (string)b.LastCall("pfWebCustomerAddress")["@vcAddressType"]);

            JToken defaults = b.Result("getCustomerDefault", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", CustomerCode = "C001" });
            Assert.Equal("9 Dock Road", (string)defaults["shipAddress1"]);
            Assert.Equal("30D", (string)defaults["Term"]);

            JToken document = b.Result("getOutstandingDocumentList", new { dbConnection = b.Db, Company = "A", CustomerID = "C001", CardType = "C" })[0];
            Assert.Equal("INV-1001", (string)document["DocumentNo"]);
            // Dates come back in ISO form with no time zone offset.
            Assert.Equal("2026-11-02T00:00:00", (string)document["DocumentDate"]);
            Assert.Equal(320.75, (double)document["Amount"]);
        }

        [Fact]
        public void SalesPeopleLocationsSettingAndTerms()
        {
            Assert.Equal("Sue Seller", (string)b.Result("getSalesPersonList", new { dbConnection = b.Db })[1]["Name"]);
            JArray locations = (JArray)b.Result("getLocationList", new { dbConnection = b.Db, Company = "A", User = "u" });
            // Each location row carries a Selected flag: the first is selected, the second not.
            Assert.Equal(new[] { true, false }, locations.Select(l => (bool)l["Selected"]));
            JToken setting = b.Result("getSystemSetting", new { dbConnection = b.Db, Company = "A" });
            Assert.Equal("Y", (string)setting["IsEnableGst"]);
            Assert.Equal("2026-04-01T00:00:00", (string)setting["GstEffectiveDate"]);
            Assert.Equal("A", (string)b.LastCall("AcCompanySystemSetting")["@vcCompany"]);
            Assert.Equal("COD", (string)b.Result("getTerm", new { dbConnection = b.Db })[1]["Code"]);
        }

        [Fact]
        public void Stock()
        {
            Assert.Equal(42, (double)b.Result("getStockList", new { SearchValue = "wid", dbConnection = b.Db, Company = "A", User = "u" })[0]["BalanceQty"]);
            Assert.Equal(2, (long)b.Result("getStockListByBatch", new { SearchValue = "", dbConnection = b.Db, Company = "A", User = "u", StartIndex = 0L })[1]["Index"]);
            JToken found = b.Result("getStockByCodeDescBarCode", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", SearchValue = "9555" })[0];
            Assert.Equal("STK001", (string)found["StockID"]);
            // Unit price, gross total and total price are read as decimals so the comparison is
            // exact.
            Assert.Equal(new[] { 12.50m, 25.00m, 26.50m }, new[] { (decimal)found["ItemUnitPrice"], (decimal)found["ItemGrossTotal"], (decimal)found["ItemTotalPrice"] });
            // The stock list returns the image as a data URL; getStockDetail further down returns
            // the bare base64 text without the prefix.
            Assert.Equal("data:image/png;base64,iVBORw0KGgo=", (string)found["StockImage"]);
            JToken shown = b.Result("getStockCategoryStockList", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", CustomerCode = "C001", CategoryCode = "WID",
                SubCategoryCode = "", Color = (string)null, Size = "M", PriceFrom = 1.5, PriceTo = 99.0, FavouriteItem = "N", SortBy = "0", SearchValue = "", StartIndex = 0L })[0];
            Assert.Equal(7, (int)shown["TopSellerQty"]);
            // The image may be null for this row, so null is treated like an empty string.
            Assert.Equal("", (string)shown["StockImage"] ?? "");
            JObject shownCall = b.LastCall("pfWebStockCategoryShowStock");
            Assert.Equal("", (string)shownCall["@vcColor"]);
            // The price range passes through as a double.
            Assert.Equal(1.5, (double)shownCall["@fPriceFrom"]);

            JToken detail = b.Result("getStockDetail", new { CompanyID = "A", StockID = "STK001", UOMID = "PCS", dbConnection = b.Db });
            Assert.Equal("iVBORw0KGgo=", (string)detail["StockImage"]);
            Assert.Equal(8.1, (double)detail["ReferenceCost"]);
            Assert.Equal(0, (double)detail["Price4"]);
            JToken noCost = b.Result("getStockDetail", new { CompanyID = "A", StockID = "NOCOST", UOMID = "PCS", dbConnection = b.Db });
            // A stock with no reference cost answers 0 for it rather than copying its Cost of 8.2.
            Assert.Equal(new[] { 0, 8.2 }, new[] { (double)noCost["ReferenceCost"], (double)noCost["Cost"] });
            Assert.Equal(12, (double)b.Result("getStockLocationBalance", new { StockID = "STK001", UOM = "PCS", Company = "A", dbConnection = b.Db, User = "u" })[1]["BalanceQty"]);
            Assert.Equal("WID-S", (string)b.Result("getStockCategory", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", StartIndex = 0 })[0]["SubCategoryCode"]);
            Assert.Equal("Large", (string)b.Result("getStockSize", new { dbConnection = b.Db })[1]["Description"]);
            Assert.Equal("BLUE", (string)b.Result("getStockColor", new { dbConnection = b.Db })[0]["Code"]);
            Assert.Equal("STK001", (string)b.Result("getWebSearchResult", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", StartIndex = 0, SearchValue = "blue" })[0]["KeyField1"]);
        }

        [Fact]
        public void ProcedureErrorsAnswerWhatTheCatchReturns()
        {
            // The stock value FAIL makes the procedure fail; the list call answers an empty array
            // instead of an error.
            Assert.Empty((JArray)b.Result("getStockList", new { SearchValue = "FAIL", dbConnection = b.Db, Company = "A", User = "u" }));
            JToken detail = b.Result("getStockDetail", new { CompanyID = "A", StockID = "FAIL", UOMID = "PCS", dbConnection = b.Db });
            // The detail call answers an object with default fields: null image and zero prices.
            Assert.Null((string)detail["StockImage"]);
            Assert.Equal(0, (double)detail["Price1"]);
        }

        [Fact]
        public void StockHistory()
        {
            JToken last = b.Result("getStockHistoryLastPrice", new { dbConnection = b.Db, Company = "A", Branch = "HQ", Customer = (string)null, Stock = "STK001" });
            Assert.Equal(12.1, (double)last["priceCS"]);
            // A null customer is sent as an empty string.
            Assert.Equal("", (string)b.LastCall("pfWebStockHistoryLastPrice")["@vcCustomer"]);

            // Both dates are the minimum DateTime, meaning no range was chosen.
            var range = new { dbConnection = b.Db, Company = "A", Branch = "HQ", Customer = "C001", Stock = "STK001", DateFrom = "0001-01-01T00:00:00", DateTo = "0001-01-01T00:00:00", SortBy = "0", ShowCashSales = "YES", ShowInvoice = "YES" };
            JToken document = b.Result("getStockHistoryDocument", range)[0];
            Assert.Equal("INV", (string)document["DocumentType"]);
            Assert.Equal(12.5, (double)document["UnitPrice"]);
            JObject call = b.LastCall("pfWebStockHistoryDocument");
            // The unset range is replaced by the fixed lower and upper bounds asserted here rather
            // than passed through.
            Assert.Equal("1950-01-01T00:00:00", (string)call["@dtDateFrom"]);
            Assert.Equal("9999-12-31T00:00:00", (string)call["@dtDateTo"]);

            JToken outstanding = b.Result("getStockHistoryOutstanding", new { dbConnection = b.Db, Company = "A", Branch = "HQ", Customer = "C001", Stock = "STK001",
                DateFrom = "2026-11-01T00:00:00", DateTo = "2026-11-30T00:00:00", SortBy = "1", ShowOutstanding = "YES", ShowInvoice = "NO" })[0];
            Assert.Equal(13, (int)outstanding["Overdue"]);
            Assert.Equal(220.75, (double)outstanding["Balance"]);
            // An explicit range is passed through unchanged.
            Assert.Equal("2026-11-30T00:00:00", (string)b.LastCall("pfWebStockHistoryOutstanding")["@dtDateTo"]);
        }

        [Theory]
        [InlineData("QUO", "pfWebQuoList", "pfWebQuoDetailList")]
        [InlineData("SO", "pfWebSOList", "pfWebSODetailList")]
        [InlineData("DO", "pfWebDOList", "pfWebDODetailList")]
        [InlineData("INV", "pfWebInvList", "pfWebInvDetailList")]
        [InlineData("CS", "pfWebCSList", "pfWebCSDetailList")]
        [InlineData("DORET", "pfWebDORetList", "pfWebDORetDetailList")]
        public void DocumentMasterAndDetail(string type, string masterProcedure, string detailProcedure)
        {
            JToken master = b.Result("getQuoMasterList", new { dbConnection = b.Db, Company = "A", User = "u", CustomerCode = "C001", DateFrom = "2026-12-01T00:00:00",
                DateTo = "2026-12-31T00:00:00", Linked = "N", Flag = "A", SortBy = "0", StartIndex = 0, DocType = type, DocNo = "" })[0];
            Assert.Equal("DOC-0001", (string)master["DocNo"]);
            Assert.Equal(39.75m, (decimal)master["BillTotalAmount"]);
            Assert.Equal("2026-12-01T00:00:00", (string)b.LastCall(masterProcedure)["@dtDateFrom"]);
            JToken line = b.Result("getQuoDetailList", new { dbConnection = b.Db, Company = "A", User = "u", DocNo = "DOC-0001", DocType = type })[0];
            // Quantity comes back as a string.
            Assert.Equal("3", (string)line["Qty"]);
            Assert.Equal("DOC-0001", (string)b.LastCall(detailProcedure)["@vcDocNo"]);
        }

        [Fact]
        public void DocumentPdf_FromMasterAndDetail_UnknownDocumentEmpty()
        {
            var query = new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", DocumentNo = "DOC-0001", DocumentType = "SO" };
            string pdf = (string)b.Result("getQuoPdf", query);
            Assert.StartsWith("data:application/pdf;base64,", pdf);
            // Code page 1252 maps every byte to one character, so the PDF's literal strings can be
            // searched as text.
            string text = System.Text.Encoding.GetEncoding(1252).GetString(Convert.FromBase64String(pdf.Substring("data:application/pdf;base64,".Length)));
            Assert.StartsWith("%PDF", text);
            Assert.Contains("(SO DOC-0001)", text);
            Assert.Contains("(STK001)", text);
            Assert.Contains("(Bill Total: 39.75)", text);
            // The PDF is built from the SO detail procedure, called with the document number.
            Assert.Equal("DOC-0001", (string)b.LastCall("pfWebSODetailList")["@vcDocNo"]);
            // An unknown document number yields an empty string, not a PDF.
            Assert.Equal("", (string)b.Result("getQuoPdf", new { query.dbConnection, query.Company, query.Branch, query.User, DocumentNo = "NONE", query.DocumentType }));
        }

        [Fact]
        public void SalesAndAccounts()
        {
            JArray byDate = (JArray)b.Result("getLocationSalesByDate", new { dateFrom = "2026-12-01T10:30:00", dateTo = "2026-12-31T00:00:00", dbConnection = b.Db, company = "A",
                searchType = "mtd", user = "u", Cash = true, Invoice = false, SalesPerson = "" });
            Assert.Equal(1500, (double)byDate[0]["Amount"]);
            JObject call = b.LastCall("pfWebLocationSales");
            // The search type "mtd" is sent upper-cased as "MTD", and the Cash flag true as the
            // text "TRUE".
            Assert.Equal("MTD", (string)call["@vcQueryType"]);
            Assert.Equal("TRUE", (string)call["@vcShowCash"]);
            // The date-from with a time of 10:30 reaches the procedure at midnight, so the time
            // part is dropped.
            Assert.Equal("2026-12-01T00:00:00", (string)call["@dtDateFrom"]);
            Assert.Equal("Blue Widget", (string)b.Result("getLocationSalesDetail", new { Company = "A", User = "u", Location = "HQ", QueryType = "day", Cash = true, Invoice = true,
                SalesPerson = "", dbConnection = b.Db, DateFrom = "2026-12-01T00:00:00", DateTo = "2026-12-01T00:00:00" })[0]["Item"]);

            Assert.Equal(15200.4, (double)b.Result("getBankCashAccount", new { dbConnection = b.Db, Company = "A" })[0]["Amount"]);
            JToken trx = b.Result("getGLTrxByAccount", new { dbConnection = b.Db, Company = "A", User = "u", GLAccount = "300-000", QueryDay = 30L, StartIndex = 0 })[0];
            Assert.Equal("OR-2001", (string)trx["DocumentNo"]);
            // QueryDay is sent as a long and reaches the integer parameter as 30.
            Assert.Equal(30, (long)b.LastCall("pfWebGLTrx")["@iQueryDay"]);

            JArray pl = (JArray)b.Result("getProfitAndLoss", new { ReportType = "0", Company = "A", dbConnection = b.Db });
            // Single requires exactly one gross row and one net row among the seven.
            JToken gross = pl.Single(l => (string)l["Type"] == "4Gross Profit/(Loss)"), net = pl.Single(l => (string)l["Type"] == "9Net Profit/(Loss)");
            Assert.Equal(new[] { 550.0, 480.0 }, new[] { (double)gross["Amount1"], (double)gross["Amount2"] });
            // The net amount of 380 in the first column matches NetProfit from the profit and loss
            // widget below.
            Assert.Equal(new[] { 380.0, 300.0 }, new[] { (double)net["Amount1"], (double)net["Amount2"] });
            Assert.Equal(7, pl.Count);
        }

        [Fact]
        public void SalesSummary_CashAddsPayments_InvoiceDropsDeposits()
        {
            var query = new { dbConnection = b.Db, Company = "A", Location = (string)null, SearchType = "day", SalesPerson = (string)null, SalesType = "CASH",
                DateTo = "2026-01-31T00:00:00", DateFrom = "2026-01-01T00:00:00" };
            // For CASH the summary joins three sections separated by rows with an empty Item:
            // sales, payments by method and quantity.
            JArray cash = (JArray)b.Result("getSalesSummary", query);
            Assert.Equal(new[] { "Gross Sales", "Deposit Received", "Net Sales", "", "Payment Summary", "CASH", "CARD", "", "Quantity Summary", "Total Sales Quantity" },
                cash.Select(s => (string)s["Item"]));
            // Index 6 is the CARD payment row and index 9 the total quantity row, counting the
            // separators.
            Assert.Equal(250, (double)cash[6]["Amount"]);
            Assert.Equal(84, (double)cash[9]["Amount"]);
            Assert.Equal("TRUE", (string)b.LastCall("pfWebLocationSalesDetail")["@vcShowCash"]);
            // The daily detail and payment summary receive the range start as @vcDate, while the
            // quantity summary receives both ends as strings.
            Assert.Equal("2026-01-01T00:00:00", (string)b.LastCall("pfWebLocationSalesDetail")["@vcDate"]);
            Assert.Equal("2026-01-01T00:00:00", (string)b.LastCall("pfWebLocationSalesPaymentSummary")["@vcDate"]);
            JObject quantity = b.LastCall("pfWebLocationSalesQuantitySummary");
            Assert.Equal(new[] { "2026-01-01T00:00:00", "2026-01-31T00:00:00" }, new[] { (string)quantity["@vcDtDateFrom"], (string)quantity["@vcDtDateTo"] });

            JArray invoice = (JArray)b.Result("getSalesSummary", new { query.dbConnection, query.Company, Location = "HQ", query.SearchType, SalesPerson = "S01", SalesType = "INV", query.DateTo, query.DateFrom });
            // INV drops the deposit row and the whole payment section, leaving five rows.
            Assert.Equal(new[] { "Gross Sales", "Net Sales", "", "Quantity Summary", "Total Sales Quantity" }, invoice.Select(s => (string)s["Item"]));
            // With INV the cash flag is sent as "FALSE".
            Assert.Equal("FALSE", (string)b.LastCall("pfWebLocationSalesQuantitySummary")["@vcShowCash"]);
        }

        [Fact]
        public void DashboardWidgets()
        {
            Assert.Equal(18000, (double)b.Result("getWgSales", new { Company = "A", User = "u", dbConnection = b.Db, Type = "CASH", SalesPerson = (string)null })[0]["YTD"]);
            // A null sales person is sent as an empty string.
            Assert.Equal("", (string)b.LastCall("pfWebWgSales")["@vcSalesPerson"]);
            Assert.Equal("Feb", (string)b.Result("getWgSalesChart", new { Company = "A", User = "u", dbConnection = b.Db, Type = "TRADE", SalesPerson = "S01" })[1]["Value"]);
            JToken wgPl = b.Result("getWgProfitandLoss", new { Company = "A", dbConnection = b.Db });
            Assert.Equal(380, (double)wgPl["NetProfit"]);
            // The widget variant of profit and loss is marked by @vcWidgetDisplay "Y".
            Assert.Equal("Y", (string)b.LastCall("pfWebProfitAndLost")["@vcWidgetDisplay"]);
            Assert.Equal("300-000", (string)b.Result("getWgTopBank", new { Company = "A", User = "u", dbConnection = b.Db, Bank1 = "300-000", Bank2 = (string)null, Bank3 = "" })[0]["AccountNo"]);
            // A null second bank is sent as an empty string, like the empty third one.
            Assert.Equal("", (string)b.LastCall("pfWebWgTopBank")["@vcBank2"]);

            JToken summary = b.Result("getWgAgingSummary", new { Company = "A", User = "u", SalesPerson = "", dbConnection = b.Db })[0];
            Assert.Equal(new[] { 500.0, 250.0, 0.0 }, new[] { (double)summary["Amount1"], (double)summary["Amount2"], (double)summary["Amount3"] });
            JToken detail = b.Result("getWgAgingDetail", new { Company = "A", User = "u", SalesPerson = "", dbConnection = b.Db, DetailColunm = 2L, StartIndex = 0 })[0];
            Assert.Equal(75, (int)detail["AgingDays"]);
            // The DetailColunm value 2 is sent as @iDetailAgingColumn.
            Assert.Equal(2, (long)b.LastCall("pfWebWgAging")["@iDetailAgingColumn"]);

            var top = new { Company = "A", dbConnection = b.Db, QueryType = "STOCK", StockValue = "SALES_AMOUNT", DateType = "MTD", SalesPerson = (string)null, User = "u",
                DateFrom = "2026-12-01T00:00:00", DateTo = "2026-12-31T00:00:00" };
            JToken stock = b.Result("getTopCustProduct", top)[0];
            // A STOCK query fills Stock and UOM and leaves CardID null.
            Assert.Equal(new[] { "STK001", "PCS", null }, new[] { (string)stock["Stock"], (string)stock["UOM"], (string)stock["CardID"] });
            JToken customer = b.Result("getTopCustProduct", new { top.Company, top.dbConnection, QueryType = "CUSTOMER", top.StockValue, top.DateType, top.SalesPerson, top.User, top.DateFrom, top.DateTo })[0];
            // A CUSTOMER query fills CardID and leaves Stock null.
            Assert.Equal(new[] { null, "C001" }, new[] { (string)customer["Stock"], (string)customer["CardID"] });
            Assert.Equal(525, (double)b.Result("getTopCustProductDetail", new { Company = "A", dbConnection = b.Db, User = "u", SalesPerson = "", QueryType = "CUSTOMER",
                StockValue = "SALES_AMOUNT", DateType = "YTD", CustomerID = "C001", StockID = "", StockUOM = "", StartIndex = 0 })[0]["Value"]);
            // The category variant takes the same query object as the STOCK call above.
            Assert.Equal(1050, (double)b.Result("getTopCustProductCategory", top)[0]["Amount"]);
        }
    }
}
