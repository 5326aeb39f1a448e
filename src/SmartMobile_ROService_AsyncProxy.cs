/*
 * Asynchronous client proxy that turns calls into RemObjects SDK request messages for the remote
 * interface SmartMobile_ROService and turns the replies back into typed values. Each remote
 * operation is a Begin/End pair. The Begin method takes a message from __GetMessage, initializes
 * it for library ROServerServiceLibrary and the operation name, writes every argument as a named
 * field, finalizes it and passes it to __ClientChannel.AsyncDispatch with the caller's callback
 * and user data. The matching End method takes the IAsyncResult that dispatch returned, reads the
 * one field named Result from the response, and clears that message before returning the value.
 */
using RemObjects.SDK;

namespace ROServerService {
	
  
  /// <summary>
  /// The class adds no fields of its own; the message and channel used by every Begin method come
  /// from the AsyncProxy base through __GetMessage and __ClientChannel. It implements the
  /// service-specific async interface and the SDK's IROService_Async and IROService, so an instance
  /// can be handed to code that expects any of the three. Every operation method is virtual, so a
  /// subclass can wrap a single call without touching the others.
  /// </summary>
  public class SmartMobile_ROService_AsyncProxy : RemObjects.SDK.AsyncProxy, ISmartMobile_ROService_Async, RemObjects.SDK.IROService_Async, RemObjects.SDK.IROService {
    
    /// <summary>
    /// Forwards the message and channel unchanged to the AsyncProxy base; this constructor does no
    /// checking of either argument, so any null handling is left to the base.
    /// </summary>
    public SmartMobile_ROService_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel) : 
            base(aMessage, aClientChannel) {
    }
    
    /// <summary>
    /// Same as the two-argument form, but also passes aOverrideInterfaceName to the base. The Begin
    /// methods ask __GetActiveInterfaceName on each call instead of using the constant from
    /// __GetInterfaceName, which is where a name given here can take effect.
    /// </summary>
    public SmartMobile_ROService_AsyncProxy(RemObjects.SDK.IMessage aMessage, RemObjects.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : 
            base(aMessage, aClientChannel, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Forwards an existing IRemoteService to the base instead of a separate message and channel;
    /// nothing else is set up here.
    /// </summary>
    public SmartMobile_ROService_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService) : 
            base(aRemoteService) {
    }
    
    /// <summary>
    /// IRemoteService form with an interface-name override; both values go to the base unchanged.
    /// </summary>
    public SmartMobile_ROService_AsyncProxy(RemObjects.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : 
            base(aRemoteService, aOverrideInterfaceName) {
    }
    
    /// <summary>
    /// Forwards a System.Uri to the base; which message and channel result from it is decided
    /// there, not in this class.
    /// </summary>
    public SmartMobile_ROService_AsyncProxy(System.Uri aUri) : 
            base(aUri) {
    }
    
    /// <summary>
    /// String form of the URL constructor; the string is passed to the base as is, with no parsing
    /// or validation here.
    /// </summary>
    public SmartMobile_ROService_AsyncProxy(string aUrl) : 
            base(aUrl) {
    }
    
    
    /// <summary>
    /// Default remote interface name of this proxy, which has to agree with the service name the
    /// server exposes. The Begin methods do not call this method directly; they use
    /// __GetActiveInterfaceName.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "SmartMobile_ROService";
    }
    
    /// <summary>
    /// Starts the remote Sum call and returns at once with the IAsyncResult from AsyncDispatch;
    /// pass that object to EndSum to get the Int32 reply. For example, BeginSum(2, 3, cb, state)
    /// sends a request whose fields are A = 2 and B = 3, and the standard asynchronous pattern
    /// hands state back to cb through the IAsyncResult.
    /// </summary>
    public virtual System.IAsyncResult BeginSum(int A, int B, System.AsyncCallback __Callback, object __UserData) {
      // Request message for this call. It is filled in place by the following steps, so
      // InitializeRequestMessage has to run before any argument is written.
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      // Sets the channel, the library name, the active interface name and the operation name Sum.
      // The operation string must match the server method's name exactly, because the request
      // carries no other reference to which method is meant.
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "Sum");
      // Arguments are written as named, typed fields. Keep the names, the Int32 type and this
      // order in step with the server's declaration of Sum, or the request no longer matches what
      // the server reads.
      __RequestMessage.WriteInt32("A", A);
      __RequestMessage.WriteInt32("B", B);
      // Finalizes the request once all arguments are in; every write for this call has to come
      // before this line.
      __RequestMessage.FinalizeMessage();
      // Sends the request without waiting for the reply. __Callback and __UserData are passed to
      // the channel unchanged, and the IAsyncResult it returns is the token that EndSum needs.
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Completes Sum by reading the Int32 field named Result from the response message carried by
    /// the IAsyncResult. The argument is cast to IClientAsyncResult, so an IAsyncResult from any
    /// other source throws InvalidCastException. The method does not check which Begin call
    /// produced the result, so pass it only the object returned by BeginSum.
    /// </summary>
    public virtual int EndSum(System.IAsyncResult __AsyncResult) {
      // Every End method in this proxy starts with this same cast; the response is reached only
      // through IClientAsyncResult.Message, not through a field of the proxy.
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      int __Result;
      // The value has to be read into the local before Clear runs, because Clear empties the
      // message the value comes from.
      __Result = __ResponseMessage.ReadInt32("Result");
      // Clears the response once its value has been copied out. The int being returned is a value
      // copy and does not depend on the message after this point.
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Starts GetServerTime, an operation with no arguments: the request holds only what
    /// InitializeRequestMessage puts into it before FinalizeMessage.
    /// </summary>
    public virtual System.IAsyncResult BeginGetServerTime(System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "GetServerTime");
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as a System.DateTime through ReadDateTime. DateTime is a value type, so the
    /// returned time is not affected when the message is cleared.
    /// </summary>
    public virtual System.DateTime EndGetServerTime(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      System.DateTime __Result;
      __Result = __ResponseMessage.ReadDateTime("Result");
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getCustomerList with four strings written through WriteAnsiString, in the order Type,
    /// Name, SalesPerson, dbConnection. The method passes them on as given, with no trimming,
    /// defaulting or null check of its own.
    /// </summary>
    public virtual System.IAsyncResult BegingetCustomerList(string Type, string Name, string SalesPerson, string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getCustomerList");
      __RequestMessage.WriteAnsiString("Type", Type);
      __RequestMessage.WriteAnsiString("Name", Name);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Customer[] through the general Read call. Read takes the target type and
    /// StreamingFormat.Default and returns object, which is why the cast is needed. The type given
    /// to Read has to agree with the result the server declares for getCustomerList.
    /// </summary>
    public virtual Customer[] EndgetCustomerList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Customer[] __Result;
      // The typeof argument and the cast name the same type. If one is changed without the other,
      // the cast can fail at run time even when Read succeeds.
      __Result = ((Customer[])(__ResponseMessage.Read("Result", typeof(Customer[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Takes the same four filter strings as BegingetCustomerList, plus StartIndex. Because
    /// StartIndex is a long, it is written with WriteInt64; for StartIndex = 100 the request ends
    /// with a 64-bit field StartIndex = 100 after dbConnection.
    /// </summary>
    public virtual System.IAsyncResult BegingetCustomerListByBatch(string Type, string Name, string SalesPerson, string dbConnection, long StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getCustomerListByBatch");
      __RequestMessage.WriteAnsiString("Type", Type);
      __RequestMessage.WriteAnsiString("Name", Name);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      // This call sends StartIndex as Int64, but several other calls here send their StartIndex as
      // Int32. Each one has to keep the width its server method declares.
      __RequestMessage.WriteInt64("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the batch reply as Customer[] and clears the response. The array type matches
    /// EndgetCustomerList, so a caller can treat both replies alike.
    /// </summary>
    public virtual Customer[] EndgetCustomerListByBatch(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Customer[] __Result;
      __Result = ((Customer[])(__ResponseMessage.Read("Result", typeof(Customer[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getSalesPersonList with the dbConnection string as its only argument.
    /// </summary>
    public virtual System.IAsyncResult BegingetSalesPersonList(string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getSalesPersonList");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the SalesPerson[] read from the Result field. The read comes before Clear, never
    /// after it.
    /// </summary>
    public virtual SalesPerson[] EndgetSalesPersonList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      SalesPerson[] __Result;
      __Result = ((SalesPerson[])(__ResponseMessage.Read("Result", typeof(SalesPerson[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getLocationList with dbConnection, Company and User, in that order. All three are
    /// AnsiString fields.
    /// </summary>
    public virtual System.IAsyncResult BegingetLocationList(string dbConnection, string Company, string User, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getLocationList");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Location[] and clears the response before returning the array.
    /// </summary>
    public virtual Location[] EndgetLocationList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Location[] __Result;
      __Result = ((Location[])(__ResponseMessage.Read("Result", typeof(Location[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getQuoMasterList with twelve arguments of three kinds: nine strings through
    /// WriteAnsiString, DateFrom and DateTo through WriteDateTime, and StartIndex through
    /// WriteInt32. Unlike the ...ByBatch calls, StartIndex here is an int, so it goes out as a
    /// 32-bit field.
    /// </summary>
    public virtual System.IAsyncResult BegingetQuoMasterList(string dbConnection, string Company, string User, string CustomerCode, System.DateTime DateFrom, System.DateTime DateTo, string Linked, string Flag, string SortBy, int StartIndex, string DocType, string DocNo, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getQuoMasterList");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("CustomerCode", CustomerCode);
      // The two dates are written as separate DateTime fields. This proxy does not check that
      // DateFrom comes before DateTo.
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.WriteAnsiString("Linked", Linked);
      __RequestMessage.WriteAnsiString("Flag", Flag);
      __RequestMessage.WriteAnsiString("SortBy", SortBy);
      // StartIndex sits between SortBy and DocType, as in the parameter list. Moving this write
      // would change the layout of the request.
      __RequestMessage.WriteInt32("StartIndex", StartIndex);
      __RequestMessage.WriteAnsiString("DocType", DocType);
      __RequestMessage.WriteAnsiString("DocNo", DocNo);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as QuotationMaster[] and clears the response.
    /// </summary>
    public virtual QuotationMaster[] EndgetQuoMasterList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      QuotationMaster[] __Result;
      __Result = ((QuotationMaster[])(__ResponseMessage.Read("Result", typeof(QuotationMaster[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getQuoDetailList. DocNo is written before DocType here, following this method's
    /// parameters, while BegingetQuoMasterList writes DocType first.
    /// </summary>
    public virtual System.IAsyncResult BegingetQuoDetailList(string dbConnection, string Company, string User, string DocNo, string DocType, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getQuoDetailList");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("DocNo", DocNo);
      __RequestMessage.WriteAnsiString("DocType", DocType);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as QuotationDetail[]. Pair it only with the IAsyncResult from
    /// BegingetQuoDetailList.
    /// </summary>
    public virtual QuotationDetail[] EndgetQuoDetailList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      QuotationDetail[] __Result;
      __Result = ((QuotationDetail[])(__ResponseMessage.Read("Result", typeof(QuotationDetail[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockCategory with four strings and a 32-bit StartIndex written last.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockCategory(string dbConnection, string Company, string Branch, string User, int StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockCategory");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteInt32("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as StockCategory[] and clears the response.
    /// </summary>
    public virtual StockCategory[] EndgetStockCategory(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockCategory[] __Result;
      __Result = ((StockCategory[])(__ResponseMessage.Read("Result", typeof(StockCategory[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockCategoryStockList: twelve strings, PriceFrom and PriceTo as doubles, and
    /// StartIndex as Int64. For PriceFrom = 10.5 and PriceTo = 99.0, both go out as Double fields.
    /// The proxy does not compare the two bounds or reject a reversed range.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockCategoryStockList(string dbConnection, string Company, string Branch, string User, string CustomerCode, string CategoryCode, string SubCategoryCode, string Color, string Size, double PriceFrom, double PriceTo, string FavouriteItem, string SortBy, string SearchValue, long StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockCategoryStockList");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("CustomerCode", CustomerCode);
      __RequestMessage.WriteAnsiString("CategoryCode", CategoryCode);
      __RequestMessage.WriteAnsiString("SubCategoryCode", SubCategoryCode);
      __RequestMessage.WriteAnsiString("Color", Color);
      __RequestMessage.WriteAnsiString("Size", Size);
      // The price bounds are written between Size and FavouriteItem, as in the parameter list.
      // They are the only Double fields that any call in this proxy sends.
      __RequestMessage.WriteDouble("PriceFrom", PriceFrom);
      __RequestMessage.WriteDouble("PriceTo", PriceTo);
      __RequestMessage.WriteAnsiString("FavouriteItem", FavouriteItem);
      __RequestMessage.WriteAnsiString("SortBy", SortBy);
      __RequestMessage.WriteAnsiString("SearchValue", SearchValue);
      // StartIndex is a long here, so it is written with WriteInt64 as the last field before
      // FinalizeMessage.
      __RequestMessage.WriteInt64("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Stock[]. EndgetStockList, EndgetStockListByBatch and
    /// EndgetStockByCodeDescBarCode return the same element type.
    /// </summary>
    public virtual Stock[] EndgetStockCategoryStockList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Stock[] __Result;
      __Result = ((Stock[])(__ResponseMessage.Read("Result", typeof(Stock[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends AddNewCustomer with twenty string fields, all through WriteAnsiString, in parameter
    /// order from dbConnection through DeliveryAdd4. Each string is passed as given, so whatever
    /// the caller supplies, including an empty or null value, reaches the request unchanged.
    /// </summary>
    public virtual System.IAsyncResult BeginAddNewCustomer(string dbConnection, string Company, string Branch, string User, string Code, string Name, string Address1, string Address2, string Address3, string Address4, string PostCode, string Area, string Phone1, string Phone2, string Email, string Contact, string DeliveryAdd1, string DeliveryAdd2, string DeliveryAdd3, string DeliveryAdd4, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "AddNewCustomer");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("Code", Code);
      __RequestMessage.WriteAnsiString("Name", Name);
      // The four address lines, and later the four delivery lines, are separate numbered fields.
      // Their order from 1 to 4 is part of the request layout.
      __RequestMessage.WriteAnsiString("Address1", Address1);
      __RequestMessage.WriteAnsiString("Address2", Address2);
      __RequestMessage.WriteAnsiString("Address3", Address3);
      __RequestMessage.WriteAnsiString("Address4", Address4);
      __RequestMessage.WriteAnsiString("PostCode", PostCode);
      __RequestMessage.WriteAnsiString("Area", Area);
      __RequestMessage.WriteAnsiString("Phone1", Phone1);
      __RequestMessage.WriteAnsiString("Phone2", Phone2);
      __RequestMessage.WriteAnsiString("Email", Email);
      __RequestMessage.WriteAnsiString("Contact", Contact);
      __RequestMessage.WriteAnsiString("DeliveryAdd1", DeliveryAdd1);
      __RequestMessage.WriteAnsiString("DeliveryAdd2", DeliveryAdd2);
      __RequestMessage.WriteAnsiString("DeliveryAdd3", DeliveryAdd3);
      __RequestMessage.WriteAnsiString("DeliveryAdd4", DeliveryAdd4);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as an apiResult, which is a single object and not an array. The same type comes
    /// back from AddNewCustomerAddress, AddStockFavourite, deleteStockFavourite and postDocument.
    /// </summary>
    public virtual apiResult EndAddNewCustomer(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      apiResult __Result;
      __Result = ((apiResult)(__ResponseMessage.Read("Result", typeof(apiResult), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends AddNewCustomerAddress with eleven strings: dbConnection, Company, Branch and User,
    /// then CustomerCode, four address lines, Phone and Attention.
    /// </summary>
    public virtual System.IAsyncResult BeginAddNewCustomerAddress(string dbConnection, string Company, string Branch, string User, string CustomerCode, string Address1, string Address2, string Address3, string Address4, string Phone, string Attention, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "AddNewCustomerAddress");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("CustomerCode", CustomerCode);
      __RequestMessage.WriteAnsiString("Address1", Address1);
      __RequestMessage.WriteAnsiString("Address2", Address2);
      __RequestMessage.WriteAnsiString("Address3", Address3);
      __RequestMessage.WriteAnsiString("Address4", Address4);
      __RequestMessage.WriteAnsiString("Phone", Phone);
      __RequestMessage.WriteAnsiString("Attention", Attention);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the apiResult reply for AddNewCustomerAddress and clears the response.
    /// </summary>
    public virtual apiResult EndAddNewCustomerAddress(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      apiResult __Result;
      __Result = ((apiResult)(__ResponseMessage.Read("Result", typeof(apiResult), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends AddStockFavourite with dbConnection, User and StockID. It has the same argument list
    /// as BegindeleteStockFavourite and differs only in the operation name given to
    /// InitializeRequestMessage.
    /// </summary>
    public virtual System.IAsyncResult BeginAddStockFavourite(string dbConnection, string User, string StockID, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "AddStockFavourite");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("StockID", StockID);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the apiResult reply for AddStockFavourite.
    /// </summary>
    public virtual apiResult EndAddStockFavourite(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      apiResult __Result;
      __Result = ((apiResult)(__ResponseMessage.Read("Result", typeof(apiResult), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends deleteStockFavourite. The operation string passed to InitializeRequestMessage is the
    /// only thing that sets this request apart from AddStockFavourite, so that string must be kept
    /// exact.
    /// </summary>
    public virtual System.IAsyncResult BegindeleteStockFavourite(string dbConnection, string User, string StockID, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "deleteStockFavourite");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("StockID", StockID);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the apiResult reply for deleteStockFavourite and clears the response.
    /// </summary>
    public virtual apiResult EnddeleteStockFavourite(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      apiResult __Result;
      __Result = ((apiResult)(__ResponseMessage.Read("Result", typeof(apiResult), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWebSearchResult. Here StartIndex (Int32) is written before SearchValue, following
    /// the parameter order.
    /// </summary>
    public virtual System.IAsyncResult BegingetWebSearchResult(string dbConnection, string Company, string Branch, string User, int StartIndex, string SearchValue, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWebSearchResult");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteInt32("StartIndex", StartIndex);
      __RequestMessage.WriteAnsiString("SearchValue", SearchValue);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as webSearch[] and clears the response.
    /// </summary>
    public virtual webSearch[] EndgetWebSearchResult(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      webSearch[] __Result;
      __Result = ((webSearch[])(__ResponseMessage.Read("Result", typeof(webSearch[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockDetail with CompanyID, StockID, UOMID and dbConnection. Here dbConnection
    /// comes last rather than first.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockDetail(string CompanyID, string StockID, string UOMID, string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockDetail");
      __RequestMessage.WriteAnsiString("CompanyID", CompanyID);
      __RequestMessage.WriteAnsiString("StockID", StockID);
      __RequestMessage.WriteAnsiString("UOMID", UOMID);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as a single Stock, whereas the list calls read Stock[]. The typeof argument and
    /// the cast must both stay Stock.
    /// </summary>
    public virtual Stock EndgetStockDetail(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Stock __Result;
      __Result = ((Stock)(__ResponseMessage.Read("Result", typeof(Stock), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends postCompanyBranchAccess. The CompanyBranch array is passed, as object, to the general
    /// Write call, between the dbConnection and Company strings.
    /// </summary>
    public virtual System.IAsyncResult BeginpostCompanyBranchAccess(string dbConnection, CompanyBranchAccess[] CompanyBranch, string Company, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "postCompanyBranchAccess");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      // The declared type given to Write, CompanyBranchAccess[], tells the message how to stream
      // the value. It has to stay the same as the parameter's type.
      __RequestMessage.Write("CompanyBranch", ((object)(CompanyBranch)), typeof(CompanyBranchAccess[]), RemObjects.SDK.StreamingFormat.Default);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as a plain string through ReadAnsiString rather than through the typed Read
    /// call.
    /// </summary>
    public virtual string EndpostCompanyBranchAccess(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __Result;
      __Result = __ResponseMessage.ReadAnsiString("Result");
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getDBVersion with dbConnection, UpdateVersion and UpdateScript, each as an AnsiString
    /// field. UpdateScript is sent whole, with no splitting or length check here.
    /// </summary>
    public virtual System.IAsyncResult BegingetDBVersion(string dbConnection, string UpdateVersion, string UpdateScript, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getDBVersion");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("UpdateVersion", UpdateVersion);
      __RequestMessage.WriteAnsiString("UpdateScript", UpdateScript);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the string Result of getDBVersion after clearing the response.
    /// </summary>
    public virtual string EndgetDBVersion(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __Result;
      __Result = __ResponseMessage.ReadAnsiString("Result");
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getAPIConnection with dbConnection and the encrypt flag.
    /// </summary>
    public virtual System.IAsyncResult BegingetAPIConnection(string dbConnection, bool encrypt, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getAPIConnection");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      // The bool is written with WriteBoolean, so it travels as a Boolean field and not as text.
      __RequestMessage.WriteBoolean("encrypt", encrypt);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the string Result of getAPIConnection. The proxy does no further processing of it,
    /// whichever value was sent for encrypt.
    /// </summary>
    public virtual string EndgetAPIConnection(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __Result;
      __Result = __ResponseMessage.ReadAnsiString("Result");
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getLocationSalesByDate with the two dates first, then four strings, the Cash and
    /// Invoice flags as Boolean fields, and SalesPerson last. Field names such as dateFrom, company
    /// and user start in lower case, exactly as the parameters are named.
    /// </summary>
    public virtual System.IAsyncResult BegingetLocationSalesByDate(System.DateTime dateFrom, System.DateTime dateTo, string dbConnection, string company, string searchType, string user, bool Cash, bool Invoice, string SalesPerson, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getLocationSalesByDate");
      __RequestMessage.WriteDateTime("dateFrom", dateFrom);
      __RequestMessage.WriteDateTime("dateTo", dateTo);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("company", company);
      __RequestMessage.WriteAnsiString("searchType", searchType);
      __RequestMessage.WriteAnsiString("user", user);
      __RequestMessage.WriteBoolean("Cash", Cash);
      __RequestMessage.WriteBoolean("Invoice", Invoice);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as LocationSales[] and clears the response.
    /// </summary>
    public virtual LocationSales[] EndgetLocationSalesByDate(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      LocationSales[] __Result;
      __Result = ((LocationSales[])(__ResponseMessage.Read("Result", typeof(LocationSales[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getLocationSalesDetail. It uses the same kinds of filter as getLocationSalesByDate in
    /// a different order, adds Location and QueryType, and writes the dates last.
    /// </summary>
    public virtual System.IAsyncResult BegingetLocationSalesDetail(string Company, string User, string Location, string QueryType, bool Cash, bool Invoice, string SalesPerson, string dbConnection, System.DateTime DateFrom, System.DateTime DateTo, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getLocationSalesDetail");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("Location", Location);
      __RequestMessage.WriteAnsiString("QueryType", QueryType);
      __RequestMessage.WriteBoolean("Cash", Cash);
      __RequestMessage.WriteBoolean("Invoice", Invoice);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      // DateFrom and DateTo are the last two fields of this request, unlike getLocationSalesByDate
      // where they come first.
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as LocationSalesDetail[] and clears the response.
    /// </summary>
    public virtual LocationSalesDetail[] EndgetLocationSalesDetail(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      LocationSalesDetail[] __Result;
      __Result = ((LocationSalesDetail[])(__ResponseMessage.Read("Result", typeof(LocationSalesDetail[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockList with SearchValue first, then dbConnection, Company and User.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockList(string SearchValue, string dbConnection, string Company, string User, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockList");
      __RequestMessage.WriteAnsiString("SearchValue", SearchValue);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Stock[] and clears the response.
    /// </summary>
    public virtual Stock[] EndgetStockList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Stock[] __Result;
      __Result = ((Stock[])(__ResponseMessage.Read("Result", typeof(Stock[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Same arguments as BegingetStockList plus a 64-bit StartIndex at the end. For example,
    /// StartIndex = 50 adds one Int64 field with the value 50.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockListByBatch(string SearchValue, string dbConnection, string Company, string User, long StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockListByBatch");
      __RequestMessage.WriteAnsiString("SearchValue", SearchValue);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteInt64("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the batch reply as Stock[], the same type as EndgetStockList.
    /// </summary>
    public virtual Stock[] EndgetStockListByBatch(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Stock[] __Result;
      __Result = ((Stock[])(__ResponseMessage.Read("Result", typeof(Stock[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockLocationBalance with StockID, UOM, Company, dbConnection and User, in that
    /// order.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockLocationBalance(string StockID, string UOM, string Company, string dbConnection, string User, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockLocationBalance");
      __RequestMessage.WriteAnsiString("StockID", StockID);
      __RequestMessage.WriteAnsiString("UOM", UOM);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as StockLocationBalance[] and clears the response.
    /// </summary>
    public virtual StockLocationBalance[] EndgetStockLocationBalance(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockLocationBalance[] __Result;
      __Result = ((StockLocationBalance[])(__ResponseMessage.Read("Result", typeof(StockLocationBalance[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getOutstandingDocumentList with dbConnection, Company, CustomerID and CardType.
    /// </summary>
    public virtual System.IAsyncResult BegingetOutstandingDocumentList(string dbConnection, string Company, string CustomerID, string CardType, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getOutstandingDocumentList");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("CustomerID", CustomerID);
      __RequestMessage.WriteAnsiString("CardType", CardType);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Document[] and clears the response.
    /// </summary>
    public virtual Document[] EndgetOutstandingDocumentList(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Document[] __Result;
      __Result = ((Document[])(__ResponseMessage.Read("Result", typeof(Document[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getSalesSummary: six strings followed by DateTo and then DateFrom. In this request the
    /// end date is written before the start date, following the parameter order.
    /// </summary>
    public virtual System.IAsyncResult BegingetSalesSummary(string dbConnection, string Company, string Location, string SearchType, string SalesPerson, string SalesType, System.DateTime DateTo, System.DateTime DateFrom, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getSalesSummary");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Location", Location);
      __RequestMessage.WriteAnsiString("SearchType", SearchType);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("SalesType", SalesType);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as SalesSummary[] and clears the response.
    /// </summary>
    public virtual SalesSummary[] EndgetSalesSummary(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      SalesSummary[] __Result;
      __Result = ((SalesSummary[])(__ResponseMessage.Read("Result", typeof(SalesSummary[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getBankCashAccount with dbConnection and Company only.
    /// </summary>
    public virtual System.IAsyncResult BegingetBankCashAccount(string dbConnection, string Company, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getBankCashAccount");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as GLAccount[]. GLAccount is also the name of a string parameter of
    /// BegingetGLTrxByAccount, which is a separate thing from this type.
    /// </summary>
    public virtual GLAccount[] EndgetBankCashAccount(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      GLAccount[] __Result;
      __Result = ((GLAccount[])(__ResponseMessage.Read("Result", typeof(GLAccount[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getGLTrxByAccount. QueryDay is a long written with WriteInt64, while StartIndex is an
    /// int written with WriteInt32, so the two numeric fields differ in width. Inside this method
    /// the string parameter GLAccount hides the GLAccount type name.
    /// </summary>
    public virtual System.IAsyncResult BegingetGLTrxByAccount(string dbConnection, string Company, string User, string GLAccount, long QueryDay, int StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getGLTrxByAccount");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("GLAccount", GLAccount);
      __RequestMessage.WriteInt64("QueryDay", QueryDay);
      __RequestMessage.WriteInt32("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as GLTrx[] and clears the response.
    /// </summary>
    public virtual GLTrx[] EndgetGLTrxByAccount(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      GLTrx[] __Result;
      __Result = ((GLTrx[])(__ResponseMessage.Read("Result", typeof(GLTrx[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getProfitAndLoss with ReportType, Company and dbConnection.
    /// </summary>
    public virtual System.IAsyncResult BegingetProfitAndLoss(string ReportType, string Company, string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getProfitAndLoss");
      __RequestMessage.WriteAnsiString("ReportType", ReportType);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as ProfitAndLoss[], an array, unlike EndgetWgProfitandLoss, which returns a
    /// single wgProfitAndLoss.
    /// </summary>
    public virtual ProfitAndLoss[] EndgetProfitAndLoss(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      ProfitAndLoss[] __Result;
      __Result = ((ProfitAndLoss[])(__ResponseMessage.Read("Result", typeof(ProfitAndLoss[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWgSales with Company, User, dbConnection, Type and SalesPerson.
    /// BegingetWgSalesChart sends the same five fields in the same order under another operation
    /// name.
    /// </summary>
    public virtual System.IAsyncResult BegingetWgSales(string Company, string User, string dbConnection, string Type, string SalesPerson, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWgSales");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Type", Type);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgSales[] and clears the response.
    /// </summary>
    public virtual wgSales[] EndgetWgSales(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgSales[] __Result;
      __Result = ((wgSales[])(__ResponseMessage.Read("Result", typeof(wgSales[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWgAgingSummary with Company, User, SalesPerson and dbConnection.
    /// </summary>
    public virtual System.IAsyncResult BegingetWgAgingSummary(string Company, string User, string SalesPerson, string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWgAgingSummary");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgAgingSummary[].
    /// </summary>
    public virtual wgAgingSummary[] EndgetWgAgingSummary(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgAgingSummary[] __Result;
      __Result = ((wgAgingSummary[])(__ResponseMessage.Read("Result", typeof(wgAgingSummary[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWgAgingDetail: four strings, then DetailColunm as Int64 and StartIndex as Int32.
    /// The field name DetailColunm is sent exactly as spelled, so renaming it here would change the
    /// field name in the request.
    /// </summary>
    public virtual System.IAsyncResult BegingetWgAgingDetail(string Company, string User, string SalesPerson, string dbConnection, long DetailColunm, int StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWgAgingDetail");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteInt64("DetailColunm", DetailColunm);
      __RequestMessage.WriteInt32("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgAgingDetail[] and clears the response.
    /// </summary>
    public virtual wgAgingDetail[] EndgetWgAgingDetail(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgAgingDetail[] __Result;
      __Result = ((wgAgingDetail[])(__ResponseMessage.Read("Result", typeof(wgAgingDetail[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWgSalesChart with the same five strings, in the same order, as BegingetWgSales.
    /// </summary>
    public virtual System.IAsyncResult BegingetWgSalesChart(string Company, string User, string dbConnection, string Type, string SalesPerson, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWgSalesChart");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Type", Type);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgSalesChart[].
    /// </summary>
    public virtual wgSalesChart[] EndgetWgSalesChart(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgSalesChart[] __Result;
      __Result = ((wgSalesChart[])(__ResponseMessage.Read("Result", typeof(wgSalesChart[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWgProfitandLoss with Company and dbConnection. The operation string keeps the
    /// lower-case "and" of the method name, while the result type is spelled wgProfitAndLoss.
    /// </summary>
    public virtual System.IAsyncResult BegingetWgProfitandLoss(string Company, string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWgProfitandLoss");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single wgProfitAndLoss object from Result and clears the response.
    /// </summary>
    public virtual wgProfitAndLoss EndgetWgProfitandLoss(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgProfitAndLoss __Result;
      __Result = ((wgProfitAndLoss)(__ResponseMessage.Read("Result", typeof(wgProfitAndLoss), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getWgTopBank with Company, User, dbConnection and the three strings Bank1 to Bank3.
    /// All three bank fields are written whatever their values.
    /// </summary>
    public virtual System.IAsyncResult BegingetWgTopBank(string Company, string User, string dbConnection, string Bank1, string Bank2, string Bank3, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getWgTopBank");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Bank1", Bank1);
      __RequestMessage.WriteAnsiString("Bank2", Bank2);
      __RequestMessage.WriteAnsiString("Bank3", Bank3);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgTopBank[].
    /// </summary>
    public virtual wgTopBank[] EndgetWgTopBank(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgTopBank[] __Result;
      __Result = ((wgTopBank[])(__ResponseMessage.Read("Result", typeof(wgTopBank[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getTopCustProduct: seven strings, then DateFrom and DateTo.
    /// BegingetTopCustProductCategory sends the identical field list under a different operation
    /// name.
    /// </summary>
    public virtual System.IAsyncResult BegingetTopCustProduct(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, System.DateTime DateFrom, System.DateTime DateTo, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getTopCustProduct");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("QueryType", QueryType);
      __RequestMessage.WriteAnsiString("StockValue", StockValue);
      __RequestMessage.WriteAnsiString("DateType", DateType);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgTopCustProduct[] and clears the response.
    /// </summary>
    public virtual wgTopCustProduct[] EndgetTopCustProduct(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgTopCustProduct[] __Result;
      __Result = ((wgTopCustProduct[])(__ResponseMessage.Read("Result", typeof(wgTopCustProduct[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getTopCustProductDetail: ten strings followed by a 32-bit StartIndex. Unlike
    /// BegingetTopCustProduct, it sends no dates.
    /// </summary>
    public virtual System.IAsyncResult BegingetTopCustProductDetail(string Company, string dbConnection, string User, string SalesPerson, string QueryType, string StockValue, string DateType, string CustomerID, string StockID, string StockUOM, int StartIndex, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getTopCustProductDetail");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("QueryType", QueryType);
      __RequestMessage.WriteAnsiString("StockValue", StockValue);
      __RequestMessage.WriteAnsiString("DateType", DateType);
      __RequestMessage.WriteAnsiString("CustomerID", CustomerID);
      __RequestMessage.WriteAnsiString("StockID", StockID);
      __RequestMessage.WriteAnsiString("StockUOM", StockUOM);
      __RequestMessage.WriteInt32("StartIndex", StartIndex);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgTopCustProductDetail[].
    /// </summary>
    public virtual wgTopCustProductDetail[] EndgetTopCustProductDetail(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgTopCustProductDetail[] __Result;
      __Result = ((wgTopCustProductDetail[])(__ResponseMessage.Read("Result", typeof(wgTopCustProductDetail[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getTopCustProductCategory with the same nine fields, in the same order, as
    /// BegingetTopCustProduct.
    /// </summary>
    public virtual System.IAsyncResult BegingetTopCustProductCategory(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, System.DateTime DateFrom, System.DateTime DateTo, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getTopCustProductCategory");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("QueryType", QueryType);
      __RequestMessage.WriteAnsiString("StockValue", StockValue);
      __RequestMessage.WriteAnsiString("DateType", DateType);
      __RequestMessage.WriteAnsiString("SalesPerson", SalesPerson);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as wgTopCustProduct[], the same element type that EndgetTopCustProduct returns.
    /// </summary>
    public virtual wgTopCustProduct[] EndgetTopCustProductCategory(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      wgTopCustProduct[] __Result;
      __Result = ((wgTopCustProduct[])(__ResponseMessage.Read("Result", typeof(wgTopCustProduct[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getServerROID with dbConnection only.
    /// </summary>
    public virtual System.IAsyncResult BegingetServerROID(string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getServerROID");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the string Result of getServerROID.
    /// </summary>
    public virtual string EndgetServerROID(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __Result;
      __Result = __ResponseMessage.ReadAnsiString("Result");
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockSize with dbConnection only. BegingetStockColor and BegingetTerm have the same
    /// single-field shape.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockSize(string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockSize");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as StockSize[] and clears the response.
    /// </summary>
    public virtual StockSize[] EndgetStockSize(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockSize[] __Result;
      __Result = ((StockSize[])(__ResponseMessage.Read("Result", typeof(StockSize[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockColor with dbConnection only.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockColor(string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockColor");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as StockColor[].
    /// </summary>
    public virtual StockColor[] EndgetStockColor(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockColor[] __Result;
      __Result = ((StockColor[])(__ResponseMessage.Read("Result", typeof(StockColor[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getTerm with dbConnection only.
    /// </summary>
    public virtual System.IAsyncResult BegingetTerm(string dbConnection, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getTerm");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Term[] and clears the response.
    /// </summary>
    public virtual Term[] EndgetTerm(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Term[] __Result;
      __Result = ((Term[])(__ResponseMessage.Read("Result", typeof(Term[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getQuoPdf with dbConnection, Company, Branch and User, then DocumentNo and
    /// DocumentType.
    /// </summary>
    public virtual System.IAsyncResult BegingetQuoPdf(string dbConnection, string Company, string Branch, string User, string DocumentNo, string DocumentType, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getQuoPdf");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("DocumentNo", DocumentNo);
      __RequestMessage.WriteAnsiString("DocumentType", DocumentType);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Returns the Result of getQuoPdf as a string read with ReadAnsiString. The proxy does not
    /// decode or convert it in any way.
    /// </summary>
    public virtual string EndgetQuoPdf(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      string __Result;
      __Result = __ResponseMessage.ReadAnsiString("Result");
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getCustomerAddress with Company before dbConnection, then CustomerCode and
    /// AddressType.
    /// </summary>
    public virtual System.IAsyncResult BegingetCustomerAddress(string Company, string dbConnection, string CustomerCode, string AddressType, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getCustomerAddress");
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("CustomerCode", CustomerCode);
      __RequestMessage.WriteAnsiString("AddressType", AddressType);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Address[] and clears the response.
    /// </summary>
    public virtual Address[] EndgetCustomerAddress(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Address[] __Result;
      __Result = ((Address[])(__ResponseMessage.Read("Result", typeof(Address[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getCustomerDefault with dbConnection, Company, Branch, User and CustomerCode.
    /// </summary>
    public virtual System.IAsyncResult BegingetCustomerDefault(string dbConnection, string Company, string Branch, string User, string CustomerCode, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getCustomerDefault");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("CustomerCode", CustomerCode);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single CustomerDefault object from Result.
    /// </summary>
    public virtual CustomerDefault EndgetCustomerDefault(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      CustomerDefault __Result;
      __Result = ((CustomerDefault)(__ResponseMessage.Read("Result", typeof(CustomerDefault), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockByCodeDescBarCode with four context strings and one SearchValue. The search
    /// text is passed unchanged.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockByCodeDescBarCode(string dbConnection, string Company, string Branch, string User, string SearchValue, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockByCodeDescBarCode");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      __RequestMessage.WriteAnsiString("SearchValue", SearchValue);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as Stock[] and clears the response.
    /// </summary>
    public virtual Stock[] EndgetStockByCodeDescBarCode(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      Stock[] __Result;
      __Result = ((Stock[])(__ResponseMessage.Read("Result", typeof(Stock[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends postDocument. The DocumentHeader object is written through the general Write call with
    /// its declared type, between User and DocumentType, so the whole header travels as one
    /// structured field.
    /// </summary>
    public virtual System.IAsyncResult BeginpostDocument(string dbConnection, string Company, string Branch, string User, DocumentHeader DocumentData, string DocumentType, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "postDocument");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("User", User);
      // Like the CompanyBranch array in BeginpostCompanyBranchAccess, the header is passed as
      // object with typeof(DocumentHeader). The declared type, not the runtime type, is what Write
      // is told to stream.
      __RequestMessage.Write("DocumentData", ((object)(DocumentData)), typeof(DocumentHeader), RemObjects.SDK.StreamingFormat.Default);
      __RequestMessage.WriteAnsiString("DocumentType", DocumentType);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads the apiResult reply for postDocument and clears the response.
    /// </summary>
    public virtual apiResult EndpostDocument(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      apiResult __Result;
      __Result = ((apiResult)(__ResponseMessage.Read("Result", typeof(apiResult), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getSystemSetting with dbConnection and Company.
    /// </summary>
    public virtual System.IAsyncResult BegingetSystemSetting(string dbConnection, string Company, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getSystemSetting");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single SystemSetting object from Result.
    /// </summary>
    public virtual SystemSetting EndgetSystemSetting(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      SystemSetting __Result;
      __Result = ((SystemSetting)(__ResponseMessage.Read("Result", typeof(SystemSetting), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockHistoryLastPrice with dbConnection, Company, Branch, Customer and Stock.
    /// Inside this method, the string parameters Customer and Stock hide the Customer and Stock
    /// type names.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockHistoryLastPrice(string dbConnection, string Company, string Branch, string Customer, string Stock, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockHistoryLastPrice");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("Customer", Customer);
      __RequestMessage.WriteAnsiString("Stock", Stock);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads a single StockHistoryLastPrice object from Result and clears the response.
    /// </summary>
    public virtual StockHistoryLastPrice EndgetStockHistoryLastPrice(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockHistoryLastPrice __Result;
      __Result = ((StockHistoryLastPrice)(__ResponseMessage.Read("Result", typeof(StockHistoryLastPrice), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockHistoryDocument. ShowCashSales and ShowInvoice are strings here, not the
    /// Boolean flags used by the location sales calls, and are written with WriteAnsiString.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockHistoryDocument(string dbConnection, string Company, string Branch, string Customer, string Stock, System.DateTime DateFrom, System.DateTime DateTo, string SortBy, string ShowCashSales, string ShowInvoice, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockHistoryDocument");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("Customer", Customer);
      __RequestMessage.WriteAnsiString("Stock", Stock);
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.WriteAnsiString("SortBy", SortBy);
      __RequestMessage.WriteAnsiString("ShowCashSales", ShowCashSales);
      __RequestMessage.WriteAnsiString("ShowInvoice", ShowInvoice);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as StockHistoryDocument[].
    /// </summary>
    public virtual StockHistoryDocument[] EndgetStockHistoryDocument(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockHistoryDocument[] __Result;
      __Result = ((StockHistoryDocument[])(__ResponseMessage.Read("Result", typeof(StockHistoryDocument[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
    
    /// <summary>
    /// Sends getStockHistoryOutstanding with the same layout as BegingetStockHistoryDocument,
    /// except that ShowOutstanding takes the place of ShowCashSales.
    /// </summary>
    public virtual System.IAsyncResult BegingetStockHistoryOutstanding(string dbConnection, string Company, string Branch, string Customer, string Stock, System.DateTime DateFrom, System.DateTime DateTo, string SortBy, string ShowOutstanding, string ShowInvoice, System.AsyncCallback __Callback, object __UserData) {
      RemObjects.SDK.IMessage __RequestMessage = this.__GetMessage();
      __RequestMessage.InitializeRequestMessage(this.__ClientChannel, "ROServerServiceLibrary", this.__GetActiveInterfaceName(), "getStockHistoryOutstanding");
      __RequestMessage.WriteAnsiString("dbConnection", dbConnection);
      __RequestMessage.WriteAnsiString("Company", Company);
      __RequestMessage.WriteAnsiString("Branch", Branch);
      __RequestMessage.WriteAnsiString("Customer", Customer);
      __RequestMessage.WriteAnsiString("Stock", Stock);
      __RequestMessage.WriteDateTime("DateFrom", DateFrom);
      __RequestMessage.WriteDateTime("DateTo", DateTo);
      __RequestMessage.WriteAnsiString("SortBy", SortBy);
      __RequestMessage.WriteAnsiString("ShowOutstanding", ShowOutstanding);
      __RequestMessage.WriteAnsiString("ShowInvoice", ShowInvoice);
      __RequestMessage.FinalizeMessage();
      return this.__ClientChannel.AsyncDispatch(__RequestMessage, __Callback, __UserData);
    }
    
    /// <summary>
    /// Reads Result as StockHistoryOutstanding[] and clears the response before returning it.
    /// </summary>
    public virtual StockHistoryOutstanding[] EndgetStockHistoryOutstanding(System.IAsyncResult __AsyncResult) {
      RemObjects.SDK.IMessage __ResponseMessage = ((RemObjects.SDK.IClientAsyncResult)(__AsyncResult)).Message;
      StockHistoryOutstanding[] __Result;
      __Result = ((StockHistoryOutstanding[])(__ResponseMessage.Read("Result", typeof(StockHistoryOutstanding[]), RemObjects.SDK.StreamingFormat.Default)));
      __ResponseMessage.Clear();
      return __Result;
    }
  }
  
}
