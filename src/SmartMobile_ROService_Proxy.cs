/*
 * Client-side proxy that turns calls on the ISmartMobile_ROService interface into RemObjects SDK
 * request messages sent over a client channel. Every service method follows one sequence: it takes
 * a message from the base Proxy's __GetMessage, names the library, interface and operation, writes
 * its arguments as named values in parameter order, finalizes the message, dispatches it on the
 * shared __ClientChannel, and then reads the value named "Result" from that same message before
 * clearing it. The constructors only pass the message, channel, address or override interface name
 * to the base class. No method checks or changes its arguments, so filtering, paging and business
 * rules rest with the server.
 */
using System;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace ROServerService {
  /// <summary>
  /// Proxy class for the SmartMobile_ROService interface; it inherits message and channel handling
  /// from the RemObjects Proxy base and implements both ISmartMobile_ROService and IROService.
  /// Every service method is public virtual, so a subclass can override a single call, for example
  /// to add logging or retries, without changing the shared request pattern.
  /// </summary>
  public class SmartMobile_ROService_Proxy : Proxy, ISmartMobile_ROService, IROService {

    /// <summary>
    /// Creates a new proxy instance that has to use an this proxy.
    /// </summary>
    /// <param name="aMessage">An instance implementing the IMessage interface, used to serialize messages.</param>
    /// <param name="aClientChannel">The client channel used to dispatch messages. A channel is responsible for transporting messages to the server.</param>
    public SmartMobile_ROService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : 
        base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Creates a new Proxy instance. 
    /// </summary>
    /// <param name="aMessage">An instance implementing the IMessage interface, used to serialize messages.</param>
    /// <param name="aClientChannel">The client channel used to dispatch messages. A channel is responsible for transporting messages to the the server.</param>
    /// <param name="aOverrideInterfaceName">Overrides the interface name the immessages of this proxy will advertise. You should not need to use this parameter normally.</param>
    public SmartMobile_ROService_Proxy(IMessage aMessage, IClientChannel aClientChannel, string aOverrideInterfaceName) : 
        base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    
    /// <summary>
    /// Creates a new Proxy instance that shares the message and clientr channel of the specified IRemoteService instance
    /// </summary>
    /// <param name="aRemoteService">The other service </param>
    public SmartMobile_ROService_Proxy(IRemoteService aRemoteService) : 
        base(aRemoteService) {
    }

    /// <summary>
    /// Creates a new Proxy instance that shares the message and clientr channel of the specified IRemoteService instance
    /// </summary>
    /// <param name="aRemoteService">The other service </param>
    /// <param name="aOverrideInterfaceName">Overrides the interface name the immessages of this proxy will advertise. You should not need to use this parameter normally.</param>
    public SmartMobile_ROService_Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : 
        base(aRemoteService, aOverrideInterfaceName) {

     }
    
    /// <summary>
    /// Builds the proxy from a Uri and leaves the choice of message format and client channel to
    /// the base Proxy constructor; no interface name override is passed, so the name from
    /// __GetInterfaceName applies.
    /// </summary>
    public SmartMobile_ROService_Proxy(Uri aUri) : 
        base(aUri) {
    }

    /// <summary>
    /// String form of the address constructor; the URL text goes unchanged to the base Proxy
    /// constructor, which works out the message and channel from it.
    /// </summary>
    public SmartMobile_ROService_Proxy(string aUrl) : 
        base(aUrl) {
    }
    
    /// <summary>
    /// Supplies the default interface name that requests carry. The two constructors that take
    /// aOverrideInterfaceName document that it replaces the name the messages advertise, and the
    /// methods below send __GetActiveInterfaceName rather than this value directly, so the base
    /// class decides between the two. The string must match the interface name the server
    /// publishes, or calls will not reach the service.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "SmartMobile_ROService";
    }
  
    /// <summary>
    /// Asks the server to add two integers; nothing is computed locally, so Sum(2, 3) returns
    /// whatever the server writes as Result, and any overflow handling for large inputs belongs to
    /// the server.
    /// </summary>
    public virtual int Sum(int A, int B) {
      // Gets the message that carries both the request and, after dispatch, the response; all data
      // for the call passes through this one object.
      IMessage __local_message = __GetMessage();
      // Starts a request addressed to library "ROServerServiceLibrary", the active interface name
      // and the operation "Sum". The operation string, not the C# method name, selects the server
      // method, so renaming this method is harmless but changing the string breaks the call.
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "Sum");
      // Arguments are written by name and in the order of the parameter list; the names, order and
      // wire types have to match the server's declaration of the operation, since the server reads
      // them back from the same stream.
      __local_message.WriteInt32("A", A);
      __local_message.WriteInt32("B", B);
      // Closes the request after the last argument is written; it must come after every Write call
      // and before Dispatch, or the server would receive an incomplete request.
      __local_message.FinalizeMessage();
      // Sends the request over the shared channel. The next line reads the result straight from
      // the same message, so this call is used as a blocking round trip that leaves the response
      // in __local_message.
      __ClientChannel.Dispatch(__local_message);
      int __result = default(int);
      // Reads the return value under the fixed name "Result"; every method in this class uses that
      // name for its return value.
      __result = (int)__local_message.ReadInt32("Result");
      // Resets the message once the result has been copied out. If Dispatch or a read throws,
      // control leaves the method before this line and the exception propagates to the caller.
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Fetches the server's clock as a DateTime; the request carries only the library, interface
    /// and operation names, since the operation takes no arguments.
    /// </summary>
    public virtual System.DateTime GetServerTime() {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "GetServerTime");
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      System.DateTime __result = default(System.DateTime);
      // The server's time is decoded by the message's DateTime reader; the value reflects the
      // server clock at the moment it answered, not the local time of this client.
      __result = (System.DateTime)__local_message.ReadDateTime("Result");
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Requests customers matching a type, name and salesperson, sending the database connection
    /// text the server should use; all four values go out as ANSI strings and the server applies
    /// the filters.
    /// </summary>
    public virtual Customer[] getCustomerList(string Type, string Name, string SalesPerson, string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getCustomerList");
      __local_message.WriteAnsiString("Type", Type);
      __local_message.WriteAnsiString("Name", Name);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Customer[] __result = default(Customer[]);
      // Arrays and structured types are read with the general Read call, which takes the expected
      // .NET type and StreamingFormat.Standard and returns an object, hence the cast; the type
      // given here must match what the server writes for Result.
      __result = (Customer[])__local_message.Read("Result", typeof(Customer[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Paged form of getCustomerList; the same four filters are sent plus StartIndex, which tells
    /// the server where the batch begins.
    /// </summary>
    public virtual Customer[] getCustomerListByBatch(string Type, string Name, string SalesPerson, string dbConnection, long StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getCustomerListByBatch");
      __local_message.WriteAnsiString("Type", Type);
      __local_message.WriteAnsiString("Name", Name);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      // StartIndex goes out as a 64-bit integer here, while several other paged calls in this
      // class send it as 32-bit; the width must stay as the server declares it for this operation.
      __local_message.WriteInt64("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Customer[] __result = default(Customer[]);
      __result = (Customer[])__local_message.Read("Result", typeof(Customer[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists salespersons for the given database connection; the connection string is the only
    /// argument.
    /// </summary>
    public virtual SalesPerson[] getSalesPersonList(string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getSalesPersonList");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      SalesPerson[] __result = default(SalesPerson[]);
      __result = (SalesPerson[])__local_message.Read("Result", typeof(SalesPerson[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists locations for a company and user, so the server can limit the list to what that user
    /// may see.
    /// </summary>
    public virtual Location[] getLocationList(string dbConnection, string Company, string User) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getLocationList");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Location[] __result = default(Location[]);
      __result = (Location[])__local_message.Read("Result", typeof(Location[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Fetches quotation headers for one customer within a date range; twelve arguments of three
    /// wire types (ANSI strings, DateTime and a 32-bit StartIndex) go out in declaration order.
    /// </summary>
    public virtual QuotationMaster[] getQuoMasterList(string dbConnection, string Company, string User, string CustomerCode, System.DateTime DateFrom, System.DateTime DateTo, string Linked, string Flag, string SortBy, int StartIndex, string DocType, string DocNo) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getQuoMasterList");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("CustomerCode", CustomerCode);
      // Both ends of the date range are written as DateTime values, DateFrom first; the server
      // decides whether the range is inclusive.
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.WriteAnsiString("Linked", Linked);
      __local_message.WriteAnsiString("Flag", Flag);
      __local_message.WriteAnsiString("SortBy", SortBy);
      // The paging offset for this operation is a 32-bit integer, unlike getCustomerListByBatch's
      // 64-bit StartIndex; both the C# type and the Write call must change together with the
      // server if this is widened.
      __local_message.WriteInt32("StartIndex", StartIndex);
      __local_message.WriteAnsiString("DocType", DocType);
      __local_message.WriteAnsiString("DocNo", DocNo);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      QuotationMaster[] __result = default(QuotationMaster[]);
      __result = (QuotationMaster[])__local_message.Read("Result", typeof(QuotationMaster[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Fetches the detail lines of one quotation, identified by DocNo and DocType; note the
    /// argument order here is DocNo then DocType, the reverse of getQuoMasterList.
    /// </summary>
    public virtual QuotationDetail[] getQuoDetailList(string dbConnection, string Company, string User, string DocNo, string DocType) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getQuoDetailList");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("DocNo", DocNo);
      __local_message.WriteAnsiString("DocType", DocType);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      QuotationDetail[] __result = default(QuotationDetail[]);
      __result = (QuotationDetail[])__local_message.Read("Result", typeof(QuotationDetail[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists stock categories for a company, branch and user, one page at a time from StartIndex.
    /// </summary>
    public virtual StockCategory[] getStockCategory(string dbConnection, string Company, string Branch, string User, int StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockCategory");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      // A 32-bit StartIndex, as in getQuoMasterList; the stock list call below uses a 64-bit one.
      __local_message.WriteInt32("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockCategory[] __result = default(StockCategory[]);
      __result = (StockCategory[])__local_message.Read("Result", typeof(StockCategory[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Searches stock inside a category and subcategory with colour, size, price band, favourite
    /// flag, sort order and free-text search; fifteen arguments are written in declaration order,
    /// and only the price bounds and StartIndex are not strings.
    /// </summary>
    public virtual Stock[] getStockCategoryStockList(string dbConnection, string Company, string Branch, string User, string CustomerCode, string CategoryCode, string SubCategoryCode, string Color, string Size, double PriceFrom, double PriceTo, string FavouriteItem, string SortBy, string SearchValue, long StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockCategoryStockList");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("CustomerCode", CustomerCode);
      __local_message.WriteAnsiString("CategoryCode", CategoryCode);
      __local_message.WriteAnsiString("SubCategoryCode", SubCategoryCode);
      __local_message.WriteAnsiString("Color", Color);
      __local_message.WriteAnsiString("Size", Size);
      // The price band is sent as two doubles, PriceFrom and PriceTo; the server applies them, so
      // a band such as 10.0 to 5.0 is passed through unchanged.
      __local_message.WriteDouble("PriceFrom", PriceFrom);
      __local_message.WriteDouble("PriceTo", PriceTo);
      __local_message.WriteAnsiString("FavouriteItem", FavouriteItem);
      __local_message.WriteAnsiString("SortBy", SortBy);
      __local_message.WriteAnsiString("SearchValue", SearchValue);
      // 64-bit paging offset for this operation.
      __local_message.WriteInt64("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Stock[] __result = default(Stock[]);
      __result = (Stock[])__local_message.Read("Result", typeof(Stock[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Creates a customer from twenty string fields: context (connection, company, branch, user),
    /// customer code and name, four address lines, post code, area, two phones, email, contact and
    /// four delivery address lines. The server's apiResult reports the outcome; nothing is
    /// validated here.
    /// </summary>
    public virtual apiResult AddNewCustomer(string dbConnection, string Company, string Branch, string User, string Code, string Name, string Address1, string Address2, string Address3, string Address4, string PostCode, string Area, string Phone1, string Phone2, string Email, string Contact, string DeliveryAdd1, string DeliveryAdd2, string DeliveryAdd3, string DeliveryAdd4) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "AddNewCustomer");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("Code", Code);
      __local_message.WriteAnsiString("Name", Name);
      __local_message.WriteAnsiString("Address1", Address1);
      __local_message.WriteAnsiString("Address2", Address2);
      __local_message.WriteAnsiString("Address3", Address3);
      __local_message.WriteAnsiString("Address4", Address4);
      __local_message.WriteAnsiString("PostCode", PostCode);
      __local_message.WriteAnsiString("Area", Area);
      __local_message.WriteAnsiString("Phone1", Phone1);
      __local_message.WriteAnsiString("Phone2", Phone2);
      __local_message.WriteAnsiString("Email", Email);
      __local_message.WriteAnsiString("Contact", Contact);
      __local_message.WriteAnsiString("DeliveryAdd1", DeliveryAdd1);
      __local_message.WriteAnsiString("DeliveryAdd2", DeliveryAdd2);
      __local_message.WriteAnsiString("DeliveryAdd3", DeliveryAdd3);
      __local_message.WriteAnsiString("DeliveryAdd4", DeliveryAdd4);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      apiResult __result = default(apiResult);
      // Write operations in this class return an apiResult object read with the general Read call;
      // its contents come entirely from the server.
      __result = (apiResult)__local_message.Read("Result", typeof(apiResult), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Adds another address to an existing customer identified by CustomerCode; eleven string
    /// arguments, with a single Phone field and an Attention line instead of the two phones of
    /// AddNewCustomer.
    /// </summary>
    public virtual apiResult AddNewCustomerAddress(string dbConnection, string Company, string Branch, string User, string CustomerCode, string Address1, string Address2, string Address3, string Address4, string Phone, string Attention) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "AddNewCustomerAddress");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("CustomerCode", CustomerCode);
      __local_message.WriteAnsiString("Address1", Address1);
      __local_message.WriteAnsiString("Address2", Address2);
      __local_message.WriteAnsiString("Address3", Address3);
      __local_message.WriteAnsiString("Address4", Address4);
      __local_message.WriteAnsiString("Phone", Phone);
      __local_message.WriteAnsiString("Attention", Attention);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      apiResult __result = default(apiResult);
      __result = (apiResult)__local_message.Read("Result", typeof(apiResult), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Marks a stock item as a favourite for a user; it takes the same three arguments as
    /// deleteStockFavourite and differs only in the operation name sent.
    /// </summary>
    public virtual apiResult AddStockFavourite(string dbConnection, string User, string StockID) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "AddStockFavourite");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("StockID", StockID);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      apiResult __result = default(apiResult);
      __result = (apiResult)__local_message.Read("Result", typeof(apiResult), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Removes a stock item from a user's favourites; the operation string "deleteStockFavourite"
    /// is the only thing that separates it from AddStockFavourite on the wire.
    /// </summary>
    public virtual apiResult deleteStockFavourite(string dbConnection, string User, string StockID) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "deleteStockFavourite");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("StockID", StockID);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      apiResult __result = default(apiResult);
      __result = (apiResult)__local_message.Read("Result", typeof(apiResult), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns web search results for a company, branch and user, paged by a 32-bit StartIndex;
    /// note StartIndex is written before SearchValue, following the parameter list.
    /// </summary>
    public virtual webSearch[] getWebSearchResult(string dbConnection, string Company, string Branch, string User, int StartIndex, string SearchValue) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWebSearchResult");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteInt32("StartIndex", StartIndex);
      __local_message.WriteAnsiString("SearchValue", SearchValue);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      webSearch[] __result = default(webSearch[]);
      __result = (webSearch[])__local_message.Read("Result", typeof(webSearch[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns one Stock object, not an array, for a company, stock and unit of measure; the
    /// connection string is the last argument here rather than the first.
    /// </summary>
    public virtual Stock getStockDetail(string CompanyID, string StockID, string UOMID, string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockDetail");
      __local_message.WriteAnsiString("CompanyID", CompanyID);
      __local_message.WriteAnsiString("StockID", StockID);
      __local_message.WriteAnsiString("UOMID", UOMID);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Stock __result = default(Stock);
      __result = (Stock)__local_message.Read("Result", typeof(Stock), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Sends an array of CompanyBranchAccess records along with the connection and company, and
    /// returns the server's reply as a plain ANSI string rather than an apiResult.
    /// </summary>
    public virtual string postCompanyBranchAccess(string dbConnection, CompanyBranchAccess[] CompanyBranch, string Company) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "postCompanyBranchAccess");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      // Structured arguments are written with the general Write call, naming the declared .NET
      // type and StreamingFormat.Standard so the server can decode the array.
      __local_message.Write("CompanyBranch", CompanyBranch, typeof(CompanyBranchAccess[]), StreamingFormat.Standard);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      string __result = default(string);
      // String results are read with ReadAnsiString, the counterpart of the WriteAnsiString calls
      // used for string arguments.
      __result = (string)__local_message.ReadAnsiString("Result");
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Sends an update version and update script text to the server with the connection string and
    /// returns the server's string reply.
    /// </summary>
    public virtual string getDBVersion(string dbConnection, string UpdateVersion, string UpdateScript) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getDBVersion");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("UpdateVersion", UpdateVersion);
      __local_message.WriteAnsiString("UpdateScript", UpdateScript);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      string __result = default(string);
      __result = (string)__local_message.ReadAnsiString("Result");
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Asks the server for its API connection string; the encrypt flag is sent as a boolean and its
    /// effect is up to the server.
    /// </summary>
    public virtual string getAPIConnection(string dbConnection, bool encrypt) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getAPIConnection");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteBoolean("encrypt", encrypt);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      string __result = default(string);
      __result = (string)__local_message.ReadAnsiString("Result");
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns sales totals per location between two dates; the dates are written first here, and
    /// Cash and Invoice are booleans that select which sale types the server includes.
    /// </summary>
    public virtual LocationSales[] getLocationSalesByDate(System.DateTime dateFrom, System.DateTime dateTo, string dbConnection, string company, string searchType, string user, bool Cash, bool Invoice, string SalesPerson) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getLocationSalesByDate");
      __local_message.WriteDateTime("dateFrom", dateFrom);
      __local_message.WriteDateTime("dateTo", dateTo);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("company", company);
      __local_message.WriteAnsiString("searchType", searchType);
      __local_message.WriteAnsiString("user", user);
      // Cash and Invoice are sent as true booleans in this call, whereas getStockHistoryDocument
      // sends similar switches as strings.
      __local_message.WriteBoolean("Cash", Cash);
      __local_message.WriteBoolean("Invoice", Invoice);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      LocationSales[] __result = default(LocationSales[]);
      __result = (LocationSales[])__local_message.Read("Result", typeof(LocationSales[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Drills into one location's sales; it takes the same kind of filters as
    /// getLocationSalesByDate plus Location and QueryType, but with the dates written last.
    /// </summary>
    public virtual LocationSalesDetail[] getLocationSalesDetail(string Company, string User, string Location, string QueryType, bool Cash, bool Invoice, string SalesPerson, string dbConnection, System.DateTime DateFrom, System.DateTime DateTo) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getLocationSalesDetail");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("Location", Location);
      __local_message.WriteAnsiString("QueryType", QueryType);
      __local_message.WriteBoolean("Cash", Cash);
      __local_message.WriteBoolean("Invoice", Invoice);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      LocationSalesDetail[] __result = default(LocationSalesDetail[]);
      __result = (LocationSalesDetail[])__local_message.Read("Result", typeof(LocationSalesDetail[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Searches stock by a free-text value for a company and user and returns the whole result set
    /// in one reply.
    /// </summary>
    public virtual Stock[] getStockList(string SearchValue, string dbConnection, string Company, string User) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockList");
      __local_message.WriteAnsiString("SearchValue", SearchValue);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Stock[] __result = default(Stock[]);
      __result = (Stock[])__local_message.Read("Result", typeof(Stock[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Paged version of getStockList; the same four strings are sent followed by a 64-bit
    /// StartIndex.
    /// </summary>
    public virtual Stock[] getStockListByBatch(string SearchValue, string dbConnection, string Company, string User, long StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockListByBatch");
      __local_message.WriteAnsiString("SearchValue", SearchValue);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteInt64("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Stock[] __result = default(Stock[]);
      __result = (Stock[])__local_message.Read("Result", typeof(Stock[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns stock balances per location for one stock item and unit of measure, limited by
    /// company and user.
    /// </summary>
    public virtual StockLocationBalance[] getStockLocationBalance(string StockID, string UOM, string Company, string dbConnection, string User) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockLocationBalance");
      __local_message.WriteAnsiString("StockID", StockID);
      __local_message.WriteAnsiString("UOM", UOM);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("User", User);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockLocationBalance[] __result = default(StockLocationBalance[]);
      __result = (StockLocationBalance[])__local_message.Read("Result", typeof(StockLocationBalance[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists outstanding documents for one customer; CardType is passed through as a string for the
    /// server to interpret.
    /// </summary>
    public virtual Document[] getOutstandingDocumentList(string dbConnection, string Company, string CustomerID, string CardType) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getOutstandingDocumentList");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("CustomerID", CustomerID);
      __local_message.WriteAnsiString("CardType", CardType);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Document[] __result = default(Document[]);
      __result = (Document[])__local_message.Read("Result", typeof(Document[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns a sales summary for a location, search type, salesperson and sales type between two
    /// dates.
    /// </summary>
    public virtual SalesSummary[] getSalesSummary(string dbConnection, string Company, string Location, string SearchType, string SalesPerson, string SalesType, System.DateTime DateTo, System.DateTime DateFrom) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getSalesSummary");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Location", Location);
      __local_message.WriteAnsiString("SearchType", SearchType);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("SalesType", SalesType);
      // DateTo is written before DateFrom because that is the parameter order of this method;
      // callers passing values by position must supply the end date first.
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      SalesSummary[] __result = default(SalesSummary[]);
      __result = (SalesSummary[])__local_message.Read("Result", typeof(SalesSummary[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists bank and cash ledger accounts for a company; only the connection and company are sent.
    /// </summary>
    public virtual GLAccount[] getBankCashAccount(string dbConnection, string Company) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getBankCashAccount");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      GLAccount[] __result = default(GLAccount[]);
      __result = (GLAccount[])__local_message.Read("Result", typeof(GLAccount[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns ledger transactions for one account; QueryDay is a 64-bit integer and StartIndex a
    /// 32-bit one, and both widths are fixed by the server's declaration.
    /// </summary>
    public virtual GLTrx[] getGLTrxByAccount(string dbConnection, string Company, string User, string GLAccount, long QueryDay, int StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getGLTrxByAccount");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("GLAccount", GLAccount);
      __local_message.WriteInt64("QueryDay", QueryDay);
      __local_message.WriteInt32("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      GLTrx[] __result = default(GLTrx[]);
      __result = (GLTrx[])__local_message.Read("Result", typeof(GLTrx[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns profit and loss rows for a company; ReportType is a string the server uses to pick
    /// the report.
    /// </summary>
    public virtual ProfitAndLoss[] getProfitAndLoss(string ReportType, string Company, string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getProfitAndLoss");
      __local_message.WriteAnsiString("ReportType", ReportType);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      ProfitAndLoss[] __result = default(ProfitAndLoss[]);
      __result = (ProfitAndLoss[])__local_message.Read("Result", typeof(ProfitAndLoss[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns sales rows for a widget-style summary, filtered by company, user, type and
    /// salesperson; it sends the same arguments in the same order as getWgSalesChart and differs
    /// only in operation name and result type.
    /// </summary>
    public virtual wgSales[] getWgSales(string Company, string User, string dbConnection, string Type, string SalesPerson) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWgSales");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Type", Type);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgSales[] __result = default(wgSales[]);
      __result = (wgSales[])__local_message.Read("Result", typeof(wgSales[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns an aging summary for a company, user and salesperson.
    /// </summary>
    public virtual wgAgingSummary[] getWgAgingSummary(string Company, string User, string SalesPerson, string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWgAgingSummary");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgAgingSummary[] __result = default(wgAgingSummary[]);
      __result = (wgAgingSummary[])__local_message.Read("Result", typeof(wgAgingSummary[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns aging details for one column of the summary, chosen by DetailColunm as a 64-bit
    /// integer, paged by a 32-bit StartIndex; the parameter name is also the wire name, so it must
    /// stay spelled as the server expects.
    /// </summary>
    public virtual wgAgingDetail[] getWgAgingDetail(string Company, string User, string SalesPerson, string dbConnection, long DetailColunm, int StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWgAgingDetail");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteInt64("DetailColunm", DetailColunm);
      __local_message.WriteInt32("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgAgingDetail[] __result = default(wgAgingDetail[]);
      __result = (wgAgingDetail[])__local_message.Read("Result", typeof(wgAgingDetail[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Chart version of getWgSales; it writes the same five strings in the same order.
    /// </summary>
    public virtual wgSalesChart[] getWgSalesChart(string Company, string User, string dbConnection, string Type, string SalesPerson) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWgSalesChart");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Type", Type);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgSalesChart[] __result = default(wgSalesChart[]);
      __result = (wgSalesChart[])__local_message.Read("Result", typeof(wgSalesChart[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns a single wgProfitAndLoss object, not an array, for a company; only company and
    /// connection are sent.
    /// </summary>
    public virtual wgProfitAndLoss getWgProfitandLoss(string Company, string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWgProfitandLoss");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgProfitAndLoss __result = default(wgProfitAndLoss);
      __result = (wgProfitAndLoss)__local_message.Read("Result", typeof(wgProfitAndLoss), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns figures for up to three bank accounts named by Bank1, Bank2 and Bank3; all six
    /// arguments are strings and empty or unused slots are passed as given.
    /// </summary>
    public virtual wgTopBank[] getWgTopBank(string Company, string User, string dbConnection, string Bank1, string Bank2, string Bank3) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getWgTopBank");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Bank1", Bank1);
      __local_message.WriteAnsiString("Bank2", Bank2);
      __local_message.WriteAnsiString("Bank3", Bank3);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgTopBank[] __result = default(wgTopBank[]);
      __result = (wgTopBank[])__local_message.Read("Result", typeof(wgTopBank[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns top customers or products; QueryType, StockValue and DateType are strings the server
    /// interprets, and the DateFrom and DateTo values come last.
    /// </summary>
    public virtual wgTopCustProduct[] getTopCustProduct(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, System.DateTime DateFrom, System.DateTime DateTo) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getTopCustProduct");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("QueryType", QueryType);
      __local_message.WriteAnsiString("StockValue", StockValue);
      __local_message.WriteAnsiString("DateType", DateType);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgTopCustProduct[] __result = default(wgTopCustProduct[]);
      __result = (wgTopCustProduct[])__local_message.Read("Result", typeof(wgTopCustProduct[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns detail rows behind one entry of getTopCustProduct, chosen by CustomerID, StockID and
    /// StockUOM and paged by a 32-bit StartIndex; no dates are sent in this call.
    /// </summary>
    public virtual wgTopCustProductDetail[] getTopCustProductDetail(string Company, string dbConnection, string User, string SalesPerson, string QueryType, string StockValue, string DateType, string CustomerID, string StockID, string StockUOM, int StartIndex) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getTopCustProductDetail");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("QueryType", QueryType);
      __local_message.WriteAnsiString("StockValue", StockValue);
      __local_message.WriteAnsiString("DateType", DateType);
      __local_message.WriteAnsiString("CustomerID", CustomerID);
      __local_message.WriteAnsiString("StockID", StockID);
      __local_message.WriteAnsiString("StockUOM", StockUOM);
      __local_message.WriteInt32("StartIndex", StartIndex);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgTopCustProductDetail[] __result = default(wgTopCustProductDetail[]);
      __result = (wgTopCustProductDetail[])__local_message.Read("Result", typeof(wgTopCustProductDetail[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Takes the same nine arguments in the same order as getTopCustProduct and returns the same
    /// wgTopCustProduct type; only the operation name "getTopCustProductCategory" differs, so the
    /// server decides how the grouping changes.
    /// </summary>
    public virtual wgTopCustProduct[] getTopCustProductCategory(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, System.DateTime DateFrom, System.DateTime DateTo) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getTopCustProductCategory");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("QueryType", QueryType);
      __local_message.WriteAnsiString("StockValue", StockValue);
      __local_message.WriteAnsiString("DateType", DateType);
      __local_message.WriteAnsiString("SalesPerson", SalesPerson);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      wgTopCustProduct[] __result = default(wgTopCustProduct[]);
      __result = (wgTopCustProduct[])__local_message.Read("Result", typeof(wgTopCustProduct[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }
    
    /// <summary>
    /// Returns a server identifier string for the given connection.
    /// </summary>
    public virtual string getServerROID(string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getServerROID");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      string __result = default(string);
      __result = (string)__local_message.ReadAnsiString("Result");
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists stock sizes for the connection; it has the same single-argument request shape as
    /// getStockColor and getTerm.
    /// </summary>
    public virtual StockSize[] getStockSize(string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockSize");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockSize[] __result = default(StockSize[]);
      __result = (StockSize[])__local_message.Read("Result", typeof(StockSize[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists stock colours for the connection.
    /// </summary>
    public virtual StockColor[] getStockColor(string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockColor");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockColor[] __result = default(StockColor[]);
      __result = (StockColor[])__local_message.Read("Result", typeof(StockColor[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists payment or credit terms for the connection.
    /// </summary>
    public virtual Term[] getTerm(string dbConnection) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getTerm");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Term[] __result = default(Term[]);
      __result = (Term[])__local_message.Read("Result", typeof(Term[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns the quotation document as a string identified by DocumentNo and DocumentType; the
    /// content and format of that string are decided by the server.
    /// </summary>
    public virtual string getQuoPdf(string dbConnection, string Company, string Branch, string User, string DocumentNo, string DocumentType) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getQuoPdf");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("DocumentNo", DocumentNo);
      __local_message.WriteAnsiString("DocumentType", DocumentType);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      string __result = default(string);
      __result = (string)__local_message.ReadAnsiString("Result");
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists addresses of one customer for a company, filtered by AddressType.
    /// </summary>
    public virtual Address[] getCustomerAddress(string Company, string dbConnection, string CustomerCode, string AddressType) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getCustomerAddress");
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("CustomerCode", CustomerCode);
      __local_message.WriteAnsiString("AddressType", AddressType);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Address[] __result = default(Address[]);
      __result = (Address[])__local_message.Read("Result", typeof(Address[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns one CustomerDefault object for a customer in a company and branch.
    /// </summary>
    public virtual CustomerDefault getCustomerDefault(string dbConnection, string Company, string Branch, string User, string CustomerCode) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getCustomerDefault");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("CustomerCode", CustomerCode);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      CustomerDefault __result = default(CustomerDefault);
      __result = (CustomerDefault)__local_message.Read("Result", typeof(CustomerDefault), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Finds stock matching a search value for a company, branch and user.
    /// </summary>
    public virtual Stock[] getStockByCodeDescBarCode(string dbConnection, string Company, string Branch, string User, string SearchValue) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockByCodeDescBarCode");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      __local_message.WriteAnsiString("SearchValue", SearchValue);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      Stock[] __result = default(Stock[]);
      __result = (Stock[])__local_message.Read("Result", typeof(Stock[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Posts a whole document: the header object, with whatever nested data DocumentHeader carries,
    /// is serialized in one Write call, and DocumentType is written after it, following the
    /// parameter order.
    /// </summary>
    public virtual apiResult postDocument(string dbConnection, string Company, string Branch, string User, DocumentHeader DocumentData, string DocumentType) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "postDocument");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("User", User);
      // The DocumentHeader instance is streamed with the general Write call; its declared type
      // must match the one the server expects for DocumentData.
      __local_message.Write("DocumentData", DocumentData, typeof(DocumentHeader), StreamingFormat.Standard);
      __local_message.WriteAnsiString("DocumentType", DocumentType);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      apiResult __result = default(apiResult);
      __result = (apiResult)__local_message.Read("Result", typeof(apiResult), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns a single SystemSetting object for a company.
    /// </summary>
    public virtual SystemSetting getSystemSetting(string dbConnection, string Company) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getSystemSetting");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      SystemSetting __result = default(SystemSetting);
      __result = (SystemSetting)__local_message.Read("Result", typeof(SystemSetting), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Returns the last price of one stock item for one customer; both are identified by string
    /// codes in parameters named Customer and Stock.
    /// </summary>
    public virtual StockHistoryLastPrice getStockHistoryLastPrice(string dbConnection, string Company, string Branch, string Customer, string Stock) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockHistoryLastPrice");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("Customer", Customer);
      __local_message.WriteAnsiString("Stock", Stock);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockHistoryLastPrice __result = default(StockHistoryLastPrice);
      __result = (StockHistoryLastPrice)__local_message.Read("Result", typeof(StockHistoryLastPrice), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists past documents for a customer and stock item between two dates; ShowCashSales and
    /// ShowInvoice are strings here, not booleans, and the server reads their meaning.
    /// </summary>
    public virtual StockHistoryDocument[] getStockHistoryDocument(string dbConnection, string Company, string Branch, string Customer, string Stock, System.DateTime DateFrom, System.DateTime DateTo, string SortBy, string ShowCashSales, string ShowInvoice) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockHistoryDocument");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("Customer", Customer);
      __local_message.WriteAnsiString("Stock", Stock);
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.WriteAnsiString("SortBy", SortBy);
      __local_message.WriteAnsiString("ShowCashSales", ShowCashSales);
      __local_message.WriteAnsiString("ShowInvoice", ShowInvoice);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockHistoryDocument[] __result = default(StockHistoryDocument[]);
      __result = (StockHistoryDocument[])__local_message.Read("Result", typeof(StockHistoryDocument[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }

    /// <summary>
    /// Lists outstanding stock history for a customer and item; it takes the same ten arguments as
    /// getStockHistoryDocument, except that ShowOutstanding takes the place of ShowCashSales.
    /// </summary>
    public virtual StockHistoryOutstanding[] getStockHistoryOutstanding(string dbConnection, string Company, string Branch, string Customer, string Stock, System.DateTime DateFrom, System.DateTime DateTo, string SortBy, string ShowOutstanding, string ShowInvoice) {
      IMessage __local_message = __GetMessage();
      __local_message.InitializeRequestMessage(__ClientChannel, "ROServerServiceLibrary", __GetActiveInterfaceName(), "getStockHistoryOutstanding");
      __local_message.WriteAnsiString("dbConnection", dbConnection);
      __local_message.WriteAnsiString("Company", Company);
      __local_message.WriteAnsiString("Branch", Branch);
      __local_message.WriteAnsiString("Customer", Customer);
      __local_message.WriteAnsiString("Stock", Stock);
      __local_message.WriteDateTime("DateFrom", DateFrom);
      __local_message.WriteDateTime("DateTo", DateTo);
      __local_message.WriteAnsiString("SortBy", SortBy);
      __local_message.WriteAnsiString("ShowOutstanding", ShowOutstanding);
      __local_message.WriteAnsiString("ShowInvoice", ShowInvoice);
      __local_message.FinalizeMessage();
      __ClientChannel.Dispatch(__local_message);
      StockHistoryOutstanding[] __result = default(StockHistoryOutstanding[]);
      __result = (StockHistoryOutstanding[])__local_message.Read("Result", typeof(StockHistoryOutstanding[]), StreamingFormat.Standard);
      __local_message.Clear();
      return __result;
    }
  }
}
