/*
 * Fetches dashboard charts and reports from the backend at the base URL in AppSettings, each as a
 * GET whose query parameters carry the filter. Most methods go through the base class ExecuteAsync
 * and return its Data. GetOutletGroup instead sets its own 20-second cancellation and parses the
 * raw body itself. AddOutletParameter reads the selected outlet from AppViewModel's report
 * settings, so that choice scopes every chart and report but neither outlet call. The nine
 * six-argument report methods differ only in path and result type.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Fensalix;
using Intersoft.Fensalix.RestClient;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.ViewModels;

namespace cyleTec.ModelServices
{
    public class DashboardReportRepository : RestRepository, IDashboardReportRepository
    {
        /// <summary>
        /// Resolved from the container on every read; it supplies the base URL when the client is
        /// built.
        /// </summary>
        public AppSettings AppSettings
        {
            get { return Container.Current.Resolve<AppSettings>(); }
        }

        /// <summary>
        /// Also resolved on each read, so AddOutletParameter sees whatever instance the container
        /// returns at that moment.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Every request in this class uses a path relative to AppSettings.BaseAppUrl.
        /// </summary>
        protected override void InitializeRestClient()
        {
            IRestClient client = ServiceProvider.GetService<IActivatorService>().CreateInstance<IRestClient>();

            client.BaseUrl = AppSettings.BaseAppUrl;

            RestClient = client;
        }

        /// <summary>
        /// Unlike the other calls here, this makes its own cancellation: the timeout callback
        /// cancels the token after 20 seconds, which aborts the pending request. No outlet
        /// parameter is sent.
        /// </summary>
        public async Task<UsersOutletData> GetOutletGroup()
        {
                var request = new RestRequest("/data/DashboardReport/GetOutletGroup", HttpMethod.Get);
                CancellationTokenSource token = new CancellationTokenSource();
                var t = ServiceProvider.GetService<IApplicationService>().ExecuteTimeout((state) =>
                {
                    token.Cancel();
                }, TimeSpan.FromSeconds(20), token);

                // The typed Data of this response is not used; the body is parsed again below.
                var response = await RestClient.ExecuteAsync<UsersOutletData>(request, token.Token);


                // Reads response.Content directly, so the result comes from the raw JSON body
                // rather than from the typed deserialization the call already did.
                return SimpleJson.DeserializeObject<UsersOutletData>(response.Content);
        }

        /// <summary>
        /// Goes through the base ExecuteAsync without a caller token. storeId defaults to null and
        /// is added as it is. No outlet filter is sent, so the list does not depend on the selected
        /// outlet.
        /// </summary>
        public async Task<List<Outlet>> GetOutlets(string storeId = null)
        {
            var request = new RestRequest("/data/DashboardReport/GetOutlets", HttpMethod.Get);
            request.AddParameter("storeId", storeId);
            var response = await ExecuteAsync<List<Outlet>>(request);
            return response.Data;
        }

        /// <summary>
        /// Called by every chart and report method after their own parameters. It always adds
        /// outletId: the selected outlet's Guid as text, or null when ReportData is missing or its
        /// SelectedOutletId is Guid.Empty.
        /// </summary>
        public void AddOutletParameter(RestRequest request)
        {
            string outletId = null;
            // AppViewModel.CommerceAppSettings itself is not null-checked, so it must exist before
            // any chart or report is requested.
            if(AppViewModel.CommerceAppSettings.ReportData != null && AppViewModel.CommerceAppSettings.ReportData.SelectedOutletId != Guid.Empty)
            {
                outletId = AppViewModel.CommerceAppSettings.ReportData.SelectedOutletId.ToString();
            }
            request.AddParameter("outletId", outletId);
        }

        /// <summary>
        /// loadMode is sent as a plain number with no range check, and the outlet filter is added
        /// after it.
        /// </summary>
        public async Task<OrderChartData> GetOrderChart(int loadMode)
        {
            var request = new RestRequest("/data/DashboardReport/GetOrderChart", HttpMethod.Get);
            request.AddParameter("loadMode", loadMode);
            AddOutletParameter(request);
            var response = await ExecuteAsync<OrderChartData>(request);
            return response.Data;
        }

        /// <summary>
        /// Same shape as GetOrderChart: loadMode plus the outlet filter, returning the typed Data.
        /// </summary>
        public async Task<TopProductBySalesData> GetTopProductBySales(int loadMode)
        {
            var request = new RestRequest("/data/DashboardReport/GetTopProductBySales", HttpMethod.Get);
            request.AddParameter("loadMode", loadMode);
            AddOutletParameter(request);
            var response = await ExecuteAsync<TopProductBySalesData>(request);
            return response.Data;
        }

        /// <summary>
        /// Takes no arguments of its own; only the outlet filter scopes the result.
        /// </summary>
        public async Task<BestSellingProductData> GetBestSellingProduct()
        {
            var request = new RestRequest("/data/DashboardReport/GetBestSellingProduct", HttpMethod.Get);
            AddOutletParameter(request);
            var response = await ExecuteAsync<BestSellingProductData>(request);
            return response.Data;
        }

        /// <summary>
        /// The nine report methods from here on share one pattern. Channel, dateRange, reportType,
        /// dimensions and both dates go in as query parameters, then the outlet filter, and the
        /// typed Data is returned with no status check.
        /// </summary>
        public async Task<OrderSalesReportData> GetOrderSalesReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetOrderSalesReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            // dateRange is passed as the FilterDateRange value itself, with no conversion here,
            // unlike the two dates.
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            // The name carries array brackets, but only the single dimensions string is added.
            request.AddParameter("dimensions[]", dimensions);
            // Invariant culture gives MM/dd/yyyy HH:mm:ss text whatever the device locale. The
            // server therefore gets one date form everywhere; a day-first local format could swap
            // day and month.
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // Scopes the report to the selected outlet, or sends a null outletId when none is
            // chosen.
            AddOutletParameter(request);

            var response = await ExecuteAsync<OrderSalesReportData>(request);
            return response.Data;
        }

        /// <summary>
        /// Same parameters as GetOrderSalesReport, sent to the product sales path.
        /// </summary>
        public async Task<ProductSalesReportData> GetProductSalesReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetProductSalesReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);

            var response = await ExecuteAsync<ProductSalesReportData>(request);
            return response.Data;
        }

        /// <summary>
        /// Same filter set on the inventory path; startDate and endDate are sent here as in every
        /// other report.
        /// </summary>
        public async Task<InventoryReportData> GetInventoryReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetInventoryReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            
            var response = await ExecuteAsync<InventoryReportData>(request);
            return response.Data;
        }

        /// <summary>
        /// Same filter set and outlet scoping as the other reports, for the transaction path.
        /// response.Data is returned as received.
        /// </summary>
        public async Task<TransactionReportData> GetTransactionReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetTransactionReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            
            var response = await ExecuteAsync<TransactionReportData>(request);
            return response.Data;
        }

        /// <summary>
        /// Same pattern for the payment path; the outlet filter is the last parameter added.
        /// </summary>
        public async Task<PaymentReportData> GetPaymentReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetPaymentReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            var response = await ExecuteAsync<PaymentReportData>(request);
            
            return response.Data;
        }

        /// <summary>
        /// Same pattern for the register path, with the same six filter values plus outletId.
        /// </summary>
        public async Task<RegisterReportData> GetRegisterReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetRegisterReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            var response = await ExecuteAsync<RegisterReportData>(request);
            
            return response.Data;
        }

        /// <summary>
        /// Same pattern for the tax path; dates are again formatted with the invariant culture.
        /// </summary>
        public async Task<TaxReportData> GetTaxReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetTaxReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            var response = await ExecuteAsync<TaxReportData>(request);
            
            return response.Data;
        }

        /// <summary>
        /// The path says GetUserReport while the result type is UsersReportData; the parameters
        /// match the other reports.
        /// </summary>
        public async Task<UsersReportData> GetUserReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetUserReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            var response = await ExecuteAsync<UsersReportData>(request);
            return response.Data;
        }

        /// <summary>
        /// Last of the report methods: same parameters on the FnB path, with the result
        /// deserialized as FnbReportData.
        /// </summary>
        public async Task<FnbReportData> GetFnBReport(string reportType, string channel, FilterDateRange dateRange, string dimensions, DateTime startDate, DateTime endDate)
        {
            var request = new RestRequest("/data/DashboardReport/GetFnBReport", HttpMethod.Get);
            request.AddParameter("channel", channel);
            request.AddParameter("dateRange", dateRange);
            request.AddParameter("reportType", reportType);
            request.AddParameter("dimensions[]", dimensions);
            request.AddParameter("startDate", startDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            request.AddParameter("endDate", endDate.ToString(System.Globalization.CultureInfo.InvariantCulture));
            AddOutletParameter(request);
            var response = await ExecuteAsync<FnbReportData>(request);
            return response.Data;
        }
    }
}
