using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Server;
using System;

namespace ROServerService {
  /// <summary>
  /// Binds the SmartMobile_ROService service interface to the message interface.
  /// </summary>
  [Invoker]
  [Obfuscation(Exclude = true)]
  public class SmartMobile_ROService_Invoker : Invoker {
    /// <summary>
    /// Wraps the invoked service method Sum.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_Sum(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Parameters are read in the order the client writes them. A binary message finds each value
      // by its position, not its name, so reordering these reads breaks decoding even though every
      // read passes a parameter name.
      Int32 @A = (Int32)__Message.ReadInt32("A");
      Int32 @B = (Int32)__Message.ReadInt32("B");
      // Throws InvalidCastException if the hosted service does not implement
      // ISmartMobile_ROService. Every method in this class relies on the same cast.
      Int32 result = ((ISmartMobile_ROService)__Instance).Sum(@A, @B);
      // Every read must finish before this line. From here on the same message object is used for
      // the response, so a later read would not see the request. The library, service and
      // "…Response" names must match what the client expects, or it cannot pair the reply with its
      // call.
      __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"SumResponse");
      // Every method writes its return value under the name "Result", and the client reads it
      // under that name.
      __Message.WriteInt32("Result", result);
      // This closes the response, so nothing may be written to the message after it.
      __Message.FinalizeMessage();
      // None asks for an ordinary reply. C# requires this out parameter to be set on every path
      // that returns normally, so it stays the last step.
      __oResponseOptions = ResponseOptions.None;
    }

    /// <summary>
    /// Wraps the invoked service method GetServerTime.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_GetServerTime(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // No parameters are read. The DateTime is written as the service returns it, with no
      // time-zone conversion here, so the client gets whatever kind the service produces.
      DateTime result = ((ISmartMobile_ROService)__Instance).GetServerTime();
      __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"GetServerTimeResponse");
      __Message.WriteDateTime("Result", result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.None;
    }

    /// <summary>
    /// Wraps the invoked service method getCustomerList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getCustomerList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // The disposer tracks complex objects and releases them when the block exits, which is after
      // FinalizeMessage has serialized them. Capacity 1 matches the single tracked object, the
      // result array. If the service throws, the exception leaves the block before any response is
      // started, and the disposer still runs.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Type = (String)__Message.ReadAnsiString("Type");
        String @Name = (String)__Message.ReadAnsiString("Name");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        Customer[] result = ((ISmartMobile_ROService)__Instance).getCustomerList(@Type, @Name, @SalesPerson, @dbConnection);
        // The result is added only after the call returns, so a throwing call leaves nothing of it
        // to release.
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getCustomerListResponse");
        // The type passed to Write must be the array type the client expects for this result,
        // because it drives how each element is serialized.
        __Message.Write("Result", result, typeof(Customer[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getCustomerListByBatch.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getCustomerListByBatch(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same shape as getCustomerList, plus a start index that selects the batch to return.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Type = (String)__Message.ReadAnsiString("Type");
        String @Name = (String)__Message.ReadAnsiString("Name");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        // StartIndex is read as a 64-bit integer here but as a 32-bit one in other methods. The
        // width must match what the client writes for this particular method, or the following
        // values are misread.
        Int64 @StartIndex = (Int64)__Message.ReadInt64("StartIndex");
        Customer[] result = ((ISmartMobile_ROService)__Instance).getCustomerListByBatch(@Type, @Name, @SalesPerson, @dbConnection, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getCustomerListByBatchResponse");
        __Message.Write("Result", result, typeof(Customer[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getSalesPersonList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getSalesPersonList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Takes only the connection string. The returned array is tracked so it is released after it
      // has been sent.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        SalesPerson[] result = ((ISmartMobile_ROService)__Instance).getSalesPersonList(@dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getSalesPersonListResponse");
        __Message.Write("Result", result, typeof(SalesPerson[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getLocationList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getLocationList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Three strings are read in the service's parameter order. Because they share one type,
      // swapping two reads would still compile but would pass each value into the wrong parameter.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        Location[] result = ((ISmartMobile_ROService)__Instance).getLocationList(@dbConnection, @Company, @User);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getLocationListResponse");
        __Message.Write("Result", result, typeof(Location[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getQuoMasterList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getQuoMasterList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // This method has twelve parameters, and their order here is the wire contract. The date
      // range is passed on unchecked, so nothing here ensures DateFrom is not later than DateTo.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @CustomerCode = (String)__Message.ReadAnsiString("CustomerCode");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        String @Linked = (String)__Message.ReadAnsiString("Linked");
        String @Flag = (String)__Message.ReadAnsiString("Flag");
        String @SortBy = (String)__Message.ReadAnsiString("SortBy");
        // This start index is 32-bit, unlike the 64-bit one in getCustomerListByBatch.
        Int32 @StartIndex = (Int32)__Message.ReadInt32("StartIndex");
        // DocType is read before DocNo here, while getQuoDetailList reads DocNo first. Each method
        // follows its own declared order, so the two must not be aligned with each other.
        String @DocType = (String)__Message.ReadAnsiString("DocType");
        String @DocNo = (String)__Message.ReadAnsiString("DocNo");
        QuotationMaster[] result = ((ISmartMobile_ROService)__Instance).getQuoMasterList(@dbConnection, @Company, @User, @CustomerCode, @DateFrom, @DateTo, @Linked, @Flag, @SortBy, @StartIndex, @DocType, @DocNo);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getQuoMasterListResponse");
        __Message.Write("Result", result, typeof(QuotationMaster[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getQuoDetailList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getQuoDetailList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Returns the detail lines for one document, named by DocNo and DocType in that wire order.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @DocNo = (String)__Message.ReadAnsiString("DocNo");
        String @DocType = (String)__Message.ReadAnsiString("DocType");
        QuotationDetail[] result = ((ISmartMobile_ROService)__Instance).getQuoDetailList(@dbConnection, @Company, @User, @DocNo, @DocType);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getQuoDetailListResponse");
        __Message.Write("Result", result, typeof(QuotationDetail[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockCategory.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockCategory(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Paged by a 32-bit start index read after the four identifying strings.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        Int32 @StartIndex = (Int32)__Message.ReadInt32("StartIndex");
        StockCategory[] result = ((ISmartMobile_ROService)__Instance).getStockCategory(@dbConnection, @Company, @Branch, @User, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockCategoryResponse");
        __Message.Write("Result", result, typeof(StockCategory[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockCategoryStockList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockCategoryStockList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // This method has fifteen parameters. PriceFrom and PriceTo are doubles passed through with
      // no range check here. The many adjacent string parameters make a swapped read compile
      // silently, so the read order must stay exactly in step with the service signature.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        String @CustomerCode = (String)__Message.ReadAnsiString("CustomerCode");
        String @CategoryCode = (String)__Message.ReadAnsiString("CategoryCode");
        String @SubCategoryCode = (String)__Message.ReadAnsiString("SubCategoryCode");
        String @Color = (String)__Message.ReadAnsiString("Color");
        String @Size = (String)__Message.ReadAnsiString("Size");
        Double @PriceFrom = (Double)__Message.ReadDouble("PriceFrom");
        Double @PriceTo = (Double)__Message.ReadDouble("PriceTo");
        String @FavouriteItem = (String)__Message.ReadAnsiString("FavouriteItem");
        String @SortBy = (String)__Message.ReadAnsiString("SortBy");
        String @SearchValue = (String)__Message.ReadAnsiString("SearchValue");
        // 64-bit start index, read last.
        Int64 @StartIndex = (Int64)__Message.ReadInt64("StartIndex");
        Stock[] result = ((ISmartMobile_ROService)__Instance).getStockCategoryStockList(@dbConnection, @Company, @Branch, @User, @CustomerCode, @CategoryCode, @SubCategoryCode, @Color, @Size, @PriceFrom, @PriceTo, @FavouriteItem, @SortBy, @SearchValue, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockCategoryStockListResponse");
        __Message.Write("Result", result, typeof(Stock[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method AddNewCustomer.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_AddNewCustomer(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Twenty string parameters are passed by position. Any reordering of reads, or of the
      // matching arguments below, shifts values into the wrong fields with no compile error.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        String @Code = (String)__Message.ReadAnsiString("Code");
        String @Name = (String)__Message.ReadAnsiString("Name");
        String @Address1 = (String)__Message.ReadAnsiString("Address1");
        String @Address2 = (String)__Message.ReadAnsiString("Address2");
        String @Address3 = (String)__Message.ReadAnsiString("Address3");
        String @Address4 = (String)__Message.ReadAnsiString("Address4");
        String @PostCode = (String)__Message.ReadAnsiString("PostCode");
        String @Area = (String)__Message.ReadAnsiString("Area");
        String @Phone1 = (String)__Message.ReadAnsiString("Phone1");
        String @Phone2 = (String)__Message.ReadAnsiString("Phone2");
        String @Email = (String)__Message.ReadAnsiString("Email");
        String @Contact = (String)__Message.ReadAnsiString("Contact");
        String @DeliveryAdd1 = (String)__Message.ReadAnsiString("DeliveryAdd1");
        String @DeliveryAdd2 = (String)__Message.ReadAnsiString("DeliveryAdd2");
        String @DeliveryAdd3 = (String)__Message.ReadAnsiString("DeliveryAdd3");
        String @DeliveryAdd4 = (String)__Message.ReadAnsiString("DeliveryAdd4");
        // The arguments must appear in the same order as the reads above, which is the order the
        // service declares.
        apiResult result = ((ISmartMobile_ROService)__Instance).AddNewCustomer(@dbConnection, @Company, @Branch, @User, @Code, @Name, @Address1, @Address2, @Address3, @Address4, @PostCode, @Area, @Phone1, @Phone2, @Email, @Contact, @DeliveryAdd1, @DeliveryAdd2, @DeliveryAdd3, @DeliveryAdd4);
        // The single apiResult object is tracked so it is released after it has been written.
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"AddNewCustomerResponse");
        __Message.Write("Result", result, typeof(apiResult), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method AddNewCustomerAddress.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_AddNewCustomerAddress(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Eleven strings, identifying the customer before the address fields. The same positional
      // rule applies as in AddNewCustomer.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        String @CustomerCode = (String)__Message.ReadAnsiString("CustomerCode");
        String @Address1 = (String)__Message.ReadAnsiString("Address1");
        String @Address2 = (String)__Message.ReadAnsiString("Address2");
        String @Address3 = (String)__Message.ReadAnsiString("Address3");
        String @Address4 = (String)__Message.ReadAnsiString("Address4");
        String @Phone = (String)__Message.ReadAnsiString("Phone");
        String @Attention = (String)__Message.ReadAnsiString("Attention");
        apiResult result = ((ISmartMobile_ROService)__Instance).AddNewCustomerAddress(@dbConnection, @Company, @Branch, @User, @CustomerCode, @Address1, @Address2, @Address3, @Address4, @Phone, @Attention);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"AddNewCustomerAddressResponse");
        __Message.Write("Result", result, typeof(apiResult), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method AddStockFavourite.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_AddStockFavourite(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same three-parameter shape as deleteStockFavourite. Only the service method and the
      // response name differ, so a copy between them must change both.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @User = (String)__Message.ReadAnsiString("User");
        String @StockID = (String)__Message.ReadAnsiString("StockID");
        apiResult result = ((ISmartMobile_ROService)__Instance).AddStockFavourite(@dbConnection, @User, @StockID);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"AddStockFavouriteResponse");
        __Message.Write("Result", result, typeof(apiResult), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method deleteStockFavourite.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_deleteStockFavourite(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Mirror of AddStockFavourite. The response name here must be
      // "deleteStockFavouriteResponse", or the client matches the reply to the wrong call.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @User = (String)__Message.ReadAnsiString("User");
        String @StockID = (String)__Message.ReadAnsiString("StockID");
        apiResult result = ((ISmartMobile_ROService)__Instance).deleteStockFavourite(@dbConnection, @User, @StockID);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"deleteStockFavouriteResponse");
        __Message.Write("Result", result, typeof(apiResult), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWebSearchResult.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWebSearchResult(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // StartIndex is read before SearchValue here, the reverse of getStockCategoryStockList. Each
      // follows its own method's order.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        Int32 @StartIndex = (Int32)__Message.ReadInt32("StartIndex");
        String @SearchValue = (String)__Message.ReadAnsiString("SearchValue");
        webSearch[] result = ((ISmartMobile_ROService)__Instance).getWebSearchResult(@dbConnection, @Company, @Branch, @User, @StartIndex, @SearchValue);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWebSearchResultResponse");
        __Message.Write("Result", result, typeof(webSearch[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockDetail.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockDetail(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // The connection string comes last here, and the result is a single Stock rather than an
      // array. The type passed to Write below reflects that.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @CompanyID = (String)__Message.ReadAnsiString("CompanyID");
        String @StockID = (String)__Message.ReadAnsiString("StockID");
        String @UOMID = (String)__Message.ReadAnsiString("UOMID");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        Stock result = ((ISmartMobile_ROService)__Instance).getStockDetail(@CompanyID, @StockID, @UOMID, @dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockDetailResponse");
        __Message.Write("Result", result, typeof(Stock), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method postCompanyBranchAccess.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_postCompanyBranchAccess(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // The input array is a complex object and is tracked for disposal. The result is a plain
      // string, so capacity 1 covers only the input.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        // The type passed to Read must match the array type the client sends, because it decides
        // how the elements are deserialized.
        CompanyBranchAccess[] @CompanyBranch = (CompanyBranchAccess[])__Message.Read("CompanyBranch", typeof(CompanyBranchAccess[]), 0);
        String @Company = (String)__Message.ReadAnsiString("Company");
        // The array is registered after all reads and before the call, so it is released when the
        // block exits even if the service throws.
        disposer1.Add(@CompanyBranch);
        String result = ((ISmartMobile_ROService)__Instance).postCompanyBranchAccess(@dbConnection, @CompanyBranch, @Company);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"postCompanyBranchAccessResponse");
        // The result is written as an ANSI string, the same string type the reads use.
        __Message.WriteAnsiString("Result", result);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getDBVersion.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getDBVersion(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // There is no disposer because every parameter and the result are plain strings.
      // UpdateVersion and UpdateScript are passed through unchanged.
      String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
      String @UpdateVersion = (String)__Message.ReadAnsiString("UpdateVersion");
      String @UpdateScript = (String)__Message.ReadAnsiString("UpdateScript");
      String result = ((ISmartMobile_ROService)__Instance).getDBVersion(@dbConnection, @UpdateVersion, @UpdateScript);
      __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getDBVersionResponse");
      __Message.WriteAnsiString("Result", result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.None;
    }

    /// <summary>
    /// Wraps the invoked service method getAPIConnection.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getAPIConnection(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // There is no disposer because only a string and a Boolean are read and a string is
      // returned. The encrypt flag is passed through unchanged.
      String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
      Boolean @encrypt = (Boolean)__Message.ReadBoolean("encrypt");
      String result = ((ISmartMobile_ROService)__Instance).getAPIConnection(@dbConnection, @encrypt);
      __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getAPIConnectionResponse");
      __Message.WriteAnsiString("Result", result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.None;
    }

    /// <summary>
    /// Wraps the invoked service method getLocationSalesByDate.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getLocationSalesByDate(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // The date range is read first and the parameter names are lower-case. Names and order both
      // belong to this method's wire contract with the client.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        DateTime @dateFrom = (DateTime)__Message.ReadDateTime("dateFrom");
        DateTime @dateTo = (DateTime)__Message.ReadDateTime("dateTo");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @company = (String)__Message.ReadAnsiString("company");
        String @searchType = (String)__Message.ReadAnsiString("searchType");
        String @user = (String)__Message.ReadAnsiString("user");
        // Cash and Invoice are two separate Booleans, read in that order.
        Boolean @Cash = (Boolean)__Message.ReadBoolean("Cash");
        Boolean @Invoice = (Boolean)__Message.ReadBoolean("Invoice");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        LocationSales[] result = ((ISmartMobile_ROService)__Instance).getLocationSalesByDate(@dateFrom, @dateTo, @dbConnection, @company, @searchType, @user, @Cash, @Invoice, @SalesPerson);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getLocationSalesByDateResponse");
        __Message.Write("Result", result, typeof(LocationSales[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getLocationSalesDetail.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getLocationSalesDetail(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // The connection string sits in the middle of the list and the date range comes last. The
      // reads follow that order exactly.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @Location = (String)__Message.ReadAnsiString("Location");
        String @QueryType = (String)__Message.ReadAnsiString("QueryType");
        Boolean @Cash = (Boolean)__Message.ReadBoolean("Cash");
        Boolean @Invoice = (Boolean)__Message.ReadBoolean("Invoice");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        LocationSalesDetail[] result = ((ISmartMobile_ROService)__Instance).getLocationSalesDetail(@Company, @User, @Location, @QueryType, @Cash, @Invoice, @SalesPerson, @dbConnection, @DateFrom, @DateTo);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getLocationSalesDetailResponse");
        __Message.Write("Result", result, typeof(LocationSalesDetail[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same inputs as getStockListByBatch except the start index. The search value is read first.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @SearchValue = (String)__Message.ReadAnsiString("SearchValue");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        Stock[] result = ((ISmartMobile_ROService)__Instance).getStockList(@SearchValue, @dbConnection, @Company, @User);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockListResponse");
        __Message.Write("Result", result, typeof(Stock[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockListByBatch.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockListByBatch(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Adds a 64-bit start index for paging to the getStockList inputs.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @SearchValue = (String)__Message.ReadAnsiString("SearchValue");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        Int64 @StartIndex = (Int64)__Message.ReadInt64("StartIndex");
        Stock[] result = ((ISmartMobile_ROService)__Instance).getStockListByBatch(@SearchValue, @dbConnection, @Company, @User, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockListByBatchResponse");
        __Message.Write("Result", result, typeof(Stock[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockLocationBalance.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockLocationBalance(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Stock and unit of measure come first, then the scoping strings. The result is one balance
      // entry array.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @StockID = (String)__Message.ReadAnsiString("StockID");
        String @UOM = (String)__Message.ReadAnsiString("UOM");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @User = (String)__Message.ReadAnsiString("User");
        StockLocationBalance[] result = ((ISmartMobile_ROService)__Instance).getStockLocationBalance(@StockID, @UOM, @Company, @dbConnection, @User);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockLocationBalanceResponse");
        __Message.Write("Result", result, typeof(StockLocationBalance[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getOutstandingDocumentList.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getOutstandingDocumentList(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Four strings, read and passed in the declared order.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @CustomerID = (String)__Message.ReadAnsiString("CustomerID");
        String @CardType = (String)__Message.ReadAnsiString("CardType");
        Document[] result = ((ISmartMobile_ROService)__Instance).getOutstandingDocumentList(@dbConnection, @Company, @CustomerID, @CardType);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getOutstandingDocumentListResponse");
        __Message.Write("Result", result, typeof(Document[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getSalesSummary.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getSalesSummary(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // DateTo is read before DateFrom and passed in that same order, matching the service
      // signature. Swapping them to the usual from-to order would invert the range the service
      // receives.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Location = (String)__Message.ReadAnsiString("Location");
        String @SearchType = (String)__Message.ReadAnsiString("SearchType");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @SalesType = (String)__Message.ReadAnsiString("SalesType");
        // DateTo must stay ahead of DateFrom in both the reads and the call.
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        SalesSummary[] result = ((ISmartMobile_ROService)__Instance).getSalesSummary(@dbConnection, @Company, @Location, @SearchType, @SalesPerson, @SalesType, @DateTo, @DateFrom);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getSalesSummaryResponse");
        __Message.Write("Result", result, typeof(SalesSummary[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getBankCashAccount.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getBankCashAccount(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Takes only the connection and company, and returns an array of accounts.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        GLAccount[] result = ((ISmartMobile_ROService)__Instance).getBankCashAccount(@dbConnection, @Company);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getBankCashAccountResponse");
        __Message.Write("Result", result, typeof(GLAccount[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getGLTrxByAccount.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getGLTrxByAccount(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // QueryDay is 64-bit while StartIndex is 32-bit in the same call. Each width must match what
      // the client writes.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @GLAccount = (String)__Message.ReadAnsiString("GLAccount");
        Int64 @QueryDay = (Int64)__Message.ReadInt64("QueryDay");
        Int32 @StartIndex = (Int32)__Message.ReadInt32("StartIndex");
        GLTrx[] result = ((ISmartMobile_ROService)__Instance).getGLTrxByAccount(@dbConnection, @Company, @User, @GLAccount, @QueryDay, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getGLTrxByAccountResponse");
        __Message.Write("Result", result, typeof(GLTrx[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getProfitAndLoss.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getProfitAndLoss(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // ReportType is read first and passed through unchanged.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @ReportType = (String)__Message.ReadAnsiString("ReportType");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        ProfitAndLoss[] result = ((ISmartMobile_ROService)__Instance).getProfitAndLoss(@ReportType, @Company, @dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getProfitAndLossResponse");
        __Message.Write("Result", result, typeof(ProfitAndLoss[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWgSales.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWgSales(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same five inputs, in the same order, as getWgSalesChart. Only the result type and the
      // response name differ.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Type = (String)__Message.ReadAnsiString("Type");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        wgSales[] result = ((ISmartMobile_ROService)__Instance).getWgSales(@Company, @User, @dbConnection, @Type, @SalesPerson);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWgSalesResponse");
        __Message.Write("Result", result, typeof(wgSales[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWgAgingSummary.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWgAgingSummary(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Four strings. The connection string is read last.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        wgAgingSummary[] result = ((ISmartMobile_ROService)__Instance).getWgAgingSummary(@Company, @User, @SalesPerson, @dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWgAgingSummaryResponse");
        __Message.Write("Result", result, typeof(wgAgingSummary[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWgAgingDetail.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWgAgingDetail(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // DetailColunm is 64-bit and StartIndex is 32-bit. Both names are matched against what the
      // client writes, so they stay exactly as written here.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        Int64 @DetailColunm = (Int64)__Message.ReadInt64("DetailColunm");
        Int32 @StartIndex = (Int32)__Message.ReadInt32("StartIndex");
        wgAgingDetail[] result = ((ISmartMobile_ROService)__Instance).getWgAgingDetail(@Company, @User, @SalesPerson, @dbConnection, @DetailColunm, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWgAgingDetailResponse");
        __Message.Write("Result", result, typeof(wgAgingDetail[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWgSalesChart.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWgSalesChart(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Shares its inputs with getWgSales but writes a wgSalesChart array.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Type = (String)__Message.ReadAnsiString("Type");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        wgSalesChart[] result = ((ISmartMobile_ROService)__Instance).getWgSalesChart(@Company, @User, @dbConnection, @Type, @SalesPerson);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWgSalesChartResponse");
        __Message.Write("Result", result, typeof(wgSalesChart[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWgProfitandLoss.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWgProfitandLoss(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Returns a single wgProfitAndLoss object rather than an array. It is still tracked for
      // disposal.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        wgProfitAndLoss result = ((ISmartMobile_ROService)__Instance).getWgProfitandLoss(@Company, @dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWgProfitandLossResponse");
        __Message.Write("Result", result, typeof(wgProfitAndLoss), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getWgTopBank.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getWgTopBank(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // The three bank codes are passed by position, so their order decides which slot each
      // occupies in the service call.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @User = (String)__Message.ReadAnsiString("User");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Bank1 = (String)__Message.ReadAnsiString("Bank1");
        String @Bank2 = (String)__Message.ReadAnsiString("Bank2");
        String @Bank3 = (String)__Message.ReadAnsiString("Bank3");
        wgTopBank[] result = ((ISmartMobile_ROService)__Instance).getWgTopBank(@Company, @User, @dbConnection, @Bank1, @Bank2, @Bank3);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getWgTopBankResponse");
        __Message.Write("Result", result, typeof(wgTopBank[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getTopCustProduct.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getTopCustProduct(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Nine parameters, with the date range last. Shares its inputs and result type with
      // getTopCustProductCategory.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @QueryType = (String)__Message.ReadAnsiString("QueryType");
        String @StockValue = (String)__Message.ReadAnsiString("StockValue");
        String @DateType = (String)__Message.ReadAnsiString("DateType");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @User = (String)__Message.ReadAnsiString("User");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        wgTopCustProduct[] result = ((ISmartMobile_ROService)__Instance).getTopCustProduct(@Company, @dbConnection, @QueryType, @StockValue, @DateType, @SalesPerson, @User, @DateFrom, @DateTo);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getTopCustProductResponse");
        __Message.Write("Result", result, typeof(wgTopCustProduct[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getTopCustProductDetail.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getTopCustProductDetail(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Eleven parameters, paged by a 32-bit start index read last. The reads follow this method's
      // order, which differs from getTopCustProduct.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @User = (String)__Message.ReadAnsiString("User");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @QueryType = (String)__Message.ReadAnsiString("QueryType");
        String @StockValue = (String)__Message.ReadAnsiString("StockValue");
        String @DateType = (String)__Message.ReadAnsiString("DateType");
        String @CustomerID = (String)__Message.ReadAnsiString("CustomerID");
        String @StockID = (String)__Message.ReadAnsiString("StockID");
        String @StockUOM = (String)__Message.ReadAnsiString("StockUOM");
        Int32 @StartIndex = (Int32)__Message.ReadInt32("StartIndex");
        wgTopCustProductDetail[] result = ((ISmartMobile_ROService)__Instance).getTopCustProductDetail(@Company, @dbConnection, @User, @SalesPerson, @QueryType, @StockValue, @DateType, @CustomerID, @StockID, @StockUOM, @StartIndex);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getTopCustProductDetailResponse");
        __Message.Write("Result", result, typeof(wgTopCustProductDetail[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getTopCustProductCategory.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getTopCustProductCategory(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Returns the same element type as getTopCustProduct, so Write is given wgTopCustProduct[].
      // Only the service method and the response name tell the two calls apart.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @QueryType = (String)__Message.ReadAnsiString("QueryType");
        String @StockValue = (String)__Message.ReadAnsiString("StockValue");
        String @DateType = (String)__Message.ReadAnsiString("DateType");
        String @SalesPerson = (String)__Message.ReadAnsiString("SalesPerson");
        String @User = (String)__Message.ReadAnsiString("User");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        wgTopCustProduct[] result = ((ISmartMobile_ROService)__Instance).getTopCustProductCategory(@Company, @dbConnection, @QueryType, @StockValue, @DateType, @SalesPerson, @User, @DateFrom, @DateTo);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getTopCustProductCategoryResponse");
        __Message.Write("Result", result, typeof(wgTopCustProduct[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getServerROID.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getServerROID(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // There is no disposer because only strings are read and returned.
      String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
      String result = ((ISmartMobile_ROService)__Instance).getServerROID(@dbConnection);
      __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getServerROIDResponse");
      __Message.WriteAnsiString("Result", result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.None;
    }

    /// <summary>
    /// Wraps the invoked service method getStockSize.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockSize(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Takes only the connection string and returns a lookup list, like getStockColor and
      // getTerm.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        StockSize[] result = ((ISmartMobile_ROService)__Instance).getStockSize(@dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockSizeResponse");
        __Message.Write("Result", result, typeof(StockSize[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockColor.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockColor(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same shape as getStockSize, with a StockColor array result.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        StockColor[] result = ((ISmartMobile_ROService)__Instance).getStockColor(@dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockColorResponse");
        __Message.Write("Result", result, typeof(StockColor[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getTerm.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getTerm(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same shape as getStockSize, with a Term array result.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        Term[] result = ((ISmartMobile_ROService)__Instance).getTerm(@dbConnection);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getTermResponse");
        __Message.Write("Result", result, typeof(Term[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getQuoPdf.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getQuoPdf(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // There is no disposer because all six parameters and the result are strings. The result is
      // written as an ANSI string.
      String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
      String @Company = (String)__Message.ReadAnsiString("Company");
      String @Branch = (String)__Message.ReadAnsiString("Branch");
      String @User = (String)__Message.ReadAnsiString("User");
      String @DocumentNo = (String)__Message.ReadAnsiString("DocumentNo");
      String @DocumentType = (String)__Message.ReadAnsiString("DocumentType");
      String result = ((ISmartMobile_ROService)__Instance).getQuoPdf(@dbConnection, @Company, @Branch, @User, @DocumentNo, @DocumentType);
      __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getQuoPdfResponse");
      __Message.WriteAnsiString("Result", result);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.None;
    }

    /// <summary>
    /// Wraps the invoked service method getCustomerAddress.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getCustomerAddress(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Company is read before the connection string here. This is the order this method declares.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @CustomerCode = (String)__Message.ReadAnsiString("CustomerCode");
        String @AddressType = (String)__Message.ReadAnsiString("AddressType");
        Address[] result = ((ISmartMobile_ROService)__Instance).getCustomerAddress(@Company, @dbConnection, @CustomerCode, @AddressType);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getCustomerAddressResponse");
        __Message.Write("Result", result, typeof(Address[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getCustomerDefault.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getCustomerDefault(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Returns a single CustomerDefault object, which is tracked for disposal.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        String @CustomerCode = (String)__Message.ReadAnsiString("CustomerCode");
        CustomerDefault result = ((ISmartMobile_ROService)__Instance).getCustomerDefault(@dbConnection, @Company, @Branch, @User, @CustomerCode);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getCustomerDefaultResponse");
        __Message.Write("Result", result, typeof(CustomerDefault), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockByCodeDescBarCode.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockByCodeDescBarCode(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // A single search value is passed through to the service after the four scoping strings.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        String @SearchValue = (String)__Message.ReadAnsiString("SearchValue");
        Stock[] result = ((ISmartMobile_ROService)__Instance).getStockByCodeDescBarCode(@dbConnection, @Company, @Branch, @User, @SearchValue);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockByCodeDescBarCodeResponse");
        __Message.Write("Result", result, typeof(Stock[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method postDocument.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_postDocument(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Capacity 2 covers the two tracked objects, the incoming DocumentData and the returned
      // apiResult.
      using(ObjectDisposer disposer1 = new ObjectDisposer(2)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @User = (String)__Message.ReadAnsiString("User");
        // The type passed to Read must match the structure the client sends, because it decides
        // how the nested document is deserialized.
        DocumentHeader @DocumentData = (DocumentHeader)__Message.Read("DocumentData", typeof(DocumentHeader), 0);
        String @DocumentType = (String)__Message.ReadAnsiString("DocumentType");
        // DocumentData is registered before the call, so it is released even if posting throws.
        disposer1.Add(@DocumentData);
        apiResult result = ((ISmartMobile_ROService)__Instance).postDocument(@dbConnection, @Company, @Branch, @User, @DocumentData, @DocumentType);
        // The result fills the second slot of the disposer.
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"postDocumentResponse");
        __Message.Write("Result", result, typeof(apiResult), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getSystemSetting.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getSystemSetting(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Returns a single SystemSetting object for one company.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        SystemSetting result = ((ISmartMobile_ROService)__Instance).getSystemSetting(@dbConnection, @Company);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getSystemSettingResponse");
        __Message.Write("Result", result, typeof(SystemSetting), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockHistoryLastPrice.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockHistoryLastPrice(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Customer and Stock identify the price entry. The result is a single object, not an array.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @Customer = (String)__Message.ReadAnsiString("Customer");
        String @Stock = (String)__Message.ReadAnsiString("Stock");
        StockHistoryLastPrice result = ((ISmartMobile_ROService)__Instance).getStockHistoryLastPrice(@dbConnection, @Company, @Branch, @Customer, @Stock);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockHistoryLastPriceResponse");
        __Message.Write("Result", result, typeof(StockHistoryLastPrice), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockHistoryDocument.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockHistoryDocument(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // ShowCashSales and ShowInvoice are read as strings, not Booleans as in
      // getLocationSalesByDate. The client must send them with that string type.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @Customer = (String)__Message.ReadAnsiString("Customer");
        String @Stock = (String)__Message.ReadAnsiString("Stock");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        String @SortBy = (String)__Message.ReadAnsiString("SortBy");
        String @ShowCashSales = (String)__Message.ReadAnsiString("ShowCashSales");
        String @ShowInvoice = (String)__Message.ReadAnsiString("ShowInvoice");
        StockHistoryDocument[] result = ((ISmartMobile_ROService)__Instance).getStockHistoryDocument(@dbConnection, @Company, @Branch, @Customer, @Stock, @DateFrom, @DateTo, @SortBy, @ShowCashSales, @ShowInvoice);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockHistoryDocumentResponse");
        __Message.Write("Result", result, typeof(StockHistoryDocument[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }

    /// <summary>
    /// Wraps the invoked service method getStockHistoryOutstanding.
    /// </summary>
    /// <param name="__Instance">The service to invoke the method on.</param>
    /// <param name="__Message">The message to read parameter values from.</param>
    /// <param name="__ServerChannelInfo">Transport channel related information.</param>
    /// <param name="__oResponseOptions">Response related flags.</param>
    public static void Invoke_getStockHistoryOutstanding(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions) {
      // Same shape as getStockHistoryDocument, with ShowOutstanding in place of ShowCashSales. The
      // flags are still read as strings.
      using(ObjectDisposer disposer1 = new ObjectDisposer(1)) {
        String @dbConnection = (String)__Message.ReadAnsiString("dbConnection");
        String @Company = (String)__Message.ReadAnsiString("Company");
        String @Branch = (String)__Message.ReadAnsiString("Branch");
        String @Customer = (String)__Message.ReadAnsiString("Customer");
        String @Stock = (String)__Message.ReadAnsiString("Stock");
        DateTime @DateFrom = (DateTime)__Message.ReadDateTime("DateFrom");
        DateTime @DateTo = (DateTime)__Message.ReadDateTime("DateTo");
        String @SortBy = (String)__Message.ReadAnsiString("SortBy");
        String @ShowOutstanding = (String)__Message.ReadAnsiString("ShowOutstanding");
        String @ShowInvoice = (String)__Message.ReadAnsiString("ShowInvoice");
        StockHistoryOutstanding[] result = ((ISmartMobile_ROService)__Instance).getStockHistoryOutstanding(@dbConnection, @Company, @Branch, @Customer, @Stock, @DateFrom, @DateTo, @SortBy, @ShowOutstanding, @ShowInvoice);
        disposer1.Add(result);
        __Message.InitializeResponseMessage(__ServerChannelInfo, @"ROServerServiceLibrary", @"SmartMobile_ROService", @"getStockHistoryOutstandingResponse");
        __Message.Write("Result", result, typeof(StockHistoryOutstanding[]), 0);
        __Message.FinalizeMessage();
        __oResponseOptions = ResponseOptions.None;
      }
    }
  }
}
