/*
 * Runs a remote service whose methods each take an AES-encrypted connection string, decrypt it
 * with the shared encryptKey, call one stored procedure or short SQL statement on that SQL Server
 * database, and copy the returned rows into plain result objects or arrays. Most read methods
 * follow one path: fill a DataSet through a SqlDataAdapter, map each DataRow by column name, and
 * return whatever was mapped if a SqlException occurs. Write methods for customers, addresses,
 * favourites, branch access and documents report their outcome through an apiResult status or an
 * "S"/"F"-prefixed string instead of throwing SQL errors. The key is the only state kept between
 * calls; every call opens and disposes its own connection. getQuoPdf chains two list methods into
 * a PDF service, and getDBVersion with createStoreProcedure applies a GO-separated script once per
 * version number stored in AcWebUserParameter.
 */
using System;
using RemObjects.SDK.Server;
using RemObjects.SDK.Server.ClassFactories;
using System.Data.SqlClient;

using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

namespace ROServerService
{
    /// <summary>
    /// The attributes register the class with RemObjects SDK under the name SmartMobile_ROService
    /// and bind the invoker and activator classes that carry remote calls to the virtual methods
    /// below.
    /// </summary>
    [ServiceAttribute(Name = "SmartMobile_ROService", InvokerClass = typeof(SmartMobile_ROService_Invoker), ActivatorClass = typeof(SmartMobile_ROService_Activator))]
    [StandardClassFactoryAttribute()]
    public class SmartMobile_ROService : RemObjects.SDK.Server.Service, ISmartMobile_ROService
    {
        #region " Windows Service Designer generated code "
        /// <summary>
        /// components holds designer-managed disposables. It stays null here, so Dispose only
        /// forwards to the base class.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Key passed to Crypto.DecryptStringAES by every method that receives an encrypted
        /// dbConnection. A caller's connection string only becomes usable text when it was
        /// encrypted with a matching key.
        /// </summary>
        string encryptKey = "ENCRYPTION_KEY_PLACEHOLDER";
        /// <summary>
        /// The constructor only runs the empty designer initializer. No database or key work
        /// happens until a service method is called.
        /// </summary>
        public SmartMobile_ROService()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Standard dispose pattern: owned components are released only when aDisposing is true,
        /// and the base service always gets its turn afterwards.
        /// </summary>
        protected override void Dispose(bool aDisposing)
        {
            if (aDisposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(aDisposing);
        }
        /// <summary>
        /// Wraps a value as a T-SQL string literal by doubling each embedded single quote. For
        /// example, it's becomes 'it''s', and both null and empty become ''.
        /// </summary>
        public string quotedStr(string value)
        {
            // Null is replaced first because Replace on a null string would throw
            // NullReferenceException.
            if (String.IsNullOrEmpty(value))
                value = "";
            return "'" + value.Replace("'", "''") + "'";
        }
        public void generateHeaderColumn(DataTable dtHeader)
        {
            dtHeader.Columns.Add(new DataColumn("customerCode", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("term", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("documentNo", typeof(String)));
            // documentDate and deliveryDate are typed DateTime, so the header values given for
            // them must convert to DateTime when the row is added.
            dtHeader.Columns.Add(new DataColumn("documentDate", typeof(DateTime)));
            dtHeader.Columns.Add(new DataColumn("deliveryDate", typeof(DateTime)));
            dtHeader.Columns.Add(new DataColumn("signature", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("remark", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("shipAddress1", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("shipAddress2", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("shipAddress3", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("shipAddress4", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("shipAttn", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("shipPhone", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billAddress1", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billAddress2", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billAddress3", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billAddress4", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billEmail", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billAttn", typeof(String)));
            dtHeader.Columns.Add(new DataColumn("billPhone", typeof(String)));
            // The money columns are decimal so amounts keep exact scale on their way into the
            // table-valued parameter.
            dtHeader.Columns.Add(new DataColumn("totalAmount", typeof(decimal)));
            dtHeader.Columns.Add(new DataColumn("discAmount", typeof(decimal)));
            dtHeader.Columns.Add(new DataColumn("nettAmount", typeof(decimal)));
            dtHeader.Columns.Add(new DataColumn("gstAmount", typeof(decimal)));
            dtHeader.Columns.Add(new DataColumn("roundAmount", typeof(decimal)));
            dtHeader.Columns.Add(new DataColumn("finalAmount", typeof(decimal)));
            dtHeader.Columns.Add(new DataColumn("salesPerson", typeof(String)));
            // isEnableGST is the last column and is text; postDocument supplies it as the final
            // array element.
            dtHeader.Columns.Add(new DataColumn("isEnableGST", typeof(String)));
        }
        public void generateDetailColumn(DataTable dtDetail)
        {
            dtDetail.Columns.Add(new DataColumn("documentNo", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("id", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("uom", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("stockCode", typeof (String)));
            dtDetail.Columns.Add(new DataColumn("description", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("gst", typeof(String)));
            // qty and the per-item price, discount, GST and total columns are decimal, while gst,
            // taxID and the source-document fields stay text.
            dtDetail.Columns.Add(new DataColumn("qty", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemUnitPrice", typeof(decimal)));
   
            dtDetail.Columns.Add(new DataColumn("itemGrossTotal", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemDiscountPercent", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemDiscountAmount", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemGSTPercent", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemGSTAmount", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemTotalPrice", typeof(decimal)));
            dtDetail.Columns.Add(new DataColumn("itemRemark", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("sourceDocumentNo", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("sourceDocumentType", typeof(String)));
            dtDetail.Columns.Add(new DataColumn("taxID", typeof(String)));
        }
        #endregion
        
        public bool validateUserAPIKeyFromSmartServer(string userCode, string APIKey)
        {
            bool success = false;

            return success;
        }

        /// <summary>
        /// Adds two 32-bit integers. In the default unchecked context a sum past Int32.MaxValue
        /// wraps around, so 2147483647 + 1 gives -2147483648.
        /// </summary>
        public virtual Int32 Sum(Int32 A, Int32 B)
        {
            return A + B;
        }
        
        /// <summary>
        /// Returns the host's local clock, not UTC, so clients in other time zones receive the
        /// server's local wall time.
        /// </summary>
        public virtual DateTime GetServerTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Runs pfWebCustomerList with type, name and salesperson filters and maps every returned
        /// row to a Customer. An empty result set yields an empty array.
        /// </summary>
        public virtual Customer[] getCustomerList(string Type, string Name, string SalesPerson, string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Customer> customerList = new List<Customer>();
            // Decryption happens before the using block and outside any handler, so a failure in
            // Crypto.DecryptStringAES reaches the caller instead of returning an empty list.
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            // The using disposes the connection on every exit path, including the early return
            // from the catch block.
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                // This sets the same string the constructor already received. The connection is
                // still closed here, which is when ConnectionString may be changed.
                con.ConnectionString = dbConnection;

                // Open sits outside the try, so a connection failure raises to the caller instead
                // of producing an empty array.
                con.Open();

                try
                {
                    // The command is disposed before the connection; the adapter only borrows it
                    // through SelectCommand.
                    using (SqlCommand command = new SqlCommand("pfWebCustomerList", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcType", Type);
                        command.Parameters.AddWithValue("@vcName", Name);
                        // Appending % sends the salesperson as a wildcard-terminated value: "AB"
                        // becomes "AB%". Null or empty becomes "%" because C# concatenation treats
                        // null as empty.
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson + "%");

                        adapter.SelectCommand = command;
                        // Fill leaves an already-open connection open. The table name CustomerList
                        // is the key the loop below reads from.
                        adapter.Fill(dataSet, "CustomerList");
                        // Text columns go through ToString, so database nulls reach the client as
                        // empty strings rather than null.
                        foreach (DataRow dataRow in dataSet.Tables["CustomerList"].Rows)
                        {
                            Customer customerData = new Customer();
                            customerData.Address = dataRow["Address"].ToString();
                            customerData.Name = dataRow["Name"].ToString();
                            customerData.Email = dataRow["Email"].ToString();
                            customerData.Contact = dataRow["Contact"].ToString();
                            customerData.SalesPerson = dataRow["SalesPerson"].ToString();
                            customerData.MobileNo = dataRow["MobileNo"].ToString();
                            customerData.Tel = dataRow["Tel"].ToString();
                            customerData.ID = dataRow["ID"].ToString();
                            customerData.CardType = dataRow["CardType"].ToString();
                            customerData.NameGroup = dataRow["NameGroup"].ToString();
                            // DBNull.ToString() is empty, so this test skips null balances and
                            // leaves OutStanding at its default. A non-numeric value would raise
                            // FormatException, which the SqlException handler does not catch.
                            if (dataRow["OutStanding"].ToString() != "")
                            {
                                customerData.OutStanding = Convert.ToDouble(dataRow["OutStanding"].ToString());
                            }
                            customerList.Add(customerData);
                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    // SQL errors come from Fill, before any row is mapped, so this path returns an
                    // empty array. Callers cannot tell it apart from a search with no matches.
                    return customerList.ToArray();
                }
            }
            return customerList.ToArray();
        }


        public virtual Customer[] getCustomerListByBatch(string Type, string Name, string SalesPerson, string dbConnection, Int64 StartIndex)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Customer> customerList = new List<Customer>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;

                con.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebCustomerListByBatch", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcType", Type);
                        command.Parameters.AddWithValue("@vcName", Name);
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson + "%");
                        // StartIndex is Int64, so AddWithValue infers a bigint parameter.
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "CustomerList");
                        foreach (DataRow dataRow in dataSet.Tables["CustomerList"].Rows)
                        {
                            Customer customerData = new Customer();
                            customerData.Address = dataRow["Address"].ToString();
                            customerData.Name = dataRow["Name"].ToString();
                            customerData.Email = dataRow["Email"].ToString();
                            customerData.Contact = dataRow["Contact"].ToString();
                            customerData.SalesPerson = dataRow["SalesPerson"].ToString();
                            customerData.MobileNo = dataRow["MobileNo"].ToString();
                            customerData.Tel = dataRow["Tel"].ToString();
                            customerData.ID = dataRow["ID"].ToString();
                            customerData.CardType = dataRow["CardType"].ToString();
                            customerData.NameGroup = dataRow["NameGroup"].ToString();
                            // ItemNo must be a non-null integer. A null becomes "" and
                            // Convert.ToInt32 raises FormatException, which escapes this method.
                            customerData.Index = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            if (dataRow["OutStanding"].ToString() != "")
                            {
                                customerData.OutStanding = Convert.ToDouble(dataRow["OutStanding"].ToString());
                            }
                            customerList.Add(customerData);
                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    // As in getCustomerList, an SQL error here gives an empty array.
                    return customerList.ToArray();
                }
            }
            return customerList.ToArray();
        }

        /// <summary>
        /// pfWebSalesmanList is called with no parameters, and each row supplies only Code and
        /// Name.
        /// </summary>
        public virtual SalesPerson[] getSalesPersonList(string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<SalesPerson> salespersonList = new List<SalesPerson>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;

                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebSalesmanList", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        adapter.SelectCommand = command;
                        // The table name SalesPersonList ties Fill to the loop that reads it; both
                        // strings must change together.
                        adapter.Fill(dataSet, "SalesPersonList");
                        foreach (DataRow dataRow in dataSet.Tables["SalesPersonList"].Rows)
                        {
                            SalesPerson salesPersonData = new SalesPerson();

                            salesPersonData.Code = dataRow["Code"].ToString();
                            salesPersonData.Name = dataRow["Name"].ToString();
                            salespersonList.Add(salesPersonData);

                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return salespersonList.ToArray();
                }
            }
            return salespersonList.ToArray();
        }

     

        /// <summary>
        /// Connectivity probe. It decrypts only when encrypt is true, so a plaintext connection
        /// string is accepted otherwise, and it returns the first column of the first row produced
        /// by pfWebTestConnection.
        /// </summary>
        public virtual string getAPIConnection(string dbConnection, bool encrypt)
        {
            string resultID = "";

            if (encrypt)
            {
                // This is the only method where decryption is optional; every other method always
                // decrypts.
                dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            }
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                try
                {
                    // Unlike the other methods, Open is inside the try, so an unreachable server
                    // that raises SqlException yields its message instead of an exception.
                    con.Open();
                    // CommandType is left as Text. SQL Server runs a batch that is only a
                    // procedure name as a call to that procedure, so pfWebTestConnection still
                    // executes.
                    using (SqlCommand command = new SqlCommand("pfWebTestConnection", con))
                    {
                        // The cast requires the scalar to be a string. When no row comes back,
                        // ExecuteScalar gives null, which is returned unchanged.
                        resultID = (string)command.ExecuteScalar();
                    }
                    con.Close();
                }
                catch (SqlException ex)
                {
                    // The error message is returned in the same string slot as a successful value,
                    // so callers must tell failure apart by the content.
                    return ex.Message;
                }
            }
            return resultID;
           
        }

        /// <summary>
        /// Sales totals by location for a period. It sends a fixed show type L, an upper-cased
        /// query type, dates cut to midnight, and the cash and invoice switches as text flags.
        /// </summary>
        public virtual LocationSales[] getLocationSalesByDate(DateTime dateFrom, DateTime dateTo, string dbConnection, string company,
            string searchType, string user, bool Cash, bool Invoice, string SalesPerson)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<LocationSales> locationSalesList = new List<LocationSales>();
            // Everything below runs against the decrypted string; the encrypted argument is
            // overwritten in place.
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;

                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebLocationSales", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", company);
                        command.Parameters.AddWithValue("@vcUser", user);
                        // Fixed to L; callers cannot ask for another show type through this
                        // method.
                        command.Parameters.AddWithValue("@vcShowType", "L"); // only location returned
                        // ToUpper accepts any casing from the client, so day becomes DAY. A null
                        // searchType raises NullReferenceException, which the SqlException handler
                        // does not catch.
                        command.Parameters.AddWithValue("@vcQueryType", searchType.ToUpper()); //DAY | WTD | MTD | YTD
                        // .Date drops the time part, so a dateTo carrying a time still sends
                        // midnight of that day. Whether that day is counted is left to the
                        // procedure.
                        command.Parameters.AddWithValue("@dtDateFrom", dateFrom.Date);
                        command.Parameters.AddWithValue("@dtDateTo", dateTo.Date);
                        // bool.ToString gives True or False, which is upper-cased here to TRUE or
                        // FALSE.
                        command.Parameters.AddWithValue("@vcShowCash", Cash.ToString().ToUpper());
                        command.Parameters.AddWithValue("@vcShowInvoice", Invoice.ToString().ToUpper());
                        // SalesPerson is sent as given, without the % suffix or null replacement
                        // other methods apply.
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "LocationSales");
                        foreach (DataRow dataRow in dataSet.Tables["LocationSales"].Rows)
                        {
                            LocationSales locationSales = new LocationSales();
                            // A null Amount leaves the field at its default instead of failing
                            // conversion. The text columns below map nulls to empty strings.
                            if (!dataRow.IsNull("Amount"))
                            {
                                locationSales.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            locationSales.Location = dataRow["Location"].ToString();
                            locationSales.LocationCode = dataRow["LocationCode"].ToString();
                            locationSales.DocType = dataRow["DocType"].ToString();
                            locationSalesList.Add(locationSales);
                        }
                       
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return locationSalesList.ToArray();
                }
            }
            return locationSalesList.ToArray();
        }

        /// <summary>
        /// Searches stock by one search value within a company and user scope, and maps code,
        /// description, UOM, group and balance quantity.
        /// </summary>
        public virtual Stock[] getStockList(string SearchValue, string dbConnection, string Company, string User)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Stock> stockList = new List<Stock>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;

                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockList", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // The search value is passed as given; how it matches code or description
                        // is up to pfWebStockList.
                        command.Parameters.AddWithValue("@vcSearchValue", SearchValue);
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "StockList");
                        foreach (DataRow dataRow in dataSet.Tables["StockList"].Rows)
                        {
                            Stock stockData = new Stock();
                            stockData.Code = dataRow["Code"].ToString();
                            stockData.Desc1 = dataRow["Desc1"].ToString();
                            stockData.UOM = dataRow["UOM"].ToString();
                            stockData.NameGroup = dataRow["NameGroup"].ToString();
                            // An empty string means the balance was null, so BalanceQty keeps its
                            // default.
                            if (dataRow["BalanceQty"].ToString() != "")
                            {
                                stockData.BalanceQty = Convert.ToDouble(dataRow["BalanceQty"].ToString());
                            }

                            stockList.Add(stockData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return stockList.ToArray();
                }
            }
            return stockList.ToArray();
        }

        public virtual Stock[] getStockListByBatch(string SearchValue, string dbConnection, string Company, string User, Int64 StartIndex)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Stock> stockList = new List<Stock>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;

                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockListByBatch", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcSearchValue", SearchValue);
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        // StartIndex is Int64, sent as bigint like the customer batch call.
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "StockList");
                        foreach (DataRow dataRow in dataSet.Tables["StockList"].Rows)
                        {
                            Stock stockData = new Stock();
                            stockData.Code = dataRow["Code"].ToString();
                            stockData.Desc1 = dataRow["Desc1"].ToString();
                            stockData.UOM = dataRow["UOM"].ToString();
                            stockData.NameGroup = dataRow["NameGroup"].ToString();
                            // ItemNo must be present and integral on every row or Convert.ToInt32
                            // throws outside the handler.
                            stockData.Index = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            if (dataRow["BalanceQty"].ToString() != "")
                            {
                                stockData.BalanceQty = Convert.ToDouble(dataRow["BalanceQty"].ToString());
                            }
                            stockList.Add(stockData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    string str = ex.Message;
                    return stockList.ToArray();
                }
            }
            return stockList.ToArray();
        }

        /// <summary>
        /// Returns one entry per location row for a stock item and UOM. BalanceQty keeps its
        /// default where the column is null.
        /// </summary>
        public virtual StockLocationBalance[] getStockLocationBalance(string StockID, string UOM, string Company, string dbConnection, string User)
        {
           
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<StockLocationBalance> balanceList = new List<StockLocationBalance>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;

                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockLocationBalance", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcStockID", StockID);
                        command.Parameters.AddWithValue("@vcStockUOM", UOM);
                        // The company goes in under @vcCompanyID here, not @vcCompany; each
                        // procedure's parameter names must be matched exactly.
                        command.Parameters.AddWithValue("@vcCompanyID", Company);
                        command.Parameters.AddWithValue("@vcUser", User);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "BalanceList");
                        foreach (DataRow dataRow in dataSet.Tables["BalanceList"].Rows)
                        {
                            StockLocationBalance balanceData = new StockLocationBalance();
                            balanceData.Location = dataRow["Location"].ToString();
                            if (dataRow["BalanceQty"].ToString() != "")
                            {
                                balanceData.BalanceQty = Convert.ToDouble(dataRow["BalanceQty"].ToString());
                            }
                            balanceList.Add(balanceData);

                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return balanceList.ToArray();
                }
            }
            return balanceList.ToArray();
        }


        /// <summary>
        /// Returns a single Stock. Every row overwrites the same object, so with several rows the
        /// last one wins, and with none the caller gets a Stock holding only defaults.
        /// </summary>
        public virtual Stock getStockDetail(string CompanyID, string StockID, string UOMID, string dbConnection)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            Stock stockData = new Stock();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;

                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockDetail", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompanyID", CompanyID);
                        command.Parameters.AddWithValue("@vcStockID", StockID);
                        command.Parameters.AddWithValue("@vcUOMID", UOMID);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "Stock");
                        foreach (DataRow dataRow in dataSet.Tables["Stock"].Rows)
                        {
                            stockData.Desc2 = dataRow["Desc2"].ToString();
                            stockData.BarCode = dataRow["BarCode"].ToString();
                            stockData.Notes = dataRow["Notes"].ToString();
                            stockData.BaseUOM = dataRow["BaseUOM"].ToString();
                            
                            // The IsNull guard protects the cast: ImageDisplay must be a binary
                            // column. Its bytes are sent as Base64 text, three bytes to four
                            // characters, so bytes 1, 2, 3 become AQID.
                            if (!dataRow.IsNull("ImageDisplay"))
                            {
                                byte[] returnImage = (byte[])(dataRow["ImageDisplay"]);
                                stockData.StockImage = Convert.ToBase64String(returnImage);
                            }

                            // The five price columns are tested one by one; an empty text means
                            // null, and that price keeps its default.
                            if (dataRow["StockPrice1"].ToString() != "")
                            {
                                stockData.Price1 = Convert.ToDouble(dataRow["StockPrice1"].ToString());
                            }
                            if (dataRow["StockPrice2"].ToString() != "")
                            {
                                stockData.Price2 = Convert.ToDouble(dataRow["StockPrice2"].ToString());
                            }
                            if (dataRow["StockPrice3"].ToString() != "")
                            {
                                stockData.Price3 = Convert.ToDouble(dataRow["StockPrice3"].ToString());
                            }
                            if (dataRow["StockPrice4"].ToString() != "")
                            {
                                stockData.Price4 = Convert.ToDouble(dataRow["StockPrice4"].ToString());
                            }
                            if (dataRow["StockPrice5"].ToString() != "")
                            {
                                stockData.Price5 = Convert.ToDouble(dataRow["StockPrice5"].ToString());
                            }
                            if (dataRow["BalanceQty"].ToString() != "")
                            {
                                stockData.BalanceQty = Convert.ToDouble(dataRow["BalanceQty"].ToString());
                            }

                            // Cost, SOQty and POQty follow the same empty-means-null rule as the
                            // prices.
                            if (dataRow["Cost"].ToString() != "")
                            {
                                stockData.Cost = Convert.ToDouble(dataRow["Cost"].ToString());
                            }
                            if (dataRow["SOQty"].ToString() != "")
                            {
                                stockData.SOQty = Convert.ToDouble(dataRow["SOQty"].ToString());
                            }
                            if (dataRow["POQty"].ToString() != "")
                            {
                                stockData.POQty = Convert.ToDouble(dataRow["POQty"].ToString());
                            }
                            // CostReference is optional. Columns.Contains lets the mapping work
                            // whether or not the result set includes it, and ReferenceCost is 0
                            // when it is absent or null.
                            string columnName = "CostReference";
                            stockData.ReferenceCost = (dataRow.Table.Columns.Contains(columnName) && dataRow[columnName].ToString() != "" ? Convert.ToDouble(dataRow[columnName]) : 0);
                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return stockData;
                }
            }
            return stockData;
        }

        /// <summary>
        /// Lists documents with open balances for one customer. Number, type and date come from the
        /// Match* columns and the balance from ItemBalanceAmount.
        /// </summary>
        public virtual Document[] getOutstandingDocumentList(string dbConnection, string Company, string CustomerID, string CardType)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Document> documentList = new List<Document>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;

                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebOutstandingDocList", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCustomerID", CustomerID);
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        // This parameter is @CardType without the vc prefix the others use; the
                        // name must match the procedure's declaration exactly.
                        command.Parameters.AddWithValue("@CardType", CardType);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "DocList");
                        foreach (DataRow dataRow in dataSet.Tables["DocList"].Rows)
                        {
                            Document documentData = new Document();
                            documentData.DocumentNo = dataRow["MatchDocumentNo"].ToString();
                            documentData.DocumentType = dataRow["MatchType"].ToString();

                            if (dataRow["MatchDocumentDate"].ToString() != "")
                            {
                                // The date goes through its string form and back.
                                // Convert.ToDateTime parses with the current culture, which reads
                                // back what the same host wrote.
                                documentData.DocumentDate = Convert.ToDateTime(dataRow["MatchDocumentDate"].ToString());
                            }

                            if (dataRow["ItemBalanceAmount"].ToString() != "")
                            {
                                documentData.Amount = Convert.ToDouble(dataRow["ItemBalanceAmount"].ToString());
                            }

                            documentList.Add(documentData);
                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return documentList.ToArray();
                }
            }
            return documentList.ToArray();
        }

        /// <summary>
        /// Hands the whole query to GetSalesSummaryService after decrypting the connection. The
        /// method's own parameters list DateTo before DateFrom, while DoService receives DateFrom
        /// first.
        /// </summary>
        public virtual SalesSummary[] getSalesSummary(string dbConnection, string Company, string Location, string SearchType, 
            string SalesPerson, string SalesType, DateTime DateTo, DateTime DateFrom)
        {
            // A new service object is created per call, so nothing is shared between requests.
            ImplementServices.GetSalesSummaryService service = new ImplementServices.GetSalesSummaryService();
            string decryptedConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            return service.DoService(decryptedConnection,Company, Location, SearchType, SalesPerson, SalesType, DateFrom, DateTo);
        }

        /// <summary>
        /// Lists a company's bank and cash GL accounts with their amounts. A null amount keeps the
        /// default.
        /// </summary>
        public virtual GLAccount[] getBankCashAccount(string dbConnection, string Company)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<GLAccount> accountList = new List<GLAccount>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;

                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebBankCashGLCode", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "GLList");
                        foreach (DataRow dataRow in dataSet.Tables["GLList"].Rows)
                        {
                            GLAccount account = new GLAccount();
                            account.GLCode = dataRow["GLCode"].ToString();
                            account.GLDesc = dataRow["GLDesc"].ToString();
                            // Amount is the only guarded column; GLCode and GLDesc become empty
                            // strings when null.
                            if(!dataRow.IsNull("Amount"))
                            {
                                account.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            accountList.Add(account);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return accountList.ToArray();
                }
            }
            return accountList.ToArray();
        }

        public virtual GLTrx[] getGLTrxByAccount(string dbConnection, string Company, string User, string GLAccount, Int64 QueryDay, Int32 StartIndex)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<GLTrx> trxList = new List<GLTrx>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;

                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebGLTrx", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcGLCode", GLAccount);
                        // QueryDay is Int64 and is sent as bigint, while StartIndex is Int32 and
                        // is sent as int.
                        command.Parameters.AddWithValue("@iQueryDay", QueryDay);
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "GLTrx");
                        foreach (DataRow dataRow in dataSet.Tables["GLTrx"].Rows)
                        {
                            GLTrx trx = new GLTrx();
                            trx.DocumentNo = dataRow["DocumentNo"].ToString();
                            trx.Name = dataRow["Name"].ToString();
                            trx.Remark = dataRow["Remark"].ToString();
                            trx.Index = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            // DocumentDate and Amount are guarded for null, but ItemNo above must
                            // always be present.
                            if(!dataRow.IsNull("DocumentDate"))
                            {
                                trx.DocumentDate = Convert.ToDateTime(dataRow["DocumentDate"].ToString());
                            }
                            if(!dataRow.IsNull("Amount"))
                            {
                                trx.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            trxList.Add(trx);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return trxList.ToArray();
                }
            }
            return trxList.ToArray();
        }

        /// <summary>
        /// Builds a P&amp;L report. Every row from pfWebProfitAndLost is returned, and two computed
        /// total lines are added at the end. The first character of each row's Type puts both of
        /// its amounts into a bucket: 1 gross sales, 2 sales adjustment, 3 cost, 7 income, 8
        /// expense. Rows with any other leading character count toward no total.
        /// </summary>
        public virtual ProfitAndLoss[] getProfitAndLoss(string ReportType, string Company, string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<ProfitAndLoss> reportLine = new List<ProfitAndLoss>();
            // The plain variables sum Amount1 for the first column. Their tmp-prefixed twins sum
            // Amount2 for the second column in parallel.
            double grossSale = 0;
            double salesAdjust = 0;
            double cost = 0;
            double income = 0;
            double expense = 0;
            double tmpgrossSale = 0;
            double tmpsalesAdjust = 0;
            double tmpcost = 0;
            double tmpincome = 0;
            double tmpexpense = 0;

            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebProfitAndLost", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        // ReportType passes straight through as the group option.
                        command.Parameters.AddWithValue("@vcGroupOption",ReportType);//0 - Category Summary, 1 - Functional Group Summary
                        command.Parameters.AddWithValue("@vcWidgetDisplay","N"); //N - Full report from 1st column + 2nd column 
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "PL");

                        foreach (DataRow dataRow in dataSet.Tables["PL"].Rows)
                        {
                            ProfitAndLoss pl = new ProfitAndLoss();
                            pl.Type = dataRow["Type"].ToString();
                            pl.Account = dataRow["Account"].ToString();
                            pl.AccountDesc = dataRow["AccountDesc"].ToString();
                            pl.Value1 = dataRow["Value1"].ToString();
                            pl.Value2 = dataRow["Value2"].ToString();
                            // NodeOrderNo must be a non-null integer on every row.
                            pl.NodeOrderNo = Convert.ToInt32(dataRow["NodeOrderNo"].ToString());

                            if (!dataRow.IsNull("Amount1"))
                            {
                                pl.Amount1 = Convert.ToDouble(dataRow["Amount1"].ToString());
                            }
                            if (!dataRow.IsNull("Amount2"))
                            {
                                pl.Amount2 = Convert.ToDouble(dataRow["Amount2"].ToString());
                            }

                            reportLine.Add(pl);

                            // Type[0] needs a non-empty Type. An empty string throws
                            // IndexOutOfRangeException, which the SqlException handler does not
                            // catch.
                            if (pl.Type[0] == '1')
                            {
                                grossSale = grossSale + pl.Amount1;
                                tmpgrossSale = tmpgrossSale +  pl.Amount2;
                            }
                            if (pl.Type[0] == '2')
                            {
                                salesAdjust = salesAdjust + pl.Amount1;
                                tmpsalesAdjust = tmpsalesAdjust + pl.Amount2;
                            }
                            if (pl.Type[0] == '3')
                            {
                                cost = cost + pl.Amount1;
                                tmpcost = tmpcost + pl.Amount2;
                            }
                            if (pl.Type[0] == '7')
                            {
                                income = income + pl.Amount1;
                                tmpincome = tmpincome + pl.Amount2;
                            }
                            if (pl.Type[0] == '8')
                            {
                                expense = expense + pl.Amount1;
                                tmpexpense = tmpexpense + pl.Amount2;
                            }

                        }

                        // Gross line. Its leading 4 follows the bucket numbering, after 1 to 3 and
                        // before 7 and 8. Amount is sales minus adjustments minus cost: sales
                        // 1000, adjustments 50 and cost 600 give 350.
                        ProfitAndLoss grossPLAccount = new ProfitAndLoss();
                        grossPLAccount.Type = "4Gross Profit/(Loss)";
                        grossPLAccount.Amount1 = (grossSale - salesAdjust - cost); 
                        grossPLAccount.Amount2 = (tmpgrossSale - tmpsalesAdjust - tmpcost);
                        reportLine.Add(grossPLAccount);

                        // Net line: the gross result plus income minus expense. Continuing the
                        // example, income 20 and expense 100 give 350 + 20 - 100 = 270. Each
                        // column uses its own sums.
                        ProfitAndLoss NetPLAccount = new ProfitAndLoss();
                        NetPLAccount.Type = "9Net Profit/(Loss)";
                        NetPLAccount.Amount1= (grossPLAccount.Amount1  + income - expense);
                        NetPLAccount.Amount2= (grossPLAccount.Amount2 + tmpincome - tmpexpense );
                        reportLine.Add(NetPLAccount);
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    // A SqlException from Fill returns before the totals are added, so the array
                    // is empty rather than holding only the two total lines.
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }

        /// <summary>
        /// Sales dashboard widget. When the query succeeds it always yields a one-element array,
        /// built from one shared wgSales object.
        /// </summary>
        public virtual wgSales[] getWgSales(string Company, string User, string dbConnection, string Type, string SalesPerson)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgSales> reportLine = new List<wgSales>();
            // dashboardData is created once, outside the loop, so each row overwrites only its
            // non-null fields. With several rows the last non-null value per field wins; with no
            // rows the single element holds defaults.
            wgSales dashboardData = new wgSales();
            // Null becomes "", so @vcSalesPerson always has a value.
            if (string.IsNullOrEmpty(SalesPerson)) SalesPerson = "";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgSales", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        // Type is sent unchanged, so the caller must supply the casing the
                        // procedure expects.
                        command.Parameters.AddWithValue("@vcType", Type); //CASH | TRADE (Case sensitive).
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson); 
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "Sales");

                        foreach (DataRow dataRow in dataSet.Tables["Sales"].Rows)
                        {
                            if (!dataRow.IsNull("Today"))
                            {
                                dashboardData.Today = Convert.ToDouble(dataRow["Today"].ToString());
                            }
                            if (!dataRow.IsNull("Yesterday"))
                            {
                                dashboardData.Yesterday = Convert.ToDouble(dataRow["Yesterday"].ToString());
                            }
                            if (!dataRow.IsNull("LastMonth"))
                            {
                                dashboardData.LastMonth = Convert.ToDouble(dataRow["LastMonth"].ToString());
                            }
                            if (!dataRow.IsNull("MTD"))
                            {
                                dashboardData.MTD = Convert.ToDouble(dataRow["MTD"].ToString());
                            }
                            if (!dataRow.IsNull("YTD"))
                            {
                                dashboardData.YTD = Convert.ToDouble(dataRow["YTD"].ToString());
                            }
                        }
                        // Added once after the loop, whatever the row count.
                        reportLine.Add(dashboardData);
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    // If Fill fails the list is still empty, so the widget gets zero elements
                    // instead of one.
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }


        /// <summary>
        /// Chart points for the sales widget: one wgSalesChart per row, with the label in Value and
        /// the figure in Amount.
        /// </summary>
        public virtual wgSalesChart[] getWgSalesChart(string Company, string User, string dbConnection, string Type, 
            string SalesPerson)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgSalesChart> reportLine = new List<wgSalesChart>();
            // Same null-to-empty rule for SalesPerson as getWgSales.
            if (string.IsNullOrEmpty(SalesPerson)) SalesPerson = "";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgSalesChart", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcType", Type); //CASH | TRADE (Case sensitive).
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "SalesChart");

                        foreach (DataRow dataRow in dataSet.Tables["SalesChart"].Rows)
                        {
                            wgSalesChart salesData = new wgSalesChart();
                            salesData.Value = dataRow["Value"].ToString();
                            if (!dataRow.IsNull("Amount"))
                            {
                                salesData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            reportLine.Add(salesData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }


        /// <summary>
        /// Balances for up to three chosen bank accounts. Null or empty bank codes are sent as "".
        /// </summary>
        public virtual wgTopBank[] getWgTopBank(string Company, string User, string dbConnection, string Bank1, string Bank2, string Bank3)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgTopBank> reportLine = new List<wgTopBank>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                // These replacements run after Open and before the try; they cannot fail.
                if (String.IsNullOrEmpty(Bank1)) Bank1 = "";
                if (String.IsNullOrEmpty(Bank2)) Bank2 = "";
                if (String.IsNullOrEmpty(Bank3)) Bank3 = "";
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgTopBank", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcBank1", Bank1);
                        command.Parameters.AddWithValue("@vcBank2", Bank2);
                        command.Parameters.AddWithValue("@vcBank3", Bank3);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "Bank");

                        foreach (DataRow dataRow in dataSet.Tables["Bank"].Rows)
                        {
                            wgTopBank bankData = new wgTopBank();
                            bankData.AccountNo = dataRow["AccountNo"].ToString();
                            bankData.AccountDesc = dataRow["AccountDesc"].ToString();
                            if (!dataRow.IsNull("Amount"))
                            {
                                bankData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            reportLine.Add(bankData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }

        /// <summary>
        /// Locations a user can see in a company, each flagged as selected or not.
        /// </summary>
        public virtual Location[] getLocationList(string dbConnection, string Company, string User)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Location> locationList = new List<Location>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebLocationList", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "LocationList");

                        foreach (DataRow dataRow in dataSet.Tables["LocationList"].Rows)
                        {
                            Location locationData = new Location();
                            locationData.Company = dataRow["Company"].ToString();
                            locationData.Code = dataRow["Code"].ToString();
                            locationData.Description = dataRow["Description"].ToString();
                            // Selected is true only when the column is exactly Y; a lower-case y
                            // or a null gives false.
                            locationData.Selected = false;
                            if (dataRow["Selected"].ToString() == "Y")
                            {
                                locationData.Selected = true;
                            }

                            locationList.Add(locationData);

                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return locationList.ToArray();
                }
            }
            return locationList.ToArray();
        }
        /// <summary>
        /// Replaces a user's access rows for one company in a single batch inside a transaction:
        /// one delete scoped by user and Company, then one insert per array element. Returns S on
        /// success or F followed by the SQL error message.
        /// </summary>
        public virtual string postCompanyBranchAccess(string dbConnection, CompanyBranchAccess[] CompanyBranch, string Company)
        {
            string success = "Ferror";
            string userCode = "";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                string StrType;
                try
                {
                    // Set the connection string.
                    connection.ConnectionString = dbConnection;

                    // Open the connection.
                    connection.Open();

                    // Start a local transaction.
                    SqlTransaction sqlTran = connection.BeginTransaction();

                    // The delete uses @vcUserCode, which is bound after the loop to the User of
                    // the last array element. The delete therefore targets that one user even if
                    // elements name different users.
                    string SQL = " delete AcWebUserParameter Where AcUserID = @vcUserCode and AcCompanyID = @vcCompanyCode ";
                    List<SqlParameter> insertParameters = new List<SqlParameter>();
                    // rowNo suffixes each parameter name so the inserts do not collide: the first
                    // element binds @vcUser0, @vcType0, @vcCompany0 and @vcLocation0, the second
                    // @vcUser1 and so on.
                    int rowNo = 0;
                    foreach (CompanyBranchAccess userCompanyBranch in CompanyBranch)
                    {
                        userCode = userCompanyBranch.User;

                        // Only the first letter of Type matters: an upper-case C means company
                        // access, and anything else, including a lower-case c, means branch
                        // access. An empty Type makes Substring throw ArgumentOutOfRangeException
                        // and a null one NullReferenceException, and neither is caught here.
                        if (userCompanyBranch.Type.Substring(0, 1) == "C")
                            StrType = "CompanyAccess";
                        else
                            StrType = "BranchAccess";

                        // Each element adds an insert to the same SQL text, so the whole
                        // replacement runs in one round trip. Each row adds four parameters and
                        // SQL Server accepts at most 2100 per request, which limits how many
                        // elements one call can carry.
                        SQL = SQL + " Insert into AcWebUserParameter (AcUserID, ParamType, AcCompanyID, AcLocationID) " +
                            " Values( @vcUser" + rowNo + ",@vcType" + rowNo + ",@vcCompany" + rowNo + ",@vcLocation" + rowNo + ")";
                        // Null codes are sent as "" so every insert parameter has a value.
                        insertParameters.Add(new SqlParameter("@vcUser" + rowNo, userCode ?? ""));
                        insertParameters.Add(new SqlParameter("@vcType" + rowNo, StrType));
                        insertParameters.Add(new SqlParameter("@vcCompany" + rowNo, userCompanyBranch.CompanyCode ?? ""));
                        insertParameters.Add(new SqlParameter("@vcLocation" + rowNo, userCompanyBranch.LocationCode ?? ""));
                        rowNo++;
                    }
                    using (SqlCommand command = new SqlCommand(SQL, connection))
                    {
                        // The command must be enlisted explicitly; SqlClient refuses to run a
                        // command on a connection with a pending local transaction when
                        // Transaction is unset.
                        command.Transaction = sqlTran;
                        command.Parameters.AddWithValue("@vcUserCode", userCode);
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        // The insert parameters are added after the two delete parameters and bind
                        // by name, not position.
                        command.Parameters.AddRange(insertParameters.ToArray());
                        // Delete and inserts run as one batch under the transaction. An empty
                        // array runs only the delete, with user "".
                        command.ExecuteNonQuery();
                    }
                    // Commit the transaction.
                    sqlTran.Commit();
                    connection.Close();
                    success = "S";
                }
                catch (SqlException ex)
                {
                    // On SqlException Commit is never reached. The transaction stays uncommitted
                    // and is rolled back when the connection is disposed.
                    success = "F" + ex.Message;
                }
            }
            return success;
        }

        /// <summary>
        /// Aging summary widget with a fixed display type SUMMARY, today's server date, detail
        /// column 0 and start index 0. Each row gives up to three bucket amounts, each defaulting
        /// to 0.
        /// </summary>
        public virtual wgAgingSummary[] getWgAgingSummary(string Company, string User, string SalesPerson, string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgAgingSummary> reportLine = new List<wgAgingSummary>();
            if (string.IsNullOrEmpty(SalesPerson)) SalesPerson = "";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgAging", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcDisplayType", "SUMMARY");
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        // DateTime.Today is the host's local date at midnight, so the aging
                        // cut-off follows the server's clock.
                        command.Parameters.AddWithValue("@dtAgingDate", DateTime.Today);
                        command.Parameters.AddWithValue("@iDetailAgingColumn", 0);
                        command.Parameters.AddWithValue("@iStartIndex", 0);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "AgingSummary");
                        foreach (DataRow dataRow in dataSet.Tables["AgingSummary"].Rows)
                        {
                            wgAgingSummary agingData = new wgAgingSummary();
                            // The explicit zeros make a null bucket read as 0 whatever the type's
                            // own defaults are.
                            agingData.Amount1 = 0;
                            agingData.Amount2 = 0;
                            agingData.Amount3 = 0;
                            if (!dataRow.IsNull("Amount1"))
                            {
                                agingData.Amount1 = Convert.ToDouble(dataRow["Amount1"].ToString());
                            }
                            if (!dataRow.IsNull("Amount2"))
                            {
                                agingData.Amount2 = Convert.ToDouble(dataRow["Amount2"].ToString());
                            }
                            if (!dataRow.IsNull("Amount3"))
                            {
                                agingData.Amount3 = Convert.ToDouble(dataRow["Amount3"].ToString());
                            }
                            
                            reportLine.Add(agingData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    string str = ex.Message;
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }
        /// <summary>
        /// Drill-down behind the summary: the same pfWebWgAging procedure with DETAIL, where
        /// DetailColunm picks the aging column to list and StartIndex pages through it.
        /// </summary>
        public virtual wgAgingDetail[] getWgAgingDetail(string Company, string User, string SalesPerson, 
            string dbConnection, Int64 DetailColunm, Int32 StartIndex)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgAgingDetail> reportLine = new List<wgAgingDetail>();
            if (string.IsNullOrEmpty(SalesPerson)) SalesPerson = "";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgAging", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcDisplayType", "DETAIL");
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        command.Parameters.AddWithValue("@dtAgingDate", DateTime.Today);
                        // DetailColunm is Int64 and goes out as bigint; the summary call sends a
                        // literal 0 as int.
                        command.Parameters.AddWithValue("@iDetailAgingColumn", DetailColunm);
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "AgingDetail");
                        foreach (DataRow dataRow in dataSet.Tables["AgingDetail"].Rows)
                        {
                            wgAgingDetail agingData = new wgAgingDetail();
                            // DocumentDate, AgingDays and ItemNo are converted without null
                            // checks, so a null in any of them raises FormatException outside the
                            // SqlException handler. Only Amount is guarded.
                            agingData.DocumentDate = Convert.ToDateTime(dataRow["DocumentDate"].ToString());
                            agingData.DocumentType = dataRow["DocumentType"].ToString();
                            agingData.DocumentNo = dataRow["DocumentNo"].ToString();
                            agingData.SalesPerson = dataRow["SalesPerson"].ToString();
                            agingData.Name = dataRow["Name"].ToString();
                            agingData.AgingDays = Convert.ToInt32(dataRow["AgingDays"].ToString());
                            agingData.Amount = 0;
                            agingData.Index = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            if (!dataRow.IsNull("Amount"))
                            {
                                agingData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            reportLine.Add(agingData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }

        public virtual LocationSalesDetail[] getLocationSalesDetail(string Company, string User, string Location, string QueryType, 
            bool Cash, bool Invoice, string SalesPerson, string dbConnection, DateTime DateFrom, DateTime DateTo)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<LocationSalesDetail> locationSalesDetailList = new List<LocationSalesDetail>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;
                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebLocationSalesDetailDaily", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcLocation", Location);
                        command.Parameters.AddWithValue("@vcQueryType", QueryType.ToUpper());
                        command.Parameters.AddWithValue("@vcShowCash", Cash.ToString().ToUpper());
                        command.Parameters.AddWithValue("@vcShowInvoice", Invoice.ToString().ToUpper());
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        // Unlike getLocationSalesByDate, no .Date is applied, so any time of day
                        // in DateFrom or DateTo reaches the procedure.
                        command.Parameters.AddWithValue("@vcDtDateFrom", DateFrom);
                        command.Parameters.AddWithValue("@vcDtDateTo", DateTo);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "LocationSales");
                        foreach (DataRow dataRow in dataSet.Tables["LocationSales"].Rows)
                        {
                            LocationSalesDetail locationSalesDetailData = new LocationSalesDetail();
                            if (!dataRow.IsNull("Amount"))
                            {
                                locationSalesDetailData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            locationSalesDetailData.Item = dataRow["Item"].ToString();                            
                            locationSalesDetailList.Add(locationSalesDetailData);
                        }

                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return locationSalesDetailList.ToArray();
                }
            }
            return locationSalesDetailList.ToArray();
        }

        /// <summary>
        /// P&amp;L widget. It calls the same pfWebProfitAndLost procedure as getProfitAndLoss with
        /// group option 0 and the widget flag, and returns one wgProfitAndLoss whose totals are
        /// read from the row instead of computed here.
        /// </summary>
        public virtual wgProfitAndLoss getWgProfitandLoss(string Company, string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            wgProfitAndLoss dashboardData = new wgProfitAndLoss();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebProfitAndLost", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcGroupOption", "0"); //0 - Category Summary, 1 - Functional Group Summary
                        command.Parameters.AddWithValue("@vcWidgetDisplay", 'Y'); //Y - Widget Display | N - Full report
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "PnL");

                        foreach (DataRow dataRow in dataSet.Tables["PnL"].Rows)
                        {
                            // All fields are reset to 0 at the top of every row, so only the last
                            // row counts. With no rows the object keeps its constructor defaults.
                            dashboardData.Sales = 0;
                            dashboardData.GrossProfit = 0;
                            dashboardData.NetProfit = 0;

                            dashboardData.SalesAdjustment = 0;
                            dashboardData.CostOfGoodsSold = 0;
                            dashboardData.Income = 0;
                            dashboardData.Expenses = 0;

                            if (!dataRow.IsNull("Sales"))
                            {
                                dashboardData.Sales = Convert.ToDouble(dataRow["Sales"].ToString());
                            }
                            if (!dataRow.IsNull("GrossProfit"))
                            {
                                dashboardData.GrossProfit = Convert.ToDouble(dataRow["GrossProfit"].ToString());
                            }
                            if (!dataRow.IsNull("NetProfit"))
                            {
                                dashboardData.NetProfit = Convert.ToDouble(dataRow["NetProfit"].ToString());
                            }
                            if (!dataRow.IsNull("SalesAdjustment"))
                            {
                                dashboardData.SalesAdjustment = Convert.ToDouble(dataRow["SalesAdjustment"].ToString());
                            }
                            if (!dataRow.IsNull("CostOfGoodsSold"))
                            {
                                dashboardData.CostOfGoodsSold = Convert.ToDouble(dataRow["CostOfGoodsSold"].ToString());
                            }
                            if (!dataRow.IsNull("Income"))
                            {
                                dashboardData.Income = Convert.ToDouble(dataRow["Income"].ToString());
                            }
                            if (!dataRow.IsNull("Expenses"))
                            {
                                dashboardData.Expenses = Convert.ToDouble(dataRow["Expenses"].ToString());
                            }
                           
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return dashboardData;
                }
            }
            return dashboardData;
        }
        /// <summary>
        /// Top stock or customer ranking. QueryType decides which identifying columns are read:
        /// exactly STOCK reads Stock and UOM, and any other value reads CardID.
        /// </summary>
        public virtual wgTopCustProduct[] getTopCustProduct(string Company, string dbConnection, string QueryType
             , string StockValue
             , string DateType, string SalesPerson
             , string User, DateTime DateFrom, DateTime DateTo)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgTopCustProduct> reportLine = new List<wgTopCustProduct>();
            // Only null is replaced; an empty SalesPerson already passes through unchanged.
            if (SalesPerson == null) { SalesPerson = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgTopStockCustomer", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcQueryType", QueryType); //STOCK|CUSTOMER (Case sensitive).
                        command.Parameters.AddWithValue("@vcStockValue", StockValue); //SALES_AMOUNT | SALES_QTY
                        command.Parameters.AddWithValue("@vcDateType", DateType); //MTD | YTD | DATE
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        command.Parameters.AddWithValue("@vcUser", User);
                        // The dates are sent with their time parts and under names without the vc
                        // or dt prefix; the procedure's declarations decide how DateType and these
                        // interact.
                        command.Parameters.AddWithValue("@DateFrom", DateFrom);
                        command.Parameters.AddWithValue("@DateTo", DateTo);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "resultList");

                        foreach (DataRow dataRow in dataSet.Tables["resultList"].Rows)
                        {
                            wgTopCustProduct custProdData = new wgTopCustProduct();
                            custProdData.Description = dataRow["Description"].ToString();
                            if (!dataRow.IsNull("Qty"))
                            {
                                custProdData.Qty = Convert.ToDouble(dataRow["Qty"].ToString());
                            }
                            if (!dataRow.IsNull("Amount"))
                            {
                                custProdData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            // The comparison is ordinal and case-sensitive, so stock in lower case
                            // takes the CardID branch. The result set must then have a CardID
                            // column or the lookup throws ArgumentException.
                            if (QueryType == "STOCK")
                            {
                                custProdData.Stock = dataRow["Stock"].ToString();
                                custProdData.UOM = dataRow["UOM"].ToString();
                            }
                            else
                            {
                                custProdData.CardID = dataRow["CardID"].ToString();
                            }
                            reportLine.Add(custProdData);
                        }

                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }

         /// <summary>
         /// Paged breakdown behind one ranked entry, keyed by CustomerID or by StockID with
         /// StockUOM, and returned as Description and Value pairs.
         /// </summary>
         public virtual wgTopCustProductDetail[] getTopCustProductDetail(string Company, string dbConnection, 
            string User, string SalesPerson, string QueryType, string StockValue, string DateType, string CustomerID, 
            string StockID, string StockUOM, Int32 StartIndex)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgTopCustProductDetail> reportLine = new List<wgTopCustProductDetail>();
            
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgTopStockCustomerDetail", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcQueryType", QueryType); //STOCK|CUSTOMER (Case sensitive).
                        command.Parameters.AddWithValue("@vcStockValue", StockValue); //SALES_AMOUNT | SALES_QTY
                        command.Parameters.AddWithValue("@vcDateType", DateType); //MTD | YTD | DATE
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@vcStockID", StockID);
                        command.Parameters.AddWithValue("@vcUOM", StockUOM);
                        command.Parameters.AddWithValue("@vcCustomerID", CustomerID);
                        // StartIndex is Int32 here and goes out as int.
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "resultList");

                        foreach (DataRow dataRow in dataSet.Tables["resultList"].Rows)
                        {
                            wgTopCustProductDetail custProdDetailData = new wgTopCustProductDetail();
                            custProdDetailData.Description = dataRow["Description"].ToString();
                            if (!dataRow.IsNull("Value"))
                            {
                                custProdDetailData.Value = Convert.ToDouble(dataRow["Value"].ToString());
                            }
                            reportLine.Add(custProdDetailData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }

        #region SmartERP
        /// <summary>
        /// Returns a lasting server identifier kept as the ROID attribute of the Server element in
        /// roSetting.xml, next to the entry executable.
        /// </summary>
        public string getServerROID(string dbConnection)
        {
            string serverId = "";
            try
            {
                // The path is built from the entry assembly's folder, so it follows the running
                // executable rather than the working directory.
                System.IO.FileInfo fileInfo = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location) + "\\roSetting.xml");

                if (fileInfo.Exists)
                {
                    System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                    xmldoc.Load(fileInfo.FullName);
                    // The XPath /Server/@ROID only matches when Server is the document's root
                    // element.
                    System.Xml.XmlNode node = xmldoc.SelectSingleNode("/Server/@ROID");

                    // On the first call against a file without the attribute, a new GUID is
                    // created, written back and returned. Later calls read the saved value, so the
                    // identifier stays the same across restarts as long as the file can be
                    // written.
                    if (node == null)
                    {
                        // //Server finds a Server element at any depth. If there is none,
                        // serverNode is null and the resulting NullReferenceException is swallowed
                        // below.
                        System.Xml.XmlNode serverNode = xmldoc.SelectSingleNode("//Server");
                        System.Xml.XmlAttribute newAttr = xmldoc.CreateAttribute("ROID");
                        newAttr.Value = System.Guid.NewGuid().ToString();
                        serverNode.Attributes.Append(newAttr);
                        xmldoc.Save(fileInfo.FullName);
                        serverId = newAttr.Value;
                    }
                    else
                    {
                        serverId = node.Value;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Returns "" when the file is missing or any step fails, because the catch discards
            // every exception.
            return serverId;
        }

        /// <summary>
        /// Version-gated schema update. It reads the stored version from the AcWebUserParameter row
        /// whose four key columns are all DBVERSION. If UpdateVersion is higher, or no row exists,
        /// it runs UpdateScript through createStoreProcedure and records UpdateVersion. It returns
        /// S plus the version now in effect, or F plus an error.
        /// </summary>
        public string getDBVersion(string dbConnection, string UpdateVersion, string UpdateScript)
        {

            string success = "F";
            string sSQL = "";

            try
            {
                dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
                using (SqlConnection con = new SqlConnection(dbConnection))
                {
                    con.ConnectionString = dbConnection;
                    con.Open();

                    // IsNull turns a null ParamValue into 0, so ExecuteScalar gives null only when
                    // the DBVERSION row is absent.
                    sSQL = " Select dbVersion = IsNull(ParamValue, 0) " +
                            "from AcWebUserParameter " +
                            " Where AcUserID = 'DBVERSION' " +
                            " and ParamType = 'DBVERSION' " +
                            " and AcCompanyID = 'DBVERSION' " +
                            " and AcLocationID = 'DBVERSION' ";

                    SqlCommand cmd = new SqlCommand(sSQL, con);
                    cmd.CommandType = CommandType.Text;

                    object result = cmd.ExecuteScalar();

                    // A null result means no DBVERSION row, which leads to the insert branch
                    // below.
                    if (result != null)
                    {
                        // Both sides are compared as 64-bit integers. With a stored 3,
                        // UpdateVersion 5 runs the script and returns S5, while UpdateVersion 2
                        // skips it and returns S3. A non-numeric UpdateVersion raises
                        // FormatException, which becomes F plus the message below.
                        if (Convert.ToInt64(UpdateVersion) > Convert.ToInt64(result))
                        {
                            success = createStoreProcedure(con, UpdateScript);
                            // The version row changes only after the script reports success. A
                            // failed script leaves the old version, so a later call with the same
                            // UpdateVersion runs the script again.
                            if (success.Substring(0, 1) == "S")
                            {
                                sSQL = " Update AcWebUserParameter " +
                                            " Set ParamValue = @vcParamValue" +
                                            " Where AcUserID = 'DBVERSION' " +
                                            " and ParamType = 'DBVERSION' " +
                                            " and AcCompanyID = 'DBVERSION' " +
                                            " and AcLocationID = 'DBVERSION' ";
                                // The same command object is reused for the update; its parameters
                                // are cleared before the new text and @vcParamValue are set.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@vcParamValue", UpdateVersion ?? "");
                                cmd.CommandText = sSQL;
                                cmd.ExecuteNonQuery();

                                success = "S" + UpdateVersion;
                            }

                        }
                        else
                        {
                            // No script runs on this path; the stored version is echoed back with
                            // the S prefix.
                            success = "S" + result.ToString();
                        }
                    }
                    else
                    {
                        // With no stored version the script always runs, whatever UpdateVersion
                        // is.
                        success = createStoreProcedure(con, UpdateScript);
                        if (success.Substring(0, 1) == "S")
                        {
                            sSQL = " Insert into AcWebUserParameter(AcUserID, ParamType, AcCompanyID, AcLocationID, ParamValue) " +
                                    " Values('DBVERSION', 'DBVERSION', 'DBVERSION', 'DBVERSION', @vcParamValue)";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@vcParamValue", UpdateVersion ?? "");
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();
                            success = "S" + UpdateVersion;
                        }
                    }
                    con.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including decryption, connection and conversion errors, becomes F
                // followed by its message.
                return "F" + ex.Message;
            }
            return success;
        }

        /// <summary>
        /// Runs a script split into batches at lines holding only GO, since SqlClient cannot run GO
        /// itself. Returns S once at least one batch has run and none has failed, F with the
        /// message and failing batch text on an error, and plain F when no batch has content.
        /// </summary>
        private string createStoreProcedure(SqlConnection con, string sSQL)
        {
            string success = "F";
            try
            {
                // The separator is exactly NewLine, GO, NewLine. On Windows, A\r\nGO\r\nB splits
                // into A and B, while a lower-case go, spaces after GO, or a final GO with no
                // following newline stay inside a batch.
                string[] ars = sSQL.Split(new string[] { string.Format("{0}GO{0}", Environment.NewLine) }, StringSplitOptions.RemoveEmptyEntries);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                for (int i = 0; i < ars.Length; i++)
                {
                    // Blank pieces are skipped, so whitespace between separators never runs as an
                    // empty command.
                    if (ars[i].Trim().Length > 0)
                    {
                        cmd.CommandText = ars[i];
                        try
                        {
                            // Batches run in order without a transaction, so batches before a
                            // failure stay applied.
                            cmd.ExecuteNonQuery();
                            success = "S";
                        }
                        catch (Exception ex)
                        {
                            success = "F" + ex.Message + " Query = " + ars[i];
                            // break stops at the first failing batch; later batches are not tried.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return "F" + ex.Message;
            }
            return success;
        }

        /// <summary>
        /// Paged category and sub-category pairs for a company, branch and user.
        /// </summary>
        public virtual StockCategory[] getStockCategory(string dbConnection, string Company, string Branch, string User, Int32 StartIndex)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<StockCategory> resultList = new List<StockCategory>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockCategory", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        // This family of procedures names its scope parameters @vcCompanyCode,
                        // @vcBranchCode and @vcUserCode instead of @vcCompany and @vcUser.
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "resultList");
                        foreach (DataRow dataRow in dataSet.Tables["resultList"].Rows)
                        {
                            StockCategory resultData = new StockCategory();
                            resultData.CategoryCode = dataRow["CategoryCode"].ToString();
                            resultData.CategoryDescription = dataRow["CategoryDescription"].ToString();
                            resultData.SubCategoryCode = dataRow["SubCategoryCode"].ToString();
                            resultData.SubCategoryDescription = dataRow["SubCategoryDescription"].ToString();
                            resultList.Add(resultData);
                        }

                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return resultList.ToArray();
                }
            }
            return resultList.ToArray();
        }

        /// <summary>
        /// Paged search returning, per row, display text, a type, a name, two key fields and an
        /// ItemNo index.
        /// </summary>
        public virtual webSearch[] getWebSearchResult(string dbConnection, string Company, string Branch, string User, Int32 StartIndex, string SearchValue)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<webSearch> resultList = new List<webSearch>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebSearch", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        command.Parameters.AddWithValue("@vcSearchValue", SearchValue);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "resultList");
                        foreach (DataRow dataRow in dataSet.Tables["resultList"].Rows)
                        {
                            webSearch resultData = new webSearch();

                            resultData.DisplayValue = dataRow["DisplayValue"].ToString();
                            resultData.DisplayType = dataRow["DisplayType"].ToString();
                            resultData.DisplayName = dataRow["DisplayName"].ToString();
                            resultData.KeyField1 = dataRow["KeyField1"].ToString();
                            resultData.KeyField2 = dataRow["KeyField2"].ToString();
                            // ItemNo must be present on every row; the other columns become empty
                            // strings when null.
                            resultData.Index = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            resultList.Add(resultData);
                        }

                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return resultList.ToArray();
                }
            }
            return resultList.ToArray();
        }

        /// <summary>
        /// Creates a customer only when neither the code nor the name is already in AcCustomer.
        /// Status is 1 on success, and 0 with a message for duplicates or SQL errors.
        /// </summary>
        public virtual apiResult AddNewCustomer(string dbConnection, string Company, string Branch, string User, string Code, string Name, 
            string Address1, string Address2, string Address3, string Address4, string PostCode, string Area, string Phone1, string Phone2, 
            string Email, string Contact, string DeliveryAdd1, string DeliveryAdd2, string DeliveryAdd3, string DeliveryAdd4)
        {
            
            apiResult result = new apiResult();

            result.status = "0";
            // These optional fields change from null to "" so each has a value when the procedure
            // is called. The remaining fields are passed as given.
            if (string.IsNullOrEmpty(Address3)) { Address3 = ""; }
            if (string.IsNullOrEmpty(Address4)) { Address4 = ""; }
            if (string.IsNullOrEmpty(PostCode)) { PostCode = ""; }
            if (string.IsNullOrEmpty(Area)) { Area = ""; }
            if (string.IsNullOrEmpty(Phone2)) { Phone2 = ""; }
            if (string.IsNullOrEmpty(DeliveryAdd3)) { DeliveryAdd3 = ""; }
            if (string.IsNullOrEmpty(DeliveryAdd4)) { DeliveryAdd4 = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    string iCnt = "0";

                    //check duplicated
                    SqlCommand cmd = new SqlCommand(" Select Count(*) as Counter " +
                                                        " from AcCustomer " +
                                                        " Where AcCustomerID = @Code " +
                                                        " or AcCustomerName = @Name ", connection);
                    // The duplicate test matches code or name, so a new code with an existing name
                    // is still refused. The check and the insert are separate statements, not one
                    // transaction.
                    cmd.Parameters.AddWithValue("@Code", Code);
                    cmd.Parameters.AddWithValue("@Name", Name);
                    SqlDataReader data = cmd.ExecuteReader();
                    data.Read();
                    // Count(*) always returns one row; its text is compared with "0" below.
                    iCnt = data[0].ToString();
                    // The reader must be closed before the next command runs on this connection,
                    // since without multiple active result sets only one open reader is allowed
                    // per connection.
                    data.Close();

                    if (iCnt == "0")
                    {
                        using (SqlCommand command = new SqlCommand("pfWebCustomerAdd", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@vcCompanyCode", Company);
                            command.Parameters.AddWithValue("@vcBranchCode", Branch);
                            command.Parameters.AddWithValue("@vcUserCode", User);
                            command.Parameters.AddWithValue("@vcCode", Code);
                            command.Parameters.AddWithValue("@vcName", Name);
                            command.Parameters.AddWithValue("@vcAddress1", Address1);
                            command.Parameters.AddWithValue("@vcAddress2", Address2);
                            command.Parameters.AddWithValue("@vcAddress3", Address3);
                            command.Parameters.AddWithValue("@vcAddress4", Address4);
                            command.Parameters.AddWithValue("@vcPostCode", PostCode);
                            command.Parameters.AddWithValue("@vcArea", Area);
                            command.Parameters.AddWithValue("@vcPhone1", Phone1);
                            command.Parameters.AddWithValue("@vcPhone2", Phone2);
                            command.Parameters.AddWithValue("@vcEmail", Email);
                            command.Parameters.AddWithValue("@vcContact", Contact);
                            command.Parameters.AddWithValue("@vcDeliveryAdd1", DeliveryAdd1);
                            command.Parameters.AddWithValue("@vcDeliveryAdd2", DeliveryAdd2);
                            command.Parameters.AddWithValue("@vcDeliveryAdd3", DeliveryAdd3);
                            command.Parameters.AddWithValue("@vcDeliveryAdd4", DeliveryAdd4);
                            command.ExecuteNonQuery();
                            // Status is set only after the procedure returns without error.
                            result.status = "1";
                        }
                    }
                    else
                    {
                        result.status = "0";
                        // A duplicate keeps status 0 and gets a fixed message, with no SQL error
                        // involved.
                        result.message = "Customer Code or Name already exists.";
                    }
                    
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    // Status stays 0 from the start, so a SQL error reads like a refusal, with the
                    // error text as message.
                    result.message = ex.Message;
                    //here we get the exception
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Catalogue query with category, colour, size, price range, favourite, sort and search
        /// filters plus paging. Each row becomes a Stock with picture, tax and top-seller fields.
        /// </summary>
        public virtual Stock[] getStockCategoryStockList(string dbConnection, string Company, string Branch, string User, string CustomerCode, string CategoryCode
            , string SubCategoryCode, string Color, string Size, double PriceFrom, double PriceTo, string FavouriteItem
            , string SortBy, string SearchValue, Int64 StartIndex)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Stock> stockList = new List<Stock>();

            // Colour and size are the only filters changed from null to "".
            if (string.IsNullOrEmpty(Color)) { Color = ""; }
            if (string.IsNullOrEmpty(Size)) { Size = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockCategoryShowStock", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCustomerCode", CustomerCode);
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@vcCategoryCode", CategoryCode);
                        command.Parameters.AddWithValue("@vcSubCategoryCode", SubCategoryCode);
                        command.Parameters.AddWithValue("@vcColor", Color);
                        command.Parameters.AddWithValue("@vcSize", Size);
                        // The price bounds are doubles and go out as float parameters.
                        command.Parameters.AddWithValue("@fPriceFrom", PriceFrom);
                        command.Parameters.AddWithValue("@fPriceTo", PriceTo);
                        command.Parameters.AddWithValue("@vcFavouriteItem", FavouriteItem);
                        command.Parameters.AddWithValue("@vcSortBy", SortBy);
                        command.Parameters.AddWithValue("@vcSearchValue", SearchValue);
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "StockList");
                        foreach (DataRow dataRow in dataSet.Tables["StockList"].Rows)
                        {
                            Stock stockData = new Stock();

                            stockData.StockID = dataRow["StockID"].ToString();
                            // Here the StockCode column fills Code and StockID comes from its own
                            // column, unlike getStockByCodeDescBarCode, where StockCode fills
                            // StockID.
                            stockData.Code = dataRow["StockCode"].ToString();
                            stockData.Desc1 = dataRow["Description"].ToString();
                            stockData.BarCode = dataRow["BarCode"].ToString();
                            stockData.UOM = dataRow["UOM"].ToString();
                            if (dataRow["Price"].ToString() != "")
                            {
                                stockData.Price1 = Convert.ToDouble(dataRow["Price"].ToString());
                            }
                            if (dataRow["Qty"].ToString() != "")
                            {
                                stockData.BalanceQty = Convert.ToDouble(dataRow["Qty"].ToString());
                            }

                            stockData.Color = dataRow["Color"].ToString();
                            stockData.Size = dataRow["Size"].ToString();
                            stockData.Brand = dataRow["Brand"].ToString();
                            if (dataRow["StockPicture"].ToString() != "")
                            {
                                // StockPicture already holds Base64 text. The data-URI prefix lets
                                // a browser use the string directly as an image source.
                                stockData.StockImage = "data:image/png;base64," + dataRow["StockPicture"].ToString();
                            }
                            // int.Parse needs a non-null integral TopSellerQty. A null raises
                            // FormatException outside the handler.
                            stockData.TopSellerQty = int.Parse(dataRow["TopSellerQty"].ToString());
                            stockData.FavouriteItem = dataRow["FavouriteItem"].ToString();
                            stockData.TaxID = dataRow["TaxID"].ToString();
                            stockData.GST = dataRow["GST"].ToString();
                            if (dataRow["GSTPercent"].ToString() != "")
                            {
                                // The GST percent is converted as decimal, unlike the double
                                // quantity and price fields.
                                stockData.ItemGSTPercent = Convert.ToDecimal(dataRow["GSTPercent"].ToString());
                            }
                            stockList.Add(stockData);
                        }

                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return stockList.ToArray();
                }
            }
            return stockList.ToArray();
        }

        /// <summary>
        /// Inline query for every stock size ordered by description, with no company or user
        /// filter.
        /// </summary>
        public virtual StockSize[] getStockSize(string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<StockSize> StockSizeList = new List<StockSize>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    // Fixed SQL with no parameters; the aliases Code and Description are the names
                    // the loop reads.
                    SqlCommand command = new SqlCommand("Select AcStockSizeID as Code, AcStockSizeDesc as [Description] from AcStockSize Order By AcStockSizeDesc", connection);

                    adapter.SelectCommand = command;
                    adapter.Fill(dataSet, "StockSize");
                    foreach (DataRow dataRow in dataSet.Tables["StockSize"].Rows)
                    {
                        StockSize StockSizeData = new StockSize();

                        StockSizeData.Code = dataRow["Code"].ToString();
                        StockSizeData.Description = dataRow["Description"].ToString();
                        StockSizeList.Add(StockSizeData);
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return StockSizeList.ToArray();
                }
            }
            return StockSizeList.ToArray();
        }

        /// <summary>
        /// Inline query for every stock colour ordered by description, mapped the same way as
        /// sizes.
        /// </summary>
        public virtual StockColor[] getStockColor(string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<StockColor> StockColorList = new List<StockColor>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    // The concatenation puts [Description] directly against from. SQL Server still
                    // parses it because the closing bracket ends the identifier, so the brackets
                    // must stay if this text is edited.
                    SqlCommand command = new SqlCommand("Select AcStockColorID as Code, AcStockColorDesc as [Description]" +
                                                "from AcStockColor Order By AcStockColorDesc", connection);

                    adapter.SelectCommand = command;
                    adapter.Fill(dataSet, "StockColor");
                    foreach (DataRow dataRow in dataSet.Tables["StockColor"].Rows)
                    {
                        StockColor StockColorData = new StockColor();

                        StockColorData.Code = dataRow["Code"].ToString();
                        StockColorData.Description = dataRow["Description"].ToString();
                        StockColorList.Add(StockColorData);
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return StockColorList.ToArray();
                }
            }
            return StockColorList.ToArray();
        }

        /// <summary>
        /// Calls pfWebStockFavouriteAdd and takes Status and Message from the first row it returns.
        /// With no rows, status stays 0 and message is left unset.
        /// </summary>
        public virtual apiResult AddStockFavourite(string dbConnection, string User, string StockID)
        {
            apiResult result = new apiResult();

            result.status = "0";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    SqlDataReader dataReader = null;
                    using (SqlCommand command = new SqlCommand("pfWebStockFavouriteAdd", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@vcStockID", StockID);
                        command.CommandType = CommandType.StoredProcedure;
                        dataReader = command.ExecuteReader();

                        // Only the first row is read; any further rows or result sets are ignored.
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            result.status = dataReader["Status"].ToString();
                            result.message = dataReader["Message"].ToString();
                        }
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    result.message = ex.Message;
                    //here we get the exception
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Calls pfWebStockFavouriteDelete, with the same first-row status and message handling as
        /// AddStockFavourite.
        /// </summary>
        public virtual apiResult deleteStockFavourite(string dbConnection, string User, string StockID)
        {
            apiResult result = new apiResult();

            result.status = "0";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    SqlDataReader dataReader = null;
                    using (SqlCommand command = new SqlCommand("pfWebStockFavouriteDelete", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@vcStockID", StockID);
                        command.CommandType = CommandType.StoredProcedure;
                        dataReader = command.ExecuteReader();

                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            result.status = dataReader["Status"].ToString();
                            result.message = dataReader["Message"].ToString();
                        }
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    result.message = ex.Message;
                    //here we get the exception
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Lists sales documents of one type, QUO, SO, DO, INV, CS or DORET, each sent to its own
        /// list procedure with customer, date range, link, flag, sort, document-number and paging
        /// filters. All types share the mapping below, so every list procedure must return the same
        /// column names.
        /// </summary>
        public virtual QuotationMaster[] getQuoMasterList(string dbConnection, string Company, string User, string CustomerCode, DateTime DateFrom, DateTime DateTo
            , string Linked, string Flag, string SortBy, Int32 StartIndex, string DocType, string DocNo)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<QuotationMaster> quotationList = new List<QuotationMaster>();

            string sSPName = "";
            // The fixed floor and ceiling stand for an open range. A DateFrom later than the floor
            // replaces both bounds with the caller's values. Otherwise, as with the
            // DateTime.MinValue from getQuoPdf, DateTo is ignored and the full range is sent.
            DateTime dtDateFrom = new DateTime(1950, 1, 1);
            DateTime dtDateTo = new DateTime(9999, 12, 31);
            

            if (DateFrom > dtDateFrom)
            {
                dtDateFrom = DateFrom;
                dtDateTo = DateTo;
            }

            // DocType matching is exact and case-sensitive. An unmatched value leaves sSPName
            // empty, and running a command with empty text raises InvalidOperationException rather
            // than SqlException, so it escapes this method.
            if (DocType == "QUO")
                sSPName = "pfWebQuoList";
            if (DocType == "SO")
                sSPName = "pfWebSOList";
            if (DocType == "DO")
                sSPName = "pfWebDOList";
            if (DocType == "INV")
                sSPName = "pfWebInvList";
            if (DocType == "CS")
                sSPName = "pfWebCSList";
            if (DocType == "DORET")
                sSPName = "pfWebDORetList";

            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand(sSPName, connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcCustomerCode", CustomerCode);
                        command.Parameters.AddWithValue("@dtDateFrom", dtDateFrom);
                        command.Parameters.AddWithValue("@dtDateTo", dtDateTo);
                        command.Parameters.AddWithValue("@vcLinked", Linked);
                        command.Parameters.AddWithValue("@vcFlag", Flag);
                        command.Parameters.AddWithValue("@iStartIndex", StartIndex);
                        command.Parameters.AddWithValue("@vcSortBy", SortBy);
                        command.Parameters.AddWithValue("@vcDocNo", DocNo);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "QuoList");
                        foreach (DataRow dataRow in dataSet.Tables["QuoList"].Rows)
                        {
                            QuotationMaster quotationMasterData = new QuotationMaster();
                            // ItemNo, TotalQty and the money columns are converted without null
                            // checks, so the procedures must return values for them. Only DocDate
                            // and DeliveryDate are guarded.
                            quotationMasterData.Index = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            quotationMasterData.DocNo = dataRow["DocNo"].ToString();

                            if (dataRow["DocDate"].ToString() != "")
                            {
                                quotationMasterData.DocDate = Convert.ToDateTime(dataRow["DocDate"].ToString());
                            }
                            if (dataRow["DeliveryDate"].ToString() != "")
                            {
                                quotationMasterData.DeliveryDate = Convert.ToDateTime(dataRow["DeliveryDate"].ToString());
                            }
                            quotationMasterData.Name = dataRow["Name"].ToString();
                            quotationMasterData.Code = dataRow["Code"].ToString();
                            quotationMasterData.Location = dataRow["Location"].ToString();
                            quotationMasterData.Term = dataRow["Term"].ToString();
                            quotationMasterData.Remark = dataRow["Remark"].ToString();
                            quotationMasterData.TotalQty = Convert.ToDouble(dataRow["TotalQty"].ToString());
                            // Money fields are decimal while TotalQty is double.
                            quotationMasterData.Amount = Convert.ToDecimal(dataRow["Amount"].ToString());
                            quotationMasterData.Link = dataRow["Linked"].ToString();
                            quotationMasterData.Flag = dataRow["Flag"].ToString();
                            quotationMasterData.EstTotal = Convert.ToDecimal(dataRow["EstTotal"].ToString());
                            quotationMasterData.Discount = Convert.ToDecimal(dataRow["Discount"].ToString());
                            quotationMasterData.NettAmount = Convert.ToDecimal(dataRow["NettAmount"].ToString());
                            quotationMasterData.GSTTax = Convert.ToDecimal(dataRow["GSTTax"].ToString());
                            quotationMasterData.AdjCent = Convert.ToDecimal(dataRow["AdjCent"].ToString());
                            quotationMasterData.BillTotalAmount = Convert.ToDecimal(dataRow["BillTotalAmount"].ToString());
                            quotationMasterData.ShipToAddress1 = dataRow["ShipToAddress1"].ToString();
                            quotationMasterData.ShipToAddress2 = dataRow["ShipToAddress2"].ToString();
                            quotationMasterData.ShipToAddress3 = dataRow["ShipToAddress3"].ToString();
                            quotationMasterData.ShipToAddress4 = dataRow["ShipToAddress4"].ToString();
                            quotationMasterData.ShipToAttention = dataRow["ShipToAttention"].ToString();
                            quotationMasterData.ShipToPhone1 = dataRow["ShipToPhone1"].ToString();
                            quotationMasterData.ShipToPhone2 = dataRow["ShipToPhone2"].ToString();
                            quotationMasterData.ShipToShipVia = dataRow["ShipToShipVia"].ToString();
                            quotationMasterData.ShipToRemark = dataRow["ShipToRemark"].ToString();
                            quotationMasterData.CustomerSignature = dataRow["CustomerSignature"].ToString();
                            quotationMasterData.AcSalesmanID = dataRow["AcSalesmanID"].ToString();
                            quotationMasterData.IsEnableGST = dataRow["IsEnableGST"].ToString();
                            quotationList.Add(quotationMasterData);

                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return quotationList.ToArray();
                }
            }
            return quotationList.ToArray();
        }

        /// <summary>
        /// Lines of one document. The detail procedure is chosen from DocType with the same
        /// exact-match routing as getQuoMasterList.
        /// </summary>
        public virtual QuotationDetail[] getQuoDetailList(string dbConnection, string Company, string User
            , string DocNo, string DocType)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<QuotationDetail> quotationDetailList = new List<QuotationDetail>();
            string sSPName = "";

            // An unmatched DocType leaves sSPName empty here as well, with the same escaping
            // InvalidOperationException.
            if (DocType == "QUO")
                sSPName = "pfWebQuoDetailList";
            if (DocType == "SO")
                sSPName = "pfWebSODetailList";
            if (DocType == "DO")
                sSPName = "pfWebDODetailList";
            if (DocType == "INV")
                sSPName = "pfWebInvDetailList";
            if (DocType == "CS")
                sSPName = "pfWebCSDetailList";
            if (DocType == "DORET")
                sSPName = "pfWebDORetDetailList";

            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand(sSPName, connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcDocNo", DocNo);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "detailList");
                        foreach (DataRow dataRow in dataSet.Tables["detailList"].Rows)
                        {
                            QuotationDetail quotationDetailData = new QuotationDetail();
                            quotationDetailData.ItemNo = Convert.ToInt32(dataRow["ItemNo"].ToString());
                            quotationDetailData.StockCode = dataRow["StockCode"].ToString();
                            quotationDetailData.UOM = dataRow["UOM"].ToString();
                            quotationDetailData.Description = dataRow["Description"].ToString();
                            quotationDetailData.GST = dataRow["GST"].ToString();
                            quotationDetailData.Color = dataRow["Color"].ToString();
                            quotationDetailData.Size = dataRow["Size"].ToString();
                            quotationDetailData.Brand = dataRow["Brand"].ToString();
                            quotationDetailData.TaxID = dataRow["TaxID"].ToString();
                            quotationDetailData.MatchDocumentNo = dataRow["MatchDocumentNo"].ToString();
                            // MatchItemNo must be a non-null integer, like ItemNo.
                            quotationDetailData.MatchItemNo = Convert.ToInt32(dataRow["MatchItemNo"].ToString());
                            quotationDetailData.MatchType = dataRow["MatchType"].ToString();
                            // Qty is returned as text with trailing zeros dropped and at most four
                            // decimals: 12.5000 gives 12.5, 3.00 gives 3, and 1.23456 rounds to
                            // 1.2346.
                            quotationDetailData.Qty = Convert.ToDecimal(dataRow["Qty"].ToString()).ToString("0.####");
                            quotationDetailData.ItemUnitPrice = Convert.ToDecimal(dataRow["ItemUnitPrice"].ToString());
                            quotationDetailData.ItemGrossTotal = Convert.ToDecimal(dataRow["ItemGrossTotal"].ToString());
                            quotationDetailData.ItemDiscountPercent = Convert.ToDecimal(dataRow["ItemDiscountPercent"].ToString());
                            quotationDetailData.ItemDiscountAmount = Convert.ToDecimal(dataRow["ItemDiscountAmount"].ToString());
                            quotationDetailData.ItemGSTPercent = Convert.ToDecimal(dataRow["ItemGSTPercent"].ToString());
                            quotationDetailData.ItemGSTAmount = Convert.ToDecimal(dataRow["ItemGSTAmount"].ToString());
                            quotationDetailData.ItemTotalPrice = Convert.ToDecimal(dataRow["ItemTotalPrice"].ToString());
                            // An empty text means no picture, so StockPicture keeps its default.
                            if (dataRow["StockPicture"].ToString() != "")
                            {
                                quotationDetailData.StockPicture = "data:image/png;base64," + dataRow["StockPicture"].ToString();
                            }

                            quotationDetailList.Add(quotationDetailData);
                        }
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return quotationDetailList.ToArray();
                }
            }
            return quotationDetailList.ToArray();
        }

        /// <summary>
        /// Builds a PDF for one document from the two list methods. It fetches headers filtered by
        /// DocumentNo, keeps the entry whose DocNo matches exactly, loads its lines and passes both
        /// to GetQuoPdfService. Returns "" when no header matches.
        /// </summary>
        public virtual string getQuoPdf(string dbConnection, string Company, string Branch, string User, string DocumentNo, string DocumentType)
        {
            // DateTime.MinValue for both dates makes getQuoMasterList send its full date range,
            // and the empty strings leave customer, link, flag and sort unfiltered.
            QuotationMaster header = Array.Find(getQuoMasterList(dbConnection, Company, User, "", DateTime.MinValue, DateTime.MinValue, "", "", "", 0, DocumentType, DocumentNo),
                master => master.DocNo == DocumentNo);
            // Also reached when the connection or query fails, since getQuoMasterList returns an
            // empty array on SQL errors.
            if (header == null)
                return "";
            // The encrypted dbConnection is passed on unchanged, because each called method
            // decrypts it itself.
            QuotationDetail[] lines = getQuoDetailList(dbConnection, Company, User, DocumentNo, DocumentType);
            return new ImplementServices.GetQuoPdfService().DoService(header, lines, DocumentType);
        }

        /// <summary>
        /// Every row of AcTerm as a code and description, ordered by description.
        /// </summary>
        public virtual Term[] getTerm(string dbConnection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Term> TermList = new List<Term>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    SqlCommand command = new SqlCommand("Select AcTermID as Code, AcTermDesc as [Description] from AcTerm Order By AcTermDesc", connection);

                    adapter.SelectCommand = command;
                    adapter.Fill(dataSet, "Term");
                    foreach (DataRow dataRow in dataSet.Tables["Term"].Rows)
                    {
                        Term TermData = new Term();

                        TermData.Code = dataRow["Code"].ToString();
                        TermData.Description = dataRow["Description"].ToString();
                        TermList.Add(TermData);
                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return TermList.ToArray();
                }
            }
            return TermList.ToArray();
        }

        /// <summary>
        /// Bill-to or ship-to addresses of one customer, chosen by an AddressType of B or S.
        /// </summary>
        public virtual Address[] getCustomerAddress(string Company, string dbConnection, string CustomerCode, string AddressType)
        {

            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Address> AddressList = new List<Address>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;
                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebCustomerAddress", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcCustomerCode", CustomerCode);
                        command.Parameters.AddWithValue("@vcAddressType", AddressType); //B - Bill To | S - Ship To
                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "Address");

                        foreach (DataRow dataRow in dataSet.Tables["Address"].Rows)
                        {
                            Address AddressData = new Address();
                            AddressData.Address1 = dataRow["Address1"].ToString();
                            AddressData.Address2 = dataRow["Address2"].ToString();
                            AddressData.Address3 = dataRow["Address3"].ToString();
                            AddressData.Address4 = dataRow["Address4"].ToString();
                            AddressData.Phone = dataRow["Phone"].ToString();
                            AddressData.Contact = dataRow["Contact"].ToString();
                            AddressData.Attention = dataRow["Attention"].ToString();
                            AddressList.Add(AddressData);
                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return AddressList.ToArray();
                }
            }
            return AddressList.ToArray();
        }

        /// <summary>
        /// Adds an address through pfWebCustomerAddAddress. Status becomes 1 once the procedure
        /// runs without a SqlException. No field is changed from null and no duplicate check is
        /// made here.
        /// </summary>
        public virtual apiResult AddNewCustomerAddress(string dbConnection, string Company, string Branch, string User, string CustomerCode
            , string Address1, string Address2, string Address3, string Address4, string Phone
            , string Attention)
        {

            apiResult result = new apiResult();

            result.status = "0";
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebCustomerAddAddress", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@vcCustomerCode", CustomerCode);
                        command.Parameters.AddWithValue("@vcAddress1", Address1);
                        command.Parameters.AddWithValue("@vcAddress2", Address2);
                        command.Parameters.AddWithValue("@vcAddress3", Address3);
                        command.Parameters.AddWithValue("@vcAddress4", Address4);
                        command.Parameters.AddWithValue("@vcPhone", Phone);
                        command.Parameters.AddWithValue("@vcAttention", Attention);
                        command.ExecuteNonQuery();
                        result.status = "1";
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    result.message = ex.Message;
                    //here we get the exception
                    return result;
                }
            }
            return result;
        }
        /// <summary>
        /// Default bill-to, ship-to and term for one customer. The single CustomerDefault is
        /// overwritten per row, so the last row wins, and no rows leave its defaults.
        /// </summary>
        public virtual CustomerDefault getCustomerDefault(string dbConnection, string Company, string Branch, string User, string CustomerCode)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            CustomerDefault customerData = new CustomerDefault();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebCustomerDefault", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@vcCustomerCode", CustomerCode);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "customerDefault");
                        foreach (DataRow dataRow in dataSet.Tables["customerDefault"].Rows)
                        {

                            customerData.billAddress1 = dataRow["billAddress1"].ToString();
                            customerData.billAddress2 = dataRow["billAddress2"].ToString();
                            customerData.billAddress3 = dataRow["billAddress3"].ToString();
                            customerData.billAddress4 = dataRow["billAddress4"].ToString();
                            customerData.billAttn = dataRow["billAttn"].ToString();
                            customerData.billPhone = dataRow["billPhone"].ToString();
                            customerData.billEmail = dataRow["billEmail"].ToString();

                            customerData.shipAddress1 = dataRow["shipAddress1"].ToString();
                            customerData.shipAddress2 = dataRow["shipAddress2"].ToString();
                            customerData.shipAddress3 = dataRow["shipAddress3"].ToString();
                            customerData.shipAddress4 = dataRow["shipAddress4"].ToString();
                            customerData.shipAttn = dataRow["shipAttn"].ToString();
                            customerData.shipPhone = dataRow["shipPhone"].ToString();
                            customerData.Term = dataRow["Term"].ToString();

                        }
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    string str = ex.Message;
                    return customerData;
                }
            }
            return customerData;
        }

        /// <summary>
        /// Finds stock by code, description or barcode and returns identity fields together with
        /// line-pricing fields: quantity, unit price, gross, discount, GST and total.
        /// </summary>
        public virtual Stock[] getStockByCodeDescBarCode(string dbConnection, string Company, string Branch, string User, string SearchValue)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<Stock> stockList = new List<Stock>();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockByCodeDescBarCode", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);
                        command.Parameters.AddWithValue("@vcSearchValue", SearchValue);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "stockList");

                        foreach (DataRow dataRow in dataSet.Tables["stockList"].Rows)
                        {
                            Stock stockData = new Stock();
                            // The StockCode column fills StockID here, not Code.
                            stockData.StockID = dataRow["StockCode"].ToString();
                            stockData.UOM = dataRow["UOM"].ToString();
                            stockData.Desc1 = dataRow["Description"].ToString();
                            stockData.GST = dataRow["GST"].ToString();

                            // These decimals are converted without null checks, so every pricing
                            // column must be non-null.
                            stockData.Qty = Convert.ToDecimal(dataRow["Qty"].ToString());
                            stockData.ItemUnitPrice = Convert.ToDecimal(dataRow["ItemUnitPrice"].ToString());
                            stockData.ItemGrossTotal = Convert.ToDecimal(dataRow["ItemGrossTotal"].ToString());
                            stockData.ItemDiscountPercent = Convert.ToDecimal(dataRow["ItemDiscountPercent"].ToString());
                            stockData.ItemDiscountAmount = Convert.ToDecimal(dataRow["ItemDiscountAmount"].ToString());
                            stockData.ItemGSTPercent = Convert.ToDecimal(dataRow["ItemGSTPercent"].ToString());
                            stockData.ItemGSTAmount = Convert.ToDecimal(dataRow["ItemGSTAmount"].ToString());
                            stockData.ItemTotalPrice = Convert.ToDecimal(dataRow["ItemTotalPrice"].ToString());

                            if (dataRow["StockPicture"].ToString() != "")
                            {
                                stockData.StockImage = "data:image/png;base64," + dataRow["StockPicture"].ToString();
                            }
                            stockList.Add(stockData);

                        }

                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return stockList.ToArray();
                }
            }
            return stockList.ToArray();
        }

        /// <summary>
        /// Posts a full document, header and lines, of the given type in one procedure call,
        /// sending both as table-valued parameters. Status becomes 1 when the procedure finishes,
        /// and a SqlException leaves 0 with the message.
        /// </summary>
        public virtual apiResult postDocument(string dbConnection, string Company, string Branch, string User, DocumentHeader DocumentData, string DocumentType)
        {
            apiResult result = new apiResult();

            result.status = "0";
            string sSPName = "";
            // DocumentNo is taken from the header and stamped on every detail row, so all lines
            // point to the same document.
            string DocumentNo = DocumentData.docNo;

            DataTable dtHeader = new DataTable();
            generateHeaderColumn(dtHeader); 
            // The values follow generateHeaderColumn's order. Rows.Add converts each value to its
            // column type, and a value that will not convert throws before any SQL runs.
            dtHeader.Rows.Add(new Object[] {
                                DocumentData.customerCode,  //@CustomerCode
                                DocumentData.term,  //@Term
                                DocumentData.docNo, //@DocumentNo
                                DocumentData.documentDate,  //@DocumentDate
                                DocumentData.deliveryDate,  //@DeliveryDate
                                DocumentData.signature,  //@Signature
                                DocumentData.remark,  //@Remark
                                DocumentData.shipAddress1,  //@ShipAddress1
                                DocumentData.shipAddress2,  //@ShipAddress2
                                DocumentData.shipAddress3,  //@ShipAddress3
                                DocumentData.shipAddress4,  //@ShipAddress4
                                DocumentData.shipAttn,  //@ShipAttn
                                DocumentData.shipPhone,  //@ShipPhone
                                DocumentData.billAddress1,  //@BillAddress1
                                DocumentData.billAddress2,  //@BillAddress2
                                DocumentData.billAddress3,  //@BillAddress3
                                DocumentData.billAddress4,  //@BillAddress4
                                DocumentData.billEmail,  //@BillEmail
                                DocumentData.billAttn,  //@BillAttn
                                DocumentData.billPhone,  //@BillPhone
                                DocumentData.totalAmount,  //@TotalAmount
                                DocumentData.discAmount,  //@DiscAmount
                                DocumentData.nettAmount,  //@NettAmount
                                DocumentData.gstAmount,  //@GSTAmount
                                DocumentData.roundAmount,  //@RoundAmount
                                DocumentData.finalAmount,  //@FinalAmount
                                DocumentData.salesPerson,  //@SalesPerson
                                DocumentData.isEnableGST
                                });

            DataTable dtDetail = new DataTable();
            generateDetailColumn(dtDetail);

            // A null detailItem throws NullReferenceException here. An empty one sends a header
            // with no lines.
            foreach (DocumentDetail detailData in DocumentData.detailItem)
            {
                dtDetail.Rows.Add(new Object[] {
                            DocumentNo, //@DocumentNo
                            detailData.id,//@Id
                            detailData.uom,//@Uom
                            detailData.stockCode,//@StockCode
                            detailData.description,//@Description
                            detailData.gst,//@GST
                            detailData.qty,//@Qty
                            detailData.itemUnitPrice,//@ItemUnitPrice
                            detailData.itemGrossTotal,//@ItemGrossTotal
                            detailData.itemDiscountPercent,//@ItemDiscountPercent
                            detailData.itemDiscountAmount,//@ItemDiscountAmount
                            detailData.itemGSTPercent,//@ItemGSTPercent
                            detailData.itemGSTAmount,//@ItemGSTAmount
                            detailData.itemTotalPrice,//@ItemTotalPrice
                            detailData.itemRemark,//@ItemRemark
                            detailData.sourceDocumentNo,//@SourceDocumentNo
                            detailData.sourceDocumentType, //@SourceDocumentType
                            detailData.taxID //@TaxID
                });

            }

            // Same exact-match routing as the list methods. An unknown DocumentType leaves sSPName
            // empty, and the command then fails with InvalidOperationException outside the
            // handler.
            if (DocumentType == "QUO")
                sSPName = "pfWebPostQuotation";
            if (DocumentType == "SO")
                sSPName = "pfWebPostSalesOrder";
            if (DocumentType == "DO")
                sSPName = "pfWebPostDeliveryOrder";
            if (DocumentType == "CS")
                sSPName = "pfWebPostCashSales";
            if (DocumentType == "INV")
                sSPName = "pfWebPostInvoice";
            if (DocumentType == "DORET")
                sSPName = "pfWebPostDOReturn";

            // Decryption runs after both tables are built, so bad document data fails before any
            // connection is made.
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();

                try
                {
                    using (SqlCommand command = new SqlCommand(sSPName, connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompanyCode", Company);
                        command.Parameters.AddWithValue("@vcBranchCode", Branch);
                        command.Parameters.AddWithValue("@vcUserCode", User);

                        // SqlDbType.Structured marks the DataTable as a table-valued parameter.
                        // The procedure's table type must have the same columns in the same order
                        // as the generate methods define.
                        command.Parameters.AddWithValue("@tvHeader", dtHeader).SqlDbType = SqlDbType.Structured;
                        command.Parameters.AddWithValue("@tvDetail", dtDetail).SqlDbType = SqlDbType.Structured;

                        command.ExecuteNonQuery();
                        
                        // Success is judged only by the absence of an exception; rows or return
                        // values from the procedure are not read.
                        result.status = "1";
                    }
                    connection.Close();
                }
                catch (SqlException ex)
                {
                    result.message = ex.Message;
                    //here we get the exception
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads GST enablement and its effective date for one company through a parameterised
        /// inline query. The last row wins, and no rows leave defaults.
        /// </summary>
        public virtual SystemSetting getSystemSetting(string dbConnection, string Company) {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            SystemSetting settingData = new SystemSetting();
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;
                con.Open();
                try
                {

                    SqlCommand command = new SqlCommand("Select IsEnableGst, GstEffectiveDate from AcCompanySystemSetting Where AcCompanyID = @vcCompany", con);
                    command.Parameters.AddWithValue("@vcCompany", Company);

                    adapter.SelectCommand = command;
                    adapter.Fill(dataSet, "setting");

                    foreach (DataRow dataRow in dataSet.Tables["setting"].Rows)
                    {
                        settingData.IsEnableGst = dataRow["IsEnableGst"].ToString();
                        // GstEffectiveDate is set only when the column is non-null.
                        if (dataRow["GstEffectiveDate"].ToString() != "") { 
                        settingData.GstEffectiveDate = Convert.ToDateTime(dataRow["GstEffectiveDate"].ToString());
                        }
                    }
                    con.Close();
                }
                catch (SqlException)
                {
                    return settingData;
                }
            }
            return settingData;
        }

        /// <summary>
        /// Last price per document type, QUO, SO, DO, INV and CS, for one customer and stock. A
        /// null or empty customer or stock is sent as "".
        /// </summary>
        public virtual StockHistoryLastPrice getStockHistoryLastPrice(string dbConnection,string Company, string Branch,
            string Customer, string Stock) {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            StockHistoryLastPrice historyData = new StockHistoryLastPrice();
            
            if (string.IsNullOrEmpty(Stock)) { Stock = ""; }
            if (string.IsNullOrEmpty(Customer)) { Customer = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;
                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockHistoryLastPrice", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcBranch", Branch);
                        command.Parameters.AddWithValue("@vcCustomer", Customer);
                        command.Parameters.AddWithValue("@vcStock", Stock);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "lastPrice");

                        foreach (DataRow dataRow in dataSet.Tables["lastPrice"].Rows)
                        {
                            // The five prices are converted without null checks, so a null column
                            // raises FormatException outside the SqlException handler.
                            historyData.priceQUO = Convert.ToDouble(dataRow["QUO"].ToString());
                            historyData.priceSO = Convert.ToDouble(dataRow["SO"].ToString());
                            historyData.priceDO = Convert.ToDouble(dataRow["DO"].ToString());
                            historyData.priceINV = Convert.ToDouble(dataRow["INV"].ToString());
                            historyData.priceCS = Convert.ToDouble(dataRow["CS"].ToString());
                        }
                        // Close runs inside the command's using; the connection's own using would
                        // close it as well.
                        con.Close();
                    }
                }
                catch (SqlException)
                {
                    return historyData;
                }
            }
            return historyData;
        }

        /// <summary>
        /// Document history for a customer and stock over a date range, with the open-range
        /// fallback of getQuoMasterList. The include flags and the sort code pass through as text.
        /// </summary>
        public virtual StockHistoryDocument[] getStockHistoryDocument(string dbConnection, string Company, string Branch,
            string Customer, string Stock, DateTime DateFrom, DateTime DateTo, string SortBy, string ShowCashSales, string ShowInvoice)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<StockHistoryDocument> docList = new List<StockHistoryDocument>();
            DateTime dtDateFrom = new DateTime(1950, 1, 1);
            DateTime dtDateTo = new DateTime(9999, 12, 31);

            // Only a DateFrom later than the fixed floor brings the caller's DateTo into effect;
            // otherwise the full range is sent.
            if (DateFrom > dtDateFrom)
            {
                dtDateFrom = DateFrom;
                dtDateTo = DateTo;
            }

            if (string.IsNullOrEmpty(Stock)) { Stock = ""; }
            if (string.IsNullOrEmpty(Customer)) { Customer = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;
                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockHistoryDocument", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcBranch", Branch);
                        command.Parameters.AddWithValue("@vcCustomer", Customer);
                        command.Parameters.AddWithValue("@vcStock", Stock);
                        command.Parameters.AddWithValue("@dtDateFrom", dtDateFrom);
                        command.Parameters.AddWithValue("@dtDateTo", dtDateTo);
                        //"YES|NO"
                        command.Parameters.AddWithValue("@vcIncludeCashSales", ShowCashSales);
                        command.Parameters.AddWithValue("@vcIncludeInvoice", ShowInvoice);
                        command.Parameters.AddWithValue("@vcSortBy", SortBy);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "docList");

                        //SortBy	String	0|1	"0 - Date Descending|1 - Date Ascending"
                        //ShowInvoice	String	YES|NO	Show Invoice - YES | NO
                        //ShowCashSales	String	YES|NO	Show Cash Sales - YES | NO
                        foreach (DataRow dataRow in dataSet.Tables["docList"].Rows)
                        {
                            StockHistoryDocument docData = new StockHistoryDocument();
                            docData.DocumentNo = dataRow["DocumentNo"].ToString();
                            docData.DocumentType = dataRow["Type"].ToString();
                            if (!dataRow.IsNull("DocumentDate"))
                            {
                                docData.DocumentDate = Convert.ToDateTime(dataRow["DocumentDate"].ToString());
                            }
                            if (!dataRow.IsNull("Qty"))
                            {
                                docData.Qty = Convert.ToDouble(dataRow["Qty"].ToString());
                            }
                            docData.UOM = dataRow["UOM"].ToString();
                            if (!dataRow.IsNull("Price"))
                            {
                                docData.UnitPrice = Convert.ToDouble(dataRow["Price"].ToString());
                            }
                            if (!dataRow.IsNull("Discount"))
                            {
                                docData.Discount = Convert.ToDouble(dataRow["Discount"].ToString());
                            }
                            docList.Add(docData);

                        }
                        con.Close();
                    }
                }
                catch (SqlException)
                {
                    return docList.ToArray();
                }
            }
            return docList.ToArray();
        }

        /// <summary>
        /// Outstanding documents for a customer and stock, with matched receipt number and amount,
        /// remaining balance and overdue days. Uses the same date fallback and text flags as
        /// getStockHistoryDocument.
        /// </summary>
        public virtual StockHistoryOutstanding[] getStockHistoryOutstanding(string dbConnection, string Company, string Branch,
            string Customer, string Stock, DateTime DateFrom, DateTime DateTo, string SortBy, string ShowOutstanding, string ShowInvoice)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<StockHistoryOutstanding> docList = new List<StockHistoryOutstanding>();
            DateTime dtDateFrom = new DateTime(1950, 1, 1);
            DateTime dtDateTo = new DateTime(9999, 12, 31);

            // Same date rule: a DateFrom not later than the floor means the full range is sent and
            // DateTo is ignored.
            if (DateFrom > dtDateFrom)
            {
                dtDateFrom = DateFrom;
                dtDateTo = DateTo;
            }

            if (string.IsNullOrEmpty(Stock)) { Stock = ""; }
            if (string.IsNullOrEmpty(Customer)) { Customer = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection con = new SqlConnection(dbConnection))
            {
                con.ConnectionString = dbConnection;
                con.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebStockHistoryOutstanding", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcBranch", Branch);
                        command.Parameters.AddWithValue("@vcCustomer", Customer);
                        command.Parameters.AddWithValue("@vcStock", Stock);
                        command.Parameters.AddWithValue("@dtDateFrom", dtDateFrom);
                        command.Parameters.AddWithValue("@dtDateTo", dtDateTo);
                        //YES|NO
                        command.Parameters.AddWithValue("@vcIncludeOutstanding", ShowOutstanding);
                        //YES|NO
                        command.Parameters.AddWithValue("@vcIncludeInvoice", ShowInvoice);
                        //0|1
                        command.Parameters.AddWithValue("@vcSortBy", SortBy);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "docList");

                        foreach (DataRow dataRow in dataSet.Tables["docList"].Rows)
                        {
                            StockHistoryOutstanding docData = new StockHistoryOutstanding();
                            docData.DocumentNo = dataRow["DocumentNo"].ToString();
                            if (!dataRow.IsNull("DocumentDate"))
                            {
                                docData.DocumentDate = Convert.ToDateTime(dataRow["DocumentDate"].ToString());
                            }
                            if (!dataRow.IsNull("Amount"))
                            {
                                docData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }

                            //ReceiptNo	String		No of Receipt Matched
                            //ReceiptAmount	Decimal		Total Receipt Matched
                            //Balance	Decimal		Document Amount - Receipt Amount
                            //Overdue		Integer		Overdue between DueDate and Todate
                            docData.ReceiptNo = dataRow["ReceiptNo"].ToString();
                            if (!dataRow.IsNull("ReceiptAmount"))
                            {
                                docData.ReceiptAmount = Convert.ToDouble(dataRow["ReceiptAmount"].ToString());
                            }
                            if (!dataRow.IsNull("Balance"))
                            {
                                docData.Balance = Convert.ToDouble(dataRow["Balance"].ToString());
                            }
                            // Overdue is converted as an integer and stays at its default when
                            // null.
                            if (!dataRow.IsNull("Overdue"))
                            {
                                docData.Overdue = Convert.ToInt32(dataRow["Overdue"].ToString());
                            }

                            docList.Add(docData);

                        }
                        con.Close();
                    }
                }
                catch (SqlException)
                {
                    return docList.ToArray();
                }
            }
            return docList.ToArray();
        }

        /// <summary>
        /// Same parameters and shape as getTopCustProduct but calls pfWebWgTopStockSalesCategory
        /// and maps only Description, Qty and Amount, so QueryType never changes which columns are
        /// read here.
        /// </summary>
        public virtual wgTopCustProduct[] getTopCustProductCategory(string Company, string dbConnection, string QueryType
             , string StockValue
             , string DateType, string SalesPerson
             , string User, DateTime DateFrom, DateTime DateTo)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet dataSet = new DataSet();
            List<wgTopCustProduct> reportLine = new List<wgTopCustProduct>();
            // Only null SalesPerson is replaced with "", matching getTopCustProduct.
            if (SalesPerson == null) { SalesPerson = ""; }
            dbConnection = Crypto.DecryptStringAES(dbConnection, encryptKey);
            using (SqlConnection connection = new SqlConnection(dbConnection))
            {
                connection.ConnectionString = dbConnection;
                connection.Open();
                try
                {
                    using (SqlCommand command = new SqlCommand("pfWebWgTopStockSalesCategory", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@vcCompany", Company);
                        command.Parameters.AddWithValue("@vcQueryType", QueryType); //STOCK|CUSTOMER (Case sensitive).
                        command.Parameters.AddWithValue("@vcStockValue", StockValue); //SALES_AMOUNT | SALES_QTY
                        command.Parameters.AddWithValue("@vcDateType", DateType); //MTD | YTD | DATE
                        command.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        command.Parameters.AddWithValue("@vcUser", User);
                        command.Parameters.AddWithValue("@DateFrom", DateFrom);
                        command.Parameters.AddWithValue("@DateTo", DateTo);

                        adapter.SelectCommand = command;
                        adapter.Fill(dataSet, "resultList");

                        foreach (DataRow dataRow in dataSet.Tables["resultList"].Rows)
                        {
                            wgTopCustProduct custProdData = new wgTopCustProduct();
                            custProdData.Description = dataRow["Description"].ToString();
                            if (!dataRow.IsNull("Qty"))
                            {
                                custProdData.Qty = Convert.ToDouble(dataRow["Qty"].ToString());
                            }
                            if (!dataRow.IsNull("Amount"))
                            {
                                custProdData.Amount = Convert.ToDouble(dataRow["Amount"].ToString());
                            }
                            reportLine.Add(custProdData);
                        }

                    }
                    connection.Close();
                }
                catch (SqlException)
                {
                    return reportLine.ToArray();
                }
            }
            return reportLine.ToArray();
        }
        #endregion
    }
}
