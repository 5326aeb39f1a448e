/*
 * Runs each write operation through postDocument-style JSON calls and then inspects the recorded
 * journal. Each journal entry shows a procedure with its parameters, a statement, or a transaction
 * marker. Assertions locate entries with LastCall or with an index into Journal(), so they depend
 * on the order in which the service issues statements. Answers take two shapes: some jobs return a
 * status/message object, and others return a string whose first letter is S or F, followed by a
 * version or an error text.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace smartBusiness2Go.Tests
{
    /// <summary>The write jobs over /json; what reached the database is read back from the stand-in's journal.</summary>
    [Collection("backend")]
    public class WriteJobTests
    {
        private readonly Backend b;

        public WriteJobTests(Backend backend) { b = backend; }

        /// <summary>
        /// The null address, area and phone fields test how the service passes absent values into
        /// procedure parameters.
        /// </summary>
        private object NewCustomer(string code, string name) => new
        {
            dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", Code = code, Name = name, Address1 = "1 Road", Address2 = "Town", Address3 = (string)null,
            Address4 = (string)null, PostCode = "12345", Area = (string)null, Phone1 = "0123", Phone2 = (string)null, Email = "new@shop.test", Contact = "Nia",
            DeliveryAdd1 = "2 Road", DeliveryAdd2 = "Town", DeliveryAdd3 = (string)null, DeliveryAdd4 = (string)null
        };

        [Fact]
        public void AddNewCustomer_ChecksForDuplicateThenAdds()
        {
            JToken added = b.Result("AddNewCustomer", NewCustomer("C900", "New Shop"));
            Assert.Equal("1", (string)added["status"]);
            // The duplicate check is a query on AcCustomer, which runs before the add procedure
            // and receives both the code and the name.
            JObject check = b.LastCall("from AcCustomer");
            Assert.Equal(new[] { "C900", "New Shop" }, new[] { (string)check["@Code"], (string)check["@Name"] });
            JObject add = b.LastCall("pfWebCustomerAdd");
            Assert.Equal(19, add.Count);
            // The null Address3 is expected to arrive as an empty string, and the add call must
            // carry exactly 19 parameters.
            Assert.Equal(new[] { "C900", "New Shop", "", "2 Road" }, new[] { (string)add["@vcCode"], (string)add["@vcName"], (string)add["@vcAddress3"], (string)add["@vcDeliveryAdd1"] });
        }

        [Fact]
        public void AddNewCustomer_DuplicateRefusedWithoutCall_ProcedureErrorAnswered()
        {
            // Counting add calls before and after shows that the duplicate C001 is refused before
            // any procedure runs.
            int calls = b.Journal().Count(l => (string)l["procedure"] == "pfWebCustomerAdd");
            JToken duplicate = b.Result("AddNewCustomer", NewCustomer("C001", "Other Name"));
            Assert.Equal(new[] { "0", "Customer Code or Name already exists." }, new[] { (string)duplicate["status"], (string)duplicate["message"] });
            Assert.Equal(calls, b.Journal().Count(l => (string)l["procedure"] == "pfWebCustomerAdd"));

            // Code ERR is expected to make the add procedure fail, and its error is answered with
            // status 0.
            JToken failed = b.Result("AddNewCustomer", NewCustomer("ERR", "Broken"));
            Assert.Equal("0", (string)failed["status"]);
            Assert.StartsWith("Customer add failed.", (string)failed["message"]);
        }

        [Fact]
        public void AddressAndFavourites()
        {
            JToken address = b.Result("AddNewCustomerAddress", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", CustomerCode = "C001",
                Address1 = "5 Lane", Address2 = "Town", Address3 = "", Address4 = "", Phone = "0999", Attention = "Ops" });
            Assert.Equal("1", (string)address["status"]);
            Assert.Equal("Ops", (string)b.LastCall("pfWebCustomerAddAddress")["@vcAttention"]);

            JToken favourite = b.Result("AddStockFavourite", new { dbConnection = b.Db, User = "u", StockID = "STK001" });
            Assert.Equal(new[] { "1", "Added to favourites." }, new[] { (string)favourite["status"], (string)favourite["message"] });
            Assert.Equal("STK001", (string)b.LastCall("pfWebStockFavouriteAdd")["@vcStockID"]);
            Assert.Equal("Removed from favourites.", (string)b.Result("deleteStockFavourite", new { dbConnection = b.Db, User = "u", StockID = "STK001" })["message"]);
        }

        [Fact]
        public void CompanyBranchAccess_OneBatchInATransaction()
        {
            // There are two entries for one user, so the batch numbers their parameters by
            // position: suffix 0 for the first, 1 for the second.
            var access = new[] { new { User = "u7", Type = "Company", CompanyCode = "A", LocationCode = "" }, new { User = "u7", Type = "Branch", CompanyCode = "A", LocationCode = "HQ" } };
            Assert.Equal("S", (string)b.Result("postCompanyBranchAccess", new { dbConnection = b.Db, CompanyBranch = access, Company = "A" }));
            var journal = b.Journal();
            // The last statement containing the delete is the batch. The entries immediately
            // before and after it must be the begin and commit markers.
            int batch = journal.FindLastIndex(l => ((string)l["statement"])?.Contains("delete AcWebUserParameter") == true);
            Assert.Equal("begin", (string)journal[batch - 1]["transaction"]);
            Assert.Equal("commit", (string)journal[batch + 1]["transaction"]);
            JObject p = (JObject)journal[batch]["params"];
            // Entry types are expected to map as Company to CompanyAccess and Branch to
            // BranchAccess. @vcUserCode and @vcCompanyCode come from the first entry and the
            // request's Company.
            Assert.Equal(new[] { "u7", "A", "u7", "CompanyAccess", "BranchAccess", "HQ" },
                new[] { "@vcUserCode", "@vcCompanyCode", "@vcUser0", "@vcType0", "@vcType1", "@vcLocation1" }.Select(n => (string)p[n]));

            // Company FAIL is expected to fail the batch, so the answer is F followed by the error
            // text.
            string failed = (string)b.Result("postCompanyBranchAccess", new { dbConnection = b.Db, CompanyBranch = access, Company = "FAIL" });
            Assert.StartsWith("FBranch access is locked.", failed);
        }

        [Theory]
        [InlineData("QUO", "pfWebPostQuotation")]
        [InlineData("SO", "pfWebPostSalesOrder")]
        [InlineData("DO", "pfWebPostDeliveryOrder")]
        [InlineData("CS", "pfWebPostCashSales")]
        [InlineData("INV", "pfWebPostInvoice")]
        [InlineData("DORET", "pfWebPostDOReturn")]
        public void PostDocument_HeaderAndDetailTables(string type, string procedure)
        {
            // The same line is sent twice, so the detail table must hold two rows.
            var line = new { id = "1", stockCode = "STK001", uom = "PCS", description = "Blue Widget", gst = "SR", qty = 3.0, itemUnitPrice = 12.5m, itemGrossTotal = 37.5m,
                itemDiscountPercent = 0m, itemDiscountAmount = 0m, itemGSTPercent = 6m, itemGSTAmount = 2.25m, itemTotalPrice = 39.75m, itemRemark = "", sourceDocumentNo = "",
                sourceDocumentType = "", docNo = "", taxID = "SR" };
            var header = new { customerCode = "C001", term = "30D", documentDate = "2026-12-01T00:00:00", docNo = "NEW-" + type, deliveryDate = "2026-12-05T00:00:00",
                signature = "", remark = "Urgent", shipAddress1 = "9 Dock Road", shipAddress2 = "", shipAddress3 = "", shipAddress4 = "", shipAttn = "Stores", shipPhone = "0456",
                billAddress1 = "1 Main Street", billAddress2 = "", billAddress3 = "", billAddress4 = "", billEmail = "pay@acme.test", billAttn = "Accounts", billPhone = "0123",
                totalAmount = 37.5m, discAmount = 0m, nettAmount = 37.5m, gstAmount = 2.25m, roundAmount = 0m, finalAmount = 39.75m, detailItem = new[] { line, line },
                salesPerson = "S01", isEnableGST = "Y" };
            JToken result = b.Result("postDocument", new { dbConnection = b.Db, Company = "A", Branch = "HQ", User = "u", DocumentData = header, DocumentType = type });
            // Status and message are joined so that a failure shows the service's message in the
            // assertion output.
            Assert.Equal("1", (string)result["status"] + result["message"]);
            JObject call = b.LastCall(procedure);
            JArray headerRow = (JArray)call["@tvHeader"][0];
            Assert.Equal(28, headerRow.Count);
            // The header row has 28 columns: customer code at 0, document number at 2, document
            // date at 3 and final amount at 25.
            Assert.Equal(new[] { "C001", "NEW-" + type, "2026-12-01T00:00:00" }, new[] { (string)headerRow[0], (string)headerRow[2], (string)headerRow[3] });
            Assert.Equal(39.75m, (decimal)headerRow[25]);
            Assert.Equal(new[] { "pay@acme.test", "Accounts" }, new[] { (string)headerRow[17], (string)headerRow[18] }); // billEmail, billAttn as declared
            JArray details = (JArray)call["@tvDetail"];
            Assert.Equal(2, details.Count);
            // Each detail row starts with the document number, line id, uom and stock code.
            // Quantity 3 sits in column 6.
            Assert.Equal(new[] { "NEW-" + type, "1", "PCS", "STK001" }, details[1].Take(4).Select(v => (string)v)); // uom, stockCode as declared
            Assert.Equal(3m, (decimal)details[1][6]);
        }

        [Fact]
        public void DBVersion_NoneStoredRunsScriptSplitOnGoAndInserts()
        {
            // GO on its own line separates the script into parts that run one at a time.
            string script = "CREATE PROCEDURE pfWebOne AS SELECT 1\nGO\nCREATE PROCEDURE pfWebTwo AS SELECT 2";
            // Success answers S followed by the version now stored, here 5.
            Assert.Equal("S5", (string)b.Result("getDBVersion", new { dbConnection = b.Db, UpdateVersion = "5", UpdateScript = script }));
            var journal = b.Journal();
            int select = journal.FindLastIndex(l => ((string)l["statement"])?.Contains("Select dbVersion") == true);
            // The two script parts must be the next two statements after the version query. The
            // version insert is expected three entries after that query.
            Assert.Equal(new[] { "CREATE PROCEDURE pfWebOne AS SELECT 1", "CREATE PROCEDURE pfWebTwo AS SELECT 2" },
                journal.Skip(select + 1).Take(2).Select(l => (string)l["statement"]));
            Assert.Contains("Insert into AcWebUserParameter", (string)journal[select + 3]["statement"]);
            Assert.Equal("5", (string)journal[select + 3]["params"]["@vcParamValue"]);
        }

        [Fact]
        public void DBVersion_FailingPartAnswersMessageAndQuery()
        {
            // The middle part fails, so the third part must never run.
            string script = "CREATE PROCEDURE pfWebOne AS SELECT 1\nGO\nSELECT * FROM Nowhere -- FAILING PART\nGO\nCREATE PROCEDURE pfWebThree AS SELECT 3";
            string answer = (string)b.Result("getDBVersion", new { dbConnection = b.Db, UpdateVersion = "6", UpdateScript = script });
            // The answer is F, then the database error, then " Query = " and the failing part.
            Assert.StartsWith("FInvalid object name 'Nowhere'.", answer);
            Assert.EndsWith(" Query = SELECT * FROM Nowhere -- FAILING PART", answer);
            Assert.DoesNotContain(b.Journal(), l => ((string)l["statement"])?.Contains("pfWebThree") == true);
        }

        [Fact]
        public void DBVersion_OlderStoredIsUpdated_NewerKept()
        {
            // A separate database is seeded so that the version query returns 3.
            using (Database stored = new Database(JArray.Parse("[{ \"text\": \"Select dbVersion\", \"scalar\": \"3\" }]")))
            {
                // The stored version 3 is older than 5, so the script runs and the last statement
                // updates the stored value to 5.
                Assert.Equal("S5", (string)b.Result("getDBVersion", new { dbConnection = stored.Db, UpdateVersion = "5", UpdateScript = "CREATE PROCEDURE pfWebOne AS SELECT 1" }));
                JObject last = stored.Journal().Last();
                Assert.StartsWith(" Update AcWebUserParameter", (string)last["statement"]);
                Assert.Equal("5", (string)last["params"]["@vcParamValue"]);

                int calls = stored.Journal().Count;
                // The stored version 3 is newer than 2, so the answer keeps S3. Only the version
                // query is added to the journal; no script runs and no update is made.
                Assert.Equal("S3", (string)b.Result("getDBVersion", new { dbConnection = stored.Db, UpdateVersion = "2", UpdateScript = "CREATE PROCEDURE pfWebOne AS SELECT 1" }));
                Assert.Equal(calls + 1, stored.Journal().Count);
            }
        }
    }
}
