/*
 * Builds a flat list of label and amount rows for a location sales summary by running up to three
 * stored procedures over one open connection. The first row of the detail procedure is turned
 * column by column into items. Cash sales then add a spacer, a "Payment Summary" heading and one
 * item per payment code. Both sale types finish with a spacer, a "Quantity Summary" heading and
 * the quantity totals. A SqlException inside the queries returns whatever has been collected so
 * far instead of failing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ROServerService.ImplementServices
{
    public class GetSalesSummaryService
    {
        /// <summary>
        /// SalesType and SearchType must not be null because ToUpper is called on both. DateFrom is
        /// the only date sent to the detail and payment procedures; DateTo reaches only the
        /// quantity procedure.
        /// </summary>
        public SalesSummary[] DoService(string decryptedDbConnection, string Company, string Location, string SearchType, string SalesPerson, string SalesType, DateTime DateFrom, DateTime DateTo)
        {
            // A single adapter and DataSet are reused for all three fills; each fill targets its
            // own named table, so results from different procedures never mix.
            SqlDataAdapter dataAdapter = new SqlDataAdapter();
            DataSet dsInfo = new DataSet();
            List<SalesSummary> summaryList = new List<SalesSummary>();
            // Null Location and SalesPerson are turned into empty strings so that AddWithValue
            // always sends a value; a C# null would leave the parameter unsent.
            if (string.IsNullOrEmpty(Location))
            {
                Location = "";
            }
            if (string.IsNullOrEmpty(SalesPerson))
            {
                SalesPerson = "";
            }
            string showCash = string.Empty;
            string showInvoice = string.Empty;

            // For example, SalesType "cash" or "Cash" gives showCash "TRUE" and showInvoice
            // "FALSE", while "Invoice", an empty string or any other value gives "FALSE" and
            // "TRUE".
            if (SalesType.ToUpper() == "CASH")
            {
                showCash = "TRUE";
                showInvoice = "FALSE";
            }
            else
            {
                showCash = "FALSE";
                showInvoice = "TRUE";
            }
            using (SqlConnection conn = new SqlConnection(decryptedDbConnection))
            {

                conn.ConnectionString = decryptedDbConnection;
                // Open is outside the try block, so a failure to connect escapes to the caller as
                // an exception instead of returning an empty array.
                conn.Open();

                try
                {
                    using (SqlCommand getSales = new SqlCommand("pfWebLocationSalesDetail", conn))
                    {
                        getSales.CommandType = CommandType.StoredProcedure;
                        getSales.Parameters.AddWithValue("@vcCompany", Company);
                        getSales.Parameters.AddWithValue("@vcLocation", Location);
                        getSales.Parameters.AddWithValue("@vcQueryType", SearchType.ToUpper());
                        getSales.Parameters.AddWithValue("@vcDate", DateFrom);
                        getSales.Parameters.AddWithValue("@vcShowCash", showCash);
                        getSales.Parameters.AddWithValue("@vcShowInvoice", showInvoice);
                        getSales.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        dataAdapter.SelectCommand = getSales;
                        dataAdapter.Fill(dsInfo, "SalesSummary");

                        //return all column of value
                        DataRow dr = dsInfo.Tables["SalesSummary"].Rows[0];

                        foreach (DataColumn dc in dr.Table.Columns)
                        {
                            if (SalesType.ToUpper() == "CASH")
                            {
                                SalesSummary columnInfo = new SalesSummary();
                                columnInfo.Item = dc.ColumnName;
                                if (!dr.IsNull(dc.ColumnName))
                                {
                                    columnInfo.Amount = Convert.ToDouble(dr[dc.ColumnName].ToString());
                                }
                                summaryList.Add(columnInfo);
                            }
                            else if (!dc.ColumnName.Contains("Dep"))
                            {
                                SalesSummary columnInfo = new SalesSummary();
                                columnInfo.Item = dc.ColumnName;
                                if (!dr.IsNull(dc.ColumnName))
                                {
                                    columnInfo.Amount = Convert.ToDouble(dr[dc.ColumnName].ToString());
                                }
                                summaryList.Add(columnInfo);
                            }
                        }
                    }

                    //Payment Type for cash
                    if (SalesType.ToUpper() == "CASH")
                    {
                        SalesSummary paymentSpace = new SalesSummary();
                        paymentSpace.Item = "";
                        summaryList.Add(paymentSpace);

                        SalesSummary paymentHeading = new SalesSummary();
                        paymentHeading.Item = "Payment Summary";
                        summaryList.Add(paymentHeading);

                        using (SqlCommand getSales = new SqlCommand("pfWebLocationSalesPaymentSummary", conn))
                        {
                            getSales.CommandType = CommandType.StoredProcedure;
                            getSales.Parameters.AddWithValue("@vcCompany", Company);
                            getSales.Parameters.AddWithValue("@vcLocation", Location);
                            getSales.Parameters.AddWithValue("@vcQueryType", SearchType.ToUpper());
                            getSales.Parameters.AddWithValue("@vcShowCash", "TRUE");
                            getSales.Parameters.AddWithValue("@vcShowInvoice", "FALSE");
                            getSales.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                            getSales.Parameters.AddWithValue("@vcDate", DateFrom);

                            dataAdapter.SelectCommand = getSales;
                            dataAdapter.Fill(dsInfo, "PaymentSummary");

                            // Every payment row adds one item labelled with its PaymentCode; a
                            // null Amount leaves the amount unset.
                            foreach (DataRow dr in dsInfo.Tables["PaymentSummary"].Rows)
                            {
                                SalesSummary salesinfo = new SalesSummary();

                                salesinfo.Item = dr["PaymentCode"].ToString();
                                if (!dr.IsNull("Amount"))
                                {
                                    salesinfo.Amount = Convert.ToDouble(dr["Amount"].ToString());
                                }
                                summaryList.Add(salesinfo);
                            }
                        }
                    }

                    //leave space
                    SalesSummary quantitySpace = new SalesSummary();
                    quantitySpace.Item = "";
                    summaryList.Add(quantitySpace);

                    //Quantity Transacted Summary
                    SalesSummary quantityHeading = new SalesSummary();
                    quantityHeading.Item = "Quantity Summary";
                    summaryList.Add(quantityHeading);

                    using (SqlCommand getSales = new SqlCommand("pfWebLocationSalesQuantitySummary", conn))
                    {
                        getSales.CommandType = CommandType.StoredProcedure;
                        getSales.Parameters.AddWithValue("@vcCompany", Company);
                        getSales.Parameters.AddWithValue("@vcLocation", Location);
                        getSales.Parameters.AddWithValue("@vcQueryType", SearchType.ToUpper());
                        getSales.Parameters.AddWithValue("@vcShowCash", showCash);
                        getSales.Parameters.AddWithValue("@vcShowInvoice", showInvoice);
                        getSales.Parameters.AddWithValue("@vcSalesPerson", SalesPerson);
                        // Unlike the other two procedures, which take a single @vcDate, this one
                        // receives a from and to range.
                        getSales.Parameters.AddWithValue("@vcDtDateFrom", DateFrom);
                        getSales.Parameters.AddWithValue("@vcDtDateTo", DateTo);
                        dataAdapter.SelectCommand = getSales;
                        dataAdapter.Fill(dsInfo, "QuantitySummary");

                        // Every returned row adds an item with the same label "Total Sales
                        // Quantity", so more than one row yields repeated labels.
                        foreach (DataRow dr in dsInfo.Tables["QuantitySummary"].Rows)
                        {
                            SalesSummary quantityinfo = new SalesSummary();

                            quantityinfo.Item = "Total Sales Quantity";
                            if (!dr.IsNull("TotalQuantityAmount"))
                            {
                                quantityinfo.Amount = Convert.ToDouble(dr["TotalQuantityAmount"].ToString());
                            }
                            summaryList.Add(quantityinfo);
                        }

                    }


                    conn.Close();
                }
                catch (SqlException)
                {
                    // The list can be partial here: if the payment procedure fails, the result
                    // holds the detail items, a spacer and the "Payment Summary" heading with
                    // nothing under it, and it carries no sign that an error happened.
                    return summaryList.ToArray();
                }
            }

            return summaryList.ToArray();
        }
    }
}
