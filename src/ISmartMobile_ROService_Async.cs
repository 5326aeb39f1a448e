namespace ROServerService {
  
  /// <summary>
  /// The asynchronous form of ISmartMobile_ROService: for each operation a Begin method that sends the
  /// request and an End method that reads the answer from the IAsyncResult that Begin returned.
  /// </summary>
  public interface ISmartMobile_ROService_Async : RemObjects.SDK.IROService_Async {
    System.IAsyncResult BeginSum(int A, int B, System.AsyncCallback __Callback, object __UserData);
    int EndSum(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BeginGetServerTime(System.AsyncCallback __Callback, object __UserData);
    System.DateTime EndGetServerTime(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetCustomerList(string Type, string Name, string SalesPerson, string dbConnection, System.AsyncCallback __Callback, object __UserData);
    Customer[] EndgetCustomerList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetCustomerListByBatch(string Type, string Name, string SalesPerson, string dbConnection, long StartIndex, System.AsyncCallback __Callback, object __UserData);
    Customer[] EndgetCustomerListByBatch(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetSalesPersonList(string dbConnection, System.AsyncCallback __Callback, object __UserData);
    SalesPerson[] EndgetSalesPersonList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetLocationList(string dbConnection, string Company, string User, System.AsyncCallback __Callback, object __UserData);
    Location[] EndgetLocationList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetQuoMasterList(string dbConnection, string Company, string User, string CustomerCode, System.DateTime DateFrom, System.DateTime DateTo, string Linked, string Flag, string SortBy, int StartIndex, string DocType, string DocNo, System.AsyncCallback __Callback, object __UserData);
    QuotationMaster[] EndgetQuoMasterList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetQuoDetailList(string dbConnection, string Company, string User, string DocNo, string DocType, System.AsyncCallback __Callback, object __UserData);
    QuotationDetail[] EndgetQuoDetailList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockCategory(string dbConnection, string Company, string Branch, string User, int StartIndex, System.AsyncCallback __Callback, object __UserData);
    StockCategory[] EndgetStockCategory(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockCategoryStockList(string dbConnection, string Company, string Branch, string User, string CustomerCode, string CategoryCode, string SubCategoryCode, string Color, string Size, double PriceFrom, double PriceTo, string FavouriteItem, string SortBy, string SearchValue, long StartIndex, System.AsyncCallback __Callback, object __UserData);
    Stock[] EndgetStockCategoryStockList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BeginAddNewCustomer(string dbConnection, string Company, string Branch, string User, string Code, string Name, string Address1, string Address2, string Address3, string Address4, string PostCode, string Area, string Phone1, string Phone2, string Email, string Contact, string DeliveryAdd1, string DeliveryAdd2, string DeliveryAdd3, string DeliveryAdd4, System.AsyncCallback __Callback, object __UserData);
    apiResult EndAddNewCustomer(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BeginAddNewCustomerAddress(string dbConnection, string Company, string Branch, string User, string CustomerCode, string Address1, string Address2, string Address3, string Address4, string Phone, string Attention, System.AsyncCallback __Callback, object __UserData);
    apiResult EndAddNewCustomerAddress(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BeginAddStockFavourite(string dbConnection, string User, string StockID, System.AsyncCallback __Callback, object __UserData);
    apiResult EndAddStockFavourite(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegindeleteStockFavourite(string dbConnection, string User, string StockID, System.AsyncCallback __Callback, object __UserData);
    apiResult EnddeleteStockFavourite(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWebSearchResult(string dbConnection, string Company, string Branch, string User, int StartIndex, string SearchValue, System.AsyncCallback __Callback, object __UserData);
    webSearch[] EndgetWebSearchResult(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockDetail(string CompanyID, string StockID, string UOMID, string dbConnection, System.AsyncCallback __Callback, object __UserData);
    Stock EndgetStockDetail(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BeginpostCompanyBranchAccess(string dbConnection, CompanyBranchAccess[] CompanyBranch, string Company, System.AsyncCallback __Callback, object __UserData);
    string EndpostCompanyBranchAccess(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetDBVersion(string dbConnection, string UpdateVersion, string UpdateScript, System.AsyncCallback __Callback, object __UserData);
    string EndgetDBVersion(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetAPIConnection(string dbConnection, bool encrypt, System.AsyncCallback __Callback, object __UserData);
    string EndgetAPIConnection(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetLocationSalesByDate(System.DateTime dateFrom, System.DateTime dateTo, string dbConnection, string company, string searchType, string user, bool Cash, bool Invoice, string SalesPerson, System.AsyncCallback __Callback, object __UserData);
    LocationSales[] EndgetLocationSalesByDate(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetLocationSalesDetail(string Company, string User, string Location, string QueryType, bool Cash, bool Invoice, string SalesPerson, string dbConnection, System.DateTime DateFrom, System.DateTime DateTo, System.AsyncCallback __Callback, object __UserData);
    LocationSalesDetail[] EndgetLocationSalesDetail(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockList(string SearchValue, string dbConnection, string Company, string User, System.AsyncCallback __Callback, object __UserData);
    Stock[] EndgetStockList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockListByBatch(string SearchValue, string dbConnection, string Company, string User, long StartIndex, System.AsyncCallback __Callback, object __UserData);
    Stock[] EndgetStockListByBatch(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockLocationBalance(string StockID, string UOM, string Company, string dbConnection, string User, System.AsyncCallback __Callback, object __UserData);
    StockLocationBalance[] EndgetStockLocationBalance(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetOutstandingDocumentList(string dbConnection, string Company, string CustomerID, string CardType, System.AsyncCallback __Callback, object __UserData);
    Document[] EndgetOutstandingDocumentList(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetSalesSummary(string dbConnection, string Company, string Location, string SearchType, string SalesPerson, string SalesType, System.DateTime DateTo, System.DateTime DateFrom, System.AsyncCallback __Callback, object __UserData);
    SalesSummary[] EndgetSalesSummary(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetBankCashAccount(string dbConnection, string Company, System.AsyncCallback __Callback, object __UserData);
    GLAccount[] EndgetBankCashAccount(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetGLTrxByAccount(string dbConnection, string Company, string User, string GLAccount, long QueryDay, int StartIndex, System.AsyncCallback __Callback, object __UserData);
    GLTrx[] EndgetGLTrxByAccount(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetProfitAndLoss(string ReportType, string Company, string dbConnection, System.AsyncCallback __Callback, object __UserData);
    ProfitAndLoss[] EndgetProfitAndLoss(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWgSales(string Company, string User, string dbConnection, string Type, string SalesPerson, System.AsyncCallback __Callback, object __UserData);
    wgSales[] EndgetWgSales(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWgAgingSummary(string Company, string User, string SalesPerson, string dbConnection, System.AsyncCallback __Callback, object __UserData);
    wgAgingSummary[] EndgetWgAgingSummary(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWgAgingDetail(string Company, string User, string SalesPerson, string dbConnection, long DetailColunm, int StartIndex, System.AsyncCallback __Callback, object __UserData);
    wgAgingDetail[] EndgetWgAgingDetail(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWgSalesChart(string Company, string User, string dbConnection, string Type, string SalesPerson, System.AsyncCallback __Callback, object __UserData);
    wgSalesChart[] EndgetWgSalesChart(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWgProfitandLoss(string Company, string dbConnection, System.AsyncCallback __Callback, object __UserData);
    wgProfitAndLoss EndgetWgProfitandLoss(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetWgTopBank(string Company, string User, string dbConnection, string Bank1, string Bank2, string Bank3, System.AsyncCallback __Callback, object __UserData);
    wgTopBank[] EndgetWgTopBank(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetTopCustProduct(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, System.DateTime DateFrom, System.DateTime DateTo, System.AsyncCallback __Callback, object __UserData);
    wgTopCustProduct[] EndgetTopCustProduct(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetTopCustProductDetail(string Company, string dbConnection, string User, string SalesPerson, string QueryType, string StockValue, string DateType, string CustomerID, string StockID, string StockUOM, int StartIndex, System.AsyncCallback __Callback, object __UserData);
    wgTopCustProductDetail[] EndgetTopCustProductDetail(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetTopCustProductCategory(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, System.DateTime DateFrom, System.DateTime DateTo, System.AsyncCallback __Callback, object __UserData);
    wgTopCustProduct[] EndgetTopCustProductCategory(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetServerROID(string dbConnection, System.AsyncCallback __Callback, object __UserData);
    string EndgetServerROID(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockSize(string dbConnection, System.AsyncCallback __Callback, object __UserData);
    StockSize[] EndgetStockSize(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockColor(string dbConnection, System.AsyncCallback __Callback, object __UserData);
    StockColor[] EndgetStockColor(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetTerm(string dbConnection, System.AsyncCallback __Callback, object __UserData);
    Term[] EndgetTerm(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetQuoPdf(string dbConnection, string Company, string Branch, string User, string DocumentNo, string DocumentType, System.AsyncCallback __Callback, object __UserData);
    string EndgetQuoPdf(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetCustomerAddress(string Company, string dbConnection, string CustomerCode, string AddressType, System.AsyncCallback __Callback, object __UserData);
    Address[] EndgetCustomerAddress(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetCustomerDefault(string dbConnection, string Company, string Branch, string User, string CustomerCode, System.AsyncCallback __Callback, object __UserData);
    CustomerDefault EndgetCustomerDefault(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockByCodeDescBarCode(string dbConnection, string Company, string Branch, string User, string SearchValue, System.AsyncCallback __Callback, object __UserData);
    Stock[] EndgetStockByCodeDescBarCode(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BeginpostDocument(string dbConnection, string Company, string Branch, string User, DocumentHeader DocumentData, string DocumentType, System.AsyncCallback __Callback, object __UserData);
    apiResult EndpostDocument(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetSystemSetting(string dbConnection, string Company, System.AsyncCallback __Callback, object __UserData);
    SystemSetting EndgetSystemSetting(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockHistoryLastPrice(string dbConnection, string Company, string Branch, string Customer, string Stock, System.AsyncCallback __Callback, object __UserData);
    StockHistoryLastPrice EndgetStockHistoryLastPrice(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockHistoryDocument(string dbConnection, string Company, string Branch, string Customer, string Stock, System.DateTime DateFrom, System.DateTime DateTo, string SortBy, string ShowCashSales, string ShowInvoice, System.AsyncCallback __Callback, object __UserData);
    StockHistoryDocument[] EndgetStockHistoryDocument(System.IAsyncResult __AsyncResult);

    System.IAsyncResult BegingetStockHistoryOutstanding(string dbConnection, string Company, string Branch, string Customer, string Stock, System.DateTime DateFrom, System.DateTime DateTo, string SortBy, string ShowOutstanding, string ShowInvoice, System.AsyncCallback __Callback, object __UserData);
    StockHistoryOutstanding[] EndgetStockHistoryOutstanding(System.IAsyncResult __AsyncResult);
  }
}
