/*
 * Declares the RemObjects SDK service contract for this server: a flat set of query and posting
 * calls covering customers, stock, quotations, sales, ledger and dashboard data. Every method
 * except Sum and GetServerTime takes a dbConnection string, so each call names its own database
 * and the contract keeps no connection state between calls. Results come back as arrays or single
 * instances of record types, as apiResult for writes, or as plain strings.
 */
namespace ROServerService {
using System;
using RemObjects.SDK;
using RemObjects.SDK.Server;

/// <summary>
/// Deriving from IROService is what lets the RemObjects SDK server dispatch calls to these methods;
/// the activator in this program hands out SmartMobile_ROService objects for them.
/// </summary>
public interface ISmartMobile_ROService : RemObjects.SDK.IROService {
    
    /// <summary>
    /// Sum and GetServerTime are the only members that take no database argument.
    /// </summary>
    int Sum(int A, int B);
    
    DateTime GetServerTime();
    
    Customer[] getCustomerList(string Type, string Name, string SalesPerson, string dbConnection);
    
    /// <summary>
    /// The paging index type is not uniform across the contract: StartIndex is long here and in
    /// getStockCategoryStockList and getStockListByBatch, but int in getQuoMasterList,
    /// getStockCategory, getWebSearchResult, getGLTrxByAccount, getWgAgingDetail and
    /// getTopCustProductDetail, so a client must send the type each signature declares.
    /// </summary>
    Customer[] getCustomerListByBatch(string Type, string Name, string SalesPerson, string dbConnection, long StartIndex);
    
    SalesPerson[] getSalesPersonList(string dbConnection);
    
    Location[] getLocationList(string dbConnection, string Company, string User);
    
    /// <summary>
    /// Most of these twelve positional parameters are strings, so swapping Linked, Flag, SortBy,
    /// DocType or DocNo still compiles; callers must keep this exact order.
    /// </summary>
    QuotationMaster[] getQuoMasterList(string dbConnection, string Company, string User, string CustomerCode, DateTime DateFrom, DateTime DateTo, string Linked, string Flag, string SortBy, int StartIndex, string DocType, string DocNo);
    
    QuotationDetail[] getQuoDetailList(string dbConnection, string Company, string User, string DocNo, string DocType);
    
    StockCategory[] getStockCategory(string dbConnection, string Company, string Branch, string User, int StartIndex);
    
    Stock[] getStockCategoryStockList(string dbConnection, string Company, string Branch, string User, string CustomerCode, string CategoryCode, string SubCategoryCode, string Color, string Size, double PriceFrom, double PriceTo, string FavouriteItem, string SortBy, string SearchValue, long StartIndex);
    
    /// <summary>
    /// All twenty arguments are strings, so an address line in the wrong slot is not caught by the
    /// compiler; keep Address1 to Address4, PostCode, Area, the phones, Email, Contact, then
    /// DeliveryAdd1 to DeliveryAdd4.
    /// </summary>
    apiResult AddNewCustomer(string dbConnection, string Company, string Branch, string User, string Code, string Name, string Address1, string Address2, string Address3, string Address4, string PostCode, string Area, string Phone1, string Phone2, string Email, string Contact, string DeliveryAdd1, string DeliveryAdd2, string DeliveryAdd3, string DeliveryAdd4);
    
    apiResult AddNewCustomerAddress(string dbConnection, string Company, string Branch, string User, string CustomerCode, string Address1, string Address2, string Address3, string Address4, string Phone, string Attention);
    
    apiResult AddStockFavourite(string dbConnection, string User, string StockID);
    
    apiResult deleteStockFavourite(string dbConnection, string User, string StockID);
    
    webSearch[] getWebSearchResult(string dbConnection, string Company, string Branch, string User, int StartIndex, string SearchValue);
    
    /// <summary>
    /// The position of dbConnection varies: it is last here and in getProfitAndLoss, second in
    /// getStockList, and third in getLocationSalesByDate and the wg methods, so it cannot be
    /// assumed to come first.
    /// </summary>
    Stock getStockDetail(string CompanyID, string StockID, string UOMID, string dbConnection);
    
    string postCompanyBranchAccess(string dbConnection, CompanyBranchAccess[] CompanyBranch, string Company);
    
    string getDBVersion(string dbConnection, string UpdateVersion, string UpdateScript);
    
    string getAPIConnection(string dbConnection, bool encrypt);
    
    /// <summary>
    /// Cash and Invoice are bool flags here, while getStockHistoryDocument and
    /// getStockHistoryOutstanding take their show flags as strings.
    /// </summary>
    LocationSales[] getLocationSalesByDate(DateTime dateFrom, DateTime dateTo, string dbConnection, string company, string searchType, string user, bool Cash, bool Invoice, string SalesPerson);
    
    LocationSalesDetail[] getLocationSalesDetail(string Company, string User, string Location, string QueryType, bool Cash, bool Invoice, string SalesPerson, string dbConnection, DateTime DateFrom, DateTime DateTo);
    
    Stock[] getStockList(string SearchValue, string dbConnection, string Company, string User);
    
    Stock[] getStockListByBatch(string SearchValue, string dbConnection, string Company, string User, long StartIndex);
    
    StockLocationBalance[] getStockLocationBalance(string StockID, string UOM, string Company, string dbConnection, string User);
    
    Document[] getOutstandingDocumentList(string dbConnection, string Company, string CustomerID, string CardType);
    
    /// <summary>
    /// DateTo comes before DateFrom in this signature, while GetSalesSummaryService.DoService takes
    /// DateFrom then DateTo, so any code forwarding one to the other must swap them.
    /// </summary>
    SalesSummary[] getSalesSummary(string dbConnection, string Company, string Location, string SearchType, string SalesPerson, string SalesType, DateTime DateTo, DateTime DateFrom);
    
    GLAccount[] getBankCashAccount(string dbConnection, string Company);
    
    GLTrx[] getGLTrxByAccount(string dbConnection, string Company, string User, string GLAccount, long QueryDay, int StartIndex);
    
    ProfitAndLoss[] getProfitAndLoss(string ReportType, string Company, string dbConnection);
    
    wgSales[] getWgSales(string Company, string User, string dbConnection, string Type, string SalesPerson);
    
    wgAgingSummary[] getWgAgingSummary(string Company, string User, string SalesPerson, string dbConnection);
    
    wgAgingDetail[] getWgAgingDetail(string Company, string User, string SalesPerson, string dbConnection, long DetailColunm, int StartIndex);
    
    wgSalesChart[] getWgSalesChart(string Company, string User, string dbConnection, string Type, string SalesPerson);
    
    /// <summary>
    /// This returns a single wgProfitAndLoss rather than an array like the other wg methods.
    /// </summary>
    wgProfitAndLoss getWgProfitandLoss(string Company, string dbConnection);
    
    wgTopBank[] getWgTopBank(string Company, string User, string dbConnection, string Bank1, string Bank2, string Bank3);
    
    wgTopCustProduct[] getTopCustProduct(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, DateTime DateFrom, DateTime DateTo);
    
    wgTopCustProductDetail[] getTopCustProductDetail(string Company, string dbConnection, string User, string SalesPerson, string QueryType, string StockValue, string DateType, string CustomerID, string StockID, string StockUOM, int StartIndex);
    
    /// <summary>
    /// It has exactly the same parameters and element type as getTopCustProduct, so the two differ
    /// only by name.
    /// </summary>
    wgTopCustProduct[] getTopCustProductCategory(string Company, string dbConnection, string QueryType, string StockValue, string DateType, string SalesPerson, string User, DateTime DateFrom, DateTime DateTo);
    
    string getServerROID(string dbConnection);
    
    StockSize[] getStockSize(string dbConnection);
    
    StockColor[] getStockColor(string dbConnection);
    
    Term[] getTerm(string dbConnection);
    
    string getQuoPdf(string dbConnection, string Company, string Branch, string User, string DocumentNo, string DocumentType);
    
    Address[] getCustomerAddress(string Company, string dbConnection, string CustomerCode, string AddressType);
    
    CustomerDefault getCustomerDefault(string dbConnection, string Company, string Branch, string User, string CustomerCode);
    
    Stock[] getStockByCodeDescBarCode(string dbConnection, string Company, string Branch, string User, string SearchValue);
    
    apiResult postDocument(string dbConnection, string Company, string Branch, string User, DocumentHeader DocumentData, string DocumentType);
    
    SystemSetting getSystemSetting(string dbConnection, string Company);
    
    StockHistoryLastPrice getStockHistoryLastPrice(string dbConnection, string Company, string Branch, string Customer, string Stock);
    
    StockHistoryDocument[] getStockHistoryDocument(string dbConnection, string Company, string Branch, string Customer, string Stock, DateTime DateFrom, DateTime DateTo, string SortBy, string ShowCashSales, string ShowInvoice);
    
    StockHistoryOutstanding[] getStockHistoryOutstanding(string dbConnection, string Company, string Branch, string Customer, string Stock, DateTime DateFrom, DateTime DateTo, string SortBy, string ShowOutstanding, string ShowInvoice);
}
}
