/*
 * Async contract for a dashboard and reporting data source. It covers outlet lookups, chart and
 * top-product summaries, and a family of reports that share one parameter shape. Each report
 * method takes a report type, a channel, a FilterDateRange, a dimensions string, and explicit
 * start and end dates, and returns its own data type. Through IRestRepository and
 * ISupportCancellation, implementations also take on the framework's REST repository and
 * cancellation contracts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;

using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;

namespace cyleTec.ModelServices
{
    public interface IDashboardReportRepository : IRestRepository, ISupportCancellation
    {
        Task<List<Outlet>> GetOutlets(string storeId);
        

        /// <summary>
        /// loadMode is a bare int that this contract does not constrain, so the accepted values
        /// rest with the implementation.
        /// </summary>
        Task<OrderChartData> GetOrderChart(int loadMode);
        

        Task<TopProductBySalesData> GetTopProductBySales(int loadMode);
        

        Task<BestSellingProductData> GetBestSellingProduct();
        

        /// <summary>
        /// Callers pass both a FilterDateRange and concrete start and end dates. Nothing here says
        /// which one wins, so both should agree.
        /// </summary>
        Task<OrderSalesReportData> GetOrderSalesReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);

        
        Task<ProductSalesReportData> GetProductSalesReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);

        Task<InventoryReportData> GetInventoryReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);

        Task<TransactionReportData> GetTransactionReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);
        Task<PaymentReportData> GetPaymentReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);
        Task<RegisterReportData> GetRegisterReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);
        Task<TaxReportData> GetTaxReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);
        Task<UsersReportData> GetUserReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);
        Task<FnbReportData> GetFnBReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate);
        Task<UsersOutletData> GetOutletGroup();
    }
}
